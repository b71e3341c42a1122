/*
 * Handles the row buttons of the detail grid dg1 and the New button on the pgTransBonExpenses
 * page. Delete asks for confirmation, then sends the selected row's detail id to the transport
 * service. Edit first asks the service how many invoices reference the row, and only when the
 * count is zero does Edite copy the row into the sp1 entry fields and relabel the add-row button.
 * New wipes the page through ClearAll, keeps the previous header id, requests the next header
 * number and turns the Save button into Cancel. _RowIndex1 carries the chosen row between the
 * click handlers, the service callback and Edite, with -1 meaning no row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccService;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        #region Events

        /// <summary>
        /// Does nothing while the entry fields are disabled. The Closed handler is attached before
        /// Show is called, so the Yes/No answer is caught. The row index is read only after the
        /// dialog closes, so it is whatever row is selected at that moment, not at the click.
        /// </summary>
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            var messageBox = new MessageBoxPopUp();

            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);

                    // SelectedIndex is -1 when no row is selected; this return comes before the
                    // busy indicator is shown, so nothing is left spinning.
                    if (_RowIndex1 == -1)
                        return;

                    var i = ToolsShare.Nvl(_RowIndex1, 0);

                    // The list is cleared first so that only this one row is sent; Add would
                    // otherwise append to entries left from an earlier delete.
                    _obsDeletedEntitiesInfo.Clear();

                    // A single entry names the detail table "D" and its key column, and a null id
                    // is sent as 0.
                    _obsDeletedEntitiesInfo.Add(new DeletedEntityInfo()
                    {
                        EntityName = "D",
                        ColumnName = "Trns_Bon_Exp_D_Id",
                        ColumnData = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Id, (decimal)0)
                    });

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    
                    // _MybusyIndicatorCount is raised under a lock on the page before the request
                    // goes out; DeleteTransBonExpenses_Completed receives the reply.
                    lock (this)
                    {
                        _MybusyIndicatorCount += 1; 
                        var SvcTrns = HitWcfFactory.Create<svcTransClient>();
                        
                        SvcTrns.DeleteTransBonExpensesCompleted += new EventHandler<DeleteTransBonExpensesCompletedEventArgs>(DeleteTransBonExpenses_Completed);
                        SvcTrns.DeleteTransBonExpensesAsync(_obsDeletedEntitiesInfo, "D");
                    }
                }
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// Guards against disabled fields and a missing selection before any service call.
        /// _RowIndex1 keeps the chosen row for GetCountOfInvForBond_Completed and Edite, which read
        /// it only after the reply arrives.
        /// </summary>
        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            // Edit asks first for the invoices linked to the row's bon; GetCountOfInvForBond_Completed
            // loads the row only when there are none.
            _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);

            if (_RowIndex1 == -1)
                return;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is made on each click, and the completion handler is attached before
            // the async call starts so the reply is not missed.
            var SvcTrns = HitWcfFactory.Create<svcTransClient>();
            SvcTrns.GetCountOfInvForBondCompleted += new EventHandler<GetCountOfInvForBondCompletedEventArgs>(GetCountOfInvForBond_Completed);
            // The row's Trns_Bon_Exp_D_Id is the key the invoice count is taken for.
            SvcTrns.GetCountOfInvForBondAsync(_obsTransBonExpensesD_LdUnld_Itm[_RowIndex1].TransBonExpensesD.Trns_Bon_Exp_D_Id);
           
        }

        /// <summary>
        /// Runs when the invoice count for the selected row comes back. Any error ends the flow
        /// with a message and the busy indicator off, so the row is never loaded.
        /// </summary>
        void GetCountOfInvForBond_Completed(object sender, GetCountOfInvForBondCompletedEventArgs e)
        {
            try
            {
                // On a generated WCF async result, reading e.Result throws when the call failed,
                // which is why this check sits inside the try. A value other than "CONTINUE" is
                // treated as a message to show.
                var error = Tools.IsErrorEntity<int?>(e.Result);

                if (error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(error);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // e.Error is shown when present; otherwise the failure ends without a message.
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                }
                return;
            }

            // A null count is treated as 0, so the row is editable. For example, a count of 2
            // shows the refusal, while 0 or null goes on to Edite.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            { // Exists at least one inv for current bonpond , so dont edit it
                MessageBoxPopUp.Show(HITMessages.CantEditBonWithInv);
                // Resetting the index means Edite and every check for -1 now see no selected row.
                _RowIndex1 = -1;
            }
            else
            {
                Edite();                              
            }

            // The indicator is turned off on both branches, after Edite has filled the fields.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Loads row _RowIndex1 of _obsTransBonExpensesD_LdUnld_Itm into the sp1 entry controls and
        /// the id fields. Each null becomes 0 or an empty string, and numbers are formatted with
        /// CommonValues.DigitFormat, so a null amount shows as 0 in that format.
        /// </summary>
        void Edite()
        {
            if (_RowIndex1 == -1)
                return;

            var i = ToolsShare.Nvl(_RowIndex1, 0);

            // The ids of the row, its from and to load/unload points, item and truck are kept in
            // page fields alongside the numbers and names shown in the text boxes.
            _TrnsBonExpDId = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Id, (decimal)0);
            _TrnsLdUnldIdFrom = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Ld_Unld_Id_From, (decimal)0);
            _TrnsLdUnldIdTo = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Ld_Unld_Id_To, (decimal)0);
            _TrnsItmId = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Itm_Id, (decimal)0);
            _TrnsTrckId = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Trck_Id, (decimal)0);          

            sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Num_From, "");

            // Only Arabic and English are handled; for any other _Lng value the name box keeps its
            // previous text. The same holds for the other two name boxes below.
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Name_A_From, "");
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Name_E_From, "");


            sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Num_To, "");

            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Name_A_To, "");
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Ld_Unld_Name_E_To, "");


            sp1txtTrnsItmNum.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Itm_Num, "");

            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Itm_Name_A, "");
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Itm_Name_E, "");

            // { Main )  
            sp1txtTrnsTrckNum.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Trck_Num, "");
            sp1txtTrnsBonExpDDriver.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Driver, "");
            sp1txtTrnsBonExpDDriverPhone.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Driver_Phone, "");
            sp1txtTrnsBonExpDMnfstNum.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Mnfst_Num, "");
            sp1txtTrnsBonExpDBonNum.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num, "");
            // The bon type combo is set by its id value rather than by position.
            sp1cmbTrnsBonTypeId.SelectedValue = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Type_Id, (decimal)0);
            sp1dtpTrnsBonExpDBonDate.Text = Tools.Char_To_Date(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Bon_Date);
            sp1txtTrnsBonExpDBill.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Bill, "");
            //}
            //{ Main2 )  
            sp1txtLgsRefNum.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].Lgs_Ref_Num, "");
            sp1dtpTrnsBonExpDLdDate.Text = Tools.Char_To_Date(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Bon_Exp_D_Ld_Date);
            sp1dtpTrnsBonExpDLdDate.Text = Tools.Char_To_Date(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Ld_Date);
            sp1dtpTrnsBonExpDUnldDate.Text = Tools.Char_To_Date(_obsTransBonExpensesD_LdUnld_Itm[i].Trns_Bon_Exp_D_Unld_Date);
            sp1dtpTrnsBonExpDUnldDate.Text = Tools.Char_To_Date(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Unld_Date);
            // _LgsRefId comes from the detail entity, while sp1txtLgsRefNum above takes its number
            // from the outer row object.
            _LgsRefId = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Lgs_Ref_Id, (decimal)0);
            sp1txtTrnsBonExpDCnt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Cnt, "");
            sp1txtTrnsBonExpDCntType.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Cnt_Type, "");
            sp1txtTrnsBonExpDLdWt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Ld_Wt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDUnldWt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Unld_Wt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDLessWtMax.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Max, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDLessWt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt, (double)0).ToString(CommonValues.DigitFormat);
            //}
            //{ Amounts )
            sp1txtTrnsBonExpDAmount.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Amount, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDAmountInv.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Amount_Inv, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDLessWtTotal.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Total, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDTip.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Tip, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDNuclear.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Nuclear, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDWtBridg.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Wt_Bridg, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDReroute.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Reroute, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDDelay.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Delay, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDReceiveCnt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Receive_Cnt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDDeliveryCnt.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Delivery_Cnt, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDTruckLeaks.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Truck_Leaks, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDOthers.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Others, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDTotal.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Total, (double)0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsBonExpDNote.Text = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm[i].TransBonExpensesD.Trns_Bon_Exp_D_Note, "");

            // The add-row button's caption becomes the edit label and the button takes focus.
            txbAddRow.Text = HITMessages.Edit;
            this.btnAddRow.Focus();
        }

        /// <summary>
        /// Starts a new bon: the page is cleared and the fields are enabled before the next number
        /// is requested.
        /// </summary>
        void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();

            // ClearAll leaves _TrnsBonExpId untouched, so the id of the bon shown before is still
            // there to keep in _TrnsBonExpIdOld. It must be read before the next line sets it to
            // 0.
            _TrnsBonExpIdOld = ToolsShare.Nvl(_TrnsBonExpId, (decimal)0);
            _TrnsBonExpId = 0;
            EnableFields(true);
           
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
            var SvcTrns = HitWcfFactory.Create<svcTransClient>();

            // The reply goes to GetMaxTransBonExpenses_Completed; the handler is attached before
            // the call starts.
            SvcTrns.GetMaxTransBonExpensesCompleted += new EventHandler<GetMaxTransBonExpensesCompletedEventArgs>(GetMaxTransBonExpenses_Completed);
            SvcTrns.GetMaxTransBonExpensesAsync();
            
            // _CancelWithNoRows is set to 1 at the same time as the Save button's image and
            // caption switch to Cancel.
            _CancelWithNoRows = 1;

            imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = HITMessages.Cancel;
        }

        #endregion Events
        
        /// <summary>
        /// Resets the page to an empty bon. The deleted-row list, the credit list and the detail
        /// rows are emptied, and a fresh header object replaces the old one. The ids and price-list
        /// values go to 0, and the header controls are blanked.
        /// </summary>
        void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();
            _obsTransExpensesCredit_Acc_Chq.Clear();
            _obsTransBonExpensesD_LdUnld_Itm.Clear();

            _TransBonExpenses_Acc_Trck = new TransBonExpenses_Acc_Trck();
            _AccId = 0;
            _AccIdCombined = 0;
            _TrnsBonExpDId = 0;
            _TrnsLdUnldIdFrom = 0;
            _TrnsLdUnldIdTo = 0;
            _TrnsItmId = 0;

            _TrnsPrcLstTonPrice = 0;
            _TrnsPrcLstLessKiloPrice = 0;
            _TrnsPrcLstLessKiloMax = 0;

            _SearchLdUnldCaller = "";

            // -1 is the no-row value checked by the delete and edit handlers and by Edite.
            _RowIndex1 = -1;
            txtTrnsBonExpNum.Text = "";
            txtTrnsBonExpNote.Text = ""; 

            // The date defaults to the current local date and time.
            dtpTrnsBonExpDate.SelectedDate = DateTime.Now;

            txtAccNum.Text = "";
            txtAccName.Text = ""; 
            txtAccNumCombined.Text = "";
            txtAccNameCombined.Text = "";
            // Both combos go back to their first item.
            cmbComIdTrnsExpType.SelectedIndex = 0;
            cmbAccIdCach.SelectedIndex = 0;

            // The total is written as 0 in the same DigitFormat that Edite uses for amounts.
            txtTrnsBonExpTotal.Text = 0.ToString(CommonValues.DigitFormat);

            // The sp1 prefix is the one shared by the detail entry controls that Edite fills.
            ClearStackPanelFields("sp1");
        }
    }
}
