/*
 * Sets up the instalment page's detail grid, tooltips and field checks, looks up the invoice or
 * sales contract an instalment plan is based on, and builds the plan's monthly schedule. The
 * invoice and contract lookups follow one pattern: a lost focus with changed text, or a search
 * button, opens a search popup in a floating window, and the popup's Closed handler either asks
 * the maintenance service for the chosen record or clears the linked fields. Calculating needs a
 * saved header. btnCalculate_Click saves one with "Calculate" when _InstInstalment has no Inst_Id,
 * and otherwise calls Calculate only while _obsInstInstalmentD is empty. Calculate sends the new
 * rows to the service, and SaveDObsInstalmentD_Completed binds the returned rows to dg1 and
 * refreshes the totals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Mnt
{
    /// <summary>
    /// page (2123)  دفتر الاقساط 
    /// </summary>
    public partial class pgInstalment : Page
    {

        /// <summary>
        /// Binds three dg1 columns, found by column name, one way through converters typed on
        /// InstInstalmentD. Each converter gets the name of the entity property it shows as its
        /// parameter, so the date columns display the yyyyMMdd text that Calculate stores.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<InstInstalmentD> dg1dtpInstDDateCvt = new DateConverter<InstInstalmentD>();
            dg1dtpInstDDate = Tools.GetColFromColName(dg1, "dg1dtpInstDDate") as DataGridTextColumn;
            dg1dtpInstDDate.Binding = new Binding() { Converter = dg1dtpInstDDateCvt, Mode = BindingMode.OneWay, ConverterParameter = "Inst_D_Date" };

            DateConverter<InstInstalmentD> dg1dtpInstDNextPayDateCvt = new DateConverter<InstInstalmentD>();
            dg1dtpInstDNextPayDate = Tools.GetColFromColName(dg1, "dg1dtpInstDNextPayDate") as DataGridTextColumn;
            dg1dtpInstDNextPayDate.Binding = new Binding() { Converter = dg1dtpInstDNextPayDateCvt, Mode = BindingMode.OneWay, ConverterParameter = "Inst_D_Next_Pay_Date" };

            CheckBoxConverter<InstInstalmentD> dg1ckbInstDRemFlagCvt = new CheckBoxConverter<InstInstalmentD>();
            dg1ckbInstDRemFlag = Tools.GetColFromColName(dg1, "dg1ckbInstDRemFlag") as DataGridCheckBoxColumn;
            dg1ckbInstDRemFlag.Binding = new Binding() { Converter = dg1ckbInstDRemFlagCvt, Mode = BindingMode.OneWay, ConverterParameter = "Inst_D_Rem_Flag" };

        }
        /// <summary>
        /// Attaches HITMessages texts as tooltips to the toolbar buttons, the two print options and
        /// btnDelAllD.
        /// </summary>
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnRefresh, HITMessages.btnUpdateFromEmpFile);
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);

            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintVoucher, HITMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbPrintOtherLng, HITMessages.ToolTipCkbPrintOtherLng);

            ToolTipService.SetToolTip(btnDelAllD, HITMessages.DelAllRow);

        }

        /// <summary>
        /// One CustomValidation instance is shared by every field, so the RaiseValidationError
        /// calls in btnCalculate_Click report into the same set of rules. Header fields are either
        /// required on save or must be numeric, and the sp1 controls get the same kinds of checks.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _SpecCust = new CustomValidation();


            txtInstNum.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            dtpInstDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);
            txtInvVchrNum.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            txtInstRegNum.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            txtInstSalesContNum.SetValidation(_SpecCust, ValidationType.NotNullOnSave);

            dtpInvVchrDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);
            dtpInstSalesContDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            txtInstSalesContFirstPayRem.SetValidation(_SpecCust, ValidationType.Numeric);
            txtInstSalesContFirstPayRemCount.SetValidation(_SpecCust, ValidationType.Numeric);
            txtInstTotal.SetValidation(_SpecCust, ValidationType.Numeric);
            txtInstFirstPayment.SetValidation(_SpecCust, ValidationType.Numeric);
            dtpInstFirstPaymentDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);
            txtInstCount.SetValidation(_SpecCust, ValidationType.NotNullOnSave);
            txtInstValue.SetValidation(_SpecCust, ValidationType.Numeric);

            // sp1 Grid

            sp1txtInstDValue.SetValidation(_SpecCust, ValidationType.Numeric);
            sp1dtpInstDDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);
            sp1dtpInstDNextPayDate.SetValidationDtp(_SpecCust, ValidationType.NotNullOnSave);



        }
        
        # region Invoice


        /// <summary>
        /// Validation runs first and any displayed error stops here. The search opens with the
        /// typed number only when _TextChangedFlag is set, and the flag is reset afterwards, so
        /// leaving the field again without typing does not reopen the popup.
        /// </summary>
        void txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            txtInvVchrNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value)
            {
                SearchInv(false); // all parameter txt
                _TextChangedFlag.Value = false;
            }

        }
        

        /// <summary>
        /// Passing true opens the popup without the typed number as its starting search value.
        /// </summary>
        void btnInvSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInv(true);    // Empty parameter txt
        }
        void SearchInv(bool vIsEmpty)
        {
            // INV_ID has width 0, so it is carried but not shown, and the Closed handler reads it
            // back from ReValueDic. The visible columns carry both Arabic and English headers, and
            // two of them also carry English column names.
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();

            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_ID",
                ColWidth = 0
            });

            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_VCHR_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true,
                IsFocused = true


            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_VCHR_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 120,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "VCHR_TYPE_SUB_NAME_A",
                ColNameE = "VCHR_TYPE_SUB_NAME_E",
                ColHeaderA = "نوع الفاتورة",
                ColHeaderE = "Invoice type",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Account name",
                ColWidth = 200,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            
            FloatingWindow1 floatS = new FloatingWindow1();
            Search.SearchLargeData frmSearch = null;

            // Restricts the search to voucher types whose id, as text, starts with 52, or with 89
            // when ckbContractsFlag is checked; a null check state counts as unchecked. Because
            // this is a prefix match with like, an id such as 520 matches as well.
            string WhereSalesType = "52";
            if (ToolsShare.Nvl(ckbContractsFlag.IsChecked, false))
            {
                WhereSalesType = "89";  // لو عقود تقسيط الفاتورة يكون نوع فاتورتها 89 
            }
            frmSearch = new Search.SearchLargeData
                                            ("INV",
                                            "MNT",
                                            "INV_ID",
                                            columns,
                                            string.Format(" CONVERT(nvarchar(10),VCHR_TYPE_ID) like '{0}%' ", WhereSalesType)
                                            );
            // With vIsEmpty false, the popup starts with the typed number as its search value.
            if (!vIsEmpty)
                frmSearch.SearchValue = txtInvVchrNum.Text;
            // After the popup closes, focus moves to txtInstTotal.
            frmSearch.FocusedControlAfterClosed = txtInstTotal;


            frmSearch.FloatingWindowHosted = floatS;
            floatS.rootGrid.Children.Add(frmSearch);
            floatS.Width = 550;
            floatS.Height = 400;

            // The window is registered in FloatingWinHst, and the Closed handler is attached
            // before ShowAndCloseIfOneRowFound, so a close during that call still reaches the
            // handler.
            FloatingWinHst.Add(floatS);
            string ch = HITMessages.PgInvSearch;
            floatS.Title = ch;
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedInv);

            frmSearch.ShowAndCloseIfOneRowFound();
        }

        
        /// <summary>
        /// On a confirmed choice, the invoice id is read from the hidden INV_ID column, with null
        /// becoming 0, and GetInvInvoicesAsync fetches the invoice for GetInvInvoices_Completed. On
        /// cancel, every invoice, account and area field is cleared, the total is reset to 0 in
        /// DigitFormat, and the sales man combo returns to its first item.
        /// </summary>
        void frmSearchOneColumn_ClosedInv(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;


            if (frmSearch.DialogResult == true)
            {
                _InvId = ToolsShare.Nvl(frmSearch.ReValueDic["INV_ID"], (decimal)0);

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The counter is raised under a lock on the page before the request goes out. A
                // new proxy is made for each request, so its Completed handler is attached exactly
                // once per call.
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcMaintenanceClient Proxy = HitWcfFactory.Create<svcMaintenanceClient>();
                    Proxy.GetInvInvoicesCompleted += new EventHandler<GetInvInvoicesCompletedEventArgs>(GetInvInvoices_Completed);
                    Proxy.GetInvInvoicesAsync(ToolsShare.Nvl(_InvId, (decimal)0));
                }



            }
            else
            {
                _InvId = new decimal();
                txtInvVchrNum.Text = "";
                dtpInvVchrDate.Text = "";
                txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
                txtAccNum.Text = "";
                txtAccName.Text = "";
                txtAccAddress.Text = "";
                txtAccPhone1.Text = "";
                txtAccPhone2.Text = "";
                txtAccPhone3.Text = "";
                txtAreaName.Text = "";
                _MyAreaId = new decimal();
                
                cmbSalesManId.SelectedIndex = 0;
                

            }



        }

        #endregion

        #region Instalment Sales Cont
        /// <summary>
        /// Same flow as the invoice number field: validate, then search with the typed text only
        /// when _TextChangedFlag is set, then reset the flag.
        /// </summary>
        void txtInstSalesContNum_LostFocus(object sender, RoutedEventArgs e)
        {
            txtInstSalesContNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value)
            {
                SearchInstSalesCont(false); // all parameter txt
                _TextChangedFlag.Value = false;
            }
        }

        void btnInstSalesContSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInstSalesCont(true);    // Empty parameter txt
        }
        /// <summary>
        /// The contract search reads INST_SALES_CONTRACT_V with a blank where text, so there is no
        /// filter. INST_SALES_CONT_ID is hidden at width 0 so the Closed handler can read it back.
        /// </summary>
        void SearchInstSalesCont(bool vIsEmpty)
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();

            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_ID",
                ColWidth = 0
            });

            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true,
                IsFocused = true
            });
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_SALES_CONT_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 120,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            
            
            columns.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Account name",
                ColWidth = 200,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });

            FloatingWindow1 floatS = new FloatingWindow1();
            Search.SearchLargeData frmSearch = null;

            frmSearch = new Search.SearchLargeData("INST_SALES_CONTRACT_V", "ALL"
                                                            , "INST_SALES_CONT_ID", columns, " "
                                                            );
            if (!vIsEmpty)
                frmSearch.SearchValue = txtInstSalesContNum.Text;
            // After the popup closes, focus moves to btnCalculate.
            frmSearch.FocusedControlAfterClosed = btnCalculate;


            frmSearch.FloatingWindowHosted = floatS;
            floatS.rootGrid.Children.Add(frmSearch);
            floatS.Width = 550;
            floatS.Height = 400;

            FloatingWinHst.Add(floatS);
            string ch = HITMessages.PgInstSalesContSearch;
            floatS.Title = ch;
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedInstSalesCont);

            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed choice, the contract id is read with null becoming 0, and
        /// GetInstSalesContAsync fetches the contract for GetInstSalesCont_Completed. On cancel,
        /// the contract, account, first payment remainder and schedule inputs are cleared, and
        /// money fields are reset to 0 in DigitFormat, so a later Calculate reads none of the
        /// dropped contract's values.
        /// </summary>
        void frmSearchOneColumn_ClosedInstSalesCont(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _InstSalesContId = ToolsShare.Nvl(frmSearch.ReValueDic["INST_SALES_CONT_ID"], (decimal)0);

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcMaintenanceClient Proxy = HitWcfFactory.Create<svcMaintenanceClient>();
                    Proxy.GetInstSalesContCompleted += new EventHandler<GetInstSalesContCompletedEventArgs>(GetInstSalesCont_Completed);
                    Proxy.GetInstSalesContAsync(ToolsShare.Nvl(_InstSalesContId, (decimal)0));
                }



            }
            else
            {
                _InstSalesContId = new decimal();
                txtInstSalesContNum.Text = "";
                dtpInstSalesContDate.Text = "";
                txtAccNum.Text = "";
                txtAccName.Text = "";
                txtAccAddress.Text = "";
                txtAccPhone1.Text = "";
                txtAccPhone2.Text = "";
                txtAccPhone3.Text = "";
                txtInstSalesContFirstPayRem.Text = "";
                txtInstSalesContFirstPayRemCount.Text = "";
                dtpInstSalesContFirstPayRemDate.Text = "";
                txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
                txtInstCount.Text = "";
                dtpInstFirstPaymentDate.Text = "";
                txtInstFirstPayment.Text = 0.ToString(CommonValues.DigitFormat);
                txtInstValue.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }
        #endregion


        /// <summary>
        /// Starts from an empty error list so only this run's errors decide. Which reference fields
        /// are checked depends on two SpecialSetting switches, tested in order, so
        /// ActiveStudentsContractsInInst at 1 wins over Activate_Sales_Contracts.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtInstNum.RaiseValidationError();
            dtpInstDate.RaiseValidationErrorDtp();
            // At 1, the registration number and invoice date are checked. Otherwise,
            // Activate_Sales_Contracts at 0 checks the invoice number and date, and any other
            // value checks the sales contract number and date.
            if (HITCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                txtInstRegNum.RaiseValidationError();
                dtpInvVchrDate.RaiseValidationErrorDtp();
            }
            else if (HITCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                txtInvVchrNum.RaiseValidationError();
                dtpInvVchrDate.RaiseValidationErrorDtp();
            }
            else
            {
                txtInstSalesContNum.RaiseValidationError();
                dtpInstSalesContDate.RaiseValidationErrorDtp();
            }
            
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            txtInstSalesContFirstPayRem.RaiseValidationError();
            txtInstSalesContFirstPayRemCount.RaiseValidationError();
            txtInstTotal.RaiseValidationError();
            txtInstFirstPayment.RaiseValidationError();
            dtpInstFirstPaymentDate.RaiseValidationErrorDtp();
            txtInstCount.RaiseValidationError();
            txtInstValue.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // The down payment plus one instalment may not pass the total, with empty fields
            // counting as 0. Example: total 1000, down payment 900 and value 200 give 1100, which
            // stops here before the busy indicator is shown.
            if (ToolsShare.Nvl(txtInstFirstPayment.Text, (decimal)0) + ToolsShare.Nvl(txtInstValue.Text, (decimal)0) > ToolsShare.Nvl(txtInstTotal.Text, (decimal)0))
            {
                MessageBox.Show(HITMessages.DownpaymentAndInsValueCreatTotal);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A header without an Inst_Id is generated and saved first in "Calculate" mode,
            // because every detail row takes the header's Inst_Id; the reply goes to
            // SaveMInstalment_Completed.
            if (ToolsShare.Nvl(_InstInstalment.Inst_Id, (decimal)0) == (decimal)0)
            {
                GenerateInstInstalmentEntity();
                svcMaintenanceClient Proxy = HitWcfFactory.Create<svcMaintenanceClient>();
                Proxy.SaveMInstalmentCompleted += new EventHandler<SaveMInstalmentCompletedEventArgs>(SaveMInstalment_Completed);
                Proxy.SaveMInstalmentAsync(_InstInstalment, "Calculate");
            }
            else
            {
                // A saved header that already has rows is not recalculated, and the busy indicator
                // is turned off here because no service call follows.
                if (_obsInstInstalmentD.Count > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.CantCalculate);
                    MybusyIndicator.IsBusy = false;
                }
                else
                    Calculate();
            }
        }

        /// <summary>
        /// The balance split evenly over the count in CostDigitFormat, cut to the decimals the
        /// format shows rather than rounded, so that the count's instalments never pass the
        /// balance. Example: 200 over 3 with three decimals gives 66.666, not 66.667. A count of
        /// 0 or less gives the plain division.
        /// </summary>
        private string EvenInstValue(decimal balance, string count)
        {
            // This text is computed in double and formatted. It is used to count the decimals
            // CostDigitFormat shows, and it is itself returned when the count is not positive.
            string text = ToolsShare.Nvl(ToolsShare.Nvl(balance, (double)0) / ToolsShare.Nvl(count, (double)0), (double)0).ToString(CommonValues.CostDigitFormat);
            if (ToolsShare.Nvl(count, (decimal)0) <= (decimal)0)
                return text;
            string decSep = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            int sepPos = text.IndexOf(decSep);
            // scale is 10 raised to the number of characters after the separator. Example:
            // "66.667" with "." has the separator at index 2 of 6 characters, so 6 - 2 - 1 = 3 and
            // scale is 1000. With no separator, scale is 1 and the value is cut to a whole number.
            decimal scale = (decimal)Math.Pow(10, sepPos < 0 ? 0 : text.Length - sepPos - decSep.Length);
            // The cut is done in decimal, so Floor works on the decimal quotient: 66666.66… floors
            // to 66666, which scale brings back to three decimals.
            return (Math.Floor(balance / ToolsShare.Nvl(count, (decimal)0) * scale) / scale).ToString(CommonValues.CostDigitFormat);
        }

        /// <summary>
        /// Builds the schedule only when no detail rows are loaded. obsLimit1 collects the regular
        /// monthly rows that cover the balance after the down payment. obsLimitRem, filled only
        /// when Activate_Sales_Contracts is 1, holds rows for the unpaid part of the first payment,
        /// which go in front before the whole list is sent.
        /// </summary>
        private void Calculate()
        {
            if (_obsInstInstalmentD.Count == 0)
            {
                ObservableCollection<InstInstalmentD> obsLimit1 = new ObservableCollection<InstInstalmentD>();
                ObservableCollection<InstInstalmentD> obsLimitRem = new ObservableCollection<InstInstalmentD>();
                DateTime dtDate = Convert.ToDateTime(dtpInstFirstPaymentDate.SelectedDate);
                // decvalue is the balance the regular rows must cover, and each full row takes one
                // instalment value off it.
                decimal decvalue = ToolsShare.Nvl(txtInstTotal.Text.Trim(), (decimal)0) - ToolsShare.Nvl(txtInstFirstPayment.Text.Trim(), (decimal)0);
                if (ToolsShare.Nvl(txtInstValue.Text.Trim(), (decimal)0) == (decimal)0 && ToolsShare.Nvl(txtInstCount.Text.Trim(), (decimal)0) > (decimal)0)
                {
                    // When no instalment value is given but a count is, the value is the balance
                    // split evenly. Example: total 1200, down payment 200 and count 4 give 250.
                    // The value is cut to CostDigitFormat, never rounded up, so the count's rows
                    // fit, and the loop below adds the small remainder to the last row.
                    txtInstValue.Text = EvenInstValue(decvalue, txtInstCount.Text.Trim());
                }
                // Each pass either adds a full row or ends the schedule, and txtInstCount is
                // overwritten with the number of rows made. Example: total 1000, down payment 100
                // and value 200 leave 900, then 700, 500, 300 and 100. At i = 5 the last 100 is
                // added to the fourth row, making it 300, and the count becomes 4. The loop runs
                // at most 999 times.
                for (int i = 1; i < 1000; i++)
                {
                    _InstInstalmentD = new InstInstalmentD();
                    _InstInstalmentD.Inst_Id = ToolsShare.Nvl(_InstInstalment.Inst_Id, (decimal)0);
                    // A balance used up exactly ends the loop with the rows made so far, which
                    // number i - 1.
                    if (decvalue == (decimal)0)
                    {
                        txtInstCount.Text = (i - 1).ToString();
                        break;
                    }
                    else if (((decvalue - ToolsShare.Nvl(txtInstValue.Text.Trim(), (decimal)0)) < (decimal)0))
                    {
                        // On the first pass no row has been added yet, so the count becomes 0.
                        if (i == 1)
                        {
                            _InstInstalmentD.Inst_D_Value = ToolsShare.Nvl(decvalue, (double)0);
                            txtInstCount.Text = (i - 1).ToString();
                            break;
                        }
                        else
                        {
                            obsLimit1[i - 2].Inst_D_Value = obsLimit1[i - 2].Inst_D_Value + ToolsShare.Nvl(decvalue, (double)0);
                            txtInstCount.Text = (i - 1).ToString();
                            break;
                        }

                    }
                    else
                    {
                        _InstInstalmentD.Inst_D_Value = ToolsShare.Nvl(txtInstValue.Text.Trim(), (double)0);
                        decvalue = decvalue - ToolsShare.Nvl(txtInstValue.Text.Trim(), (decimal)0);
                        // Each row falls due one month after the row before it, and the first
                        // falls one month after the first payment date. AddMonths works on the
                        // previous row's date, so a day cut back at a short month's end stays cut
                        // back for the rest of the rows.
                        dtDate = dtDate.AddMonths(1);
                        // Due date and next pay date are stored as the same yyyyMMdd text.
                        // Rem_Flag 0 marks a regular row, while the first payment remainder rows
                        // below get 1.
                        _InstInstalmentD.Inst_D_Date = dtDate.Date.ToString("yyyyMMdd");
                        _InstInstalmentD.Inst_D_Next_Pay_Date = dtDate.Date.ToString("yyyyMMdd");
                        _InstInstalmentD.Inst_D_Rem_Flag = 0;
                        obsLimit1.Add(_InstInstalmentD);
                    }
                }
                
                // The first payment's remainder is scheduled only when sales contracts are active.
                // A remainder count without a start date stops here, turning the busy indicator
                // off and sending nothing.
                if (HITCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 1)
                {
                    if (ToolsShare.Nvl(dtpInstSalesContFirstPayRemDate.Text.Trim(), "") == "" && ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, 0) != 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.FillRemDate);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }
                    // Remainder rows also fall due monthly, the first one month after the
                    // remainder date.
                    dtDate = Convert.ToDateTime(dtpInstSalesContFirstPayRemDate.SelectedDate);
                    for (int i = 1; i <= ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, 0); i++)
                    {
                        _InstInstalmentD = new InstInstalmentD();
                        _InstInstalmentD.Inst_Id = ToolsShare.Nvl(_InstInstalment.Inst_Id, (decimal)0);
                        // Every row but the last gets the remainder divided by the count, rounded
                        // through DigitFormat text. The last row takes what is left, so the rows
                        // add up to the remainder. Example, if DigitFormat shows two decimals: 100
                        // over 3 gives 33.33, 33.33 and 33.34.
                        if (i != ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, 0))
                        {
                            _InstInstalmentD.Inst_D_Value = ToolsShare.Nvl((ToolsShare.Nvl(txtInstSalesContFirstPayRem.Text, (double)0) / (ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, (double)0) > 0 ? ToolsShare.Nvl(txtInstSalesContFirstPayRemCount.Text, (double)0) : 1)).ToString(CommonValues.DigitFormat), (double)0);
                        }
                        else
                        {
                            _InstInstalmentD.Inst_D_Value = ToolsShare.Nvl((ToolsShare.Nvl(txtInstSalesContFirstPayRem.Text, (double)0) - ToolsShare.Nvl(obsLimitRem.Sum(x => ToolsShare.Nvl(x.Inst_D_Value, (double)0)), (double)0)).ToString(CommonValues.DigitFormat), (double)0);
                        }
                        dtDate = dtDate.AddMonths(1);
                        _InstInstalmentD.Inst_D_Date = dtDate.Date.ToString("yyyyMMdd");
                        _InstInstalmentD.Inst_D_Next_Pay_Date = dtDate.Date.ToString("yyyyMMdd");
                        _InstInstalmentD.Inst_D_Rem_Flag = 1;
                        obsLimitRem.Add(_InstInstalmentD);
                    }

                    // Inserting each remainder row at its own index puts all of them, in order,
                    // ahead of the regular rows: with two remainder rows, they take places 0 and
                    // 1.
                    foreach (var item in obsLimitRem.Select((value, i) => new { i, value }))
                    {
                        obsLimit1.Insert(item.i, item.value);
                    }
                }
                // The combined list goes to the service, and SaveDObsInstalmentD_Completed binds
                // what comes back.
                svcMaintenanceClient Proxy = HitWcfFactory.Create<svcMaintenanceClient>();
                Proxy.SaveDObsInstalmentDCompleted += new EventHandler<SaveDObsInstalmentDCompletedEventArgs>(SaveDObsInstalmentD_Completed);
                Proxy.SaveDObsInstalmentDAsync(obsLimit1);
            }
        }

        /// <summary>
        /// Reading e.Result throws when the call failed, so the catch turns the busy indicator off
        /// and, when e.Error is set, shows its message and stops. A first result entity that
        /// IsErrorEntity reports as anything other than "CONTINUE" is shown as the message instead.
        /// </summary>
        private void SaveDObsInstalmentD_Completed(object sender, SaveDObsInstalmentDCompletedEventArgs e)
        {
            try
            {
                string errRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errRes);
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
            // A non-empty reply replaces _obsInstInstalmentD and becomes dg1's source; an empty
            // reply keeps the current rows.
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsInstInstalmentD = e.Result;
                    dg1.ItemsSource = _obsInstInstalmentD;
                }

            // With rows present, _CancelWithNoRows is cleared and the save button shows the Save
            // image and text.
            if (_obsInstInstalmentD.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = HITMessages.Save;
            }
            // Fields are enabled, totals are recomputed by CalculateSum, and the busy indicator is
            // turned off on every path that reaches here.
            EnablePrivetFields(true);
            CalculateSum();
            MybusyIndicator.IsBusy = false;
        }
    }
}
