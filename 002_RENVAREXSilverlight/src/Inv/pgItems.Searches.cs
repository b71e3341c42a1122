/*
 * Code-behind event handlers for the item page's search and validation fields. Account and item
 * text boxes open a search window when they lose focus after an edit. The window's Closed handler
 * copies the chosen row's columns back into the form, or clears the fields if the search was
 * cancelled. The shared _TextChangedFlag makes sure a search or reformat runs only once per edit.
 * The handlers are cleared after they act, so moving focus again without typing does nothing.
 * Other handlers format numeric boxes, keep paired check boxes consistent, and check a
 * cancellation year against the items service.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.Controls;
using System.ServiceModel;
using System.Threading;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        #region Item Basic Info Screen

        /// <summary>
        /// When the main number is blank, or still equals the item number, the main item mirrors
        /// this item. The main name is taken from the box that matches the current language, but it
        /// is always written to txtItmMainNameA. After an edit, the description label shows the
        /// number and the name on two lines. For example, number "1001" and name "Bolt" display as
        /// "1001\nBolt".
        /// </summary>
        private void txtItmNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtItmMainNum.Text.Trim().Length == 0 || txtItmNum.Text == txtItmMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = txtItmNameA.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmMainNameA.Text = txtItmNameE.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
            }
            if (_TextChangedFlag.Value)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameE.Text;
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Sept Four
        /// <summary>
        /// Each of the eight account boxes below passes its own tag to SearchAcc. The tag picks the
        /// search column and the source text, and the Closed handler later uses it as UserState to
        /// decide which of the four account slots to fill. The search runs only once per edit.
        /// </summary>
        private void sp3txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNumExport_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NumExp");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNameExport_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NameExp");
                _TextChangedFlag.Value = false;
            }
        }
         private void sp3txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccName2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNumExport2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NumExp2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp3txtAccNameExport2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NameExp2");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Builds the column list for a search over ACC_SUB keyed by ACC_ID and hosts it in a
        /// floating window. The search column depends on the tag. For number tags, only ACC_NUM is
        /// searchable, matched from its beginning. For name tags, only the language name column is
        /// searchable, as free text. vType is one of the eight tags passed by the handlers above,
        /// and all comparisons ignore case.
        /// </summary>
        private void SearchAcc(string vType)
        {
            List<SearchColumnInfo> lstColumnInfo = new List<SearchColumnInfo>();
            // The width-0 ACC_ID column is not shown, but it is still returned in ReValueDic,
            // where the Closed handler reads it.
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });

            #region General
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            #endregion

            FloatingWindow1 S1Floating = new FloatingWindow1();
            SearchLargeData ctlSearch = null;


            if (vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "Num2".ToUpper() || vType.ToUpper() == "NumExp".ToUpper() || vType.ToUpper() == "NumExp2".ToUpper())
            {
                // ColNameA and ColNameE here are the same keys that frmSearchOneColumn_Closed
                // later looks up in ReValueDic.
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                ctlSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstColumnInfo);
                // Picks the text box whose trimmed text seeds the search. For example, "NumExp2"
                // reads sp3txtAccNumExport2.
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNum.Text.Trim();
                }
                else if (vType.ToUpper() == "Num2".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNum2.Text.Trim();
                }
                else if (vType.ToUpper() == "NumExp".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNumExport.Text.Trim();
                }
                else if (vType.ToUpper() == "NumExp2".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNumExport2.Text.Trim();
                }
            }
            if (vType.ToUpper() == "Name".ToUpper() || vType.ToUpper() == "Name2".ToUpper() || vType.ToUpper() == "NameExp".ToUpper() || vType.ToUpper() == "NameExp2".ToUpper())
            {
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                ctlSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstColumnInfo);
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccName.Text.Trim();
                }
                if (vType.ToUpper() == "Name2".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccName2.Text.Trim();
                }
                if (vType.ToUpper() == "NameExp".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNameExport.Text.Trim();
                }
                if (vType.ToUpper() == "NameExp2".ToUpper())
                {
                    ctlSearch.SearchValue = sp3txtAccNameExport2.Text.Trim();
                }
            }
            // UserState carries the tag through to the Closed handler, which is how one shared
            // handler knows which slot to fill.
            ctlSearch.UserState = vType;
            ctlSearch.FloatingWindowHosted = S1Floating;
            S1Floating.rootGrid.Children.Add(ctlSearch);
            S1Floating.Width = 400;
            S1Floating.Height = 400;
            FloatingWinHst.Add(S1Floating); 
            S1Floating.Title = " Window ";
            
            // The Closed handler is attached before the search is started, so it is in place
            // however soon the search closes.
            ctlSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ctlSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Shared Closed handler for every account search. The tag in UserState maps to one slot.
        /// "Num" or "Name" fill _AccId, "Num2" or "Name2" fill _AccId2, "NumExp" or "NameExp" fill
        /// _AccIdExport, and "NumExp2" or "NameExp2" fill _AccIdExport2. A null UserState becomes
        /// "" through Nvl and matches no slot.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic ctlSearchTmp = sender as SearchBasic;
            if (ctlSearchTmp.DialogResult == true)
            {
          
                // On success, the slot's id and number come from ACC_ID and ACC_NUM. The name
                // comes from ACC_NAME_A when the language is Arabic, and from ACC_NAME_E
                // otherwise.
                if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Name".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Num".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_ID"], 0);
                    sp3txtAccNum.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_NUM"], "");
                    sp3txtAccName.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Name2".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_ID"], 0);
                    sp3txtAccNum2.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_NUM"], "");
                    sp3txtAccName2.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }

                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NameExp".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NumExp".ToUpper())
                {
                    _AccIdExport = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_ID"], 0);
                    sp3txtAccNumExport.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_NUM"], "");
                    sp3txtAccNameExport.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NameExp2".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NumExp2".ToUpper())
                {
                    _AccIdExport2 = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_ID"], 0);
                    sp3txtAccNumExport2.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic["ACC_NUM"], "");
                    sp3txtAccNameExport2.Text = ToolsShare.Nvl(ctlSearchTmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                // On cancel or failure, the matching slot is reset to id 0 with both boxes empty,
                // so no stale account id stays paired with edited text.
                if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Name".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Num".ToUpper())
                {
                    _AccId = 0;
                    sp3txtAccNum.Text = "";
                    sp3txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Name2".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = 0;
                    sp3txtAccNum2.Text = "";
                    sp3txtAccName2.Text = "";
                }
                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NameExp".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NumExp".ToUpper())
                {
                    _AccIdExport = 0;
                    sp3txtAccNumExport.Text = "";
                    sp3txtAccNameExport.Text = "";
                }
                else if (ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NameExp2".ToUpper() || ToolsShare.Nvl(ctlSearchTmp.UserState, "").ToUpper() == "NumExp2".ToUpper())
                {
                    _AccIdExport2 = 0;
                    sp3txtAccNumExport2.Text = "";
                    sp3txtAccNameExport2.Text = "";
                }
            }
            // Returns focus to the control the tab order currently points at, whichever branch
            // ran.
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        #region Sept Two

        /// <summary>
        /// Enables sv3 for a moment so the scroll viewer will move, scrolls it to its vertical
        /// minimum, and then restores the earlier enabled state. Any exception from the scroll is
        /// ignored, and the restore still runs.
        /// </summary>
        private void sp3cmbVchrTypeId_GotFocus(object sender, RoutedEventArgs e)
        {
            bool IsEnbale = sv3.IsEnabled;
            sv3.IsEnabled = true;
            try
            {
                sv3.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect3.sbSV.Minimum);
            }
            catch { }
            sv3.IsEnabled = IsEnbale;
        }
        #endregion
        #region Sept One
        /// <summary>
        /// Same pattern as the voucher type combo, applied to sv1 and its scroll bar's minimum.
        /// </summary>
        private void sp1txtItmUnitBarcode_GotFocus(object sender, RoutedEventArgs e)
        {
            bool IsEnbale = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect1.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = IsEnbale;
        }
        /// <summary>
        /// Reformats only text that parses as a double. Any other text is left as typed.
        /// </summary>
        private void sp3txtItmAccRefAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sp3txtItmAccRefAmount.Text.IsDouble())
            {
                sp3txtItmAccRefAmount.Text = ToolsShare.Nvl(sp3txtItmAccRefAmount.Text, 0.00).ToString(CommonValues.DigitFormat);
            }
        }
        
        #endregion
        #region Sept Five for Item ID Search
        /// <summary>
        /// The serial and barcode check boxes exclude each other: checking one unchecks the other,
        /// which also raises that box's Unchecked handler. Every one of these four handlers sends
        /// focus to the search button.
        /// </summary>
        private void ckbSearchSerial_Checked(object sender, RoutedEventArgs e)
        {
            ckbSearchBarcode.IsChecked = false;
            btnSearch.Focus();
        }

        private void ckbSearchBarcode_Checked(object sender, RoutedEventArgs e)
        {
            ckbSearchSerial.IsChecked = false;
            btnSearch.Focus();
        }
        private void ckbSearchSerial_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private void ckbSearchBarcode_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        /// <summary>
        /// Runs only after an edit, and only while the item is marked as cancelled. A non-empty
        /// entry must read as a year from 1900 to 3000; if it doesn't, or if reading it throws, the
        /// MustBeYear alert is shown. For a valid year on an item with a non-zero _ItmId, the
        /// service is asked for the item's movement count from that date. The flag is cleared
        /// whether or not the box is checked.
        /// </summary>
        private void txtItmCanceledDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ckbItmCanceledFlag.IsChecked == true)
                {
                    MessageBoxPopUp msgBox = new MessageBoxPopUp();
                    if (ToolsShare.Nvl(txtItmCanceledDate.Text, "").Length > 0)
                    {
                        try
                        {
                            if (ToolsShare.Nvl(txtItmCanceledDate.Text, 0) < 1900 || ToolsShare.Nvl(txtItmCanceledDate.Text, 0) > 3000)
                            {
                                msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                            }
                            else 
                            {
                                if (_ItmId != null && _ItmId != 0)
                                {
                                    RENVAREX.Silverlight.InvItemsService.svcItemsClient _Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsService.svcItemsClient>();
                                    _Svc.GetItmMovmentNoCompleted += new EventHandler<GetItmMovmentNoCompletedEventArgs>(GetItmMovmentNo_Completed);
                                    // The year text is sent with "0100" appended. For example,
                                    // "2021" is sent as "20210100".
                                    _Svc.GetItmMovmentNoAsync(_ItmId, txtItmCanceledDate.Text + "0100");
                                }
                            }
                        }
                        catch { msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok); }
                    }

                    // When the alert is closed with OK, focus goes back to the date box and its
                    // text is selected, ready for a new entry.
                    msgBox.Closed += (s1, e1) =>
                    {
                        if (msgBox.DialogResult == true)
                        {
                            txtItmCanceledDate.Focus();
                            txtItmCanceledDate.SelectAll();
                            return;
                        }
                    };
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// A positive result sets _CanceledFlag to 1 and shows an alert asking for another date,
        /// which refocuses the date box on OK. A result of zero or less sets _CanceledFlag to 0.
        /// </summary>
        void GetItmMovmentNo_Completed(object sender, GetItmMovmentNoCompletedEventArgs e)
        {
            if (e.Result > 0)
            {
                _CanceledFlag = 1;
                MessageBoxPopUp msgBox = new MessageBoxPopUp();
                msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);

                msgBox.Closed += (s1, e1) =>
                {
                    if (msgBox.DialogResult == true)
                    {
                        txtItmCanceledDate.Focus();
                        txtItmCanceledDate.SelectAll();
                        return;
                    }
                };
            }
            else
            {
                _CanceledFlag = 0;
            }

        }
        /// <summary>
        /// Sets _CanceledFlag to 1 first, then runs the same year check and service lookup as the
        /// date box, but without the _TextChangedFlag test. The asynchronous result can later set
        /// the flag back to 0.
        /// </summary>
        private void ckbItmCanceledFlag_Checked(object sender, RoutedEventArgs e)
        {
            _CanceledFlag = 1;
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(txtItmCanceledDate.Text, "").Length > 0)
            {
                try
                {
                    if (ToolsShare.Nvl(txtItmCanceledDate.Text, 0) < 1900 || ToolsShare.Nvl(txtItmCanceledDate.Text, 0) > 3000)
                    {
                        msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                    }
                    else 
                    {
                        if (_ItmId != null && _ItmId != 0)
                        {
                            RENVAREX.Silverlight.InvItemsService.svcItemsClient _Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsService.svcItemsClient>();
                            _Svc.GetItmMovmentNoCompleted += new EventHandler<GetItmMovmentNoCompletedEventArgs>(GetItmMovmentNo_Completed);
                            _Svc.GetItmMovmentNoAsync(_ItmId, txtItmCanceledDate.Text + "0100");
                        }
                    }
                }
                catch { msgBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok); }
            }

            msgBox.Closed += (s1, e1) =>
            {
                if (msgBox.DialogResult == true)
                {
                    txtItmCanceledDate.Focus();
                    txtItmCanceledDate.SelectAll();
                    return;
                }
            };
        }
        private void ckbItmCanceledFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            _CanceledFlag = 0;
        }
        #endregion

       
        #region Sep Six

        /// <summary>
        /// Active only when the special setting Enter_Itm_Num_By_Barcodreader equals 1, the key is
        /// Enter, and the item number is not blank. The 500 ms sleep blocks the calling thread
        /// before the edit flag is read. The service lookup by item number runs only while
        /// _EnableBtnFields is false. Focus then moves to the Arabic name box, with its text
        /// selected.
        /// </summary>
        private void txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 1 && e.Key == Key.Enter && txtItmNum.Text.Trim().Length > 0)
            {
                System.Threading.Thread.Sleep(500);
                if (_TextChangedFlag.Value)
                {
                    if (txtItmNum.Text.Trim().Length > 0)
                    {
                        if (!_EnableBtnFields)
                        {
                            RENVAREX.Silverlight.InvItemsService.svcItemsClient _Svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsService.svcItemsClient>();
                            _Svc.GetItmFromItmNumCompleted += new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                            _Svc.GetItmFromItmNumAsync(txtItmNum.Text, "ItmNum", "ItmNum");
                        }
                    }
                    else
                    {
                        if (txtItmMainNum.Text.Trim().Length == 0)
                        {
                            _TreeViewItemMainItemCount = 0;
                        }
                    }
                    _TextChangedFlag.Value = false;
                    txtItmNameA.Focus();//Go To Next Control
                    txtItmNameA.SelectAll();
                }
            }
        }

        /// <summary>
        /// Unlike the fields guarded by IsDouble, length and width are always rewritten, through
        /// Nvl with a 0.00 fallback, in the quantity format.
        /// </summary>
        private void txtItmLength_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmLength.Text = ToolsShare.Nvl(txtItmLength.Text, 0.00).ToString(CommonValues.QuantDigitFormat);
        }

        private void txtItmWidth_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmWidth.Text = ToolsShare.Nvl(txtItmWidth.Text, 0.00).ToString(CommonValues.QuantDigitFormat);
        }

        /// <summary>
        /// Both the loss-percent and face-number boxes are reformatted only when their text parses
        /// as a double.
        /// </summary>
        private void txtItmItmLostPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtItmItmLostPercent.Text.IsDouble())
            {
                txtItmItmLostPercent.Text = ToolsShare.Nvl(txtItmItmLostPercent.Text, 0.00).ToString(CommonValues.DigitFormat);
            }
        }

        private void txtItmItmFaceNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtItmItmFaceNum.Text.IsDouble())
            {
                txtItmItmFaceNum.Text = ToolsShare.Nvl(txtItmItmFaceNum.Text, 0.00).ToString(CommonValues.DigitFormat);
            }
        }
        
        /// <summary>
        /// Checking the box shows the level label, the level combo and the direct check box, and
        /// resets the combo to decimal 0. The combo's values are decimals, so the 0m literal is
        /// needed for the match.
        /// </summary>
        private void ckbItmCollectingItem_Checked(object sender, RoutedEventArgs e)
        {
            lblComIdItemLevel.Visibility = System.Windows.Visibility.Visible;
            cmbComIdItemLevel.Visibility = System.Windows.Visibility.Visible;
            cmbComIdItemLevel.SelectedValue = 0m;

            ckbItmCollectingItemDirect.Visibility = System.Windows.Visibility.Visible;
            ckbItmCollectingItem.IsChecked = true;
            ckbItmCollectingItem.Focus();
        }

        /// <summary>
        /// Hides the dependent controls, resets the level, and unchecks the direct box, so it
        /// cannot stay checked while hidden.
        /// </summary>
        private void ckbItmCollectingItem_Unchecked(object sender, RoutedEventArgs e)
        {
            lblComIdItemLevel.Visibility = System.Windows.Visibility.Collapsed;
            cmbComIdItemLevel.Visibility = System.Windows.Visibility.Collapsed;
            cmbComIdItemLevel.SelectedValue = 0m;

            ckbItmCollectingItemDirect.Visibility = System.Windows.Visibility.Collapsed;
            ckbItmCollectingItemDirect.IsChecked = false;
            ckbItmCollectingItem.Focus();
        }

        /// <summary>
        /// The direct box can stay checked only while the collecting box is checked; otherwise it
        /// is forced back to unchecked.
        /// </summary>
        private void ckbItmCollectingItemDirect_Checked(object sender, RoutedEventArgs e)
        {
            if (ckbItmCollectingItem.IsChecked == true)
            {
                ckbItmCollectingItemDirect.IsChecked = true;
            }
            else
            { ckbItmCollectingItemDirect.IsChecked = false; }
            ckbItmCollectingItemDirect.Focus();
        }

        /// <summary>
        /// Both branches leave the direct box unchecked.
        /// </summary>
        private void ckbItmCollectingItemDirect_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ckbItmCollectingItem.IsChecked == true)
            {
                ckbItmCollectingItemDirect.IsChecked = false;
            }
            else
            { ckbItmCollectingItemDirect.IsChecked = false; }
            ckbItmCollectingItemDirect.Focus();
        }
        #endregion

        #region New Search for Four Control
        /// <summary>
        /// Unlike the account handlers, these clear the flag before opening the search. In both
        /// cases, a second LostFocus with no new edits opens no second search.
        /// </summary>
        private void sp4txtAddItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItmWithUnit("NUM");
            }
        }
        private void sp4txtAddItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItmWithUnit("NAME");
            }
        }

        /// <summary>
        /// Builds a search over ITM rows keyed by ITM_UNIT_ID, so each row is one item-unit pair.
        /// The filter " AND ITM_MAIN_FLAG = 2 " is passed as an extra condition. Both the number
        /// and the name columns are searchable. IsFocused goes on the column that matches the
        /// calling box. The hidden columns and UNIT_ID, ITM_UNIT_PRICE1 are returned for the Closed
        /// handler to read.
        /// </summary>
        private void SearchItmWithUnit(string vType)
        {
            List<SearchColumnInfo> lstColumnInfo = new List<SearchColumnInfo>();
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });

            #region General
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_ID", ColWidth = 0 });
            #endregion

            ChildWindow1 S1pp = new ChildWindow1();
            SearchLargeData ctlSearch = null;

            string strCondition = string.Empty;
            string strSearchItmValue = String.Empty;
            Control FocasConnId;
            strCondition = " AND ITM_MAIN_FLAG = 2 ";
            if (vType.ToUpper() == "NUM".ToUpper())
            {
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.Text });
            }
            else
            {
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
            }
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "UNIT_NAME_A", ColHeaderA = "الوحــدة", ColHeaderE = "UNIT", ColWidth = 100 });
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColHeaderA = "UNIT_ID", ColHeaderE = "UNIT_IT", ColWidth = 0 });
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PACKET", ColHeaderA = "التعبئة", ColHeaderE = "PACKET", ColWidth = 60 });
            lstColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE1", ColHeaderA = "السعر", ColHeaderE = "PRICE1", ColWidth = 60 });
            // The ToUpper comparison lets the caller's "NAME" match "Name" here. Any tag that is
            // not the name tag falls back to the number box.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                strSearchItmValue = sp4txtAddItmName.Text.Trim();
                FocasConnId = sp4txtAddItmName;

            }
            else
            {
                strSearchItmValue = sp4txtAddItmNum.Text.Trim();
                FocasConnId = sp4txtAddItmNum;
            }
            ctlSearch = new SearchLargeData("ITM", "BARCODE", "ITM_UNIT_ID", lstColumnInfo, strCondition);
            ctlSearch.SearchValue = strSearchItmValue;
            // The search returns focus to the box that started it.
            ctlSearch.FocusedControlAfterClosed = FocasConnId;


            ctlSearch.ChildWindowHosted = S1pp;
            S1pp.Title = RENVAREXMessages.Search;

            S1pp.rootGrid.Children.Add(ctlSearch);
            S1pp.Width = 650;
            S1pp.Height = 400;
            ctlSearch.Closed += new EventHandler(frmSearchItmOneColumn_Closed);

            ctlSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On success, fills the item id, unit, number and name from the selected row. Both
        /// adjective boxes receive the language-chosen name. The price is ITM_UNIT_PRICE1 in the
        /// price format. On cancel, these fields are cleared and the unit combo goes back to its
        /// first entry. Quantity is reset to 0 in the quantity format either way.
        /// </summary>
        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic ctlSearch = sender as SearchBasic;
            if (ctlSearch.DialogResult == true)
            {
                _Sp4ItmId = (ToolsShare.Nvl(ctlSearch.ReValueDic["ITM_ID"], 0));
                sp4cmbUnitId.SelectedValue = ToolsShare.Nvl(ctlSearch.ReValueDic["UNIT_ID"], 0m);
                sp4txtAddItmNum.Text = ToolsShare.Nvl(ctlSearch.ReValueDic["ITM_NUM"], "");
                sp4txtAddItmName.Text = ToolsShare.Nvl(ctlSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                sp4txtAddItmAdjective.Text = ToolsShare.Nvl(ctlSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                sp4txtAddItmAdjectiveE.Text = ToolsShare.Nvl(ctlSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                sp4txtAddItmPrice.Text = ToolsShare.Nvl(ctlSearch.ReValueDic["ITM_UNIT_PRICE1"], 0.00).ToString(CommonValues.PriceDigitFormat);
            }
            else
            {
                _Sp4ItmId = (0);
                sp4cmbUnitId.SelectedIndex = 0;
                sp4txtAddItmNum.Text = "";
                sp4txtAddItmName.Text = "";
                sp4txtAddItmAdjective.Text = "";
                sp4txtAddItmAdjectiveE.Text = "";
                sp4txtAddItmPrice.Text = "";
            }
            sp4txtAddItmQuantity.Text = 0.ToString(CommonValues.QuantDigitFormat);
            tabOrder.FocusOnCurrentControl();
        }
        #endregion
    }
}
