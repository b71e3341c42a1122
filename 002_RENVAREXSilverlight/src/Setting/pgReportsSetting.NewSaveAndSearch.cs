/*
 * Runs the toolbar actions of the report-layout settings page (new, edit, cancel, save and search)
 * and sets up its tooltips and tab order. Save builds a new master entity from the header controls
 * and a new detail collection copied from _ObsRepReportSettingsD, then sends both with
 * DeletedEntitiesInfo to the service asynchronously, with Save_Completed as the callback. Search
 * and Cancel both load a layout through GetReportFromRepSetIdAsync, and
 * GetReportFromRepSetId_Completed handles the result. New and Edit store the current id in
 * _OldRepSetId so that Cancel can reload it later. EnableBtnFields switches the page into or out
 * of editing, and ClearField and DefaultRowValues reset the header and the row-entry panel sp1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RENVAREX.Silverlight.RepSettingService;
using RENVAREX.Entities.Setting;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {

        /// <summary>
        /// Attaches a tooltip to each toolbar button; all three search buttons share the same
        /// search message.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnCancel, RENVAREXMessages.ToolTipBtnCancel);

            ToolTipService.SetToolTip(this.btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(this.btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(this.btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);

            ToolTipService.SetToolTip(this.btnSearchRepNameA, RENVAREXMessages.btnSearch);
            ToolTipService.SetToolTip(this.btnSearchRepNameE, RENVAREXMessages.btnSearch);
            ToolTipService.SetToolTip(this.btnSearchRepNum, RENVAREXMessages.btnSearch);

        }

        /// <summary>
        /// Rebuilds the keyboard tab sequence from scratch. ClearDics runs first so that calling
        /// this again does not register any control twice. Controls are visited in the order they
        /// are added: header fields, then the detail-row panel sp1, then the two image/line panels,
        /// then the toolbar buttons.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtRepSetNum, "");
            tabOrder.ControlLstAdd(txtRepSetNameDescA, "");
            tabOrder.ControlLstAdd(txtRepSetNameDescE, "");
            tabOrder.ControlLstAdd(txtRepSetNameA, "");
            tabOrder.ControlLstAdd(txtRepSetNameE, "");

            tabOrder.ControlLstAdd(cmbRepSetTableName, "");

            tabOrder.ControlLstAdd(txtRepSetTopPageMargin, "");
            tabOrder.ControlLstAdd(txtRepSetRightPageMargin, "");
            tabOrder.ControlLstAdd(txtRepSetLeftPageMargin, "");
            tabOrder.ControlLstAdd(txtRepSetBottomPage, "");
            tabOrder.ControlLstAdd(txtRepSetAfterTableMargin, "");
            tabOrder.ControlLstAdd(cmbRepdSetHeaderFooter, "");
            tabOrder.ControlLstAdd(cmbRepdSetAppearIn, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetSerial, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetStringReference, "");

            tabOrder.ControlLstAdd(sp1cmbRepdSetFeildType, "");
            tabOrder.ControlLstAdd(sp1cmbRepdSetColInDbA, "");
            tabOrder.ControlLstAdd(sp1cmbRepdSetColInDbE, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetDisplayNameA, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetDisplayNameE, "");

            tabOrder.ControlLstAdd(sp1ckbRepdSetColVisiable, "");
            tabOrder.ControlLstAdd(sp1ckbRepdSetIsNewLine, "");
            tabOrder.ControlLstAdd(sp1ckbRepdSetIsSummation, "");
            tabOrder.ControlLstAdd(sp1ckbRepdSetIsSummationAll, "");

            tabOrder.ControlLstAdd(sp1cmbRepdSetIsReference, "");
            tabOrder.ControlLstAdd(sp1cmbRepdSetColAlignment, "");

            tabOrder.ControlLstAdd(sp1txtRepdSetDigitFormat, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetFontSize, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetColWidth, "");

            tabOrder.ControlLstAdd(sp1cmbRepdSetNewTableCondition, "");

            tabOrder.ControlLstAdd(sp1txtRepdSetFontName, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetFontStyle, "");

            tabOrder.ControlLstAdd(sp1ckbRepdSetIsAutoColSize, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetAddition, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetVerticalAddition, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetIsBorder, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetCellMinimumHeight, "");

            tabOrder.ControlLstAdd(sp1txtRepdSetPaddingTop, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetPaddingRight, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetPaddingBottom, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetPaddingLeft, "");

            tabOrder.ControlLstAdd(sp1txtRepdSetTableCellFixedHeight, "");

            tabOrder.ControlLstAdd(sp1txtRepdSetIsSummationFontSize, "");
            tabOrder.ControlLstAdd(sp1txtRepdSetTableHeaderFontSize, "");
            tabOrder.ControlLstAdd(sp1cmbRepdSetColRunDirection, "");

            // Each add-row button is registered twice, once with an empty tag before its panel's
            // fields and once with "#1" after them, so the button comes both before and after its
            // panel in the sequence.
            tabOrder.ControlLstAdd(btnAddRow1, "#1");

            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtRepImgWidth, "");
            tabOrder.ControlLstAdd(sp2txtRepImgHeight, "");
            tabOrder.ControlLstAdd(sp2txtRepImgX, "");
            tabOrder.ControlLstAdd(sp2txtRepImgY, "");
            tabOrder.ControlLstAdd(btnAddRow2, "#1");

            tabOrder.ControlLstAdd(btnAddRow3, "");
            tabOrder.ControlLstAdd(sp3txtRepImgX, "");
            tabOrder.ControlLstAdd(sp3txtRepImgY, "");
            tabOrder.ControlLstAdd(sp3txtRepImgLineXEnd, "");
            tabOrder.ControlLstAdd(sp3txtRepImgLineYEnd, "");
            tabOrder.ControlLstAdd(btnAddRow3, "#1");

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            // sp1's width is read from tabOrder.ScrollWidth only after every control has been
            // registered, not straight from the 96 set above.
            sp1.Width = tabOrder.ScrollWidth;

            // TabOderedCount was set to 1 before registration and is lowered by one here, once all
            // controls are added.
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Resets the header part of the form to the defaults for a new layout: every margin is 36,
        /// paper is A4 portrait, the first table is selected, sections appear on AllPage, and all
        /// show/paginate flags are off. It also empties the image collection and sets
        /// _StartInputInDg1 back to 0. Detail rows in _ObsRepReportSettingsD are not touched here;
        /// btnNew_Click clears them separately.
        /// </summary>
        private void ClearField()
        {
            _ObsRepReportsImages.Clear();
            this.lblRowDesc.Content = "";
            _StartInputInDg1 = 0;
            this.txtRepSetNameDescA.Text = "";
            this.txtRepSetNameDescE.Text = "";
            this.txtRepSetNameA.Text = "";
            this.txtRepSetNameE.Text = "";
            this.txtRepSetNum.Text = "";

            this.txtRepSetBottomPage.Text = "36";
            this.txtRepSetLeftPageMargin.Text = "36";
            this.txtRepSetRightPageMargin.Text = "36";
            this.txtRepSetTopPageMargin.Text = "36";
            this.txtRepSetAfterTableMargin.Text = "36";
            this.cmbRepPaperSize.SelectedValue = "A4";
            this.dspPrintPortrait.IsChecked = true;
            this.dspPrintLandscape.IsChecked = false;
            this.cmbRepSetTableName.SelectedIndex = 0;
            this.cmbRepdSetAppearIn.SelectedValue = "AllPage";
            this.cmbRepSetShowCompanyInfoAppearInHeader.SelectedValue = "AllPage";
            this.txtRepSetTableTotalWidth.Text = "0";
            this.txtRepSetRulerLineWidth.Text = "0";
            this.txtRepSetIsShowRulerOnPaper.Text = "0";
            this.ckbRepSetDoNotPaginated.IsChecked = false;
            this.ckbRepSetIsBottomAsReferanceToDraw.IsChecked = false;
            this.ckbRepSetShowPrintingDate.IsChecked = false;
            this.ckbRepSetShowUserDisplayName.IsChecked = false;
            this.ckbRepSetShowLogo.IsChecked = false;
            this.ckbRepSetShowCompanyInfo.IsChecked = false;
            this.ckbRepSetIsShowTableHeader.IsChecked = false;
        }

        /// <summary>
        /// Clears DeletedEntitiesInfo so deletions recorded during an earlier edit are not sent
        /// with the next save. It stores the current id in _OldRepSetId so that Cancel knows which
        /// layout to reload.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            DeletedEntitiesInfo.Clear();
            _OldRepSetId = _RepSetId;
            EnableBtnFields(true);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A zero _OldRepSetId means no saved layout was open before New or Edit, so nothing is
            // reloaded. When a layout is reloaded, the call returns later, after the row fields
            // below have already been reset.
            if (_OldRepSetId != 0)
            {
                // A new service client is created and subscribed on every cancel, so each request
                // has its own completion handler.
                svcReportsSettingClient clsvcHeader = RenvarexWcfFactory.Create<svcReportsSettingClient>();
                clsvcHeader.GetReportFromRepSetIdCompleted += GetReportFromRepSetId_Completed;

                    clsvcHeader.GetReportFromRepSetIdAsync(_OldRepSetId);
                 
            }

            sp1txtRepdSetSerial.ClearValidationError();
            sp1txtRepdSetDisplayNameA.ClearValidationError();
          
            DefaultRowValues();
            EnableBtnFields(false);
        }

        /// <summary>
        /// Clears every field in sp1, then fills in defaults that depend on the section chosen in
        /// cmbRepdSetHeaderFooter. If no section is selected, the panel is only cleared. A Table
        /// row gets border "15" and is not visible. Its background is white (255,255,255) when the
        /// database column is "Empty" and light grey (192,192,192) for any other column. The four
        /// header/footer sections make the row visible with border "0". Any other section only
        /// leaves it not visible. Padding of 2, width 65, black font and digit format "-1" apply to
        /// every selected section.
        /// </summary>
        private void DefaultRowValues()
        {
            Tools.ClearStackPanelFields(sp1);

            if ((cmbRepdSetHeaderFooter.SelectedItem as ListOfCombo) != null)
            {
                ListOfCombo vloc1 = cmbRepdSetHeaderFooter.SelectedItem as ListOfCombo;
                if (vloc1.IdName == "Table")
                {
                    ListOfCombo vloc2 = sp1cmbRepdSetColInDbA.SelectedItem as ListOfCombo;
                    if (vloc2 != null && vloc2.NameA == "Empty")
                    {
                        // The initializer lists R, B, G out of order, but each channel is named,
                        // so the result is still white.
                        sp1clpRepdSetHasBackground.Color = new Color() { A = 255, R = 255, B = 255, G = 255 };
                    }
                    else
                    {
                        sp1clpRepdSetHasBackground.Color = new Color() { A = 255, R = 192, B = 192, G = 192 };
                    }
                    sp1txtRepdSetIsBorder.Text = "15";
                    sp1ckbRepdSetColVisiable.IsChecked = false;
                }
                else if (vloc1.IdName == "Header" || vloc1.IdName == "Footer" || vloc1.IdName == "HeaderBeforeTable" || vloc1.IdName == "FooterAfterTable")
                {
                    sp1ckbRepdSetColVisiable.IsChecked = true;
                    sp1txtRepdSetIsBorder.Text = "0";
                }
                else
                {
                    sp1ckbRepdSetColVisiable.IsChecked = false;
                }

                sp1cmbRepdSetIsReference.SelectedValue = "REFER_TO_PREVIOUS";
                sp1txtRepdSetCellMinimumHeight.Text = "0";

                sp1txtRepdSetPaddingTop.Text = "2";
                sp1txtRepdSetPaddingRight.Text = "2";
                sp1txtRepdSetPaddingBottom.Text = "2";
                sp1txtRepdSetPaddingLeft.Text = "2";

                sp1txtRepdSetTableCellFixedHeight.Text = "0";
                sp1clpRepdSetFontColor.Color = new Color() { A = 255, R = 0, B = 0, G = 0 };
                sp1txtRepdSetDigitFormat.Text = "-1";
                sp1txtRepdSetColWidth.Text = "65";
            }
        }

        /// <summary>
        /// Switches to editing and lets the user type a number for the new layout. The previous id,
        /// or 0 when it is null, is kept in _OldRepSetId for Cancel. _RepSetId becomes 0m, so the
        /// next save sends id 0.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            this.txtRepSetNum.IsEnabled = true;
            this.txtRepSetNum.IsReadOnly = false;
            _OldRepSetId = ToolsShare.Nvl(_RepSetId, Decimal.Zero);
            _RepSetId = new decimal() { };

            // When Repeat is unchecked, the form, the row panel, the loaded master and the detail
            // rows are all reset. When it is checked, only the number is cleared, so the open
            // layout's fields and rows serve as a template. Repeat is then unchecked, so it covers
            // one New only.
            if (ckbRepeat.IsChecked == false)
            {
                DeletedEntitiesInfo.Clear();
                ClearField();
                DefaultRowValues();
                if (_RepReportSettingM != null)
                {
                    Tools.ClearFields<RepReportsSettingM>(_RepReportSettingM); 
                }
                if (_ObsRepReportSettingsD != null)
                {
                    if (_ObsRepReportSettingsD.Count > 0)
                    {
                        _ObsRepReportSettingsD.Clear();
                    }
                }
                else
                {
                    // With no detail collection yet, a new one is created and bound to dg1, so
                    // rows added afterwards appear in the grid.
                    _ObsRepReportSettingsD = new ObservableCollection<RepReportsSettingD>();
                    dg1.ItemsSource = _ObsRepReportSettingsD;
                }
            }
            else
            {
                this.txtRepSetNum.Text = "";
                ckbRepeat.IsChecked = false;
            }
           }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Scrolls the grid back to the top before the validation check.
            dg1.ScrollToPercent(ScrollMode.Vertical, 0);

            // If the validation summary shows any error, the save stops here and nothing is sent.
            if (this.validationSummary.HasDisplayedErrors)
                return;

            RepReportsSettingM vRepReportsSettingM = new RepReportsSettingM();

            // This is 0 after New, which marks a new layout, and the loaded layout's id after
            // Edit.
            vRepReportsSettingM.Rep_Set_Id = _RepSetId;
            vRepReportsSettingM.Rep_Set_Do_Not_Paginated = ToolsShare.NvlBoolToInt(ckbRepSetDoNotPaginated.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Is_Bottom_As_Referance_To_Draw = ToolsShare.NvlBoolToInt(ckbRepSetIsBottomAsReferanceToDraw.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Name_Desc_A = ToolsShare.Nvl(txtRepSetNameDescA.Text, "");
            vRepReportsSettingM.Rep_Set_Name_Desc_E = ToolsShare.Nvl(txtRepSetNameDescE.Text, "");
            vRepReportsSettingM.Rep_Set_Name_A = ToolsShare.Nvl(txtRepSetNameA.Text, "");
            vRepReportsSettingM.Rep_Set_Name_E = ToolsShare.Nvl(txtRepSetNameE.Text, "");
            vRepReportsSettingM.Rep_Set_Num = ToolsShare.Nvl(txtRepSetNum.Text, "");
            vRepReportsSettingM.Rep_Set_Table_Total_Width = ToolsShare.Nvl(txtRepSetTableTotalWidth.Text, 0d);
            vRepReportsSettingM.Rep_Set_Ruler_Line_Width = ToolsShare.Nvl(txtRepSetRulerLineWidth.Text, 0d);
            vRepReportsSettingM.Rep_Set_Is_Show_Ruler_On_Paper = ToolsShare.Nvl(txtRepSetIsShowRulerOnPaper.Text, 0);
            vRepReportsSettingM.Rep_Set_Show_Printing_Date = ToolsShare.NvlBoolToInt(ckbRepSetShowPrintingDate.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Show_User_Display_Name = ToolsShare.NvlBoolToInt(ckbRepSetShowUserDisplayName.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Show_Logo = ToolsShare.NvlBoolToInt(ckbRepSetShowLogo.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Show_Company_Info = ToolsShare.NvlBoolToInt(ckbRepSetShowCompanyInfo.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Is_Show_Table_Header = ToolsShare.NvlBoolToInt(ckbRepSetIsShowTableHeader.IsChecked, 0);
            // Orientation is read only from the landscape option: checked gives 1, unchecked or
            // null gives 0. The portrait option is never read.
            vRepReportsSettingM.Rep_Set_Paper_Orientation = ToolsShare.NvlBoolToInt(dspPrintLandscape.IsChecked, 0);
            vRepReportsSettingM.Rep_Set_Table_Name = ToolsShare.Nvl(cmbRepSetTableName.SelectedValue, "");
            // Rep_Set_Order is the only master field taken from the loaded entity instead of a
            // control; if no layout has been loaded, the new entity's default order is kept.
            if (_RepReportSettingM != null)
                vRepReportsSettingM.Rep_Set_Order = _RepReportSettingM.Rep_Set_Order;
            vRepReportsSettingM.Rep_Set_Bottom_Page = ToolsShare.Nvl(txtRepSetBottomPage.Text, 0d);
            vRepReportsSettingM.Rep_Set_After_Table_Margin = ToolsShare.Nvl(txtRepSetAfterTableMargin.Text, 0d);
            vRepReportsSettingM.Rep_Set_Left_Page_Margin = ToolsShare.Nvl(txtRepSetLeftPageMargin.Text, 0d);
            vRepReportsSettingM.Rep_Set_Right_Page_Margin = ToolsShare.Nvl(txtRepSetRightPageMargin.Text, 0d);
            vRepReportsSettingM.Rep_Set_Top_Page_Margin = ToolsShare.Nvl(txtRepSetTopPageMargin.Text, 0d);
            vRepReportsSettingM.Rep_Set_Paper_Size_Width = ToolsShare.Nvl(txtRepSetPaperSizeWidth.Text, 0d);
            vRepReportsSettingM.Rep_Set_Paper_Size_Height = ToolsShare.Nvl(txtRepSetPaperSizeHeight.Text, 0d);
            // If no choice is selected, the literal "NaN" is stored instead of an empty string.
            vRepReportsSettingM.Rep_Set_Show_Company_Info_Appear_In_Header = ToolsShare.Nvl(cmbRepSetShowCompanyInfoAppearInHeader.SelectedValue, "NaN");


            RepReportsSettingD vRepReportsSettingD;
            ObservableCollection<RepReportsSettingD> vObservableCollection = new ObservableCollection<RepReportsSettingD>();

            // Each grid row is copied field by field into a new entity. Rep_Set_Id is replaced
            // with the master's id, so every row belongs to the layout being saved, including
            // after New with Repeat, where rows still carry the old id.
            foreach (RepReportsSettingD vloc in _ObsRepReportSettingsD)
            {
                vRepReportsSettingD = new RepReportsSettingD();
                vRepReportsSettingD.Repd_Set_Id = vloc.Repd_Set_Id;
                vRepReportsSettingD.Rep_Set_Id = vRepReportsSettingM.Rep_Set_Id;
                vRepReportsSettingD.Repd_Set_Col_Alignment = vloc.Repd_Set_Col_Alignment;
                vRepReportsSettingD.Repd_Set_Col_Run_Direction = vloc.Repd_Set_Col_Run_Direction;
                vRepReportsSettingD.Repd_Set_Col_In_Db_A = vloc.Repd_Set_Col_In_Db_A;
                vRepReportsSettingD.Repd_Set_Col_In_Db_E = vloc.Repd_Set_Col_In_Db_E;
                vRepReportsSettingD.Repd_Set_Col_Visiable = vloc.Repd_Set_Col_Visiable;
                vRepReportsSettingD.Repd_Set_Col_Width = vloc.Repd_Set_Col_Width;
                vRepReportsSettingD.Repd_Set_Digit_Format = vloc.Repd_Set_Digit_Format;
                vRepReportsSettingD.Repd_Set_Display_Name_A = vloc.Repd_Set_Display_Name_A;
                vRepReportsSettingD.Repd_Set_Display_Name_E = vloc.Repd_Set_Display_Name_E;
                vRepReportsSettingD.Repd_Set_Has_Background = vloc.Repd_Set_Has_Background;
                vRepReportsSettingD.Repd_Set_Font_Color = vloc.Repd_Set_Font_Color;
                vRepReportsSettingD.Repd_Set_Font_Name = vloc.Repd_Set_Font_Name;
                vRepReportsSettingD.Repd_Set_Font_Size = vloc.Repd_Set_Font_Size;
                vRepReportsSettingD.Repd_Set_Font_Style = vloc.Repd_Set_Font_Style;
                vRepReportsSettingD.Repd_Set_Is_Auto_Col_Size = vloc.Repd_Set_Is_Auto_Col_Size;
                vRepReportsSettingD.Repd_Set_Is_Summation = vloc.Repd_Set_Is_Summation;
                vRepReportsSettingD.Repd_Set_Is_Summation_All = vloc.Repd_Set_Is_Summation_All;
                vRepReportsSettingD.Repd_Set_Is_Summation_Font_Size = vloc.Repd_Set_Is_Summation_Font_Size;
                vRepReportsSettingD.Repd_Set_Table_Header_Font_Size = vloc.Repd_Set_Table_Header_Font_Size;
                vRepReportsSettingD.Repd_Set_New_Table_Condition = vloc.Repd_Set_New_Table_Condition;
                vRepReportsSettingD.Repd_Set_Serial = vloc.Repd_Set_Serial;
                vRepReportsSettingD.Repd_Set_String_Reference = vloc.Repd_Set_String_Reference;
                // Appear-in and section are taken from the shared combos, not from the row. Every
                // saved row therefore gets the currently selected values, or "NaN" when none is
                // selected.
                vRepReportsSettingD.Repd_Set_Appear_In = ToolsShare.Nvl(cmbRepdSetAppearIn.SelectedValue, "NaN");
                vRepReportsSettingD.Repd_Set_Header_Footer = ToolsShare.Nvl(cmbRepdSetHeaderFooter.SelectedValue, "NaN");
                vRepReportsSettingD.Repd_Set_Feild_Type = vloc.Repd_Set_Feild_Type;
                vRepReportsSettingD.Repd_Set_Is_Reference = vloc.Repd_Set_Is_Reference;
                vRepReportsSettingD.Repd_Set_Addition = vloc.Repd_Set_Addition;
                vRepReportsSettingD.Repd_Set_Vertical_Addition = vloc.Repd_Set_Vertical_Addition;
                vRepReportsSettingD.Repd_Set_Is_New_Line = vloc.Repd_Set_Is_New_Line;
                vRepReportsSettingD.Repd_Set_Is_Border = vloc.Repd_Set_Is_Border;
                vRepReportsSettingD.Repd_Set_Cell_Minimum_Height = vloc.Repd_Set_Cell_Minimum_Height;
                vRepReportsSettingD.Repd_Set_Padding_Top = vloc.Repd_Set_Padding_Top;
                vRepReportsSettingD.Repd_Set_Padding_Right = vloc.Repd_Set_Padding_Right;
                vRepReportsSettingD.Repd_Set_Padding_Bottom = vloc.Repd_Set_Padding_Bottom;
                vRepReportsSettingD.Repd_Set_Padding_Left = vloc.Repd_Set_Padding_Left;
                vRepReportsSettingD.Repd_Set_Table_Cell_Fixed_Height = vloc.Repd_Set_Table_Cell_Fixed_Height;
               
                vObservableCollection.Add(vRepReportsSettingD);
            }

lock(this) 
{
      // Shows the busy indicator with the saving message and raises _MybusyIndicatorCount before
      // the asynchronous save starts.
      MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
     MybusyIndicator.IsBusy = true;
     _MybusyIndicatorCount++;
    svcReportsSettingClient clsvcHeader = RenvarexWcfFactory.Create<svcReportsSettingClient>();

    // The handler is attached before SaveAsync, so the completion cannot arrive before
    // Save_Completed is subscribed.
    clsvcHeader.SaveCompleted += Save_Completed;
            clsvcHeader.SaveAsync(vRepReportsSettingM, vObservableCollection, DeletedEntitiesInfo);

}

        }

        /// <summary>
        /// LayoutUpdated fires on every layout pass. The IsConnected checks make each of the three
        /// scroll connectors connect only until it reports being connected, and after that the
        /// handler does no work.
        /// </summary>
        private void LayoutRoot_LayoutUpdated(object sender, EventArgs e)
        {
            if (!ScrollViewConnect.IsConnected)
            {
                ScrollViewConnect.ConnectScroll(); // Connect ScrollViewer 1
            }
            if (!ScrollViewConnect2.IsConnected)
            {
                ScrollViewConnect2.ConnectScroll(); // Connect ScrollViewer 2
            }
            if (!ScrollViewConnect3.IsConnected)
            {
                ScrollViewConnect3.ConnectScroll(); // Connect ScrollViewer 3
            }
        }

        private void btnSearchRepNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchRep("Name");
        }

        /// <summary>
        /// Runs when the search window closes. Only a confirmed choice (DialogResult true) loads a
        /// layout. ReValue is converted to a decimal id, and null becomes 0.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic vloc = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (vloc.DialogResult == true)
            {
                svcReportsSettingClient clsvcHeader = RenvarexWcfFactory.Create<svcReportsSettingClient>();

                clsvcHeader.GetReportFromRepSetIdCompleted += GetReportFromRepSetId_Completed;

                clsvcHeader.GetReportFromRepSetIdAsync(ToolsShare.Nvl(vloc.ReValue, (decimal)0));
            }
        }

        private void btnSearchRepNum_Click(object sender, RoutedEventArgs e)
        {
            SearchRep("Num");
        }

        /// <summary>
        /// Opens a floating search window over "Rep_All" that returns REP_SET_ID. REP_SET_ID is
        /// listed first with no header and is not searchable. Number, description and name can be
        /// searched by prefix. vType chooses which column gets focus, compared case-insensitively,
        /// so "name", "Name" and "NAME" are treated the same. A value other than Name, Num or
        /// Description leaves no column focused.
        /// </summary>
        private void SearchRep(string vType)
        {
            var vListOfColumn = new List<SearchColumnInfo> { 
                           new SearchColumnInfo {ColNameA ="REP_SET_ID"},
               new SearchColumnInfo { ColNameA = "REP_SET_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 150.0, 
                        SearchMode=SearchMode.NumberBeginning, IsSerchable = true},

               new SearchColumnInfo { ColNameA = "REP_SET_NAME_DESC_A", ColNameE = "REP_SET_NAME_DESC_A", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = 200.0, SearchMode=SearchMode.NumberBeginning, IsSerchable = true},
               new SearchColumnInfo {ColNameA = "REP_SET_NAME_A",ColNameE = "REP_SET_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0, SearchMode=SearchMode.NumberBeginning, IsSerchable = true}

            }; 


            FloatingWindow1 fw1 = new FloatingWindow1 { };

            RENVAREX.Silverlight.Search.SearchLargeData svwInside = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                // The focused column is one of those built above, so First always finds a match.
                vListOfColumn.Where(c => c.ColNameA == "REP_SET_NAME_A").First().IsFocused = true;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vListOfColumn.Where(c => c.ColNameA == "REP_SET_NUM").First().IsFocused = true;
            }
            else if (vType.ToUpper() == "Description".ToUpper())
            {
                vListOfColumn.Where(c => c.ColNameA == "REP_SET_NAME_DESC_A").First().IsFocused = true;
            }

         svwInside = new RENVAREX.Silverlight.Search.SearchLargeData ("Rep_All", "ALL", "REP_SET_ID", vListOfColumn);


            // The search view is told which floating window hosts it, placed inside that window,
            // sized 450 by 400, and added to FloatingWinHst before being shown.
            svwInside.FloatingWindowHosted = fw1;
            fw1.rootGrid.Children.Add(svwInside);
            fw1.Width = 450;
            fw1.Height = 400;

            FloatingWinHst.Add(fw1);

            string strTitle = "Window ";

            fw1.Title = strTitle;
            fw1.IconText = strTitle;

            // The Closed handler is attached before Show, so the user's choice always reaches
            // frmSearchOneColumn_Closed.
            svwInside.Closed += new EventHandler(frmSearchOneColumn_Closed);

            fw1.Show();

        }

        /// <summary>
        /// Behaves the same as the Arabic-name button: it passes "Name" and focuses the name
        /// column.
        /// </summary>
        private void btnSearchRepNameE_Click(object sender, RoutedEventArgs e)
        {
            SearchRep("Name");
        }

    }
}
