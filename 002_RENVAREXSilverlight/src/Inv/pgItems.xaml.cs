/*
 * Holds the state of a Silverlight Page that edits inventory items. This includes ListOfCombo
 * lists for its dropdowns, and the identifiers, level and order key of the current item and its
 * main item. It also stages collections of units, barcodes, offers, account references, additional
 * items and deleted-entity records for saving, and keeps integer flags per tab. Each field starts
 * null, zero, empty or -1 until assigned, so any code reading one must handle its unset value.
 */
#region Imports
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.ACC;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Controls;            
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;
using RENVAREX.Entities;
using System.Windows.Controls.Primitives;

#endregion


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        FloatingWindow1 window = null;
        #region Dictionaries
         /// <summary>
         /// Each list starts null rather than empty, so a null check can tell a list that was never
         /// filled from one that was filled with no entries.
         /// </summary>
         List<ListOfCombo> _lstUnits = null;
         List<ListOfCombo> _lstComIdCutterType = null;
         List<ListOfCombo> _lstItemLevel = null;
         List<ListOfCombo> _lstInvClassification = null;
         List<ListOfCombo> _lstBrcUnits = null;
         List<ListOfCombo> _lstOfferUnits = null;
         List<ListOfCombo> _lstItmPrint = null;
         List<ListOfCombo> _lstUnitsStor = null;
         List<ListOfCombo> _lstUnitsSp1 = null;
         List<ListOfCombo> _lstUnitsSp6 = null;
         List<ListOfCombo> _lstGroup = null;
         List<ListOfCombo> _lstInvStores = null;
         List<ListOfCombo> _lstTaxs = null;
         List<ListOfCombo> _lstBrands = null;
         List<ListOfCombo> _lstCountries = null;
         List<ListOfCombo> _lstVchrType = null;
         List<ListOfCombo> _lstCommonItemClass = null;
         List<ListOfCombo> _lstCommonsAdditional = null;
         List<ListOfCombo> _lstSp6InvStores = null;
         #endregion
        
        #region Private Variabes
        BitmapImage _imgPrint = null;
        BitmapImage _imgBarcode = null;
        BitmapImage _imgExcel = null;
        Dictionary<string, object> _DicInvItemsUnitsBarcode = null;
        int _OrderKeyLength = 0;

        /// <summary>
        /// These nullable decimals start at -1, but their type also allows null, so code testing
        /// for no main item or group has two unset values to consider: -1 and null.
        /// </summary>
        decimal? _ItmMainId = -1;
        string _OrderKeyMain = "";
        decimal? _OldItmMainId = -1;
        decimal? _ItmGrpId = -1;
        decimal? _ItmMainIdFirstEditValue = -1;
        int _CurrentMainFlag = 0;
        int _CorrectMainFlag = 0;
        /// <summary>
        /// _ItmId, _Sp4ItmId and _Sp4AddItmId start as null while _OldItmId starts at -1, so the
        /// current and previous item identifiers use different unset markers.
        /// </summary>
        decimal? _ItmId = null;
        decimal? _Sp4ItmId = null;
        decimal? _Sp4AddItmId = null;
        decimal? _OldItmId = -1;
        string _ItemIdUsertState = "";
        decimal _ItmMainIdScreen = 0;
        string _ItmOrderkeyScreen = "";
        bool _GetItmMainFlag = false;
        int _EnabledFlag = 0;
        int _ItmLevel = 0;
        string _ItmOrderkey = "";
        string _CreationDate = "";
        int _CanceledFlag = 0;

        RENVAREXLaneguage _Lng;

        bool _EnableBtnFields = true;

        LangPermSetting _LangPermSetting = null;
        #endregion

        #region Connect Two Scrolls
        /// <summary>
        /// Eight ConnectScrolls slots are declared in one statement, and all of them start null.
        /// </summary>
        ConnectScrolls ScrollViewConnect1 = null,
                       ScrollViewConnect2 = null,
                       ScrollViewConnect3 = null,
                       ScrollViewConnect4 = null,
                       ScrollViewConnect5 = null,
                       ScrollViewConnect6 = null,
                       ScrollViewConnect7 = null,
                       ScrollViewConnect8 = null;
        #endregion

        #region Other Variables
        string _ScreenType = "";

        
        string _ScreenPerm = "";

        int _FoundTreeItemFlag = 0;
        int _AddNewTreeItemFlag = 0;
        int _TreeViewItemMainItemCount = 0;
        int _TreeViewItemCount = 0;
        TreeViewItem _TreeViewItemMainItem = null;
        TreeViewItem _TreeViewItemCurrentItem = null;

        RefBool _TextChangedFlag = new RefBool(false);//هذا لما يكون في تعديل لبيان معين ويعدل المستخدم على حقل من الحقو المعروملة علميةنديج ويدوس موافق وفي حال الغى التعديل وراح لعنصر ثاني ما يطلعلو يقول بدك تحفظ ولا تلغي العملية
        int _TextChangedFlagInt = 0;
        int _EditSubItmOrEditLevelFlag = 0;//هذا لما يضغط مستخدم على زر تعديل الفرع ولما يضفط على زر جديد يكون في مشكلة فهاد لحل هيك مشكلة        
        
        
        InvItemsEntity _InvItemsEntity = null;
        ObservableCollection<InvItems> InvItemsAll;
        /// <summary>
        /// These staging collections start null rather than empty. _ObsInvItemsOffer has the same
        /// element type as _ObsInvItemsOfferForSave but is a separate field, so the two offer
        /// collections do not share contents unless assigned the same instance.
        /// </summary>
        ObservableCollection<InvItemsOrderLimit> _ObsInvItemsOrderLimitForSave = null;
        ObservableCollection<InvItemsUnits> _obsInvItemsUnitsForSave = null;
        ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> _obsInvItemsAccRefForSave = null;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = null;
        ObservableCollection<InvAdditionalItems> _ObsInvAdditionalItemsForSave = null;
        ObservableCollection<InvItemsOffer> _ObsInvItemsOfferForSave = null;
        ObservableCollection<InvItemsOffer> _ObsInvItemsOffer = null;
        ObservableCollection<InvItemsUnitsBarcode> _ObsInvItemsUnitsBarcodeForSave = null;
        ObservableCollection<InvItemsOfferUnits> _ObsInvItemsOfferUnitsForSave = null;
        ObservableCollection<RowDic> _obsInvItemsStores = null;

        /// <summary>
        /// These hold single entities, apart from the collections above, and start null.
        /// </summary>
        InvItemsAccRef_Accounts _OneInvItemsAccRef_Accounts = null;
        InvItemsUnits _OneInvItemsUnits = null;
        InvItemsAccRef _OneInvItemsAccRef = null;
        /// <summary>
        /// These decimals are non-nullable and start at 0, unlike the -1 or null used for the item
        /// ids above, so 0 is their unset value.
        /// </summary>
        decimal _ItmUnitId = 0;
        decimal _ItmStoreId = 0;
        decimal _ItmAccRefId = 0;
        decimal _AccId = 0;
        decimal _AccId2 = 0;
        decimal _AccIdExport = 0;
        decimal _AccIdExport2 = 0;

        decimal _sp7ItmUnitBcdId = 0;
        decimal _sp8ItmOfrUntId = 0;

        /// <summary>
        /// Row indexes are kept as strings and start empty, so an empty string is their unset value
        /// rather than a number such as -1.
        /// </summary>
        string _sp1RowIndex = "";
        string _sp3RowIndex = "";
        string _sp4RowIndex = "";
        string _sp7RowIndex = "";
        string _sp8RowIndex = "";

        /// <summary>
        /// Starts at 0, so any count it keeps begins from zero when the page is created.
        /// </summary>
        int _MybusyIndicatorCount = 0;
        #endregion

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst = null;
        ToolsSearch toolsSearch = null;
         TabInexOrder tabOrder = null;
        SearchConverter _SearchConverter = null;
        /// <summary>
        /// Both DispatcherTimer fields start null. A DispatcherTimer raises Tick on the
        /// dispatcher's UI thread, so any handler attached to either of them can touch page
        /// controls directly.
        /// </summary>
        System.Windows.Threading.DispatcherTimer myDispatcherTimer = null;
        System.Windows.Threading.DispatcherTimer _delay_timer = null;

        /// <summary>
        /// One int per tab, numbered 1 to 10 but declared out of order, and each starts at 0.
        /// </summary>
        int _IsUpdatedTab1 = 0;
        int _IsUpdatedTab3 = 0;
        int _IsUpdatedTab5 = 0;
        int _IsUpdatedTab6 = 0;
        int _IsUpdatedTab7 = 0;
        int _IsUpdatedTab8 = 0;
        int _IsUpdatedTab9 = 0;

        int _IsUpdatedTab2 = 0;
        int _IsUpdatedTab4 = 0;

        int _IsUpdatedTab10 = 0;
    }
}
