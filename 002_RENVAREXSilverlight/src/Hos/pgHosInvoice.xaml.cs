/*
 * Edits one patient invoice for a doctor: a master record (HosPmInvoices) and its detail lines
 * (HosPinvoices) in dg1, in two layouts chosen by _PInvmType. Type 1 shows hospital, room and
 * admission fields; type 2 shows the insurance form and payment date. The constructor starts
 * several async service calls; each raises a shared counter, and each completion lowers it so the
 * busy indicator hides once all are done. Adding a line when no master id exists first saves the
 * master (SaveM), and the UserState string routes its completion on to the line save (SaveD).
 * Totals are recomputed by SumInvoice after every line change. When the master is already marked
 * complete, a line save or delete first resets that flag through SavedFlagInvoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.Collections.ObjectModel;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoice : Page
    {
        /// <summary>
        /// Rebuilt on every confirmed row delete. It holds a "D" entry for the line, plus an "M"
        /// entry for the master when the line is the last one. It is sent to DeleteInvoiceAsync
        /// either directly or after the saved flag has been reset.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Detail lines bound to dg1. _RowIndex indexes into this collection, and SumInvoice, SaveM
        /// and IsProcedureDoublicated all loop over it.
        /// </summary>
        private ObservableCollection<HosPinvoices> _obsHosPinvoices;
        private List<ListOfCombo> _lstInsuranceCash;
        private List<ListOfCombo> _lstHosDegrees;
        /// <summary>
        /// The line currently being saved. It is built by populatePInvoice or by the fast-procedure
        /// path, then read by SaveD. SaveDInvoice_Completed stores the returned id on it and adds
        /// it to the grid collection.
        /// </summary>
        private HosPinvoices _PInvoice;
        /// <summary>
        /// The master record. SaveM copies the screen fields into it, and GetMInvoice_Completed
        /// replaces it. Its Pinvm_Saved_Flag decides whether line saves and deletes must reset the
        /// flag first.
        /// </summary>
        private HosPmInvoices _HosPmInvoices;
        /// <summary>
        /// The doctor's preset procedure, loaded once at construction. btnFastProc shows
        /// FastProcNotSet while this is still null.
        /// </summary>
        private HosProcedureDrs _FastHosProcedureDrs;
        private ConnectScrolls _ScrollViewConnect;
        private Nullable<decimal> _ProcId;
        private Nullable<decimal> _PinvmId;
        private Nullable<decimal> _DegId;
        /// <summary>
        /// Point price from GetInvoiceDoctorPointPrice. CalculateTotal uses it for point-priced
        /// lines whose line combo is not at index 0.
        /// </summary>
        private double _DrPointPrice;
        /// <summary>
        /// Defaults to 0 when null. Only 1 and 2 have branches in the layout, validation and
        /// carrying code; any other value falls through all of them.
        /// </summary>
        private Nullable<int> _PInvmType;
        /// <summary>
        /// True when the chosen procedure was found in the contract price list. btnAddRow refuses
        /// to save a line with the line combo at index 0 while this is false.
        /// </summary>
        private bool _IsProcInInsPCont;
        /// <summary>
        /// True when the patient has a contract. It drives the combo choices in SetCbmValue and
        /// whether the insurance combos are enabled in EnablePrivetFields.
        /// </summary>
        private bool _IsPContFromDrCont;
        private bool _IsBtnEditEnable;
        /// <summary>
        /// Set from GetInvoiceInvPayExistence. While true, adding, saving, fast adding, editing a
        /// row and deleting a row all return at once.
        /// </summary>
        private bool _IsInvoiceHasPaied;
        /// <summary>
        /// Invoice date text captured on focus and on typing. dtpPinvmDate_LostFocus compares
        /// against it, and CountInvoicePDrCont_Completed restores it when the server refuses the
        /// new date.
        /// </summary>
        private string _DtpPinvmDateTemp;
        private bool _IsPageStillOpen;
        /// <summary>
        /// Count of outstanding async loads. Each call start adds one, and each completion
        /// subtracts one and hides MybusyIndicator only when the count reaches zero.
        /// </summary>
        private int _MybusyIndicatorCount;
        private bool _IsAdminUser;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission and screen-setting key, built from the type; for example, type 2 gives
        /// "pgHosInvoice2".
        /// </summary>
        private string _ScreenPerm;
        private FloatingWindow1 window;

        /// <summary>
        /// Id of the line loaded by dg1btnEditDGRow_Click. populatePInvoice copies it into Pinv_Id
        /// only when it is greater than zero.
        /// </summary>
        private Nullable<decimal> _PInvId = Convert.ToDecimal(0);

        private Nullable<decimal> _InsPContId = Convert.ToDecimal(0);

        private Nullable<decimal> _InsPId = Convert.ToDecimal(0);

        private Nullable<decimal> _InsId = Convert.ToDecimal(0);

        /// <summary>
        /// Price-list id from the patient contract. It is sent to the price-list lookup for every
        /// procedure; zero when no contract is chosen.
        /// </summary>
        private Nullable<decimal> _LstMdrId = Convert.ToDecimal(0);

        private Nullable<decimal> _HosId = Convert.ToDecimal(0);

        /// <summary>
        /// Contract point price. It gives line totals for points in CalculateTotal (line combo at
        /// index 0) and in the fast-add insurance path.
        /// </summary>
        private Nullable<double> _LstMdrPointPrice = 0;

        /// <summary>
        /// Fixed doctor id. It is sent to the fast-procedure lookup and to the dg2 invoice list,
        /// and written to the master as Dr_Id in SaveM.
        /// </summary>
        private decimal _DrId = 1;

        /// <summary>
        /// -1 means the entry panel holds a new line. Otherwise it is the grid index of the row
        /// being edited or deleted. SaveDInvoice_Completed appends on -1 and replaces otherwise.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Shared by the two TextChangeFlag watchers on procedure number and name. The lost-focus
        /// handlers search only when it is set, then clear it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private RENVAREXLaneguage _Lng;

        #region Tab Order
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion Tab Order

        /// <summary>
        /// Sets the state, then decides between a new and an existing invoice. vRowDicInsPatient
        /// supplies the patient id, national number and full name. All data loads are async, and
        /// their completions may run in any order.
        /// </summary>
        public pgHosInvoice(Nullable<decimal> vPInvmId, Nullable<decimal> vInsId, RowDic vRowDicInsPatient, Nullable<int> vPInvmType, bool vIsAdminUser)
        {
            _IsAdminUser = vIsAdminUser;
            _PinvmId = vPInvmId;
            _PInvmType = ToolsShare.Nvl(vPInvmType, 0);
            // Patient id comes from the row dictionary, defaulting to zero. It is used by every
            // contract, list and image call below.
            _InsPId = ToolsShare.Nvl(vRowDicInsPatient["INS_P_ID"], Convert.ToDecimal(0));
            _InsId = vInsId;
            _IsPageStillOpen = true;
            _DegId = Convert.ToDecimal(0);
            _Lng = RENVAREXLaneguage.Arabic;
            _obsHosPinvoices = new ObservableCollection<HosPinvoices>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _HosPmInvoices = new HosPmInvoices();

            // Must run before any named control is touched, since all later steps read or set XAML
            // controls.
            InitializeComponent();

            _ScreenPerm = "pgHosInvoice" + _PInvmType;

            // _Lng was set to Arabic just above, so the right-to-left branch is the one taken.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Permissions load async. GetPerm_Completed applies language and hidden controls, then
            // sets opacity back to 1; the zero opacity set below keeps the layout hidden until
            // then.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;

            // Item order matters: index 0 is the current setting and index 1 the original, and
            // btnScreenSetting_Click sends the selected index.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            LayoutRoot.Opacity = 0;

            MyToolTips();
            MyValidation();
            // Both watchers set the same flag, so typing in either box makes the next lost focus
            // on either box run a search.
            new TextChangeFlag(sp1txtProcNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtProcName, _TextChangedFlag);

            txtInsPNatNum.Text = ToolsShare.Nvl(vRowDicInsPatient["INS_P_NAT_NUM"], "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtInsPNameFull.Text = ToolsShare.Nvl(vRowDicInsPatient["INS_P_NAME_A_FULL"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtInsPNameFull.Text = ToolsShare.Nvl(vRowDicInsPatient["INS_P_NAME_E_FULL"], "");
            }
            
            txtPinvmHosPayment.Text = Convert.ToInt32(0).ToString(CommonValues.DigitFormat);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A null or zero master id means a new invoice. It gets today's dates and a
            // server-issued number, and fields are enabled in GetMaxNumInvoice_Completed.
            // Otherwise the master and its lines are loaded and the form opens read-only until
            // Edit is pressed.
            if (ToolsShare.Nvl(_PinvmId, Convert.ToDecimal(0)) == Convert.ToDecimal(0))
            {
                dtpPinvmDateIn.SelectedDate = DateTime.Today;
                sp1dtpPinvProcedureDate.SelectedDate = DateTime.Today;
                dtpPinvmInsPaymentDate.SelectedDate = DateTime.Today;
                txtPinvmYear.Text = ToolsShare.Nvl(DateTime.Today.Date.Year, "");
                SetBtnVisibility(true);
                
                //=================GetMaxNumInvoice=============
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client cliGetMaxNum = RenvarexWcfFactory.Create<svcHospital4Client>();
                    cliGetMaxNum.GetMaxNumInvoiceCompleted += new EventHandler<GetMaxNumInvoiceCompletedEventArgs>(GetMaxNumInvoice_Completed);
                    cliGetMaxNum.GetMaxNumInvoiceAsync(_PInvmType);
                }

                // Runs on the empty line collection, so all total boxes start at zero.
                SumInvoice();
            }
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client cliGetMInvoice = RenvarexWcfFactory.Create<svcHospital4Client>();
                    cliGetMInvoice.GetMInvoiceCompleted += new EventHandler<GetMInvoiceCompletedEventArgs>(GetMInvoice_Completed);
                    cliGetMInvoice.GetMInvoiceAsync(_PinvmId);
                }

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client cliGetDInvoice = RenvarexWcfFactory.Create<svcHospital4Client>();
                    cliGetDInvoice.GetDInvoiceCompleted += new EventHandler<GetDInvoiceCompletedEventArgs>(GetDInvoice_Completed);
                    cliGetDInvoice.GetDInvoiceAsync(_PinvmId);
                }

                SetBtnVisibility(false);
                EnabledFields(false);
            }

            //get combos records
            ObservableCollection<string> lstCombos = new ObservableCollection<string>();
            lstCombos.Add("INSURANCE_CASH");
            lstCombos.Add("DEGREE");

            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client cliList = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliList.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                cliList.FillComboesAsync(lstCombos);
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client cliGetInvoiceDrPP = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliGetInvoiceDrPP.GetInvoiceDoctorPointPriceCompleted += new EventHandler<GetInvoiceDoctorPointPriceCompletedEventArgs>(GetInvoiceDoctorPointPrice_Completed);
                cliGetInvoiceDrPP.GetInvoiceDoctorPointPriceAsync();
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client cliGetInvoicePDrCont = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliGetInvoicePDrCont.GetInvoicePDrContCompleted += new EventHandler<GetInvoicePDrContCompletedEventArgs>(GetInvoicePDrCont_Completed);
                // Looks up the patient's contract for the insurer. The completion sets the
                // price-list, contract and degree state and the combo selections.
                cliGetInvoicePDrCont.GetInvoicePDrContAsync(_InsId, _InsPId);
            }

            #region Get Fast Procedure
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client cliGetFastGetProcedureDr = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliGetFastGetProcedureDr.GetFastGetProcedureDrCompleted += new EventHandler<GetFastGetProcedureDrCompletedEventArgs>(GetFastGetProcedureDr_Completed);
                cliGetFastGetProcedureDr.GetFastGetProcedureDrAsync(_DrId, false);
            }
            #endregion

            //===Get Invoice Inv Pay Existence
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client cliGetInvoiceInvPayExistence = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliGetInvoiceInvPayExistence.GetInvoiceInvPayExistenceCompleted += new EventHandler<GetInvoiceInvPayExistenceCompletedEventArgs>(GetInvoiceInvPayExistence_Completed);
                // Sent for new invoices as well, with a null or zero master id.
                cliGetInvoiceInvPayExistence.GetInvoiceInvPayExistenceAsync(_PinvmId);
            }
            
            //Init Design
            this.InitDesign();

            //initilize datagrid
            this.initDataGrid();

            // Not counted in _MybusyIndicatorCount, so the busy indicator does not wait for dg2.
            loadDg2();
        }

        /// <summary>
        /// Fills dg2 with this patient's master invoices for the fixed doctor and the current type.
        /// The completion assigns the result directly, with no error check and no counter change.
        /// </summary>
        private void loadDg2()
        {
            svcHospital4Client cliAllPmInvoices = RenvarexWcfFactory.Create<svcHospital4Client>();
            cliAllPmInvoices.GetAllPmInvoicesByPIdDrIdCompleted += new EventHandler<GetAllPmInvoicesByPIdDrIdCompletedEventArgs>(GetAllPmInvoicesByPIdDrId_Completed);
            cliAllPmInvoices.GetAllPmInvoicesByPIdDrIdAsync(_InsPId, _DrId, ToolsShare.Nvl(_PInvmType, 0));
        }

        private void GetAllPmInvoicesByPIdDrId_Completed(object sender, GetAllPmInvoicesByPIdDrIdCompletedEventArgs e)
        {
            dg2.ItemsSource = e.Result;
        }
        

        #region GetPerm Completed
        /// <summary>
        /// Order matters: language texts first, then the saved screen layout, then hidden
        /// permissions. Only after that is the layout made visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region Design Controls
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the current layout when index 0 is chosen, or restores the original when index 1
        /// is chosen, following the item order set in the constructor.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Design Screen
        /// <summary>
        /// Scroll linking of sv1, dg1 and sp1 is created here, after load, because the controls
        /// need to exist in the visual tree.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            dtpPinvmDate.Focus();
        }

        /// <summary>
        /// Linking may fail before layout is measured. UpdateLayout forces measurement, and the
        /// link is retried on each focus until IsConnected is true.
        /// </summary>
        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!_ScrollViewConnect.IsConnected)
            {
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
            }
        } 
        #endregion Design Screen

        #region Design Controls
        private void dtpPinvmDate_GotFocus(object sender, RoutedEventArgs e)
        {
            _DtpPinvmDateTemp = ToolsShare.Date_To_Char(dtpPinvmDate.Text);
        }

        private void dtpPinvmDate_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _DtpPinvmDateTemp = ToolsShare.Date_To_Char(dtpPinvmDate.Text);
        }

        /// <summary>
        /// Only a changed date triggers the server check. It counts the patient's contracts for the
        /// insurer that are valid on the new date.
        /// </summary>
        private void dtpPinvmDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Date_To_Char(dtpPinvmDate.Text) != _DtpPinvmDateTemp)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client cliCountInvoicePDrCont = RenvarexWcfFactory.Create<svcHospital4Client>();
                    cliCountInvoicePDrCont.CountInvoicePDrContCompleted += new EventHandler<CountInvoicePDrContCompletedEventArgs>(CountInvoicePDrCont_Completed);
                    cliCountInvoicePDrCont.CountInvoicePDrContAsync(_InsPId, _InsId, ToolsShare.Date_To_Char(dtpPinvmDate.Text));
                }
            }
        }

        /// <summary>
        /// A nonzero count accepts the new date and takes the year from the first four characters
        /// of its Date_To_Char text. Zero restores the captured date. The label is marked
        /// uncompleted because the master now differs from what was saved.
        /// </summary>
        private void CountInvoicePDrCont_Completed(object sender, CountInvoicePDrContCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            if (ToolsShare.Nvl(e.Result, 0) != 0)
            {
                txtPinvmYear.Text = ToolsShare.Date_To_Char(dtpPinvmDate.Text).Substring(0, 4);
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CantEditInvoiceDate);
                dtpPinvmDate.Text = Tools.Char_To_Date(_DtpPinvmDateTemp);
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        #region cmb change value
        /// <summary>
        /// Keeps the line combo in step with the header combo. The label turns uncompleted only
        /// when the new id differs from the saved master's Com_Id_Insurance.
        /// </summary>
        private void cmbComIdInsuranceCash_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sp1cmbComIdInsurance.SelectedValue = cmbComIdInsuranceCash.SelectedValue;

            if (_HosPmInvoices.Com_Id_Insurance != ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, Convert.ToDecimal(0)))
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        /// <summary>
        /// Index 1 of the shared list allows no points, so points are forced to 0 and locked. The
        /// total is recomputed for either choice.
        /// </summary>
        private void sp1cmbComIdInsurance_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sp1cmbComIdInsurance.SelectedIndex == 1)
            {
                sp1txtPinvPoint.Text = "0";
                sp1txtPinvPoint.IsEnabled = false;
            }
            else { sp1txtPinvPoint.IsEnabled = true; }

            CalculateTotal();
        }
        #endregion cmb change value

        #region DairyMove
        private void btnPEdit_Click(object sender, RoutedEventArgs e)
        {
            pgInsPatient _win = new pgInsPatient(ToolsShare.Nvl(_InsPId,Convert.ToDecimal(0)));
            _win.Title = RENVAREXMessages.pgInsPatient;
            _win.Width = 624;
            _win.Height = 433;
            _win.Show();
        }

        /// <summary>
        /// Adds the doctor's preset procedure as a line in one click. For id 146 the price comes
        /// from the contract price list through the "FastAdd" branch of
        /// GetPriceListDrByProcIdAndLstMdrId_Completed. Any other choice saves a zero-priced line
        /// right here. With no master yet, SaveM("FirstSaveFastProcedure") saves the master first,
        /// and its completion calls SaveD.
        /// </summary>
        private void btnFastProc_Click(object sender, RoutedEventArgs e)
        {
            if (_IsInvoiceHasPaied)
                return;
            if (_FastHosProcedureDrs != null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // Clearing also resets _RowIndex to -1, so SaveDInvoice_Completed appends the new
                // line instead of replacing a row.
                ClearStackPanelFields();
                _ProcId = ToolsShare.Nvl(_FastHosProcedureDrs.Proc_Id, Convert.ToDecimal(0));


                _PInvoice = new HosPinvoices();
                _PInvoice.Pinvm_Id = ToolsShare.Nvl(_PinvmId, Convert.ToDecimal(0));
                _PInvoice.Proc_Id = ToolsShare.Nvl(_ProcId, Convert.ToDecimal(0));

                HosProcedures vPro = new HosProcedures();
                vPro.Proc_Num = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Num, "0");
                vPro.Proc_Name_A = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Name_A, "");
                vPro.Proc_Name_E = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Name_E, "");
                _PInvoice.HosProcedures = vPro;


                // Compares the header combo id with 146, the branch the code marks as insurance.
                // It needs a selected item in cmbComIdInsuranceCash.
                if (ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, Convert.ToDecimal(0)) == Convert.ToDecimal(146))//if insurance
                {
                    svcHospital4Client cliGetPriceListDrByProcIdAndLstMdrId = RenvarexWcfFactory.Create<svcHospital4Client>();
                    cliGetPriceListDrByProcIdAndLstMdrId.GetPriceListDrByProcIdAndLstMdrIdCompleted += new EventHandler<GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs>(GetPriceListDrByProcIdAndLstMdrId_Completed);
                    cliGetPriceListDrByProcIdAndLstMdrId.GetPriceListDrByProcIdAndLstMdrIdAsync(_ProcId, _LstMdrId, "FastAdd");
                }
                else//cash
                {
                    _PInvoice.Pinv_Price = 0;
                    _PInvoice.Pinv_Point = 0;
                    _PInvoice.Pinv_Quant = 1;
                    _PInvoice.Com_Id_Insurance_Cash = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, Convert.ToDecimal(0));
                    GenCommons vCom = new GenCommons();
                    vCom.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).NameA, "");
                    vCom.Com_Name_E = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).NameE, "");
                    _PInvoice.GenCommons = vCom;
                    if (_PInvmType == 1)
                    {
                        _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(sp1dtpPinvProcedureDate.Text);
                    }
                    _IsProcInInsPCont = false;
                    _PInvoice.Pinv_Total = 0;

                    if (_PinvmId == Convert.ToDecimal(0))
                    {
                        SaveM("FirstSaveFastProcedure");
                    }
                    else
                        SaveD();
                }

                
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.FastProcNotSet);
            }
        }
        #endregion DairyMove

        /// <summary>
        /// New invoices hide Edit and Print. Existing ones keep Save disabled;
        /// EnabledFields(false), called right after, also sets Save from its own argument.
        /// </summary>
        private void SetBtnVisibility(bool vIsPgOpenAsNew)
        {
            if (vIsPgOpenAsNew)
            {
                btnEdit.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;
            }
            else
            {
                btnSave.IsEnabled = false;
            }
        }
        #endregion Design Contronls , DairyMove

        #region Async Events
        /// <summary>
        /// Handles two callers. From the constructor it has no UserState, fills number and date,
        /// and enables the fields. From the duplicate-number retry in SaveMInvoice_Completed its
        /// UserState is "SaveM" plus the original save state, and it re-sends the master save with
        /// the new number.
        /// </summary>
        private void GetMaxNumInvoice_Completed(object sender, GetMaxNumInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            txtPinvmNum.Text = ToolsShare.Nvl(e.Result["MAX"], "");
            if (ToolsShare.Nvl(e.UserState,"").StartsWith("SaveM"))
            {
                _HosPmInvoices.Pinvm_Num = ToolsShare.Nvl(e.Result["MAX"], 0);
                lock (this)
                {
                    _MybusyIndicatorCount--;
                }
                svcHospital4Client cliSaveM = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliSaveM.SaveMInvoiceCompleted += new EventHandler<SaveMInvoiceCompletedEventArgs>(SaveMInvoice_Completed);
                // Substring(5) removes the five-character "SaveM" prefix. For example,
                // "SaveMFirstSave" becomes "FirstSave", so the retry completes through the same
                // case as the first attempt.
                cliSaveM.SaveMInvoiceAsync(_HosPmInvoices, _IsAdminUser, ToolsShare.Nvl(e.UserState, "").Substring(5));
            }
            else
            {
                dtpPinvmDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result["DATE"], ""));
                EnabledFields(true);
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
                }
            }

            
        }

        /// <summary>
        /// Copies the loaded master onto the screen and sets contract state. A null result leaves
        /// every field unchanged but still lowers the counter.
        /// </summary>
        private void GetMInvoice_Completed(object sender, GetMInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            if (e.Result != null)
            {
                _HosPmInvoices = e.Result;
                txtPinvmNum.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Num, "");

                // treatment
                txtTreatment.Text = ToolsShare.Nvl(_HosPmInvoices.Treatment, "");

                dtpPinvmDate.Text = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Date);
                txtPinvmYear.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Year, "");
                _DegId = _HosPmInvoices.Deg_Id;
                _InsPContId = ToolsShare.Nvl(_HosPmInvoices.Ins_P_Cont_Id, Convert.ToDecimal(0));
                // A contract on the master sets _IsPContFromDrCont, which SetCbmValue then uses to
                // choose combo index 0; without one, index 1 is chosen.
                if (_HosPmInvoices.HosInsPatientContract != null)
                {
                    _InsId = _HosPmInvoices.HosInsPatientContract.Ins_Id;
                    txtInsPContNum.Text = ToolsShare.Nvl(_HosPmInvoices.HosInsPatientContract.Ins_P_Cont_Num, "");
                    txtInsName.Text = ToolsShare.Nvl(_HosPmInvoices.HosInsPatientContract.HosInsurances.Ins_Name_A, "");
                    _IsPContFromDrCont = true;
                }
                else
                {
                    txtInsPContNum.Text = "0";
                    txtInsName.Text = RENVAREXMessages.None;
                    txtPinvmInsPContCarrying.Text = "0";
                    _IsPContFromDrCont = false;
                }
                // The combos may not be filled yet; SetCbmValue skips empty combos.
                // FillComboes_Completed calls it again, so whichever completion runs last sets the
                // selection.
                SetCbmValue();
                _HosId = ToolsShare.Nvl(_HosPmInvoices.Hos_Id, Convert.ToDecimal(0));
                if (_HosPmInvoices.HosHospitals != null)
                {
                    txtHosNameA.Text = ToolsShare.Nvl(_HosPmInvoices.HosHospitals.Hos_Name_A, "");
                }
                else
                    txtHosNameA.Text = RENVAREXMessages.None;

                txtPinvmRoom.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Room, "");
                txtPinvmHosPayment.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Hos_Payment, "");
                dtpPinvmDateIn.Text = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Date_In);
                dtpPinvmDateOut.Text = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Date_Out);
                txtPinvmAdmissionNum.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Admission_Num, "");
                txtPinvmInsuranceForm.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Insurance_Form, "");
                txtPinvmInsPContCarrying.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Ins_P_Cont_Carrying, "");
                dtpPinvmInsPaymentDate.Text = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Ins_Payment_Date);
                txtPinvmTotalCash.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Total_Cash, 0).ToString(CommonValues.DigitFormat);
                txtPinvmCarryingAmount.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Carrying_Amount, 0).ToString(CommonValues.DigitFormat);
                txtPinvmDiscont.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Discount, 0).ToString(CommonValues.DigitFormat);
                txtPinvmTotalIns.Text = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Total_Ins, 0).ToString(CommonValues.DigitFormat);
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? (ToolsShare.Nvl(_HosPmInvoices.Pinvm_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_HosPmInvoices.Pinvm_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");              
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        /// <summary>
        /// Replaces the line collection with the server's list and rebinds dg1. The totals are
        /// recomputed whether or not a list came back.
        /// </summary>
        private void GetDInvoice_Completed(object sender, GetDInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            if (e.Result != null)
            {
                _obsHosPinvoices = e.Result;
                dg1.ItemsSource = _obsHosPinvoices;
            }
            SumInvoice();
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        /// <summary>
        /// Splits one server list into the insurance/cash list and the degree list. The Id 0 entry
        /// is placed first among the degrees, and SetCbmValue relies on it for index 0 when there
        /// is no contract.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            ObservableCollection<ListOfCombo> lstCombos = e.Result;
            _lstInsuranceCash = new List<ListOfCombo>();
            _lstHosDegrees = new List<ListOfCombo>();

            _lstHosDegrees.AddRange(lstCombos.Where(p => p.Id == 0).ToList()); //add non degree
            // Only the first Id 0 item is removed. Any other Id 0 items stay in lstCombos and are
            // then filtered by EntityName like the rest.
            lstCombos.Remove(lstCombos.Where(p => p.Id == 0).FirstOrDefault()); // remove it from lstCombos

            _lstInsuranceCash.AddRange(lstCombos.Where(p => p.EntityName == "lstInsuranceCash").ToList());
            _lstHosDegrees.AddRange(lstCombos.Where(p => p.EntityName == "lstHosDegrees").ToList());

            cmbComIdInsuranceCash.ItemsSource = _lstInsuranceCash;
            cmbComIdInsuranceCash.SelectedValuePath = "Id";

            // Both insurance combos share the same list instance, so index 0 and index 1 mean the
            // same entry in each.
            sp1cmbComIdInsurance.ItemsSource = _lstInsuranceCash;
            sp1cmbComIdInsurance.SelectedValuePath = "Id";

            cmbDegId.ItemsSource = _lstHosDegrees;
            cmbDegId.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdInsuranceCash.DisplayMemberPath = "NameA";
                sp1cmbComIdInsurance.DisplayMemberPath = "NameA";
                cmbDegId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdInsuranceCash.DisplayMemberPath = "NameE";
                sp1cmbComIdInsurance.DisplayMemberPath = "NameE";
                cmbDegId.DisplayMemberPath = "NameE";
            }
            SetCbmValue();
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        private void GetInvoiceDoctorPointPrice_Completed(object sender, GetInvoiceDoctorPointPriceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            _DrPointPrice = ToolsShare.Nvl(e.Result, 0.0);
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        /// <summary>
        /// Reads the patient's contract for the insurer. A default first row counts as no contract,
        /// and every contract field is then reset to zero or None.
        /// </summary>
        private void GetInvoicePDrCont_Completed(object sender, GetInvoicePDrContCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            RowDic vRowResult = new RowDic(null, e.Result);
            if (Tools.IsFirstRowDefault(vRowResult))
                vRowResult = null;
            if (vRowResult != null)
            {
                _LstMdrPointPrice = ToolsShare.Nvl(vRowResult["LST_MDR_POINT_PRICE"], 0.0);
                _LstMdrId = ToolsShare.Nvl(vRowResult["LST_MDR_ID"], Convert.ToDecimal(0));
                _InsId = ToolsShare.Nvl(vRowResult["INS_ID"], Convert.ToDecimal(0));
                _InsPContId = ToolsShare.Nvl(vRowResult["INS_P_CONT_ID"], Convert.ToDecimal(0));
                txtInsPContNum.Text = ToolsShare.Nvl(vRowResult["INS_P_CONT_NUM"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtInsName.Text = ToolsShare.Nvl(vRowResult["INS_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtInsName.Text = ToolsShare.Nvl(vRowResult["INS_NAME_E"], "");
                }
                // The carrying percentage depends on the type: the clinic column for type 2, the
                // hospital column for type 1. SumInvoice reads it from txtPinvmInsPContCarrying.
                if (_PInvmType == 2)
                {
                    txtPinvmInsPContCarrying.Text = ToolsShare.Nvl(vRowResult["INS_P_CONT_CARRYING_CLINIC"], "");
                }
                else if (_PInvmType == 1)
                {
                    txtPinvmInsPContCarrying.Text = ToolsShare.Nvl(vRowResult["INS_P_CONT_CARRYING_HOS"], "");
                }
                
                _DegId = ToolsShare.Nvl(vRowResult["DEG_ID"], Convert.ToDecimal(0));
                _IsPContFromDrCont = true;
            }
            else
            {
                _LstMdrPointPrice = 0.0;
                _LstMdrId = Convert.ToDecimal(0);
                _InsId = Convert.ToDecimal(0);
                _InsPContId = Convert.ToDecimal(0);
                _DegId = Convert.ToDecimal(0);
                txtInsPContNum.Text = "0";
                txtInsName.Text = RENVAREXMessages.None;
                txtPinvmInsPContCarrying.Text = "0";
                _IsPContFromDrCont = false;

            }
            SetCbmValue();
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        /// <summary>
        /// Keeps the doctor's preset procedure. A null result leaves the field as it was, so the
        /// fast button then reports that none is set.
        /// </summary>
        private void GetFastGetProcedureDr_Completed(object sender, GetFastGetProcedureDrCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            if (e.Result != null)
            {
                #region Get
                if (_FastHosProcedureDrs == null)
                    _FastHosProcedureDrs = new HosProcedureDrs();

                _FastHosProcedureDrs = e.Result;
                #endregion Get
            }

            //get GetFastGetProcedureDr records
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }
        #endregion Async Events

        #region Validation
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPEdit, RENVAREXMessages.ToolTipBtnPEdit);
            ToolTipService.SetToolTip(btnFastProc, RENVAREXMessages.ToolTipBtnFastProc);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.btnSearch);
        }

        /// <summary>
        /// A single CustomValidation instance carries the not-null and numeric rules. The date and
        /// price/point rules use delegates that read several controls at once. Type-specific rules
        /// depend on _PInvmType, which the constructor sets before this runs.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vtxtPinvmDiscount = new CustomValidation();

            dtpPinvmDate.SetValidationDtp(vtxtPinvmDiscount, ValidationType.NotNullOnSave);

            if (_PInvmType == 2)
            {
                txtPinvmInsuranceForm.SetValidation(vtxtPinvmDiscount, ValidationType.NotNullOnSave);
                dtpPinvmInsPaymentDate.SetValidationDtp(vtxtPinvmDiscount, ValidationType.NotNullOnSave);
            }
            else if (_PInvmType == 1)
            {
                txtHosNameA.SetValidation(vtxtPinvmDiscount, ValidationType.NotNullOnSave);
                txtPinvmHosPayment.SetValidation(vtxtPinvmDiscount, ValidationType.Numeric);
            }

            txtPinvmDiscont.SetValidation(vtxtPinvmDiscount, ValidationType.Numeric);
            sp1txtProcNum.SetValidation(vtxtPinvmDiscount, ValidationType.NotNullOnSave);
            sp1txtProcName.SetValidation(vtxtPinvmDiscount, ValidationType.NotNullOnSave);
            sp1txtPinvQuant.SetValidation(vtxtPinvmDiscount, ValidationType.Numeric);
            sp1txtPinvPoint.SetValidation(vtxtPinvmDiscount, ValidationType.Numeric);

            CustomValidationRENVAREX vtxtPinvmDateIn = new CustomValidationRENVAREX();
            vtxtPinvmDateIn.customDel = new CustomValidationRENVAREX.CustomDel(dtpPinvmDateIn_Validation);
            dtpPinvmDateIn.SetValidationDtp(vtxtPinvmDateIn);

            CustomValidationRENVAREX vtxtPinvmDateOut = new CustomValidationRENVAREX();
            vtxtPinvmDateOut.customDel = new CustomValidationRENVAREX.CustomDel(dtpPinvmDateOut_Validation);
            dtpPinvmDateOut.SetValidationDtp(vtxtPinvmDateOut);

            CustomValidationRENVAREX vsp1txtPinvPrice = new CustomValidationRENVAREX();
            vsp1txtPinvPrice.customDel = new CustomValidationRENVAREX.CustomDel(sp1txtPinvPrice_Validation);
            sp1txtPinvPrice.SetValidation(vsp1txtPinvPrice);

            CustomValidationRENVAREX vsp1txtPinvPoint = new CustomValidationRENVAREX();
            vsp1txtPinvPoint.customDel = new CustomValidationRENVAREX.CustomDel(sp1txtPinvPoint_Validation);
            sp1txtPinvPoint.SetValidation(vsp1txtPinvPoint);
        }

        /// <summary>
        /// Fails when the admission date is empty, or when a non-empty discharge date is earlier.
        /// The dates are compared as numbers from their Date_To_Char text, which requires that text
        /// to sort in date order.
        /// </summary>
        public string dtpPinvmDateIn_Validation(string vStrValue)
        {
            if (ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPinvmDateIn.Text, "")).Trim() == "")
            {
                throw new ValidationException(RENVAREXMessages.NotNullOnSave);
            }

            if (dtpPinvmDateOut != null && ToolsShare.Nvl(dtpPinvmDateOut.Text, "").Trim() != "" && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDateOut.Text),0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDateIn.Text),0))
            {
                throw new ValidationException(RENVAREXMessages.DateInBigerThanDateOut);
            }

            return vStrValue;
        }

        public string dtpPinvmDateOut_Validation(string vStrValue)
        {

            if (dtpPinvmDateOut != null && ToolsShare.Nvl(dtpPinvmDateOut.Text, "").Trim() != "" && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDateOut.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDateIn.Text), 0))
            {
                throw new ValidationException(RENVAREXMessages.DateInBigerThanDateOut);
            }

            return vStrValue;
        }

        /// <summary>
        /// Checks run in order: numeric, then non-empty, then the rule that price and points cannot
        /// both be nonzero. A line is priced either by money or by points.
        /// </summary>
        public string sp1txtPinvPrice_Validation(string vStrValue)
        {

            if (Extensions.IsNumberValid(sp1txtPinvPrice.Text.ToString()) == false)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeNumeric);
            }
            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, "").Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, 0.0) != 0 && ToolsShare.Nvl(sp1txtPinvPoint.Text, 0) != 0)
            {
                throw new ValidationException(RENVAREXMessages.CantSetPriceAndPoint);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same exclusivity as the price rule. In addition, points must be integer, and line-combo
        /// index 1 allows no points; sp1cmbComIdInsurance_SelectionChanged sets them to 0 for that
        /// index.
        /// </summary>
        public string sp1txtPinvPoint_Validation(string vStrValue)
        {

            if (ToolsShare.IsNumeric(sp1txtPinvPoint.Text.ToString()) == false)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeInteger);
            }
            if (ToolsShare.Nvl(sp1txtPinvPoint.Text, "").Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, 0.0) != 0 && ToolsShare.Nvl(sp1txtPinvPoint.Text, 0) != 0)
            {
                throw new ValidationException(RENVAREXMessages.CantSetPriceAndPoint);
            }
            if (sp1cmbComIdInsurance.SelectedIndex == 1 && ToolsShare.Nvl(sp1txtPinvPoint.Text, 0) != 0)
            {
                throw new ValidationException(RENVAREXMessages.CantSetPoint);
            }

            return vStrValue;
        }
        #endregion Validation

        /// <summary>
        /// A result of exactly 1 marks the invoice as paid, which locks every edit path. Any other
        /// value, including null, leaves it editable.
        /// </summary>
        private void GetInvoiceInvPayExistence_Completed(object sender, GetInvoiceInvPayExistenceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }

            _IsInvoiceHasPaied = ToolsShare.Nvl(e.Result, Convert.ToDecimal(0)) == Convert.ToDecimal(1);
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; }
            }
        }

        

        #region Fucntions
        /// <summary>
        /// Type 2 hides all hospital fields, the procedure date panel and its grid column, and
        /// narrows sp1 to 650. Type 1 hides the insurance form and payment date. TabOrder later
        /// sets sp1.Width again from its scroll width.
        /// </summary>
        private void InitDesign()
        {
            if (_PInvmType == 2)// clinic
            {
                lblDegId.Visibility = Visibility.Collapsed;
                cmbDegId.Visibility = Visibility.Collapsed;
                lblHosNum.Visibility = Visibility.Collapsed;
                txtHosNameA.Visibility = Visibility.Collapsed;
                btnHosSearch.Visibility = Visibility.Collapsed;
                lblRomId.Visibility = Visibility.Collapsed;
                txtPinvmRoom.Visibility = Visibility.Collapsed;
                lblPinvmHosPayment.Visibility = Visibility.Collapsed;
                txtPinvmHosPayment.Visibility = Visibility.Collapsed;
                lblPinvmDateIn.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn.Visibility = Visibility.Collapsed;
                lblPinvmAdmissionNum.Visibility = Visibility.Collapsed;
                txtPinvmAdmissionNum.Visibility = Visibility.Collapsed;
                lblPinvmDateOut.Visibility = Visibility.Collapsed;
                dtpPinvmDateOut.Visibility = Visibility.Collapsed;
                sp1spPinvProcedureDate.Visibility = Visibility.Collapsed;
                sp1.Width = 650;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPinvProcedureDate")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_PInvmType == 1)
            {
                lblPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                txtPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                lblPinvmInsPaymentDate.Visibility = Visibility.Collapsed;
                dtpPinvmInsPaymentDate.Visibility = Visibility.Collapsed;
            }

            lblPinvmNum.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The procedure date column shows Pinv_Procedure_Date through DateConverter. The converter
        /// gets the property name as its parameter, and the binding is one-way, so grid edits do
        /// not write back.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<HosPinvoices> myDatTim = new DateConverter<HosPinvoices>();
            dg1txtPinvProcedureDate = Tools.GetColFromColName(dg1, "dg1txtPinvProcedureDate") as DataGridTextColumn;
            dg1txtPinvProcedureDate.Binding = new Binding { Converter = myDatTim, ConverterParameter = "Pinv_Procedure_Date", Mode = BindingMode.OneWay };
        }

        /// <summary>
        /// Delete is ignored while btnEdit is enabled, meaning the form is read-only, and also for
        /// a paid invoice. The delete runs only after the user confirms.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            if (_IsInvoiceHasPaied)
                return;


            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and the handler stops there.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);

                    if (_RowIndex == -1) return;

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo vDeletedD = new DeletedEntityInfo();
                    vDeletedD.EntityName = "D";
                    vDeletedD.ColumnName = "Pinv_Id";
                    vDeletedD.ColumnData = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Id, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(vDeletedD);
                    // Deleting the only line also asks the server to delete the master, so no
                    // master is left without lines.
                    if (_obsHosPinvoices.Count == 1)
                    {
                        DeletedEntityInfo vDeletedM = new DeletedEntityInfo();
                        vDeletedM.EntityName = "M";
                        vDeletedM.ColumnName = "Pinvm_Id";
                        vDeletedM.ColumnData = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Id, Convert.ToDecimal(0));
                        _obsDeletedEntitiesInfo.Add(vDeletedM);
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcHospital4Client cliDelete = RenvarexWcfFactory.Create<svcHospital4Client>();
                    // A master marked complete is first reset to uncompleted with state
                    // "DELETE_D". SavedFlagInvoice_Completed then sends the delete.
                    if (_HosPmInvoices.Pinvm_Saved_Flag == 1)
                    {
                        cliDelete.SavedFlagInvoiceCompleted += new EventHandler<SavedFlagInvoiceCompletedEventArgs>(SavedFlagInvoice_Completed);
                        cliDelete.SavedFlagInvoiceAsync(_HosPmInvoices.Pinvm_Id, 0, "DELETE_D");
                    }
                    else
                    {
                        cliDelete.DeleteInvoiceCompleted += new EventHandler<DeleteInvoiceCompletedEventArgs>(DeleteInvoice_Completed);
                        cliDelete.DeleteInvoiceAsync(_obsDeletedEntitiesInfo);
                    }
                }
            });
            messageBox.Show(RENVAREXMessages.Alert , RENVAREXMessages.DeleteSure , Buttons.YesNoCancel);
        }

        /// <summary>
        /// Removes the row at _RowIndex from the grid. When no lines remain, the master id is
        /// cleared so the next added line starts with a new SaveM. EnablePrivetFields then
        /// re-enables the contract and hospital pickers.
        /// </summary>
        private void DeleteInvoice_Completed(object sender, DeleteInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            _obsHosPinvoices.RemoveAt(_RowIndex);
            if (_obsHosPinvoices.Count == 0)
            {
                _PinvmId = Convert.ToDecimal(0);
                _HosPmInvoices.Pinvm_Id = null;
            }
            EnablePrivetFields(true);
            dg1.ItemsSource = _obsHosPinvoices;
            SumInvoice();
            _RowIndex = -1;
            
            if (_obsHosPinvoices.Count == 0 && _IsPageStillOpen == true)
            {
                MybusyIndicator.IsBusy = false;
                _IsPageStillOpen = false;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Validation runs first. A search opens only if the text changed since the last search,
        /// and the search is prefilled with the typed number.
        /// </summary>
        private void sp1txtProcNum_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtProcNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value == true)
            {
                SearchProc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnProcNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchProc(true, "Num");
        }

        private void sp1txtProcName_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtProcName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value == true)
            {
                SearchProc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnProcNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchProc(true, "Name");
        }

        /// <summary>
        /// Opens a procedure search. vIsEmpty true opens it without a search value; false prefills
        /// it from the number or name box. vType "Num" or "Name" picks which column is searchable
        /// and the search key. The choice comes back in frmSearchOneColumn_ClosedProcedure.
        /// </summary>
        private void SearchProc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstSerPInf = new List<SearchColumnInfo>();

            // Zero-width columns are not shown but are still returned in ReValueDic, which is how
            // PROC_ID reaches the close handler.
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "PROC_ID", ColWidth = 0 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            if (vType.ToUpper() == ("Num").ToUpper())
            {
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 60, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 400 });
            }
            else if (vType.ToUpper() == ("Name").ToUpper())
            {
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 60 });
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 400, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

            }
            ChildWindow1 childWindwHos = new ChildWindow1();
            SearchLargeData frmSearchOneColumn = null;

            if (vType.ToUpper() == ("Num").ToUpper())
            {
                frmSearchOneColumn = new SearchLargeData("PROCEDURE_DR", "NUM", "PROC_ID", vLstSerPInf, "");
            }
            else if (vType.ToUpper() == ("Name").ToUpper())
            {
                frmSearchOneColumn = new SearchLargeData("PROCEDURE_DR", "NAME", "PROC_ID", vLstSerPInf, "");
            }
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == ("Num").ToUpper())
                {
                    frmSearchOneColumn.SearchValue = sp1txtProcNum.Text;
                }
                else if (vType.ToUpper() == ("Name").ToUpper())
                {
                    frmSearchOneColumn.SearchValue = sp1txtProcName.Text;
                }
            }
            frmSearchOneColumn.FocusedControlAfterClosed = sp1txtPinvQuant;

            frmSearchOneColumn.ChildWindowHosted = childWindwHos;
            childWindwHos.rootGrid.Children.Add(frmSearchOneColumn);
            childWindwHos.Width = 500;
            childWindwHos.Height = 400;
            string vTitle = RENVAREXMessages.PgProcSearch;
            childWindwHos.Title = vTitle;
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedProcedure);
            childWindwHos.Show();
        }

        /// <summary>
        /// On OK, stores the procedure and looks up its contract price with no UserState, so the
        /// completion takes the manual-entry branch. Cancel clears the procedure.
        /// </summary>
        void frmSearchOneColumn_ClosedProcedure(object sender, EventArgs e)
        {
            SearchBasic vFrm = sender as SearchBasic;
            if (vFrm.DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _ProcId = ToolsShare.Nvl(vFrm.ReValueDic["PROC_ID"], Convert.ToDecimal(0));
                sp1txtProcNum.Text = ToolsShare.Nvl(vFrm.ReValueDic["PROC_NUM"], "");
                sp1txtProcName.Text = ToolsShare.Nvl(vFrm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A" : "PROC_NAME_E"], "");

                svcHospital4Client cliPriceListDr = RenvarexWcfFactory.Create<svcHospital4Client>();
                cliPriceListDr.GetPriceListDrByProcIdAndLstMdrIdCompleted += new EventHandler<GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs>(GetPriceListDrByProcIdAndLstMdrId_Completed);
                cliPriceListDr.GetPriceListDrByProcIdAndLstMdrIdAsync(_ProcId, _LstMdrId);
            }
            else
            {
                _ProcId = Convert.ToDecimal(0);
                sp1txtProcNum.Text = "";
                sp1txtProcName.Text = "";
            }
        }

        /// <summary>
        /// Four cases. With a price-list row, the FastAdd path builds and saves the line, while
        /// manual entry fills price and points and selects line-combo index 0. With no row, FastAdd
        /// saves a zero-priced line under the fixed id 147 with the Cash names, while manual entry
        /// zeroes the price and selects index 1.
        /// </summary>
        private void GetPriceListDrByProcIdAndLstMdrId_Completed(object sender, GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs e)
        {
            if (e.Result!=null)
            {
                if (ToolsShare.Nvl(e.UserState, "") == "FastAdd")
                {
                    _PInvoice.Pinv_Price = ToolsShare.Nvl(e.Result.Prc_Dr_Price, 0.0);
                    _PInvoice.Pinv_Point = ToolsShare.Nvl(e.Result.Prc_Dr_Point, 0.0);
                    _PInvoice.Pinv_Quant = 1;
                    _PInvoice.Com_Id_Insurance_Cash = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, Convert.ToDecimal(0));
                    GenCommons vCom = new GenCommons();
                    vCom.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).NameA, "");
                    vCom.Com_Name_E = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).NameE, "");
                    _PInvoice.GenCommons = vCom;
                    if (_PInvmType == 1)
                    {
                        _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(sp1dtpPinvProcedureDate.Text);
                    }
                    // A point-priced line totals points times the contract point price; for
                    // example, 3 points at 2.5 gives 7.5. Otherwise the total is the listed price.
                    // The quantity is always 1 here.
                    _IsProcInInsPCont = true;
                    if (_PInvoice.Pinv_Point == 0)
                        _PInvoice.Pinv_Total = _PInvoice.Pinv_Price;
                    else
                        _PInvoice.Pinv_Total = _PInvoice.Pinv_Point * _LstMdrPointPrice;

                    if (_PinvmId == Convert.ToDecimal(0))
                    {
                        SaveM("FirstSaveFastProcedure");
                    }
                    else
                        SaveD();
                }
                else
                {
                    sp1txtPinvPrice.Text = ToolsShare.Nvl(e.Result.Prc_Dr_Price, "0");
                    sp1txtPinvPoint.Text = ToolsShare.Nvl(e.Result.Prc_Dr_Point, "0");
                    sp1txtPinvPoint.IsEnabled = true;
 
                    sp1cmbComIdInsurance.SelectedIndex = 0;
                    _IsProcInInsPCont = true;
                    CalculateTotal();
                    // On the FastAdd paths the busy indicator stays on until
                    // SaveDInvoice_Completed or an error path turns it off.
                    MybusyIndicator.IsBusy = false;
                }
                
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") == "FastAdd")
                {
                    _PInvoice.Pinv_Price = 0;
                    _PInvoice.Pinv_Point = 0;
                    _PInvoice.Pinv_Quant = 1;
                    _PInvoice.Com_Id_Insurance_Cash = 147;
                    GenCommons vCom = new GenCommons();
                    vCom.Com_Name_A = "نقدي";
                    vCom.Com_Name_E = "Cash";
                    _PInvoice.GenCommons = vCom;
                    if (_PInvmType == 1)
                    {
                        _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(sp1dtpPinvProcedureDate.Text);
                    }
                    _IsProcInInsPCont = false;
                    _PInvoice.Pinv_Total = 0;

                    if (_PinvmId == Convert.ToDecimal(0))
                    {
                        SaveM("FirstSaveFastProcedure");
                    }
                    else
                        SaveD();
                }
                else
                {
                    sp1txtPinvPrice.Text = 0.ToString(CommonValues.DigitFormat);
                    if (sp1cmbComIdInsurance.SelectedIndex > -1)
                    {
                        sp1cmbComIdInsurance.SelectedIndex = 1 ;
                    }
                    MybusyIndicator.IsBusy = false;
                    // With this false and index 1 selected, btnAddRow accepts the line. Switching
                    // back to index 0 would be refused with MustBeCach.
                    _IsProcInInsPCont = false;
                }
            }
            
        }

        /// <summary>
        /// Loads the selected line into the entry panel for editing. _PInvId keeps its id, so
        /// populatePInvoice sends an update. _RowIndex tells SaveDInvoice_Completed which row to
        /// replace. The same read-only and paid guards as delete apply.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            if (_IsInvoiceHasPaied)
                return;


            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) return;

            _PInvId = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Id, Convert.ToDecimal(-1));
            _ProcId = _obsHosPinvoices[_RowIndex].Proc_Id.Value;
            // A line saved under id 146 counts as priced from the contract, so its line combo may
            // stay at index 0.
            _IsProcInInsPCont = _obsHosPinvoices[_RowIndex].Com_Id_Insurance_Cash == Convert.ToDecimal(146) ? true : false;
            sp1txtPinvPrice.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Price, "");
            sp1txtProcNum.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].HosProcedures.Proc_Num, "");
            sp1txtProcName.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].HosProcedures.Proc_Name_A, "");
            sp1txtPinvQuant.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Quant, "");
            sp1txtPinvPoint.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Point, "");
            sp1txtPinvTotal.Text = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Pinv_Total, "");
            sp1cmbComIdInsurance.SelectedValue = ToolsShare.Nvl(_obsHosPinvoices[_RowIndex].Com_Id_Insurance_Cash, Convert.ToDecimal(0));
            
            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        /// <summary>
        /// Validates the master fields and the entry panel before any save. It then refuses a
        /// duplicate procedure, and refuses index 0 for a procedure that is not in the contract.
        /// With no master id, SaveM("FirstSave") runs first and its completion builds and saves the
        /// line.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_IsInvoiceHasPaied)
                return;
            dtpPinvmDate.RaiseValidationErrorDtp();
            if (_PInvmType == 2)
            {
                // For type 2 the insurance form is required only when an insurer is set.
                if (_InsId != Convert.ToDecimal(0))
                {
                    txtPinvmInsuranceForm.RaiseValidationError();
                }
                dtpPinvmInsPaymentDate.RaiseValidationErrorDtp();
            }
            else if (_PInvmType == 1)
            {
                txtHosNameA.RaiseValidationError();
                txtPinvmHosPayment.RaiseValidationError();
                dtpPinvmDateIn.RaiseValidationErrorDtp();
                dtpPinvmDateOut.RaiseValidationErrorDtp();
            }
            txtPinvmDiscont.RaiseValidationError();
            sp1txtProcNum.RaiseValidationError();
            sp1txtProcName.RaiseValidationError();
            sp1txtPinvQuant.RaiseValidationError();
            sp1txtPinvPoint.RaiseValidationError();
            sp1txtPinvPrice.RaiseValidationError();
            sp1txtPinvPoint.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (IsProcedureDoublicated())
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ExistingProcedure);
                return;
            }
            if (!_IsProcInInsPCont && sp1cmbComIdInsurance.SelectedIndex == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.MustBeCach);
                return;
            }
            
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            if (_PinvmId == Convert.ToDecimal(0))
            {
                // The first master save is always marked uncompleted; only btnSave_Click marks it
                // complete.
                _HosPmInvoices.Pinvm_Saved_Flag = 0;//First Save M::Not Completed
                SaveM("FirstSave");
            }
            else
            {
                populatePInvoice();
                SaveD();
            }
        }

        /// <summary>
        /// Reports a duplicate only while adding (_RowIndex is -1), by comparing the typed
        /// procedure number with every line's number. While editing it never reports one, so an
        /// edited row can keep its own number.
        /// </summary>
        private bool IsProcedureDoublicated()
        {
            if (_obsHosPinvoices == null)
            {
                return false;
            }
            foreach (HosPinvoices vHosInvoice in _obsHosPinvoices)
            {
                if (vHosInvoice.HosProcedures.Proc_Num == ToolsShare.Nvl(sp1txtProcNum.Text, "") && _RowIndex == -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the entry panel to a new line: quantity 1, price, points and total 0, today's
        /// procedure date, and the line combo matching the header combo. _RowIndex goes back to -1,
        /// so the next save appends.
        /// </summary>
        private void ClearStackPanelFields()
        {
            sp1txtProcNum.ClearValidationError();
            sp1txtProcName.ClearValidationError();
            sp1txtPinvQuant.ClearValidationError();
            sp1txtPinvPoint.ClearValidationError();
            sp1txtPinvPrice.ClearValidationError();
            sp1txtPinvPoint.ClearValidationError();
            _ProcId = Convert.ToDecimal(0);
            sp1txtProcNum.Text = "";
            sp1txtProcName.Text = "";
            sp1txtPinvPrice.Text = "0";
            sp1txtPinvQuant.Text = "1";
            sp1txtPinvTotal.Text = "0";
            sp1txtPinvPoint.Text = "0";
            sp1cmbComIdInsurance.SelectedValue = cmbComIdInsuranceCash.SelectedValue;
            sp1dtpPinvProcedureDate.SelectedDate = DateTime.Today;
            _RowIndex = -1;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            _IsProcInInsPCont = false;
        }

        /// <summary>
        /// Lines with Com_Num 2 add to cash, other lines with GenCommons add to insurance, and
        /// lines without GenCommons add to cash. For example, cash 100, insurance 400 and carrying
        /// 20 give a carrying amount of 80 and a total of 180. A discount of 30 then gives 150. A
        /// discount larger than the total shows CantDiscount and leaves txtPinvmTotalCash
        /// unchanged.
        /// </summary>
        private void SumInvoice()
        {
            double vCashTotal = 0;
            double vInsTotal = 0;
            if (_obsHosPinvoices != null)
            {
                foreach (HosPinvoices vHosInvoice in _obsHosPinvoices)
                {
                    if (vHosInvoice.GenCommons != null)
                    {
                        if (ToolsShare.Nvl(vHosInvoice.GenCommons.Com_Num, 0) == 2)//cash
                        {
                            vCashTotal = vCashTotal + ToolsShare.Nvl(vHosInvoice.Pinv_Total, 0.0);
                        }
                        else//insurance
                        {
                            vInsTotal = vInsTotal + ToolsShare.Nvl(vHosInvoice.Pinv_Total, 0.0);
                        }
                    }
                    else
                    {
                        vCashTotal = vCashTotal + ToolsShare.Nvl(vHosInvoice.Pinv_Total, 0.0);
                    }
                }

                txtPinvmTotalIns.Text = vInsTotal.ToString(CommonValues.DigitFormat);
                txtProcPrice.Text = vCashTotal.ToString(CommonValues.DigitFormat);
                // The carrying box holds a percentage, so the amount is the insurance total times
                // that number over 100.
                txtPinvmCarryingAmount.Text = (vInsTotal * ToolsShare.Nvl(txtPinvmInsPContCarrying.Text, 0.0) / 100).ToString(CommonValues.DigitFormat);
                txtTotalCash.Text = (vCashTotal + ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0.0)).ToString(CommonValues.DigitFormat);
                txtPinvmDiscont.Text = ToolsShare.Nvl(txtPinvmDiscont.Text, 0.0).ToString(CommonValues.DigitFormat);
                if ((ToolsShare.Nvl(txtTotalCash.Text, 0.0) - ToolsShare.Nvl(txtPinvmDiscont.Text, 0.0) )>= 0)
                {
                    txtPinvmTotalCash.Text = (ToolsShare.Nvl(txtTotalCash.Text, 0.0) - ToolsShare.Nvl(txtPinvmDiscont.Text, 0.0)).ToString(CommonValues.DigitFormat);
                }
                else { MessageBoxPopUp.Show(RENVAREXMessages.CantDiscount); }
            }
        }

        /// <summary>
        /// Builds _PInvoice from the entry panel for SaveD. Pinv_Id is set only for a loaded row,
        /// otherwise the server treats it as new. Pinvm_Id comes from the current master. Com_Num
        /// defaults to 2, so SumInvoice counts such lines as cash.
        /// </summary>
        private void populatePInvoice()
        {
            _PInvoice = new HosPinvoices();
            if (ToolsShare.Nvl(_PInvId, Convert.ToDecimal(0)) > Convert.ToDecimal(0))
            {
            _PInvoice.Pinv_Id = _PInvId;
            }
            _PInvoice.Pinvm_Id = ToolsShare.Nvl(_PinvmId, Convert.ToDecimal(0));
            _PInvoice.Pinv_Quant = ToolsShare.Nvl(sp1txtPinvQuant.Text, 0.0);
            _PInvoice.Pinv_Price = ToolsShare.Nvl(sp1txtPinvPrice.Text, 0.0);
            _PInvoice.Pinv_Point = ToolsShare.Nvl(sp1txtPinvPoint.Text, 0.0);
            _PInvoice.Pinv_Total = ToolsShare.Nvl(sp1txtPinvTotal.Text, 0.0);
            _PInvoice.Proc_Id = ToolsShare.Nvl(_ProcId, Convert.ToDecimal(0));
            HosProcedures vPro = new HosProcedures();
            vPro.Proc_Num = ToolsShare.Nvl(sp1txtProcNum.Text, "");
            vPro.Proc_Name_A = ToolsShare.Nvl(sp1txtProcName.Text, "");
            _PInvoice.HosProcedures = vPro;
            _PInvoice.Com_Id_Insurance_Cash = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).Id,Convert.ToDecimal(0));
            GenCommons vCom = new GenCommons();
            vCom.Com_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).Id, Convert.ToDecimal(0));
            vCom.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).NameA, "");
            vCom.Com_Num = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).Num, 2);
            _PInvoice.GenCommons = vCom;
            if (_PInvmType == 1)
            {
                _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(sp1dtpPinvProcedureDate.Text);
            }
        }

        /// <summary>
        /// Marks the master complete and saves it with state "FinalSave". The counter raised here
        /// is lowered either in SaveM when validation fails or in the FinalSave case of
        /// SaveMInvoice_Completed. An empty collection is created because SaveM loops over it.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_IsInvoiceHasPaied)
                return;
            if (_obsHosPinvoices == null || _obsHosPinvoices.Count == 0)
            {
                _obsHosPinvoices = new ObservableCollection<HosPinvoices>();
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            lock (this)
            {
                _MybusyIndicatorCount++;
                _HosPmInvoices.Pinvm_Saved_Flag = 1;//Final Save M:: Completed
                SaveM("FinalSave");
            }
        }

        private void sp1txtPinvQuant_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtPinvQuant.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            CalculateTotal();
        }

        private void sp1txtPinvPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtPinvPrice.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            CalculateTotal();
        }

        private void sp1txtPinvPoint_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtPinvPoint.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            CalculateTotal();
        }

        /// <summary>
        /// A points text of exactly "0" means money pricing: quantity times price, e.g. 2 × 50 =
        /// 100. Otherwise points are multiplied by the contract point price when the line combo is
        /// at index 0, else by the doctor point price, e.g. 2 × 3 × 2.5 = 15. Any other spelling of
        /// zero takes the points branch and yields 0.
        /// </summary>
        private void CalculateTotal()
        {
            if (sp1txtPinvPoint.Text == "0")
            {
                sp1txtPinvTotal.Text = (ToolsShare.Nvl(sp1txtPinvQuant.Text, 0.0) * ToolsShare.Nvl(sp1txtPinvPrice.Text, 0.0)).ToString();
            }
            else
            {
                if (sp1cmbComIdInsurance.SelectedIndex == 0)
                {
                    sp1txtPinvTotal.Text = ( ToolsShare.Nvl(sp1txtPinvQuant.Text, 0.0) * ToolsShare.Nvl(sp1txtPinvPoint.Text, 0.0) * _LstMdrPointPrice).ToString();
                }
                else
                {
                    sp1txtPinvTotal.Text = (ToolsShare.Nvl(sp1txtPinvQuant.Text, 0.0) * ToolsShare.Nvl(sp1txtPinvPoint.Text, 0.0) * _DrPointPrice).ToString();
                }
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            EnabledFields(true);
        }

        /// <summary>
        /// Switches the form between read-only and editable. btnEdit always takes the opposite
        /// state, and the row edit/delete handlers use btnEdit.IsEnabled as the read-only test. The
        /// contract and hospital pickers follow EnablePrivetFields, which also depends on whether
        /// lines exist.
        /// </summary>
        private void EnabledFields(bool vIsEnable)
        {
            EnablePrivetFields(vIsEnable);
            txtPinvmRoom.IsEnabled = vIsEnable;
            txtPinvmHosPayment.IsEnabled = vIsEnable;
            txtPinvmAdmissionNum.IsEnabled = vIsEnable;
            dtpPinvmDateOut.IsEnabled = vIsEnable;
            sp1txtProcNum.IsEnabled = vIsEnable;
            sp1btnProcNumSearch.IsEnabled = vIsEnable;
            sp1txtProcName.IsEnabled = vIsEnable;
            sp1btnProcNameSearch.IsEnabled = vIsEnable;
            sp1txtPinvPrice.IsEnabled = vIsEnable;
            sp1txtPinvPoint.IsEnabled = vIsEnable;
            sp1txtPinvQuant.IsEnabled = vIsEnable;
            sp1dtpPinvProcedureDate.IsEnabled = vIsEnable;
            txtPinvmDiscont.IsEnabled = vIsEnable;
            btnAddRow.IsEnabled = vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            _IsBtnEditEnable = !vIsEnable;
            btnSave.IsEnabled = vIsEnable;
            btnFastProc.IsEnabled = vIsEnable;
            dtpPinvmInsPaymentDate.IsEnabled = vIsEnable;
        }

        /// <summary>
        /// Searches the patient's contract view, limited to contracts and price lists whose date
        /// ranges contain the invoice date. The date is inserted as the number from its
        /// Date_To_Char text. The zero-width columns carry the ids, point price and carrying
        /// percentage back to frmSearchOneColumn_ClosedIns.
        /// </summary>
        private void btnInsSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> vLstSerPInf = new List<SearchColumnInfo>();

            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_P_CONT_ID", ColWidth = 0 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "DEG_ID", ColWidth = 0 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "LST_MDR_ID", ColWidth = 0 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_ID", ColWidth = 0 });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "LST_MDR_POINT_PRICE", ColWidth = 0 });
            if (_PInvmType== 2)
            {
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_P_CONT_CARRYING_CLINIC", ColWidth = 0 });
            }
            else if (_PInvmType == 1)
            {
                vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_P_CONT_CARRYING_HOS", ColWidth = 0 });
            }
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_P_CONT_NUM", ColHeaderA = "رقم البطاقة",  ColHeaderE = "Card num", ColWidth = 150, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            vLstSerPInf.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "شركة التأمين", ColHeaderE = "Insurance com", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            ChildWindow1 childWindwPopProc = new ChildWindow1();
            SearchLargeData frmSearchOneColumnPopProc = null;
            string vWhere = string.Format(" INS_P_ID = {0} AND (INS_P_CONT_RELEASE_DATE <= {1}) AND (INS_P_CONT_END_DATE >= {1}) AND (LST_MDR_DATE_FROM <= {1}) AND (LST_MDR_DATE_TO >= {1}) "
                , _InsPId , ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDate.Text),0));

            frmSearchOneColumnPopProc = new SearchLargeData("HOS_P_DR_CONT_V", "All", "INS_P_CONT_ID", vLstSerPInf, vWhere);

            frmSearchOneColumnPopProc.ChildWindowHosted = childWindwPopProc;
            childWindwPopProc.rootGrid.Children.Add(frmSearchOneColumnPopProc);
            childWindwPopProc.Width = 400;
            childWindwPopProc.Height = 400;
            string vTitlePopProc = RENVAREXMessages.pgPContSearch;
            childWindwPopProc.Title = vTitlePopProc;
            frmSearchOneColumnPopProc.Closed += new EventHandler(frmSearchOneColumn_ClosedIns);
            childWindwPopProc.Show();
        }

        /// <summary>
        /// Applies the chosen contract exactly as GetInvoicePDrCont_Completed does. Cancel resets
        /// all contract state to none. Both paths end in SetCbmValue, which also clears the entry
        /// panel.
        /// </summary>
        void frmSearchOneColumn_ClosedIns(object sender, EventArgs e)
        {
            SearchBasic vFrmPopProc = sender as SearchBasic;
            if (vFrmPopProc.DialogResult == true)
            {
                _LstMdrPointPrice = ToolsShare.Nvl(vFrmPopProc.ReValueDic["LST_MDR_POINT_PRICE"], 0.0);
                _LstMdrId = ToolsShare.Nvl(vFrmPopProc.ReValueDic["LST_MDR_ID"], Convert.ToDecimal(0));
                _InsId = ToolsShare.Nvl(vFrmPopProc.ReValueDic["INS_ID"], Convert.ToDecimal(0));
                _InsPContId = ToolsShare.Nvl(vFrmPopProc.ReValueDic["INS_P_CONT_ID"], Convert.ToDecimal(0));
                txtInsPContNum.Text = ToolsShare.Nvl(vFrmPopProc.ReValueDic["INS_P_CONT_NUM"], "");
                txtInsName.Text = ToolsShare.Nvl(vFrmPopProc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ?"INS_NAME_A" : "INS_NAME_E"], "");
                if (_PInvmType == 2 )
                {
                    txtPinvmInsPContCarrying.Text = ToolsShare.Nvl(vFrmPopProc.ReValueDic["INS_P_CONT_CARRYING_CLINIC"], "");
                }
                else if (_PInvmType == 1 )
                {
                    txtPinvmInsPContCarrying.Text = ToolsShare.Nvl(vFrmPopProc.ReValueDic["INS_P_CONT_CARRYING_HOS"], "");
                }
                _DegId = ToolsShare.Nvl(vFrmPopProc.ReValueDic["DEG_ID"], Convert.ToDecimal(0));
                _IsPContFromDrCont = true;
            }
            else
            {
                _LstMdrPointPrice = 0.0;
                _LstMdrId = Convert.ToDecimal(0);
                _InsId = Convert.ToDecimal(0);
                _InsPContId = Convert.ToDecimal(0);
                _DegId = Convert.ToDecimal(0);
                txtInsPContNum.Text = "0";
                txtInsName.Text = RENVAREXMessages.None;
                txtPinvmInsPContCarrying.Text = "0";
                _IsPContFromDrCont = false;

            }
            SetCbmValue();
        }

        /// <summary>
        /// Opens the hospital list with no filter. The choice sets _HosId, which SaveM writes to
        /// the master.
        /// </summary>
        private void btnHosSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> vLstSerPInfHos = new List<SearchColumnInfo>();

            vLstSerPInfHos.Add(new SearchColumnInfo { ColNameA = "HOS_ID", ColWidth = 0 });
            vLstSerPInfHos.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            vLstSerPInfHos.Add(new SearchColumnInfo { ColNameA = "HOS_NUM",  ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vLstSerPInfHos.Add(new SearchColumnInfo { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name" , ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            ChildWindow1 childWindwHos = new ChildWindow1();

            SearchLargeData frmSearchOneColumnHos = null;

            string vWhereHos = " ";
            frmSearchOneColumnHos = new SearchLargeData("HOSPITALS", "NAME", "HOS_ID", vLstSerPInfHos, vWhereHos);

            frmSearchOneColumnHos.ChildWindowHosted = childWindwHos;
            childWindwHos.rootGrid.Children.Add(frmSearchOneColumnHos);
            childWindwHos.Width = 400;
            childWindwHos.Height = 400;
            string vTitleHos = RENVAREXMessages.pgHosSearch;
            childWindwHos.Title = vTitleHos;
            frmSearchOneColumnHos.Closed += new EventHandler(frmSearchOneColumn_ClosedHos);
            childWindwHos.Show();
        }

        void frmSearchOneColumn_ClosedHos(object sender, EventArgs e)
        {
            SearchBasic vFrmHos = sender as SearchBasic;
            if (vFrmHos.DialogResult == true)
            {
                _HosId = ToolsShare.Nvl(vFrmHos.ReValueDic["HOS_ID"], Convert.ToDecimal(0));
                txtHosNameA.Text = ToolsShare.Nvl(vFrmHos.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");
            }
            else
            {
                _HosId = Convert.ToDecimal(0);
                txtHosNameA.Text = RENVAREXMessages.None;
            }
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// With a contract, both insurance combos go to index 0 and the degree goes to the
        /// contract's degree. Without one, they go to index 1 and the degree goes to index 0, the
        /// Id 0 entry. Empty combos are skipped, so this is safe to call before
        /// FillComboes_Completed. It always ends by clearing the entry panel.
        /// </summary>
        private void SetCbmValue()
        {
            if (_IsPContFromDrCont)
            {
                if (cmbComIdInsuranceCash.Items.Count > 0)
                {
                    cmbComIdInsuranceCash.SelectedIndex = 0;
                }
                if (sp1cmbComIdInsurance.Items.Count > 0)
                {
                    sp1cmbComIdInsurance.SelectedIndex = 0;
                }
                if (cmbDegId.Items.Count > 0)
                {
                    cmbDegId.SelectedValue = _DegId;
                }
            }
            else
            {
                if (cmbComIdInsuranceCash.Items.Count > 1)
                {
                    cmbComIdInsuranceCash.SelectedIndex = 1;
                }
                if (sp1cmbComIdInsurance.Items.Count > 1)
                {
                    sp1cmbComIdInsurance.SelectedIndex = 1;
                }
                if (cmbDegId.Items.Count > 0)
                {
                    cmbDegId.SelectedIndex = 0;
                }
            }
            ClearStackPanelFields();
        }

        /// <summary>
        /// Marks the invoice uncompleted when the discount differs from the saved master, then
        /// recomputes totals so the net cash reflects it.
        /// </summary>
        private void txtPinvmDiscont_LostFocus(object sender, RoutedEventArgs e)
        {

            txtPinvmDiscont.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_HosPmInvoices.Pinvm_Discount != ToolsShare.Nvl(txtPinvmDiscont.Text, 0.0))
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
            SumInvoice();
        }

        private void btnSavePrnt_Click(object sender, RoutedEventArgs e)
        {
            this.btnSave_Click(null, new RoutedEventArgs());
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Saves _PInvoice. A master marked complete is first reset to uncompleted with state
        /// "SAVE_D", and SavedFlagInvoice_Completed then sends the line; otherwise the line is sent
        /// directly.
        /// </summary>
        private void SaveD()
        {
            svcHospital4Client cliSaveD = RenvarexWcfFactory.Create<svcHospital4Client>();
            if (_HosPmInvoices.Pinvm_Saved_Flag == 1)
            {
                cliSaveD.SavedFlagInvoiceCompleted += new EventHandler<SavedFlagInvoiceCompletedEventArgs>(SavedFlagInvoice_Completed);
                cliSaveD.SavedFlagInvoiceAsync(_HosPmInvoices.Pinvm_Id, 0, "SAVE_D");
            }
            else
            {
                cliSaveD.SaveDInvoiceCompleted += new EventHandler<SaveDInvoiceCompletedEventArgs>(SaveDInvoice_Completed);
                cliSaveD.SaveDInvoiceAsync(_PInvoice);
            }
        }

        /// <summary>
        /// Called after a complete master is reset to uncompleted. UserState selects the step that
        /// was waiting: "DELETE_D" sends the prepared delete list, "SAVE_D" sends _PInvoice, and
        /// anything else just hides the busy indicator.
        /// </summary>
        private void SavedFlagInvoice_Completed(object sender, SavedFlagInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";

            svcHospital4Client cliNext = RenvarexWcfFactory.Create<svcHospital4Client>();
            switch (ToolsShare.Nvl(e.UserState, "").ToUpper())
            {
                case "DELETE_D":
                    cliNext.DeleteInvoiceCompleted += new EventHandler<DeleteInvoiceCompletedEventArgs>(DeleteInvoice_Completed);
                    cliNext.DeleteInvoiceAsync(_obsDeletedEntitiesInfo);
                    break;
                case "SAVE_D":
                    cliNext.SaveDInvoiceCompleted += new EventHandler<SaveDInvoiceCompletedEventArgs>(SaveDInvoice_Completed);
                    cliNext.SaveDInvoiceAsync(_PInvoice);
                    break;
                default:
                    MybusyIndicator.IsBusy = false;
                    break;
            }
        }

        /// <summary>
        /// The result is the saved line's id. A new line is appended and an edited one replaces its
        /// row at _RowIndex. The panel is then cleared, the pickers are locked now that a line
        /// exists, and totals are recomputed.
        /// </summary>
        private void SaveDInvoice_Completed(object sender, SaveDInvoiceCompletedEventArgs e)
        {
            string vError = Tools.IsErrorEntity(e.Result);
            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }
            _PInvoice.Pinv_Id = e.Result;
            if (_RowIndex == -1)
            {
                _obsHosPinvoices.Add(_PInvoice);
            }
            else
            {
                _obsHosPinvoices[_RowIndex] = _PInvoice;
            }
            dg1.ItemsSource = _obsHosPinvoices;
            ClearStackPanelFields();
            EnablePrivetFields(true);
            SumInvoice();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Validates the master fields, copies every screen value into _HosPmInvoices, and sends it
        /// with vUsearState. SaveMInvoice_Completed uses that state to choose the next step. On
        /// validation failure it stops, and for "FinalSave" it lowers the counter raised by
        /// btnSave_Click.
        /// </summary>
        private void SaveM(string vUsearState)
        {
            dtpPinvmDate.RaiseValidationErrorDtp();
            if (_PInvmType == 2)
            {
                if (_InsId != Convert.ToDecimal(0))
                {
                    txtPinvmInsuranceForm.RaiseValidationError();
                }
                dtpPinvmInsPaymentDate.RaiseValidationErrorDtp();
            }
            else if (_PInvmType == 1)
            {
                txtHosNameA.RaiseValidationError();
                txtPinvmHosPayment.RaiseValidationError();
                dtpPinvmDateIn.RaiseValidationErrorDtp();
                dtpPinvmDateOut.RaiseValidationErrorDtp();
            }
            txtPinvmDiscont.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                if (vUsearState == "FinalSave")
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                    }
                }
                return;
            }

            _HosPmInvoices.Pinvm_Type = _PInvmType;
            _HosPmInvoices.Pinvm_Date = ToolsShare.Date_To_Char(dtpPinvmDate.Text);
            _HosPmInvoices.Pinvm_Num = ToolsShare.Nvl(txtPinvmNum.Text, 0);
            _HosPmInvoices.Pinvm_Year = ToolsShare.Nvl(txtPinvmYear.Text, 0);
            _HosPmInvoices.Ins_P_Id = _InsPId;
            _HosPmInvoices.Hos_Id = ToolsShare.Nvl(_HosId, Convert.ToDecimal(0));

            // The master gets id 146 when any line carries it; otherwise it takes the header
            // combo's id. A master with one contract-priced line is stored as such even if the
            // header combo says otherwise.
            bool vHasInsuranceRow = false;
            foreach (HosPinvoices vHosInvoice in _obsHosPinvoices)
            {
                if (vHosInvoice.Com_Id_Insurance_Cash == Convert.ToDecimal(146))
                {
                    vHasInsuranceRow = true;
                }
            }
            if (vHasInsuranceRow)
            {
                _HosPmInvoices.Com_Id_Insurance = Convert.ToDecimal(146);
            }
            else if (cmbComIdInsuranceCash.SelectedItem != null)
            {
                _HosPmInvoices.Com_Id_Insurance = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, Convert.ToDecimal(0));
            }

            _HosPmInvoices.Deg_Id = ToolsShare.Nvl(((ListOfCombo)cmbDegId.SelectedItem).Id, Convert.ToDecimal(0));
            _HosPmInvoices.Pinvm_Insurance_Form = ToolsShare.Nvl(txtPinvmInsuranceForm.Text, "");
            _HosPmInvoices.Ins_P_Cont_Id = ToolsShare.Nvl(_InsPContId, Convert.ToDecimal(0));
            _HosPmInvoices.Pinvm_Room = ToolsShare.Nvl(txtPinvmRoom.Text, "");
            _HosPmInvoices.Pinvm_Hos_Payment = ToolsShare.Nvl(txtPinvmHosPayment.Text, 0.0);
            _HosPmInvoices.Pinvm_Date_In = ToolsShare.Date_To_Char(dtpPinvmDateIn.Text);
            _HosPmInvoices.Pinvm_Date_Out = ToolsShare.Date_To_Char(dtpPinvmDateOut.Text);
            _HosPmInvoices.Pinvm_Admission_Num = ToolsShare.Nvl(txtPinvmAdmissionNum.Text, "");
            _HosPmInvoices.Pinvm_Ins_P_Cont_Carrying = ToolsShare.Nvl(txtPinvmInsPContCarrying.Text, 0.0);
            _HosPmInvoices.Pinvm_Ins_Payment_Date = ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate.Text);
            _HosPmInvoices.Pinvm_Total_Cash = ToolsShare.Nvl(txtPinvmTotalCash.Text, 0.0);
            _HosPmInvoices.Pinvm_Carrying_Amount = ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0.0);
            _HosPmInvoices.Pinvm_Discount = ToolsShare.Nvl(txtPinvmDiscont.Text, 0.0);
            _HosPmInvoices.Pinvm_Total_Ins = ToolsShare.Nvl(txtPinvmTotalIns.Text, 0.0);
            _HosPmInvoices.Ins_P_Name_A_Full = ToolsShare.Nvl(txtInsPNameFull.Text, "");
            // Net amount is the insurance total minus the patient's carrying share; for example,
            // 400 − 80 = 320.
            _HosPmInvoices.Pinvm_Net_Amount = ToolsShare.Nvl(txtPinvmTotalIns.Text, 0.0) - ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0.0);
            _HosPmInvoices.Treatment = ToolsShare.Nvl(txtTreatment.Text, "");
            _HosPmInvoices.Dr_Id = _DrId;
            // The id is set only after the first save returned one, so an unsaved master is sent
            // without an id.
            if (_PinvmId > Convert.ToDecimal(0))
            {
                _HosPmInvoices.Pinvm_Id = _PinvmId;
            }

            svcHospital4Client cliSaveM = RenvarexWcfFactory.Create<svcHospital4Client>();
            cliSaveM.SaveMInvoiceCompleted += new EventHandler<SaveMInvoiceCompletedEventArgs>(SaveMInvoice_Completed);
            cliSaveM.SaveMInvoiceAsync(_HosPmInvoices, _IsAdminUser, vUsearState);
        }

        /// <summary>
        /// A result of -999 skips the error check, raises the counter, and asks for a new invoice
        /// number with "SaveM" plus the state. GetMaxNumInvoice_Completed then re-sends the save,
        /// and its completion returns here. Any other result is the master id, and the state
        /// chooses the follow-up.
        /// </summary>
        private void SaveMInvoice_Completed(object sender, SaveMInvoiceCompletedEventArgs e)
        {
            if (e.Result != Convert.ToDecimal(-999))
            {
                string vError = Tools.IsErrorEntity(e.Result);
                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;
                }
            }

            svcHospital4Client cliGetMaxNum = RenvarexWcfFactory.Create<svcHospital4Client>();
            if (e.Result == Convert.ToDecimal(-999))
            {
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    cliGetMaxNum.GetMaxNumInvoiceCompleted += new EventHandler<GetMaxNumInvoiceCompletedEventArgs>(GetMaxNumInvoice_Completed);
                    cliGetMaxNum.GetMaxNumInvoiceAsync(_PInvmType, "SaveM" + (string)e.UserState);
                }
                return;
            }

            _PinvmId = e.Result;
            switch ((string)e.UserState)
            {
                case "FinalSave":
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                    }
                    MybusyIndicator.IsBusy = false;
                    if (_IsPageStillOpen)
                    {
                        MybusyIndicator.IsBusy = false;
                        _IsPageStillOpen = false;
                    }
                    break;
                case "FirstSave":
                    // The first master save started from btnAddRow builds the line only now, so it
                    // picks up the new master id through _PinvmId.
                    populatePInvoice();
                    SaveD();
                    break;
                case "FirstSaveFastProcedure":
                    // The fast-procedure line was built before the master existed, so its master
                    // id is filled in here before saving.
                    _PInvoice.Pinvm_Id = e.Result;
                    SaveD();
                    break;
            }
            lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? (ToolsShare.Nvl(_HosPmInvoices.Pinvm_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_HosPmInvoices.Pinvm_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");
        }

        /// <summary>
        /// The contract picker, insurance form, hospital picker and admission date can change only
        /// while the invoice has no lines and the form is editable. After the first line they stay
        /// locked until all lines are deleted. The header combo is enabled only with a contract.
        /// </summary>
        private void EnablePrivetFields(bool vIsEnabled)
        {
            if (_obsHosPinvoices.Count == 0 & vIsEnabled)
            {
                btnInsSearch.IsEnabled = true;
                txtPinvmInsuranceForm.IsEnabled = true;
                btnHosSearch.IsEnabled = true;
                dtpPinvmDateIn.IsEnabled = true;
            }
            else
            {
                btnInsSearch.IsEnabled = false;
                txtPinvmInsuranceForm.IsEnabled = false;
                btnHosSearch.IsEnabled = false;
                dtpPinvmDateIn.IsEnabled = false;
            }
            cmbComIdInsuranceCash.IsEnabled = _IsPContFromDrCont & vIsEnabled;
            sp1cmbComIdInsurance.IsEnabled = _IsPContFromDrCont & vIsEnabled;
            sp1cmbComIdInsurance.IsEnabled = true;
        }

        /// <summary>
        /// Each of these lost-focus handlers compares one field with the saved master and marks the
        /// invoice uncompleted when they differ; none of them saves.
        /// </summary>
        private void txtPinvmInsuranceForm_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Insurance_Form != txtPinvmInsuranceForm.Text)
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        private void dtpPinvmInsPaymentDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Ins_Payment_Date != ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate.Text))
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        private void txtPinvmRoom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Room != txtPinvmRoom.Text)
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        private void txtPinvmHosPayment_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Hos_Payment != ToolsShare.Nvl(txtPinvmHosPayment.Text, 0.0))
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        private void dtpPinvmDateIn_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Date_In != ToolsShare.Date_To_Char(dtpPinvmDateIn.Text))
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }

        private void txtPinvmAdmissionNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_HosPmInvoices.Pinvm_Admission_Num != txtPinvmAdmissionNum.Text)
            {
                lblPinvmSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? "غير مكتمل" : "Uncompleted";
            }
        }
        #endregion Fucntions

        #region Tab Order
        /// <summary>
        /// Registers the keyboard order of the header, grid, entry panel and buttons. btnAddRow
        /// appears twice, the second time with "#1". sp1.Width is then taken from the tab order's
        /// scroll width, replacing any width set in InitDesign.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbComIdInsuranceCash, "");
            tabOrder.ControlLstAdd(btnInsSearch, "");
            tabOrder.ControlLstAdd(txtPinvmInsuranceForm, "");
            tabOrder.ControlLstAdd(dtpPinvmInsPaymentDate, "");
            tabOrder.ControlLstAdd(btnFastProc, "");
            tabOrder.ControlLstAdd(txtPinvmDiscont, "");

            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtProcNum, "");
            tabOrder.ControlLstAdd(sp1btnProcNumSearch, "");
            tabOrder.ControlLstAdd(sp1txtProcName, "");
            tabOrder.ControlLstAdd(sp1txtPinvQuant, "");
            tabOrder.ControlLstAdd(sp1txtPinvPrice, "");
            tabOrder.ControlLstAdd(sp1txtPinvPoint, "");
            tabOrder.ControlLstAdd(sp1cmbComIdInsurance, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            #region other screens solution
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
            #endregion
        }
        #endregion Tab Order

        /// <summary>
        /// Opens the patient's images in a floating window. FloatingWinHst is public and must be
        /// assigned by the host before this button is used, since the window is added to it.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            window = new FloatingWindow1();
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer vPgImageViewer = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(this._InsPId, "pgHosInvoice", "Patient");
            window.rootGrid.Children.Add(vPgImageViewer);
            window.Width = 700;
            window.Height = 400;

            vPgImageViewer.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }
    }
}
