using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.FAM;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities.Fam;
using System;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {
        #region Global Variables
        FloatingWindow1 window;

        /// <summary>
        /// Created with the page, so it is never null even before any family record is loaded.
        /// </summary>
        ArgFamilyAll _ArgFam = new ArgFamilyAll();
        Dictionary<int, RENVAREX.Silverlight.Controls.UploadControl> UploadingDic;
        RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Starts at 1 and shares the int type of the UploadingDic keys.
        /// </summary>
        int UploadingNext = 1;
        ChildWindow _ChildWindowHosted;
        public FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted;

        /// <summary>
        /// Nullable, so null means no family reference has been set.
        /// </summary>
        private decimal? _FamRefId;
        private decimal? _EmpId;
        private string _FamRefKey;
        private string _ScreenPerm;
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;

        /// <summary>
        /// Left null until assigned, unlike the two lists below, which start empty so binding or
        /// enumerating them before a load sees no items.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        private ObservableCollection<GenAreas> _ListAreas = new ObservableCollection<GenAreas>();
        private ObservableCollection<FamFormulaSetting> _ListFamFormulaSetting = new ObservableCollection<FamFormulaSetting>();

        private string _Mode;
        private decimal? _FamTypeId;
        private decimal? _BrnchId;

        /// <summary>
        /// The rows being entered or edited in each tab; a grid index of -1 means a new row is added.
        /// </summary>
        private FamFamilies_O _FamFamilies;
        private FamFamilyIncomes_O _FamFamilyIncomes;
        private FamFamilyExpenses_O _FamFamilyExpenses;
        private FamProcedures_O _FamProcedures;
        private FamFamilyEquipments_O _FamFamilyEquipments;
        private int _Dg1Index = -1;
        private int _Dg2Index = -1;
        private int _Dg3Index = -1;
        private int _Dg4Index = -1;
        private int _Dg5Index = -1;
        private ArgFamilyAll FamilyVsDetailEntity;

        private RefBool _TextChangedFlag = new RefBool(false);
        private string _FieldSearchName;
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private decimal? _Manager_Id;
        private decimal? _Committee_Care_Id;
        private decimal? _Admin_Board_Id;

        private ObservableCollection<GenImages> _ListGenImages;
        private ObservableCollection<GenImages> _ListGenImageDeleted;
        private ObservableCollection<GenImages> _DocList;
        private string _ImgFileName;
        private int _Print;

        private TabInexOrder tabOrder = new TabInexOrder();
        private TabInexOrder tabOrder2 = new TabInexOrder();
        private TabInexOrder tabOrder3 = new TabInexOrder();
        private TabInexOrder tabOrder4 = new TabInexOrder();
        private TabInexOrder tabOrder5 = new TabInexOrder();
        private TabInexOrder tabOrder6 = new TabInexOrder();
        #endregion

        /// <summary>
        /// A family card: famRefId null for a new family (mode NEW), or the family to show (EDIT, VIEW); the type and
        /// branch are chosen in their lists once these are filled.
        /// </summary>
        public pgFAMFamily(decimal? famRefId, string mode, decimal famTypeId, decimal branchId)
        {
            _FamRefId = famRefId;
            _Mode = mode;
            _FamTypeId = famTypeId;
            _BrnchId = branchId;
            InitializeComponent();
            InitPage();
        }

        /// <summary>
        /// Readies the entry once the lists are filled: the month and year the benefits are worked out for (offered
        /// as the donor card offers them), the employee boxes that search when left after typing, the tab orders and
        /// the buttons of the card's mode.
        /// </summary>
        private void Init()
        {
            for (int i = 1; i < 13; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Month, "");

            new TextChangeFlag(txtManagerNum, _TextChangedFlag);
            new TextChangeFlag(txtManagerName, _TextChangedFlag);
            new TextChangeFlag(txtCommitteeNum, _TextChangedFlag);
            new TextChangeFlag(txtCommitteeName, _TextChangedFlag);
            new TextChangeFlag(txtAdminBoardNum, _TextChangedFlag);
            new TextChangeFlag(txtAdminBoardName, _TextChangedFlag);

            TabOrder();
            TabOrder2();
            TabOrder3();
            TabOrder4();
            TabOrder5();
            TabOrder6();
            SetButtons(_Mode);
        }

        /// <summary>
        /// NEW and EDIT can save; VIEW shows the family until Edit is pressed.
        /// </summary>
        private void SetButtons(string vMode)
        {
            _Mode = vMode;
            btnSave.IsEnabled = !vMode.Equals("VIEW");
            btnEdit.IsEnabled = vMode.Equals("VIEW");
        }

        /// <summary>
        /// The family with its detail lists as the card holds them now.
        /// </summary>
        private void SetDetailsTemps()
        {
            FamilyVsDetailEntity = _ArgFam;
        }
    }
}
