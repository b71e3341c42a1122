/*
 * Builds and saves an inventory item through the hospital WCF service and keeps the item tree and
 * the form in step with it. When the item and main-item number boxes lose focus, they ask the
 * server for an item only if key events marked the text as changed. btnSave_Click validates the
 * form, works out the item's tree order key and level, copies the fields and unit rows into the
 * outgoing entities and sends them with SaveAsync. The handlers share page fields such as _ItmId,
 * _ItmMainId, _OrderKeyMain, _TreeViewItemMainItemCount and the text-changed flags. The tree
 * search methods hand back their result only through _TreeViewItemMainItem and _FoundTreeItemFlag.
 */
using System; 
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Data; 
using System.Windows.Input; 
using System.Windows.Threading;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemsHos : Page
    {
        /// <summary>
        /// Shows or hides all detail controls at once with the one value passed in: classification,
        /// unit, tax, percentages, brand, country, flags, the unit grid and the extra tabs.
        /// </summary>
        private void VisibilityMyFields(Visibility vValue)
        {
            lblComIdItemClass.Visibility = vValue;
            cmbComIdItemClass.Visibility = vValue;

            lblUnitId.Visibility = vValue;
            cmbUnitId.Visibility = vValue;

            lblTaxId.Visibility = vValue;
            cmbTaxId.Visibility = vValue;

            ckbItmCanceledFlag.Visibility = vValue;
            txtItmCanceledDate.Visibility = vValue;

            lblItmDiscountPercent.Visibility = vValue;
            txtItmDiscountPercent.Visibility = vValue;

            lblItmProfitPercent.Visibility = vValue;
            txtItmProfitPercent.Visibility = vValue;

            lblItmProfitPercent1.Visibility = vValue;
            txtItmProfitPercent1.Visibility = vValue;

            cmbBrndId.Visibility = vValue;
            cmbCountryId.Visibility = vValue;

            txtItmOrderLimit.Visibility = vValue;

            ckbItmCollectingItem.Visibility = vValue;
            ckbItmBalanceFlag.Visibility = vValue;
            
            lblItmShelf.Visibility = vValue;
            lblItmNote.Visibility = vValue;

            btnAddRow.Visibility = vValue;
            sv1.Visibility = vValue;
            dg1.Visibility = vValue;

            ItmTab2.Visibility = vValue;
            ItmTab3.Visibility = vValue;
            ItmTab4.Visibility = vValue;
        }
        /// <summary>
        /// Stops myDispatcherTimer on its first tick, so a timer wired to this handler fires only
        /// once.
        /// </summary>
        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop(); //Stop's the timer.
        }

        //==============   Button  ================
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            int tabcontrol1 = tabControl1.SelectedIndex; 
            //========   Validation All   ===========
            txtItmNum.RaiseValidationError();
            txtItmNameA.RaiseValidationError();
            txtItmNameE.RaiseValidationError();
            txtItmMainNum.RaiseValidationError();
            txtItmMainNameA.RaiseValidationError();

            // With no unit rows, the unit combo is reset to 0 before it may be validated below.
            if (_obsInvItemsUnits.Count == 0) cmbUnitId.SelectedValue=(decimal)0;

            // The class and unit combos are only required for a sub item (radio S, saved as
            // Itm_Main_Flag 2).
            if (rdbItmMainFlagS.IsChecked == true)
            {
                cmbComIdItemClass.RaiseValidationErrorCmb();
                cmbUnitId.RaiseValidationErrorCmb();
            }

            // Any displayed validation error stops the save before any page state or entity is
            // changed.
            if (validationSummary.HasDisplayedErrors) return;


            // The chosen type differs from the one the item should have, the main number differs
            // from the item number, the main item already has at least one child, and no sub-item
            // or level edit is under way: the user is told and the save stops.
            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 && _EditSubItmOrEditLevelFlag == 0 )
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToSub );
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToMain);
                }
                return ;
            }
            // When the main number equals the item number, the same message appears but the save
            // goes on.
            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() == txtItmNum.Text.Trim() && _EditSubItmOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToSub);
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToMain);
                }
            }
            //==============================================
            if (_CanceledFlag == 1)
            {
                MessageBoxPopUp o = new MessageBoxPopUp();
                o.Show(HITMessages.Alert, HITMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);
                return ;
            }
            //==============================================
           
            _InvItem = new InvItems();
            // An Itm_Id of 0 marks a new record, so its tree position has to be computed.
            _InvItem.Itm_Id = ToolsShare.Nvl(_ItmId, decimal.Zero);
            if (_InvItem.Itm_Id == 0)
            {
                if ((bool)rdbItmMainFlagM.IsChecked) _AddNewTreeItemFlag = 1;
                if (txtItmNum.Text == txtItmMainNum.Text)
                {
                    // A self-main item gets the next top-level key. For example, with
                    // _OrderKeyLength 3 and 4 root nodes, the key is "005" and the level is 3/3 =
                    // 1.
                    _ItmOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                { 
                    // A sub item appends the next child number to the main item's key. For
                    // example, with _OrderKeyMain "002", 6 children and length 3, the key is
                    // "002007" and the level is 6/3 = 2.
                    _ItmOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                _ItmLevel = _ItmOrderkey.Length / _OrderKeyLength;

            }
            else
            {
                // When an existing main item is edited, its tree node header is refreshed to
                // "number.name" in the current language.
                if ((bool)rdbItmMainFlagM.IsChecked && _TreeViewItemCurrentItem !=null)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _TreeViewItemCurrentItem.Header = txtItmNum.Text + "." + txtItmNameA.Text;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _TreeViewItemCurrentItem.Header = txtItmNum.Text + "." + txtItmNameE.Text;
                    }
                }

                // The key and level are recomputed only if the main item changed since editing
                // began. Otherwise the stored _ItmOrderkey is kept.
                if (_ItmMainId != _ItmMainIdFirstEditValue )
                {
                    if (txtItmNum.Text == txtItmMainNum.Text)
                    {
                        _ItmOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else {
                        _ItmOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _ItmLevel = _ItmOrderkey.Length / _OrderKeyLength ;
                } 
            }

            
            _InvItem.Itm_Num = ToolsShare.Nvl(txtItmNum.Text.Trim(), "");
            _InvItem.Itm_Name_A = ToolsShare.Nvl(txtItmNameA.Text.Trim(), "");
            _InvItem.Itm_Name_E = ToolsShare.Nvl(txtItmNameE.Text.Trim(), "");
            _InvItem.Itm_Num_Orginal = ToolsShare.Nvl(txtItmNumOrginal.Text.Trim(), "");
            _InvItem.Itm_Type = _ItmType;
            _InvItem.Itm_Main_Id = ToolsShare.Nvl(_ItmMainId, decimal.Zero);
            if (rdbItmMainFlagM.IsChecked == true) { _InvItem.Itm_Main_Flag = 1;}
            else if( rdbItmMainFlagS.IsChecked == true ){_InvItem.Itm_Main_Flag = 2;}
            _InvItem.Itm_Canceled_Date = txtItmCanceledDate.Text + "0100";
            if (ckbItmCanceledFlag.IsChecked == true) { _InvItem.Itm_Canceled_Flag = 1; }
            else { _InvItem.Itm_Canceled_Flag = 0; }
            _InvItem.Com_Id_Item_Class = ToolsShare.Nvl(cmbComIdItemClass.SelectedValue, decimal.Zero);
            _InvItem.Unit_Id = ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero);
            _InvItem.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, decimal.Zero);
            // The text is parsed to a double (0.0 when empty), printed with the company number
            // format and parsed again. The saved value therefore keeps only the precision that
            // format prints. The same holds for the other percentages and the order limit.
            _InvItem.Itm_Discount_Percent =ToolsShare.Nvl(( ToolsShare.Nvl(txtItmDiscountPercent.Text.Trim(), 0.0)).ToString(_Companies.Company_Digital_Format),0.0);
            _InvItem.Itm_Profit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(txtItmProfitPercent.Text.Trim(), 0.0)).ToString(_Companies.Company_Digital_Format),0.0);
            _InvItem.Itm_Profit_Percent1 = ToolsShare.Nvl((ToolsShare.Nvl(txtItmProfitPercent1.Text.Trim(), 0.0)) .ToString(_Companies.Company_Digital_Format),0.0);
            _InvItem.Brnd_Id = ToolsShare.Nvl(cmbBrndId.SelectedValue, decimal.Zero);
            _InvItem.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
            _InvItem.Itm_Order_Limit =ToolsShare.Nvl(( ToolsShare.Nvl(txtItmOrderLimit.Text.Trim(), 0.0)).ToString(_Companies.Company_Digital_Format),0.0);
            if (ckbItmCollectingItem.IsChecked == true) { _InvItem.Itm_Collecting_Item = 1; }
            else { _InvItem.Itm_Collecting_Item = 0; }
            if (ckbItmBalanceFlag.IsChecked == true) { _InvItem.Itm_Balance_Flag = 1; }
            else { _InvItem.Itm_Balance_Flag = 0; }
            
            _InvItem.Itm_Shelf = ToolsShare.Nvl(txtItmShelf.Text.Trim(), "");
            _InvItem.Itm_Note = ToolsShare.Nvl(txtItmNote.Text.Trim(), "");
            _InvItem.Itm_Level = ToolsShare.Nvl(_ItmLevel, 0);
            _InvItem.Itm_Orderkey = ToolsShare.Nvl(_ItmOrderkey, "");
            _InvItem.Enabled_Flag = ToolsShare.Nvl(_EnabledFlag, 1);
            // Keeps the stored creation date. Otherwise Nvl falls back to today's date in yyyyMMdd
            // form.
            _InvItem.Creation_Date = ToolsShare.Nvl(_CreationDate, DateTime.Now.ToString("yyyyMMdd"));

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Main items carry no units. The unit id is zeroed and the unit, deleted and
            // account-reference lists are emptied, so the save sends empty collections.
            if (_InvItem.Itm_Main_Flag == 1) 
            { 
                _InvItem.Unit_Id = 0 ;
                _obsInvItemsUnits.Clear();
                _obsInvItemsUnitsForSave.Clear();
                _obsDeletedEntitiesInfo.Clear();
                _obsInvItemsAccRefForSave.Clear();
            }
            else
            {
                // For a sub item, each grid unit row is copied into a new InvItemsUnits with nulls
                // replaced by 0 or "". Only these seven fields go to the server.
                _obsInvItemsUnitsForSave.Clear() ;
                foreach (InvItemsUnits o in _obsInvItemsUnits)
                {
                    _OneInvItemsUnits = new InvItemsUnits();
                    _OneInvItemsUnits.Itm_Unit_Id = ToolsShare.Nvl(o.Itm_Unit_Id, decimal.Zero);
                    _OneInvItemsUnits.Itm_Unit_Barcode = ToolsShare.Nvl(o.Itm_Unit_Barcode, "");
                    _OneInvItemsUnits.Unit_Id = ToolsShare.Nvl(o.Unit_Id, decimal.Zero);
                    _OneInvItemsUnits.Itm_Unit_Packet = ToolsShare.Nvl(o.Itm_Unit_Packet, 0.0);
                    _OneInvItemsUnits.Itm_Unit_Price1 = ToolsShare.Nvl(o.Itm_Unit_Price1, 0.0);
                    _OneInvItemsUnits.Itm_Unit_Price2 = ToolsShare.Nvl(o.Itm_Unit_Price2, 0.0);
                    _OneInvItemsUnits.Itm_Unit_Price3 = ToolsShare.Nvl(o.Itm_Unit_Price3, 0.0);
                    _obsInvItemsUnitsForSave.Add ( _OneInvItemsUnits );
                }
            }

            // A new client is created for each save with Save_Completed attached and a 20-minute
            // send timeout. SaveAsync returns at once and the result arrives in that handler.
            svcHospital4Client myService = HitWcfFactory.Create <svcHospital4Client>();
            myService.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            myService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            myService.SaveAsync ( _InvItem , this._obsInvItemsUnitsForSave, this._obsInvItemsAccRefForSave, _obsDeletedEntitiesInfo );
            
        }


        /// <summary>
        /// Walks the top-level tree nodes, comparing each Tag's string to tag. A match is stored in
        /// _TreeViewItemMainItem with _FoundTreeItemFlag set to 1. Otherwise the search descends
        /// into that node's children.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem item in treeView1.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1; return;
                }
                AllTreeViewItems(item , tag);
            }
        }
        /// <summary>
        /// Depth-first recursion over child nodes. Checking _FoundTreeItemFlag before descending
        /// stops the remaining siblings from being searched once any match is found.
        /// </summary>
        void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag  )
        {
            foreach (TreeViewItem item in currentTreeViewItem.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1; return;
                }
                if (_FoundTreeItemFlag == 1) return;
                AllTreeViewItems(item, tag);
            }
         }

        #region txtMainItemNum Events
        /// <summary>
        /// Runs action once, ms milliseconds after the last call. Each call replaces the timer, so
        /// a burst of calls leaves only the latest action pending.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            // recreate the timer to stop the previous callbacks not to be called
            _delay_timer = new DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);

            // the below callback is to stop the timer after once tick
            _delay_timer.Tick += (o, e) => _delay_timer.Stop();

            // the below callback executes only once
            _delay_timer.Tick += action;
            _delay_timer.Start();
        }
        
        /// <summary>
        /// Acts only if the text was edited since the last lookup, as marked by the text-changed
        /// flags. A main number that differs from the item number is looked up on the server in
        /// "ItmMainNum" mode, and the reply is handled by GetItmFromItmNum_Completed.
        /// </summary>
        private void txtItmMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value || _TextChangedFlagInt == 1)
            {
                if (txtItmMainNum.Text.Trim().Length > 0)
                {
                    if (txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true ;
                        svcHospital4Client myService = HitWcfFactory.Create<svcHospital4Client>();
                        myService.GetItmFromItmNumCompleted += new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                        myService.GetItmFromItmNumAsync(txtItmMainNum.Text, _ItmType, "ItmMainNum");
                    }
                    else
                    {
                        // An item that is its own main is handled here. A new item gets main id 0
                        // and an empty main key, and an existing one points at its own id.
                        if (_ItmId == 0)
                        {
                            _ItmMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _ItmMainId = _ItmId;
                        }
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtItmMainNameA.Text = txtItmNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtItmMainNameA.Text = txtItmNameE.Text;
                        }

                        // Setting the main radio and both flags to 1 here lets the type-mismatch
                        // check in btnSave_Click pass for a self-main item.
                        if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                        {
                            rdbItmMainFlagM.IsChecked = true;
                            rdbItmMainFlagS.IsChecked = false;

                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        } 
                    }
                }
                // The flags are cleared so that leaving the box again without edits triggers no
                // further lookup.
                _TextChangedFlagInt = 0;
                _TextChangedFlag.Value = false;
            }
        }
  
        /// <summary>
        /// Typed text marks the main number as changed for the next LostFocus.
        /// </summary>
        private void txtItmMainNum_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _TextChangedFlagInt = 1;
        }
        private void txtItmMainNum_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete and Backspace edit the text without text input, so they set the change flag
            // here.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                 _TextChangedFlagInt = 1;
            }
            if (e.Key == Key.Back)
            {
                _TextChangedFlagInt = 1;
            }
        }
        #endregion
        #region txtItmNum Events
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Manual lookup runs only when the Enter_Itm_Num_By_Barcodreader special setting is 0,
            // and only while _EnableBtnFields is false.
            if (HITCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 0)
            {
                if (_TextChangedFlag.Value)
                {
                    if (txtItmNum.Text.Trim().Length > 0)
                    {
                        if (_EnableBtnFields == false)
                        {
                            svcHospital4Client myService = HitWcfFactory.Create<svcHospital4Client>();
                            myService.GetItmFromItmNumCompleted += new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                            myService.GetItmFromItmNumAsync(txtItmNum.Text, _ItmType, "ItmNum");
                        }
                    }
                    else if (txtItmMainNum.Text.Trim().Length == 0)
                    {
                        // With both numbers empty, the child count of the main item is reset to 0,
                        // so a later save computes a key from zero children.
                        _TreeViewItemMainItemCount = 0;
                    }
                    _TextChangedFlag.Value = false;
                }
            }
        }

        private void txtItmNum_KeyUp_1(object sender, KeyEventArgs e)
        {
            _TextChangedFlag.Value = true;
        }
        private void txtItmMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        #endregion

        #region Button'sClick
        /// <summary>
        /// Asks the server for the highest item number under the current main id. The local unit
        /// and reference lists are emptied at once, before the reply arrives.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            svcHospital4Client myService = HitWcfFactory.Create<svcHospital4Client>();
            myService.GetMaxOfItmNumCompleted +=new EventHandler<GetMaxOfItmNumCompletedEventArgs>(GetMaxOfItmNum_Completed);
            myService.GetMaxOfItmNumAsync(_ItmMainId );
            _obsInvItemsUnits.Clear();
            _obsInvItemsUnitsForSave.Clear();
            _obsDeletedEntitiesInfo.Clear();
            _obsInvItemsAccRefForSave.Clear();
        }
        #endregion

        #region ClearField()
        /// <summary>
        /// Resets the form for a new item. The previous id is kept in _OldItmId, _ItmId becomes 0
        /// so the next save creates a record, and the type defaults to main with no tree nodes
        /// selected.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldItmId = _ItmId;
            _ItmId = 0;
            txtItmNum.Focus();
            txtItmNameA.Text = "";
            txtItmNameE.Text = "";
            txtItmNumOrginal.Text= "";
            lblItemDesc.Content = "";
            _ItmLevel = 0;
            _ItmOrderkey = "";
            rdbItmMainFlagM.IsChecked = true;
            rdbItmMainFlagS.IsChecked = false;
            ckbItmCanceledFlag.IsChecked = false;
            txtItmCanceledDate.Text = "";
            // Index 1 selects the second classification entry as the default.
            cmbComIdItemClass.SelectedIndex = 1;
            cmbUnitId.SelectedValue = (decimal)0;
            cmbTaxId.SelectedValue = (decimal)0;
            txtItmDiscountPercent.Text = 0.ToString(_Companies.Company_Digital_Format);
            txtItmProfitPercent.Text = 0.ToString(_Companies.Company_Digital_Format);
            txtItmProfitPercent1.Text = 0.ToString(_Companies.Company_Digital_Format);
            cmbBrndId.SelectedValue = (decimal)0;
            cmbCountryId.SelectedValue = (decimal)0;
            txtItmOrderLimit.Text = 0.ToString(_Companies.Company_Digital_Format);
            ckbItmCollectingItem.IsChecked = false;
            ckbItmBalanceFlag.IsChecked = false;
            txtItmShelf.Text = "";
            txtItmNote.Text = "";
            Tools.ClearStackPanelFields(sp1);
            // Reapplies field formatting after the stack panel fields are cleared.
            FieldsFormat();
            _EnabledFlag = 1;
            _CreationDate = "";
        }
        #endregion
       
        /// <summary>
        /// Stores the UI language, which chooses between Arabic and English names for tree headers
        /// and the main name box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _Lng = CommonValues.Lng;
        }
    }
}
