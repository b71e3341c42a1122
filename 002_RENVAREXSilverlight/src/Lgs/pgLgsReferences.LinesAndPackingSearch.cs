/*
 * Backs the reference-entry page: panel sp1 edits one reference detail row at a time and posts it
 * into ObsLgsRefdCommon, which is shown in dg1, and dg2 lists truck rows from
 * ObsLgsRefdTruk_DrvOwnerLd. The string _sp1RowIndex decides whether the panel adds a new row or
 * replaces the row being edited. Confirmed deletes of rows that already have a positive id are
 * queued as DeletedEntityInfo in _obsDeletedEntitiesInfo. Lost-focus handlers act only while
 * _TextChangedFlag is set: they either reformat numbers or open search windows whose Closed
 * handlers write the chosen values back into the page fields.
 */
using System;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls;
using System.Windows;
using System.Collections.ObjectModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using System.Linq;
using SilverFlow.Controls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        /// <summary>
        /// Host that SearchLgsPac adds its search window to; it is dereferenced there, so it must
        /// be assigned before any packing search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #region Declarations
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Each ConnectScrolls ties a scroll viewer to its grid and panel; Page_Loaded builds all
        /// five, and the tab focus handlers rebuild the first two.
        /// </summary>
        ConnectScrolls ScrollViewConnect1;
        ConnectScrolls ScrollViewConnect2;
        ConnectScrolls ScrollViewConnect3;
        ConnectScrolls ScrollViewConnect4;
        ConnectScrolls ScrollViewConnect5;
        /// <summary>
        /// Lets Event_Closed and MethodClosed raise Closed at most once between them.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Holds the collections bound to dg1 and dg2; add, edit and delete change these lists in
        /// place and then rebind the grid.
        /// </summary>
        LgsRefAccounts _LgsRefAccountsOne = new LgsRefAccounts();
        /// <summary>
        /// Id of the row loaded for editing, 0 after ClearSp1; btnAddRow copies it into
        /// Lgs_Refd_Id, so an edited row keeps its stored id.
        /// </summary>
        decimal? _sp1LgsRefdId = null;
        /// <summary>
        /// Set by frmSearchLgsPac_Closed: the chosen packing id, or 0 when the search is not
        /// confirmed.
        /// </summary>
        decimal? _LgsPacId;
        /// <summary>
        /// Gate for the add, edit and delete handlers; while false they leave the rows untouched.
        /// </summary>
        bool _EnableBtnFields = false;
        /// <summary>
        /// Set to 1 the first time the matching tab gains focus; no handler here resets them.
        /// </summary>
        int _IsUpdatedTab1 = 0;
        int _IsUpdatedTab2 = 0;
        #endregion


        #region Events
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
            ScrollViewConnect4 = new ConnectScrolls(sv4, dg4, sp4);
            ScrollViewConnect5 = new ConnectScrolls(sv5, dg5, sp5);
        }
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Forces a layout pass before the scroll connection for the tab is rebuilt.
            this.ItmTab1.UpdateLayout();
            ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
            _IsUpdatedTab1 = 1;
        }
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            this.ItmTab1.UpdateLayout();
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            _IsUpdatedTab2 = 1;
        }
        /// <summary>
        /// Builds a fresh LgsRefdCommon from the sp1 fields, then either appends it or swaps it in
        /// at the edit index, rebinds dg1 and clears the panel.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            LgsRefdCommon lgsRefdCommon = new LgsRefdCommon();

            // 0 for a new row and the stored id when editing; the delete handlers only queue a
            // database delete when this id is above 0.
            lgsRefdCommon.Lgs_Refd_Id = ToolsShare.Nvl(_sp1LgsRefdId, 0);
            lgsRefdCommon.Lgs_Refd_Dec_Num = ToolsShare.Nvl(sp1txtLgsRefdDecNum.Text, "");
            lgsRefdCommon.Lgs_Refd_Dec_Date = sp1dtpLgsRefdDecDate.Text.Date_To_Char();
            lgsRefdCommon.Lgs_Refd_Exprt_Inv = ToolsShare.Nvl(sp1txtLgsRefdExprtInv.Text, "");
            lgsRefdCommon.Lgs_Refd_Bill_Of_Lading = ToolsShare.Nvl(sp1txtLgsRefdBillOfLading.Text, "");
            lgsRefdCommon.Lgs_Refd_Bill_Of_Lading_Sub = ToolsShare.Nvl(sp1txtLgsRefdBillOfLadingSub.Text, "");
            lgsRefdCommon.Lgs_Refd_Crtfct_Orgn = ToolsShare.Nvl(sp1txtLgsRefdCrtfctOrgn.Text, "");
            //-----------------------------------------------------------
            lgsRefdCommon.Lgs_Refd_Net_Weight = ToolsShare.Nvl(sp1txtLgsRefdNetWeight.Text, 0.0);
            lgsRefdCommon.Lgs_Refd_Upright_Weight = ToolsShare.Nvl(sp1txtLgsRefdUprightWeight.Text, 0.0);
            lgsRefdCommon.Lgs_Refd_Quantity = ToolsShare.Nvl(sp1txtLgsRefdQuantity.Text, 0.0);

            // Both unit combos store the selected id together with the Arabic and English names
            // from the ListOfCombo item, so the row carries its unit names along with the id.
            lgsRefdCommon.Unit_Id_Quantity = ToolsShare.Nvl(sp1cmbUnitIdQuantity.SelectedValue, 0);
            lgsRefdCommon.Unit_Name_A_Quantity = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitIdQuantity.SelectedItem).NameA, "");
            lgsRefdCommon.Unit_Name_E_Quantity = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitIdQuantity.SelectedItem).NameE, "");

            lgsRefdCommon.Unit_Id_Weight = ToolsShare.Nvl(sp1cmbUnitIdWeight.SelectedValue, 0);
            lgsRefdCommon.Unit_Name_A_Weight = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitIdWeight.SelectedItem).NameA, "");
            lgsRefdCommon.Unit_Name_E_Weight = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitIdWeight.SelectedItem).NameE, "");
            //-------------------------------------------------
            if (_sp1RowIndex.Length == 0)
            {
                _LgsRefAccountsOne.ObsLgsRefdCommon.Add(lgsRefdCommon);
            }

            if (_sp1RowIndex.Length > 0)
            {
                int IndexEdit = ToolsShare.Nvl(_sp1RowIndex, 0);
                // The slot is set to null and then to the new object, so the new row takes the
                // edited row's position rather than being added at the end.
                _LgsRefAccountsOne.ObsLgsRefdCommon[IndexEdit] = null;
                _LgsRefAccountsOne.ObsLgsRefdCommon[IndexEdit] = lgsRefdCommon;
            }

            // Rebinding ItemsSource makes dg1 show the changed list.
            dg1.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdCommon;
            // Resets _sp1RowIndex to "", so the next click adds instead of replacing.
            ClearSp1();
        }
        /// <summary>
        /// Loads the selected dg1 row back into the sp1 fields and records its index and id, so the
        /// next btnAddRow replaces that row. The button caption switches to the edit text.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // The index is kept as a string; btnAddRow and the delete handler read it back
                // through Nvl and test it with Length.
                _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
                _sp1LgsRefdId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Id, 0);
                sp1txtLgsRefdDecNum.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Dec_Num, "");
                sp1dtpLgsRefdDecDate.Text = _LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Dec_Date.Char_To_Date();
                sp1txtLgsRefdBillOfLading.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Bill_Of_Lading, "");
                sp1txtLgsRefdBillOfLadingSub.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Bill_Of_Lading_Sub, "");
                sp1txtLgsRefdExprtInv.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Exprt_Inv, "");
                sp1txtLgsRefdCrtfctOrgn.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Crtfct_Orgn, "");
                // Weights and quantity are shown in CommonValues.DigitFormat, matching the format
                // the LostFocus handlers and ClearSp1 apply.
                sp1txtLgsRefdNetWeight.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Net_Weight, 0.0).ToString(CommonValues.DigitFormat);
                sp1txtLgsRefdUprightWeight.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);

                sp1cmbUnitIdQuantity.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Unit_Id_Quantity, 0);
                sp1txtLgsRefdQuantity.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Lgs_Refd_Quantity, 0.0).ToString(CommonValues.DigitFormat);
                sp1cmbUnitIdWeight.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[dg1.SelectedIndex].Unit_Id_Weight, 0);

                txbAddRow.Text = HITMessages.Edit;
            }
        }
        /// <summary>
        /// Asks for confirmation in a popup. The lambda keeps the clicked row object and looks up
        /// its index only after the popup closes, so it removes that row even if the list order
        /// changed while the popup was open.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                MessageBoxPopUp MsgBox = new MessageBoxPopUp();
                var clickedRow = (sender as FrameworkElement).DataContext as LgsRefdCommon;
                MsgBox.Closed += (sender1, e1) =>
                {
                    // The row removed is the one whose delete button was pressed, located again
                    // after the popup closes. Only a Yes result (true) deletes; No and Cancel
                    // both leave the row.
                    if (MsgBox.DialogResult == true)
                    {
                        // IndexOf returns -1 if the row is no longer in the list, and the handler
                        // then stops without changes.
                        int rowIndex = _LgsRefAccountsOne.ObsLgsRefdCommon.IndexOf(clickedRow);
                        if (rowIndex < 0)
                            return;
                        if ((bool)MsgBox.DialogResult)
                        {
                            // Only a positive id means the row was stored before, so only then is
                            // a delete for LgsReferencesD keyed on Lgs_Refd_Id queued. Rows added
                            // in this session have id 0 and are simply dropped from the list.
                            if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[rowIndex].Lgs_Refd_Id, 0) > 0)
                            {
                                DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                                deletedEntityInfo.EntityName = "LgsReferencesD";
                                deletedEntityInfo.ColumnName = "Lgs_Refd_Id";
                                deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdCommon[rowIndex].Lgs_Refd_Id, 0);
                                _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                            }
                            int DelIndex = rowIndex;
                            _LgsRefAccountsOne.ObsLgsRefdCommon.RemoveAt(DelIndex);
                            // Keeps the pending edit aligned with the list. Deleting the row being
                            // edited clears the panel. Deleting an earlier row moves the edit
                            // index down, so edit "3" with delete 1 becomes "2". A later row
                            // leaves it unchanged.
                            if (_sp1RowIndex.Length > 0)
                            {
                                int IndexEdit = ToolsShare.Nvl(_sp1RowIndex, 0);
                                if (IndexEdit == DelIndex) { ClearSp1(); }
                                else if (IndexEdit > DelIndex) { _sp1RowIndex = ToolsShare.Nvl(IndexEdit - 1, ""); }
                            }
                            dg1.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdCommon;
                        }
                    }
                };
                MsgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Discards whatever is in the panel and leaves edit mode; the list is not touched.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Same confirm-then-remove pattern as dg1, for truck rows, queuing LgsRefdTrucks deletes
        /// keyed on Lgs_Refd_Truk_Id. No edit index is kept for dg2, so there is nothing to
        /// realign.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                MessageBoxPopUp MsgBox = new MessageBoxPopUp();
                var clickedRow = (sender as FrameworkElement).DataContext as LgsRefdTruk_DrvOwnerLd;
                MsgBox.Closed += (sender1, e1) =>
                {
                    if (MsgBox.DialogResult == true)
                    {
                        int rowIndex = _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd.IndexOf(clickedRow);
                        if (rowIndex < 0)
                            return;
                        if ((bool)MsgBox.DialogResult)
                        {
                            if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[rowIndex].Lgs_Refd_Truk_Id, 0) > 0)
                            {
                                DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                                deletedEntityInfo.EntityName = "LgsRefdTrucks";
                                deletedEntityInfo.ColumnName = "Lgs_Refd_Truk_Id";
                                deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[rowIndex].Lgs_Refd_Truk_Id, 0);
                                _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                            }
                            _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd.RemoveAt(rowIndex);
                            dg2.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd;

                        }
                    }
                };
                MsgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Shows how many distinct Lgs_Truk_Id values the truck rows contain. The dictionary counts
        /// occurrences per truck, but only its key count is displayed: ids 5, 5, 7 give {5:2, 7:1},
        /// so the text is "2". Null ids fall back to 0 and count as one key.
        /// </summary>
        private void CalculatSp2()
        {
            Dictionary<decimal, int> ConunterCars = new Dictionary<decimal, int>();

            foreach (LgsRefdTruk_DrvOwnerLd lgsRefdTruk_DrvOwnerLd in _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd)
            {
                if (ConunterCars.ContainsKey(ToolsShare.Nvl(lgsRefdTruk_DrvOwnerLd.Lgs_Truk_Id, 0)))
                {
                    ConunterCars[ToolsShare.Nvl(lgsRefdTruk_DrvOwnerLd.Lgs_Truk_Id, 0)] = ToolsShare.Nvl(ConunterCars[ToolsShare.Nvl(lgsRefdTruk_DrvOwnerLd.Lgs_Truk_Id, 0)], 0) + 1;
                }
                else
                {
                    ConunterCars.Add(ToolsShare.Nvl(lgsRefdTruk_DrvOwnerLd.Lgs_Truk_Id, 0), 1);
                }
            }
            txtLgsRefCars.Text = ToolsShare.Nvl(ConunterCars.Count,"");
        }

        #endregion

        /// <summary>
        /// Reformats only after the text changed, and clears the flag first so the flag is consumed
        /// even when the text is not numeric. Text that fails Tools.IsDouble stays as typed.
        /// </summary>
        private void sp1txtLgsRefdNetWeight_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtLgsRefdNetWeight.Text))
                {
                    sp1txtLgsRefdNetWeight.Text = ToolsShare.Nvl(sp1txtLgsRefdNetWeight.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        private void sp1txtLgsRefdUprightWeight_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtLgsRefdUprightWeight.Text))
                {
                    sp1txtLgsRefdUprightWeight.Text = ToolsShare.Nvl(sp1txtLgsRefdUprightWeight.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Raises Closed only when it has subscribers. With none, IsClosed stays false, so a later
        /// call can still raise it.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        /// <summary>
        /// Closes the hosting floating window and then raises Closed under the same once-only rule.
        /// When FloatingWindowHosted is null, nothing happens at all.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Same change-gated reformatting as the two weight fields.
        /// </summary>
        private void sp1txtLgsRefdQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtLgsRefdQuantity.Text))
                {
                    sp1txtLgsRefdQuantity.Text = ToolsShare.Nvl(sp1txtLgsRefdQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }

        #region Search LgsPac

        private void btnSearchLgsPac_Click(object sender, RoutedEventArgs e)
        {
            SearchLgsPac("BTN");
        }
        /// <summary>
        /// Searches only when the number text changed, then clears the flag so leaving the box
        /// again without edits does not reopen the search.
        /// </summary>
        private void txtLgsPacNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLgsPac("NUM");
                _TextChangedFlag.Value = false;
            }


        }
        private void txtLgsPacName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLgsPac("NAME");
                _TextChangedFlag.Value = false;
            }

        }
        /// <summary>
        /// Opens a packing search in a floating window. Callers pass "BTN", "NUM" or "NAME",
        /// compared case-insensitively through ToUpper. LGS_PAC_ID comes first with width 0, so it
        /// is returned but not shown. The mode decides which columns are searchable and which text
        /// box, if any, supplies the starting value.
        /// </summary>
        void SearchLgsPac(string type)
        {
            List<SearchColumnInfo> collist = new List<SearchColumnInfo>();
            collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_ID", ColWidth = 0 });
            collist.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 SearchWin = new FloatingWindow1();
            SearchLargeData dlg = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                // NAME mode: only the name column is searchable, and the typed name is the search
                // value.
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NAME_A", ColNameE = "LGS_PAC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                dlg = new SearchLargeData("LGS", "PACKING", "LGS_PAC_ID", collist);
                dlg.SearchValue = txtLgsPacName.Text.Trim();
                dlg.FocusedControlAfterClosed = txtLgsPacName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                // NUM mode: only the number column is searchable, starting from the typed number.
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NAME_A", ColNameE = "LGS_PAC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                dlg = new SearchLargeData("LGS", "PACKING", "LGS_PAC_ID", collist);
                dlg.SearchValue = txtLgsPacNum.Text.Trim();
                dlg.FocusedControlAfterClosed = txtLgsPacName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                // BTN mode: both columns are searchable and no starting value is given.
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                collist.Add(new SearchColumnInfo { ColNameA = "LGS_PAC_NAME_A", ColNameE = "LGS_PAC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                dlg = new SearchLargeData("LGS", "PACKING", "LGS_PAC_ID", collist);
                // In every mode, focus returns to the name box when the search closes.
                dlg.FocusedControlAfterClosed = txtLgsPacName;
            }
            dlg.FloatingWindowHosted = SearchWin;
            SearchWin.rootGrid.Children.Add(dlg);
            SearchWin.Width = 400;
            SearchWin.Height = 400;
            FloatingWinHst.Add(SearchWin);
            string winTitle = "Window ";
            SearchWin.Title = winTitle;
            // The handler is attached before the show call, so a close that happens during
            // ShowAndCloseIfOneRowFound is also handled.
            dlg.Closed += new EventHandler(frmSearchLgsPac_Closed);
            dlg.ShowAndCloseIfOneRowFound();


        }
        /// <summary>
        /// Copies the chosen packing id, number and name into the page when the dialog result is
        /// true. The name comes from the Arabic or English column, according to _Lng. Any other
        /// result clears all three, so cancelling also wipes an earlier choice.
        /// </summary>
        void frmSearchLgsPac_Closed(object sender, EventArgs e)
        {
            SearchBasic dlg = sender as SearchBasic;
            if (dlg.DialogResult == true)
            {

                _LgsPacId = ToolsShare.Nvl(dlg.ReValueDic["LGS_PAC_ID"], 0);
                txtLgsPacNum.Text = ToolsShare.Nvl(dlg.ReValueDic["LGS_PAC_NUM"], "");
                txtLgsPacName.Text = ToolsShare.Nvl(dlg.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_PAC_NAME_A" : "LGS_PAC_NAME_E"], "");
            }
            else
            {
                _LgsPacId = 0;
                txtLgsPacNum.Text = "";
                txtLgsPacName.Text = "";
            }
        }

        #endregion



        /// <summary>
        /// Unloading-point lookups pass the trigger kind plus "UNLD" to SearchLdUnld; each
        /// LostFocus runs only after the text changed.
        /// </summary>
        private void txtLgsLdUnldNumUnld_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLdUnld("NUM", "UNLD");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtLgsLdUnldNameUnld_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchLdUnld("NAME", "UNLD");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchLgsLdUnldUnld_Click(object sender, RoutedEventArgs e)
        {
            SearchLdUnld("BTN", "UNLD");
        }

        /// <summary>
        /// Declaration-class lookups follow the same number, name and button pattern through
        /// SearchDecCls.
        /// </summary>
        private void txtLgsDecClsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchDecCls("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtLgsDecClsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchDecCls("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchLgsDecCls_Click(object sender, RoutedEventArgs e)
        {
            SearchDecCls("BTN");
        }

        /// <summary>
        /// Client lookups: the first argument is false from LostFocus and true from the buttons,
        /// which pass "Name#". CONSIGNEE or FORWARDER picks which field pair is searched.
        /// </summary>
        private void txtClnNumConsignee_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCln(false, "Num", "CONSIGNEE");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtClnNumForwarder_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCln(false, "Num", "FORWARDER");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtClnNameForwarder_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCln(false, "Name", "FORWARDER");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtClnNameConsignee_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCln(false, "Name", "CONSIGNEE");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchClnNameConsignee_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#", "CONSIGNEE");
        }
        private void btnSearchClnNameForwarder_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#", "FORWARDER");
        }


        /// <summary>
        /// Returns the panel to add mode: index "" and id 0 make the next btnAddRow append. It also
        /// resets the date to now, the numbers to a formatted zero, the combos to their first item
        /// and the caption to the add text.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1LgsRefdId = 0;
            sp1txtLgsRefdDecNum.Text = "";
            sp1dtpLgsRefdDecDate.SelectedDate = System.DateTime.Now;
            sp1txtLgsRefdBillOfLading.Text = "";
            sp1txtLgsRefdBillOfLadingSub.Text = "";
            sp1txtLgsRefdExprtInv.Text = "";
            sp1txtLgsRefdCrtfctOrgn.Text = "";
            sp1txtLgsRefdCrtfctOrgn.Text = "";
            sp1txtLgsRefdNetWeight.Text = (0).ToString(CommonValues.DigitFormat);
            sp1txtLgsRefdUprightWeight.Text = (0).ToString(CommonValues.DigitFormat);
            sp1cmbUnitIdQuantity.SelectedIndex = 0;
            sp1cmbUnitIdWeight.SelectedIndex =0 ;
            sp1txtLgsRefdQuantity.Text = (0).ToString(CommonValues.DigitFormat);
            txbAddRow.Text = HITMessages.btnAddRow;
        }

    }
}
