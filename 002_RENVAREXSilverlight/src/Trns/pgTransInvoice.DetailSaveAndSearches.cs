/*
 * Lets the user edit the detail rows of a transport invoice, save each row through the trans WCF
 * service, and keep the row grid and the invoice total up to date. SaveD reads the detail entry
 * panel ("sp1") into a new row object and sends only its inner TransInvoiceD to the service.
 * SaveDTransInvoice_Completed then adds or replaces that row in the observable collection,
 * depending on _RowIndex1, and resets the panel. Loading/unloading points are looked up in a
 * floating search window. _SearchLdUnldCaller tells the search code and its close handler whether
 * the "FROM" or "TO" fields are being filled. DeleteTransInvoice_Completed uses the call's
 * UserState to pick the follow-up work, and it shares _MybusyIndicatorCount with other async calls
 * so the busy indicator is hidden only when the count drops to zero.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.TRNS;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Browser;
using System.Net.NetworkInformation;
using RENVAREX.Silverlight.Search;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.TrnsTransService;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {

        #region Methods


        /// <summary>
        /// Builds a fresh row object on every call, so the object already held by the grid
        /// collection is never changed in place. Loading/unloading point names and the item name
        /// are written only to the property for the current language (_Lng). The other language
        /// property stays at its default. The relation IDs come from page fields that the search
        /// close handlers set, not from the text boxes.
        /// </summary>
        private void SaveD()
        {

            _TransInvoiceD_LdUnld_Itm = new TransInvoiceD_LdUnld_Itm();
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD = new TransInvoiceD();
            _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNumFrom.Text , 0);
            // If _Lng is neither Arabic nor English, no name is stored for the point or item.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNameFrom.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNameFrom.Text, "");
            }

            _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Num_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNumTo.Text , 0);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_A_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNameTo.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Ld_Unld_Name_E_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNameTo.Text, "");
            }

            _TransInvoiceD_LdUnld_Itm.Trns_Itm_Num = ToolsShare.Nvl(sp1txtTrnsItmNum.Text , 0);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_A = ToolsShare.Nvl(sp1txtTrnsItmName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _TransInvoiceD_LdUnld_Itm.Trns_Itm_Name_E = ToolsShare.Nvl(sp1txtTrnsItmName.Text, "");
            }

            // _TrnsInvDId is nonzero when an existing row is being edited and 0 for a new row.
            // ClearStackPanelFields resets it to 0.
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Id = ToolsShare.Nvl(_TrnsInvDId, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Exp_D_Id = ToolsShare.Nvl(_TrnsBonExpDId, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_Id = ToolsShare.Nvl(_TrnsInvId, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Trck_Id = ToolsShare.Nvl(_TrnsTrckId, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_From = ToolsShare.Nvl(_TrnsLdUnldIdFrom, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Ld_Unld_Id_To = ToolsShare.Nvl(_TrnsLdUnldIdTo, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Itm_Id = ToolsShare.Nvl(_TrnsItmId, 0m);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Mnfst_Num = ToolsShare.Nvl(sp1txtTrnsInvDMnfstNum.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Num = ToolsShare.Nvl(sp1txtTrnsInvDBonNum.Text , 0);
            #region Get TRNS_BON_TYPE_ID
            // The bon type is read from the selected ListOfCombo item of the detail combo. Its Id
            // goes to the saved entity, while its NameA is kept only on the wrapper.
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Bon_Type_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbTrnsBonTypeId.SelectedItem).Id, 0m);
            #endregion
            #region Get TRNS_BON_TYPE_NAME_A
            _TransInvoiceD_LdUnld_Itm.Trns_Bon_Type_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbTrnsBonTypeId.SelectedItem).NameA, "");
            #endregion
            // The bon date is converted once for the entity that is sent to the service and again
            // for the wrapper row.
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bon_Date = ToolsShare.Date_To_Char(sp1dtpTrnsInvDBonDate.Text);
            _TransInvoiceD_LdUnld_Itm.Trns_Inv_D_Bon_Date = ToolsShare.Date_To_Char(sp1dtpTrnsInvDBonDate.Text);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Bill = ToolsShare.Nvl(sp1txtTrnsInvDBill.Text, "");
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Trck_Num = ToolsShare.Nvl(sp1txtTrnsTrckNum.Text , "").Trim();
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt = ToolsShare.Nvl(sp1txtTrnsInvDCnt.Text, "");
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Cnt_Type = ToolsShare.Nvl(sp1txtTrnsInvDCntType.Text, "");
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Ld_Wt = ToolsShare.Nvl(sp1txtTrnsInvDLdWt.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Unld_Wt = ToolsShare.Nvl(sp1txtTrnsInvDUnldWt.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Max = ToolsShare.Nvl(sp1txtTrnsInvDLessWtMax.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt = ToolsShare.Nvl(sp1txtTrnsInvDLessWt.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Note = ToolsShare.Nvl(sp1txtTrnsInvDNote.Text, "");
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Amount = ToolsShare.Nvl(sp1txtTrnsInvDAmount.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Less_Wt_Total = ToolsShare.Nvl(sp1txtTrnsInvDLessWtTotal.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Tip = ToolsShare.Nvl(sp1txtTrnsInvDTip.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Nuclear = ToolsShare.Nvl(sp1txtTrnsInvDNuclear.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Wt_Bridg = ToolsShare.Nvl(sp1txtTrnsInvDWtBridg.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Reroute = ToolsShare.Nvl(sp1txtTrnsInvDReroute.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delay = ToolsShare.Nvl(sp1txtTrnsInvDDelay.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Receive_Cnt = ToolsShare.Nvl(sp1txtTrnsInvDReceiveCnt.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Delivery_Cnt = ToolsShare.Nvl(sp1txtTrnsInvDDeliveryCnt.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Truck_Leaks = ToolsShare.Nvl(sp1txtTrnsInvDTruckLeaks.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Income_Others = ToolsShare.Nvl(sp1txtTrnsInvDIncomeOthers.Text , 0);
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total = ToolsShare.Nvl(sp1txtTrnsInvDTotal.Text , 0);

            // Only TransInvoiceD and _AccId are sent. The names on the wrapper stay on the client
            // and reach the grid when the completion handler stores the wrapper.
            var _vsvcTransClient = HitWcfFactory.Create<svcTransClient>();
            _vsvcTransClient.SaveDTransInvoiceCompleted += new EventHandler<SaveDTransInvoiceCompletedEventArgs>(SaveDTransInvoice_Completed);
            _vsvcTransClient.SaveDTransInvoiceAsync(_TransInvoiceD_LdUnld_Itm.TransInvoiceD, _AccId);

        }

        private void SaveDTransInvoice_Completed(object sender, SaveDTransInvoiceCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" on success; any other value is a message
                // for the user. Reading e.Result throws when the async call failed, so the catch
                // below handles transport errors by showing e.Error.Message.
                string vReturn = Tools.IsErrorEntity(e.Result);
                if (vReturn != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vReturn);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                }
                return;
            }

            //* Refresh Datagrid
            _TransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Id = ToolsShare.Nvl(e.Result, 0);
            // _RowIndex1 of -1 means add mode and appends the row. Any other value is the index of
            // the row being edited, and that slot is replaced. For example, with _RowIndex1 = 2
            // the third row is overwritten.
            if (_RowIndex1 == -1)
            {
                _obsTransInvoiceD_LdUnld_Itm.Add(_TransInvoiceD_LdUnld_Itm);
            }
            else
            {
                _obsTransInvoiceD_LdUnld_Itm[_RowIndex1] = _TransInvoiceD_LdUnld_Itm;
            }
            dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;

            // The row must already be stored before this call, because the call sets _RowIndex1
            // back to -1 and zeroes the relation IDs used above.
            ClearStackPanelFields("sp1");
            txbAddRow.Text = HITMessages.btnAddRow;
            // As soon as the grid has at least one row, _CancelWithNoRows is reset and the save
            // button gets its normal image and caption.
            if (_obsTransInvoiceD_LdUnld_Itm.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri(string.Format("/HIT.Silverlight;component/Images/Save.png"), UriKind.Relative));
                btlSave.Text = HITMessages.Save;
            }
            // The invoice total is recomputed from all rows after every save.
            CalculateSum();
            EnablePrivetFields(true);
            try
            {
                // Scrolls the grid to its vertical maximum so the newest row is visible. Any
                // failure here is ignored so that the busy indicator is still cleared below.
                dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
            }
            catch
            {
            }
            MybusyIndicator.IsBusy = false;



            // Focus returns to the manifest number, ready for the next row.
            sp1txtTrnsInvDMnfstNum.Focus();
            sp1txtTrnsInvDMnfstNum.SelectAll();
        }

        /// <summary>
        /// Sums Trns_Inv_D_Total over every row in the collection, with a null total counting as 0,
        /// and writes the result into txtTrnsInvTotal using CommonValues.DigitFormat. For example,
        /// rows with totals 10.5, null and 4 give 14.5. An empty collection gives 0.
        /// </summary>
        private void CalculateSum()
        {
            // new double() is 0, so the nullable sum starts at zero rather than null, and each
            // addend is made non-null by Nvl.
            double? _vTotalSum = new double();
            foreach (TransInvoiceD_LdUnld_Itm _vTransInvoiceD_LdUnld_Itm in _obsTransInvoiceD_LdUnld_Itm)
            {
                _vTotalSum = _vTotalSum + ToolsShare.Nvl(_vTransInvoiceD_LdUnld_Itm.TransInvoiceD.Trns_Inv_D_Total, 0d); ;
            }
            txtTrnsInvTotal.Text = ToolsShare.Nvl(_vTotalSum, 0d).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Fills the master invoice entity from the header controls, creating _TransInvoice_Acc and
        /// its TransInvoice only when they are null. An existing instance is reused and its fields
        /// are overwritten.
        /// </summary>
        private void GenerateMEntity()
        {
            if (_TransInvoice_Acc ==null)
            {
                _TransInvoice_Acc= new TransInvoice_Acc() ;
            }
            if (_TransInvoice_Acc.TransInvoice == null)
            {
                _TransInvoice_Acc.TransInvoice = new TransInvoice();
            }
            _TransInvoice_Acc.TransInvoice.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            _TransInvoice_Acc.TransInvoice.Acc_Id_Combined = ToolsShare.Nvl(_AccIdCombined, 0m);

            _TransInvoice_Acc.TransInvoice.Trns_Inv_Note = ToolsShare.Nvl(txtTrnsInvNote.Text, "");  
            _TransInvoice_Acc.TransInvoice.Trns_Inv_Num = ToolsShare.Nvl(txtTrnsInvNum.Text , 0);
            _TransInvoice_Acc.TransInvoice.Trns_Inv_Date = ToolsShare.Date_To_Char(dtpTrnsInvDate.Text);
            _TransInvoice_Acc.TransInvoice.Trns_Bon_Type_Id = ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, 0m);
            // The total is read back from the text box that CalculateSum fills, so the master
            // total is whatever CalculateSum last wrote. It should run after the rows change.
            _TransInvoice_Acc.TransInvoice.Trns_Inv_Total = ToolsShare.Nvl(txtTrnsInvTotal.Text , 0);
        }

        /// <summary>
        /// Validation errors are cleared whatever panel name is passed. Only "sp1" resets any
        /// fields; any other name, including null (which Nvl turns into ""), does nothing more.
        /// </summary>
        private void ClearStackPanelFields(string vStackPanelName)
        {
            validationSummary.Errors.Clear();

            switch (ToolsShare.Nvl(vStackPanelName, ""))
            {
                case "sp1":
                    {
                        sp1txtTrnsInvDMnfstNum.Text = "";
                        sp1txtTrnsInvDBonNum.Text = "";
                        sp1cmbTrnsBonTypeId.SelectedIndex =0; 
                        sp1dtpTrnsInvDBonDate.Text = "";
                        sp1txtTrnsInvDBill.Text = "";
                        sp1txtTrnsTrckNum.Text = "";
                        sp1txtTrnsInvDCnt.Text = "";
                        sp1txtTrnsInvDCntType.Text = "";
                        sp1txtTrnsInvDLdWt.Text = "";
                        sp1txtTrnsInvDUnldWt.Text = "";
                        sp1txtTrnsInvDLessWtMax.Text = "";
                        sp1txtTrnsInvDLessWt.Text = "";
                        sp1txtTrnsInvDNote.Text = "";
                        sp1txtTrnsLdUnldNumFrom.Text = "";
                        sp1txtTrnsLdUnldNameFrom.Text = "";
                        sp1txtTrnsLdUnldNumTo.Text = "";
                        sp1txtTrnsLdUnldNameTo.Text = "";
                        sp1txtTrnsItmNum.Text = "";
                        sp1txtTrnsItmName.Text = "";
                        sp1txtTrnsInvDAmount.Text = "";
                        sp1txtTrnsInvDLessWtTotal.Text = "";
                        sp1txtTrnsInvDTip.Text = "";
                        sp1txtTrnsInvDNuclear.Text = "";
                        sp1txtTrnsInvDWtBridg.Text = "";
                        sp1txtTrnsInvDReroute.Text = "";
                        sp1txtTrnsInvDDelay.Text = "";
                        sp1txtTrnsInvDReceiveCnt.Text = "";
                        sp1txtTrnsInvDDeliveryCnt.Text = "";
                        sp1txtTrnsInvDTruckLeaks.Text = "";
                        sp1txtTrnsInvDIncomeOthers.Text = "";
                        sp1txtTrnsInvDTotal.Text = "";

                        // The relation IDs are zeroed so the next SaveD does not reuse the point,
                        // item or row IDs of the previous entry. _TrnsInvId is not reset, which
                        // keeps the row tied to the current invoice.
                        _TrnsInvDId = 0;//Relation
                        _TrnsBonExpDId = 0;//Relation
                        _TrnsTrckId = 0;//Relation
                        _TrnsLdUnldIdFrom = 0;//Relation
                        _TrnsLdUnldIdTo = 0;//Relation
                        _TrnsItmId = 0;//Relation

                        // Clearing the caller and setting _RowIndex1 to -1 put the panel back into
                        // add mode.
                        _SearchLdUnldCaller = "";
                        _RowIndex1 = -1;

                        // CalculateD runs after every field has been emptied.
                        CalculateD();

                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the end of a delete request. UserState picks the follow-up: "D" removes one row,
        /// "M" clears the whole page, "ALL_D" empties the rows, and "GET_BONS" empties the rows and
        /// starts a reload. A UserState that matches none of these only decrements the busy
        /// counter.
        /// </summary>
        private void DeleteTransInvoice_Completed(object sender, DeleteTransInvoiceCompletedEventArgs e)
        {
            try
            {
                string vReturn = Tools.IsErrorEntity(e.Result);
                // On a service error message the edit index is reset and the busy counter is
                // forced to 0, so the indicator is hidden even if other calls are still counted.
                if (vReturn != "CONTINUE")
                {
                    _RowIndex1 = -1;
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vReturn);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                }
                return;
            }

            switch (ToolsShare.Nvl(e.UserState, "").ToUpper())
            {
                case "D":
                    {
                        // The row removed is the one at _RowIndex1, with Nvl falling back to 0.
                        // The index is set back to -1 afterwards so the next save appends.
                        int _viCol = ToolsShare.Nvl(_RowIndex1 , 0);
                        _obsTransInvoiceD_LdUnld_Itm.RemoveAt(_viCol);
                        EnablePrivetFields(true);
                        dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;
                        CalculateSum();
                        _RowIndex1 = -1;
                        break;
                    }
                case "M":
                    {
                        ClearAll();
                        EnableFields(false);
                        break;
                    }
               
                case "ALL_D":
                    {
                        _obsTransInvoiceD_LdUnld_Itm.Clear();
                        EnableFields(true);
                        break;
                    }
                case "GET_BONS":
                    {
                        // The counter is incremented before this handler's own decrement at the
                        // end. For example, if the count is 1 on entry, it goes to 2 here and back
                        // to 1 below, so the indicator stays on while GetTransGetBons is still
                        // running.
                        _obsTransInvoiceD_LdUnld_Itm.Clear();

                        lock (this)
                        {
                            _MybusyIndicatorCount++;
                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                            var _vsvcTransClient = HitWcfFactory.Create<svcTransClient>();
                            _vsvcTransClient.GetTransGetBonsCompleted += new EventHandler<GetTransGetBonsCompletedEventArgs>(GetTransGetBons_Completed);
                            // The reload is filtered by invoice, account, combined account, the
                            // _DtpDateFrom/_DtpDateTo range and the bon type chosen in the header
                            // combo.
                            _vsvcTransClient.GetTransGetBonsAsync(ToolsShare.Nvl(_TrnsInvId, 0m)
                                                              , ToolsShare.Nvl(_AccId, 0m)
                                                              , ToolsShare.Nvl(_AccIdCombined, 0m)
                                                              , ToolsShare.Nvl(_DtpDateFrom, "")
                                                              , ToolsShare.Nvl(_DtpDateTo, "")
                                                              , ToolsShare.Nvl(((ListOfCombo)cmbTrnsBonTypeId.SelectedItem).Id, 0m));
                        }
                        break;
                    }
            }
            // Balances the increment made when this delete call was started. The indicator is
            // hidden only when no counted call remains.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }


        #endregion

        #region Events

        /// <summary>
        /// Cancelling drops the unsaved entry and puts the add button caption back. Rows already in
        /// the grid are not touched.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp1");
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// The lookup runs only when _TextChangedFlag shows the text was edited, so tabbing through
        /// an unchanged box opens no search window. The caller is set first because SearchLdUnld
        /// and its close handler both read it.
        /// </summary>
        private void sp1txtTrnsLdUnldNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchLdUnldCaller = "FROM";
                SearchLdUnld(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the number box, but the search is done on the name column.
        /// </summary>
        private void sp1txtTrnsLdUnldNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchLdUnldCaller = "FROM";
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The button passes vIsEmpty = true, so the search window opens without a prefilled value.
        /// </summary>
        private void sp1btnTrnsLdUnldFromSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchLdUnldCaller = "FROM";
            SearchLdUnld(true, "Num");
        }

        /// <summary>
        /// Fills the "TO" point from its number box, under the same changed-text rule as the "FROM"
        /// boxes.
        /// </summary>
        private void sp1txtTrnsLdUnldNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchLdUnldCaller = "TO";
                SearchLdUnld(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Fills the "TO" point by name, under the same changed-text rule as the "FROM" boxes.
        /// </summary>
        private void sp1txtTrnsLdUnldNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchLdUnldCaller = "TO";
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens an empty search for the "TO" point.
        /// </summary>
        private void sp1btnTrnsLdUnldToSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchLdUnldCaller = "TO";
            SearchLdUnld(true, "Num");
        }

        /// <summary>
        /// Opens a floating search over the LOADING_UNLOADING data of "TRANS", keyed on
        /// TRNS_LD_UNLD_ID. The ID column has width 0 so it is returned but not visible. vType
        /// decides which column is searchable and focused: "Num" makes the number column searchable
        /// by number beginning, and "Name" makes the name column searchable as text. The check
        /// ignores case. Any other vType leaves only the ID and RowNo columns.
        /// </summary>
        private void SearchLdUnld(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> _SearchColumnInfos = new List<SearchColumnInfo>();
            _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID", ColWidth = 0.0 });
            _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20.0 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0 });
                
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0 });
                _SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 _window = new FloatingWindow1();
            SearchLargeData _frmSearchOneColumn = null;

            _frmSearchOneColumn = new SearchLargeData("TRANS", "LOADING_UNLOADING", "TRNS_LD_UNLD_ID", _SearchColumnInfos, "");

            // When the search was started from a text box, the value typed there becomes the
            // starting search value, taken from the box that matches both the caller and the
            // column type.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        _frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNumFrom.Text;
                    }
                    else
                    {
                        _frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNumTo.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        _frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNameFrom.Text;
                    }
                    else
                    {
                        _frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNameTo.Text;
                    }
                }
            }
            // After the window closes, focus moves forward: from the "FROM" point to the "TO"
            // number, and from the "TO" point to the item number.
            if (_SearchLdUnldCaller == "FROM")
            {
                _frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsLdUnldNumTo;
            }
            else
            {
                _frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsItmNum;
            }

            // The window is 400 by 400, hosts the search control and is added to FloatingWinHst
            // before it is shown. The Closed handler is attached before ShowAndCloseIfOneRowFound
            // is called.
            _frmSearchOneColumn.FloatingWindowHosted = _window;
            _window.rootGrid.Children.Add(_frmSearchOneColumn);
            _window.Width = 400.0;
            _window.Height = 400.0;
            FloatingWinHst.Add(_window);
            string _WindowTitlePage = HITMessages.pgTransLoadingUnloading;
            _window.Title = _WindowTitlePage;
            _frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedLdUnld);
            _frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen point into the "FROM" or "TO" fields, as picked by
        /// _SearchLdUnldCaller, using the name column for the current language. If the dialog
        /// result is not true, the ID, number and name for that side are all cleared, so anything
        /// typed before cancelling is lost. When the caller is anything other than "FROM",
        /// including "", the "TO" fields are the ones changed.
        /// </summary>
        private void frmSearchOneColumn_ClosedLdUnld(object sender, EventArgs e)
        {
            SearchBasic _frmSearchOneColumn = sender as SearchBasic;
            if (_frmSearchOneColumn.DialogResult == true)
            {
                if (_SearchLdUnldCaller == "FROM")
                {
                    _TrnsLdUnldIdFrom = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic["TRNS_LD_UNLD_ID"], decimal.Zero);
                    sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
                else
                {
                    _TrnsLdUnldIdTo = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic["TRNS_LD_UNLD_ID"], decimal.Zero);
                    sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
            }
            else
            {
                if (_SearchLdUnldCaller == "FROM")
                {
                    _TrnsLdUnldIdFrom = 0;
                    sp1txtTrnsLdUnldNumFrom.Text = "";
                    sp1txtTrnsLdUnldNameFrom.Text = "";

                }
                else
                {
                    _TrnsLdUnldIdTo = 0;
                    sp1txtTrnsLdUnldNumTo.Text = "";
                    sp1txtTrnsLdUnldNameTo.Text = "";
                }
            }
        }

        /// <summary>
        /// Searches items by number when the text was changed. The flag is cleared after the search
        /// call.
        /// </summary>
        private void sp1txtTrnsItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches items by name under the same changed-text rule.
        /// </summary>
        private void sp1txtTrnsItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the item search without a prefilled value.
        /// </summary>
        private void sp1btnTrnsItmSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num");
        }

        #endregion

    }
}
