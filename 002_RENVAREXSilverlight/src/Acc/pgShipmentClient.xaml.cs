/*
 * Edits one shipment client inside a floating window. The constructor hides the layout and starts
 * two loads side by side: permissions and language settings, and the combo lists. It also stores
 * the incoming id in txtShipClnId. The permission reply sizes, centres and shows the window. The
 * combo reply fills the country list and, only when the id is above zero, starts a record fetch
 * whose reply fills the fields. OK, Delete and Cancel later read the id back from txtShipClnId,
 * call the service and close FloatingWindowHosted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities; 
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls; 

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgShipmentClient : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Screen key handed to LangPermSetting in the constructor together with LayoutRoot.
        /// </summary>
        private String _ScreenPerm ="mnuShipmentClient"; 
        private decimal _AccIdFromOtherScreen; 

        private LangPermSetting _LangPermSetting;
        public event EventHandler SubmitClicked; 
        private bool DialogResult;

        /// <summary>
        /// Window hosting this page. GetPerm_Completed sizes and centres it, and save, delete and
        /// cancel close it. The caller therefore has to assign it before the permission reply
        /// arrives or any button is used.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        RENVAREXLaneguage _Lng;

        #region TabOrder

        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Clears any earlier registration, then registers the five text boxes, the country combo
        /// and the OK, Cancel and Delete buttons with tabOrder in that sequence.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtShipClnNum, "");
            tabOrder.ControlLstAdd(this.txtShipClnNameA, "");
            tabOrder.ControlLstAdd(this.txtShipClnNameE, "");
            tabOrder.ControlLstAdd(this.txtShipClnCompany, "");
            tabOrder.ControlLstAdd(this.txtShipClnEmail, "");
            tabOrder.ControlLstAdd(this.txtShipClnPhone, "");
            tabOrder.ControlLstAdd(this.cmbCountryId, "");
            tabOrder.ControlLstAdd(this.btnOK, "");
            tabOrder.ControlLstAdd(this.btnCancel, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;


        }
        #endregion TabOrder

        /// <summary>
        /// A shipClnId of zero or less opens an empty form for a new client. A positive id is
        /// written into txtShipClnId so that FillComboesShipmentClient_Completed later fetches that
        /// record. For example, 15 stores "15", while 0 leaves the box empty.
        /// </summary>
        public pgShipmentClient(decimal shipClnId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language, permission
            // and size settings and sets opacity back to 1.
            this.LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The overlay stays on until FillComboesShipmentClient_Completed clears it, or
            // GetShipmentClient_Completed does when an existing record is being loaded.
            this.MybusyIndicator.IsBusy = true;
            AccService.svcAccClient _svcAcc = HitWcfFactory.Create<AccService.svcAccClient>();
            _svcAcc.FillComboesShipmentClientCompleted += new EventHandler<AccService.FillComboesShipmentClientCompletedEventArgs>(FillComboesShipmentClient_Completed);
            _svcAcc.FillComboesShipmentClientAsync();
            
            // Only a positive id is written, so for a new client txtShipClnId stays empty and is
            // read back as zero by the combo handler, save and delete.
            if (ToolsShare.Nvl(shipClnId, 0) > 0)
            {
                txtShipClnId.Text = ToolsShare.Nvl(shipClnId, "");
            }
            LanguageTranslation();

            TabOrder();
            // Focus is set after the tab order is registered, so typing starts in the number
            // field.
            this.txtShipClnNum.Focus();

        }
        /// <summary>
        /// Runs when the combo lookup returns. Any result other than "CONTINUE" from
        /// Tools.IsErrorEntity on the first entity is shown as a message, and loading ends with the
        /// overlay cleared.
        /// </summary>
        private void FillComboesShipmentClient_Completed(object sender, AccService.FillComboesShipmentClientCompletedEventArgs e)
        {
            try
            {
                var result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch (Exception ex)
            {
                // If checking the result throws, the busy overlay is cleared, the error is shown
                // and loading stops.
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // Entries are filtered by EntityName, so only rows tagged "lstCountries" feed the
            // country combo. The combo binds Id as its value and shows NameA or NameE according to
            // _Lng.
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstCountry;
            _lstCountry = e.Result.Where(p => p.EntityName == "lstCountries").ToList();

            this.cmbCountryId.ItemsSource = _lstCountry;
            this.cmbCountryId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbCountryId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbCountryId.DisplayMemberPath = "NameE";
            }
            // The first country is preselected for a new client; when editing, the fetched record
            // overwrites this selection.
            this.cmbCountryId.SelectedIndex = 0;
            // The record fetch starts only after ItemsSource is set, so assigning SelectedValue
            // from the record can match a loaded country item. A new client needs nothing more,
            // and the overlay clears in the else branch.
            if (ToolsShare.Nvl(txtShipClnId.Text, 0) > 0)
            {
                AccService.svcAccClient _svcAcc = HitWcfFactory.Create<AccService.svcAccClient>();
                _svcAcc.GetShipmentClientCompleted += new EventHandler<AccService.GetShipmentClientCompletedEventArgs>(GetShipmentClient_Completed);
                _svcAcc.GetShipmentClientAsync(ToolsShare.Nvl(this.txtShipClnId.Text, decimal.Zero));
            }
            else
                this.MybusyIndicator.IsBusy = false;

        }

        private void GetMaxShipClnNum_Completed(object sender, AccService.GetMaxShipClnNumCompletedEventArgs e)
        {
            try
            {
                var result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                // Here the exception is rethrown after the overlay is cleared, unlike the combo
                // handler, which shows it and stops.
                throw;
            }

            if (ToolsShare.Nvl(e.Result, 0) != 0)
            {
                this.txtShipClnNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                this.txtShipClnNum.Text = "1";
            }
            this.MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Copies the fetched record into the form, writing the id back into txtShipClnId for save
        /// and delete to use. On a transport error the overlay clears, the message is shown and the
        /// fields stay empty.
        /// </summary>
        private void GetShipmentClient_Completed(object sender, AccService.GetShipmentClientCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            this.txtShipClnId.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Id, "");
            this.txtShipClnNum.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Num, "");
            this.txtShipClnNameA.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Name_A, "");
            this.txtShipClnNameE.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Name_E, "");
            this.txtShipClnCompany.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Company, "");
            this.txtShipClnEmail.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Email, "");
            this.txtShipClnPhone.Text = ToolsShare.Nvl(e.Result.Ship_Cln_Phone, "");
            this.cmbCountryId.SelectedValue = ToolsShare.Nvl(e.Result.Country_Id, decimal.Zero);
            
            
            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs when permissions arrive. It applies language texts, screen settings and the HIDDEN
        /// and READ_ONLY permission logs, then sizes the window from the FORM_WIDTH and FORM_HEIGHT
        /// rows when they exist. Without a matching row, the size stays as the caller set it, which
        /// is 550 by 300 from the search page.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            RENVAREX.Entities.Setting.GenScreenSetting _ScrStWidth =
           _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            RENVAREX.Entities.Setting.GenScreenSetting _ScrStHeight =
                _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (_ScrStWidth != null)
            {
                int _Width = ToolsShare.Nvl(_ScrStWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = _Width;
            }
            if (_ScrStHeight != null)
            {
                int _Height = ToolsShare.Nvl(_ScrStHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = _Height;
            }
            // Centres the window in its host. For example, a host 1000 wide and 700 high with a
            // 550 by 300 window gives a position of (225, 200).
            this.FloatingWindowHosted.Position = new Point(
               (this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2,
               (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Builds a ShipmentClient from the form fields and sends it to SaveShipmentClientAsync.
        /// The id is 0 when txtShipClnId is empty and the stored positive id when editing. The form
        /// stays open under the busy overlay until SaveShipmentClient_Completed answers.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Entities.ACC.ShipmentClient _ShipmentClient = new Entities.ACC.ShipmentClient();
            _ShipmentClient.Ship_Cln_Id = ToolsShare.Nvl(this.txtShipClnId.Text, decimal.Zero);
            _ShipmentClient.Ship_Cln_Num = ToolsShare.Nvl(this.txtShipClnNum.Text, "");
            _ShipmentClient.Ship_Cln_Name_A = ToolsShare.Nvl(this.txtShipClnNameA.Text, "");
            _ShipmentClient.Ship_Cln_Name_E = ToolsShare.Nvl(this.txtShipClnNameE.Text, "");
            _ShipmentClient.Ship_Cln_Company = ToolsShare.Nvl(this.txtShipClnCompany.Text, "");
            _ShipmentClient.Ship_Cln_Email = ToolsShare.Nvl(this.txtShipClnEmail.Text, "");
            _ShipmentClient.Ship_Cln_Phone = ToolsShare.Nvl(this.txtShipClnPhone.Text, "");
            _ShipmentClient.Country_Id = ToolsShare.Nvl(this.cmbCountryId.SelectedValue, 0);
            

            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            AccService.svcAccClient _svcAcc = HitWcfFactory.Create<AccService.svcAccClient>();
            _svcAcc.SaveShipmentClientCompleted += new EventHandler<AccService.SaveShipmentClientCompletedEventArgs>(SaveShipmentClient_Completed);
            _svcAcc.SaveShipmentClientAsync(_ShipmentClient);
        }

        /// <summary>
        /// Closes the window only when IsErrorEntity returns "CONTINUE". Any other text is shown,
        /// and the form stays open with its entries so the user can try again.
        /// </summary>
        private void SaveShipmentClient_Completed(object sender, AccService.SaveShipmentClientCompletedEventArgs e)
        {
            var result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            this.MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Closes without saving; the search page still rebinds its grid on this close, because it
        /// listens to the window's Closed event.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
           FloatingWindowHosted.Close();
        }

       /// <summary>
       /// Asks for confirmation, and only a Yes (DialogResult true) continues. With an id above
       /// zero, a single DeletedEntityInfo naming ShipmentClient.Ship_Cln_Id with that id is sent.
       /// With no stored id there is no record to remove, so the window just closes.
       /// </summary>
       private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(this.txtShipClnId.Text, decimal.Zero) > decimal.Zero)
                    {

                        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _lstDeletedEntity = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
                        RENVAREX.BasicEntities.DeletedEntityInfo _tmp = new RENVAREX.BasicEntities.DeletedEntityInfo();
                        _tmp.EntityName = "ShipmentClient";
                        _tmp.ColumnName = "Ship_Cln_Id";
                        _tmp.ColumnData = ToolsShare.Nvl(this.txtShipClnId.Text, decimal.Zero);
                        _lstDeletedEntity.Add(_tmp);
                        this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        this.MybusyIndicator.IsBusy = true;
                        AccService.svcAccClient _svcAcc = HitWcfFactory.Create<AccService.svcAccClient>();
                        _svcAcc.DeleteShipmentClientCompleted += new EventHandler<AccService.DeleteShipmentClientCompletedEventArgs>(DeleteShipmentClientCompleted);
                        _svcAcc.DeleteShipmentClientAsync(_lstDeletedEntity);

                    }
                    else
                    {
                        FloatingWindowHosted.Close();
                    }
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);


        }
        /// <summary>
        /// A result above zero counts as a successful delete and closes the window. Zero or less
        /// shows the delete error and keeps the form open.
        /// </summary>
        private void DeleteShipmentClientCompleted(object sender, AccService.DeleteShipmentClientCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            if (e.Result > decimal.Zero)
            {
                FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(HITMessages.DeleteError);
            }
        }
        /// <summary>
        /// Sets the title, labels and button captions to Arabic or English text according to _Lng.
        /// Any other language value leaves the texts from the markup unchanged.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "العميل";
                this.lblShipClnId.Content = "التسلسل";

                this.lblShipClnNum.Content = "الرقم";
                this.lblShipClnNameA.Content = "الاسم ع";
                this.lblShipClnNameE.Content = "En Name";
                this.lblShipClnCompany.Content = "الشركة";
                this.lblShipClnEmail.Content = "الايميل";
                this.lblShipClnPhone.Content = "الهاتف";
                this.lblCountryId.Content = "المدينة";
                
                btlOK.Text = "موافق";
                btlCancel.Text = "الغاء";
                btlDelete.Text = "حذف";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Client";
                this.lblShipClnId.Content = "sereal";
                
                this.lblShipClnNum.Content = "No";
                this.lblShipClnNameA.Content = "Ar Name";
                this.lblShipClnNameE.Content = "En Name";
                this.lblShipClnCompany.Content = "Company";
                this.lblShipClnEmail.Content = "Email";
                this.lblShipClnPhone.Content = "Phone";
                this.lblCountryId.Content = "Country";


                btlOK.Text = "OK";
                btlCancel.Text = "Cncl";
                btlDelete.Text = "Del";


            }
        }
    }
}
