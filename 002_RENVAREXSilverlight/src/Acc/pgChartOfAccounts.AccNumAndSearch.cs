/*
 * Handles account-number entry, tree lookup, new-account numbering and account search for the
 * chart-of-accounts page. Typing or deleting in the two account-number boxes sets the shared
 * _TextChangedFlagOLDDDDD, and the LostFocus handlers look an account up by number only while that
 * flag is 1, then clear it. Both boxes call GetAccountFromAccNumAsync with the tag "AccNum" or
 * "AccMainNum", and a single completion handler gets both replies. A new account either asks the
 * server for the next number right away or first opens an account-type dialog whose close handler
 * sends that request. The search window's close handler loads the chosen account by its id.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
    {
        /// <summary>
        /// Builds a new AccAccounts by copying each listed property one by one from the area-joined
        /// account record. Any AccAccounts property not named here keeps its default value, so a
        /// field added to both types has to be added here too or it is lost in the copy.
        /// </summary>
        AccAccounts FillAccAcountFromAccAccount_GenMyArea(AccAccount_GenMyArea vAccAccount)
        {
            return new AccAccounts()
             {  
                Acc_Address=vAccAccount.Acc_Address,
                Acc_Address2=vAccAccount.Acc_Address2,
                Com_Id_Stabilization_State=vAccAccount.Com_Id_Stabilization_State,
                Acc_Commercial_Record=vAccAccount.Acc_Commercial_Record,
                Acc_Building_Number=vAccAccount.Acc_Building_Number,
                Acc_Street=vAccAccount.Acc_Street,
                Acc_Quarter=vAccAccount.Acc_Quarter,
                Acc_Credit_Flag=vAccAccount.Acc_Credit_Flag,
                Acc_Credit_Limit=vAccAccount.Acc_Credit_Limit,
                Acc_Credit_With_Cheque_Flag=vAccAccount.Acc_Credit_With_Cheque_Flag,
                Acc_Allow_Debit_Period_Flag=vAccAccount.Acc_Allow_Debit_Period_Flag,
                Acc_Stop_Pos_Flag=vAccAccount.Acc_Stop_Pos_Flag ,
                Acc_Stop_Android_Flag=vAccAccount.Acc_Stop_Android_Flag,
                Acc_Allow_Debit_Period_Days=vAccAccount.Acc_Allow_Debit_Period_Days, 
                Acc_Allow_Debit_Period_Chq_Flag=vAccAccount.Acc_Allow_Debit_Period_Chq_Flag,
                Acc_Allow_Debit_Period_Chq_Days=vAccAccount.Acc_Allow_Debit_Period_Chq_Days,
                Acc_Email=vAccAccount.Acc_Email,
                Acc_Fax=vAccAccount.Acc_Fax,   
                Acc_Id=vAccAccount.Acc_Id, 
                Acc_Level=vAccAccount.Acc_Level,   
                Acc_Main_Flag=vAccAccount.Acc_Main_Flag,   
                Acc_Main_Id=vAccAccount.Acc_Main_Id ,  
                Acc_Name_A=vAccAccount.Acc_Name_A ,  
                Acc_Name_E=vAccAccount.Acc_Name_E  ,  
                Acc_Kerat=vAccAccount.Acc_Kerat,
                Acc_National_Id=vAccAccount.Acc_National_Id,
                Acc_Responsible_Name=vAccAccount.Acc_Responsible_Name,
                Acc_Note=vAccAccount.Acc_Note,  
                Pos_Latitude =vAccAccount.Pos_Latitude,
                Pos_Longitude =vAccAccount.Pos_Longitude ,         
                Acc_Canceled_Flag=vAccAccount.Acc_Canceled_Flag,  
                Acc_Canceled_Date=vAccAccount.Acc_Canceled_Date,
                Acc_Num=vAccAccount.Acc_Num , 
                Acc_Orderkey=vAccAccount.Acc_Orderkey ,      
                Acc_Phone1=vAccAccount.Acc_Phone1 ,     
                Acc_Phone2=vAccAccount.Acc_Phone2  ,    
                Acc_Phone3=vAccAccount.Acc_Phone3 ,     
                Acc_Post_Zone=vAccAccount.Acc_Post_Zone ,    
                Acc_Po_Box=vAccAccount.Acc_Po_Box ,     
                Acc_Vat_Tax =vAccAccount.Acc_Vat_Tax,
                Acc_Company_Percent=vAccAccount.Acc_Company_Percent,         
                My_Area_Id=vAccAccount.My_Area_Id,       
                Country_Id=vAccAccount.Country_Id ,      
                Creation_Date=vAccAccount.Creation_Date ,      
                Cty_Id=vAccAccount.Cty_Id  ,   
                Cur_Id=vAccAccount.Cur_Id  ,  
                Enabled_Flag =vAccAccount.Enabled_Flag,     
                Sales_Man_Id=vAccAccount.Sales_Man_Id ,  
                Com_Id_Days=vAccAccount.Com_Id_Days ,      
                Com_Id_Acc_Type=vAccAccount.Com_Id_Acc_Type ,    
                Acc_Type=vAccAccount.Acc_Type
            };
        }


        /// <summary>
        /// Looks for the tree item whose Tag text equals tag. On a match it stores the item in
        /// _TreeViewItemMainItem and sets _FoundTreeItemFlag to 1; a miss leaves both unchanged.
        /// Neither this method nor AllTreeViewItems resets the flag, so it must be 0 before a
        /// search. Every item reached needs a non-null Tag, because Tag.ToString() is called on
        /// each one.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (System.Windows.Controls.TreeViewItem item in treeView1.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                else
                {
                    // A top-level item that does not match is searched depth-first through its
                    // children before the loop moves on to the next top-level item.
                    AllTreeViewItems(item, tag);
                }
            }
        }

        /// <summary>
        /// Recursive depth-first step of the tag lookup. Each child is compared first and then
        /// descended into. A match anywhere sets _FoundTreeItemFlag, which makes every enclosing
        /// call return at its next non-matching child instead of walking further.
        /// </summary>
        private void AllTreeViewItems(System.Windows.Controls.TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (System.Windows.Controls.TreeViewItem item in currentTreeViewItem.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                else
                {
                    // If the flag is already 1 when the walk starts, this returns at the first
                    // non-matching child and the search stops early.
                    if (_FoundTreeItemFlag == 1) return;
                    AllTreeViewItems(item, tag);
                }

            }
        }

        /// <summary>
        /// Runs action once, ms milliseconds after the latest call. Stopping the previous timer
        /// first cancels any action still waiting. For example, Delay(300, a) followed 100 ms later
        /// by Delay(300, b) runs only b, 300 ms after the second call. _delay_timer must already
        /// hold a timer, because Stop is called on it before it is replaced.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();

            _delay_timer = new DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            // This handler is added before action, so the timer stops itself on its first tick and
            // action runs only once.
            _delay_timer.Tick += delegate(object o, EventArgs e)
            {
                _delay_timer.Stop();
            };
            _delay_timer.Tick += action;

            _delay_timer.Start();
        }


        /// <summary>
        /// Runs a lookup only if the main-number box was edited since the last check. A main number
        /// different from the account's own number is looked up on the server. An equal number
        /// makes the account its own main account, with no server call.
        /// </summary>
        private void txtAccMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlagOLDDDDD == 1)
            {
                if (txtAccMainNum.Text.Trim().Length > 0)
                {
                    if (txtAccMainNum.Text.Trim() != txtAccNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // The "AccMainNum" tag tells GetAccountFromAccNum_Completed that the reply
                        // is for the main-account box. The busy indicator set just above stays on
                        // until that handler or a later step clears it.
                        RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                        proxy.GetAccountFromAccNumCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccNumCompletedEventArgs>(GetAccountFromAccNum_Completed);
                        proxy.GetAccountFromAccNumAsync(txtAccMainNum.Text, "AccMainNum");
                    }
                    else
                    {
                        // A new account (_AccId 0) that is its own main has no id or order key
                        // yet, so both are reset. An existing account becomes its own main id.
                        if (_AccId == 0)
                        {
                            _AccMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _AccMainId = _AccId;
                        }
                        // The main-name box takes the Arabic or English account name according to
                        // the page language. For any other _Lng value it keeps its current text.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtAccMainNameA.Text = txtAccNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtAccMainNameA.Text = txtAccNameE.Text;
                        }

                        if (txtAccNum.Text.Trim() == txtAccMainNum.Text.Trim())
                        {
                            // Marks the account as a main account in both the radio buttons and
                            // the two state fields.
                            rdbAccMainFlagM.IsChecked = true;
                            rdbAccMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                // The flag is cleared even when the box was empty, so the next focus loss does
                // nothing unless the user edits the box again.
                _TextChangedFlagOLDDDDD = 0;
            }
        }

        /// <summary>
        /// Any typed text arms the lookup that txtAccMainNum_LostFocus runs.
        /// </summary>
        private void txtAccMainNum_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _TextChangedFlagOLDDDDD = 1;
        }



        /// <summary>
        /// Delete and Backspace remove text without raising TextInputStart, so they arm the lookup
        /// here. Backspace matches both checks, and setting the flag twice has the same effect as
        /// once.
        /// </summary>
        private void txtAccMainNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _TextChangedFlagOLDDDDD = 1;
            }
            if ((e.Key == Key.Back))
            {
                _TextChangedFlagOLDDDDD = 1;
            }
        }

        /// <summary>
        /// Same edit-gated pattern as the main-number box. Here the lookup is tagged "AccNum" and
        /// no busy indicator is shown.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlagOLDDDDD == 1)
            {
                if (txtAccNum.Text.Trim().Length > 0)
                {
                    RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                    proxy.GetAccountFromAccNumCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccNumCompletedEventArgs>(GetAccountFromAccNum_Completed);
                    proxy.GetAccountFromAccNumAsync(txtAccNum.Text, "AccNum");
                }
                else
                {
                    // With both number boxes empty, _TreeViewItemMainItemCount is reset to 0.
                    if (txtAccMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
                _TextChangedFlagOLDDDDD = 0;
            }
        }
        private void txtAccNum_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _TextChangedFlagOLDDDDD = 1;
        }

        /// <summary>
        /// Enter runs the lookup at once whether or not the flag is set. The flag is not cleared
        /// here, so if typing armed it, the next LostFocus sends the same lookup again.
        /// </summary>
        private void txtAccNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtAccNum.Text.Trim().Length > 0)
                {
                    RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                    proxy.GetAccountFromAccNumCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccNumCompletedEventArgs>(GetAccountFromAccNum_Completed);
                    proxy.GetAccountFromAccNumAsync(txtAccNum.Text, "AccNum");
                }
                else
                {
                    if (txtAccMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
            }
            // The Divide key arms the lookup flag in the same way as typed text.
            if (e.Key == Key.Divide)
            {
                _TextChangedFlagOLDDDDD = 1;
            }
        }

        private void txtAccMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // -1 is the account-type argument sent when no type dialog is used. AccType_Closed
            // also substitutes -1 when the dialog returns no type.
            int Mode = -1;
            // With the ActiveAccType setting at 1, the number request is deferred: the user picks
            // a type in a 300×200 floating window first, and AccType_Closed sends the request. The
            // busy indicator stays on until that handler either sends the request or clears it on
            // cancel.
            if (HITCommonDic.SpecialSetting["ActiveAccType"] == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 f = new RENVAREX.Silverlight.Controls.FloatingWindow1();

                pgAccType c = new pgAccType();
                c.Closed += AccType_Closed;
                // The window's Closed event is forwarded to the hosted page's Event_Closed, and
                // the page's own Closed event raises AccType_Closed.
                f.Closed += c.Event_Closed;

                f.rootGrid.Children.Add(c);
                f.Height = 200;
                f.Width = 300;
                c.FloatingWindowHosted = f;
                c.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(f);
                f.Show();
                return;
            }

            // The two collections are emptied before a new account is numbered, so rows and
            // pending deletions from the previous account do not carry over.
            _ObsAccRounds_Com.Clear();
            _ObsDeletedEntitiesInfo.Clear();

            RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient p = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
            p.GetMaxOfAccNumCompleted += new EventHandler<AccChartOfAccountsService.GetMaxOfAccNumCompletedEventArgs>(GetMaxOfAccNum_Completed);
            // The next account number is requested under the current main account _AccMainId, and
            // GetMaxOfAccNum_Completed receives the reply.
            p.GetMaxOfAccNumAsync(_AccMainId, Mode);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }


        /// <summary>
        /// Handles the account-type dialog closing. On confirm it clears the per-account
        /// collections and requests the next number for _AccMainId and the chosen type. On cancel
        /// it only clears the busy indicator that btnNew_Click turned on.
        /// </summary>
        private void AccType_Closed(object sender, EventArgs e)
        {
            pgAccType childWind = sender as pgAccType;
            if (childWind.DialogResult == true)
            {
                _ObsAccRounds_Com.Clear();
                _ObsDeletedEntitiesInfo.Clear();


                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                proxy.GetMaxOfAccNumCompleted += new EventHandler<AccChartOfAccountsService.GetMaxOfAccNumCompletedEventArgs>(GetMaxOfAccNum_Completed);
                // A missing or zero type (Nvl falls back to 0m) is replaced by "-1" in the
                // dictionary itself, so the combo selection and the request below both read the
                // replaced value.
                if (ToolsShare.Nvl(childWind.ReValueDic["AccType"], 0m) == 0)
                    childWind.ReValueDic["AccType"] = "-1";
                // The type combo is set from the dialog before the request is sent.
                cmbComIdAccType.SelectedValue = ToolsShare.Nvl(childWind.ReValueDic["AccType"], 0m);
                proxy.GetMaxOfAccNumAsync(_AccMainId, ToolsShare.Nvl(childWind.ReValueDic["AccType"], 0m));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Resets the form for a new account. The previous _AccId is kept in _OldAccId before being
        /// zeroed, and the tree selections are dropped. Each combo goes to its first item, or to -1
        /// when it has none. cmbCtyId is set to index 0 without checking that it has items.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldAccId = _AccId;
            _AccId = 0;
            txtAccNum.Focus();
            txtAccNameA.Text = "";
            txtAccNameE.Text = "";
            txtAccKerat.Text = "0";
            _AccLevel = 0;
            _AccOrderkey = "";

            rdbAccMainFlagM.IsChecked = true;
            rdbAccMainFlagS.IsChecked = false;
            dtpAccDate.Text = "";
            txtAccNote.Text = "";
            txtPosLongitude.Text = "";
            txtPosLatitude.Text = "";
            ckbAccCanceledFlag.IsChecked = false;
            txtAccCanceledDate.Text = "";
            cmbCountryId.SelectedIndex = cmbCountryId.Items.Count > 0 ? 0 : -1;
            // When ActiveAccType is 1 the type combo is left as it is, so a type already chosen
            // through the type dialog is kept.
            if (HITCommonDic.SpecialSetting["ActiveAccType"] == 0)
            {
                cmbComIdAccType.SelectedIndex = cmbComIdAccType.Items.Count > 0 ? 0 : -1;
            }
            cmbAccType.SelectedIndex = cmbAccType.Items.Count > 0 ? 0 : -1;
            cmbCtyId.SelectedIndex = 0;

            _MyAreaId = 0;
            txtAreaName.Text = "";

            txtAccPhone1.Text = "";
            txtAccPhone2.Text = "";
            txtAccPhone3.Text = "";
            txtAccPostZone.Text = "";
            txtAccCommercialRecord.Text = "";
            txtAccBuildingNumber.Text = "";
            txtAccStreet.Text = "";
            txtAccQuarter.Text = "";
            txtAccFax.Text = "";
            txtAccPoBox.Text = "";
            txtAccEmail.Text = "";
            txtAccAddress.Text = "";
            txtAccAddress2.Text = "";
            txtAccNationalId.Text = "";
            txtAccResponsibleName.Text = "";
            txtAccVatTax.Text = "";
            // The company-percent box is cleared only when the AppearCompanyPercentFromClient
            // setting is 1.
            if (HITCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1)
            {
                txtAccCompanyPercent.Text = "";
            }
            cmbComIdStabilizationState.SelectedIndex = cmbComIdStabilizationState.Items.Count > 0 ? 0 : -1;
            cmbCurId.SelectedIndex = cmbCurId.Items.Count > 0 ? 0 : -1;
            ckbAccCreditFlag.IsChecked = false;
            ckbAccCreditWithChequeFlag.IsChecked = false;
            txtAccCreditLimit.Text = "";
           
            // New accounts start enabled and with no creation date.
            _EnabledFlag = 1;
            _CreationDate = "";
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links the scroll viewer, the grid and the panel so they scroll together, then sets
            // the tab order once the page is loaded.
            _ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(this.sv1, this.dg2, this.sp1);
            TabOrder();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            this.SearchAcc(true, "Name");
        }

        /// <summary>
        /// Opens the large-data account search in a 400×400 floating window. ACC_ID is a hidden
        /// zero-width column that frmSearchOneColumn_Closed reads back as the key. When the
        /// ActiveChartOfAccountSearchDet setting is 1, phone, address and area columns are added
        /// and the "ALLNOTCNCLDET" query is used instead of "ALLNOTCNCL".
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> lstTableInfo = new List<SearchColumnInfo>();
            lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20.0 });
            lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0, SearchMode = SearchMode.Text, IsSerchable = true });
            if (HITCommonDic.SpecialSetting["ActiveChartOfAccountSearchDet"] == 1)
            {
                lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColNameE = "ACC_PHONE1", ColHeaderA = "الهاتف1", ColHeaderE = "Phon1", ColWidth = 80.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE2", ColNameE = "ACC_PHONE2", ColHeaderA = "الهاتف2", ColHeaderE = "Phon2", ColWidth = 80.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE3", ColNameE = "ACC_PHONE3", ColHeaderA = "الهاتف3", ColHeaderE = "Phon3", ColWidth = 80.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ADDRESS", ColNameE = "ACC_ADDRESS", ColHeaderA = "العنوان", ColHeaderE = "Address", ColWidth = 200.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstTableInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "المنطقة", ColHeaderE = "Area", ColWidth = 120.0, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            }

            RENVAREX.Silverlight.Controls.FloatingWindow1 f = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData c;
            if (HITCommonDic.SpecialSetting["ActiveChartOfAccountSearchDet"] == 1)
            {
                c = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ALLNOTCNCLDET", "ACC_ID", lstTableInfo, "");
            }
            else
            {
                c = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ALLNOTCNCL", "ACC_ID", lstTableInfo, "");
            }
            // With vIsEmpty false the search starts with an empty search value and puts focus on
            // btnEdit after it closes. btnSearch_Click always passes true, so this path is not
            // taken from there.
            if (vIsEmpty == false)
            {
                c.SearchValue = "";
                c.FocusedControlAfterClosed = this.btnEdit;
            }

            c.FloatingWindowHosted = f;
            f.rootGrid.Children.Add(c);
            f.Width = 400;
            f.Height = 400;
            FloatingWinHst.Add(f);
            var r22 = "Window ";
            f.Title = r22;
            c.Closed += frmSearchOneColumn_Closed;
            c.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// After a confirmed search, loads the full account row for the selected ACC_ID, falling
        /// back to 0 when the value is null, and passes the tag "treeView1_SelectedItemChanged" to
        /// GetRowOfAccount_Completed.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic childWind = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (childWind.DialogResult == true)
            {
                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                proxy.GetRowOfAccountCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
                proxy.GetRowOfAccountAsync(ToolsShare.Nvl(childWind.ReValueDic["ACC_ID"], 0m), "treeView1_SelectedItemChanged");
            }
        }

        /// <summary>
        /// Reloads the enabled cities each time the country changes. A null selection is sent as
        /// country 0.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RENVAREX.Silverlight.RefCitiesService.svcCitiesClient proxy = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefCitiesService.svcCitiesClient>();
            proxy.ListEnabledCitiesCompleted += new EventHandler<RENVAREX.Silverlight.RefCitiesService.ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
            proxy.ListEnabledCitiesAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m));

        }
    }
}
