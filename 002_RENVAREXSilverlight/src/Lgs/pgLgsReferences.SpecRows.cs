/*
 * Handles the specification rows on the logistics references page: truck, pallet and sub-item
 * lookups, adding pallet rows, and adding, editing and deleting item-spec rows. Each lookup builds
 * a column list and hosts a SearchLargeData in a FloatingWindow1. When that search closes, a
 * handler either copies the chosen row's values from ReValueDic into text boxes and private id
 * fields, or clears them if the dialog was not accepted. Add-row handlers read those ids and boxes
 * into a new entity, store it in the matching collection on _LgsRefAccountsOne, rebind the grid
 * and clear the entry fields. Lost-focus handlers act only while the shared _TextChangedFlag is
 * true, and reset it afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region  Form Events

        /// <summary>
        /// Result handler for the truck-spec search. An accepted dialog stores the chosen id and
        /// shows length, width, height and loading weight in CommonValues.DigitFormat. Any other
        /// result, false or null, sets the id to 0 and empties all four boxes, so an old truck's
        /// figures never stay beside a zero id.
        /// </summary>
        void frmSearchTrck_Closed(object sender, EventArgs e)
        {
            SearchBasic DateSearch = sender as SearchBasic;
            if (DateSearch.DialogResult == true)
            {
                // Each value goes through Nvl with a zero default before use, so the id and every
                // size always receive a number here.
                _sp4LgsTrckSpsId = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_TRCK_SPS_ID"], (decimal)0);
                sp4txtLgsTrckSpsLength.Text = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_TRCK_SPS_LENGTH"], (double)0).ToString(CommonValues.DigitFormat);
                sp4txtLgsTrckSpsWidth.Text = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_TRCK_SPS_WIDTH"], (double)0).ToString(CommonValues.DigitFormat);
                sp4txtLgsTrckSpsHeight.Text = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_TRCK_SPS_HEIGHT"], (double)0).ToString(CommonValues.DigitFormat);
                sp4txtLgsTrckSpsLoadingWeight.Text = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_TRCK_SPS_LOADING_WEIGHT"], (double)0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                _sp4LgsTrckSpsId = (decimal)0;
                sp4txtLgsTrckSpsLength.Text = "";
                sp4txtLgsTrckSpsWidth.Text = "";
                sp4txtLgsTrckSpsHeight.Text = "";
                sp4txtLgsTrckSpsLoadingWeight.Text = "";
            }
        }


        /// <summary>
        /// Opens the truck-spec lookup, passing "btn" as the mode string in the same way the pallet
        /// and sub-item buttons do.
        /// </summary>
        private void sp4btnTrckSpsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchTrck("btn");
        }

        /// <summary>
        /// Appends one pallet-spec row. It does nothing while _EnableBtnFields is false or when no
        /// pallet has been picked (a null or zero _sp5LgsPltSpsId), so a row can only be added
        /// after frmSearchPallet_Closed has accepted a pallet.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
                return;
           
            if (ToolsShare.Nvl(_sp5LgsPltSpsId,(decimal)0)==(decimal)0)
                return;
            LgsRefd_PalletSpecs lgsRefd_PalletSpecs = new LgsRefd_PalletSpecs();

            lgsRefd_PalletSpecs.Lgs_Plt_Sps_Id = ToolsShare.Nvl(_sp5LgsPltSpsId, (decimal)0);
                // The Arabic and English name properties both take the same text-box text, which
                // holds whichever language name frmSearchPallet_Closed displayed.
                lgsRefd_PalletSpecs.Lgs_Plt_Sps_Name_A = ToolsShare.Nvl(sp5txtLgsPltSpsName.Text, "");
                lgsRefd_PalletSpecs.Lgs_Plt_Sps_Name_E = ToolsShare.Nvl(sp5txtLgsPltSpsName.Text, "");
                // Quantity is read straight from the text box with a zero default; this add runs
                // no validation pass, unlike the item-spec add.
                lgsRefd_PalletSpecs.Lgs_Refd_Plt_Sps_Quantity = ToolsShare.Nvl(sp5txtLgsRefdPltSpsQuantity.Text, (double)0);
                _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs.Add(lgsRefd_PalletSpecs);

            // The grid is pointed at the collection again after the add, and the pallet entry
            // fields are then cleared by ClearSp5.
            dg5.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_PalletSpecs;
            this.ClearSp5();
        }

        /// <summary>
        /// Opens a pallet-spec lookup over the LGS PALLET_SPECS table, keyed by LGS_PLT_SPS_ID. The
        /// id and RowNo columns have width 0, so they come back with the result without being
        /// shown. The mode string is compared case-insensitively: "TXT" seeds the search with the
        /// trimmed name text, while any other value, such as "btn", opens it empty.
        /// </summary>
        private void SearchPallet(string type)
        {

            List<SearchColumnInfo> SerachInfo = new List<SearchColumnInfo>();
            SerachInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_ID", ColWidth = 0 });
            SerachInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            SerachInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            // The name column carries both the Arabic and English column names, and
            // frmSearchPallet_Closed later picks one of the two by _Lng.
            SerachInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_NAME_A", ColNameE = "LGS_PLT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData search = null;
            search = new SearchLargeData("LGS", "PALLET_SPECS", "LGS_PLT_SPS_ID", SerachInfo);

            if (type.ToUpper() == "TXT".ToUpper())
            {
                search.SearchValue = sp5txtLgsPltSpsName.Text.Trim();
            }
            // In either mode, focus goes back to the pallet name box when the search closes.
            search.FocusedControlAfterClosed = sp5txtLgsPltSpsName;
            search.FloatingWindowHosted = fw;//that order is imporatant 

            fw.rootGrid.Children.Add(search);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";

            // Closed is subscribed before ShowAndCloseIfOneRowFound is called, so the handler is
            // already attached when the search is first shown.
            search.Closed += new EventHandler(frmSearchPallet_Closed);
            search.ShowAndCloseIfOneRowFound();


        }


        /// <summary>
        /// Result handler for the pallet lookup. An accepted dialog stores the id and shows the
        /// name in the page language: Arabic gives LGS_PLT_SPS_NAME_A, any other language gives
        /// LGS_PLT_SPS_NAME_E. Any other result resets the id to 0 and empties the name, which also
        /// keeps btnAddRow5 from adding a row.
        /// </summary>
        void frmSearchPallet_Closed(object sender, EventArgs e)
        {
            SearchBasic DateSearch = sender as SearchBasic;
            if (DateSearch.DialogResult == true)
            {
                _sp5LgsPltSpsId = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_PLT_SPS_ID"], (decimal)0);
                sp5txtLgsPltSpsName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(DateSearch.ReValueDic["LGS_PLT_SPS_NAME_A"], "") : ToolsShare.Nvl(DateSearch.ReValueDic["LGS_PLT_SPS_NAME_E"], ""));

            }
            else
            {
                _sp5LgsPltSpsId = (decimal)0;
                sp5txtLgsPltSpsName.Text = "";
            }

        }
        /// <summary>
        /// Runs the pallet lookup with the typed name only when _TextChangedFlag shows the text was
        /// edited, so tabbing through an unchanged box opens no window. The flag is cleared after
        /// the search has been started.
        /// </summary>
        private void sp5txtLgsPltSpsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchPallet("TXT");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnPltSpsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchPallet("btn");
        }

        /// <summary>
        /// Delegates entirely to SearchBill.
        /// </summary>
        private void btnGetFormOffer_Click(object sender, RoutedEventArgs e)
        {
            SearchBill();
        }

        /// <summary>
        /// Reformats the container quantity to CommonValues.DigitFormat when it was edited and
        /// Tools.IsDouble accepts it. Text that fails that check stays as typed, and the flag is
        /// reset either way.
        /// </summary>
        private void sp3txtLgsRefdCntSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp3txtLgsRefdCntSpsQuantity.Text))
                {
                    sp3txtLgsRefdCntSpsQuantity.Text = ToolsShare.Nvl(sp3txtLgsRefdCntSpsQuantity.Text, (double)0).ToString(CommonValues.DigitFormat);
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same edit-then-format rule as the container quantity, applied to the truck quantity box.
        /// </summary>
        private void sp4txtLgsRefdTrckSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp4txtLgsRefdTrckSpsQuantity.Text))
                {
                    sp4txtLgsRefdTrckSpsQuantity.Text = ToolsShare.Nvl(sp4txtLgsRefdTrckSpsQuantity.Text, (double)0).ToString(CommonValues.DigitFormat);
                }
                _TextChangedFlag.Value = false;
            }

        }
        /// <summary>
        /// Same edit-then-format rule again, for the pallet quantity box.
        /// </summary>
        private void sp5txtLgsRefdPltSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp5txtLgsRefdPltSpsQuantity.Text))
                {
                    sp5txtLgsRefdPltSpsQuantity.Text = ToolsShare.Nvl(sp5txtLgsRefdPltSpsQuantity.Text, (double)0).ToString(CommonValues.DigitFormat);
                }
                _TextChangedFlag.Value = false;
            }
        }


        

        /// <summary>
        /// Opens a sub-item lookup over LGS ITEMS_SUB, keyed by LGS_ITM_SUB_ID. The mode sets which
        /// column is searchable and what seeds it. "Name" searches the name with the name text,
        /// "Num" searches the number with the number text, and "Btn" makes both searchable and
        /// starts empty. The comparison uses ToUpper, so the callers' "NAME", "NUM" and "BTN"
        /// match.
        /// </summary>
        private void SearchLgsItmSub(string type)
        {
            #region LgsItemsSub

            List<SearchColumnInfo> LgsItemsSub = new List<SearchColumnInfo>();
            LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_ID", ColWidth = 0 });
            LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_ID", ColWidth = 0 });
            LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });



            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData subSearch = null;

            // The condition starts with a neutral term so that each later part can begin with AND.
            // When an item is already chosen in the sp6 fields, the list is narrowed to that
            // item's sub-items plus rows whose LGS_ITM_SUB_ID is 0. With no item chosen (null or
            // 0), every sub-item is offered.
            string cnd = " AND 1=1 ";
            if (ToolsShare.Nvl(_sp6LgsItmId, (decimal)0) > (decimal)0) { cnd += " AND (LGS_ITM_ID =" + ToolsShare.Nvl(_sp6LgsItmId, "") + "OR LGS_ITM_SUB_ID=0)"; }
            if (type.ToUpper() == "Name".ToUpper())
            {
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                subSearch = new SearchLargeData("LGS", "ITEMS_SUB", "LGS_ITM_SUB_ID", LgsItemsSub, cnd);
                subSearch.SearchValue = sp6txtLgsItmSubName.Text.Trim();
                subSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                subSearch = new SearchLargeData("LGS", "ITEMS_SUB", "LGS_ITM_SUB_ID", LgsItemsSub, cnd);
                subSearch.SearchValue = sp6txtLgsItmSubNum.Text.Trim();
                // Even in number mode, focus returns to the name box rather than the number box.
                subSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                LgsItemsSub.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                subSearch = new SearchLargeData("LGS", "ITEMS_SUB", "LGS_ITM_SUB_ID", LgsItemsSub, cnd);
                subSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }

            subSearch.FloatingWindowHosted = fw;//that order is imporatant 
            fw.rootGrid.Children.Add(subSearch);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";

            subSearch.Closed += new EventHandler(frmSearchLgsItmSub_Closed);
            subSearch.ShowAndCloseIfOneRowFound();
            #endregion

        }


        /// <summary>
        /// Result handler for the sub-item lookup. Acceptance fills the id, the number and the name
        /// chosen by _Lng; here the dictionary key is picked first and then looked up once. Any
        /// other result resets the id to 0 and empties both boxes.
        /// </summary>
        void frmSearchLgsItmSub_Closed(object sender, EventArgs e)
        {
            SearchBasic DateSearch = sender as SearchBasic;
            if (DateSearch.DialogResult == true)
            {
                _sp6LgsItmSubId = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_ITM_SUB_ID"], (decimal)0);
                sp6txtLgsItmSubNum.Text = ToolsShare.Nvl(DateSearch.ReValueDic["LGS_ITM_SUB_NUM"], "");
                sp6txtLgsItmSubName.Text = ToolsShare.Nvl(DateSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "LGS_ITM_SUB_NAME_A" : "LGS_ITM_SUB_NAME_E")], "");

            }
            else
            {
                _sp6LgsItmSubId = (decimal)0;
                sp6txtLgsItmSubNum.Text = "";
                sp6txtLgsItmSubName.Text = "";
            }



        }
        private void btnLgsItmSubSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchLgsItmSub("BTN");
        }

        /// <summary>
        /// After an edit of the number box, runs the lookup in number mode, seeded with the number
        /// text, then clears the flag.
        /// </summary>
        private void sp6txtLgsItmSubNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLgsItmSub("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Name-box counterpart: after an edit, it runs the lookup in name mode, seeded with the
        /// name text.
        /// </summary>
        private void sp6txtLgsItmSubNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLgsItmSub("NAME");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Adds a new item-spec row or replaces the one being edited. Validation is first raised on
        /// the item and sub-item numbers and on the packing, quantity, weight and total boxes. The
        /// method returns while validationSummary shows any error, so no row is built then. Unit
        /// numbers, dimensions and unit combos are not part of that check.
        /// </summary>
        private void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
                return;
            sp6txtLgsItmNum.RaiseValidationError();
            sp6txtLgsItmSubNum.RaiseValidationError();
            sp6txtLgsRefdItmSpsPacking1.RaiseValidationError();
            sp6txtLgsRefdItmSpsPacking2.RaiseValidationError();
            sp6txtLgsRefdItmSpsPacking3.RaiseValidationError();
            sp6txtLgsRefdItmSpsPacking4.RaiseValidationError();
            sp6txtLgsRefdItmSpsQuantity1.RaiseValidationError();
            sp6txtLgsRefdItmSpsQuantity2.RaiseValidationError();
            sp6txtLgsRefdItmSpsQuantity3.RaiseValidationError();
            sp6txtLgsRefdItmSpsQuantity4.RaiseValidationError();
            sp6txtLgsRefdItmSpsNetWeight.RaiseValidationError();
            sp6txtLgsRefdItmSpsUprightWeight.RaiseValidationError();
            sp6txtLgsRefdItmSpsAmountTotal.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            LgsRefd_ItmSpecs lgsRefd_ItemsSpecs = new LgsRefd_ItmSpecs();
            // The row keeps _sp6LgsRefdItmSpsId, which ClearSp6 resets to 0 for new rows.
            // dg6btnDelDGRow_Click uses a non-zero id to decide whether to queue a deletion.
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Id = ToolsShare.Nvl(_sp6LgsRefdItmSpsId, (decimal)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Net_Weight = ToolsShare.Nvl(sp6txtLgsRefdItmSpsNetWeight.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Upright_Weight = ToolsShare.Nvl(sp6txtLgsRefdItmSpsUprightWeight.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Amount_Total = ToolsShare.Nvl(sp6txtLgsRefdItmSpsAmountTotal.Text, (double)0);
            // Item and sub-item ids come from the private fields set by the lookups, while numbers
            // and names come from the text boxes. Only the Arabic name properties are filled, with
            // whatever language the boxes show.
            lgsRefd_ItemsSpecs.Lgs_Itm_Id = ToolsShare.Nvl(_sp6LgsItmId, (decimal)0);
            lgsRefd_ItemsSpecs.Lgs_Itm_Num = ToolsShare.Nvl(sp6txtLgsItmNum.Text, 0);
            lgsRefd_ItemsSpecs.Lgs_Itm_Name_A = ToolsShare.Nvl(sp6txtLgsItmName.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Itm_Sub_Id = ToolsShare.Nvl(_sp6LgsItmSubId, (decimal)0);
            lgsRefd_ItemsSpecs.Lgs_Itm_Sub_Num = ToolsShare.Nvl(sp6txtLgsItmSubNum.Text, 0);
            lgsRefd_ItemsSpecs.Lgs_Itm_Sub_Name_A = ToolsShare.Nvl(sp6txtLgsItmSubName.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num1 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsUnitNum1.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num2 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsUnitNum2.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num3 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsUnitNum3.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Unit_Num4 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsUnitNum4.Text, "");
            // Unit ids come from the four combos' SelectedValue, each with a zero default.
            lgsRefd_ItemsSpecs.Unit_Id1 = ToolsShare.Nvl(sp6cmbUnitId1.SelectedValue, (decimal)0);
            lgsRefd_ItemsSpecs.Unit_Id2 = ToolsShare.Nvl(sp6cmbUnitId2.SelectedValue, (decimal)0);
            lgsRefd_ItemsSpecs.Unit_Id3 = ToolsShare.Nvl(sp6cmbUnitId3.SelectedValue, (decimal)0);
            lgsRefd_ItemsSpecs.Unit_Id4 = ToolsShare.Nvl(sp6cmbUnitId4.SelectedValue, (decimal)0); ;
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Packing1 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsPacking1.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Packing2 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsPacking2.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Packing3 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsPacking3.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Packing4 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsPacking4.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Quantity1 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsQuantity1.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Quantity2 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsQuantity2.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Quantity3 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsQuantity3.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Quantity4 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsQuantity4.Text, (double)0);
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Dimension1 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsDimension1.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Dimension2 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsDimension2.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Dimension3 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsDimension3.Text, "");
            lgsRefd_ItemsSpecs.Lgs_Refd_Itm_Sps_Dimension4 = ToolsShare.Nvl(sp6txtLgsRefdItmSpsDimension4.Text, "");
            #region     //To Add LgsRefd_ItemsSpecs  (New Entry)
            // _sp6RowIndex decides between add and edit: an empty string appends, and any other
            // text is taken as the grid index of the row being edited.
            if (_sp6RowIndex.Length == 0)
                _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs.Add(lgsRefd_ItemsSpecs);
            #endregion

            #region     //To Modify LgsRefd_ItemsSpecs  (Update Entry)
            if (_sp6RowIndex.Length > 0)
            {
                // For example, "2" is converted to index 2 and the third row is replaced in place,
                // so the edited row keeps its position. The slot is set to null first and then to
                // the new entity, so it changes twice.
                int iGvRowIndex = ToolsShare.Nvl(_sp6RowIndex, 0);
                _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[iGvRowIndex] = null;
                _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[iGvRowIndex] = lgsRefd_ItemsSpecs;
            }
            #endregion
            // Rebinding and ClearSp6 run on both paths. ClearSp6 empties _sp6RowIndex, which ends
            // edit mode.
            dg6.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs;
            this.ClearSp6();

        }

        /// <summary>
        /// Puts the item-spec entry area back into new-entry state. The row index becomes empty so
        /// the next add appends, all ids go to 0, every text box is emptied, and the add button's
        /// label returns to RENVAREXMessages.btnAddRow. The four unit combos keep their selection.
        /// </summary>
        void ClearSp6()
        {
      
            _sp6RowIndex = "";
            _sp6LgsRefdItmSpsId = (decimal)0;
            _sp6LgsItmId = (decimal)0;
            _sp6LgsItmSubId = (decimal)0;
            sp6txtLgsItmNum.Text = "";
            sp6txtLgsItmName.Text = "";
            sp6txtLgsItmSubNum.Text = "";
            sp6txtLgsItmSubName.Text = "";
            sp6txtLgsRefdItmSpsUnitNum1.Text = "";
            sp6txtLgsRefdItmSpsUnitNum2.Text = "";
            sp6txtLgsRefdItmSpsUnitNum3.Text = "";
            sp6txtLgsRefdItmSpsUnitNum4.Text = "";
            sp6txtLgsRefdItmSpsPacking1.Text = "";
            sp6txtLgsRefdItmSpsPacking2.Text = "";
            sp6txtLgsRefdItmSpsPacking3.Text = "";
            sp6txtLgsRefdItmSpsPacking4.Text = "";
            sp6txtLgsRefdItmSpsQuantity1.Text = "";
            sp6txtLgsRefdItmSpsQuantity2.Text = "";
            sp6txtLgsRefdItmSpsQuantity3.Text = "";
            sp6txtLgsRefdItmSpsQuantity4.Text = "";
            sp6txtLgsRefdItmSpsDimension1.Text = "";
            sp6txtLgsRefdItmSpsDimension2.Text = "";
            sp6txtLgsRefdItmSpsDimension3.Text = "";
            sp6txtLgsRefdItmSpsDimension4.Text = "";
            sp6txtLgsRefdItmSpsNetWeight.Text = "";
            sp6txtLgsRefdItmSpsUprightWeight.Text = "";
            sp6txtLgsRefdItmSpsAmountTotal.Text = "";
            txbAddRow6.Text = RENVAREXMessages.btnAddRow;
           
        }

        /// <summary>
        /// Deletes one item-spec row after confirmation. The row is taken from the clicked button's
        /// DataContext before the dialog opens, and only DialogResult true removes it.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsRefd_ItmSpecs;
            //what to do when OK button is clicked.
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The index is looked up when the dialog closes. A row that is no longer in
                    // the collection by then is ignored rather than removing a different row.
                    int rowIndex = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs.IndexOf(clickedRow);
                    if (rowIndex < 0)
                        return;
                    
                    // The row removed is the one whose delete button was clicked, located again
                    // when the confirmation closes. Only rows with an id above zero are saved ones; rows added in this
                    // session have id 0 and leave no deletion record.
                    if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[rowIndex].Lgs_Refd_Itm_Sps_Id,(decimal)0)>(decimal)0)
                    {

                        // The deletion record holds the entity name, the key column and the key
                        // value of the row being removed.
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "LgsRefdItemsSpecs";
                        deletedEntityInfo.ColumnName = "Lgs_Refd_Itm_Sps_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[rowIndex].Lgs_Refd_Itm_Sps_Id, (decimal)0);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

                    }
                    // Removal and rebinding happen for saved and unsaved rows alike.
                    _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs.RemoveAt(rowIndex);
                    dg6.ItemsSource = _LgsRefAccountsOne.ObsLgsRefd_ItmSpecs;
                }
            });
            // The confirmation offers Yes, No and Cancel; No and Cancel both leave the collection
            // unchanged.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        /// <summary>
        /// Cancels an add or edit in progress by resetting the entry fields through ClearSp6; the
        /// grid is left untouched.
        /// </summary>
        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            ClearSp6();
        }


        #endregion

    }
}
