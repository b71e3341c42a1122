/*
 * Manages a container expense's rows and per-car partitions: it converts amounts between local and
 * foreign currency with a row's rate, recalculates amounts when the entry panel's amount boxes
 * lose focus, and requests rates when the panel's currency changes. It also lets the user pick a
 * car in a floating search window and appends the partition row the service returns for that car,
 * spreads the expense total over the partitions, and marks date pickers as changed. State is
 * shared through _CShContainerExpOne, _TextChangedFlag, _DicChangedDate and _FirstTime.
 * MybusyIndicator is switched on before each service call and off in its completion handler. A car
 * can only be added once the container expense has an id.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.RefRatesService;
using System.Collections.Generic;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        #region Private
        /// <summary>
        /// The type key picks both the direction and the target. "to_f" and "from_f" update row
        /// index of ObsCShContainerExpd, the "_sp" keys work on the entry panel textboxes and
        /// ignore index (callers pass -1), and the "_dg2" keys update row index of
        /// ObsCShContExpdPartion. A null type becomes an empty string, matches no branch, and
        /// nothing changes. In every branch a null rate counts as 1, so the amount is copied
        /// unchanged.
        /// </summary>
        void CalculateWithRate(string type, int index)
        {
            // Both sides are upper-cased, so the match ignores case and callers may pass
            // "From_f_sp" or "from_f_sp".
            if (ToolsShare.Nvl(type, "").ToUpper() == "to_f".ToUpper())
            {
                // When Divide_On_Currency_Rate is 1 the rate multiplies the local amount to give
                // the foreign one. For example, amount 100 with rate 0.5 gives 50.
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_F_Amount = _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_Amount * ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Rate_Amount, 1);
                }
                else
                {
                    // Otherwise the rate divides the local amount: amount 100 with rate 0.5 gives
                    // a foreign amount of 200.
                    _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_F_Amount = _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_Amount / ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Rate_Amount, 1);
                }

            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "from_f".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // The reverse direction uses the opposite operator to "to_f" under the same
                    // setting, so converting there and back returns the starting value. A null
                    // foreign amount counts as 0.
                    _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_Amount = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_F_Amount, 0)
                                                                       / ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Rate_Amount, 1);
                }
                else
                {
                    // With the setting not 1, local = foreign × rate. For example, foreign 200
                    // with rate 0.5 gives back 100.
                    _CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_Amount = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Car_Ship_Cont_Expd_F_Amount, 0)
                                                                       * ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[index].Rate_Amount, 1);
                }

            }

            else if (ToolsShare.Nvl(type, "").ToUpper() == "to_f_sp".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // The panel variants read the textboxes' text and write the result back
                    // formatted with CommonValues.DigitFormat, so the target box shows a formatted
                    // number rather than a raw decimal.
                    sp1txtCarShipContExpdFAmount.Text = (ToolsShare.Nvl(sp1txtCarShipContExpdAmount.Text, 0) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtCarShipContExpdFAmount.Text = (ToolsShare.Nvl(sp1txtCarShipContExpdAmount.Text, 0) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                }
              }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "from_f_sp".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // Inverse of "to_f_sp": the local amount box is filled from the foreign amount
                    // box with the operator opposite to the one used there.
                    sp1txtCarShipContExpdAmount.Text = (ToolsShare.Nvl(sp1txtCarShipContExpdFAmount.Text, 0) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtCarShipContExpdAmount.Text = (ToolsShare.Nvl(sp1txtCarShipContExpdFAmount.Text, 0) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                }
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "to_f_dg2".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // The partition grid uses the card price as its local amount and
                    // Car_Ship_Card_F_Price as the foreign one, with the same rate rule as the
                    // expense rows.
                    _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_F_Price = _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_Price * ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Rate_Amount, 1);
                }
                else
                {
                    _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_F_Price = _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_Price / ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Rate_Amount, 1);
                }
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "from_f_dg2".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // A null foreign card price counts as 0, so the card price becomes 0 in either
                    // branch.
                    _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_Price = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_F_Price, 0) / ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Rate_Amount, 1);
                }
                else
                {
                    _CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_Price = ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Car_Ship_Card_F_Price, 0) * ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[index].Rate_Amount, 1);
                }
            }
        }


        #endregion




        /// <summary>
        /// Recomputes the local amount after the foreign amount box loses focus. The box's
        /// validation runs first, and nothing is recalculated while any validation error is
        /// displayed.
        /// </summary>
        private void sp1txtCarShipContExpdFAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            // Errors are cleared first so that only this box's current state decides whether the
            // handler stops.
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtCarShipContExpdFAmount);

            if (validationSummary.HasDisplayedErrors)
                return;

            // The recalculation happens only when _TextChangedFlag is set, so leaving the box
            // without editing it leaves the paired amount alone.
            if (_TextChangedFlag.Value)
            {
                // The flag is reset before recalculating, so a later focus loss without a new edit
                // does not run the conversion again.
                _TextChangedFlag.Value = false;
                // The text is normalised to the digit format before it is used as the source of
                // the conversion.
                sp1txtCarShipContExpdFAmount.Text = ToolsShare. Nvl(sp1txtCarShipContExpdFAmount.Text, 0).ToString(CommonValues.DigitFormat);


                // Derives the local amount box from the foreign amount box and the rate box.
                CalculateWithRate("From_f_sp", -1);


            }
        }

        /// <summary>
        /// Mirror of the foreign amount handler: after validation passes and the text has changed,
        /// it reformats the local amount and derives the foreign amount from it.
        /// </summary>
        private void sp1txtCarShipContExpdAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtCarShipContExpdAmount);

            if (validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtCarShipContExpdAmount.Text = ToolsShare.Nvl(sp1txtCarShipContExpdAmount.Text, 0).ToString(CommonValues.DigitFormat);



                // Fills the foreign amount box from the just-formatted local amount and the rate
                // box.
                CalculateWithRate("to_f_sp", -1);
            }
        }
        /// <summary>
        /// While _FirstTime is 0 a currency change is ignored. Otherwise it shows the busy
        /// indicator and asks the rates service for the selected currency's rate on the expense
        /// date. GetRates_Completed receives the reply.
        /// </summary>
        private void sp1cmbCurName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
                return;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created on each selection, so the completion handler is attached
            // only once to that instance.
            RENVAREX.Silverlight.RefRatesService.svcRatesClient svcRates = HitWcfFactory.Create<RENVAREX.Silverlight.RefRatesService.svcRatesClient>();
            svcRates.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
            // The currency id defaults to 0 when nothing is selected. The date text is converted
            // with Date_To_Char, and "from_f_sp" is passed with the request.
            svcRates.GetRatesAsync(ToolsShare.Nvl(sp1cmbCurName.SelectedValue, decimal.Zero), ToolsShare.Date_To_Char(sp1dtpCarShipContExpdDate.Text), "from_f_sp");

        }

        /// <summary>
        /// Adding a car needs a saved container expense. When the id is null or 0 an alert is shown
        /// and the handler returns whichever button is pressed.
        /// </summary>
        private void btnAddCar_Click(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, decimal.Zero) == decimal.Zero))
            {
            

                MessageBoxPopUp objMsgBox = new MessageBoxPopUp();
                objMsgBox.Show(HITMessages.Alert, HITMessages.SaveBeforeAdd, Buttons.OkCancel);

                return;
            }

            SearchCar();
        }
        /// <summary>
        /// Builds the car search's column list, opens it in a floating window, and lets
        /// frmSearchCar_Closed handle the choice. Columns with width 0 are still listed, and the
        /// closing handler reads CAR_SHIP_CAR_ID from the returned values.
        /// </summary>
        void SearchCar()
        {
            List<SearchColumnInfo> ls = new List<SearchColumnInfo>();
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_ID", ColWidth = 0 });
            ls.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_MODEL", ColWidth = 0 });
            ls.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 ,  IsSerchable = true ,IsFocused=true });

            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100   , SearchMode= SearchMode.Date, IsSerchable=true });

            ls.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no", ColWidth = 100 , IsSerchable = true });
            ls.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE="ACC_NAME_E", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc name", ColWidth = 100 , IsSerchable = true });

            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_ACTN_NAME_A", ColNameE="CAR_SHIP_ACTN_NAME_E", ColHeaderA = "الاكشن", ColHeaderE = "Auction", ColWidth = 100 , IsSerchable = true });
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_CHASSIS", ColNameE = "CAR_SHIP_CAR_CHASSIS", ColHeaderA = "الشاصي", ColHeaderE = "Chassis", ColWidth = 120, IsSerchable = true });
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_LOT", ColNameE = "CAR_SHIP_CAR_LOT", ColHeaderA = "اللوت", ColHeaderE = "Lot", ColWidth = 120, IsSerchable = true });
            ls.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE", ColNameE = "CAR_SHIP_CAR_TYPE", ColHeaderA = "نوع السيارة", ColHeaderE = "Car type", ColWidth = 120, IsSerchable = true });

            //opening the floating window that will lay the serch page on top
            FloatingWindow1 win = new FloatingWindow1();
     

            RENVAREX.Silverlight.Search.SearchLargeData frmSearchCar = null;


            // Limits the search to cars whose CAR_SHIP_CONT_EXP_ID is null or 0. The leading space
            // and AND let it be appended to the search's own conditions.
            string strFixedQuery = " AND ISNULL(CAR_SHIP_CONT_EXP_ID ,0) =0 ";



            // Passes the two names, the key column, the column list and the fixed filter to the
            // search control.
            frmSearchCar = new RENVAREX.Silverlight.Search.SearchLargeData("CAR_SHIPPING", "CAR", "CAR_SHIP_CAR_ID", ls , strFixedQuery   );



            // The search is told its host window so that it can close that window itself.
            frmSearchCar.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frmSearchCar);
            win.Width = 400;
            win.Height = 400;


            // The window is registered with FloatingWinHst so that it is hosted and shown on the
            // page.
            FloatingWinHst.Add(win);
            win.Title = "Window ";
            // The handler is attached before showing, so it also runs when
            // ShowAndCloseIfOneRowFound closes at once because only one row matched.
            frmSearchCar.Closed += new EventHandler(frmSearchCar_Closed);
            frmSearchCar.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Runs when the search window closes. Only a DialogResult of true leads to a service call,
        /// which attaches the chosen car to the current container expense. Both ids default to 0
        /// when null.
        /// </summary>
        void frmSearchCar_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
     

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;


                RENVAREX.Silverlight.CarShippingService.svcCarShippingClient svcCarShippingClient = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                svcCarShippingClient.AddCShContExpdPartionCompleted += new EventHandler<AddCShContExpdPartionCompletedEventArgs>(AddCShContExpdPartion_Completed);
                svcCarShippingClient.AddCShContExpdPartionAsync( ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, decimal.Zero), ToolsShare.Nvl(frmSearch.ReValueDic["CAR_SHIP_CAR_ID"], decimal.Zero));

            }
        }

        /// <summary>
        /// Completion of the add call. A transport error hides the busy indicator and shows the
        /// message. Otherwise the first returned entity is checked, and any result other than
        /// "CONTINUE" from IsErrorEntity is shown as the error text.
        /// </summary>
        private void AddCShContExpdPartion_Completed(object sender, AddCShContExpdPartionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The check runs before the null test on e.Result, so it depends on e.Result being
            // non-null here.
            string strResult = Tools.IsErrorEntity<CShContExpdPartion>(e.Result.FirstOrDefault());

            if (strResult != "CONTINUE")
            {

                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }

            // Only the first returned row is used, even if the service sends more.
            if (e.Result != null)
            {
                if (e.Result.Count > 0)
                {

                    //Populate one row to insert into the original collection.
                    CShContExpdPartion objEntityCreator = new CShContExpdPartion();

                    // Each field is copied with a default (0 for numbers and ids, an empty string
                    // for text), so nulls from the service never reach the grid row.
                    objEntityCreator.Car_Ship_Cont_Exp_Prt_Id = ToolsShare.Nvl(e.Result[0].Car_Ship_Cont_Exp_Prt_Id, decimal.Zero);
                    objEntityCreator.Car_Ship_Cont_Exp_Prt_Part = ToolsShare.Nvl(e.Result[0].Car_Ship_Cont_Exp_Prt_Part, "");
                    objEntityCreator.Car_Ship_Cont_Exp_Prt_Amount = ToolsShare.Nvl(e.Result[0].Car_Ship_Cont_Exp_Prt_Amount, 0);
                    objEntityCreator.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(e.Result[0].Car_Ship_Cont_Exp_Id, decimal.Zero);
                    objEntityCreator.Rate_Amount = ToolsShare.Nvl(e.Result[0].Rate_Amount, 0);
                    objEntityCreator.Car_Ship_Card_F_Price = ToolsShare.Nvl(e.Result[0].Car_Ship_Card_F_Price, 0);
                    objEntityCreator.Cur_Id = ToolsShare.Nvl(e.Result[0].Cur_Id, decimal.Zero);
                    objEntityCreator.Cur_Name_A = ToolsShare.Nvl(e.Result[0].Cur_Name_A, "");
                    objEntityCreator.Cur_Name_E = ToolsShare.Nvl(e.Result[0].Cur_Name_E, "");
                    objEntityCreator.Car_Ship_Car_Id = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Id, decimal.Zero);
                    objEntityCreator.Car_Ship_Car_Chassis = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Chassis, "");
                    objEntityCreator.Car_Ship_Car_Complet_Expens_Flag = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Complet_Expens_Flag, 0);
                    objEntityCreator.Car_Ship_Car_Trnsfr_Crry_Price_Flag = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Trnsfr_Crry_Price_Flag, 0);
                    objEntityCreator.Car_Ship_Car_Trnsfr_Crry_Price_Date = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Trnsfr_Crry_Price_Date, "");
                    objEntityCreator.Car_Ship_Car_Lot = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Lot, "");
                    objEntityCreator.Car_Ship_Car_Type = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Type, "");
                    objEntityCreator.Car_Ship_Car_Model = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Model, "");
                    objEntityCreator.Acc_Id_Car = ToolsShare.Nvl(e.Result[0].Acc_Id_Car, decimal.Zero);
                    objEntityCreator.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Transfer_Price, 0);
                    objEntityCreator.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(e.Result[0].Car_Ship_Car_Expense_Total, 0);
                    objEntityCreator.Show_In_Cont_Flag = ToolsShare.Nvl(e.Result[0].Show_In_Cont_Flag, 0);
                    objEntityCreator.Car_Ship_Card_Id = ToolsShare.Nvl(e.Result[0].Car_Ship_Card_Id, decimal.Zero);
                    objEntityCreator.Car_Ship_Card_Price = ToolsShare.Nvl(e.Result[0].Car_Ship_Card_Price, 0);
                    // The card date comes back as text and is converted with Char_To_Date after an
                    // empty-string default.
                    objEntityCreator.Car_Ship_Card_Date = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Car_Ship_Card_Date, ""));
                    objEntityCreator.Car_Ship_Card_Specs = ToolsShare.Nvl(e.Result[0].Car_Ship_Card_Specs, "");
                    objEntityCreator.Acc_Id_Ex = ToolsShare.Nvl(e.Result[0].Acc_Id_Ex, decimal.Zero);
                    objEntityCreator.Acc_Num_Ex = ToolsShare.Nvl(e.Result[0].Acc_Num_Ex, "");
                    objEntityCreator.Acc_Name_A_Ex = ToolsShare.Nvl(e.Result[0].Acc_Name_A_Ex, "");
                    objEntityCreator.Acc_Name_E_Ex = ToolsShare.Nvl(e.Result[0].Acc_Name_E_Ex, "");
                    objEntityCreator.Acc_Id = ToolsShare.Nvl(e.Result[0].Acc_Id, decimal.Zero);
                    objEntityCreator.Acc_Num = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
                    objEntityCreator.Acc_Name_A = ToolsShare.Nvl(e.Result[0].Acc_Name_A, "");
                    objEntityCreator.Acc_Name_E = ToolsShare.Nvl(e.Result[0].Acc_Name_E, "");

                    //Inserting One Row
                    _CShContainerExpOne.ObsCShContExpdPartion.Add(objEntityCreator);
                }
            }


            // The grid is rebound to the partition collection after the add, including when no row
            // was added.
            dg2.ItemsSource = _CShContainerExpOne.ObsCShContExpdPartion;




            // The busy indicator set in frmSearchCar_Closed is cleared only on this path or on the
            // two error paths above.
            MybusyIndicator.IsBusy = false;







        }

        /// <summary>
        /// Spreads the expense total over the partitions. Each row's amount is total / parts count
        /// × the row's part. For example, total 900, parts count 3 and a row part of 2 give 600.
        /// Nothing changes unless the total box holds a valid double and the parts count is above
        /// 0, which keeps the division away from zero. A row whose part is null gets 0.
        /// </summary>
        private void btnReCalculateAll_Click(object sender, RoutedEventArgs e)
        {
            // re calculate all
            if (Tools.IsDouble(txtCarShipContExpExpTotal.Text) && ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0) > 0)
            {
                foreach (CShContExpdPartion cShContExpdPartion in _CShContainerExpOne.ObsCShContExpdPartion)
                {
                    cShContExpdPartion.Car_Ship_Cont_Exp_Prt_Amount = ToolsShare.Nvl(ToolsShare.Nvl(txtCarShipContExpExpTotal.Text, 0d) / ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0d)
                                                                                     * ToolsShare.Nvl(cShContExpdPartion.Car_Ship_Cont_Exp_Prt_Part, 0d), 0d);
                }
            }


        }

        /// <summary>
        /// Records how often the arrival date changed: the first change stores "1", and every later
        /// change stores "2". A stored value that Nvl reads as 0 counts as unchanged.
        /// </summary>
        private void dtpCarShipContArvDate_SelectedDateChanged(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipContArvDate"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipContArvDate"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipContArvDate"] = "2";
            }

        }

        /// <summary>
        /// Same change marker for the Aqaba arrival date picker, kept under its own key in
        /// _DicChangedDate.
        /// </summary>
        private void dtpCarShipContArvDateAqaba_SelectedDateChanged(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipContArvDateAqaba"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipContArvDateAqaba"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipContArvDateAqaba"] = "2";
            }
        }

        private void sp1dtpCarShipContExpdDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

    }

}
