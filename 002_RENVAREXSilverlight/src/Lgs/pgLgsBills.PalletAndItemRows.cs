/*
 * Drives the truck, pallet and item-spec panels of the bills page. Search dialogs hosted in
 * floating windows return a row dictionary that fills a hidden id field and the panel's textboxes,
 * and add-row buttons build entities from those panels and put them into collections on
 * _LgsBillAccountsOne that back grids dg5 and dg6. Searches start from a button or from LostFocus
 * when _TextChangedFlag is set, and each LostFocus handler clears the flag afterwards. The item
 * panel (sp6) appends a new row or replaces the row at _sp6RowIndex, and deleting a saved item row
 * records it in _obsDeletedEntitiesInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {

        /// <summary>
        /// Copies the chosen truck spec from the dialog's ReValueDic into _sp3LgsBldTrckSpsId and
        /// the sp3 fields, formatting sizes and weight with CommonValues.DigitFormat; Nvl supplies
        /// 0 where a returned value is missing.
        /// </summary>
        private void frmSearchTrck_Closed(object sender, EventArgs e)
        {
            var variable = sender as SearchBasic;
            // DialogResult is a nullable bool, so only an explicit true is taken as a selection;
            // false and null both fall to the clearing branch.
            if (variable.DialogResult == true)
            {
                _sp3LgsBldTrckSpsId = ToolsShare.Nvl(variable.ReValueDic["LGS_TRCK_SPS_ID"], (decimal)0);
                sp3txtLgsTrckSpsLength.Text = ToolsShare.Nvl(variable.ReValueDic["LGS_TRCK_SPS_LENGTH"], 0.0).ToString(CommonValues.DigitFormat);
                sp3txtLgsTrckSpsWidth.Text = ToolsShare.Nvl(variable.ReValueDic["LGS_TRCK_SPS_WIDTH"], 0.0).ToString(CommonValues.DigitFormat);
                sp3txtLgsTrckSpsHeight.Text = ToolsShare.Nvl(variable.ReValueDic["LGS_TRCK_SPS_HEIGHT"], 0.0).ToString(CommonValues.DigitFormat);
                sp3txtLgsTrckSpsLoadingWeight.Text = ToolsShare.Nvl(variable.ReValueDic["LGS_TRCK_SPS_LOADING_WEIGHT"], 0.0).ToString(CommonValues.DigitFormat);
                sp3cmbComIdWarmth.SelectedValue = ToolsShare.Nvl(variable.ReValueDic["COM_ID_WARMTH"], (decimal)0);
            }
            else
            {
                // Resetting the id as well as the text keeps a cancelled search from leaving a
                // stale truck id behind empty fields.
                _sp3LgsBldTrckSpsId = 0;
                sp3txtLgsTrckSpsLength.Text = "";
                sp3txtLgsTrckSpsWidth.Text = "";
                sp3txtLgsTrckSpsHeight.Text = "";
                sp3txtLgsTrckSpsLoadingWeight.Text = "";
                // The warmth combo goes back to its first item by index rather than to a specific
                // value.
                sp3cmbComIdWarmth.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passing "btn" rather than "TXT" means the truck search opens without the typed text as a
        /// filter.
        /// </summary>
        private void sp3btnTrckSpsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchTrck("btn");
        }

        /// <summary>
        /// Builds the PALLET_SPECS search. The id and RowNo columns have width 0, so they stay
        /// hidden yet are still returned in ReValueDic, which frmSearchPallet_Closed reads. Only
        /// type "TXT" (compared case-insensitively, since both sides are upper-cased) seeds the
        /// search with the typed name; any other value opens it unfiltered.
        /// </summary>
        private void SearchPallet(string type)
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            columns.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            // The name column pairs the Arabic and English column names and takes the initial
            // focus in the dialog.
            columns.Add(new SearchColumnInfo() { ColNameA = "LGS_PLT_SPS_NAME_A", ColNameE = "LGS_PLT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            FloatingWindow1 win = new FloatingWindow1();

            SearchLargeData search = null;

            // Arguments are the module, the table and the key column that identifies the chosen
            // row.
            search = new SearchLargeData("LGS", "PALLET_SPECS", "LGS_PLT_SPS_ID", columns);
            if (type.ToUpper() == "TXT".ToUpper())
                search.SearchValue = sp4txtLgsPltSpsName.Text.Trim();
            // Focus returns to the pallet name box when the search closes.
            search.FocusedControlAfterClosed = sp4txtLgsPltSpsName;
            // The search control is placed inside the floating window and the window is added to
            // FloatingWinHst before the search is shown.
            search.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            win.Title = "Window " + (10).ToString();
            // The Closed handler is attached before the show call so it is in place whenever the
            // dialog closes.
            search.Closed += new EventHandler(frmSearchPallet_Closed);
            search.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Stores the pallet id and shows the name in the page language: NAME_A for Arabic, NAME_E
        /// for any other language.
        /// </summary>
        private void frmSearchPallet_Closed(object sender, EventArgs e)
        {
            var variable = sender as SearchBasic;
            if (variable.DialogResult == true)
            {
                _sp4LgsBldPltSpsId = ToolsShare.Nvl(variable.ReValueDic["LGS_PLT_SPS_ID"], (decimal)0);
                sp4txtLgsPltSpsName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(variable.ReValueDic["LGS_PLT_SPS_NAME_A"], "") : ToolsShare.Nvl(variable.ReValueDic["LGS_PLT_SPS_NAME_E"], "");
            }
            else
            {
                // A zero id here makes btnAddRow4 refuse to add a pallet row until a new search
                // succeeds.
                _sp4LgsBldPltSpsId = 0;
                sp4txtLgsPltSpsName.Text = "";
            }
        }
        /// <summary>
        /// Searches only when _TextChangedFlag is true; clearing it afterwards stops a later
        /// LostFocus without new edits from reopening the search.
        /// </summary>
        private void sp4txtLgsPltSpsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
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
        /// Appends a pallet row when editing is enabled and a pallet has been chosen, then clears
        /// panel 4 through ClearSp4.
        /// </summary>
        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;
            // An id of 0 means no pallet was selected or the last search was cancelled; nothing is
            // added and the inputs stay as they are.
            if (ToolsShare.Nvl(_sp4LgsBldPltSpsId, (decimal)0) == 0) return;

            LgsBld_PalletSpecs entity = new LgsBld_PalletSpecs();
            entity.Lgs_Plt_Sps_Id = ToolsShare.Nvl(_sp4LgsBldPltSpsId, (decimal)0);
            // Both name fields take the same textbox text, which holds whichever language name
            // frmSearchPallet_Closed displayed.
            entity.Lgs_Plt_Sps_Name_A = ToolsShare.Nvl(sp4txtLgsPltSpsName.Text, "");
            entity.Lgs_Plt_Sps_Name_E = ToolsShare.Nvl(sp4txtLgsPltSpsName.Text, "");
            // Quantity text is converted to double with 0 as the fallback, so an empty box adds a
            // row with quantity 0.
            entity.Lgs_Bld_Plt_Sps_Quantity = ToolsShare.Nvl(sp4txtLgsBldPltSpsQuantity.Text, (double)0);
            _LgsBillAccountsOne.ObsLgsBld_PalletSpecs.Add(entity);
            dg5.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_PalletSpecs;
            ClearSp4();
        }


        /// <summary>
        /// Same flag-gated pattern as the pallet name: the container search runs only after a
        /// change and in "TXT" mode.
        /// </summary>
        private void sp2txtLgsCntSpsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCnt("TXT");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Reformats the quantity only when Tools.IsDouble accepts the text, for example rewriting
        /// "5" in the DigitFormat layout; text that is not a number stays as typed. The flag is
        /// cleared in both cases.
        /// </summary>
        private void sp2txtLgsBldCntSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp2txtLgsBldCntSpsQuantity.Text))
                    sp2txtLgsBldCntSpsQuantity.Text = ToolsShare.Nvl(sp2txtLgsBldCntSpsQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same reformatting rule for the truck quantity box.
        /// </summary>
        private void sp3txtLgsBldTrckSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp3txtLgsBldTrckSpsQuantity.Text))
                    sp3txtLgsBldTrckSpsQuantity.Text = ToolsShare.Nvl(sp3txtLgsBldTrckSpsQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same reformatting rule for the pallet quantity box.
        /// </summary>
        private void sp4txtLgsBldPltSpsQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp4txtLgsBldPltSpsQuantity.Text))
                    sp4txtLgsBldPltSpsQuantity.Text = ToolsShare.Nvl(sp4txtLgsBldPltSpsQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Links each panel's scroll viewer, grid and input panel for panels 2, 3, 4 and 6 once the
        /// page has loaded and its named controls exist.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg3, sp2);
            ScrollViewConnect3 = new ConnectScrolls(sv3, dg4, sp3);
            ScrollViewConnect4 = new ConnectScrolls(sv4, dg5, sp4);
            ScrollViewConnect6 = new ConnectScrolls(sv6, dg6, sp6);
        }

        /// <summary>
        /// Opens the bill search in "OFFER_OFFER" mode.
        /// </summary>
        private void btnGetFormOffer_Click(object sender, RoutedEventArgs e)
        {
            SearchBill("OFFER_OFFER");
        }



        /// <summary>
        /// Button-driven sub-item search, passing "BTN"; the number and name boxes pass "NUM" and
        /// "NAME".
        /// </summary>
        private void btnLgsItmSubSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchLgsItmSub("BTN");
        }



        /// <summary>
        /// Searches sub-items by number only after the number text has changed.
        /// </summary>
        private void sp6txtLgsItmSubNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLgsItmSub("NUM");
                _TextChangedFlag.Value = false;
            }
        }
      
        /// <summary>
        /// Searches sub-items by Arabic name only after the name text has changed.
        /// </summary>
        private void sp6txtLgsItmSubNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLgsItmSub("NAME");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Validates the item panel, builds a LgsBld_ItmSpecs from it, then appends it or replaces
        /// the row being edited.
        /// </summary>
        private void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;
            // Only the boxes raised here are validated; if any shows an error in validationSummary
            // the row is not added and the panel keeps its input.
            sp6txtLgsItmNum.RaiseValidationError();
            sp6txtLgsItmSubNum.RaiseValidationError();
            sp6txtLgsBldItmSpsNetWeight.RaiseValidationError();
            sp6txtLgsBldItmSpsUprightWeight.RaiseValidationError();
            sp6txtLgsBldItmSpsAmountTotal.RaiseValidationError();
            sp6txtLgsBldItmSpsPacking1.RaiseValidationError();
            sp6txtLgsBldItmSpsPacking2.RaiseValidationError();
            sp6txtLgsBldItmSpsPacking3.RaiseValidationError();
            sp6txtLgsBldItmSpsPacking4.RaiseValidationError();
            sp6txtLgsBldItmSpsQuantity1.RaiseValidationError();
            sp6txtLgsBldItmSpsQuantity2.RaiseValidationError();
            sp6txtLgsBldItmSpsQuantity3.RaiseValidationError();
            sp6txtLgsBldItmSpsQuantity4.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            // _sp6LgsBldItmSpsId holds the saved row's id when an existing row is being edited and
            // 0 for a new row.
            LgsBld_ItmSpecs entity = new LgsBld_ItmSpecs();
            entity.Lgs_Bld_Itm_Sps_Id = ToolsShare.Nvl(_sp6LgsBldItmSpsId, (decimal)0);
            entity.Lgs_Bld_Itm_Sps_Net_Weight = ToolsShare.Nvl(sp6txtLgsBldItmSpsNetWeight.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Upright_Weight = ToolsShare.Nvl(sp6txtLgsBldItmSpsUprightWeight.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Amount_Total = ToolsShare.Nvl(sp6txtLgsBldItmSpsAmountTotal.Text, (double)0);
            entity.Lgs_Itm_Id = ToolsShare.Nvl(_sp6LgsItmId, (decimal)0);
            // Item and sub-item numbers are converted to int with 0 as the fallback.
            entity.Lgs_Itm_Num = ToolsShare.Nvl(sp6txtLgsItmNum.Text, 0);
            // Only the Arabic name fields of the entity are filled from the panel.
            entity.Lgs_Itm_Name_A = ToolsShare.Nvl(sp6txtLgsItmName.Text, "");
            entity.Lgs_Itm_Sub_Id = ToolsShare.Nvl(_sp6LgsItmSubId, (decimal)0);
            entity.Lgs_Itm_Sub_Num = ToolsShare.Nvl(sp6txtLgsItmSubNum.Text, 0);
            entity.Lgs_Itm_Sub_Name_A = ToolsShare.Nvl(sp6txtLgsItmSubName.Text, "");
            entity.Lgs_Bld_Itm_Sps_Unit_Num1 = ToolsShare.Nvl(sp6txtLgsBldItmSpsUnitNum1.Text, "");
            entity.Lgs_Bld_Itm_Sps_Unit_Num2 = ToolsShare.Nvl(sp6txtLgsBldItmSpsUnitNum2.Text, "");
            entity.Lgs_Bld_Itm_Sps_Unit_Num3 = ToolsShare.Nvl(sp6txtLgsBldItmSpsUnitNum3.Text, "");
            entity.Lgs_Bld_Itm_Sps_Unit_Num4 = ToolsShare.Nvl(sp6txtLgsBldItmSpsUnitNum4.Text, "");
            // Unit ids come from the combos' selected values; ClearSp6 resets each combo to 1.
            entity.Unit_Id1 = ToolsShare.Nvl(sp6cmbUnitId1.SelectedValue, (decimal)0);
            entity.Unit_Id2 = ToolsShare.Nvl(sp6cmbUnitId2.SelectedValue, (decimal)0);
            entity.Unit_Id3 = ToolsShare.Nvl(sp6cmbUnitId3.SelectedValue, (decimal)0);
            entity.Unit_Id4 = ToolsShare.Nvl(sp6cmbUnitId4.SelectedValue, (decimal)0);
            entity.Lgs_Bld_Itm_Sps_Packing1 = ToolsShare.Nvl(sp6txtLgsBldItmSpsPacking1.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Packing2 = ToolsShare.Nvl(sp6txtLgsBldItmSpsPacking2.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Packing3 = ToolsShare.Nvl(sp6txtLgsBldItmSpsPacking3.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Packing4 = ToolsShare.Nvl(sp6txtLgsBldItmSpsPacking4.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Quantity1 = ToolsShare.Nvl(sp6txtLgsBldItmSpsQuantity1.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Quantity2 = ToolsShare.Nvl(sp6txtLgsBldItmSpsQuantity2.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Quantity3 = ToolsShare.Nvl(sp6txtLgsBldItmSpsQuantity3.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Quantity4 = ToolsShare.Nvl(sp6txtLgsBldItmSpsQuantity4.Text, (double)0);
            entity.Lgs_Bld_Itm_Sps_Dimension1 = ToolsShare.Nvl(sp6txtLgsBldItmSpsDimension1.Text, "");
            entity.Lgs_Bld_Itm_Sps_Dimension2 = ToolsShare.Nvl(sp6txtLgsBldItmSpsDimension2.Text, "");
            entity.Lgs_Bld_Itm_Sps_Dimension3 = ToolsShare.Nvl(sp6txtLgsBldItmSpsDimension3.Text, "");
            entity.Lgs_Bld_Itm_Sps_Dimension4 = ToolsShare.Nvl(sp6txtLgsBldItmSpsDimension4.Text, "");


            // An empty _sp6RowIndex means a new row to append; any other value is parsed as the
            // index to replace, so "2" overwrites the third row. The two conditions cannot both
            // hold.
            if (_sp6RowIndex.Length == 0)
            {
                _LgsBillAccountsOne.ObsLgsBld_ItmSpecs.Add(entity);
            }
            if (_sp6RowIndex.Length > 0)
            {
                int _intRowIndex = ToolsShare.Nvl(_sp6RowIndex, 0);
                // The slot is set to null before the new entity is stored, so the collection
                // changes twice for that index.
                _LgsBillAccountsOne.ObsLgsBld_ItmSpecs[_intRowIndex] = null;
                _LgsBillAccountsOne.ObsLgsBld_ItmSpecs[_intRowIndex] = entity;
            }

            dg6.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ItmSpecs;

            // Clearing resets _sp6RowIndex to empty, so the next add appends unless a row is
            // picked for editing again.
            ClearSp6();
        }


        /// <summary>
        /// Resets panel 6 and its edit state: the row index, the three hidden ids, every textbox,
        /// each unit combo back to 1, and the button caption back to the add-row text.
        /// </summary>
        private void ClearSp6()
        {
            _sp6RowIndex = "";
            _sp6LgsBldItmSpsId = 0;
            _sp6LgsItmId = 0;
            _sp6LgsItmSubId = 0;
            sp6txtLgsItmNum.Text = "";
            sp6txtLgsItmName.Text = "";
            sp6txtLgsItmSubNum.Text = "";
            sp6txtLgsItmSubName.Text = "";
            sp6cmbUnitId1.SelectedValue = (decimal)1;
            sp6cmbUnitId2.SelectedValue = (decimal)1;
            sp6cmbUnitId3.SelectedValue = (decimal)1;
            sp6cmbUnitId4.SelectedValue = (decimal)1;
            sp6txtLgsBldItmSpsUnitNum1.Text = "";
            sp6txtLgsBldItmSpsUnitNum2.Text = "";
            sp6txtLgsBldItmSpsUnitNum3.Text = "";
            sp6txtLgsBldItmSpsUnitNum4.Text = "";
            sp6txtLgsBldItmSpsPacking1.Text = "";
            sp6txtLgsBldItmSpsPacking2.Text = "";
            sp6txtLgsBldItmSpsPacking3.Text = "";
            sp6txtLgsBldItmSpsPacking4.Text = "";
            sp6txtLgsBldItmSpsQuantity1.Text = "";
            sp6txtLgsBldItmSpsQuantity2.Text = "";
            sp6txtLgsBldItmSpsQuantity3.Text = "";
            sp6txtLgsBldItmSpsQuantity4.Text = "";
            sp6txtLgsBldItmSpsDimension1.Text = "";
            sp6txtLgsBldItmSpsDimension2.Text = "";
            sp6txtLgsBldItmSpsDimension3.Text = "";
            sp6txtLgsBldItmSpsDimension4.Text = "";
            sp6txtLgsBldItmSpsNetWeight.Text = "";
            sp6txtLgsBldItmSpsUprightWeight.Text = "";
            sp6txtLgsBldItmSpsAmountTotal.Text = "";
            txbAddRow6.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Asks for confirmation and then removes the clicked item row. Rows with a positive id are
        /// recorded in _obsDeletedEntitiesInfo by entity name, column and id; rows with id 0 are
        /// simply removed from the collection.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;
            // The button's DataContext is the grid row it sits in, so the clicked entity is taken
            // directly from it.
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBld_ItmSpecs;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The panel is cleared first, so a pending edit index cannot refer to a row
                    // whose position changes after the removal.
                    ClearSp6();
                    int rowIndex = _LgsBillAccountsOne.ObsLgsBld_ItmSpecs.IndexOf(clickedRow);
                    // IndexOf returns -1 when the row is no longer in the collection, and then
                    // nothing is removed.
                    if (rowIndex < 0)
                        return;
                    if (ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[rowIndex].Lgs_Bld_Itm_Sps_Id, (decimal)0) > 0)
                    {
                        var entityDeleted = new DeletedEntityInfo();
                        entityDeleted.EntityName = "LgsBldItemsSpecs";
                        entityDeleted.ColumnName = "Lgs_Bld_Itm_Sps_Id";
                        entityDeleted.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[rowIndex].Lgs_Bld_Itm_Sps_Id, (decimal)0);
                        _obsDeletedEntitiesInfo.Add(entityDeleted);
                    }
                    // The row removed is the one whose button was clicked, located again after
                    // the user confirms.
                    _LgsBillAccountsOne.ObsLgsBld_ItmSpecs.RemoveAt(rowIndex);
                    dg6.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ItmSpecs;
                }
            };
            // Of the three buttons, only the answer that sets DialogResult to true leads to a
            // deletion.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Discards the panel input and any pending edit without changing the grid.
        /// </summary>
        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            ClearSp6();
        }


    }
}
