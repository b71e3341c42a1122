/*
 * Drives a Silverlight page that creates or edits one restaurant table, holding its number and POS
 * center. The constructor sets text direction by language, hides the layout and starts loading the
 * POS center combo. When the combo arrives, the page either loads the existing record or asks the
 * service for the highest table number to suggest the next one. Page_Loaded separately fetches
 * permissions, and their completion centres the floating window and makes the page visible. Saving
 * validates the number, sends a fresh entity to the service, and on success sets DialogResult and
 * closes the hosting window.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRestaurantTables : Page
    {
        #region Properties
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Record id passed by the caller; null or 0 is treated as a new table, any other value as
        /// an existing record to load.
        /// </summary>
        decimal? _RstTblId = 0;
        /// <summary>
        /// Screen key handed to LangPermSetting for labels and permissions.
        /// </summary>
        string _ScreenPerm = "mnuRestaurantTables";
        /// <summary>
        /// Assigned by the caller; not read in this page.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Must be set by the caller before permissions finish loading and before a successful
        /// save, because both completions use it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private bool _DialogResult;
        /// <summary>
        /// Read-only to callers; becomes true only after the service reports a successful save.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }

        /// <summary>
        /// Keeps the keyboard navigation order built in TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion
        public pgRestaurantTables(decimal? rstTblId)
        {
            _RstTblId = rstTblId;
            _Lng = CommonValues.Lng;

            this.InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            // Kept invisible until GetPerm_Completed applies language and permission settings and
            // sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            
            MyToolTips();
            MyValidation();
            TabOrder();
            // Started last; its completion triggers the record or max-number lookup, so the combo
            // is filled before a saved POS center is selected.
            GetComboes();
        }
        
        void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> colCmbParam = new ObservableCollection<ComboEntityParameter>();
            colCmbParam.Add(Tools.AddCombo("INV_POS_CENTER", "POS_CENTER_ID", "POS_CENTER_NAME_A"));

            svcFillComboEntityClient svc = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            // Both send and receive timeouts are set to 30 minutes for this call.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            svc.FillComboEntityCompleted   += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svc.FillComboEntityAsync(colCmbParam);
        }
        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                // A null result becomes an empty list so the id 0 entry can still be added.
                if (listCombos == null) { listCombos = new ObservableCollection<ComboEntity>(); }

                // Adds an id 0 entry to the list, so a POS center id of 0 still matches an item in
                // the combo.
                ComboEntity all = new ComboEntity { id = 0, nameA = "الجميع", tableName = "INV_POS_CENTER" };
                // Adds the entry only if IndexOf does not already find it in the list.
                if (listCombos.IndexOf(all) < 0) listCombos.Add(all);

                // Items are ordered by id, so the id 0 entry comes first.
                Tools.PrepareCombo(cmbPosCenterId, listCombos.ToList().OrderBy(x => x.id).ToObservableCollection(), "INV_POS_CENTER");
            }
            catch { throw; }
            finally { GetPosCenter(); }
        }
        

        ObservableCollection<ComboEntity> listCombos;

        private RENVAREX.Entities.INV.InvRestaurantTables _InvRestaurantTables;
    
        #region GetPerm
        private LangPermSetting _LangPermSetting;
        #endregion GetPerm

        #region Close Screen
        public EventHandler OpenScreenFromMainProject;
        #endregion Close Screen
        
        #region GetValues
        /// <summary>
        /// Chooses between loading the existing record and fetching the current maximum table
        /// number, based on _RstTblId.
        /// </summary>
        private void GetPosCenter()
        {
            // Nvl maps a null id to 0, so null and 0 both take the new-record branch, which does
            // not show the busy indicator.
            if (((decimal?)_RstTblId).Nvl(0) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient>();
                svc.GetRestaurantTablesCompleted += new EventHandler<RENVAREX.Silverlight.InvRestaurantsService.GetRestaurantTablesCompletedEventArgs>(GetRestaurantTables_Completed);
                svc.GetRestaurantTablesAsync(_RstTblId);
            }
            else
            {
                RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient>();
                svc.GetMaxRestaurantTablesNumCompleted += new EventHandler<RENVAREX.Silverlight.InvRestaurantsService.GetMaxRestaurantTablesNumCompletedEventArgs>(GetMaxRestaurantTablesNum_Completed);
                svc.GetMaxRestaurantTablesNumAsync();
            }
        }
        /// <summary>
        /// Fires once after Page_Loaded requests permissions; applies language text, screen
        /// settings and the HIDDEN permission setting, then centres the window in its host.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centre point is half the difference between host and window sizes on each axis.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        private void GetMaxRestaurantTablesNum_Completed(object sender, RENVAREX.Silverlight.InvRestaurantsService.GetMaxRestaurantTablesNumCompletedEventArgs e)
        {
            try
            {
                // Takes the first element of the result and checks it with IsErrorEntity; anything
                // other than "CONTINUE" is shown as an error and ends the handler.
                string strErr = e.Result.FirstOrDefault().IsErrorEntity();
                if (strErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // An empty result means there is no previous table, so the suggestion falls to "1".
            if (e.Result != "")
            {
                // Suggests the next number as the returned maximum, converted by Nvl with a
                // default of 0, plus one.
                txtRstTblNum.Text = (((string)e.Result).Nvl(0) + 1).ToString();
            }
            else
            {
                txtRstTblNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focus and select-all let the user type over the suggested number directly.
            txtRstTblNum.Focus();
            txtRstTblNum.SelectAll();
        }
        private void GetRestaurantTables_Completed(object sender, RENVAREX.Silverlight.InvRestaurantsService.GetRestaurantTablesCompletedEventArgs e)
        {
            string strErr = e.Result.IsErrorEntity();
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // A null record leaves the fields untouched.
            if (e.Result != null)
            {
                _InvRestaurantTables = e.Result;
                txtRstTblNum.Text = ((string)_InvRestaurantTables.Rst_Tbl_Num).Nvl("");
                // A missing POS center becomes 0, which selects the id 0 entry added to the combo.
                cmbPosCenterId.SelectedValue = ((decimal?)_InvRestaurantTables.Pos_Center_Id).Nvl(0M);
            }
            MybusyIndicator.IsBusy = false;
        }
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            // The number is required only when saving; btnSave_Click raises this check.
            txtRstTblNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }

        #endregion

        #region ToolTips events
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        #endregion ToolTips events

        #region Save Button

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Forces the required-number check so the validation summary is up to date before the
            // test below.
            txtRstTblNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A new entity is built from the controls on each save instead of reusing the loaded
            // one.
            _InvRestaurantTables = new RENVAREX.Entities.INV.InvRestaurantTables();
            // The id is copied only for an existing record; for a new table it keeps the entity's
            // default.
            if (((decimal?)_RstTblId).Nvl(0) > 0)
            {
                _InvRestaurantTables.Rst_Tbl_Id = ((decimal?) _RstTblId).Nvl(0);
            }
            _InvRestaurantTables.Rst_Tbl_Num = ((string)txtRstTblNum.Text).Nvl("");
            // A null combo selection is sent as 0.
            _InvRestaurantTables.Pos_Center_Id = ((decimal?)cmbPosCenterId.SelectedValue).Nvl(0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvRestaurantsService.svcRestaurantsClient>();
            svc.SaveRestaurantTablesCompleted += new EventHandler<RENVAREX.Silverlight.InvRestaurantsService.SaveRestaurantTablesCompletedEventArgs>(SaveRestaurantTables_Completed);
            svc.SaveRestaurantTablesAsync(_InvRestaurantTables);
        }
        private void SaveRestaurantTables_Completed(object sender, RENVAREX.Silverlight.InvRestaurantsService.SaveRestaurantTablesCompletedEventArgs e)
        {
            string strErr = e.Result.IsErrorEntity();
            // On a service error the window stays open with the user's input so they can retry.
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            this.FloatingWindowHosted.Close();
        }
        #endregion Save Button

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // Tab order registers the fields in visiting order: number, POS center, then Save.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            //Add your controls here...
            tabOrder.ControlLstAdd(txtRstTblNum, "");
            tabOrder.ControlLstAdd(cmbPosCenterId, "");
            tabOrder.ControlLstAdd(btnSave, "");

            //Declare the start control...
            tabOrder.ControlLstAdd(txtRstTblNum, "#1");
            tabOrder.TabOderedCount--;

        }
        /// <summary>
        /// Permissions are requested here rather than in the constructor; their completion handler
        /// reveals the page.
        /// </summary>
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _LangPermSetting.GetPermOneTimeCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermOneTimeAsync();
        }
        
    }
}
