using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.FAM;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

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
        #endregion
    }
}
