/*
 * Drives a lab invoice screen with a header bound to an invoice and a patient, plus a grid of
 * detail lines that are edited one at a time in a separate panel. Every server call uses a newly
 * created WCF client, and its completion handler writes the result into fields and rebinds the
 * panels, so the screen updates in the order replies arrive, not the order calls were made. The
 * fields _InvInvoice, _HosPatient, _InvInvoiceD, _ListInvInvoiceD and rowIndex hold the shared
 * state. The edit panel works on _InvInvoiceD, and rowIndex decides whether adding a line replaces
 * a grid row or appends one. Save sends the header and the whole detail list in one call, while
 * search, edit, delete and cancel switch the toolbar between fixed sets of enabled buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgLabInvoice : Page
    {
        /// <summary>
        /// Host that the item picker window is added to. It is public and is never assigned in this
        /// class, so the code that opens this page has to set it before sv1btnItmSearch_Click2
        /// runs. Otherwise the Add call on it throws a NullReferenceException.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Loads the permissions and the language and screen settings for the key in _ScreenPerm.
        /// Its completion event is what makes the page visible.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        ConnectScrolls _ScrollViewConnect;

        #region Variables
        /// <summary>
        /// Patient currently shown. At save, its P_Id is copied onto the invoice only when this
        /// field is not null. ClearPatient replaces it with a new empty object rather than null.
        /// </summary>
        RENVAREX.Silverlight.HosHospitalService4.HosPatients _HosPatient;
        /// <summary>
        /// Detail line being edited in the sv1 panel. Item lookups, the group and test combos and
        /// the total calculation all write into this object, and sv1btnAddRow_Click copies it into
        /// the grid list.
        /// </summary>
        RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD;
        /// <summary>
        /// Patient id used by both patient lookups. It is set from the id text box or from the P_Id
        /// of a loaded invoice.
        /// </summary>
        decimal _PId;

        /// <summary>
        /// Every unit row returned by ListAllInvUnitsAsync.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.Reference.InvUnits> _ListAllInvUnits;

        /// <summary>
        /// Item lists for levels 1, 2 and 3, filled in whatever order the three ListItemsLevel
        /// replies arrive. Level 2 feeds the test combo and the group lookup. A foreach over one of
        /// these lists throws while it is still null, that is, before its reply has come in.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.INV.InvItems> _ListItemsLevel1;
        ObservableCollection<RENVAREX.Entities.INV.InvItems> _ListItemsLevel2;
        ObservableCollection<RENVAREX.Entities.INV.InvItems> _ListItemsLevel3;
        /// <summary>
        /// Detail lines bound to dg1 and sent with the header on save. It stays null until an
        /// invoice load or the first added line creates it, which is why the code that adds lines
        /// checks for null first.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> _ListInvInvoiceD;

        /// <summary>
        /// Invoice header bound to sp0. btnSave_Click creates it if no invoice was loaded.
        /// </summary>
        RENVAREX.Entities.INV.InvInvoices _InvInvoice;
        /// <summary>
        /// Public invoice id that LoadInvoice passes to FindInvInvoiceByIdAsync. It is overwritten
        /// from the header every time an invoice loads, falling back to 0 through Nvl.
        /// </summary>
        public decimal _InvId;
        #endregion

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Index of the grid row loaded into the edit panel, or -1 when the panel holds a new line.
        /// sv1btnAddRow_Click replaces that row when the value is 0 or more and appends otherwise,
        /// then resets it to -1.
        /// </summary>
        int rowIndex = -1;
        /// <summary>
        /// Item type used in the group combo filter, the three level-list requests and the item
        /// search filter. SetVisibility reads it, and with the value 2 the second item search
        /// button is shown.
        /// </summary>
        int _ItmType = 2;
        /// <summary>
        /// Voucher type stamped on every saved header and used as the invoice search filter. Search
        /// therefore lists only invoices carrying this type.
        /// </summary>
        decimal _VchrTypeId = 231;

        #region Constructors
        /// <summary>
        /// Starts the permission fetch, the combo fetch and the list fetch without waiting for any
        /// of them. The page stays transparent until the permissions reply arrives, and the busy
        /// indicator stays up until the combo reply clears it.
        /// </summary>
        public pgLabInvoice()
        {
            _Lng = RENVAREXLaneguage.Arabic;

            // Must run before anything touches LayoutRoot, dg1 or the buttons, because the named
            // XAML elements are only assigned inside InitializeComponent.
            InitializeComponent();

            _ScreenPerm = "pgLabInvoice";
            // _Lng is set to Arabic just above, so as the code stands, this always picks
            // right-to-left flow.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions and Settings Start
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion cannot fire
            // before there is a listener.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Permissions and Settings End

            btnScreenSetting.Visibility = Visibility.Collapsed;

            // Index 0 is the current setting and index 1 the original. btnScreenSetting_Click
            // passes the selected index to SaveScreenSetting.
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;

            // Keeps the controls invisible until GetPerm_Completed sets Opacity back to 1, so
            // nothing is seen before the language texts and permissions are applied.
            this.LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            LoadComboes();
            LoadLists();
            // An empty detail is created now so that the combo and lookup handlers have an object
            // to write into before any item is picked.
            _InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            SetVisibility();
            // The toolbar starts in the default state: only New and Search are enabled, and the
            // cc1 to cc3 panels are disabled.
            SetDefaultBottoms();
        }
        #endregion

        /// <summary>
        /// Shows or hides the search controls by _ItmType. Type 1 hides the second search button,
        /// type 2 shows it, and type 3 also hides the group and test combos. Any other value leaves
        /// all three untouched.
        /// </summary>
        private void SetVisibility()
        {
            switch (_ItmType)
            {
                case 1:
                    this.sv1btnItmSearch2.Visibility = Visibility.Collapsed;
                    break;
                case 2:
                    this.sv1btnItmSearch2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.sv1btnItmSearch2.Visibility = Visibility.Collapsed;
                    this.sv1cmbGroup.Visibility = Visibility.Collapsed;
                    this.sv1cmbTest.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Only checks that the date box text is not blank after trimming. On blank it shows a
        /// message and returns false, and btnSave_Click stops there. The date format is not checked
        /// here.
        /// </summary>
        public bool sp0dtpPinvDate_Validation()
        {
            if (this.sp0dtpPinvDate.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.IvoiceDateMustBeFilled);
                return false;
            }
            return true;
        }

        #region GetPerm
        /// <summary>
        /// Runs when the permission fetch returns. It fills the language texts, applies the stored
        /// screen settings, calls GetLogPermSettingScreen with "HIDDEN", and finally makes the page
        /// visible.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        #region LoadCombo
        private void LoadComboes()
        {

            // Describes five lookups, each as a table, an id column and a name column, and sends
            // them in one batched request. The INV_ITEMS entry carries an extra condition that
            // keeps only rows whose Itm_Id equals Itm_Main_Id for the current type. With _ItmType
            // 2, the condition reads " Itm_Id=Itm_Main_Id and Itm_Type=2".
            ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> _ListComboEntityParameter = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> { 
                Tools.AddCombo("INV_UNITS", "Unit_Id", "Unit_Name_A"),
                Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A"),
                Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"),
                Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"),
                Tools.AddCombo("INV_ITEMS", "Itm_Id", "Itm_Name_A","INV_ITEMS", " Itm_Id=Itm_Main_Id and Itm_Type="+_ItmType)
            };

            // A new client is made for this call, and its completion handler is attached before
            // the asynchronous request starts.
            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient svc = HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            svc.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svc.FillComboEntityAsync(_ListComboEntityParameter);

        }


        /// <summary>
        /// Fills the unit, degree, room, section and group combos from the one reply. Each
        /// PrepareCombo call uses the same table name as its key that LoadComboes used in the
        /// request. The catch rethrows unchanged, so its only effect is that the finally block
        /// still clears the busy indicator if filling fails.
        /// </summary>
        void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> _ListComboDoctype = e.Result;
                Tools.PrepareCombo(this.sv1cmbUnit, _ListComboDoctype, "INV_UNITS");
                Tools.PrepareCombo(this.sp0cmbDegCalcId, _ListComboDoctype, "HOS_DEGREES");
                Tools.PrepareCombo(this.sp0cmbRomId, _ListComboDoctype, "HOS_ROOMS");
                Tools.PrepareCombo(this.sp0cmbSctnId, _ListComboDoctype, "HOS_SECTIONS");
                Tools.PrepareCombo(this.sv1cmbGroup, _ListComboDoctype, "INV_ITEMS");
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        #endregion
        #region Settings
        /// <summary>
        /// Only reveals the save-settings button. The save itself happens in
        /// btnScreenSetting_Click, which hides the button again.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex goes through Nvl with 0, so the current-setting entry is the fallback.
            this._LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region Get Patient
        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {

        }

        private void sp0txtPId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab commits the typed id. The box text goes through Nvl with 0 as the
            // fallback before the lookup starts.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _PId = ToolsShare.Nvl(this.sp0txtPId.Text, (decimal)0);
                LoadPatient();
            }
        }

        /// <summary>
        /// Fetches the patient for _PId. The reply goes to GetPatientByPId_Completed, which also
        /// sets the invoice date to today.
        /// </summary>
        private void LoadPatient()
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.GetPatientByPIdCompleted += new EventHandler<HosHospitalService4.GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
            svc.GetPatientByPIdAsync(_PId);
        }
        #endregion

        #region FindPatient

        /// <summary>
        /// Starts the chain that loads a saved invoice by _InvId. The header comes first, then its
        /// detail lines and its patient are requested together.
        /// </summary>
        void LoadInvoice()
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.FindInvInvoiceByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
            svc.FindInvInvoiceByIdAsync(_InvId);
        }

        /// <summary>
        /// A null reply is ignored and leaves the screen as it was. Otherwise the header is bound
        /// to sp0 and its Acc_Name_A is put in the name box before the patient arrives. Because of
        /// that, GetPatientByPId2_Completed keeps the invoice's name instead of the patient's.
        /// </summary>
        void FindInvInvoiceById_Completed(object sender, HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _InvInvoice = e.Result;
                this.sp0txtPNameA.Text = ToolsShare.Nvl(_InvInvoice.Acc_Name_A, "");
                sp0.DataContext = _InvInvoice;
                _InvId = ToolsShare.Nvl(_InvInvoice.Inv_Id, (decimal)0);
                _PId = ToolsShare.Nvl(_InvInvoice.P_Id, (decimal)0);
                // The detail request and the patient request run at the same time, and each writes
                // to its own panel.
                LoadInvoiceD(_InvId);
                LoadPatient2();

            }
        }
        /// <summary>
        /// Sends the same request as LoadPatient but uses a different handler. That handler binds
        /// sp01 and leaves both the date and any existing name alone, so loading an invoice does
        /// not overwrite its stored values.
        /// </summary>
        private void LoadPatient2()
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.GetPatientByPIdCompleted += new EventHandler<HosHospitalService4.GetPatientByPIdCompletedEventArgs>(GetPatientByPId2_Completed);
            svc.GetPatientByPIdAsync(_PId);
        }

        void GetPatientByPId2_Completed(object sender, HosHospitalService4.GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _HosPatient = e.Result;
                    // If the invoice already supplied a name, the box keeps it. If the box is
                    // empty, the patient's P_Name_A fills it.
                    this.sp0txtPNameA.Text = ToolsShare.Nvl(this.sp0txtPNameA.Text, "").Length == 0 ? _HosPatient.P_Name_A : this.sp0txtPNameA.Text;
                    sp01.DataContext = _HosPatient;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name, and the value passed in is the one sent.
        /// </summary>
        private void LoadInvoiceD(decimal _InvId)
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.FindInvInvoiceDByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceDByIdCompletedEventArgs>(FindInvInvoiceDById_Completed);
            svc.FindInvInvoiceDByIdAsync(_InvId);
        }

        void FindInvInvoiceDById_Completed(object sender, HosHospitalService4.FindInvInvoiceDByIdCompletedEventArgs e)
        {
            _ListInvInvoiceD = e.Result;
            // The grid is rebound because its ItemsSource still points at the previous collection.
            dg1.ItemsSource = _ListInvInvoiceD;
        }
        #endregion

        private void ClearPatient()
        {
            // Replaces the patient with a new empty object, not null. Callers rebind sp0 or sp01
            // themselves afterwards if the screen should show the change.
            _HosPatient = new RENVAREX.Silverlight.HosHospitalService4.HosPatients();
        }

        /// <summary>
        /// A null reply clears the patient and shows a not-found message. A found patient sets the
        /// date to today and fills the name box. In both cases sp0 is rebound to _HosPatient,
        /// replacing any invoice header bound there.
        /// </summary>
        void GetPatientByPId_Completed(object sender, HosHospitalService4.GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    ClearPatient();
                    MessageBoxPopUp.Show(HITMessages.PatientNotFound);
                }
                else
                {
                    _HosPatient = e.Result;
                    this.sp0dtpPinvDate.SelectedDate = System.DateTime.Today.Date;
                    this.sp0txtPNameA.Text = _HosPatient.P_Name_A;
                }

                sp0.DataContext = _HosPatient;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Stops when the date is blank. Otherwise it builds or updates the header from the form
        /// and sends the header and the detail list together. The header gets the patient id only
        /// when a patient is loaded, the date converted by Date_To_Char, the name box text and
        /// _VchrTypeId.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (!sp0dtpPinvDate_Validation())
            {
                return;
            }
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.SaveInvInvoicesCompleted += new EventHandler<HosHospitalService4.SaveInvInvoicesCompletedEventArgs>(SaveInvInvoices_Completed);

            // Creates a header only when none was loaded, so saving a loaded invoice reuses its
            // object, including its Inv_Id.
            if (_InvInvoice == null) { _InvInvoice = new RENVAREX.Entities.INV.InvInvoices(); }
            if (_HosPatient != null) _InvInvoice.P_Id = _HosPatient.P_Id;
            _InvInvoice.Inv_Vchr_Date = ToolsShare.Date_To_Char(this.sp0dtpPinvDate.Text);
            _InvInvoice.Acc_Name_A = ToolsShare.Nvl(this.sp0txtPNameA.Text, "");
            _InvInvoice.Vchr_Type_Id = _VchrTypeId;
            svc.SaveInvInvoicesAsync(_InvInvoice, _ListInvInvoiceD);

            // The toolbar returns to the default state right away, without waiting for the reply.
            // SaveInvInvoices_Completed reports the outcome later.
            SetDefaultBottoms();
        }


        #region AddDG
        private void sv1txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab looks up the typed item number. The box text goes through Nvl with an
            // empty string as the fallback.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                FindInvItemByNum(ToolsShare.Nvl(this.sv1txtItmNum.Text, ""));
            }
        }

        /// <summary>
        /// Needs both a group and a test to be chosen, and either one at 0 shows a message and
        /// stops. Otherwise it opens pgLabItems for the selected test in a 500 by 460 floating
        /// window on FloatingWinHst. The rows picked there are merged in by frmSearchItem_Closed.
        /// </summary>
        private void sv1btnItmSearch_Click2(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(this.sv1cmbGroup.SelectedValue, (decimal)0) == 0 || ToolsShare.Nvl(this.sv1cmbTest.SelectedValue, (decimal)0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.SelectTestFirst);
                return;
            }
            RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgLabItems _pgLabItems = new pgLabItems(ToolsShare.Nvl(this.sv1cmbTest.SelectedValue, (decimal)0));
            _FloatingWindow1.rootGrid.Children.Add(_pgLabItems);
            _pgLabItems.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.Width = 500;
            _FloatingWindow1.Height = 460;
            _pgLabItems.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);
            _pgLabItems.Closed += new EventHandler(frmSearchItem_Closed);
            _FloatingWindow1.Show();
        }

        /// <summary>
        /// Adds a detail line for each picked row whose Itm_Main_Id equals 1 and whose Itm_Id is
        /// not already in the list. For example, if rows with Itm_Id 5 and 7 are picked, both with
        /// Itm_Main_Id 1, and 5 is already listed, only 7 is added. A cancelled picker adds
        /// nothing, but the grid is still rebound.
        /// </summary>
        private void frmSearchItem_Closed(object sender, EventArgs e)
        {
            int _MainId = 1;
            pgLabItems _Child = sender as pgLabItems;
            if (_Child.DialogResult == true)
            {
                foreach (RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits indx in _Child._ListInvItems)
                {
                    if (indx.Itm_Main_Id == _MainId && !CheckInInvInvoiceD(indx))
                    {
                        if (_ListInvInvoiceD == null) _ListInvInvoiceD = new ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>();
                        RENVAREX.Entities.INV.InvInvoicesD _NewInvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
                        FillInvInvoiceD2(indx, _NewInvInvoiceD);
                        _ListInvInvoiceD.Add(_NewInvInvoiceD);
                    }
                }
            }
            dg1.ItemsSource = _ListInvInvoiceD;
        }

        /// <summary>
        /// Builds a line with quantity 1 and Itm_Unit_Price1 as the price, so the line total equals
        /// the price: a price of 40 gives Invd_Price_All of 1 × 40 = 40. The group and test ids are
        /// taken from the edit detail _InvInvoiceD, so they reflect the combos chosen before the
        /// picker was opened.
        /// </summary>
        private RENVAREX.Entities.INV.InvInvoicesD FillInvInvoiceD2(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item, RENVAREX.Entities.INV.InvInvoicesD vInvInvoiceD)
        {
            vInvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD.Unit_Id = item.Unit_Id;
            vInvInvoiceD.Itm_Main_Id = _InvInvoiceD.Itm_Main_Id;
            vInvInvoiceD.Itm_Main1_Id = _InvInvoiceD.Itm_Main1_Id;
            vInvInvoiceD.Invd_Quantity = 1;
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD.Invd_Price_All = ToolsShare.Nvl(vInvInvoiceD.Invd_Quantity, (double)0) * ToolsShare.Nvl(vInvInvoiceD.Invd_Price, (double)0);
            return vInvInvoiceD;
        }

        /// <summary>
        /// Writes only the item id, price and unit into the edit detail. The quantity, total and
        /// group and test ids stay as they were. The detail is created first if it is null.
        /// </summary>
        private void FillInvInvoiceD(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item)
        {
            if (_InvInvoiceD == null) { _InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD(); }
            _InvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            _InvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            _InvInvoiceD.Unit_Id = item.Unit_Id;
        }

        /// <summary>
        /// Does a linear scan by Itm_Id, and a list that does not exist yet counts as not found.
        /// Only the picker path calls this, while sv1btnAddRow_Click appends without it.
        /// </summary>
        private bool CheckInInvInvoiceD(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item)
        {
            if (_ListInvInvoiceD == null) return false;
            foreach (RENVAREX.Entities.INV.InvInvoicesD indx in _ListInvInvoiceD)
            {
                if (indx.Itm_Id == item.Itm_Id)
                {
                    return true;
                }
            }
            return false;
        }

        private void FindInvItemByNum(string itmNum)
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.FindInvItemByNumCompleted += new EventHandler<HosHospitalService4.FindInvItemByNumCompletedEventArgs>(FindInvItemByNum_Completed);
            // The reply is handled by FindInvItemByNum_Completed.
            svc.FindInvItemByNumAsync(itmNum, 1);
        }

        /// <summary>
        /// If the item is not found, the edit detail is replaced with an empty one and rowIndex
        /// becomes -1, so the next Add appends instead of replacing. If it is found, the item id,
        /// price and unit are filled in. In both cases the panel is rebound, any exception is
        /// swallowed, and the busy indicator is cleared.
        /// </summary>
        void FindInvItemByNum_Completed(object sender, HosHospitalService4.FindInvItemByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _InvInvoiceD = ClearInvInvoiceD(_InvInvoiceD);
                    rowIndex = -1;
                }
                else
                {
                    RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits y = e.Result;
                    FillInvInvoiceD(y);
                }
                this.sv1.DataContext = _InvInvoiceD;
            }
            catch
            {
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Returns the first unit whose Unit_Id equals id, or null when none does. A null id
        /// matches only units whose Unit_Id is also null.
        /// </summary>
        private RENVAREX.Entities.Reference.InvUnits FindUnit(ObservableCollection<RENVAREX.Entities.Reference.InvUnits> _ListAllInvUnits, decimal? id)
        {
            foreach (RENVAREX.Entities.Reference.InvUnits indx in _ListAllInvUnits)
            {
                if (indx.Unit_Id == id)
                    return indx;
            }
            return null;
        }

        /// <summary>
        /// Ignores the object passed in and returns a new empty detail. Callers must assign the
        /// result, as FindInvItemByNum_Completed does.
        /// </summary>
        private RENVAREX.Entities.INV.InvInvoicesD ClearInvInvoiceD(RENVAREX.Entities.INV.InvInvoicesD vInvInvoicesD)
        {
            vInvInvoicesD = new RENVAREX.Entities.INV.InvInvoicesD();
            return vInvInvoicesD;
        }
        #endregion

        #region LoadLists
        /// <summary>
        /// Uses one client for four requests. The three level calls share one completion handler
        /// and are told apart by the user-state string "1", "2" or "3" passed as their last
        /// argument.
        /// </summary>
        private void LoadLists()
        {
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.ListAllInvUnitsCompleted += new EventHandler<HosHospitalService4.ListAllInvUnitsCompletedEventArgs>(ListAllInvUnits_Completed);
            svc.ListAllInvUnitsAsync();

            svc.ListItemsLevelCompleted += new EventHandler<HosHospitalService4.ListItemsLevelCompletedEventArgs>(ListItemsLevel_Completed);
            svc.ListItemsLevelAsync(1, _ItmType, "1");
            svc.ListItemsLevelAsync(2, _ItmType, "2");
            svc.ListItemsLevelAsync(3, _ItmType, "3");
        }

        /// <summary>
        /// Routes each reply by its UserState into the matching level list, and any other state
        /// changes none of them. sv1 is rebound to the current edit detail on every reply, three
        /// times in all.
        /// </summary>
        void ListItemsLevel_Completed(object sender, HosHospitalService4.ListItemsLevelCompletedEventArgs e)
        {
            if (e.UserState.ToString().Equals("1"))
                _ListItemsLevel1 = e.Result;
            else if (e.UserState.ToString().Equals("2"))
                _ListItemsLevel2 = e.Result;
            else if (e.UserState.ToString().Equals("3"))
                _ListItemsLevel3 = e.Result;

            sv1.DataContext = _InvInvoiceD;
        }

        void ListAllInvUnits_Completed(object sender, HosHospitalService4.ListAllInvUnitsCompletedEventArgs e)
        {
            _ListAllInvUnits = e.Result;
        }

        #endregion

        /// <summary>
        /// Loads the selected grid row into the edit panel on a new object, so the panel is not
        /// bound to the grid row itself until Add writes the detail back at rowIndex. With no
        /// selection the index is -1, and the method returns with rowIndex still -1.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1)
            {
                return;
            }
            _InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            Tools.CopyEntity(_InvInvoiceD, _ListInvInvoiceD[rowIndex]);
            sv1.DataContext = _InvInvoiceD;
        }
        /// <summary>
        /// Asks for confirmation first, then removes whichever row is selected when the user
        /// answers, not when they clicked.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += new EventHandler(delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {
                    rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                    if (rowIndex == -1)
                    {
                        return;
                    }
                    _ListInvInvoiceD.RemoveAt(rowIndex);
                    // Resetting to -1 means a row that was still in the edit panel will now be
                    // appended instead of replacing an index that may have shifted.
                    rowIndex = -1;
                }
            });
        }

        private void sv1txtInvdQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            // The total is recomputed through the dispatcher after the key event has finished, by
            // which time the text box includes the key just typed.
            Dispatcher.BeginInvoke(new Action(CalcTotal));
        }

        /// <summary>
        /// Reads the two text boxes rather than the bound detail, and each text goes through Nvl
        /// with 0 as the fallback. A price of 12.5 and a quantity of 4 give a total of 50.
        /// </summary>
        private void CalcTotal()
        {
            _InvInvoiceD.Invd_Price_All = ToolsShare.Nvl(this.sv1txtInvdPrice.Text, (double)0) * ToolsShare.Nvl(this.sv1txtInvdQuantity.Text, (double)0);
        }

        /// <summary>
        /// Takes the unit, group and test from the combos and copies the edit detail into a new row
        /// object. It then either replaces the row at rowIndex or appends the new row. The edit
        /// detail stays in the panel, so pressing Add again appends another copy.
        /// </summary>
        private void sv1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD.Unit_Id = ToolsShare.Nvl(this.sv1cmbUnit.SelectedValue, (decimal)0);
            _InvInvoiceD.Itm_Main1_Id = ToolsShare.Nvl(this.sv1cmbGroup.SelectedValue, (decimal)0);
            _InvInvoiceD.Itm_Main_Id = ToolsShare.Nvl(this.sv1cmbTest.SelectedValue, (decimal)0);
            RENVAREX.Entities.INV.InvInvoicesD _RowInvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            Tools.CopyEntity(_RowInvInvoiceD, _InvInvoiceD);

            if (rowIndex >= 0)
            {
                _ListInvInvoiceD[rowIndex] = _RowInvInvoiceD;
            }
            else
            {
                if (_ListInvInvoiceD == null) _ListInvInvoiceD = new ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>();
                _ListInvInvoiceD.Add(_RowInvInvoiceD);
            }
            // Rebinding covers the case where the list was only just created.
            dg1.ItemsSource = _ListInvInvoiceD;
            rowIndex = -1;
        }

        /// <summary>
        /// Searches level 1 by Itm_Id and returns a new empty item, never null, when nothing
        /// matches.
        /// </summary>
        private RENVAREX.Entities.INV.InvItems FindItemGroup(decimal id)
        {
            foreach (RENVAREX.Entities.INV.InvItems indx in _ListItemsLevel1)
            {
                if (indx.Itm_Id == id)
                    return indx;
            }
            return new RENVAREX.Entities.INV.InvItems();
        }

        /// <summary>
        /// Same lookup as FindItemGroup, but over the level-2 list.
        /// </summary>
        private RENVAREX.Entities.INV.InvItems FindItemTest(decimal id)
        {
            foreach (RENVAREX.Entities.INV.InvItems indx in _ListItemsLevel2)
            {
                if (indx.Itm_Id == id)
                    return indx;
            }
            return new RENVAREX.Entities.INV.InvItems();
        }

        /// <summary>
        /// Discards the panel's contents and any row selection, so the next Add appends.
        /// </summary>
        private void sv1btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            sv1.DataContext = _InvInvoiceD;
            rowIndex = -1;
        }

        private void sv1txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(CalcTotal));
        }

        private void sv1btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            FindItem();
        }

        /// <summary>
        /// Opens the generic search on ITM, with id columns hidden at width 0 and only the name
        /// searchable. With a test selected, the filter keeps that test's items, for example "
        /// ITM_TYPE=2 AND ITM_MAIN_ID = 15". Without one, it keeps items of the type that have
        /// ITM_MAIN_FLAG = 2.
        /// </summary>
        private void FindItem()
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _SearchColumnsInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> { 
                new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "ITM_ID",ColWidth=0}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "ITM_MAIN_ID",ColWidth=0}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "UNIT_ID",ColWidth=0}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "RowNo",ColWidth=20}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "ITM_NUM",ColHeaderA="الرقم",ColHeaderE="Number",ColWidth=100}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "ITM_NAME_A",ColNameE="ITM_NAME_E",ColHeaderA="الاسم",ColHeaderE="Name",ColWidth=200,SearchMode=SearchMode.Text,IsSerchable=true}
            };
            Controls.ChildWindow1 _ChildWindow1 = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData fdt = null;
            string _Types = "";
            if (this.sv1cmbTest.SelectedValue != null)
            {
                _Types = " ITM_TYPE=" + _ItmType + " AND ITM_MAIN_ID = " + ToolsShare.Nvl(this.sv1cmbTest.SelectedValue, (decimal)0);
            }
            else
            {
                _Types = " ITM_TYPE=" + _ItmType + "  AND ITM_MAIN_FLAG = 2";
            }

            fdt = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", _SearchColumnsInfo, _Types);
            fdt.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(fdt);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;

            String use = HITMessages.InvitemSearch;
            _ChildWindow1.Title = use;
            fdt.Closed += new EventHandler(frmSearchInvitem_Closed);
            _ChildWindow1.Show();
        }

        /// <summary>
        /// Returns when the sender is not a SearchBasic or the search was cancelled. Otherwise it
        /// sets the group and test combos from the chosen row's ITM_MAIN_ID, then fetches the item
        /// by ITM_ID into the edit panel.
        /// </summary>
        private void frmSearchInvitem_Closed(object sender, EventArgs e)
        {
            SearchBasic _Child = sender as SearchBasic;
            if (_Child == null) return;
            if (_Child.DialogResult != true) return;

            SetGroupTestCmb(ToolsShare.Nvl(_Child.ReValueDic["ITM_MAIN_ID"], (decimal)0));
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.FindInvItemByIdCompleted += new EventHandler<HosHospitalService4.FindInvItemByIdCompletedEventArgs>(FindInvItemById_Completed);
            svc.FindInvItemByIdAsync(ToolsShare.Nvl(_Child.ReValueDic["ITM_ID"], (decimal)0));
        }

        /// <summary>
        /// Finds the level-2 entry whose Itm_Id is id and selects its parent in the group combo, or
        /// 0 when there is no match. LoadCmbTest is called directly so the test combo already holds
        /// that group's tests before id is selected in it.
        /// </summary>
        private void SetGroupTestCmb(decimal id)
        {
            decimal _GroupId = 0;
            foreach (RENVAREX.Entities.INV.InvItems indx in _ListItemsLevel2)
            {
                if (indx.Itm_Id == id)
                {
                    _GroupId = ToolsShare.Nvl(indx.Itm_Main_Id, (decimal)0);
                    break;
                }
            }
            this.sv1cmbGroup.SelectedValue = _GroupId;
            LoadCmbTest();
            this.sv1cmbTest.SelectedValue = id;
        }

        /// <summary>
        /// Fills in the item id, price and unit from the reply, then rebinds the panel so it shows
        /// them.
        /// </summary>
        void FindInvItemById_Completed(object sender, HosHospitalService4.FindInvItemByIdCompletedEventArgs e)
        {
            RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits y = e.Result;
            FillInvInvoiceD(y);
            sv1.DataContext = _InvInvoiceD;
        }

        /// <summary>
        /// Records the chosen group on the edit detail, creating the detail if needed, and rebuilds
        /// the test list for that group.
        /// </summary>
        private void sv1cmbGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_InvInvoiceD == null) _InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            _InvInvoiceD.Itm_Main1_Id = ToolsShare.Nvl(this.sv1cmbGroup.SelectedValue, (decimal)0);

            LoadCmbTest();
        }

        /// <summary>
        /// Keeps the level-2 items whose Itm_Main_Id equals the selected group, using 0 when
        /// nothing is selected. They are bound with Itm_Id as the value and Itm_Name_A as the text,
        /// and a new collection replaces the old ItemsSource each time.
        /// </summary>
        private void LoadCmbTest()
        {
            ObservableCollection<RENVAREX.Entities.INV.InvItems> d = new ObservableCollection<RENVAREX.Entities.INV.InvItems>();
            foreach (RENVAREX.Entities.INV.InvItems indx in _ListItemsLevel2)
            {
                if (indx.Itm_Main_Id == ToolsShare.Nvl(this.sv1cmbGroup.SelectedValue, (decimal)0))
                {
                    d.Add(indx);
                }
            }
            this.sv1cmbTest.ItemsSource = d;
            this.sv1cmbTest.SelectedValuePath = "Itm_Id";
            this.sv1cmbTest.DisplayMemberPath = "Itm_Name_A";
        }

        #region Print
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Any non-null result counts as success. Only the patient is cleared, while the header and
        /// detail list stay as they were.
        /// </summary>
        private void SaveInvInvoices_Completed(object sender, HosHospitalService4.SaveInvInvoicesCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                MessageBoxPopUp.Show(HITMessages.SaveDone);
                ClearPatient();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
        }

        #region Search
        /// <summary>
        /// Opens the generic search on INV_INVOICES, limited to this screen's voucher type, so the
        /// filter reads " VCHR_TYPE_ID =231".
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _SearchColumnsInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> { 
                new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "INV_ID",ColWidth=0}
                ,new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "RowNo",ColWidth=20}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "INV_VCHR_DATE",ColWidth=100,SearchMode=SearchMode.Date}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "INV_VCHR_NUM",ColHeaderA="الرقم",ColHeaderE="Number",ColWidth=100}
                , new RENVAREX.Entities.OtherEntities.SearchColumnInfo{ ColNameA = "ACC_NAME_A",ColNameE="ACC_NAME_E",ColHeaderA="الاسم",ColHeaderE="Name",ColWidth=200,SearchMode=SearchMode.Text,IsSerchable=true}
            };
            Controls.ChildWindow1 _ChildWindow1 = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData fdt = null;
            string _Types = "";

            _Types = @" VCHR_TYPE_ID =" + this._VchrTypeId;

            fdt = new RENVAREX.Silverlight.Search.SearchLargeData("INV_INVOICES", "ALL", "INV_ID", _SearchColumnsInfo, _Types);
            fdt.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(fdt);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;

            String use = HITMessages.InvoiceSearch;
            _ChildWindow1.Title = use;
            fdt.Closed += new EventHandler(frmSearchInvoice_Closed);
            _ChildWindow1.Show();
        }

        /// <summary>
        /// Returns on a missing sender or a cancelled search. Otherwise it loads the chosen invoice
        /// through FindInvInvoiceById_Completed, which goes on to load the detail lines and the
        /// patient. The toolbar switches to the search state before the reply arrives.
        /// </summary>
        private void frmSearchInvoice_Closed(object sender, EventArgs e)
        {
            SearchBasic _Child = sender as SearchBasic;
            if (_Child == null) return;
            if (_Child.DialogResult != true) return;

            SetGroupTestCmb(ToolsShare.Nvl(_Child.ReValueDic["INV_ID"], (decimal)0));
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svc.FindInvInvoiceByIdCompleted += new EventHandler<HosHospitalService4.FindInvInvoiceByIdCompletedEventArgs>(FindInvInvoiceById_Completed);
            svc.FindInvInvoiceByIdAsync(ToolsShare.Nvl(_Child.ReValueDic["INV_ID"], (decimal)0));
            SetBottomsToSearch();
        }
        #endregion

        /// <summary>
        /// Toolbar state once a record is shown: Delete, Edit, Print and Cancel are on, and New,
        /// Save and Search are off.
        /// </summary>
        private void SetBottomsToSearch()
        {
            btnNew.IsEnabled = false;
            btnDelete.IsEnabled = true;
            btnEdit.IsEnabled = true;
            btnPrint.IsEnabled = true;
            btnSave.IsEnabled = false;
            btnSearch.IsEnabled = false;
            btnCancel.IsEnabled = true;
        }

        /// <summary>
        /// Edit state: only Save and Cancel are enabled.
        /// </summary>
        private void SetBottomsToEdit()
        {
            btnNew.IsEnabled = false;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = true;
            btnSearch.IsEnabled = false;
            btnCancel.IsEnabled = true;
        }

        /// <summary>
        /// After confirmation, sends the loaded header for deletion and sets the search-state
        /// toolbar without waiting for the reply.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += new EventHandler(delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {
                    var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    svc.DeleteInvInvoiceCompleted += new EventHandler<HosHospitalService4.DeleteInvInvoiceCompletedEventArgs>(svcHospital_DeleteInvInvoiceCompleted);
                    svc.DeleteInvInvoiceAsync(_InvInvoice);
                    SetBottomsToSearch();
                }
            });
        }

        /// <summary>
        /// On success, clears everything back to the default state. On failure, only a message is
        /// shown and the toolbar stays as it is.
        /// </summary>
        void svcHospital_DeleteInvInvoiceCompleted(object sender, HosHospitalService4.DeleteInvInvoiceCompletedEventArgs e)
        {
            if (e.Result)
            {
                MessageBoxPopUp.Show(HITMessages.Deleted);
                ClearAllAndSetBottons();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.DeleteError);
            }
        }

        /// <summary>
        /// Switches the toolbar to the edit state and enables the three entry panels.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            SetBottomsToEdit();
            cc1.IsEnabled = true;
            cc2.IsEnabled = true;
            cc3.IsEnabled = true;
        }

        /// <summary>
        /// Enables the entry panels, and EnabledBottoms(false) leaves Save as the only enabled
        /// button.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            cc1.IsEnabled = true;
            cc2.IsEnabled = true;
            cc3.IsEnabled = true;
            EnabledBottoms(false);
        }

        /// <summary>
        /// Default state: New and Search are on, everything else is off, and the cc1 to cc3 panels
        /// are disabled.
        /// </summary>
        private void SetDefaultBottoms()
        {
            btnNew.IsEnabled = true;
            btnDelete.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnSave.IsEnabled = false;
            btnSearch.IsEnabled = true;
            btnCancel.IsEnabled = false;
            cc1.IsEnabled = false;
            cc2.IsEnabled = false;
            cc3.IsEnabled = false;
        }

        /// <summary>
        /// Sets every toolbar button to val except Save, which gets the opposite. So false enables
        /// Save alone, and true enables everything except Save.
        /// </summary>
        private void EnabledBottoms(bool val)
        {
            this.btnNew.IsEnabled = val;
            btnDelete.IsEnabled = val;
            btnEdit.IsEnabled = val;
            btnPrint.IsEnabled = val;
            btnSave.IsEnabled = !val;
            btnSearch.IsEnabled = val;
            btnCancel.IsEnabled = val;
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearAllAndSetBottons();
        }
        /// <summary>
        /// Resets the toolbar, patient, header and detail list, and rebinds each panel because the
        /// patient and header are new instances. The detail list is cleared in place, so the grid's
        /// collection empties without being replaced.
        /// </summary>
        private void ClearAllAndSetBottons()
        {
            SetDefaultBottoms();

            ClearPatient();
            sp01.DataContext = _HosPatient;
            ClearInvInvoice();
            sp0.DataContext = _InvInvoice;
            _ListInvInvoiceD.Clear();
            dg1.ItemsSource = _ListInvInvoiceD;
            cc1.IsEnabled = false;
            cc2.IsEnabled = false;
            cc3.IsEnabled = false;
        }
        private void ClearInvInvoice()
        {
            _InvInvoice = new RENVAREX.Entities.INV.InvInvoices();
        }

        /// <summary>
        /// Records the chosen test on the edit detail, creating the detail if needed.
        /// FillInvInvoiceD2 later copies it onto picked lines.
        /// </summary>
        private void sv1cmbTest_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._InvInvoiceD == null)
                this._InvInvoiceD = new RENVAREX.Entities.INV.InvInvoicesD();
            _InvInvoiceD.Itm_Main_Id = ToolsShare.Nvl(this.sv1cmbTest.SelectedValue, (decimal)0);
        }

        /// <summary>
        /// Creates an InvItems, passes it together with the given row to Tools.FillSharedProperty,
        /// and returns the filled item.
        /// </summary>
        public RENVAREX.Entities.INV.InvItems NeedToFix(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits invItemsUnit)
        {
            RENVAREX.Entities.INV.InvItems _TestInvItem = new RENVAREX.Entities.INV.InvItems();
            Tools.FillSharedProperty(invItemsUnit, _TestInvItem);
            return _TestInvItem;
        }
    }
}
