/*
 * Handles the account and truck lookups, the payment-account popup and the adding or saving of one
 * expense detail row on this page. The lookups share one pattern: a LostFocus handler runs only
 * when the shared _TextChangedFlag is set, opens a SearchLargeData form inside a FloatingWindow1
 * registered in FloatingWinHst, and a Closed handler copies the chosen values from ReValueDic into
 * text boxes and id fields. For the account lookup, the field _AccSearchCaller tells the Closed
 * handler which set of account boxes to fill, and it is cleared afterwards. btnAddRow_Click
 * validates the sp1 fields. If the master record has no id yet it saves the master through
 * SaveMTransBonExpensesAsync; otherwise it calls SaveD, which sends the detail entity, and
 * SaveDTransBonExpenses_Completed adds the saved row to the grid or replaces it there.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.Channels;
using System.Collections.ObjectModel;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.TRNS;
using System.ServiceModel;
using System.ServiceModel.Description;
#endregion

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
       #region btn


        /// <summary>
        /// Searches only when the text changed since the last search, then resets the flag so that
        /// leaving the box again without editing does not reopen the popup.
        /// </summary>
        private void txtAccNameCombined_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value==true)
            {
                // Must be set before SearchAcc opens the popup, because
                // frmSearchOneColumn_ClosedAcc reads this field, not the vCaller argument, to
                // decide which boxes to fill.
                _AccSearchCaller = "COMBINED";
                SearchAcc(false, "Name", "COMBINED");
                _TextChangedFlag.Value = false;
            }
        }
        #region Acc
        /// <summary>
        /// vIsEmpty true opens the search with no prefilled text. vType "Num" or "Name", in any
        /// letter case, picks whether the number or the name column is searchable and focused; any
        /// other value leaves only the two hidden columns. vCaller "COMBINED" reads from and sets
        /// focus for the combined boxes, and any other value uses txtAccNum and txtAccName.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vCaller)
        {
            List<SearchColumnInfo> vSearchColumnsInfo = new List<SearchColumnInfo>();

            // ACC_ID has zero width so it is hidden, yet it stays in the result so the Closed
            // handler can read it from ReValueDic; it is also the key column given to the search
            // form below.
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

           // Both sides are upper-cased, so "num", "Num" and "NUM" all take this branch.
           if (vType.ToUpper() == "Num".ToUpper())
            {
                vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 window = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vSearchColumnsInfo, "");
            // When not empty, the current text of the box matching vType and vCaller becomes the
            // starting search value, e.g. Name with COMBINED takes txtAccNameCombined.
            if (vIsEmpty == false) 
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (vCaller == "COMBINED") frmSearchOneColumn.SearchValue = txtAccNumCombined.Text.ToString();
                    else frmSearchOneColumn.SearchValue = txtAccNum.Text.ToString();
                }
                else if (vType.ToUpper() == "Name".ToUpper()) 
                {
                    if (vCaller == "COMBINED") frmSearchOneColumn.SearchValue = txtAccNameCombined.Text.ToString();
                    else frmSearchOneColumn.SearchValue = txtAccName.Text.ToString(); 
                } 
            }
            // After the popup closes, focus goes to the note field for the combined lookup and to
            // the combined account number for the other one.
            if (vCaller == "COMBINED") frmSearchOneColumn.FocusedControlAfterClosed = txtTrnsBonExpNote;
            else frmSearchOneColumn.FocusedControlAfterClosed = txtAccNumCombined; 
            

            frmSearchOneColumn.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(frmSearchOneColumn);
            window.Width = 400;
            window.Height = 400;
            // Registers the popup with the page's shared window host list before it is shown.
            FloatingWinHst.Add(window);
            string vHeaderText = RENVAREXMessages.PgAccSearch;

            window.Title = vHeaderText;
            // The handler is attached before ShowAndCloseIfOneRowFound runs, so it is already in
            // place if the form closes during that call.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On DialogResult true it fills the id, number and name for the caller recorded in
        /// _AccSearchCaller, turning null results into 0 or an empty string. On any other result it
        /// clears those same three values, so no stale id stays paired with typed text. Either way
        /// the caller field is emptied at the end.
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {

            var vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                if (_AccSearchCaller == "COMBINED")
                {
                    _AccIdCombined = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNumCombined.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NUM"], "").ToString();
                    // The name key follows the UI language: Arabic reads ACC_NAME_A and every
                    // other language reads ACC_NAME_E, the same pair declared as ColNameA/ColNameE
                    // in SearchAcc.
                    txtAccNameCombined.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "").ToString();
                }
                else
                {
                    _AccId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccNum.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NUM"], "").ToString();
                    txtAccName.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "").ToString();
                }

                
            }
            else
            {
                // Cancelling resets the id to 0 and empties both boxes of the caller that opened
                // the search.
                if (_AccSearchCaller == "COMBINED")
                {
                    _AccIdCombined = 0;
                    txtAccNumCombined.Text = "";
                    txtAccNameCombined.Text = "";
                }
                else
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
            }
            // Cleared so that a later close without a caller set takes the non-combined branch.
            _AccSearchCaller = "";
        }

        #endregion
        #region TransTruck
        /// <summary>
        /// Uses the same changed-text flag as the account box. No caller field is needed because
        /// there is only one set of truck fields.
        /// </summary>
        private void txtTrnsTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchTrck();
                _TextChangedFlag.Value = false;
            }
        }

        #region Payment From
        /// <summary>
        /// Proceeds only when _EnableBtnFields is true and the selected cmbAccIdCach item has Id
        /// -1; with Id 5, for example, it returns at once. It uses the class-level window field,
        /// not a local one, because frmTransPaymentAcc_Closed closes that same window.
        /// </summary>
        private void btnAccPay_Click(object sender, RoutedEventArgs e)
        {
            if (!(_EnableBtnFields && ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbAccIdCach.SelectedItem).Id == -1)) return;

             window = new FloatingWindow1();
             pgTransPaymentAcc PayAcc;

             // The amount passed to the payment page is the sum of every detail row's total, e.g.
             // rows of 150 and 250 give 400. An empty collection sums to 0.
             double vTotal = ToolsShare.Nvl(_obsTransBonExpensesD_LdUnld_Itm.Sum(s => s.TransBonExpensesD.Trns_Bon_Exp_D_Total), (double)0);
             PayAcc = new pgTransPaymentAcc(_obsTransExpensesCredit_Acc_Chq, vTotal);
            window.rootGrid.Children.Add(PayAcc);
            window.Width = 800;
            window.Height = 470;
            // The payment page gets the same host list and its own hosting window.
            PayAcc.FloatingWinHst = FloatingWinHst;
            PayAcc.FloatingWindowHosted = window;
            FloatingWinHst.Add(window); 
            window.Title = RENVAREXMessages.pgTransPaymentAcc;
            PayAcc.Closed += new EventHandler(frmTransPaymentAcc_Closed);
            window.Show();
        }
        /// <summary>
        /// The sender here is the edited credit collection, not the page, and it replaces
        /// _obsTransExpensesCredit_Acc_Chq. Setting DialogResult closes the popup window. Clearing
        /// ItemsSource before setting it again makes dg2 rebind even when the same collection
        /// reference comes back.
        /// </summary>
        void frmTransPaymentAcc_Closed(object sender, EventArgs e)
        {
            window.DialogResult = true;
            _obsTransExpensesCredit_Acc_Chq = (ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq>)sender;
            dg2.ItemsSource = null;
            dg2.ItemsSource = _obsTransExpensesCredit_Acc_Chq;
            btnAddRow.Focus();
        }
        #endregion

        /// <summary>
        /// Always starts from the text in sp1txtTrnsTrckNum. The truck number, driver and phone
        /// columns are all searchable, and the hidden id and expense-type columns come back in
        /// ReValueDic for the Closed handler.
        /// </summary>
        private void SearchTrck()
        {
            List<SearchColumnInfo> vSearchColumnsInfo = new List<SearchColumnInfo>();

            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_ID", ColWidth = 0 });
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // Hidden column whose value is used to select the expense type in cmbComIdTrnsExpType.
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "COM_ID_TRNS_EXP_TYPE", ColWidth = 0 });
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "رقم الشاحنة", ColHeaderE = "Truck no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            vSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "TRNS_TRCK_DRIVER_PHONE", ColHeaderA = "تلفون", ColHeaderE = "Phone", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
           

            FloatingWindow1 window = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("TRANS", "TRUCKS", "TRNS_TRCK_ID", vSearchColumnsInfo, "");
            frmSearchOneColumn.SearchValue = sp1txtTrnsTrckNum.Text.ToString();
            frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsBonExpDBill;

            frmSearchOneColumn.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(frmSearchOneColumn);
            window.Width = 400;
            window.Height = 400;
            FloatingWinHst.Add(window); 
            string vHeaderText = RENVAREXMessages.pgTransTrucks;

            window.Title = vHeaderText;
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedTrck);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On DialogResult true it stores the truck id and selects the expense type. The truck
        /// number text is overwritten only when the id is greater than 0, so typed text stays if no
        /// id came back, while driver and phone are always overwritten. On cancel the id, driver
        /// and phone are cleared but the typed truck number stays, so SaveD still stores that text
        /// with truck id 0.
        /// </summary>
        void frmSearchOneColumn_ClosedTrck(object sender, EventArgs e)
        {

            var vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                _TrnsTrckId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["TRNS_TRCK_ID"], (decimal)0);
                cmbComIdTrnsExpType.SelectedValue = (decimal)ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["COM_ID_TRNS_EXP_TYPE"], (decimal)0);
                if (ToolsShare.Nvl(_TrnsTrckId, (decimal)0) > 0)
                {
                    sp1txtTrnsTrckNum.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["TRNS_TRCK_NUM"], "").ToString();
                }
                sp1txtTrnsBonExpDDriver.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["TRNS_TRCK_DRIVER"], "").ToString();
                sp1txtTrnsBonExpDDriverPhone.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["TRNS_TRCK_DRIVER_PHONE"], "").ToString();
            }
            else
            {
                _TrnsTrckId = 0;
                sp1txtTrnsBonExpDDriver.Text = "";
                sp1txtTrnsBonExpDDriverPhone.Text = "";
            }
        }
        #endregion
        #region Expenses
        /// <summary>
        /// Recalculates the row with CalculateD before validating, so the computed amount fields
        /// are current when checked. The container count is checked only while its box is visible.
        /// Saving stops if the summary shows any error.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        { 
            validationSummary.Errors.Clear();
            CalculateD();
            Extensions.RaiseValidationErrorDtp( dtpTrnsBonExpDate);
            Extensions.RaiseValidationError(  txtAccNum );
            Extensions.RaiseValidationError(  sp1txtTrnsBonExpDAmountInv ); 
            Extensions.RaiseValidationError(  txtAccName );
            Extensions.RaiseValidationError(  sp1txtTrnsTrckNum );
            Extensions.RaiseValidationError(  sp1txtTrnsBonExpDDriver );
            Extensions.RaiseValidationError(  sp1txtTrnsBonExpDDriverPhone );
            Extensions.RaiseValidationError(  sp1txtTrnsBonExpDBonNum );
            Extensions.RaiseValidationError(  sp1txtTrnsBonExpDMnfstNum );
            if (sp1txtTrnsBonExpDCnt.Visibility == System.Windows.Visibility.Visible) Extensions.RaiseValidationError(  sp1txtTrnsBonExpDCnt );
            Extensions.RaiseValidationError(  sp1txtTrnsLdUnldNumFrom );
            Extensions.RaiseValidationError(  sp1txtTrnsLdUnldNameFrom );
            Extensions.RaiseValidationError(  sp1txtTrnsLdUnldNumTo );
            Extensions.RaiseValidationError(  sp1txtTrnsLdUnldNameTo );
            Extensions.RaiseValidationError(  sp1txtTrnsItmNum );
            Extensions.RaiseValidationError(  sp1txtTrnsItmName );
            // The bon date is required only when the bon number is non-zero and the
            // ActiveLogistics setting is not 1; an empty or "0" bon number skips the date check.
            if (ToolsShare.Nvl(sp1txtTrnsBonExpDBonNum.Text, 0) != 0 && RENVAREXCommonDic.SpecialSetting["ActiveLogistics"] != 1) Extensions.RaiseValidationErrorDtp(sp1dtpTrnsBonExpDBonDate);
            
            if (validationSummary.HasDisplayedErrors) return;

            // The busy indicator stays on through the asynchronous save and is turned off in the
            // completion handler on every exit path.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A null or zero _TrnsBonExpId means the master record has not been saved yet, so it
            // is built and saved first.
            if (ToolsShare.Nvl(_TrnsBonExpId, (decimal)0) == 0)
            {
                GenerateMEntity();
                Dictionary<string, double> oEpencesSums = GetExpensesSums();
                RENVAREX.Silverlight.TrnsTransService.svcTransClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                client.SaveMTransBonExpensesCompleted += new EventHandler<RENVAREX.Silverlight.TrnsTransService.SaveMTransBonExpensesCompletedEventArgs>(SaveMTransBonExpenses_Completed);
                // The master save receives the master entity, the credit account collection, the
                // expense sums, null and the string "SaveD".
                client.SaveMTransBonExpensesAsync(_TransBonExpenses_Acc_Trck.TransBonExpenses, _obsTransExpensesCredit_Acc_Chq, oEpencesSums, null, "SaveD");
            }
            else SaveD();
        }

        /// <summary>
        /// Builds a fresh wrapper on each call, so the row already in the grid is replaced only
        /// after the server confirms the save. Names are written only into the property matching
        /// _Lng, and the Arabic or English field is left unset. Ids come from the fields set by the
        /// lookups, and numeric boxes parse to 0 or 0.0 when empty.
        /// </summary>
        private void SaveD()
        {
            _TransBonExpensesD_LdUnld_Itm = new TransBonExpensesD_LdUnld_Itm();
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD = new TransBonExpensesD();

            // Number fields go through Nvl with 0 as the default, so an empty box is stored as 0
            // and not as null.
            _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Num_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNumFrom.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic) _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_A_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNameFrom.Text, "");
            else if (_Lng == RENVAREXLaneguage.English) _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_E_From = ToolsShare.Nvl(sp1txtTrnsLdUnldNameFrom.Text, "");
            _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Num_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNumTo.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic) _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_A_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNameTo.Text, "");
            else if (_Lng == RENVAREXLaneguage.English) _TransBonExpensesD_LdUnld_Itm.Trns_Ld_Unld_Name_E_To = ToolsShare.Nvl(sp1txtTrnsLdUnldNameTo.Text, "");
            _TransBonExpensesD_LdUnld_Itm.Trns_Itm_Num = ToolsShare.Nvl(sp1txtTrnsItmNum.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic) _TransBonExpensesD_LdUnld_Itm.Trns_Itm_Name_A = ToolsShare.Nvl(sp1txtTrnsItmName.Text, "");
            else if (_Lng == RENVAREXLaneguage.English) _TransBonExpensesD_LdUnld_Itm.Trns_Itm_Name_E = ToolsShare.Nvl(sp1txtTrnsItmName.Text, "");
            
            // The truck number is trimmed, so "  T12 " is stored as "T12".
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Trck_Num = ToolsShare.Nvl(sp1txtTrnsTrckNum.Text, "").Trim();
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Id = ToolsShare.Nvl(_TrnsBonExpDId, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_Id = ToolsShare.Nvl(_TrnsBonExpId, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Ld_Unld_Id_From = ToolsShare.Nvl(_TrnsLdUnldIdFrom, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Ld_Unld_Id_To = ToolsShare.Nvl(_TrnsLdUnldIdTo, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Itm_Id = ToolsShare.Nvl(_TrnsItmId, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Trck_Id = ToolsShare.Nvl(_TrnsTrckId, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Driver = ToolsShare.Nvl(sp1txtTrnsBonExpDDriver.Text, "");
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Driver_Phone = ToolsShare.Nvl(sp1txtTrnsBonExpDDriverPhone.Text, "");
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Mnfst_Num = ToolsShare.Nvl(sp1txtTrnsBonExpDMnfstNum.Text, 0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num = ToolsShare.Nvl(sp1txtTrnsBonExpDBonNum.Text, 0);
            // Both the type id and its Arabic name come from the selected combo item. The Arabic
            // name is used whatever the UI language is.
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Type_Id = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp1cmbTrnsBonTypeId.SelectedItem).Id, (decimal)0);
            _TransBonExpensesD_LdUnld_Itm.Trns_Bon_Type_Name_A = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp1cmbTrnsBonTypeId.SelectedItem).NameA, "");

            // Each date is written both on the inner entity sent to the server and on the wrapper
            // kept in the grid collection.
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDBonDate.Text);
            _TransBonExpensesD_LdUnld_Itm.Trns_Bon_Exp_D_Bon_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDBonDate.Text);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Bill = ToolsShare.Nvl(sp1txtTrnsBonExpDBill.Text, "");

            _TransBonExpensesD_LdUnld_Itm.Lgs_Ref_Num = ToolsShare.Nvl(sp1txtLgsRefNum.Text, "");
            _TransBonExpensesD_LdUnld_Itm.Trns_Bon_Exp_D_Ld_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDLdDate.Text);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Ld_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDLdDate.Text);
            _TransBonExpensesD_LdUnld_Itm.Trns_Bon_Exp_D_Unld_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDUnldDate.Text);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Unld_Date = ToolsShare.Date_To_Char(sp1dtpTrnsBonExpDUnldDate.Text);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Lgs_Ref_Id = ToolsShare.Nvl(_LgsRefId, (decimal)0);

            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Cnt = ToolsShare.Nvl(sp1txtTrnsBonExpDCnt.Text, "");
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Cnt_Type = ToolsShare.Nvl(sp1txtTrnsBonExpDCntType.Text, "");
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Ld_Wt = ToolsShare.Nvl(sp1txtTrnsBonExpDLdWt.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Unld_Wt = ToolsShare.Nvl(sp1txtTrnsBonExpDUnldWt.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Max = ToolsShare.Nvl(sp1txtTrnsBonExpDLessWtMax.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt = ToolsShare.Nvl(sp1txtTrnsBonExpDLessWt.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Amount = ToolsShare.Nvl(sp1txtTrnsBonExpDAmount.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Amount_Inv = ToolsShare.Nvl(sp1txtTrnsBonExpDAmountInv.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Total = ToolsShare.Nvl(sp1txtTrnsBonExpDLessWtTotal.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Tip = ToolsShare.Nvl(sp1txtTrnsBonExpDTip.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Nuclear = ToolsShare.Nvl(sp1txtTrnsBonExpDNuclear.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Wt_Bridg = ToolsShare.Nvl(sp1txtTrnsBonExpDWtBridg.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Reroute = ToolsShare.Nvl(sp1txtTrnsBonExpDReroute.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Delay = ToolsShare.Nvl(sp1txtTrnsBonExpDDelay.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Receive_Cnt = ToolsShare.Nvl(sp1txtTrnsBonExpDReceiveCnt.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Delivery_Cnt = ToolsShare.Nvl(sp1txtTrnsBonExpDDeliveryCnt.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Truck_Leaks = ToolsShare.Nvl(sp1txtTrnsBonExpDTruckLeaks.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Others = ToolsShare.Nvl(sp1txtTrnsBonExpDOthers.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Total = ToolsShare.Nvl(sp1txtTrnsBonExpDTotal.Text, (double)0);
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Note = ToolsShare.Nvl(sp1txtTrnsBonExpDNote.Text, "");

            RENVAREX.Silverlight.TrnsTransService.svcTransClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
            client.SaveDTransBonExpensesCompleted += new EventHandler<RENVAREX.Silverlight.TrnsTransService.SaveDTransBonExpensesCompletedEventArgs>(SaveDTransBonExpenses_Completed);
            // Only the inner detail entity and the account id (0 when null) go to the service.
            // Wrapper-only fields such as the names and Lgs_Ref_Num stay on the client.
            client.SaveDTransBonExpensesAsync(_TransBonExpensesD_LdUnld_Itm.TransBonExpensesD, ToolsShare.Nvl(_AccId, (decimal)0));
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" for a usable result and a message otherwise. If
        /// reading e.Result throws, the message shown is e.Error's when that is set, else the
        /// caught exception's. Each early exit turns off the busy indicator first.
        /// </summary>
        private void SaveDTransBonExpenses_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.SaveDTransBonExpensesCompletedEventArgs e)
        {
            try
            {
                string vError = Tools.IsErrorEntity((object)e.Result);
                if (vError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vError);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            // The id returned by the server is written back so that later edits of this row carry
            // it.
            _TransBonExpensesD_LdUnld_Itm.TransBonExpensesD.Trns_Bon_Exp_D_Id = ToolsShare.Nvl(e.Result, (decimal)0);

            // _RowIndex1 of -1 means a new row, which is appended; any other value replaces the
            // row at that index, e.g. 2 overwrites the third row.
            if (_RowIndex1 == -1) _obsTransBonExpensesD_LdUnld_Itm.Add(_TransBonExpensesD_LdUnld_Itm);
            else _obsTransBonExpensesD_LdUnld_Itm[_RowIndex1] = _TransBonExpensesD_LdUnld_Itm;

            dg1.ItemsSource = _obsTransBonExpensesD_LdUnld_Itm;


            // After success the sp1 entry fields are cleared and the button caption goes back to
            // the add-row text.
            ClearStackPanelFields("sp1");
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            // Once the grid has at least one row, _CancelWithNoRows is reset to 0 and the save
            // button shows the Save image and caption.
            if (_obsTransBonExpensesD_LdUnld_Itm.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            // Totals are recomputed after every insert or replace.
            CalculateSum();

            try
            {
                // Scrolls the grid to its vertical maximum so the newest row is visible; any
                // failure while scrolling is ignored so the rest of the completion still runs.
                dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
            }
            catch { }

            MybusyIndicator.IsBusy = false;
            btnAddRow.Focus();
        }
        #endregion

        #endregion
    }
}
