/*
 * Event handlers for the report-settings page. They cover the detail rows in
 * _ObsRepReportSettingsD, the tab that fills language controls on first use, and the conversion
 * between millimetres and points for the report width. A button renumbers every row after a Yes/No
 * prompt. The grid enters edit mode on certain columns and shows a summary of the selected row.
 * Two row buttons open a text-wrapping popup for a display name; the row index is held in
 * _RowIndex1 until the popup's Closed callback writes the result back and clears the busy
 * indicator.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.ToolsPgs;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        #region Button Click

        #region topButton

        /// <summary>
        /// Renumbering happens only inside the prompt's Closed callback, so nothing changes until
        /// the user answers.
        /// </summary>
        private void btnReSerial_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsgBox = new MessageBoxPopUp();
            xMsgBox.Closed += new EventHandler((sender1, vE1) =>
            {
                // Numbering starts at 10 and steps by 10 in collection order, so three rows become
                // 10, 20 and 30. The gaps leave room to slot rows in between later by hand.
                int xSerial=10;

                // Any answer other than Yes, including closing the prompt, leaves every serial
                // untouched.
                if (xMsgBox.DialogResult != true) return;

                foreach (var xItem in _ObsRepReportSettingsD){
                    xItem.Repd_Set_Serial = xSerial;
                    xSerial += 10;
                }
            });

            xMsgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DoYouLikeToReSerialTable, Buttons.YesNo);
        }
        #endregion

        #region onGotFocus

        private void tabOther_GotFocus(object sender, RoutedEventArgs e)
        {
            // _IsUpdatedtabOther works as a once-only flag: 0 means the language controls have not
            // been filled yet. GotFocus also fires when focus moves between controls inside the
            // tab, so without the flag the controls would be refilled each time.
            if (_IsUpdatedtabOther == 0)
            {
                // The layout is updated before filling, so the tab's controls are built when
                // FillLanuagesControls runs.
                tabOther.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedtabOther = 1;
            }
        }

        #endregion

        #region onLostfull
        private void txtRepSetWidthInmm_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Keeps the two width boxes in step: leaving the millimetre box rewrites the point
            // box. The text goes through ToolsShare.Nvl with a 0f fallback and is formatted with
            // CommonValues.DigitFormat.
            txtRepSetWidthInPoint.Text = PdfUtil.MillimetersToPoints(ToolsShare.Nvl(txtRepSetWidthInmm.Text, 0f)).ToString(CommonValues.DigitFormat);
        }
        private void txtRepSetWidthInPoint_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Reverse direction of the same sync: leaving the point box rewrites the millimetre
            // box.
            txtRepSetWidthInmm.Text = PdfUtil.PointsToMillimeters(ToolsShare.Nvl(txtRepSetWidthInPoint.Text, 0f)).ToString(CommonValues.DigitFormat);
        }
        #endregion

        #region dgCurrentCellChange/SelectionChanged

        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Editing starts only when rows exist.
                if (_ObsRepReportSettingsD != null && _ObsRepReportSettingsD.Count > 0)
                {
                    // Each column is matched by its x:Name. Moving onto any listed column puts the
                    // grid straight into edit mode, so a single click is enough to edit. Columns
                    // not listed, such as the database-column names, stay read-only until edited
                    // the usual way. If there is no current column, the exception is swallowed by
                    // the empty catch and nothing happens.
                    if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetColVisiable") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1ckbRepdSetIsSummation") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1ckbRepdSetIsSummationAll") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1ckbRepdSetIsNewLine") dg1.BeginEdit();

                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetDigitFormat") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetFontSize") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetColWidth") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetFontStyle") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetAddition") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetVerticalAddition") dg1.BeginEdit();

                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetIsBorder") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetCellMinimumHeight") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetPaddingTop") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetPaddingRight") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetPaddingBottom") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetPaddingLeft") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetTableCellFixedHeight") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetIsSummationFontSize") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetTableHeaderFontSize") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetHasBackground") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetFontColor") dg1.BeginEdit();

                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetSerial") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetStringReference") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetFontName") dg1.BeginEdit();

                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetDisplayNameAA") dg1.BeginEdit();
                    else if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtRepdSetDisplayNameEE") dg1.BeginEdit();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is used directly as an index into _ObsRepReportSettingsD, so this
            // relies on the grid showing the collection unsorted and in the same order.
            int xSelectedIndex = dg1.SelectedIndex;

            if (_ObsRepReportSettingsD.Count > 0 && xSelectedIndex > -1)
            {
                RENVAREX.Entities.Setting.RepReportsSettingD xSelectedItem = _ObsRepReportSettingsD[xSelectedIndex];
                if (xSelectedItem == null) return;

                // The Arabic and English formats show the same five fields: serial, string
                // reference, field type, Arabic display name and Arabic database column. Only the
                // labels differ.
                if (_Lng==RENVAREXLaneguage.Arabic)
                    lblRowDesc.Content = string.Format("ت.:{0}|Ref:{1}|نوع:{2}|الوصف:{3}|العامود:{4}",
                        xSelectedItem.Repd_Set_Serial, xSelectedItem.Repd_Set_String_Reference, xSelectedItem.Repd_Set_Feild_Type,
                        xSelectedItem.Repd_Set_Display_Name_A, xSelectedItem.Repd_Set_Col_In_Db_A);
                else
                    lblRowDesc.Content = string.Format("S.:{0}|Ref:{1}|FeildType:{2}|DisplayNameAA:{3}|ColInDbAA:{4}",
                        xSelectedItem.Repd_Set_Serial, xSelectedItem.Repd_Set_String_Reference, xSelectedItem.Repd_Set_Feild_Type,
                        xSelectedItem.Repd_Set_Display_Name_A, xSelectedItem.Repd_Set_Col_In_Db_A);
            }
        }
        #endregion

        #region WrappingDG_Button

        /// <summary>
        /// The row index is saved in _RowIndex1 because the popup result arrives later in
        /// pgEditeAcc_Closed and must be written back to the same row. The row is the one whose
        /// button was clicked, whatever row is selected.
        /// </summary>
        private void dg1btnRepdSetColInDbAWrappingDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                _RowIndex1 = _ObsRepReportSettingsD.IndexOf(((FrameworkElement)sender).DataContext as RENVAREX.Entities.Setting.RepReportsSettingD);
                OpenpgTextWrapping("Repd_Set_Display_Name_A");
            }
        }

        /// <summary>
        /// Same as the Arabic button, but targets the English display name.
        /// </summary>
        private void dg1btnRepdSetColInDbEWrappingDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                _RowIndex1 = _ObsRepReportSettingsD.IndexOf(((FrameworkElement)sender).DataContext as RENVAREX.Entities.Setting.RepReportsSettingD);
                OpenpgTextWrapping("Repd_Set_Display_Name_E");
            }
        }

        private void OpenpgTextWrapping(string type)
        {
            // The busy indicator is switched on here and switched off only in pgEditeAcc_Closed,
            // which runs whether or not the user confirms.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 flwnd = new FloatingWindow1();
            // The popup starts with the current text of the chosen field in row _RowIndex1. The
            // field is Arabic when type is "Repd_Set_Display_Name_A" and English otherwise, with
            // Nvl supplying "" as the fallback.
            pgTextWrapping pg = new pgTextWrapping(type == "Repd_Set_Display_Name_A" ? ToolsShare.Nvl(_ObsRepReportSettingsD[_RowIndex1].Repd_Set_Display_Name_A, "") : ToolsShare.Nvl(_ObsRepReportSettingsD[_RowIndex1].Repd_Set_Display_Name_E, ""));
            pg.Closed += new EventHandler(pgEditeAcc_Closed);
            // The host window's Closed event is wired to the page's Event_Closed, so closing the
            // window itself also reaches the page.
            flwnd.Closed += new EventHandler(pg.Event_Closed);

            flwnd.rootGrid.Children.Add(pg);
            flwnd.Height = 200;
            flwnd.Width = 350;
            // UserState carries the field name to the callback, which uses it to decide which
            // property to write.
            pg.UserState = type;
            pg.FloatingWindowHosted = flwnd;
            pg.FloatingWinHst = FloatingWinHst;
            // The window is registered in FloatingWinHst, and the page gets the same list.
            FloatingWinHst.Add(flwnd);
            flwnd.Show();
        }

        void pgEditeAcc_Closed(object sender, EventArgs e)
        {
            pgTextWrapping pg = sender as pgTextWrapping;

            // The edited text is written back only on a confirmed result. Otherwise the row keeps
            // its old value.
            if (pg.DialogResult == true)
            {
                if ((string)pg.UserState == "Repd_Set_Display_Name_A")
                    _ObsRepReportSettingsD[_RowIndex1].Repd_Set_Display_Name_A = ToolsShare.Nvl(pg.ReVal, "");
                else if ((string)pg.UserState == "Repd_Set_Display_Name_E")
                    _ObsRepReportSettingsD[_RowIndex1].Repd_Set_Display_Name_E = ToolsShare.Nvl(pg.ReVal, "");
            }
            // The index is reset to -1 on every close, confirmed or not, so a later callback
            // cannot write into this row by mistake.
            _RowIndex1 = -1;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #endregion
    }
}
