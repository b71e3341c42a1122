/*
 * Code-behind for an inventory page where a collection process is edited through four grids:
 * collected item rows (dg1), output lines (dg2), input lines (dg3) and assigned employees (dg4).
 * Adding an output or input line rebuilds the per-item out or in totals on every dg1 row from the
 * full line list and then calls CalculatCost. Editing a dg1 quantity instead rescales the header
 * quantity and hands off to ClctPrcQuantityChange. Tabs set up language text and scroll links
 * once, on first focus. Changing the main store can remap every row's stores through a
 * reference-store dictionary, and printing posts the record id to a report page in a new window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {
        #region Event Handler

        /// <summary>
        /// Runs only while _StartInput is 1, and resets it to 0 after a handled quantity column, so
        /// one typed entry triggers one recalculation.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            if (_StartInput == 1)
            {
                // Editing a row's quantity derives a new header quantity: row quantity divided by
                // the stored earlier quantity for that row's key, times the current header
                // quantity. For example, 20 / 10 * 5 = 10.
                if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantity")
                {
                    #region This code to avoid division on zero if there is old vouchers dont have any detail then close it
                    // A stored earlier quantity of 0 is replaced by 1 before the division. The
                    // ratio then becomes the row quantity itself instead of a division by zero.
                    if (ToolsShare.Nvl(_DicExClctdPrcQuantity[ToolsShare.Nvl(_obsClctdPrcItm_UnitStor[dg1.SelectedIndex].Clctd_Prc_Guid_Key, "")], 0.00) == 0)
                        _DicExClctdPrcQuantity[ToolsShare.Nvl(_obsClctdPrcItm_UnitStor[dg1.SelectedIndex].Clctd_Prc_Guid_Key, "")] = 1.00;
                    #endregion

                    // Captures the header quantity before the text box is rewritten, so it is
                    // still held after the text changes.
                    _ExClctPrcQuantity= ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 0.00);

                    this.txtClctPrcQuantity.Text = ToolsShare.Nvl((ToolsShare.Nvl(_obsClctdPrcItm_UnitStor[dg1.SelectedIndex].Clctd_Prc_Quantity, 0.00) / ToolsShare.Nvl(_DicExClctdPrcQuantity[ToolsShare.Nvl(_obsClctdPrcItm_UnitStor[dg1.SelectedIndex].Clctd_Prc_Guid_Key, "")], 0.00)) * ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 0.00), "");
                    ClctPrcQuantityChange();
                    _StartInput = 0;
                }
                else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantityOut")
                {
                    // Out and in quantity edits only need the cost recomputed; the header quantity
                    // is left alone.
                    CalculatCost();
                    _StartInput = 0;

                }
                else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantityIn")
                {
                    CalculatCost();
                    _StartInput = 0;
                }
            }
        }

        /// <summary>
        /// Entering one of the three quantity columns puts the cell straight into edit mode, so the
        /// user can type without a second click.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is done while dg1 has no rows. Any exception raised while reading the
                // current column is swallowed by the empty catch.
                if (_obsClctdPrcItm_UnitStor != null && _obsClctdPrcItm_UnitStor.Count > 0)
                {
                    #region Text Column
                    if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantity")
                    {
                        dg1.BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantityOut")
                    {
                        dg1.BeginEdit();
                    }
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtClctdPrcQuantityIn")
                    {
                        dg1.BeginEdit();
                    }
                    #endregion
                }
            }
            catch
            {
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the output entry panel after a line has been added to dg2.
        /// </summary>
        private void ClearSp1()
        {
            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            sp1txtClctPrcOutQuantity.Text = "";
        }
        /// <summary>
        /// Resets the employee entry panel to the first employee in the combo and an empty note.
        /// </summary>
        private void ClearSp4()
        {
            sp4cmbInvEmpId.SelectedIndex = 0;
            sp4txtClctPrcEmpNote.Text = "";
        }

        /// <summary>
        /// Resets the input entry panel after a line has been added to dg3.
        /// </summary>
        private void ClearSp2()
        {
            sp2txtItmNum.Text = "";
            sp2txtItmName.Text = "";
            sp2txtClctPrcInQuantity.Text = "";
        }

        #endregion
        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }

        private void dg3_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Searches only when the text actually changed, then clears the shared flag so leaving the
        /// box again does not repeat the lookup.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num", "SP1_ITM", "");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds an output line from the sp1 panel, using the process id of the current record and
        /// the item id held in _ItmOutId.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            // Define a new Object to be inserted into Database later
            ClctPrcOut_Itm_Unit _Obj = new ClctPrcOut_Itm_Unit();

            _Obj.Clct_Prc_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m);
            // A new line keeps id 0 until it is saved.
            _Obj.Clct_Prc_Out_Id=0;
            _Obj.Clct_Prc_Out_Quantity= ToolsShare.Nvl(sp1txtClctPrcOutQuantity.Text, 0.00);
            _Obj.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m);
            _Obj.Unit_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId.SelectedItem).NameA, "");
            _Obj.Unit_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId.SelectedItem).NameE, "");
            _Obj.Unit_Packet = ToolsShare.Nvl(sp1txtUnitPacket.Text, 0.00);
            _Obj.Itm_Id = ToolsShare.Nvl(_ItmOutId, 0m);
            _Obj.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            _Obj.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
            // Both the Arabic and English names come from the same text box.
            _Obj.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
            _ObsClctPrcOut_Itm_Unit.Add(_Obj);

            dg2.ItemsSource = _ObsClctPrcOut_Itm_Unit;
            ClearSp1();

            // Out totals are rebuilt from zero over the whole dg2 list rather than added to, so
            // earlier lines are never counted twice. For example, two output lines for one item of
            // 3 and 2 give that item's dg1 row an out quantity of 5.
            foreach (ClctdPrc_Itm_Unit_Stor _Obj1 in _obsClctdPrcItm_UnitStor)
            {
                _Obj1.Clctd_Prc_Quantity_Out = 0;
            }
            foreach (ClctPrcOut_Itm_Unit _Obj1 in _ObsClctPrcOut_Itm_Unit)
            {

                #region Outputs
                foreach (ClctdPrc_Itm_Unit_Stor _Obj2 in _obsClctdPrcItm_UnitStor)
                {
                    if (_Obj1.Itm_Id == _Obj2.Itm_Id)
                    {
                        _Obj2.Clctd_Prc_Quantity_Out = ToolsShare.Nvl(_Obj2.Clctd_Prc_Quantity_Out, 0.00) + ToolsShare.Nvl(_Obj1.Clct_Prc_Out_Quantity, 0.00);
                    }
                }
                #endregion


            }

            // Recomputes cost once all out totals are current.
            CalculatCost();

        }

        /// <summary>
        /// Mirror of the output handler for the input panel sp2 and grid dg3. It uses _ItmInId and
        /// rebuilds Clctd_Prc_Quantity_In totals the same way.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Define a new Object to be inserted into Database later
            ClctPrcIn_Itm_Unit _Obj = new ClctPrcIn_Itm_Unit();

            _Obj.Clct_Prc_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m);
            _Obj.Clct_Prc_In_Id = 0;
            _Obj.Clct_Prc_In_Quantity = ToolsShare.Nvl(sp2txtClctPrcInQuantity.Text, 0.00);
            _Obj.Unit_Id = ToolsShare.Nvl(sp2cmbUnitId.SelectedValue, 0m);
            _Obj.Unit_Name_A = ToolsShare.Nvl(((ListOfCombo)sp2cmbUnitId.SelectedItem).NameA, "");
            _Obj.Unit_Name_E = ToolsShare.Nvl(((ListOfCombo)sp2cmbUnitId.SelectedItem).NameE, "");
            _Obj.Unit_Packet = ToolsShare.Nvl(sp2txtUnitPacket.Text, 0.00);
            _Obj.Itm_Id = ToolsShare.Nvl(_ItmInId, 0m);
            _Obj.Itm_Num = ToolsShare.Nvl(sp2txtItmNum.Text, "");
            _Obj.Itm_Name_A = ToolsShare.Nvl(sp2txtItmName.Text, "");
            _Obj.Itm_Name_E = ToolsShare.Nvl(sp2txtItmName.Text, "");
            _ObsClctPrcIn_Itm_Unit.Add(_Obj);

            dg3.ItemsSource = _ObsClctPrcIn_Itm_Unit;
            ClearSp2();

            // Clears every in total before summing, so the result always equals the sum of the
            // current input lines per item.
            foreach (ClctdPrc_Itm_Unit_Stor _Obj1 in _obsClctdPrcItm_UnitStor)
            {
                _Obj1.Clctd_Prc_Quantity_In = 0;
            }
            foreach (ClctPrcIn_Itm_Unit _Obj1 in _ObsClctPrcIn_Itm_Unit)
            {

                #region Inputs
                foreach (ClctdPrc_Itm_Unit_Stor _Obj2 in _obsClctdPrcItm_UnitStor)
                {
                    if (_Obj1.Itm_Id == _Obj2.Itm_Id)
                    {
                        _Obj2.Clctd_Prc_Quantity_In = ToolsShare.Nvl(_Obj2.Clctd_Prc_Quantity_In, 0.00) + ToolsShare.Nvl(_Obj1.Clct_Prc_In_Quantity, 0.00);
                    }
                }
                #endregion

            }

            CalculatCost();
        }

        /// <summary>
        /// Does nothing when the employee list is empty, so no row is added without an employee to
        /// pick from.
        /// </summary>
        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            if (_lstInvEmployees.Count == 0)
                return;
            // Define a new Object to be inserted into Database later
            InvClctPrcEmployee _Obj = new InvClctPrcEmployee();

            _Obj.Clct_Prc_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m);
            // The id stays 0 for unsaved rows. The delete handler relies on this: only ids above 0
            // are queued for removal from the database.
            _Obj.Clct_Prc_Emp_Id = 0;
            _Obj.Inv_Emp_Id = ToolsShare.Nvl(sp4cmbInvEmpId.SelectedValue, 0m);
            _Obj.Clct_Prc_Emp_Note = ToolsShare.Nvl(sp4txtClctPrcEmpNote.Text, "");

            _ObsInvClctPrcEmployee.Add(_Obj);

            dg4.ItemsSource = _ObsInvClctPrcEmployee;
            ClearSp4();

        }

        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "SP1_ITM", "");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp2txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num", "SP2_ITM", "");
                _TextChangedFlag.Value = false;

            }
        }

        private void sp2txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "SP2_ITM", "");
                _TextChangedFlag.Value = false;

            }
        }

        private void sp1cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void sp2cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the typed value in the shared quantity format, with Nvl's default of 0.00 used
        /// when it yields no number.
        /// </summary>
        private void sp1txtClctPrcOutQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            // I have to call this event here because in the textbox itself i have suspend the textchange event 
            sp1txtClctPrcOutQuantity.Text = ToolsShare.Nvl(sp1txtClctPrcOutQuantity.Text, 0.00).ToString(CommonValues.QuantDigitFormat);
        }

        private void sp2txtClctPrcInQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            // I have to call this event here because in the textbox itself i have suspend the textchange event 
            sp2txtClctPrcInQuantity.Text = ToolsShare.Nvl(sp2txtClctPrcInQuantity.Text, 0.00).ToString(CommonValues.QuantDigitFormat);
        }

        /// <summary>
        /// Opens the report in a new window by building a form, posting it and removing it again.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The tick count makes each request URL different. The remaining parameters are each
            // appended as name=value& pairs.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");
            // The checkbox picks which report screen is used, for example
            // ...?r=<ticks>&RepScreen=pgItemCollectionsProcess&ClctPrcId=15&IsToExcel=0.
            if (ckbPrint2.IsChecked.Value)
            {
                url.AppendFormat("{0}={1}&", "RepScreen", "pgItemCollectionsProcess2");
            }
            else
            {
                url.AppendFormat("{0}={1}&", "RepScreen", "pgItemCollectionsProcess");
            }
            url.AppendFormat("{0}={1}&", "ClctPrcId", ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0m));
            // The Excel flag is sent as 1 or 0 from the checkbox state.
            url.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbExcel.IsChecked, 0), ""));
            // Drops the trailing & left by the last pair.
            url.Remove(url.Length - 1, 1);

            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", url.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            url.Clear();
            // The form must be attached to the body before submit is invoked. It is detached
            // straight after.
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }

        /// <summary>
        /// The second print layout and Excel output are mutually exclusive, so checking one
        /// unchecks the other and restores the print icon.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            ckbExcel.IsChecked = false;
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        /// <summary>
        /// Once _FirstTime is 1, changing the voucher type reloads the page on the last record of
        /// that type.
        /// </summary>
        private void cmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                Navigation("LAST");
            }
        }

        /// <summary>
        /// Search buttons pass "btn" as the last argument where focus-loss searches pass an empty
        /// string. The changed-text flag is cleared either way.
        /// </summary>
        private void btnSearchItmNameADamage_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name", "TXT_ITM_DAMAGE", "btn");
            _TextChangedFlag.Value = false;
        }

        private void btnSearchItmNumDamage_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Num", "TXT_ITM_DAMAGE", "btn");
            _TextChangedFlag.Value = false;
        }

        private void txtItmNumDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num", "TXT_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtItmNameADamage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "TXT_ITM_DAMAGE", "");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Layout and language text for a tab are filled only on its first focus; _IsUpdatedTab1
        /// keeps it from happening again.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                tabItem1.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab1 = 1;
            }
        }

        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                tabItem2.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                // The scroll link for the output tab is created only after the tab's layout has
                // been updated, and only once.
                _ScrollViewConnect1 = new ConnectScrolls(sv1, dg2 , sp1);
                _IsUpdatedTab2 = 1;
            }
        }

        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                tabItem3.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _ScrollViewConnect2 = new ConnectScrolls(sv2, dg3, sp2);
                _IsUpdatedTab3 = 1;
            }
        }

        /// <summary>
        /// Applies the chosen store to every dg1 row, overwriting any per-row store.
        /// </summary>
        private void btnChangeStoreIdD_Click(object sender, RoutedEventArgs e)
        {
            foreach (ClctdPrc_Itm_Unit_Stor _Obj1 in _obsClctdPrcItm_UnitStor)
            {
                // change the value in the object to be saved to database later
                _Obj1.Store_Id = ToolsShare.Nvl(cmbStorIdD.SelectedValue, 0m);
                _Obj1.Stor_Name_A = ToolsShare.Nvl(((ListOfCombo)cmbStorIdD.SelectedItem).NameA, "");
                _Obj1.Stor_Name_E = ToolsShare.Nvl(((ListOfCombo)cmbStorIdD.SelectedItem).NameE, "");

            }
        }

        /// <summary>
        /// Excel output switches off the second print layout and shows the Excel icon on the print
        /// button.
        /// </summary>
        private void ckbExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrint2.IsChecked = false;
            imgPrint.Source = _imgExcel;
            btnPrint.Focus();
        }

        private void ckbExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                tabItem4.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _ScrollViewConnect4 = new ConnectScrolls(sv4, dg4, sp4);
                _IsUpdatedTab4 = 1;
            }
        }
        /// <summary>
        /// Does nothing while the page's buttons are disabled. Otherwise it asks for confirmation
        /// before deleting.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                // Runs when the dialog closes, so dg4.SelectedIndex is read at that moment, not
                // when the button was clicked.
                if (messageBox.DialogResult == true)
                {
                    // Only rows that already have a database id are queued in
                    // _obsDeletedEntitiesInfo for deletion on save. Unsaved rows are just removed
                    // from the list.
                    if (ToolsShare.Nvl(_ObsInvClctPrcEmployee[dg4.SelectedIndex].Clct_Prc_Emp_Id, 0m) > 0)
                    {
                        DeletedEntityInfo _DelInfo = new DeletedEntityInfo();
                        _DelInfo.EntityName = "InvClctPrcEmployee";
                        _DelInfo.ColumnName = "Clct_Prc_Emp_Id";
                        _DelInfo.ColumnData = ToolsShare.Nvl(_ObsInvClctPrcEmployee[dg4.SelectedIndex].Clct_Prc_Emp_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(_DelInfo);
                    }

                    _ObsInvClctPrcEmployee.RemoveAt(dg4.SelectedIndex);
                    dg4.ItemsSource = _ObsInvClctPrcEmployee;
                }

            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Skipped while _CmbChangFlag is 1. Otherwise stores are remapped only when the
        /// ActiveStoreReferencesLinkedItemCollections setting is 1.
        /// </summary>
        private void cmbStorId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_CmbChangFlag == 1)
            {
                return;
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
            {
                Checkdg1Stor();
            }
        }
        /// <summary>
        /// _DicRefStore maps the selected main store to a dictionary from reference-store id to
        /// actual store id. The header damage store and each row's normal and damage stores are
        /// resolved through it.
        /// </summary>
        private void Checkdg1Stor()
        {
            if (_DicRefStore.ContainsKey(ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)) && _DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)].ContainsKey(ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Inv_Stor_Ref_Id_Damage, 0m)))
            {
                // When the main store or the header's damage reference is not found, the damage
                // combo is set to 0.
                cmbStorIdDamage.SelectedValue = ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Inv_Stor_Ref_Id_Damage, 0m)], 0m);
            }
            else
            {
                cmbStorIdDamage.SelectedValue = 0;
            }
            // For example, with main store 3 and _DicRefStore[3] holding 10 → 31, a row whose
            // Inv_Stor_Ref_Id is 10 gets Store_Id 31. A row with reference 11 gets store 0.
            foreach (ClctdPrc_Itm_Unit_Stor _Obj in _obsClctdPrcItm_UnitStor)
            {
                if (_DicRefStore.ContainsKey(ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)) && _DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)].ContainsKey(ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id, 0m)))
                {
                    _Obj.Store_Id = ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id, 0m)], 0m);
                    // Both the Arabic and English store names are taken from the same
                    // _DicStoreName entry.
                    _Obj.Stor_Name_A = ToolsShare.Nvl(_DicStoreName[ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id, 0m)], 0m)], "");
                    _Obj.Stor_Name_E = ToolsShare.Nvl(_DicStoreName[ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id, 0m)], 0m)], "");
                }
                else
                {
                    // Rows with no mapped store get id 0 and fixed placeholder names in both
                    // languages.
                    _Obj.Store_Id = 0;
                    _Obj.Stor_Name_A = "لا يوجد";
                    _Obj.Stor_Name_E = "None";
                }
                // The damage store is resolved on its own, so a row can map its normal store and
                // still get 0 for damage, or the reverse.
                if (_DicRefStore.ContainsKey(ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)) && _DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)].ContainsKey(ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id_Damage, 0m)))
                {
                    _Obj.Stor_Id_Damage = ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id_Damage, 0m)], 0m);
                    _Obj.Stor_Name_A_Damage = ToolsShare.Nvl(_DicStoreName[ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id_Damage, 0m)], 0m)], "");
                    _Obj.Stor_Name_E_Damage = ToolsShare.Nvl(_DicStoreName[ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)][ToolsShare.Nvl(_Obj.Inv_Stor_Ref_Id_Damage, 0m)], 0m)], "");
                }
                else
                {
                    _Obj.Stor_Id_Damage = 0;
                    _Obj.Stor_Name_A_Damage = "لا يوجد";
                    _Obj.Stor_Name_E_Damage = "None";
                }
            }
        }
    }
}
