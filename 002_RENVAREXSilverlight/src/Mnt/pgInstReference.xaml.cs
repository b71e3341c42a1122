/*
 * Runs a floating-window form that creates, loads, saves or deletes one InstReference record
 * through the maintenance WCF service. The constructor chooses which field groups are visible from
 * the type string and starts loading permissions and screen settings. It then calls FillComboes,
 * which fetches the combo lists and either loads the existing record (when an id above zero was
 * passed) or fetches the next free number. Account and cost center are picked through search
 * windows that store their ids in _AccId and _CostCenterId, and the OK button sends those ids with
 * the typed fields. The caller must set FloatingWindowHosted, and FloatingWinHst before any
 * search, because the permission callback, the searches, save, delete and cancel all use these
 * hosts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstReference : Page
    {
        //اذا كان صفر فاضي سجل جديد
        decimal _AccIdFromOtherScreen;
        /// <summary>
        /// Id of the chosen account, or 0 when none is chosen; set by the account search or by
        /// loading a record, and read by OKButton_Click when saving.
        /// </summary>
        decimal _AccId;
        /// <summary>
        /// Id of the chosen cost center, or 0 when none is chosen; only the name is shown in
        /// txtCostCenter, so this field is the only place the id is kept for saving.
        /// </summary>
        decimal _CostCenterId;
        RENVAREXLaneguage _Lng;
        public event EventHandler SubmitClicked;
        LangPermSetting _LangPermSetting;
        Boolean DialogResult;
        /// <summary>
        /// InstReference type list split out of the combo data by FillComboes; GetMaxInstRefNum and
        /// GetInstReferenceFromInstRefId search it by its "Inst_Ref_Typ_Type" code, and both run
        /// only after it is filled.
        /// </summary>
        List<ListOfCombo> _lstShipRefType;
        /// <summary>
        /// Host that the account and cost center search windows are added to; it must be assigned
        /// by the caller before a search is opened.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Window this page is shown in; the permission callback resizes and centers it, and
        /// Cancel, save and delete close it, so it must be set before any of these run.
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #region TextBox Text Changes Flags
        /// <summary>
        /// One flag object shared by the account number, account name and cost center boxes, so the
        /// first of them to lose focus after any edit runs its search and clears the flag for all
        /// three.
        /// </summary>
        Utilities.RefBool _TextChangedFlag = new RefBool(false);
        #endregion
        #region Tab Index Order Functions
        string _ScreenPerm = "mnuInstReference";
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Rebuilds the keyboard order from a cleared state, adding the fields and then the buttons
        /// in screen order; the count is set to 1 before the adds and stepped back by one after
        /// them.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtInstRefNum, "");
            tabOrder.ControlLstAdd(txtInstRefNameA, "");
            tabOrder.ControlLstAdd(txtInstRefNameE, "");
            tabOrder.ControlLstAdd(cmbComIdStabilizationState, "");
            tabOrder.ControlLstAdd(cmbInstRefType, "");
            tabOrder.ControlLstAdd(txtInstRefAmount, "");
            tabOrder.ControlLstAdd(txtCostCenter, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount--;
        }
        #endregion
        /// <summary>
        /// InstRefId above zero opens an existing record for editing, otherwise a new one; type
        /// chooses the visible field groups and, for a new record, the number series and the
        /// preselected type.
        /// </summary>
        public pgInstReference(decimal InstRefId, string type)
        {
            _Lng = CommonValues.Lng;
            //انا مرة ساوي صفر لاني مرة استعمل الدالة لاشي ثاني من اساسو غير ساوي صفر
            _AccId = 0;
            _CostCenterId = 0;
            InitializeComponent();
            // Only Arabic and English set a flow direction; any other language keeps the layout
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // The permission and screen-setting load finishes in GetPerm_Completed, which needs
            // FloatingWindowHosted, so the caller has to set that property before the call
            // completes.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hide runs before the combos are loaded, so the field groups already match the type
            // while the data arrives.
            Hide(type);
            // The form stays invisible until GetPerm_Completed has sized and centered the window,
            // then it is shown.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The type is never chosen by hand; it is set in code from the type string or from the
            // loaded record.
            cmbInstRefType.IsEnabled = false;
            ckbEnabledFlag.Visibility = Visibility.Collapsed;
            // FillComboes is async void and returns at its first await, so the constructor
            // continues; it reads txtInstRefId only after that await, which lets the id written
            // just below decide whether to load a record or fetch a new number.
            FillComboes(type);
            // A zero id leaves txtInstRefId empty, which later sends FillComboes down the
            // new-record path.
            if (ToolsShare.Nvl(InstRefId, 0) > 0)
            {
                txtInstRefId.Text = ToolsShare.Nvl(InstRefId, "");
            }
            #region TextBox Text Changes Flags
            // Each wrapper marks the shared _TextChangedFlag when its box is edited; the LostFocus
            // handlers read it to open a search only after real typing, not on every visit.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtCostCenter, _TextChangedFlag);
            #endregion
            LanguageTranslation();
            TabOrder();
            // Clears the indicator set above; FillComboes may still be running, and it clears the
            // indicator again when it ends.
            MybusyIndicator.IsBusy = false;
            txtInstRefNum.Focus();
        }
        /// <summary>
        /// Loads both combo lists in one service call, binds them, and then starts either the
        /// record load or the next-number fetch, so those two calls always see a filled type list.
        /// </summary>
        private async void FillComboes(string type)
        {
            Silverlight.MntMaintenanceService.svcMaintenance svcMaintenance =
                RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            var lstCombo = await Task<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>>.Factory.FromAsync
                (svcMaintenance.BeginFillComboesInstReference, svcMaintenance.EndFillComboesInstReference, null);
            //عشان اذا صار اي خطأ  بيطلعو
            string CheckForError = Tools.IsErrorEntity(lstCombo.FirstOrDefault());
            if (CheckForError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CheckForError);
                return;
            }
            // The service returns both lists together, tagged by EntityName; each combo gets only
            // the rows for its own tag.
            _lstShipRefType = lstCombo.Where(p => p.EntityName == "lstInstReferenceType").ToList();
            List<ListOfCombo> _lstStabilizationState = lstCombo.Where(p => p.EntityName == "lstStabilizationState").ToList();
            cmbInstRefType.ItemsSource = _lstShipRefType;
            cmbInstRefType.SelectedValuePath = "Id";
            cmbComIdStabilizationState.ItemsSource = _lstStabilizationState;
            cmbComIdStabilizationState.SelectedValuePath = "Id";
            // Items display their Arabic or English name by language while SelectedValue always
            // works on Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbInstRefType.DisplayMemberPath = "NameA";
                cmbComIdStabilizationState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbInstRefType.DisplayMemberPath = "NameE";
                cmbComIdStabilizationState.DisplayMemberPath = "NameE";
            }
            // Starts both combos on their first item, so OKButton_Click finds a selected type even
            // when nothing else changes it.
            cmbInstRefType.SelectedIndex = 0;
            cmbComIdStabilizationState.SelectedIndex = 0;
            //لانو في حال الضغط على زر التعديل بيعبي الحقول فما لازم في الاول
            if (ToolsShare.Nvl(txtInstRefId.Text, 0) > 0)
            {
                GetInstReferenceFromInstRefId();
            }
            else
            {
                GetMaxInstRefNum(type);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Runs when the permission load ends: it applies language texts, screen settings and the
        /// HIDDEN and READ_ONLY rules, then sizes, centers and shows the window.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // The size comes from the screen-setting rows named FORM_WIDTH and FORM_HEIGHT; a
            // missing row leaves that dimension as it was.
            RENVAREX.Entities.Setting.GenScreenSetting Width =
                _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            RENVAREX.Entities.Setting.GenScreenSetting Height =
                _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (Width != null)
            {
                int intWidth = ToolsShare.Nvl(Width.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = intWidth;
            }

            if (Height != null)
            {
                int intHeight = ToolsShare.Nvl(Height.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = intHeight;
            }

            // Centers the window in its host: a host of 1000 by 800 and a window of 600 by 400
            // give the position (200, 200).
            FloatingWindowHosted.Position =
                      new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                                  (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // Reveals the form that the constructor hid with opacity 0.
            LayoutRoot.Opacity = 1;

        }
        /// <summary>
        /// Builds the entity from the form and sends it; an empty txtInstRefId gives id 0, which
        /// the save call receives as a new record.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Entities.MNT.InstReference instReference = new RENVAREX.Entities.MNT.InstReference();
            instReference.Inst_Ref_Id = ToolsShare.Nvl(txtInstRefId.Text, 0m);
            instReference.Inst_Ref_Num = ToolsShare.Nvl(txtInstRefNum.Text, 0);
            instReference.Inst_Ref_Name_A = ToolsShare.Nvl(txtInstRefNameA.Text, "");
            instReference.Inst_Ref_Name_E = ToolsShare.Nvl(txtInstRefNameE.Text, "");
            // The type is saved as its code from the item's Other data, not as the combo Id; this
            // cast needs a selected item, which FillComboes provides by selecting the first entry.
            instReference.Inst_Ref_Type = ToolsShare.Nvl(((ListOfCombo)cmbInstRefType.SelectedItem).Other["Inst_Ref_Typ_Type"], "");
            instReference.Inst_Ref_Amount = ToolsShare.Nvl(txtInstRefAmount.Text, 0.0);
            // The account and cost center come from the stored ids, not from the text boxes, so
            // text typed without a completed search is saved as 0.
            instReference.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            instReference.Cost_Center_Id = ToolsShare.Nvl(_CostCenterId, 0m);
            instReference.Com_Id_Stabilization_State = ToolsShare.Nvl(cmbComIdStabilizationState.SelectedValue, 0m);
            // Every save stores the record as enabled; the enabled check box stays collapsed and
            // is not read here.
            instReference.Enabled_Flag = 1;
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SaveInstReference(instReference);
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Asks for confirmation and acts only on a Yes result; No and Cancel both leave the form
        /// as it is.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // A record with an id is deleted through the service; a form with no id was
                    // never saved, so the window is simply closed.
                    if (ToolsShare.Nvl(txtInstRefId.Text, 0m) > 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        DeleteInstReference(ToolsShare.Nvl(txtInstRefId.Text, 0m));
                    }
                    else
                    {
                        this.FloatingWindowHosted.Close();
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Sets every caption for Arabic or English; other languages keep the captions from the
        /// markup.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "البطاقات";
                lblInstRefId.Content = "التسلسل";
                lblInstRefNum.Content = "الرقم";
                lblInstRefNameA.Content = "الاسم ع";
                lblInstRefNameE.Content = "En Name";
                lblInstRefType.Content = "النوع";
                lblComIdStabilizationState.Content = "الحالة";
                ckbEnabledFlag.Content = "فعال";
                lblInstRefAmount.Content = "المبلغ";
                lblAcc.Content = "الحساب";
                lblCostCenterId.Content = "مركز الكلفة";
                btlOK.Text = "موافق";
                btlCancel.Text = "الغاء";
                btlDelete.Text = "حذف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Cards";
                lblInstRefId.Content = "serial ";
                lblInstRefNum.Content = "No";
                lblInstRefNameA.Content = "Ar Name";
                lblInstRefNameE.Content = "En Name";
                lblInstRefType.Content = "Type";
                lblComIdStabilizationState.Content = "State";
                ckbEnabledFlag.Content = "Active";
                lblInstRefAmount.Content = "Amount";
                lblAcc.Content = "Acc";
                lblCostCenterId.Content = "Cost center";
                btlOK.Text = "Ok";
                btlCancel.Text = "Cncl";
                btlDelete.Text = "Dell";
            }
        }
        /// <summary>
        /// Collapses every optional group first and then reopens the ones the type needs:
        /// "STATEMENT" and "DISCOUNT" show amount, state, cost center and account; "SCHOOL" shows
        /// only cost center; "SECTION" and any other value show none of them.
        /// </summary>
        private void Hide(string type)
        {
            lblInstRefAmount.Visibility = Visibility.Collapsed;
            txtInstRefAmount.Visibility = Visibility.Collapsed;
            lblAcc.Visibility = Visibility.Collapsed;
            txtAccNum.Visibility = Visibility.Collapsed;
            txtAccName.Visibility = Visibility.Collapsed;
            btnAccSearch.Visibility = Visibility.Collapsed;
            // Resets the state selection to 0 before the groups are hidden; FillComboes later
            // selects the first state item.
            cmbComIdStabilizationState.SelectedValue = 0m;
            lblComIdStabilizationState.Visibility = Visibility.Collapsed;
            cmbComIdStabilizationState.Visibility = Visibility.Collapsed;
            lblCostCenterId.Visibility = Visibility.Collapsed;
            txtCostCenter.Visibility = Visibility.Collapsed;
            btnCostCenter.Visibility = Visibility.Collapsed;
            if (type == "STATEMENT")
            {
                lblInstRefAmount.Visibility = Visibility.Visible;
                txtInstRefAmount.Visibility = Visibility.Visible;
                lblComIdStabilizationState.Visibility = Visibility.Visible;
                cmbComIdStabilizationState.Visibility = Visibility.Visible;
                lblCostCenterId.Visibility = Visibility.Visible;
                txtCostCenter.Visibility = Visibility.Visible;
                btnCostCenter.Visibility = Visibility.Visible;
                lblAcc.Visibility = Visibility.Visible;
                txtAccNum.Visibility = Visibility.Visible;
                txtAccName.Visibility = Visibility.Visible;
                btnAccSearch.Visibility = Visibility.Visible;
            }
            else if (type == "DISCOUNT")
            {
                lblInstRefAmount.Visibility = Visibility.Visible;
                txtInstRefAmount.Visibility = Visibility.Visible;
                lblComIdStabilizationState.Visibility = Visibility.Visible;
                cmbComIdStabilizationState.Visibility = Visibility.Visible;
                lblCostCenterId.Visibility = Visibility.Visible;
                txtCostCenter.Visibility = Visibility.Visible;
                btnCostCenter.Visibility = Visibility.Visible;
                lblAcc.Visibility = Visibility.Visible;
                txtAccNum.Visibility = Visibility.Visible;
                txtAccName.Visibility = Visibility.Visible;
                btnAccSearch.Visibility = Visibility.Visible;
            }
            else if (type == "SCHOOL")
            {
                lblCostCenterId.Visibility = Visibility.Visible;
                txtCostCenter.Visibility = Visibility.Visible;
                btnCostCenter.Visibility = Visibility.Visible;
            }
            else if (type == "SECTION")
            {

            }
        }
        /// <summary>
        /// Opens an account search by number only when the shared flag shows an edit, then clears
        /// the flag so leaving the box again does not search twice.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The button opens a search with no preset value, searching by name.
        /// </summary>
        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        /// <summary>
        /// Opens an account search window; type "Num" makes the number column searchable with
        /// number-prefix matching and "Name" makes the name column searchable by text, and isEmpty
        /// true starts the search without a value from the form.
        /// </summary>
        private void SearchAcc(Boolean isEmpty, string type)
        {
            List<SearchColumnInfo> lstSerCols = new List<SearchColumnInfo>();
            // Width 0 hides ACC_ID and ACC_PHONE1 from view while keeping them in the returned
            // row, so the close handler can read the account id.
            lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            lstSerCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (type.ToUpper() == "Num".ToUpper())
            {
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            Silverlight.Controls.FloatingWindow1 win = new Controls.FloatingWindow1();
            SearchLargeData serchBasic = null;
            string strWhereParameter = "";
            serchBasic = new SearchLargeData("ACC_SUB", "ACC_SUB_ALL", "ACC_ID", lstSerCols, strWhereParameter);
            // With isEmpty false the search starts from what the user typed in the matching box,
            // for example "12" in txtAccNum for a number search.
            if (!isEmpty)
            {
                if (type.ToUpper() == "Num".ToUpper())
                {
                    serchBasic.SearchValue = txtAccNum.Text;
                }
                else if (type.ToUpper() == "Name".ToUpper())
                {
                    serchBasic.SearchValue = txtAccName.Text;
                }
            }
            // Focus returns to the account name box after the search window closes.
            serchBasic.FocusedControlAfterClosed = txtAccName;
            serchBasic.FloatingWindowHosted = win;

            win.rootGrid.Children.Add(serchBasic);
            win.Width = 400; win.Height = 400;
            FloatingWinHst.Add(win);
            string strTitle = RENVAREXMessages.PgAccSearch;
            win.Title = strTitle;
            // The selection is read back in frmSearchOneColumn_ClosedAcc when the search window
            // closes.
            serchBasic.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            serchBasic.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed search writes the account id, number and name in the current language; any
        /// other result clears all three, so cancelling after typing leaves no account chosen.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, System.EventArgs e)
        {
            Utilities.SearchBasic searchBasic1 = sender as SearchBasic;
            if (searchBasic1.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(searchBasic1.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(searchBasic1.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(searchBasic1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }
        /// <summary>
        /// Always searches cost centers by name, because txtCostCenter holds only the name.
        /// </summary>
        private void txtCostCenter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnCostCenter_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name");
        }
        /// <summary>
        /// Same search pattern as SearchAcc for cost centers; in both branches the preset value
        /// comes from txtCostCenter, and the window uses the account search title.
        /// </summary>
        private void SearchCostCenter(Boolean isEmpty, string type)
        {
            List<SearchColumnInfo> lstSerCols = new List<SearchColumnInfo>();
            // The hidden COST_CENTER_ID column carries the id back to the close handler without
            // showing it.
            lstSerCols.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
            lstSerCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (type.ToUpper() == "Num".ToUpper())
            {
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSerCols.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            Silverlight.Controls.FloatingWindow1 win = new Controls.FloatingWindow1();
            SearchLargeData serchBasic = null;
            string strWhereParameter = "";
            serchBasic = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", lstSerCols, strWhereParameter);
            if (!isEmpty)
            {
                if (type.ToUpper() == "Num".ToUpper())
                {
                    serchBasic.SearchValue = txtCostCenter.Text;
                }
                else if (type.ToUpper() == "Name".ToUpper())
                {
                    serchBasic.SearchValue = txtCostCenter.Text;
                }
            }
            serchBasic.FocusedControlAfterClosed = txtCostCenter;
            serchBasic.FloatingWindowHosted = win;

            win.rootGrid.Children.Add(serchBasic);
            win.Width = 400; win.Height = 400;
            FloatingWinHst.Add(win);
            string strTitle = RENVAREXMessages.PgAccSearch;
            win.Title = strTitle;
            serchBasic.Closed += new EventHandler(frmSearchCostCenter_ClosedAcc);
            serchBasic.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed search stores the cost center id and shows its name in the current language;
        /// any other result clears both, so the save then sends 0.
        /// </summary>
        private void frmSearchCostCenter_ClosedAcc(object sender, System.EventArgs e)
        {
            Utilities.SearchBasic searchBasic1 = sender as SearchBasic;
            if (searchBasic1.DialogResult == true)
            {
                _CostCenterId = ToolsShare.Nvl(searchBasic1.ReValueDic["COST_CENTER_ID"], 0m);
                txtCostCenter.Text = ToolsShare.Nvl(searchBasic1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
            }
            else
            {
                _CostCenterId = 0;
                txtCostCenter.Text = "";
            }
        }
        /// <summary>
        /// Gets the highest number used for this type and proposes the next one: a result of 41
        /// shows 42, and a null result counts as 0 and shows 1.
        /// </summary>
        private async void GetMaxInstRefNum(string type)
        {
            MntMaintenanceService.svcMaintenance svcMaintenance =
                RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            System.Nullable<int> instRefNum = await Task<System.Nullable<int>>.Factory.FromAsync(svcMaintenance.BeginGetMaxInstRefNum, svcMaintenance.EndGetMaxInstRefNum, type, null);
            //عشان اذا صار اي خطأ  بيطلعو
            string CheckForError = Tools.IsErrorEntity(instRefNum);
            if (CheckForError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CheckForError);
                return;
            }
            txtInstRefNum.Text = ToolsShare.Nvl((ToolsShare.Nvl(instRefNum, 0) + 1), "");
            // Selects the type item whose "Inst_Ref_Typ_Type" code equals the type string; the
            // loop does not stop early, so the last match is kept.
            foreach (ListOfCombo item in _lstShipRefType)
            {
                if (item.Other["Inst_Ref_Typ_Type"] == type)
                {
                    cmbInstRefType.SelectedValue = item.Id;
                }
            }
        }
        /// <summary>
        /// Loads the record whose id is in txtInstRefId and copies it into the form, including the
        /// ids and names of its account and cost center.
        /// </summary>
        private async void GetInstReferenceFromInstRefId()
        {
            System.Nullable<decimal> instRefId = ToolsShare.Nvl(txtInstRefId.Text, 0m);
            MntMaintenanceService.svcMaintenance svcMaintenance =
                  RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult instReference =
                await Task<RENVAREX.Entities.DtoModels.prcInstReference_GetInstReferenceFromInstRefIdResult>.Factory.FromAsync(svcMaintenance.BeginGetInstReferenceFromInstRefId, svcMaintenance.EndGetInstReferenceFromInstRefId, instRefId, null);
            //عشان اذا صار اي خطأ  بيطلعو
            string CheckForError = Tools.IsErrorEntity(instReference);
            if (CheckForError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CheckForError);
                return;
            }
            // A null result with no error leaves the form as it is.
            if (instReference != null)
            {
                txtInstRefId.Text = ToolsShare.Nvl(instReference.Inst_Ref_Id, "");
                txtInstRefNum.Text = ToolsShare.Nvl(instReference.Inst_Ref_Num, "");
                txtInstRefNameA.Text = ToolsShare.Nvl(instReference.Inst_Ref_Name_A, "");
                txtInstRefNameE.Text = ToolsShare.Nvl(instReference.Inst_Ref_Name_E, "");
                // The state combo is matched by Id, while the type combo below is matched by its
                // code in Other, because the record stores the type as a code.
                cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(instReference.Com_Id_Stabilization_State, 0m);

                _CostCenterId = ToolsShare.Nvl(instReference.Cost_Center_Id, 0m);
                txtCostCenter.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(instReference.Cost_Center_Name_A, "")
                    : ToolsShare.Nvl(instReference.Cost_Center_Name_E, "");
                foreach (ListOfCombo item in _lstShipRefType)
                {
                    if (item.Other["Inst_Ref_Typ_Type"] == ToolsShare.Nvl(instReference.Inst_Ref_Type, ""))
                    {
                        cmbInstRefType.SelectedValue = item.Id;
                    }
                }
                // The amount is formatted with the shared digit format, so it appears in the same
                // layout as other amounts.
                txtInstRefAmount.Text = (ToolsShare.Nvl(instReference.Inst_Ref_Amount, 0.0)).ToString(CommonValues.DigitFormat);
                _AccId = ToolsShare.Nvl(instReference.Acc_Id, 0m);
                txtAccNum.Text = ToolsShare.Nvl(instReference.Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(instReference.Acc_Name_A, "")
                    : ToolsShare.Nvl(instReference.Acc_Name_E, "");
                // Loads the enabled state into the check box, though the check box stays collapsed
                // and saving always sends 1.
                ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(instReference.Enabled_Flag, false);
            }
        }
        /// <summary>
        /// Sends the entity to the service; the returned value is used only for the error check,
        /// and on success the busy indicator is cleared and the window closed.
        /// </summary>
        private async void SaveInstReference(RENVAREX.Entities.MNT.InstReference instReference)
        {
            Silverlight.MntMaintenanceService.svcMaintenance svcMaintenance =
                RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
           System.Nullable<decimal> instRefsh_Idh = await Task<System.Nullable<decimal>>.Factory.FromAsync(svcMaintenance.BeginSaveInstReference, svcMaintenance.EndSaveInstReference, instReference, null);
            //عشان اذا صار اي خطأ  بيطلعو
            string CheckForError = Tools.IsErrorEntity(instRefsh_Idh);
            if (CheckForError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CheckForError);
                return;
            }
            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Deletes the record by id; a returned count above zero is taken as success and clears the
        /// enabled box before closing, while zero or less shows the delete error message.
        /// </summary>
        private async void DeleteInstReference(decimal instRefId)
        {
            Silverlight.MntMaintenanceService.svcMaintenance svcMaintenance =
                RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            System.Nullable<decimal> iRow = await Task<System.Nullable<decimal>>.Factory.FromAsync(svcMaintenance.BeginDeleteInstReference, svcMaintenance.EndDeleteInstReference, instRefId, null);
            //عشان اذا صار اي خطأ  بيطلعو
            string CheckForError = Tools.IsErrorEntity(iRow);
            if (CheckForError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CheckForError);
                return;
            }
            if (iRow > 0)
            {
                ckbEnabledFlag.IsChecked = false;
                FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.DeleteError);
            }
            // These last lines run after either branch, so the indicator is cleared and the window
            // closes whatever the delete count was.
            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }
    }
}
