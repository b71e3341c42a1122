/*
 * Opens lookup windows for logistics items and transfer types, and for items copies the picked row
 * back into the page. Each lookup builds a column list, picks the searchable column and starting
 * value from the mode string, then creates a SearchLargeData form inside a FloatingWindow1
 * registered with FloatingWinHst. The Closed handler is attached before the form is shown. The
 * item handler writes _sp6LgsItmId and the number and name boxes, and always resets the sub-item
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region SEARCH  ITEMS

        /// <summary>
        /// Opens the item lookup. "Name" searches by the name box, "Num" searches by the number
        /// box, and "Btn" opens with no search value. The type is compared without regard to case.
        /// </summary>
        private void SearchLgsItm(string type)
        {
            // Every mode starts with these two columns: the key column at width 0, so it takes no
            // visible width, and RowNo at width 20. The key's name is passed to the constructor
            // below and read back from ReValueDic in frmSearchLgsItm_Closed.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> cols2 =
                   new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>()
                 {
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_ITM_ID",ColWidth=0
                     },
                        new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "RowNo",ColWidth=20
                     }
                 };
            // The window is created before the mode is checked, but it only receives the form
            // after the branches.
            FloatingWindow1 wd = new FloatingWindow1();
            // Stays null unless one of the three mode branches matches.
            RENVAREX.Silverlight.Search.SearchLargeData frm = null;
            // Only the column used in that mode is searchable. In "Btn" mode both the number and
            // the name can be searched.
            if (type.ToUpper() == "Name".ToUpper())
            {
                // No SearchMode or IsSerchable is set here, so in Name mode the number column is
                // only displayed.
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                // The _A and _E column names match the handler, which reads LGS_ITM_NAME_A when
                // _Lng is Arabic and LGS_ITM_NAME_E otherwise.
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NAME_A",
                    ColNameE = "LGS_ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                // The third argument repeats the name of the width-0 key column at the head of
                // cols2.
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "ITEMS", "LGS_ITM_ID", cols2);
                // Trimmed, so a name box holding " steel " searches for "steel".
                frm.SearchValue = sp6txtLgsItmName.Text.Trim();
                frm.FocusedControlAfterClosed = this.sp6txtLgsItmName;

            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NAME_A",
                    ColNameE = "LGS_ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "ITEMS", "LGS_ITM_ID", cols2);
                // Num mode takes its starting value from the number box, not the name box.
                frm.SearchValue = sp6txtLgsItmNum.Text.Trim();
                // In every mode, focus goes to the name box after the window closes.
                frm.FocusedControlAfterClosed = this.sp6txtLgsItmName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_ITM_NAME_A",
                    ColNameE = "LGS_ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                // No SearchValue is set in Btn mode, so nothing typed on the page is passed on.
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "ITEMS", "LGS_ITM_ID", cols2);
                frm.FocusedControlAfterClosed = this.sp6txtLgsItmName;
            }
            // Any other type leaves frm null, and this line then throws.
            frm.FloatingWindowHosted = wd;
            // The form goes into the window's root grid, and FloatingWindowHosted points it back
            // at that same window.
            wd.rootGrid.Children.Add(frm);
            // Every mode uses the same fixed 400 by 400 size.
            wd.Width = 400;
            wd.Height = 400;
            // The window is registered with FloatingWinHst before the form is asked to show it.
            FloatingWinHst.Add(wd);
            // Every mode gets the same fixed title text.
            string strHeader = "Window ";
            wd.Title = strHeader;

            // Subscribing before ShowAndCloseIfOneRowFound means a window that closes straight
            // away on a single match still reaches the handler.
            frm.Closed += new System.EventHandler(frmSearchLgsItm_Closed);
            // When exactly one row matches, this is meant to pick that row without showing the
            // list.
            frm.ShowAndCloseIfOneRowFound();

        }



        /// <summary>
        /// A confirmed pick copies the item's id, number and name. Cancelling clears all three.
        /// </summary>
        void frmSearchLgsItm_Closed(object sender, System.EventArgs e)
        {
            // The sender is read as a SearchBasic, because the handler only needs DialogResult and
            // ReValueDic.
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            // The comparison is with true, so false and an unset result both take the clearing
            // branch.
            if (frmSearch.DialogResult == true)
            {
                // ReValueDic is keyed by the ColNameA values set up in SearchLgsItm. Nvl is given
                // 0 for the id and an empty string for the text fields.
                _sp6LgsItmId = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_ID"], 0);
                sp6txtLgsItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_NUM"], "");
                // The number is the same in both languages. Only the name depends on _Lng.
                sp6txtLgsItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_NAME_A"], "") : ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_NAME_E"], "");

            }
            else
            {
                // Cancelling writes 0 to the id, the same value used when no item is selected.
                _sp6LgsItmId = 0;
                sp6txtLgsItmNum.Text = "";
                sp6txtLgsItmName.Text = "";
            }
            // In both cases the sub-item is cleared, because it belongs to the item that was
            // selected before.
            _sp6LgsItmSubId = 0;
            sp6txtLgsItmSubNum.Text = "";
            sp6txtLgsItmSubName.Text = "";


        }

        #endregion SEARCH ITEMS

        #region SEARCH  TRNS

        /// <summary>
        /// Transfer-type lookup. It follows the same "Name", "Num" and "Btn" modes as SearchLgsItm.
        /// The result is handled by frmSearchTrns_Closed.
        /// </summary>
        private void SearchTrns(string type)
        {
            // Same fixed pair as the item lookup, but keyed on LGS_TRNS_ID.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> cols2 =
                   new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>()
                 {
                     new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "LGS_TRNS_ID",ColWidth=0
                     },
                        new RENVAREX.Entities.OtherEntities.SearchColumnInfo(){ ColNameA = "RowNo",ColWidth=20
                     }
                 };
            FloatingWindow1 wd = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frm = null;
            // If type is null, ToUpper throws here, before any column or window is used.
            if (type.ToUpper() == "Name".ToUpper())
            {
                // As for items, Name mode shows the number column without making it searchable.
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NAME_A",
                    ColNameE = "LGS_TRNS_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                // Uses the same "LGS" first argument as the item lookup, with TRANSFER_TYPE and
                // LGS_TRNS_ID in place of ITEMS and LGS_ITM_ID.
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "TRANSFER_TYPE", "LGS_TRNS_ID", cols2);
                // Name mode takes its starting value from the trimmed transfer name box.
                frm.SearchValue = txtLgsTrnsName.Text.Trim();
                frm.FocusedControlAfterClosed = this.txtLgsTrnsName;

            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NAME_A",
                    ColNameE = "LGS_TRNS_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "TRANSFER_TYPE", "LGS_TRNS_ID", cols2);
                // Num mode takes its value from the number box, but focus still returns to the
                // name box afterwards.
                frm.SearchValue = txtLgsTrnsNum.Text.Trim();
                frm.FocusedControlAfterClosed = this.txtLgsTrnsName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                cols2.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "LGS_TRNS_NAME_A",
                    ColNameE = "LGS_TRNS_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                frm = new RENVAREX.Silverlight.Search.SearchLargeData("LGS", "TRANSFER_TYPE", "LGS_TRNS_ID", cols2);
                // Btn mode sets no SearchValue.
                frm.FocusedControlAfterClosed = this.txtLgsTrnsName;
            }
            // Any other type leaves frm null, and this line then throws.
            frm.FloatingWindowHosted = wd;
            // The hosting, size, registration and title steps copy the item lookup's exactly.
            wd.rootGrid.Children.Add(frm);
            wd.Width = 400;
            wd.Height = 400;
            FloatingWinHst.Add(wd);
            string strHeader = "Window ";
            wd.Title = strHeader;

            // The only difference from the item lookup's ending is which Closed handler is
            // attached. It is still attached before the show call.
            frm.Closed += new System.EventHandler(frmSearchTrns_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }
        #endregion
    }
}
