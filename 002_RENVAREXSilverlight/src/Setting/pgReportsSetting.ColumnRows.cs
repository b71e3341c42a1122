/*
 * Drives the editor for a report's column rows: the dg1 grid shows the rows held in
 * _ObsRepReportSettingsD, and the sp1 controls edit one row at a time. The edit handler copies the
 * selected row into the sp1 controls and stores its index in sp1txtRowIndex. btnAddRow1_Click then
 * either appends a new row (index text empty) or writes the controls back into that row (index
 * text set), and resets the editor. Deleting a row that already has a saved Repd_Set_Id also
 * queues it in DeletedEntitiesInfo, and choosing a report table fills both column combos from a
 * per-table cache, asking the reports-settings service on a cache miss.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        #region dg1
        /// <summary>
        /// Loads the selected grid row into the sp1 editor and switches the add button into edit
        /// mode; nothing is changed in the collection until btnAddRow1_Click runs.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Both row buttons do nothing while _EnableBtnFields is false.
            if (_EnableBtnFields)
            {
                int xIndex = dg1.SelectedIndex;
                // The stored index is what makes the next btnAddRow1_Click update this row instead
                // of appending a new one.
                sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
                sp1txtRepdSetId.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Id.Nvl("");
                sp1txtRepSetId.Text = _ObsRepReportSettingsD[xIndex].Rep_Set_Id.Nvl("");
                sp1txtRepdSetSerial.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Serial.Nvl("");
                sp1txtRepdSetStringReference.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_String_Reference.Nvl("");
                // _FirstTimeFlag is held true only for the duration of this assignment, so any
                // code that reacts to this combo's selection change during the load sees the flag
                // set.
                _FirstTimeFlag = true;
                sp1cmbRepdSetColInDbA.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_In_Db_A.Nvl("");
                _FirstTimeFlag = false;
                sp1cmbRepdSetColInDbE.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_In_Db_E.Nvl("");
                sp1txtRepdSetDisplayNameA.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Display_Name_A.Nvl("");
                sp1txtRepdSetDisplayNameE.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Display_Name_E.Nvl("");
                // Both colours are stored as hex strings; a row with no stored colour falls back
                // to a fixed hex string before being parsed back into a Color for the picker.
                sp1clpRepdSetHasBackground.Color = Tools.GetColorFromHexString(_ObsRepReportSettingsD[xIndex].Repd_Set_Has_Background.Nvl("ffffffff"));
                sp1clpRepdSetFontColor.Color = Tools.GetColorFromHexString(_ObsRepReportSettingsD[xIndex].Repd_Set_Font_Color.Nvl("000000ff"));
                // Flag columns hold integers and are turned back into checkbox states here; the
                // reverse conversion is NvlBoolToInt in btnAddRow1_Click.
                sp1ckbRepdSetIsSummation.IsChecked = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Summation.NvlIntToBool(false);
                sp1ckbRepdSetIsSummationAll.IsChecked = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Summation_All.NvlIntToBool(false);
                sp1txtRepdSetIsSummationFontSize.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Summation_Font_Size.Nvl("");
                sp1txtRepdSetTableHeaderFontSize.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Table_Header_Font_Size.Nvl("");
                sp1cmbRepdSetColAlignment.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_Alignment.Nvl("");
                sp1cmbRepdSetColRunDirection.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_Run_Direction.Nvl("");
                sp1cmbRepdSetIsReference.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Reference.Nvl("");
                sp1txtRepdSetDigitFormat.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Digit_Format.Nvl("");
                sp1txtRepdSetFontSize.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Font_Size.Nvl("");
                
                sp1txtRepdSetColWidth.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_Width.Nvl("");
                sp1cmbRepdSetNewTableCondition.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_New_Table_Condition.Nvl("");
                sp1ckbRepdSetColVisiable.IsChecked = _ObsRepReportSettingsD[xIndex].Repd_Set_Col_Visiable.NvlIntToBool(false);
                sp1txtRepdSetFontName.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Font_Name.Nvl("");
                sp1txtRepdSetFontStyle.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Font_Style.Nvl("");
                sp1ckbRepdSetIsAutoColSize.IsChecked = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Auto_Col_Size.NvlIntToBool(false);

                _FirstTimeFlag = true;
                // The same flag bracket as for the column combo; the "NaN" fallback matches the
                // value btnAddRow1_Click stores when no field type is chosen.
                sp1cmbRepdSetFeildType.SelectedValue = _ObsRepReportSettingsD[xIndex].Repd_Set_Feild_Type.Nvl("NaN");
                _FirstTimeFlag = false;
                sp1txtRepdSetAddition.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Addition.Nvl("");
                sp1txtRepdSetVerticalAddition.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Vertical_Addition.Nvl("");

                sp1ckbRepdSetIsNewLine.IsChecked = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_New_Line.NvlIntToBool(false);
                sp1txtRepdSetIsBorder.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Is_Border.Nvl("");
                // Height and padding boxes fall back to "0" rather than staying blank, unlike most
                // text fields above.
                sp1txtRepdSetCellMinimumHeight.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Cell_Minimum_Height.Nvl("0");
                sp1txtRepdSetPaddingTop.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Padding_Top.Nvl("0");
                sp1txtRepdSetPaddingRight.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Padding_Right.Nvl("0");
                sp1txtRepdSetPaddingBottom.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Padding_Bottom.Nvl("0");
                sp1txtRepdSetPaddingLeft.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Padding_Left.Nvl("0");
                sp1txtRepdSetTableCellFixedHeight.Text = _ObsRepReportSettingsD[xIndex].Repd_Set_Table_Cell_Fixed_Height.Nvl("0");
                // The button caption signals edit mode, and focus moves to the button so the user
                // can confirm the loaded values straight away.
                btlAddRow1.Text = HITMessages.Edit;
                btnAddRow1.Focus();

            }
        }

        /// <summary>
        /// Removes the selected row from the grid's collection and, for a row that already exists
        /// in the database, records its key so the deletion can be carried out later.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // A Repd_Set_Id of zero marks a row added in this session and never saved, so it
                // is only dropped locally with no deletion record.
                if (_ObsRepReportSettingsD[dg1.SelectedIndex].Repd_Set_Id.Nvl(decimal.Zero) != decimal.Zero)
                {
                    // Each deletion record names the entity, its key column and the key value,
                    // e.g. Repd_Set_Id 42 gives a RepReportsSettingD entry with ColumnData 42.
                    DeletedEntityInfo tempDeletedEntity = new DeletedEntityInfo();
                    tempDeletedEntity.EntityName = "RepReportsSettingD";
                    tempDeletedEntity.ColumnName = "Repd_Set_Id";
                    tempDeletedEntity.ColumnData = _ObsRepReportSettingsD[dg1.SelectedIndex].Repd_Set_Id.Nvl(decimal.Zero);
                    DeletedEntitiesInfo.Add(tempDeletedEntity);
                }
                // Removal comes after the record is built, because dg1.SelectedIndex would point
                // at a different row once this item is gone.
                _ObsRepReportSettingsD.Remove(_ObsRepReportSettingsD[dg1.SelectedIndex]);
            }
        }
        #endregion
        /// <summary>
        /// Commits the sp1 editor to the collection, appending a new row or overwriting the row
        /// loaded by dg1btnEditDGRow_Click, then clears the editor.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            RepReportsSettingD tempReportD = null;
           
            // A Label row whose column choice is "Empty" is held to extra rules: its digit format
            // must be -1 and it may not start a new table.
            if (sp1cmbRepdSetFeildType.SelectedValue.Nvl("") == "Label")
            {
                if (sp1cmbRepdSetColInDbA.SelectedValue.Nvl("") == "Empty" || sp1cmbRepdSetColInDbE.SelectedValue.Nvl("") == "Empty")
                {
                    // For example, a digit format of 2 fails this check, shows the OnlyMinusOne
                    // message and stops the save.
                    if (sp1txtRepdSetDigitFormat.Text.Nvl(0) != -1)
                    {
                        MessageBox.Show(HITMessages.OnlyMinusOne);
                        return;
                    }
                    if (sp1cmbRepdSetFeildType.SelectedValue.Nvl("") == "Data")
                    {
                        MessageBox.Show(HITMessages.CantChooseTypeData);
                        return;
                    }
                    if(sp1cmbRepdSetNewTableCondition.SelectedValue.Nvl("")!= "NotExist")
                    {
                        MessageBox.Show(HITMessages.CantAddTable);
                        return;
                    }
                    
                }

            }
            // Serial and the Arabic-side column are the required fields; without them nothing is
            // saved and the else branch flags the inputs.
            if (sp1txtRepdSetSerial.Text.Length > 0 &&
                sp1cmbRepdSetColInDbA.SelectedValue.Nvl("").Length > 0)
            {

                // An empty row-index box means add mode; this branch never writes the box, so at
                // most one of the two branches below runs per click.
                if (sp1txtRowIndex.Text.Length == 0)
                {
                    tempReportD = new RepReportsSettingD();
                    tempReportD.Rep_Set_Id = sp1txtRepSetId.Text.Nvl(decimal.Zero);
                    tempReportD.Repd_Set_Serial = sp1txtRepdSetSerial.Text.Nvl(0);
                    tempReportD.Repd_Set_String_Reference = sp1txtRepdSetStringReference.Text.Nvl("");
                    tempReportD.Repd_Set_Col_In_Db_A = sp1cmbRepdSetColInDbA.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Col_In_Db_E = sp1cmbRepdSetColInDbE.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Display_Name_A = sp1txtRepdSetDisplayNameA.Text.Nvl("");
                    tempReportD.Repd_Set_Display_Name_E = sp1txtRepdSetDisplayNameE.Text.Nvl("");
                    tempReportD.Repd_Set_Has_Background = Tools.ColorToHexString(sp1clpRepdSetHasBackground.Color);
                    tempReportD.Repd_Set_Font_Color = Tools.ColorToHexString(sp1clpRepdSetFontColor.Color);
                    tempReportD.Repd_Set_Is_Summation = sp1ckbRepdSetIsSummation.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Is_Summation_All = sp1ckbRepdSetIsSummationAll.IsChecked.NvlBoolToInt(0);
                    // In add mode, blank numeric boxes take the defaults given here, e.g. 12 for
                    // font sizes, 80 for column width and -1 for digit format.
                    tempReportD.Repd_Set_Is_Summation_Font_Size = sp1txtRepdSetIsSummationFontSize.Text.Nvl(12.0);
                    tempReportD.Repd_Set_Table_Header_Font_Size = sp1txtRepdSetTableHeaderFontSize.Text.Nvl(12.0);
                    tempReportD.Repd_Set_Col_Alignment = sp1cmbRepdSetColAlignment.SelectedValue.Nvl("A");
                    // Convert.ToChar accepts only a one-character string, so run-direction values
                    // in this combo must each be a single character.
                    tempReportD.Repd_Set_Col_Run_Direction = Convert.ToChar(sp1cmbRepdSetColRunDirection.SelectedValue.Nvl("A"));
                    tempReportD.Repd_Set_Is_Reference = sp1cmbRepdSetIsReference.SelectedValue.Nvl("REFER_TO_PREVIOUS");
                    tempReportD.Repd_Set_Digit_Format = sp1txtRepdSetDigitFormat.Text.Nvl(-1);
                    tempReportD.Repd_Set_Font_Size = sp1txtRepdSetFontSize.Text.Nvl(12.0);
                    tempReportD.Repd_Set_Col_Width = sp1txtRepdSetColWidth.Text.Nvl(80.0);
                    tempReportD.Repd_Set_New_Table_Condition = sp1cmbRepdSetNewTableCondition.SelectedValue.Nvl("NotExist");
                    tempReportD.Repd_Set_Col_Visiable = sp1ckbRepdSetColVisiable.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Font_Name = sp1txtRepdSetFontName.Text.Nvl("Arial");
                    tempReportD.Repd_Set_Font_Style = sp1txtRepdSetFontStyle.Text.Nvl("");
                    tempReportD.Repd_Set_Is_Auto_Col_Size = sp1ckbRepdSetIsAutoColSize.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Feild_Type = sp1cmbRepdSetFeildType.SelectedValue.Nvl("NaN");
                    tempReportD.Repd_Set_Addition = sp1txtRepdSetAddition.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Vertical_Addition = sp1txtRepdSetVerticalAddition.Text.Nvl(0.0);
  
                    tempReportD.Repd_Set_Is_New_Line = sp1ckbRepdSetIsNewLine.IsChecked.NvlBoolToInt(0);
                    // Is_Border is stored as a number read from the text box, with 15 used when
                    // the box is blank in add mode.
                    tempReportD.Repd_Set_Is_Border = sp1txtRepdSetIsBorder.Text.Nvl(15);
                    tempReportD.Repd_Set_Cell_Minimum_Height = sp1txtRepdSetCellMinimumHeight.Text.Nvl(0);
                    tempReportD.Repd_Set_Padding_Top = sp1txtRepdSetPaddingTop.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Right = sp1txtRepdSetPaddingRight.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Bottom = sp1txtRepdSetPaddingBottom.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Left = sp1txtRepdSetPaddingLeft.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Table_Cell_Fixed_Height = sp1txtRepdSetTableCellFixedHeight.Text.Nvl(0.0);
                    _ObsRepReportSettingsD.Add(tempReportD);
                    // Scrolls the grid toward its end so the appended row comes into view; any
                    // exception from the scroll is swallowed so the row stays added.
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    {
                    }
                }
                // Edit mode: the index saved by dg1btnEditDGRow_Click names the row that receives
                // the editor values.
                if (sp1txtRowIndex.Text.Length > 0)
                {
                    int xIndex = sp1txtRowIndex.Text.Nvl(0);
                    tempReportD = _ObsRepReportSettingsD[xIndex];
                    // The slot is emptied before the fields are written and refilled at the end,
                    // so the collection sees the row replaced rather than only changed in place.
                    _ObsRepReportSettingsD[xIndex] = null;
                    tempReportD.Rep_Set_Id = sp1txtRepSetId.Text.Nvl(decimal.Zero);
                    tempReportD.Repd_Set_Serial = sp1txtRepdSetSerial.Text.Nvl(0);
                    tempReportD.Repd_Set_String_Reference = sp1txtRepdSetStringReference.Text.Nvl("");
                    tempReportD.Repd_Set_Col_In_Db_A = sp1cmbRepdSetColInDbA.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Col_In_Db_E = sp1cmbRepdSetColInDbE.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Display_Name_A = sp1txtRepdSetDisplayNameA.Text.Nvl("");
                    tempReportD.Repd_Set_Display_Name_E = sp1txtRepdSetDisplayNameE.Text.Nvl("");
                    tempReportD.Repd_Set_Has_Background = Tools.ColorToHexString(sp1clpRepdSetHasBackground.Color);
                    tempReportD.Repd_Set_Font_Color = Tools.ColorToHexString(sp1clpRepdSetFontColor.Color);
                    tempReportD.Repd_Set_Is_Summation = sp1ckbRepdSetIsSummation.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Is_Summation_All = sp1ckbRepdSetIsSummationAll.IsChecked.NvlBoolToInt(0);
                    // Here blank boxes fall back to zero or empty instead of the add-mode
                    // defaults, e.g. a cleared font size becomes 0 rather than 12.
                    tempReportD.Repd_Set_Is_Summation_Font_Size = sp1txtRepdSetIsSummationFontSize.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Table_Header_Font_Size = sp1txtRepdSetTableHeaderFontSize.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Col_Alignment = sp1cmbRepdSetColAlignment.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Col_Run_Direction = Convert.ToChar(sp1cmbRepdSetColRunDirection.SelectedValue.Nvl("A"));
                    tempReportD.Repd_Set_Is_Reference = sp1cmbRepdSetIsReference.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Digit_Format = sp1txtRepdSetDigitFormat.Text.Nvl(0);
                    tempReportD.Repd_Set_Font_Size = sp1txtRepdSetFontSize.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Col_Width = sp1txtRepdSetColWidth.Text.Nvl(0.0);
                    tempReportD.Repd_Set_New_Table_Condition = sp1cmbRepdSetNewTableCondition.SelectedValue.Nvl("");
                    tempReportD.Repd_Set_Col_Visiable = sp1ckbRepdSetColVisiable.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Font_Name = sp1txtRepdSetFontName.Text.Nvl("");
                    tempReportD.Repd_Set_Font_Style = sp1txtRepdSetFontStyle.Text.Nvl("");
                    tempReportD.Repd_Set_Is_Auto_Col_Size = sp1ckbRepdSetIsAutoColSize.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Feild_Type = sp1cmbRepdSetFeildType.SelectedValue.Nvl("NaN");
                    tempReportD.Repd_Set_Addition = sp1txtRepdSetAddition.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Vertical_Addition = sp1txtRepdSetVerticalAddition.Text.Nvl(0.0);
    
                    tempReportD.Repd_Set_Is_New_Line = sp1ckbRepdSetIsNewLine.IsChecked.NvlBoolToInt(0);
                    tempReportD.Repd_Set_Is_Border = sp1txtRepdSetIsBorder.Text.Nvl(0);
                    tempReportD.Repd_Set_Cell_Minimum_Height = sp1txtRepdSetCellMinimumHeight.Text.Nvl(0);
                    tempReportD.Repd_Set_Padding_Top = sp1txtRepdSetPaddingTop.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Right = sp1txtRepdSetPaddingRight.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Bottom = sp1txtRepdSetPaddingBottom.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Padding_Left = sp1txtRepdSetPaddingLeft.Text.Nvl(0.0);
                    tempReportD.Repd_Set_Table_Cell_Fixed_Height = sp1txtRepdSetTableCellFixedHeight.Text.Nvl(0.0);
                    // Putting the same object back into its slot completes the replacement started
                    // by nulling it above.
                    _ObsRepReportSettingsD[xIndex] = tempReportD;
                }
                // Clearing the index returns the editor to add mode; DefaultRowValues resets the
                // fields and the caption goes back to the add text.
                sp1txtRowIndex.Text = "";
                DefaultRowValues();
                btlAddRow1.Text = HITMessages.btnAddRow;
            }
            else
            {
                // Both required-field validators are raised whenever the save condition fails,
                // even if only one field was missing.
                sp1txtRepdSetSerial.RaiseValidationError();
                sp1txtRepdSetDisplayNameA.RaiseValidationError();
            }

        }

        #region GetDataEvents
        /// <summary>
        /// When a report table is chosen, fills both database-column combos with that table's
        /// columns, using a cache keyed by the table's NameA.
        /// </summary>
        private void cmbRepSetTableName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo xTempListOfCombo = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (xTempListOfCombo != null)
            {
                // On a cache miss the columns are fetched asynchronously and the combos are filled
                // later by GetRepColumns_Completed, not in this call.
                if (!DicRepdSetColInDb.ContainsKey(xTempListOfCombo.NameA.Nvl("")))
                {
                    var xSvc = HitWcfFactory.Create<RENVAREX.Silverlight.RepSettingService.svcReportsSettingClient>();
                    xSvc.GetRepColumnsCompleted += new EventHandler<RENVAREX.Silverlight.RepSettingService.GetRepColumnsCompletedEventArgs>(GetRepColumns_Completed);
                    // The user-state array carries the table name and a combo tag so the
                    // completion handler knows which table and combos the reply is for.
                    xSvc.GetRepColumnsAsync(xTempListOfCombo.NameA.Nvl(""), new string[] { xTempListOfCombo.NameA.Nvl(""), "cmbRepdSetColInDb" });
                    
                }
                else
                {
                    // A cached table gives the same column list to both the A and E combos.
                    sp1cmbRepdSetColInDbA.ItemsSource = DicRepdSetColInDb[xTempListOfCombo.NameA];
                    sp1cmbRepdSetColInDbE.ItemsSource = DicRepdSetColInDb[xTempListOfCombo.NameA];
                }
            }
        }
        #endregion

        #region MyValidation
        /// <summary>
        /// Attaches field validators for this page, all sharing one CustomValidation instance.
        /// </summary>
        void MyValidation()
        {
            CustomValidation xValidation = new CustomValidation();
            #region RepSetNum
            txtRepSetNum.SetValidation(xValidation, ValidationType.NotNullOnSave);
            txtRepSetNum.SetValidation(xValidation, ValidationType.NotNullOnSave);
            #endregion
            #region sp2txtRepImgW&H&X&Y
            // Image width, height and position boxes must hold numbers.
            sp2txtRepImgWidth.SetValidation(xValidation, ValidationType.Numeric);
            sp2txtRepImgHeight.SetValidation(xValidation, ValidationType.Numeric);
            sp2txtRepImgX.SetValidation(xValidation, ValidationType.Numeric);
            sp2txtRepImgY.SetValidation(xValidation, ValidationType.Numeric);
            #endregion
            // These are the two fields whose errors btnAddRow1_Click raises when a row cannot be
            // saved.
            sp1txtRepdSetSerial.SetValidation(xValidation, ValidationType.NotNullOnSave);
            sp1txtRepdSetDisplayNameA.SetValidation(xValidation, ValidationType.NotNullOnSave);
            
            // The sp3 position and line-end coordinates must be filled in before saving.
            sp3txtRepImgX.SetValidation(xValidation, ValidationType.NotNullOnSave);
            sp3txtRepImgY.SetValidation(xValidation, ValidationType.NotNullOnSave);
            sp3txtRepImgLineXEnd.SetValidation(xValidation, ValidationType.NotNullOnSave);
            sp3txtRepImgLineYEnd.SetValidation(xValidation, ValidationType.NotNullOnSave);


        }
        #endregion



    }
}
