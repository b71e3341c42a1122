/*
 * Handles the expense lines of a container-expense page, which come from a country choice, and
 * their currencies, rates and dates. Choosing a country on an unsaved record asks for
 * confirmation, then loads the lines from the car-shipping service into
 * _CShContainerExpOne.ObsCShContainerExpd and binds them to dg1. Typing in certain dg1 columns
 * sets _StartInput, and CellEditEnded then recalculates amounts or searches accounts. Date and
 * currency pickers open in floating windows, and each close handler writes back to the grid row
 * that the picker's UserState names. A chosen currency leads to a rate-service call whose
 * UserState routes the returned rate to dg1, dg2 or the sp1 fields before CalculateWithRate and
 * CalculateTotalAmount run.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;

using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.ToolsPgs;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefRatesService;
using SilverFlow.Controls;

using RENVAREX.Silverlight.CarShippingService;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page 
    {
        /// <summary>
        /// The first SelectionChanged is skipped by setting _FirstFlag to 1. After that the lines
        /// are replaced only while the record has no id, where Nvl maps a null id to 0. For a
        /// record that has an id, the combo changes but nothing is reloaded.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstFlag == 0)
            {
                _FirstFlag = 1;
                return;
            }

            if (ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id ,0) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                // Yes stores the new country and requests its lines. Any other answer puts the
                // combo back to the stored Country_Id (0 when null), so the shown country matches
                // the record.
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        _CShContainerExpOne.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue ,0);
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // The call is asynchronous, and the busy indicator turned on here is
                        // turned off on each path of GetCShContainerExpdFromCountryId_Completed.
                        var client = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                        client.GetCShContainerExpdFromCountryIdCompleted += GetCShContainerExpdFromCountryId_Completed;
                        client.GetCShContainerExpdFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0));

                    }
                    else
                    {
                        cmbCountryId.SelectedValue = ToolsShare.Nvl(_CShContainerExpOne.Country_Id, 0m);

                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.ReplaceDgsWithNew, Buttons.YesNoCancel);
               
            }
        }

        /// <summary>
        /// Each loaded line gets its date from the header, totals are recalculated, and the
        /// collection is bound to dg1. A transport error or an error entity stops the handler early
        /// with a message. A null or empty result leaves an empty collection instead.
        /// </summary>
        private void GetCShContainerExpdFromCountryId_Completed(object sender, RENVAREX.Silverlight.CarShippingService.GetCShContainerExpdFromCountryIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // FirstOrDefault gives null on an empty list, so the error check runs before the Count
            // test below; a null e.Result is passed on as null in the same way.
            string errorMsg = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());
            if (errorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMsg);
                return;
            }
            if (e.Result != null && e.Result.Count > 0)
            {
                _CShContainerExpOne.ObsCShContainerExpd = e.Result;
            }
            else
            {
                _CShContainerExpOne.ObsCShContainerExpd = new ObservableCollection<CShContainerExpd>();
            }

            // The header date goes through Date_To_Char and then Char_To_Date, so every loaded
            // line gets the header date in the same form the other date handlers store.
            foreach (CShContainerExpd CShContainerExpdOne in _CShContainerExpOne.ObsCShContainerExpd)
            {
                CShContainerExpdOne.Car_Ship_Cont_Expd_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text));
            }

            // Totals are computed over the new collection before it is rebound, so the grid and
            // the totals show the same lines.
            CalculateTotalAmount();
            dg1.ItemsSource = _CShContainerExpOne.ObsCShContainerExpd;

            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Row headers are 1-based: the row at index 0 shows 1 and the row at index 4 shows 5.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        /// <summary>
        /// _StartInput becomes 1 only when typing starts in one of the seven editable columns.
        /// dg1_CellEditEnded reads it and resets it, so moving through a cell without typing starts
        /// no recalculation or account search.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdAmount")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdFAmount")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtRateAmount")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNumEx")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameExA")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
            {
                _StartInput = 1;
            }
        }

        /// <summary>
        /// When the current cell moves into one of the seven editable columns and the grid has
        /// rows, editing starts at once without a second click. Any exception here, for example
        /// from a null CurrentColumn, is caught and ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_CShContainerExpOne.ObsCShContainerExpd != null && _CShContainerExpOne.ObsCShContainerExpd.Count>0)
                {
                    if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdAmount")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdFAmount")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtRateAmount")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNumEx")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameExA")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
                    {
                        dg1BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
                    {
                        dg1BeginEdit();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same column-name test is repeated here, so calling this method from anywhere else
        /// starts editing only in those seven columns.
        /// </summary>
        private void dg1BeginEdit()
        {
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdAmount")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtCarShipContExpdFAmount")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtRateAmount")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNumEx")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameExA")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
            {
                dg1.BeginEdit();
            }
            else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
            {
                dg1.BeginEdit();
            }
        }

        /// <summary>
        /// Only the date column reacts, and only while _EnableBtnFields is set. The selected row
        /// index is kept as a string in _sp1RowIndexDate, because Date_Closed runs after the window
        /// closes and must still know which row to update.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (ToolsShare.Nvl(_EnableBtnFields,0) == 0)
            {
                return;
            }
            if (dg1.CurrentColumn == null)
            {
                return;
            }

            if (ToolsShare.Nvl((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtCarShipContExpdDate")
            {
                _sp1RowIndexDate = ToolsShare.Nvl(dg1.SelectedIndex, "");

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();
                // The row's current date is passed as text to prefill the picker; Nvl turns the
                // stored index string back into an int to pick the row.
                pgAddDate frmAddDate = new pgAddDate(ToolsShare.Date_To_Char(ToolsShare.Nvl(_CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Cont_Expd_Date, "")));
                frmAddDate.Closed += new EventHandler(Date_Closed);
                // Closing the host window is forwarded to the picker's Event_Closed, and the
                // picker's own Closed event reaches Date_Closed, so both ways of closing end in
                // the same handler.
                FloatingWindowHosted.Closed += new EventHandler(frmAddDate.Event_Closed);

                FloatingWindowHosted.rootGrid.Children.Add(frmAddDate);
                FloatingWindowHosted.Height = 170;
                FloatingWindowHosted.Width = 150;
                // "DG1" tells Date_Closed to update the single stored dg1 row rather than the dg2
                // rows.
                frmAddDate.UserState = "DG1";
                frmAddDate.FloatingWindowHosted = FloatingWindowHosted;
                frmAddDate.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(FloatingWindowHosted);

                FloatingWindowHosted.Show();

            }
        }

        /// <summary>
        /// With "DG1", the stored row gets the returned date, or today's date as yyyy/MM/dd when
        /// the DATE entry does not give a value above 0 under Nvl. With "DG2", a date above 0 is
        /// set on every partition row, and otherwise the rows are left as they are.
        /// </summary>
        private void Date_Closed(object sender, EventArgs e)
        {
            pgAddDate frmAddDate = sender as pgAddDate;
            if (frmAddDate.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmAddDate.UserState, "") == "DG1")
                {
                    if (ToolsShare.Nvl(frmAddDate.ReDic["DATE"], 0) > 0)
                    {
                        _CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Cont_Expd_Date = ToolsShare.Nvl(Tools.Char_To_Date(frmAddDate.ReDic["DATE"]), "");
                    }
                    else
                    {
                        _CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(_sp1RowIndexDate, 0)].Car_Ship_Cont_Expd_Date = System.DateTime.Now.ToString("yyyy/MM/dd");
                    }
                    // Assigning ItemsSource again makes the grid show the changed date.
                    dg1.ItemsSource = _CShContainerExpOne.ObsCShContainerExpd;
                }
                else if (ToolsShare.Nvl(frmAddDate.UserState, "") == "DG2")
                {
                    if (ToolsShare.Nvl(frmAddDate.ReDic["DATE"], 0) > 0)
                    {
                        foreach (CShContExpdPartion CShContExpdPartionOne in _CShContainerExpOne.ObsCShContExpdPartion)
                        {
                            CShContExpdPartionOne.Car_Ship_Card_Date = ToolsShare.Nvl(Tools.Char_To_Date(frmAddDate.ReDic["DATE"]), "");
                        }
                    }
                    dg2.ItemsSource = _CShContainerExpOne.ObsCShContExpdPartion;
                }
            }

            // The stored row index is cleared and the busy indicator is turned off on every close,
            // including a cancel.
            _sp1RowIndexDate = "";

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// A typed value in the amount column goes to CalculateWithRate as "to_f". The
        /// foreign-amount and rate columns use "from_f". The four account columns start SearchAcc
        /// by number or name for the "dg1AccEx" or "dg1Acc" field pair. Every recalculation is
        /// followed by CalculateTotalAmount.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                // The flag is reset before any work, so the next edit that ends without typing
                // does nothing.
                _StartInput = 0;
                string ColumnName;
                ColumnName = (string)dg1.CurrentColumn.GetValue(Control.NameProperty);

                if (ColumnName == "dg1txtCarShipContExpdAmount")
                {
                    CalculateWithRate("to_f", dg1.SelectedIndex);
                    CalculateTotalAmount();
                }
                else if (ColumnName == "dg1txtCarShipContExpdFAmount")
                {
                    CalculateWithRate("from_f", dg1.SelectedIndex);
                    CalculateTotalAmount();
                }
                else if (ColumnName == "dg1txtRateAmount")
                {
                    CalculateWithRate("from_f", dg1.SelectedIndex);
                    CalculateTotalAmount();
                }
                else if (ColumnName == "dg1txtAccNumEx")
                {
                    SearchAcc(false, "Num", "dg1AccEx");
                }
                else if (ColumnName == "dg1txtAccNameExA")
                {
                    SearchAcc(false, "Name", "dg1AccEx");
                }
                else if (ColumnName == "dg1txtAccNum")
                {
                    SearchAcc(false, "Num", "dg1Acc");
                }
                else if (ColumnName == "dg1txtAccNameA")
                {
                    SearchAcc(false, "Name", "dg1Acc");
                }
            }
        }

        /// <summary>
        /// The print image switches to the voucher icon while the box is checked, and focus moves
        /// to the print button.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// Unchecking restores the plain print icon and also moves focus to the print button.
        /// </summary>
        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// The first SelectedDateChanged is skipped by setting _FirstTime to 1. After that only dg1
        /// lines whose amount is zero or null, and dg2 rows whose price is zero or null, take the
        /// new header date. For example, a line with amount 250 keeps its own date, while a line
        /// with amount 0 follows the header.
        /// </summary>
        private void dtpCarShipContExpDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
            {
                _FirstTime = 1;
                return;
            }

            // The change is recorded under the picker's name in _DicChangedDate.
            _DicChangedDate["dtpCarShipContExpDate"] = "2";
            foreach (CShContainerExpd CShContainerExpdOne in _CShContainerExpOne.ObsCShContainerExpd)
            {
                if ((ToolsShare.Nvl(CShContainerExpdOne.Car_Ship_Cont_Expd_Amount ,0d) == 0d))
                {
                    CShContainerExpdOne.Car_Ship_Cont_Expd_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text));
                }
            }
            foreach (CShContExpdPartion CShContExpdPartionOne in _CShContainerExpOne.ObsCShContExpdPartion)
            {
                if ((ToolsShare.Nvl(CShContExpdPartionOne.Car_Ship_Card_Price, 0d) == 0d))
                {
                    CShContExpdPartionOne.Car_Ship_Card_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text));
                }
            }

            // Both grids are rebound so the changed dates appear.
            dg1.ItemsSource = _CShContainerExpOne.ObsCShContainerExpd;
            dg2.ItemsSource = _CShContainerExpOne.ObsCShContExpdPartion;


        }
        #region SearchCurrencies

        /// <summary>
        /// The currency search opens only while _EnableBtnFields is true. "from_f" makes the result
        /// go to the selected dg1 row.
        /// </summary>
        private void dg1btnCurSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                SearchCurrencies("from_f");
            }
        }

        /// <summary>
        /// "from_f_dg2" makes the currency result and the later rate go to the selected dg2 row
        /// instead.
        /// </summary>
        private void dg2btnCurSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                SearchCurrencies("from_f_dg2");
            }
        }

        /// <summary>
        /// Shows _ObsCurrencies in a 400×400 floating window. The type is stored as the picker's
        /// UserState, and frmSearchCurrencies_Closed and then GetRates_Completed read it to decide
        /// where the currency and the rate go.
        /// </summary>
        private void SearchCurrencies(string type)
        {
            FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();
            pgListVeiw frmSearchCurrencies = null;
            frmSearchCurrencies = new pgListVeiw(_ObsCurrencies);
            frmSearchCurrencies.FloatingWindowHosted = FloatingWindowHosted;
            FloatingWindowHosted.rootGrid.Children.Add(frmSearchCurrencies);
            FloatingWindowHosted.Width = 400;
            FloatingWindowHosted.Height = 400;
            frmSearchCurrencies.UserState = type;
            FloatingWinHst.Add(FloatingWindowHosted);

            string title = "Window ";
            FloatingWindowHosted.Title = title;

            FloatingWindowHosted.Show();
            frmSearchCurrencies.Closed += new EventHandler(frmSearchCurrencies_Closed);
        }

        /// <summary>
        /// The row index is read from dg1, or from dg2 when the window was opened from dg2, so
        /// each branch writes to the row selected in its own grid.
        /// </summary>
        private void frmSearchCurrencies_Closed(object sender, EventArgs e)
        {
            pgListVeiw frmSearchCurrencies = sender as pgListVeiw;
            int RowIndex;

            RowIndex = dg1.SelectedIndex;
            // RateDate defaults to the selected dg1 row's date, or to the header date when no dg1
            // row is selected (index -1). The "from_f_dg2" branch replaces it with the dg2 row's
            // card date.
            string RateDate = RowIndex >= 0 ? ToolsShare.Date_To_Char(_CShContainerExpOne.ObsCShContainerExpd[RowIndex].Car_Ship_Cont_Expd_Date) : ToolsShare.Date_To_Char(dtpCarShipContExpDate.Text);
            if (frmSearchCurrencies.DialogResult == true)
            {
                // UserState is compared after upper-casing both sides, so "From_f_sp" and
                // "from_f_sp" take the same branch. That branch sets only the sp1 currency combo.
                if (ToolsShare.Nvl(frmSearchCurrencies.UserState, "").ToUpper() == "from_f_sp".ToUpper())
                {
                    sp1cmbCurName.SelectedValue = ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["Num"], 0m);
                }
                else if (ToolsShare.Nvl(frmSearchCurrencies.UserState, "").ToUpper() == "from_f".ToUpper())
                {
                    // The currency id and its name are both copied from the picker's returned
                    // values onto the selected dg1 line.
                    _CShContainerExpOne.ObsCShContainerExpd[RowIndex].Cur_Id = ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["Num"], 0);
                    _CShContainerExpOne.ObsCShContainerExpd[RowIndex].Cur_Name_A = ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["NameA"], "");
                }
                else if (ToolsShare.Nvl(frmSearchCurrencies.UserState, "").ToUpper() == "from_f_dg2".ToUpper())
                {
                    RowIndex = dg2.SelectedIndex;
                    RateDate = ToolsShare.Date_To_Char(_CShContainerExpOne.ObsCShContExpdPartion[RowIndex].Car_Ship_Card_Date);
                    _CShContainerExpOne.ObsCShContExpdPartion[RowIndex].Cur_Id = ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["Num"], 0);
                    _CShContainerExpOne.ObsCShContExpdPartion[RowIndex].Cur_Name_A = ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["NameA"], "");
                }

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // UserState goes to GetRatesAsync as the call's user state, so GetRates_Completed
                // can route the rate to the same place the currency was written.
                var client = HitWcfFactory.Create<RENVAREX.Silverlight.RefRatesService.svcRatesClient>();
                client.GetRatesCompleted += GetRates_Completed;
                // The rate date comes from the selected grid row, or from the header date when no
                // dg1 row is selected.
                client.GetRatesAsync(ToolsShare.Nvl(frmSearchCurrencies.ReValueDic["Num"], 0), RateDate, frmSearchCurrencies.UserState);
            }
        }

        /// <summary>
        /// Routing is by substring of the upper-cased UserState. "FROM_F_SP" contains "SP" and goes
        /// to sp1txtRateAmount. "FROM_F_DG2" contains "DG2" and goes to the selected dg2 row.
        /// Anything else, such as "FROM_F", goes to the selected dg1 row. A null result becomes a
        /// rate of 1. The same UserState and row index then go to CalculateWithRate, with -1 in the
        /// sp1 case.
        /// </summary>
        private void GetRates_Completed(object sender, RENVAREX.Silverlight.RefRatesService.GetRatesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Only the error-entity check is inside the try. If it throws, the catch turns off the
            // busy indicator and the handler goes on to the routing below.
            try
            {
                string errorMsg = Tools.IsErrorEntity(e.Result);
                if (errorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            
            int RowIndex;
            RowIndex = -1;

            if (ToolsShare.Nvl(e.UserState, "").ToUpper().Contains("SP"))
            {
                sp1txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString();
            }
            else if (ToolsShare.Nvl(e.UserState, "").ToUpper().Contains("DG2"))
            {
                RowIndex = dg2.SelectedIndex;
                _CShContainerExpOne.ObsCShContExpdPartion[RowIndex].Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
            }
            else
            {
                RowIndex = dg1.SelectedIndex;
                _CShContainerExpOne.ObsCShContainerExpd[RowIndex].Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
            }

            CalculateWithRate(ToolsShare.Nvl(e.UserState, ""), RowIndex);
            CalculateTotalAmount();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Validation errors are cleared and raised again for the rate box, and nothing is
        /// recalculated while the summary shows errors. Recalculation runs only when
        /// _TextChangedFlag is set, and the flag is cleared first, so losing focus again without a
        /// new edit does not recalculate. "From_f_sp" with row -1 targets the sp1 fields rather
        /// than a grid row.
        /// </summary>
        private void sp1txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationError(sp1txtRateAmount);
            if (validationSummary.HasDisplayedErrors) return;
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                CalculateWithRate("From_f_sp", -1);
            }
        }
        #endregion SearchCurrencies
    }
}
