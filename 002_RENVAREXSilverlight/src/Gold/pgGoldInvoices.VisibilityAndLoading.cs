/*
 * Adapts the gold-invoice page to the voucher type it is opened with and loads the invoice shown
 * on it. FieldsVisibility runs several passes over one type code. They show or hide the account,
 * cash-account, weight, sale and currency fields in the grid, the sub-panel and the totals. They
 * also set captions, the page title and the permission key. FillComboes_Completed handles the
 * combo-list reply, binds the cash-account and currency combos and formats the numeric grid
 * columns, and only then opens either the last record or the invoice in _HId. Loading an invoice
 * chains two asynchronous calls, header then details, and ends in FillData; the busy indicator is
 * raised when loading starts and is cleared here only on error paths.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Gold;
using System.ServiceModel;
namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldInvoices : Page
    {
        #region / Fields Visibility /
        /// <summary>
        /// Applies four independent passes keyed on the same code: account controls, which side
        /// (credit or debit) is shown, currency columns, then title and permission key. For a code
        /// that matches no case, only the quantity reset and the currency-hiding block take effect;
        /// the title and _ScreenPerm keep their previous values.
        /// </summary>
        private void FieldsVisibility(int vVoucherTypes)
        {
            //Gold Quantity
            sp1spGldQuantity.Visibility = Visibility.Collapsed;
            sp1txtGldQuantity.Visibility = Visibility.Collapsed;
            sp1txtGldQuantity.IsEnabled = false;
           
            switch (vVoucherTypes)
            {
                case (int)GoldInvoiceVouchType.DebitSale: //9001 فاتورة مبيعات ذمم
                case (int)GoldInvoiceVouchType.DebitBuy:  //9011 فاتورة مشتريات ذمم
                case (int)GoldInvoiceVouchType.SellingAndBuying:  //904 فاتورة بيع وشراء
                    // The three types share the customer-account layout; the inner test singles
                    // out SellingAndBuying as the only one of them that also gets the quantity
                    // field.
                    if (vVoucherTypes == (int)GoldInvoiceVouchType.SellingAndBuying)
                    {
                        //Gold Quantity
                        sp1spGldQuantity.Visibility = Visibility.Visible;
                        sp1txtGldQuantity.Visibility = Visibility.Visible;
                        sp1txtGldQuantity.IsEnabled = true;
                    }
                    //عميل
                    lblAccNum.Visibility = Visibility.Visible;
                    txtAccNum.Visibility = Visibility.Visible;
                    lblAccName.Content = "اسم العميل";
                    //حساب الخزنة
                    lblAccGuidIdCashAcc.Visibility = Visibility.Collapsed;
                    cmbAccGuidIdCashAcc.Visibility = Visibility.Collapsed;
                    break;
                // The cash types swap the customer account number for the cash-account combo and
                // give the name label a different caption.
                case (int)GoldInvoiceVouchType.CashSale: //9002 فاتورة مبيعات نقدي
                case (int)GoldInvoiceVouchType.CashBuy: //9012 فاتورة مشتريات نقدي
                    //عميل
                    lblAccNum.Visibility = Visibility.Collapsed;
                    txtAccNum.Visibility = Visibility.Collapsed;
                    lblAccName.Content = "السيد/السادة";
                    //حساب الخزنة
                    lblAccGuidIdCashAcc.Visibility = Visibility.Visible;
                    cmbAccGuidIdCashAcc.Visibility = Visibility.Visible;
                    break;
                // Transfers hide every account control, including the name label and box that the
                // other branches leave untouched.
                case (int)GoldInvoiceVouchType.Transfers: //903 مناقلة
                    //عميل
                    lblAccNum.Visibility = Visibility.Collapsed;
                    txtAccNum.Visibility = Visibility.Collapsed;
                    lblAccName.Visibility = Visibility.Collapsed;
                    txtAccName.Visibility = Visibility.Collapsed;
                    //حساب الخزنة
                    lblAccGuidIdCashAcc.Visibility = Visibility.Collapsed;
                    cmbAccGuidIdCashAcc.Visibility = Visibility.Collapsed;
                    break;
            }

            // Sales show the credit side of weight and sale and hide the debit side; buys do the
            // reverse. For example, CashSale makes the dg1txtGldInvdCreditW column visible and
            // collapses dg1txtGldInvdDebitW, together with their sub-panel fields and totals.
            switch (vVoucherTypes)
            {
                case (int)GoldInvoiceVouchType.CashSale:
                case (int)GoldInvoiceVouchType.DebitSale:

                    //Gold Credit Weight
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditW")].Visibility = Visibility.Visible;
                    sp1spGldInvdCreditW.Visibility = Visibility.Visible;
                    sp1txtGldInvdCreditW.Visibility = Visibility.Visible;
                    sp2lblTotalCreditW.Content = "وزن";

                    //Gold Credit Sale
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditS")].Visibility = Visibility.Visible;
                    sp1spGldInvdCreditS.Visibility = Visibility.Visible;
                    sp1txtGldInvdCreditS.Visibility = Visibility.Visible;
                    sp2lblTotalCreditS.Content = "حلة";

                    sp2lblTotalCredit.Content = "المبلغ";

                    //Gold Debit Weight
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitW")].Visibility = Visibility.Collapsed;
                    sp1spGldInvdDebitW.Visibility = Visibility.Collapsed;
                    sp1txtGldInvdDebitW.Visibility = Visibility.Collapsed;
                    sp2spTotalDebitW.Visibility = Visibility.Collapsed;
                    sp2txtTotalDebitW.Visibility = Visibility.Collapsed;
                   
                    // Only the sp3 text box is collapsed here; its panel sp3spDisAddCreditS is
                    // collapsed by the currency block below, which also runs for every sale type.
                    sp3txtDisAddCreditS.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddCreditS.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddCreditS.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddDebitS.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddDebitS.Visibility = Visibility.Collapsed;

                    //Gold Debit Sale
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitS")].Visibility = Visibility.Collapsed;
                    sp1spGldInvdDebitS.Visibility = Visibility.Collapsed;
                    sp1txtGldInvdDebitS.Visibility = Visibility.Collapsed;
                    sp2spTotalDebitS.Visibility = Visibility.Collapsed;
                    sp2txtTotalDebitS.Visibility = Visibility.Collapsed;

                    sp4spTotalDisAddDebitS.Visibility = Visibility.Collapsed;
                    //Gold Debit Currency
                    sp2spTotalDebit.Visibility = Visibility.Collapsed;
                    sp2txtTotalDebit.Visibility = Visibility.Collapsed;
                    sp3spDisAddDebit.Visibility = Visibility.Collapsed;
                    sp3txtDisAddDebit.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddDebit.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddDebit.Visibility = Visibility.Collapsed;
                    break;

                // Mirror image of the sale branch: the debit weight and sale columns are shown,
                // and every credit-side column, field and total is collapsed.
                case (int)GoldInvoiceVouchType.CashBuy:
                case (int)GoldInvoiceVouchType.DebitBuy:

                    //Gold Debit Weight
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitW")].Visibility = Visibility.Visible;
                    sp1spGldInvdDebitW.Visibility = Visibility.Visible;
                    sp1txtGldInvdDebitW.Visibility = Visibility.Visible;
                    sp2lblTotalDebitW.Content = "وزن";

                    //Gold Debit Sale
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitS")].Visibility = Visibility.Visible;
                    sp1spGldInvdDebitS.Visibility = Visibility.Visible;
                    sp1txtGldInvdDebitS.Visibility = Visibility.Visible;
                    sp2lblTotalDebitS.Content = "حلة";

                    sp2lblTotalDebit.Content = "دينار";

                    //Gold Credit Weight
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditW")].Visibility = Visibility.Collapsed;
                    sp1spGldInvdCreditW.Visibility = Visibility.Collapsed;
                    sp1txtGldInvdCreditW.Visibility = Visibility.Collapsed;
                    sp2spTotalCreditW.Visibility = Visibility.Collapsed;
                    sp2txtTotalCreditW.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddCreditS.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddCreditS.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddDebitS.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddDebitS.Visibility = Visibility.Collapsed;
                 
                    //Gold Credit Sale
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditS")].Visibility = Visibility.Collapsed;
                    sp1spGldInvdCreditS.Visibility = Visibility.Collapsed;
                    sp1txtGldInvdCreditS.Visibility = Visibility.Collapsed;
                    sp2spTotalCreditS.Visibility = Visibility.Collapsed;
                    sp2txtTotalCreditS.Visibility = Visibility.Collapsed;
                    //Gold Credit Currency
                    sp2spTotalCredit.Visibility = Visibility.Collapsed;
                    sp2txtTotalCredit.Visibility = Visibility.Collapsed;
                    sp3spDisAddCredit.Visibility = Visibility.Collapsed;
                    sp3txtDisAddCredit.Visibility = Visibility.Collapsed;
                    sp4spTotalDisAddCredit.Visibility = Visibility.Collapsed;
                    sp4txtTotalDisAddCredit.Visibility = Visibility.Collapsed;
                    break;

                // Both sides stay available for these two types, so nothing is hidden here.
                // Instead, the grid headers and sub-panel labels of each pair get distinct credit
                // and debit captions so the user can tell the two sides apart.
                case (int)GoldInvoiceVouchType.Transfers:
                case (int)GoldInvoiceVouchType.SellingAndBuying:
                    if (vVoucherTypes == (int)GoldInvoiceVouchType.SellingAndBuying)
                    {
                        //Gold Quantity
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldQuantity")].Visibility = Visibility.Visible;
                    }
                    //Credit
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditW")].Header = "وزن له";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCreditS")].Header = "حلة له";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Header = "دينار له";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFCredit")].Header = "عملة اجنبي له";

                    //Debit
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitW")].Header = "وزن منه";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebitS")].Header = "حلة منه";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Header = "دينار منه";
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFDebit")].Header = "عملة اجنبي منه";
                    
                    //SubPanel ///
                    sp1lblGldInvdCreditW.Content = "وزن له";
                    sp1lblGldInvdCreditS.Content = "حلة له";
                    sp1lblGldInvdCredit.Content = "دينار له";
                    sp1lblGldInvdFCredit.Content = "عملة اجنبي له";
                    //Debit
                    sp1lblGldInvdDebitW.Content = "وزن منه";
                    sp1lblGldInvdDebitS.Content = "حلة منه";
                    sp1lblGldInvdDebit.Content = "دينار منه";
                    sp1lblGldInvdFDebit.Content = "عملة اجنبي منه";

                    break;
            }

            // For the four single-sided types, the local and foreign currency columns, their
            // sub-panel fields and the sp3 sale discount/addition fields are collapsed. This
            // method never makes them visible, so for Transfers and SellingAndBuying they stay as
            // the page markup or other code left them.
            if (vVoucherTypes != (int)GoldInvoiceVouchType.Transfers && vVoucherTypes != (int)GoldInvoiceVouchType.SellingAndBuying)
            {
                //Gold Debit Currency
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Visibility = Visibility.Collapsed;
                sp1spGldInvdDebit.Visibility = Visibility.Collapsed;
                sp1txtGldInvdDebit.Visibility = Visibility.Collapsed;

                //Gold Credit Currency
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Visibility = Visibility.Collapsed;
                sp1spGldInvdCredit.Visibility = Visibility.Collapsed;
                sp1txtGldInvdCredit.Visibility = Visibility.Collapsed;

                //Gold Debit Currency Foreign
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFDebit")].Visibility = Visibility.Collapsed;
                sp1spGldInvdFDebit.Visibility = Visibility.Collapsed;
                sp1txtGldInvdFDebit.Visibility = Visibility.Collapsed;

                //Gold Credit Currency Foreign
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFCredit")].Visibility = Visibility.Collapsed;
                sp1spGldInvdFCredit.Visibility = Visibility.Collapsed;
                sp1txtGldInvdFCredit.Visibility = Visibility.Collapsed;

                sp3spDisAddCreditS.Visibility = Visibility.Collapsed;
                sp3txtDisAddCreditS.Visibility = Visibility.Collapsed;
                sp3spDisAddDebitS.Visibility = Visibility.Collapsed;
                sp3txtDisAddDebitS.Visibility = Visibility.Collapsed; 
            }

            // Sets the page title and _ScreenPerm, the menu key string stored for this voucher
            // type.
            switch (vVoucherTypes)
            {
                case (int)GoldInvoiceVouchType.DebitSale:
                    lblFrmName.Content = "فاتورة مبيعات ذمم";
                    _ScreenPerm = "mnuGoldInvoicesDebitSale";
                    break;
                case (int)GoldInvoiceVouchType.CashSale:
                    lblFrmName.Content = "فاتورة مبيعات نقدي";
                    _ScreenPerm = "mnuGoldInvoicesCashSale";
                    break;
                case (int)GoldInvoiceVouchType.DebitBuy:
                    lblFrmName.Content = "فاتورة مشتريات ذمم";
                    _ScreenPerm = "mnuGoldInvoicesDebitBuy";
                    break;
                case (int)GoldInvoiceVouchType.CashBuy:
                    lblFrmName.Content = "فاتورة مشتريات نقدي";
                    _ScreenPerm = "mnuGoldInvoicesCashBuy";
                    break;
                case (int)GoldInvoiceVouchType.Transfers:
                    lblFrmName.Content = "مناقلة";
                    _ScreenPerm = "mnuGoldInvoicesTransfers";
                    break;
                case (int)GoldInvoiceVouchType.SellingAndBuying:
                    lblFrmName.Content = "فاتورة بيع وشراء";
                    _ScreenPerm = "mnuGoldInvoicesSaleAndBuy";
                    break;
            }
        }
        #endregion
        #region / FillComboes_Completed /
        /// <summary>
        /// Runs when the combo-list call returns. It checks the first returned entity with
        /// Tools.IsErrorEntity, and any answer other than "CONTINUE" is shown as an error message.
        /// </summary>
        void FillComboes_Completed(object sender, RENVAREX.Silverlight.GoldInvoicesService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result of a failed asynchronous call throws, and so does
                // FirstOrDefault on a null result; both cases land in the catch below.
                string strErrorMessage = Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
                if (strErrorMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMessage);
                    return;
                }
            }
            catch (Exception ex)
            {
                // If the check throws, the busy indicator is cleared, the error is shown and
                // processing stops.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // The full list is kept in _ListCombo; the loop below only sorts out the two groups
            // this page binds.
            _ListCombo = e.Result;

            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> lstAccCash = new ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> lstCurrencies = new ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>();

            // Items are routed by EntityName; entries with any other name are skipped here but
            // remain in _ListCombo.
            foreach (var item in _ListCombo)
            {
                switch (item.EntityName)
                {
                    case "lstAccCash":
                        lstAccCash.Add(item);
                        break;

                    case "lstCurrencies":
                        lstCurrencies.Add(item);
                        break;
                }
            }
            // Both combos select by the item's Id and display NameA.
            cmbAccGuidIdCashAcc.ItemsSource = lstAccCash;
            cmbAccGuidIdCashAcc.SelectedValuePath = "Id";
            cmbAccGuidIdCashAcc.DisplayMemberPath = "NameA";

            cmbCurId.ItemsSource = lstCurrencies;
            cmbCurId.SelectedValuePath = "Id";
            cmbCurId.DisplayMemberPath = "NameA";
            // The exchange rate starts at 1.
            txtRateAmount.Text = "1";
            // The first cash account is preselected and its value copied to _AccId, with zero as
            // the fallback for a null value. Any exception from the conversion is swallowed,
            // leaving _AccId at its earlier value.
            cmbAccGuidIdCashAcc.SelectedIndex = 0;
            try
            {
                _AccId = ToolsShare.Nvl(cmbAccGuidIdCashAcc.SelectedValue, decimal.Zero);
            }
            catch (Exception)
            {
            }
            // The currency combo is set by value, to zero, rather than by index.
            cmbCurId.SelectedValue = decimal.Zero;

            // Typed references to the ten numeric columns are cached in fields, and
            // CommonValues.DigitFormat is applied to each binding. Each named column must be a
            // DataGridTextColumn with a binding, since the "as" cast gives null otherwise and the
            // next line dereferences it.
            dg1txtGldInvdPrice = Tools.GetColFromColName(dg1, "dg1txtGldInvdPrice") as DataGridTextColumn;
            dg1txtGldInvdPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdFPrice = Tools.GetColFromColName(dg1, "dg1txtGldInvdFPrice") as DataGridTextColumn;
            dg1txtGldInvdFPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdDebitW = Tools.GetColFromColName(dg1, "dg1txtGldInvdDebitW") as DataGridTextColumn;
            dg1txtGldInvdDebitW.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdCreditW = Tools.GetColFromColName(dg1, "dg1txtGldInvdCreditW") as DataGridTextColumn;
            dg1txtGldInvdCreditW.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdDebitS = Tools.GetColFromColName(dg1, "dg1txtGldInvdDebitS") as DataGridTextColumn;
            dg1txtGldInvdDebitS.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdCreditS = Tools.GetColFromColName(dg1, "dg1txtGldInvdCreditS") as DataGridTextColumn;
            dg1txtGldInvdCreditS.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdDebit = Tools.GetColFromColName(dg1, "dg1txtGldInvdDebit") as DataGridTextColumn;
            dg1txtGldInvdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdCredit = Tools.GetColFromColName(dg1, "dg1txtGldInvdCredit") as DataGridTextColumn;
            dg1txtGldInvdCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdFDebit = Tools.GetColFromColName(dg1, "dg1txtGldInvdFDebit") as DataGridTextColumn;
            dg1txtGldInvdFDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtGldInvdFCredit = Tools.GetColFromColName(dg1, "dg1txtGldInvdFCredit") as DataGridTextColumn;
            dg1txtGldInvdFCredit.Binding.StringFormat = CommonValues.DigitFormat;
            // This runs only after the combos are bound and the columns formatted. A zero _HId
            // means no specific invoice was requested, so Navigation is asked for "LAST"; any
            // other value loads that header directly.
            if (_HId == decimal.Zero)
            {
                Navigation("LAST");
            }
            else
            {
                LoadHGoldInvoices(_HId);
            }
        }
        #endregion
        #region / Page Load /
        /// <summary>
        /// The scroll connection between sv1, dg1 and sp1 is created once the page has loaded and
        /// kept in _ScrollViewConnect; focus then starts in the invoice number box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
            txtGldInvNum.Focus();
        }
        #endregion
        #region / TabOrder /
        /// <summary>
        /// Rebuilds the keyboard order, starting with ClearDics, in this sequence: header fields,
        /// sub-panel fields, totals, then toolbar buttons. btnAddRow1 is registered twice: with an
        /// empty tag after the header fields and with "#1" after the sub-panel fields.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // ScrollWidth starts at 96 (32 * 3). sp1.Width takes whatever value it holds after all
            // registrations.
            tabOrder.ScrollWidth = 32 * 3;
            // TabOderedCount starts at 1 and is decremented once at the end, after the
            // registrations.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtGldInvNum, "");
            tabOrder.ControlLstAdd(dtpGldInvDate, "");
            tabOrder.ControlLstAdd(cmbCurId, "");
            tabOrder.ControlLstAdd(txtRateAmount, "");
            tabOrder.ControlLstAdd(cmbAccGuidIdCashAcc, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtGldInvNote, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");

            tabOrder.ControlLstAdd(sp1txtAccNum, "");                
            tabOrder.ControlLstAdd(sp1txtAccName, "");      
            tabOrder.ControlLstAdd(sp1txtGldInvdPrice, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdFPrice, "");
            tabOrder.ControlLstAdd(sp1txtGldQuantity, "");
            tabOrder.ControlLstAdd(sp1txtGldInvdKerat, "");
            tabOrder.ControlLstAdd(sp1txtGldInvdDebitW, "");
            tabOrder.ControlLstAdd(sp1txtGldInvdCreditW, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdDebitS, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdCreditS, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdDebit, "");
            tabOrder.ControlLstAdd(sp1txtGldInvdFDebit, "");
            tabOrder.ControlLstAdd(sp1txtGldInvdCredit, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdFCredit, ""); 
            tabOrder.ControlLstAdd(sp1txtGldInvdNote, "");
            tabOrder.ControlLstAdd(btnAddRow1, "#1");

            tabOrder.ControlLstAdd(sp4txtTotalDisAddDebitS, "");
            tabOrder.ControlLstAdd(sp4txtTotalDisAddCreditS, "");
            tabOrder.ControlLstAdd(sp4txtTotalDisAddDebit, "");
            tabOrder.ControlLstAdd(sp4txtTotalDisAddCredit, "");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region / LoadHGoldInvoices /

        /// <summary>
        /// The parameter shares the field name _HId and hides it inside this method, so the
        /// argument value is the one sent. The request also passes _VchrIdFromDet and the mode
        /// string "LOAD".
        /// </summary>
        private void LoadHGoldInvoices(decimal _HId)
        {
            RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient _ClientProxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient>();
            // Send and receive timeouts are both set to 20 minutes for the header request.
            _ClientProxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _ClientProxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _ClientProxy.GetHGoldInvoicesByIdCompleted += new EventHandler<RENVAREX.Silverlight.GoldInvoicesService.GetHGoldInvoicesByIdCompletedEventArgs>(GetHGoldInvoicesById_Completed);
            _ClientProxy.GetHGoldInvoicesByIdAsync(_VchrIdFromDet, _HId, "LOAD");
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator is raised after the call is started; the completion handler is
            // raised later through the proxy's asynchronous pattern, so it cannot clear the
            // indicator before it is set.
            MybusyIndicator.IsBusy = true;

        }

        /// <summary>
        /// Step two of the load chain. On a service error it clears the busy indicator and stops.
        /// Otherwise it keeps the header in _GoldInvoice_Accounts and requests its details.
        /// </summary>
        void GetHGoldInvoicesById_Completed(object sender, RENVAREX.Silverlight.GoldInvoicesService.GetHGoldInvoicesByIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            _GoldInvoice_Accounts = e.Result;

            // A new proxy is created for the detail call without the 20-minute timeouts set on the
            // header proxy. The busy indicator stays on throughout.
            RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient _ClientProxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient>();
            _ClientProxy.GetHGoldInvoicesDByIdCompleted += new EventHandler<RENVAREX.Silverlight.GoldInvoicesService.GetHGoldInvoicesDByIdCompletedEventArgs>(GetHGoldInvoicesDById_Completed);
            // The details are requested by the header's Gld_Inv_Id, with zero used when it is
            // null, together with the original _HId.
            _ClientProxy.GetHGoldInvoicesDByIdAsync(ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, decimal.Zero), _HId);
        }

        /// <summary>
        /// Final step of the load chain. It uses the same "CONTINUE" check as the combo handler,
        /// then settles the detail list and hands the header to FillData.
        /// </summary>
        void GetHGoldInvoicesDById_Completed(object sender, RENVAREX.Silverlight.GoldInvoicesService.GetHGoldInvoicesDByIdCompletedEventArgs e)
        {
            try
            {
                string strErrorMessage = Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts>(e.Result.FirstOrDefault());
                if (strErrorMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMessage);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // A non-empty result replaces the detail collection outright. An empty one keeps the
            // existing collection object and empties it, creating a new one only when none exists
            // yet. Either way, FillData then sees a non-null list.
            if (e.Result.Count > 0)
            {
                _ListGoldInvoiceD_Accounts = e.Result;
            }
            else
            {
                if (_ListGoldInvoiceD_Accounts == null)
                {
                    _ListGoldInvoiceD_Accounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts>();
                }
                else
                {
                    _ListGoldInvoiceD_Accounts.Clear();
                }
            }
            FillData(_GoldInvoice_Accounts);
        }
        #endregion
    }
}
