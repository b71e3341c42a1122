/*
 * Handles the detail-grid side of the invoice page. It fetches per-item quantities from the
 * invoices service, optionally after first deleting the invoice's in/out reflection, and
 * recomputes one detail row's edited cost when its cost boxes lose focus. It also opens the
 * insurance-bill, item-search and custom-made dialogs and loads their results into
 * _ObsInvoicesDItems. Finally, it pulls detail lines from a source invoice or a voucher number.
 * All of it shares _ObsInvoicesDItems, the unrounded copies _OneNotRoundedInvoicesDItems and
 * _OneNotRoundedInvoiceAcc, and MybusyIndicator, whose IsBusy is set when a request starts and
 * cleared in the matching completion handler.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;


using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.InvInvoicesService;

using RENVAREX.Entities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities;

#endregion

using dal = RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Service Reflect Completed
        /// <summary>
        /// Second step of the chain started by btnGetCurrentQuantity_Click: the delete result is
        /// not inspected. When detail rows exist it issues GetCurrentQuantityAsync and forwards
        /// e.UserState, so GetCurrentQuantity_Completed can decide whether to hide the busy
        /// indicator. With no rows the chain ends here, and the indicator is hidden unless the user
        /// state is "GET_FROM_MAIN_ITEMS". btnGetCurrentQuantity_Click passes no user state.
        /// </summary>
        void DeleteReflectInOutInv_Completed(object sender, DeleteReflectInOutInvCompletedEventArgs e)
        {
            // this suppouse to delte reflect in inventory and return current quantity
            if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0)
            {
                svcInvoicesClient svcInv = HitWcfFactory.Create<svcInvoicesClient>();

                #region espicialy For _ObsInvoicesDItems

                if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0)
                {
                    // Item ids are collected in grid order, and a row without Itm_Id is sent as 0.
                    ObservableCollection<decimal> ObsInvoicesDItems_Itm_Ids = new ObservableCollection<decimal>();

                    foreach (var item in _ObsInvoicesDItems)
                    {
                        ObsInvoicesDItems_Itm_Ids.Add(ToolsShare.Nvl(item.Itm_Id, 0m));
                    }

                    svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                    // A new client is created per request, so this handler is attached exactly
                    // once for this call and must be attached before the async call starts.
                    svcInv.GetCurrentQuantityCompleted += new EventHandler<Silverlight.InvInvoicesService.GetCurrentQuantityCompletedEventArgs>(GetCurrentQuantity_Completed);
                    // Arguments: current invoice id (-1 when it has none), the item ids, the
                    // selected store (0 when nothing is selected), and the voucher date converted
                    // by Date_To_Char.
                    svcInv.GetCurrentQuantityAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, -1m),
                                                    ObsInvoicesDItems_Itm_Ids,
                                                   ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                                                   ToolsShare.Date_To_Char(dtpInvVchrDate.Text), e.UserState);
                }

                #endregion
            }
            else if (ToolsShare.Nvl(e.UserState, "") != "GET_FROM_MAIN_ITEMS")
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        /// <summary>
        /// Chooses between two paths. When lblGetInv shows text, the invoice's reflection is
        /// deleted first and DeleteReflectInOutInv_Completed chains the quantity request. Otherwise
        /// quantities are requested directly, but only when the grid has rows.
        /// GetCurrentQuantity_Completed blanks lblGetInv, so after one run later clicks take the
        /// direct path until something sets the label again.
        /// </summary>
        private void btnGetCurrentQuantity_Click(object sender, RoutedEventArgs e)
        {
            // this suppouse to delte reflect in inventory and return current quantity
            dtpInvInOutDate.Text = "";
            svcInvoicesClient svcInv = HitWcfFactory.Create<svcInvoicesClient>();

            if (ToolsShare.Nvl(this.lblGetInv.Content, "").Length > 0)
            {
                svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svcInv.DeleteReflectInOutInvCompleted += new EventHandler<DeleteReflectInOutInvCompletedEventArgs>(DeleteReflectInOutInv_Completed);
                // Only the invoice id is sent; an invoice without an id is sent as -1.
                svcInv.DeleteReflectInOutInvAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, -1m));

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {
                // With an empty grid nothing is requested and the busy indicator is not shown.
                if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0)
                {
                    ObservableCollection<decimal> _ObsInvoicesDItems_Itm_Id = new ObservableCollection<decimal>();

                    foreach (var item in _ObsInvoicesDItems)
                    {
                        _ObsInvoicesDItems_Itm_Id.Add(ToolsShare.Nvl(item.Itm_Id, 0m));
                    }

                    svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svcInv.GetCurrentQuantityCompleted += new EventHandler<Silverlight.InvInvoicesService.GetCurrentQuantityCompletedEventArgs>(GetCurrentQuantity_Completed);
                    // No user state is passed here, so the completion handler always hides the
                    // busy indicator for this path.
                    svcInv.GetCurrentQuantityAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, -1m),
                                                    _ObsInvoicesDItems_Itm_Id,
                                                   ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                                                   ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            }
        }


        /// <summary>
        /// Applies the quantity dictionary returned by the service, keyed by item number, to the
        /// grid rows. The first entry goes through Tools.IsErrorEntity, and any answer other than
        /// "CONTINUE" is shown to the user and stops processing. Exceptions during that check, such
        /// as reading e.Result after a failed call, reset the busy state before being rethrown.
        /// </summary>
        private void GetCurrentQuantity_Completed(object sender, GetCurrentQuantityCompletedEventArgs e)
        {
            try
            {
                string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (e.Result.Count > 0)
            {
                foreach (var item in _ObsInvoicesDItems)
                {
                    // Rows whose item number is missing from the dictionary keep their previous
                    // Invd_Quantity_Curnt.
                    if (e.Result.ContainsKey(ToolsShare.Nvl(item.Itm_Num, "")))
                    {
                        // The returned quantity is divided by the row's packet size to express it
                        // in packets. For example, 120 returned with Invd_Packet 12 gives 10.
                        item.Invd_Quantity_Curnt = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(item.Itm_Num, "")], 0.0) / ToolsShare.Nvl(item.Invd_Packet, 0.0);
                    }
                }
            }


            // When the request came with "GET_FROM_MAIN_ITEMS", the busy indicator is left as it
            // is.
            if (ToolsShare.Nvl(e.UserState, "") != "GET_FROM_MAIN_ITEMS")
            {
                MybusyIndicator.IsBusy = false;
            }
            // Clearing these labels switches the next btnGetCurrentQuantity_Click to the direct
            // quantity path.
            this.lblGetInv.Content = "";
            this.lblGetInv2.Content = "";

        }




        /// <summary>
        /// After the edit reflection succeeds, hides the busy indicator and requests the in/out
        /// voucher data for the current invoice (id 0 when it has none).
        /// svcInv_GetVchrInOutEditCompleted handles the reply. Only the send timeout is raised
        /// here, to five minutes.
        /// </summary>
        private void ReflectInOutInvEdit_Completed(object sender, ReflectInOutInvEditCompletedEventArgs e)
        {
            try
            {
                string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            MybusyIndicator.IsBusy = false;

            svcInvoicesClient svcInv = HitWcfFactory.Create<svcInvoicesClient>();
            svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 5, 0);
            svcInv.GetVchrInOutEditCompleted += new EventHandler<GetVchrInOutEditCompletedEventArgs>(svcInv_GetVchrInOutEditCompleted);
            svcInv.GetVchrInOutEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m));
        }
        #endregion


        #region sp1 Calculate Section

        /// <summary>
        /// Checking or unchecking the all-movements box moves focus to sp1btnItmMov.
        /// </summary>
        private void ckbItmMovAll_Checked(object sender, RoutedEventArgs e)
        {
            sp1btnItmMov.Focus();
        }

        private void ckbItmMovAll_Unchecked(object sender, RoutedEventArgs e)
        {
            sp1btnItmMov.Focus();
        }

        /// <summary>
        /// Each LostFocus handler in this region acts only while _TextChangedFlag.Value is true and
        /// clears it at the end, so leaving a box without editing it changes nothing. The typed
        /// value is stored in the unrounded row _OneNotRoundedInvoicesDItems, written back to the
        /// box in display format, and then CalculatDetailWithFormat is given the name of the
        /// driving field.
        /// </summary>
        private void sp1txtInvdCostEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // Text is converted through Nvl with a 0.0 default before being stored.
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit = ToolsShare.Nvl(sp1txtInvdCostEdit.Text, 0.0);
                sp1txtInvdCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit, 0.0).ToString(CommonValues.CostDigitFormat);
                CalculatDetailWithFormat("sp1txtInvdCostEdit");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Turns an edited total cost into a unit cost by dividing by quantity plus bonus. For
        /// example, a total of 150 with quantity 10 and bonus 5 gives 10. When quantity plus bonus
        /// is 0 the divisor becomes 1, so the unit cost equals the total. The recalculation is then
        /// driven by "sp1txtInvdCostEdit", the unit field, not by the total.
        /// </summary>
        private void sp1txtInvdCostEditTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total = ToolsShare.Nvl(sp1txtInvdCostEditTotal.Text, 0.0);
                sp1txtInvdCostEditTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total, 0.0).ToString(CommonValues.CostDigitFormat);
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0.0));
                sp1txtInvdCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit, 0.0).ToString(CommonValues.CostDigitFormat);
                CalculatDetailWithFormat("sp1txtInvdCostEdit");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The percent is stored and shown with DigitFormat, not CostDigitFormat, and then drives
        /// the recalculation itself.
        /// </summary>
        private void sp1txtInvdCostEditPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Percent = ToolsShare.Nvl(sp1txtInvdCostEditPercent.Text, 0.0);
                sp1txtInvdCostEditPercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Percent, 0.0).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdCostEditPercent");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Commission fields are only stored and reformatted; no detail recalculation is triggered.
        /// </summary>
        private void sp1txtInvdCmsnExpnss_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Cmsn_Expnss = ToolsShare.Nvl(sp1txtInvdCmsnExpnss.Text, 0.0);
                sp1txtInvdCmsnExpnss.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cmsn_Expnss, 0.0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }


        private void sp1txtInvdFCmsnExpnss_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(sp1txtInvdFCmsnExpnss.Text, 0.0);
                sp1txtInvdFCmsnExpnss.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cmsn_Expnss, 0.0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }

        }


        /// <summary>
        /// The F unit cost is redisplayed here with DigitFormat before driving the recalculation.
        /// </summary>
        private void sp1txtInvdFCostEdit_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit = ToolsShare.Nvl(sp1txtInvdFCostEdit.Text, 0.0);
                sp1txtInvdFCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit, 0.0).ToString(CommonValues.DigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFCostEdit");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Same total-to-unit derivation as sp1txtInvdCostEditTotal_LostFocus, applied to the F
        /// fields: quantity plus bonus is the divisor, or 1 when that sum is 0. The derived unit
        /// value is then shown with CostDigitFormat.
        /// </summary>
        private void sp1txtInvdFCostEditTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(sp1txtInvdFCostEditTotal.Text, 0.0);
                sp1txtInvdFCostEditTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total, 0.0).ToString(CommonValues.DigitFormat);
                _OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0.0));
                sp1txtInvdFCostEdit.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit, 0.0).ToString(CommonValues.CostDigitFormat);
                CalculatDetailWithFormat("sp1txtInvdFCostEdit");
                _TextChangedFlag.Value = false;
            }

        }
        #endregion sp1 Section


        #region GetOrder & Custmized
        /// <summary>
        /// For voucher type 52, whether from the screen or the original, and with the
        /// ActiveInsurance setting at 1, the button opens the insurance-bill window instead of the
        /// item search. It does so only for a saved invoice (Inv_Id above 0); for an unsaved one it
        /// does nothing. In every other case it opens the item search, whose selection is handled
        /// by frmItemsSearchGetOrder_Closed.
        /// </summary>
        private void btnCreateOrder_Click(object sender, RoutedEventArgs e)
        {
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)
            {
                if (HITCommonDic.SpecialSetting["ActiveInsurance"] == 1)
                {
                    if (_OneInvoiceAcc != null && ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) > 0)
                    {
                        // The busy indicator set below stays on until pgInvInsuranceCards_Closed
                        // clears it.
                        FloatingWindow1 MyFloat = new FloatingWindow1();
                        pgInvInsuranceBill MyScreen = new pgInvInsuranceBill(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m));

                        MyFloat.rootGrid.Children.Add(MyScreen);
                        MyFloat.Width = 500;
                        MyFloat.Height = 350;
                        MyScreen.FloatingWindowHosted = MyFloat;
                        MyScreen.FloatingWinHst = FloatingWinHst;
                        MyScreen.Closed += new System.EventHandler(pgInvInsuranceCards_Closed);
                        // Closing the floating frame is forwarded to the screen's Event_Closed.
                        MyFloat.Closed += new System.EventHandler(MyScreen.Event_Closed);
                        FloatingWinHst.Add(MyFloat);
                        MyFloat.Show();
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        return;
                    }
                    return;
                }
            }

            // Stays empty unless ActiveCurrentQtyUpOnDate is 1, in which case the voucher date is
            // passed to the search.
            string CurrentQtyUpOnDate = "";
            if (HITCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1)
            {
                #region ActiveCurrentQtyUpOnDate
                CurrentQtyUpOnDate = ToolsShare.Date_To_Char(dtpInvVchrDate.Text);
                #endregion


            }



            ChildWindow1 acsWindow = new ChildWindow1();
            // The key "InvWithPrepareItems" must match the ReValueDic key read in
            // frmItemsSearchGetOrder_Closed.
            pgItemsSearch pgItmSh = new pgItemsSearch("Num# ", "InvWithPrepareItems", CurrentQtyUpOnDate);

            pgItmSh.ChildWindowHosted = acsWindow;


            acsWindow.rootGrid.Children.Add(pgItmSh);
            acsWindow.Width = 900;
            acsWindow.Height = 500;
            string strTitle = "بحث ";
            acsWindow.Title = strTitle;

            pgItmSh.Closed += new EventHandler(frmItemsSearchGetOrder_Closed);
            acsWindow.Closed += new System.EventHandler(pgItmSh.Event_Closed);
            acsWindow.Show();
        }




        /// <summary>
        /// Always hides the busy indicator. On acceptance it stores the returned bill count in the
        /// unrounded header and colours the create-order button: red background with yellow text
        /// when the count is above 0, otherwise transparent with black text. A cancelled dialog
        /// leaves the count and colours unchanged.
        /// </summary>
        private void pgInvInsuranceCards_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            pgInvInsuranceBill o = sender as pgInvInsuranceBill;
            if (o.DialogResult == true)
            {
                _OneNotRoundedInvoiceAcc.Inv_Insurance_Bill_Count = ToolsShare.Nvl(o.ReValue, 0);
                if (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Insurance_Bill_Count, 0) > 0)
                {
                    brdCreateOrder.Background = new SolidColorBrush(Colors.Red);
                    btlCreateOrder.Foreground = new SolidColorBrush(Colors.Yellow);
                }
                else
                {
                    brdCreateOrder.Background = new SolidColorBrush(Colors.Transparent);
                    btlCreateOrder.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }



        /// <summary>
        /// On acceptance, sends the selected items with the chosen store and tax ids to
        /// GetInvoiceDFromGetOrderAsync. The option dictionary is passed both as an argument and as
        /// the user state, because Svc_GetInvoiceDFromGetOrderCompleted reads it back from
        /// e.UserState for GetItemDetailsCalculate.
        /// </summary>
        private void frmItemsSearchGetOrder_Closed(object sender, EventArgs e)
        {
            SearchBasic o = sender as SearchBasic;

            if (o.DialogResult == true)
            {
                ObservableCollection<InvoicesD_Items> obsSlctedItems = (ObservableCollection<InvoicesD_Items>)o.ReValueDic["InvWithPrepareItems"];
                svcInvoicesClient svcInventory = HitWcfFactory.Create<svcInvoicesClient>();


                svcInventory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcInventory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                svcInventory.GetInvoiceDFromGetOrderCompleted += new EventHandler<Silverlight.InvInvoicesService.GetInvoiceDFromGetOrderCompletedEventArgs>(Svc_GetInvoiceDFromGetOrderCompleted);
                Dictionary<string, string> DicOption = new Dictionary<string, string>();
                // The builder's dictionary replaces the empty one created on the line before.
                DicOption = DicGetOptionToGetItemDetailsBuilder();
                // Dictionary.Add throws if the builder already produced an "IsExcel" key.
                DicOption.Add("IsExcel", "");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInventory.GetInvoiceDFromGetOrderAsync(ToolsShare.Nvl(cmbStorId.SelectedValue, 0m), ToolsShare.Nvl(cmbTaxId.SelectedValue, 0m),
                                                         obsSlctedItems, DicOption, DicOption);

            }

        }

        /// <summary>
        /// Processes the service reply in order: error check, unknown-item check, then replacement
        /// of the grid. An error entity or any unknown item stops processing before
        /// _ObsInvoicesDItems is touched.
        /// </summary>
        void Svc_GetInvoiceDFromGetOrderCompleted(object sender, GetInvoiceDFromGetOrderCompletedEventArgs e)
        {
            decimal NotExistsItemId = -1;
            #region Check For Err
            try
            {
                // An empty result makes FirstOrDefault return null, so this line throws; the catch
                // resets the busy state and rethrows.
                string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault().InvoicesD_Item);
                if (IsError != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsError);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion Check For Err
            #region Check NotExistsItem
            string mszNotExistsItem = "";
            // Only the leading run of rows with Itm_Id -1 is collected, because the scan stops at
            // the first known item. For example, rows [-1 "A", -1 "B", 5, -1 "C"] produce the
            // message "A\nB\n", and "C" is not reported.
            foreach (var item in e.Result)
            {
                if (item.InvoicesD_Item.Itm_Id == NotExistsItemId)
                {
                    mszNotExistsItem += item.InvoicesD_Item.Itm_Num + "\n";
                }
                else
                {
                    break;
                }
            }

            if (mszNotExistsItem.Length > 0)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(mszNotExistsItem);
                return;
            }

            #endregion

            #region CalculateDetails

            Dictionary<string, string> DicOption = e.UserState as Dictionary<string, string>;
            // The grid is replaced, not appended to: existing rows are dropped before each
            // returned row is computed with the same options and its ItemDetails.
            _ObsInvoicesDItems.Clear();
            foreach (var item in e.Result)
            {
                GetItemDetailsCalculate(item.InvoicesD_Item, DicOption, item.ItemDetails);

                _ObsInvoicesDItems.Add(item.InvoicesD_Item);

            }

            dg1.ItemsSource = _ObsInvoicesDItems;
            // Detail rows are recalculated first, then the header totals, then field enabling is
            // updated for the new row count.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();

            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
            #endregion CalculateDetails
        }


        /// <summary>
        /// Opens the custom-made editor for the selected row, but only when buttons are enabled and
        /// the row has been saved (Invd_Id not 0). A selected row is required, since SelectedIndex
        /// -1 makes the indexer throw. The row index is passed along and returned in
        /// ReValueDic["Index"] for CstmMad_Closed.
        /// </summary>
        private void dg1btnInvDesignDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields && ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m) != 0)
            {
                FloatingWindow1 MyFloat = new FloatingWindow1();
                Dictionary<string, object> ReValueDic = new Dictionary<string, object>();
                pgInvItemCustomMade MyScreen = new pgInvItemCustomMade(
                                        ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m),
                                        ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Id, 0m),
                                       ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All, 0.0),
                                        ToolsShare.Nvl(dg1.SelectedIndex, 0)
                                        );

                MyFloat.rootGrid.Children.Add(MyScreen);
                MyScreen.Closed += new System.EventHandler(CstmMad_Closed);
                MyFloat.Closed += new System.EventHandler(MyScreen.Event_Closed);

                MyFloat.Width = 1150;
                MyFloat.Height = 550;
                MyScreen.FloatingWindowHosted = MyFloat;
                MyScreen.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(MyFloat);
                MyFloat.Show();
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }

        }


        /// <summary>
        /// On acceptance with a non-empty length, that row's quantity becomes the length in
        /// centimetres divided by 100 (250 gives 2.5), and the detail totals, header totals and
        /// field enabling are recalculated. Without a length, nothing changes.
        /// </summary>
        void CstmMad_Closed(object sender, EventArgs e)
        {

            #region Set Values for Items
            pgInvItemCustomMade o = sender as pgInvItemCustomMade;
            MybusyIndicator.IsBusy = false;
            if (o.DialogResult == true)
            {
                if (ToolsShare.Nvl(o.ReValueDic["Custm_Mad_Length_Cm"], "") != "")
                {

                    _ObsInvoicesDItems[ToolsShare.Nvl(o.ReValueDic["Index"], 0)].Invd_Quantity = ToolsShare.Nvl(ToolsShare.Nvl(o.ReValueDic["Custm_Mad_Length_Cm"], 0.0) / 100.0, 0.0);

                    CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }

            }
            MybusyIndicator.IsBusy = false;
            #endregion
        }
        #endregion

        #region Button Acount Operation & Get From Vchr Number(S.O.#Num# , P.O.#Num# , Nfi.#Num#)
        /// <summary>
        /// Requires enabled buttons plus a non-empty account number and name. It then raises
        /// OpenScreenFromMainProject, if anyone subscribes, with the account and a voucher date
        /// range from CommonValues.FromDate to today, formatted yyyyMMdd.
        /// </summary>
        private void btnSOAcc_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields && txtAccNum.Text.Length > 0 && txtAccName.Text.Length > 0)
            {
                Dictionary<string, string> ReBtnAccStNum = new Dictionary<string, string>();
                ReBtnAccStNum["AccNum"] = txtAccNum.Text;
                ReBtnAccStNum["AccName"] = txtAccName.Text;
                ReBtnAccStNum["VchrDateFrom"] = CommonValues.FromDate;
                ReBtnAccStNum["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");
                if (OpenScreenFromMainProject != null)
                {
                    OpenScreenFromMainProject(ReBtnAccStNum, new EventArgs());
                }
            }

        }


        /// <summary>
        /// Works only on an empty grid. For screen voucher types 51 and 53 a non-empty
        /// txtInvPurchasesOrderNum is required, and detail lines are requested for this invoice and
        /// its Inv_Id_Return_From. For other types the box must be numeric to look up invoice info
        /// by voucher number; non-numeric input does nothing. No busy indicator is shown on either
        /// path.
        /// </summary>
        private void btnGetDg_Click(object sender, RoutedEventArgs e)
        {
            if (_ObsInvoicesDItems.Count > 0)
            {
                MessageBoxPopUp MyMessageBox = new MessageBoxPopUp();
                MyMessageBox.Show(HITMessages.Alert, HITMessages.DgNotEmpty, Buttons.Ok);
                return;
            }
            else
            {
                svcInvoicesClient svcInv = HitWcfFactory.Create<svcInvoicesClient>();
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length == 0)
                    {
                        MessageBoxPopUp MyMessageBox = new MessageBoxPopUp();
                        MyMessageBox.Show(HITMessages.Alert, HITMessages.EmptyInvPurchasesOrderNum, Buttons.Ok);
                        return;
                    }

                    prcInvoices_GetInvoiceDReturnFromInvIdArg InvId = new prcInvoices_GetInvoiceDReturnFromInvIdArg();
                    InvId.InvIdOut = ToolsShare.Nvl(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m), 0m);
                    InvId.InvIdOrg = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id_Return_From, 0m);
                    InvId.VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "");
                    // Special settings travel with the request in DicOption.
                    InvId.DicOption = GetSpitialSettingDic();
                    svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svcInv.GetInvoiceDReturnFromInvIdCompleted += new EventHandler<GetInvoiceDReturnFromInvIdCompletedEventArgs>(GetInvoiceDReturnFromInvId_Completed);
                    svcInv.GetInvoiceDReturnFromInvIdAsync(InvId);

                }
                else if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "") != "" && ToolsShare.IsNumeric(txtInvPurchasesOrderNum.Text))
                {
                    svcInv.GetInvoiceInfoFromVchrNumCompleted += new EventHandler<GetInvoiceInfoFromVchrNumCompletedEventArgs>(GetInvoiceInfoFromVchrNum_Completed);
                    svcInv.GetInvoiceInfoFromVchrNumAsync(ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, ""), ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, ""));
                }
            }
        }


        #endregion
    }
}
