/*
 * Event handlers for a page that edits one bill. Checkbox handlers keep the reference filters
 * apart and move focus. Two tabs each pair an entry panel with a data grid: goods details use sp2
 * and dg2, and the vessel schedule uses sp3 and dg3. On each tab the add, edit, cancel and delete
 * buttons share a row-index string that switches the add button between appending and replacing.
 * Deleting a row that was already saved records its key in _obsDeletedEntitiesInfo. The toolbar
 * starts a draft-to-bill save, and printing posts a report request to a new browser window.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.Reference;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Check Boxes Events
        private void ckbUnspecifiedSellRef_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        /// <summary>
        /// Complete and uncomplete exclude each other and the three unspecified filters, so
        /// checking either one unchecks the other four boxes.
        /// </summary>
        private void ckbCompleteRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbUncompleteRef.IsChecked = false;
        }
        private void ckbCompleteRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbUncompleteRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
        }
        private void ckbUncompleteRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        #endregion

        #region Tab3 Events
        /// <summary>
        /// Setup runs only on the first focus, while _IsUpdatedTab3 is 0. The flag then becomes 1,
        /// so later focus events do nothing. ScrollViewConnect2, created here, is read by
        /// btnAddRow2_Click when it scrolls to an appended row.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();

                ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
                _IsUpdatedTab3 = 1;
            }
        }
        /// <summary>
        /// Stores the panel's values as a new goods row or over the row being edited. Validation
        /// runs first, and any displayed error stops the method. After the collection is updated
        /// the panel is reset to new-row mode.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first so that only the checks raised below decide
            // HasDisplayedErrors.
            validationSummary.Errors.Clear();
            sp2txtGoodsDetQuantity.RaiseValidationError();
            sp2txtGoodsDetGrossWeight.RaiseValidationError();
            sp2txtGoodsDetLength.RaiseValidationError();
            sp2txtGoodsDetWidth.RaiseValidationError();
            sp2txtGoodsDetHeight.RaiseValidationError();
            sp2txtGoodsDetCbm.RaiseValidationError();
            sp2txtGoodsDetCw.RaiseValidationError();
            sp2txtGoodsDetContNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            GenGoodsDetails ObjGenGoodsDetails = new GenGoodsDetails();
            // Goods_Det_Id is 0 for a new row and keeps the loaded id when an existing row is
            // edited, which lets the delete handler tell saved rows from unsaved ones. Empty
            // combos and text boxes fall back to 0 through Nvl.
            ObjGenGoodsDetails.Goods_Det_Id = ToolsShare.Nvl(_sp2GoodsDetId, 0m);
            ObjGenGoodsDetails.Clr_Ref_Id = ToolsShare.Nvl(_ClrRefId, 0m);
            ObjGenGoodsDetails.Unit_Id = ToolsShare.Nvl(sp2cmbUnitId.SelectedValue, 0m);
            ObjGenGoodsDetails.Ship_Ref_Id_Cnt_Type = ToolsShare.Nvl(sp2cmbShipRefIdCntType.SelectedValue, 0m);
            ObjGenGoodsDetails.Ship_Ref_Id_Cnt_Size = ToolsShare.Nvl(sp2cmbShipRefIdCntSize.SelectedValue, 0m);
            ObjGenGoodsDetails.Goods_Det_Quantity = ToolsShare.Nvl(sp2txtGoodsDetQuantity.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Gross_Weight = ToolsShare.Nvl(sp2txtGoodsDetGrossWeight.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Length = ToolsShare.Nvl(sp2txtGoodsDetLength.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Width = ToolsShare.Nvl(sp2txtGoodsDetWidth.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Height = ToolsShare.Nvl(sp2txtGoodsDetHeight.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Cbm = ToolsShare.Nvl(sp2txtGoodsDetCbm.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Cw = ToolsShare.Nvl(sp2txtGoodsDetCw.Text, 0d);
            ObjGenGoodsDetails.Goods_Det_Cont_Num = ToolsShare.Nvl(sp2txtGoodsDetContNum.Text, "");
            // _sp2RowIndex is the mode flag. An empty string means append. Otherwise it holds the
            // grid index, as text, set by dg2btnEditDGRow_Click. For example, "2" makes Nvl yield
            // 2, and element 2 is replaced.
            if (_sp2RowIndex.Length == 0)
            {
                _ObsGenGoodsDetails.Add(ObjGenGoodsDetails);
                try
                {
                    // كل ما اضيف سطر جديد نزل الاسكول تلقائيا الى اخر سطر
                    dg2.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect2.sbVDataGrid.Maximum);
                }
                catch (Exception e1) { }
            }
            else if (ToolsShare.Nvl(_sp2RowIndex, "").Length > 0)
            {
                // The slot is set to null and then to the new object, so the edited row keeps its
                // position and the old object is replaced rather than changed.
                _ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)] = null;
                _ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)] = ObjGenGoodsDetails;
            }
            dg2.ItemsSource = _ObsGenGoodsDetails;
            // Clears _sp2RowIndex among the other fields, so the next click appends again.
            clearFieldsSp2();
            btnAddRow2.Focus();
        }
        /// <summary>
        /// Returns the goods panel to new-row state. Each combo is set to its first item only when
        /// its backing list has items. Numeric boxes show zero in CommonValues.DigitFormat, and the
        /// button text goes back to the add label.
        /// </summary>
        private void clearFieldsSp2()
        {
            Tools.ClearStackPanelFields(sp2);
            _sp2GoodsDetId = 0;
            if (_lstUnitIds.Count != 0)
                sp2cmbUnitId.SelectedIndex = 0;
            if (_lstCntSize.Count != 0)
                sp2cmbShipRefIdCntSize.SelectedIndex = 0;
            if (_lstCntType.Count != 0)
                sp2cmbShipRefIdCntType.SelectedIndex = 0;
            sp2txtGoodsDetQuantity.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetGrossWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetLength.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetHeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetCbm.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetCw.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetContNum.Text = "";
            _sp2RowIndex = "";
            txbAddRow2.Text = HITMessages.btnAddRow;
        }
        private void btnCancelRow2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            clearFieldsSp2();
        }
        /// <summary>
        /// Copies the selected row into the panel for editing, but only when _EnableBtnFields is
        /// true. Nothing in the collection changes until btnAddRow2_Click stores the panel back.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                // The index is kept as a string because an empty string is what marks that no row
                // is being edited.
                _sp2RowIndex = dg2.SelectedIndex.ToString();
                _sp2GoodsDetId = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Id, 0m);
                sp2cmbUnitId.SelectedValue = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Unit_Id, 0m);
                sp2cmbShipRefIdCntType.SelectedValue = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Ship_Ref_Id_Cnt_Type, 0m);
                sp2cmbShipRefIdCntSize.SelectedValue = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Ship_Ref_Id_Cnt_Size, 0m);
                sp2txtGoodsDetQuantity.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Quantity, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetGrossWeight.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Gross_Weight, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetLength.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Length, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetWidth.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Width, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetHeight.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Height, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetCbm.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Cbm, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetCw.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Cw, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetContNum.Text = ToolsShare.Nvl(_ObsGenGoodsDetails[ToolsShare.Nvl(_sp2RowIndex, 0)].Goods_Det_Cont_Num, "");
                txbAddRow2.Text = HITMessages.Edit;
                sp2txtGoodsDetQuantity.Focus();
                sp2txtGoodsDetQuantity.SelectAll();
            }
        }
        /// <summary>
        /// Deletes the selected goods row only after the popup closes with DialogResult true. A row
        /// with Goods_Det_Id above 0 was saved before, so its entity name, key column and id go to
        /// _obsDeletedEntitiesInfo. A row with id 0 only leaves the collection.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    // This runs when the popup closes, so dg2.SelectedIndex is read at that
                    // moment, not when the delete button was clicked.
                    if (messageBox.DialogResult == true)
                    {
                        if (ToolsShare.Nvl(_ObsGenGoodsDetails[dg2.SelectedIndex].Goods_Det_Id, 0m) > 0)
                        {
                            DeletedEntityInfo ObjDeletedEntityInfo = new DeletedEntityInfo();
                            ObjDeletedEntityInfo.EntityName = "GenGoodsDetails";
                            ObjDeletedEntityInfo.ColumnName = "Goods_Det_Id";
                            ObjDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsGenGoodsDetails[dg2.SelectedIndex].Goods_Det_Id, 0m);
                            _obsDeletedEntitiesInfo.Add(ObjDeletedEntityInfo);

                        }
                        _ObsGenGoodsDetails.Remove(_ObsGenGoodsDetails[dg2.SelectedIndex]);
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        #endregion

        #region Tab4 Events
        /// <summary>
        /// Same one-time setup as tab 3, guarded by _IsUpdatedTab4. It creates ScrollViewConnect3,
        /// which btnAddRow3_Click uses to scroll.
        /// </summary>
        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ItmTab4.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();

                ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
                _IsUpdatedTab4 = 1;
            }
        }
        /// <summary>
        /// Adds or replaces a vessel schedule row with the same row-index mode as the goods tab.
        /// Both date pickers are validated first, and an inverted date pair is refused.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp3dtpVslSchdArrivedDate.RaiseValidationErrorDtp();
            sp3dtpVslSchdLeftDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            // Both dates go through Date_To_Char and then Nvl with a numeric default, so they are
            // compared as numbers. If the left date is greater, a message is shown and nothing is
            // stored.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp3dtpVslSchdLeftDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp3dtpVslSchdArrivedDate.Text), 0))
            {
                MessageBoxPopUp.Show(HITMessages.DATE_FROM_GREATER_THAN_DATE);
                return;
            }
            ClrVesselSchedule ObjClrVesselSchedule = new ClrVesselSchedule();
            ObjClrVesselSchedule.Vsl_Schd_Id = ToolsShare.Nvl(_sp3VslSchdId, 0m);
            // The row is linked to the current bill through _ClrBillAccountsOne.Bl_Id. Dates are
            // stored as Date_To_Char output, and the edit handler turns them back with
            // Tools.Char_To_Date.
            ObjClrVesselSchedule.Bl_Id = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0m);
            ObjClrVesselSchedule.Vsl_Schd_Arrived_Date = ToolsShare.Date_To_Char(sp3dtpVslSchdArrivedDate.Text);
            ObjClrVesselSchedule.Vsl_Schd_Left_Date = ToolsShare.Date_To_Char(sp3dtpVslSchdLeftDate.Text);
            // An empty _sp3RowIndex appends. A stored index replaces that row in place.
            if (_sp3RowIndex.Length == 0)
            {
                _ObsClrVesselSchedule.Add(ObjClrVesselSchedule);
                try
                {
                    // كل ما اضيف سطر جديد نزل الاسكول تلقائيا الى اخر سطر
                    dg3.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect3.sbVDataGrid.Maximum);
                }
                catch (Exception e1) { }
            }
            else if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                _ObsClrVesselSchedule[ToolsShare.Nvl(_sp3RowIndex, 0)] = null;
                _ObsClrVesselSchedule[ToolsShare.Nvl(_sp3RowIndex, 0)] = ObjClrVesselSchedule;
            }
            dg3.ItemsSource = _ObsClrVesselSchedule;
            ClearFieldsSp3();
            btnAddRow3.Focus();
        }
        /// <summary>
        /// Resets the schedule panel, empties both date pickers, and clears _sp3RowIndex so the
        /// next add appends.
        /// </summary>
        private void ClearFieldsSp3()
        {
            Tools.ClearStackPanelFields(sp3);
            _sp3VslSchdId = 0;
            sp3dtpVslSchdLeftDate.Text = "";
            sp3dtpVslSchdArrivedDate.Text = "";
            _sp3RowIndex = "";
            txbAddRow3.Text = HITMessages.btnAddRow;
        }
        private void btnCancelRow3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ClearFieldsSp3();
        }
        /// <summary>
        /// Loads the selected schedule row into the date pickers when _EnableBtnFields is true and
        /// switches the button to the edit label. The row is only replaced when the add button is
        /// clicked.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                _sp3RowIndex = dg3.SelectedIndex.ToString();
                _sp3VslSchdId = ToolsShare.Nvl(_ObsClrVesselSchedule[ToolsShare.Nvl(_sp3RowIndex, 0)].Vsl_Schd_Id, 0m);
                sp3dtpVslSchdLeftDate.Text = Tools.Char_To_Date(_ObsClrVesselSchedule[ToolsShare.Nvl(_sp3RowIndex, 0)].Vsl_Schd_Left_Date);
                sp3dtpVslSchdArrivedDate.Text = Tools.Char_To_Date(_ObsClrVesselSchedule[ToolsShare.Nvl(_sp3RowIndex, 0)].Vsl_Schd_Arrived_Date);
                txbAddRow3.Text = HITMessages.Edit;
                sp3dtpVslSchdLeftDate.Focus();
            }
        }
        /// <summary>
        /// Same confirm-then-delete flow as the goods grid. Only rows with Vsl_Schd_Id above 0 are
        /// recorded in _obsDeletedEntitiesInfo under ClrVesselSchedule.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        if (ToolsShare.Nvl(_ObsClrVesselSchedule[dg3.SelectedIndex].Vsl_Schd_Id, 0m) > 0)
                        {
                            DeletedEntityInfo ObjDeletedEntityInfo = new DeletedEntityInfo();
                            ObjDeletedEntityInfo.EntityName = "ClrVesselSchedule";
                            ObjDeletedEntityInfo.ColumnName = "Vsl_Schd_Id";
                            ObjDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsClrVesselSchedule[dg3.SelectedIndex].Vsl_Schd_Id, 0m);
                            _obsDeletedEntitiesInfo.Add(ObjDeletedEntityInfo);
                        }
                        _ObsClrVesselSchedule.Remove(_ObsClrVesselSchedule[dg3.SelectedIndex]);
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        #endregion

        #region Screen Tool Bar Events     
        /// <summary>
        /// Returns without doing anything while the bill has no Bl_Id (0 or null). Otherwise it
        /// calls Save in its DrftToBill mode.
        /// </summary>
        private void btnDrftToBill_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0m) == 0)
            {
                return;
            }
            Save("DrftToBill");
        }
        #endregion

        #region Print
        /// <summary>
        /// Builds a report URL and opens it by posting a temporary HTML form to a new window.
        /// </summary>
        private void PrintShipment()
        {
            // The base is the AppFolder init parameter plus ReportPage.aspx. The r parameter is
            // the current tick count, so each request URL differs.
            var theUrl = new StringBuilder(
                 Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" +
                        "r=" + DateTime.Now.Ticks + "&");
            // שם המסך
            if (_ScreenPerm == "mnuShipmentQuotation")
            {
                // _ScreenPerm equal to mnuShipmentQuotation selects the quotation report, and any
                // other value selects the bill report.
                theUrl.AppendFormat("{0}={1}&", "RepScreen", "RepShipmentQuotation");
            }
            else
            {
                theUrl.AppendFormat("{0}={1}&", "RepScreen", "RepShipmentBill");
            }

            theUrl.AppendFormat("{0}={1}&", "BlId", ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, ""));
            // The other-language parameter is added only when the box is checked, so an unchecked
            // box leaves it out of the URL entirely.
            if (ckbPrintOtherLng.IsChecked == true)
            {
                theUrl.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0), ""));
            }
            // The foreign-currency flag and CurId are always sent, with 0 when the box or combo
            // has no value.
            theUrl.AppendFormat("{0}={1}&", "BlIsWithForeignCurrencyFlag", ToolsShare.NvlBoolToInt(ckbBlIsWithForeignCurrencyFlag.IsChecked, 0));
            theUrl.AppendFormat("{0}={1}&", "CurId", ToolsShare.Nvl(cmbCurId.SelectedValue, 0));

            // Every parameter was appended with a trailing '&', so removing the last character
            // drops the final one. For example, "...&CurId=5&" becomes "...&CurId=5".
            theUrl.Remove(theUrl.Length - 1, 1);
            // --------------------------------------
            // فتح تقرير النسخة الجديدة
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            // The form has no fields. All parameters ride in the action URL, and target _blank
            // opens the report in a new browser window.
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", theUrl.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);

            // The action attribute already holds the string from ToString, so clearing the builder
            // does not affect the request.
            theUrl.Clear();
            form.Invoke("submit");
            // The form is removed after submitting, so repeated prints do not leave extra forms in
            // the page body.
            form.Parent.RemoveChild(form);
            // --------------------------------------
        }
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        #endregion

        #region busyIndicator
        /// <summary>
        /// Clicking the busy indicator restores HitActiveWindows when one is set.
        /// </summary>
        private void MybusyIndicator_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (HitActiveWindows != null)
            {
                HitActiveWindows.RestoreWindow();
            }
        }
        #endregion         

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        /// <summary>
        /// Switches the print button image to the voucher icon and unchecks the three other print
        /// options, so this box is not left checked together with them.
        /// </summary>
        private void ckbPrintExpVoucher2_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            ckbPrintVoucher.IsChecked = false;
            ckbPrintExpVoucher.IsChecked = false;
            ckbPrint2.IsChecked = false;
            btnPrint.Focus();
        }
        private void ckbPrintExpVoucher2_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking restores the default print icon.
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
    }
}
