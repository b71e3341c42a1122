/*
 * Fills the invoice page's lookup combos, grid column formats and converters from one batched
 * service result, then applies voucher-type and serial-number settings. It also runs a patient
 * search whose chosen entry loads that patient's details into the page. FillComboes_Completed
 * splits the result by EntityName into page fields, binds them to combos, and stops early with a
 * message when a required list is empty. It shares a busy-indicator counter with other loads and
 * decrements it under a lock. SearchPatient opens a search window; its Closed handler stores the
 * chosen P_ID in _PId and calls loadPatientBasic, whose async callback fills the patient fields.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page {

        /// <summary>
        /// Runs when the batched combo-load call returns. Every list arrives in one result
        /// collection and is told apart by its EntityName tag, so each lookup below filters the
        /// same VResult.
        /// </summary>
        private void FillComboes_Completed(object sender, HosInvoices2Service.FillComboesCompletedEventArgs e) {
            // IsErrorEntity looks only at the first entry; any value other than "CONTINUE" is
            // treated as a message to show, and nothing is bound.
            string Vkey = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (Vkey != "CONTINUE") {
                 // Setting the counter to zero, rather than decrementing it, stops the busy
                 // indicator whatever other loads are still pending.
                 _MybusyIndicatorCount=0;  //To Stop BusyIndicator
                 MybusyIndicator.IsBusy = false;
                 MessageBoxPopUp.Show (Vkey);

                return;
            }

            var VResult = e.Result;

            _lstCurIds = VResult.Where(p => p.EntityName == "lstCurIds").ToList();
            // The currency list, tax-on-sales account, invoice guides, cash accounts and tax list
            // are required. When any of them is empty, the method shows MustDirect and returns
            // before the remaining combos are bound and before the busy counter below is
            // decremented.
            if (_lstCurIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (VResult.Where(p => p.EntityName == "lstCurIds").ToList().Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (VResult.Where(p => p.EntityName == "lstAccIdTaxOnSales").ToList().Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            // Only the first tax-on-sales entry is used. Its Acc_Id from the Other dictionary
            // becomes the single tax account, with 0 when that value is null.
            _AccIdTaxOnSalesOne = Tools.Nvl(VResult.Where(p => p.EntityName == "lstAccIdTaxOnSales").ToList().FirstOrDefault().Other["Acc_Id"], 0m);

             _lstStorIds = VResult.Where(p => p.EntityName == "lstStorIds").ToList();
            cmbStorId.ItemsSource = _lstStorIds;
            cmbStorId.SelectedValuePath = "Id";

            _lstStorIds2 = VResult.Where(p => p.EntityName == "lstStorIds2").ToList();
            cmbStorId2.ItemsSource = _lstStorIds2;
            cmbStorId2.SelectedValuePath = "Id";

            _lstComIdInvPriceOptions = VResult.Where(p => p.EntityName == "lstComIdInvPriceOptions").ToList();
            cmbComIdInvPriceOption.ItemsSource = _lstComIdInvPriceOptions;
            cmbComIdInvPriceOption.SelectedValuePath = "Id";

            _lstVchrTypeIds = VResult.Where(p => p.EntityName == "lstVchrTypeIds").ToList();
            cmbVchrTypeId.ItemsSource = _lstVchrTypeIds;
            cmbVchrTypeId.SelectedValuePath = "Id";
            ListOfCombo vTmpItem = null;
            // Builds a separate voucher-type list of new objects. Each copies only Id, IdName,
            // NameA, NameE, Num and EntityName, so it holds neither the Other values nor
            // references to the combo's items.
            _lstVoucherTypes = new List<ListOfCombo>();
            foreach (var item in VResult.Where(p => p.EntityName == "lstVchrTypeIds").ToList())
            {
                vTmpItem = new ListOfCombo();
                vTmpItem.Id = item.Id;
                vTmpItem.IdName = item.IdName;
                vTmpItem.NameA = item.NameA;
                vTmpItem.NameE = item.NameE;
                vTmpItem.Num = item.Num;
                vTmpItem.EntityName = item.EntityName;
                _lstVoucherTypes.Add(vTmpItem);
            }

            _lstAccIdOutCost = VResult.Where(p => p.EntityName == "lstAccIdOutCost").ToList();

            _lstAccGuideIdInvs = VResult.Where(p => p.EntityName == "lstAccGuideIdInvs").ToList();
            if (_lstAccGuideIdInvs.Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbAccGuideIdInv.ItemsSource = _lstAccGuideIdInvs;
            cmbAccGuideIdInv.SelectedValuePath = "Id";

            // Cash accounts go into an ObservableCollection, unlike the other lists, so the bound
            // combo sees items added to or removed from it later.
            _obsAccIdCashAccounts = new ObservableCollection<ListOfCombo>(VResult.Where(p => p.EntityName == "lstAccIdCashAccounts").ToList());
            if (_obsAccIdCashAccounts.Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbAccIdCashAccount.ItemsSource = _obsAccIdCashAccounts;
            cmbAccIdCashAccount.SelectedValuePath = "Id";

            _lstSalesManIds = VResult.Where(p => p.EntityName == "lstSalesManIds").ToList();


            _lstTaxIds = VResult.Where(p => p.EntityName == "lstTaxIds").ToList();
            if (_lstTaxIds.Count == 0) {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbTaxId.ItemsSource = _lstTaxIds;
            cmbTaxId.SelectedValuePath = "Id";
            sp1cmbTaxId.ItemsSource = _lstTaxIds;
            sp1cmbTaxId.SelectedValuePath = "Id";

            _lstUnitIds = VResult.Where(p => p.EntityName == "lstUnitIds").ToList();
            sp1cmbUnitId.ItemsSource = _lstUnitIds;
            sp1cmbUnitId.SelectedValuePath = "Id";

            // Display text follows the page language. For a language other than Arabic or English,
            // DisplayMemberPath stays unset.
            if (_Lng == RENVAREXLaneguage.Arabic) {
                cmbStorId.DisplayMemberPath = "NameA";
                cmbStorId2.DisplayMemberPath = "NameA";
                cmbComIdInvPriceOption.DisplayMemberPath = "NameA";
                cmbVchrTypeId.DisplayMemberPath = "NameA";
                cmbAccGuideIdInv.DisplayMemberPath = "NameA";
                cmbAccIdCashAccount.DisplayMemberPath = "NameA";
                cmbTaxId.DisplayMemberPath = "NameA";
                sp1cmbTaxId.DisplayMemberPath = "NameA";
                sp1cmbUnitId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English) {
                cmbStorId.DisplayMemberPath = "NameE";
                cmbStorId2.DisplayMemberPath = "NameE";
                cmbComIdInvPriceOption.DisplayMemberPath = "NameE";
                cmbVchrTypeId.DisplayMemberPath = "NameE";
                cmbAccGuideIdInv.DisplayMemberPath = "NameE";
                cmbAccIdCashAccount.DisplayMemberPath = "NameE";
                cmbTaxId.DisplayMemberPath = "NameE";
                sp1cmbTaxId.DisplayMemberPath = "NameE";
                sp1cmbUnitId.DisplayMemberPath = "NameE";
            }

            // Each combo starts on its first entry. cmbVchrTypeId is left out here because it is
            // set from _VchrTypeWindowScreen inside the lock below.
            cmbStorId2.SelectedIndex = 0;
            cmbComIdInvPriceOption.SelectedIndex = 0;
            cmbAccGuideIdInv.SelectedIndex = 0;
            cmbStorId.SelectedIndex = 0;
            cmbTaxId.SelectedIndex = 0;
            cmbAccIdCashAccount.SelectedIndex = 0;
            sp1cmbTaxId.SelectedIndex = 0;
            sp1cmbUnitId.SelectedIndex = 0;


            _OneNotRoundedInvoiceAcc.Rate_Amount = 1;


            // The grid's unit and tax columns show names instead of ids. The converter looks up
            // the row's Unit_Id (or Tax_Id) by Id in the matching list and shows NameA whatever
            // the page language. The OneWay binding means these columns do not write back to the
            // row.
            var UnitIdToName = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Unit_Id", "Id", "NameA");
            UnitIdToName.ComboList = _lstUnitIds;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            dg1txtUnitId.Binding = new Binding { Converter = UnitIdToName, Mode = BindingMode.OneWay };

            var TaxIdToName = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Tax_Id", "Id", "NameA");
            TaxIdToName.ComboList = _lstTaxIds;
            dg1txtTaxId = Tools.GetColFromColName(dg1, "dg1txtTaxId") as DataGridTextColumn;
            dg1txtTaxId.Binding = new Binding { Converter = TaxIdToName, Mode = BindingMode.OneWay };



            #region "Grid Columns String Format"
            // Each numeric grid column keeps its existing binding path and only gains
            // CommonValues.DigitFormat. Quantities, packets, prices, costs, taxes, discounts and
            // totals therefore all show in one number format.
            dg1txtInvdQuantity = Tools.GetColFromColName(dg1, "dg1txtInvdQuantity") as DataGridTextColumn;
            (dg1txtInvdQuantity.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdPacket = Tools.GetColFromColName(dg1, "dg1txtInvdPacket") as DataGridTextColumn;
            (dg1txtInvdPacket.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdPrice = Tools.GetColFromColName(dg1, "dg1txtInvdPrice") as DataGridTextColumn;
            (dg1txtInvdPrice.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFPrice = Tools.GetColFromColName(dg1, "dg1txtInvdFPrice") as DataGridTextColumn;
            (dg1txtInvdFPrice.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll") as DataGridTextColumn;
            (dg1txtInvdPriceAll.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAll") as DataGridTextColumn;
            (dg1txtInvdFPriceAll.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdCost = Tools.GetColFromColName(dg1, "dg1txtInvdCost") as DataGridTextColumn;
            (dg1txtInvdCost.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFCost = Tools.GetColFromColName(dg1, "dg1txtInvdFCost") as DataGridTextColumn;
            (dg1txtInvdFCost.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdTotalBeforeTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalBeforeTax") as DataGridTextColumn;
            (dg1txtInvdTotalBeforeTax.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFTotalBeforeTax = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalBeforeTax") as DataGridTextColumn;
            (dg1txtInvdFTotalBeforeTax.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdTotalTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalTax") as DataGridTextColumn;
            (dg1txtInvdTotalTax.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFTotalTax = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTax") as DataGridTextColumn;
            (dg1txtInvdFTotalTax.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountPercentSub = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSub") as DataGridTextColumn;
            (dg1txtInvdDiscountPercentSub.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountSub = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSub") as DataGridTextColumn;
            (dg1txtInvdDiscountSub.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFDiscountSub = Tools.GetColFromColName(dg1, "dg1txtInvdFDiscountSub") as DataGridTextColumn;
            (dg1txtInvdFDiscountSub.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdTotal = Tools.GetColFromColName(dg1, "dg1txtInvdTotal") as DataGridTextColumn;
            (dg1txtInvdTotal.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFTotal = Tools.GetColFromColName(dg1, "dg1txtInvdFTotal") as DataGridTextColumn;
            (dg1txtInvdFTotal.Binding).StringFormat = CommonValues.DigitFormat;

            dg1txtInvdTotalCost = Tools.GetColFromColName(dg1, "dg1txtInvdTotalCost") as DataGridTextColumn;
            (dg1txtInvdTotalCost.Binding).StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFTotalCost = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalCost") as DataGridTextColumn;
            (dg1txtInvdFTotalCost.Binding).StringFormat = CommonValues.DigitFormat;

            #endregion "Grid Columns String Format"

            #region "Date Format"

            // The expiry-date column is rebound through DateConverter, with the property name
            // passed as ConverterParameter and OneWay mode, replacing whatever binding it had.
            var dateConvertInvdExpDate = new DateConverter<InvoicesD_Items>();
            dg1dtpInvdExpDate = Tools.GetColFromColName(dg1, "dg1dtpInvdExpDate") as DataGridTextColumn;
            dg1dtpInvdExpDate.Binding = new Binding 
            {
                Converter = dateConvertInvdExpDate, ConverterParameter = "Invd_Exp_Date", Mode = BindingMode.OneWay
            };
            #endregion "Date Format"


            // The busy counter is shared with other loads on this page, and each completion
            // decrements it. Only when it reaches zero or below is it clamped to zero, the
            // indicator hidden and _FirstTime set to 1. For example, with two loads pending the
            // counter is 2; this call leaves 1 and the indicator stays on.
            lock (this) {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0) {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    _FirstTime = 1;
                }
                // Setting the voucher type here, after its ItemsSource was bound, gives
                // SelectedItem a value for the serial-number checks below. A null
                // _VchrTypeWindowScreen becomes 0.
                cmbVchrTypeId.SelectedValue = Tools.Nvl(_VchrTypeWindowScreen, 0m);
            }

            // The cancel button is hidden when this setting is 0. The serial-number branch below
            // may set the field to 0 only after this check, so the button's visibility follows the
            // stored setting alone.
            _DoNotSaveEveryOneRow = HITCommonDic.SpecialSetting["Do_Not_Save_Every_One_Row"];
            if (_DoNotSaveEveryOneRow == 0)
            {
                btnCancel.Visibility=System.Windows.Visibility.Collapsed;
            }



            // With serial numbers active, the sign of the selected voucher type's
            // Vchr_Type_Store_Effect picks the grid mode. A negative value hides the serials
            // column and disables the item number, name, quantity, unit and packet inputs. A
            // positive value sets _DoNotSaveEveryOneRow to 0. Zero or a null effect changes
            // nothing.
            if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1 &&
                Tools.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) != 0)
            {
                if (Tools.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnSerialsDGHeader")].Visibility = Visibility.Collapsed;
                    sp1txtItmNum.IsEnabled = false;
                    sp1txtItmName.IsEnabled = false;
                    sp1txtInvdQuantity.IsEnabled = false;
                    sp1cmbUnitId.IsEnabled = false;
                    sp1txtInvdPacket.IsEnabled = false;
                }
                else if (Tools.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    _DoNotSaveEveryOneRow = 0;
                }
            }
            // The indicator is hidden at the end even if the counter above is still positive or an
            // earlier load is pending.
            MybusyIndicator.IsBusy = false;
        }
        #region "Search Functions"
        /// <summary>
        /// Opens the patient search in a 400 by 400 child window. Removing '#' changes only the
        /// local vType.
        /// </summary>
        void SearchPatient(bool vIsEmpty, string vType) {

            if (vType.Contains("#")) {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> vColumns = new List<SearchColumnInfo>();

            // P_ID is the key later read back from ReValueDic. RowNo and P_NUM have width 0, so
            // they are carried but not shown. Only file number and name are searchable, both with
            // NumberBeginning matching.
            vColumns.Add(new SearchColumnInfo { ColNameA = "P_ID", ColHeaderA = "رقم الدخول", ColHeaderE = "Enter Number", ColWidth = 20 });
            vColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            vColumns.Add(new SearchColumnInfo { ColNameA = "P_NUM", ColWidth = 0 });
            vColumns.Add(new SearchColumnInfo { ColNameA = "P_FILE_NUM", ColHeaderA = "رقم الملف", ColHeaderE = "File Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            vColumns.Add(new SearchColumnInfo { ColNameA = "P_NAME_A", ColNameE = "P_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Patient Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });



            ChildWindow1 cwindow = new ChildWindow1();
            SearchLargeData frmPSearch = null;


            frmPSearch = new SearchLargeData("PATIENTS", "ALL", "P_ID", vColumns);


            frmPSearch.ChildWindowHosted = cwindow;
            cwindow.rootGrid.Children.Add(frmPSearch);

            cwindow.Width = 400;
            cwindow.Height = 400;
            string ChildTitle = HITMessages.PatientFileNumSearch;
            cwindow.Title = ChildTitle;
           // The Closed handler is attached before Show, so closing the window always reaches
           // frmPSearch_Closed.
           frmPSearch.Closed += new EventHandler(frmPSearch_Closed);
           cwindow.Show();

       }
        // Executes when the user closes the child window.
        void frmPSearch_Closed(object sender, EventArgs e) {
            // The sender is checked as SearchBasic. Only a window closed with DialogResult true
            // updates _PId and triggers a load, so cancelling keeps the current patient.
            var returnFrm = sender as SearchBasic;
            if (returnFrm != null) {
                if (returnFrm.DialogResult == true) {
                    _PId = Tools.Nvl(returnFrm.ReValueDic["P_ID"], 0m);
                    loadPatientBasic();
                }
            }
        }


        /// <summary>
        /// Creates a new proxy on each call, so the completion handler is attached once per
        /// request. When _PId is 0, nothing is requested and the fields keep their current values.
        /// </summary>
        public void loadPatientBasic() {
            svcHospital4Client proxy = HitWcfFactory.Create<svcHospital4Client>();
            if (_PId != 0) {
                proxy.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Basic_Completed);
                proxy.GetPatientByPIdAsync(Tools.Nvl(_PId, 0m));
            }
        }

        /// <summary>
        /// Copies the patient's entry date, degree-calculation, room and section selections,
        /// insurance and name into the page. A null result leaves every field unchanged, and null
        /// values become empty text or 0.
        /// </summary>
        void GetPatientByPId_Basic_Completed(object sender, GetPatientByPIdCompletedEventArgs e) {
            try {
                if (e.Result != null) {
                    var p = e.Result;

                    sp0dtpPEntryDate.Text = Tools.Nvl(p.P_Entry_Date_D, "");
                    sp0cmbDegCalcId.SelectedValue = Tools.Nvl(p.Deg_Calc_Id, 0m);
                    sp0cmbRomId.SelectedValue = Tools.Nvl(p.Rom_Id, 0m);
                    sp0cmbSctnId.SelectedValue = Tools.Nvl(p.Sctn_Id, 0m);
                    // Insurance fields are written only when the patient has an insurance record;
                    // otherwise the previous insurance number and name stay on screen.
                    if (p.HosInsurances != null) {
                        sp0txtInsNum.Text = Tools.Nvl(p.HosInsurances.Ins_Num, "");
                        sp0txtInsName.Text = Tools.Nvl(p.HosInsurances.Ins_Name_A, "");
                    }
                    txtPatientName.Text = Tools.Nvl(p.P_Name_A, "");
                }
            } catch (Exception) {

                // Exceptions, including one raised while reading e.Result, are rethrown unchanged.
                // The finally block still hides the busy indicator as they propagate.
                throw;
            } finally {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion "Search Functions"
    }
}
