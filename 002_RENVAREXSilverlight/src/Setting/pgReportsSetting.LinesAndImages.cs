/*
 * Runs the report-setting page's section selector, its image and line grids, and its paper-size
 * inputs. Choosing a section starts three service calls. Their completion handlers fill the grids,
 * and the shared counter _MybusyIndicatorCount keeps the busy indicator up until every outstanding
 * call has returned. Images are added or edited through a pgImageUpload dialog, while lines are
 * edited in the sp3 fields and saved with SaveLine. Both kinds are deleted through
 * DeleteImageUpload, and the completion tells them apart by the user state "IMAGE" or "LINE".
 * _RowIndex2 and _RowIndex3 hold the grid row being edited or deleted, and -1 means add mode or no
 * row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using System.Net.Http;
using System.Windows.Controls.Primitives;

using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.RepSettingService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Net.Http.Headers;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSetting : Page
    {
        #region cmbRepdSetHeaderFooter_SelectionChanged => Asynchronous Programming

        private void cmbRepdSetHeaderFooter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast assumes the sender is a ComboBox. A cleared selection gives null, and then
            // nothing is shown, hidden or loaded.
            ListOfCombo lvListOfCombo = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (lvListOfCombo != null)
            {
                // The "Table" section has no "appear in" choice, so that combo and its label are
                // hidden and the grid switches to its table column set. Every other section shows
                // them and uses the header/footer column set.
                if (lvListOfCombo.IdName == "Table")
                {
                    cmbRepdSetAppearIn.Visibility = System.Windows.Visibility.Collapsed;
                    lblRepdSetAppearIn.Visibility = System.Windows.Visibility.Collapsed;
                    DatagridColumnsShow("Table");
                }
                else
                {
                    cmbRepdSetAppearIn.Visibility = System.Windows.Visibility.Visible;
                    lblRepdSetAppearIn.Visibility = System.Windows.Visibility.Visible;
                    DatagridColumnsShow("HeaderFooter");
                }

                // The counter is raised once per request before that request starts. For example,
                // starting from 0 it reaches 3 here, and each completion handler lowers it by one,
                // so the indicator is hidden only when the third reply arrives.
                lock (this)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var client = HitWcfFactory.Create<svcReportsSettingClient>();

                    // Report details are fetched for the chosen section. Images and lines are
                    // fetched for the whole setting (Rep_Set_Id), whatever section was picked.
                    _MybusyIndicatorCount += 1; client.GetReportDFromRepSetIdCompleted += GetReportDFromRepSetId_Completed; client.GetReportDFromRepSetIdAsync(_RepReportSettingM.Rep_Set_Id, lvListOfCombo.IdName);
                    _MybusyIndicatorCount += 1; client.GetAllImageUploadCompleted += GetAllImageUpload_Completed; client.GetAllImageUploadAsync(_RepReportSettingM.Rep_Set_Id);
                    _MybusyIndicatorCount += 1; client.GetAllLinesCompleted += GetAllLines_Completed; client.GetAllLinesAsync(_RepReportSettingM.Rep_Set_Id);
                }
            }
        }
        #endregion cmbRepdSetHeaderFooter_SelectionChanged

        #region GetAllLines_Completed
        private void GetAllLines_Completed(object sender, GetAllLinesCompletedEventArgs e)
        {
            // Only the first element is checked for an error entity, and a null result is passed
            // on as null. IsErrorEntity returns "CONTINUE" when the reply can be used.
            string lvReturnResult = Tools.IsErrorEntity<RepReportsImages>(e.Result == null ? null : e.Result.FirstOrDefault());
            if (lvReturnResult != "CONTINUE")
            {
                // On error the counter is forced to 0 instead of being lowered, so the indicator
                // closes even while other requests are still pending.
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(lvReturnResult);
                return;
            }

            // When the service returns null, the previous collection is kept and bound again.
            if (e.Result != null)
            {
                this._ObsRepReportsLines = e.Result;
            }
            this.dg3.ItemsSource = this._ObsRepReportsLines;

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
            }
        }
        #endregion GetAllLines_Completed

        #region GetAllImageUpload_Completed
        private void GetAllImageUpload_Completed(object sender, GetAllImageUploadCompletedEventArgs e)
        {
            // Same error check as the lines handler: only the first returned image is inspected.
            string lvReturnResult = Tools.IsErrorEntity<RepReportsImages>(e.Result == null ? null : e.Result.FirstOrDefault());
            if (lvReturnResult != "CONTINUE")
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(lvReturnResult);
                return;
            }

            if (e.Result != null)
            {
                // A null result leaves the earlier image collection in place.
                this._ObsRepReportsImages = e.Result;
            }
            this.dg2.ItemsSource = this._ObsRepReportsImages;

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
            }
        }
        #endregion GetAllImageUpload_Completed

        #region sp1cmbRepdSetFeildType_SelectionChanged, sp1cmbRepdSetColInDbA_SelectionChanged

        private void sp1cmbRepdSetFeildType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Suppresses the default colours while the page is filling its controls for the first
            // time.
            if (_FirstTimeFlag)
            {
                return;
            }

            ListOfCombo lvListOfCombo = cmbRepdSetHeaderFooter.SelectedItem as ListOfCombo;
            if (lvListOfCombo == null)
            {
                return;
            }

            // Picks a default background for the field from the current section. Table fields get
            // opaque light grey (192,192,192). Data and Parameter fields in header/footer sections
            // get fully transparent white. Any other field type in those sections gets opaque grey
            // (200,200,200). An unrecognised section leaves the background unchanged.
            switch (lvListOfCombo.IdName)
            {
                case "Table":
                    sp1clpRepdSetHasBackground.Color = Color.FromArgb(255, 192, 192, 192);
                    break;
                case "Header":
                case "Footer":
                case "HeaderBeforeTable":
                case "FooterAfterTable":
                    ListOfCombo lvListOfComboItem = sp1cmbRepdSetFeildType.SelectedItem as ListOfCombo;
                    if (lvListOfComboItem != null)
                    {
                        if (lvListOfComboItem.IdName == "Data" || lvListOfComboItem.IdName == "Parameter")
                        {
                            sp1clpRepdSetHasBackground.Color = Color.FromArgb(0, 255, 255, 255);
                        }
                        else
                        {
                            sp1clpRepdSetHasBackground.Color = Color.FromArgb(255, 200, 200, 200);
                        }
                    }
                    break;
            }

            // Whatever the section, the font colour is reset to opaque black after each field-type
            // change.
            this.sp1clpRepdSetFontColor.Color = Color.FromArgb(255, 0, 0, 0);
        }

        private void sp1cmbRepdSetColInDbA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTimeFlag)
            {
                return;
            }

            // Keeps the E column combo on the same index as the A column combo, so both show the
            // same column.
            this.sp1cmbRepdSetColInDbE.SelectedIndex = this.sp1cmbRepdSetColInDbA.SelectedIndex;

            ListOfCombo lvListOfCombo = cmbRepdSetHeaderFooter.SelectedItem as ListOfCombo;
            if (lvListOfCombo == null || lvListOfCombo.IdName != "Table")
            {
                return;
            }

            ListOfCombo lvListOfComboItem = this.sp1cmbRepdSetColInDbA.SelectedItem as ListOfCombo;
            // In the Table section, an "Empty" column gets an opaque white background and any real
            // column gets light grey.
            if (lvListOfComboItem != null && lvListOfComboItem.NameA == "Empty")
            {
                sp1clpRepdSetHasBackground.Color = Color.FromArgb(255, 255, 255, 255);
            }
            else
            {
                sp1clpRepdSetHasBackground.Color = Color.FromArgb(255, 192, 192, 192);
            }
        }
        #endregion sp1cmbRepdSetFeildType_SelectionChanged, sp1cmbRepdSetColInDbA_SelectionChanged

        #region Controls GotFocus
        private void sp1txtRepdSetSerial_GotFocus(object sender, RoutedEventArgs e)
        {
            // The scroll viewer's enabled state is saved and sv1 is enabled just for the scroll
            // back to the minimum. The saved state is then restored, so a disabled viewer stays
            // disabled. Any scrolling exception is swallowed.
            bool lvEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = lvEnabled;
        }
        #endregion Controls GotFocus

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            // Resets the row-1 input fields and returns the add button's label from its edit text
            // to "add".
            DefaultRowValues();
            btlAddRow1.Text = HITMessages.btnAddRow;
        }

        #region dg1_LoadingRow
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row's header shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion dg1_LoadingRow

        private void btnOriginalSetting_Click(object sender, RoutedEventArgs e)
        {
            // Opens pgReportsSettingOriginal inside a new 610 x 370 floating window. The child
            // page gets this page's FloatingWinHst list, and the new window is registered in it
            // before being shown.
            FloatingWindow1 xFloatingWinHst = new FloatingWindow1();

            var xpgReportsSettingOriginal = new pgReportsSettingOriginal();

            xFloatingWinHst.rootGrid.Children.Add(xpgReportsSettingOriginal);

            xFloatingWinHst.Width = 610;
            xFloatingWinHst.Height = 370;
            xpgReportsSettingOriginal.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(xFloatingWinHst);
            xFloatingWinHst.Show();
        }

        #region btnSearchRepNameDesc_Click

        private void btnSearchRepNameDescA_Click(object sender, RoutedEventArgs e)
        {
            // Both language buttons run the same description search.
            SearchRep("Description");
        }

        private void btnSearchRepNameDescE_Click(object sender, RoutedEventArgs e)
        {
            SearchRep("Description");
        }
        #endregion

        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing until a report setting is chosen, that is, while _RepSetId is null or
            // zero.
            if (ToolsShare.Nvl(_RepSetId, decimal.Zero) == decimal.Zero) { return; }

            // The summary is cleared and each numeric field is asked to raise its own validation
            // error. Any error that is shown stops the add before an entity is built.
            validationSummary.Errors.Clear();
            sp2txtRepImgWidth.RaiseValidationError();
            sp2txtRepImgHeight.RaiseValidationError();
            sp2txtRepImgX.RaiseValidationError();
            sp2txtRepImgY.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }
            // Empty fields fall back to 0, an empty string or 0 for the check boxes. The entity is
            // not saved here: it is handed to the upload dialog, which reports back through
            // SubmitClicked.
            _RepReportsImages = new RepReportsImages()
            {
                Rep_Set_Id = ToolsShare.Nvl(_RepSetId, decimal.Zero),
                Rep_Img_Width = ToolsShare.Nvl(sp2txtRepImgWidth.Text, (float)0),
                Rep_Img_Height = ToolsShare.Nvl(sp2txtRepImgHeight.Text, (float)0),
                Rep_Img_X = ToolsShare.Nvl(sp2txtRepImgX.Text, (float)0),
                Rep_Img_Y = ToolsShare.Nvl(sp2txtRepImgY.Text, (float)0),
                Rep_Img_Type = ToolsShare.Nvl(sp2cmbRepImgType.SelectedValue, ""),
                Rep_Img_Reference = ToolsShare.Nvl(sp2cmbRepImgReference.SelectedValue, ""),
                Rep_Img_Disable_Resize = ToolsShare.NvlBoolToInt(sp2ckbRepImgDisableResize.IsChecked, 0),
                Rep_Img_Is_Visiable = ToolsShare.NvlBoolToInt(sp2ckbRepImgIsVisiable.IsChecked, 0),
            };

            var pgLawComData = new pgImageUpload(_RepReportsImages, lstRepImgReference) { Title = HITMessages.pgImageUpload };
            pgLawComData.SubmitClicked += new System.EventHandler(xPgLawComData_SubmitClicked);
            pgLawComData.Show();
        }

        #region btnAddRow3_Click
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_RepSetId, decimal.Zero) == decimal.Zero) { return; }

            validationSummary.Errors.Clear();
            sp3txtRepImgX.RaiseValidationError();
            sp3txtRepImgY.RaiseValidationError();
            sp3txtRepImgLineXEnd.RaiseValidationError();
            sp3txtRepImgLineYEnd.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }

            // In add mode (_RowIndex3 == -1) a new entity is created. In edit mode _RepReportsLine
            // is the instance taken from _ObsRepReportsLines, so the assignments below change the
            // listed item directly.
            if (_RowIndex3 == -1) { _RepReportsLine = new RepReportsImages(); }
            _RepReportsLine.Rep_Set_Id = ToolsShare.Nvl(_RepSetId, decimal.Zero);
            _RepReportsLine.Rep_Img_X = ToolsShare.Nvl(sp3txtRepImgX.Text, (float)0);
            _RepReportsLine.Rep_Img_Y = ToolsShare.Nvl(sp3txtRepImgY.Text, (float)0);
            _RepReportsLine.Rep_Img_Line_X_End = ToolsShare.Nvl(sp3txtRepImgLineXEnd.Text, (float)0);
            _RepReportsLine.Rep_Img_Line_Y_End = ToolsShare.Nvl(sp3txtRepImgLineYEnd.Text, (float)0);
            _RepReportsLine.Rep_Img_Type = ToolsShare.Nvl(sp3cmbRepImgType.SelectedValue, "");
            _RepReportsLine.Rep_Img_Reference = ToolsShare.Nvl(sp3cmbRepImgReference.SelectedValue, "");

            lock (this)
            {
                // Only one save request is outstanding here, so the counter rises by one and
                // Rep_SaveLine_Completed lowers it.
                _MybusyIndicatorCount += 1;
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                var client = HitWcfFactory.Create<svcReportsSettingClient>();

                client.SaveLineCompleted += Rep_SaveLine_Completed; client.SaveLineAsync(_RepReportsLine);
            }
        }

        private void Rep_SaveLine_Completed(object sender, SaveLineCompletedEventArgs e)
        {
            // The service returns the saved line's id. A result of 0 skips the list update and the
            // counter decrement.
            string lvReturnResult = Tools.IsErrorEntity(e.Result);
            if (lvReturnResult != "CONTINUE")
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(lvReturnResult);
                return;
            }

            if (e.Result != 0)
            {
                if (_ObsRepReportsLines == null)
                {
                    this._ObsRepReportsLines = new ObservableCollection<RepReportsImages>();
                }

                decimal? lvRep_Img_Id = e.Result;
                // Only a new line takes the returned id before being appended. An edited line
                // keeps its existing id.
                if (_RowIndex3 == -1)
                {
                    _RepReportsLine.Rep_Img_Id = lvRep_Img_Id;
                    this._ObsRepReportsLines.Add(_RepReportsLine);
                }
                else
                {
                    // The slot is cleared before the line is put back, because the edited object
                    // is the same instance already at that index. The collection then reports the
                    // slot changing away from the line and back to it.
                    this._ObsRepReportsLines[_RowIndex3] = null;
                    this._ObsRepReportsLines[_RowIndex3] = _RepReportsLine;
                }

                try
                {
                    // Scrolls the grid to its bottom so an appended line is visible. Scroll
                    // failures are ignored.
                    this.dg3.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
                // Resets the line fields and _RowIndex3, which returns the form to add mode.
                ClearField3();

                lock (this)
                {
                    _MybusyIndicatorCount -= 1;
                    if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
                }
            }
        }
        #endregion btnAddRow3_Click

        void xPgLawComData_SubmitClicked(object sender, System.EventArgs e)
        {
            // The dialog raises SubmitClicked with the saved entity as sender.
            this._RepReportsImages = ((RepReportsImages)(sender));
            if (this._RepReportsImages != null)
            {
                if (_ObsRepReportsImages == null)
                {
                    this._ObsRepReportsImages = new ObservableCollection<RepReportsImages>();
                }
                // _RowIndex2 is -1 for an added image. After an edit it holds the grid row whose
                // entity is replaced.
                if (_RowIndex2 == -1)
                {
                    this._ObsRepReportsImages.Add(this._RepReportsImages);
                }
                else
                {
                    this._ObsRepReportsImages[this._RowIndex2] = this._RepReportsImages;
                }
                // Rebinding covers the case where the collection was created just above and the
                // grid is not yet bound to it.
                this.dg2.ItemsSource = this._ObsRepReportsImages;
            }

            ClearField2();
        }

        private void ClearField2()
        {
            sp2txtRepImgWidth.Text = "";
            sp2txtRepImgHeight.Text = "";
            sp2txtRepImgX.Text = "";
            sp2txtRepImgY.Text = "";
            // The combos go back to their first entry and both check boxes are checked. _RowIndex2
            // returns to -1, so the next submit adds a new row.
            sp2cmbRepImgType.SelectedIndex = 0;
            sp2cmbRepImgReference.SelectedIndex = 0;
            sp2ckbRepImgDisableResize.IsChecked = true;
            sp2ckbRepImgIsVisiable.IsChecked = true;
            _RowIndex2 = -1;
            btlAddRow2.Text = HITMessages.btnAddRow;
        }

        private void ClearField3()
        {
            sp3txtRepImgX.Text = "";
            sp3txtRepImgY.Text = "";
            sp3txtRepImgLineXEnd.Text = "";
            sp3txtRepImgLineYEnd.Text = "";
            sp3cmbRepImgType.SelectedIndex = 0;
            sp3cmbRepImgReference.SelectedIndex = 0;
            _RowIndex3 = -1;
            // Dropping the reference makes the next add create a fresh entity instead of
            // overwriting the last edited one.
            _RepReportsLine = null;
            btlAddRow3.Text = HITMessages.btnAddRow;
        }

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearField2();
        }

        #region dg2btnDelDGRow_Click
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Row buttons react only while _EnableBtnFields is set. The row index is read after
            // the Yes answer, from the grid's selection at that moment.
            if (_EnableBtnFields)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler((sender1, vE1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // A DataGrid with no selection reports -1, which cancels the delete.
                        _RowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
                        if (_RowIndex2 == -1) { return; }

                        // The shared delete list is cleared first, so it holds exactly one entry:
                        // the image's Rep_Img_Id, or 0 when it has none.
                        _ObsDeletedEntitiesInfo.Clear();
                        DeletedEntityInfo xDeletedEntityInfo = new DeletedEntityInfo();
                        xDeletedEntityInfo.EntityName = "D";
                        xDeletedEntityInfo.ColumnName = "Rep_Img_Id";
                        xDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsRepReportsImages[_RowIndex2].Rep_Img_Id, decimal.Zero);
                        _ObsDeletedEntitiesInfo.Add(xDeletedEntityInfo);

                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        var client = HitWcfFactory.Create<svcReportsSettingClient>();

                        client.DeleteImageUploadCompleted += new EventHandler<DeleteImageUploadCompletedEventArgs>(DeleteImageUpload_Completed);
                        // "IMAGE" travels as the call's user state and comes back in e.UserState.
                        // That is how the completion handler knows which grid to update.
                        client.DeleteImageUploadAsync(_ObsDeletedEntitiesInfo, "IMAGE");
                    }
                });
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
            }
        }

        private void DeleteImageUpload_Completed(object sender, DeleteImageUploadCompletedEventArgs e)
        {
            string lvReturnResult = Tools.IsErrorEntity(e.Result);
            if (lvReturnResult != "CONTINUE")
            {
                // On failure only the image row index is reset, and the busy counter is forced to
                // 0.
                _RowIndex2 = -1;
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(lvReturnResult);
                return;
            }

            // Removes the row whose index was stored when the request was sent, so _RowIndex2 or
            // _RowIndex3 must stay unchanged until the reply arrives.
            if (ToolsShare.Nvl(e.UserState, "") == "IMAGE")
            {
                _ObsRepReportsImages.RemoveAt(_RowIndex2);
                _RowIndex2 = -1;

                lock (this)
                {
                    _MybusyIndicatorCount -= 1;
                    if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "LINE")
            {
                _ObsRepReportsLines.RemoveAt(_RowIndex3);
                _RowIndex3 = -1;

                lock (this)
                {
                    _MybusyIndicatorCount -= 1;
                    if (_MybusyIndicatorCount <= 0) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; }
                }
            }
        }
        #endregion

        #region dg2btnEditDGRow_Click
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // Stores the selected row so that SubmitClicked replaces that row instead of
                // appending.
                _RowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
                if (_RowIndex2 == -1) { return; }
                
                // The dialog gets the listed entity itself, not a copy made here.
                _RepReportsImages = _ObsRepReportsImages[_RowIndex2];
                var pgLawComData = new pgImageUpload(_RepReportsImages, lstRepImgReference) { Title = HITMessages.pgImageUpload };
                pgLawComData.SubmitClicked += new System.EventHandler(xPgLawComData_SubmitClicked);
                pgLawComData.Show();
            }
        }
        #endregion dg2btnEditDGRow_Click

        #region dg3btnEditDGRow_Click
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                _RowIndex3 = ToolsShare.Nvl(dg3.SelectedIndex.ToString(), 0);
                if (_RowIndex3 == -1) { return; }

                // Copies the chosen line into the sp3 fields, with null values shown as empty
                // text. The add button then reads as Edit until ClearField3 runs.
                _RepReportsLine = _ObsRepReportsLines[_RowIndex3];

                sp3txtRepImgX.Text = ToolsShare.Nvl(_RepReportsLine.Rep_Img_X, "");
                sp3txtRepImgY.Text = ToolsShare.Nvl(_RepReportsLine.Rep_Img_Y, "");
                sp3txtRepImgLineXEnd.Text = ToolsShare.Nvl(_RepReportsLine.Rep_Img_Line_X_End, "");
                sp3txtRepImgLineYEnd.Text = ToolsShare.Nvl(_RepReportsLine.Rep_Img_Line_Y_End, "");
                sp3cmbRepImgType.SelectedValue = ToolsShare.Nvl(_RepReportsLine.Rep_Img_Type, "");
                sp3cmbRepImgReference.SelectedValue = ToolsShare.Nvl(_RepReportsLine.Rep_Img_Reference, "");

                btlAddRow3.Text = HITMessages.Edit;
                btnAddRow3.Focus();
            }
        }
        #endregion dg3btnEditDGRow_Click

        #region dg3btnDelDGRow_Click
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors the image delete, but for the lines grid, and tags the request "LINE".
            if (!_EnableBtnFields)
            {
                return;
            }

            MessageBoxPopUp xMsgBox = new MessageBoxPopUp();

            xMsgBox.Closed += new EventHandler((sender1, vE1) =>
            {
                if (xMsgBox.DialogResult != true)
                {
                    return;
                }

                // The selection is read only after the user confirms. No selection (-1) ends the
                // handler without a request.
                _RowIndex3 = ToolsShare.Nvl(dg3.SelectedIndex.ToString(), 0);
                if (_RowIndex3 == -1) { return; }

                _ObsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo xDeletedEntityInfo = new DeletedEntityInfo();
                xDeletedEntityInfo.EntityName = "D";
                xDeletedEntityInfo.ColumnName = "Rep_Img_Id";
                xDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsRepReportsLines[_RowIndex3].Rep_Img_Id, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(xDeletedEntityInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                var client = HitWcfFactory.Create<svcReportsSettingClient>();

                client.DeleteImageUploadCompleted += new EventHandler<DeleteImageUploadCompletedEventArgs>(DeleteImageUpload_Completed);
                client.DeleteImageUploadAsync(_ObsDeletedEntitiesInfo, "LINE");
            });
            xMsgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        #endregion dg3btnDelDGRow_Click

        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            ClearField3();
        }

        private void tabImage_GotFocus(object sender, RoutedEventArgs e)
        {
            // Runs only on the tab's first focus, and _IsUpdatedTabImage stays 1 afterwards. The
            // layout is updated first so the tab's controls exist before language texts and screen
            // settings are applied. ConnectScrolls then links sv2 with dg2 and sp2.
            if (_IsUpdatedTabImage == 0)
            {
                this.tabImage.UpdateLayout();

                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetScreenSetting();

                ScrollViewConnect2 = new Utilities.ConnectScrolls(sv2, dg2, sp2);

                _IsUpdatedTabImage = 1;
            }
        }

        private void tabLine_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same one-time setup for the lines tab, linking sv3 with dg3 and sp3.
            if (_IsUpdatedTabLine == 0)
            {
                this.tabLine.UpdateLayout();

                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetScreenSetting();

                ScrollViewConnect3 = new Utilities.ConnectScrolls(sv3, dg3, sp3);

                _IsUpdatedTabLine = 1;
            }
        }

        private void cmbRepPaperSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignored during the first fill of the page's controls.
            if (_FirstTimeFlag)
            {
                return;
            }

            ListOfCombo lvListOfCombo = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (lvListOfCombo == null)
            {
                return;
            }

            // "Custom" unlocks all four size boxes for typing. Any preset locks them and copies
            // its Height and Width from the item's Other values.
            if (lvListOfCombo.NameA == "Custom")
            {
                RepPaperSizeIsEnabled(true);
            }
            else
            {
                RepPaperSizeIsEnabled(false);

                this.txtRepSetPaperSizeHeight.Text = lvListOfCombo.Other["Height"];
                this.txtRepSetPaperSizeWidth.Text = lvListOfCombo.Other["Width"];
            }
        }

        private void RepPaperSizeIsEnabled(bool vEnabled)
        {
            this.txtRepSetPaperSizeHeight.IsEnabled = vEnabled;
            this.txtRepSetPaperSizeHeightInMm.IsEnabled = vEnabled;
            this.txtRepSetPaperSizeWidth.IsEnabled = vEnabled;
            this.txtRepSetPaperSizeWidthInMm.IsEnabled = vEnabled;
        }

        #region txtHeightInMm_TextChanged,txtWidthInMm_TextChanged
        private void txtRepSetPaperSizeHeightInMm_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Converts the millimetre entry to points in the point box, formatted with
            // CommonValues.DigitFormat, and passes 0 as the fallback for empty text.
            this.txtRepSetPaperSizeHeight.Text = PdfUtil.MillimetersToPoints(ToolsShare.Nvl(this.txtRepSetPaperSizeHeightInMm.Text, (float)0)).ToString(CommonValues.DigitFormat);
        }

        private void txtRepSetPaperSizeWidthInMm_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same conversion for the width: millimetres in the mm box become points in the width
            // box.
            this.txtRepSetPaperSizeWidth.Text = PdfUtil.MillimetersToPoints(ToolsShare.Nvl(this.txtRepSetPaperSizeWidthInMm.Text, (float)0)).ToString(CommonValues.DigitFormat);
        }
        #endregion txtHeightInMm_TextChanged,txtWidthInMm_TextChanged
    }
}
