/*
 * Handles record navigation, the server reply to a navigation request, and lost-focus handling for
 * the reference-number lookup and four count fields on the bon-expenses page. The four buttons
 * each pass a keyword to Navigation. When the reply arrives, NavigationBonExpenses_Completed
 * checks it for an error text and then loads a page through GetAllPage. Each lost-focus handler
 * acts only while the shared _TextChangedFlag is true, and resets it first, so leaving a field
 * without editing it does nothing. The reference field opens a search window, and its Closed
 * handler writes the chosen id and number back to _LgsRefId and the text box.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        #region NavigationBonExpenses
        //+++++++++++ TransBonCarsExpenses NavigationBonExpenses +++++++++++++++++++
        private void NavigationBonExpenses_Completed(object sender, NavigationBonExpensesCompletedEventArgs e)
        {
            string _ErrMsg;
            try
            {
                // IsErrorEntity returns the text "CONTINUE" for a usable result. Any other string
                // is treated as an error message: the busy indicator is cleared, the message is
                // shown, and nothing is loaded.
                _ErrMsg = Tools.IsErrorEntity(e.Result);
                if (_ErrMsg != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_ErrMsg); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            // A non-zero result is passed on as the id to load. Zero is mapped to -1, so a result
            // of 0 calls GetAllPage(-1).
            if (e.Result != decimal.Zero) { GetAllPage(ToolsShare.Nvl(e.Result, decimal.Zero)); }
            else { GetAllPage(decimal.MinusOne); }

            // The busy indicator is switched on only on the success path, after the load has been
            // requested.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        //***************** TransBonCarsExpenses NavigationBonExpenses ******************
        #endregion

        #region Button Navigation
        //+++++++++++++++++ ButtonNavigation +++++++++++++++++
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            // The four button handlers differ only in the keyword string they pass to Navigation.
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        //***************** ButtonNavigation ******************
        #endregion

        #region sp1txtLgsRefNum
        //+++++++++++++++++ sp1txtLgsRefNum +++++++++++++++++
        private void sp1txtLgsRefNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // The flag is reset before the window opens, so a later LostFocus without a new
                // edit does not open a second search.
                _TextChangedFlag.Value = false;

                List<SearchColumnInfo> _SearchColumnInfo;
                FloatingWindow1 _FloatingWin;
                SearchLargeData _FrmSearch = null;

                _SearchColumnInfo = new List<SearchColumnInfo>();
                // The id column has width 0. It is hidden in the grid but is still returned, and
                // frmSearchRef_Closed reads it as the key.
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_ID", ColNameE = "LGS_REF_ID", ColWidth = 0 });
                // Only the reference-number column is marked searchable. The other columns are
                // shown for display.
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_NUM", ColNameE = "LGS_REF_NUM", ColHeaderA = "رقم الاشارة", ColHeaderE = "Ref no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_DATE", ColNameE = "LGS_REF_DATE", ColHeaderA = "تاريخ الاشارة", ColHeaderE = "Ref date", ColWidth = 100, SearchMode = SearchMode.Date });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_DEC_NUM", ColNameE = "LGS_REF_DEC_NUM", ColHeaderA = "رقم البيان", ColHeaderE = "Dec no.", ColWidth = 100, SearchMode = SearchMode.Number });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_BILL_OF_LADING", ColNameE = "LGS_REF_BILL_OF_LADING", ColHeaderA = "البوليصة", ColHeaderE = "Bill of lading", ColWidth = 100, SearchMode = SearchMode.Text });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_FORWARDER", ColNameE = "LGS_REF_FORWARDER", ColHeaderA = "المرسل", ColHeaderE = "Forwarder", ColWidth = 150, SearchMode = SearchMode.Text });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "LGS_REF_CONSIGNEE", ColNameE = "LGS_REF_CONSIGNEE", ColHeaderA = "المرسل اليه", ColHeaderE = "Consignee", ColWidth = 150, SearchMode = SearchMode.Text });

                _FrmSearch = new SearchLargeData("LGS", "REFERENCES", "LGS_REF_ID", _SearchColumnInfo);
                // The typed text pre-fills the search, and a null text becomes an empty string.
                _FrmSearch.SearchValue = ToolsShare.Nvl(sp1txtLgsRefNum.Text, "");
                _FrmSearch.FocusedControlAfterClosed = sp1txtLgsRefNum;

                _FloatingWin = new FloatingWindow1();
                _FrmSearch.FloatingWindowHosted = _FloatingWin;
                _FloatingWin.rootGrid.Children.Add(_FrmSearch);
                _FloatingWin.Width = 850;
                _FloatingWin.Height = 400;
                // The window is registered in FloatingWinHst and the Closed handler is attached
                // before Show, so the result is not missed.
                FloatingWinHst.Add(_FloatingWin);
                _FloatingWin.Title = "Search ";
                _FrmSearch.Closed += new EventHandler(frmSearchRef_Closed);
                _FloatingWin.Show();
            }
        }

        private void frmSearchRef_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic _sender = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // A cancelled search clears both the id and the text, so the field never shows a
            // number that has no stored id.
            if (_sender.DialogResult == true)
            {
                // A missing id falls back to zero, the same value used for "no reference".
                _LgsRefId = ToolsShare.Nvl(_sender.ReValueDic["LGS_REF_ID"], decimal.Zero);
                this.sp1txtLgsRefNum.Text = ToolsShare.Nvl(_sender.ReValueDic["LGS_REF_NUM"], "");
            }
            else
            {
                _LgsRefId = 0;
                this.sp1txtLgsRefNum.Text = "";
            }
        }

        private void sp1txtTrnsBonExpDReceiveCnt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                // Raising the field's validation error before checking the summary lets an invalid
                // entry stop the recalculation. Any displayed error on the page blocks CalculateD,
                // not only one from this field.
                sp1txtTrnsBonExpDReceiveCnt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) { return; }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDDeliveryCnt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                // Same pattern as the receive count: validate, stop on any displayed error,
                // otherwise recalculate.
                sp1txtTrnsBonExpDDeliveryCnt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) { return; }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDTruckLeaks_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                // Truck leaks follows the same validate-then-CalculateD order.
                sp1txtTrnsBonExpDTruckLeaks.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) { return; }
                CalculateD();
            }
        }

        private void sp1txtTrnsBonExpDOthers_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                // The "others" field uses the same guard, so CalculateD never runs while a
                // validation error is displayed.
                sp1txtTrnsBonExpDOthers.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) { return; }
                CalculateD();
            }
        }
        //***************** sp1txtLgsRefNum ******************
        #endregion
    }
}
