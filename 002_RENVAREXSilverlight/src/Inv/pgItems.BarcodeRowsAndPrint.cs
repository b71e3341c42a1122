/*
 * Handles several editing and printing actions of the items page. After a barcode count returns
 * from the server, it checks the entered barcode and unit, then appends a row to the item's
 * unit-barcode list or replaces one. It adds, edits and deletes offer-unit rows, and records
 * deleted saved rows in _obsDeletedEntitiesInfo. Printing either opens a barcode label window or
 * asks for a store and start date, then posts a report request to a new browser tab. Each detail
 * panel is in add mode when its row-index string is empty, and otherwise edits the row at that
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.ToolsPgs;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        /// <summary>
        /// Continues once the barcode count call returns. Tools.IsErrorEntity yields "CONTINUE" for
        /// a normal result and otherwise a message to show. A positive e.Result means the barcode
        /// is already in use.
        /// </summary>
        private void InvItemsUnitsBarcodeCount_Completed(object sender, InvItemsUnitsBarcodeCountCompletedEventArgs e)
        {
            string s = Tools.IsErrorEntity(e.Result);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            MybusyIndicator.IsBusy = false;
            int valCheckBarcodeExist;
            // A used barcode is accepted only in edit mode, when the row at _sp7RowIndex already
            // holds the same trimmed barcode. Example: editing row 2 and keeping its barcode "123"
            // sets i to 1. In add mode i stays 0 and the duplicate message stops the save.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                int i = 0;
                if (_sp7RowIndex.Length > 0)
                {
                    foreach (ItemsUnitsBarcode_Units itemsUnitsBarcode_Units in _InvItemsEntity.ObsItemsUnitsBarcode_Units)
                    {
                        // _sp7RowIndex is a string, so Nvl turns it into a number before it is
                        // compared with the row's position in the list.
                        if (ToolsShare.Nvl(sp7txtItmUnitBcdBarcode.Text, "").Trim() ==
                            ToolsShare.Nvl(itemsUnitsBarcode_Units.Itm_Unit_Bcd_Barcode, "") &&
                            (ToolsShare.Nvl(_sp7RowIndex, 0) ==
                             _InvItemsEntity.ObsItemsUnitsBarcode_Units.IndexOf(itemsUnitsBarcode_Units)))
                        {
                            i = 1;
                        }
                    }
                }
                if (i == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ThisNumPreEntrance);
                    return;
                }
            }
            // The chosen unit must already appear in the item's units list. Otherwise an alert
            // asks the user to add it there first, and nothing changes.
            valCheckBarcodeExist = 0;
            foreach (InvItemsUnits obsInvItemsUnitse in _InvItemsEntity.ObsInvItemsUnits)
            {
                if (ToolsShare.Nvl(sp7cmbUnitId.SelectedValue, 0) ==
                    ToolsShare.Nvl(obsInvItemsUnitse.Unit_Id, 0))
                {
                    valCheckBarcodeExist = 1;
                    break;
                }
            }
            if (ToolsShare.Nvl(valCheckBarcodeExist, 0) == 0)
            {
                var msgbx = new MessageBoxPopUp();
                msgbx.Show(RENVAREXMessages.Alert,
                           RENVAREXMessages.AddToItemsUnits,
                           Buttons.Ok);
                return;
            }
            // Add mode: a new barcode row is built from the sp7 panel fields. _sp7ItmUnitBcdId is
            // 0 for a row that has not been saved yet.
            if (_sp7RowIndex.Length == 0)
            {
                var unitsbarcode = new ItemsUnitsBarcode_Units();
                unitsbarcode.Itm_Unit_Bcd_Id = ToolsShare.Nvl(_sp7ItmUnitBcdId, 0);
                unitsbarcode.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
                unitsbarcode.Unit_Id = ToolsShare.Nvl(sp7cmbUnitId.SelectedValue, 0);
                unitsbarcode.Itm_Unit_Bcd_Barcode = ToolsShare.Nvl(sp7txtItmUnitBcdBarcode.Text, "").Trim();
                unitsbarcode.Itm_Unit_Bcd_Note = ToolsShare.Nvl(sp7txtItmUnitBcdNote.Text, "");
                unitsbarcode.Itm_Unit_Bcd_Default_Flag = ToolsShare.NvlBoolToInt(sp7ckbItmUnitBcdDefaultFlag.IsChecked, 0);
                // The combo's selected item is cast to ListOfCombo so its NameA can be copied for
                // display in the grid.
                unitsbarcode.Unit_Name_A = ToolsShare.Nvl((sp7cmbUnitId.SelectedItem as ListOfCombo).NameA, "");
                // Keeps at most one default barcode per unit. When the new row is marked default,
                // the flag is cleared on every existing row of the same unit before the new row is
                // added.
                if (ToolsShare.Nvl(unitsbarcode.Itm_Unit_Bcd_Default_Flag, 0) == 1)
                {
                    foreach (ItemsUnitsBarcode_Units u in _InvItemsEntity.ObsItemsUnitsBarcode_Units)
                        if (ToolsShare.Nvl(u.Unit_Id, 0) ==
                            ToolsShare.Nvl(unitsbarcode.Unit_Id, 0))
                            u.Itm_Unit_Bcd_Default_Flag = 0;
                }
                _InvItemsEntity.ObsItemsUnitsBarcode_Units.Add(unitsbarcode);
            }
            // Edit mode: a fresh row object is built, with the kept id, and put in place of the
            // row at the stored index.
            if (_sp7RowIndex.Length > 0)
            {
                var unitsbarcode = new ItemsUnitsBarcode_Units();
                unitsbarcode.Itm_Unit_Bcd_Id = ToolsShare.Nvl(_sp7ItmUnitBcdId, 0);
                unitsbarcode.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
                unitsbarcode.Unit_Id = ToolsShare.Nvl(sp7cmbUnitId.SelectedValue, 0);
                unitsbarcode.Itm_Unit_Bcd_Barcode = ToolsShare.Nvl(sp7txtItmUnitBcdBarcode.Text, "").Trim();
                unitsbarcode.Itm_Unit_Bcd_Note = ToolsShare.Nvl(sp7txtItmUnitBcdNote.Text, "");
                unitsbarcode.Itm_Unit_Bcd_Default_Flag = ToolsShare.NvlBoolToInt(sp7ckbItmUnitBcdDefaultFlag.IsChecked, 0);
                unitsbarcode.Unit_Name_A = ToolsShare.Nvl((sp7cmbUnitId.SelectedItem as ListOfCombo).NameA, "");
                // Clearing the default flag on rows of the same unit also clears it on the old
                // edited row. That row is replaced right afterwards, so the flag on it no longer
                // matters.
                if (ToolsShare.Nvl(unitsbarcode.Itm_Unit_Bcd_Default_Flag, 0) == 1)
                {
                    foreach (ItemsUnitsBarcode_Units u in _InvItemsEntity.ObsItemsUnitsBarcode_Units)
                        if (ToolsShare.Nvl(u.Unit_Id, 0) ==
                            ToolsShare.Nvl(unitsbarcode.Unit_Id, 0))
                            u.Itm_Unit_Bcd_Default_Flag = 0;
                }
                // The index string is turned back into a number. The slot is set to null and then
                // to the new row, so the collection raises two replace changes.
                int rowColIndex = ToolsShare.Nvl(_sp7RowIndex, 0);
                _InvItemsEntity.ObsItemsUnitsBarcode_Units[rowColIndex] = null;
                _InvItemsEntity.ObsItemsUnitsBarcode_Units[rowColIndex] = unitsbarcode;
            }
            // Returns the panel to add mode and rebinds dg7 to the list so the grid shows the
            // change.
            btlAddRow7.Text = RENVAREXMessages.btnAddRow;
            _sp7RowIndex = "";
            ClearSp7();
            dg7.ItemsSource = _InvItemsEntity.ObsItemsUnitsBarcode_Units;
        }
        /// <summary>
        /// Puts the sp7 panel back into add mode and empties its inputs. A unit value of 0 leaves
        /// the combo with no real unit selected.
        /// </summary>
        private void ClearSp7()
        {
            _sp7RowIndex = "";
            _sp7ItmUnitBcdId = 0;
            sp7txtItmUnitBcdBarcode.Text = "";
            sp7txtItmUnitBcdNote.Text = "";
            sp7ckbItmUnitBcdDefaultFlag.IsChecked = false;
            sp7cmbUnitId.SelectedValue = 0;
            btlAddRow7.Text = RENVAREXMessages.btnAddRow;
        }

        private void btnCancelRow7_Click(object sender, RoutedEventArgs e)
        {
            ClearSp7();
        }

        /// <summary>
        /// Reformats the maximum order quantity with the shared quantity format when the field
        /// loses focus. Text that does not parse as a double is left as typed.
        /// </summary>
        private void sp6txtItmOrdrLmtQuantityMax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp6txtItmOrdrLmtQuantityMax.Text))
            {
                sp6txtItmOrdrLmtQuantityMax.Text = ToolsShare.Nvl(sp6txtItmOrdrLmtQuantityMax.Text, 0.000)
                    .ToString(CommonValues.QuantDigitFormat);
            }
        }

        /// <summary>
        /// The barcode option takes priority over PDA and Excel. It opens the label list page for
        /// the current item only, with a dictionary that maps the item id to a quantity of 1.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ckbPrintBarcodes.IsChecked == true)
            {
                var items = new List<InvItemsEntity>();
                items.Add(this._InvItemsEntity);
                // The list holds just this page's entity, so the loop adds at most one key.
                // ContainsKey guards against adding the same id twice.
                var dic = new Dictionary<decimal, double>();

                foreach (var i in items)
                {
                    if (!(dic.ContainsKey(ToolsShare.Nvl(i.Itm_Id, 0))))
                    {
                        dic.Add(ToolsShare.Nvl(i.Itm_Id, 0), 1);
                    }
                }
                var childWindow = new ChildWindow1();
                var PrintBarcodesPage = new pgBarcodeLableList(_Lng, dic, -1);
                childWindow.rootGrid.Children.Add(PrintBarcodesPage);
                childWindow.Width = 800;
                childWindow.Height = 500;
                PrintBarcodesPage.ChildWindowHosted = childWindow;

                // The window title depends on the language: Arabic or English text. Any other
                // language leaves the title empty.
                string s = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    s = "تجهيز الباركود";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    s = "Barcode prepare";
                }
                childWindow.Title = s;
                childWindow.Show();
                return;
            }
            // For PDA or Excel output, the busy indicator is shown and a small floating dialog
            // asks for the report filters. TxtSearch_Closed builds and sends the request, and
            // clears the busy state.
            if (ckbPrintPDA.IsChecked == true || ckbPrintExcel.IsChecked == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var floatingWindow = new FloatingWindow1();
                var ctrlTxtSearch = new pgAddTxtSearch();
                // The dialog's Closed event goes to TxtSearch_Closed. Closing the floating window
                // calls the dialog's own Event_Closed. The window is also added to FloatingWinHst
                // with the other open floating windows.
                ctrlTxtSearch.Closed += new EventHandler(TxtSearch_Closed);
                floatingWindow.Closed += new EventHandler(ctrlTxtSearch.Event_Closed);
                floatingWindow.rootGrid.Children.Add(ctrlTxtSearch);
                floatingWindow.Height = 150;
                floatingWindow.Width = 250;
                ctrlTxtSearch.FloatingWindowHosted = floatingWindow;
                ctrlTxtSearch.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWindow);
                floatingWindow.Show();

                return;
            }
        }
        /// <summary>
        /// Reads the store, and the start date if one was given, from the dialog's ReDic. When the
        /// dialog is not confirmed, the report is still requested with store 0 and an empty start
        /// date.
        /// </summary>
        private void TxtSearch_Closed(object sender, EventArgs e)
        {
            var ctrlTxtSearch = sender as pgAddTxtSearch;

            decimal _storeChoosen = 0;
            string _FromDate = "";

            if (ctrlTxtSearch.DialogResult == true)
            {
                _storeChoosen = ToolsShare.Nvl(ctrlTxtSearch.ReDic["STOR_ID"], 0);


                if (ctrlTxtSearch.ReDic.ContainsKey("FROM_DATE"))
                {
                    _FromDate = ToolsShare.Nvl(ctrlTxtSearch.ReDic["FROM_DATE"], "");
                }
                else
                {
                    _FromDate = "";
                }


            }
            var htmlDoc = HtmlPage.Document;
            var body = htmlDoc.Body;
            var sb = new StringBuilder();
            // Builds the report URL from the AppFolder init parameter. The r value is the current
            // tick count, which makes each request URL distinct. A PDA request gives something
            // like
            // ...?r=<ticks>&RepScreen=pgItemsPrintPDA&IsToExcel=2&STOR_ID=5&FROM_DATE=&TO_DATE=<CommonValues.ToDate>.
            sb.Append(Application.Current.Host.InitParams["AppFolder"] +
                "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgItemsPrintPDA");
            // IsToExcel is 2 for PDA output and 1 for Excel. It is left out when neither box is
            // checked.
            if (ckbPrintPDA.IsChecked == true)
            {
                sb.AppendFormat("{0}={1}&", "IsToExcel", 2);
            }
            else if (ckbPrintExcel.IsChecked == true)
            {
                sb.AppendFormat("{0}={1}&", "IsToExcel", 1);
            }
            // The inner Nvl makes the store id a number and the outer one turns it into a string
            // for the query.
            sb.AppendFormat("{0}={1}&", "STOR_ID",
             ToolsShare.Nvl(ToolsShare.Nvl(_storeChoosen, 0), ""));
            sb.AppendFormat("{0}={1}&", "FROM_DATE", _FromDate);
            sb.AppendFormat("{0}={1}&", "TO_DATE", ToolsShare.Nvl(CommonValues.ToDate, ""));
            // Each pair ends with '&', so the last character is removed to drop the trailing
            // separator.
            sb.Remove(sb.Length - 1, 1);

            // A temporary HTML form posts to the built URL with target _blank, so the report opens
            // in a new browser tab. All parameters travel in the action query string, since the
            // form has no fields. The form is removed from the page once it has been submitted.
            var form = htmlDoc.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            sb.Clear();

            form.Invoke("submit");
            form.Parent.RemoveChild(form);
            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// Resets only the sp8 id and unit selection. btnAddRow8_Click resets _sp8RowIndex and the
        /// button text itself.
        /// </summary>
        private void ClearSp8()
        {
            _sp8ItmOfrUntId = 0;
            sp8cmbUnitId.SelectedValue = 0;
        }

        private void btnCancelRow8_Click(object sender, RoutedEventArgs e)
        {
            ClearSp8();
        }
        /// <summary>
        /// Raises validation on the unit combo first, and stops if the validation summary shows any
        /// error. The row is then appended in add mode, or replaces the row at _sp8RowIndex in edit
        /// mode.
        /// </summary>
        private void btnAddRow8_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorCmb(sp8cmbUnitId);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // _sp8ItmOfrUntId is 0 for a new row, and holds the saved id when a loaded row is
            // being edited.
            var inventRows = new InvItemsOfferUnits_Units();
            inventRows.Itm_Ofr_Unt_Id = ToolsShare.Nvl(_sp8ItmOfrUntId, 0);
            inventRows.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
            inventRows.Unit_Id = ToolsShare.Nvl(sp8cmbUnitId.SelectedValue, 0);
            inventRows.Unit_Name_A = ToolsShare.Nvl((sp8cmbUnitId.SelectedItem as ListOfCombo).NameA, "");

            if (_sp8RowIndex.Length == 0)
            {
                _InvItemsEntity.ObsInvItemsOfferUnits_Units.Add(inventRows);
            }
            if (_sp8RowIndex.Length > 0)
            {

                int rowColIndex = ToolsShare.Nvl(_sp8RowIndex, 0);

                _InvItemsEntity.ObsInvItemsOfferUnits_Units[rowColIndex] = null;
                _InvItemsEntity.ObsInvItemsOfferUnits_Units[rowColIndex] = inventRows;
            }
            btlAddRow8.Text = RENVAREXMessages.btnAddRow;
            _sp8RowIndex = "";
            ClearSp8();
            dg8.ItemsSource = _InvItemsEntity.ObsInvItemsOfferUnits_Units;
        }

        /// <summary>
        /// Loads the selected offer-unit row into the sp8 panel, but only while fields are enabled.
        /// The grid index is kept as a string in _sp8RowIndex, which switches btnAddRow8_Click to
        /// replace mode. The button text changes to the edit label.
        /// </summary>
        private void dg8btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {

                _sp8RowIndex = ToolsShare.Nvl(dg8.SelectedIndex, "");

                _sp8ItmOfrUntId = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsOfferUnits_Units[dg8.SelectedIndex].Itm_Ofr_Unt_Id, 0);

                sp8cmbUnitId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsOfferUnits_Units[dg8.SelectedIndex].Unit_Id, 0);

                btlAddRow8.Text = RENVAREXMessages.Edit;
                btnAddRow8.Focus();
            }
        }

        /// <summary>
        /// Asks for confirmation before removing the selected offer-unit row. dg8.SelectedIndex is
        /// read when the dialog closes, not when the button was clicked.
        /// </summary>
        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                var messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // Only rows with a nonzero id, which come from saved data, are queued in
                        // _obsDeletedEntitiesInfo by entity and key column. Rows added in this
                        // session are simply removed.
                        if (ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsOfferUnits_Units[dg8.SelectedIndex].Itm_Ofr_Unt_Id, 0) != 0)
                        {
                            var deletedEntity = new DeletedEntityInfo();
                            deletedEntity.EntityName = "InvItemsOfferUnits";
                            deletedEntity.ColumnName = "Itm_Ofr_Unt_Id";
                            deletedEntity.ColumnData = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsOfferUnits_Units[dg8.SelectedIndex].Itm_Ofr_Unt_Id, 0);
                            _obsDeletedEntitiesInfo.Add(deletedEntity);
                        }
                        _InvItemsEntity.ObsInvItemsOfferUnits_Units.RemoveAt(dg8.SelectedIndex);
                    }
                };
                // The prompt is shown only for Arabic or English. In any other language no dialog
                // appears, so nothing is deleted.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
                }
            }
        }

        /// <summary>
        /// Sets up tab 9 the first time it gets focus. It updates the layout, applies the language
        /// texts to its controls and links the scrolling of sv8, dg8 and sp8. _IsUpdatedTab9 stops
        /// this from running again.
        /// </summary>
        private void ItmTab9_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab9 == 0)
            {
                ItmTab9.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                ScrollViewConnect8 = new ConnectScrolls(sv8, dg8, sp8);
                _IsUpdatedTab9 = 1;
            }
        }

        /// <summary>
        /// The three print options exclude each other. Checking the barcode option unchecks PDA and
        /// Excel and shows the barcode image on the print button.
        /// </summary>
        private void ckbPrintBarcodes_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintPDA.IsChecked = false;
            ckbPrintExcel.IsChecked = false;
            imgPrint.Source = _imgBarcode;
            btnPrint.Focus();
        }

        /// <summary>
        /// Unchecking the barcode option restores the normal print image and also clears the other
        /// two options.
        /// </summary>
        private void ckbPrintBarcodes_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            ckbPrintPDA.IsChecked = false;
            ckbPrintExcel.IsChecked = false;
            btnPrint.Focus();
        }

        /// <summary>
        /// First-focus setup for tab 2. The flag makes sure the layout update and language fill run
        /// only once.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// First-focus setup for tab 4, guarded by its own flag in the same way as tab 2.
        /// </summary>
        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ItmTab4.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab4 = 1;
            }
        }
        /// <summary>
        /// Starts a group search from the typed name only when _TextChangedFlag shows the text was
        /// edited. The flag is then reset, so leaving the field again without changes does nothing.
        /// </summary>
        private void txtItmGrpNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchGroups("TXT");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens a lookup over the ITM GROUPS data keyed by ITM_GRP_ID. The id column has width 0,
        /// so it is hidden but still returned. Only the name column is searchable, in Arabic or
        /// English. With "TXT" the typed name, trimmed, is passed in as the starting search value.
        /// An empty type opens the lookup with no starting value.
        /// </summary>
        private void SearchGroups(string vSearchType)
        {
            var columnsEntities = new List<SearchColumnInfo>();
            columnsEntities.Add(new SearchColumnInfo() { ColNameA = "ITM_GRP_ID", ColWidth = 0 });
            columnsEntities.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            columnsEntities.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_GRP_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });

            columnsEntities.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_GRP_NAME_A",
                ColNameE = "ITM_GRP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                ColWidth = 200
            });
            ChildWindow1 childWindow = new ChildWindow1();

            SearchLargeData searchLargeData = null;
            string paramCondition = "";

            searchLargeData = new SearchLargeData("ITM", "GROUPS", "ITM_GRP_ID", columnsEntities, paramCondition);

            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                searchLargeData.SearchValue = txtItmGrpNameA.Text.Trim();
            }
            searchLargeData.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(searchLargeData);
            childWindow.Width = 400;
            childWindow.Height = 400;
            string s = "Window ";
            childWindow.Title = s;
            searchLargeData.Closed += new EventHandler(frmSearchGroupsOneColumn_Closed);
            searchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// If the lookup is not confirmed, the group name and _ItmGrpId are cleared. Otherwise the
        /// Arabic name is used for Arabic, the English name for any other language, and the chosen
        /// group id is stored. Both paths clear the busy state and return focus to the current
        /// control in the tab order.
        /// </summary>
        private void frmSearchGroupsOneColumn_Closed(object sender, EventArgs e)
        {
            var searchControl = sender as SearchLargeData;

            if (ToolsShare.Nvl(searchControl.DialogResult, false) == false)
            {
                this.txtItmGrpNameA.Text = "";
                _ItmGrpId = 0;
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
                return;
            }
            this.txtItmGrpNameA.Text = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(searchControl.ReValueDic["ITM_GRP_NAME_A"], "")) : (ToolsShare.Nvl(searchControl.ReValueDic["ITM_GRP_NAME_E"], ""));
            _ItmGrpId = ToolsShare.Nvl(searchControl.ReValueDic["ITM_GRP_ID"], 0);
            MybusyIndicator.IsBusy = false;

            tabOrder.FocusOnCurrentControl();
        }

        private void btnSearchItmGrpNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchGroups("");
        }

        /// <summary>
        /// Opens a unit lookup over INV_REF UNITS in a floating window, which is added to
        /// FloatingWinHst. The id and row-number columns have width 0, so only the name column
        /// shows.
        /// </summary>
        private void btnUnitSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> columnsEntities = new List<SearchColumnInfo>();
            columnsEntities.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColWidth = 0 });
            columnsEntities.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            columnsEntities.Add(new SearchColumnInfo()
            {
                ColNameA = "UNIT_NAME_A",
                ColNameE = "UNIT_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true
            });
            FloatingWindow1 childWindow = new FloatingWindow1();

            SearchLargeData serchLargeData = new SearchLargeData("INV_REF", "UNITS", "UNIT_ID", columnsEntities);

            serchLargeData.FloatingWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(serchLargeData);
            childWindow.Width = 400;
            childWindow.Height = 400;
            FloatingWinHst.Add(childWindow);
            string s = "Window ";
            childWindow.Title = s;

            serchLargeData.Closed += new EventHandler(frmSearchUnit_Closed);
            serchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A confirmed choice selects that unit id in sp1cmbUnitId. A cancelled lookup resets the
        /// combo to its first entry.
        /// </summary>
        private void frmSearchUnit_Closed(object sender, EventArgs e)
        {

            var serchFrm = sender as SearchLargeData;
            if (serchFrm.DialogResult == true)
            {
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(serchFrm.ReValueDic["UNIT_ID"], 0);
            }
            else
            {
                sp1cmbUnitId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unchecking PDA restores the normal print image and clears the other print options.
        /// </summary>
        private void ckbPrintPDA_Unchecked(object sender, RoutedEventArgs e)
        {
            ckbPrintBarcodes.IsChecked = false;
            ckbPrintExcel.IsChecked = false;
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Checking PDA unchecks the barcode and Excel options and shows the same barcode image
        /// used for barcode printing.
        /// </summary>
        private void ckbPrintPDA_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintBarcodes.IsChecked = false;
            ckbPrintExcel.IsChecked = false;
            imgPrint.Source = _imgBarcode;
            btnPrint.Focus();
        }


        /// <summary>
        /// Asks for confirmation before deleting all items without movement.
        /// messageBoxDelAll_Closed does the work only when the answer is yes.
        /// </summary>
        private void btnDeleteAll_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxDelAll_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void messageBoxDelAll_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                // Send and receive timeouts are raised to 20 minutes for this call. The bulk
                // delete runs asynchronously, and its completion handler clears the busy
                // indicator.
                var svcItm = RenvarexWcfFactory.Create<svcItemsClient>();
                svcItm.DeleteAllItemsHaveNoMovementCompleted += new EventHandler<DeleteAllItemsHaveNoMovementCompletedEventArgs>(SvcItm_DeleteAllItemsHaveNoMovement_Completed);
                svcItm.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
				svcItm.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svcItm.DeleteAllItemsHaveNoMovementAsync();
            }
        }
        /// <summary>
        /// Shows the error text when the result is an error entity, and otherwise only hides the
        /// busy indicator. The screen's data is not reloaded here.
        /// </summary>
        private void SvcItm_DeleteAllItemsHaveNoMovement_Completed(object sender, DeleteAllItemsHaveNoMovementCompletedEventArgs e)
        {

            string s = Tools.IsErrorEntity(e.Result);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
        }
    }
}
