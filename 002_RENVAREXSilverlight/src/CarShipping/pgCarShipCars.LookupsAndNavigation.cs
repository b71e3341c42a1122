/*
 * Handles the lookups and record navigation for a car shipping page. Each search helper builds a
 * column list and hosts a SearchLargeData control in a floating window. Its Closed handler then
 * copies the chosen row's id and display fields back into the form, or clears them. Navigation
 * asks the car shipping service for the id of a neighbouring car, loads that car by id, and
 * FillData copies the loaded entity into the controls and binds its detail lines to dg1. The busy
 * indicator is switched on before each service call and off in the completion handlers. LostFocus
 * handlers only search when _TextChangedFlag is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using System.Windows.Browser;
using System.Net.Http;
using System.IO;


namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {       
        
        #region Search & Related Functions

        /// <summary>
        /// Opens the container-expense lookup. When isEmpty is true (the search button), the search
        /// starts with no value. When it is false (leaving the text box), the typed container
        /// number is used as the search value.
        /// </summary>
        private void SearchContainerExp(bool isEmpty)
        {
            // The id column has width 0, so it is returned in the result dictionary but not shown.
            // The container number column carries IsFocused and is one of the searchable columns.
            var li = new List<SearchColumnInfo>
            {
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_ID", ColWidth = 0 },
                     new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 },
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true },
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", SearchMode = SearchMode.Date, ColWidth = 100 },
                     new SearchColumnInfo() { ColNameA = "COUNTRY_NAME_A", ColNameE="COUNTRY_NAME_E", ColHeaderA = "الدولة", ColHeaderE = "Country", ColWidth = 100, IsSerchable = true }, 
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_CONT_NUM", ColHeaderA = "رقم الحاوية", ColHeaderE = "Cont num", ColWidth = 100, IsSerchable = true, IsFocused = true },
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_CONT_EXP_EXP_TOTAL", ColHeaderA = "المجموع", ColHeaderE = "Total", ColWidth = 100, IsSerchable = true  }
            };
            var floatingWindow = new FloatingWindow1();
            var uc = new SearchLargeData("CAR_SHIPPING", "CONTAINER_EXP", "CAR_SHIP_CONT_EXP_ID", li);
            if (!isEmpty)
            {
                uc.SearchValue = txtCarShipContExpContNum.Text.Trim();
            }
            // Focus returns to the container number box once the search window closes, whichever
            // way it is closed.
            uc.FocusedControlAfterClosed = txtCarShipContExpContNum;
            uc.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(uc);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            // The window is added to FloatingWinHst before the control is shown, so the page's
            // floating-window host owns it.
            FloatingWinHst.Add((FloatingWindow)floatingWindow);
            floatingWindow.Title = "Window ";
            // The Closed handler is wired before the show call, so a close raised from within that
            // call still reaches frmSearchContainerExp_Closed.
            uc.Closed += new EventHandler(frmSearchContainerExp_Closed);
            uc.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Runs when the container-expense search closes. A confirmed result fills the hidden id
        /// and the container number; any other result clears them.
        /// </summary>
        void frmSearchContainerExp_Closed(object sender, EventArgs e)
        {
            var searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                // Nvl turns a missing or null value into 0M, so _CarShipContExpId is never left
                // null.
                _CarShipContExpId = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_SHIP_CONT_EXP_ID"], 0M);
                txtCarShipContExpContNum.Text = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_SHIP_CONT_EXP_CONT_NUM"], "");
            }
            else
            {
                // On cancel, the container arrival date is cleared along with the id and number,
                // so no arrival date stays linked to a removed container.
                dtpCarShipCarContArvDate.Text = ""; _CarShipContExpId = 0; txtCarShipContExpContNum.Text = "";
            }
            // The port amount is reset to 0 after both outcomes, formatted with
            // CommonValues.DigitFormat, so it has to be re-entered for the new container.
            txtCarShipContExpPrtAmount.Text = (0).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Opens the auction lookup. type selects which box seeds the search: "Name" uses the name
        /// text and "Num" uses the number text. The comparison is case-insensitive because both
        /// sides go through ToUpper. Any other type, or isEmpty true, opens the search with no
        /// value.
        /// </summary>
        private void SearchAuction(bool isEmpty, string type)
        {
            var li = new List<SearchColumnInfo>
            {
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_ACTN_ID", ColWidth = 0 },
                     new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 },
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_ACTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true },
                     new SearchColumnInfo() { ColNameA = "CAR_SHIP_ACTN_NAME_A", ColNameE="CAR_SHIP_ACTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, IsSerchable = true } 
            };
            var floatingWindow = new FloatingWindow1();
            var uc = new SearchLargeData("CAR_SHIPPING", "AUCTION", "CAR_SHIP_ACTN_ID", li);
            if (type.ToUpper() == "Name".ToUpper())
            {
                if (!isEmpty)
                {
                    uc.SearchValue = txtCarShipActnName.Text.Trim();
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                if (!isEmpty)
                {
                    uc.SearchValue = txtCarShipActnNum.Text.Trim();
                }
            }
            // Focus returns to the name box whether the search was started from the name or the
            // number.
            uc.FocusedControlAfterClosed = txtCarShipActnName;
            uc.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(uc);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add((FloatingWindow)floatingWindow);
            floatingWindow.Title = "Window ";
            uc.Closed += new EventHandler(frmSearchAuction_Closed);
            uc.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills the auction id, number and name from the selected row. The name always comes from
        /// the CAR_SHIP_ACTN_NAME_A column. Cancelling clears all three, so the id never refers to
        /// an auction that is no longer shown.
        /// </summary>
        void frmSearchAuction_Closed(object sender, EventArgs e)
        {
            var searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                _CarShipActnId = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_SHIP_ACTN_ID"], 0M);
                txtCarShipActnNum.Text = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_SHIP_ACTN_NUM"], "");
                txtCarShipActnName.Text = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_SHIP_ACTN_NAME_A"], "");
            }
            else
            {
                _CarShipActnId = 0; txtCarShipActnNum.Text = ""; txtCarShipActnName.Text = "";
            }
        }

        #endregion

        #region User Defined Functions

        /// <summary>
        /// Moves to another car record. navigation must be FIRST, PREVIOUS, NEXT or LAST in any
        /// letter case, because each is compared after ToUpper. Only these four values start a
        /// service call.
        /// </summary>
        private void Navigation(string navigation)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (navigation.ToUpper() == "FIRST" ||
                navigation.ToUpper() == "PREVIOUS" ||
                navigation.ToUpper() == "NEXT" ||
                navigation.ToUpper() == "LAST")
            {
                var svcCarShippingClient = HitWcfFactory.Create<svcCarShippingClient>();
                svcCarShippingClient.NavigationCarsCompleted += new EventHandler<NavigationCarsCompletedEventArgs>(NavigationCars_Completed);
                // The current car number (empty string when null) and the direction go to the
                // service. The reply is handled in NavigationCars_Completed.
                svcCarShippingClient.NavigationCarsAsync(ToolsShare.Nvl(txtCarShipCarNum.Text, ""), navigation);
            }
        }

        /// <summary>
        /// Receives the id of the car to move to. A value of 0 means no other record was found in
        /// that direction.
        /// </summary>
        void NavigationCars_Completed(object sender, NavigationCarsCompletedEventArgs e)
        {
            // Reading e.Result on a generated async proxy's event args throws when the call
            // failed. The catch turns that into hiding the busy indicator without a message.
            try
            {
                string msgError = Tools.IsErrorEntity(e.Result);
                if (msgError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msgError); return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false; return;
            }
            var svcCarShippingClient = HitWcfFactory.Create<svcCarShippingClient>();
            svcCarShippingClient.GetCShCarsFromCarShipCarIdCompleted += new EventHandler<GetCShCarsFromCarShipCarIdCompletedEventArgs>(GetCShCarsFromCarShipCarId_Completed);
            // A null or non-zero result loads that id, with null becoming 0M. For example, a
            // result of 57 loads car 57.
            if (e.Result == null || e.Result != 0)
            {
                svcCarShippingClient.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(e.Result, 0M));
              
            }
            else 
            {
                // For a result of exactly 0, the record already on screen is reloaded when it has
                // a saved id. Otherwise -1 is requested, which goes through the empty-result path
                // in GetCShCarsFromCarShipCarId_Completed.
                if (ToolsShare.Nvl(this._CShCarsOne.Car_Ship_Car_Id, 0M) > 0M)
                {
                    svcCarShippingClient.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, 0M));
                }
                else
                    svcCarShippingClient.GetCShCarsFromCarShipCarIdAsync(-1M);
            }

          
        }

        /// <summary>
        /// Receives the loaded car. The error check runs on the first entity, or on null when the
        /// list itself is null.
        /// </summary>
        void GetCShCarsFromCarShipCarId_Completed(object sender, GetCShCarsFromCarShipCarIdCompletedEventArgs e)
        {
            string msgError = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (msgError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(msgError); return;
            }

            // Pending deletions of detail lines belong to the record being left, so they are
            // dropped before another record is shown.
            _obsDeletedEntitiesInfo.Clear();
            if (e.Result != null && e.Result.Count > 0)
            {
                _CShCarsOne = e.Result[0];
            }
            else
            {
                // An empty result produces a blank car with an empty detail collection, so the
                // date loop below and the dg1 binding in FillData have something to iterate.
                _CShCarsOne = new RENVAREX.Entities.OtherEntities.CShCars();
                _CShCarsOne.ObsCShCarsd = new ObservableCollection<CShCarsd>();
            }
            // Records the id of the record just loaded in _CarShipCarIdOld, as 0 for a blank car.
            _CarShipCarIdOld = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, 0M);
            foreach (var cShCarsd in _CShCarsOne.ObsCShCarsd)
            {
                // Each detail line's stored date text is passed through Char_To_Date before
                // display.
                cShCarsd.Car_Ship_Card_Date = Tools.Char_To_Date(cShCarsd.Car_Ship_Card_Date);
            }
            FillData(_CShCarsOne);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Copies a car entity into the header controls and the detail grid. It first resets the
        /// date-changed markers in _DicChangedDate to "0". It then marks with "1" each date picker
        /// that ends up empty.
        /// </summary>
        private void FillData(CShCars cShCars)
        {
            _DicChangedDate["dtpCarShipCarDate"] = "0";
            _DicChangedDate["dtpCarShipCarCompletExpensDate"] = "0";
            _DicChangedDate["dtpCarShipCarPayInvDate"] = "0";
            _DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"] = "0";
            _DicChangedDate["sp1dtpCarShipCardDate"] = "0"; // Detailed

            // The hidden ids for the account, the local-amount account, the container expense and
            // the auction are restored here. Later lookups and saves read these fields, not the
            // text boxes.
            _AccId = ToolsShare.Nvl(cShCars.Acc_Id, 0M);
            _AccIdLocalAmount = ToolsShare.Nvl(cShCars.Acc_Id_Local_Amount, 0M);
            _CarShipContExpId = ToolsShare.Nvl(cShCars.Car_Ship_Cont_Exp_Id, 0M);
            _CarShipActnId = ToolsShare.Nvl(cShCars.Car_Ship_Actn_Id, 0M);
            //------------
            txtCarShipCarNum.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Num, "");
            dtpCarShipCarDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Date);
            //----
            txtCarShipActnNum.Text = ToolsShare.Nvl(cShCars.Car_Ship_Actn_Num, "");
            txtCarShipActnName.Text = ToolsShare.Nvl(cShCars.Car_Ship_Actn_Name_A, "");
            //-----
            txtCarShipCarPayInvNum.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Pay_Inv_Num, "");
            dtpCarShipCarPayInvDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Pay_Inv_Date);
            // _FirstFlag is set to 0 so that the SelectionChanged raised by setting the country is
            // swallowed by cmbCountryId_SelectionChanged and does not ask to replace the detail
            // lines. It is set back to 1 afterwards in case no event fired.
            _FirstFlag = 0;
            if (ToolsShare.Nvl(cShCars.Country_Id, 0M) > 0M)
            {
                cmbCountryId.SelectedValue = ToolsShare.Nvl(cShCars.Country_Id, 0M);
            }
            else
            {
                cmbCountryId.SelectedIndex = 0;
            }
            _FirstFlag = 1;
            txtCarShipContExpPrtAmount.Text = ToolsShare.Nvl(cShCars.Car_Ship_Cont_Exp_Prt_Amount, 0d).ToString(CommonValues.DigitFormat);
            txtCarShipCarExpenseTotal.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Expense_Total, 0d).ToString(CommonValues.DigitFormat);
            //-----
            txtCarShipContExpContNum.Text = ToolsShare.Nvl(cShCars.Car_Ship_Cont_Exp_Cont_Num, "");
            //-----
            txtCarShipCarTrnsfComis.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Trnsf_Comis, 0d).ToString(CommonValues.DigitFormat);
            txtCarShipCarValues.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Values, "");
            txtCarShipCarChassis.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Chassis, "");
            txtCarShipCarType.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Type, "");
            txtCarShipCarModel.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Model, "");
            txtCarShipCarLot.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Lot, "");
            // Arrival dates are only shown when a container expense is linked. Without one, both
            // pickers are cleared and the entity's container arrival date is also blanked.
            if (ToolsShare.Nvl(_CarShipContExpId, 0M) > 0)
            {
                dtpCarShipContArvDateAqaba.Text = Tools.Char_To_Date(cShCars.Car_Ship_Cont_Arv_Date_Aqaba);
                dtpCarShipCarContArvDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Cont_Arv_Date);
            }
            else
            {
                dtpCarShipContArvDateAqaba.Text = "";
                dtpCarShipCarContArvDate.Text = ""; cShCars.Car_Ship_Car_Cont_Arv_Date = "";
            }
            dtpCarShipCarCarBayDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Car_Bay_Date);
            //----
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(cShCars.Acc_Name_A, "") : ToolsShare.Nvl(cShCars.Acc_Name_E, "");
            txtAccNameLocalAmount.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(cShCars.Acc_Name_A_Local_Amount, "") : ToolsShare.Nvl(cShCars.Acc_Name_E_Local_Amount, "");
            txtAccNum.Text = ToolsShare.Nvl(cShCars.Acc_Num, "");
            txtAccNumLocalAmount.Text = ToolsShare.Nvl(cShCars.Acc_Num_Local_Amount, "");
            txtCarShipCarTransferPrice.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Transfer_Price, 0d).ToString(CommonValues.DigitFormat);
            txtCarShipCarCity.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_City, "");
            txtCarShipCarProvince.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Province, "");
            txtCarShipCarPort.Text = ToolsShare.Nvl(cShCars.Car_Ship_Car_Port, "");
            dtpCarShipCarTrnsfrCrryPriceDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Trnsfr_Crry_Price_Date);
            // The stored integer flag is mapped to the checkbox by NvlIntToBool, defaulting to
            // unchecked when null.
            ckbCarShipCarTrnsfrCrryPriceFlag.IsChecked = ToolsShare.NvlIntToBool(cShCars.Car_Ship_Car_Trnsfr_Crry_Price_Flag, false);
            //--
            dtpCarShipCarCompletExpensDate.Text = Tools.Char_To_Date(cShCars.Car_Ship_Car_Complet_Expens_Date);
            ckbCarShipCarCompletExpensFlag.IsChecked = ToolsShare.NvlIntToBool(cShCars.Car_Ship_Car_Complet_Expens_Flag, false);
            //-- Assign values in _DicChangedDate by "1"
            if (ToolsShare.Date_To_Char(this.dtpCarShipCarDate.Text) == "")
            {
                _DicChangedDate["dtpCarShipCarDate"] = "1";
            }
            if (ToolsShare.Date_To_Char(this.dtpCarShipCarCompletExpensDate.Text) == "")
            {
                _DicChangedDate["dtpCarShipCarCompletExpensDate"] = "1";
            }
            if (ToolsShare.Date_To_Char(this.dtpCarShipCarPayInvDate.Text) == "")
            {
                _DicChangedDate["dtpCarShipCarPayInvDate"] = "1";
            }
            if (ToolsShare.Date_To_Char(this.dtpCarShipCarTrnsfrCrryPriceDate.Text) == "")
            {
                _DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"] = "1";
            }
            // The detail date picker sp1dtpCarShipCardDate is tracked under its own key, next to
            // the header dates.
            if (ToolsShare.Date_To_Char(this.sp1dtpCarShipCardDate.Text) == "")
            {
                _DicChangedDate["sp1dtpCarShipCardDate"] = "1";
            }
            // Totals are recalculated before dg1 is bound. dg1 binds to _CShCarsOne.ObsCShCarsd,
            // which is the same object as cShCars in both callers shown.
            CalculateDg1();
            dg1.ItemsSource = this._CShCarsOne.ObsCShCarsd;
        }

        #endregion

        /// <summary>
        /// Each sp1 account box searches only when its text changed. The flag is cleared first, so
        /// leaving the box again without editing does not repeat the lookup. The type string tells
        /// SearchAcc which box the value came from.
        /// </summary>
        private void sp1txtAccNumEx_LostFocus(object sender, RoutedEventArgs e)   
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Sp1_Num_Ex");
            }
        }

        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Sp1_Num");
            }
        }

        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Sp1_Name");
            }
        }

        private void sp1txtAccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Sp1_Name_Ex");
            }
        }

        // Begin Searches

        private void btnCarShipCarProvince_Click(object sender, RoutedEventArgs e)
        {
            // The price-list buttons pass true, so the search opens with no seed value, for
            // province, city or port.
            SearchPriceList(true, "PROVINCE");
        }

        private void btnSearchCarShipCarCity_Click(object sender, RoutedEventArgs e)
        {
            SearchPriceList(true, "CITY");
        }

        private void btnSearchCarShipCarPort_Click(object sender, RoutedEventArgs e)
        {
            SearchPriceList(true, "PORT");
        }

        private void txtCarShipCarProvince_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                // When "don't read price list" is checked, the lookup is skipped. The change flag
                // has already been cleared, so the edit is not searched later.
                if (ToolsShare.Nvl(ckbDontReadPriceList.IsChecked, false)) return;
                SearchPriceList(false, "PROVINCE");
            }
        }

        private void txtCarShipCarPort_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(ckbDontReadPriceList.IsChecked, false)) return;
                SearchPriceList(false, "PORT");
            }
        }

        private void txtCarShiCarCity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(ckbDontReadPriceList.IsChecked, false)) return;
                SearchPriceList(false, "CITY");
            }
        }

        /// <summary>
        /// The header account number and name boxes search with the "Num" and "Name" types, only
        /// after an edit.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }

        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }

        /// <summary>
        /// The local-amount account has its own lookup types, "NumLocalAmount" and
        /// "NameLocalAmount", so its result fills the local-amount fields and not the main account.
        /// </summary>
        private void txtAccNumLocalAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NumLocalAmount");
            }
        }

        private void btnSearchAccNameLocalAmount_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "NameLocalAmount");
        }

        private void txtAccNameLocalAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "NameLocalAmount");
            }
        }

        /// <summary>
        /// The container button always opens the container-expense search with no seed value.
        /// </summary>
        private void btnSearchCarShipContExpExpTotal_Click(object sender, RoutedEventArgs e)
        {
            SearchContainerExp(true);
        }

        /// <summary>
        /// Changing the country on an unsaved car asks whether to replace the detail lines with the
        /// defaults for the new country. Saved cars (id not 0) change the combo without any reload.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A _FirstFlag of 0 means the change was made by FillData. The event is ignored once
            // and the flag is re-armed.
            if (_FirstFlag == 0)
            {
                _FirstFlag = 1;
                return;
            }
            if (ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, 0M) == 0M)
            {
                var messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
                {
                    if (messageBox.DialogResult == true)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // Province, port, city and transfer price are cleared because they were
                        // chosen for the previous country.
                        txtCarShipCarProvince.Text = ""; txtCarShipCarPort.Text = ""; txtCarShipCarCity.Text = "";
                        txtCarShipCarTransferPrice.Text = "";
                        // The new country is stored on the entity before loading, so a later
                        // cancelled change reverts to this value.
                        _CShCarsOne.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, 0M);

                        var svcCarShippingClient = HitWcfFactory.Create<svcCarShippingClient>();
                        svcCarShippingClient.GetCShCarsdFromCountryIdCompleted += new EventHandler<GetCShCarsdFromCountryIdCompletedEventArgs>(GetCShCarsdFromCountryId_Completed);
                        svcCarShippingClient.GetCShCarsdFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0M));
                    }
                    else
                    {
                        // Any answer other than Yes (No or Cancel) puts the combo back to the
                        // country stored on the entity.
                        cmbCountryId.SelectedValue = ToolsShare.Nvl(_CShCarsOne.Country_Id, 0M);
                    }
                });
                messageBox.Show(HITMessages.Alert, HITMessages.ReplaceDgsWithNew, Buttons.YesNoCancel);
            }
        }
        
        /// <summary>
        /// Replaces the detail lines with those returned for the chosen country. e.Error is checked
        /// before e.Result is read, so a failed call shows its message instead of throwing.
        /// </summary>
        void GetCShCarsdFromCountryId_Completed(object sender, GetCShCarsdFromCountryIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message); return;
            }
            string msgError = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (msgError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(msgError); return;
            }
            // A null or empty result leaves an empty collection, so dg1 still binds to a non-null
            // list.
            if (e.Result != null && e.Result.Count > 0)
            {
                _CShCarsOne.ObsCShCarsd = e.Result;
            }
            else
            {
                _CShCarsOne.ObsCShCarsd = new ObservableCollection<CShCarsd>();
            }

            foreach (var cShCarsd in _CShCarsOne.ObsCShCarsd)
            {
                // Every new line takes the header car date, converted to stored text and back for
                // display. For example, an empty header date gives each line an empty date.
                cShCarsd.Car_Ship_Card_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpCarShipCarDate.Text));
            }

            CalculateDg1();
            dg1.ItemsSource = this._CShCarsOne.ObsCShCarsd;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The auction number and name boxes pass "Num" or "Name", so SearchAuction seeds the
        /// search from the box that was edited.
        /// </summary>
        private void txtCarShipActnNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAuction(false, "Num");
            }
        }

        private void txtCarShipActnName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAuction(false, "Name");
            }
        }

        private void btnCarShipActnName_Click(object sender, RoutedEventArgs e)
        {
            SearchAuction(true, "Name");
        }

        /// <summary>
        /// Leaving the container number box searches with the typed value. The change flag is
        /// cleared after the search is opened.
        /// </summary>
        private void TxtCarShipContExpContNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchContainerExp(false); _TextChangedFlag.Value = false;
            }
        }  
        // End Searches
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers are 1-based, so the row at index 0 is labelled 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        /// <summary>
        /// Sets _StartInput to 1 when typing begins in one of the six editable columns, identified
        /// by the column's Name property. Typing in any other column leaves _StartInput unchanged.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtRateAmount")
            {
                _StartInput = 1; return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCarShipCardPrice")
            {
                _StartInput = 1; return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCarShipCardFPrice")
            {
                _StartInput = 1; return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNum")
            {
                _StartInput = 1; return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNameA")
            {
                _StartInput = 1; return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNameE")
            {
                _StartInput = 1; return;
            }
        }

        /// <summary>
        /// Opens the cell for editing when the grid has lines. Exceptions are swallowed; for
        /// example, a null CurrentColumn makes GetValue throw, which ends up in the empty catch.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_CShCarsOne.ObsCShCarsd != null && _CShCarsOne.ObsCShCarsd.Count > 0)
                {
                    dg1BeginEdit();
                }
            }
            catch { }
        }

        /// <summary>
        /// Puts dg1 into edit mode when the current column is one of the same six editable columns,
        /// so moving into such a cell opens its editor. Other columns stay read-only until edited
        /// by hand.
        /// </summary>
        private void dg1BeginEdit()
        {
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCarShipCardPrice")
            {
                dg1.BeginEdit(); return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtRateAmount")
            {
                dg1.BeginEdit(); return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtCarShipCardFPrice")
            {
                dg1.BeginEdit(); return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNum")
            {
                dg1.BeginEdit(); return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNameA")
            {
                dg1.BeginEdit(); return;
            }
            if ((string)(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1txtAccNameE")
            {
                dg1.BeginEdit(); return;
            }
        }
    }
}
