/*
 * Edits one store reference record, its number and its Arabic and English names, inside a floating
 * window. The constructor starts two separate asynchronous requests. One fetches the permission
 * and language settings and reveals and centers the page when it completes; the other fetches the
 * existing record for a non-zero id, or the current highest number so the next one can be
 * proposed. Save validates the fields, sends a new entity built from the text boxes and, on
 * success, sets DialogResult and closes the window. FloatingWindowHosted must be assigned before
 * the permission request completes, because its handler positions that window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgStoreReferences : Page
    {
        private bool _DialogResult = false;
        /// <summary>
        /// Becomes true only after a save succeeds; the caller reads it once the window has closed.
        /// </summary>
        public bool DialogResult { get { return _DialogResult; } }
        public FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #region Private Fields

        private FloatingWindow1 _FloatingWindowHosted;

        InvStoreReferences _InvStoreReferences;
        /// <summary>
        /// Zero or null means a new record; a positive id is loaded and is later sent back with the
        /// save.
        /// </summary>
        private Nullable<decimal> _InvStorRefId = 0.0M;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuStoreReferences";
        #endregion
        TabInexOrder tabOrder = new TabInexOrder();
        public pgStoreReferences(Nullable<decimal> invStorRefId)
        {
            _InvStorRefId = invStorRefId;
            _Lng = CommonValues.Lng;


            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            }

            _ScreenPerm = "mnuStoreReferences";
            // Permission and language settings load asynchronously, and GetPerm_Completed finishes
            // the setup once they arrive.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays hidden until GetPerm_Completed has applied language and permission
            // settings, so the unadjusted layout is never shown.
            LayoutRoot.Opacity = 0;



            // A non-zero id loads that record; otherwise the highest existing number is fetched so
            // the next one can be proposed.
            if (_InvStorRefId.Nvl(0.0M) != 0.0M)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var Proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                Proxy.GetInvStoreReferencesCompleted += new EventHandler<RENVAREX.Silverlight.InvService.GetInvStoreReferencesCompletedEventArgs>(GetInvStoreReferences_Completed);
                Proxy.GetInvStoreReferencesAsync(_InvStorRefId);

            }
            else
            {
                var Proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                Proxy.GetMaxInvStorRefNumCompleted += new EventHandler<RENVAREX.Silverlight.InvService.GetMaxInvStorRefNumCompletedEventArgs>(GetMaxInvStorRefNum_Completed);
                Proxy.GetMaxInvStorRefNumAsync();
            }

            // The user does not type the number; it comes from the loaded record or from the
            // proposed next number.
            txtInvStorRefNum.IsEnabled = false;
            MyToolTips();
            MyValidation();

            TabOrder();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centers the window in its host: a host 1000 wide and a window 400 wide give x = 300,
            // and heights are handled the same way.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        #region Event

        private void GetMaxInvStorRefNum_Completed(object sender, RENVAREX.Silverlight.InvService.GetMaxInvStorRefNumCompletedEventArgs e)
        {
            // Failure of the error check is caught so the busy indicator is cleared, and no
            // number is worked out from a failed call.
            try
            {
                var ReturnData = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ReturnData != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ReturnData);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // A failed call stops here; any other exception from the check falls through to
                // proposing a number.
                if (e.Error != null) return;
            }
            // An empty result means no reference exists yet, so numbering starts at 1; otherwise
            // the maximum is increased by one, so a maximum of 41 proposes 42.
            if (e.Result != "")
            {
                txtInvStorRefNum.Text = (e.Result.Nvl(0) + 1).ToString();
            }
            else
            {
                txtInvStorRefNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            txtInvStorRefNum.Focus();
            txtInvStorRefNum.SelectAll();
        }
        private void GetInvStoreReferences_Completed(object sender, RENVAREX.Silverlight.InvService.GetInvStoreReferencesCompletedEventArgs e)
        {
            var ReturnData = Tools.IsErrorEntity(e.Result);
            if (ReturnData != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReturnData);
                return;
            }
            // A null result leaves the fields empty and only clears the indicator.
            if (e.Result != null)
            {
                _InvStoreReferences = e.Result;
                txtInvStorRefNum.Text = _InvStoreReferences.Inv_Stor_Ref_Num.Nvl("");
                txtInvStorRefNameA.Text = _InvStoreReferences.Inv_Stor_Ref_Name_A.Nvl("");
                txtInvStorRefNameE.Text = _InvStoreReferences.Inv_Stor_Ref_Name_E.Nvl("");
            }
            MybusyIndicator.IsBusy = false;

        }


        #endregion
        private void MyValidation()
        {

            // All three fields share one validator and are required only on save.
            CustomValidation MyCustomValidation = new CustomValidation();
            txtInvStorRefNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtInvStorRefNameA.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtInvStorRefNameE.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the number and the name for the current language have their validation raised
            // here; the name in the other language is not checked at this step.
            txtInvStorRefNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtInvStorRefNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtInvStorRefNameE.RaiseValidationError();
            }
            // Any error still displayed stops the save before an entity is built or the service is
            // called.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A new entity is built each time instead of editing the loaded one, so only these
            // three fields and the id are sent.
            _InvStoreReferences = new InvStoreReferences();

            // The id is copied only when it is positive, so a new record is sent without one.
            if (_InvStorRefId.Nvl(0M) > 0M)
            {
                _InvStoreReferences.Inv_Stor_Ref_Id = _InvStorRefId.Nvl(0M);
            }
            _InvStoreReferences.Inv_Stor_Ref_Num = (txtInvStorRefNum.Text.Nvl(""));
            _InvStoreReferences.Inv_Stor_Ref_Name_A = (txtInvStorRefNameA.Text.Nvl(""));
            _InvStoreReferences.Inv_Stor_Ref_Name_E = (txtInvStorRefNameE.Text.Nvl(""));


            // The indicator stays on until SaveInvStoreReferences_Completed clears it, on both
            // failure and success.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var Proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
            Proxy.SaveInvStoreReferencesCompleted += new EventHandler<RENVAREX.Silverlight.InvService.SaveInvStoreReferencesCompletedEventArgs>(SaveInvStoreReferences_Completed);
            Proxy.SaveInvStoreReferencesAsync(_InvStoreReferences);
        }

        private void SaveInvStoreReferences_Completed(object sender, RENVAREX.Silverlight.InvService.SaveInvStoreReferencesCompletedEventArgs e)
        {
            // On failure the message is shown and the window stays open, so the user can correct
            // the fields and save again.
            var ReturnData = Tools.IsErrorEntity(e.Result);
            if (ReturnData != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReturnData);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // DialogResult is set before Close, so handlers that react to the close already see
            // true.
            _DialogResult = true;
            FloatingWindowHosted.Close();



        }

        private void TabOrder()
        {
            // Earlier registrations are cleared first, so calling this again does not add the
            // controls twice.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96; tabOrder.TabOderedCount = 1;
            // Controls are registered in tab sequence: number, Arabic name, English name, then
            // Save; the number field is added again after Save, tagged #1, and the counter is then
            // stepped back by one.
            tabOrder.ControlLstAdd(txtInvStorRefNum, "");
            tabOrder.ControlLstAdd(txtInvStorRefNameA, "");
            tabOrder.ControlLstAdd(txtInvStorRefNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtInvStorRefNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}
