/*
 * Event handlers for a warehouse storage page: combo, date, check box, radio and text box events
 * feed shared page fields and call the page's recalculation methods (CalculateSpByMTxt,
 * CalculateSpBySp, CalculateMain). The _FirstTime field gates most handlers while it is 0, and the
 * output-date handler ignores one more change when it is 1. Changing the output date of an unsaved
 * record with a reference triggers an asynchronous service lookup. Its completion handler
 * validates the picked date and fills the stored-days box, whose TextChanged handler recalculates
 * again. Text box LostFocus handlers act only when the shared _TextChangedFlag is true and clear
 * it afterwards. The ton/kilo radios rescale every stored weight by 1000, and _WhTonFlag keeps a
 * repeated check from scaling twice.
 */
namespace RENVAREX.Silverlight.Wh
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.Utilities;
    using RENVAREX.Silverlight.WhWarehousesService;
using System.Windows.Browser;
using System.Text;

    public partial class pgWhWarehouses : Page
    {
        #region Control events

        /// <summary>
        /// Copies the chosen store into the record and narrows the sub-store list to match. With
        /// store 3 selected and entries {Id 0}, {Id 5, Stor_Id 3}, {Id 6, Stor_Id 4}, the list
        /// keeps Id 0 and Id 5. With no store (0), the loop adds the first Id-0 entry and stops,
        /// keeping only earlier entries whose Stor_Id is 0.
        /// </summary>
        private void cmbStorId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While _FirstTime is 0 (or null, through Nvl) the handler does nothing.
            if (ToolsShare.Nvl(_FirstTime, 0) == 0)
            {
                return;
            }

            _WhWarehouses_Acc.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero);
            List<ListOfCombo> LstTemp = new List<ListOfCombo>();

            foreach (ListOfCombo ltemp in _LstStoresD)
            {
                if (ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero) == decimal.Zero && ltemp.Id == decimal.Zero)
                {
                    LstTemp.Add(ltemp);
                    break;
                }

                if (ToolsShare.Nvl(ltemp.Other["Stor_Id"], decimal.Zero) != ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero) && ltemp.Id != decimal.Zero)
                {
                    continue;
                }

                LstTemp.Add(ltemp);
            }

            // The filtered list is rebound and its first entry selected.
            sp1cmbStordId.ItemsSource = LstTemp;
            sp1cmbStordId.SelectedValuePath = "Id";
            sp1cmbStordId.DisplayMemberPath = "NameA";
            sp1cmbStordId.SelectedIndex = 0;
        }

        private void dtpWhOutputDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstTime, 0) == 0)
            {
                return;
            }

            // The first change seen after _FirstTime becomes 1 only moves it to 2 and is otherwise
            // ignored; later changes are processed.
            if (ToolsShare.Nvl(_FirstTime, 0) == 1)
            {
                _FirstTime = 2;
                return;
            }

            // A record with a Wh_Id keeps its output date: the picker is put back to the stored
            // value and nothing is validated.
            if (ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, decimal.Zero) != decimal.Zero)
            {
                dtpWhOutputDate.Text = Tools.Char_To_Date(_WhOutputDate);
                return;
            }

            // Without a reference id no lookup runs, so no date check or stored-days count
            // happens.
            if (ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, decimal.Zero) != decimal.Zero)
            {
                MybusyIndicator.IsBusy = true;
                // A new proxy is built per change; the completion handler clears the busy
                // indicator on every path.
                svcWhWarehousesClient _proxy = RenvarexWcfFactory.Create<svcWhWarehousesClient>();
                _proxy.GetDeteCompleted += new EventHandler<GetDeteCompletedEventArgs>(GetDete_Completed);
                _proxy.GetDeteAsync(ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, decimal.Zero));
            }
        }

        private void GetDete_Completed(object sender, GetDeteCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the result can be used, otherwise the text
                // to show.
                string _check = Tools.IsErrorEntity(e.Result);
                if (_check != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_check); return;
                }
            }
            catch (Exception ex)
            {
                // Reading e.Result on a failed asynchronous call throws, so the call's own error
                // is shown when present.
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return;
            }

            if (e.Result != null)
            {
                _CalculateDate = ToolsShare.Nvl(e.Result["WH_CALCULATE_DEPOSIT_DATE"], "");
                _WhOutputDate = ToolsShare.Nvl(e.Result["WH_CALCULATE_OUTPUT_DATE"], "");
            }
            else
            {
                _CalculateDate = "";
                _WhOutputDate = "";
            }

            // A value that Nvl reads as 0 is cleared to empty, so the reset below falls back to
            // today's date.
            if (ToolsShare.Nvl(_WhOutputDate, 0) == 0)
            {
                _WhOutputDate = "";
            }

            if (ToolsShare.Nvl(_CalculateDate, 0) == 0)
            {
                // Without a calculated deposit date from the service, the deposit picker's date in
                // character form is used.
                _CalculateDate = ToolsShare.Date_To_Char(dtpWhDepositDate.Text);
            }

            // The checks and the stored-days count run only for voucher types 93, 92, 97 and 98.
            // For any other type the fetched dates are stored and the picker is just refocused.
            if (ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 93 || ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 92 ||
                ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 97 || ToolsShare.Nvl(_VcherTypeId, decimal.Zero) == 98)
            {
                // Dates are compared in their character form read as numbers, so an earlier date
                // gives a smaller value.
                if ((ToolsShare.Nvl(dtpWhOutputDate.Text, "")) != "" &&
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpWhOutputDate.Text), 0) < ToolsShare.Nvl(_WhOutputDate, 0))
                {
                    // _MessagesFlag allows one alert at a time; the popup's Closed handler resets
                    // it to 0. Moving the picker below raises SelectedDateChanged again and can
                    // start another lookup, whose completion meets this guard while the popup is
                    // still open and leaves quietly.
                    if (ToolsShare.Nvl(_MessagesFlag, 0) != 0) { MybusyIndicator.IsBusy = false; return; } else { _MessagesFlag = 1; }

                    MessageBoxPopUp _mbpOutputDateLessThanOriginal = new MessageBoxPopUp();
                    _mbpOutputDateLessThanOriginal.Closed += new EventHandler((senderM, eM) => { MybusyIndicator.IsBusy = false; _MessagesFlag = 0; return; });
                    _mbpOutputDateLessThanOriginal.Show(RENVAREXMessages.Alert, RENVAREXMessages.OutputDateLessThanOriginal, Buttons.Ok);
                    // The picker goes back to the service's output date, or to today when there is
                    // none.
                    if (ToolsShare.Nvl(_WhOutputDate, "") != "") { dtpWhOutputDate.Text = Tools.Char_To_Date(_WhOutputDate); }
                    else { dtpWhOutputDate.SelectedDate = DateTime.Today.Date; }
                }

                // This compares against the calculate-deposit-date picker, not _CalculateDate, and
                // uses the picker value possibly reset just above. If the first alert is open,
                // this branch returns at once through the guard, skipping the stored-days count
                // and the focus.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpWhOutputDate.Text), 0) <
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpWhCalculateDepositDate.Text), 0))
                {
                    if (ToolsShare.Nvl(_MessagesFlag, 0) != 0) { MybusyIndicator.IsBusy = false; return; } else { _MessagesFlag = 1; }
                    MessageBoxPopUp _mbpOutputDateLessThanCalculateDate = new MessageBoxPopUp();
                    _mbpOutputDateLessThanCalculateDate.Closed += new EventHandler((senderM, eM) => { MybusyIndicator.IsBusy = false; _MessagesFlag = 0; return; });
                    _mbpOutputDateLessThanCalculateDate.Show(RENVAREXMessages.Alert, RENVAREXMessages.OutputDateLessThanCalculateDate, Buttons.Ok);
                    if (ToolsShare.Nvl(_WhOutputDate, "") != "") { dtpWhOutputDate.Text = Tools.Char_To_Date(_WhOutputDate); }
                }

                if (ToolsShare.Nvl(dtpWhOutputDate.Text, "") != "" && ToolsShare.Nvl(dtpWhCalculateDepositDate.Text, "") != "")
                {
                    // Both texts are checked non-empty first because the cast throws when either
                    // SelectedDate is null. Only whole days are kept, and the count is negative if
                    // the output date is earlier.
                    TimeSpan _TsCalc = (TimeSpan)(dtpWhOutputDate.SelectedDate - dtpWhCalculateDepositDate.SelectedDate);
                    // Setting this text raises txtWhStoredDays_TextChanged, which recalculates
                    // through CalculateSpByMTxt.
                    txtWhStoredDays.Text = (ToolsShare.Nvl(_TsCalc.Days, ""));
                }
                else
                {
                    txtWhStoredDays.Text = "0";
                }
            }
            dtpWhOutputDate.Focus();
            MybusyIndicator.IsBusy = false;
        }

        private void sp1txtWhdAprxWeight_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only when _TextChangedFlag is true. The flag is cleared afterwards even when no
            // calculation ran, so a later LostFocus does nothing until something sets it again.
            if (_TextChangedFlag.Value)
            {
                // Only calculation mode 2022 recomputes from this field.
                if (ToolsShare.Nvl(cmbComIdClclate.SelectedValue, decimal.Zero) == 2022)
                {
                    CalculateSpBySp();
                }

                _TextChangedFlag.Value = false;
            }
        }

        private void cmbComIdClclate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstTime, 0) == 0)
            {
                return;
            }

            CalculateSpByMTxt();
        }

        private void txtWhStoredDays_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstTime, 0) == 0)
            {
                return;
            }

            CalculateSpByMTxt();
        }

        /// <summary>
        /// Opens the report in a new browser window by posting an empty form whose action carries
        /// all parameters. With _VcherTypeId 5 and _WhId 12 the action is
        /// AppFolder/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgWhWarehouses5&amp;WhId=12&amp;VcherTypeId=5.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The tick count gives every request a distinct URL.
            var _query = new StringBuilder(
                                string.Concat(
                                    Application.Current.Host.InitParams["AppFolder"]
                                    , @"/ReportPage.aspx?r=", DateTime.Now.Ticks, "&"));

            _query.AppendFormat("{0}={1}&", "RepScreen", "pgWhWarehouses" + ToolsShare.Nvl(_VcherTypeId, ""));
            _query.AppendFormat("{0}={1}&", "WhId", ToolsShare.Nvl(_WhId, decimal.Zero));
            _query.AppendFormat("{0}={1}&", "VcherTypeId", ToolsShare.Nvl(_VcherTypeId, decimal.Zero));
            // Drops the trailing '&' left by the last parameter.
            _query.Remove(_query.Length - 1, 1);

            HtmlElement hiddenField = doc.CreateElement("form");
            hiddenField.SetAttribute("action", _query.ToString());
            hiddenField.SetAttribute("method", "POST");
            hiddenField.SetAttribute("target", "_blank");
            body.AppendChild(hiddenField);
            // The action attribute already holds its own copy of the string, so clearing the
            // builder does not affect the form.
            _query.Clear();

            // The form is submitted first and only then removed from the page body.
            hiddenField.Invoke("submit");
            hiddenField.Parent.RemoveChild(hiddenField);
        }

        /// <summary>
        /// Same flag pattern as the other LostFocus handlers, here recalculating through
        /// CalculateSpByMTxt.
        /// </summary>
        private void txtFacFactor_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalculateSpByMTxt();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The minimum insurance and minimum fees boxes recompute through CalculateMain rather than
        /// the per-line calculation.
        /// </summary>
        private void txtWhMinimumInsur_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalculateMain();
                _TextChangedFlag.Value = false;
            }
        }

        private void txtWhMinimumFees_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalculateMain();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Both states of the check box recalculate the same way.
        /// </summary>
        private void ckbWhCalculateByMonthFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            CalculateSpByMTxt();
        }

        private void ckbWhCalculateByMonthFlag_Checked(object sender, RoutedEventArgs e)
        {
            CalculateSpByMTxt();
        }
        #endregion

        #region Button events
        /// <summary>
        /// The button searches with an empty mode; losing focus after an edit searches with the
        /// "TXT" mode.
        /// </summary>
        private void btnSarchRsntNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchRsnt("");
        }

        private void txtRsntNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchRsnt("TXT");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Switches weights to tons. Conversion runs only when _WhTonFlag is not 1, so checking
        /// tons again only relabels. The weight of the line being edited is converted only if an
        /// item number is entered and its weight is nonzero.
        /// </summary>
        private void rdbWhTon_Checked(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_WhTonFlag, 0) != 1)
            {
                MessageBoxPopUp _mbpStorageUnitChange = new MessageBoxPopUp();
                _mbpStorageUnitChange.Show(RENVAREXMessages.Alert, RENVAREXMessages.StorageUnitChange, Buttons.Ok);
                if (ToolsShare.Nvl(sp1txtItmNum.Text, "") != "" && ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d) != 0d)
                {
                    // A weight of 2500 becomes 2.5; with a real quantity of 5.5 the real weight is
                    // 13.75 and its ceiling, the approximate real weight, is 14.
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d) / 1000;
                    sp1txtWhdWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d).ToString(CommonValues.DigitFormat));
                    // The real quantity is Quantity1 + Quantity2 / Package1, so Quantity2 is a
                    // count of loose pieces within packages. For example, 5 + 6 / 12 = 5.5. A
                    // Package1 of 0 counts no loose pieces.
                    double _TempRealQuan = ToolsShare.Nvl(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1, 0d) + (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2, 0d) / ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0d) : 0d), 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight = ToolsShare.Nvl(ToolsShare.Nvl(_TempRealQuan, 0d) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d), 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight = Math.Ceiling(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d));
                    sp1txtWhdRealWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d).ToString(CommonValues.DigitFormat));
                    sp1txtWhdAprxRealWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight, 0d).ToString(CommonValues.DigitFormat));

                }

                // Each grid line with a nonzero weight is divided the same way and its real and
                // approximate weights recomputed with the formula above.
                foreach (WhWarehousesD_Stord_Itm_Unt LwItm in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    if (ToolsShare.Nvl(LwItm.Whd_Weight, 0d) != 0d)
                    {
                        LwItm.Whd_Weight = LwItm.Whd_Weight / 1000;
                        double _TempRealQuan = ToolsShare.Nvl(ToolsShare.Nvl(LwItm.Whd_Quantity1, 0d) + (ToolsShare.Nvl(LwItm.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(LwItm.Whd_Quantity2, 0d) / ToolsShare.Nvl(LwItm.Whd_Package1, 0d) : 0d), 0d);
                        LwItm.Whd_Real_Weight = ToolsShare.Nvl(ToolsShare.Nvl(_TempRealQuan, 0d) * ToolsShare.Nvl(LwItm.Whd_Weight, 0d), 0d);
                        LwItm.Whd_Aprx_Real_Weight = Math.Ceiling(ToolsShare.Nvl(LwItm.Whd_Real_Weight, 0d));
                    }
                }

                // The page totals are recalculated once after every line has been rescaled.
                CalculateSpByMTxt();
            }

            // Labels and grid headers are switched on every check, whether or not weights were
            // converted.
            sp1lblWhdAprxRealWeight.Content = RENVAREXMessages.AprxRealWeightTon;
            sp1lblWhdRealWeight.Content = RENVAREXMessages.RealWeightTon;
            sp1lblWhdWeight.Content = RENVAREXMessages.WeightTon;
            lblWhPrice.Content = RENVAREXMessages.PriceTon;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdAprxRealWeight")).Header = RENVAREXMessages.AprxRealWeightTon;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdRealWeight")).Header = RENVAREXMessages.RealWeightTon;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdWeight")).Header = RENVAREXMessages.WeightTon;
            _WhTonFlag = 1;
        }

        /// <summary>
        /// Switches weights back to kilograms; conversion runs only when _WhTonFlag is not 0. A
        /// weight of 2.5 becomes 2500.
        /// </summary>
        private void rdbWhKilo_Checked(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_WhTonFlag, 0) != 0)
            {
                MessageBoxPopUp _mbpStorageUnitChange =new MessageBoxPopUp();
                _mbpStorageUnitChange.Show(RENVAREXMessages.Alert, RENVAREXMessages.StorageUnitChange, Buttons.Ok);
                if (ToolsShare.Nvl(sp1txtItmNum.Text, "") != "" && ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d) != 0d)
                {
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d) * 1000;
                    sp1txtWhdWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d).ToString(CommonValues.DigitFormat));
                    double _TempRealQuan = ToolsShare.Nvl(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1, 0d) + (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2, 0d) / ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0d) : 0d), 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight = ToolsShare.Nvl(ToolsShare.Nvl(_TempRealQuan, 0d) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0d), 0d);
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight = Math.Ceiling(ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d));
                    sp1txtWhdRealWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight, 0d).ToString(CommonValues.DigitFormat));
                    sp1txtWhdAprxRealWeight.Text = (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight, 0d).ToString(CommonValues.DigitFormat));
                }

                // Unlike the ton direction, every line is multiplied without a zero check; a zero
                // weight stays zero.
                foreach (WhWarehousesD_Stord_Itm_Unt LwItm in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    LwItm.Whd_Weight = LwItm.Whd_Weight * 1000;
                    double _TempReal = ToolsShare.Nvl(ToolsShare.Nvl(LwItm.Whd_Quantity1, 0d) + (ToolsShare.Nvl(LwItm.Whd_Package1, 0d) != 0d ? ToolsShare.Nvl(LwItm.Whd_Quantity2, 0d) / ToolsShare.Nvl(LwItm.Whd_Package1, 0d) : 0d), 0d);
                    LwItm.Whd_Real_Weight = ToolsShare.Nvl(ToolsShare.Nvl(_TempReal, 0d) * ToolsShare.Nvl(LwItm.Whd_Weight, 0d), 0d);
                    LwItm.Whd_Aprx_Real_Weight = Math.Ceiling(ToolsShare.Nvl(LwItm.Whd_Real_Weight, 0d));
                }

                CalculateSpByMTxt();
            }

            sp1lblWhdAprxRealWeight.Content = RENVAREXMessages.AprxRealWeightKilo;
            sp1lblWhdRealWeight.Content = RENVAREXMessages.RealWeightKilo;
            sp1lblWhdWeight.Content = RENVAREXMessages.WeightKilo;
            lblWhPrice.Content = RENVAREXMessages.PriceKilo;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdAprxRealWeight")).Header = RENVAREXMessages.AprxRealWeightKilo;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdRealWeight")).Header = RENVAREXMessages.RealWeightKilo;
            ((DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1txtWhdWeight")).Header = RENVAREXMessages.WeightKilo;
            // Records kilograms as the current unit so that the next ton check divides again.
            _WhTonFlag = 0;
        }
        #endregion
    }
}
