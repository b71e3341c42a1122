/*
 * Handles the item page's service callbacks for reordering, main/sub flag lookup, order key lookup
 * and next-number generation. It also sets up the page's validation rules, tooltips and keyboard
 * tab order. GetMaxOfItmNum_Completed starts the new-item flow: it fills in the next item number,
 * resets the shared item entity and rebinds every grid. When no item id is set, it also starts a
 * GetItmMainFlag call tagged "New#ItmNum". The busy indicator is controlled by
 * _MybusyIndicatorCount under lock(this): the new-item path raises it before starting the flag
 * call, the flag callback lowers it, and the indicator hides only at zero.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        #region Service Callbacks

        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            // Reading e.Result throws when the async call failed, so this try is the error check:
            // on failure the busy indicator is hidden and nothing else runs.
            try
            { int intResult = e.Result; }
            catch
            { MybusyIndicator.IsBusy = false; return; }
              // Only a result of 1 counts as success. In that case the indicator is left on here
              // while the item list reloads; any other value hides it at once.
              if (e.Result == 1)
              {
                  // The handler is attached before the call starts. The async call returns
                  // immediately, so the finished message box shows while the list request is still
                  // pending.
                  svcItemsClient myClient = HitWcfFactory.Create<svcItemsClient>();
                  myClient.ListInvItemsCompleted += new EventHandler<ListInvItemsCompletedEventArgs>(ListInvItems_Completed);
                  myClient.ListInvItemsAsync(_ItmMainIdScreen);
                  MessageBox.Show(HITMessages.IndexFinishing);
              }
              else
              {
                  MybusyIndicator.IsBusy=false;
              }
        }
        
        /// <summary>
        /// Sets the main/sub radio buttons and the two flag fields from the server's flag for the
        /// main item. UserState is a tag such as "New#ItmNum": the part before '#' picks the mode,
        /// and the part after it picks which name box gets focus.
        /// </summary>
        public void GetItmMainFlag_Completed(object sender, GetItmMainFlagCompletedEventArgs e)
        {
            // _GetItmMainFlag stays true in every case except a New lookup that returns an empty
            // result, which clears it below.
            _GetItmMainFlag = true;
            string[] itmMain = e.UserState.ToString().Split('#');
            // On error the counter is still lowered so the indicator can turn off, but the flags,
            // radio buttons and focus are left as they were.
            if (e.Error != null)
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
                return;
            }
            // In New mode a non-empty result decides the radio buttons. "1" selects M and sets
            // both flags to 1; any other text, for example "2" or "0", selects S and sets both
            // flags to 2.
            if (itmMain[0] == "New")
            {
                if (e.Result.Length > 0)
                {
                    if ( e.Result == "1")
                    {
                        rdbItmMainFlagM.IsChecked = true;
                        rdbItmMainFlagS.IsChecked =false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag =1;
                    }
                    else
                    {
                        rdbItmMainFlagM.IsChecked = false;
                        rdbItmMainFlagS.IsChecked = true;
                        _CurrentMainFlag =2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    // An empty result leaves the radio buttons untouched and copies their current
                    // choice into both flags, giving 2 whenever M is not checked.
                    _GetItmMainFlag = false;
                    if (rdbItmMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
            }
            else if (itmMain[0] == "Update" && e.Result.Length > 0)
            {
                // Update mode with a non-empty result: the stored flag is the server value as a
                // number. _CurrentMainFlag follows whichever radio button is checked and stays
                // unchanged if neither is. An Update with an empty result changes no flags at all.
                _CorrectMainFlag = Convert.ToInt32(ToolsShare.Nvl(e.Result, 0)); 
                if ((rdbItmMainFlagM.IsChecked == true))
                {
                    _CurrentMainFlag = 1;
                }
                if ((rdbItmMainFlagS.IsChecked == true))
                {
                    _CurrentMainFlag = 2;
                }
             }

            // The counter is lowered under the same lock used where it is raised. The indicator
            // hides only at zero, so with two calls pending the first callback leaves it on.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Focus moves to the name box that matches the number field which started the lookup.
            // The tag sent from GetMaxOfItmNum_Completed ("New#ItmNum") lands on txtItmNameA.
            if (itmMain[1] == "ItmNum")
            {
                txtItmNameA.Focus();
            }
            else if (itmMain[1] == "ItmMainNum")
            {
                txtItmMainNameA.Focus();
            }
        }
        public void GetItmFromItmId_Completed(object sender, GetItmFromItmIdCompletedEventArgs e)
        {
            // Keeps the order key of the first returned row, using an empty string when it is
            // null. An empty result leaves _ItmOrderkeyScreen as it was.
            if (e.Result.Count > 0)
            {
                _ItmOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Itm_Orderkey, "");
            }
        }
        /// <summary>
        /// Prepares the screen for a new item, using the highest existing item number that the
        /// server returned as e.Result.
        /// </summary>
        public void GetMaxOfItmNum_Completed(object sender, GetMaxOfItmNumCompletedEventArgs e)
        {
            EnableBtnFields(true);
            ClearField();
            dtpItmDate.SelectedDate = DateTime.Today.Date;
            svcItemsClient myClient = HitWcfFactory.Create<svcItemsClient>();
            // A new number is generated only while the main item number and the item number
            // differ. When they are equal, the else branch clears both boxes and drops the
            // main-item selection instead.
            if (!(txtItmMainNum.Text.Trim() == txtItmNum.Text.Trim()))
            {
                if (e.Result.Length > 0)
                {
                    string myResult = e.Result;
                    // A numeric maximum is incremented and left-padded back to its original width:
                    // "00099" becomes 100, then "00100". Padding never shortens, so "999" becomes
                    // "1000", one character longer. A non-numeric maximum empties the number box;
                    // an empty result leaves the box untouched here.
                    if (ToolsShare.IsNumeric(myResult))
                    {
                        int lngth = myResult.Length;
                        long k = long.Parse(myResult) + 1;
                        myResult = k.ToString();
                        myResult = myResult.PadLeft(lngth, '0');
                        txtItmNum.Text = myResult;
                    }
                    else
                    {
                        txtItmNum.Text = "";
                    }
                }
                // The main/sub flag is fetched only when no item is loaded (_ItmId is zero). The
                // counter is raised before the call so that GetItmMainFlag_Completed's decrement
                // balances it.
                if (_ItmId == decimal.Zero)
                {
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        myClient.GetItmMainFlagCompleted += new EventHandler<GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                        myClient.GetItmMainFlagAsync(_ItmMainId, "New#ItmNum");
                    }
                }
            }
            else
            {
                txtItmNum.Text = "";
                // _OldItmMainId is assigned after _ItmMainId is zeroed, so both end as zero.
                _ItmMainId = decimal.Zero;
                _OrderKeyMain = "";
                _OldItmMainId = _ItmMainId;
                txtItmMainNum.Text = "";
                txtItmMainNameA.Text = "";
            }
            // The entity is reused when present. Every child collection is then replaced with a
            // new empty one, so grids bound to the old collections must be rebound, which the
            // lines below do.
            if (_InvItemsEntity == null) _InvItemsEntity = new InvItemsEntity();
            else Tools.ClearFields(_InvItemsEntity);
            _InvItemsEntity.ObsInvItemsUnits = new ObservableCollection<InvItemsUnits>();
            _InvItemsEntity.ObsInvItemsAccRef_Accounts = new ObservableCollection<InvItemsAccRef_Accounts>();
            _InvItemsEntity.ObsInvAdditional_Items = new ObservableCollection<InvAdditional_Items>();
            _InvItemsEntity.ObsInvItemsOffer = new ObservableCollection<InvItemsOffer>();
            _InvItemsEntity.ObsItemsUnitsBarcode_Units = new ObservableCollection<ItemsUnitsBarcode_Units>();
            _InvItemsEntity.ObsInvItemsOfferUnits_Units = new ObservableCollection<InvItemsOfferUnits_Units>();
            _InvItemsEntity.ObsOrderLimit_Stor = new ObservableCollection<OrderLimit_Stor>();
            _InvItemsEntity.ObsInvItemsStoresQuantityV = new ObservableCollection<Dictionary<string, object>>();
            // AddFirstUnit runs after the unit collection is replaced and before dg1 and the unit
            // combo list read from it.
            AddFirstUnit();
            dg1.ItemsSource = _InvItemsEntity.ObsInvItemsUnits;
            // The offer-unit combo gets the entries of _lstUnitsSp6 whose Id is null or zero, plus
            // those whose Id matches a Unit_Id in the item's unit rows.
            List<ListOfCombo> LstOfCombo = new List<ListOfCombo>();
           foreach (ListOfCombo myItm in _lstUnitsSp6)
            {
                if (ToolsShare.Nvl(myItm.Id, decimal.Zero) == decimal.Zero)
                {
                    LstOfCombo.Add(myItm);
                    continue;
                }
                // The continue here only advances this inner loop. An entry is therefore added
                // once for each unit row that carries its Id.
                foreach (InvItemsUnits myItmUnitTmp in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (ToolsShare.Nvl(myItm.Id, decimal.Zero) == ToolsShare.Nvl(myItmUnitTmp.Unit_Id, decimal.Zero))
                    {
                        LstOfCombo.Add(myItm);
                        continue;
                    }
                }
            }
            sp5cmbUnitId.ItemsSource = LstOfCombo;
            sp5cmbUnitId.SelectedValuePath="Id";
            // The display path follows the language; for any other language it keeps its previous
            // setting.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp5cmbUnitId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp5cmbUnitId.DisplayMemberPath = "NameE";
            }
            // Selects the entry whose Id is zero, if the list has one.
            sp5cmbUnitId.SelectedValue = decimal.Zero;
            // Makes the offer grid's unit column show names instead of ids. The binding has no
            // path, so the converter receives the whole InvItemsOffer row. It looks up that row's
            // Unit_Id against Id in the list just filtered and returns NameE or NameA by language.
            RowIDToNameConverter<ListOfCombo, InvItemsOffer> Convert2 = new RowIDToNameConverter<ListOfCombo, InvItemsOffer>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            Convert2.ComboList = LstOfCombo;
            dg5txtUnitId = Tools.GetColFromColName(dg5, "dg5txtUnitId") as DataGridTextColumn;
            dg5txtUnitId.Binding = new Binding() { Converter = Convert2, Mode = BindingMode.OneWay };

           // Each stores-quantity dictionary is wrapped in a RowDic, so dg2 binds to keyed rows
           // rather than raw dictionaries.
           _obsInvItemsStores = new ObservableCollection<RowDic>();
           for (int i = 0; i < _InvItemsEntity.ObsInvItemsStoresQuantityV.Count; i++)
           {
               _obsInvItemsStores.Add(new RowDic(null, _InvItemsEntity.ObsInvItemsStoresQuantityV[i]));
           }
           dg2.ItemsSource = _obsInvItemsStores;
           // Store quantities are split into whole packets of the default unit plus a remainder.
           // For example, a quantity of 25 with a packet size of 12 gives a main value of
           // Math.Truncate(25/12) = 2 and a sub value of 25 % 12 = 1.
           double dblPaket = 1;
           double dblQuantity = 1;
           // Only the first unit whose Itm_Unit_Is_Default is 1 is used; the break after the grid
           // refresh ends the search. With no default unit, no store row gets main or sub values.
           foreach (InvItemsUnits myItmUnits in _InvItemsEntity.ObsInvItemsUnits)
           {
               if (myItmUnits.Itm_Unit_Is_Default == 1)
               {
                   dblPaket = ToolsShare.Nvl(myItmUnits.Itm_Unit_Packet, 0d);
                   foreach (RowDic myRow in _obsInvItemsStores)
                   {
                       // A quantity text containing "###" empties the whole store list and stops
                       // the loop, so dg2 ends up with no rows.
                       if (ToolsShare.Nvl(myRow["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                       {
                           dblQuantity = 0;
                           _obsInvItemsStores.Clear();
                           break;
                       }
                       dblQuantity = ToolsShare.Nvl(myRow["ITM_CURRENT_QUANTITY"], 0d);
                       // These are doubles, so a packet size of 0 gives infinity for the main
                       // value and NaN for the sub value rather than an exception. Fractions carry
                       // into the sub value: 7.25 with a packet of 2 gives main 3 and sub 1.25,
                       // rounded to three decimals.
                       myRow["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(dblQuantity / dblPaket);
                       myRow["ITM_CURRENT_QUANTITY_SUB"] = Math.Round(dblQuantity % dblPaket, 3);
                   }
                   // Setting ItemsSource to null and back makes dg2 rebuild its rows, so the new
                   // values or the cleared list show.
                   dg2.ItemsSource = null;
                   dg2.ItemsSource = _obsInvItemsStores;
                   break;
               }
           }
           // Rebinding is needed because the collections were replaced above; without it these
           // grids would keep showing the previous item's rows.
           dg3.ItemsSource =_InvItemsEntity.ObsInvItemsAccRef_Accounts;
           clearFields3();
           dg4.ItemsSource = _InvItemsEntity.ObsInvAdditional_Items;
           dg5.ItemsSource = _InvItemsEntity.ObsInvItemsOffer;
           dg6.ItemsSource = _InvItemsEntity.ObsOrderLimit_Stor;
           dg7.ItemsSource = _InvItemsEntity.ObsItemsUnitsBarcode_Units;
           dg8.ItemsSource = _InvItemsEntity.ObsInvItemsOfferUnits_Units;
        }

        public void IsItmNumExistAll_Completed(object sender, IsItmNumExistAllCompletedEventArgs e)
        {
         
        }
        #endregion  
  #region MyValidation&MyToolTip
        /// <summary>
        /// Sets tooltips for the toolbar buttons and the print and search check boxes from
        /// HITMessages. ckbPrintExcel shows two messages joined by a space.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintExcel, HITMessages.ToolTipCkbPrintPDA + " " + HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrintPDA, HITMessages.ToolTipCkbPrintPDA);
            ToolTipService.SetToolTip(ckbSearchSerial, HITMessages.ToolTipCkbSearchSerial);
            ToolTipService.SetToolTip(ckbSearchBarcode, HITMessages.ToolTipCkbSearchBarcode);
            ToolTipService.SetToolTip(ckbPrintBarcodes, HITMessages.ToolTipCkbSearchBarcode);
        }
        /// <summary>
        /// MyValidation Used Silverlight property valuation
        /// ex:txtBoxname.SetValidation(myvalidation, ValidationType.NotNullOnSave);
        /// </summary>
        private void MyValidation()
        {
            CustomValidation myvalidation;

            #region TabItem "SP0"
            // One CustomValidation instance is shared by every text box and combo in this method.
            // Each date picker below gets its own CustomValidationHIT so it can carry its own
            // delegate.
            myvalidation = new CustomValidation(); 
            txtItmNum.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtItmNameA.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtItmMainNum.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtItmMainNameA.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            txtItmAddAmntPercent.SetValidation(myvalidation, ValidationType.Numeric);
            cmbComIdItemClass.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            cmbUnitId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            cmbUnitIdStor.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            sp1cmbUnitId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            sp1txtItmUnitPacket.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            #endregion

            #region TabItem "SP3"
            sp3txtAccNum.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            sp3txtAccName.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            sp3txtItmAccRefAmount.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            #endregion

            #region TabItem "SP4"
            sp4txtAddItmNum.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            sp4txtAddItmName.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            sp4txtAddItmPrice.SetValidation(myvalidation, ValidationType.Numeric);
            sp4txtAddItmQuantity.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            #endregion

            #region TabItem "SP5"
            sp5txtItmOfrQuantity.SetValidation(myvalidation, ValidationType.Numeric);
            sp5txtItmOfrDisPoint.SetValidation(myvalidation, ValidationType.Numeric);
            sp5txtItmOfrDisAmount.SetValidation(myvalidation, ValidationType.Numeric);
            // Custom Validation Rule
            CustomValidationHIT myvalidationSp5 = new CustomValidationHIT();
            // The delegate runs the matching method below. That method reports a failure by
            // throwing ValidationException and returns the value unchanged when the date passes.
            myvalidationSp5.customDel = new CustomValidationHIT.CustomDel(sp5dtpItmOfrStartDate_Validation);
            sp5dtpItmOfrStartDate.SetValidationDtp(myvalidationSp5);
            CustomValidationHIT myvalidationSp6 = new CustomValidationHIT();
            myvalidationSp6.customDel = new CustomValidationHIT.CustomDel(sp5dtpItmOfrEndDate_Validation);
            sp5dtpItmOfrEndDate.SetValidationDtp(myvalidationSp6);
            #endregion

            #region TabItem "SP6"
            sp6txtItmOrdrLmtQuantityMin.SetValidation(myvalidation, ValidationType.Numeric);
            sp6txtItmOrdrLmtQuantityMax.SetValidation(myvalidation, ValidationType.Numeric);
            sp6cmbStorId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            sp6cmbUnitId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            #endregion

            #region TabItem "SP7"
            sp7cmbUnitId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            sp7txtItmUnitBcdBarcode.SetValidation(myvalidation, ValidationType.NotNullOnSave);
            #endregion

            #region TabItem "SP8"
            sp8cmbUnitId.SetValidationCmb(myvalidation, ValidationType.NotNullOnSaveCmb);
            #endregion
        }

        /// <summary>
        /// Validates the offer start date. The passed value is not checked; the method reads the
        /// picker's Text and SelectedDate directly. An empty text fails first, then the date must
        /// lie between CommonValues.FromDate and ToDate inclusive.
        /// </summary>
        private String sp5dtpItmOfrStartDate_Validation(string vStrValue)
        {
            if (sp5dtpItmOfrStartDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // The date becomes an eight-digit yyyyMMdd number. Year, month and day run from most
            // to least significant, so comparing these integers orders dates correctly and the
            // range test needs only two comparisons.
            int itmOfrStartDate = ToolsShare.Nvl(Convert.ToDateTime(sp5dtpItmOfrStartDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (itmOfrStartDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || itmOfrStartDate >  ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Applies the same two rules to the end date. Start and end dates are not compared with
        /// each other here.
        /// </summary>
        private String sp5dtpItmOfrEndDate_Validation(string vStrValue)
        {
            if (sp5dtpItmOfrEndDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            int itmOfrEndDate = ToolsShare.Nvl(Convert.ToDateTime(sp5dtpItmOfrEndDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (itmOfrEndDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || itmOfrEndDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        #endregion
        #region Tab Order Entry
        /// <summary>   
        /// Auto TabOrder Action
        /// We should manage The Screen order control
        /// Screen Order
        /// Up to Down Left to Right
        /// </summary>
        private void TabOrder()
        {
            // ClearDics runs first so the order is built anew on each call. The counter then
            // starts at 1 before any control is added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            #region Body of Screen
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtItmNameA, "");
            tabOrder.ControlLstAdd(txtItmNameE, "");
            tabOrder.ControlLstAdd(txtItmNumOrginal, "");
            tabOrder.ControlLstAdd(txtItmMainNum, "");
            tabOrder.ControlLstAdd(txtItmMainNameA, "");
            tabOrder.ControlLstAdd(rdbItmMainFlagM, "");
            tabOrder.ControlLstAdd(rdbItmMainFlagS, "");
            tabOrder.ControlLstAdd(ckbItmCanceledFlag, "");
            tabOrder.ControlLstAdd(txtItmCanceledDate, "");
            tabOrder.ControlLstAdd(dtpItmDate, "");
            tabOrder.ControlLstAdd(cmbComIdItemClass, "");
            tabOrder.ControlLstAdd(txtItmGrpNameA, "");
            tabOrder.ControlLstAdd(cmbUnitId, "");
            tabOrder.ControlLstAdd(cmbUnitIdStor, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitBarcode, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPacket, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPrice1, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPrice2, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPrice3, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitPrice4, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitBuyPrice, "");
            tabOrder.ControlLstAdd(sp1txtItmUnitNote, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // Several groups end by adding one of their own controls again with "#1". The body
            // group does this three times: for sp1txtItmUnitBarcode right after btnAddRow, for
            // btnSave, and for cmbVchrTypeIdPurchaseVia.
            tabOrder.ControlLstAdd(sp1txtItmUnitBarcode, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnReindex, "");
            tabOrder.ControlLstAdd(btnCollapseAll, "");
            tabOrder.ControlLstAdd(btnExpandAll, "");
            tabOrder.ControlLstAdd(cmbTaxId, "");
            tabOrder.ControlLstAdd(txtItmDiscountPercent, "");
            tabOrder.ControlLstAdd(ckbItmStopPosFlag, "");
            tabOrder.ControlLstAdd(ckbItmShowInPosFlag, "");
            tabOrder.ControlLstAdd(txtItmAddAmntPercent, "");
            tabOrder.ControlLstAdd(txtItmProfitPercent, "");
            tabOrder.ControlLstAdd(txtItmProfitPercent1, "");
            tabOrder.ControlLstAdd(ckbItmStopAndroidFlag, "");
            tabOrder.ControlLstAdd(ckbItmZeroPriceFlag, "");
            tabOrder.ControlLstAdd(ckbItmStop, "");
            tabOrder.ControlLstAdd(ckbItmWholesaleOffer, "");
            tabOrder.ControlLstAdd(cmbBrndId, "");
            tabOrder.ControlLstAdd(cmbCountryId, ""); 
            tabOrder.ControlLstAdd(txtItmPrintersNum, "");
            tabOrder.ControlLstAdd(txtItmOrderLimit, "");
            tabOrder.ControlLstAdd(ckbItmCollectingItem, "");
            tabOrder.ControlLstAdd(cmbComIdItemLevel, "");
            tabOrder.ControlLstAdd(ckbItmBalanceFlag, "");
            tabOrder.ControlLstAdd(ckbItmCollectingItemDirect, "");
            tabOrder.ControlLstAdd(txtItmShelf, ""); 
            tabOrder.ControlLstAdd(txtItmDesc1, "");
            tabOrder.ControlLstAdd(txtItmDesc2, "");
            tabOrder.ControlLstAdd(txtItmDesc3, "");
            tabOrder.ControlLstAdd(txtItmLength, "");
            tabOrder.ControlLstAdd(txtItmWidth, "");
            tabOrder.ControlLstAdd(txtItmHeight, "");
            tabOrder.ControlLstAdd(cmbComIdClassification, "");
            tabOrder.ControlLstAdd(txtItmItmLostPercent, "");
            tabOrder.ControlLstAdd(txtItmItmFaceNum, "");
            tabOrder.ControlLstAdd(cmbComIdCutterType, "");
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(cmbInvStorRefId, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.ControlLstAdd(cmbVchrTypeIdPurchaseVia, "");
            tabOrder.ControlLstAdd(cmbVchrTypeIdPurchaseVia, "#1");
            #endregion
            #region TabItem Accounts
            tabOrder.ControlLstAdd(sp3cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(sp3txtAccNum, "");
            tabOrder.ControlLstAdd(sp3txtAccName, "");
            tabOrder.ControlLstAdd(sp3txtAccNumExport, "");
            tabOrder.ControlLstAdd(sp3txtAccNameExport, "");
            tabOrder.ControlLstAdd(sp3txtItmAccRefAmount, "");
            tabOrder.ControlLstAdd(sp3txtAccNum2, "");
            tabOrder.ControlLstAdd(sp3txtAccName2, "");
            tabOrder.ControlLstAdd(sp3txtAccNumExport2, "");
            tabOrder.ControlLstAdd(sp3txtAccNameExport2, "");
            tabOrder.ControlLstAdd(btnAddRow3, "");
            tabOrder.ControlLstAdd(sp3cmbVchrTypeId, "#1");
            #endregion
            #region TabItem AdditionalItems
            // The additional items, offer and order limit groups begin with their add button and
            // close with it again as "#1". The barcode and offer unit groups begin and close with
            // their unit combo instead.
            tabOrder.ControlLstAdd(btnAddRow4, "");
            tabOrder.ControlLstAdd(sp4txtAddItmNum, "");
            tabOrder.ControlLstAdd(sp4txtAddItmName, "");
            tabOrder.ControlLstAdd(sp4cmbUnitId, "");
            tabOrder.ControlLstAdd(sp4txtAddItmQuantity, "");
            tabOrder.ControlLstAdd(sp4txtAddItmPrice, "");
            tabOrder.ControlLstAdd(sp4txtAddItmAdjective, "");
            tabOrder.ControlLstAdd(sp4txtAddItmAdjectiveE, "");
            tabOrder.ControlLstAdd(btnAddRow4, "#1");
            #endregion
            #region TabItem Costumer Offer
            tabOrder.ControlLstAdd(btnAddRow5, "");
            tabOrder.ControlLstAdd(sp5dtpItmOfrStartDate, "");
            tabOrder.ControlLstAdd(sp5dtpItmOfrEndDate, "");
            tabOrder.ControlLstAdd(sp5txtItmOfrQuantity, "");
            tabOrder.ControlLstAdd(sp5txtItmOfrDisPoint, "");
            tabOrder.ControlLstAdd(sp5txtItmOfrDisAmount, "");
            tabOrder.ControlLstAdd(sp5cmbUnitId, "");
            tabOrder.ControlLstAdd(btnAddRow5, "#1");
            #endregion
            #region TabItem Purchase Order Limit
            tabOrder.ControlLstAdd(btnAddRow6, "");
            tabOrder.ControlLstAdd(sp6cmbStorId, "");
            tabOrder.ControlLstAdd(sp6cmbUnitId, "");
            tabOrder.ControlLstAdd(sp6txtItmOrdrLmtQuantityMin, "");
            tabOrder.ControlLstAdd(sp6txtItmOrdrLmtQuantityMax, "");
            tabOrder.ControlLstAdd(btnAddRow6, "#1");
            #endregion
            #region TabItem Barcodes
            tabOrder.ControlLstAdd(sp7cmbUnitId, "");
            tabOrder.ControlLstAdd(sp7txtItmUnitBcdBarcode, "");
            tabOrder.ControlLstAdd(sp7txtItmUnitBcdNote, "");
            tabOrder.ControlLstAdd(sp7ckbItmUnitBcdDefaultFlag, "");
            tabOrder.ControlLstAdd(btnAddRow7, "");
            tabOrder.ControlLstAdd(sp7cmbUnitId, "#1");
            #endregion
            #region TabItem Offer Units
            tabOrder.ControlLstAdd(sp8cmbUnitId, "");
            tabOrder.ControlLstAdd(btnAddRow8, "");
            tabOrder.ControlLstAdd(sp8cmbUnitId, "#1");
            #endregion
            tabOrder.TabOderedCount--;
        }
        #endregion
    }
}
