/*
 * Handles the row buttons, grid clicks and checkbox toggles on the bills page. It loads a dg6 spec
 * row into the sp6 edit fields and opens a currency picker for a dg1 line, writing the pick back
 * when the picker closes. It sends the note, line-note and letterhead buttons to AddFooterOrNote,
 * flips a line's price flag, and keeps three checkboxes mutually exclusive. When cmbLgsSrvTypeId
 * holds a value other than -1, dg1 rows come from _obsLgsBillDAccountsShow, whose Index field
 * points back to the line in _LgsBillAccountsOne.ObsLgsBillDAccounts. The handlers update both
 * lists so they stay in step.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Search;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Car;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region dg6 Buttons Events

        /// <summary>
        /// Copies every field of the selected ObsLgsBld_ItmSpecs entry into the sp6 controls. It
        /// also keeps the row index and the spec, item and sub-item ids in the _sp6 fields, so the
        /// panel stays tied to that row.
        /// </summary>
        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            // The index is stored as text, so selecting the fourth row gives "3".
            _sp6RowIndex = ToolsShare.Nvl(dg6.SelectedIndex.ToString(), "");
            _sp6LgsBldItmSpsId = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Id, 0.00M);

            _sp6LgsItmId = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Id, 0.00M);
            _sp6LgsItmSubId = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Id, 0.00M);
            sp6txtLgsItmNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Num, "");
            sp6txtLgsItmName.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Name_A, "");
            sp6txtLgsItmSubNum.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Num, "");
            sp6txtLgsItmSubName.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Name_A, "");

            sp6txtLgsBldItmSpsUnitNum1.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Unit_Num1, "");
            sp6txtLgsBldItmSpsUnitNum2.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Unit_Num2, "");
            sp6txtLgsBldItmSpsUnitNum3.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Unit_Num3, "");
            sp6txtLgsBldItmSpsUnitNum4.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Unit_Num4, "");

            sp6txtLgsBldItmSpsPacking1.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Packing1, "");
            sp6txtLgsBldItmSpsPacking2.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Packing2, "");
            sp6txtLgsBldItmSpsPacking3.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Packing3, "");
            sp6txtLgsBldItmSpsPacking4.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Packing4, "");

            sp6txtLgsBldItmSpsQuantity1.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Quantity1, "");
            sp6txtLgsBldItmSpsQuantity2.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Quantity2, "");
            sp6txtLgsBldItmSpsQuantity3.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Quantity3, "");
            sp6txtLgsBldItmSpsQuantity4.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Quantity4, "");

            sp6txtLgsBldItmSpsDimension1.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Dimension1, "");
            sp6txtLgsBldItmSpsDimension2.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Dimension2, "");
            sp6txtLgsBldItmSpsDimension3.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Dimension3, "");
            sp6txtLgsBldItmSpsDimension4.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Dimension4, "");

            // Unit combos are selected by decimal id, and a null id becomes 0.
            sp6cmbUnitId1.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Unit_Id1, 0.00M);
            sp6cmbUnitId2.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Unit_Id2, 0.00M);
            sp6cmbUnitId3.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Unit_Id3, 0.00M);
            sp6cmbUnitId4.SelectedValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Unit_Id4, 0.00M);

            // Weights and the total are formatted with CommonValues.DigitFormat after a null
            // becomes 0, so an empty weight shows as zero in that format.
            sp6txtLgsBldItmSpsNetWeight.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Net_Weight, 0.00).ToString(CommonValues.DigitFormat);
            sp6txtLgsBldItmSpsUprightWeight.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Upright_Weight, 0.00).ToString(CommonValues.DigitFormat);
            sp6txtLgsBldItmSpsAmountTotal.Text = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ItmSpecs[dg6.SelectedIndex].Lgs_Bld_Itm_Sps_Amount_Total, 0.00).ToString(CommonValues.DigitFormat);

            // Switches the add-row caption to HITMessages.Edit, showing that the panel now holds
            // an existing row rather than a new one.
            txbAddRow6.Text = HITMessages.Edit;
        }


        #endregion

        #region DG1 Buttons Events

        /// <summary>
        /// The search is done by SearchLdUnld, and its two string arguments are passed unchanged.
        /// </summary>
        private void dg1btnLgsLdUnldSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                SearchLdUnld("BTN", "DG1_UNLD");
            }
        }

        /// <summary>
        /// Opens a 400 by 400 floating window that lists _ObsCurrencies. The chosen value comes
        /// back in frmSearchCurrencies_Closed.
        /// </summary>
        private void dg1btnCurSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                FloatingWindow1 frmswc = new FloatingWindow1();

                pgListVeiw frmGlSearchCur = null;
                frmGlSearchCur = new pgListVeiw(_ObsCurrencies);
                frmGlSearchCur.FloatingWindowHosted = frmswc;
                frmswc.rootGrid.Children.Add(frmGlSearchCur);
                frmswc.Width = 400;
                frmswc.Height = 400;
                // The window is added to FloatingWinHst along with the page's other hosted
                // windows.
                FloatingWinHst.Add(frmswc);
                String strHeader = "Window ";
                frmswc.Title = strHeader;
                frmswc.Show();

                // The handler is attached to the list view, not the window, because the list view
                // raises Closed with its DialogResult and ReValueDic.
                frmGlSearchCur.Closed += new EventHandler(frmSearchCurrencies_Closed);
            }
        }

        private void frmSearchCurrencies_Closed(object sender, EventArgs e)
        {
            pgListVeiw frmClosed = sender as pgListVeiw;
            var idxTmp = dg1.SelectedIndex;

            // -1 in cmbLgsSrvTypeId means no filter, so the grid index is already the underlying
            // index.
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1))
            {
                idxTmp = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);
            }
            if (frmClosed.DialogResult == true)
            {
                // The picker returns the currency id under "Num" and its name under "NameA".
                _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Cur_Id = ToolsShare.Nvl(frmClosed.ReValueDic["Num"], 0.00M);
                _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Cur_Name_A = ToolsShare.Nvl(frmClosed.ReValueDic["NameA"], "");
                if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1))
                {
                    _obsLgsBillDAccountsShow[dg1.SelectedIndex].Cur_Id = ToolsShare.Nvl(frmClosed.ReValueDic["Num"], 0.00M);
                    _obsLgsBillDAccountsShow[dg1.SelectedIndex].Cur_Name_A = ToolsShare.Nvl(frmClosed.ReValueDic["NameA"], "");
                }

                // Only when _FirtTime converts to true does it ask for rates for the picked
                // currency on the bill date. The call is asynchronous and the reply is handled in
                // GetRates_Completed.
                if (ToolsShare.NvlIntToBool(_FirtTime, false))
                {
                    RENVAREX.Silverlight.RefRatesService.svcRatesClient _svcClient = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefRatesService.svcRatesClient>();
                    _svcClient.GetRatesCompleted += new EventHandler<RENVAREX.Silverlight.RefRatesService.GetRatesCompletedEventArgs>(GetRates_Completed);
                    _svcClient.GetRatesAsync(ToolsShare.Nvl(frmClosed.ReValueDic["Num"], 0.00M), ToolsShare.Date_To_Char(dtpLgsBlDate.Text));
                }
            }
            else
            {
                // On cancel the currency is reset to 0 and an empty name on both lists.
                _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Cur_Id = 0.00M;
                _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Cur_Name_A = "";
                if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1))
                {
                    _obsLgsBillDAccountsShow[dg1.SelectedIndex].Cur_Id = 0.00M;
                    _obsLgsBillDAccountsShow[dg1.SelectedIndex].Cur_Name_A = "";
                }
            }
        }

        #endregion

        #region Add Footer Or Note

        /// <summary>
        /// AddFooterOrNote takes a code: this button passes 5, the line-note button passes 6 and
        /// the letterhead button passes 4.
        /// </summary>
        private void btnLgsBlNoteAdd_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                AddFooterOrNote(5);
            }
        }

        private void dg1btnLgsBldNoteAdd_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                AddFooterOrNote(6);
            }
        }

        private void btnLetterhead_Click(object sender, RoutedEventArgs e)
        {
            // Letterhead needs a loaded bill with a non-zero Lgs_Bl_Id. Unlike the other buttons,
            // it does not check _EnableBtnFields.
            if (_LgsBillAccountsOne != null && ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0.00M) != 0.00M)
            {
                AddFooterOrNote(4);
            }
        }
        #endregion

        
        /// <summary>
        /// Flips Lgs_Bld_Price_Flag when the click lands in the dg1ckbLgsBldPriceFlag column, then
        /// recalculates the sums. A click in any other column does nothing here.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            if (dg1.CurrentColumn != null)
            {
                var idxTmp = dg1.SelectedIndex;
                // The column is identified by its Name, and a column without one gives an empty
                // string.
                string sSelectedCol = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                
                // Case checkBox
                if (dg1.SelectedItem != null && sSelectedCol == "dg1ckbLgsBldPriceFlag")
                {
                    // The current state is read from ObsLgsBillDAccounts at the underlying line,
                    // mapped through the shown row's Index in a filtered view.
                    if (ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillDAccounts[ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1) ? ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0) : dg1.SelectedIndex].Lgs_Bld_Price_Flag, false))
                    {
                        if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1))
                        {
                            _obsLgsBillDAccountsShow[idxTmp].Lgs_Bld_Price_Flag = 0;
                            idxTmp = ToolsShare.Nvl(_obsLgsBillDAccountsShow[idxTmp].Index, 0);
                        }
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Lgs_Bld_Price_Flag = 0;
                    }
                    else
                    {
                        if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1))
                        {
                            // The same mapping applies when the flag goes from clear to 1.
                            _obsLgsBillDAccountsShow[idxTmp].Lgs_Bld_Price_Flag = 1;
                            idxTmp = ToolsShare.Nvl(_obsLgsBillDAccountsShow[idxTmp].Index, 0);
                        }
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[idxTmp].Lgs_Bld_Price_Flag = 1;
                    }
                    // Runs after every flip, so the totals follow the new flag at once.
                    CalculateSum();
                }

 
            }
        }

        /// <summary>
        /// These three checkboxes act like radio buttons: checking one unchecks the other two.
        /// Unchecking a box changes nothing, so all three can end up clear.
        /// </summary>
        private void ckbSale_Checked(object sender, RoutedEventArgs e)
        {
            ckbBoth.IsChecked = false;
            ckbGeneral.IsChecked = false;
        }

        private void ckbBoth_Checked(object sender, RoutedEventArgs e)
        {
            ckbSale.IsChecked = false;
            ckbGeneral.IsChecked = false;
        }

        private void ckbGeneral_Checked(object sender, RoutedEventArgs e)
        {
            ckbBoth.IsChecked = false;
            ckbSale.IsChecked = false;
        }
    }
}
