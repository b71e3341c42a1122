/*
 * Provides a dialog page where the user picks an .xlsx file and uploads it under a unique name. On
 * success it hands the upload name and the entered options back through ReValueDic, then closes
 * whichever host window it sits in. Control passes from btnOpenFile_Click, which picks the file
 * into the shared _dlg, to OKButton_Click, which starts the upload, to Async_Completed, which
 * fills the dictionary and closes. Msg_Closed retries the upload when the file is locked. In mode
 * "INV2" the dialog also shows serial, month and year inputs and returns them. A host must set
 * FloatingWindowHosted or ChildWindowHosted for closing to take effect and for Closed to be
 * raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Threading;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgLoadFromExcel : Page
    {

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        Control _FocusedControlAfterClosed;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// A single dialog instance is kept so that OKButton_Click can upload the same file
        /// btnOpenFile_Click selected.
        /// </summary>
        OpenFileDialog _dlg = new OpenFileDialog();
        private FloatingWindow1 _FloatingWindowHosted;
        private ChildWindow _ChildWindowHosted;
        /// <summary>
        /// Stays null until an upload succeeds; callers should read it only after Closed, when
        /// DialogResult is true.
        /// </summary>
        Dictionary<string, object> _ReValueDic;
        string _ScreenPerm = "mnuLoadFromExcel";    
        string _Mode = "";
        public event System.EventHandler Closed;
        /// <summary>
        /// Shared guard used by Event_Closed and MethodClosed so the Closed event is raised at most
        /// once.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Stays null until the upload completes (true) or Cancel is pressed (false).
        /// </summary>
        public bool? DialogResult = null;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _ChildWindowHosted;
            }
            set
            {
                _ChildWindowHosted = value;
            }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }
        /// <summary>
        /// These write-only setters prefill the row boxes; Nvl turns the int into its text.
        /// </summary>
        public int FromRow
        {
            set
            { txtFromRow.Text = ToolsShare.Nvl(value, ""); }
        }
        public int ToRow
        {
            set
            { txtToRow.Text = ToolsShare.Nvl(value, ""); }
        }
        public Dictionary<string, object> ReValueDic
        {
            get
            {
                return _ReValueDic;
            }

        }

        public Control FocusedControlAfterClosed
        {

            get
            {
                return _FocusedControlAfterClosed;
            }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }

        /// <summary>
        /// Called from Page_Loaded, so the controls exist when they are registered. They are added
        /// in screen order: path, from and to rows, serial, unit type, month, year, then OK.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            //--------Layer 1---------
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtdspPath, "");
            tabOrder.ControlLstAdd(txtFromRow, "");
            tabOrder.ControlLstAdd(txtToRow, "");
            tabOrder.ControlLstAdd(txtSerial, "");
            tabOrder.ControlLstAdd(cmbUnitTypes, "");
            tabOrder.ControlLstAdd(cmbMonth, "");
            tabOrder.ControlLstAdd(cmbYear, "");
            tabOrder.ControlLstAdd(OKButton, "");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        LangPermSetting _LangPermSetting;
        /// <summary>
        /// An empty mode gives the layout without serial, month and year.
        /// </summary>
        public pgLoadFromExcel()
            : this("")
        {
           
        }

        public pgLoadFromExcel(string vMode)
        {
            _Mode = vMode;
            _Lng = CommonValues.Lng;

            InitializeComponent();
            // When CompanyShipper is not blank the unit type is hidden, but index 0 is still
            // selected below, so ReValueDic still receives UnitType 1.
            if (CommonValues.CompanyShipper.Trim().Length != 0)
            {
                cmbUnitTypes.Visibility = System.Windows.Visibility.Collapsed;
                lblUnitTypes.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (_Mode.Equals("INV2"))
            {
                // The items are plain strings, so the current month selects by its unpadded text,
                // for example month 3 matches "3".
                for (int i = 1; i <= 12; i++)
                {
                    cmbMonth.Items.Add(i.ToString());
                }
                // Five years are offered, from two before the current year to two after, and the
                // current year is preselected by its text.
                for (int i = -2; i <= 2; i++)
                {
                    cmbYear.Items.Add((System.DateTime.Today.Date.Year + i).ToString());
                }
                cmbYear.SelectedValue = System.DateTime.Today.Date.Year.ToString();
                cmbMonth.SelectedValue = System.DateTime.Today.Date.Month.ToString();
                cmbYear.Visibility = System.Windows.Visibility.Visible;
                cmbMonth.Visibility = System.Windows.Visibility.Visible;
                txtSerial.Visibility = System.Windows.Visibility.Visible;
                lblSerial.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                cmbYear.Visibility = System.Windows.Visibility.Collapsed;
                cmbMonth.Visibility = System.Windows.Visibility.Collapsed;
                txtSerial.Visibility = System.Windows.Visibility.Collapsed;
                lblSerial.Visibility = System.Windows.Visibility.Collapsed;
                // Outside INV2 the month and year labels are hidden too; in INV2 their visibility
                // is left as the XAML sets it.
                lblMonth.Visibility = System.Windows.Visibility.Collapsed;
                lblYear.Visibility = System.Windows.Visibility.Collapsed;
            }

            List<ListOfCombo> vLstUnitTypes = new List<ListOfCombo>();
            // Id and Num hold the same values, and SelectedValuePath is "Id", so the selected unit
            // type yields 1 or 2.
            int Num1000001 = 1;
            int Num1000002 = 2;
            vLstUnitTypes.Add(new ListOfCombo() { Id = Num1000001, Num = 1, NameA = "وحدة واحدة", NameE = "As one unit", EntityName = "lstUnitTypes" });
            vLstUnitTypes.Add(new ListOfCombo() { Id = Num1000002, Num = 2, NameA = "حسب الوحدة من بطاقة المادة", NameE = "As the unit in item card", EntityName = "lstUnitTypes" });


            this.cmbUnitTypes.ItemsSource = vLstUnitTypes;
            this.cmbUnitTypes.SelectedValuePath = "Id";

            //Get Screen Permissions 
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The displayed name field follows the language; for any other language no display
            // path is set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbUnitTypes.DisplayMemberPath = "NameA";

                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                txbOk.Text = "موافق";
                txbCancel.Text = "إلغاء";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbUnitTypes.DisplayMemberPath = "NameE";
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                txbOk.Text = "Ok";
                txbCancel.Text = "Cancel";
            }
            cmbUnitTypes.SelectedIndex = 0;
        }

        #region User Permissions  : CHECK PERIODS

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The layout becomes visible only after the language texts and hidden permissions are
            // applied.
            LayoutRoot.Opacity = 1;
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With ".xlsx" this formats to "File Type (*.xlsx) | *.xlsx", so only that
                // extension is listed.
                _dlg.Filter = string.Format("File Type (*{0}) | *{0}", ".xlsx");
                bool? dlgResult = _dlg.ShowDialog();
                if (dlgResult == true)
                {
                    // File names containing '&' are rejected and clear the path text.
                    // Cancelling the dialog clears the path.
                    if (!_dlg.File.Name.Contains('&'))
                    {
                        txtdspPath.Text = _dlg.File.Name;
                    }
                    else
                    {
                        txtdspPath.Text = "";
                        MessageBoxPopUp.Show(HITMessages.TheFileNameContainSecialCharactersPleaseRemove);
                    }
                }
                else
                {
                    txtdspPath.Text = "";
                }
                // Focus returns to the path box whether a file was accepted, rejected or the
                // dialog was cancelled.
                txtdspPath.Focus();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The path box is only filled by btnOpenFile_Click here, so a non-empty path means
            // _dlg.File holds an accepted file.
            if (txtdspPath.Text.Length > 0)
            {
                // Clearing the panel keeps exactly one upload control in it, which Msg_Closed
                // finds with FirstOrDefault.
                spUploadedFiles.Children.Clear();
                RENVAREX.Silverlight.Controls.UploadControl uc = new RENVAREX.Silverlight.Controls.UploadControl(_dlg.File);
                uc.Ur = new System.Uri("../Services/UploadDownload/svcUploadDownload.ashx", System.UriKind.RelativeOrAbsolute);
                uc.AsyncCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Async_Completed);
                uc.ProgressChanged += new ProgressChangedEventHandler(prbOverAllProgress_ProgressChanged);
                // The "N" format gives 32 hex digits with no hyphens, prefixed to the original
                // name, so each attempt uploads under a distinct name.
                uc.FileName = System.Guid.NewGuid().ToString("N") + uc.FileName;
                spUploadedFiles.Children.Add(uc);

                try
                {
                    uc.StartUpload();
                }
                catch (System.Exception ex)
                {
                    // Only the locked-file message leads to a retry prompt; any other exception is
                    // swallowed with no message.
                    if (ex.Message.Contains("because it is being used by another process"))
                    {
                        MessageBoxPopUp mes = new MessageBoxPopUp();
                        mes.Closed += new EventHandler(Msg_Closed);
                        mes.Show(HITMessages.Alert, HITMessages.TheFileMustBeClosedThenPressOkToCountinue, Buttons.OkCancel);
                    }
                }
            }
        }

        /// <summary>
        /// OK restarts the upload on the same control. If the file is still locked, the prompt is
        /// shown again with this same handler, so the cycle repeats until the upload starts or the
        /// user cancels.
        /// </summary>
        void Msg_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                try
                {
                    RENVAREX.Silverlight.Controls.UploadControl uc = spUploadedFiles.Children.FirstOrDefault() as RENVAREX.Silverlight.Controls.UploadControl;
                    if (uc != null)
                    {
                        uc.StartUpload();
                    }
                }
                catch (System.Exception ex)
                {
                    if (ex.Message.Contains("because it is being used by another process"))
                    {
                        MessageBoxPopUp mes = new MessageBoxPopUp();
                        mes.Closed += new EventHandler(Msg_Closed);
                        mes.Show(HITMessages.Alert, HITMessages.TheFileMustBeClosedThenPressOkToCountinue, Buttons.OkCancel);
                    }
                }

            }
        }


        /// <summary>
        /// The upload control is disposed first. An error shows its message and a cancellation
        /// returns silently; either way ReValueDic keeps its previous value and the dialog stays
        /// open.
        /// </summary>
        void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            (sender as RENVAREX.Silverlight.Controls.UploadControl).Dispose();
            if (e.Error != null || e.Cancelled)
            {
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // A fresh dictionary is built on each success. FileName is the GUID-prefixed upload
            // name, and FileNameOrginal is the name shown in the path box.
            _ReValueDic = new Dictionary<string, object>();
            _ReValueDic.Add("FileName", (sender as RENVAREX.Silverlight.Controls.UploadControl).FileName);
            _ReValueDic.Add("FileNameOrginal", ToolsShare.Nvl(txtdspPath.Text, ""));//Original Name
            _ReValueDic.Add("UnitType", ToolsShare.Nvl(cmbUnitTypes.SelectedValue, 0));
            _ReValueDic.Add("FromRow", txtFromRow.Text.Trim());
            _ReValueDic.Add("ToRow", txtToRow.Text.Trim());
            if (_Mode.Equals("INV2") )
            {

                // Serial, Month and Year are added only in INV2 mode, so callers in other modes
                // must not expect these keys.
                _ReValueDic.Add("Serial", txtSerial.Text.Trim());
                _ReValueDic.Add("Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
                _ReValueDic.Add("Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            
            }
            // DialogResult is set before MethodClosed so that Closed handlers already see true.
            DialogResult = true;
            MethodClosed(true);


            try
            {
                if (FocusedControlAfterClosed != null)
                {

                    // A pool thread waits 200 ms and then marshals Focus back to the UI thread
                    // through the Dispatcher, so focus moves only after the host window has had
                    // time to close.
                    ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        }));
                    });
                }
            }
            catch { }
        }

        void prbOverAllProgress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Cancel leaves ReValueDic as it was and refocuses the caller's control with the same 200
        /// ms delay as a successful upload.
        /// </summary>
        public void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MethodClosed(false);
            DialogResult = false;
            MethodClosed(false);
            try
            {
                if (FocusedControlAfterClosed != null)
                {

                    ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        }));
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Meant to be attached to the host window's close event, so closing the window directly
        /// still raises Closed once.
        /// </summary>
        public void Event_Closed(object sender, System.EventArgs e)
        {

            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// The floating host is closed in preference to the child window. If neither host is set,
        /// nothing closes and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }

            }

        }

    }
}
