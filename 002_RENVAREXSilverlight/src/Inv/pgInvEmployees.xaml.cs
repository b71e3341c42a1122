/*
 * Shows a dialog for adding or editing one employee record (number, Arabic name, English name)
 * inside a floating window. The constructor sets the flow direction for the current language and
 * starts an async permission and language load, with the layout invisible until it completes. It
 * then either loads the record for a non-zero id or asks the service for the highest number so far
 * to prefill a new one. Save validates, builds a new entity from the text boxes, sends it, and on
 * success sets DialogResult and closes the host window. The opener must assign
 * FloatingWindowHosted before the permission callback runs, because that callback centers the
 * window through it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvService;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvEmployees : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Window that contains this page; GetPerm_Completed positions it and a successful save
        /// closes it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        bool _DialogResult;
        /// <summary>
        /// Becomes true only after a successful save, so it stays false when the window is closed
        /// any other way.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public System.EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Id of the record to edit; 0 means a new record, and the constructor and btnSave_Click
        /// branch on it.
        /// </summary>
        decimal? _InvEmpId = 0;
        InvEmployees _InvEmployees;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        TabInexOrder tabOrder = new TabInexOrder();
        public pgInvEmployees(decimal? iInvEmpId)
        {
            _InvEmpId = iInvEmpId;
            _Lng = CommonValues.Lng;
            // Permission key for this screen, passed to LangPermSetting.
            _ScreenPerm = "mnuInvEmployees";
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic
              )
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept hidden until GetPerm_Completed has applied language and permission settings, so
            // unconfigured controls are never shown.
            LayoutRoot.Opacity = 0;

            // A non-zero id loads the existing record; otherwise only the next free number is
            // fetched.
            if (ToolsShare.Nvl(_InvEmpId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                 var client = HitWcfFactory.Create<InvService.svcInvClient>();
                client.GetInvEmployeesCompleted += new EventHandler<InvService.GetInvEmployeesCompletedEventArgs>(GetInvEmployees_Completed);
                client.GetInvEmployeesAsync(_InvEmpId);
            }
            else
            {
                InvService.svcInvClient clientms = HitWcfFactory.Create<InvService.svcInvClient>();
                clientms.GetMaxInvEmployeesCompleted +=
                       new EventHandler<InvService.GetMaxInvEmployeesCompletedEventArgs>(GetMaxInvEmployees_Completed);
               clientms.GetMaxInvEmployeesAsync(_InvEmpId);
            }
            // These run at once after InitializeComponent and do not wait for either async call.
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centers the window in its host, e.g. a 1000x700 host and a 350x220 window give
            // position (325, 240).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        
        /// <summary>
        /// Fills the number box with the highest number so far plus one. An error result shows a
        /// message and leaves the box unchanged. A failed call shows its error and leaves the box
        /// unchanged; if the error check throws otherwise, the busy indicator is cleared and
        /// filling goes on.
        /// </summary>
        void GetMaxInvEmployees_Completed(object sender, GetMaxInvEmployeesCompletedEventArgs e)
        {
            try
            {
                string strErrors = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // "CONTINUE" is the no-error answer from IsErrorEntity; any other text is the
                // message to show.
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // An empty result means no records exist yet, so numbering starts at 1; otherwise e.g.
            // "41" gives "42".
            if (e.Result != "")
                txtInvEmpNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else
                txtInvEmpNum.Text = "1";
            MybusyIndicator.IsBusy = false;
            // Focus and select the number so the user can type over the proposed value.
            txtInvEmpNum.Focus();
            txtInvEmpNum.SelectAll();
        }

        /// <summary>
        /// Copies the loaded entity into the three boxes; a null entity leaves them as they are,
        /// and the busy indicator is cleared on every path.
        /// </summary>
        void GetInvEmployees_Completed(object sender, GetInvEmployeesCompletedEventArgs e)
        {
            string strErrors = Tools.IsErrorEntity(e.Result);
            if (strErrors != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErrors);
                return;
            }

            if (e.Result != null)
            {
                _InvEmployees = e.Result;
                txtInvEmpNum.Text = ToolsShare.Nvl(_InvEmployees.Inv_Emp_Num, "");
                txtInvEmpNameA.Text = ToolsShare.Nvl(_InvEmployees.Inv_Emp_Name_A, "");
                txtInvEmpNameE.Text = ToolsShare.Nvl(_InvEmployees.Inv_Emp_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            // One CustomValidation instance serves all three boxes; the rules are checked when
            // RaiseValidationError is called on save.
            var customValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtInvEmpNum.SetValidation(customValidation, ValidationType.Numeric_NotNullOnSave);
            txtInvEmpNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtInvEmpNameE.SetValidation(customValidation, ValidationType.NotNullOnSave);

        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }

        #region Events
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the name box for the current language is required, so the other language's name
            // may stay empty.
            txtInvEmpNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic
              )
                txtInvEmpNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                txtInvEmpNameE.RaiseValidationError();

            // Any error shown in the summary stops the save before anything is sent.
            if (validationSummary.HasDisplayedErrors)
                return;

            // A fresh entity is built every time; the id is set only when positive, so a new
            // record keeps the default id.
            _InvEmployees = new InvEmployees();
            if (ToolsShare.Nvl(_InvEmpId, 0m) > 0)
            {
                _InvEmployees.Inv_Emp_Id = ToolsShare.Nvl(_InvEmpId, 0m);
            }
            _InvEmployees.Inv_Emp_Num = ToolsShare.Nvl(txtInvEmpNum.Text,"");
            _InvEmployees.Inv_Emp_Name_A = ToolsShare.Nvl(txtInvEmpNameA.Text, "");
            _InvEmployees.Inv_Emp_Name_E = ToolsShare.Nvl(txtInvEmpNameE.Text, "");
           MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = HitWcfFactory.Create<InvService.svcInvClient>();
            client.SaveInvEmployeesCompleted += new EventHandler<InvService.SaveInvEmployeesCompletedEventArgs>(SaveInvEmployees_Completed);
            client.SaveInvEmployeesAsync(_InvEmployees);
        }
        void SaveInvEmployees_Completed(object sender, SaveInvEmployeesCompletedEventArgs e)
        {

            string strErrors = Tools.IsErrorEntity(e.Result);

                // On error the window stays open with the entered values, so the user can correct
                // and save again.
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }
           
            MybusyIndicator.IsBusy = false;
            // Set before Close so handlers of the window's Closed event can read it.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        #endregion events

        /// <summary>
        /// Registers the controls in the order number, Arabic name, English name, save button after
        /// clearing earlier entries.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtInvEmpNum, "");
            tabOrder.ControlLstAdd(txtInvEmpNameA, "");
            tabOrder.ControlLstAdd(txtInvEmpNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtInvEmpNum, "#1");
            tabOrder.TabOderedCount--;

        }
    }
}
