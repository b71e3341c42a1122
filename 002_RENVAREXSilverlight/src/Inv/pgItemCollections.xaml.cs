/*
 * Drives a Silverlight page that edits an item collection: a main item with unit, packet and
 * quantity, an optional damage item with its own quantity and store or store reference, and a grid
 * of component rows held in _obsClctdItm_UnitStor. Picking the main item through the search window
 * loads its saved header and rows from svcItemCollectionsClient. Rows are edited in the
 * sp1-prefixed fields and pushed into the grid by btnAddRow1_Click. Saving sends the header, the
 * rows and the queued DeletedEntityInfo list in one call, then reloads. Service calls raise
 * _MybusyIndicatorCount and their completions lower it, while _ComboChangeFlage mutes the
 * unit-combo handlers during programmatic selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.InvItemCollectionsService;
using RENVAREX.Entities.INV;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using Newtonsoft.Json;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollections : Page
    {
        /// <summary>
        /// Host that the search and export windows are added to. SearchItem and btnExcel_Click call
        /// Add on it, and nothing in this class assigns it, so whoever opens the page has to set it
        /// before either of them runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;//EventHandler for opening Screen from MainProject
        /// <summary>
        /// _imgExcel and _imgPrint are loaded once in the constructor, and the ckbToExcel Checked
        /// and Unchecked handlers swap them into imgPrint.
        /// </summary>
        BitmapImage _imgExcel;
        BitmapImage _imgPrint;
        //----------------------------
        int _MybusyIndicatorCount;
        /// <summary>
        /// One RefBool shared by the eight item text boxes registered in the constructor. The
        /// LostFocus handlers start a search only while it is true and set it back to false
        /// afterwards, and so do the search buttons. A box that is left without edits therefore
        /// does not reopen the search window.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Gate for the four unit-combo SelectionChanged handlers. At 1 they ask GetUnitPacketAsync
        /// for the new unit's packet; at 0 they do nothing. Code that sets a unit combo's
        /// SelectedValue or ItemsSource itself lowers it to 0 first and restores 1 afterwards. It
        /// stays 0 from the constructor until FillComboes_Completed ends, so the default selections
        /// made there start no lookups.
        /// </summary>
        int _ComboChangeFlage;
        /// <summary>
        /// Created in Page_Loaded from sv1, dg1 and sp1, and kept in a field so the object stays
        /// referenced while the page lives.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Item ids behind the editor fields: _sp1ItmId for the component item and _sp1ItmIdDamage
        /// for its damage item. The search results and dg1btnEditDGRow_Click set them,
        /// btnAddRow1_Click copies them into the row, and ClearSp1 resets them to 0.
        /// </summary>
        decimal? _sp1ItmId;
        decimal? _sp1ItmIdDamage;
        /// <summary>
        /// Clctd_Id of the row open in the editor, or 0 for a new row. It is written back into the
        /// rebuilt row, so an edited row keeps the Clctd_Id it was loaded with and the deletion
        /// logic still recognises it as a loaded row.
        /// </summary>
        decimal? _sp1ClctdId;
        /// <summary>
        /// Grid index of the row open in the editor, held as text. Empty means the editor holds a
        /// new row and btnAddRow1_Click appends it. Non-empty makes btnAddRow1_Click overwrite the
        /// item at that index. ClearSp1 empties it after each add, cancel, delete and load.
        /// </summary>
        string _sp1RowIndex = "";
        /// <summary>
        /// Keyboard order for the page. TabOrder clears and refills it each time Page_Loaded runs.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        //-----------------------------------------
        int _VchrTypeId2Flag;
        /// <summary>
        /// Full lstUnits list kept from FillComboes_Completed. GetUnit12_Completed and
        /// GetUnitPacket_Completed filter it down to the units a given item allows. Replacing it
        /// with a filtered list would make later filters lose units.
        /// </summary>
        List<ListOfCombo> _lstUnitIds;
        /// <summary>
        /// Header of the collection on screen: Clct_Id (0 until a saved header is loaded),
        /// Itm_Main_Id of the main item, and the damage-item fields. A new instance is made when a
        /// main item is picked, when that search is cancelled, and in ClearFild. Each of these
        /// drops Clct_Id, so a save that follows has no id to update.
        /// </summary>
        Clct_Unit_Stor _OneClct_Unit_Stor;
        /// <summary>
        /// Component rows bound to dg1. GetClctdItm_UnitStorFromClctId_Completed replaces the whole
        /// instance with the service result. btnAddRow1_Click and Delete_Completed then reassign
        /// dg1.ItemsSource to whatever instance the field holds at that moment.
        /// </summary>
        ObservableCollection<Clctd_Itm_Unit_Stor> _obsClctdItm_UnitStor;
        /// <summary>
        /// Deletions queued for the next save, with one entry per removed row that had a nonzero
        /// Clctd_Id. btnSave_Click hands it to SaveMAsync and then empties it. messageBox_Closed
        /// empties it and refills it with the two whole-collection entries.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// The combo lists returned by FillComboesAsync, told apart by EntityName.
        /// GetClct_Unit_StorFromItmMainId_Completed also looks up stored unit ids in it.
        /// </summary>
        ObservableCollection<ListOfCombo> _lstCombo;
        /// <summary>
        /// Copied from CommonValues.Lng once, in the constructor. Arabic and English pick the NameA
        /// or NameE columns and display paths; any other value leaves those branches untouched.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Built in the constructor for the screen key held in _ScreenPerm. Its GetPermCompleted
        /// event is what makes the page visible.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        /// <summary>
        /// Sets up the page in three steps. It shows or hides columns and fields by language and by
        /// two SpecialSetting flags. It starts the permission request that later reveals the page.
        /// It starts FillComboesAsync, whose completion fills the combos and opens
        /// _ComboChangeFlage. The busy count is 1 when the constructor returns.
        /// </summary>
        public pgItemCollections()
        {
            _VchrTypeId2Flag = 0;
            _MybusyIndicatorCount = 0;
            _ComboChangeFlage = 0;
            // The sp1 item and row ids start at 0, the same value ClearSp1 resets them to. That 0
            // is what btnAddRow1_Click copies into a row when no item was picked.
            _sp1ItmId = 0;
            _sp1ItmIdDamage = 0;
            _sp1ClctdId = 0;
            //-------
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // The price editor and the price column start hidden and appear only when
            // SpecialSetting AddPriceInItemCollect is 1. The price text is still copied into each
            // row and sent on save whatever the setting is.
            sp1spClctdItmPrice.Visibility = Visibility.Collapsed;
            sp1txtClctdItmPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClctdItmPrice")].Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["AddPriceInItemCollect"] == 1)
            {
                sp1spClctdItmPrice.Visibility = Visibility.Visible;
                sp1txtClctdItmPrice.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClctdItmPrice")].Visibility = Visibility.Visible;
            }
            //------
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameEDamageE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameADamageA")].Visibility = Visibility.Collapsed;
            sp1spStorId.Visibility = Visibility.Collapsed;
            sp1cmbStorId.Visibility = Visibility.Collapsed;
            sp1spStorNameADamage.Visibility = Visibility.Collapsed;
            sp1cmbStorIdDamage.Visibility = Visibility.Collapsed;
            sp1spInvStorRefIdDamage.Visibility = Visibility.Collapsed;
            sp1cmbInvStorRefIdDamage.Visibility = Visibility.Collapsed;
            sp1spInvStorRefId.Visibility = Visibility.Collapsed;
            sp1cmbInvStorRefId.Visibility = Visibility.Collapsed;
            lblStorNameADamage.Visibility = Visibility.Collapsed;
            cmbStorIdDamage.Visibility = Visibility.Collapsed;
            lblInvStorRefIdDamage.Visibility = Visibility.Collapsed;
            cmbInvStorRefIdDamage.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdDamageE")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdDamageA")].Visibility = Visibility.Collapsed;
            //-------         
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic lays the page out right to left and shows the name columns ending in A.
                // English, below, mirrors this with left to right and the E columns. A language
                // that is neither leaves the store columns hidden and the name columns as the
                // markup declares them.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameA")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameADamageA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameADamageA")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameE")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameEDamageE")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameEDamageE")].Visibility = Visibility.Collapsed;//
                // Store-reference mode also reveals the header's damage reference combo,
                // cmbInvStorRefIdDamage, while store mode reveals cmbStorIdDamage. btnSave_Click
                // accepts a value in either one as the damage store.
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdA")].Visibility = Visibility.Visible;//
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdDamageA")].Visibility = Visibility.Visible;
                    sp1spInvStorRefIdDamage.Visibility = Visibility.Visible;
                    sp1cmbInvStorRefIdDamage.Visibility = Visibility.Visible;
                    sp1spInvStorRefId.Visibility = Visibility.Visible;
                    sp1cmbInvStorRefId.Visibility = Visibility.Visible;
                    lblInvStorRefIdDamage.Visibility = Visibility.Visible;
                    cmbInvStorRefIdDamage.Visibility = Visibility.Visible;
                }
                else
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameADamageA")].Visibility = Visibility.Visible;//
                    sp1spStorId.Visibility = Visibility.Visible;
                    sp1cmbStorId.Visibility = Visibility.Visible;
                    sp1spStorNameADamage.Visibility = Visibility.Visible;
                    sp1cmbStorIdDamage.Visibility = Visibility.Visible;
                    lblStorNameADamage.Visibility = Visibility.Visible;
                    cmbStorIdDamage.Visibility = Visibility.Visible;
                }
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameA")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameADamageA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameADamageA")].Visibility = Visibility.Collapsed;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameE")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameEDamageE")].Visibility = Visibility.Visible;//
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtUnitNameEDamageE")].Visibility = Visibility.Visible;//
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdE")].Visibility = Visibility.Visible;//
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvStorRefIdDamageE")].Visibility = Visibility.Visible;
                    sp1spInvStorRefIdDamage.Visibility = Visibility.Visible;
                    sp1cmbInvStorRefIdDamage.Visibility = Visibility.Visible;
                    sp1spInvStorRefId.Visibility = Visibility.Visible;
                    sp1cmbInvStorRefId.Visibility = Visibility.Visible;
                    lblInvStorRefIdDamage.Visibility = Visibility.Visible;
                    cmbInvStorRefIdDamage.Visibility = Visibility.Visible;
                }
                else
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameEDamageE")].Visibility = Visibility.Visible;//
                    sp1spStorId.Visibility = Visibility.Visible;
                    sp1cmbStorId.Visibility = Visibility.Visible;
                    sp1spStorNameADamage.Visibility = Visibility.Visible;
                    sp1cmbStorIdDamage.Visibility = Visibility.Visible;
                    lblStorNameADamage.Visibility = Visibility.Visible;
                    cmbStorIdDamage.Visibility = Visibility.Visible;
                }
            }

            //------------------------------

            _ScreenPerm = "mnuItemCollections";
            // LangPermSetting receives LayoutRoot, dg1 and the screen key. Its permission request
            // is asynchronous and answers in GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //--------
            LayoutRoot.Opacity = 0;
            // The classification label and text box start collapsed. The box's text is still
            // filled from Clct_Classification on load and sent as Clct_Classification on save.
            lblClctClassification.Visibility = Visibility.Collapsed;
            txtClctClassification.Visibility = Visibility.Collapsed;
            // The row collection, the deletion queue and the header start empty. This gives the
            // grid, save and delete paths instances to work on before any item is loaded.
            _obsClctdItm_UnitStor = new ObservableCollection<Clctd_Itm_Unit_Stor>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _OneClct_Unit_Stor = new Clct_Unit_Stor();
            //-------------------------
            TextChangeFlag txtFlag;
            // Each TextChangeFlag receives the same RefBool, so the eight boxes (main and damage,
            // header and editor) share one changed-state. The local variable is just reused; the
            // objects are not kept in fields.
            txtFlag = new TextChangeFlag(txtItmNum, _TextChangedFlag);
            txtFlag = new TextChangeFlag(txtItmNameA, _TextChangedFlag);
            txtFlag = new TextChangeFlag(sp1txtItmNameA, _TextChangedFlag);
            txtFlag = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            txtFlag = new TextChangeFlag(txtItmNumDamage, _TextChangedFlag);
            txtFlag = new TextChangeFlag(txtItmNameADamage, _TextChangedFlag);
            txtFlag = new TextChangeFlag(sp1txtItmNameADamage, _TextChangedFlag);
            txtFlag = new TextChangeFlag(sp1txtItmNumDamage, _TextChangedFlag);
            //------------
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            //-------
            MyValidation();
            //-------
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
            var client = HitWcfFactory.Create<svcItemCollectionsClient>();
            client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();


        }
        #region change language

        /// <summary>
        /// Runs when the permission request ends. It applies the language texts, then the screen's
        /// permission settings with the HIDDEN argument, and finally makes LayoutRoot visible. The
        /// event arguments are not inspected.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion
        //----------------------------------------------------------------
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region Handling Errors
            // Completion of FillComboesAsync. Tools.IsErrorEntity is given the first returned
            // item, and any answer other than CONTINUE is shown as a message before returning with
            // the combos unfilled. If that check throws, the busy indicator is hidden and the
            // method goes on to fill the combos.
            try
            {
                string strErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion
            _lstCombo = new ObservableCollection<ListOfCombo>();
            _lstCombo = e.Result;
            List<ListOfCombo> tmpLst;
            List<ListOfCombo> tmpLstUnits1;
            List<ListOfCombo> tmpLstUnits11;
            List<ListOfCombo> tmpLstUnits2;
            List<ListOfCombo> tmpLstUnits22;
            List<ListOfCombo> tmpLstVchrType;
            List<ListOfCombo> tmpInvStore;
            //--
            tmpInvStore = new List<ListOfCombo>();
            tmpLstUnits1 = new List<ListOfCombo>();
            tmpLstUnits11 = new List<ListOfCombo>();
            tmpLstUnits2 = new List<ListOfCombo>();
            tmpLstUnits22 = new List<ListOfCombo>();
            tmpLstVchrType = new List<ListOfCombo>();
            tmpLst = new List<ListOfCombo>();
            //-----
            tmpInvStore = _lstCombo.Where(p => p.EntityName == "lstStoreReferences").ToList();
            tmpLst = _lstCombo.Where(p => p.EntityName == "lstInvStores").ToList();
            sp1cmbStorId.ItemsSource = tmpLst;
            sp1cmbStorId.SelectedValuePath = "Id";
            cmbStorIdDamage.ItemsSource = tmpLst;
            cmbStorIdDamage.SelectedValuePath = "Id";
            sp1cmbStorIdDamage.ItemsSource = tmpLst;
            sp1cmbStorIdDamage.SelectedValuePath = "Id";
            //
            _lstUnitIds = _lstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            tmpLstUnits1 = _lstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            tmpLstUnits11 = _lstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            tmpLstUnits2 = _lstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            tmpLstUnits22 = _lstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            tmpLstVchrType = _lstCombo.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            sp1cmbUnitId.ItemsSource = tmpLstUnits1;
            sp1cmbUnitId.SelectedValuePath = "Id";
            cmbUnitId.ItemsSource = tmpLstUnits11;
            cmbUnitId.SelectedValuePath = "Id";
            sp1cmbUnitIdDamage.ItemsSource = tmpLstUnits2;
            sp1cmbUnitIdDamage.SelectedValuePath = "Id";
            cmbUnitIdDamage.ItemsSource = tmpLstUnits22;
            cmbUnitIdDamage.SelectedValuePath = "Id";
            //
            sp1cmbInvStorRefId.ItemsSource = tmpInvStore;
            sp1cmbInvStorRefId.SelectedValuePath = "Id";
            sp1cmbInvStorRefIdDamage.ItemsSource = tmpInvStore;
            sp1cmbInvStorRefIdDamage.SelectedValuePath = "Id";
            cmbInvStorRefIdDamage.ItemsSource = tmpInvStore;
            cmbInvStorRefIdDamage.SelectedValuePath = "Id";
            //

            _VchrTypeId2Flag = 0;
            // Looks for the voucher-type entry whose Id is -999. If one is found, _VchrTypeId2Flag
            // becomes 1 and that entry is removed before binding, so it cannot be picked. With
            // several such entries, only the last one seen is removed. A null Id counts as 0 here
            // and does not match.
            if (tmpLstVchrType.Count > 0)
            {
                ListOfCombo needRemove = null;
                foreach (ListOfCombo vchrT in tmpLstVchrType)
                {
                    if (ToolsShare.Nvl(vchrT.Id, 0m) == -999)
                    {
                        _VchrTypeId2Flag = 1;
                        needRemove = vchrT;
                    }
                }
                if (_VchrTypeId2Flag == 1)
                {
                    tmpLstVchrType.Remove(needRemove);
                }
            }
            cmbVchrTypeId.ItemsSource = tmpLstVchrType;
            cmbVchrTypeId.SelectedValuePath = "Id";


            // Display text follows the language, NameA or NameE. With neither language no
            // DisplayMemberPath is set, and the combos render their ListOfCombo items with their
            // default text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbStorId.DisplayMemberPath = "NameA";//
                cmbStorIdDamage.DisplayMemberPath = "NameA";
                sp1cmbStorIdDamage.DisplayMemberPath = "NameA";//
                sp1cmbUnitId.DisplayMemberPath = "NameA";//
                cmbUnitId.DisplayMemberPath = "NameA";//
                sp1cmbUnitIdDamage.DisplayMemberPath = "NameA";//
                cmbUnitIdDamage.DisplayMemberPath = "NameA";//
                cmbVchrTypeId.DisplayMemberPath = "NameA";
                sp1cmbInvStorRefId.DisplayMemberPath = "NameA";
                sp1cmbInvStorRefIdDamage.DisplayMemberPath = "NameA";
                cmbInvStorRefIdDamage.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbStorId.DisplayMemberPath = "NameE";//
                cmbStorIdDamage.DisplayMemberPath = "NameE";
                sp1cmbStorIdDamage.DisplayMemberPath = "NameE";//
                sp1cmbUnitId.DisplayMemberPath = "NameE";//
                cmbUnitId.DisplayMemberPath = "NameE";//
                sp1cmbUnitIdDamage.DisplayMemberPath = "NameE";//
                cmbUnitIdDamage.DisplayMemberPath = "NameE";//
                cmbVchrTypeId.DisplayMemberPath = "NameE";
                sp1cmbInvStorRefId.DisplayMemberPath = "NameE";
                sp1cmbInvStorRefIdDamage.DisplayMemberPath = "NameE";
                cmbInvStorRefIdDamage.DisplayMemberPath = "NameE";
            }
            // Defaults are set while the gate is still closed: unit combos on Id 1, store combos
            // on Id 0, voucher type and store references on their first item, and both editor
            // packets at 1. Because _ComboChangeFlage is still 0, these selections send no
            // GetUnitPacket requests.
            cmbUnitId.SelectedValue = 1m;//واحد الاساسي
            sp1cmbUnitId.SelectedValue = 1m;//واحد الاساسي
            cmbUnitIdDamage.SelectedValue = 1m;//واحد الاساسي
            sp1cmbUnitIdDamage.SelectedValue = 1m;//واحد الاساسي
            cmbStorIdDamage.SelectedValue = 0m;
            sp1cmbStorId.SelectedValue = 0m;
            sp1cmbStorIdDamage.SelectedValue = 0m;
            cmbVchrTypeId.SelectedIndex = 0;
            sp1cmbInvStorRefId.SelectedIndex = 0;
            sp1cmbInvStorRefIdDamage.SelectedIndex = 0;
            cmbInvStorRefIdDamage.SelectedIndex = 0;
            // The editor packets start at 1 in DigitFormat, matching what ClearSp1 puts back, so
            // an untouched editor passes the nonzero-packet check in btnAddRow1_Click.
            sp1txtUnitPacket.Text = 1.ToString(CommonValues.DigitFormat);
            sp1txtUnitPacketDamage.Text = 1.ToString(CommonValues.DigitFormat);
            //---
            dg1txtClctdQuantity = Tools.GetColFromColName(dg1, "dg1txtClctdQuantity") as DataGridTextColumn;
            dg1txtClctdQuantity.Binding.StringFormat = CommonValues.QuantDigitFormat;
            dg1txtClctdItmPrice = Tools.GetColFromColName(dg1, "dg1txtClctdItmPrice") as DataGridTextColumn;
            dg1txtClctdItmPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtUnitPacket = Tools.GetColFromColName(dg1, "dg1txtUnitPacket") as DataGridTextColumn;
            dg1txtUnitPacket.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtClctdQuantityDamage = Tools.GetColFromColName(dg1, "dg1txtClctdQuantityDamage") as DataGridTextColumn;
            dg1txtClctdQuantityDamage.Binding.StringFormat = CommonValues.QuantDigitFormat;
            dg1txtUnitPacketDamage = Tools.GetColFromColName(dg1, "dg1txtUnitPacketDamage") as DataGridTextColumn;
            dg1txtUnitPacketDamage.Binding.StringFormat = CommonValues.DigitFormat;
            // Busy-count release, repeated in the other completions: subtract one, and hide the
            // indicator only when the count reaches 0 or below, clamping it at 0. Here the
            // constructor had raised it to 1, so this takes it to 0 and hides the indicator.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
            txtClctClassification.Focus();
            txtClctClassification.SelectAll();
            // Opening the gate last means unit-combo changes from here on ask for the new unit's
            // packet.
            _ComboChangeFlage = 1;
        }
        //-----------------------------------------

        #region عام
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }



        #endregion
        /// <summary>
        /// Abandons the row open in the editor. It clears the validation messages and resets the
        /// editor through ClearSp1, which also ends edit mode so the next add appends. The grid row
        /// keeps its old values, because edits stay in the editor until btnAddRow1_Click.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            btlAddRow.Text = HITMessages.btnAddRow;
            ClearSp1();
        }
        
        /// <summary>
        /// Asks for confirmation only. The removal happens in messageBoxD_Closed and uses
        /// dg1.SelectedIndex as it is when the box closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxD_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// On Yes, removes the selected grid row. A row loaded from the service carries a nonzero
        /// Clctd_Id, so an InvItemCollectionsD entry keyed by that Clctd_Id is queued for the next
        /// save; for example, a row with Clctd_Id 57 queues InvItemCollectionsD, Clctd_Id, 57. Rows
        /// added in the editor or copied through GetFromOther have Clctd_Id 0 and are just removed.
        /// The editor is cleared because indices shift after a removal and its stored row index
        /// could point at another row.
        /// </summary>
        void messageBoxD_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Id, 0m) != 0)
                {
                    DeletedEntityInfo oneDel = new DeletedEntityInfo();
                    oneDel.EntityName = "InvItemCollectionsD";
                    oneDel.ColumnName = "Clctd_Id";
                    oneDel.ColumnData = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(oneDel);
                }
                _obsClctdItm_UnitStor.RemoveAt(dg1.SelectedIndex);
                ClearSp1();
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Loads the selected row into the editor and enters edit mode by storing the row's index
        /// in _sp1RowIndex; the button caption switches to Edit. Null quantities and price show as
        /// 0, and null packets as 1. The unit combos are not set here: GetUnit12Async asks for the
        /// units allowed for both items, and GetUnit12_Completed narrows the combos and selects the
        /// units.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _sp1ItmId = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Id, 0m);
            _sp1ItmIdDamage = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Id_Damage, 0m);
            sp1txtItmNum.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Num, "");
            sp1txtItmNameA.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Name_A, "");
            sp1txtItmNumDamage.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Num_Damage, "");
            sp1txtItmNameADamage.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Itm_Name_A_Damage, "");
            _sp1ClctdId = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Id, 0m);
            sp1txtClctdQuantityDamage.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Quantity_Damage, 0).ToString(CommonValues.QuantDigitFormat);
            sp1txtClctdQuantity.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Quantity, 0).ToString(CommonValues.QuantDigitFormat);
            sp1txtClctdItmPrice.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Clctd_Itm_Price, 0D).ToString(CommonValues.DigitFormat);
            sp1cmbStorIdDamage.SelectedValue = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Stor_Id_Damage, 0m);
            sp1cmbStorId.SelectedValue = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Store_Id, 0m);
            _ComboChangeFlage = 0;
            _ComboChangeFlage = 1;
            sp1txtUnitPacket.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Unit_Packet, 1).ToString(CommonValues.DigitFormat);
            sp1txtUnitPacketDamage.Text = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Unit_Packet_Damage, 1).ToString(CommonValues.DigitFormat);
            sp1cmbInvStorRefId.SelectedValue = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Inv_Stor_Ref_Id, 0m);
            sp1cmbInvStorRefIdDamage.SelectedValue = ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Inv_Stor_Ref_Id_Damage, 0m);
            btlAddRow.Text = HITMessages.Edit;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
            var client = HitWcfFactory.Create<svcItemCollectionsClient>();
            client.GetUnit12Completed += new EventHandler<GetUnit12CompletedEventArgs>(GetUnit12_Completed);
            // Both item ids and both stored unit ids go in one request, so a single completion
            // refills both editor unit combos.
            client.GetUnit12Async(ToolsShare.Nvl(_sp1ItmId, 0m), ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Unit_Id, 0m), ToolsShare.Nvl(_sp1ItmIdDamage, 0m), ToolsShare.Nvl(_obsClctdItm_UnitStor[dg1.SelectedIndex].Unit_Id_Damage, 0m));
            
            btnAddRow.Focus();
        }
        /// <summary>
        /// Completion of GetUnit12Async. The result is a JSON string deserialized into
        /// OperationReVal. When IsSuccess is false, the first error item's Num goes through the
        /// same CONTINUE check used in FillComboes_Completed. After that check, the busy count is
        /// released before the unit combos are refilled.
        /// </summary>
        void GetUnit12_Completed(object sender, GetUnit12CompletedEventArgs e)
        {
            OperationReVal<ReValGetUnit12> Reval = JsonConvert.DeserializeObject<OperationReVal<ReValGetUnit12>>(e.Result);
            #region Handling Errors
            try
            {
                if (Reval.IsSuccess == false)
                {
                    string strErrMsg = Tools.IsErrorEntity(Reval.LstErrorItem[0].Num);
                    if (strErrMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrMsg);
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }

            ReValGetUnit12 tmp = Reval.Val;
            ObservableCollection<ListOfCombo> tmpLst1 = new ObservableCollection<ListOfCombo>();

            // Builds the units allowed for the component item. Units with a null or 0 Id are kept,
            // plus each unit whose Id appears in the comma-separated UnitsId1. For example,
            // UnitsId1 "1,3" over units 0,1,2,3 gives 0,1,3. When Val is null, only the first Id-0
            // unit is kept.
            if (tmp != null)
            {
                string[] strUnitIds = ToolsShare.Nvl(tmp.UnitsId1, "").Split(",".ToCharArray());
                foreach (ListOfCombo unit in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                    {
                        tmpLst1.Add(unit);
                        continue;
                    }
                    foreach (string strUnitId in strUnitIds)
                    {
                        if (ToolsShare.Nvl(unit.Id, 0m) == ToolsShare.Nvl(strUnitId, 0m))
                        {
                            tmpLst1.Add(unit);
                        }
                    }
                }
            }
            else
            {
                foreach (ListOfCombo unit in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                    {
                        tmpLst1.Add(unit);
                        break;
                    }
                }
            }
            // An empty list leaves the combo as it was. Otherwise the narrowed list replaces the
            // ItemsSource with the gate closed. Neither the swap nor selecting UnitId1 (or 0 when
            // Val is null) then starts a packet lookup that would overwrite the packet loaded from
            // the row.
            if (tmpLst1.Count != 0)
            {
                _ComboChangeFlage = 0;
                sp1cmbUnitId.ItemsSource = tmpLst1;
                sp1cmbUnitId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameE";
                }
                sp1cmbUnitId.SelectedValue = tmp != null ? (object)tmp.UnitId1 : 0m;
                _ComboChangeFlage = 1;
            }



            // Same filtering for the damage item: UnitsId2 decides the list, and UnitId2 is
            // selected in sp1cmbUnitIdDamage.
            ObservableCollection<ListOfCombo> tmpLst2 = new ObservableCollection<ListOfCombo>();

            if (tmp != null)
            {
                string[] strUnitIds = ToolsShare.Nvl(tmp.UnitsId2, "").Split(",".ToCharArray());
                foreach (ListOfCombo unit in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                    {
                        tmpLst2.Add(unit);
                        continue;
                    }
                    foreach (string strUnitId in strUnitIds)
                    {
                        if (ToolsShare.Nvl(unit.Id, 0m) == ToolsShare.Nvl(strUnitId, 0m))
                        {
                            tmpLst2.Add(unit);
                        }
                    }
                }
            }
            else
            {
                foreach (ListOfCombo unit in _lstUnitIds)
                {
                    if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                    {
                        tmpLst2.Add(unit);
                        break;
                    }
                }
            }
            if (tmpLst2.Count != 0)
            {
                _ComboChangeFlage = 0;
                sp1cmbUnitIdDamage.ItemsSource = tmpLst2;
                sp1cmbUnitIdDamage.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbUnitIdDamage.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbUnitIdDamage.DisplayMemberPath = "NameE";
                }
                sp1cmbUnitIdDamage.SelectedValue = tmp != null ? (object)tmp.UnitId2 : 0m;
                _ComboChangeFlage = 1;
            }
        }
        /// <summary>
        /// Validates the editor and writes it into the grid. Which store checks run depends on
        /// ActiveStoreReferencesLinkedItemCollections: a main store or store reference is required,
        /// and the damage one only when the damage quantity is above 0. Next, the main packet must
        /// be nonzero, and so must the damage packet once a damage item number is typed. A failed
        /// check shows its message and returns with the editor unchanged.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {

            if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
            {
                if (ToolsShare.Nvl(sp1cmbInvStorRefId.SelectedValue, 0m) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MustSelectStorRef);
                    return;
                }
                if (ToolsShare.Nvl(sp1cmbInvStorRefIdDamage.SelectedValue, 0m) == 0 && ToolsShare.Nvl(sp1txtClctdQuantityDamage.Text, 0D) > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MustSelectStorRefDamage);
                    return;
                }
                // In store-reference mode the chosen reference needs a name in at least one
                // language; a reference with both NameA and NameE empty is refused. The damage
                // reference goes through this name check even when the damage quantity is 0.
                if (ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameA, "") == "" && ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameE, "") == "")
                {
                    MessageBoxPopUp WinMessage = new MessageBoxPopUp();
                    WinMessage.Show(HITMessages.Alert, HITMessages.PleaseChooseReferenceNameFromReferencesCard, Buttons.Ok);
                    return;
                }
                if (ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefIdDamage.SelectedItem).NameA, "") == "" && ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefIdDamage.SelectedItem).NameE, "") == "")
                {
                    MessageBoxPopUp WinMessage = new MessageBoxPopUp();
                    WinMessage.Show(HITMessages.Alert, HITMessages.PleaseChooseReferenceNameFromReferencesCard, Buttons.Ok);
                    return;
                }
            }
            else
            {
                // In store mode a main store is required for every row. A damage store is required
                // only when the damage quantity text is above 0, so a row without a damage part
                // may keep damage store 0.
                if (ToolsShare.Nvl(sp1cmbStorId.SelectedValue, 0m) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MustSelectStor);
                    return;
                }
                if (ToolsShare.Nvl(sp1cmbStorIdDamage.SelectedValue, 0m) == 0 && ToolsShare.Nvl(sp1txtClctdQuantityDamage.Text, 0D) > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.MustSelectStorDamage);
                    return;
                }
            }
            if (ToolsShare.Nvl(sp1txtUnitPacket.Text, 0D) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.PackageIsZero);
                return;
            }
            // The damage packet matters only when a damage item number is present. With that box
            // empty, a damage packet of 0 is accepted.
            if (sp1txtItmNumDamage.Text.Trim().Length > 0)
            {
                if (ToolsShare.Nvl(sp1txtUnitPacketDamage.Text, 0D) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.PackageIsZero);
                    return;
                }
            }
            // Raises the NotNullOnSave rules attached in MyValidation on the header and editor
            // item fields. A row therefore cannot be added before both the main item and the
            // component item have a number and a name.
            txtItmNum.RaiseValidationError();
            txtItmNameA.RaiseValidationError();
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmNameA.RaiseValidationError();
            // The summary sits in the button bar, outside these fields' parents, so each field's
            // own error is read.
            if (Validation.GetHasError(txtItmNum) || Validation.GetHasError(txtItmNameA) || Validation.GetHasError(sp1txtItmNum) || Validation.GetHasError(sp1txtItmNameA))
            {
                return;
            }
            // Builds a fresh row instead of editing the grid item in place. English item names are
            // left empty, and only the Arabic store and unit names are copied. A missing unit
            // falls back to Id 1 and a missing packet to 1. Store-reference names are copied in
            // both languages.
            Clctd_Itm_Unit_Stor one_Clctd_Itm_Unit_Stor = new Clctd_Itm_Unit_Stor();
            one_Clctd_Itm_Unit_Stor.Itm_Id = ToolsShare.Nvl(_sp1ItmId, 0m);
            one_Clctd_Itm_Unit_Stor.Itm_Id_Damage = ToolsShare.Nvl(_sp1ItmIdDamage, 0m);
            one_Clctd_Itm_Unit_Stor.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            one_Clctd_Itm_Unit_Stor.Itm_Name_A = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
            one_Clctd_Itm_Unit_Stor.Itm_Name_E = "";
            one_Clctd_Itm_Unit_Stor.Itm_Num_Damage = ToolsShare.Nvl(sp1txtItmNumDamage.Text, "");
            one_Clctd_Itm_Unit_Stor.Itm_Name_A_Damage = ToolsShare.Nvl(sp1txtItmNameADamage.Text, "");
            one_Clctd_Itm_Unit_Stor.Itm_Name_E_Damage = "";
            one_Clctd_Itm_Unit_Stor.Clctd_Id = ToolsShare.Nvl(_sp1ClctdId, 0m);
            one_Clctd_Itm_Unit_Stor.Clctd_Quantity_Damage = ToolsShare.Nvl(sp1txtClctdQuantityDamage.Text, 0D);
            one_Clctd_Itm_Unit_Stor.Clctd_Quantity = ToolsShare.Nvl(sp1txtClctdQuantity.Text, 0D);
            one_Clctd_Itm_Unit_Stor.Clctd_Itm_Price = ToolsShare.Nvl(sp1txtClctdItmPrice.Text, 0D);
            one_Clctd_Itm_Unit_Stor.Store_Id = ToolsShare.Nvl(sp1cmbStorId.SelectedValue, 0m);
            one_Clctd_Itm_Unit_Stor.Stor_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbStorId.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Stor_Id_Damage = ToolsShare.Nvl(sp1cmbStorIdDamage.SelectedValue, 0m);
            one_Clctd_Itm_Unit_Stor.Stor_Name_A_Damage = ToolsShare.Nvl(((ListOfCombo)sp1cmbStorIdDamage.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 1m);
            one_Clctd_Itm_Unit_Stor.Unit_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Unit_Packet = ToolsShare.Nvl(sp1txtUnitPacket.Text, 1D);
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Id = ToolsShare.Nvl(sp1cmbInvStorRefId.SelectedValue, 0m);
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefId.SelectedItem).NameE, "");
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(sp1cmbInvStorRefIdDamage.SelectedValue, 0m);
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Name_A_Damage = ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefIdDamage.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Inv_Stor_Ref_Name_E_Damage = ToolsShare.Nvl(((ListOfCombo)sp1cmbInvStorRefIdDamage.SelectedItem).NameE, "");
            one_Clctd_Itm_Unit_Stor.Unit_Id_Damage = ToolsShare.Nvl(sp1cmbUnitIdDamage.SelectedValue, 1m);
            one_Clctd_Itm_Unit_Stor.Unit_Name_A_Damage = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitIdDamage.SelectedItem).NameA, "");
            one_Clctd_Itm_Unit_Stor.Unit_Packet_Damage = ToolsShare.Nvl(sp1txtUnitPacketDamage.Text, 1D);
            // Appends in add mode and overwrites in edit mode. In edit mode the stored index is
            // turned back into an int, and that slot is set first to null and then to the new row,
            // so the grid receives two replace notifications for the same position.
            if (_sp1RowIndex.Length == 0)
            {
                _obsClctdItm_UnitStor.Add(one_Clctd_Itm_Unit_Stor);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int iii = ToolsShare.Nvl(_sp1RowIndex, 0);
                _obsClctdItm_UnitStor[iii] = null;
                _obsClctdItm_UnitStor[iii] = one_Clctd_Itm_Unit_Stor;
            }
            // ClearSp1 ends edit mode. dg1 is then pointed at the instance the field currently
            // holds, which can differ from the bound one after a load.
            ClearSp1();
            dg1.ItemsSource = _obsClctdItm_UnitStor;


        }
        /// <summary>
        /// Resets the editor to a new, empty row. Ids and the row index are cleared, quantities and
        /// price become 0, stores and references go to Id 0, and the units go to Id 0 with the gate
        /// closed so no packet lookup runs. Packets go back to 1. It is called after add, cancel,
        /// delete, load and whole-collection delete.
        /// </summary>
        void ClearSp1()
        {
            btlAddRow.Text = HITMessages.btnAddRow;
            _sp1ItmId = 0;
            _sp1ItmIdDamage = 0;
            _sp1RowIndex = "";
            sp1txtItmNum.Text = "";
            sp1txtItmNameA.Text = "";
            sp1txtItmNumDamage.Text = "";
            sp1txtItmNameADamage.Text = "";
            _sp1ClctdId = 0;
            sp1txtClctdQuantityDamage.Text = 0.ToString(CommonValues.QuantDigitFormat);
            sp1txtClctdQuantity.Text = 0.ToString(CommonValues.QuantDigitFormat);
            sp1txtClctdItmPrice.Text = 0.ToString(CommonValues.DigitFormat);
            sp1cmbStorId.SelectedValue = 0m;
            sp1cmbStorIdDamage.SelectedValue = 0m;
            sp1cmbInvStorRefId.SelectedValue = 0m;
            sp1cmbInvStorRefIdDamage.SelectedValue = 0m;
            _ComboChangeFlage = 0;
            sp1cmbUnitId.SelectedValue = 0m;
            sp1cmbUnitIdDamage.SelectedValue = 0m;
            _ComboChangeFlage = 1;
            sp1txtUnitPacket.Text = 1.ToString(CommonValues.DigitFormat);
            sp1txtUnitPacketDamage.Text = 1.ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Handles the page's Loaded event. It creates ConnectScrolls over sv1, dg1 and sp1, builds
        /// the tab order and puts focus in the classification box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtClctClassification.Focus();
        }
        /// <summary>
        /// Leaving the editor's name box starts a name search only if one of the watched boxes
        /// changed since the last search. Editor searches ignore the button argument, so the typed
        /// text becomes the search value on this path.
        /// </summary>
        private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name", "SP1_ITM", "");
               
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num", "SP1_ITM", "");
               
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The search buttons pass "btn". For TXT_ITM and TXT_ITM_DAMAGE this opens the search
        /// without a prefilled value. The flag is cleared so the next LostFocus does not open a
        /// second search.
        /// </summary>
        private void btnSearchItmNum_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Num", "TXT_ITM", "btn");
            _TextChangedFlag.Value = false;
        }
        private void btnSearchItmName_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name", "TXT_ITM", "btn");
            _TextChangedFlag.Value = false;
        }
        /// <summary>
        /// Opens a SearchLargeData window over ITM inside a FloatingWindow1 and tags it with
        /// vTxtType, which tells frmSearchOneColumn_Closed which fields to fill. vType picks the
        /// searchable column: Num uses ITM_NUM with SearchMode.NumberBeginning, and Name uses
        /// ITM_NAME_A with SearchMode.Text. A # in vType marks a call from a combo. The # is
        /// stripped here, suppresses the prefilled value, and is appended to UserState.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType, string vTxtType, string vBtn)
        {
            bool IsFromCombo = vType.Contains("#");
            if (IsFromCombo)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> lstSchClmInf = new List<SearchColumnInfo>();
            // ITM_ID and UNIT_ID are zero width, yet frmSearchOneColumn_Closed reads both from
            // ReValueDic to get the item id and its unit.
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "CLCT_CLASSIFICATION", ColHeaderA = "تصنيف المعادلة", ColHeaderE = "CLASSIFICATION", ColWidth = 200 });
            FloatingWindow1 floatWin = new FloatingWindow1();
            SearchLargeData searchUserControl = null;
            // Header item searches. Only TXT_ITM, the main item, gets the filter on ITM_MAIN_FLAG
            // and the two collecting-item flags; TXT_ITM_DAMAGE searches with an empty filter. The
            // typed text becomes the search value unless the call came from a button or a combo.
            // After the window closes, focus returns to the matching name box for both Num and
            // Name searches.
            if (vTxtType.ToUpper() == "TXT_ITM".ToUpper() || vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
            {
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    SearchColumnInfo one = lstSchClmInf.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                    if (one != null)
                    {
                        one.IsSerchable = true;
                        one.SearchMode = SearchMode.Text;
                    }
                    string filter = "";
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        filter = string.Format(" (ITM_MAIN_FLAG={0}) AND  (ITM_COLLECTING_ITEM = 1 OR ITM_COLLECTING_ITEM_DIRECT = 1) ", 2);
                    }
                    searchUserControl = new SearchLargeData("ITM", "ALL", "ITM_ID", lstSchClmInf, filter);
                    if (vIsEmpty == false && IsFromCombo == false && vBtn.ToUpper() != "btn".ToUpper())
                    {
                        if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                        {
                            searchUserControl.SearchValue = txtItmNameA.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                        {
                            searchUserControl.SearchValue = txtItmNameADamage.Text.Trim();
                        }
                    }
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = txtItmNameADamage;
                    }
                }
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    SearchColumnInfo one = lstSchClmInf.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                    if (one != null)
                    {
                        one.IsSerchable = true;
                        one.SearchMode = SearchMode.NumberBeginning;
                    }
                    string filter = "";
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        filter = string.Format("  (ITM_MAIN_FLAG={0}) AND  (ITM_COLLECTING_ITEM = 1 OR ITM_COLLECTING_ITEM_DIRECT = 1) ", 2);
                    }
                    searchUserControl = new SearchLargeData("ITM", "ALL", "ITM_ID", lstSchClmInf, filter);
                    if (vIsEmpty == false && IsFromCombo == false && vBtn.ToUpper() != "btn".ToUpper())
                    {
                        if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                        {
                            searchUserControl.SearchValue = txtItmNum.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                        {
                            searchUserControl.SearchValue = txtItmNumDamage.Text.Trim();
                        }
                    }
                    if (vTxtType.ToUpper() == "TXT_ITM".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "TXT_ITM_DAMAGE".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = txtItmNameADamage;
                    }
                }
            }
            else if (vTxtType.ToUpper() == "SP1_ITM".ToUpper() || vTxtType.ToUpper() == "SP1_ITM_DAMAGE".ToUpper())
            {
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    SearchColumnInfo one = lstSchClmInf.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                    if (one != null)
                    {
                        one.IsSerchable = true;
                        one.SearchMode = SearchMode.Text;
                    }
                    string filter = string.Format("  ITM_MAIN_FLAG = {0}", 2);
                    searchUserControl = new SearchLargeData("ITM", "ALL", "ITM_ID", lstSchClmInf, filter);
                    if (vIsEmpty == false && IsFromCombo == false)
                    {
                        if (vTxtType.ToUpper() == "SP1_ITM".ToUpper())
                        {
                            searchUserControl.SearchValue = sp1txtItmNameA.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "SP1_ITM_DAMAGE".ToUpper())
                        {
                            searchUserControl.SearchValue = sp1txtItmNameADamage.Text.Trim();
                        }
                    }
                    if (vTxtType.ToUpper() == "SP1_ITM".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = sp1txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "SP1_ITM_DAMAGE".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = sp1txtItmNameADamage;
                    }
                }
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    SearchColumnInfo one = lstSchClmInf.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                    if (one != null)
                    {
                        one.IsSerchable = true;
                        one.SearchMode = SearchMode.NumberBeginning;
                    }
                    string filter = string.Format("  ITM_MAIN_FLAG = {0}", 2);
                    searchUserControl = new SearchLargeData("ITM", "ALL", "ITM_ID", lstSchClmInf, filter);
                    if (vIsEmpty == false && IsFromCombo == false)
                    {
                        if (vTxtType.ToUpper() == "SP1_ITM".ToUpper())
                        {
                            searchUserControl.SearchValue = sp1txtItmNum.Text.Trim();
                        }
                        else if (vTxtType.ToUpper() == "SP1_ITM_DAMAGE".ToUpper())
                        {
                            searchUserControl.SearchValue = sp1txtItmNumDamage.Text.Trim();
                        }
                    }
                    if (vTxtType.ToUpper() == "SP1_ITM".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = sp1txtItmNameA;
                    }
                    else if (vTxtType.ToUpper() == "SP1_ITM_DAMAGE".ToUpper())
                    {
                        searchUserControl.FocusedControlAfterClosed = sp1txtItmNameADamage;
                    }
                }
            }
            else if (vTxtType.ToUpper() == "GetFromOther".ToUpper())
            {
                SearchColumnInfo one = lstSchClmInf.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
                if (one != null)
                {
                    one.IsSerchable = true;
                    one.SearchMode = SearchMode.NumberBeginning;
                }
                SearchColumnInfo one2 = lstSchClmInf.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                if (one2 != null)
                {
                    one2.IsSerchable = true;
                    one2.SearchMode = SearchMode.Text;
                }
                string filter = string.Format("  (ITM_MAIN_FLAG={0}) AND  (ITM_COLLECTING_ITEM = 1 OR ITM_COLLECTING_ITEM_DIRECT = 1) ", 2);
                searchUserControl = new SearchLargeData("ITM", "ALL", "ITM_ID", lstSchClmInf, filter);
            }
            //
            searchUserControl.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(searchUserControl);
            floatWin.Width = 800;
            floatWin.Height = 400;
            FloatingWinHst.Add(floatWin);
            string strFrmName = "Window ";
            floatWin.Title = strFrmName;
            searchUserControl.Closed += new EventHandler(frmSearchOneColumn_Closed);
            searchUserControl.UserState = vTxtType;
            if (IsFromCombo)
            {
                searchUserControl.UserState = searchUserControl.UserState + "#";
            }
            searchUserControl.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Routes the chosen row by UserState after removing any #. On OK it fills the fields for
        /// that tag and starts the follow-up service calls. On cancel it clears the same fields and
        /// puts the unit combo back on its first item with the gate closed. GetFromOther has no
        /// cancel branch, so cancelling that search changes nothing here.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            #region after get 
            SearchBasic searBasice = sender as SearchBasic;
            if (ToolsShare.Nvl(searBasice.UserState, "").Contains("#"))
            {
                searBasice.UserState = ToolsShare.Nvl(searBasice.UserState, "").Replace("#", "");
            }
            if (searBasice.DialogResult == true)
            {
                // Editor component item: stores the id, shows number and name, and selects the
                // item's unit with the gate closed. It then asks GetUnitPacketAsync, tagged
                // SP1_ITM, for the packet and the item's allowed units, which
                // GetUnitPacket_Completed loads into sp1cmbUnitId.
                if (ToolsShare.Nvl(searBasice.UserState, "") == "SP1_ITM")
                {
                    _sp1ItmId = ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m);
                    sp1txtItmNum.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NUM"], "");
                    sp1txtItmNameA.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NAME_A"], "");
                    _ComboChangeFlage = 0;
                    sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(searBasice.ReValueDic["UNIT_ID"], 0m);
                    _ComboChangeFlage = 1;
                    //
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                    var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                    client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                    client.GetUnitPacketAsync(ToolsShare.Nvl(_sp1ItmId, 0m), ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m), "SP1_ITM");
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "SP1_ITM_DAMAGE")
                {
                    _sp1ItmIdDamage = ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m);
                    sp1txtItmNumDamage.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NUM"], "");
                    sp1txtItmNameADamage.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NAME_A"], "");
                    //
                    _ComboChangeFlage = 0;
                    sp1cmbUnitIdDamage.SelectedValue = ToolsShare.Nvl(searBasice.ReValueDic["UNIT_ID"], 0m);
                    _ComboChangeFlage = 1;
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                    var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                    client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                    client.GetUnitPacketAsync(ToolsShare.Nvl(_sp1ItmIdDamage, 0m), ToolsShare.Nvl(sp1cmbUnitIdDamage.SelectedValue, 0m), "SP1_ITM_DAMAGE");
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "TXT_ITM")
                {
                    txtItmNum.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NUM"], "");
                    txtItmNameA.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NAME_A"], "");
                    _ComboChangeFlage = 0;
                    cmbUnitId.SelectedValue = ToolsShare.Nvl(searBasice.ReValueDic["UNIT_ID"], 0m);
                    // The voucher type is set to value 0 until the header load selects the stored
                    // one, or stays there if this item has no saved header.
                    cmbVchrTypeId.SelectedValue = 0m;
                    _ComboChangeFlage = 1;
                    _OneClct_Unit_Stor = new Clct_Unit_Stor();
                    _OneClct_Unit_Stor.Itm_Main_Id = ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m);
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                        client.GetClct_Unit_StorFromItmMainIdCompleted += new EventHandler<GetClct_Unit_StorFromItmMainIdCompletedEventArgs>(GetClct_Unit_StorFromItmMainId_Completed);
                        client.GetClct_Unit_StorFromItmMainIdAsync(ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m));
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                        client.GetUnitPacketAsync(ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m), ToolsShare.Nvl(cmbUnitId.SelectedValue, 0m), "TXT_ITM");
                    }
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "TXT_ITM_DAMAGE")
                {
                    // Damage item of the header. It is written into the existing header object,
                    // not a new one, so the loaded Clct_Id and main item are kept. Only the packet
                    // lookup tagged TXT_ITM_DAMAGE follows.
                    txtItmNumDamage.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NUM"], "");
                    txtItmNameADamage.Text = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NAME_A"], "");
                    _ComboChangeFlage = 0;
                    cmbUnitIdDamage.SelectedValue = ToolsShare.Nvl(searBasice.ReValueDic["UNIT_ID"], 0m);
                    _ComboChangeFlage = 1;
                    _OneClct_Unit_Stor.Itm_Main_Id_Damage = ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m);
                    _OneClct_Unit_Stor.Itm_Num_Damage = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NUM"], "");
                    _OneClct_Unit_Stor.Itm_Name_A_Damage = ToolsShare.Nvl(searBasice.ReValueDic["ITM_NAME_A"], "");
                    _OneClct_Unit_Stor.Unit_Id_Damage = ToolsShare.Nvl(searBasice.ReValueDic["UNIT_ID"], 0m);
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                        client.GetUnitPacketAsync(ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m), ToolsShare.Nvl(cmbUnitIdDamage.SelectedValue, 0m), "TXT_ITM_DAMAGE");
                    }
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "GetFromOther")
                {
                    // Copy source chosen. Its header is fetched with the GetFromOther tag, which
                    // GetClct_Unit_StorFromItmMainId_Completed and the detail completion use to
                    // keep the current collection's id and give the copied rows no ids of their
                    // own.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                    var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                    client.GetClct_Unit_StorFromItmMainIdCompleted += new EventHandler<GetClct_Unit_StorFromItmMainIdCompletedEventArgs>(GetClct_Unit_StorFromItmMainId_Completed);
                    client.GetClct_Unit_StorFromItmMainIdAsync(ToolsShare.Nvl(searBasice.ReValueDic["ITM_ID"], 0m), "GetFromOther");
                }
            }
            else
            {
                // Cancelled searches clear the fields that the tag refers to. For TXT_ITM the
                // header object is renewed as well; for TXT_ITM_DAMAGE only its four damage fields
                // are set to null.
                if (ToolsShare.Nvl(searBasice.UserState, "") == "SP1_ITM")
                {
                    _sp1ItmId = 0;
                    sp1txtItmNum.Text = "";
                    sp1txtItmNameA.Text = "";
                    _ComboChangeFlage = 0;
                    sp1cmbUnitId.SelectedIndex = 0;
                    _ComboChangeFlage = 1;
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "SP1_ITM_DAMAGE")
                {
                    _sp1ItmIdDamage = 0;
                    sp1txtItmNumDamage.Text = "";
                    sp1txtItmNameADamage.Text = "";
                    _ComboChangeFlage = 0;
                    sp1cmbUnitIdDamage.SelectedIndex = 0;
                    _ComboChangeFlage = 1;
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "TXT_ITM")
                {
                    txtItmNum.Text = "";
                    txtItmNameA.Text = "";
                    _ComboChangeFlage = 0;
                    cmbUnitId.SelectedIndex = 0;
                    cmbVchrTypeId.SelectedValue = 0m;
                    _ComboChangeFlage = 1;
                    _OneClct_Unit_Stor = new Clct_Unit_Stor();
                }
                else if (ToolsShare.Nvl(searBasice.UserState, "") == "TXT_ITM_DAMAGE")
                {
                    txtItmNumDamage.Text = "";
                    txtItmNameADamage.Text = "";
                    _ComboChangeFlage = 0;
                    cmbUnitIdDamage.SelectedIndex = 0;
                    _ComboChangeFlage = 1;
                    _OneClct_Unit_Stor.Itm_Main_Id_Damage = null;
                    _OneClct_Unit_Stor.Itm_Num_Damage = null;
                    _OneClct_Unit_Stor.Itm_Name_A_Damage = null;
                    _OneClct_Unit_Stor.Unit_Id_Damage = null;
                }
            }


            #endregion
        }
        /// <summary>
        /// Completion of the header lookup by main item id. When a header is returned, the first
        /// one fills _OneClct_Unit_Stor and the header fields. In either case the detail rows are
        /// then requested by that header's Clct_Id, or by 0 when none was found, and the same
        /// UserState is passed on.
        /// </summary>
        void GetClct_Unit_StorFromItmMainId_Completed(object sender, GetClct_Unit_StorFromItmMainIdCompletedEventArgs e)
        {

            #region Handling Errors
            try
            {
                string strErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            ObservableCollection<Clct_Unit_Stor> obsInvItemCollections = e.Result;
            var client = HitWcfFactory.Create<svcItemCollectionsClient>();
            decimal clct_Id = 0;
            if (obsInvItemCollections.Count > 0)
            {
                // A normal load takes over the found header's Clct_Id, so the next save targets
                // it. A GetFromOther load keeps the current Clct_Id and takes the rest of the
                // other header, so saving writes the copied values to the collection being edited.
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() != "GetFromOther".ToUpper())
                {
                    _OneClct_Unit_Stor.Clct_Id = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Id, 0m);
                }
                _OneClct_Unit_Stor.Clct_Quantity = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Quantity, 0D);
                _OneClct_Unit_Stor.Stor_Id_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Stor_Id_Damage, 0m);
                _OneClct_Unit_Stor.Stor_Name_A_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Stor_Name_A_Damage, "");
                _OneClct_Unit_Stor.Clct_Quantity_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Quantity_Damage, 0D);
                _OneClct_Unit_Stor.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Inv_Stor_Ref_Id_Damage, 0m);
                _OneClct_Unit_Stor.Itm_Main_Id_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Main_Id_Damage, 0m);
                _OneClct_Unit_Stor.Itm_Num_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Num_Damage, "");
                _OneClct_Unit_Stor.Itm_Name_A_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Name_A_Damage, "");
                _OneClct_Unit_Stor.Itm_Name_E_Damage = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Name_E_Damage, "");
                  
                // The header boxes and damage combos are filled from the same first record, with
                // quantities in QuantDigitFormat and missing values shown as 0 or empty text.
                txtClctQuantity.Text = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Quantity, 0D).ToString(CommonValues.QuantDigitFormat);
                cmbStorIdDamage.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Stor_Id_Damage, 0m);
                cmbInvStorRefIdDamage.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Inv_Stor_Ref_Id_Damage, 0m);
                txtItmNumDamage.Text = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Num_Damage, "");
                txtItmNameADamage.Text = ToolsShare.Nvl(obsInvItemCollections.First().Itm_Name_A_Damage, "");
                txtClctQuantityDamage.Text = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Quantity_Damage, 0D).ToString(CommonValues.QuantDigitFormat);
                txtClctClassification.Text = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Classification, "");
                // The stored voucher type is read from Vchr_Type_Id2 or Vchr_Type_Id according to
                // _VchrTypeId2Flag, the same choice btnSave_Click makes when writing it.
                if (_VchrTypeId2Flag == 1)
                {
                    cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Vchr_Type_Id2, 0m);
                }
                else
                {
                    cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Vchr_Type_Id, 0m);
                }
                // With the gate closed, the main unit is set to the stored Unit_Id (null counts as
                // 1) only when lstUnits in _lstCombo contains that id; otherwise the combo's first
                // item is selected. tmpUnitId, and tmpPacket just below, keep the values shown
                // before this load for the comparison further down.
                _ComboChangeFlage = 0;
                decimal tmpUnitId = ToolsShare.Nvl(cmbUnitId.SelectedValue, 0m);
                if (_lstCombo.Where(p => p.EntityName == "lstUnits" && p.Id == ToolsShare.Nvl(obsInvItemCollections.First().Unit_Id, 1m)).ToList().Count > 0)
                {
                    cmbUnitId.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Unit_Id, 1m);
                }
                else
                {
                    cmbUnitId.SelectedIndex = 0;
                }
                cmbUnitIdDamage.SelectedValue = ToolsShare.Nvl(obsInvItemCollections.First().Unit_Id_Damage, 1m);
                _ComboChangeFlage = 1;
                double tmpPacket = ToolsShare.Nvl(txtUnitPacket.Text, 1D);
                // Packets are copied into the boxes as stored, without the DigitFormat applied
                // elsewhere; a null packet shows as 1.
                txtUnitPacket.Text = ToolsShare.Nvl(obsInvItemCollections.First().Unit_Packet, "1");
                txtUnitPacketDamage.Text = ToolsShare.Nvl(obsInvItemCollections.First().Unit_Packet_Damage, "1");
                // For a copy, a change of unit or packet from what was shown starts a cmbUnitId
                // packet lookup for the current main item in the copied unit. For example, with
                // current unit 1 and packet 12 and a copied header with unit 2 and packet 6, the
                // values differ and the lookup runs. GetUnitPacket_Completed then compares its
                // packet with the 6 now shown and shows DifferentPacket if they differ before
                // writing its own value.
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "GetFromOther".ToUpper())
                {
                    if (ToolsShare.Nvl(tmpUnitId, 1m) != ToolsShare.Nvl(obsInvItemCollections.First().Unit_Id, 1m)
                        || ToolsShare.Nvl(tmpPacket, 0D) != ToolsShare.Nvl(obsInvItemCollections.First().Unit_Packet, 0D))
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                        client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                        client.GetUnitPacketAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m), ToolsShare.Nvl(cmbUnitId.SelectedValue, 0m), "cmbUnitId");
                    }
                }
                // clct_Id is the found header's id in both modes, so a copy reads the other
                // collection's rows.
                clct_Id = ToolsShare.Nvl(obsInvItemCollections.First().Clct_Id, 0m);
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
            client.GetClctdItm_UnitStorFromClctIdCompleted += new EventHandler<GetClctdItm_UnitStorFromClctIdCompletedEventArgs>(GetClctdItm_UnitStorFromClctId_Completed);
            client.GetClctdItm_UnitStorFromClctIdAsync(ToolsShare.Nvl(clct_Id, 0m), ToolsShare.Nvl(e.UserState, ""));
            // ClearSp1 runs before the rows arrive, so an editor row prepared for the previous
            // item is dropped.
            ClearSp1();
            // When the header has a damage item, its allowed units and packet are requested on the
            // same client with the TXT_ITM_DAMAGE tag, and the busy count rises by one for it.
            if (ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id_Damage, 0m) != 0)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id_Damage, 0m), ToolsShare.Nvl(cmbUnitIdDamage.SelectedValue, 0m), "TXT_ITM_DAMAGE");
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Completion of the detail request. The result replaces _obsClctdItm_UnitStor outright;
        /// rows removed earlier are remembered only in _obsDeletedEntitiesInfo. For GetFromOther,
        /// every copied row is moved under the current Clct_Id with Clctd_Id 0. They then carry no
        /// id of their own, like rows added in the editor, and messageBoxD_Closed queues no
        /// deletion for them.
        /// </summary>
        void GetClctdItm_UnitStorFromClctId_Completed(object sender, GetClctdItm_UnitStorFromClctIdCompletedEventArgs e)
        {
            _ComboChangeFlage = 0;

            _obsClctdItm_UnitStor = e.Result;
            if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "GetFromOther".ToUpper())
            {
                foreach (Clctd_Itm_Unit_Stor one in _obsClctdItm_UnitStor)
                {
                    one.Clct_Id = ToolsShare.Nvl(_OneClct_Unit_Stor.Clct_Id, 0m);
                    one.Clctd_Id = 0;
                }
            }
            dg1.ItemsSource = _obsClctdItm_UnitStor;
            _ComboChangeFlage = 1;
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Focus lands on the main item name box after the rows are bound, ready for the next
            // item.
            txtItmNameA.Focus();
            txtItmNameA.SelectAll();
        }
        /// <summary>
        /// Header main-item number box: a change since the last search starts a TXT_ITM number
        /// search with the typed text as the search value.
        /// </summary>
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {

                SearchItem(false, "Num", "TXT_ITM", "");
                _TextChangedFlag.Value = false;

            }
        }
        private void txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name", "TXT_ITM", "");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Attaches CustomValidation rules: NotNullOnSave on the classification and on the item
        /// number and name boxes of header and editor, Numeric on the four quantity boxes, and
        /// NotNullOnSaveCmb on cmbUnitId. btnSave_Click and btnAddRow1_Click raise the item-field
        /// checks through RaiseValidationError.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation myCustomValidation = new CustomValidation();
            txtClctClassification.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtItmNum.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtItmNameA.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            txtClctQuantity.SetValidation(myCustomValidation, ValidationType.Numeric);
            txtClctQuantityDamage.SetValidation(myCustomValidation, ValidationType.Numeric);
            sp1txtItmNum.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtItmNameA.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtClctdQuantity.SetValidation(myCustomValidation, ValidationType.Numeric);
            sp1txtClctdQuantityDamage.SetValidation(myCustomValidation, ValidationType.Numeric);
            cmbUnitId.SetValidationCmb(myCustomValidation, ValidationType.NotNullOnSaveCmb);
        }
        //------
        private void TabOrder()
        {
            // Rebuilds the keyboard order from cleared dictionaries. The header fields come first,
            // starting at the voucher type, then btnAddRow, then the editor fields, and btnAddRow
            // is added once more with the #1 tag. sp1.Width is taken from tabOrder.ScrollWidth
            // after the controls are added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            //page
            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(txtClctClassification, "");
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtItmNameA, "");
            tabOrder.ControlLstAdd(cmbUnitId, "");
            tabOrder.ControlLstAdd(txtClctQuantity, "");
            tabOrder.ControlLstAdd(cmbStorIdDamage, "");
            tabOrder.ControlLstAdd(txtItmNumDamage, "");
            tabOrder.ControlLstAdd(txtItmNameADamage, "");
            tabOrder.ControlLstAdd(cmbUnitIdDamage, "");
            tabOrder.ControlLstAdd(txtClctQuantityDamage, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmNameA, "");
            tabOrder.ControlLstAdd(sp1cmbStorId, "");
            tabOrder.ControlLstAdd(sp1cmbInvStorRefId, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId, "");
            tabOrder.ControlLstAdd(sp1txtClctdQuantity, "");
            tabOrder.ControlLstAdd(sp1txtClctdItmPrice, "");
            tabOrder.ControlLstAdd(sp1cmbStorIdDamage, "");
            tabOrder.ControlLstAdd(sp1cmbInvStorRefIdDamage, "");
            tabOrder.ControlLstAdd(sp1txtItmNumDamage, "");
            tabOrder.ControlLstAdd(sp1txtItmNameADamage, "");
            tabOrder.ControlLstAdd(sp1cmbUnitIdDamage, "");
            tabOrder.ControlLstAdd(sp1txtClctdQuantityDamage, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Asks before deleting the whole collection; messageBox_Closed does the work.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// On Yes, replaces any queued row deletions with two entries keyed by the header's
        /// Clct_Id, the first named InvItemCollectionsDAll and the second InvItemCollections, then
        /// calls DeleteAsync with the main item id. With no header loaded, Clct_Id is 0 and that 0
        /// is what gets sent.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo oneDelMain = new DeletedEntityInfo();
                oneDelMain.EntityName = "InvItemCollectionsDAll";
                oneDelMain.ColumnName = "Clct_Id";
                oneDelMain.ColumnData = ToolsShare.Nvl(_OneClct_Unit_Stor.Clct_Id, 0m);
                _obsDeletedEntitiesInfo.Add(oneDelMain);
                //
                DeletedEntityInfo oneDelMain2 = new DeletedEntityInfo();
                oneDelMain2.EntityName = "InvItemCollections";
                oneDelMain2.ColumnName = "Clct_Id";
                oneDelMain2.ColumnData = ToolsShare.Nvl(_OneClct_Unit_Stor.Clct_Id, 0m);
                _obsDeletedEntitiesInfo.Add(oneDelMain2);
                //
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m), _obsDeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// Completion of DeleteAsync. e.Result goes straight to Tools.IsErrorEntity. On success the
        /// header, editor and grid are cleared; the grid collection is emptied in place rather than
        /// replaced, and the busy count is released.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            #region Handling Errors
            try
            {
                string strErrMsg = Tools.IsErrorEntity(e.Result);
                if (strErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion

            ClearFild();
            ClearSp1();
            _obsClctdItm_UnitStor.Clear();
            dg1.ItemsSource = _obsClctdItm_UnitStor;
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Resets the header to a blank collection. Texts are emptied, quantities set to 0 and the
        /// damage store to 0, the units go back to Id 1 and the voucher to its first item with the
        /// gate closed, and both packets return to 1. The new header object has no Clct_Id, so a
        /// following save is not tied to the deleted collection.
        /// </summary>
        void ClearFild()
        {
            txtClctClassification.Text = "";
            txtItmNum.Text = "";
            txtItmNameA.Text = "";
            txtItmNumDamage.Text = "";
            txtItmNameADamage.Text = "";
            _OneClct_Unit_Stor = new Clct_Unit_Stor();
            txtClctQuantity.Text = 0.ToString(CommonValues.QuantDigitFormat);
            cmbStorIdDamage.SelectedValue = 0m;
            txtClctQuantityDamage.Text = 0.ToString(CommonValues.QuantDigitFormat);
            _ComboChangeFlage = 0;
            cmbUnitId.SelectedValue = 1m;
            cmbUnitIdDamage.SelectedValue = 1m;
            cmbVchrTypeId.SelectedIndex = 0;
            _ComboChangeFlage = 1;
            txtUnitPacket.Text = "1";
            txtUnitPacketDamage.Text = "1";
        }
        #region [حفظ + حذف + جديد]
        /// <summary>
        /// Checks run in this order, and the first failure stops the save. Main packet and quantity
        /// must be nonzero. Damage packet and quantity must be nonzero once a damage item number is
        /// typed. A damage quantity above 0 needs a damage store or store reference. In
        /// store-reference mode the damage reference must have a name. Each grid row needs a store
        /// reference or a store, depending on the setting. Only then, with no validation errors
        /// displayed, is the request built.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtItmNum.RaiseValidationError();
            txtItmNameA.RaiseValidationError();
            if (ToolsShare.Nvl(txtUnitPacket.Text, 0D) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.PackageIsZero);
                return;
            }
            if (ToolsShare.Nvl(txtClctQuantity.Text, 0D) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.QuantityIsZero);
                return;
            }
            if (txtItmNumDamage.Text.Trim().Length > 0)
            {
                if (ToolsShare.Nvl(txtUnitPacketDamage.Text, 0D) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.PackageIsZero);
                    return;
                }
                if (ToolsShare.Nvl(txtClctQuantityDamage.Text, 0D) == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.QuantityIsZero);
                    return;
                }
            }
            // A damage quantity above 0 needs a nonzero value in either cmbStorIdDamage or
            // cmbInvStorRefIdDamage; one of them is enough. For example, quantity 2 with store 0
            // and reference 5 passes.
            if ((ToolsShare.Nvl(cmbStorIdDamage.SelectedValue, 0m) == 0  && ToolsShare.Nvl(cmbInvStorRefIdDamage.SelectedValue, 0m) == 0)&& ToolsShare.Nvl(txtClctQuantityDamage.Text, 0D) > 0)
            {
                MessageBoxPopUp.Show(HITMessages.MustSelectStorDamage);
                return;
            }
            // The reference-name check runs only when a damage reference item is selected; an item
            // with both names empty is refused.
            if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1 && cmbInvStorRefIdDamage.SelectedItem != null
                && ToolsShare.Nvl(((ListOfCombo)cmbInvStorRefIdDamage.SelectedItem).NameA, "") == "" && ToolsShare.Nvl(((ListOfCombo)cmbInvStorRefIdDamage.SelectedItem).NameE, "") == "")
            {
                MessageBoxPopUp WinMessage = new MessageBoxPopUp();
                WinMessage.Show(HITMessages.Alert, HITMessages.PleaseChooseReferenceNameFromReferencesCard, Buttons.Ok);
                return;
            }
            // A single row without a store reference or store stops the save, and the message does
            // not say which row it is.
            foreach (Clctd_Itm_Unit_Stor one in _obsClctdItm_UnitStor)
            {
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    if (ToolsShare.Nvl(one.Inv_Stor_Ref_Id, 0m) == 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.MustSelectStorRef);
                        return;
                    }
                }
                else
                {
                    if (ToolsShare.Nvl(one.Store_Id, 0m) == 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.FillAllStoresInGrid);
                        return;
                    }
                }
                
            }
            if (!validationSummary.HasDisplayedErrors)
            {
                // Header: Clct_Id is 0 when nothing was loaded, a missing unit falls back to Id 1,
                // and the voucher type goes to Vchr_Type_Id2 or Vchr_Type_Id according to
                // _VchrTypeId2Flag.
                InvItemCollections oneMa = new InvItemCollections();
                InvItemCollectionsD oneDe = new InvItemCollectionsD();
                ObservableCollection<InvItemCollectionsD> lstDe = new ObservableCollection<InvItemCollectionsD>();
                oneMa.Clct_Id = ToolsShare.Nvl(_OneClct_Unit_Stor.Clct_Id, 0m);
                oneMa.Itm_Main_Id = ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m);
                //--
                oneMa.Unit_Id = ToolsShare.Nvl(cmbUnitId.SelectedValue, 1m);
                //--
                oneMa.Itm_Main_Id_Damage = ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id_Damage, 0m);
                oneMa.Unit_Id_Damage = ToolsShare.Nvl(cmbUnitIdDamage.SelectedValue, 1m);
                //--
                if (_VchrTypeId2Flag == 1)
                {
                    oneMa.Vchr_Type_Id2 = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                }
                else
                {
                    oneMa.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                }
                //-----------
                oneMa.Clct_Quantity = ToolsShare.Nvl(txtClctQuantity.Text, 0D);
                oneMa.Stor_Id_Damage = ToolsShare.Nvl(cmbStorIdDamage.SelectedValue, 0m);
                oneMa.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(cmbInvStorRefIdDamage.SelectedValue, 0m);
                oneMa.Clct_Quantity_Damage = ToolsShare.Nvl(txtClctQuantityDamage.Text, 0D);
                oneMa.Clct_Classification = ToolsShare.Nvl(txtClctClassification.Text, "");
                //
                foreach (Clctd_Itm_Unit_Stor oneDet in _obsClctdItm_UnitStor)
                {
                    oneDe = new InvItemCollectionsD();
                    oneDe.Clct_Id = ToolsShare.Nvl(oneMa.Clct_Id, 0m);
                    oneDe.Clctd_Id = ToolsShare.Nvl(oneDet.Clctd_Id, 0m);
                    oneDe.Itm_Id = ToolsShare.Nvl(oneDet.Itm_Id, 0m);
                    oneDe.Unit_Id = ToolsShare.Nvl(oneDet.Unit_Id, 0m);
                    oneDe.Stor_Id = ToolsShare.Nvl(oneDet.Store_Id, 0m);
                    oneDe.Clctd_Quantity = ToolsShare.Nvl(oneDet.Clctd_Quantity, 0D);
                    oneDe.Clctd_Itm_Price = ToolsShare.Nvl(oneDet.Clctd_Itm_Price, 0D);
                    oneDe.Stor_Id_Damage = ToolsShare.Nvl(oneDet.Stor_Id_Damage, 0m);
                    oneDe.Itm_Id_Damage = ToolsShare.Nvl(oneDet.Itm_Id_Damage, 0m);
                    oneDe.Unit_Id_Damage = ToolsShare.Nvl(oneDet.Unit_Id_Damage, 0m);
                    oneDe.Clctd_Quantity_Damage = ToolsShare.Nvl(oneDet.Clctd_Quantity_Damage, 0D);
                    oneDe.Inv_Stor_Ref_Id = ToolsShare.Nvl(oneDet.Inv_Stor_Ref_Id, 0m);
                    oneDe.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(oneDet.Inv_Stor_Ref_Id_Damage, 0m);
                    //
                    lstDe.Add(oneDe);
                }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
                // Header, rows, queued deletions and the voucher flag go in one SaveMAsync call.
                // The deletion queue is emptied right after the call is started, so later removals
                // start a new queue.
                client.SaveMAsync(oneMa, lstDe, _obsDeletedEntitiesInfo,_VchrTypeId2Flag);
                _obsDeletedEntitiesInfo.Clear();
            }
        }
        //
        void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            #region Handling Errors
            // Completion of SaveMAsync. A result of -999 skips the error check, and any other
            // result goes through Tools.IsErrorEntity. On success the collection is reloaded by
            // main item id together with a TXT_ITM packet lookup, which refreshes the Clct_Id, the
            // rows and the main unit list. For example, if the save left the count at 1, adding
            // two gives 3 and this release gives 2, which the reloads bring down.
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string strErrMsg = Tools.IsErrorEntity(e.Result);
                    if (strErrMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrMsg);
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.GetClct_Unit_StorFromItmMainIdCompleted += new EventHandler<GetClct_Unit_StorFromItmMainIdCompletedEventArgs>(GetClct_Unit_StorFromItmMainId_Completed);
                client.GetClct_Unit_StorFromItmMainIdAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m));
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m), ToolsShare.Nvl(cmbUnitId.SelectedValue, 0m), "TXT_ITM");
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion
        #region LostFocus
        /// <summary>
        /// Leaving the quantity box re-runs its Numeric rule. When the text parses as a double, it
        /// is rewritten in QuantDigitFormat; text that does not parse is left for the validation
        /// message.
        /// </summary>
        private void sp1txtClctdQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtClctdQuantity.RaiseValidationError();
            if (Tools.IsDouble(sp1txtClctdQuantity.Text))
            {
                double tmpVal = ToolsShare.Nvl(sp1txtClctdQuantity.Text, 0D);
                sp1txtClctdQuantity.Text = tmpVal.ToString(CommonValues.QuantDigitFormat);
            }
        }
        private void sp1txtClctdQuantityDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtClctdQuantityDamage.RaiseValidationError();
            if (Tools.IsDouble(sp1txtClctdQuantityDamage.Text))
            {
                double tmpVal = ToolsShare.Nvl(sp1txtClctdQuantityDamage.Text, 0D);
                sp1txtClctdQuantityDamage.Text = tmpVal.ToString(CommonValues.QuantDigitFormat);
            }
        }
        /// <summary>
        /// The header quantity boxes behave like the editor quantity boxes above: the Numeric rule
        /// is raised, and parsable text is rewritten in QuantDigitFormat.
        /// </summary>
        private void txtClctQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            txtClctQuantity.RaiseValidationError();
            if (Tools.IsDouble(txtClctQuantity.Text))
            {
                double tmpVal = ToolsShare.Nvl(txtClctQuantity.Text, 0D);
                txtClctQuantity.Text = tmpVal.ToString(CommonValues.QuantDigitFormat);
            }
        }
        private void txtClctQuantityDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            txtClctQuantityDamage.RaiseValidationError();
            if (Tools.IsDouble(txtClctQuantityDamage.Text))
            {
                double tmpVal = ToolsShare.Nvl(txtClctQuantityDamage.Text, 0D);
                txtClctQuantityDamage.Text = tmpVal.ToString(CommonValues.QuantDigitFormat);
            }
        }
        #endregion LostFocus
        /// <summary>
        /// Copying another collection's rows empties the current rows, so the user first confirms
        /// with the DeleteAllDSure message.
        /// </summary>
        private void btnGetFromOther_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxDelAllDet_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteAllDSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// On Yes, queues a deletion for every current row whose Clctd_Id is above 0, empties the
        /// grid collection and opens the GetFromOther search. iii advances in step with the
        /// foreach, so both index the same row. The queued deletions are sent with the next save,
        /// together with the copied rows.
        /// </summary>
        void messageBoxDelAllDet_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                int iii = 0;
                foreach (Clctd_Itm_Unit_Stor oneD in _obsClctdItm_UnitStor)
                {
                    if (ToolsShare.Nvl(_obsClctdItm_UnitStor[iii].Clctd_Id, 0m) > 0)
                    {
                        DeletedEntityInfo oneDel = new DeletedEntityInfo();
                        oneDel.EntityName = "InvItemCollectionsD";
                        oneDel.ColumnName = "Clctd_Id";
                        oneDel.ColumnData = ToolsShare.Nvl(oneD.Clctd_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(oneDel);
                    }
                    iii = iii + 1;
                }
                _obsClctdItm_UnitStor.Clear();
                SearchItem(false, "Num", "GetFromOther", "btn");
            }
        }
        /// <summary>
        /// While the gate is open, a change of the editor unit asks for that item's packet in the
        /// new unit, tagged sp1cmbUnitId. GetUnitPacket_Completed writes the answer to
        /// sp1txtUnitPacket and focuses the combo.
        /// </summary>
        private void sp1cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_ComboChangeFlage == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_sp1ItmId, 0m), ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m), "sp1cmbUnitId");
            }
        }
        
        /// <summary>
        /// Same for the header unit, using the header's main item id and the cmbUnitId tag. Its
        /// completion shows DifferentPacket when the returned packet differs from the one shown.
        /// </summary>
        private void cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_ComboChangeFlage == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id, 0m), ToolsShare.Nvl(cmbUnitId.SelectedValue, 0m), "cmbUnitId");
            }
        }
        /// <summary>
        /// Completion of GetUnitPacketAsync, routed by the tag passed as UserState. The JSON result
        /// goes through the same error check as GetUnit12_Completed, and then the busy count is
        /// released. A null Val ends the method with nothing changed. Item tags rebuild that item's
        /// allowed-unit list from UnitsId; unit-combo tags only set the packet text and focus the
        /// combo again.
        /// </summary>
        void GetUnitPacket_Completed(object sender, GetUnitPacketCompletedEventArgs e)
        {
            OperationReVal<ReValGetUnitPacket> Reval = JsonConvert.DeserializeObject<OperationReVal<ReValGetUnitPacket>>(e.Result);
            #region Handling Errors
            try
            {
                if (Reval.IsSuccess == false)
                {
                    string strErrMsg = Tools.IsErrorEntity(Reval.LstErrorItem[0].Num);
                    if (strErrMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrMsg);
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
            //
            ObservableCollection<ListOfCombo> tmpLst = null;
            ReValGetUnitPacket tmp = Reval != null ? Reval.Val : null;
            if (tmp == null)
            {
                return;
            }
            // The allowed-unit list follows the GetUnit12_Completed rule: units with Id 0 plus
            // those listed in UnitsId. For example, UnitsId "2" over units 0,1,2 yields 0,2. For
            // unit-combo tags tmpLst stays null and is not read.
            if (ToolsShare.Nvl(e.UserState, "") == "SP1_ITM" || ToolsShare.Nvl(e.UserState, "") == "SP1_ITM_DAMAGE"
                || ToolsShare.Nvl(e.UserState, "") == "TXT_ITM" || ToolsShare.Nvl(e.UserState, "") == "TXT_ITM_DAMAGE")
            {
                tmpLst = new ObservableCollection<ListOfCombo>();
                if (tmp != null)
                {
                    string[] strUnitIds = ToolsShare.Nvl(tmp.UnitsId, "").Split(",".ToCharArray());
                    foreach (ListOfCombo unit in _lstUnitIds)
                    {
                        if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                        {
                            tmpLst.Add(unit);
                            continue;
                        }
                        foreach (string strUnitId in strUnitIds)
                        {
                            if (ToolsShare.Nvl(unit.Id, 0m) == ToolsShare.Nvl(strUnitId, 0m))
                            {
                                tmpLst.Add(unit);
                            }
                        }
                    }
                }
                else
                {
                    foreach (ListOfCombo unit in _lstUnitIds)
                    {
                        if (ToolsShare.Nvl(unit.Id, 0m) == 0)
                        {
                            tmpLst.Add(unit);
                            break;
                        }
                    }
                }
            }
            //
            if (ToolsShare.Nvl(e.UserState, "") == "cmbUnitId")
            {
                // Example: packet shown 12 and returned 6, so DifferentPacket is shown and the box
                // becomes 6 in DigitFormat. A null packet counts as 1 in the comparison but is
                // written as 0.
                if (ToolsShare.Nvl(tmp.Packet, 1D) != ToolsShare.Nvl(txtUnitPacket.Text, 1D))
                {
                    MessageBoxPopUp.Show(HITMessages.DifferentPacket);
                }
                txtUnitPacket.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                cmbUnitId.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "TXT_ITM")
            {
                // Item tags write the packet and focus the item box. When the unit list is not
                // empty, they rebind the unit combo to it with the gate closed and select the
                // returned UnitId, so the rebinding sends no further packet request.
                txtUnitPacket.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                txtItmNum.Focus();
                txtItmNum.SelectAll();
                if (tmpLst.Count != 0)
                {
                    _ComboChangeFlage = 0;
                    cmbUnitId.ItemsSource = tmpLst;
                    cmbUnitId.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        cmbUnitId.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        cmbUnitId.DisplayMemberPath = "NameE";
                    }
                    cmbUnitId.SelectedValue = tmp.UnitId;
                    _ComboChangeFlage = 1;
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "sp1cmbUnitId")
            {
                // Unit-combo tags leave the combo's list alone and only replace the packet text,
                // then focus the combo that asked.
                sp1txtUnitPacket.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                sp1cmbUnitId.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "SP1_ITM")
            {
                sp1txtUnitPacket.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                sp1txtItmNameA.Focus();
                sp1txtItmNameA.SelectAll();
                if (tmpLst.Count != 0)
                {
                    _ComboChangeFlage = 0;
                    sp1cmbUnitId.ItemsSource = tmpLst;
                    sp1cmbUnitId.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameE";
                    }
                    sp1cmbUnitId.SelectedValue = tmp.UnitId;
                    _ComboChangeFlage = 1;
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "cmbUnitIdDamage")
            {
                txtUnitPacketDamage.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                cmbUnitIdDamage.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "TXT_ITM_DAMAGE")
            {
                txtUnitPacketDamage.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                txtItmNumDamage.Focus();
                txtItmNumDamage.SelectAll();
                if (tmpLst.Count != 0)
                {
                    _ComboChangeFlage = 0;
                    cmbUnitIdDamage.ItemsSource = tmpLst;
                    cmbUnitIdDamage.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        cmbUnitIdDamage.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        cmbUnitIdDamage.DisplayMemberPath = "NameE";
                    }
                    cmbUnitIdDamage.SelectedValue = tmp.UnitId;
                    _ComboChangeFlage = 1;
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "sp1cmbUnitIdDamage")
            {
                sp1txtUnitPacketDamage.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                sp1cmbUnitIdDamage.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "SP1_ITM_DAMAGE")
            {
                sp1txtUnitPacketDamage.Text = ToolsShare.Nvl(tmp.Packet, 0D).ToString(CommonValues.DigitFormat);
                sp1txtItmNameADamage.Focus();
                sp1txtItmNameADamage.SelectAll();
                if (tmpLst.Count != 0)
                {
                    _ComboChangeFlage = 0;
                    sp1cmbUnitIdDamage.ItemsSource = tmpLst;
                    sp1cmbUnitIdDamage.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1cmbUnitIdDamage.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1cmbUnitIdDamage.DisplayMemberPath = "NameE";
                    }
                    sp1cmbUnitIdDamage.SelectedValue = tmp.UnitId;
                    _ComboChangeFlage = 1;
                }
            }
        }
        /// <summary>
        /// Opens the report in a new browser window by posting a temporary HTML form. The URL is
        /// AppFolder/ReportPage.aspx with r set to the current tick count, giving each press a
        /// distinct address. It also carries RepScreen, IsToExcel from ckbToExcel, and ClctId from
        /// the loaded header (0 when none). The trailing &amp; is cut before the URL is used, and
        /// the form is removed again after submit.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder sb = new StringBuilder();
            sb.Append(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgItemCollections");
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sb.AppendFormat("{0}={1}&", "ClctId", ToolsShare.Nvl(_OneClct_Unit_Stor.Clct_Id, 0m));
            sb.Remove(sb.Length - 1, 1);
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            sb.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        //--------
        private void txtItmNumDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            // Header damage-item boxes search with the TXT_ITM_DAMAGE tag. That search has no
            // filter, and its result fills the damage fields of the current header.
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num", "TXT_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtItmNameADamage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name", "TXT_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchItmNumDamage_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Num", "TXT_ITM_DAMAGE", "btn");
            _TextChangedFlag.Value = false;
        }
        private void btnSearchItmNameDamage_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name", "TXT_ITM_DAMAGE", "btn");
            _TextChangedFlag.Value = false;
        }
        private void sp1txtItmNameADamage_LostFocus(object sender, RoutedEventArgs e)
        {
            // Editor damage-item boxes use SP1_ITM_DAMAGE, which is filtered on ITM_MAIN_FLAG like
            // the component item search.
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name", "SP1_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtItmNumDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num", "SP1_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Damage counterpart of sp1cmbUnitId_SelectionChanged. It uses _sp1ItmIdDamage and has the
        /// answer written to sp1txtUnitPacketDamage.
        /// </summary>
        private void sp1cmbUnitIdDamage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_ComboChangeFlage == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_sp1ItmIdDamage, 0m), ToolsShare.Nvl(sp1cmbUnitIdDamage.SelectedValue, 0m), "sp1cmbUnitIdDamage");
            }
        }
        /// <summary>
        /// Damage counterpart of cmbUnitId_SelectionChanged. Its tag, cmbUnitIdDamage, sets
        /// txtUnitPacketDamage without the DifferentPacket comparison.
        /// </summary>
        private void cmbUnitIdDamage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_ComboChangeFlage == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var client = HitWcfFactory.Create<svcItemCollectionsClient>();
                client.GetUnitPacketCompleted += new EventHandler<GetUnitPacketCompletedEventArgs>(GetUnitPacket_Completed);
                client.GetUnitPacketAsync(ToolsShare.Nvl(_OneClct_Unit_Stor.Itm_Main_Id_Damage, 0m), ToolsShare.Nvl(cmbUnitIdDamage.SelectedValue, 0m), "cmbUnitIdDamage");
            }
        }
        /// <summary>
        /// The print button's icon shows the state of ckbToExcel, which btnPrint_Click sends as
        /// IsToExcel.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgExcel;
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
        }
        /// <summary>
        /// Opens a SearchLargeData window over CLCT keyed by ITM_MAIN_ID, with header, damage and
        /// D-suffixed columns, where ITM_NUM, ITM_NAME_A, ITM_NUM_D and ITM_NAME_A_D are
        /// searchable. Unlike SearchItem, the window is shown with Show and gets no Closed handler,
        /// so picking a row changes nothing on this page.
        /// </summary>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstSchClmInf = new List<SearchColumnInfo>();
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_MAIN_ID", ColWidth = 0 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item No", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_LEVEL_NAME_A", ColNameE = "ITM_LEVEL_NAME_E", ColHeaderA = "المستوى", ColHeaderE = "LEVEL", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_E", ColHeaderA = "الوحدة", ColHeaderE = "Unit", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_PACKET", ColHeaderA = "التعبئة", ColHeaderE = "Packet", ColWidth = 50 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "CLCT_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Quantity", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NUM_DAMAGE", ColHeaderA = "رقم المادة تالف", ColHeaderE = "Item No damage", ColWidth = 100});
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A_DAMAGE", ColNameE = "ITM_NAME_E_DAMAGE", ColHeaderA = "اسم المادة تالف", ColHeaderE = "item name damage", ColWidth = 200});
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A_DAMAGE", ColNameE = "UNIT_NAME_E_DAMAGE", ColHeaderA = "الوحدة تالف", ColHeaderE = "Unit damage", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "CLCT_QUANTITY_DAMAGE", ColHeaderA = "الكمية تالف", ColHeaderE = "Quantity damage", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NUM_D", ColHeaderA = "رقم المادة ج", ColHeaderE = "Item No D", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true});
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A_D", ColNameE = "ITM_NAME_E_D", ColHeaderA = "اسم المادة ج", ColHeaderE = "Item name D", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A_D", ColNameE = "UNIT_NAME_E_D", ColHeaderA = "الوحدة ج", ColHeaderE = "Unit D", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_LEVEL_NAME_A_D", ColNameE = "ITM_LEVEL_NAME_E_D", ColHeaderA = "المستوى", ColHeaderE = "LEVEL", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_PACKET_D", ColHeaderA = "التعبئة ج", ColHeaderE = "Packet D", ColWidth = 50 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "CLCTD_QUANTITY", ColHeaderA = "الكمية ج", ColHeaderE = "Quantity D", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NUM_D_DAMAGE", ColHeaderA = "رقم المادة تالف ج", ColHeaderE = "Item No damag De", ColWidth = 100 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A_D_DAMAGE", ColNameE = "ITM_NAME_E_DAMAGE", ColHeaderA = "اسم المادة تالف ج", ColHeaderE = "item name damage D", ColWidth = 200 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A_D_DAMAGE", ColNameE = "UNIT_NAME_E_DAMAGE", ColHeaderA = "الوحدة تالف ج", ColHeaderE = "Unit damage D", ColWidth = 60 });
            lstSchClmInf.Add(new SearchColumnInfo { ColNameA = "CLCTD_QUANTITY_DAMAGE", ColHeaderA = "الكمية تالف ج", ColHeaderE = "Quantity damage D", ColWidth = 60 });
            FloatingWindow1 floatWin = new FloatingWindow1();
            SearchLargeData searchUserControl = null;
            searchUserControl = new SearchLargeData("CLCT", "ALL", "ITM_MAIN_ID", lstSchClmInf, "");
            searchUserControl.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(searchUserControl);
            floatWin.Width = 800;
            floatWin.Height = 450;
            FloatingWinHst.Add(floatWin);
            string strFrmName = "Window ";
            floatWin.Title = strFrmName;
            floatWin.Show();
        }

        /// <summary>
        /// The price box is rewritten in DigitFormat when its text parses as a double. It has no
        /// validation rule of its own, so unparsable text stays as typed until btnAddRow1_Click
        /// converts it.
        /// </summary>
        private void sp1txtClctdItmPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp1txtClctdItmPrice.Text))
            {
                double tmpVal = ToolsShare.Nvl(sp1txtClctdItmPrice.Text, 0D);
                sp1txtClctdItmPrice.Text = tmpVal.ToString(CommonValues.DigitFormat);
            }
        }
    }
}
