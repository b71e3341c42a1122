/*
 * Handles editing of the invoice detail grid dg1 and of four charge text boxes in the invoice
 * page. Typing in a grid cell sets _StartInput, and dg1_CurrentCellChanged opens edit mode
 * whenever the amount column becomes current. When an edit in that column ends after typing,
 * dg1_CellEditEnded rebuilds the selected row as a fresh _TransInvoiceD_LdUnld_Itm, recomputes
 * totals and sends the detail to the transport service asynchronously. The charge boxes follow a
 * separate path: on losing focus after a change they validate themselves and call CalculateD only
 * when the validation summary shows no errors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Messaging;
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Entities.TRNS;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
#region "dg1"


        /// <summary>
        /// Saves a detail row after its amount cell is edited, but only when _StartInput was set by
        /// dg1_TextInputStart. Edits made without keyboard input, or ending in another column, send
        /// nothing.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // لايفحص القيم الا اذا بدا الادخال اليدوي من قبل  المستخدم



            if (this._StartInput == 1)
            {

                // Matches the column by its Name dependency property rather than by header or
                // index. Renaming the XAML column named "dg1txtTrnsInvDAmount" would silently
                // disable saving here and auto-edit in dg1_CurrentCellChanged.
                if (((string)((DataGridColumn)(((DataGrid)dg1).CurrentColumn)).GetValue(FrameworkElement.NameProperty)) == "dg1txtTrnsInvDAmount")
                {
                    // The busy indicator is switched on before the async call. Nothing in this
                    // method switches it off again.
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The row index is kept in a field so the whole copy below reads one
                    // consistent row of _obsTransInvoiceD_LdUnld_Itm.
                    _RowIndex1 = dg1.SelectedIndex;
                        // تاكيدا للتوثق من تحليل القيم 
                        _TransInvoiceD_LdUnld_Itm = new TransInvoiceD_LdUnld_Itm();
                        // The nested TransInvoiceD must exist before the assignments to
                        // _TransInvoiceD_LdUnld_Itm.TransInvoiceD.* below, or those lines would
                        // throw NullReferenceException.
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD = new TransInvoiceD();
                        // Recomputes the total text box from the ten charge boxes, with each value
                        // passed through Nvl with a 0 default. For example, Amount 100, Tip 5 and
                        // the other eight left as 0 display 105 in DigitFormat. This total comes
                        // from the text boxes, not from the grid row.
                        sp1txtTrnsInvDTotal.Text = (
                             ToolsShare.Nvl(sp1txtTrnsInvDAmount.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDTip.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDNuclear.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDWtBridg.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDReroute.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDDelay.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDReceiveCnt.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDDeliveryCnt.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDTruckLeaks.Text, 0d) +
                             ToolsShare.Nvl(sp1txtTrnsInvDIncomeOthers.Text, 0d)

                                ).ToString(CommonValues.DigitFormat);

                        // Copies each display field of the selected row into the new item, with
                        // Nvl defaults of 0 for numbers and "" for names. The saved object
                        // therefore carries no raw values that Nvl would replace.
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_From= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Num_From,0);
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_From= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Name_A_From,"");
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_From= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Name_E_From,"");
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_To= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Num_To,0);
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_To= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Name_A_To,"");
                        _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_To= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Ld_Unld_Name_E_To,"");
                        _TransInvoiceD_LdUnld_Itm.Trns_Itm_Num= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Itm_Num,0);
                        _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_A= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Itm_Name_A,"");
                        _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_E= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Itm_Name_E,"");
                        // Id fields default to decimal.Zero through Nvl, so an id that Nvl
                        // replaces is sent as 0.
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Id = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Exp_D_Id= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Bon_Exp_D_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_Id= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Trck_Id= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Trck_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_From = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Ld_Unld_Id_From, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_To= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Ld_Unld_Id_To, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Itm_Id= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Itm_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Mnfst_Num= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Mnfst_Num, 0);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Num= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Bon_Num, 0);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Type_Id= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Bon_Type_Id, decimal.Zero);
                        _TransInvoiceD_LdUnld_Itm.Trns_Bon_Type_Name_A= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Bon_Type_Name_A,"");
                        // Both the detail's bon date and the item-level bon date are converted
                        // with Date_To_Char. The two copies are kept in the same format.
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Date= ToolsShare.Date_To_Char(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Bon_Date);
                        _TransInvoiceD_LdUnld_Itm.Trns_Inv_D_Bon_Date= ToolsShare.Date_To_Char(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].Trns_Inv_D_Bon_Date);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bill = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Bill, "");
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Trck_Num= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Trck_Num, "");
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Cnt, "");
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt_Type= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Cnt_Type, "");
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Ld_Wt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Ld_Wt, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Unld_Wt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Unld_Wt, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Max= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt_Max, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Note= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Note, "");
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Amount= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Amount, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Total= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt_Total, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Tip= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Tip, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Nuclear= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Nuclear, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Wt_Bridg= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Wt_Bridg, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Reroute= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Reroute, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delay= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Delay, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Receive_Cnt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Receive_Cnt, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delivery_Cnt= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Delivery_Cnt, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Truck_Leaks= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Truck_Leaks, 0d);
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Income_Others= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Income_Others, 0d);
                        // This copied total is immediately overwritten by the recomputation on the
                        // next statement.
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Total, 0d);
                        // Rebuilds the saved total from the row's own ten charge fields, using the
                        // same components as the text-box total above. For example, Amount 200 and
                        // Delay 30 with the rest 0 saves a total of 230.
                        _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total= ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Amount, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Tip, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Nuclear, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Wt_Bridg, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Reroute, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Delay, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Receive_Cnt, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Delivery_Cnt, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Truck_Leaks, 0d)
                             + ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[_RowIndex1].TransInvoiceD.Trns_Inv_D_Income_Others, 0d);

                        // A new proxy is created for every save, so each handler subscription
                        // below belongs to its own proxy instance.
                        var proxy = HitWcfFactory.Create<svcTransClient>();
                            // Subscribing before starting the call ensures the completion handler
                            // is attached when the async operation finishes.
                            proxy.SaveDTransInvoiceCompleted += SaveDTransInvoice_Completed;
                        // Only the nested TransInvoiceD is sent, together with _AccId. The name,
                        // number and type display fields copied into the item above are not part
                        // of the call.
                        proxy.SaveDTransInvoiceAsync(_TransInvoiceD_LdUnld_Itm.TransInvoiceD,_AccId);
                    // Clearing the flag means a later edit end without new typing does not save
                    // again. The flag is cleared only inside the amount-column branch.
                    _StartInput = 0;
                }

            }
        }
        /// <summary>
        /// Opens edit mode when the amount column becomes current, so the user can type straight
        /// into it.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            // If CurrentColumn is null, the GetValue call on it throws NullReferenceException. The
            // empty catch absorbs this and any other exception, leaving the cell out of edit mode.
            try
            {
                // Both checks keep BeginEdit from running on a grid that has no bound data or no
                // rows.
                if (_obsTransInvoiceD_LdUnld_Itm != null)
                {
                    if (_obsTransInvoiceD_LdUnld_Itm.Count > 0)
                    {
                        if (((string)((DataGridColumn)(((DataGrid)dg1).CurrentColumn)).GetValue(FrameworkElement.NameProperty)) == "dg1txtTrnsInvDAmount")
                        {
                            dg1.BeginEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Arms the save in dg1_CellEditEnded, which marks that the edit came from user text input.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
               _StartInput = 1;
        }


        /// <summary>
        /// Validates the receive-count box when focus leaves it after a change and recalculates the
        /// detail only if validation passes.
        /// </summary>
        private void sp1txtTrnsInvDReceiveCnt_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only when _TextChangedFlag is set, so leaving the box without a change does no
            // validation or recalculation.
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared before validating. An invalid value therefore is not
                // rechecked on the next focus loss unless the text changes again.
                _TextChangedFlag.Value=false;
                // Forces the box to report its validation state, so validationSummary reflects
                // this value before the check below.
                sp1txtTrnsInvDReceiveCnt.RaiseValidationError();
                // Any displayed error in the summary, even one from another control, blocks
                // CalculateD.
                if (validationSummary.HasDisplayedErrors) return;
                // Recalculation happens only after validation passes, so CalculateD does not run
                // while the summary shows errors.
                CalculateD();
            }
        }

        /// <summary>
        /// Same change, validate, then recalculate sequence as the receive-count box, applied to
        /// the delivery count.
        /// </summary>
        private void sp1txtTrnsInvDDeliveryCnt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value=false;
                sp1txtTrnsInvDDeliveryCnt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// Same change, validate, then recalculate sequence, applied to the truck-leaks charge.
        /// </summary>
        private void sp1txtTrnsInvDTruckLeaks_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value=false;
                sp1txtTrnsInvDTruckLeaks.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// Same change, validate, then recalculate sequence, applied to the other-income charge.
        /// </summary>
        private void sp1txtTrnsInvDIncomeOthers_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // All four handlers share the same _TextChangedFlag. Clearing it here also clears
                // a change pending from any other box that uses the flag.
                _TextChangedFlag.Value=false;
                sp1txtTrnsInvDIncomeOthers.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }
        #endregion
    }
}
