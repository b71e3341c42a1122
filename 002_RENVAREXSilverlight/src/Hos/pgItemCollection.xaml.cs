/*
 * Child window that edits the HosItemCollection records attached to one main item, given by
 * _ItmMainId. The constructor hides the layout until permissions arrive, then intit requests the
 * unit and store combo lists and loads the grid. The form sv1 is bound to _ItemCollection. The
 * user picks an item either by typing its number, which triggers a lookup, or through a name
 * search. PopulateItem copies the chosen item into the record. Adding a row first asks the service
 * for existing records and saves only when none of them conflicts. After a save or delete, LoadDg1
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemCollection : ChildWindow
    {


        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
     

        /// <summary>
        /// Holds the grid rows and is dg1's ItemsSource; the delete and edit handlers index it with
        /// dg1.SelectedIndex.
        /// </summary>
        private ObservableCollection<HosItemCollection> _ItemCollections;
        /// <summary>
        /// The main item the records belong to; the search page passes 0 when it opens the window
        /// for a new entry.
        /// </summary>
        private decimal _ItmMainId;

        /// <summary>
        /// The record currently bound to sv1. After a save or cancel it is replaced with a new
        /// object instead of being cleared.
        /// </summary>
        public HosItemCollection _ItemCollection;
        public FloatingWindowHost FloatingWinHst;

        private decimal _StorId;
        private int _ItmType;
        
        private string itmNum;
        private string itmName;

        public event EventHandler SubmitClicked;
        /// <summary>
        /// The same RefBool is given to TextChangeFlag for sp1txtItmNameA; sp1txtItmNameA_LostFocus
        /// reads it and sets it back to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private int rowIndex = -1;
        
        public pgItemCollection(decimal itmMainId,string _ItmNum,string _ItmName, int vItmType)
        {
            // The language is fixed to Arabic here, so only the RightToLeft branch below runs.
            _Lng = RENVAREXLaneguage.Arabic;
            _ItmType = vItmType;
            _ItmMainId = itmMainId;
            itmNum = _ItmNum;
            itmName = _ItmName;
            InitializeComponent();

            TextChangeFlag f1 = new TextChangeFlag(this.sp1txtItmNameA, _TextChangedFlag);
            txtMainItemNum.Text = _ItmNum;
            txtMainItemName.Text = _ItmName;
            _ScreenPerm = "mnuHosItemCollection";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed applies permissions and sets
            // Opacity back to 1.
            LayoutRoot.Opacity = 0;
            
            // intit runs after InitializeComponent because it builds requests for controls created
            // there.
            intit();
        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
           LayoutRoot.Opacity = 1;
        }

        private void intit()
        {

            // On the first call this creates an empty record; it is not put on sv1.DataContext
            // here.
            if (_ItemCollection == null)
                _ItemCollection = new HosItemCollection();

            ObservableCollection<ComboEntityParameter> _ListofCombo = new ObservableCollection<ComboEntityParameter>();

            // The tags UNIT and STORE are the keys that FillComboEntityCompleted passes to
            // PrepareCombo to pick each combo's entries.
            _ListofCombo.Add(Tools.AddCombo("INV_UNITS", "Unit_Id", "Unit_Name_A", "UNIT"));
            _ListofCombo.Add(Tools.AddCombo("INV_STORES", "Stor_Id", "Stor_Name_A", "STORE"));

            svcFillComboEntityClient _Service = HitWcfFactory.Create<svcFillComboEntityClient>();
            _Service.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            _Service.FillComboEntityAsync(_ListofCombo);
            // The grid request goes out without waiting for the combo request, so the two replies
            // can arrive in either order.
            LoadDg1();
        }
      
        private void FillComboEntityCompleted(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> _ListofCombo = e.Result;
                Tools.PrepareCombo(sp1cmbUnit, _ListofCombo, "UNIT");
                Tools.PrepareCombo(sp1cmbStore, _ListofCombo, "STORE");
            }
            catch
            {
                throw;
            }
        }


        private void LoadDg1()
        {
            svcHospital4Client _Service = HitWcfFactory.Create<svcHospital4Client>();
            _Service.ListHosItemCollectionByItmMainIdCompleted += new EventHandler<ListHosItemCollectionByItmMainIdCompletedEventArgs>(ListHosItemCollectionByItmMainId_Completed);
            _Service.ListHosItemCollectionByItmMainIdAsync(_ItmMainId); 
        }
        void ListHosItemCollectionByItmMainId_Completed(object sender, ListHosItemCollectionByItmMainIdCompletedEventArgs e)
        {
            try
            {
                // A null result keeps the same collection instance and clears it, or creates one
                // if none exists; any other result replaces the collection.
                if (e.Result == null)
                    if (_ItemCollections == null)
                        _ItemCollections = new ObservableCollection<HosItemCollection>();
                    else
                        _ItemCollections.Clear();
                else
                    _ItemCollections = e.Result; 

                dg1.ItemsSource = _ItemCollections;
                
            }
            catch
            {
            }
            finally
            {
                // The busy indicator is switched off whether or not the result was applied.
                MybusyIndicator.IsBusy = false;
            }
        }


        #region Crud

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_ItemCollection == null)
            {
                RENVAREX.Silverlight.MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            svcHospital4Client _Service = HitWcfFactory.Create<svcHospital4Client>();
            _Service.FindHosItemCollectionByItmIdCompleted += new EventHandler<FindHosItemCollectionByItmIdCompletedEventArgs>(FindHosItemCollectionByItmId_Completed);
            // Null ids become 0 before the lookup; the lookup uses the chosen item and the main
            // item.
            _Service.FindHosItemCollectionByItmIdAsync(ToolsShare.Nvl(_ItemCollection.Itm_Id, 0m), ToolsShare.Nvl(_ItemCollection.Itm_Main_Id, 0m));
        }

        private void FindHosItemCollectionByItmId_Completed(object sender, FindHosItemCollectionByItmIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                RENVAREX.Silverlight.MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            // Saving goes ahead when no matching record exists, or when the only match is this
            // record itself. For example, editing Clct_Id 5 with one match whose Clct_Id is 5
            // saves, but a match with Clct_Id 7, or two matches, shows the duplicate message.
            if (e.Result.Count == 0 || (e.Result.Count == 1 && e.Result.First().Clct_Id == _ItemCollection.Clct_Id))
            {
                svcHospital4Client _Service = HitWcfFactory.Create<svcHospital4Client>();
                _Service.SaveItemCollectionCompleted += new EventHandler<SaveItemCollectionCompletedEventArgs>(SaveItemCollection_Completed);
                _Service.SaveItemCollectionAsync(_ItemCollection);
                return;
            }

            RENVAREX.Silverlight.MessageBoxPopUp.Show(HITMessages.DuoblicateData);
        }

        private void SaveItemCollection_Completed(object sender, SaveItemCollectionCompletedEventArgs e)
        {
            // A fresh record clears the form, and the grid reloads to show the saved row.
            _ItemCollection = new HosItemCollection();
            sv1.DataContext = _ItemCollection;
            LoadDg1();
        }

        

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _ItemCollection = new HosItemCollection();
            sv1.DataContext = _ItemCollection;
         }

        #endregion Crud

        #region DG
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.MessageBoxPopUp xMsg = new RENVAREX.Silverlight.MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete request is sent only after the user closes the dialog with OK.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                    // SelectedIndex is -1 when no row is selected; then nothing is deleted.
                    if (rowIndex == -1)
                        return;
                    HosItemCollection _DelItem = _ItemCollections[rowIndex];
                    svcHospital4Client _Service = HitWcfFactory.Create<svcHospital4Client>();
                    _Service.DeleteHosItemCollectionCompleted += new EventHandler<DeleteHosItemCollectionCompletedEventArgs>(DeleteHosItemCollectionCompleted);
                    // The record is deleted by its Clct_Id, with null treated as 0.
                    _Service.DeleteHosItemCollectionAsync(ToolsShare.Nvl(_DelItem.Clct_Id, 0m)); 
                }
            };
        }
        private void DeleteHosItemCollectionCompleted(object sender, DeleteHosItemCollectionCompletedEventArgs e)
        {
            RENVAREX.Silverlight.MessageBoxPopUp.Show(HITMessages.Deleted);
            // The grid reloads after the message, so the deleted row disappears.
            LoadDg1();
        }






        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1)
                return;
            // The grid's own object is bound, so form edits show in that row right away.
            _ItemCollection = _ItemCollections[rowIndex];
            sv1.DataContext = _ItemCollection;
        }
        #endregion DG

        
        /// <summary>
        /// Remembers the last number seen when focus left the box, so leaving without a change
        /// sends no new lookup.
        /// </summary>
        string _ItmNumTmp = "";

        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A lookup is sent only when the text differs from the last value; the stored value is
            // updated either way.
            if (!ToolsShare.Nvl(sp1txtItmNum.Text, "").Equals(this._ItmNumTmp))
            {
                RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client _Service = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                _Service.GetItmFromItmNumSubCompleted += new EventHandler<GetItmFromItmNumSubCompletedEventArgs>(GetItmFromItmNumSub_Completed);
                // _ItmType, given by the caller, is passed so the service can narrow the lookup.
                _Service.GetItmFromItmNumSubAsync(ToolsShare.Nvl(sp1txtItmNum.Text, ""), _ItmType);
            }
            _ItmNumTmp = ToolsShare.Nvl(sp1txtItmNum.Text, "");
        }

        private void GetItmFromItmNumSub_Completed(object sender, GetItmFromItmNumSubCompletedEventArgs e)
        {
            try
            {
                // When no item matches, a new empty record replaces the current one; this also
                // clears Itm_Main_Id.
                if (e.Result.Count == 0)
                    _ItemCollection = new HosItemCollection();
                else
                {
                    var _Item = e.Result.First();
                    PopulateItem(_Item);
                }

            }
            catch
            {

            }
            finally
            {
                // The form is rebound in every case, including when reading the result throws.
                sv1.DataContext = _ItemCollection;
            }
        }
        /// <summary>
        /// Writes into the current _ItemCollection rather than creating a new one. Item gets a new
        /// InvItems that copies only the id, Arabic name, number and unit, and Itm_Main_Id always
        /// comes from the window, not from the item.
        /// </summary>
        private void PopulateItem(RENVAREX.Entities.INV.InvItems item)
        {
            _ItemCollection.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0m);
            RENVAREX.Entities.INV.InvItems lstRes = new RENVAREX.Entities.INV.InvItems();
            lstRes.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0m);
            lstRes.Itm_Name_A = ToolsShare.Nvl(item.Itm_Name_A, "");
            lstRes.Itm_Num = ToolsShare.Nvl(item.Itm_Num, "");
            lstRes.Unit_Id = ToolsShare.Nvl(item.Unit_Id, 0m);
            _ItemCollection.Item = lstRes;
            _ItemCollection.Unit_Id = ToolsShare.Nvl(item.Unit_Id, 0m);
            _ItemCollection.Itm_Id = ToolsShare.Nvl(item.Itm_Id, 0m);
            _ItemCollection.Itm_Main_Id = ToolsShare.Nvl(_ItmMainId, 0m);
        }

        #region Search
      
        private void sp1btnItemSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button and the name box's lost-focus event both open the same search by name.
            SearchItem(false, "Name");

        }


        private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search opens only if the name text changed since the flag was last reset, and
            // the flag is then reset.
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchItem(bool vIsEmpty, string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> cols = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // ITM_ID and UNIT_ID have zero width but stay in the results, so
            // frmItemSearchOneColumn_Closed can read them from ReValueDic.
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.Text, IsSerchable = true });
            cols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });


            RENVAREX.Silverlight.Controls.ChildWindow1 cw = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData SrchConn = null;
            // Searches table ITM by key ITM_ID, limited by the fixed condition ITM_MAIN_FLAG = 2.
            SrchConn = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", cols, " ITM_MAIN_FLAG = 2");
            // The search starts from the trimmed text of the name box.
            SrchConn.SearchValue = sp1txtItmNameA.Text.Trim();   

            SrchConn.ChildWindowHosted = cw;
            cw.rootGrid.Children.Add(SrchConn);
            cw.Width = 400;
            cw.Height = 400;

            string Title = HITMessages.ItemsSearch;
            cw.Title = Title;

            // The result is handled when the search control closes, not when the window is shown.
            SrchConn.Closed += new EventHandler(frmItemSearchOneColumn_Closed);
            cw.Show();

        }

        void frmItemSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The handler does something only when the sender is a SearchBasic whose DialogResult
            // is true; otherwise the form keeps its current record.
            RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsicpg = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (_SrchBsicpg != null)
            {
                if (_SrchBsicpg.DialogResult == true)
                {
                   
                    RENVAREX.Entities.INV.InvItems lstRes = new RENVAREX.Entities.INV.InvItems();
                    lstRes.Itm_Id = ToolsShare.Nvl(_SrchBsicpg.ReValueDic["ITM_ID"], 0m);
                    lstRes.Itm_Num =   ToolsShare.Nvl(_SrchBsicpg.ReValueDic["ITM_NUM"], "");
                    lstRes.Itm_Main_Id = _ItmMainId;
                    // The name column follows the language; with _Lng set to Arabic in the
                    // constructor, ITM_NAME_A is read.
                    lstRes.Itm_Name_A = ToolsShare.Nvl(_SrchBsicpg.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    lstRes.Unit_Id = ToolsShare.Nvl(_SrchBsicpg.ReValueDic["UNIT_ID"], 0m);

                    // The picked item goes through PopulateItem like a number lookup does, and
                    // then the form is rebound so it shows the new values.
                    PopulateItem(lstRes);
                    sv1.DataContext = _ItemCollection;
                }

            }
        }
        #endregion Search


    }
}
