/*
 * Builds a user-settings page whose tabbed panels and data grids are keyed by numbered prefixes,
 * such as sp1 through sp10 and dg3 and dg10. The constructor first resets the per-panel selected
 * ids and row indexes and then builds the XAML tree. It sets the flow direction and shows either
 * the Arabic or the English description columns. It hides the layout and shows a busy indicator,
 * then starts two async requests: one for permissions and one for combo lists. Twelve text boxes
 * share one change flag, and the supervisor-approval tabs are hidden when their special setting is
 * 0.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using ComboBox = System.Windows.Controls.ComboBox;
using RENVAREX.Silverlight.RefReferenceService;
using System.IO;
using RENVAREX.Silverlight.Controls;
using FcEntities = RENVAREX.Entities.Setting;
using System.Windows.Browser;
using System.Collections.Generic;
using System.Linq;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {
        #region User Variables

        #region Windowing
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Starts false and is exposed read-only through DialogResult; nothing shown here assigns
        /// it.
        /// </summary>
        private bool _DialogResult = false;

        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        #endregion

        #region Chosen Id Variable

        /// <summary>
        /// Every selected-id field is reset to 0 in the constructor, so each panel starts with no
        /// id held.
        /// </summary>
        decimal _sp1AccId, _sp3AccId;
        /// <summary>
        /// The constructor sets only the sp1, sp2, sp3, sp6 and sp7 indexes to empty strings, so
        /// _sp4RowIndex and _sp8RowIndex stay null.
        /// </summary>
        string _sp1RowIndex, _sp2RowIndex, _sp3RowIndex, _sp4RowIndex;
        string _sp6RowIndex, _sp7RowIndex, _sp8RowIndex;
        /// <summary>
        /// Unlike the string indexes of the other panels, panels 9 and 10 track their row index as
        /// an int that starts at -1.
        /// </summary>
        int _sp9RowIndex = -1, _sp10RowIndex = -1;
        decimal _sp1AccGuidesUserId;
        decimal _sp3AccUserId;
        decimal _sp2CostCenterUserId;
        decimal _sp6SalesManUserId;
        decimal _sp7StorUserId;
        decimal _sp8LogUserSupervisorId;


        decimal _sp2CostCenterId;
        decimal _sp6SalesManId;
        decimal _sp7StorId;


        bool _FirstLoad;

        #endregion

        #region Temp Variable
        int _StartInput4, _StartInput10;
        #endregion

        #region User Object Variable

        UserSettingEntity _UserSettingEntity;

        RENVAREX.Entities.Reference.GenBranchUser _GenBranchUser;
        #endregion

        #region My Parent Event Fun

        /// <summary>
        /// Events Raised To Parent When Open Grid Record
        /// With Popup
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

        #endregion

        #region Validation
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion

        #region Lookups

        AccountsGuidesUser _AccountsGuidesUser;

        AccountsUser _AccountsUser;

        CostCentersUser _CostCentersUser;

        SalesManUser _SalesManUser;

        StorUser _StorUser;

        FcEntities.LogUserSupervisor _LogUserSupervisor;
        #endregion

        #region Lookup Dictionary Needed
        List<ListOfCombo> _LstAccUserType, _lstBranch, _lstLogUserApprovalsSupervisor;


        #endregion

        #region Connect Scroller
        ConnectScrolls ScrollViewConnect, ScrollViewConnect2, ScrollViewConnect3;
        ConnectScrolls ScrollViewConnect5,ScrollViewConnect6, ScrollViewConnect7, ScrollViewConnect8, ScrollViewConnect9;

        #endregion

        #region DataGridComoConverter
        RowIDToNameConverter<ListOfCombo, RENVAREX.Entities.Setting.LogUserApprovalsSupervisor> _ConRefApproverSupervisorName;
        #endregion

        #region Languages
        RENVAREXLaneguage _Lng;
        #endregion

        #region Perm
        /// <summary>
        /// Permission key passed with LayoutRoot to LangPermSetting in the constructor.
        /// </summary>
        private string _ScreenPerm = "mnuUserSetting";
        LangPermSetting _LangPermSetting;
        #endregion
        #endregion

        #region User Function

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();


        #region ButtonVisibility
        /// <summary>
        /// One shared instance: each TextChangeFlag built in the constructor receives this same
        /// reference, so all twelve watched text boxes report into a single flag.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Per-tab counters for tabs 1 to 10; as fields they start at 0.
        /// </summary>
        int _IsUpdatedTab1, _IsUpdatedTab2, _IsUpdatedTab3, _IsUpdatedTab4, _IsUpdatedTab5, _IsUpdatedTab6, _IsUpdatedTab7, _IsUpdatedTab8, _IsUpdatedTab9, _IsUpdatedTab10;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor Init All Objects
        /// </summary>
        public pgUserSetting()
        {
            #region Constracutor Functions

            // The language is read once here and picked before InitializeComponent, and it decides
            // which column set the branch below shows.
            _Lng = CommonValues.Lng;
            _UserSettingEntity = new UserSettingEntity();
            _GenBranchUser = new RENVAREX.Entities.Reference.GenBranchUser();

            _sp1AccId = 0;
            _sp1AccGuidesUserId = 0;
            _sp2CostCenterUserId = 0;
            _sp3AccUserId = 0;
            _sp6SalesManUserId = 0;
            _sp7StorUserId = 0;
            _sp8LogUserSupervisorId = 0;

            _sp2CostCenterId = 0;
            _sp6SalesManId = 0;
            _sp7StorId = 0;

            _sp1RowIndex = "";
            _sp2RowIndex = "";
            _sp3RowIndex = "";
            _sp6RowIndex = "";
            _sp7RowIndex = "";
            _FirstLoad = false;
            #endregion

            // Must run before any access to LayoutRoot, dg3, dg10, the text boxes or the tabs,
            // because those fields are filled only from the XAML here.
            InitializeComponent();


            #region Specification Template
            // format text in datagrid arabic or english
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Columns are found by name through Tools.GetColIndexFromColName, so reordering
                // the grid columns in XAML does not break this. Arabic shows the A columns and
                // hides the E ones.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameA")].Visibility = Visibility.Visible;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameE")].Visibility = Visibility.Collapsed;

                           dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorDefFieldDescriptionA")].Visibility = Visibility.Visible;
                dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorDefFieldDescriptionE")].Visibility = Visibility.Collapsed;
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                // A language that is neither Arabic nor English matches no branch, so flow
                // direction and column visibility keep their XAML values.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameA")].Visibility = Visibility.Collapsed;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameE")].Visibility = Visibility.Visible;

                dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorDefFieldDescriptionA")].Visibility = Visibility.Collapsed;
                dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorDefFieldDescriptionE")].Visibility = Visibility.Visible;
            }
            #endregion

            #region Translations
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The completion handler is attached before GetPermAsync is called, so the completion
            // cannot be raised with no handler attached.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            // The whole layout starts fully transparent; nothing in this constructor restores the
            // opacity.
            LayoutRoot.Opacity = 0;

            #region ButtonsVisibility

            // The TextChangeFlag objects are not kept in fields. These twelve cover only panels 1,
            // 2, 3, 6 and 7, so the other panels' inputs never touch _TextChangedFlag.
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenterName, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccUserToAmount, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccUserFromAmount, _TextChangedFlag);
            new TextChangeFlag(sp6txtSalesManNum, _TextChangedFlag);
            new TextChangeFlag(sp6txtSalesManName, _TextChangedFlag);
            new TextChangeFlag(sp7txtStorNum, _TextChangedFlag);
            new TextChangeFlag(sp7txtStorName, _TextChangedFlag);
            #endregion

            // The busy indicator is raised before the combo request starts, so the page shows
            // loading from the first frame.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            #region WCF Fill Combo List
            // A new client is created for this one call, and its completion handler is attached
            // before FillComboesUserSettingAsync runs.
            svcReferenceClient _CRef = HitWcfFactory.Create<svcReferenceClient>();
            _CRef.FillComboesUserSettingCompleted += new EventHandler<FillComboesUserSettingCompletedEventArgs>(FillComboesUserSetting_Completed);
            _CRef.FillComboesUserSettingAsync();
            #endregion

            // Only the exact value 0 hides tabs 9 and 10; any other value leaves them as the XAML
            // declares.
            if (HITCommonDic.SpecialSetting["ActivateSupervisorApprovals"] == 0)
            {
                ItmTab9.Visibility = Visibility.Collapsed;
                ItmTab10.Visibility = Visibility.Collapsed;
            }

            // Both calls run right after the two async requests start, without waiting for either
            // of them to complete.
            MyValidation();
            LanguageTranslation();
        }

        #endregion

        #endregion
    }
}
