/*
 * Handles the car-shipping page's grid and form events: editing card dates, prices and rates,
 * looking up container expense data, checking for duplicate lot or chassis numbers, and searching
 * for car types and currencies. Price work runs through CalculateWithRate, which converts between
 * local and foreign price in either the grid rows of _CShCarsOne.ObsCShCarsd or the sp1 text
 * boxes; CalculateDg1 then refreshes the expense total. Each service call turns MybusyIndicator on
 * and its completion handler turns it off, including on error. The LostFocus handlers act only
 * when _TextChangedFlag is true and clear it first; the KeyUp handlers set it on Ctrl+V.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {
        #region Events

        /// <summary>
        /// Opens a date popup for the clicked row when the clicked cell is in the card-date column.
        /// The row index is kept as a string in _sp1RowIndexDate so that Date_Closed can write the
        /// picked date back to the same row. The busy indicator turned on here stays on until
        /// Date_Closed clears it.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            #region Check Security

            // Clicks do nothing while field editing is switched off.
            if (ToolsShare.Nvl(_EnableBtnFields, 0) == 0)
            { return; }

            #endregion
            // With no current column there is no cell to check, and reading its name would fail.
            if (dg1.CurrentColumn == null) { return; }
            if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtCarShipCardDate")
            {
                // The index is stored as text and turned back into a number with Nvl(..., 0)
                // wherever it is used.
                _sp1RowIndexDate = ToolsShare.Nvl(dg1.SelectedIndex, "");

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();
                // The popup starts with the row's current card date, converted to the text form
                // that pgAddDate takes.
                ToolsPgs.pgAddDate PGHostd = new ToolsPgs.pgAddDate(ToolsShare.Date_To_Char(ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Card_Date, "")));
                // Two links are needed: closing the floating window calls the page's Event_Closed,
                // and the page's Closed event then reaches Date_Closed. Both are wired before
                // Show.
                PGHostd.Closed += new EventHandler(Date_Closed);
                FloatingWindowHosted.Closed += new EventHandler(PGHostd.Event_Closed);
                FloatingWindowHosted.rootGrid.Children.Add(PGHostd);
                FloatingWindowHosted.Height = 170;
                FloatingWindowHosted.Width = 150;
                PGHostd.FloatingWindowHosted = FloatingWindowHosted;
                PGHostd.FloatingWinHst = this.FloatingWinHst;
                // The window is added to the page's shared FloatingWinHst list, which the date
                // page also receives.
                this.FloatingWinHst.Add(FloatingWindowHosted);
                FloatingWindowHosted.Show();
            }
        }

        /// <summary>
        /// On OK, writes either the chosen date or today's date into the stored row. The stored row
        /// index and the busy indicator are reset whether the popup was confirmed or cancelled.
        /// </summary>
        private void Date_Closed(object sender, EventArgs e)
        {
            ToolsPgs.pgAddDate response = sender as ToolsPgs.pgAddDate;
            if (response.DialogResult == true)
            {
                // A DATE value that is empty or not greater than zero counts as no choice, so
                // today's date in year/month/day form is used instead.
                if (ToolsShare.Nvl(response.ReDic["DATE"], 0) > 0)
                {
                    _CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Card_Date = ToolsShare.Nvl(Tools.Char_To_Date(response.ReDic["DATE"]), "");
                }
                else
                {
                    _CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Card_Date = DateTime.Now.ToString("yyyy/MM/dd");
                }

                // Assigns the collection to the grid again so that the changed date is shown.
                dg1.ItemsSource = _CShCarsOne.ObsCShCarsd;
            }

            _sp1RowIndexDate = "";
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs once per edit: _StartInput must be 1 and is reset to 0 straight away, so another
        /// end event without a new edit does nothing. Editing the price works out the foreign price
        /// ("to_f"). Editing the rate or the foreign price works out the local price again
        /// ("from_f"). Both paths then refresh the total. The account columns start an account
        /// search by number or by name.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                _StartInput = 0;

                string colName = (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty);
                if (colName == "dg1txtCarShipCardPrice")
                {
                    // Example with Divide_On_Currency_Rate not equal to 1: a price of 100 at rate
                    // 4 gives a foreign price of 25.
                    CalculateWithRate("to_f", dg1.SelectedIndex);
                    CalculateDg1();
                }
                else if (colName == "dg1txtRateAmount")
                {
                    CalculateWithRate("from_f", dg1.SelectedIndex);
                    CalculateDg1();
                }
                else if (colName == "dg1txtCarShipCardFPrice")
                {
                    CalculateWithRate("from_f", dg1.SelectedIndex);
                    CalculateDg1();
                }
                else if (colName == "dg1txtAccNum")
                {
                    SearchAcc(false, "dg1_Num");
                }
                else if (colName == "dg1txtAccNameA" || colName == "dg1txtAccNameE")
                {
                    SearchAcc(false, "dg1_Name");
                }
            }
        }

        /// <summary>
        /// Adds up Car_Ship_Card_Price over all rows and counts a null price as 0. An empty list
        /// shows 0 in DigitFormat.
        /// </summary>
        private void CalculateDg1()
        {
            Double Total = 0;
            foreach (CShCarsd rCurrentRow in _CShCarsOne.ObsCShCarsd)
            {
                Total += ToolsShare.Nvl(rCurrentRow.Car_Ship_Card_Price, 0d);
            }
            txtCarShipCarExpenseTotal.Text = ToolsShare.Nvl(Total, 0d).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Gets the container expense id, port amount, arrival dates and container number for the
        /// loaded car. It does nothing when the car id is null or zero.
        /// </summary>
        private void btnRefreashCarShipContExp_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero) == decimal.Zero)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is made on each click, and the completion handler is attached to that
            // client before the call.
            CarShippingService.svcCarShippingClient SM = HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
            SM.GetContAmountArvDateCompleted += new EventHandler<CarShippingService.GetContAmountArvDateCompletedEventArgs>(GetContAmountArvDate_Completed);
            //pCarShipCar_Id
            SM.GetContAmountArvDateAsync(ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero));
        }

        private void GetContAmountArvDate_Completed(object sender, CarShippingService.GetContAmountArvDateCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal result, and anything else is shown
                // as a message. If the check itself throws, the busy indicator is cleared and
                // the error is shown without reading e.Result.
                string Str_Test = Tools.IsErrorEntity(e.Result);
                if (Str_Test != "CONTINUE")
                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Str_Test); return; }
            }
            catch (Exception ex)
            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            // Each key missing from the result resets its control to zero or empty, so values from
            // an earlier lookup are not left on screen.
            Dictionary<string, string> rd = e.Result;
            if (rd.ContainsKey("Car_Ship_Cont_Exp_Id"))
            {
                _CarShipContExpId = ToolsShare.Nvl(rd["Car_Ship_Cont_Exp_Id"], decimal.Zero);
            }
            else
            {
                _CarShipContExpId = 0;
            }
            if (rd.ContainsKey("Car_Ship_Cont_Exp_Prt_Amount"))
            {
                txtCarShipContExpPrtAmount.Text = ToolsShare.Nvl(rd["Car_Ship_Cont_Exp_Prt_Amount"], 0d).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtCarShipContExpPrtAmount.Text = 0.ToString(CommonValues.DigitFormat);
            }

            if (rd.ContainsKey("Car_Ship_Cont_Arv_Date"))
            {
                dtpCarShipCarContArvDate.Text = Tools.Char_To_Date(rd["Car_Ship_Cont_Arv_Date"]);
            }
            else
            {
                dtpCarShipCarContArvDate.Text = "";
            }
            if (rd.ContainsKey("Car_Ship_Cont_Arv_Date_Aqaba"))
            {
                dtpCarShipContArvDateAqaba.Text = Tools.Char_To_Date(rd["Car_Ship_Cont_Arv_Date_Aqaba"]);
            }
            else
            {
                dtpCarShipContArvDateAqaba.Text = "";
            }

            if (rd.ContainsKey("Car_Ship_Cont_Exp_Cont_Num"))
            {
                txtCarShipContExpContNum.Text = ToolsShare.Nvl(rd["Car_Ship_Cont_Exp_Cont_Num"], "");
            }
            else
            {
                txtCarShipContExpContNum.Text = "";
            }
            MybusyIndicator.IsBusy = false;
            // Puts the cursor in the port amount and selects it, ready to be typed over.
            txtCarShipContExpPrtAmount.Focus(); txtCarShipContExpPrtAmount.SelectAll();
        }

        /// <summary>
        /// The shared LostFocus pattern: the flag is cleared before validation, so a failing value
        /// is not checked again until the user changes it. If validation shows errors, the text is
        /// left as typed. Otherwise the text is parsed with Nvl (blank becomes 0) and shown again
        /// in DigitFormat.
        /// </summary>
        private void txtCarShipCarTrnsfComis_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                validationSummary.Errors.Clear();
                _TextChangedFlag.Value = false;
                Extensions.RaiseValidationError(txtCarShipCarTrnsfComis);
                if (validationSummary.HasDisplayedErrors) { return; }

                txtCarShipCarTrnsfComis.Text = ToolsShare.Nvl(txtCarShipCarTrnsfComis.Text, 0d).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Same validate-then-reformat pattern as the transfer commission box, applied to the
        /// transfer price.
        /// </summary>
        private void CarShipCarTransferPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                validationSummary.Errors.Clear();
                _TextChangedFlag.Value = false;
                Extensions.RaiseValidationError(txtCarShipCarTransferPrice);
                if (validationSummary.HasDisplayedErrors) { return; }

                txtCarShipCarTransferPrice.Text = ToolsShare.Nvl(txtCarShipCarTransferPrice.Text, 0d).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Same validate-then-reformat pattern, applied to the car value box.
        /// </summary>
        private void txtCarShipCarValues_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                validationSummary.Errors.Clear();
                _TextChangedFlag.Value = false;
                Extensions.RaiseValidationError(txtCarShipCarValues);
                if (validationSummary.HasDisplayedErrors) { return; }

                txtCarShipCarValues.Text = ToolsShare.Nvl(txtCarShipCarValues.Text, 0d).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Asks the service how many records share this lot number. It sends the trimmed text, the
        /// type "LOT" and the current car id, and passes "LOT" as the user state so the shared
        /// completion handler knows which field to answer.
        /// </summary>
        private void txtCarShipCarLot_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                CarShippingService.svcCarShippingClient SM = HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
                SM.GetCountChassisLotCompleted += new EventHandler<CarShippingService.GetCountChassisLotCompletedEventArgs>(GetCountChassisLot_Completed);
                SM.GetCountChassisLotAsync(ToolsShare.Nvl(txtCarShipCarLot.Text,"").Trim(), "LOT", ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero), "LOT");
            }
        }

        /// <summary>
        /// A count above zero means the lot or chassis is already in use. An alert is shown, and
        /// closing it puts focus back in the field that was checked. The user state, "LOT" or
        /// "CHASSIS", chooses the field and the message.
        /// </summary>
        private void GetCountChassisLot_Completed(object sender, CarShippingService.GetCountChassisLotCompletedEventArgs e)
        {
            try
            {
                string Str_Test = Tools.IsErrorEntity(e.Result);
                if (Str_Test != "CONTINUE")
                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Str_Test); return; }
            }
            catch (Exception ex)
            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            // The busy indicator is cleared before any alert, so it does not stay on behind the
            // message.
            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                if (ToolsShare.Nvl(e.UserState, "") == "LOT")
                {
                    MessageBoxPopUp FMessage = new MessageBoxPopUp();
                    FMessage.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
                    {
                        txtCarShipCarLot.Focus(); txtCarShipCarLot.SelectAll();
                    });
                    FMessage.Show("Alert", HITMessages.DuplicateLot, Buttons.Ok);
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "CHASSIS")
                {
                    MessageBoxPopUp FMessage = new MessageBoxPopUp();
                    FMessage.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
                    {
                        txtCarShipCarChassis.Focus(); txtCarShipCarChassis.SelectAll();
                    });
                    FMessage.Show("Alert", HITMessages.DuplicateChassis, Buttons.Ok);
                }
            }

            // Focus goes back to the checked field whether or not a duplicate was found. When
            // there is an alert, its close handler does this a second time.
            if (ToolsShare.Nvl(e.UserState, "") == "LOT")
            {
                txtCarShipCarLot.Focus(); txtCarShipCarLot.SelectAll();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "CHASSIS")
            {
                txtCarShipCarChassis.Focus(); txtCarShipCarChassis.SelectAll();
            }
        }

        /// <summary>
        /// Same duplicate check as for the lot, with "CHASSIS" as both the type and the user state.
        /// </summary>
        private void txtCarShipCarChassis_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                CarShippingService.svcCarShippingClient SM = HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
                SM.GetCountChassisLotCompleted += new EventHandler<CarShippingService.GetCountChassisLotCompletedEventArgs>(GetCountChassisLot_Completed);
                SM.GetCountChassisLotAsync(ToolsShare.Nvl(txtCarShipCarChassis.Text,"").Trim(), "CHASSIS", ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, decimal.Zero), "CHASSIS");
            }
        }

        #endregion
        /// <summary>
        /// Ticking or unticking the print-voucher box switches the print button's image and moves
        /// focus to that button.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        /// <summary>
        /// Passing isEmpty as true opens the search with no search value filled in.
        /// </summary>
        private void btnCarShipCarType_Click(object sender, RoutedEventArgs e)
        {
            SearchCarType(true, "Name");
        }

        /// <summary>
        /// Builds the column list for the car-type search. The id column has zero width, and only
        /// the number and name columns can be searched. The current car type text is used as the
        /// search value only when type is "Name" (any case) and isEmpty is false. The Closed
        /// handler is attached before the search is shown.
        /// </summary>
        private void SearchCarType(bool isEmpty, string type)
        {
            #region Columns From Search Content

            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            columns.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_NAME_A", ColNameE = "CAR_SHIP_CAR_TYPE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, IsSerchable = true });

            #endregion

            FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();

            Search.SearchLargeData PGHostd = null;
            PGHostd = new Search.SearchLargeData("CAR_SHIPPING", "CAR_TYPE", "CAR_SHIP_CAR_TYPE_ID", columns);

            if (type.ToUpper() == "Name".ToUpper() && !isEmpty)
            {
                PGHostd.SearchValue = txtCarShipCarType.Text.Trim();
            }
            PGHostd.FocusedControlAfterClosed = txtCarShipCarType;
            PGHostd.FloatingWindowHosted = FloatingWindowHosted;
            FloatingWindowHosted.rootGrid.Children.Add(PGHostd);
            FloatingWindowHosted.Width = 400;
            FloatingWindowHosted.Height = 400;

            this.FloatingWinHst.Add(FloatingWindowHosted);
            FloatingWindowHosted.Title = "Window ";
            PGHostd.Closed += new EventHandler(frmSearchCarType_Closed);

            PGHostd.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK, shows the Arabic name of the chosen car type. On cancel, the car type box is
        /// cleared, so a car type that was there before is removed.
        /// </summary>
        private void frmSearchCarType_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic response = sender as Utilities.SearchBasic;

            if (response.DialogResult == true)
            {
                txtCarShipCarType.Text = ToolsShare.Nvl(response.ReValueDic["CAR_SHIP_CAR_TYPE_NAME_A"], "");
            }
            else
            {
                txtCarShipCarType.Text = "";
            }
        }

        /// <summary>
        /// The currency search for a grid row opens only while field editing is switched on.
        /// </summary>
        private void dg1btnCurSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                SearchCurrencies("from_f");
            }
        }

        /// <summary>
        /// Lists _ObsCurrencies in a popup. The type is stored in UserState so that
        /// frmSearchCurrencies_Closed knows where the chosen currency goes and can pass it on to
        /// the rate lookup.
        /// </summary>
        private void SearchCurrencies(string type)
        {
            FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();

            Search.pgListVeiw PGHostd = null;
            PGHostd = new Search.pgListVeiw(_ObsCurrencies);
            PGHostd.FloatingWindowHosted = FloatingWindowHosted;
            FloatingWindowHosted.rootGrid.Children.Add(PGHostd);
            FloatingWindowHosted.Width = 400;
            FloatingWindowHosted.Height = 400;
            PGHostd.UserState = type;

            this.FloatingWinHst.Add(FloatingWindowHosted);
            FloatingWindowHosted.Title = "Window ";
            FloatingWindowHosted.Show();

            PGHostd.Closed += new EventHandler(frmSearchCurrencies_Closed);
        }

        /// <summary>
        /// The row is read from the grid selection at the moment the popup closes. "from_f_sp" sets
        /// the sp1 currency combo. "from_f" sets the row's currency id and Arabic name. Either way,
        /// the rate for the chosen currency on the row's card date is then fetched, with UserState
        /// passed through.
        /// </summary>
        private void frmSearchCurrencies_Closed(object sender, EventArgs e)
        {
            Search.pgListVeiw response = sender as Search.pgListVeiw;
            int rowIndex = dg1.SelectedIndex;
            if (response.DialogResult == true)
            {
                if (ToolsShare.Nvl(response.UserState, "").ToUpper() == "from_f_sp".ToUpper())
                {
                    sp1cmbCurName.SelectedValue = ToolsShare.Nvl(response.ReValueDic["Num"], decimal.Zero);
                }
                else if (ToolsShare.Nvl(response.UserState, "").ToUpper() == "from_f".ToUpper())
                {
                    _CShCarsOne.ObsCShCarsd[rowIndex].Cur_Id = ToolsShare.Nvl(response.ReValueDic["Num"], decimal.Zero);
                    _CShCarsOne.ObsCShCarsd[rowIndex].Cur_Name_A = ToolsShare.Nvl(response.ReValueDic["NameA"], "");
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RefRatesService.svcRatesClient SM = HitWcfFactory.Create<RefRatesService.svcRatesClient>();
                SM.GetRatesCompleted += new EventHandler<RefRatesService.GetRatesCompletedEventArgs>(GetRates_Completed);

                //pRecId,pRecDate
                SM.GetRatesAsync(ToolsShare.Nvl(response.ReValueDic["Num"], decimal.Zero), ToolsShare.Date_To_Char(_CShCarsOne.ObsCShCarsd[rowIndex].Car_Ship_Card_Date), response.UserState);
            }
        }

        /// <summary>
        /// A null rate becomes 1. The rate goes to the sp1 rate box or to the selected row, and
        /// CalculateWithRate then runs with the same user state.
        /// </summary>
        private void GetRates_Completed(object sender, RefRatesService.GetRatesCompletedEventArgs e)
        {
            try
            {
                string Str_Test = Tools.IsErrorEntity(e.Result);
                if (Str_Test != "CONTINUE")
                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Str_Test); return; }
            }
            catch (Exception ex)
            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            int RowIndex = -1;
            // The check is on upper case: "from_f_sp" becomes "FROM_F_SP" and contains "SP", while
            // "from_f" becomes "FROM_F" and does not.
            if (ToolsShare.Nvl(e.UserState, "").ToUpper().Contains("SP"))
            {
                sp1txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString();
            }
            else
            {
                // The grid's selected row at the time of the reply gets the rate.
                RowIndex = dg1.SelectedIndex;
                _CShCarsOne.ObsCShCarsd[RowIndex].Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
            }

            CalculateWithRate(ToolsShare.Nvl(e.UserState, ""), RowIndex);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Unlike the handlers above, validation runs before the flag is checked. A valid, changed
        /// rate works out the sp1 local price again from the foreign price.
        /// </summary>
        private void sp1txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtRateAmount);
            if (validationSummary.HasDisplayedErrors) { return; }

            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                CalculateWithRate("From_f_sp", -1);
            }
        }

        /// <summary>
        /// Four modes, matched in any case. "to_f" and "from_f" work on the grid row at index.
        /// "to_f_sp" and "from_f_sp" work on the sp1 text boxes and ignore index. When
        /// Divide_On_Currency_Rate is 1, foreign = local × rate and local = foreign ÷ rate;
        /// otherwise the two are swapped. A null rate counts as 1 and a null foreign price as 0.
        /// Example with the setting at 1: price 100 at rate 4 gives foreign 400, and "from_f" turns
        /// 400 back into 100. Any other type changes nothing.
        /// </summary>
        private void CalculateWithRate(string type, int index)
        {
            if (ToolsShare.Nvl(type, "").ToUpper() == "to_f".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_F_Price =
                        _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_Price *
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Rate_Amount, 1d);
                }
                else
                {
                    _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_F_Price =
                        _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_Price /
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Rate_Amount, 1d);
                }
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "from_f".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_Price =
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_F_Price, 0d) /
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Rate_Amount, 1d);
                }
                else
                {
                    _CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_Price =
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Car_Ship_Card_F_Price, 0d) *
                        ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[index].Rate_Amount, 1d);
                }
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "to_f_sp".ToUpper())
            {
                // In the sp1 modes a blank price counts as 0 and a blank rate as 1. The result is
                // written back as text in DigitFormat.
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    sp1txtCarShipCardFPrice.Text =
                           (ToolsShare.Nvl(sp1txtCarShipCardPrice.Text, 0d) *
                            ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtCarShipCardFPrice.Text =
                           (ToolsShare.Nvl(sp1txtCarShipCardPrice.Text, 0d) /
                            ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "from_f_sp".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    sp1txtCarShipCardPrice.Text =
                           (ToolsShare.Nvl(sp1txtCarShipCardFPrice.Text, 0d) /
                            ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtCarShipCardPrice.Text =
                           (ToolsShare.Nvl(sp1txtCarShipCardFPrice.Text, 0d) *
                            ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// A changed foreign price is reformatted and then works out the local price. The
        /// mixed-case "From_f_sp" still matches because CalculateWithRate compares in upper case.
        /// </summary>
        private void sp1txtCarShipCardFPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtCarShipCardFPrice);
            if (validationSummary.HasDisplayedErrors) { return; }

            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtCarShipCardFPrice.Text = ToolsShare.Nvl(sp1txtCarShipCardFPrice.Text, 0d).ToString(CommonValues.DigitFormat);
                CalculateWithRate("From_f_sp", -1);
            }
        }

        /// <summary>
        /// A changed local price is reformatted and then works out the foreign price through
        /// "to_f_sp".
        /// </summary>
        private void sp1txtCarShipCardPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtCarShipCardPrice);
            if (validationSummary.HasDisplayedErrors) { return; }

            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                sp1txtCarShipCardPrice.Text = ToolsShare.Nvl(sp1txtCarShipCardPrice.Text, 0d).ToString(CommonValues.DigitFormat);
                CalculateWithRate("to_f_sp", -1);
            }
        }

        /// <summary>
        /// The first change while _FirstRunFlag is 0 only sets the flag to 1 and fetches nothing.
        /// After that, each currency change gets the rate for the sp1 card date with "from_f_sp",
        /// so GetRates_Completed fills the sp1 rate box and works out the local price again.
        /// </summary>
        private void sp1cmbCurName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstRunFlag == 0)
            {
                _FirstRunFlag = 1; return;
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RefRatesService.svcRatesClient SM = HitWcfFactory.Create<RefRatesService.svcRatesClient>();
            SM.GetRatesCompleted += new EventHandler<RefRatesService.GetRatesCompletedEventArgs>(GetRates_Completed);

            //pRecId,pRecDate
            SM.GetRatesAsync(ToolsShare.Nvl(sp1cmbCurName.SelectedValue, decimal.Zero), ToolsShare.Date_To_Char(sp1dtpCarShipCardDate.Text), "from_f_sp");
        }

        private void cmbCarShipPrcType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+V sets the changed flag, so that the next LostFocus runs the duplicate chassis
        /// check on pasted text.
        /// </summary>
        private void txtCarShipCarChassis_KeyUp(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                if (e.Key == Key.V)
                {
                    _TextChangedFlag.Value = true;
                }
            }
        }

        /// <summary>
        /// Same Ctrl+V handling for the lot box, so pasted lot numbers are checked too.
        /// </summary>
        private void txtCarShipCarLot_KeyUp(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                if (e.Key == Key.V)
                {
                    _TextChangedFlag.Value = true;
                }
            }
        }

    }
}
