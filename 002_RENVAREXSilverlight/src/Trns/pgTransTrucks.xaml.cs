/*
 * A child window that creates or edits one truck record. The constructor asks the trans service
 * for the expense-type list. When that reply arrives, the combo is filled and, if the window was
 * opened with a nonzero id, the truck is requested and its fields are loaded. Typing in the
 * account boxes opens an account search when focus leaves them. Save validates the form, builds a
 * new TransTrucks, sends it, and on success closes the window and raises SubmitClicked.
 * _MybusyIndicatorCount counts the load calls still pending, so the busy overlay stays up until
 * all of them finish.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.TRNS;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransTrucks : ChildWindow
    {
        #region Public Fields

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Shared by the TextChangeFlag helpers attached to both account boxes. Each lost-focus
        /// handler runs a search only while it is true, then clears it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Holds the combo entries whose EntityName is "lstTrnsExpType". It is rebuilt on every
        /// FillComboes reply and is the expense-type combo's ItemsSource.
        /// </summary>
        private System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstTrnsExpType;

        #endregion Private Fields

        #region Private Properties

        /// <summary>
        /// Holds the record loaded by GetTransTrucks_Completed. btnSave_Click replaces it with a
        /// new instance, so no loaded field survives unless the form sets it again.
        /// </summary>
        private TransTrucks _TransTrucks;

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;

        private string _ScreenPerm = "pgTransTrucks";

        /// <summary>
        /// Null or 0 means a new record. Any other value causes a load after the combo fills, and a
        /// value above 0 is copied into the entity on save.
        /// </summary>
        private decimal? _TrnsTrckId = 0;

        /// <summary>
        /// Set by the load or by a confirmed account search, and reset to 0 when a search closes
        /// without confirmation. Save sends it as Acc_Id.
        /// </summary>
        private decimal? _AccId = 0;

        private TabInexOrder tabOrder = new TabInexOrder();

        #endregion Private Properties

        #region Private wcfcient

        /// <summary>
        /// Number of load calls still pending. Each handler decrements it under lock(this) and
        /// hides the overlay only when it reaches zero. Any error resets it to 0.
        /// </summary>
        private int _MybusyIndicatorCount = 0;

        #endregion Private wcfcient

        #region Constructors

        public pgTransTrucks(decimal? vTrnsTrckId)
        {
            _TrnsTrckId = vTrnsTrckId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Both account boxes share one flag, so a change in either box makes the next lost
            // focus in either box start a search.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            #region FillCombo
            var vParentCodes = new System.Collections.ObjectModel.ObservableCollection<string>();
            vParentCodes.Add("TRNS_EXP_TYPE");
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                // The count is raised before the async call starts, so the decrement in
                // FillComboes_Completed always has a matching increment.
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                var proxy = RenvarexWcfFactory.Create<svcTransClient>();
                proxy.FillComboesCompleted += FillComboes_Completed;
                proxy.FillComboesAsync(vParentCodes);
            }
            #endregion
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        #endregion Constructors

        #region FillCombo Event

        /// <summary>
        /// Runs when the combo data arrives. Only the first returned entity is checked for an error
        /// marker; "CONTINUE" means success. On failure the count and overlay are reset and the
        /// message is shown.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string IsError = "";
            try
            {
                IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch (Exception ex)
            {
                // If reading the result throws, the busy state is reset and the error is shown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            #region Trns_Exp_Type
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> objList;
            objList = e.Result; _lstTrnsExpType = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstTrnsExpType.AddRange(objList.Where(p => p.EntityName == "lstTrnsExpType").ToList());
            cmbComIdTrnsExpType.ItemsSource = _lstTrnsExpType;
            cmbComIdTrnsExpType.SelectedValuePath = "Id";
            // Only Arabic and English set a display member. For any other language the combo keeps
            // its default display.
            if (_Lng == RENVAREXLaneguage.Arabic) { cmbComIdTrnsExpType.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbComIdTrnsExpType.DisplayMemberPath = "NameE"; }
            cmbComIdTrnsExpType.SelectedIndex = 0;
            #endregion
            // The load call is counted before this handler's own decrement. Worked example: the
            // count goes 1 to 2, then to 1, so the overlay stays busy until
            // GetTransTrucks_Completed brings it to 0.
            if (ToolsShare.Nvl(_TrnsTrckId, 0) != 0)
            {
                lock (this)
                {
                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                    var proxy = RenvarexWcfFactory.Create<svcTransClient>();
                    proxy.GetTransTrucksCompleted += GetTransTrucks_Completed;
                    proxy.GetTransTrucksAsync(_TrnsTrckId);
                }
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fills the form from the loaded record, using the same error-check and reset pattern as
        /// the combo handler. Here the check is applied to the whole result.
        /// </summary>
        void GetTransTrucks_Completed(object sender, GetTransTrucksCompletedEventArgs e)
        {
            try
            {
                var IsError = Tools.IsErrorEntity(e.Result);
                if (IsError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch (Exception ex)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // A null result leaves the form empty but still releases its share of the busy count.
            if (e.Result != null)
            {
                _TransTrucks = e.Result.TransTrucks;
                _TrnsTrckId = ToolsShare.Nvl(e.Result.TransTrucks.Trns_Trck_Id, 0);
                _AccId = ToolsShare.Nvl(e.Result.TransTrucks.Acc_Id, 0);
                // This works because SelectedValuePath was set to "Id" when the combo was filled.
                // A missing type becomes 0.
                cmbComIdTrnsExpType.SelectedValue = ToolsShare.Nvl(e.Result.TransTrucks.Com_Id_Trns_Exp_Type, 0);
                txtTrnsTrckNum.Text = ToolsShare.Nvl(_TransTrucks.Trns_Trck_Num, "");
                txtTrnsTrckDriver.Text = ToolsShare.Nvl(_TransTrucks.Trns_Trck_Driver, "");
                txtTrnsTrckDriverPhone.Text = ToolsShare.Nvl(_TransTrucks.Trns_Trck_Driver_Phone, "");
                txtTrnsTrckOwner.Text = ToolsShare.Nvl(_TransTrucks.Trns_Trck_Owner, "");
                txtTrnsTrckOwnerPhone.Text = ToolsShare.Nvl(_TransTrucks.Trns_Trck_Owner_Phone, "");

                // The account number and names come from the result wrapper, not from TransTrucks.
                // Only _AccId is read from the entity.
                txtAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic) { txtAccName.Text = ToolsShare.Nvl(e.Result.Acc_Name_A, ""); }
                else if (_Lng == RENVAREXLaneguage.English) { txtAccName.Text = ToolsShare.Nvl(e.Result.Acc_Name_E, ""); }
            }
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
            this.txtTrnsTrckNum.Focus();
        }

        #endregion FillCombo Event

        #region Validation

        /// <summary>
        /// Number, driver and owner are required only at save time. Both phone boxes must be
        /// numeric.
        /// </summary>
        private void MyValidation()
        {
            var customValidation = new CustomValidation();
            this.txtTrnsTrckNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            this.txtTrnsTrckDriver.SetValidation(customValidation, ValidationType.NotNullOnSave);
            this.txtTrnsTrckDriverPhone.SetValidation(customValidation, ValidationType.Numeric);
            this.txtTrnsTrckOwner.SetValidation(customValidation, ValidationType.NotNullOnSave);
            this.txtTrnsTrckOwnerPhone.SetValidation(customValidation, ValidationType.Numeric);
        }

        #endregion Validation

        #region MyToolTip

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }
        #endregion MyToolTips

        #region Search Aact
        /// <summary>
        /// Searches by number only if the text changed since the last search, so tabbing through an
        /// unchanged box does not reopen the search.
        /// </summary>
        void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens an account search over "ACC_MAIN". vType picks which column is searchable and
        /// focused, compared case-insensitively. ACC_ID is given width 0, so it is fetched for the
        /// result without showing as a column.
        /// </summary>
        void SearchAcc(bool vIsEmpty, string vType)
        {
            System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> columns = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            RENVAREX.Silverlight.Controls.ChildWindow1 vc = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData sls = null;
            sls = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", columns);

            // When vIsEmpty is false, the typed text seeds the search. ShowAndCloseIfOneRowFound
            // is then used instead of showing the window directly. Both shown callers pass false.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                    sls.SearchValue = txtAccNum.Text;
                else if (vType.ToUpper() == "Name".ToUpper())
                    sls.SearchValue = txtAccName.Text;
            }
            // After the search closes, focus moves to the driver box, which is the next box after
            // the account name in the tab order.
            sls.FocusedControlAfterClosed = this.txtTrnsTrckDriver;
            sls.ChildWindowHosted = vc;
            vc.rootGrid.Children.Add(sls);
            vc.Width = 400;
            vc.Height = 400;
            vc.Title = RENVAREXMessages.PgAccSearch + ' ';
            sls.Closed += frmSearchOneColumn_ClosedAcc;
            // The host window's Closed event is forwarded to the search control. The search
            // control's own Closed event in turn fills the account fields.
            vc.Closed += sls.Event_Closed;
            if (vIsEmpty)
            {
                vc.Show();
            }
            else
                sls.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// If the search was confirmed, it copies the account id, number and name from ReValueDic.
        /// Otherwise it clears all three, so a cancelled search erases the account already entered.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic childWindow = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (childWindow.DialogResult == true)
            {
                this._AccId = ToolsShare.Nvl(childWindow.ReValueDic["ACC_ID"], 0);
                this.txtAccNum.Text = ToolsShare.Nvl(childWindow.ReValueDic["ACC_NUM"], "");
                // Any language other than Arabic reads the English name here, while the load
                // handler sets the name only for Arabic or English.
                this.txtAccName.Text = ToolsShare.Nvl(childWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                this._AccId = 0; this.txtAccNum.Text = ""; this.txtAccName.Text = "";
            }
        }
        #endregion Search Aact

        #region Save , Cancel Button Click

        /// <summary>
        /// Forces every field validator to run before the summary is checked. Any displayed error
        /// stops the save before the entity is built.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtTrnsTrckNum.RaiseValidationError();
            txtTrnsTrckDriver.RaiseValidationError();
            txtTrnsTrckDriverPhone.RaiseValidationError();
            txtTrnsTrckOwner.RaiseValidationError();
            txtTrnsTrckOwnerPhone.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors) return;
            _TransTrucks = new RENVAREX.Entities.TRNS.TransTrucks();
            // The id is set only for an existing record. For a new record the entity's default id
            // is left as it is.
            if (ToolsShare.Nvl(_TrnsTrckId, 0) > 0)
            {
                _TransTrucks.Trns_Trck_Id = ToolsShare.Nvl(_TrnsTrckId, 0);
            }
            _TransTrucks.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            // Nothing may be selected, for example when the expense-type list came
            // back empty.
            if (cmbComIdTrnsExpType.SelectedItem == null) { cmbComIdTrnsExpType.Focus(); return; }
            // The id is taken from the selected ListOfCombo item itself rather than from
            // SelectedValue.
            _TransTrucks.Com_Id_Trns_Exp_Type = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id, 0);
            _TransTrucks.Trns_Trck_Num = ToolsShare.Nvl(txtTrnsTrckNum.Text, "");
            _TransTrucks.Trns_Trck_Driver = ToolsShare.Nvl(txtTrnsTrckDriver.Text, "");
            _TransTrucks.Trns_Trck_Driver_Phone = ToolsShare.Nvl(txtTrnsTrckDriverPhone.Text, "");
            _TransTrucks.Trns_Trck_Owner = ToolsShare.Nvl(txtTrnsTrckOwner.Text, "");
            _TransTrucks.Trns_Trck_Owner_Phone = ToolsShare.Nvl(txtTrnsTrckOwnerPhone.Text, "");
            // The save call does not use the busy counter. Its handler hides the overlay directly.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var proxy = RenvarexWcfFactory.Create<svcTransClient>();
            proxy.SaveTransTrucksCompleted += SaveTransTrucks_Completed;
            proxy.SaveTransTrucksAsync(_TransTrucks);
        }

        /// <summary>
        /// On success it hides the overlay and sets DialogResult to true, which closes the
        /// ChildWindow. Only then does it raise SubmitClicked, so listeners run after the save has
        /// completed.
        /// </summary>
        private void SaveTransTrucks_Completed(object sender, SaveTransTrucksCompletedEventArgs e)
        {
            try
            {
                var IsError = Tools.IsErrorEntity(e.Result);
                if (IsError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }
            MybusyIndicator.IsBusy = false;
            DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }
        /// <summary>
        /// Registers the controls in the order Tab moves through them. txtTrnsTrckNum is registered
        /// again after Save with the "#1" tag, and TabOderedCount is stepped back by one at the
        /// end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTrnsTrckNum, "");
            tabOrder.ControlLstAdd(cmbComIdTrnsExpType, "");
            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccName, "");
            tabOrder.ControlLstAdd(this.txtTrnsTrckDriver, "");
            tabOrder.ControlLstAdd(this.txtTrnsTrckDriverPhone, "");
            tabOrder.ControlLstAdd(this.txtTrnsTrckOwner, "");
            tabOrder.ControlLstAdd(this.txtTrnsTrckOwnerPhone, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtTrnsTrckNum, "#1");
            tabOrder.TabOderedCount = (byte)(tabOrder.TabOderedCount - 1);
        }
        /// <summary>
        /// Raised only after a successful save, with this window as the sender.
        /// </summary>
        public event EventHandler SubmitClicked;
        #endregion
    }
}
