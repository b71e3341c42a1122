/*
 * Lets the employee page edit three grids: a punishment-book grid filtered by year, a shift
 * history (dg11) and a department history (dg15). Each history grid follows the same cycle. An
 * edit button copies the selected row into entry controls and stores its index and key. An add
 * button checks the controls and either overwrites that row or appends a new one, and a clear
 * method sets the index and key back to -1 to return to add mode. Dates are held as yyyyMMdd
 * strings, so plain string comparison orders them by calendar date.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.ServiceModel;


using RENVAREX.BasicEntities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Net.Http;
using Newtonsoft.Json;
using System.Linq;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {

        #region "dg3"

        /// <summary>
        /// Binds dg3 to the punishment list, either whole or filtered to one year.
        /// </summary>
        private void Refresh_dg3()
        {
            // Clearing ItemsSource first makes the grid rebind even when the same collection is
            // assigned again.
            dg3.ItemsSource = null;
            // The year combo uses the value ALL to mean no filter.
            if (cmbPunishYear.SelectedValue.Equals("ALL"))
            {
                dg3.ItemsSource = ListHrEmpBooksPunishs;
                return;
            }
            // Keeps rows whose Book_Date begins with the selected four-character year.
            // string.Equals(object) matches only when SelectedValue is a string with the same
            // characters. The query is lazy and reads the combo each time the grid enumerates it.
            dg3.ItemsSource = ListHrEmpBooksPunishs.Where(x => x.Book_Date.Substring(0, 4).Equals(cmbPunishYear.SelectedValue));
        }

        #endregion

        #region "ListHrEmpShifts"

        /// <summary>
        /// Drops any pending add or edit of a shift row.
        /// </summary>
        private void btnCancelRow11_Click(object sender, RoutedEventArgs e)
        {
            ClearEmpShiftFields();
        }

        /// <summary>
        /// Adds a new shift row or saves the row being edited. Checks run in this order: a shift is
        /// chosen, a start date is set, an optional end date is not before the start, and then the
        /// range must pass TestIfDateShiftIsOk. After saving, it closes the previous row if that
        /// row is still open.
        /// </summary>
        private void btnAddRow11_Click(object sender, RoutedEventArgs e)
        {
            // Shift 1 is required; a selection that Nvl turns into 0 counts as no shift.
            if(ToolsShare.Nvl(sp11cmbShift.SelectedValue,0)== 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
                return;
            }
            if(sp11dtpStartDate==null||!sp11dtpStartDate.SelectedDate.HasValue|| sp11dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd").Trim().Length==0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInDate);
                return;
            }
            // The end date is optional, so it is only compared with the start when one is picked.
            if (sp11dtpEndDate != null)
            {
                if (sp11dtpEndDate.SelectedDate.HasValue)
                {
                    if (sp11dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd").Length > 0)
                    {
                        if (sp11dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp11dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.End_Date_Less_Than_Start_Date);
                            return;
                        }
                    }
                }
            }
            if (!TestIfDateShiftIsOk())
            {
                return;
            }
            
            HrEmpShifts xHrEmpShifts = new HrEmpShifts();

            // While editing, the row keeps its stored key; a new row keeps the entity's default
            // key.
            if (_EmpShiftId != -1)
            {
                xHrEmpShifts.Emp_Shift_Id = _EmpShiftId;
            }
            xHrEmpShifts.Shift_Id = ToolsShare.Nvl(sp11cmbShift.SelectedValue, 0);
            xHrEmpShifts.Shift_Id2 = ToolsShare.Nvl(sp11cmbShift2.SelectedValue, 0);
            xHrEmpShifts.Shift_Id3 = ToolsShare.Nvl(sp11cmbShift3.SelectedValue, 0);
            xHrEmpShifts.Auto_Shift_Flag = ToolsShare.NvlBoolToInt(sp11chbAutoShiftFlag.IsChecked, 0);
            xHrEmpShifts.Start_Date = sp11dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd");
            if (sp11dtpEndDate.SelectedDate.HasValue)
            {
                xHrEmpShifts.End_Date = sp11dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            // rowIndexShift above -1 means edit mode. The existing list entry and the new entity
            // go to Tools.CopyEntity, and no row is appended.
            if (rowIndexShift > -1)
            {
                Tools.CopyEntity(ListHrEmpShifts[rowIndexShift], xHrEmpShifts);
            }
            else
            {
                ListHrEmpShifts.Add(xHrEmpShifts);
            }

            try
            {
                // If the second-to-last row has no End_Date, it is closed the day before the new
                // start date. For a new shift starting on day D, the open previous row ends on D
                // minus one. This always looks at the second-to-last position, even in edit mode.
                if (ListHrEmpShifts.Count() > 1 && ToolsShare.Nvl(ListHrEmpShifts[ListHrEmpShifts.Count() - 2].End_Date, "").Trim().Length == 0)
                {
                    ListHrEmpShifts[ListHrEmpShifts.Count() - 2].End_Date = sp11dtpStartDate.SelectedDate.Value.AddDays(-1).ToString("yyyyMMdd");
                }
            }
            catch { };

            ClearEmpShiftFields();

            // Resetting ItemsSource makes dg11 show the changed list.
            dg11.ItemsSource = null;
            dg11.ItemsSource = ListHrEmpShifts;

        }

        /// <summary>
        /// Checks that the entered shift range does not clash with existing rows. It shows a
        /// message and returns false when it clashes, and returns true for a null list.
        /// </summary>
        private bool TestIfDateShiftIsOk()
        {
            if(ListHrEmpShifts == null)
            {
                return true;
            }
            var xStartDate = sp11dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd");
            // With no end date, the range is treated as the single start day.
            var xEndDate = xStartDate.ToString();
            if(sp11dtpEndDate!=null)
            {
                if(sp11dtpEndDate.SelectedDate.HasValue)
                {
                    if(ToolsShare.Nvl(sp11dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd"), "").Length>0)
                    {
                        xEndDate = sp11dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                }
            }
            if(rowIndexShift== -1) // ADD
            {

                // Add mode only compares against the last row, because rows are expected to be in
                // date order. Nvl puts xStartDate in place of a null End_Date, so the comparison
                // is 0 and passes. An open last row therefore passes here and is closed later by
                // btnAddRow11_Click. A last row that ends on the new start day also passes.
                if(ListHrEmpShifts.Count > 0 && ToolsShare.Nvl(ListHrEmpShifts.LastOrDefault().End_Date, xStartDate).CompareTo(xStartDate) > 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.StartDateAlreadyExistOrLess);
                    return false;
                }

            }
            else  // Edit
            {
                // i follows the list position so that the row being edited is skipped.
                int i = 0;
                foreach (var _Item in ListHrEmpShifts)
                {
                    bool xTestIfOk = true;

                    // Each other row covers Start_Date to End_Date, or only Start_Date when it is
                    // open. The four tests below cover every way the new range can overlap it.
                    if (i != rowIndexShift)
                    {
                        // 1
                        if (xStartDate.CompareTo(_Item.Start_Date) < 0 && xEndDate.CompareTo(ToolsShare.Nvl(_Item.End_Date, _Item.Start_Date)) > 0)
                        {
                            // Case 1: the new range starts before the row and ends after it. With
                            // days as plain numbers, row 10-20 against entry 5-25.
                            xTestIfOk = false;  
                        }

                        // 2
                        if (xStartDate.CompareTo(_Item.Start_Date) < 0 && xEndDate.CompareTo(ToolsShare.Nvl(_Item.End_Date, _Item.Start_Date)) <= 0 && xEndDate.CompareTo(_Item.Start_Date) > 0)
                        {
                            // Case 2: starts before the row and ends inside it, e.g. 5-15 against
                            // 10-20. An entry that ends on the row's start day, 5-10, is allowed.
                            xTestIfOk = false;
                        }

                        // 3
                        if (xStartDate.CompareTo(_Item.Start_Date) >= 0 && xStartDate.CompareTo(ToolsShare.Nvl(_Item.End_Date, _Item.Start_Date)) < 0 && xEndDate.CompareTo(ToolsShare.Nvl(_Item.End_Date, _Item.Start_Date)) > 0)
                        {
                            // Case 3: starts inside the row before its last day and ends after it,
                            // e.g. 15-25 against 10-20.
                            xTestIfOk = false;
                        }

                        //4
                        if (xStartDate.CompareTo(_Item.Start_Date) >= 0 && xEndDate.CompareTo(ToolsShare.Nvl(_Item.End_Date, _Item.Start_Date)) <= 0)
                        {
                            // Case 4: the whole entry lies inside the row, e.g. 12-18 against
                            // 10-20. A single day equal to the row's last day, 20-20, is caught
                            // here.
                            xTestIfOk = false;
                        }

                        if (!xTestIfOk)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.StartDateAlreadyExistOrLess);
                            return false;
                        }
                    }

                    i++;

                }
            }

            return true;

        }

        /// <summary>
        /// Loads the selected shift row into the entry controls and switches btnAddRow11_Click to
        /// edit mode through rowIndexShift and _EmpShiftId.
        /// </summary>
        private void dg11btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg11.IsReadOnly)
                return;
            // SelectedIndex is -1 when nothing is selected, which ends the method here.
            rowIndexShift = ToolsShare.Nvl(dg11.SelectedIndex.ToString(), 0);

            if (rowIndexShift == -1)
                return;

            int xRowIndex = ToolsShare.Nvl(rowIndexShift, 0);

            // The stored key is kept so that saving the edit writes it back onto the entity.
            _EmpShiftId = ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].Emp_Shift_Id, 0);

            // The controls are blanked first so that values from an earlier row do not remain if
            // the conversions below produce nothing.
            sp11cmbShift.SelectedIndex = -1;
            sp11dtpStartDate.Text = "";
            sp11dtpEndDate.Text = "";

            sp11dtpStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].Start_Date, ""));
            sp11dtpEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].End_Date, ""));

            sp11cmbShift.SelectedValue = ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].Shift_Id, 0);
            sp11cmbShift2.SelectedValue = ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].Shift_Id2 ,0);
            sp11cmbShift3.SelectedValue = ToolsShare.Nvl(ListHrEmpShifts[xRowIndex].Shift_Id3, 0);
            sp11chbAutoShiftFlag.IsChecked = ToolsShare.NvlIntToBool(ListHrEmpShifts[xRowIndex].Auto_Shift_Flag, false);


        }

        /// <summary>
        /// Goes back to add mode by setting the shared indices and keys to -1, and blanks every
        /// shift control.
        /// </summary>
        private void ClearEmpShiftFields()
        {
            rowIndexShift = -1;
            _chId = -1;
            _EmpShiftId = -1;
            sp11dtpStartDate.Text = "";
            sp11dtpEndDate.Text = "";
            sp11cmbShift.SelectedIndex = -1;
            sp11cmbShift2.SelectedIndex = -1;
            sp11cmbShift3.SelectedIndex = -1;
            sp11chbAutoShiftFlag.IsChecked = false;

        }

        /// <summary>
        /// Asks for confirmation and deletes the selected shift row. The dialog is not modal, so
        /// all the work runs in its Closed handler, and the selection is read when the dialog
        /// closes.
        /// </summary>
        private void dg11btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg11.IsReadOnly)
                return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += delegate
            {
                if (xMsg.DialogResult == true)
                {
                    if (dg11.SelectedItem == null) return;
                    decimal xEmpShiftId = ToolsShare.Nvl(((HrEmpShifts)dg11.SelectedItem).Emp_Shift_Id, 0);
                    // Only rows with a positive Emp_Shift_Id are recorded in _ListDeletedEntities,
                    // by entity name, key column and key value. Rows without a key are only taken
                    // out of the list.
                    if (ToolsShare.Nvl(xEmpShiftId, 0) > 0)
                    {
                        DeletedEntityInfo xDeletedEntityInfo = new DeletedEntityInfo();
                        xDeletedEntityInfo.EntityName = "HrEmpShifts";
                        xDeletedEntityInfo.ColumnName = "Emp_Shift_Id";
                        xDeletedEntityInfo.ColumnData = ToolsShare.Nvl(xEmpShiftId, 0);
                        _ListDeletedEntities.Add(xDeletedEntityInfo);
                    }

                    int xRowDeleteIndex = ToolsShare.Nvl(dg11.SelectedIndex.ToString(), 0);

                    if (xRowDeleteIndex == -1)
                        return;

                    ListHrEmpShifts.RemoveAt(xRowDeleteIndex);
                    // Row positions move after RemoveAt, so a pending edit is cancelled and
                    // rowIndexShift cannot point at the wrong row.
                    if (rowIndexShift != -1) ClearEmpShiftFields();
                }
            };
        }
        #endregion

        #region "EmpDepartments"

        /// <summary>
        /// Loads the selected department row into the sp15 controls and sets rowIndex and _EmpDepId
        /// for btnAddRow15_Click. DisplayDate moves each calendar to the stored month, and Text
        /// fills the date.
        /// </summary>
        private void dg15btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg15.IsReadOnly)
                return;
            rowIndex = ToolsShare.Nvl(dg15.SelectedIndex.ToString(), 0);

            if (rowIndex == -1)
                return;

            int xRowIndex = ToolsShare.Nvl(rowIndex, 0);

            _EmpDepId = ToolsShare.Nvl(ListHrEmpDepartments[xRowIndex].Emp_Dep_Id, 0);

            sp15dtpDepDateFrom.DisplayDate = Tools.CharToDataTime(ListHrEmpDepartments[xRowIndex].Start_Date);
            sp15dtpDepDateFrom.Text = Tools.Char_To_Date(ListHrEmpDepartments[xRowIndex].Start_Date);
            sp15dtpDepDateTo.DisplayDate = Tools.CharToDataTime(ListHrEmpDepartments[xRowIndex].End_Date);
            sp15dtpDepDateTo.Text = Tools.Char_To_Date(ListHrEmpDepartments[xRowIndex].End_Date);

            sp15cmbDepId2.SelectedValue = ToolsShare.Nvl(ListHrEmpDepartments[xRowIndex].Dep_Id, 0);
            sp15cmbSecId2.SelectedValue = ToolsShare.Nvl(ListHrEmpDepartments[xRowIndex].Sec_Id, 0);
        }

        /// <summary>
        /// Confirms and deletes the selected department row in the same way as the shift grid, then
        /// refreshes the header department and section from the remaining rows.
        /// </summary>
        private void dg15btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg15.IsReadOnly)
                return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += delegate
            {
                if (xMsg.DialogResult == true)
                {
                    if (dg15.SelectedItem == null) return;
                    decimal xEmpDepId = ToolsShare.Nvl(((HrEmpDepartments)dg15.SelectedItem).Emp_Dep_Id, 0);
                    if (ToolsShare.Nvl(xEmpDepId, 0) > 0)
                    {
                        DeletedEntityInfo xDeletedEntityInfo = new DeletedEntityInfo();
                        xDeletedEntityInfo.EntityName = "HrEmpDepartments";
                        xDeletedEntityInfo.ColumnName = "Emp_Dep_Id";
                        xDeletedEntityInfo.ColumnData = ToolsShare.Nvl(xEmpDepId, 0);
                        _ListDeletedEntities.Add(xDeletedEntityInfo);
                    }

                    int xRowDeleteIndex = ToolsShare.Nvl(dg15.SelectedIndex.ToString(), 0);

                    if (xRowDeleteIndex == -1)
                        return;
                    ListHrEmpDepartments.RemoveAt(xRowDeleteIndex);
                    // _EmpDepId is -1 only in add mode, so a pending edit is cleared.
                    if (_EmpDepId != -1) ClearEmpDepartments();
                    FillDepSec();
                }
            };
        }

        private void btnCancelRow15_Click(object sender, RoutedEventArgs e)
        {
            ClearEmpDepartments();

        }

        /// <summary>
        /// Adds or saves a department row. TestIfDateIsOk runs before the from/to check. It may
        /// already set an End_Date on an open row, and that change stays even if the next check
        /// stops the save.
        /// </summary>
        private void btnAddRow15_Click(object sender, RoutedEventArgs e)
        {

            // Both a department and a start date are required; the section is optional.
            if (ToolsShare.Nvl(sp15cmbDepId2.SelectedValue, 0) == 0 || !sp15dtpDepDateFrom.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
                return;
            }
            if (!TestIfDateIsOk())
            {
                return;
            }
            if (sp15dtpDepDateTo.SelectedDate.HasValue)
            {
                if (ToolsShare.Nvl(sp15dtpDepDateFrom.SelectedDate.Value, "").Length > 0)
                {
                    // The from date must not come after the to date.
                    if (sp15dtpDepDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp15dtpDepDateTo.SelectedDate.Value.ToString("yyyyMMdd")) > 0)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.Date2GraterThanDate1);
                        return;
                    }
                }
            }

            HrEmpDepartments xHrEmpDepartments = new HrEmpDepartments();

            if (_EmpDepId != -1)
            {
                xHrEmpDepartments.Emp_Dep_Id = _EmpDepId;
            }
            xHrEmpDepartments.Dep_Id = ToolsShare.Nvl(sp15cmbDepId2.SelectedValue, 0);
            xHrEmpDepartments.Sec_Id = ToolsShare.Nvl(sp15cmbSecId2.SelectedValue, 0);
            xHrEmpDepartments.Start_Date = sp15dtpDepDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            if (sp15dtpDepDateTo.SelectedDate.HasValue)
            {
                xHrEmpDepartments.End_Date = ToolsShare.Nvl(sp15dtpDepDateTo.SelectedDate.Value.ToString("yyyyMMdd"), "");
            }

            // A row is overwritten only when an edit index is set and _EmpDepId is not -1.
            // _EmpDepId is 0 for a loaded row that has no key, so such rows are still overwritten
            // rather than appended.
            if (rowIndex > -1 && _EmpDepId != -1)
            {
                Tools.CopyEntity(ListHrEmpDepartments[rowIndex], xHrEmpDepartments);
            }
            else
            {
                ListHrEmpDepartments.Add(xHrEmpDepartments);
            }
            ClearEmpDepartments();

            dg15.ItemsSource = null;
            dg15.ItemsSource = ListHrEmpDepartments;

            // The newest row decides the department and section shown in the header fields.
            FillDepSec();
        }

        /// <summary>
        /// Copies the last department row's Dep_Id and Sec_Id into the header text boxes and looks
        /// up their names in listCombos. It clears all four boxes when the list is empty.
        /// </summary>
        private void FillDepSec()
        {

            if (ListHrEmpDepartments.Count() > 0)
            {
                // A field is rewritten only when its id differs from the last row.
                if (ToolsShare.Nvl(txtDepId.Text.Trim(), 0) != ToolsShare.Nvl(ListHrEmpDepartments.LastOrDefault().Dep_Id, 0))
                {
                    txtDepId.Text = ToolsShare.Nvl(ListHrEmpDepartments.LastOrDefault().Dep_Id, "");
                    try
                    {
                        // If no HR_DEPARTMENTS entry matches, FirstOrDefault returns null and
                        // reading nameA throws. The catch keeps the old name in that case.
                        txtDepName.Text = ToolsShare.Nvl(listCombos.Where(x => x.tableName.Equals("HR_DEPARTMENTS") && x.id == ToolsShare.Nvl(txtDepId.Text, 0)).FirstOrDefault().nameA, "");
                    }
                    catch (Exception)
                    {

                    }
                }

                if (ToolsShare.Nvl(txtSecId.Text.Trim(), 0) != ToolsShare.Nvl(ListHrEmpDepartments.LastOrDefault().Sec_Id, 0))
                {
                    txtSecId.Text = ToolsShare.Nvl(ListHrEmpDepartments.LastOrDefault().Sec_Id, "");
                    try
                    {
                        // Same lookup against HR_SECTIONS for the section name.
                        txtSecName.Text = ToolsShare.Nvl(listCombos.Where(x => x.tableName.Equals("HR_SECTIONS") && x.id == ToolsShare.Nvl(txtSecId.Text, 0)).FirstOrDefault().nameA, "");
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            else
            {
                txtDepId.Text = "";
                txtDepName.Text = "";
                txtSecId.Text = "";
                txtSecName.Text = "";
            }
        }

        /// <summary>
        /// Looks only at the first row with no End_Date. If that row starts on or before the new
        /// from date, its End_Date is set to the new from date and the check passes; if it starts
        /// later, the entry is rejected. Unlike shifts, the open row ends on the new start day
        /// itself, not the day before. With no open row the check passes without comparing ranges.
        /// </summary>
        private bool TestIfDateIsOk()
        {

            foreach (var item in ListHrEmpDepartments)
            {
                if (item.End_Date==null || item.End_Date.Trim().Length == 0)
                {
                    if (item.Start_Date.CompareTo(sp15dtpDepDateFrom.SelectedDate.Value.ToString("yyyyMMdd")) <= 0)
                    {
                        int i = ListHrEmpDepartments.IndexOf(item);
                        ListHrEmpDepartments[i].End_Date = sp15dtpDepDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                        return true;
                    }
                    else
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.StartDateAlreadyExistOrLess);
                        return false;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Goes back to add mode for departments and blanks the sp15 controls.
        /// </summary>
        private void ClearEmpDepartments()
        {
            rowIndex = -1;
            sp15cmbDepId2.SelectedItem = null;
            sp15cmbSecId2.SelectedItem = null;
            sp15dtpDepDateFrom.SelectedDate = null;
            sp15dtpDepDateTo.SelectedDate = null;
            _EmpDepId = -1;

        }

        /// <summary>
        /// Shows the description text for the chosen job description. It is taken from the
        /// listCombos entry for HR_JOB_DESCRIPTIONS whose id matches the selection.
        /// </summary>
        private void cmbJobDescId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtJobDes.Text = listCombos.Where(x => x.tableName.Equals("HR_JOB_DESCRIPTIONS") && x.id == ToolsShare.Nvl(cmbJobDescId.SelectedValue, 0)).FirstOrDefault().nameA;
        }


        #endregion

        #region "SetNewEmpDetailsInfo"
 
        /// <summary>
        /// Updates the department history only when _TextChangedFlag is set, then resets the flag
        /// so that later focus changes do nothing until it is set again.
        /// </summary>
        private void dtpEmpWorkDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                AddDateToListHrEmpDepartmentsOnce();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same gated update for the work end date.
        /// </summary>
        private void dtpEmpWorkEndDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                AddDateToListHrEmpDepartmentsOnce();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Mirrors the header department, section and work dates into the department history while
        /// that history has no more than one row. Longer histories are left alone.
        /// </summary>
        private void AddDateToListHrEmpDepartmentsOnce()
        {
            if (ListHrEmpDepartments == null)
            {
                ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
            }

            if (ListHrEmpDepartments.Count() > 1)
            {
                return;
            }

            HrEmpDepartments xHrEmpDepartments = new HrEmpDepartments();

            xHrEmpDepartments.Dep_Id = ToolsShare.Nvl(txtDepId.Text, 0);
            xHrEmpDepartments.Sec_Id = ToolsShare.Nvl(txtSecId.Text, 0);
            // With no work date, Start_Date stays unset on the new entity.
            if (!dtpEmpWorkDate.SelectedDate.HasValue)
            {
                dtpEmpWorkDate.SelectedDate = null;
            }
            else
            {
                xHrEmpDepartments.Start_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            if (!dtpEmpWorkEndDate.SelectedDate.HasValue)
            {
                xHrEmpDepartments.End_Date = null;
            }
            else
            {
                xHrEmpDepartments.End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            }

            // An empty history gets a first row. Otherwise the single existing row keeps its key
            // and is passed with the new entity to Tools.CopyEntity.
            if (ListHrEmpDepartments.Count() == 0)
            {
                ListHrEmpDepartments.Add(xHrEmpDepartments);
            }
            else
            {
                xHrEmpDepartments.Emp_Dep_Id = ToolsShare.Nvl(ListHrEmpDepartments[0].Emp_Dep_Id, 0);
                Tools.CopyEntity(ListHrEmpDepartments[0], xHrEmpDepartments);
            }

            dg15.ItemsSource = null;
            dg15.ItemsSource = ListHrEmpDepartments;
        }

        /// <summary>
        /// Puts the work dates into the department history. The first row with a blank Start_Date,
        /// or one whose Start_Date equals the work date, takes the dates and is passed to
        /// SetEmpDepInfo. If no row qualifies and TestIfEmpWorkDateIsOk passes, a new row is
        /// appended. dtpEmpWorkDate must have a value whenever the list has rows, because
        /// SelectedDate.Value is read.
        /// </summary>
        private void AddDateInListHrEmpDepartments()
        {
            if (ListHrEmpDepartments == null)
            {
                ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
            }

            //เช็คว่า Grid ว่าง หรือเพิ่มใหม่
            foreach (var _Item in ListHrEmpDepartments)
            {
                // A row with a blank Start_Date is filled in place rather than duplicated.
                if (ToolsShare.Nvl(_Item.Start_Date, "").Trim().Length == 0)
                {
                    _Item.Start_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
                    if (!dtpEmpWorkEndDate.SelectedDate.HasValue)
                    {
                        _Item.End_Date = null;
                    }
                    else
                    {
                        _Item.End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    SetEmpDepInfo(_Item);
                    dg15.ItemsSource = null;
                    dg15.ItemsSource = ListHrEmpDepartments;
                    // Returning at once ends the loop after the first matching row.
                    return;
                }

                // A row for the same start date gets only its end date updated.
                if (_Item.Start_Date.Equals(dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd")))
                {
                    if (!dtpEmpWorkEndDate.SelectedDate.HasValue)
                    {
                        _Item.End_Date = null;
                    }
                    else
                    {
                        _Item.End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    SetEmpDepInfo(_Item);

                    dg15.ItemsSource = null;
                    dg15.ItemsSource = ListHrEmpDepartments;
                    return;
                }
            }

            // A new row is appended only after TestIfEmpWorkDateIsOk succeeds.
            if (!TestIfEmpWorkDateIsOk())
            {
                return;
            }

            HrEmpDepartments xHrEmpDepartments = new HrEmpDepartments();
            SetEmpDepInfo(xHrEmpDepartments);

            ListHrEmpDepartments.Add(xHrEmpDepartments);

            dg15.ItemsSource = null;
            dg15.ItemsSource = ListHrEmpDepartments;
        }

        #endregion

    }

}
