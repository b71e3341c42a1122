/*
 * Creates or edits one driver record together with its list of phone numbers, inside a floating
 * window. The constructor hides the layout, starts two asynchronous calls (screen permissions and
 * combo lists), and the combo callback then either loads the existing driver with its phones or,
 * when no id was given, fetches the current highest driver number to propose the next one. Phone
 * rows are typed into the sp1 side panel and added to, or replaced in, the collection bound to
 * dg1. Removed rows that already have a stored id are queued in _ObsDeletedEntityInfo. Saving
 * sends the header, the phone collection and that queue in one call, then marks the dialog result
 * and closes the hosting window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsDrivers : System.Windows.Controls.Page
    {
        #region Intiliaze 

        #region Global variables


        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Holds the loaded driver and its phone collection; dg1 is bound to ObsLgsDriversPhone,
        /// and the same collection is sent on save, so grid edits go straight into the save
        /// payload.
        /// </summary>
        private LgsDrivers_DriversPhone _LgsDrivers_DriversPhone;
        /// <summary>
        /// Id of the driver being edited; null or 0 means a new driver, which decides between
        /// loading the record and proposing the next number.
        /// </summary>
        private decimal? _LgsDrvId = 0;
        /// <summary>
        /// Permission key handed to LangPermSetting so that the language, screen and permission
        /// settings for this screen are applied.
        /// </summary>
        private string _ScreenPerm = "mnuLogsItems";

        #region Sp1 Control
        /// <summary>
        /// Stored id of the phone row being edited in sp1, or 0 for a new row; copied into the row
        /// built by btnAddRow_Click.
        /// </summary>
        private System.Nullable<decimal> _sp1LgsItmSubId = 0;
        /// <summary>
        /// Set to true only after a successful save, so a caller reading DialogResult can tell a
        /// save from a plain close.
        /// </summary>
        private bool _DialogResult = false;
        /// <summary>
        /// Grid index of the phone row being edited, kept as text; an empty string means sp1 adds a
        /// new row instead of replacing one.
        /// </summary>
        private string _sp1RowIndex = "";
        #endregion Sp1 Control

        #region Tab Order
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        #endregion Tab Order

        public event EventHandler OpenScreenFromMainProject;
        #endregion Global variables

        #region Define Properties

        #region FloatingWindowHosted

        /// <summary>
        /// Window that hosts this page; the caller must assign it before the permission callback
        /// runs, because GetPerm_Completed centres it and a successful save closes it.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion FloatingWindowHosted

        #region DialogResult

        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        #endregion DialogResult


        #endregion Define Properties


        #region Language && Permissions && ... Defenition
        /// <summary>
        /// Queue of phone rows that were deleted but already exist in storage, identified by
        /// entity, column and id, and sent with the save so they can be removed there.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion Language && Permissions && ... Defenition


        /// <summary>
        /// lgsItmId is the driver id to edit; pass null or 0 to create a new driver.
        /// </summary>
        public pgLgsDrivers(System.Nullable<decimal> lgsItmId)
        {


            #region Control Language && Permissions && ... Handling


            this._LgsDrvId = lgsItmId;



            this._Lng = CommonValues.Lng;

            // Must run before any use of LayoutRoot, the combos or the busy indicator, since those
            // are created by the XAML initialisation.
            InitializeComponent();


            _sp1LgsItmSubId = 0;
            _sp1RowIndex = "";

            // Start with an empty phone collection so the grid, add row and save work even for a
            // new driver or before loading finishes.
            _LgsDrivers_DriversPhone = new LgsDrivers_DriversPhone();
            _LgsDrivers_DriversPhone.ObsLgsDriversPhone = new ObservableCollection<LgsDriversPhone>();

            this._ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();

            this._DialogResult = false;

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {

                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            // Permissions are loaded asynchronously; GetPerm_Completed applies the labels and
            // settings and then makes the layout visible.
            this._LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The layout stays transparent until GetPerm_Completed sets it back to 1, so the form
            // is not shown before its permission settings are applied.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            LgsLgsService.svcLgsClient clog;

            clog = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            clog.FillComboesCompleted += new EventHandler<LgsLgsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            // Sent with an empty dictionary; the single result carries every combo list, told
            // apart by EntityName.
            clog.FillComboesAsync(new Dictionary<string, decimal>());

            MyToolTips();
            MyValidation();



            #region Tab Order Initilaize

            // Builds the keyboard navigation sequence once the controls exist.
            TabOrder();

            #endregion Tab Order Initilaize

            #endregion Control Language && Permissions && ... Handling


        }
        #endregion Intiliaze


        /// <summary>
        /// Binds both combos from the combined list, then starts the second stage of loading, which
        /// relies on the combos being filled first so that saved values can be selected in them.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.FillComboesCompletedEventArgs e)
        {


            List<Entities.OtherEntities.ListOfCombo> lstComIdLicense;
            List<Entities.OtherEntities.ListOfCombo> lstCountryId;

            try
            {
                // Only the first element is passed to IsErrorEntity; processing goes on only when
                // the returned text is exactly "CONTINUE", otherwise the message is shown and the
                // method stops.
                string strErrMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrMessage != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMessage);
                    return;
                }

            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            ObservableCollection<Entities.OtherEntities.ListOfCombo> tempObsctFillComboes = e.Result;

            // One result holds both lists; filtering by EntityName splits it, and a list with no
            // matching rows comes back empty rather than null.
            lstComIdLicense = tempObsctFillComboes.Where(p => p.EntityName == "lstComIdLicense").ToList();
            lstCountryId = tempObsctFillComboes.Where(p => p.EntityName == "lstCountryId").ToList();

            // Either combo having no entries stops loading here, so neither the driver record nor
            // the next number is requested.
            if (lstComIdLicense.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (lstCountryId.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            cmbComIdLicense.ItemsSource = lstComIdLicense;
            cmbComIdLicense.SelectedValuePath = "Id";
            cmbCountryId.ItemsSource = lstCountryId;
            cmbCountryId.SelectedValuePath = "Id";


			// The display column follows the UI language; SelectedValuePath stays Id in both
			// cases, so the stored value does not depend on language.
			if (this._Lng == RENVAREXLaneguage.Arabic)
			{
				cmbComIdLicense.DisplayMemberPath = "NameA";
				cmbCountryId.DisplayMemberPath = "NameA";
			}
			else if (this._Lng == RENVAREXLaneguage.English)
			{
				cmbComIdLicense.DisplayMemberPath = "NameE";
				cmbCountryId.DisplayMemberPath = "NameE";
			}

            



            // Selects the first entry as a default; when an existing driver is loaded, its own
            // country and licensing values replace this later.
            cmbComIdLicense.SelectedIndex = 0;
            cmbCountryId.SelectedIndex = 0;


            // A non-zero id loads the existing driver; otherwise only the highest number is
            // fetched to prefill txtLgsDrvNum.
            if (ToolsShare.Nvl(_LgsDrvId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient clog;
                clog = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                clog.GetLgsDrivers_DriversPhoneCompleted += new EventHandler<LgsLgsService.GetLgsDrivers_DriversPhoneCompletedEventArgs>(GetLgsDrivers_DriversPhone_Completed);
                clog.GetLgsDrivers_DriversPhoneAsync(_LgsDrvId);
            }
            else
            {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient clog;
                clog = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                clog.GetMaxLgsDriversCompleted += new EventHandler<LgsLgsService.GetMaxLgsDriversCompletedEventArgs>(GetMaxLgsDrivers_Completed);
                clog.GetMaxLgsDriversAsync();

            }
        }



        /// <summary>
        /// Applies language labels, screen settings and permissions once they arrive, then centres
        /// the host window and shows the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");



            // Centres the window in its host, e.g. a host 1000 wide with a window 600 wide gives x
            // = (1000 - 600) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Proposes the next driver number from the highest existing one returned by the service.
        /// </summary>
        private void GetMaxLgsDrivers_Completed(object sender, LgsLgsService.GetMaxLgsDriversCompletedEventArgs e)
        {
            try
            {

                string strErrMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrMessage != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMessage);
                    return;
                }

            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
            }
            // An empty result means no driver exists yet, so numbering starts at 1; otherwise the
            // returned maximum is incremented, e.g. "7" proposes 8.
            if (e.Result != "")
            {
                this.txtLgsDrvNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                this.txtLgsDrvNum.Text = "1";
            }

            this.MybusyIndicator.IsBusy = false;
            // Focuses and selects the number so the user can accept it or type over it right away.
            this.txtLgsDrvNum.Focus();
            this.txtLgsDrvNum.SelectAll();
        }

        /// <summary>
        /// Fills the header fields and the phone grid from the loaded driver; a null result resets
        /// to an empty driver with an empty phone list.
        /// </summary>
        private void GetLgsDrivers_DriversPhone_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsDrivers_DriversPhoneCompletedEventArgs e)
        {
            try
            {

                string strErrMessage = Tools.IsErrorEntity(e.Result);
                if (strErrMessage != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMessage);
                    return;
                }

            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }


            if (e.Result != null)
            {
                this._LgsDrivers_DriversPhone = e.Result;


                this.txtLgsDrvNum.Text = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_Num, "");
                this.txtLgsDrvNameA.Text = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_Name_A, "");
                this.txtLgsDrvNameE.Text = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_Name_E, "");
                this.txtLgsDrvNtNum.Text = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_Nt_Num, "");
                this.txtLgsDrvLicenseNum.Text = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_License_Num, "");
                // Selecting by value only works because FillComboes_Completed already bound the
                // items with SelectedValuePath Id; an id not in the list leaves no matching item.
                this.cmbCountryId.SelectedValue = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Country_Id, 0m);
                this.cmbComIdLicense.SelectedValue = ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Com_Id_License, 0m);
                // The date is stored as text and converted back for the picker; btnSave_Click
                // reverses this with Date_To_Char.
                this.dtpDrvExpiryIcnDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(this._LgsDrivers_DriversPhone.Lgs_Drv_Expiry_Icn_Date, ""));
                this.dg1.ItemsSource = this._LgsDrivers_DriversPhone.ObsLgsDriversPhone;


            }
            else
            {
                this._LgsDrivers_DriversPhone = new LgsDrivers_DriversPhone();
                this._LgsDrivers_DriversPhone.ObsLgsDriversPhone = new ObservableCollection<LgsDriversPhone>();
            }
            // Rebinding after either branch makes the grid show the collection now held in
            // _LgsDrivers_DriversPhone, which is a different instance once a result is loaded.
            this.dg1.ItemsSource = this._LgsDrivers_DriversPhone.ObsLgsDriversPhone;
            this.MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Registers required-field rules on one shared CustomValidation; they are only checked
        /// when RaiseValidationError is called in btnSave_Click or btnAddRow_Click.
        /// </summary>
        private void MyValidation()
        {

            RENVAREX.Silverlight.Controls.CustomValidation txtValid = new Controls.CustomValidation();

            txtLgsDrvNum.SetValidation(txtValid, ValidationType.NotNullOnSave);


            txtLgsDrvNameA.SetValidation(txtValid, ValidationType.NotNullOnSave);
            txtLgsDrvNameE.SetValidation(txtValid, ValidationType.NotNullOnSave);
            txtLgsDrvNtNum.SetValidation(txtValid, ValidationType.NotNullOnSave);
            txtLgsDrvLicenseNum.SetValidation(txtValid, ValidationType.NotNullOnSave);



           cmbCountryId.SetValidationCmb(txtValid, ValidationType.NotNullOnSaveCmb);
           cmbComIdLicense.SetValidationCmb(txtValid, ValidationType.NotNullOnSaveCmb);
          
          

            // The phone field has a rule too, but btnSave_Click does not raise it, so it is only
            // checked when adding a row.
            this.sp1txtLgsDrvPhnNum.SetValidation(txtValid, ValidationType.NotNullOnSave);

        }

        #region Mytool Tips
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);

        }
        #endregion Mytool Tips

        #region Action Methodes
        #region btnSave_Click

        /// <summary>
        /// Checks the required header fields, builds a driver entity from the form and sends it
        /// together with the phone list and the deletion queue.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            this.txtLgsDrvNum.RaiseValidationError();
            this.txtLgsDrvNtNum.RaiseValidationError();
            this.txtLgsDrvLicenseNum.RaiseValidationError();
            this.cmbCountryId.RaiseValidationErrorCmb();
            this.cmbComIdLicense.RaiseValidationErrorCmb();
            // Both name fields carry a rule, but only the name for the current UI language is
            // raised here, so the other language name may stay empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtLgsDrvNameA.RaiseValidationError();
            }
             else if (_Lng == RENVAREXLaneguage.English)
             {
                  this.txtLgsDrvNameE.RaiseValidationError();
             }



            // Any error shown in the validation summary stops the save, including one raised
            // earlier from the phone field.
            if (this.validationSummary.HasDisplayedErrors) return;

            var objLgsDrivers = new RENVAREX.Entities.LGS.LgsDrivers();

            // The id is set only for an existing driver; a new driver leaves Lgs_Drv_Id at its
            // default.
            if (ToolsShare.Nvl(_LgsDrvId, 0m) > 0)
                objLgsDrivers.Lgs_Drv_Id = ToolsShare.Nvl(_LgsDrvId, 0m);

            objLgsDrivers.Lgs_Drv_Num = ToolsShare.Nvl(txtLgsDrvNum.Text,"");
            objLgsDrivers.Lgs_Drv_Name_A = ToolsShare.Nvl(txtLgsDrvNameA.Text, "");
            objLgsDrivers.Lgs_Drv_Name_E = ToolsShare.Nvl(txtLgsDrvNameE.Text, "");
            objLgsDrivers.Lgs_Drv_Nt_Num = ToolsShare.Nvl(txtLgsDrvNtNum.Text, "");
            objLgsDrivers.Lgs_Drv_License_Num = ToolsShare.Nvl(txtLgsDrvLicenseNum.Text, "");
            objLgsDrivers.Lgs_Drv_Expiry_Icn_Date = ToolsShare.Date_To_Char(dtpDrvExpiryIcnDate.Text);
            objLgsDrivers.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m);
            objLgsDrivers.Com_Id_License = ToolsShare.Nvl(cmbComIdLicense.SelectedValue, 0m);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.LgsLgsService.svcLgsClient clogo;
            clogo = Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            clogo.SaveLgsDriversCompleted += new EventHandler<LgsLgsService.SaveLgsDriversCompletedEventArgs>(SaveLgsDrivers_Completed);
            // The deletion queue is sent with the same call, so rows removed in the grid are only
            // deleted in storage when the save succeeds.
            clogo.SaveLgsDriversAsync(objLgsDrivers, _LgsDrivers_DriversPhone.ObsLgsDriversPhone, _ObsDeletedEntityInfo);
        }
        /// <summary>
        /// On success clears the busy state, marks DialogResult true and closes the host window; a
        /// service error shows its message and keeps the window open.
        /// </summary>
        private void SaveLgsDrivers_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsDriversCompletedEventArgs e)
        {
            try
            {
                string strErrMessage = Tools.IsErrorEntity(e.Result);
                if (strErrMessage != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMessage);
                    return;
                }

            }
            catch (Exception)
            {
                this.MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            this.MybusyIndicator.IsBusy = false;


            this._DialogResult = true;
            this.FloatingWindowHosted.Close();
        }


        #endregion btnSave_Click
        #endregion Action Methodes

        #region Tab Order
        /// <summary>
        /// Rebuilds the tab sequence from scratch; the order of the ControlLstAdd calls is the
        /// order in which focus moves.
        /// </summary>
        private void TabOrder()
        {

            #region Clear 

            tabOrder.ClearDics();

            #endregion Clear 



            tabOrder.ScrollWidth = 96;     //The width of the scroll bar at right in the scrollviewer.

            tabOrder.TabOderedCount = 1;



            // Add the controls only from StackPanel that is the main!


            tabOrder.ControlLstAdd(txtLgsDrvNum, "");
            tabOrder.ControlLstAdd(txtLgsDrvNameA, "");
            tabOrder.ControlLstAdd(txtLgsDrvNameE, "");
            tabOrder.ControlLstAdd(txtLgsDrvNtNum, "");
            tabOrder.ControlLstAdd(txtLgsDrvLicenseNum, "");
            tabOrder.ControlLstAdd(cmbCountryId , "");
            tabOrder.ControlLstAdd(cmbComIdLicense, "");
            tabOrder.ControlLstAdd(dtpDrvExpiryIcnDate, "");

            tabOrder.ControlLstAdd(sp1txtLgsDrvPhnNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // The phone field and txtLgsDrvNum are added a second time with the "#1" tag, after
            // the button that ends their section.
            tabOrder.ControlLstAdd(sp1txtLgsDrvPhnNum, "#1");

            tabOrder.ControlLstAdd(btnSave, "");

           

            tabOrder.ControlLstAdd(txtLgsDrvNum, "#1");



            // Undoes the count increase that the last ControlLstAdd call left behind.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;




        }

        #endregion Tab Order

        /// <summary>
        /// Drops any pending add or edit in the side panel.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Adds the phone in sp1 as a new row, or replaces the row being edited, then resets the
        /// panel.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtLgsDrvPhnNum.RaiseValidationError();
            // Because the summary is shared, an error already shown for a header field also blocks
            // adding a phone row.
            if (this.validationSummary.HasDisplayedErrors)
                return;
            RENVAREX.Entities.LGS.LgsDriversPhone objLgsDriversPhone = new LgsDriversPhone();

            // Keeps the stored id when editing, so the save updates the existing row instead of
            // inserting a new one; new rows get 0.
            objLgsDriversPhone.Lgs_Drv_Phn_Id = ToolsShare.Nvl(_sp1LgsItmSubId, 0m);
            objLgsDriversPhone.Lgs_Drv_Phn_Num = ToolsShare.Nvl(sp1txtLgsDrvPhnNum.Text, "");


            // An empty index means add mode, so the row goes to the end of the collection and the
            // grid shows it through the binding.
            if (_sp1RowIndex.Length == 0)
                this._LgsDrivers_DriversPhone.ObsLgsDriversPhone.Add(objLgsDriversPhone);

            if (_sp1RowIndex.Length > 0)
            {
                // Edit mode replaces the row in place at the saved grid index, keeping its
                // position in the list.
                int idx = ToolsShare.Nvl(_sp1RowIndex, 0);
                this._LgsDrivers_DriversPhone.ObsLgsDriversPhone[idx] = null;
                this._LgsDrivers_DriversPhone.ObsLgsDriversPhone[idx] = objLgsDriversPhone;

            }
            // The button text is reset because the edit handler had changed it to the edit label.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            this.dg1.ItemsSource = this._LgsDrivers_DriversPhone.ObsLgsDriversPhone;
            ClearSp1();
        }

        /// <summary>
        /// Clearing the index and id as well as the text puts sp1 back into add mode.
        /// </summary>
        private void ClearSp1()
        {
            Tools.ClearStackPanelFields(this.sp1);
            this.sp1txtLgsDrvPhnNum.Text = "";
            _sp1LgsItmSubId = 0;
            _sp1RowIndex = "";
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected phone row, queuing it for deletion in
        /// storage if it already has an id.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox;
            messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    // Only rows with a stored id (greater than 0) are queued; rows added in this
                    // session are just removed from the collection.
                    if (ToolsShare.Nvl(_LgsDrivers_DriversPhone.ObsLgsDriversPhone[this.dg1.SelectedIndex].Lgs_Drv_Phn_Id, 0m) > 0)
                    {
                        DeletedEntityInfo objDeletedEntityInfo = new DeletedEntityInfo();
                        objDeletedEntityInfo.EntityName = "LgsDriversPhone";
                        objDeletedEntityInfo.ColumnName = "Lgs_Drv_Phn_Id";
                        objDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsDrivers_DriversPhone.ObsLgsDriversPhone[this.dg1.SelectedIndex].Lgs_Drv_Phn_Id, 0m);
                        this._ObsDeletedEntityInfo.Add(objDeletedEntityInfo);
                    }

                    // The deleted index is kept so a pending edit in sp1 can be adjusted after the
                    // removal.
                    int delIdx = this.dg1.SelectedIndex;
                    this._LgsDrivers_DriversPhone.ObsLgsDriversPhone.RemoveAt(this.dg1.SelectedIndex);
                    // Keeps the edit index pointing at the same row: deleting the edited row
                    // cancels the edit, and deleting an earlier row moves it back by one, e.g.
                    // editing 3 and deleting 1 leaves 2.
                    if (_sp1RowIndex.Length > 0)
                    {
                        int editIdx = ToolsShare.Nvl(_sp1RowIndex, 0);
                        if (editIdx == delIdx)
                        {
                            ClearSp1();
                            btlAddRow.Text = RENVAREXMessages.btnAddRow;
                        }
                        else if (editIdx > delIdx)
                        {
                            _sp1RowIndex = (editIdx - 1).ToString();
                        }
                    }

                }

            };
            // The removal only runs in the Closed handler when the user confirms; No or Cancel
            // leave the list unchanged.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        /// <summary>
        /// Loads the selected grid row into sp1 and switches the add button to edit mode by storing
        /// the row index and the stored id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex.ToString(), "");
            _sp1LgsItmSubId = ToolsShare.Nvl(_LgsDrivers_DriversPhone.ObsLgsDriversPhone[this.dg1.SelectedIndex].Lgs_Drv_Phn_Id, 0m);
            this.sp1txtLgsDrvPhnNum.Text = ToolsShare.Nvl(_LgsDrivers_DriversPhone.ObsLgsDriversPhone[this.dg1.SelectedIndex].Lgs_Drv_Phn_Num, "");

            btlAddRow.Text = RENVAREXMessages.Edit;

        }




    }
}
