/*
 * Opens search and image windows for the chart-of-accounts page. The search button, or leaving the
 * number or name box while _TextChangedFlags is set, calls SearchAccCon with a column key.
 * SearchAccCon builds the result columns, marks which ones are searchable, seeds the search text
 * from the matching box, and hosts the search control in a floating window registered in
 * FloatingWinHst. When that search closes with a positive result, frmSearchAccCon_Closed copies
 * the number, Arabic name and id into the boxes and _AccIdCon. btnImgViewer_Click opens an image
 * viewer, but only for a saved account that is not a main account.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Reflection;     //PropertyInfo

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
    {
        //btnAccSearch5
        private void btnAccSearch5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button does nothing while _EnableBtnFields is false.
            if (_EnableBtnFields == false)
                return;

            // An empty key makes both number and name searchable and starts with empty search
            // text.
            SearchAccCon("");
        }

        private void sp5txtAccName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // The flag is cleared after the search so that leaving the box again without a change
            // does not reopen the window.
            if (_TextChangedFlags.Value)
            {
                SearchAccCon("ACC_NAME");
                _TextChangedFlags.Value = false;
            }
        }

        private void sp5txtAccNum_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlags.Value)
            {
                SearchAccCon("ACC_NUM");
                _TextChangedFlags.Value = false;
            }
        }


        /// <summary>
        /// vType should be "ACC_NUM", "ACC_NAME" or empty. Any other text adds only the ACC_ID and
        /// RowNo columns and leaves SearchValue unset, and a null vType fails at the first Equals
        /// call.
        /// </summary>
        private void SearchAccCon(string vType)
        {
            List<SearchColumnInfo> ctrolsSearch = new List<SearchColumnInfo>();
            // ACC_ID has zero width, yet frmSearchAccCon_Closed reads it back from ReValueDic as
            // the chosen id.
            ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.Equals("ACC_NUM"))
            {
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text });
            }
            else if (vType.Equals("ACC_NAME"))
            {
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number });
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            else if (vType.Nvl("").Length == 0)
            {
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                ctrolsSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            FloatingWindow1 win = new FloatingWindow1();
            // ACC_ID is passed as the key column, together with the filter string the search
            // applies.
            RENVAREX.Silverlight.Search.SearchLargeData searchWin = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ALLNOTCNCL", "ACC_ID", ctrolsSearch, "ACC_MAIN_FLAG=2 AND ACC_NUM<>'0'");


            if (vType.Equals("ACC_NUM"))
                searchWin.SearchValue = sp5txtAccNum.Text.Nvl("");
            if (vType.Equals("ACC_NAME"))
                searchWin.SearchValue = sp5txtAccName.Text.Nvl("");
            if (vType.Nvl("").Length == 0)
                searchWin.SearchValue = "";

            searchWin.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(searchWin);
            win.Width = 400;
            win.Height = 400;
            // Registering the window in FloatingWinHst lets the page track it with its other
            // floating windows.
            FloatingWinHst.Add(win);
            win.Title = "Window ";
            // Closed is subscribed before the show call, so a close raised during that call still
            // reaches the handler.
            searchWin.Closed += frmSearchAccCon_Closed;
            searchWin.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchAccCon_Closed(object sender, EventArgs e)
        {
            // The sender is cast to SearchBasic to reach DialogResult and ReValueDic.
            RENVAREX.Silverlight.Utilities.SearchBasic win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (win.DialogResult == true)
            {
                // Only the Arabic name is copied back, and Nvl turns missing values into an empty
                // string or 0.
                sp5txtAccNum.Text = win.ReValueDic["ACC_NUM"].Nvl("");
                sp5txtAccName.Text = win.ReValueDic["ACC_NAME_A"].Nvl("");
                _AccIdCon = win.ReValueDic["ACC_ID"].Nvl(0.0m);
            }
        }

        private void btnImgViewer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // An unsaved account has a null _AccId, which Nvl turns into 0, so a message is shown
            // and nothing opens.
            if (_AccId.Nvl(0.0m) == 0.0m)
            {
                MessageBoxPopUp.Show("يجب اختيار أو حفظ المعلومات  اولا");
                return;
            }

            // An account is rejected when it is its own main account or when the current main flag
            // is 1.
            if (_AccId.Nvl(0.0m) == _AccMainId.Nvl(0.0m) || _CurrentMainFlag == 1)
            {
                MessageBoxPopUp.Show("يجب ان يكون الحساب فرعي");
                return;
            }

            window = new FloatingWindow1();
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer Area = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_AccId, "AccAccounts", "AccAccounts");
            window.rootGrid.Children.Add(Area);
            window.Width = 700;
            window.Height = 400;
            // The viewer shares the page's host list, so windows it opens are tracked the same
            // way.
            Area.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

    }
}
