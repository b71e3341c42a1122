/*
 * Loads a saved report layout from the settings service and shows it on the page. Save_Completed
 * stores the id the service returns and requests the master record.
 * GetReportFromRepSetId_Completed keeps that record and locks the form, and
 * GetReportDFromRepSetId_Completed combines the stored master with its detail rows through
 * FillData, which fills the controls and binds grid dg1. GetRepColumns_Completed caches database
 * column lists per key and feeds them to two combo boxes. The handlers share
 * _MybusyIndicatorCount, a count of pending calls that hides the busy indicator at zero, while
 * EnableBtnFields switches between view and edit mode and DatagridColumnsShow swaps the table and
 * header-footer layouts.
 */
#region NameSpaces

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ServiceModel;

using RENVAREX.Silverlight.RepSettingService;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

#endregion NameSpaces

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        #region Methods

        #region Defualt

        /// <summary>
        /// To Hide Some Columns Based On ReportWindow Screen (table or header footer)
        /// </summary>
        private void DatagridColumnsShow(String vReportWindowScreen)
        {
            // Only the exact strings "Table" and "HeaderFooter" change anything; any other value
            // leaves every visibility as it was but still reaches TabOrder and the layout update
            // at the end.
            if (vReportWindowScreen == "Table")
            {
                // Table layout: the field type, new-line, addition, vertical addition and
                // reference settings are shown, both as grid columns and as the matching editor
                // fields in the sp1 panel.
                Tools.GetColFromColName(dg1, "dg1txtRepdSetFeildType").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsNewLine").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetAddition").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetVerticalAddition").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetIsReference").Visibility = Visibility.Visible;

                sp1spRepdSetFeildType.Visibility = Visibility.Visible;
                sp1cmbRepdSetFeildType.Visibility = Visibility.Visible;
                sp1spRepdSetIsNewLine.Visibility = Visibility.Visible;
                sp1ckbRepdSetIsNewLine.Visibility = Visibility.Visible;
                sp1spRepdSetIsReference.Visibility = Visibility.Visible;
                sp1cmbRepdSetIsReference.Visibility = Visibility.Visible;
                sp1spRepdSetAddition.Visibility = Visibility.Visible;
                sp1txtRepdSetAddition.Visibility = Visibility.Visible;
                sp1spRepdSetVerticalAddition.Visibility = Visibility.Visible;
                sp1txtRepdSetVerticalAddition.Visibility = Visibility.Visible;

                // The new-table condition and auto-size settings are hidden in this layout; the
                // column-visibility column and field are collapsed in both branches.
                Tools.GetColFromColName(dg1, "dg1txtRepdSetNewTableCondition").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetColVisiable").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsAutoColSize").Visibility = Visibility.Collapsed;

                sp1spRepdSetNewTableCondition.Visibility = Visibility.Collapsed;
                sp1cmbRepdSetNewTableCondition.Visibility = Visibility.Collapsed;
                sp1spRepdSetColVisiable.Visibility = Visibility.Collapsed;
                sp1ckbRepdSetColVisiable.Visibility = Visibility.Collapsed;
                sp1spRepdSetIsAutoColSize.Visibility = Visibility.Collapsed;
                sp1ckbRepdSetIsAutoColSize.Visibility = Visibility.Collapsed;
            }

            if (vReportWindowScreen == "HeaderFooter")
            {
                // Header-footer layout mirrors the table branch: the per-column formatting
                // settings are hidden in the grid and in the sp1 panel.
                Tools.GetColFromColName(dg1, "dg1txtRepdSetFeildType").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetColVisiable").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsNewLine").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetAddition").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetVerticalAddition").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtRepdSetIsReference").Visibility = Visibility.Collapsed;

                sp1spRepdSetFeildType.Visibility = Visibility.Collapsed;
                sp1cmbRepdSetFeildType.Visibility = Visibility.Collapsed;
                sp1spRepdSetColVisiable.Visibility = Visibility.Collapsed;
                sp1ckbRepdSetColVisiable.Visibility = Visibility.Collapsed;
                sp1spRepdSetIsNewLine.Visibility = Visibility.Collapsed;
                sp1ckbRepdSetIsNewLine.Visibility = Visibility.Collapsed;
                sp1spRepdSetIsReference.Visibility = Visibility.Collapsed;
                sp1cmbRepdSetIsReference.Visibility = Visibility.Collapsed;
                sp1spRepdSetAddition.Visibility = Visibility.Collapsed;
                sp1txtRepdSetAddition.Visibility = Visibility.Collapsed;
                sp1spRepdSetVerticalAddition.Visibility = Visibility.Collapsed;
                sp1txtRepdSetVerticalAddition.Visibility = Visibility.Collapsed;

                // Only the new-table condition and auto-size settings become visible for headers
                // and footers.
                Tools.GetColFromColName(dg1, "dg1txtRepdSetNewTableCondition").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsAutoColSize").Visibility = Visibility.Visible;

                sp1spRepdSetNewTableCondition.Visibility = Visibility.Visible;
                sp1cmbRepdSetNewTableCondition.Visibility = Visibility.Visible;
                sp1spRepdSetIsAutoColSize.Visibility = Visibility.Visible;
                sp1ckbRepdSetIsAutoColSize.Visibility = Visibility.Visible;
            }
            // Runs after the visibility changes in either case, so TabOrder and the layout pass of
            // ScrollViewConnect see the final set of visible fields.
            TabOrder();
            ScrollViewConnect.UpdateLayout();
        }

        private void GetReportDFromRepSetId_Completed(object sender, GetReportDFromRepSetIdCompletedEventArgs e)
        {
            // The first returned entity is checked for a service error; any status other than
            // "CONTINUE" is the message to show.
            String vStatus = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            // On error the pending-call count is forced to zero and the indicator hidden, even if
            // other calls are still outstanding, and no state is changed.
            if (vStatus != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vStatus); return; }

            String vUserState = (String)e.UserState;
            // An empty result is replaced by a new empty collection, so FillData and the grid
            // always receive a non-null list, here with zero rows.
            if (e.Result.Count > 0) { _ObsRepReportSettingsD = e.Result; }
            else { _ObsRepReportSettingsD = new ObservableCollection<RepReportsSettingD>(); }

            // FillData reads members of the master without a null check, so _RepReportSettingM
            // must already have been set by GetReportFromRepSetId_Completed.
            FillData(_RepReportSettingM, _ObsRepReportSettingsD);

            // The decrement is serialized by the lock and clamped at zero: a count of 1 drops to 0
            // and hides the indicator, and a further completion leaves it at 0 instead of going
            // negative.
            lock (this)
            {
                _MybusyIndicatorCount--; if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
            }
        }

        private void GetReportFromRepSetId_Completed(object sender, GetReportFromRepSetIdCompletedEventArgs e)
        {
            String vStatus = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStatus != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vStatus); return; }
            // The form goes back to view mode before the result is examined, so it stays read-only
            // even when no record is found.
            EnableBtnFields(false);

            // The current layout choice is remembered, defaulting to "Table", and the combo is
            // cleared; reassigning it later is then a real value change even when the same layout
            // was selected before.
            Object vCmbSelectedValue = cmbRepdSetHeaderFooter.SelectedValue ?? "Table"; cmbRepdSetHeaderFooter.SelectedValue = null;

            // No record: the user is told, one pending call is counted down, and the layout combo
            // is left cleared.
            if (e.Result.Count == 0) { System.Windows.MessageBox.Show(HITMessages.NoRecords); lock (this) { _MybusyIndicatorCount--; if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; } }; return; }
            // The new master is stored before the layout selection is restored, so anything
            // reacting to that selection already sees the new record.
            _RepReportSettingM = e.Result[0];
            cmbRepdSetHeaderFooter.SelectedValue = vCmbSelectedValue;
            // _FirstTimeFlag is cleared only on this path, where a record was found.
            _FirstTimeFlag = false;
        }

        private void GetRepColumns_Completed(object sender, GetRepColumnsCompletedEventArgs e)
        {
            String vStatus = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStatus != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vStatus); return; }

            // UserState is a two-element string array: element 0 is the key into
            // DicRepdSetColInDb, with null mapped to "", and element 1 names the control to fill.
            String[] vUserState = (String[])e.UserState;

            // Only the first result for a key is cached; a later result for the same key is
            // discarded and the cached list is used instead.
            if (!DicRepdSetColInDb.ContainsKey(ToolsShare.Nvl(vUserState[0], "")))
            {
                DicRepdSetColInDb.Add(ToolsShare.Nvl(vUserState[0], ""), e.Result.ToList());
            }

            // For any other target name the result only populates the cache; this handler does not
            // change the busy count.
            if (vUserState[1] == "cmbRepdSetColInDb")
            {
                // Both combos share the same list; the dictionary always holds the key just used,
                // so the count check passes and each combo is left with nothing selected.
                sp1cmbRepdSetColInDbA.ItemsSource = DicRepdSetColInDb[ToolsShare.Nvl(vUserState[0], "")]; if (DicRepdSetColInDb.Count > 0) { sp1cmbRepdSetColInDbA.SelectedIndex = -1; }
                sp1cmbRepdSetColInDbE.ItemsSource = DicRepdSetColInDb[ToolsShare.Nvl(vUserState[0], "")]; if (DicRepdSetColInDb.Count > 0) { sp1cmbRepdSetColInDbE.SelectedIndex = -1; }
            }
        }

        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // Save returns one value that serves both as the error marker checked here and as the
            // id of the saved report.
            string vStatus = Tools.IsErrorEntity(e.Result); if (vStatus != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vStatus); return; }

            // Editing is locked and the returned id adopted, so the reload below and later saves
            // use the record just written.
            EnableBtnFields(false); _RepSetId = e.Result;
            // A new client is created per save, and its completion is routed into
            // GetReportFromRepSetId_Completed to reload the master; the busy count is not touched
            // here.
            var vClient = HitWcfFactory.Create<svcReportsSettingClient>(); vClient.GetReportFromRepSetIdCompleted += GetReportFromRepSetId_Completed;
            vClient.GetReportFromRepSetIdAsync(_RepSetId);
        }

        #endregion Defualt

        #region Helpers

        /// <summary>
        /// Overrides the navigation hook with an empty body and does not call the base method.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
       
        /// <summary>
        /// Copies the master record into the header controls and binds the detail rows to dg1; null
        /// values become "" for text boxes, 0 for ids and false for check boxes.
        /// </summary>
        private void FillData(RepReportsSettingM vRepReportSettingM, ObservableCollection<RepReportsSettingD> vRepReportSettingsD)
        {
            _RepSetId = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Id, (decimal)0);
            txtRepSetNum.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Num, "");
            txtRepSetTableTotalWidth.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Table_Total_Width, "");
            txtRepSetRulerLineWidth.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Ruler_Line_Width, "");
            txtRepSetIsShowRulerOnPaper.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Is_Show_Ruler_On_Paper, "");
            //Selection from Comboboxes
            cmbRepSetTableName.SelectedValue = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Table_Name, (decimal)0);
            txtRepSetNameDescA.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Name_Desc_A, "");
            txtRepSetNameDescE.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Name_Desc_E, "");
            txtRepSetNameA.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Name_A, "");
            txtRepSetNameE.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Name_E, "");
            txtRepSetBottomPage.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Bottom_Page, "");
            txtRepSetAfterTableMargin.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_After_Table_Margin, "");
            txtRepSetLeftPageMargin.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Left_Page_Margin, "");
            txtRepSetRightPageMargin.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Right_Page_Margin, "");
            txtRepSetTopPageMargin.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Top_Page_Margin, "");
            txtRepSetPaperSizeWidth.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Paper_Size_Width, "");
            txtRepSetPaperSizeHeight.Text = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Paper_Size_Height, "");
            // Finds a non-"Custom" preset whose Other["Height"] and Other["Width"] equal the saved
            // values as strings: saved width "210" and height "297" select a preset stored with
            // those two strings, while "200" and "300" match none. SingleOrDefault throws if two
            // presets match.
            ListOfCombo vPaper_Size = lstRepPaperSize.Where(vC => vC.NameA != "Custom")
                                                     .Where(vC => vC.Other["Height"] == ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Paper_Size_Height, ""))
                                                     .Where(vC => vC.Other["Width"] == ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Paper_Size_Width, ""))
                                                     .SingleOrDefault();
            // With no matching preset the single "Custom" entry is selected; Single throws unless
            // exactly one such entry exists.
            cmbRepPaperSize.SelectedItem = vPaper_Size ?? (lstRepPaperSize.Where(vC => vC.NameA == "Custom")).Single();
            ckbRepSetDoNotPaginated.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Do_Not_Paginated, false);
            ckbRepSetIsBottomAsReferanceToDraw.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Is_Bottom_As_Referance_To_Draw, false);
            // The orientation value maps to landscape when true; portrait is its negation, so a
            // null orientation shows portrait.
            dspPrintLandscape.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Paper_Orientation, false);
            dspPrintPortrait.IsChecked = !dspPrintLandscape.IsChecked;
            ckbRepSetShowPrintingDate.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Show_Printing_Date, false);
            ckbRepSetShowUserDisplayName.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Show_User_Display_Name, false);
            ckbRepSetShowLogo.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Show_Logo, false);
            ckbRepSetShowCompanyInfo.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Show_Company_Info, false);
            ckbRepSetIsShowTableHeader.IsChecked = ToolsShare.NvlIntToBool(vRepReportSettingM.Rep_Set_Is_Show_Table_Header, false);
            // The appear-in value comes from the first detail row only, and becomes "NaN" when
            // there are no rows or the value is null.
            String vAppearIn = vRepReportSettingsD.Count > 0 ? ToolsShare.Nvl(vRepReportSettingsD[0].Repd_Set_Appear_In, "NaN") : "NaN";
            cmbRepdSetAppearIn.SelectedValue = vAppearIn;
            cmbRepSetShowCompanyInfoAppearInHeader.SelectedValue = ToolsShare.Nvl(vRepReportSettingM.Rep_Set_Show_Company_Info_Appear_In_Header, "NaN");
            dg1.ItemsSource = vRepReportSettingsD;
            // Runs after the grid is bound to the new rows, then one pending call is counted down.
            DefaultRowValues();

            lock (this)
            {
                _MybusyIndicatorCount--; if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
            }
        }

        /// <summary>
        /// True puts the form in edit mode: the panels, add-row buttons, fields, grid columns, Save
        /// and Cancel are enabled. False reverses them, and New, Delete and Edit always take the
        /// opposite state.
        /// </summary>
        private void EnableBtnFields(Boolean vVal)
        {
            _EnableBtnFields = vVal;
            sv1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;
            sv3.IsEnabled = vVal;
            btnAddRow2.IsEnabled = vVal;
            btnAddRow3.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;

            // The report number stays read-only in both modes.
            txtRepSetNum.IsReadOnly = true;
            txtRepSetTableTotalWidth.IsEnabled = vVal;
            txtRepSetRulerLineWidth.IsEnabled = vVal;
            txtRepSetIsShowRulerOnPaper.IsEnabled = vVal;
            cmbRepSetTableName.IsEnabled = vVal;
            txtRepSetNameDescA.IsEnabled = vVal;
            txtRepSetNameDescE.IsEnabled = vVal;
            txtRepSetNameA.IsEnabled = vVal;
            txtRepSetNameE.IsEnabled = vVal;
            txtRepSetBottomPage.IsEnabled = vVal;
            txtRepSetAfterTableMargin.IsEnabled = vVal;
            txtRepSetLeftPageMargin.IsEnabled = vVal;
            txtRepSetRightPageMargin.IsEnabled = vVal;
            txtRepSetTopPageMargin.IsEnabled = vVal;
            cmbRepdSetAppearIn.IsEnabled = vVal;
            cmbRepSetShowCompanyInfoAppearInHeader.IsEnabled = vVal;
            cmbRepPaperSize.IsEnabled = vVal;
            // Paper width and height follow the mode only while the "Custom" size is selected;
            // with a preset selected their state is not changed here.
            ListOfCombo vPaper_Size = cmbRepPaperSize.SelectedItem as ListOfCombo;
            if (vPaper_Size != null && vPaper_Size.NameA == "Custom")
            {
                RepPaperSizeIsEnabled(vVal);
            }
            ckbRepSetDoNotPaginated.IsEnabled = vVal;
            ckbRepSetIsBottomAsReferanceToDraw.IsEnabled = vVal;
            ckbRepSetShowPrintingDate.IsEnabled = vVal;
            ckbRepSetShowUserDisplayName.IsEnabled = vVal;
            ckbRepSetShowLogo.IsEnabled = vVal;
            ckbRepSetShowCompanyInfo.IsEnabled = vVal;
            ckbRepSetIsShowTableHeader.IsEnabled = vVal;
            dspPrintLandscape.IsEnabled = vVal;
            dspPrintPortrait.IsEnabled = vVal;

            // Grid columns are made read-only, not disabled, so rows stay visible and selectable
            // in view mode.
            Tools.GetColFromColName(dg1, "dg1txtRepdSetColVisiable").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsNewLine").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetDigitFormat").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetFontSize").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetColWidth").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetFontStyle").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetAddition").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetVerticalAddition").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetIsBorder").IsReadOnly = !vVal;

            Tools.GetColFromColName(dg1, "dg1txtRepdSetCellMinimumHeight").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetPaddingTop").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetPaddingRight").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetPaddingBottom").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetPaddingLeft").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetTableCellFixedHeight").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetIsSummationFontSize").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetTableHeaderFontSize").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetHasBackground").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetFontColor").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetSerial").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetStringReference").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetFontName").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetDisplayNameAA").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1txtRepdSetDisplayNameEE").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsSummationAll").IsReadOnly = !vVal;
            Tools.GetColFromColName(dg1, "dg1ckbRepdSetIsSummation").IsReadOnly = !vVal;

            // Record-level actions are available only in view mode, so a new record, delete or
            // edit cannot start while an edit is open.
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
        }

        #endregion Helpers

        #endregion Methods
    }
}
