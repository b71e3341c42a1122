/*
 * Handles the service replies that fill this expense-voucher page, recomputes the weight-based
 * charges and totals of the detail entry fields, prints the posted voucher in a new browser
 * window, and moves between records. Load replies share _MybusyIndicatorCount, which each
 * decrements under a lock so the busy indicator clears only when the last outstanding load has
 * returned. Most other calls drive MybusyIndicator.IsBusy directly. The price-list fields set by
 * GetPriceList and its reply are read by CalculateD, so prices must arrive before the amount and
 * shortage charge can use them. The field LostFocus handlers only recalculate when
 * _TextChangedFlag is set and validation shows no errors. Printing is two steps: the voucher id is
 * fetched from the service first, then a form posts it to the report page.
 */
using System.Windows.Controls;
using System.Windows;
using System;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.TRNS;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.TrnsTransService;
using System.Text;
using System.ServiceModel;
using System.Linq;
namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {

        #region " Private Methods "
        #region " Boarding Services "
        /// <summary>
        /// Receives the payment-account list for the grid dg2 and releases this call's share of the
        /// shared busy counter.
        /// </summary>
        private void GetTransPaymentAcc_Completed(object sender, TrnsTransService.GetTransPaymentAccCompletedEventArgs e)
        {
            // If the call failed, the indicator is cleared, its error shown and the handler stops;
            // a null list goes on into the normal handling below.
            try
            {
                string _Err1 = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Err1 != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch
            {
                if (e.Error != null)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // The grid is replaced only by a non-empty list, so an empty or null reply leaves
            // whatever dg2 showed before.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsTransExpensesCredit_Acc_Chq = e.Result;
                dg2.ItemsSource = _obsTransExpensesCredit_Acc_Chq;
            }

            // The counter is shared by several load replies. If two loads are outstanding with the
            // count at 2, the first reply leaves 1 and the indicator stays; the second reaches 0
            // and hides it.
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
        /// Fills the header controls from the loaded record and its account names, then
        /// recalculates sums and releases its share of the busy counter.
        /// </summary>
        private void GetMTransBonExpenses_Completed(object sender, TrnsTransService.GetMTransBonExpensesCompletedEventArgs e)
        {
            string _Err1;
            try
            {
                _Err1 = Tools.IsErrorEntity(e.Result);
                if (_Err1 != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch
            {
                // This catch clears the counter and indicator before checking e.Error, so when
                // e.Error is null the handler goes on with them already reset.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // A null reply has two meanings. If a record id is already held (greater than zero),
            // the form is not blanked; the counter is released and the page moves to the last
            // record. With no id held, an empty entity is built so the controls below show a blank
            // record.
            if (e.Result == null)
            {

                if (_TrnsBonExpId > decimal.Zero)
                {


                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                        if (_MybusyIndicatorCount == 0)
                        {
                            MybusyIndicator.IsBusy = false;
                        }
                    }

                    // Navigation("LAST") starts a new service call with its own busy indicator,
                    // which is why the counter is released before it.
                    Navigation("LAST");
                    return;
                }


                _TransBonExpenses_Acc_Trck = new TransBonExpenses_Acc_Trck();
                _TransBonExpenses_Acc_Trck.TransBonExpenses = new TransBonExpenses();
            }
            else
            {
                _TransBonExpenses_Acc_Trck = e.Result;
            }


            // Null ids become zero. A positive _TrnsBonExpId left here is what later makes a null
            // reply jump to LAST instead of clearing the form.
            _AccId = _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Id.Nvl(decimal.Zero);
            _AccIdCombined = _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Id_Combined.Nvl(decimal.Zero);
            _TrnsBonExpId = _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Id.Nvl(decimal.Zero);


            #region " Set Controls "

            // A missing expense type selects 0 and a missing guide account selects -1, so neither
            // combo is left holding the previous record's choice by accident.
            cmbComIdTrnsExpType.SelectedValue = _TransBonExpenses_Acc_Trck.TransBonExpenses.Com_Id_Trns_Exp_Type.Nvl(decimal.Zero);
            cmbAccIdCach.SelectedValue = _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Guide_Id.Nvl(decimal.MinusOne);


            txtAccNum.Text = _TransBonExpenses_Acc_Trck.Acc_Num.Nvl("");
            // The account name comes from the Arabic or English column by _Lng; for any other
            // language value the text box keeps its previous text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtAccName.Text = _TransBonExpenses_Acc_Trck.Acc_Name_A.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtAccName.Text = _TransBonExpenses_Acc_Trck.Acc_Name_E.Nvl("");
            }


            txtAccNumCombined.Text = _TransBonExpenses_Acc_Trck.Acc_Num_Combined.Nvl("");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtAccNameCombined.Text = _TransBonExpenses_Acc_Trck.Acc_Name_A_Combined.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtAccNameCombined.Text = _TransBonExpenses_Acc_Trck.Acc_Name_E_Combined.Nvl("");
            }


            txtTrnsBonExpNum.Text = _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Num.Nvl("");
            txtTrnsBonExpNote.Text = _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Note.Nvl("");
            // The stored date text is converted by Tools.Char_To_Date before being placed in the
            // date picker text.
            dtpTrnsBonExpDate.Text = Tools.Char_To_Date(_TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Date);
            #endregion
            #region " Show & Hide Buttons"
            // Resets _CancelWithNoRows and puts the save button's image and caption back to the
            // plain Save state for the freshly loaded record.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;
            #endregion
            #region " Calculate "
            // Sums are recomputed only after every control is filled, so they reflect the loaded
            // record rather than the previous one.
            CalculateSum();
            #endregion
            #region " Hide Progress Bar "
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Printing needs a loaded record with a non-zero id. The voucher id is requested first,
        /// and the print itself happens in GetVchrIdTransBonExpenses_Completed. This call uses
        /// IsBusy directly, not the shared counter.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (_TransBonExpenses_Acc_Trck != null && _TransBonExpenses_Acc_Trck.TransBonExpenses != null && _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Id.Nvl(decimal.Zero) != decimal.Zero)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                TrnsTransService.svcTransClient _ser;
                _ser = RenvarexWcfFactory.Create<svcTransClient>();

                _ser.GetVchrIdTransBonExpensesCompleted += new EventHandler<TrnsTransService.GetVchrIdTransBonExpensesCompletedEventArgs>(GetVchrIdTransBonExpenses_Completed);
                _ser.GetVchrIdTransBonExpensesAsync(_TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Id.Nvl(decimal.Zero));
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
            }
        }

        /// <summary>
        /// A voucher id of zero or null prints nothing and gives no message; the indicator is
        /// simply turned off.
        /// </summary>
        private void GetVchrIdTransBonExpenses_Completed(object sender, TrnsTransService.GetVchrIdTransBonExpensesCompletedEventArgs e)
        {
            try
            {
                string _Err1 = Tools.IsErrorEntity(e.Result);
                if (_Err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            if (e.Result.Nvl(decimal.Zero) > decimal.Zero)
            {
                PrintVoucher(e.Result.Nvl(decimal.Zero));
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Builds the report URL from the AppFolder init parameter and posts an empty form to it in
        /// a new window, so every parameter travels in the query string. For voucher 15 the URL is
        /// AppFolder/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchers&amp;VchrId=15.
        /// </summary>
        private void PrintVoucher(decimal vVchrID)
        {

            var _document = HtmlPage.Document;
            HtmlElement _body = _document.Body;

            // DateTime.Now.Ticks in r makes every print URL different, even for the same voucher.
            StringBuilder _sbUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _sbUrl.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            _sbUrl.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            // Each pair is appended with a trailing '&'; this drops the last one.
            _sbUrl.Remove(_sbUrl.Length - 1, 1);


            HtmlElement _element = _document.CreateElement("form");
            _element.SetAttribute("action", _sbUrl.ToString());
            _element.SetAttribute("method", "POST");
            _element.SetAttribute("target", "_blank");
            // The form is attached to the page body before submit and removed right after, so no
            // form is left behind in the page.
            _body.AppendChild(_element);
            _sbUrl.Clear();
            _element.Invoke("submit");
            _element.Parent.RemoveChild(_element);
        }


        /// <summary>
        /// _TextChangedFlag, cleared here before validation, makes leaving the field without an
        /// edit do nothing. Any displayed validation error stops the recalculation, so CalculateD
        /// never parses a value the validator rejected.
        /// </summary>
        private void sp1txtTrnsBonExpDLdWt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDLdWt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDUnldWt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDUnldWt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        /// <summary>
        /// A recalculation after editing the amount can overwrite the typed value when ton pricing
        /// applies in CalculateD.
        /// </summary>
        private void sp1txtTrnsBonExpDAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDAmount.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        /// <summary>
        /// Tip and the charges handled below only feed the grand total in CalculateD; they do not
        /// affect the amount or the shortage charge.
        /// </summary>
        private void sp1txtTrnsBonExpDTip_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDTip.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDNuclear_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDNuclear.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDWtBridg_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDWtBridg.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDReroute_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDReroute.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDDelay_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsBonExpDDelay.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }
                CalculateD();
            }
        }






        #region " Setting "

        /// <summary>
        /// Reveals the button that stores the screen setting; btnScreenSetting_Click hides it again
        /// after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the index becomes 0 through Nvl before it is saved.
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex.Nvl(0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region " Trns Prc Lst - Services "
        /// <summary>
        /// Fetches the ton price, shortage-kilo price and shortage allowance for the chosen load
        /// point, unload point and item. If any of the three ids is zero, no call is made: the
        /// prices are zeroed, CalculateD runs at once and focus moves to the amount.
        /// </summary>
        private void GetPriceList()
        {
            if (_TrnsLdUnldIdFrom == decimal.Zero || _TrnsLdUnldIdTo == decimal.Zero || _TrnsItmId == decimal.Zero)
            {
                _TrnsPrcLstTonPrice = 0.0;
                _TrnsPrcLstLessKiloPrice = 0.0;
                _TrnsPrcLstLessKiloMax = 0.0;

                CalculateD();
                sp1txtTrnsBonExpDAmount.Focus();
                sp1txtTrnsBonExpDAmount.SelectAll();

                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            TrnsTransService.svcTransClient _ser;
            _ser = RenvarexWcfFactory.Create<svcTransClient>();

            _ser.GetTransPriceListFromDCompleted += new EventHandler<TrnsTransService.GetTransPriceListFromDCompletedEventArgs>(GetTransPriceListFromD_Completed);
            _ser.GetTransPriceListFromDAsync(_TrnsLdUnldIdFrom, _TrnsLdUnldIdTo, _TrnsItmId);
        }

        /// <summary>
        /// A null reply zeroes all three prices before recalculating. On the error paths the
        /// previous prices stay, CalculateD is not run and focus does not move.
        /// </summary>
        private void GetTransPriceListFromD_Completed(object sender, TrnsTransService.GetTransPriceListFromDCompletedEventArgs e)
        {
            try
            {
                string _Err1 = Tools.IsErrorEntity(e.Result);
                if (_Err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            if (e.Result == null)
            {
                _TrnsPrcLstTonPrice = 0.0;
                _TrnsPrcLstLessKiloPrice = 0.0;
                _TrnsPrcLstLessKiloMax = 0.0;
            }
            else
            {
                _TrnsPrcLstTonPrice = e.Result.Trns_Prc_Lst_Ton_Price.Nvl(0.0);
                _TrnsPrcLstLessKiloPrice = e.Result.Trns_Prc_Lst_Less_Kilo_Price.Nvl(0.0);
                _TrnsPrcLstLessKiloMax = e.Result.Trns_Prc_Lst_Less_Kilo_Max.Nvl(0.0);
            }
            CalculateD();


            MybusyIndicator.IsBusy = false;
            sp1txtTrnsBonExpDAmount.Focus();
            sp1txtTrnsBonExpDAmount.SelectAll();
        }
        #endregion
        /// <summary>
        /// Normalises each detail field to CommonValues.DigitFormat, derives the shortage and its
        /// charge, and sums the grand total. Blank or unparsable text counts as 0 through Nvl.
        /// </summary>
        private void CalculateD()
        {
            if (sp1txtTrnsBonExpDLdWt.Text.Nvl("").Trim() == "")
            {
                sp1txtTrnsBonExpDLdWt.Text = (0.0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsBonExpDLdWt.Text = ((double)sp1txtTrnsBonExpDLdWt.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            }
            // Unload weight falls back to the load weight when it is blank, zero or larger than
            // the load weight, so the shortage below is never negative. Load 30000 with unload
            // 31000 gives unload 30000 and shortage 0.
            if (sp1txtTrnsBonExpDUnldWt.Text.Nvl("").Trim() == "" || (double)sp1txtTrnsBonExpDUnldWt.Text.Nvl(0.0) == 0.0 || (double)sp1txtTrnsBonExpDUnldWt.Text.Nvl(0.0) > (double)sp1txtTrnsBonExpDLdWt.Text.Nvl(0.0))
            {
                sp1txtTrnsBonExpDUnldWt.Text = ((double)sp1txtTrnsBonExpDLdWt.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsBonExpDUnldWt.Text = ((double)sp1txtTrnsBonExpDUnldWt.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            }
            sp1txtTrnsBonExpDLessWtMax.Text = ((double)_TrnsPrcLstLessKiloMax.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            // Shortage is load minus unload weight: 30000 − 29850 = 150.
            sp1txtTrnsBonExpDLessWt.Text = (((double)sp1txtTrnsBonExpDLdWt.Text.Nvl(0.0) - (double)sp1txtTrnsBonExpDUnldWt.Text.Nvl(0.0))).ToString(CommonValues.DigitFormat);
            // Amount is priced per ton only when the selected expense type's Num is 1 and a ton
            // price was found. Otherwise the amount the user typed is kept as it is. With no
            // item selected, the typed amount is also kept.
            if (cmbComIdTrnsExpType.SelectedItem != null && ((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Num.Nvl(0) == 1 && (double)_TrnsPrcLstTonPrice.Nvl(0.0) != 0.0)
            {
                // With a ton price of 50 and a load weight of 30000, the amount is 30000 / 1000 ×
                // 50 = 1500.
                sp1txtTrnsBonExpDAmount.Text = (((double)sp1txtTrnsBonExpDLdWt.Text.Nvl(0.0) / 1000.0) * (double)_TrnsPrcLstTonPrice.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsBonExpDAmount.Text = ((double)sp1txtTrnsBonExpDAmount.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            }
            // The whole shortage is charged once it exceeds the allowance, not only the part above
            // it. With an allowance of 100, a shortage of 150 and a kilo price of 2, the charge is
            // 150 × 2 = 300. A shortage of 100 or less charges 0.
            if ((double)sp1txtTrnsBonExpDLessWt.Text.Nvl(0.0) > (double)sp1txtTrnsBonExpDLessWtMax.Text.Nvl(0.0))
            {
                sp1txtTrnsBonExpDLessWtTotal.Text = (((double)sp1txtTrnsBonExpDLessWt.Text.Nvl(0.0) * (double)_TrnsPrcLstLessKiloPrice.Nvl(0.0))).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtTrnsBonExpDLessWtTotal.Text = (0.0).ToString(CommonValues.DigitFormat);
            }
            sp1txtTrnsBonExpDTip.Text = ((double)sp1txtTrnsBonExpDTip.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDNuclear.Text = ((double)sp1txtTrnsBonExpDNuclear.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDWtBridg.Text = ((double)sp1txtTrnsBonExpDWtBridg.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDReroute.Text = ((double)sp1txtTrnsBonExpDReroute.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDDelay.Text = ((double)sp1txtTrnsBonExpDDelay.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDReceiveCnt.Text = ((double)sp1txtTrnsBonExpDReceiveCnt.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDDeliveryCnt.Text = ((double)sp1txtTrnsBonExpDDeliveryCnt.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDTruckLeaks.Text = ((double)sp1txtTrnsBonExpDTruckLeaks.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDOthers.Text = ((double)sp1txtTrnsBonExpDOthers.Text.Nvl(0.0)).ToString(CommonValues.DigitFormat);
            // The total adds the amount and the nine extra charges. The shortage charge and
            // sp1txtTrnsBonExpDAmountInv are not part of this sum.
            sp1txtTrnsBonExpDTotal.Text = (((double)sp1txtTrnsBonExpDAmount.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDTip.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDNuclear.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDWtBridg.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDReroute.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDDelay.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDReceiveCnt.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDDeliveryCnt.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDTruckLeaks.Text.Nvl(0.0) + (double)sp1txtTrnsBonExpDOthers.Text.Nvl(0.0))).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Registers the page controls with tabOrder in the order they are added, then sizes sp1
        /// from tabOrder.ScrollWidth. TabOderedCount starts at 1 and is decremented once after
        /// registration.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbComIdTrnsExpType, "");
            tabOrder.ControlLstAdd(cmbAccIdCach, "");

            tabOrder.ControlLstAdd(btnAccPay, "");

            tabOrder.ControlLstAdd(dtpTrnsBonExpDate, "");




            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtAccNumCombined, "");
            tabOrder.ControlLstAdd(txtAccNameCombined, "");

            tabOrder.ControlLstAdd(txtTrnsBonExpNote, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDCntType, "");


            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDMnfstNum, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDBonNum, "");
            tabOrder.ControlLstAdd(sp1dtpTrnsBonExpDBonDate, "");

            tabOrder.ControlLstAdd(sp1dtpTrnsBonExpDLdDate, "");
            tabOrder.ControlLstAdd(sp1dtpTrnsBonExpDUnldDate, "");
            tabOrder.ControlLstAdd(sp1cmbTrnsBonTypeId, "");

            tabOrder.ControlLstAdd(sp1txtTrnsTrckNum, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDDriver, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDDriverPhone, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDBill, "");
            // The logistics reference field joins the order only when the ActiveLogistics special
            // setting equals 1.
            if (RENVAREXCommonDic.SpecialSetting["ActiveLogistics"] == 1)
            {
                tabOrder.ControlLstAdd(sp1txtLgsRefNum, "");
            }


            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDLdWt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDUnldWt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDLessWtMax, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDLessWt, "");

            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNumFrom, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNameFrom, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNumTo, "");
            tabOrder.ControlLstAdd(sp1txtTrnsLdUnldNameTo, "");
            tabOrder.ControlLstAdd(sp1txtTrnsItmNum, "");
            tabOrder.ControlLstAdd(sp1txtTrnsItmName, "");

            tabOrder.ControlLstAdd(sp1btnTrnsPrclstSearch, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDAmount, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDAmountInv, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDLessWtTotal, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDTip, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDNuclear, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDWtBridg, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDReroute, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDDelay, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDReceiveCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDDeliveryCnt, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDTruckLeaks, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDOthers, "");
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDTotal, "");

            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDNote, "");

            tabOrder.ControlLstAdd(btnAddRow, "");

            // sp1txtTrnsBonExpDCnt and cmbComIdTrnsExpType are each added a second time with the
            // tags "#1" and "#2", after btnAddRow and after btnPrint respectively.
            tabOrder.ControlLstAdd(sp1txtTrnsBonExpDCnt, "#1");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(cmbComIdTrnsExpType, "#2");

            // ScrollWidth starts at 96 before registration, and sp1 takes whatever value it holds
            // once all controls are added.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Asks the service for the highest manifest number; the reply writes it into
        /// sp1txtTrnsBonExpDMnfstNum.
        /// </summary>
        private void sp1btnTrnsBonExpDBonMnfstNumMax_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            TrnsTransService.svcTransClient _ser;
            _ser = RenvarexWcfFactory.Create<svcTransClient>();

            _ser.GetMaxTrnsBonExpDMnfstNumCompleted += new EventHandler<TrnsTransService.GetMaxTrnsBonExpDMnfstNumCompletedEventArgs>(GetMaxTrnsBonExpDMnfstNum_Completed);
            _ser.GetMaxTrnsBonExpDMnfstNumAsync();
        }
        private void GetMaxTrnsBonExpDMnfstNum_Completed(object sender, TrnsTransService.GetMaxTrnsBonExpDMnfstNumCompletedEventArgs e)
        {
            try
            {
                string _Err1 = Tools.IsErrorEntity(e.Result);
                if (_Err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Err1);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // A null number leaves the field empty, and focus moves to btnAddRow so the row can be
            // added next.
            sp1txtTrnsBonExpDMnfstNum.Text = e.Result.Nvl("");
            MybusyIndicator.IsBusy = false;
            btnAddRow.Focus();
        }


        #region " Trns Trck Scan "
        /// <summary>
        /// Unlike the weight and charge fields, this runs SearchTrck before clearing the flag and
        /// does no validation check first.
        /// </summary>
        private void sp1txtTrnsTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchTrck();
                _TextChangedFlag.Value = false;
            }
        }
        #endregion


        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row is headed 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// Scrolls sv1 back to its top and, for FIRST, PREVIOUS, NEXT or LAST, asks the service for
        /// that record relative to the current voucher number. Any other command only scrolls.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            // sv1 is enabled just for the scroll and then put back to its earlier state; any
            // exception from the scroll is ignored.
            bool _bTemp = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = _bTemp;

            #region " Preform Services "
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;


                TrnsTransService.svcTransClient _ser;
                _ser = RenvarexWcfFactory.Create<svcTransClient>();

                _ser.NavigationBonExpensesCompleted += new EventHandler<TrnsTransService.NavigationBonExpensesCompletedEventArgs>(NavigationBonExpenses_Completed);
                // The current voucher number text is sent with the command, which is passed in
                // both remaining arguments; NavigationBonExpenses_Completed handles the reply.
                _ser.NavigationBonExpensesAsync(txtTrnsBonExpNum.Text, vNavigation, vNavigation);
            }
            #endregion

        }
        #endregion

    }
}
