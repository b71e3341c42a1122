/*
 * Takes the cheque rows of a voucher and moves some of them to the "other side", returning the
 * rest. On receipt screens it moves the debit rows, and on payment screens the credit rows. Moved
 * rows are taken out of a copied list and queued for deletion in _obsDeletedEntitiesInfoOtherSide.
 * The screen type comes from _VchrTypeWindowScreen, and the rows are matched against the account
 * list _lstAccountsGuidesAccounts2. The method also sets the selection of cmbAccId2 and the state
 * of MybusyIndicator2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// The caller's collection is left as it is, and the result holds only the copies that were
        /// not moved. Example on a receipt screen: row A has debit 100, a cheque number and an
        /// account in the list; row B has credit 100; row C has debit 50 and no cheque number. The
        /// result is only B, and deletion entries are queued for A and C where their ids are
        /// nonzero.
        /// </summary>
        public ObservableCollection<Entities.OtherEntities.VouchersD_Cheques> FillDeletedEntitiesInfoAndOtherSideChq(ObservableCollection<Entities.OtherEntities.VouchersD_Cheques> vVouchersD_Cheques)
        {
            // Becomes 1 once cmbAccId2 has been given a selection; checked at the end to decide
            // whether the busy indicator is shown.
            int _isSelectedItemCmbAccId = 0;
            // Used as the loop bound in the removal passes; it starts equal to the temp list's
            // length because every input row is copied.
            int count = vVouchersD_Cheques.Count;
            System.Collections.ObjectModel.ObservableCollection<Entities.OtherEntities.VouchersD_Cheques> _obsTempcheques = new ObservableCollection<Entities.OtherEntities.VouchersD_Cheques>();

            if (vVouchersD_Cheques.Count > 0)
            {
                _obsTempcheques = new ObservableCollection<Entities.OtherEntities.VouchersD_Cheques>();

                foreach (Entities.OtherEntities.VouchersD_Cheques c in vVouchersD_Cheques)
                {
                    Entities.OtherEntities.VouchersD_Cheques newc = new Entities.OtherEntities.VouchersD_Cheques();

                    // Copying through Tools.CopyEntity keeps the removals below away from the
                    // caller's collection.
                    Tools.CopyEntity(newc, c);
                    _obsTempcheques.Add(newc);
                }
            }

            // Set to 1 when at least one row qualifies for the other side; read by both screen
            // branches and by the final fallback.
            int indxEntites = 0;
            // Receipt and ReceiptCase screens move the debit rows.
            if (_VchrTypeWindowScreen == System.Convert.ToString(SplashScreenView.WaitedWindowScreen.Receipt.ToString()) || _VchrTypeWindowScreen == System.Convert.ToString(SplashScreenView.WaitedWindowScreen.ReceiptCase.ToString()))
            {
                foreach (Entities.OtherEntities.VouchersD_Cheques cheq in _obsTempcheques)
                {
                    // A row qualifies only if it has a positive debit, a non-empty cheque number
                    // and an account id present in _lstAccountsGuidesAccounts2. One such row is
                    // enough to start the removal pass.
                    if (ToolsShare.Nvl(cheq.Vchrd_Debit, 0d) > 0 && ToolsShare.Nvl(cheq.Chq_Num, "").Length > 0 &&
                        ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Count(c => c.Id == cheq.Acc_Id), 0) > 0)
                    {
                        indxEntites = 1;
                    }
                }

                if (indxEntites == 1)
                {
                    // Once the pass starts, every row with a positive debit is moved, even if it
                    // has no cheque number or its account is not in the list.
                    for (int i = 0; i < count; i++)
                    {
                        if (_obsTempcheques[i].Vchrd_Debit > 0)
                        {
                            if (indxEntites == 1)//Used for the first enter in another side
                            {
                                // If several moved rows match an account, the last one in row
                                // order sets cmbAccId2's selected value. The qualifying check
                                // above needs such a matching row, so this loop always sets the
                                // flag when the pass runs.
                                foreach (Entities.OtherEntities.ListOfCombo Accguide2 in _lstAccountsGuidesAccounts2)
                                {
                                    if (ToolsShare.Nvl(_obsTempcheques[i].Chq_Num, "").Length > 0)
                                    {
                                        if (Accguide2.Id == _obsTempcheques[i].Acc_Id)
                                        {
                                            _isSelectedItemCmbAccId = 1;
                                            this.cmbAccId2.SelectedValue = _obsTempcheques[i].Acc_Id;

                                        }
                                    }
                                }
                            }
                            else if (_isSelectedItemCmbAccId == 0 && _lstAccountsGuidesAccounts2.Count != 0)//Used for the second enter in another side
                            {
                                _isSelectedItemCmbAccId = 1;
                                this.cmbAccId2.SelectedIndex = 0;
                            }

                            // The cheque record is queued for deletion by the Vchrd_Id column with
                            // the row's Vchrd_Id value; Chq_Id only decides whether the entry is
                            // added.
                            if (ToolsShare.Nvl(_obsTempcheques[i].Chq_Id, 0m) != 0)
                            {
                                DeletedEntityInfo InfodeletedEntityAccCheques = new DeletedEntityInfo();

                                InfodeletedEntityAccCheques.EntityName = "AccCheques";
                                InfodeletedEntityAccCheques.ColumnName = "Vchrd_Id";
                                InfodeletedEntityAccCheques.ColumnData = ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m);

                                this._obsDeletedEntitiesInfoOtherSide.Add(InfodeletedEntityAccCheques);
                            }

                            // The voucher detail row is queued with the same key, so a row with
                            // both ids produces two entries.
                            if (ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m) != 0)
                            {
                                DeletedEntityInfo InfodeletedEntityAccVouchersD = new DeletedEntityInfo();

                                InfodeletedEntityAccVouchersD.EntityName = "AccVouchersD";
                                InfodeletedEntityAccVouchersD.ColumnName = "Vchrd_Id";
                                InfodeletedEntityAccVouchersD.ColumnData = ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m);

                                this._obsDeletedEntitiesInfoOtherSide.Add(InfodeletedEntityAccVouchersD);
                            }

                            // Removing a row shifts later rows down one index. Stepping i back and
                            // lowering count makes the next pass read the row that moved into this
                            // slot. In the example, once A at index 0 is removed, B moves to index
                            // 0 and is checked next.
                            _obsTempcheques.Remove(_obsTempcheques[i]);
                            i--;
                            count--;
                        }
                    }
                }

            }
            // Payment screens repeat the same steps, using credit amounts in place of debit
            // amounts.
            if (_VchrTypeWindowScreen == System.Convert.ToString(SplashScreenView.WaitedWindowScreen.Payment.ToString()))
            {
                foreach (Entities.OtherEntities.VouchersD_Cheques cheq in _obsTempcheques)
                {

                    if (ToolsShare.Nvl(cheq.Vchrd_Credit, 0d) > 0 && ToolsShare.Nvl(cheq.Chq_Num, "").Length > 0 &&
                        ToolsShare.Nvl(_lstAccountsGuidesAccounts2.Count(c => c.Id == cheq.Acc_Id), 0) > 0)
                    {
                        indxEntites = 1;
                    }
                }

                if (indxEntites == 1)
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (_obsTempcheques[i].Vchrd_Credit > 0)
                        {

                            if (indxEntites == 1)//Used for the first enter in another side
                            {
                                foreach (Entities.OtherEntities.ListOfCombo Accguide2 in _lstAccountsGuidesAccounts2)
                                {
                                    if (ToolsShare.Nvl(_obsTempcheques[i].Chq_Num, "").Length > 0)
                                    {
                                        if (Accguide2.Id == _obsTempcheques[i].Acc_Id)
                                        {
                                            _isSelectedItemCmbAccId = 1;
                                            this.cmbAccId2.SelectedValue = _obsTempcheques[i].Acc_Id;
                                        }
                                    }
                                }
                            }
                            else if (_isSelectedItemCmbAccId == 0 && _lstAccountsGuidesAccounts2.Count != 0)//Used for the second enter in another side
                            {
                                _isSelectedItemCmbAccId = 1;
                                this.cmbAccId2.SelectedIndex = 0;
                            }
                            if (ToolsShare.Nvl(_obsTempcheques[i].Chq_Id, 0m) != 0)
                            {
                                DeletedEntityInfo InfodeletedEntityAccCheques = new DeletedEntityInfo();

                                InfodeletedEntityAccCheques.EntityName = "AccCheques";
                                InfodeletedEntityAccCheques.ColumnName = "Vchrd_Id";
                                InfodeletedEntityAccCheques.ColumnData = ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m);

                                this._obsDeletedEntitiesInfoOtherSide.Add(InfodeletedEntityAccCheques);
                            }

                            if (ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m) != 0)
                            {
                                DeletedEntityInfo InfodeletedEntityAccVouchersD = new DeletedEntityInfo();

                                InfodeletedEntityAccVouchersD.EntityName = "AccVouchersD";
                                InfodeletedEntityAccVouchersD.ColumnName = "Vchrd_Id";
                                InfodeletedEntityAccVouchersD.ColumnData = ToolsShare.Nvl(_obsTempcheques[i].Vchrd_Id, 0m);

                                this._obsDeletedEntitiesInfoOtherSide.Add(InfodeletedEntityAccVouchersD);
                            }

                            _obsTempcheques.Remove(_obsTempcheques[i]);
                            i--;
                            count--;

                        }
                    }

                }
            }

            // When no row qualified, the first account is selected if the list has any entries.
            if (indxEntites == 0 && _lstAccountsGuidesAccounts2.Count != 0)
            {
                _isSelectedItemCmbAccId = 1;
                this.cmbAccId2.SelectedIndex = 0;
            }
            // The flag is still 0 here only when no row qualified and the account list is empty.
            // In that case the busy indicator is shown with the MustDirect message.
            if (_isSelectedItemCmbAccId == 0)
            {
                this.MybusyIndicator2.BusyContent = HITMessages.MustDirect;
                MybusyIndicator2.IsBusy = true;

            }
            else
                this.MybusyIndicator2.IsBusy = false;

            // Returns the copies left after removal; the result is empty when the input was empty.
            return _obsTempcheques;
        }
    }
}
