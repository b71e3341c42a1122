/*
 * Handlers for a logistics reference page cover four tasks. Editing a row of grid dg6 copies it
 * into the sp6 input fields. A note editor opens in a floating window and its text is written back
 * to the note box. Client lookups for four roles (forwarder, consignee, client, consider) run in a
 * search window, and the picked row is written into that role's fields, or the fields are cleared
 * if the search is not confirmed. An expense-add page opens either for the whole reference or for
 * one truck row. Every popup follows the same order: create a FloatingWindow1, wire the Closed
 * events, add the hosted page to rootGrid, size it, register it in FloatingWinHst and show it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        /// <summary>
        /// Runs only when _EnableBtnFields is set. Each value is read from ObsLgsRefd_ItmSpecs at
        /// dg6.SelectedIndex, so a row must be selected. The ids are kept in the _sp6 fields and
        /// the visible values go into the sp6 controls, with Nvl turning nulls into "" or 0.
        /// </summary>
        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) return;

            // The row index is kept as text, for example "3" for the fourth row.
            _sp6RowIndex = ToolsShare.Nvl(dg6.SelectedIndex.ToString(), "");
            _sp6LgsRefdItmSpsId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Id, 0M);
            _sp6LgsItmId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Id, 0M);
            _sp6LgsItmSubId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Id, 0M);
            this.sp6txtLgsItmNum.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Num, "");
            this.sp6txtLgsItmName.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Name_A, "");
            this.sp6txtLgsItmSubNum.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Num, "");
            this.sp6txtLgsItmSubName.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Itm_Sub_Name_A, "");
            this.sp6txtLgsRefdItmSpsUnitNum1.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Unit_Num1, "");
            this.sp6txtLgsRefdItmSpsUnitNum2.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Unit_Num2, "");
            this.sp6txtLgsRefdItmSpsUnitNum3.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Unit_Num3, "");
            this.sp6txtLgsRefdItmSpsUnitNum4.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Unit_Num4, "");
            this.sp6txtLgsRefdItmSpsPacking1.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Packing1, "");
            this.sp6txtLgsRefdItmSpsPacking2.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Packing2, "");
            this.sp6txtLgsRefdItmSpsPacking3.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Packing3, "");
            this.sp6txtLgsRefdItmSpsPacking4.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Packing4, "");
            this.sp6txtLgsRefdItmSpsQuantity1.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Quantity1, "");
            this.sp6txtLgsRefdItmSpsQuantity2.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Quantity2, "");
            this.sp6txtLgsRefdItmSpsQuantity3.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Quantity3, "");
            this.sp6txtLgsRefdItmSpsQuantity4.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Quantity4, "");
            this.sp6txtLgsRefdItmSpsDimension1.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Dimension1, "");
            this.sp6txtLgsRefdItmSpsDimension2.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Dimension2, "");
            this.sp6txtLgsRefdItmSpsDimension3.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Dimension3, "");
            this.sp6txtLgsRefdItmSpsDimension4.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Dimension4, "");
            // Null unit ids become 0M, so the combos are set to the item whose value is 0, if
            // there is one.
            this.sp6cmbUnitId1.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Unit_Id1, 0M);
            this.sp6cmbUnitId2.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Unit_Id2, 0M);
            this.sp6cmbUnitId3.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Unit_Id3, 0M);
            this.sp6cmbUnitId4.SelectedValue = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Unit_Id4, 0M);
            // Null weights and totals become 0d before formatting, so an empty value shows as zero
            // in CommonValues.DigitFormat rather than as a blank.
            this.sp6txtLgsRefdItmSpsNetWeight.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Net_Weight, 0d).ToString(CommonValues.DigitFormat);
            this.sp6txtLgsRefdItmSpsUprightWeight.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Upright_Weight, 0d).ToString(CommonValues.DigitFormat);
            this.sp6txtLgsRefdItmSpsAmountTotal.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefd_ItmSpecs[dg6.SelectedIndex].Lgs_Refd_Itm_Sps_Amount_Total, 0d).ToString(CommonValues.DigitFormat);
            // The row button label is set to HITMessages.Edit.
            this.txbAddRow6.Text = HITMessages.Edit;
        }

        private void btnLgsRefNoteAdd_Click(object sender, RoutedEventArgs e)
        {
            // Note type 5 is the value pgNote_Close checks for before it accepts a returned note.
            if (_EnableBtnFields) AddFooterOrNote(5);

        }

        /// <summary>
        /// Opens pgInvFooterNote for the current reference id (0 when null), passing the type, the
        /// "LGS_BL" key and the current note text. UserState is set to the type so the close
        /// handler can tell which request came back.
        /// </summary>
        private void AddFooterOrNote(int type)
        {
            FloatingWindow1 floatingWinHstSp = new FloatingWindow1();
            pgInvFooterNote pgFooterNote = new pgInvFooterNote(ToolsShare.Nvl(_LgsRefAccountsOne.Lgs_Ref_Id, 0M), type, "LGS_BL", ToolsShare.Nvl(this.txtLgsRefNote.Text, ""));
            pgFooterNote.UserState = type;
            // The page's Closed event reports the result here, and the window's Closed event is
            // forwarded to the page's Event_Closed, so closing the frame also notifies the page.
            pgFooterNote.Closed += pgNote_Close;
            floatingWinHstSp.Closed += pgFooterNote.Event_Closed;
            floatingWinHstSp.rootGrid.Children.Add(pgFooterNote);
            floatingWinHstSp.Width = 640;
            floatingWinHstSp.Height = 268;
            pgFooterNote.FloatingWindowHosted = floatingWinHstSp;
            // The page gets both its own host window and the shared FloatingWinHst list, and the
            // new window is registered in that list before it is shown.
            pgFooterNote.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWinHstSp);
            floatingWinHstSp.Show();
        }

        /// <summary>
        /// The note box changes only when the page reports Result and its UserState is 5. Any other
        /// close leaves the existing text unchanged. The sender is cast with "as", so it is
        /// expected to be a pgInvFooterNote.
        /// </summary>
        private void pgNote_Close(object sender, EventArgs e)
        {
            pgInvFooterNote pgObj = sender as pgInvFooterNote;
            if (pgObj.Result && ToolsShare.Nvl(pgObj.UserState, 0) == 5)
            {
                this.txtLgsRefNote.Text = ToolsShare.Nvl(pgObj.ReVal, "");
            }

        }

        private void btnGetFormRef_Click(object sender, RoutedEventArgs e)
        {
            // The button name is passed as the search key.
            SearchRef("btnGetFormRef");
        }

        private void ckbSearchAll_Checked(object sender, RoutedEventArgs e)
        {
            // Checking and unchecking both move focus to btnGetFormOffer.
            this.btnGetFormOffer.Focus();
        }

        private void ckbSearchAll_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnGetFormOffer.Focus();
        }


        /// <summary>
        /// type must be "Name" or "Num", compared case-insensitively once any "#" is removed. A "#"
        /// marks a call that searches without prefilling the current text. clnType picks which
        /// COM_ID_CLIENT filter, text box and focus target are used. Example: ("Num#", "Client")
        /// gives isFromField true, filter " AND COM_ID_CLIENT=329 ", no preset value and focus on
        /// txtClnNameClient after closing.
        /// </summary>
        private void SearchCln(bool isEmpty, string type, string clnType)
        {
            bool isFromField = false;
            if (type.Contains("#"))
            {
                isFromField = true;
                type = type.Replace("#", "");
            }

            List<SearchColumnInfo> lstScinfo = new List<SearchColumnInfo>();
            // CLN_ID and CLN_PHONE1 have zero width, so they are hidden in the grid but still come
            // back in ReValueDic, where frmSearchCln_Closed reads them.
            lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_ID", ColWidth = 0 });

            lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_PHONE1", ColWidth = 0 });

            lstScinfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });

            string sqlWhereCln = "";
            SearchLargeData frmSearch = null;
            string selectedText = "";
            TextBox focusedControlAfterClosed = null;

            // Both sides are upper-cased, so "name", "NAME" and "Name" all match.
            if (type.ToUpper() == "Name".ToUpper()) //search with name
            {

                if (ToolsShare.Nvl(clnType, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    // The category filter is appended to the where text. A clnType that matches
                    // none of the four roles leaves the filter empty, selectedText "" and the
                    // focus target null.
                    sqlWhereCln += " AND COM_ID_CLIENT=327 ";
                    selectedText = this.txtClnNameForwarder.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameForwarder;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=328 ";
                    selectedText = this.txtClnNameConsignee.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameConsignee;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CLIENT".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=329 ";
                    selectedText = this.txtClnNameClient.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameClient;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIDER".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=330 ";
                    selectedText = this.txtClnNameConsider.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameConsider;
                }


                // In name mode only the name column is searchable. The number column is shown for
                // reference.
                lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });

                frmSearch = new SearchLargeData("INV_REF", "CLIENT_V", "CLN_ID", lstScinfo, sqlWhereCln);
                // When isEmpty is true, the search opens with no preset value and no focus target.
                if (!isEmpty)
                {
                    // The "#" flag suppresses prefilling, but the focus target is still set.
                    if (!isFromField) frmSearch.SearchValue = selectedText;
                    frmSearch.FocusedControlAfterClosed = focusedControlAfterClosed;
                }

            }
            else if (type.ToUpper() == "Num".ToUpper())//search with num
            {
                // In number mode the number column is searchable and matches from its first digits
                // (NumberBeginning).
                lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstScinfo.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                if (ToolsShare.Nvl(clnType, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=327 ";
                    selectedText = this.txtClnNumForwarder.Text.Trim();
                    // Focus goes to the name box even when the search was by number.
                    focusedControlAfterClosed = this.txtClnNameForwarder;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=328 ";
                    selectedText = this.txtClnNumConsignee.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameConsignee;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CLIENT".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=329 ";
                    selectedText = this.txtClnNumClient.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameClient;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIDER".ToUpper())
                {
                    sqlWhereCln += " AND COM_ID_CLIENT=330 ";
                    selectedText = this.txtClnNumConsider.Text.Trim();
                    focusedControlAfterClosed = this.txtClnNameConsider;
                }


                // Same view, key column and filter as name mode. Only the column set differs.
                frmSearch = new SearchLargeData("INV_REF", "CLIENT_V", "CLN_ID", lstScinfo, sqlWhereCln);
                if (!isEmpty)
                {
                    if (!isFromField) frmSearch.SearchValue = selectedText;
                    frmSearch.FocusedControlAfterClosed = focusedControlAfterClosed;
                }
            }


            FloatingWindow1 floatingWinHstSp = new FloatingWindow1();
            frmSearch.FloatingWindowHosted = floatingWinHstSp;
            // UserState carries the role so the close handler knows which of the four field groups
            // to fill.
            frmSearch.UserState = ToolsShare.Nvl(clnType, "");
            floatingWinHstSp.rootGrid.Children.Add(frmSearch);


            floatingWinHstSp.Width = 400;
            floatingWinHstSp.Height = 400;
            FloatingWinHst.Add(floatingWinHstSp);

            floatingWinHstSp.Title = "Window ";
            // The close handler is attached before ShowAndCloseIfOneRowFound is called, so it is
            // in place however the search ends.
            frmSearch.Closed += new EventHandler(frmSearchCln_Closed);

            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On DialogResult true, the role in UserState picks which id field and text boxes receive
        /// CLN_ID, CLN_NUM and the name. Otherwise that role's id is reset to 0M and its boxes are
        /// emptied. DialogResult must be exactly true, so a null result clears the fields too. An
        /// unknown role changes nothing.
        /// </summary>
        void frmSearchCln_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSc = sender as SearchBasic;
            if (frmSc.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    _ClnIdForwarder = ToolsShare.Nvl(frmSc.ReValueDic["CLN_ID"], 0M);
                    this.txtClnNumForwarder.Text = ToolsShare.Nvl(frmSc.ReValueDic["CLN_NUM"], "");
                    // The name column follows the UI language: Arabic reads CLN_NAME_A and any
                    // other language reads CLN_NAME_E.
                    this.txtClnNameForwarder.Text = ToolsShare.Nvl(frmSc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    _ClnIdConsignee = ToolsShare.Nvl(frmSc.ReValueDic["CLN_ID"], 0M);
                    this.txtClnNumConsignee.Text = ToolsShare.Nvl(frmSc.ReValueDic["CLN_NUM"], "");
                    this.txtClnNameConsignee.Text = ToolsShare.Nvl(frmSc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CLIENT".ToUpper())
                {
                    _ClnIdClient = ToolsShare.Nvl(frmSc.ReValueDic["CLN_ID"], 0M);
                    this.txtClnNumClient.Text = ToolsShare.Nvl(frmSc.ReValueDic["CLN_NUM"], "");
                    // Only the client role also copies the phone, from the hidden CLN_PHONE1
                    // column.
                    this.txtLgsRefPhone.Text = ToolsShare.Nvl(frmSc.ReValueDic["CLN_PHONE1"], "");
                    this.txtClnNameClient.Text = ToolsShare.Nvl(frmSc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CONSIDER".ToUpper())
                {
                    _ClnIdConsider = ToolsShare.Nvl(frmSc.ReValueDic["CLN_ID"], 0M);
                    this.txtClnNumConsider.Text = ToolsShare.Nvl(frmSc.ReValueDic["CLN_NUM"], "");
                    this.txtClnNameConsider.Text = ToolsShare.Nvl(frmSc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
            }
            else
            {
                // Closing without confirming clears the role. This keeps the id and the shown text
                // from pointing at different clients.
                if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    _ClnIdForwarder = 0M;
                    this.txtClnNumForwarder.Text = "";
                    this.txtClnNameForwarder.Text = "";
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    _ClnIdConsignee = 0M;
                    this.txtClnNumConsignee.Text = "";
                    this.txtClnNameConsignee.Text = "";
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CLIENT".ToUpper())
                {
                    _ClnIdClient = 0M;
                    this.txtClnNumClient.Text = "";
                    this.txtClnNameClient.Text = "";
                    // Clearing the client also empties the phone, which was filled together with
                    // it.
                    this.txtLgsRefPhone.Text = "";
                }
                else if (ToolsShare.Nvl(frmSc.UserState, "").ToUpper() == "CONSIDER".ToUpper())
                {
                    _ClnIdConsider = 0M;
                    this.txtClnNumConsider.Text = "";
                    this.txtClnNameConsider.Text = "";
                }

            }
        }

        /// <summary>
        /// Opens pgLgsExpensesAdd for the whole reference, passing 173M, the reference id and zeros
        /// for the truck and client ids. It does nothing until _LgsRefId is nonzero.
        /// </summary>
        private void btnAddExp_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LgsRefId, 0M) == 0M) return;

            // The busy indicator stays on until pgLgsExpensesAdd_Closed turns it off when the page
            // closes.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWinHstSp = new FloatingWindow1();
            pgLgsExpensesAdd pgLgsExpAdd = new pgLgsExpensesAdd(173M, ToolsShare.Nvl(_LgsRefId, 0M), 0, 0);

            pgLgsExpAdd.Closed += pgLgsExpensesAdd_Closed;
            // As in the other popups, closing the frame is forwarded to the hosted page's
            // Event_Closed.
            floatingWinHstSp.Closed += pgLgsExpAdd.Event_Closed;

            floatingWinHstSp.rootGrid.Children.Add(pgLgsExpAdd);
            floatingWinHstSp.Width = 600;
            floatingWinHstSp.Height = 350;
            pgLgsExpAdd.FloatingWindowHosted = floatingWinHstSp;
            pgLgsExpAdd.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWinHstSp);
            floatingWinHstSp.Show();
        }

        /// <summary>
        /// Shared by both expense buttons. It only clears the busy indicator.
        /// </summary>
        private void pgLgsExpensesAdd_Closed(object sender, EventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Truck-row variant: it passes 169M, the reference id, and the selected dg2 row's truck id
        /// and client id.
        /// </summary>
        private void dg2btnAddExpDGRow_Click(object sender, RoutedEventArgs e)
        {

            // This handler continues only when _EnableBtnFields is false.
            if (_EnableBtnFields)
            {
                return;
            }
            // A selected row must exist in ObsLgsRefdTruk_DrvOwnerLd. A row whose truck id is null
            // or 0 stops the handler before the busy indicator is raised, so nothing is left busy.
            if (ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Id, 0M) == 0M) return;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWinHstSp = new FloatingWindow1();
            // Null truck or client ids become 0M, but a zero truck id was already rejected above.
            pgLgsExpensesAdd pgLgsExpAdd = new pgLgsExpensesAdd(169M, ToolsShare.Nvl(_LgsRefId, 0M), ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Id, 0M),
                ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Cln_Id, 0M));


            pgLgsExpAdd.Closed += pgLgsExpensesAdd_Closed;
            floatingWinHstSp.Closed += pgLgsExpAdd.Event_Closed;

            floatingWinHstSp.rootGrid.Children.Add(pgLgsExpAdd);
            floatingWinHstSp.Width = 600;
            floatingWinHstSp.Height = 350;
            pgLgsExpAdd.FloatingWindowHosted = floatingWinHstSp;
            pgLgsExpAdd.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWinHstSp);
            floatingWinHstSp.Show();
        }
    }
}
