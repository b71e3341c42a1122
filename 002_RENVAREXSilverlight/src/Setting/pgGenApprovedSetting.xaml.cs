/*
 * A Silverlight page for maintaining approval chains by approved type. The upper grid lists users
 * and their approval levels for the type chosen in cmbVoucherType, and the lower grid lists the
 * account or amount rows of one chosen chain entry. Startup runs a chain of service calls in a
 * fixed order: combo fill, settings for the selected type, voucher types, then approved types, and
 * only the last callback clears the busy indicator. Edit buttons copy a grid row into the entry
 * controls and keep its ids in _ApprovedSetId, _Id and _AccId so the next Add sends them back.
 * Cancel and successful saves reset those ids to 0.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.ServiceModel;
using System.Collections.ObjectModel;


using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using CommonValues = RENVAREX.Silverlight.CommonValues;


using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgGenApprovedSetting : Page
    {
        #region Event
        public pgGenApprovedSetting()
        {
            InitializeComponent();
            // The language is read once here, and frmSearchLargeDataAcc_Closed uses it to choose
            // between the Arabic and English account name.
            _Lng = CommonValues.Lng;
            // Both text boxes get the same _TextChangedFlag instance, which the two LostFocus
            // handlers test and then reset, so an edit in either box counts for both.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            // Levels 1 to 5 are offered, and the selected id is what btnAddRow1 saves as
            // Approved_Level.
            List<ComboEntity> cmbList = new List<ComboEntity>
            {
                 new ComboEntity () { id = 1, nameA = "1" },
                 new ComboEntity () { id = 2, nameA = "2" }, 
                 new ComboEntity () { id = 3, nameA = "3" }, 
                 new ComboEntity () { id = 4, nameA = "4" },
                 new ComboEntity () { id = 5, nameA = "5" }
            };
            cmbLevel.ItemsSource = cmbList;
            cmbLevel.SelectedValuePath = "id";
            cmbLevel.DisplayMemberPath = "nameA";


            // Flag ids are 0, 1 and 2. cmbAccAmountFlag_SelectionChanged shows the account name
            // panel only for id 1.
            List<ComboEntity> cmbList1 = new List<ComboEntity>
            { 
                 new ComboEntity () { id = 0, nameA = "لا يوجد " }, 
                 new ComboEntity () { id = 1, nameA = "حساب " },
                 new ComboEntity () { id = 2, nameA = "مبلغ " }
            };
            cmbAccAmountFlag.SelectedValuePath = "id";
            cmbAccAmountFlag.DisplayMemberPath = "nameA";
            cmbAccAmountFlag.ItemsSource = cmbList1;

            // LoadCombos only starts the asynchronous load chain, so the combos and grids are
            // still empty when the constructor returns.
            LoadCombos();
            ClearApproved();
            // The panel stays hidden until the flag combo selects id 1.
            spAccName.Visibility = System.Windows.Visibility.Collapsed; 
            Tab2.Visibility=System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Runs from Page_Loaded and registers the entry controls with tabOrder after clearing any
        /// earlier registrations.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;  
            tabOrder.TabOderedCount = 1;


            tabOrder.ControlLstAdd(cmbAccAmountFlag, "");
            tabOrder.ControlLstAdd(txtAccNum, "");   
            tabOrder.ControlLstAdd(txtAccName, "");
            //CellName,CellIndex,IsCombo
            tabOrder.ControlLstAdd(cmbAccAmountFlag, "#1"); 
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1; 
        }

        /// <summary>
        /// Puts the selected upper row's level and user into the combos and keeps its
        /// Approved_Set_Id, so the next Add sends that id instead of 0. The detail pane is cleared
        /// because it may still show another row's details.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            GenApprovedSetting x = (GenApprovedSetting)dg1.SelectedItem;
            GenApprovedSetting _X = new GenApprovedSetting();
            Tools.CopyEntity(_X, x);

            cmbLevel.SelectedValue = ToolsShare.Nvl(_X.Approved_Level, 0m);
            cmbUser.SelectedValue = ToolsShare.Nvl(_X.User_Id, 0m);
         
            _ApprovedSetId = ToolsShare.Nvl(_X.Approved_Set_Id, 0m); 

            ClearSubApproved();

        }
        /// <summary>
        /// Empties the detail header and the lower grid. btnAddRow2 rejects a zero set id, so no
        /// detail can be added until Details is clicked again.
        /// </summary>
        void ClearSubApproved()
        {
            txtApprovedSetId.Text = "";
            txtUserName.Text = "";
            txtLevel.Text = "";
            dg2.ItemsSource = null;
        }
        /// <summary>
        /// Sends a copy of the selected upper row for deletion. The busy indicator stays on until
        /// the completion handler or the reload chain clears it.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            GenApprovedSetting x = (GenApprovedSetting)dg1.SelectedItem;
            GenApprovedSetting _X = new GenApprovedSetting();
            Tools.CopyEntity(_X, x);

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            var x1 = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x1.DeleteGenApprovedSettingCompleted += new EventHandler<GenApprovedService.DeleteGenApprovedSettingCompletedEventArgs>
                                                (DeleteGenApprovedSetting_Completed);

            x1.DeleteGenApprovedSettingAsync(_X); 
        }
        /// <summary>
        /// On success the reload chain ends in ListGenApprovedTypes_Completed, which clears the
        /// busy indicator. On failure nothing reloads, so the indicator is cleared here before the
        /// error is shown.
        /// </summary>
        void DeleteGenApprovedSetting_Completed(object sender, GenApprovedService.DeleteGenApprovedSettingCompletedEventArgs e)
        {

            if (e.Result == true)
            {
                LoadAllGenApprovedSetting();
                ClearSubApproved();
                dg2.ItemsSource = null;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.Error_In_Deletting);
            }


        }
        /// <summary>
        /// Saves one upper row built from the combos. _ApprovedSetId is 0 for a fresh entry, or the
        /// edited row's id after Edit.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            if (cmbUser.SelectedItem == null || cmbLevel.SelectedValue == null)
            {
                MessageBox.Show(HITMessages.DataError);
                return;
            }

            GenApprovedSetting x = new GenApprovedSetting();
            x.User_Id = ToolsShare.Nvl(cmbUser.SelectedValue, 0m);
            x.User_Name = ToolsShare.Nvl(((ComboEntity)cmbUser.SelectedItem).nameA,"");
            x.Approved_Level = ToolsShare.Nvl(cmbLevel.SelectedValue, 0);
            x.Approved_Set_Id = ToolsShare.Nvl(_ApprovedSetId, 0m);
            x.Approved_Type_Id = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m);

            // The voucher type and application name come from the _ListGenApprovedTypes entry
            // whose Id matches the selected type. That list is filled only at the end of the load
            // chain.
            x.Vchr_Type_Id = _ListGenApprovedTypes.Where(d => d.Id == ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m)).FirstOrDefault().Vchr_Type_Id;
            x.Application_Name = _ListGenApprovedTypes.Where(d => d.Id == ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m)).FirstOrDefault().Application_Name; 
            // Counts the rows currently bound to the upper grid, before the new row is added. For
            // example, 3 listed rows give a Max_Level of 3.
            x.Max_Level = _listGenApprovedSetting.Count();

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var x1 = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x1.SaveGenApprovedSettingCompleted += new EventHandler<GenApprovedService.SaveGenApprovedSettingCompletedEventArgs>(SaveGenApprovedSetting_Completed);

            x1.SaveGenApprovedSettingAsync(x);

        }
        /// <summary>
        /// The busy indicator is cleared in finally straight after the reload starts, and
        /// LoadAllGenApprovedSetting sets no indicator of its own, so the reload runs without one.
        /// </summary>
        void SaveGenApprovedSetting_Completed(object sender, GenApprovedService.SaveGenApprovedSettingCompletedEventArgs e)
        {
 
            try
            {
                if (e.Result == true)
                { LoadAllGenApprovedSetting(); ClearApproved(); }
                
            }
            catch (Exception)
            {
     
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Resets _ApprovedSetId to 0 along with the combos, so an Add after Cancel sends 0 rather
        /// than the id of the row last edited.
        /// </summary>
        void ClearApproved()
        {
            cmbLevel.SelectedValue = null;
            cmbUser.SelectedValue = null;
            _ApprovedSetId = 0;
        }
        /// <summary>
        /// Resets _Id and _AccId to 0, so the next detail save carries no id left over from an
        /// earlier Edit or search.
        /// </summary>
        void ClearApprovedD()
        {
            cmbAccAmountFlag.SelectedValue = null;
            txtAccNum.Text = "";
            txtAccName.Text = "";
            _Id = 0;
            _AccId = 0;
        }
        void LoadGrid()
        {
            dg1.ItemsSource = _listGenApprovedSetting;

        }
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearApproved();
        }
        /// <summary>
        /// Reloads the upper grid filtered by the newly selected type id.
        /// </summary>
        private void cmbVoucherType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadAllGenApprovedSetting(); 
        }

        /// <summary>
        /// The set id placed in txtApprovedSetId becomes the detail pane's key: every later detail
        /// load, save and delete reads it back from that text box. ClearApproved runs after the row
        /// has been read, which drops any pending upper edit.
        /// </summary>
        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {
            GenApprovedSetting x = (GenApprovedSetting)dg1.SelectedItem; 

            txtApprovedSetId.Text = ToolsShare.Nvl(x.Approved_Set_Id, "");
            txtLevel.Text = ToolsShare.Nvl(x.Approved_Level, "");
            txtUserName.Text = ToolsShare.Nvl(x.User_Name, "");
            txtAccNum.Focus();
            ClearApproved();
            // The id is read back from the text box it was just written to, so it passes through
            // text before reaching the service.
            LoadAllGenApprovedSettingD(ToolsShare.Nvl(txtApprovedSetId.Text, 0m));

        }
        /// <summary>
        /// Fetches the detail rows of one approved set. Its completion handler clears the busy
        /// indicator and binds dg2.
        /// </summary>
        void LoadAllGenApprovedSettingD(decimal xApproved_Set_Id)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var x = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x.GetAllGenApprovedSettingDCompleted += new EventHandler<GenApprovedService.GetAllGenApprovedSettingDCompletedEventArgs>(GetAllGenApprovedSettingD_Completed);
            x.GetAllGenApprovedSettingDAsync(xApproved_Set_Id);
        }

        void GetAllGenApprovedSettingD_Completed(object sender, GenApprovedService.GetAllGenApprovedSettingDCompletedEventArgs e)
        {

            try
            {
                dg2.ItemsSource = e.Result; 

            }
            catch (Exception)
            {
               
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
                // Tab2 is focused before txtAccNum, which moves input to the detail entry once the
                // rows arrive.
                Tab2.Focus();
                txtAccNum.Focus();
            }
        }

        /// <summary>
        /// A detail save needs a non-zero set id (Details clicked first), a selected flag and a
        /// non-blank account number.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtApprovedSetId.Text, 0) == 0 || cmbAccAmountFlag.SelectedItem == null || ToolsShare.Nvl(txtAccNum.Text, "").Trim().Length==0)
            {
                MessageBox.Show(HITMessages.DataError);
                return;
            }
            GenApprovedSettingD X = new GenApprovedSettingD();
            X.Approved_Set_Id = ToolsShare.Nvl(txtApprovedSetId.Text, 0m);
            X.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
            X.Acc_Amount_Flag_Name_A = ToolsShare.Nvl(((ComboEntity)cmbAccAmountFlag.SelectedItem).nameA, "");
            X.Acc_Amount_Flag = ToolsShare.Nvl(cmbAccAmountFlag.SelectedValue, 0);
            // Set by the account search or by Edit, otherwise 0.
            X.Acc_Id = _AccId;
            // Non-zero only after a lower-row Edit, and sent as the row's Id.
            X.Id = ToolsShare.Nvl(_Id,0);
            X.Acc_Name = ToolsShare.Nvl(txtAccName.Text, "");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var x1 = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x1.SaveGenApprovedSettingDCompleted += new EventHandler<GenApprovedService.SaveGenApprovedSettingDCompletedEventArgs>(SaveGenApprovedSettingD_Completed);

            x1.SaveGenApprovedSettingDAsync(X);

        }
        /// <summary>
        /// On success the details reload for the same set id and the entry resets. The busy
        /// indicator is cleared in finally whatever the result.
        /// </summary>
        void SaveGenApprovedSettingD_Completed(object sender, GenApprovedService.SaveGenApprovedSettingDCompletedEventArgs e)
        {

            try
            {
                if (e.Result == true)
                { LoadAllGenApprovedSettingD(ToolsShare.Nvl(txtApprovedSetId.Text, 0m)); ClearApprovedD(); }
                else
                    MessageBox.Show(HITMessages.SaveError);
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearApprovedD();
        }

        /// <summary>
        /// Sends a copy of the selected lower row for deletion.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            GenApprovedSettingD x = (GenApprovedSettingD)dg2.SelectedItem;
            GenApprovedSettingD _X = new GenApprovedSettingD();
            Tools.CopyEntity(_X, x);

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            var x1 = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x1.DeleteGenApprovedSettingDCompleted += new EventHandler<GenApprovedService.DeleteGenApprovedSettingDCompletedEventArgs>
                                                (DeleteGenApprovedSettingD_Completed);

            x1.DeleteGenApprovedSettingDAsync(_X);
        }
        /// <summary>
        /// On success the reload's callback clears the busy indicator. On failure it is cleared
        /// here.
        /// </summary>
        void DeleteGenApprovedSettingD_Completed(object sender, GenApprovedService.DeleteGenApprovedSettingDCompletedEventArgs e)
        {
                if (e.Result == true)
            {
                LoadAllGenApprovedSettingD(ToolsShare.Nvl(txtApprovedSetId.Text, 0m)); 
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.Error_In_Deletting);
            }
        }

        /// <summary>
        /// Fills only the flag and account number. The row's Id and Acc_Id are kept in fields for
        /// the next save, and txtAccName is left as it was.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            GenApprovedSettingD x = (GenApprovedSettingD)dg2.SelectedItem;
            GenApprovedSettingD _X = new GenApprovedSettingD();
            Tools.CopyEntity(_X, x);

            cmbAccAmountFlag.SelectedValue = ToolsShare.Nvl(_X.Acc_Amount_Flag, 0m);
            txtAccNum.Text = ToolsShare.Nvl(_X.Acc_Num, "");  
            _Id = ToolsShare.Nvl(_X.Id, 0m);
            _AccId = ToolsShare.Nvl(_X.Acc_Id, 0m);

        }
        #endregion
        #region acc_number

        /// <summary>
        /// "All" mode opens the search with no preset search value and both columns searchable.
        /// </summary>
        private void btnAccName_Click(object sender, RoutedEventArgs e)
        {
            AccSearch("All");
        }

        /// <summary>
        /// Searches only when the text changed since the last search. Resetting the flag stops the
        /// window from reopening each time the box loses focus.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                AccSearch("Num");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Builds the column list and a SearchLargeData control over ACC_SUB, restricted by its
        /// filter to ACC_MAIN_FLAG=2 AND ACC_ID&gt;0, and shows it in a floating window. The result
        /// comes back through the Closed event. "Num" and "Name" preset the search value from the
        /// typed text and make only that column searchable.
        /// </summary>
        private void AccSearch(string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> colsinfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // The ACC_ID column has no header. It is also the key column passed to the control,
            // and the closed handler reads it back.
            colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID" });
            Controls.FloatingWindow1 fltw = new Controls.FloatingWindow1();
            SearchLargeData ctrl = null;
            if (vType.Equals("Num"))
            {
                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                ctrl = new SearchLargeData("ACC_SUB", "ACC_NUM", "ACC_NUM", "ACC_NUM", SearchMode.Text, "ACC_ID", colsinfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ");
                ctrl.SearchValue = txtAccNum.Text;
            }
            else if (vType.Equals("Name"))
            {

                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                ctrl = new SearchLargeData("ACC_SUB", "ACC_NAME_A", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", colsinfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ");
                ctrl.SearchValue = txtAccName.Text;

            }
            else if (vType.Equals("All"))
            {
                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                colsinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                ctrl = new SearchLargeData("ACC_SUB", "ACC_NAME_A", "ACC_NUM", colsinfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ");

            }


            // Callers pass only "Num", "Name" or "All". Any other value would leave ctrl null
            // here.
            ctrl.FloatingWindowHosted = fltw;
            fltw.rootGrid.Children.Add(ctrl);

            fltw.Width = 500;
            fltw.Height = 400;

            // FloatingWinHst must already be assigned by the page's host, because the window is
            // added to it before Show.
            FloatingWinHst.Add(fltw);
            fltw.Title = fltw.IconText = "Window ";

            // The handler is attached before the window is shown, so a selection cannot be missed.
            ctrl.Closed += frmSearchLargeDataAcc_Closed;
            fltw.Show();
        }
        /// <summary>
        /// Copies values back only when the search dialog closed with DialogResult true. The name
        /// key depends on _Lng, and no name is copied for any language other than Arabic or
        /// English.
        /// </summary>
        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {

            SearchBasic frm1 = sender as SearchBasic;
            if (frm1 == null)
            { return; }

            if (frm1.DialogResult == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = ToolsShare.Nvl(frm1.ReValueDic["ACC_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtAccName.Text = ToolsShare.Nvl(frm1.ReValueDic["ACC_NAME_E"], "");

                }
                // Keeps the account id that btnAddRow2 saves as Acc_Id.
                _AccId = ToolsShare.Nvl(frm1.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(frm1.ReValueDic["ACC_NUM"], "");
            }



        }
        /// <summary>
        /// Same changed-text rule as txtAccNum_LostFocus, but this one searches by name.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                AccSearch("Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region Load
        /// <summary>
        /// Sends one FillComboEntity request holding two combo definitions. The callback picks each
        /// result by the table name used here as its key.
        /// </summary>
        void LoadCombos()  
        {
             
            ObservableCollection<ComboEntityParameter> contextlistCombo = new ObservableCollection<ComboEntityParameter>();
            contextlistCombo.Add(Tools.AddCombo("GEN_APPROVED_TYPES", "Id", "VCHR_TYPE_NAME_A"));
            contextlistCombo.Add(Tools.AddCombo("LOG_GROUPS_USERS", "LOG_USER_ID", "USERNAME","LOG_GROUPS_USERS","LOG_USER_ID NOT IN(71,72,94)"));


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var x = HitWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            x.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);

            x.FillComboEntityAsync(contextlistCombo);
        }

        /// <summary>
        /// Exceptions while preparing the combos are swallowed, and finally always continues the
        /// chain with LoadAllGenApprovedSetting, so the grid still loads if the combo fill fails.
        /// </summary>
        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        { 
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_APPROVED_TYPES");
                Tools.PrepareCombo(cmbUser, listCombos, "LOG_GROUPS_USERS");
                // Selecting index 0 also raises cmbVoucherType_SelectionChanged, which starts its
                // own LoadAllGenApprovedSetting.
                cmbVoucherType.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
            finally
            {
                LoadAllGenApprovedSetting();
            }
        }

        /// <summary>
        /// Passes a filter string built from the selected type. For example, type 3 gives
        /// "APPROVED_TYPE_ID=3", and no selection gives "APPROVED_TYPE_ID=0".
        /// </summary>
        void LoadAllGenApprovedSetting()
        {
            var x = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x.GetAllGenApprovedSettingCompleted += new EventHandler<GenApprovedService.GetAllGenApprovedSettingCompletedEventArgs>(GetAllGenApprovedSetting_Completed);
            x.GetAllGenApprovedSettingAsync("APPROVED_TYPE_ID=" + ToolsShare.Nvl(cmbVoucherType.SelectedValue,0));
        }

        /// <summary>
        /// Binds the result to dg1, then finally continues the chain with the voucher types,
        /// whatever the outcome.
        /// </summary>
        void GetAllGenApprovedSetting_Completed(object sender, GenApprovedService.GetAllGenApprovedSettingCompletedEventArgs e)
        {

            try
            {
                _listGenApprovedSetting = e.Result; 
                LoadGrid();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadListGenVoucherTypes();
            }
        }
        void LoadListGenVoucherTypes()
        {
            var x = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x.ListGenVoucherTypesCompleted += new EventHandler<GenApprovedService.ListGenVoucherTypesCompletedEventArgs>(ListGenVoucherTypes_Completed);
            x.ListGenVoucherTypesAsync();
        }


        /// <summary>
        /// Stores the voucher types, then finally requests the approved types.
        /// </summary>
        void ListGenVoucherTypes_Completed(object sender, GenApprovedService.ListGenVoucherTypesCompletedEventArgs e)
        {

            try
            {
                _ListGenVoucherTypes = e.Result; 
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ListGenApprovedTypes();
            }
        }
        void ListGenApprovedTypes()
        {
            var x = HitWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            x.ListGenApprovedTypesCompleted += new EventHandler<GenApprovedService.ListGenApprovedTypesCompletedEventArgs>(ListGenApprovedTypes_Completed);
            x.ListGenApprovedTypesAsync();
        }


        /// <summary>
        /// This is the last link of the chain, so it clears the busy indicator. Add relies on the
        /// list stored here.
        /// </summary>
        void ListGenApprovedTypes_Completed(object sender, GenApprovedService.ListGenApprovedTypesCompletedEventArgs e)
        {

            try
            {
                _ListGenApprovedTypes = e.Result; 
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        #endregion
        #region Declare

        RENVAREXLaneguage _Lng;

        #endregion
        #region Declare Variables

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// Bound to dg1, and its count becomes Max_Level on save.
        /// </summary>
        ObservableCollection<GenApprovedSetting> _listGenApprovedSetting;
        ObservableCollection<GenVoucherTypes> _ListGenVoucherTypes;
        ObservableCollection<GenApprovedTypes> _ListGenApprovedTypes;

        RefBool _TextChangedFlag = new RefBool(false);
          /// <summary>
          /// Edit state for the next save: _ApprovedSetId belongs to the upper grid, and _Id and
          /// _AccId to the lower one. The clear methods reset them to 0.
          /// </summary>
          decimal _Id, _ApprovedSetId, _AccId;

        TabInexOrder tabOrder = new TabInexOrder();

        #endregion
        #region Methods


        /// <summary>
        /// The tab order is built on load, after InitializeComponent has created the controls.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        #endregion

        /// <summary>
        /// Only flag id 1 shows the account name panel. Ids 0, 2 and no selection all hide it.
        /// </summary>
        private void cmbAccAmountFlag_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbAccAmountFlag.SelectedValue,0)==1)
            {
                spAccName.Visibility = System.Windows.Visibility.Visible; 
            }
            else
            {
                spAccName.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
