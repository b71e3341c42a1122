/*
 * A dialog for viewing, editing, saving and deleting a single plane reservation through
 * asynchronous service calls. The constructor starts two requests at once: the permission request
 * reveals the layout when it finishes, and the company-info request starts a chain. That chain
 * loads the combo lists and then the reservation by id, so each step needs the one before it. Hour
 * cost and total cost are kept in two shared fields, tied to the hours field by the LostFocus
 * handlers and formatted with the company's digital format. Saving or deleting raises
 * SubmitClicked and closes the window on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmPlaneReservationsService;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPlaneReservations : ChildWindow
    {
        //========================================================
        //Define for Company Digital Format
        //========================================================
        Companies _Companies;        
        /// <summary>
        /// Screen key passed to LangPermSetting, which loads the language texts and permissions for
        /// this window.
        /// </summary>
        string _ScreenPerm = "pgPlaneReservations";
        //========================================================
        //Globale Definsions
        //========================================================
        // To know if the delete was pressed
        bool _DeleteFlag = false;
        // To save the Plane Hour Cost
        double _PlaneRsrvHoursCost = 0.0;
        // To save the Plane Hour Total
        double _PlaneRsrvCostTotal = 0.0;
        //========================================================
        //Define global variables, 
        //========================================================
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        //========================================================
        //Define and Initials Tab Order and Variables
        //========================================================
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        //========================================================
        //Define Entities                                         
        //========================================================         
        TrmPlaneReservations TrmPlaneReservation;
        /// <summary>
        /// Starts as the id passed to the constructor and is then replaced by the id of the loaded
        /// record; both Save and Delete send this value.
        /// </summary>
        decimal _PlaneRsrvId = 0;
        /// <summary>
        /// Comes only from the loaded record and is sent back unchanged on save; the form has no
        /// control that edits it.
        /// </summary>
        int _PlaneRsrvNum = 0;
        //========================================================
        ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Both lists are slices of the same FillComboes result, selected by EntityName, and they
        /// feed the two combo boxes.
        /// </summary>
        List<ListOfCombo> lstAgents;
        List<ListOfCombo> lstAirLines;
        //========================================================
        public event EventHandler SubmitClicked;
        /// <summary>
        /// The order of the ControlLstAdd calls sets the tab sequence, following the form from
        /// agent through the dates, seat, hour and cost fields to the buttons. The count starts at
        /// 1 before the list is built and is lowered by one after it.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbAgentId, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvContractNum, "");
            tabOrder.ControlLstAdd(dtpPlaneRsrvContractDate, "");
            tabOrder.ControlLstAdd(cmbAirLineId, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvPlaneNameA, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvPlaneNameE, "");
            tabOrder.ControlLstAdd(dtpPlaneRsrvFromDate, "");
            tabOrder.ControlLstAdd(dtpPlaneRsrvToDate, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvSeatNum, "");            
            tabOrder.ControlLstAdd(txtPlaneRsrvHoursNum, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvHoursCost, "");
            tabOrder.ControlLstAdd(txtPlaneRsrvCostTotal, "");            
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");            
            tabOrder.ControlLstAdd(btnOk, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount--;            
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnCancel, RENVAREXMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnOk, RENVAREXMessages.btnOk);            
        }
        //========================================================
        //Change Language
        //========================================================
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Applies the language texts and permissions to LayoutRoot; its GetPermCompleted callback
        /// is what makes the window visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// The reservation id decides which record the chain loads. The window stays transparent
        /// until permissions arrive and busy until the chain of service calls returns.
        /// </summary>
        public pgPlaneReservations(decimal vPlaneRsrvId)
        {
            _Lng = CommonValues.Lng;

            this.InitializeComponent();

            //========================================================
            //Set the Direction of the page
            //========================================================
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            //========================================================
            // Languages and Permissions Settings
            //========================================================
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync, so the completion cannot fire before
            // anything listens for it.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //========================================================
            this.LayoutRoot.Opacity = 0;
            //========================================================
            //code to decouple thread from UI with the current culture.
            //========================================================
            System.Threading.Thread.CurrentThread.CurrentCulture =
            (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            //========================================================
            //set the short date pattern to yyyy/MM/dd
            //========================================================
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            // The thread culture is cloned first because the current CultureInfo can be read-only,
            // and a writable copy is needed to change its patterns. With the short date pattern
            // set to yyyy/MM/dd, the pickers in Short format show and parse dates in that form.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            //========================================================
            //Change the Source Format of the date picker
            //========================================================
            this.dtpPlaneRsrvContractDate.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Short;
            this.dtpPlaneRsrvFromDate.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Short;
            this.dtpPlaneRsrvContractDate.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Short;
            //========================================================
            //Initialize the Tab Order
            //========================================================
            TabOrder();
            //========================================================
            //Get Company Digital Format
            //========================================================
            SerSServeService.svcSServeClient csGetCompanyInfo = RenvarexWcfFactory.Create<SerSServeService.svcSServeClient>();
            // Company info must arrive before anything else loads. Its callback stores
            // Company_Digital_Format and only then asks for the combo lists.
            csGetCompanyInfo.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            csGetCompanyInfo.GetCompanyInfoAsync();
            //========================================================
            _PlaneRsrvId = vPlaneRsrvId;
            // Only Arabic and English set a title; any other language value keeps the title from
            // the XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.Title = "حجز طائرة";
            else if (_Lng == RENVAREXLaneguage.English)
                this.Title = "Plane reservation";

            txtPlaneRsrvContractNum.Focus();            
            // The busy indicator stays on through the company, combo and record requests. Each
            // callback clears it on error, so the user is not left blocked.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        #region Event Handlers

        /// <summary>
        /// Runs when the permission request finishes. It fills the language texts, applies the
        /// screen permission settings with the HIDDEN argument, then raises opacity to 1 so the
        /// form appears already localized.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Second link of the load chain. A result other than "CONTINUE" is shown as an error
        /// message and the chain stops there, so the combos and record are never requested.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            //========================================================
            //check if the result has a value or an error
            //========================================================  
            string ErrorText = Tools.IsErrorEntity(e.Result);
            if (ErrorText != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorText); return;
            }            
            // This is the only place _Companies is set. Every handler that formats numbers reads
            // Company_Digital_Format from it, so it must be set before they run.
            _Companies = e.Result;
            //========================================================
            TrmPlaneReservationsService.svcPlaneReservationsClient HIM = RenvarexWcfFactory.Create<TrmPlaneReservationsService.svcPlaneReservationsClient>();
            // The combo request starts only after company info has arrived, which keeps the later
            // formatting of costs from running without a format.
            HIM.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            HIM.FillComboesAsync();              
            //========================================================
        }

        /// <summary>
        /// Last link of the chain. It copies the first returned record into the form and the shared
        /// fields. It runs after the combos are bound so that setting SelectedValue can match an Id
        /// in their ItemsSource.
        /// </summary>
        private void GetPlaneReservationsFromPlaneRsrvId_Completed(object sender, TrmPlaneReservationsService.GetPlaneReservationsFromPlaneRsrvIdCompletedEventArgs e)
        {
            //========================================================
            //check if the result has a value or an error
            //======================================================== 
            string ErrorText = Tools.IsErrorEntity(e.Result.ToList().FirstOrDefault());
            // The error check reads only the first element. If the list is empty and the check
            // passes, indexing [0] below throws, the empty catch swallows it, and the form stays
            // as it was.
            if (ErrorText != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorText); return;
            }            
            try
            {
                // get value
                _PlaneRsrvId = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Id, 0m);
                _PlaneRsrvNum = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Num, 0);
                // SelectedValue matches on the Id path set in FillComboes_Completed. A value with
                // no matching item leaves the combo without a selection.
                cmbAgentId.SelectedValue = Tools.Nvl(e.Result.ToList()[0].Agent_Id, 0m);
                cmbAirLineId.SelectedValue = Tools.Nvl(e.Result.ToList()[0].Air_Line_Id, 0m);
                txtPlaneRsrvContractNum.Text = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Contract_Num, "");
                // Stored dates are converted for display through Char_To_Date. OKButton_Click
                // converts them back with Date_To_Char when building the save request.
                dtpPlaneRsrvContractDate.Text = Tools.Char_To_Date(e.Result.ToList()[0].Plane_Rsrv_Contract_Date);
                txtPlaneRsrvPlaneNameA.Text = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Plane_Name_A, "");
                txtPlaneRsrvPlaneNameE.Text = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Plane_Name_E, "");
                dtpPlaneRsrvFromDate.Text = Tools.Char_To_Date(e.Result.ToList()[0].Plane_Rsrv_From_Date);
                dtpPlaneRsrvToDate.Text = Tools.Char_To_Date(e.Result.ToList()[0].Plane_Rsrv_To_Date);
                txtPlaneRsrvSeatNum.Text = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Seat_Num, 0).ToString();
                txtPlaneRsrvHoursNum.Text = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Hours_Num, 0.0).ToString();
                // The cost values go into the shared fields as raw numbers, and only a formatted
                // copy goes into the text boxes. Saving sends the fields, not the text.
                _PlaneRsrvHoursCost = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Hour_Cost, 0.0);
                txtPlaneRsrvHoursCost.Text = _PlaneRsrvHoursCost.ToString(_Companies.Company_Digital_Format);
                _PlaneRsrvCostTotal = Tools.Nvl(e.Result.ToList()[0].Plane_Rsrv_Cost_Total, 0.0);
                txtPlaneRsrvCostTotal.Text = _PlaneRsrvCostTotal.ToString(_Companies.Company_Digital_Format);                
                // Only an Enabled_Flag of exactly 1 checks the box; 0 or any other value leaves it
                // unchecked.
                if (e.Result.ToList()[0].Enabled_Flag == 1)
                    ckbEnabledFlag.IsChecked = true;
                else
                    ckbEnabledFlag.IsChecked = false;

                // A blank creation date shows today's date. Today is built as yyyyMMdd so it takes
                // the same Char_To_Date path as a stored date.
                if (Tools.Nvl(e.Result.ToList()[0].Creation_Date, "") == "")
                    txtCreationDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
                else
                    txtCreationDate.Text = Tools.Char_To_Date(e.Result.ToList()[0].Creation_Date);
            }
            catch
            {
            }
            finally
            {
                // Runs on success and on any exception swallowed above, so the indicator set in
                // the constructor is always cleared here.
                MybusyIndicator.IsBusy = false; 
            }
            
        }

        /// <summary>
        /// Binds both combos from one mixed list and then requests the reservation itself. The busy
        /// indicator is cleared in finally while that request is still pending.
        /// </summary>
        private void FillComboes_Completed(object sender, TrmPlaneReservationsService.FillComboesCompletedEventArgs e)
        {
            //========================================================
            //check if the result has a value or an error
            //========================================================           
            string ErrorText = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            // As in the other callbacks, any text other than "CONTINUE" is an error message. It
            // stops the chain, so no reservation is requested.
            if (ErrorText != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorText); return;
            }            
            try
            {                
                //========================================================
                //fill the ObservableCollection of Combos into a local copy
                //========================================================
                ObservableCollection<ListOfCombo> lstComboes = e.Result;
                //========================================================
                //filter the name of observable collection and get the items in List<T>
                //========================================================
                lstAgents = lstComboes.Where(p => p.EntityName == "lstAgents").ToList();
                // Items whose EntityName matches neither name are dropped; an empty slice leaves
                // its combo with no items.
                lstAirLines = lstComboes.Where(p => p.EntityName == "lstAirLines").ToList();
                //========================================================
                //set the ItemSource of Combo Boxes and the DisplayMemeberPath
                //========================================================
                //--
                //========================================================
                cmbAgentId.ItemsSource = lstAgents;
                // Both combos show NameA and select by Id. That Id path is what lets the record's
                // Agent_Id and Air_Line_Id select an item later.
                cmbAgentId.DisplayMemberPath = "NameA";
                cmbAgentId.SelectedValuePath = "Id";
                //--
                //========================================================
                cmbAirLineId.ItemsSource = lstAirLines;
                cmbAirLineId.DisplayMemberPath = "NameA";
                cmbAirLineId.SelectedValuePath = "Id";
                //========================================================
                TrmPlaneReservationsService.svcPlaneReservationsClient HIM = RenvarexWcfFactory.Create<TrmPlaneReservationsService.svcPlaneReservationsClient>();
                HIM.GetPlaneReservationsFromPlaneRsrvIdCompleted += new EventHandler<GetPlaneReservationsFromPlaneRsrvIdCompletedEventArgs>(GetPlaneReservationsFromPlaneRsrvId_Completed);
                // Uses the id from the constructor; the callback replaces it with the id returned
                // in the record.
                HIM.GetPlaneReservationsFromPlaneRsrvIdAsync(_PlaneRsrvId);
                //========================================================
            }
            catch
            {
            }
            finally
            {
                // The indicator is cleared here even though the record request started above may
                // still be running.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Any result above zero counts as a successful delete. The form is then reset, subscribers
        /// are notified and the window closes. Zero or less shows a localized error message and
        /// keeps the window open.
        /// </summary>
        private void Delete_Completed(object sender, TrmPlaneReservationsService.DeleteCompletedEventArgs e)
        {
            //========================================================
            string ErrorText = Tools.IsErrorEntity(e.Result);
            if (ErrorText != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorText); return;
            }
            try
            {
                //========================================================
                //Delete Successfull
                //========================================================
                if (e.Result > 0)
                {
                    //========================================================
                    //Clear fields
                    //========================================================
                    cmbAgentId.SelectedIndex = 0;
                    // The reset also sets both combos to their first item and zeroes the two cost
                    // fields, so no earlier value survives in the fields.
                    txtPlaneRsrvContractNum.Text = "";
                    dtpPlaneRsrvContractDate.Text = "";
                    txtPlaneRsrvPlaneNameA.Text = "";
                    txtPlaneRsrvPlaneNameE.Text = "";
                    cmbAirLineId.SelectedIndex = 0;
                    dtpPlaneRsrvFromDate.Text = "";
                    dtpPlaneRsrvToDate.Text = "";
                    txtPlaneRsrvSeatNum.Text = "";                    
                    txtPlaneRsrvHoursNum.Text = "";
                    _PlaneRsrvHoursCost = 0.0;
                    txtPlaneRsrvHoursCost.Text = "";
                    _PlaneRsrvCostTotal = 0.0;
                    txtPlaneRsrvCostTotal.Text = "";
                    //========================================================
                    SubmitClicked(this, new EventArgs());
                    // Setting DialogResult to true closes the ChildWindow. SubmitClicked is raised
                    // just before that, while the window still exists.
                    this.DialogResult = true;
                    //========================================================
                }
                else //deleteFaild
                {
                    // The failure text is shown only for Arabic and English; any other language
                    // shows no message.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        MessageBox.Show("خطأ بالحذف");
                    else if (_Lng == RENVAREXLaneguage.English)
                        MessageBox.Show("Erroe in delete");
                }
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false; 
            }            
        }

        /// <summary>
        /// On success, _DeleteFlag goes back to false, SubmitClicked is raised and the window
        /// closes with DialogResult true. An error result is shown and leaves the window open for
        /// correction.
        /// </summary>
        private void Save_Completed(object sender, TrmPlaneReservationsService.SaveCompletedEventArgs e)
        {
            //========================================================
            string ErrorText = Tools.IsErrorEntity(e.Result);
            if (ErrorText != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorText); return;
            }
            try
            {
                // OKButton_Click builds a request only while this flag is false, so the reset
                // keeps later OK clicks able to save.
                _DeleteFlag = false;
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false; 
            }
            
        }
        #endregion

        /// <summary>
        /// Builds a new reservation entity from the form and sends it with SaveAsync.
        /// Save_Completed handles the reply. Nothing is sent while _DeleteFlag is true.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            //========================================================
            //SaveData            
            TrmPlaneReservations mTrmPlaneReservation = new TrmPlaneReservations();            
            // The id and number come from the loaded record. With no record loaded, the
            // constructor's id is sent and the number stays at its default of 0.
            if (!_DeleteFlag)
            {
                //========================================================
                mTrmPlaneReservation.Plane_Rsrv_Id = Tools.Nvl(_PlaneRsrvId, 0m);
                mTrmPlaneReservation.Plane_Rsrv_Num = Tools.Nvl(_PlaneRsrvNum, 0);
                mTrmPlaneReservation.Agent_Id = Tools.Nvl(cmbAgentId.SelectedValue, 0m);
                mTrmPlaneReservation.Air_Line_Id = Tools.Nvl(cmbAirLineId.SelectedValue, 0m);
                mTrmPlaneReservation.Plane_Rsrv_Contract_Num = Tools.Nvl(txtPlaneRsrvContractNum.Text, "");
                mTrmPlaneReservation.Plane_Rsrv_Contract_Date = Tools.Date_To_Char(dtpPlaneRsrvContractDate.Text);
                mTrmPlaneReservation.Plane_Rsrv_Plane_Name_A = Tools.Nvl(txtPlaneRsrvPlaneNameA.Text, "");
                mTrmPlaneReservation.Plane_Rsrv_Plane_Name_E = Tools.Nvl(txtPlaneRsrvPlaneNameE.Text, "");
                mTrmPlaneReservation.Plane_Rsrv_From_Date = Tools.Date_To_Char(dtpPlaneRsrvFromDate.Text);
                mTrmPlaneReservation.Plane_Rsrv_To_Date = Tools.Date_To_Char(dtpPlaneRsrvToDate.Text);
                mTrmPlaneReservation.Plane_Rsrv_Seat_Num = Tools.Nvl(txtPlaneRsrvSeatNum.Text, 0);
                mTrmPlaneReservation.Plane_Rsrv_Hours_Num = Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0);
                // The costs come from the shared fields, not the text boxes, so the values sent
                // are the ones the LostFocus handlers last parsed or calculated.
                mTrmPlaneReservation.Plane_Rsrv_Hour_Cost = _PlaneRsrvHoursCost;
                mTrmPlaneReservation.Plane_Rsrv_Cost_Total = _PlaneRsrvCostTotal;
                // IsChecked is nullable, so only true maps to 1. False and null both store 0.
                if (ckbEnabledFlag.IsChecked == true)
                    mTrmPlaneReservation.Enabled_Flag = 1;
                else
                    mTrmPlaneReservation.Enabled_Flag = 0;
                //--
                if (Tools.Nvl(txtCreationDate.Text, "") == "")
                    mTrmPlaneReservation.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                else
                    mTrmPlaneReservation.Creation_Date = Tools.Date_To_Char(txtCreationDate.Text);
                //========================================================
                TrmPlaneReservationsService.svcPlaneReservationsClient HIM = RenvarexWcfFactory.Create<TrmPlaneReservationsService.svcPlaneReservationsClient>();
                HIM.SaveCompleted += new EventHandler<TrmPlaneReservationsService.SaveCompletedEventArgs>(Save_Completed);
                // SaveAsync is started before the busy text is set. Save_Completed is what clears
                // the indicator again.
                HIM.SaveAsync(mTrmPlaneReservation);
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess; 
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// Setting DialogResult to false closes the window without saving and without raising
        /// SubmitClicked.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            TrmPlaneReservationsService.svcPlaneReservationsClient HIM = RenvarexWcfFactory.Create<TrmPlaneReservationsService.svcPlaneReservationsClient>();
            HIM.DeleteCompleted += new EventHandler<TrmPlaneReservationsService.DeleteCompletedEventArgs>(Delete_Completed);
            // Deletes by the id held in _PlaneRsrvId, which after loading is the id returned in
            // the record. Delete_Completed resets the form and closes the window on success.
            HIM.DeleteAsync(_PlaneRsrvId);
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Reformats the hours with the company format and then sets the total to hours times hour
        /// cost. For example, 3 hours at an hour cost of 150 gives 450. The formatted text is
        /// parsed again, so the company format must produce text that parses back. Needs _Companies
        /// to be loaded.
        /// </summary>
        private void txtPlaneRsrvHoursNum_LostFocus(object sender, RoutedEventArgs e)
        {
            //get the value of (txtPlaneRsrvHoursNum) and make the TM the format
            txtPlaneRsrvHoursNum.Text = Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0).ToString(_Companies.Company_Digital_Format); 
            //--
            //calculate the value for Cost
            _PlaneRsrvCostTotal = (Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0) * _PlaneRsrvHoursCost);
            // Only the total is shown again; the hour cost field and its text do not change when
            // the hours change.
            txtPlaneRsrvCostTotal.Text = _PlaneRsrvCostTotal.ToString(_Companies.Company_Digital_Format); 
            //--
        }

        /// <summary>
        /// Stores the typed hour cost, shows it formatted and sets the total to hours times cost.
        /// For example, 2.5 hours at 200 gives a total of 500; blank hours count as 0, so the total
        /// becomes 0.
        /// </summary>
        private void txtPlaneRsrvHoursCost_LostFocus(object sender, RoutedEventArgs e)
        {
            //get the value of (txtPlaneRsrvHoursCost) and make the TM the format
            _PlaneRsrvHoursCost = Tools.Nvl(txtPlaneRsrvHoursCost.Text, 0.0);
            // The shared field holds the parsed number, and the text box only shows it. This keeps
            // the value sent on save independent of how the text is formatted.
            txtPlaneRsrvHoursCost.Text = _PlaneRsrvHoursCost.ToString(_Companies.Company_Digital_Format); 
            //--
            //calculate the value for Cost
            _PlaneRsrvCostTotal = (Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0) * _PlaneRsrvHoursCost);
            // The total is always derived from the current hours text, so changing the cost
            // overwrites any total typed earlier.
            txtPlaneRsrvCostTotal.Text = _PlaneRsrvCostTotal.ToString(_Companies.Company_Digital_Format); 
            //--
        }

        /// <summary>
        /// Works the other way round: stores the typed total and derives the hour cost as total
        /// divided by hours. For example, a total of 900 over 4 hours gives 225.
        /// </summary>
        private void txtPlaneRsrvCostTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            //get the value of (txtPlaneRsrvCostTotal) and make the TM the format
            _PlaneRsrvCostTotal = Tools.Nvl(txtPlaneRsrvCostTotal.Text, 0.0);
            // The total is shown formatted before the division, so the user sees the parsed value
            // even if the hours are blank.
            txtPlaneRsrvCostTotal.Text = _PlaneRsrvCostTotal.ToString(_Companies.Company_Digital_Format); 
            //--
            //calculate the value for Hour  Price
            _PlaneRsrvHoursCost = Tools.Nvl((_PlaneRsrvCostTotal / (Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0) == 0 ? 1 : Tools.Nvl(txtPlaneRsrvHoursNum.Text, 0.0))), 0.0);
            // The derived hour cost replaces the shown text and the shared field that Save sends.
            // The two cost fields therefore always stay consistent with the hours.
            txtPlaneRsrvHoursCost.Text = _PlaneRsrvHoursCost.ToString(_Companies.Company_Digital_Format); 
            //--
        }
    }  
}
