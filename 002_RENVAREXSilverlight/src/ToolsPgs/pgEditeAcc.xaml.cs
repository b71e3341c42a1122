/*
 * Edits one account in a dialog page. The constructor fills the country and state combo lists,
 * then loads the account row when the id is positive. The OK button validates the form, saves
 * through the maintenance service and hands the result back. The caller's type string changes
 * behaviour: "REG_UPDATE" shows and sends the update-all check box, "REGD" relaxes several
 * required fields and removes the state with id 0, and a type containing "COPY" uses an existing
 * row as a template for a new account. On success the saved values go into ReDic and Closed is
 * raised once.
 */
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using System;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgEditeAcc : Page
    {
        /// <summary>
        /// Read once in the constructor; it decides which name column is sent and shown, and which
        /// combo display member is used.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        public event EventHandler Closed;
        private string _ScreenPerm = "mnuEditeAcc";
        private LangPermSetting _LangPermSetting;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Area key sent as My_Area_Id. It is set by the area search or by the loaded row, and the
        /// search clears it to null when the user cancels.
        /// </summary>
        private Decimal? _MyAreaId;//for search
        /// <summary>
        /// Set to true only after a successful save, just before the window closes.
        /// </summary>
        public bool? DialogResult;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Filled by btnOK_Click after a successful save with the keys ACC_ID, ACC_NAME, ACC_PHONE1
        /// and COM_ID_STABILIZATION_STATE, for the caller to read after Closed.
        /// </summary>
        private Dictionary<string, string> _ReDic;
        /// <summary>
        /// Guards Closed so that Event_Closed and MethodClosed together raise it at most once.
        /// </summary>
        public bool IsClosed;
        public object UserState { get; set; }//UserState
        /// <summary>
        /// Shared by reference with the TextChangeFlag registered in the constructor.
        /// txtAreaName_LostFocus reads it and resets it, so a search runs only after the area text
        /// was edited.
        /// </summary>
        private Utilities.RefBool _TextChangedFlags = new Utilities.RefBool(false);//for Search
        private Control _FocusedControlAfterClosed; public Control FocusedControlAfterClosed { get { return _FocusedControlAfterClosed; } set { _FocusedControlAfterClosed = value; } }
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public Dictionary<string, string> ReDic { get { return _ReDic; } }
        /// <summary>
        /// Zero means a new account. It holds the loaded id, is replaced by the key returned from
        /// the save, and is reset to 0 in copy mode.
        /// </summary>
        Decimal _AccId;
        private int _FirstFlag;
        /// <summary>
        /// Compared case-insensitively, by equality for "REG_UPDATE" and "REGD" and by Contains for
        /// "REGD" and "COPY". GetRowOfAccountAsync trims it at '#' in copy mode.
        /// </summary>
        string _Type;
        /// <summary>
        /// Reset at the start of every save and set only when the service returns no error, so
        /// btnOK_Click can tell whether to close.
        /// </summary>
        private bool _SaveOk;

        public pgEditeAcc(decimal accId, string type, bool editFlag)
        {
            // The controls must exist before validation, tab order, translation and loading touch
            // them.
            InitializeComponent();
            _Lng = CommonValues.Lng;
            MyValidation();
            TabOrder();
            _AccId = accId;
            _Type = type;
            new Utilities.TextChangeFlag(this.txtAreaName, _TextChangedFlags);//for Search
            HideBtnFields();
            this.LanguageTranslation();
            // Not awaited, so the constructor returns while the combos and row are still loading;
            // the busy indicator covers that time.
            this.FirstLoad(_AccId, editFlag);

            _ReDic = new Dictionary<string, string>();
        }

        private void HideBtnFields()
        {
            this.ckbUpdateAll.Visibility = System.Windows.Visibility.Collapsed;
            // Only the exact type "REG_UPDATE" shows the check box; btnOK_Click uses the same test
            // to send Update_All.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "REG_UPDATE")
            {
                this.ckbUpdateAll.Visibility = System.Windows.Visibility.Visible;

            }

        }
        private void EnableBtnFields(Boolean val)
        {
            // An existing account keeps its name read-only whatever val is. In copy mode _AccId is
            // already 0 by the time this runs, so the name stays editable for the new account.
            if (_AccId > 0)
            {
                txtAccName.IsEnabled = false;
            }
            this.cmbComIdStabilizationState.IsEnabled = val;
        }

        private async System.Threading.Tasks.Task FirstLoad(Decimal accId, bool editFlag)
        {
            // Combos are filled before the row is loaded, so the SelectedValue assignments in
            // GetRowOfAccountAsync find matching items and replace the index-0 defaults.
            await FillComboesAsync();
            _FirstFlag = 1;
            if (accId > 0)
            {
                await GetRowOfAccountAsync(accId);

            }
            // Runs last, after any reload has set _AccId, so the name lock sees the final id.
            EnableBtnFields(editFlag);

        }



        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }




        public void Event_Closed(object sender, System.EventArgs e)
        {
            // Raises Closed only once, even if the host and MethodClosed both report closing.
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }



        public void MethodClosed(bool vDialogResult)
        {
            // With no hosting window nothing is closed and Closed is not raised.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }



        private async void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first; otherwise HasDisplayedErrors would block every later
            // attempt.
            this.validationSummary.Errors.Clear();

            //---
            if (!ToolsShare.Nvl(_Type, "").ToUpper().Contains("REGD"))
            {

                this.txtAccPhone2.RaiseValidationError();
                this.txtAccPhone3.RaiseValidationError();
                this.txtAccNationalId.RaiseValidationError();
                this.txtAccAddress.RaiseValidationError();
                this.txtAccAddress2.RaiseValidationError();
            }
            this.txtAccName.RaiseValidationError();
            this.txtAccPhone1.RaiseValidationError();
            this.txtAreaName.RaiseValidationError();
            this.cmbCountryId.RaiseValidationErrorCmb();
            //---
            if (this.validationSummary.HasDisplayedErrors)
                return;

            // The name goes into the column for the current language and the other column is sent
            // empty. With Arabic, "Ali" becomes Acc_Name_A = "Ali" and Acc_Name_E = "".
            var arg = new prcInstRegistration_SaveAccountArg()
            {
                Acc_Id = _AccId,
                Acc_Name_A = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(txtAccName.Text, "") : "",
                Acc_Name_E = (_Lng == RENVAREXLaneguage.Arabic) ? "" : ToolsShare.Nvl(txtAccName.Text, ""),
                Acc_Phone1 = ToolsShare.Nvl(txtAccPhone1.Text, ""),
                Acc_Phone2 = ToolsShare.Nvl(txtAccPhone2.Text, ""),
                Acc_Phone3 = ToolsShare.Nvl(txtAccPhone3.Text, ""),
                Acc_Quarter = ToolsShare.Nvl(txtAccQuarter.Text, ""),
                Acc_Street = ToolsShare.Nvl(txtAccStreet.Text, ""),
                Acc_National_Id = ToolsShare.Nvl(txtAccNationalId.Text, ""),
                Acc_Address = ToolsShare.Nvl(txtAccAddress.Text, ""),
                Acc_Address2 = ToolsShare.Nvl(txtAccAddress2.Text, ""),
                Acc_Note = ToolsShare.Nvl(txtAccNote.Text, ""),
                Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0),
                My_Area_Id = ToolsShare.Nvl(_MyAreaId, 0),
                Com_Id_Stabilization_State = ToolsShare.Nvl(cmbComIdStabilizationState.SelectedValue, 0)
            };

            if (ToolsShare.Nvl(_Type, "").ToUpper() == "REG_UPDATE")
            {

                // Update_All is set only for "REG_UPDATE"; for other types it keeps its default.
                arg.Update_All = ToolsShare.Nvl(this.ckbUpdateAll.IsChecked, false);
            }
            await SaveAccountAsync(arg);
            if (!_SaveOk)
                return;

            // ACC_ID is read after the save, so it holds the key set by SaveAccountAsync. When the
            // save shows an error message the method stops and the dialog stays open.
            _ReDic.Add("ACC_ID", ToolsShare.Nvl(_AccId, ""));
            _ReDic.Add("ACC_NAME", ToolsShare.Nvl(txtAccName.Text, ""));
            _ReDic.Add("ACC_PHONE1", ToolsShare.Nvl(txtAccPhone1.Text, ""));
            _ReDic.Add("COM_ID_STABILIZATION_STATE", ToolsShare.Nvl(cmbComIdStabilizationState.SelectedValue, ""));
            DialogResult = true;
            MethodClosed(true);

            // Focus is moved from a pool thread so this handler returns at once; any exception
            // while queuing is ignored.
            try { if (FocusedControlAfterClosed != null) { ThreadPool.QueueUserWorkItem(new WaitCallback(SetFocusAfterClose)); } }
            catch { }

        }



        private void MyValidation()
        {
            // One validator instance is shared by every field registered below.
            RENVAREX.Silverlight.Controls.CustomValidation MyValidation = new RENVAREX.Silverlight.Controls.CustomValidation();




            txtAccName.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccPhone1.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccPhone2.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccPhone3.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccStreet.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccQuarter.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccNationalId.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccAddress.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccAddress2.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            txtAccNote.SetValidation(MyValidation, ValidationType.NotNullOnSave);
            cmbCountryId.SetValidationCmb(MyValidation, ValidationType.NotNullOnSaveCmb);

            // TabOrder clears the dictionaries before it adds its own list, including txtAreaName.
            tabOrder.ControlLstAdd(txtAreaName, "");


        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // The count starts at 1 and is reduced by one after the adds, so it ends one lower
            // than the value the last add leaves.
            tabOrder.TabOderedCount = 1;




            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtAccPhone1, "");
            tabOrder.ControlLstAdd(txtAccPhone2, "");
            tabOrder.ControlLstAdd(txtAccPhone3, "");
            tabOrder.ControlLstAdd(txtAccStreet, "");
            tabOrder.ControlLstAdd(txtAccQuarter, "");
            tabOrder.ControlLstAdd(txtAccNationalId, "");
            tabOrder.ControlLstAdd(txtAccAddress, "");
            tabOrder.ControlLstAdd(txtAccAddress2, "");
            tabOrder.ControlLstAdd(txtAccNote, "");

            tabOrder.ControlLstAdd(cmbComIdStabilizationState, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(txtAreaName, "");

            tabOrder.TabOderedCount -= 1;
        }

        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            // A search runs only when the area text changed since the last check, so tabbing
            // through the field without typing does not open a popup.
            if (_TextChangedFlags.Value == true)
            {
                SearchArea(false);
                _TextChangedFlags.Value = false;
            }
        }
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // Passes true so the popup opens without the typed text as a filter.
            SearchArea(true);
        }
        private void SearchArea(Boolean vIsEmpty)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> mySearchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // Zero width keeps the key in the result without taking grid space; the close handler
            // reads it from ReValueDic.
            mySearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 00 });
            mySearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            mySearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            mySearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            mySearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.FloatingWindow1 frmPopUp = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            // Searches the GEN_MY_AREA_V view keyed by MY_AREA_ID, restricted by the
            // MY_AREA_MAIN_FLAG=2 filter.
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", mySearchColumnInfo, " MY_AREA_MAIN_FLAG=2 ");

            if (vIsEmpty == false)
            {
                // From LostFocus, the typed text seeds the search value.
                frmSearch.SearchValue = txtAreaName.Text;
            }


            frmSearch.FocusedControlAfterClosed = txtAreaName;
            frmSearch.FloatingWindowHosted = frmPopUp;
            frmPopUp.rootGrid.Children.Add(frmSearch);
            frmPopUp.Width = 400; frmPopUp.Height = 400;
            FloatingWinHst.Add(frmPopUp);
            frmPopUp.Title = HITMessages.pgAreaSearch;

            // The handler is attached before the call below, so a popup that closes inside that
            // call still reports its result.
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            frmSearch.ShowAndCloseIfOneRowFound();


        }

        private void frmSearchOneColumn_ClosedMyArea(Object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch.DialogResult == true)
            {

                // The result dictionary is keyed by column name; the area name comes from the
                // column for the current language.
                _MyAreaId = (Decimal?)(ToolsShare.Nvl(frmSearch.ReValueDic["MY_AREA_ID"], 0));
                txtAreaName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");

            }
            else
            {

                // A cancelled search clears both the key and the text, so the area text never
                // keeps a name without a matching id.
                _MyAreaId = null;
                txtAreaName.Text = "";
            }
        }

        private async void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }



        private void LanguageTranslation()
        {
            this.lblAccName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم", En = "Name" }, "LanguageTranslation");
            this.lblAccPhone1.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "هاتف1", En = "Phone1" }, "LanguageTranslation");
            this.lblAccPhone2.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "هاتف2", En = "Phone2" }, "LanguageTranslation");
            this.lblAccPhone3.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "هاتف3", En = "Phone3" }, "LanguageTranslation");
            this.lblAccStreet.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الشارع", En = "Street" }, "LanguageTranslation");
            this.lblAccQuarter.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الحي", En = "Quarter" }, "LanguageTranslation");
            this.lblAccNationalId.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الرقم الوطني", En = "National Id" }, "LanguageTranslation");
            this.lblAccAddress.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "العنوان", En = "Address" }, "LanguageTranslation");
            this.lblAccAddress2.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "العنوان2", En = "Address2" }, "LanguageTranslation");
            this.lblAccNote.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "ملاحظات", En = "Note" }, "LanguageTranslation");
            this.lblComIdStabilizationState.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الحالة", En = "State" }, "LanguageTranslation");
            this.lblCountryId.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "البلد", En = "Country" }, "LanguageTranslation");
            this.lblAreaName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المنطقة", En = "Area" }, "LanguageTranslation");

        }




        /// <summary>
        /// Calls SaveAccount on a channel from HitWcfFactory. Tools.IsErrorEntity returns
        /// "CONTINUE" for a usable result and otherwise a message, which is shown while _SaveOk
        /// stays false.
        /// </summary>
        private async System.Threading.Tasks.Task SaveAccountAsync(prcInstRegistration_SaveAccountArg arg)
        {
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            _SaveOk = false;
            this.MybusyIndicator.IsBusy = true;

            var com = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

            // FromAsync wraps the Begin/End pair of the service proxy in an awaitable Task.
            Decimal? MyIntId = await System.Threading.Tasks.Task<Decimal?>.Factory.FromAsync(com.BeginSaveAccount, com.EndSaveAccount, arg, null);

            string errorMsg = Tools.IsErrorEntity(MyIntId);
            if (errorMsg != "CONTINUE")
            {
                // The busy overlay is dropped before the message box so the message is not hidden
                // behind it.
                MybusyIndicator.IsBusy = false;//for message
                MessageBoxPopUp.Show(errorMsg);
                return;
            }

            // A new account saved with id 0 takes the key returned by the service here, and
            // btnOK_Click then reports it as ACC_ID.
            _AccId = ToolsShare.Nvl(MyIntId, 0);
            _SaveOk = true;

            this.MybusyIndicator.IsBusy = false;
        }

        private async System.Threading.Tasks.Task GetRowOfAccountAsync(Decimal? accId)
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            var com = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
            var result = await Task.Factory.FromAsync(com.BeginGetRowOfAccount, com.EndGetRowOfAccount, accId, null);
            // Only the first returned row is checked and used.
            string errorMsg = Tools.IsErrorEntity(result.FirstOrDefault());
            if (errorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;//for message
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            _FirstFlag = 0;

            AccAccount_GenMyArea arg = result.FirstOrDefault();
            // _AccId is set from the requested id, not from the returned row.
            _AccId = ToolsShare.Nvl(accId, 0);
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(arg.Acc_Name_A, "") : ToolsShare.Nvl(arg.Acc_Name_E, "");
            txtAccPhone1.Text = ToolsShare.Nvl(arg.Acc_Phone1, "");
            txtAccPhone2.Text = ToolsShare.Nvl(arg.Acc_Phone2, "");
            txtAccPhone3.Text = ToolsShare.Nvl(arg.Acc_Phone3, "");
            txtAccQuarter.Text = ToolsShare.Nvl(arg.Acc_Quarter, "");
            txtAccStreet.Text = ToolsShare.Nvl(arg.Acc_Street, "");
            txtAccNationalId.Text = ToolsShare.Nvl(arg.Acc_National_Id, "");
            txtAccAddress.Text = ToolsShare.Nvl(arg.Acc_Address, "");
            txtAccAddress2.Text = ToolsShare.Nvl(arg.Acc_Address2, "");
            txtAccNote.Text = ToolsShare.Nvl(arg.Acc_Note, "");
            cmbCountryId.SelectedValue = ToolsShare.Nvl(arg.Country_Id, 0);
            _MyAreaId = ToolsShare.Nvl(arg.My_Area_Id, 0);
            txtAreaName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(arg.My_Area_Name_A, "") : ToolsShare.Nvl(arg.My_Area_Name_A, "");
            cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(arg.Com_Id_Stabilization_State, 0);
            // Copy mode keeps the loaded details but clears the id, name and national id so the
            // save creates a new account. For example, "REG#COPY" becomes "REG".
            if (ToolsShare.Nvl(_Type, "").ToUpper().Contains("COPY"))
            {
                _AccId = 0;
                _Type = _Type.Split('#')[0];
                txtAccName.Text = "";
                txtAccNationalId.Text = "";
            }

            _FirstFlag = 1;
            this.MybusyIndicator.IsBusy = false;
        }
        private async System.Threading.Tasks.Task FillComboesAsync()
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            var com = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
            // One call returns the entries for both combos, told apart by EntityName.
            var result = await Task.Factory.FromAsync(com.BeginFillComboes, com.EndFillComboes, null);
            string errorMsg = Tools.IsErrorEntity(result.FirstOrDefault());
            if (errorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;//for message
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            var Allresult = result;

            var lstCountries = result.Where(p => p.EntityName == "lstCountries").ToList();
            var lstStabilizationState = Allresult.Where(p => p.EntityName == "lstStabilizationState").ToList();
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "REGD")
            {
                // The "REGD" type removes the state whose Id is 0 from the choices.
                lstStabilizationState.RemoveAll(c => c.Id == 0);
            }
            cmbComIdStabilizationState.ItemsSource = lstStabilizationState;
            cmbComIdStabilizationState.SelectedValuePath = "Id";
            cmbCountryId.ItemsSource = lstCountries;
            cmbCountryId.SelectedValuePath = "Id";

            // Any other language leaves DisplayMemberPath unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbComIdStabilizationState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbComIdStabilizationState.DisplayMemberPath = "NameE";
            }
            // Index 0 is the default. When a row is loaded afterwards, its values replace this
            // selection.
            cmbCountryId.SelectedIndex = 0;
            cmbComIdStabilizationState.SelectedIndex = 0;
            this.MybusyIndicator.IsBusy = false;


        }
        private void SetFocusAfterClose(object state)//for set focused
        {
            // The wait runs on a pool thread so the UI thread is not blocked. Focus is then sent
            // through the Dispatcher because controls may only be touched on the UI thread.
            System.Threading.Thread.Sleep(200);
            this.Dispatcher.BeginInvoke(() =>
            {
                FocusedControlAfterClosed.Focus();
            });
        }

    }
}
