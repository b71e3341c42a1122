/*
 * Drives a Silverlight page that loads inventory vouchers for a date range, lets the user tick
 * rows, and sends the ticked voucher ids back through the inventory WCF service. The page starts
 * hidden and is shown, centred in its floating window, only after the language and permission
 * settings arrive. The two load buttons call GetData with a mode, either Transferred or Reverse.
 * GetData stores that mode in _Type, shows the matching checkbox column and fetches rows into
 * _Obs. Clicks on the grid flip each row's flag. Save reads _Obs and _Type to choose which id list
 * and which code to send, and a successful save reloads the grid in the same mode.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.Inv
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
    using System.Collections.ObjectModel;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel.DataAnnotations;
    using RENVAREX.Silverlight.Controls;
  using System.ServiceModel;


	public partial class pgInwardTransferredVouchers : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #region Variables
        /// <summary>
        /// Language read once in the constructor; it picks the layout direction and which of the
        /// Arabic or English name columns stay visible.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Current mode, stored upper-cased by GetData as "TRANSFERRED" or "REVERSE", or empty
        /// until the first load; btnSave_Click and the reload after a save both depend on it.
        /// </summary>
        private string _Type;
        private string _ScreenPerm;
        /// <summary>
        /// Rows shown in dg1, replaced as a whole on each load; row clicks and the save step index
        /// and read this collection directly.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> _Obs;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Must be assigned by whoever hosts the page before the permission call completes, since
        /// GetPerm_Completed uses it to centre the window.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        #region Init Form
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public pgInwardTransferredVouchers()
        {
        // Only the Arabic and English values change the layout; any other language leaves the XAML
        // defaults for flow direction and name columns.
        _Lng = CommonValues.Lng;
        _Type = "";
            InitializeComponent();
            _ScreenPerm = "mnuInwardTransferredVouchers";
            _Obs = new ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity>();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = System.Windows.Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = System.Windows.Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorNameE")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = System.Windows.Visibility.Visible;
            }
     
            #region Set Permissions

            // The permission request is asynchronous, so the root is made fully transparent until
            // GetPerm_Completed applies the language texts and screen settings and restores
            // opacity.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
          
           
            #endregion
     
            TabOrder();
            MyValidation();


            // The date column's binding is replaced in code so that the Inv_Vchr_Date value is
            // formatted by the shared DateConverter; one-way, because the grid never writes dates
            // back.
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> dtime = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity>();
            dg1txtInvVchrDate = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate") as DataGridTextColumn;
            dg1txtInvVchrDate.Binding = new System.Windows.Data.Binding
            {
                Converter = dtime,
                ConverterParameter = "Inv_Vchr_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
        }
        #endregion
    
       #region HEADER COMMANDS

        #endregion
        /// <summary>
        /// Runs once the permission data has arrived. It applies language texts and screen
        /// settings, then centres the window by halving the free space on each axis. For example, a
        /// 1000-wide host with a 600-wide window gives x = 200. Making LayoutRoot visible again is
        /// the last step.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

          
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
           (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
           
        }

        #region Form Events
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }



    #endregion  

        /// <summary>
        /// Attaches a custom validation delegate to each date picker. A fresh
        /// CustomValidationRENVAREX instance is created for the second picker so the two pickers do
        /// not share one delegate.
        /// </summary>
        void MyValidation() 
          {
              Controls.CustomValidationRENVAREX myDtp = new Controls.CustomValidationRENVAREX();
              myDtp.customDel = dtpFromDate_Validation;
              Controls.Extensions.SetValidationDtp(dtpFromDate, myDtp);

              myDtp = new Controls.CustomValidationRENVAREX();
              myDtp.customDel = dtpToDate_Validation;
              Controls.Extensions.SetValidationDtp(dtpToDate, myDtp);
          }
        /// <summary>
        /// Validation throws a ValidationException at the first failed rule, and its message
        /// becomes the picker's error. The rules, in order, are: the picker is not empty, the date
        /// lies inside the CommonValues FromDate–ToDate range, and it lies inside the
        /// FromDateEdit–ToDateEdit edit period. A valid value is returned unchanged.
        /// </summary>
        public string dtpFromDate_Validation(string vStrValue)
        {
            if (dtpFromDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            // The selected day is turned into an eight-digit yyyyMMdd number, so plain integer
            // comparison with the range bounds follows calendar order.
            int vDtpFromDate = ToolsShare.Nvl(Convert.ToDateTime(dtpFromDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (vDtpFromDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDtpFromDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(RENVAREXMessages.CantEditOutEditPeriod);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same three rules as dtpFromDate_Validation, applied to the end-date picker.
        /// </summary>
        public string dtpToDate_Validation(string vStrValue)
        {
            if (dtpToDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int vDtpToDate = ToolsShare.Nvl(Convert.ToDateTime(dtpToDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (vDtpToDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDtpToDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(RENVAREXMessages.CantEditOutEditPeriod);
            }
            return vStrValue;
        }

        /// <summary>
        /// Gathers the Inv_Id of every row with a set flag into comma-separated strings, one for
        /// the transferred flag and one for the reverse flag. For example, flagged ids 5 and 9 give
        /// "5,9". Only the list matching the current mode is sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            System.Text.StringBuilder _SBInvTransferred=new System.Text.StringBuilder();
            System.Text.StringBuilder _SBInvReversed = new System.Text.StringBuilder();

            foreach (var item in _Obs)
            {
                // A null flag counts as 0 (unticked) because of Nvl.
                if (ToolsShare.Nvl(item.Transferred_Flage, 0) == 1)
                {
                    // The comma is written only before ids after the first, so the string has no
                    // leading or trailing separator.
                    if (_SBInvTransferred.Length == 0)
                    {
                        _SBInvTransferred.Append(string.Format("{0}", item.Inv_Id));
                    }
                    else
                    {
                        _SBInvTransferred.Append(string.Format(",{0}", item.Inv_Id));
                    }
                }
                if (ToolsShare.Nvl(item.Reverse_Flage, 0) == 1)
                {
                    if (_SBInvReversed.Length == 0)
                    {
                        _SBInvReversed.Append(string.Format("{0}", item.Inv_Id));
                    }
                    else
                    {
                        _SBInvReversed.Append(string.Format(",{0}", item.Inv_Id));
                    }
                }
            }
            // With no ticked rows in either list, nothing is sent and the busy indicator is
            // cleared.
            if (_SBInvTransferred.Length == 0 && _SBInvReversed.Length == 0)
            {
                MessageBoxPopUp msgBox = new MessageBoxPopUp();
                msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.NothingToSave, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }
          
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            #region SAVE
            Silverlight.InvService.svcInvClient _DbClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<Silverlight.InvService.svcInvClient>();
            _DbClient.SaveTransferredVouchersCompleted += new EventHandler<InvService.SaveTransferredVouchersCompletedEventArgs>(SaveTransferredVouchers_Completed);

            // In Reverse mode the reversed ids go with code "62", and in Transferred mode the
            // transferred ids go with "175". These are the opposite codes to the ones GetData
            // loads each mode with.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "Reverse".ToUpper())
            {
                _DbClient.SaveTransferredVouchersAsync(_SBInvReversed.ToString(),"62");
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "Transferred".ToUpper())
            {
                _DbClient.SaveTransferredVouchersAsync(_SBInvTransferred.ToString(), "175");
            }
            #endregion
        }
        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" when the result is not an error, and any other
        /// text is shown to the user. If reading e.Result throws, which a generated WCF result
        /// property does when the call failed, the catch only clears the busy indicator.
        /// </summary>
        void SaveTransferredVouchers_Completed(object sender, Silverlight.InvService.SaveTransferredVouchersCompletedEventArgs e)
        {
            try
            {
                string st = Tools.IsErrorEntity(e.Result);
                if (st != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(st); return; }
            }
            catch
            {

                MybusyIndicator.IsBusy = false;  
                return;
            }
            MybusyIndicator.IsBusy = false;
            // A result of 1 means success here, and the grid is reloaded in the same mode so the
            // saved rows are fetched again from the server.
            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                GetData(_Type);
            }

        }

        /// <summary>
        /// Loads in Transferred mode. When the grid already holds rows, the user is warned first
        /// that the grid will be emptied. Only a Yes answer reloads, while No or Cancel keep the
        /// current rows and their unsaved ticks.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (_Obs.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    { GetData("Transferred"); }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgWillByEmptying, Buttons.YesNoCancel);
            }
            else
            {
                GetData("Transferred");
            }
           
        }
        /// <summary>
        /// Switches the grid to one mode and starts an asynchronous fetch for the picked date
        /// range. Reverse shows only the reverse checkbox column and fetches with 175, while
        /// Transferred shows only the transferred column and fetches with 62. Matching is
        /// case-insensitive, so the upper-cased _Type works when it is passed back in after a save.
        /// </summary>
        void GetData(string type)
        {
            decimal vAcc=0;
            if(ToolsShare.Nvl(type,"").ToUpper()=="Reverse".ToUpper())
            {
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbReverseFlage")].Visibility = System.Windows.Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbTransferredFlage")].Visibility = System.Windows.Visibility.Collapsed;
            vAcc = 175;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "Transferred".ToUpper())
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbReverseFlage")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbTransferredFlage")].Visibility = System.Windows.Visibility.Visible;
                vAcc = 62;
            }
            _Type = ToolsShare.Nvl(type, "").ToUpper();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
           MybusyIndicator.IsBusy = true;
            InvService.svcInvClient _DbClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<Silverlight.InvService.svcInvClient>();
            _DbClient.GetInvInvoicesForTransferredCompleted += new EventHandler<InvService.GetInvInvoicesForTransferredCompletedEventArgs>(GetInvInvoicesForTransferred_Completed);
            // Both dates are sent in the character form made by ToolsShare.Date_To_Char. A new
            // client is created for each call, and the event handler is attached before the call
            // starts.
            _DbClient.GetInvInvoicesForTransferredAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), vAcc);
        }
        /// <summary>
        /// Replaces _Obs with the fetched rows, or with an empty collection when the result is
        /// null, and rebinds dg1. Any earlier ticks are lost because the whole collection is
        /// replaced.
        /// </summary>
        void GetInvInvoicesForTransferred_Completed(object sender, Silverlight.InvService.GetInvInvoicesForTransferredCompletedEventArgs e)
        {
            try
            {
                string st = Tools.IsErrorEntity<ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity>>(e.Result);
                if (st != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(st); return; }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;  
                return;
            }
            if (e.Result != null)
            {
                _Obs = e.Result;
            }
            else
            {
                _Obs = new ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity>();
            }
            dg1.ItemsSource = _Obs;
            MybusyIndicator.IsBusy = false;
        }
    
        
        #region Tab order
        /// <summary>
        /// Builds the keyboard order in the order the controls are added: the two date pickers, the
        /// two load buttons, then Save. dtpFromDate is added again with the "#1" tag after Save,
        /// and the ordered count is reduced by one at the end.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnGetTransferred, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(dtpFromDate, "#1");
            tabOrder.TabOderedCount -= 1; 
        }
        #endregion

        /// <summary>
        /// Toggles the clicked row's flag between 0 and 1, chosen by the Name of the current
        /// column, so clicks on other columns change nothing. The row is found through
        /// SelectedIndex, which assumes the grid shows _Obs in its own order. Re-setting
        /// ItemsSource pushes the changed flag to the checkbox cell.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null && ToolsShare.Nvl(dg1.SelectedIndex, 0) >= 0)
            {
                string strColname = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(System.Windows.FrameworkElement.NameProperty), "");
                if (dg1.SelectedItem != null && strColname == "dg1ckbTransferredFlage")
                {
                    if (ToolsShare.Nvl(_Obs[dg1.SelectedIndex].Transferred_Flage, 0) == 0)
                    {
                        _Obs[dg1.SelectedIndex].Transferred_Flage = 1;
                    }
                    else
                    { _Obs[dg1.SelectedIndex].Transferred_Flage = 0; }
                    dg1.ItemsSource = _Obs;
                }
                else if (dg1.SelectedItem != null && strColname == "dg1ckbReverseFlage")
                {
                    if (ToolsShare.Nvl(_Obs[dg1.SelectedIndex].Reverse_Flage, 0) == 0)
                    {
                        _Obs[dg1.SelectedIndex].Reverse_Flage = 1;
                    }
                    else
                    { _Obs[dg1.SelectedIndex].Reverse_Flage = 0; }
                    dg1.ItemsSource = _Obs;
                }
            }
        }

        /// <summary>
        /// Loads in Reverse mode, with the same confirm-before-emptying step as btnGet_Click.
        /// </summary>
        private void btnGetTransferred_Click(object sender, RoutedEventArgs e)
        {
            if (_Obs.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    { GetData("Reverse"); }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgWillByEmptying, Buttons.YesNoCancel);
            }
            else
            {
                GetData("Reverse");
            }
        }




    }
}
#pragma warning restore 1591
