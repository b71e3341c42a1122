/*
 * Event handlers for one part of the items page. Three print-option check boxes are kept
 * exclusive, and each one swaps the print button's image. An edit button on a dg4 row copies that
 * row's additional-item values into the sp4 edit fields. The page also reformats the height box,
 * opens an image viewer in a floating window for sub-items only, and fills language controls on
 * the first focus of tab 10.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Reference.Silverlight.Views.RefGenImages;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        /// <summary>
        /// Unchecking Excel also clears the PDA and barcode boxes, so all three options end
        /// unchecked and the default print image comes back.
        /// </summary>
        private void ckbPrintExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            ckbPrintPDA.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;
            btnPrint.Focus();
        }

        /// <summary>
        /// Checking Excel unchecks the other two options so that only one print mode is active,
        /// then shows the Excel image on the print button.
        /// </summary>
        private void ckbPrintExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintPDA.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;
            imgPrint.Source = _imgExcel;
            btnPrint.Focus();
        }



        #region dg4

        #region EditDGRow

        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // When _EnableBtnFields is false, the click does nothing.
            if (_EnableBtnFields)
            {
                if (dg4.SelectedIndex < 0) { dg4.SelectedItem = ((FrameworkElement)sender).DataContext; }
                // The row index is kept as text; the line above ensures a row is selected, so it
                // is normally not negative.
                _sp4RowIndex = dg4.SelectedIndex.ToString();

                // Every field reads the same row, SelectedIndex; with nothing selected, the row
                // whose button was clicked is selected above.
                this._Sp4ItmId = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Itm_Id, 0M);
                sp4txtAddItmNum.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Num, "");
                // The Arabic name is shown when _Lng is Arabic; any other language shows the
                // English name.
                sp4txtAddItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Name_A, "") : ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Name_E, "");
                this._Sp4AddItmId = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Id, 0M);
                sp4txtAddItmPrice.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Price, 0d).ToString(CommonValues.PriceDigitFormat);
                sp4txtAddItmQuantity.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Quantity, 0d).ToString(CommonValues.QuantDigitFormat);
                sp4txtAddItmAdjective.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Adjective, "");
                sp4txtAddItmAdjectiveE.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Add_Itm_Adjective_E, "");
                sp4cmbUnitId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(dg4.SelectedIndex, 0)].Unit_Id, 0M);

                // The header text changes only for Arabic or English; any other _Lng value leaves
                // it as it was.
                if (_Lng == RENVAREXLaneguage.Arabic) { txbAddRow4.Text = "تعديل"; }
                else if (_Lng == RENVAREXLaneguage.English) { txbAddRow4.Text = "Edit"; }

                sp4txtAddItmNum.Focus();

                // Selecting all the text lets typing replace the item number at once.
                sp4txtAddItmNum.SelectAll();
            }
        }

        #endregion
        #endregion
        private void txtItmHeight_LostFocus(object sender, RoutedEventArgs e)
        {
            // The text is parsed through Nvl with a zero default, then written back in the shared
            // DigitFormat.
            txtItmHeight.Text = ToolsShare.Nvl(txtItmHeight.Text, 0d).ToString(CommonValues.DigitFormat);
        }

        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            // There are two guards: an item id that is null or zero means nothing is chosen or
            // saved, and an item equal to its main item is rejected because only sub-items
            // qualify.
            if (ToolsShare.Nvl(_ItmId, 0M) == 0)
            {
                MessageBoxPopUp.Show("يجب اختيار أو حفظ معلومات المادة اولا");
                return;
            }
            else if (ToolsShare.Nvl(_ItmId, 0M) == ToolsShare.Nvl(_ItmMainId, 0M))
            {
                MessageBoxPopUp.Show("يجب ان تكون المادة فرعية");
                return;
            }

            window = new FloatingWindow1();
            pgImageViewer object1 = new pgImageViewer(_ItmId, "InvInvoices", "InvInvoices");

            window.rootGrid.Children.Add(object1);

            window.Width = 700;
            window.Height = 400;


            // The viewer gets the page's shared window list, and the new window is added to that
            // list before it is shown.
            object1.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(window);
            window.Show();
        }
        private void ItmTab10_GotFocus(object sender, RoutedEventArgs e)
        {
            // The flag limits the language filling to the first focus of the tab, and UpdateLayout
            // runs first so the tab's controls are laid out before FillLanuagesControls works on
            // them.
            if (_IsUpdatedTab10 == 0)
            {
                this.ItmTab10.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab10 = 1;
            }
        }
    }
}
