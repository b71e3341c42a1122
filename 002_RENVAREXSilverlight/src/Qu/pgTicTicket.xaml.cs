/*
 * Drives a ticket entry page: it loads lookup lists and a ticket from a ticket WCF service, lets
 * the user browse, create, edit, save, delete, search and print tickets, and derives each ticket's
 * unit price and total. Every server call follows one pattern: a method creates a new
 * svcTicClient, subscribes a *Completed handler and starts the async call, and the handler checks
 * the result with Tools.IsErrorEntity before it touches the page. Loading is chained: the
 * constructor requests the combo lists, FillComboes_Completed binds them and then picks an entry
 * path, and ticket loads end in FillData. _TicId, _RndPrcId and _TicketEntity are shared by all
 * handlers, and EnableFields switches between browse mode and edit mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.QU;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.QuTicService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicTicket : Page
    {
        #region " private variable "
        /// <summary>
        /// Reference flag handed to TextChangeFlag with txtTicTicketNum; txtTicTicketNum_LostFocus
        /// reads it to decide whether to recompute the total and then resets it to false.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        /// <summary>
        /// _TicId is the ticket on screen (0 after New or when none exists); _RndPrcId is the
        /// round-price row id returned by GetTicRoundPrice and sent on save as Rnd_Prc_Id.
        /// </summary>
        private decimal _TicId, _RndPrcId;
        /// <summary>
        /// Last loaded ticket; GetTicket_RndPrcFromTicIdCompleted clears and reuses it when a load
        /// returns no rows.
        /// </summary>
        private Entities.OtherEntities.TicketEntity _TicketEntity;
        /// <summary>
        /// Whole combo result from FillComboes; the two subsets below are kept because
        /// cmbCmpId_SelectionChanged refilters rounds from _LstRounds and FillData maps account ids
        /// through _LstAccCash.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo;
        private List<ListOfCombo> _LstAccCash;
        private List<ListOfCombo> _LstRounds;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Host that SearchTicket adds the search window to, so it must be assigned before the
        /// search button is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;
        private String _ScreenPerm = "mnuTicTicket";
        /// <summary>
        /// "" for normal use, "EDIT" when the page is opened with a ticket id;
        /// SaveTickets_Completed leaves edit mode only when this is empty.
        /// </summary>
        private String _Type;
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;        
        /// <summary>
        /// History id; when positive and no ticket id is given, the ticket is loaded from history
        /// and shown read-only.
        /// </summary>
        private decimal _HId;        

        public event EventHandler SubmitClicked;

        // Class initialize
        public pgTicTicket(decimal hId, decimal ticId)
        {
            // Order matters here: validation and the text-change flag are attached before the
            // combo request starts, so they are in place when FillComboes_Completed fills the
            // controls.
            InitializeComponent();
            _HId = hId;
            // The language also sets the layout direction: right-to-left for Arabic, left-to-right
            // for English, and the XAML default otherwise.
            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuTicTicket";

            // Set FlowDirection of content by language
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Set Languages for each control
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Subscribe before starting the async permission load so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The save-setting button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Index 0 is the current setting and index 1 the original; btnScreenSetting_Click
            // passes the selected index to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permissions and sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            btnPrintTest.Visibility = Visibility.Collapsed;

            // Rules are only attached here; they are raised on demand in btnSave_Click.
            MyValidation();
            _Type = "";

            // ticId above zero opens that ticket in edit mode once the combos are loaded.
            _TicId = ToolsShare.Nvl(ticId, 0M);
            this._TicketEntity = new TicketEntity();

            // The busy indicator stays on through the load chain and is cleared by whichever
            // handler ends it.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            new TextChangeFlag(txtTicTicketNum, _TextChangedFlag);

            // Every later step of the initial load waits for FillComboes_Completed.
            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            wcfClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            wcfClient.FillComboesAsync();
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion

        #region "Disable/Enable Fields & Buttons"
        /// <summary>
        /// Sets all listed inputs and buttons to the same flag, unlike EnableFields, which sets the
        /// buttons to the opposite of the inputs. It is called with false to show a history ticket
        /// read-only, and with true followed by single disables when a ticket is opened by id.
        /// txtRndPrcPrice and txtTicTotalPrice are not touched.
        /// </summary>
        private void EnableBtnAndFields(bool enableFlag)
        {
            // Disable Fields
            txtTicNum.IsEnabled = enableFlag;
            dtpTicDate.IsEnabled = enableFlag;
            cmbRndId.IsEnabled = enableFlag;
            cmbComIdPrcType.IsEnabled = enableFlag;
            cmbCmpId.IsEnabled = enableFlag;
            txtTicTicketNum.IsEnabled = enableFlag;
            txtTicSit.IsEnabled = enableFlag;
            txtTicTime.IsEnabled = enableFlag;
            cmbAccId.IsEnabled = enableFlag;

            // Disable Buttons
            btnCancel.IsEnabled = enableFlag;
            btnSave.IsEnabled = enableFlag;
            btnNew.IsEnabled = enableFlag;
            btnDelete.IsEnabled = enableFlag;
            btnEdit.IsEnabled = enableFlag;
            btnPrint.IsEnabled = enableFlag;
            btnPrint.IsEnabled = enableFlag;
            btnSearch.IsEnabled = enableFlag;
        }
        #endregion

        #region "Security"
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Texts and permission settings are applied first, and only then does the layout
            // become visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the current layout (index 0) or restores the original (index 1), then hides
            // the button again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion


        #region "Tab Order"
        private void TabOrder()
        {
            // The list is cleared and rebuilt on each call, in the order header fields, price
            // fields, then the action buttons.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTicNum);
            tabOrder.ControlLstAdd(dtpTicDate);
            tabOrder.ControlLstAdd(cmbCmpId);
            tabOrder.ControlLstAdd(cmbRndId);
            tabOrder.ControlLstAdd(cmbComIdPrcType);
            tabOrder.ControlLstAdd(txtTicTicketNum);
            tabOrder.ControlLstAdd(txtTicSit);
            tabOrder.ControlLstAdd(txtTicTime);
            tabOrder.ControlLstAdd(cmbAccId);
            tabOrder.ControlLstAdd(txtRndPrcPrice);
            tabOrder.ControlLstAdd(txtTicTotalPrice);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnPrint);
            tabOrder.ControlLstAdd(btnNew, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region " Field Validation"
        private void MyValidation()
        {
            // Required-field rules for the three value combos and the text boxes; they are checked
            // only when btnSave_Click raises them.
            CustomValidation customValidation = new CustomValidation();
            cmbRndId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            cmbComIdPrcType.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            cmbAccId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            txtTicNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtRndPrcPrice.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicTicketNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicSit.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicTime.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicTotalPrice.SetValidation(customValidation, ValidationType.NotNullOnSave);

            CustomValidationHIT dtpValidation = new CustomValidationHIT();
            // The date picker uses a delegate rule instead of NotNullOnSave, so it can check both
            // emptiness and the allowed range.
            dtpValidation.customDel = new CustomValidationHIT.CustomDel(dtpTicDate_Validation);
            dtpTicDate.SetValidationDtp(dtpValidation);
        }

        /// <summary>
        /// An empty picker fails at once. Otherwise the selected date is formatted as yyyyMMdd and
        /// read as an integer, so integer order matches calendar order, and it must lie within
        /// CommonValues.FromDate..ToDate inclusive, read the same way with 0 as the default.
        /// </summary>
        string dtpTicDate_Validation(string vStrValue)
        {
            if (dtpTicDate.Text.Trim().Length == 0)
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);

            int vIntValue = ToolsShare.Nvl(Convert.ToDateTime(dtpTicDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (vIntValue < ToolsShare.Nvl(CommonValues.FromDate, 0) || vIntValue > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);

            return vStrValue;
        }
        #endregion

        #region "Load Data"

        /// <summary>
        /// Fill All Comboes
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Reading e.Result throws when the service call failed, so the catch clears the busy
            // indicator and shows e.Error's message if there is one. Only the first row is checked
            // for an error entity.
            try
            {
                String vErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            // One combined list is split by EntityName into rounds, companies, price types and
            // cash accounts.
            _LstCombo = e.Result;

            // Rounds
            _LstRounds = _LstCombo.Where(p => p.EntityName == "lstRounds").ToList();

            // Companies
            List<ListOfCombo> vLstCont = _LstCombo.Where(p => p.EntityName == "lstCompanies").ToList();

            // Ticket Price Type
            List<ListOfCombo> vLstTicPriceType = _LstCombo.Where(p => p.EntityName == "lstComPriceType").ToList();

            // Accounted Cash Account
            _LstAccCash = _LstCombo.Where(p => p.EntityName == "lstAccCash").ToList();

            // Remove Special Ticket
            vLstTicPriceType.RemoveAll(s => s.Id == 2036M);

            #region " Check Rounds Exist "
            // If any of the four lists is empty, the message is shown and the method returns
            // before binding any combo or loading a ticket.
            if (vLstCont.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstRounds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (vLstTicPriceType.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstAccCash.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            #endregion

            // Each combo stores Id as its value, shows NameA and starts on its first item.
            cmbRndId.ItemsSource = _LstRounds;
            cmbRndId.SelectedValuePath = "Id";
            cmbRndId.DisplayMemberPath = "NameA";
            cmbRndId.SelectedIndex = 0;

            cmbComIdPrcType.ItemsSource = vLstTicPriceType;
            cmbComIdPrcType.SelectedValuePath = "Id";
            cmbComIdPrcType.DisplayMemberPath = "NameA";
            cmbComIdPrcType.SelectedIndex = 0;

            cmbAccId.ItemsSource = _LstAccCash;
            cmbAccId.SelectedValuePath = "Id";
            cmbAccId.DisplayMemberPath = "NameA";
            cmbAccId.SelectedIndex = 0;

            // Company is bound last; cmbCmpId_SelectionChanged replaces cmbRndId's source with
            // only the selected company's rounds, or a single Id 0 placeholder.
            cmbCmpId.ItemsSource = vLstCont;
            cmbCmpId.SelectedValuePath = "Id";
            cmbCmpId.DisplayMemberPath = "NameA";
            cmbCmpId.SelectedIndex = 0;

            dtpTicDate.SelectedDateFormat = DatePickerFormat.Short;
            // Default date for a new or empty ticket.
            dtpTicDate.SelectedDate = System.DateTime.Today.Date;

            // Three entry paths: a ticket id opens that ticket for editing, a history id shows a
            // read-only history ticket, and otherwise the last ticket is shown through
            // Navigation("LAST").
            if (ToolsShare.Nvl(_TicId, 0M) > 0)
            {
                // In this path the inputs are on and Save is the only enabled action button.
                EnableBtnAndFields(true);
                btnCancel.IsEnabled = false;
                btnNew.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = false;
                _Type = "EDIT";

                svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
                wcfClient.GetTicket_RndPrcFromTicIdCompleted += new EventHandler<GetTicket_RndPrcFromTicIdCompletedEventArgs>(GetTicket_RndPrcFromTicIdCompleted);
                // The plain "LOAD" user state has no '#' part, so an empty result does not trigger
                // the FIRST/LAST fallback in the load handler.
                wcfClient.GetTicket_RndPrcFromTicIdAsync(ToolsShare.Nvl(_TicId, 0M), "LOAD");
            }
            else if (_HId > 0)
            {
                // open ticket from history
                LoadHistoryTicket();
            }
            else
            {
                Navigation("LAST");
            }
        }

        private void LoadHistoryTicket()
        {
            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            // Send and receive timeouts are raised to 20 minutes for the history call.
            wcfClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            wcfClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            if (_HId > 0)
            {
                wcfClient.GetHTicTicketsByHIdCompleted += new EventHandler<GetHTicTicketsByHIdCompletedEventArgs>(GetHTicTicketsByHId_Completed);
                wcfClient.GetHTicTicketsByHIdAsync(_HId);
            }
        }

        private void GetHTicTicketsByHId_Completed(object sender, GetHTicTicketsByHIdCompletedEventArgs e)
        {
            // A null result is replaced by an empty entity, so FillData resets every field instead
            // of failing.
            if (e.Result == null)
                FillData(new TicketEntity());
            else
                FillData(e.Result);

            if (_HId > 0)
            {
                // History tickets are shown with all inputs and buttons disabled.
                EnableBtnAndFields(false);
            }
        }
        #endregion

        #region " New/Edit/Save/Cancel and delete "
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator set here is cleared through CmbSelectionChanged after the next
            // number arrives.
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            // Both ids are reset so a following save has Tic_Id and Rnd_Prc_Id at 0. FillData with
            // a blank entity sets the date to today and the account to the first item.
            this._TicId = 0;
            this._RndPrcId = 0;
            this._TicketEntity = new TicketEntity();
            FillData(this._TicketEntity);
            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            wcfClient.GetMaxTicNumCompleted += new EventHandler<GetMaxTicNumCompletedEventArgs>(GetMaxTicNumCompleted);
            wcfClient.GetMaxTicNumAsync();
        }

        private void GetMaxTicNumCompleted(object sender, GetMaxTicNumCompletedEventArgs e)
        {
            try
            {
                // Same error check as the other handlers; a failed call shows e.Error's message
                // from the catch.
                String vErr = Tools.IsErrorEntity(e.Result);
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            // The new number is the current maximum plus one, for example 41 gives "42"; with no
            // maximum the number starts at "1".
            if (e.Result != null)
                txtTicNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else
                txtTicNum.Text = "1";
            // The ticket count defaults to 1, so the total equals the unit price until the user
            // changes it.
            txtTicTicketNum.Text = "1";

            EnableFields(true);
            // Fetches the unit price for the current round and price type, recomputes the total
            // and, directly or through GetTicRoundPrice_Completed, clears the busy indicator.
            CmbSelectionChanged();
            dtpTicDate.Focus();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Editing needs a loaded ticket; _TicId is 0 after New or when navigation found
            // nothing.
            if (_TicId == 0)
            {
                MessageBoxPopUp vMessage = new MessageBoxPopUp();
                vMessage.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToEdit, Buttons.Ok);
                return;
            }
            EnableFields(true);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so HasDisplayedErrors below reflects only this
            // attempt.
            validationSummary.Errors.Clear();
            cmbRndId.RaiseValidationErrorCmb();
            cmbComIdPrcType.RaiseValidationErrorCmb();
            cmbAccId.RaiseValidationErrorCmb();
            txtTicNum.RaiseValidationError();
            txtRndPrcPrice.RaiseValidationError();
            txtTicTicketNum.RaiseValidationError();
            txtTicTime.RaiseValidationError();

            txtTicTotalPrice.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // Beyond being filled, the ticket count must be above zero.
            if (ToolsShare.Nvl(txtTicTicketNum.Text, 0) <= 0)
            {
                MessageBoxPopUp vMessage = new MessageBoxPopUp();
                vMessage.Show(HITMessages.Alert, HITMessages.EmptyTicketNum, Buttons.Ok);
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            TicTickets vTicTickets = new TicTickets();

            // Tic_Id carries _TicId, which is 0 after New and the loaded id otherwise.
            vTicTickets.Tic_Id = ToolsShare.Nvl(_TicId, 0M);
            vTicTickets.Cmp_Id = ToolsShare.Nvl(cmbCmpId.SelectedValue, 0M);
            vTicTickets.Rnd_Prc_Id = ToolsShare.Nvl(_RndPrcId, 0M);

            // The account sent is the selected item's Other["Acc_Id"], not its combo Id; FillData
            // performs the reverse mapping when loading.
            vTicTickets.Acc_Id = ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Other["Acc_Id"], 0M);
            vTicTickets.Rnd_Id = ToolsShare.Nvl(cmbRndId.SelectedValue, 0M);
            vTicTickets.Tic_Num = ToolsShare.Nvl(txtTicNum.Text, "");
            // The picker text is converted with Date_To_Char, the counterpart of the Char_To_Date
            // used in FillData.
            vTicTickets.Tic_Date = ToolsShare.Date_To_Char(dtpTicDate.Text);
            vTicTickets.Tic_Ticket_Num = ToolsShare.Nvl(txtTicTicketNum.Text, 0);
            vTicTickets.Tic_Sit = ToolsShare.Nvl(txtTicSit.Text, 0);
            vTicTickets.Tic_Total_Price = ToolsShare.Nvl(txtTicTotalPrice.Text, 0.0);

            vTicTickets.Tic_Time = ToolsShare.Nvl(txtTicTime.Text, "");
            vTicTickets.Tic_Price = ToolsShare.Nvl(txtRndPrcPrice.Text, 0.0);

            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            // Timeouts are raised to 20 minutes, as for the history load.
            wcfClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            wcfClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            wcfClient.SaveTicketsCompleted += new EventHandler<SaveTicketsCompletedEventArgs>(SaveTickets_Completed);
            wcfClient.SaveTicketsAsync(vTicTickets);
        }

        private void SaveTickets_Completed(object sender, SaveTicketsCompletedEventArgs e)
        {

            string vErr;
            // A result of -999 is handled separately and shows HITMessages.NumFoundReadd; every
            // other value goes through the normal error-entity check.
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                vErr = Tools.IsErrorEntity(e.Result);
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
                return;
            }

            // A positive result becomes _TicId, so later Edit, Delete and Print act on the saved
            // record.
            if (ToolsShare.Nvl(e.Result, 0M) > 0)
            {
                _TicId = ToolsShare.Nvl(e.Result, 0M);
            }

            // Only a page opened without a ticket id returns to browse mode; in "EDIT" mode the
            // fields stay enabled after saving.
            if (ToolsShare.Nvl(_Type, "") == "")
            {
                EnableFields(false);
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel discards the edits by switching to browse mode and reloading the last ticket,
            // not the one that was shown before editing.
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            EnableFields(false);
            Navigation("LAST");
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            wcfClient.DeleteTicketsCompleted += new EventHandler<DeleteTicketsCompletedEventArgs>(DeleteTickets_Completed);
            // Sends the current ticket id with 0M as the second argument.
            wcfClient.DeleteTicketsAsync(_TicId, 0M);
        }

        private void DeleteTickets_Completed(object sender, DeleteTicketsCompletedEventArgs e)
        {
            try
            {
                // An error item numbered -2 shows HITMessages.CanNotDeleted. Any exception,
                // including a failed call, only clears the busy indicator with no message.
                if (!e.Result.IsSuccess)
                {
                    if (e.Result.LstErrorItem.First().Num == -2)
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(HITMessages.CanNotDeleted);
                        return;
                    }
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // After a successful delete the page moves to the previous ticket. If there is none,
            // Navigation_Completed and the load handler fall back to FIRST.
            if (ToolsShare.Nvl(e.Result.Val, 0M) > 0)
            {
                Navigation("PREVIOUS");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing needs a loaded ticket; with _TicId at 0 nothing happens.
            if (ToolsShare.Nvl(_TicId, 0M) > 0)
            {
                System.Windows.Browser.HtmlDocument document = System.Windows.Browser.HtmlPage.Document;
                System.Windows.Browser.HtmlElement body = document.Body;

                // The URL is AppFolder + "/ReportPage.aspx" with r set to the current tick count,
                // so each request URL differs. For ticket 15 the query ends
                // "&RepScreen=pgTicTicket&TicId=15" once the trailing '&' is removed.
                System.Text.StringBuilder queryString = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                queryString.AppendFormat("{0}={1}&", "RepScreen", "pgTicTicket");
                queryString.AppendFormat("{0}={1}&", "TicId", ToolsShare.Nvl(_TicId, 0M));

                // remove the last "&" character
                queryString.Remove(queryString.Length - 1, 1);

                // create the HTML form
                System.Windows.Browser.HtmlElement form = document.CreateElement("form");
                // A temporary form posting to that URL with target _blank opens the report in a
                // new browser window; it is appended to the body because it must be in the
                // document to submit.
                form.SetAttribute("action", queryString.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                // add it to the body
                body.AppendChild(form);

                // The action attribute already holds the string made by ToString, so clearing the
                // builder does not affect the form.
                queryString.Clear();

                //submit the form
                form.Invoke("submit");

                // remove the form after submitting it (this method is optional)
                form.Parent.RemoveChild(form);
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts in browse mode. FillComboes_Completed and GetHTicTicketsByHId_Completed
            // change the mode when they run for a ticket id or a history id.
            TabOrder();
            EnableFields(false);
            txtTicNum.Focus();
        }
        #endregion

        #region " Navigation "
        /// <summary>
        /// Navigate between tickets and get ticket info
        /// </summary>
        private void Navigation(String navigation)
        {
            // Only FIRST, PREVIOUS, NEXT and LAST are acted on; any other value is ignored. The
            // current ticket number is the reference point, and the direction is passed again as
            // the user state that Navigation_Completed reads.
            if (navigation == "FIRST" || navigation == "PREVIOUS" || navigation == "NEXT" || navigation == "LAST")
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
                wcfClient.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                wcfClient.NavigationAsync(ToolsShare.Nvl(txtTicNum.Text, ""), ToolsShare.Nvl(navigation, ""), ToolsShare.Nvl(navigation, ""));
            }
        }

        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                // Same error check as the other handlers.
                String vErr = Tools.IsErrorEntity(e.Result);
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            // The result is the id of the ticket to show; 0 means nothing exists in that
            // direction.
            _TicId = ToolsShare.Nvl(e.Result, 0M);

            svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
            // A found id is loaded directly. Otherwise -1 is loaded with "LOAD#" plus the
            // direction, for example "LOAD#NEXT", so the empty result lets the load handler fall
            // back.
            if (ToolsShare.Nvl(_TicId, 0M) != 0)
            {
                wcfClient.GetTicket_RndPrcFromTicIdCompleted += new EventHandler<GetTicket_RndPrcFromTicIdCompletedEventArgs>(GetTicket_RndPrcFromTicIdCompleted);
                wcfClient.GetTicket_RndPrcFromTicIdAsync(ToolsShare.Nvl(_TicId, 0M), "LOAD");
            }
            else
            {
                wcfClient.GetTicket_RndPrcFromTicIdCompleted += new EventHandler<GetTicket_RndPrcFromTicIdCompletedEventArgs>(GetTicket_RndPrcFromTicIdCompleted);
                wcfClient.GetTicket_RndPrcFromTicIdAsync(-1, "LOAD#" + e.UserState.ToString());
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
        }

        /// <summary>
        /// Shared by navigation, search, the edit-by-id entry and the post-delete move. A failed
        /// call or an error entity in the first row ends here with a message.
        /// </summary>
        private void GetTicket_RndPrcFromTicIdCompleted(object sender, GetTicket_RndPrcFromTicIdCompletedEventArgs e)
        {
            try
            {
                String vErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            // UserState is "LOAD" or "LOAD#<direction>"; the part after '#' chooses a fallback
            // when no row comes back.
            String[] _vLoadCallSfrom = e.UserState.ToString().Split('#');

            if (e.Result == null || e.Result.Count == 0)
            {
                // With no row, the entity is created or cleared so FillData blanks the form.
                MybusyIndicator.BusyContent = HITMessages.NoRecords;

                // if vTickets is null then create new vTickets
                if (_TicketEntity == null)
                {
                    this._TicketEntity = new TicketEntity();
                }
                else
                {
                    // Clear all Field for vTickets
                    Tools.ClearFields(_TicketEntity);
                }
                // Condition If User Delete Last Record From Navigation
                if (_vLoadCallSfrom.Count() > 1)
                {
                    // Running past the end with NEXT shows the last ticket, and past the start
                    // with PREVIOUS shows the first, so an empty result after a delete at either
                    // end still shows a record. FIRST and LAST have no fallback and leave the form
                    // blank.
                    if (_vLoadCallSfrom[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                        return;
                    }
                    else if (_vLoadCallSfrom[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                        return;
                    }
                }
            }
            else
            {
                // Only the first row is used.
                _TicketEntity = e.Result[0];
            }
            // _TicId follows the loaded entity, so it becomes 0 when the form was blanked.
            _TicId = ToolsShare.Nvl(_TicketEntity.Tic_Id, 0M);
            FillData(_TicketEntity);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Ids and the date are applied only when above zero, so zero or missing ids leave a
        /// combo's current selection as it is. Company is set before round, because
        /// cmbCmpId_SelectionChanged rebuilds the round list and the round value must exist in that
        /// new list.
        /// </summary>
        private void FillData(RENVAREX.Entities.OtherEntities.TicketEntity ticketEntity)
        {
            txtTicNum.Text = ToolsShare.Nvl(ticketEntity.Tic_Num, "");
            if (ToolsShare.Nvl(ticketEntity.Tic_Date, 0) > 0)
            {
                // A date of 0 or less falls back to today.
                dtpTicDate.Text = Tools.Char_To_Date(ticketEntity.Tic_Date);
            }
            else
            {
                dtpTicDate.SelectedDate = System.DateTime.Today.Date;
            }

            if (ToolsShare.Nvl(ticketEntity.Cmp_Id, 0M) > 0)
            {
                cmbCmpId.SelectedValue = ToolsShare.Nvl(ticketEntity.Cmp_Id, 0M);
            }
            if (ToolsShare.Nvl(ticketEntity.Rnd_Id, 0M) > 0)
            {
                cmbRndId.SelectedValue = ToolsShare.Nvl(ticketEntity.Rnd_Id, 0M);
            }
            if (ToolsShare.Nvl(ticketEntity.Com_Id_Prc_Type, 0M) > 0)
            {
                cmbComIdPrcType.SelectedValue = ToolsShare.Nvl(ticketEntity.Com_Id_Prc_Type, 0M);
            }
            if (ToolsShare.Nvl(ticketEntity.Acc_Id, 0M) > 0)
            {
                // The ticket stores the account id, but the combo's values are item Ids. The item
                // whose Other["Acc_Id"] matches is selected by its Id; for example, Acc_Id 7 picks
                // the item carrying 7 there. With no match the selection is unchanged.
                foreach (ListOfCombo lstComboItem in _LstAccCash)
                {
                    if (ToolsShare.Nvl(lstComboItem.Other["Acc_Id"], 0M) == ToolsShare.Nvl(ticketEntity.Acc_Id, 0M))
                    {
                        cmbAccId.SelectedValue = ToolsShare.Nvl(lstComboItem.Id, 0M);
                        break;
                    }
                }
            }
            else
            {
                cmbAccId.SelectedIndex = 0;
            }
            // Text fields fall back to empty strings when the entity holds no value.
            txtRndPrcPrice.Text = ToolsShare.Nvl(ticketEntity.Rnd_Prc_Price, "");
            txtTicTicketNum.Text = ToolsShare.Nvl(ticketEntity.Tic_Ticket_Num, "");
            txtTicSit.Text = ToolsShare.Nvl(ticketEntity.Tic_Sit, "");
            txtTicTime.Text = ToolsShare.Nvl(ticketEntity.Tic_Time, "");
            txtTicTotalPrice.Text = ToolsShare.Nvl(ticketEntity.Tic_Total_Price, "");
        }

        #endregion

        #region "Mode Methods"

        /// <summary>
        ///  function handle mode of screen
        /// </summary>
        /// <param name="enableFlag"></param>
        /// 
        private void EnableFields(bool enableFlag)
        {
            // Disable Fields
            txtTicNum.IsEnabled = enableFlag;
            // Edit mode (true) enables the inputs with Save and Cancel and disables New, Delete,
            // Edit, Print and Search; browse mode (false) does the reverse. The price and total
            // boxes are not toggled here.
            dtpTicDate.IsEnabled = enableFlag;
            cmbRndId.IsEnabled = enableFlag;
            cmbComIdPrcType.IsEnabled = enableFlag;
            cmbCmpId.IsEnabled = enableFlag;
            txtTicTicketNum.IsEnabled = enableFlag;
            txtTicSit.IsEnabled = enableFlag;
            txtTicTime.IsEnabled = enableFlag;
            cmbAccId.IsEnabled = enableFlag;

            // Disable Buttons
            btnCancel.IsEnabled = enableFlag;
            btnSave.IsEnabled = enableFlag;
            btnNew.IsEnabled = !enableFlag;
            btnDelete.IsEnabled = !enableFlag;
            btnEdit.IsEnabled = !enableFlag;
            btnPrint.IsEnabled = !enableFlag;
            btnSearch.IsEnabled = !enableFlag;
        }

        private void cmbRndId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CmbSelectionChanged();
        }

        private void CmbSelectionChanged()
        {
            // A real round (Id above 0) supplies its default time from Other["Rnd_Time"]. The Id 0
            // placeholder leaves the time text as it is.
            if (ToolsShare.Nvl(cmbRndId.SelectedValue, 0M) > 0)
            {
                txtTicTime.Text = ToolsShare.Nvl(((ListOfCombo)cmbRndId.SelectedItem).Other["Rnd_Time"], "");
            }

            // A price is fetched only when both a round and a price type are chosen. Otherwise the
            // unit price is set to 0 with DigitFormat, _RndPrcId is cleared, the total is
            // recomputed and the busy indicator is cleared.
            if (ToolsShare.Nvl(cmbRndId.SelectedValue, 0M) > 0 &&
                 ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0M) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
                wcfClient.GetTicRoundPriceCompleted += new EventHandler<GetTicRoundPriceCompletedEventArgs>(GetTicRoundPrice_Completed);
                wcfClient.GetTicRoundPriceAsync(ToolsShare.Nvl(cmbRndId.SelectedValue, 0M), ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0M));
            }
            else
            {
                _RndPrcId = 0;
                txtRndPrcPrice.Text = 0.ToString(CommonValues.DigitFormat);
                CalculateTotalePrice();
                MybusyIndicator.IsBusy = false;
            }
        }

        private void GetTicRoundPrice_Completed(object sender, GetTicRoundPriceCompletedEventArgs e)
        {
            try
            {
                // Same error check as the other handlers; on error the price and total keep their
                // old values.
                String vErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            // No price row means the unit price is 0 and _RndPrcId is 0; otherwise the first row
            // supplies both.
            if (e.Result == null || e.Result.Count == 0)
            {
                _RndPrcId = 0;
                txtRndPrcPrice.Text = 0.ToString(CommonValues.DigitFormat);
            }
            else
            {
                _RndPrcId = (decimal)(ToolsShare.Nvl(e.Result[0].Rnd_Prc_Id, 0));
                txtRndPrcPrice.Text = ToolsShare.Nvl(e.Result[0].Rnd_Prc_Price, 0.0).ToString(CommonValues.DigitFormat);
            }
            // The total is refreshed after every price change, whichever branch ran.
            CalculateTotalePrice();
            MybusyIndicator.IsBusy = false;
        }

        private void cmbComIdPrcType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CmbSelectionChanged();
        }

        private void txtTicTicketNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Recomputes only when txtTicTicketNum changed since the last time it lost focus; the
            // flag is reset after use.
            if (_TextChangedFlag.Value)
            {
                CalculateTotalePrice();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Total is count times unit price, formatted with CommonValues.DigitFormat; for example,
        /// count 3 and price 12.5 give 37.5. A non-numeric count leaves the total unchanged.
        /// </summary>
        private void CalculateTotalePrice()
        {
            if (ToolsShare.IsNumeric(txtTicTicketNum.Text))
                txtTicTotalPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTicTicketNum.Text, 0.0) * ToolsShare.Nvl(txtRndPrcPrice.Text, 0.0), 0.0).ToString(CommonValues.DigitFormat);
        }

        private void cmbCmpId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Builds a new list each time instead of filtering in place, so _LstRounds keeps every
            // company's rounds.
            List<ListOfCombo> vLstRounds = new List<ListOfCombo>();

            // No company, or a company with no rounds, gets a single placeholder item with Id 0,
            // which CmbSelectionChanged treats as no round, giving a unit price of 0.
            if (ToolsShare.Nvl(cmbCmpId.SelectedValue, 0M) == 0)
            {
                vLstRounds.Insert(0, new ListOfCombo { Id = 0M, NameA = "لا يوجد", NameE = "None" });
                cmbRndId.ItemsSource = vLstRounds;
                cmbRndId.SelectedValuePath = "Id";
                cmbRndId.DisplayMemberPath = "NameA";
                cmbRndId.SelectedIndex = 0;
            }
            else
            {
                foreach (ListOfCombo vCmbCmp in _LstRounds)
                {
                    // A round belongs to the selected company when its Other["Cmp_Id"] equals the
                    // selected company Id.
                    if (ToolsShare.Nvl(vCmbCmp.Other["Cmp_Id"], 0M) == ToolsShare.Nvl(cmbCmpId.SelectedValue, 0M))
                    {
                        vLstRounds.Add(vCmbCmp);
                    }
                }

                if (ToolsShare.Nvl(vLstRounds.Count, 0) == 0)
                {
                    vLstRounds.Insert(0, new ListOfCombo { Id = 0M, NameA = "لا يوجد", NameE = "None" });
                }

                cmbRndId.ItemsSource = vLstRounds;
                cmbRndId.SelectedValuePath = "Id";
                cmbRndId.DisplayMemberPath = "NameA";
                // The first round is always selected after the list is replaced.
                cmbRndId.SelectedIndex = 0;
            }
        }
        #endregion

        #region " Search "
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchTicket();
        }
        /// <summary>
        /// call search data window
        /// </summary>
        private void SearchTicket()
        {
            // TIC_ID is listed with width 0 and is the key column named in the SearchLargeData
            // constructor; the other five columns are searchable by number, date or text.
            List<SearchColumnInfo> vLstSearchColumnInfo = new List<SearchColumnInfo>();

            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "TIC_ID", ColWidth = 0 });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "TIC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "TIC_DATE", ColNameE = "Date", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CMP_NAME_A", ColNameE = "CMP_NAME_A", ColHeaderA = "الشركة", ColHeaderE = "Com", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RND_NAME_A", ColNameE = "RND_NAME_A", ColHeaderA = "الجولة", ColHeaderE = "Rnd", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "COM_NAME_A", ColNameE = "COM_NAME_A", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });

            FloatingWindow1 vFltWindow = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData flw = null;

            // Create search with large no. of data
            flw = new RENVAREX.Silverlight.Search.SearchLargeData("TICKET", "ALL", "TIC_ID", vLstSearchColumnInfo);
            // The busy indicator set here is cleared in frmSearchTicket_Closed on cancel, or by
            // the load handler after a choice.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Set the floating window host
            flw.FloatingWindowHosted = vFltWindow;
            vFltWindow.rootGrid.Children.Add(flw);
            vFltWindow.Width = 650;
            vFltWindow.Height = 400;
            // The 650 by 400 window is added to FloatingWinHst before it is shown.
            FloatingWinHst.Add(vFltWindow);
            string str = "Window ";
            vFltWindow.Title = str;
            flw.Closed += new EventHandler(frmSearchTicket_Closed);
            vFltWindow.Show();
        }

        /// <summary>
        /// close search data window and fetch data and assigns its to vTickets
        /// </summary>
        private void frmSearchTicket_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult loads a ticket; its id comes from win.ReValue and replaces
            // _TicId before the load.
            RENVAREX.Silverlight.Utilities.SearchBasic win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (win.DialogResult == true)
            {
                _TicId = ToolsShare.Nvl(win.ReValue, 0M);
                svcTicClient wcfClient = HitWcfFactory.Create<svcTicClient>();
                wcfClient.GetTicket_RndPrcFromTicIdCompleted += new EventHandler<GetTicket_RndPrcFromTicIdCompletedEventArgs>(GetTicket_RndPrcFromTicIdCompleted);
                // Uses plain "LOAD", so a missing ticket blanks the form with no FIRST/LAST
                // fallback.
                wcfClient.GetTicket_RndPrcFromTicIdAsync(ToolsShare.Nvl(_TicId, 0M), "LOAD");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        private void btnPrintTest_Click(object sender, RoutedEventArgs e)
        {
            // This button is hidden in the constructor; it prints with the literal id "0".
            Print("0");
        }

        private void Print(string ticId)
        {
            // Same form-post technique as btnPrint_Click but for the "pgTicTicketBus" report, with
            // the given id passed as TicId and no check of the current ticket.
            System.Text.StringBuilder queryString = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            queryString.AppendFormat("{0}={1}&", "RepScreen", "pgTicTicketBus");
            queryString.AppendFormat("{0}={1}&", "TicId", ticId);

            System.Windows.Browser.HtmlDocument document = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = document.Body;
            // create the HTML form
            System.Windows.Browser.HtmlElement form = document.CreateElement("form");
            // The form is added to the body, submitted to a new window and then removed, as in
            // btnPrint_Click.
            form.SetAttribute("action", queryString.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // add it to the body
            body.AppendChild(form);

            queryString.Clear();
            //submit the form
            form.Invoke("submit");

            // remove the form after submitting it (this method is optional)
            form.Parent.RemoveChild(form);
        }
    }
}
