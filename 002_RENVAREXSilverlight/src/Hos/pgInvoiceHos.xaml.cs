/*
 * Runs a Silverlight child window for entering or editing one hospital invoice: a header (patient,
 * insurance card, hospital, degree, room, dates and totals) and a grid of procedure lines edited
 * through a side panel. The constructor stores the ids passed in. Init then either asks the
 * service for the next invoice number or locks the fields of an existing invoice, and it always
 * loads the doctor's quick-add procedure. Asynchronous service calls share _MybusyIndicatorCount:
 * a caller raises it under lock(this), and the completion handler lowers it and hides the busy
 * indicator once it reaches zero. Search popups fill the card, procedure and hospital fields, and
 * price lookups fill the price, points and total using the newest price list for the current
 * insurer. GenaratePmInvoiceEntity copies the header into _PmInvoice.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgInvoiceHos : ChildWindow
    {
        #region Fields

        ChildWindow1 cwInsPatientSearch;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Price-list header rows scanned by GetNewestLstMDrsDateAndPointPriceByInsId; while this
        /// is null that method leaves the cached list id, end date and point price as they are,
        /// apart from the reset for insurer 0.
        /// </summary>
        private ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs> _PriceLstMDrs;

        private RENVAREXLaneguage _Lng;
        private decimal _ProcId;
        private ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPinvoices> _obsPInvoices;
        private List<ListOfCombo> _lstComboInsuranceCash;
        private List<ListOfCombo> _lstComboHosDegrees;
        private List<ListOfCombo> _lstComboHosRooms;
        private svcFillComboEntityClient svcFillComboEntity = HitWcfFactory.Create<svcFillComboEntityClient>();
        /// <summary>
        /// Passed to a TextChangeFlag for dtpPinvmDateOut in the constructor. The date LostFocus
        /// handlers run the range check only while Value is true and then set it back to false, so
        /// the check runs once per edit.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private decimal _PInvMId;
        private decimal _PInvId;
        private decimal _DrId;
        private int insuranceNum;
        private int hosNum;
        private decimal insuranceId;
        private decimal _HosId;
        private decimal? _InsPId = 0;
        private decimal? _InsId = 0;
        /// <summary>
        /// Invoice master type; it goes into the filter for the next-number query and matches the
        /// Pinvm_Type that GenaratePmInvoiceEntity writes.
        /// </summary>
        private const int _PInvmType = 1;
        private string procedureNum = "";
        private string pNum = "";
        /// <summary>
        /// Largest Lst_Mdr_Date_To, converted to an int, found for the current insurer.
        /// GetInsPContByInsPIdAndDrId_Completed compares it with the invoice date in the same
        /// Date_To_Char form.
        /// </summary>
        private int _LstMdrDateToMax;
        /// <summary>
        /// True when the last price lookup returned a price row for the procedure; btnAddRow_Click
        /// and cmbComIdInsuranceCash_SelectionChanged use it to decide whether the insured payment
        /// type is allowed.
        /// </summary>
        private bool _IsProcInInsPCont;
        private double _DrPointPrice;
        private bool _IsPageStillOpen;
        /// <summary>
        /// True when the chosen card was confirmed through the doctor's contract. SetCbmValue uses
        /// it to pick index 0 or 1 in both payment-type combos and to enable or lock them.
        /// </summary>
        private bool _IsPContFromDrCont;
        /// <summary>
        /// End date of the chosen card as text. btnAddRow_Click converts it to int and compares it
        /// with the procedure date; while it is null, that check is skipped.
        /// </summary>
        private string _InsPContEndDate;
        private decimal[] deletedProc = new decimal[] { };
        /// <summary>
        /// Grid row loaded into the side panel for editing, or -1 when a new line is being entered.
        /// IsProcedureDoublicated only reports duplicates while this is -1.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Point price of the newest price list for the current insurer; insured point lines are
        /// multiplied by it in CalculateTotal and in the quick-add pricing.
        /// </summary>
        private double? _LstMdrPointPrice = 0;
        private decimal? _LstMdrId = 0;
        private decimal? _InsPContId = 0;
        private RENVAREX.Silverlight.HosHospitalService4.HosInsPatient _InsPatient;
        private RENVAREX.Silverlight.HosHospitalService4.HosPinvoices _PInvoice;
        private RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs _FastHosProcedureDrs;
        /// <summary>
        /// Count of outstanding asynchronous requests. It is only changed inside lock(this), and
        /// the indicator is hidden when a handler brings it back to zero.
        /// </summary>
        private int _MybusyIndicatorCount;
        private bool _IsAdminUser;
        /// <summary>
        /// Header entity rebuilt from the form each time GenaratePmInvoiceEntity runs; earlier
        /// contents are discarded.
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices _PmInvoice;
        private DatePicker _HosPaymentDate = new DatePicker();
        private DatePicker _InsPaymentDate;
        private DatePicker _DateIn;
        private DatePicker _DateOut = new DatePicker();

        #endregion

        #region Constructor
        /// <summary>
        /// vPInvMId 0 opens an empty invoice and any other value opens an existing one. vInsPId
        /// becomes the selected patient, and vIsAdminUser is forwarded to the card-contract query.
        /// The display language is fixed to Arabic here, so each language branch below takes its
        /// Arabic side.
        /// </summary>
        public pgInvoiceHos(decimal vPInvMId, decimal vDrId, decimal vInsPId, bool vIsAdminUser)
        {
            _IsAdminUser = vIsAdminUser;
            _DrId = vDrId;
            _PInvMId = vPInvMId;
            _InsPId = vInsPId;
            _Lng = RENVAREXLaneguage.Arabic;

            // Must run before the following lines, because the busy indicator and the date picker
            // they use are named XAML controls that are created here.
            InitializeComponent();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            new TextChangeFlag(dtpPinvmDateOut, _TextChangedFlag);

            // Cleared by btnSave_Click when the window closes without saving, so the dialog result
            // is set only once.
            _IsPageStillOpen = true;

            // The grid column is rebound before Init starts any request, so rows that arrive later
            // already show converted dates.
            initDataGrid();
            Init();
        }
        #endregion

        #region Initial Methods

        private void Init()
        {
            // New invoice: the dates default to today, the year comes from today, the number comes
            // from the service, and the side panel stays locked until GetMaxNumWhereCompleted
            // calls setFields(true).
            if (ToolsShare.Nvl(_PInvMId, 0m) == 0)
            {
                dtpPinvmDate.Text = DateTime.Today.ToString();
                dtpPinvmDateIn.Text = dtpPinvmDate.Text;
                txtPinvmYear.Text = DateTime.Today.Date.Year.ToString();


                SetBtnVisibility(true);

                lock (this)
                {
                    // Raised before the request starts so that a fast completion cannot bring the
                    // counter to zero early.
                    _MybusyIndicatorCount++;


                    HosHospitalService4.svcHospital4Client svc = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
                    svc.GetMaxNumWhereCompleted += new EventHandler<HosHospitalService4.GetMaxNumWhereCompletedEventArgs>(GetMaxNumWhereCompleted);
                    // Asks for the next PINVM_ID in HOS_PM_INVOICES limited to PINVM_TYPE=1; the
                    // reply fills txtPinvmNum.
                    svc.GetMaxNumWhereAsync("HOS_PM_INVOICES", "PINVM_ID", "PINVM_TYPE=" + _PInvmType);
                }
            }
            else
            {
                // Existing invoice: buttons switch to view mode and fields stay disabled until
                // btnEdit_Click enables them.
                lock (this)
                {
                    _MybusyIndicatorCount++;

                }

                lock (this)
                {
                    _MybusyIndicatorCount++;

                }

                SetBtnVisibility(false);
                setFields(false);
            }
            // Each of these blocks raises the counter once, and the indicator stays visible until
            // completion handlers bring the counter back to zero.
            lock (this)
            {
                _MybusyIndicatorCount++;
          
              
            }
            lock (this)
            {
                _MybusyIndicatorCount++;

            }

            lock (this)
            {
                _MybusyIndicatorCount++;

            }

            lock (this)
            {
                _MybusyIndicatorCount++;

                HosHospitalService4.svcHospital4Client svcIH = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
                svcIH.GetFastGetProcedureDrCompleted += new EventHandler<HosHospitalService4.GetFastGetProcedureDrCompletedEventArgs>(GetFastGetProcedureDr_Completed);
                // Loads the doctor's quick-add procedure. btnFastProc_Click uses it, and shows a
                // message instead while it is still null.
                svcIH.GetFastGetProcedureDrAsync(null, false);



            }
        }

      







        /// <summary>
        /// Any result other than "CONTINUE" from Tools.IsErrorEntity is shown to the user, the
        /// indicator is hidden, and the handler returns before lowering the counter. A null result
        /// keeps the previous quick-add procedure.
        /// </summary>
        private void GetFastGetProcedureDr_Completed(object sender, RENVAREX.Silverlight.HosHospitalService4.GetFastGetProcedureDrCompletedEventArgs e)
        {
            string vRes = Tools.IsErrorEntity(e.Result);
            if (vRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRes);
                return;
            }

            if (e.Result != null)
            {
                if (_FastHosProcedureDrs == null)
                {
                    _FastHosProcedureDrs = new RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs();
                }
                _FastHosProcedureDrs = e.Result;
            }
            
         
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Puts the next invoice number into the form and enables editing. On an error string it
        /// returns early without lowering the counter, like the other handlers here.
        /// </summary>
        private void GetMaxNumWhereCompleted(object sender, RENVAREX.Silverlight.HosHospitalService4.GetMaxNumWhereCompletedEventArgs e)
        {
            string vRes = Tools.IsErrorEntity(e.Result);
            if (vRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRes);
                return;
            }

            txtPinvmNum.Text = ToolsShare.Nvl(e.Result, "");
            setFields(true);

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void initDataGrid()
        {
            // The converter gets the property name "Pinv_Procedure_Date" as its parameter, and the
            // binding is OneWay, so the grid shows the converted procedure date and never writes
            // it back.
            DateConverter<RENVAREX.Silverlight.HosHospitalService4.HosPinvoices> DateConverter = new DateConverter<RENVAREX.Silverlight.HosHospitalService4.HosPinvoices>();
            this.dg1PinvProcedureDate = Tools.GetColFromColName(dg1, "dg1PinvProcedureDate") as DataGridTextColumn;
            this.dg1PinvProcedureDate.Binding = new System.Windows.Data.Binding() { Converter = DateConverter, ConverterParameter = "Pinv_Procedure_Date", Mode = BindingMode.OneWay };
        }

        /// <summary>
        /// true hides Edit and Print for a new invoice. false hides Save-and-Print and disables
        /// Save, which setFields(true) turns back on after Edit is pressed.
        /// </summary>
        private void SetBtnVisibility(bool vIsPgOpenAsNew)
        {
            if (vIsPgOpenAsNew)
            {
                this.btnEdit.Visibility = System.Windows.Visibility.Collapsed;
                this.btnPrint.Visibility = System.Windows.Visibility.Collapsed;

                return;
            }
            this.btnSavePrnt.Visibility = Visibility.Collapsed;
            this.btnSave.IsEnabled = false;
        }

        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.HosHospitalService4.FillComboesCompletedEventArgs e)
        {
            // The error check looks only at the first returned item. An empty result gives
            // FirstOrDefault a null to check.
            string vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRes);
                return;
            }

            // One combined list comes back, and the three lists are split out of it by EntityName.
            ObservableCollection<ListOfCombo> vAll = e.Result;
            _lstComboInsuranceCash = new List<ListOfCombo>();
            _lstComboHosDegrees = new List<ListOfCombo>();
            _lstComboHosRooms = new List<ListOfCombo>();

            _lstComboInsuranceCash.AddRange(vAll.Where(p => p.EntityName == "lstInsuranceCash").ToList());
            // Drops the first insurance/cash entry before binding. This throws
            // ArgumentOutOfRangeException if no "lstInsuranceCash" rows came back. Both payment
            // combos then share this list, so index 0 and index 1 mean the same choice in each, as
            // SetCbmValue, populatePInvoice and CalculateTotal expect.
            _lstComboInsuranceCash.RemoveAt(0);
            cmbComIdInsuranceCash.ItemsSource = _lstComboInsuranceCash;
            cmbComIdInsuranceCash.SelectedValuePath = "Id";
            sp1cmbComIdInsurance.ItemsSource = _lstComboInsuranceCash;
            sp1cmbComIdInsurance.SelectedValuePath = "Id";

            _lstComboHosDegrees.AddRange(vAll.Where(p => p.EntityName == "lstHosDegrees").ToList());
            cmbDegId.ItemsSource = _lstComboHosDegrees;
            cmbDegId.SelectedValuePath = "Id";

            _lstComboHosRooms.AddRange(vAll.Where(p => p.EntityName == "lstHosRooms").ToList());
            cmbRomId.ItemsSource = _lstComboHosRooms;
            cmbRomId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdInsuranceCash.DisplayMemberPath = "NameA";
                sp1cmbComIdInsurance.DisplayMemberPath = "NameA";
                cmbDegId.DisplayMemberPath = "NameA";
                cmbRomId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdInsuranceCash.DisplayMemberPath = "NameE";
                sp1cmbComIdInsurance.DisplayMemberPath = "NameE";
                cmbDegId.DisplayMemberPath = "NameE";
                cmbRomId.DisplayMemberPath = "NameE";
            }

            // A first item is selected in each combo, and SetCbmValue then overrides the two
            // payment combos to match the card state.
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
                cmbDegId.SelectedIndex = 0;
            }
            if (cmbRomId.Items.Count > 0)
            {
                cmbRomId.SelectedIndex = 0;
            }
            SetCbmValue();

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #endregion

        #region Events

        #region Data Grid

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // btnEdit is enabled only in view mode (setFields sets it to !value), so deleting is
            // blocked until Edit is pressed.
            if (btnEdit.IsEnabled == true)
            {
                return;
            }
            if (MessageBox.Show(HITMessages.DeleteSure, "Warrining", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            // SelectedIndex is -1 when no row is selected, and that stops the handler here.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            int vRowIndex = ToolsShare.Nvl(_RowIndex, 0);

            // Reads the key of the row chosen for deletion; a null Pinv_Id becomes 0.
            decimal vPinvId = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Id, 0m);
        }

        #endregion

        #region Insurance Patient Search

        /// <summary>
        /// Copies the patient's national number and full name into the form and makes the patient
        /// current. The name is the four parts joined by single spaces with nulls turned into empty
        /// text, so parts "A", null, "C", "D" give "A  C D".
        /// </summary>
        private void FillPatient(RENVAREX.Silverlight.HosHospitalService4.HosInsPatient vInsPatient)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.HosHospitalService4.HosInsPatient vIP = vInsPatient;

            txtInsPNatNum.Text = ToolsShare.Nvl(vIP.Ins_P_Nat_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtInsPNameFull.Text = ToolsShare.Nvl(vIP.Ins_P_Name_A_1, "") + " " + ToolsShare.Nvl(vIP.Ins_P_Name_A_2, "") + " " +
                  ToolsShare.Nvl(vIP.Ins_P_Name_A_3, "") + " " + ToolsShare.Nvl(vIP.Ins_P_Name_A_4, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtInsPNameFull.Text = ToolsShare.Nvl(vIP.Ins_P_Name_E_1, "") + " " + ToolsShare.Nvl(vIP.Ins_P_Name_E_2, "") + " " +
                  ToolsShare.Nvl(vIP.Ins_P_Name_E_3, "") + " " + ToolsShare.Nvl(vIP.Ins_P_Name_E_4, "");
            }
            _InsPId = vIP.Ins_P_Id;
        }

        /// <summary>
        /// Validates the card against the doctor's contracts. If the check is rejected, the card
        /// fields are reset and cash payment is forced. If the card has merely expired, only a
        /// warning is raised.
        /// </summary>
        private void GetInsPContByInsPIdAndDrId_Completed(object sender, HosHospitalService4.GetInsPContByInsPIdAndDrIdCompletedEventArgs e)
        {
            string vRes = Tools.IsErrorEntity(e.Result);
            {
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);

                    return;
                }

                string vMsg = null;
                bool vIsRejected = false;
                // No contract row means the card is not covered by any of the doctor's contracts,
                // and the card is rejected.
                if (e.Result == null)
                {
                    vMsg = "بطاقة التأمين غير داخلة في عقود الطبيب!!";
                    vIsRejected = true;
                }
                else
                {
                    _InsId = e.Result.Ins_Id;
                    // The insurer's newest price list must be found before its end date can be
                    // compared with the invoice date.
                    GetNewestLstMDrsDateAndPointPriceByInsId(_InsId);
                    // Dates are compared as integers from Date_To_Char. A price list ending at 100
                    // against an invoice dated 120 rejects the card, because the doctor's contract
                    // with the insurer has lapsed.
                    if (_LstMdrDateToMax < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPinvmDate.Text), 0))
                    {
                        vMsg = "بطاقة التامين مرفوضة لأن عقد الطبيب مع شركة التأمين منتهي الصلاحية!";
                        vIsRejected = true;
                    }
                    else if (Convert.ToInt32(ToolsShare.Nvl(e.Result.Ins_P_Cont_End_Date, "")) < Convert.ToInt32(ToolsShare.Date_To_Char(dtpPinvmDate.Text)))
                    {
                        vMsg = "بطاقة التأمين منتهية الصلاحية!";
                        vIsRejected = false;
                    }

                    // UserState is cast to bool. When it is true, the card details are taken from
                    // the contract row and the card is marked as coming from the doctor's
                    // contract, which unlocks the payment combos.
                    if ((bool)e.UserState)
                    {
                        _InsPContId = e.Result.Ins_P_Cont_Id;
                        txtInsPContNum.Text = ToolsShare.Nvl(e.Result.Ins_P_Cont_Num, "");
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtInsName.Text = ToolsShare.Nvl(e.Result.HosInsurances.Ins_Name_A, "");
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtInsName.Text = ToolsShare.Nvl(e.Result.HosInsurances.Ins_Name_E, "");
                        }
                        txtInsPContCarryingHos.Text = ToolsShare.Nvl(e.Result.Ins_P_Cont_Carrying_Hos, "");
                        _InsPContEndDate = ToolsShare.Nvl(e.Result.Ins_P_Cont_End_Date, "0");
                        _IsPContFromDrCont = true;
                        SetCbmValue();
                    }
                }

                if (vMsg != null)
                {
                    // The warning is shown only when UserState is false.
                    if (!(bool)e.UserState)
                    {
                        MessageBox.Show(vMsg);
                    }
                    // A rejected card is replaced by placeholder values, payment falls back to
                    // cash, and the price-list cache is reset to zero by passing insurer 0.
                    if (vIsRejected)
                    {
                        txtInsPContNum.Text = "0";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtInsName.Text = "لا يوجد";
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtInsName.Text = "None";
                        }
                        txtInsPContCarryingHos.Text = "0";
                        _IsPContFromDrCont = false;
                        SetCbmValue();
                        GetNewestLstMDrsDateAndPointPriceByInsId(0);
                    }
                }
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// With a contract card, both payment combos go to index 0 and are enabled. Otherwise they
        /// go to index 1 and are locked, so lines can only be entered as the second payment type.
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
            }
            else
            {
                if (cmbComIdInsuranceCash.Items.Count > 0)
                {
                    cmbComIdInsuranceCash.SelectedIndex = 1;

                }
                if (sp1cmbComIdInsurance.Items.Count > 0)
                {
                    sp1cmbComIdInsurance.SelectedIndex = 1;
                }

               
            }
            cmbComIdInsuranceCash.IsEnabled = _IsPContFromDrCont;
            sp1cmbComIdInsurance.IsEnabled = _IsPContFromDrCont;
        }

        /// <summary>
        /// Caches the id, end date and point price of the latest price list for vInsId. Only
        /// insurer 0 resets the cache first. For any other id the stored maximum is kept, so only
        /// rows ending later than it replace the cached values: with a stored maximum of 100, rows
        /// for the insurer ending at 90 and 120 leave 120 cached.
        /// </summary>
        private void GetNewestLstMDrsDateAndPointPriceByInsId(decimal? vInsId)
        {
            if (vInsId == 0)
            {
                _LstMdrDateToMax = 0;
                _LstMdrPointPrice = 0;
                _LstMdrId = 0;
            }

            if (_PriceLstMDrs != null)
            {
                foreach (RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs vPLMD in _PriceLstMDrs)
                {
                    // Each Lst_Mdr_Date_To must convert to Int32; ties with the current maximum
                    // keep the row found earlier.
                    if (vPLMD.Ins_Id == vInsId && Convert.ToInt32(ToolsShare.Nvl(vPLMD.Lst_Mdr_Date_To, "")) > _LstMdrDateToMax)
                    {
                        _LstMdrId = ToolsShare.Nvl(vPLMD.Lst_Mdr_Id, 0m);
                        _LstMdrDateToMax = Convert.ToInt32(ToolsShare.Nvl(vPLMD.Lst_Mdr_Date_To, ""));
                        _LstMdrPointPrice = ToolsShare.Nvl(vPLMD.Lst_Mdr_Point_Price, 0d);
                    }
                }
            }
        }

        #endregion

        #region Procedure Search

        private void sp1btnProcSearch_Click(object sender, RoutedEventArgs e)
        {
            // PROC_ID has width 0 so it is hidden but still returned in ReValueDic; the number and
            // name columns carry both Arabic and English headers.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vLstColInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_ID", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 60 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 400 });

            ChildWindow1 vCw = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vFrmRgn = null;
            // Search Procedures
            vFrmRgn = new RENVAREX.Silverlight.Search.SearchLargeData("PROCEDURE_DR", "NAME", "PROC_NAME_A@الاسم", "PROC_NAME_E@Name", RENVAREX.SearchMode.Text, "PROC_ID", vLstColInfo, "");
            vFrmRgn.ChildWindowHosted = vCw;
            vCw.rootGrid.Children.Add(vFrmRgn);

            vCw.Width = 500;
            vCw.Height = 400;
            vCw.Title = "Window ";
            // The search result is read in frmSearchOneColumn_ClosedProcedure. Closing the hosting
            // window is forwarded to the search control's Event_Closed.
            vFrmRgn.Closed += new EventHandler(frmSearchOneColumn_ClosedProcedure);
            vCw.Closed += new EventHandler(vFrmRgn.Event_Closed);
            vFrmRgn.ShowAndCloseIfOneRowFound();

        }
        private void frmSearchOneColumn_ClosedProcedure(object sender, EventArgs e)
        {
            // Only an OK result does anything. Cancelling leaves the side panel and the busy
            // indicator unchanged.
            SearchBasic chWindow = sender as SearchBasic;
            if (chWindow.DialogResult == true)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

                _ProcId = ToolsShare.Nvl(chWindow.ReValueDic["PROC_ID"], 0m);
                sp1txtProcNum.Text = ToolsShare.Nvl(chWindow.ReValueDic["PROC_NUM"], "");
                sp1txtProcName.Text = ToolsShare.Nvl(chWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A" : "PROC_NAME_E"], "");

                // Refreshes the cached price-list id for the current insurer before it is sent
                // with the procedure id.
                GetNewestLstMDrsDateAndPointPriceByInsId(_InsId);

                lock (this)
                {
                    _MybusyIndicatorCount++;

                    HosHospitalService4.svcHospital4Client svcQ4 = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
                    svcQ4.GetPriceListDrByProcIdAndLstMdrIdCompleted += new EventHandler<HosHospitalService4.GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs>(GetPriceListDrByProcIdAndLstMdrId_Completed);
                    // No user state is passed, so the completion fills the side panel instead of
                    // building a quick-add line.
                    svcQ4.GetPriceListDrByProcIdAndLstMdrIdAsync(_ProcId, _LstMdrId);
                }
            }

        }

        /// <summary>
        /// Fills pricing from the doctor's price row for the procedure. A "FastAdd" user state
        /// (btnFastProc_Click) completes _PInvoice; otherwise (procedure search) the side panel is
        /// filled. No error-entity check is made here, and a null result means the procedure is not
        /// in the price list.
        /// </summary>
        private void GetPriceListDrByProcIdAndLstMdrId_Completed(object sender, HosHospitalService4.GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs e)
        {
            int vCashId = 146;
            int vInsId = 147;

            if (e.Result != null)
            {
                if ((string)e.UserState == "FastAdd")
                {
                    _PInvoice.Pinv_Price = ToolsShare.Nvl(e.Result.Prc_Dr_Price, 0d);
                    _PInvoice.Pinv_Point = ToolsShare.Nvl(e.Result.Prc_Dr_Point, 0d);
                    _PInvoice.Pinv_Quant = 1;
                    _PInvoice.Com_Id_Insurance_Cash = vCashId;
                    _PInvoice.GenCommons = new RENVAREX.Entities.Reference.GenCommons();
                    _PInvoice.GenCommons.Com_Name_A = "مؤمن";
                    _PInvoice.GenCommons.Com_Name_E = "Insurance";
                    _IsProcInInsPCont = true;

                    // A line is priced either by a fixed price or by points. With points 5 and a
                    // list point price of 2.5 the total is 12.5; with points 0 the price itself is
                    // the total.
                    if (_PInvoice.Pinv_Point == 0)
                    {
                        _PInvoice.Pinv_Total = _PInvoice.Pinv_Price;
                    }
                    else
                    {

                        _PInvoice.Pinv_Total = _PInvoice.Pinv_Point * _LstMdrPointPrice;
                    }

                    // For a new invoice the header is rebuilt from the form so it is current with
                    // this line.
                    if (_PInvMId == 0)
                    {
                        GenaratePmInvoiceEntity();
                    }

                    return;
                }
                // Found in the price list, so the insured payment type (index 0) is selected and
                // the total recalculated. The indicator is hidden directly, without changing the
                // counter.
                sp1txtPinvPrice.Text = ToolsShare.Nvl(e.Result.Prc_Dr_Price, "0");
                sp1txtPinvPoint.Text = ToolsShare.Nvl(e.Result.Prc_Dr_Point, "0");
                sp1txtPinvPoint.IsEnabled = true;
                sp1cmbComIdInsurance.SelectedIndex = 0;

                _IsProcInInsPCont = true;
                CalculateTotal();
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Not in the price list: the quick-add line gets zero price, points and total, and
            // payment code 147.
            if ((string)e.UserState == "FastAdd")
            {
                _PInvoice.Pinv_Price = 0;
                _PInvoice.Pinv_Point = 0;
                _PInvoice.Pinv_Quant = 1;
                _PInvoice.Com_Id_Insurance_Cash = vInsId;
                _PInvoice.GenCommons = new RENVAREX.Entities.Reference.GenCommons();
                _PInvoice.GenCommons.Com_Name_A = "نقدي";
                _PInvoice.GenCommons.Com_Name_E = "Cash";


                _IsProcInInsPCont = false;


                _PInvoice.Pinv_Total = 0;

                if (_PInvMId == 0)
                {
                    GenaratePmInvoiceEntity();
                }

                return;
            }
            // In the side panel, price and points are zeroed, points are locked, and the second
            // payment type is selected.
            sp1txtPinvPrice.Text = "0";
            sp1txtPinvPoint.Text = "0";
            sp1txtPinvPoint.IsEnabled = false;
            sp1cmbComIdInsurance.SelectedIndex = 1;
            MybusyIndicator.IsBusy = false;

            _IsProcInInsPCont = false;
        }

        #endregion



        /// <summary>
        /// Loads the selected grid row into the side panel for editing. It is blocked in view mode,
        /// and setting _RowIndex turns off the duplicate-procedure check.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            if (btnEdit.IsEnabled == true)
            {
                return;
            }

            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }

            int vRowIndex = ToolsShare.Nvl(_RowIndex, 0);

            _PInvId = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Id, -1m);
            // The cast requires the row to have a Proc_Id; a null value throws here.
            _ProcId = (decimal)_obsPInvoices[vRowIndex].Proc_Id;
            sp1txtPinvPrice.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Price, "");

            sp1txtProcNum.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].HosProcedures.Proc_Num, "");
            sp1txtProcName.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].HosProcedures.Proc_Name_A, "");
            sp1txtPinvQuant.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Quant, "");
            sp1txtPinvPrice.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Price, "");

            sp1txtPinvTotal.Text = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Total, "");
            // The payment combo is matched by the row's stored code through SelectedValuePath
            // "Id".
            sp1cmbComIdInsurance.SelectedValue = ToolsShare.Nvl(_obsPInvoices[vRowIndex].Com_Id_Insurance_Cash, 0m);

            // The stored procedure date goes through Tools.Char_To_Date so the picker receives a
            // displayable date.
            sp1dtpPinvProcedureDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_obsPInvoices[vRowIndex].Pinv_Procedure_Date, ""));
            this.txbAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// The checks run in a fixed order and each stops the add with a message: a procedure is
        /// chosen, a patient is selected, there is no duplicate, a payment type is set, price and
        /// points are not both given, and an uninsured procedure is not marked insured.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtProcNum.Text == "" && sp1txtProcName.Text == "")
            {
                return;
            }
            if (ToolsShare.Nvl(_InsPId, 0m) == 0)
            {
                MessageBox.Show("لم يتم إختيار مريض!");
                return;

            }
            if (IsProcedureDoublicated())
            {
                MessageBox.Show("الاجراء موجود");
                return;

            }

            if ( sp1cmbComIdInsurance.SelectedValue==null)
            {
                MessageBox.Show("لم يتم تحديد نوع الدفع");
                return;
            }
            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, "0") != "0" && ToolsShare.Nvl(sp1txtPinvPoint.Text, "0") != "0")
            {
                MessageBox.Show("لا يمكن تحديد سعر و نقاط لنفس الاجراء!");
                return;

            }

            if (!_IsProcInInsPCont && sp1cmbComIdInsurance.SelectedIndex == 0)
            {
                MessageBox.Show("هذا الإجراء غير موءمن يجب ان يكون حالة التامين نقدي!");
                return;
            }

            // A procedure date past the card end date only warns; it does not stop the add. With a
            // procedure date of 120 and an end date of 100 the message appears and the handler
            // continues.
            if (_InsPContEndDate != null && Convert.ToInt32(ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPinvProcedureDate.Text), "0")) >
              Convert.ToInt32(ToolsShare.Nvl(_InsPContEndDate, "0")))
            {
                MessageBox.Show("تاريخ الإجراء يتجاوز تاريخ نهاية بطاقة التأمين!");
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Copies the header fields into a fresh _PmInvoice. Text boxes go through ToolsShare.Nvl
        /// with 0 or "" defaults. The selected items of cmbComIdInsuranceCash and cmbDegId are cast
        /// directly, so both combos need a selection.
        /// </summary>
        private void GenaratePmInvoiceEntity()
        {
            _PmInvoice = new RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices();
            _PmInvoice.Pinvm_Type = 1;
            _PmInvoice.Dr_Id = _DrId;
            _PmInvoice.Pinvm_Date = ToolsShare.Date_To_Char(dtpPinvmDate.Text);
            _PmInvoice.Pinvm_Num = ToolsShare.Nvl(txtPinvmNum.Text, 0);
            _PmInvoice.Pinvm_Year = ToolsShare.Nvl(txtPinvmYear.Text, 0);
            _PmInvoice.Ins_P_Id = _InsPId;
            _PmInvoice.Ins_P_Name_A_Full = txtInsPNameFull.Text;
            _PmInvoice.Ins_P_Nat_Num = txtInsPNatNum.Text;
            _PmInvoice.Com_Id_Insurance = ToolsShare.Nvl(((ListOfCombo)cmbComIdInsuranceCash.SelectedItem).Id, 0m);
            _PmInvoice.Pinvm_Admission_Num = ToolsShare.Nvl(txtAdmNum.Text, "");

            // The card contract is attached only when one is chosen; otherwise Ins_P_Cont_Id keeps
            // its default.
            if (_InsPContId != 0)
            {
                _PmInvoice.Ins_P_Cont_Id = ToolsShare.Nvl(_InsPContId, 0m);
            }

            _PmInvoice.Hos_Id = ToolsShare.Nvl(_HosId, 0m);
            _PmInvoice.Deg_Id = ToolsShare.Nvl(((ListOfCombo)cmbDegId.SelectedItem).Id, 0m);
            _PmInvoice.Pinvm_Date_In = ToolsShare.Date_To_Char(dtpPinvmDateIn.Text);
            _PmInvoice.Pinvm_Date_Out = ToolsShare.Date_To_Char(dtpPinvmDateOut.Text);
            _PmInvoice.Pinvm_Ins_P_Cont_Carrying = ToolsShare.Nvl(txtInsPContCarryingHos.Text, 0d);
            _PmInvoice.Pinvm_Hos_Payment = ToolsShare.Nvl(txtPinvmHosPayment.Text, 0d);
            _PmInvoice.Pinvm_Total_Cash = ToolsShare.Nvl(txtPinvmTotalCash.Text, 0d);
            _PmInvoice.Pinvm_Carrying_Amount = ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0d);

            _PmInvoice.Pinvm_Discount = ToolsShare.Nvl(txtPinvmDiscont.Text, 0d);
            _PmInvoice.Pinvm_Total_Ins = ToolsShare.Nvl(txtPinvmTotalIns.Text, 0d);
            // Net amount is the insured total minus the patient-carried part: 1000 insured with
            // 200 carried gives 800.
            _PmInvoice.Pinvm_Net_Amount = ToolsShare.Nvl(txtPinvmTotalIns.Text, 0d) - ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0d);

           

            // Only an existing invoice carries its id, so a new one keeps the default Pinvm_Id.
            if (_PInvMId > 0)
            {
                _PmInvoice.Pinvm_Id = _PInvMId;
            }
        }

        /// <summary>
        /// Resets the side panel to a blank new line. Quantity becomes 1, payment follows the
        /// header combo, and edit mode ends by setting _RowIndex back to -1.
        /// </summary>
        private void clearFields()
        {





            _ProcId = 0;
            sp1txtProcNum.Text = "";
            sp1txtProcName.Text = "";
            sp1txtPinvPrice.Text = "0";
            sp1txtPinvPoint.Text = "0";
            sp1txtPinvQuant.Text = "1";
            sp1txtPinvTotal.Text = "0";
            sp1cmbComIdInsurance.SelectedValue = cmbComIdInsuranceCash.SelectedValue;
            sp1dtpPinvProcedureDate.Text = "";

            // Points were just set to "0", so this condition is false and the points box ends up
            // enabled.
            if (sp1cmbComIdInsurance.SelectedIndex == 1 && ToolsShare.Nvl(sp1txtPinvPoint.Text, "0") != "0")
            {
                sp1txtPinvPoint.Text = "0";
                sp1txtPinvPoint.IsEnabled = false;
            }
            else
            {
                sp1txtPinvPoint.IsEnabled = true;
            }

            this._RowIndex = -1;

            _IsProcInInsPCont = false;
        }

        /// <summary>
        /// Flags a duplicate only when the panel is not editing a row and some line already has the
        /// same procedure number. A null line list counts as no duplicate.
        /// </summary>
        private bool IsProcedureDoublicated()
        {
            if (_obsPInvoices == null)
            {
                return false;
            }
            foreach (RENVAREX.Silverlight.HosHospitalService4.HosPinvoices vRow in _obsPInvoices)
            {
                if (vRow.HosProcedures.Proc_Num == ToolsShare.Nvl(sp1txtProcNum.Text, "") && _RowIndex == -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a new _PInvoice from the side panel. Points are copied only for payment index 1
        /// with non-zero points, and the payment code is 146 for index 0 and 147 otherwise.
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosPinvoices populatePInvoice()
        {
            _PInvoice = new RENVAREX.Silverlight.HosHospitalService4.HosPinvoices();


            _PInvoice.Pinvm_Id = ToolsShare.Nvl(_PInvMId, 0m);
            _PInvoice.Pinv_Quant = ToolsShare.Nvl(sp1txtPinvQuant.Text, 0d);
            _PInvoice.Pinv_Price = ToolsShare.Nvl(sp1txtPinvPrice.Text, 0d);
            if (sp1cmbComIdInsurance.SelectedIndex == 1 && ToolsShare.Nvl(sp1txtPinvPoint.Text, "0") != "0")
            {
                _PInvoice.Pinv_Point = ToolsShare.Nvl(sp1txtPinvPoint.Text, 0d);
                sp1txtPinvPoint.IsEnabled = false;
            }
            else
            {
                sp1txtPinvPoint.IsEnabled = true;
            }
            _PInvoice.Pinv_Total = ToolsShare.Nvl(sp1txtPinvTotal.Text, 0d);
            _PInvoice.Com_Id_Insurance_Cash = sp1cmbComIdInsurance.SelectedIndex == 0 ? 146 : 147;
            _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpPinvProcedureDate.Text, ""));
            // The selected combo item's Num is copied into GenCommons.Com_Num; SumInvoice uses
            // that number to split lines between cash and insured totals.
            _PInvoice.GenCommons = new RENVAREX.Entities.Reference.GenCommons() { Com_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).Id, 0m), Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).NameA, ""), Com_Num = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdInsurance.SelectedItem).Num, 0) };
            

            _PInvoice.Proc_Id = ToolsShare.Nvl(_ProcId, 0m);
            _PInvoice.HosProcedures = new RENVAREX.Silverlight.HosHospitalService4.HosProcedures() { Proc_Num = ToolsShare.Nvl(sp1txtProcNum.Text, ""), Proc_Name_A = ToolsShare.Nvl(sp1txtProcName.Text, "") };
          
            // Only an existing line keeps its id, so a new line leaves Pinv_Id at its default.
            if (ToolsShare.Nvl(_PInvId, 0m) > 0)
            {
                _PInvoice.Pinv_Id = _PInvId;
            }

            return _PInvoice;
        }

        #region Events

        /// <summary>
        /// Remembers the number on focus so LostFocus can tell whether it was edited.
        /// </summary>
        private void sp1txtProcNum_GotFocus(object sender, RoutedEventArgs e)
        {
            procedureNum = sp1txtProcNum.Text;
        }

        private void sp1txtProcNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Only an edited number shows the busy indicator and raises the request counter;
            // leaving the box unchanged does nothing.
            if (!procedureNum.Equals(sp1txtProcNum.Text))
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

                procedureNum = sp1txtProcNum.Text;
                lock (this)
                {
                    _MybusyIndicatorCount++;
                }

            }
        }

        #endregion


        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // An invoice with no lines is not saved. If the user confirms, the window closes with
            // DialogResult false; if the user cancels, nothing happens.
            if (_obsPInvoices == null || _obsPInvoices.Count == 0)
            {
                if (MessageBox.Show("هذه الفاتورة لن يتم حفظها لعدم احتوائها على أي اجراء..هل ترغب بالإستمرار؟؟", "Warrining", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // The dialog result is set only while the page is still open. On a later
                    // attempt the handler continues to the save steps below.
                    if (_IsPageStillOpen)
                    {
                        MybusyIndicator.IsBusy = false;
                        this.DialogResult = false;
                        _IsPageStillOpen = false;

                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;

            // The header entity is rebuilt from the current form just before saving, so it
            // reflects every edit made since it was last built.
            GenaratePmInvoiceEntity();


            lock (this)
            {
                _MybusyIndicatorCount++;
            }
        }

        #endregion

        private void sp1txtPinvQuant_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// A point text of exactly "0" means a priced line: 2 × 50 gives 100. Any other text means
        /// a point line. Index 0 uses the insurer's list point price, so 2 × 3 × 1.5 gives 9; other
        /// indices use _DrPointPrice. Because _LstMdrPointPrice is nullable, a null point price
        /// gives an empty total.
        /// </summary>
        private void CalculateTotal()
        {
            if (sp1txtPinvPoint.Text == "0")
            {
                sp1txtPinvTotal.Text = (ToolsShare.Nvl(sp1txtPinvQuant.Text, 0d) * ToolsShare.Nvl(sp1txtPinvPrice.Text, 0d)).ToString();
            }
            else
            {
                if (sp1cmbComIdInsurance.SelectedIndex == 0)
                {
                    sp1txtPinvTotal.Text = (ToolsShare.Nvl(sp1txtPinvQuant.Text, 0d) * ToolsShare.Nvl(sp1txtPinvPoint.Text, 0d) * _LstMdrPointPrice).ToString();
                }
                else
                {
                    sp1txtPinvTotal.Text = (ToolsShare.Nvl(sp1txtPinvQuant.Text, 0d) * ToolsShare.Nvl(sp1txtPinvPoint.Text, 0d) * _DrPointPrice).ToString();
                }
            }
        }

        private void sp1txtPinvPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            // Price and points must not both be non-zero. When both are, the total is not
            // recalculated. The points handler below applies the same rule.
            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, "0") != "0" && ToolsShare.Nvl(sp1txtPinvPoint.Text, "0") != "0")
            {
                MessageBox.Show("لا يمكن تحديد نقاط و سعر لنفس الإجراء");
                return;
            }


            CalculateTotal();
        }

        private void sp1txtPinvPoint_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1txtPinvPrice.Text, "0") != "0" && ToolsShare.Nvl(sp1txtPinvPoint.Text, "0") != "0")
            {
                MessageBox.Show("لا يمكن تحديد نقاط و سعر لنفس الإجراء");
                return;
            }


            CalculateTotal();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            setFields(true);
        }

        /// <summary>
        /// Switches between edit mode (true) and view mode (false). btnEdit always takes the
        /// opposite state, which the grid row handlers use to detect view mode. txtInsName and
        /// txtPinvmTotalIns stay disabled in both modes.
        /// </summary>
        private void setFields(bool value)
        {
            sp1txtProcNum.IsEnabled = value;
            sp1txtProcName.IsEnabled = value;
            sp1txtPinvPrice.IsEnabled = value;
            sp1txtPinvPoint.IsEnabled = value;
            sp1txtPinvQuant.IsEnabled = value;
            dtpPinvmDate.IsEnabled = value;
            dtpPinvmDateIn.IsEnabled = value;
            dtpPinvmDateOut.IsEnabled = value;
            txtHosNameA.IsEnabled = value;
            txtAdmNum.IsEnabled = value;
            txtInsName.IsEnabled = false;
            cmbDegId.IsEnabled = value;
            cmbRomId.IsEnabled = value;
            cmbComIdInsuranceCash.IsEnabled = value;
            btnHosSearch.IsEnabled = value;
            btnAddRow.IsEnabled = value;
            sv1.IsEnabled = value;
            btnEdit.IsEnabled = !value;
            btnSave.IsEnabled = value;
            btnFastProc.IsEnabled = value;
            sp1btnProcSearch.IsEnabled = value;
            txtPinvmHosPayment.IsEnabled = value;
            txtPinvmTotalIns.IsEnabled = false;
         
        }

        private void dtPInvDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Cleared first, so an empty date leaves the year blank; otherwise the first four
            // characters of the Date_To_Char form become the year.
            txtPinvmYear.Text = "";
            if (dtpPinvmDate != null && dtpPinvmDate.Text.Trim().Length > 0)
            {
                txtPinvmYear.Text = ToolsShare.Date_To_Char(dtpPinvmDate.Text).Substring(0, 4);
            }
        }

        /// <summary>
        /// Splits line totals into a cash sum (Com_Num 2, or no GenCommons) and an insured sum,
        /// then derives the carried amount and the cash total. With 1000 insured at 20 percent
        /// carrying and 300 cash, 200 is carried and the cash total is 500. A discount of 50 leaves
        /// 450, while a discount of 600 only shows a message and keeps the previous net cash.
        /// </summary>
        private void SumInvoice()
        {
            double vAmnInv = 0; double vInst = 0;
            if (_obsPInvoices != null)
            {
                foreach (RENVAREX.Silverlight.HosHospitalService4.HosPinvoices vRow in _obsPInvoices)
                {
                    if (vRow.GenCommons != null)
                    {
                        if (ToolsShare.Nvl(vRow.GenCommons.Com_Num, 0) == 2)
                        {
                            vAmnInv += ToolsShare.Nvl(vRow.Pinv_Total, 0d);

                        }
                        else
                        {
                            vInst += ToolsShare.Nvl(vRow.Pinv_Total, 0d);
                        }
                    }
                    else
                    {
                        vAmnInv += ToolsShare.Nvl(vRow.Pinv_Total, 0d);
                    }
                }

                txtPinvmTotalIns.Text = vInst.ToString(CommonValues.DigitFormat);
                txtProcPrice.Text = vAmnInv.ToString(CommonValues.DigitFormat);
                txtPinvmCarryingAmount.Text = ((vInst * Convert.ToDouble(ToolsShare.Nvl(txtInsPContCarryingHos.Text, 0d)))/100).ToString();
                txtTotalCash.Text = (vAmnInv + Convert.ToDouble(ToolsShare.Nvl(txtPinvmCarryingAmount.Text, 0d))).ToString();

                if (Convert.ToDouble(ToolsShare.Nvl(txtTotalCash.Text, 0d)) - Convert.ToDouble(ToolsShare.Nvl(txtPinvmDiscont.Text, 0)) >= 0)
                {
                    txtPinvmTotalCash.Text = (Convert.ToDouble(ToolsShare.Nvl(txtTotalCash.Text, 0d)) - Convert.ToDouble(ToolsShare.Nvl(txtPinvmDiscont.Text, 0))).ToString();
                }
                else
                {
                    MessageBoxPopUp.Show("القيمة النقدية لاجمالي الزيارة لا يتحمل الخصم!");
                }
            }
        }

        #region Insurance Company Info

        /// <summary>
        /// Handles only the error check and the counter; the result itself is not applied to the
        /// form.
        /// </summary>
        private void GetInsuranceByInsNumCompleted(object sender, HosHospitalService4.GetInsuranceByInsNumCompletedEventArgs e)
        {
            string vRes = Tools.IsErrorEntity(e.Result);
            {
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion
        #region " Search Insurance"

        private void btnInsSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vLstColInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // These hidden zero-width columns exist only so the card id, insurer id, carrying
            // percentage and end date come back in ReValueDic.
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_P_CONT_ID", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_ID", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_P_CONT_CARRYING_HOS", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_P_CONT_END_DATE", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_P_CONT_NUM", ColHeaderA = "رقم البطاقة", ColHeaderE = "Card num", ColWidth = 150 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "شركة التأمين", ColHeaderE = "Insurance com", ColWidth = 200 });


            ChildWindow1 vCw = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vFrmRgn = null;
            // Search Insurance
            vFrmRgn = new RENVAREX.Silverlight.Search.SearchLargeData("INS_P_CONT", "All", "INS_NAME_A@شركة التأمين", "INS_NAME_E@Insurance com", RENVAREX.SearchMode.Text, "INS_P_CONT_ID", vLstColInfo, "INS_P_ID=" + _InsPId);
            vFrmRgn.ChildWindowHosted = vCw;
            vCw.rootGrid.Children.Add(vFrmRgn);

            vCw.Width = 400;
            vCw.Height = 400;
            vCw.Title = "Window ";
            vFrmRgn.Closed += new EventHandler(frmSearchOneColumn_ClosedIns);
            vCw.Closed += new EventHandler(vFrmRgn.Event_Closed);
            vFrmRgn.ShowAndCloseIfOneRowFound();

        }
        private void frmSearchOneColumn_ClosedIns(object sender, EventArgs e)
        {
            // The indicator is shown before the result is read. If the search is cancelled, it is
            // hidden only when no other request is outstanding.
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;

            SearchBasic chWindow = sender as SearchBasic;
            if (chWindow.DialogResult == true)
            {

                lock (this)
                {
                    _MybusyIndicatorCount++;

                    HosHospitalService4.svcHospital4Client vICCQuery = null;
                    vICCQuery = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
                    vICCQuery.GetInsPContByInsPIdAndDrIdCompleted += new EventHandler<HosHospitalService4.GetInsPContByInsPIdAndDrIdCompletedEventArgs>(GetInsPContByInsPIdAndDrId_Completed);
                    // Starts the card-contract check. Its completion can later overwrite the card
                    // fields filled below or reject the card.
                    vICCQuery.GetInsPContByInsPIdAndDrIdAsync(_DrId, _InsPId, 0, _IsAdminUser,false);
                }

                // Fills the card fields straight from the search row so the form updates at once,
                // then refreshes the insurer's newest price list.
                _InsPContId = ToolsShare.Nvl(chWindow.ReValueDic["INS_P_CONT_ID"], 0m);
                _InsPContEndDate = ToolsShare.Nvl(chWindow.ReValueDic["INS_P_CONT_END_DATE"], "0");
                txtInsPContNum.Text = ToolsShare.Nvl(chWindow.ReValueDic["INS_P_CONT_NUM"], "");
                txtInsName.Text = ToolsShare.Nvl(chWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");
                txtInsPContCarryingHos.Text = ToolsShare.Nvl(chWindow.ReValueDic["INS_P_CONT_CARRYING_HOS"], "");
                _InsId = ToolsShare.Nvl(chWindow.ReValueDic["INS_ID"], 0m);
                GetNewestLstMDrsDateAndPointPriceByInsId(_InsId);
            }
            else
            {
                lock (this)
                {
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
        }
        #endregion
        #region "Search Hospital"

        private void btnHosSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vLstColInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOS_ID", ColWidth = 0 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vLstColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            ChildWindow1 vCw = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vFrmRgn = null;
            // Search Hospitals
            vFrmRgn = new RENVAREX.Silverlight.Search.SearchLargeData("HOSPITALS", "NAME", "HOS_NAME_A@الاسم", "HOS_NAME_E@Name", RENVAREX.SearchMode.Text, "HOS_ID", vLstColInfo, " ");
            vFrmRgn.ChildWindowHosted = vCw;
            vCw.rootGrid.Children.Add(vFrmRgn);

            vCw.Width = 400;
            vCw.Height = 400;
            vCw.Title = "Window ";
            vFrmRgn.Closed += new EventHandler(frmSearchOneColumn_ClosedHospital);
            vCw.Closed += new EventHandler(vFrmRgn.Event_Closed);
            vFrmRgn.ShowAndCloseIfOneRowFound();

        }
        private void frmSearchOneColumn_ClosedHospital(object sender, EventArgs e)
        {
            // On OK, the chosen hospital is stored and its degrees are filtered.
            SearchBasic chWindow = sender as SearchBasic;
            if (chWindow.DialogResult == true)
            {
                _HosId = ToolsShare.Nvl(chWindow.ReValueDic["HOS_ID"], 0m);
                txtHosNameA.Text = ToolsShare.Nvl(chWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");

                // With no degree selected, the first one is picked; if none exist, rooms are
                // cleared and filtering stops.
                if (cmbDegId.SelectedIndex == -1)
                {
                    if (cmbDegId.Items.Count > 0)
                    {
                        cmbDegId.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbRomId.ItemsSource = null;
                        return;
                    }
                }

                // Keeps degrees that belong to this hospital or have Hos_Id 0, so general degrees
                // stay available for every hospital.
                cmbDegId.ItemsSource = _lstComboHosDegrees.Where(p => ToolsShare.Nvl(p.Other["Hos_Id"], 0m) == ToolsShare.Nvl(_HosId, 0m) || ToolsShare.Nvl(p.Other["Hos_Id"], 0m) == 0).ToList();
                if (cmbDegId.Items.Count > 0)
                {
                    cmbDegId.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Sets the hospital from a lookup by number. A null result leaves the current hospital
        /// unchanged.
        /// </summary>
        private void GetHospitalByHosNumCompleted(object sender, HosHospitalService4.GetHospitalByHosNumCompletedEventArgs e)
        {
            string vRes = Tools.IsErrorEntity(e.Result);
            {
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            if (e.Result != null)
            {
                _HosId = ToolsShare.Nvl(e.Result.Hos_Id, 0m);
                txtHosNameA.Text = ToolsShare.Nvl(e.Result.Hos_Name_A, "");
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void dtDateOut_LostFocus(object sender, RoutedEventArgs e)
        {
            // The date range is checked only after the out date was actually edited, and the flag
            // is then cleared.
            if (_TextChangedFlag.Value)
            {
                if (_DateOut.ToString() != dtpPinvmDateIn.ToString())
                {
                    checkDate(dtpPinvmDateIn, dtpPinvmDateOut);
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Does nothing when either date is blank. Otherwise the Date_To_Char strings are compared,
        /// and an out date sorting before the in date shows a message and returns focus to the
        /// second picker.
        /// </summary>
        private void checkDate(DatePicker date1, DatePicker date2)
        {
            if (ToolsShare.Nvl(date1.Text, "").Trim().Length == 0 || ToolsShare.Nvl(date2.Text, "").Trim().Length == 0)
            {
                return;
            }

            if (ToolsShare.Date_To_Char(date2.Text).CompareTo(ToolsShare.Date_To_Char(date1.Text)) == -1)
            {
                MessageBox.Show("(الى تاريخ) يجب ان يكون أكبر من (من تاريخ)");
                date2.Focus();
                return;
            }
        }

        private void dtDateIn_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (_DateOut.ToString() != dtpPinvmDateIn.ToString())
                {
                    checkDate(dtpPinvmDateIn, dtpPinvmDateOut);
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void dtDateIn_GotFocus(object sender, RoutedEventArgs e)
        {
            _DateIn = dtpPinvmDateIn;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            clearFields();
            this.txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Conversion is attempted first so that a non-numeric discount raises an exception. Any
        /// exception from the conversion or from SumInvoice shows the message, and the totals are
        /// not recalculated.
        /// </summary>
        private void txtDiscont_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                Convert.ToDouble(ToolsShare.Nvl(txtPinvmDiscont.Text, 0d));
                SumInvoice();
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show("هناك قيمة غير عددية في حقل الخصم!!!");
            }
        }


        private void cmbComIdInsuranceCash_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the current procedure is not in the price list, points are cleared and locked
            // whatever payment type is chosen.
            if (_IsProcInInsPCont == false)
            {
                sp1txtPinvPoint.IsEnabled = false;
                sp1txtPinvPoint.Text = "0";
            }
            // The line's payment type follows the header's choice through the shared "Id" values.
            sp1cmbComIdInsurance.SelectedValue = cmbComIdInsuranceCash.SelectedValue;
            
        }

        private void sp1cmbComIdInsurance_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The total's point multiplier depends on the payment index, so it is recalculated on
            // each change.
            sp1txtPinvPoint.IsEnabled = true;
            CalculateTotal();
        }


        #endregion
        #region EVENTS

        private void btnSavePrnt_Click(object sender, RoutedEventArgs e)
        {
            // Runs the same save path; the sender is null.
            btnSave_Click(null, new RoutedEventArgs());
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Adds the doctor's preset quick-add procedure. The panel is cleared, the price list
        /// refreshed, and _PInvoice filled with today's date and the procedure details; the
        /// "FastAdd" price lookup then sets price, points, payment code and total. This request
        /// does not raise the counter.
        /// </summary>
        private void btnFastProc_Click(object sender, RoutedEventArgs e)
        {

            if (_FastHosProcedureDrs != null)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                clearFields();
                GetNewestLstMDrsDateAndPointPriceByInsId(_InsId);
                _ProcId = ToolsShare.Nvl(_FastHosProcedureDrs.Proc_Id, 0m);
                _PInvoice = new RENVAREX.Silverlight.HosHospitalService4.HosPinvoices();
                _PInvoice.Pinvm_Id = ToolsShare.Nvl(_PInvMId, 0m);
                _PInvoice.Proc_Id = ToolsShare.Nvl(_ProcId, 0m);
                _PInvoice.Pinv_Procedure_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(System.DateTime.Today, ""));
                _PInvoice.HosProcedures = new RENVAREX.Silverlight.HosHospitalService4.HosProcedures() { Proc_Num = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Num, "0"), Proc_Name_A = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Name_A, ""), Proc_Name_E = ToolsShare.Nvl(_FastHosProcedureDrs.HosProcedures.Proc_Name_E, "") };
               

                HosHospitalService4.svcHospital4Client svcQ4 = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
                svcQ4.GetPriceListDrByProcIdAndLstMdrIdCompleted += new EventHandler<HosHospitalService4.GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs>(GetPriceListDrByProcIdAndLstMdrId_Completed);
                svcQ4.GetPriceListDrByProcIdAndLstMdrIdAsync(_ProcId, _LstMdrId, "FastAdd");


            }
            else
            {
                MessageBox.Show("لم يتم تحديد اي اجراء كاحضار سريع لهذا الطبيب يرجى الذهاب لشاشة معلومات الطبيب ثم تاب التخصص والضغط مرتين على اي اجراء في الجدول السفلي(التفاصيل) لتحديد الاجراء كإحضار سريع.");
            }
        }
        #endregion

        /// <summary>
        /// With no degree selected, the first one is picked; if none exist, rooms are cleared.
        /// Rooms are then limited to those of the selected degree plus those with Deg_Id 0, and the
        /// first room is selected.
        /// </summary>
        private void cmbDegId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbDegId.SelectedIndex == -1)
            {
                if (cmbDegId.Items.Count > 0)
                {
                    cmbDegId.SelectedIndex = 0;
                }
                else
                {
                    cmbRomId.ItemsSource = null;
                    return;
                }
            }

            cmbRomId.ItemsSource = _lstComboHosRooms.Where(p => ToolsShare.Nvl(p.Other["Deg_Id"], 0m) == ToolsShare.Nvl(((ListOfCombo)cmbDegId.SelectedItem).Id, 0m) || ToolsShare.Nvl(p.Other["Deg_Id"], 0m) == 0).ToList();
            if (cmbRomId.Items.Count > 0)
            {
                cmbRomId.SelectedIndex = 0;
            }
        }
    }
}
