/*
 * Loads the page's lookup lists from a service call, binds them to the combo boxes, sets up
 * keyboard tab order and field validation, and runs account and item lookups in pop-up search
 * windows. FillComboes_Completed splits one combined result into lists by EntityName, stops with a
 * message if a required list is empty, and otherwise binds every combo, sets today's dates and
 * ends by calling Navigation("LAST"). Page_Loaded links the scroll viewer, grid and detail panel
 * and builds the tab order. The account search writes its chosen row into _WhWarehouses_Acc and
 * the two account text boxes, and it clears both when the search is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {

      
        #region Fill Combo

        /// <summary>
        /// Completion handler for the FillComboes service call. It validates the reply, keeps the
        /// full list in _LstCombo, binds each combo from its slice of that list and picks its
        /// default selection.
        /// </summary>
        void FillComboes_Completed(object sender, WhWarehousesService.FillComboesCompletedEventArgs e)
        {

            try
            {
                // Only the first entity is checked for an error marker, and any value other than
                // "CONTINUE" is treated as an error text and shown to the user.
                string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {

                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch (Exception ex)
            {
                
                // If reading the result throws, the busy indicator is cleared, the error is shown
                // and filling stops.
                MybusyIndicator.IsBusy = false;
                // The service call's own error is shown in preference to the exception raised
                // while reading the result, since it carries the original cause.
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // The complete list is kept on the page, and the local lists below are filtered views
            // of it, one per EntityName tag.
            this._LstCombo = e.Result;


            List<ListOfCombo> _LstUnit = _LstCombo.Where(p => p.EntityName == "lstUnits").ToList();
            List<ListOfCombo> _LstStor = _LstCombo.Where(p => p.EntityName == "lstStores").ToList();
            List<ListOfCombo> _LstStoreType = _LstCombo.Where(p => p.EntityName == "lstComStoreType").ToList();
            List<ListOfCombo> _LstCalculate = _LstCombo.Where(p => p.EntityName == "lstComCalculate").ToList();
            List<ListOfCombo> _LstSource = _LstCombo.Where(p => p.EntityName == "lstSources").ToList();
            List<ListOfCombo> _LstStatementType = _LstCombo.Where(p => p.EntityName == "lstStatementType").ToList();
            // Unlike the other slices, the store-detail list is kept in a field, because the
            // detail store combo is filtered from it below against the selected store.
            this._LstStoresD = _LstCombo.Where(p => p.EntityName == "lstStoresD").ToList();
 
            
            #region Check Result Of Continue Select

            // Each required list is checked in turn, and the first empty one shows MustDirect and
            // returns, leaving every combo after that point unbound. The calculate list is not
            // among these checks, so an empty one simply binds an empty combo.
            if (_LstUnit.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstStor.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstStoreType.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstStoresD.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstStatementType.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstSource.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            #endregion

            #region Bind In Combo Boxs

            // Every combo is bound the same way: Id is the stored value, NameA is the displayed
            // text, and SelectedIndex 0 picks the first row.
            sp1cmbUnitId1.ItemsSource = _LstUnit;
            sp1cmbUnitId1.SelectedValuePath = "Id";
            sp1cmbUnitId1.DisplayMemberPath = "NameA";
            sp1cmbUnitId1.SelectedIndex = 0;

            sp1cmbUnitId2.ItemsSource = _LstUnit;
            sp1cmbUnitId2.SelectedValuePath = "Id";
            sp1cmbUnitId2.DisplayMemberPath = "NameA";
            // The second unit combo shares the first one's list but is preselected by value, so it
            // lands on the unit whose Id is 1 rather than on the first row.
            sp1cmbUnitId2.SelectedValue = decimal.One;

            cmbStorId.ItemsSource = _LstStor;
            cmbStorId.SelectedValuePath = "Id";
            cmbStorId.DisplayMemberPath = "NameA";
            cmbStorId.SelectedIndex = 0;

            cmbComIdClclate.ItemsSource = _LstCalculate;
            cmbComIdClclate.SelectedValuePath = "Id";
            cmbComIdClclate.DisplayMemberPath = "NameA";
            cmbComIdClclate.SelectedIndex = 0;

            cmbSrcId.ItemsSource = _LstSource;
            cmbSrcId.SelectedValuePath = "Id";
            cmbSrcId.DisplayMemberPath = "NameA";
            cmbSrcId.SelectedIndex = 0;

            cmbStatId.ItemsSource = _LstStatementType;
            cmbStatId.SelectedValuePath = "Id";
            cmbStatId.DisplayMemberPath = "NameA";
            cmbStatId.SelectedIndex = 0;
             
            cmbComIdStoreType.ItemsSource = _LstStoreType;
            cmbComIdStoreType.SelectedValuePath = "Id";
            cmbComIdStoreType.DisplayMemberPath = "NameA";
            // The store-type combo is preselected by value, on the row whose Id is zero, rather
            // than by position.
            cmbComIdStoreType.SelectedValue = decimal.Zero;

            ////Fill Stores Under Stores
            
            List<ListOfCombo> lstStoreCombo = new List<ListOfCombo>();


            // This filter must run after cmbStorId has its default, because it keeps only detail
            // stores whose Other["Stor_Id"] equals the selected store, plus any row with Id zero.
            // Example: with store 5 selected, rows tagged 5 and the Id-0 row are kept and rows
            // tagged 7 are dropped. Nvl turns missing values into zero on both sides before
            // comparing.
            foreach (ListOfCombo itm in this._LstStoresD)
            {
                if (itm.Id == decimal.Zero || ToolsShare.Nvl(itm.Other["Stor_Id"], decimal.Zero) ==
                    ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero))
                {
                    lstStoreCombo.Add(itm);
                }
            }

            // If nothing matched, the detail combo falls back to the full store-detail list so
            // that it is never left empty.
            if (lstStoreCombo.Count == 0)
            {
                this.sp1cmbStordId.ItemsSource = this._LstStoresD;
            }
            else
            {
                this.sp1cmbStordId.ItemsSource = lstStoreCombo;
            }

            sp1cmbStordId.SelectedValuePath = "Id";
            sp1cmbStordId.DisplayMemberPath = "NameA";
            // The detail store starts on the row with Id zero, which the filter above always keeps
            // when it exists.
            sp1cmbStordId.SelectedValue = decimal.Zero;

            // All three date pickers get the short display format and start on today, so the date
            // validators below see a filled value by default.
            dtpWhDepositDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpWhOutputDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpWhCalculateDepositDate.SelectedDateFormat = DatePickerFormat.Short;

            dtpWhDepositDate.SelectedDate = DateTime.Today.Date;
            dtpWhOutputDate.SelectedDate = DateTime.Today.Date;
            dtpWhCalculateDepositDate.SelectedDate = DateTime.Today.Date;

            // Navigation("LAST") runs only after every combo and date has its default, and it is
            // skipped whenever one of the checks above returns early.
            Navigation("LAST");

            #endregion



        }

        #endregion

       

        

        #region Start , OnNavigated

        /// <summary>
        /// Left empty, so arriving at the page adds no work here, and loading is driven by
        /// Page_Loaded and the service completion instead.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {


        }

        #region TABORDER

        /// <summary>
        /// Registers the page's controls with tabOrder in the order focus should move: header
        /// fields first, then the detail row fields in sp1, then the navigation buttons. The order
        /// of the ControlLstAdd calls is the order itself, so inserting a control means placing its
        /// call at the right position.
        /// </summary>
        void TabOrder()
        {
            // Existing registrations are cleared first, so calling this method again rebuilds the
            // order instead of appending duplicates.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(txtFacFactor, "");
            tabOrder.ControlLstAdd(txtWhNum, "");

            tabOrder.ControlLstAdd(txtWhDepositNum, "");
            tabOrder.ControlLstAdd(cmbComIdClclate, "");
            tabOrder.ControlLstAdd(cmbSrcId, "");

            tabOrder.ControlLstAdd(cmbStatId, "");

            tabOrder.ControlLstAdd(txtWhWaiverNum, "");
            tabOrder.ControlLstAdd(txtWhPrice, "");
            tabOrder.ControlLstAdd(txtClrNameA, "");
          
            tabOrder.ControlLstAdd(dtpWhDepositDate, "");
            tabOrder.ControlLstAdd(dtpWhCalculateDepositDate, "");
            tabOrder.ControlLstAdd(dtpWhOutputDate, "");
            tabOrder.ControlLstAdd(txtWhStoredDays, "");
            tabOrder.ControlLstAdd(txtWhValueOfGoods, "");

            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccNameA, "");

            tabOrder.ControlLstAdd(txtWhInsurPer1, "");
            tabOrder.ControlLstAdd(txtWhCstmDecrn, "");
            tabOrder.ControlLstAdd(txtRsntNameA, "");
            tabOrder.ControlLstAdd(cmbComIdStoreType, "");

            tabOrder.ControlLstAdd(txtWhBol, "");
            tabOrder.ControlLstAdd(txtWhFzNum, "");
            tabOrder.ControlLstAdd(txtWhDescribeGoods, "");
            
            tabOrder.ControlLstAdd(txtWhMinimumInsur, "");
            tabOrder.ControlLstAdd(txtWhMinimumFees, "");

            tabOrder.ControlLstAdd(txtWhNote, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmNameA, "");
            tabOrder.ControlLstAdd(sp1txtWhdDescription, "");
            tabOrder.ControlLstAdd(sp1dtpWhdExpirationDate, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId1, "");
            tabOrder.ControlLstAdd(sp1txtWhdPackage1, "");
            tabOrder.ControlLstAdd(sp1txtWhdQuantity1, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId2, "");
            tabOrder.ControlLstAdd(sp1txtWhdQuantity2, "");
            tabOrder.ControlLstAdd(sp1txtWhdWeight, "");
            tabOrder.ControlLstAdd(sp1txtWhdLength, "");
            tabOrder.ControlLstAdd(sp1txtWhdWidth, "");
            tabOrder.ControlLstAdd(sp1txtWhdHight, "");
            tabOrder.ControlLstAdd(sp1txtWhdSizeM3, "");
            tabOrder.ControlLstAdd(sp1txtWhdRealWeight, "");
            tabOrder.ControlLstAdd(sp1txtWhdAprxRealWeight, "");
            tabOrder.ControlLstAdd(sp1txtWhdVolumeWeight, "");
            tabOrder.ControlLstAdd(sp1txtWhdAprxWeight, "");
            tabOrder.ControlLstAdd(sp1cmbStordId, "");
            tabOrder.ControlLstAdd(sp1txtWhFees, "");
            // btnAddRow is registered a second time, tagged "#1", at the end of the detail row,
            // after its earlier untagged entry in the header sequence.
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            // Navigation
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            // ScrollWidth starts at 96 above and is read only after every control is registered,
            // and that value sets the width of the detail panel sp1.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;




        }

        
        #endregion

        #region MyValidation

        /// <summary>
        /// Attaches validation rules to the input fields. Plain text boxes and combos share one
        /// CustomValidation instance, and each date picker gets its own CustomValidationHIT that
        /// calls one of the three date-check methods below.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vd = new CustomValidation();

            #region Header

            this.txtWhNum.SetValidation(vd, ValidationType.Integer);
            this.txtAccNum.SetValidation(vd, ValidationType.Integer);
            this.cmbComIdStoreType.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            this.cmbStorId.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            this.cmbComIdClclate.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            this.txtFacFactor.SetValidation(vd, ValidationType.Numeric);
            this.txtWhInsurPer1.SetValidation(vd, ValidationType.Numeric);
            this.txtWhCstmDecrn.SetValidation(vd, ValidationType.Integer);
            this.txtWhStoredDays.SetValidation(vd, ValidationType.Integer);
            this.txtWhPrice.SetValidation(vd, ValidationType.Numeric);
            this.txtWhFzNum.SetValidation(vd, ValidationType.Integer);
            this.txtWhMinimumInsur.SetValidation(vd, ValidationType.Numeric);
            this.txtWhMinimumFees.SetValidation(vd, ValidationType.Numeric);
            // These four fields get their rule only if they are visible at the moment this method
            // runs, so a field shown later stays unvalidated until MyValidation is called again.
            if (txtWhDepositNum.Visibility == Visibility.Visible)
                this.txtWhDepositNum.SetValidation(vd, ValidationType.Integer);

            if (txtWhWaiverNum.Visibility == Visibility.Visible)
                this.txtWhWaiverNum.SetValidation(vd, ValidationType.Integer);

            if (txtWhBol.Visibility == Visibility.Visible)
                this.txtWhBol.SetValidation(vd, ValidationType.Integer);

            if (txtWhValueOfGoods.Visibility == Visibility.Visible)
                this.txtWhValueOfGoods.SetValidation(vd, ValidationType.Numeric);
            #endregion

            #region Detail

            this.sp1txtItmNum.SetValidation(vd, ValidationType.Integer);
            this.sp1txtItmNameA.SetValidation(vd, ValidationType.NotNullOnSave);
            this.sp1txtWhdPackage1.SetValidation(vd, ValidationType.Integer);
            this.sp1txtWhdWeight.SetValidation(vd, ValidationType.Numeric);
            this.sp1txtWhdWidth.SetValidation(vd, ValidationType.Numeric);
            this.sp1txtWhdHight.SetValidation(vd, ValidationType.Numeric);
            this.sp1txtWhdLength.SetValidation(vd, ValidationType.Numeric);
            this.sp1cmbStordId.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            this.sp1cmbUnitId1.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            this.sp1cmbUnitId2.SetValidationCmb(vd, ValidationType.NotNullOnSaveCmb);
            #endregion

            // Each date picker's custom check is a delegate to a page method, so the check can
            // read the picker's current text and SelectedDate directly.
            CustomValidationHIT dtpOutput = new CustomValidationHIT();
            dtpOutput.customDel = new CustomValidationHIT.CustomDel(dtpWhOutputDate_Validation);
            this.dtpWhOutputDate.SetValidationDtp(dtpOutput);

            CustomValidationHIT dtpDeposit = new CustomValidationHIT();
            dtpDeposit.customDel = new CustomValidationHIT.CustomDel(dtpWhDepositDate_Validation);
            this.dtpWhDepositDate.SetValidationDtp(dtpDeposit);

            CustomValidationHIT dtpCalculateDeposit = new CustomValidationHIT();
            dtpCalculateDeposit.customDel = new CustomValidationHIT.CustomDel(dtpWhCalculateDepositDate_Validation);
            this.dtpWhCalculateDepositDate.SetValidationDtp(dtpCalculateDeposit);
        }

        /// <summary>
        /// Validates the output date in two steps. Empty text throws ThisFieldMustBeFill. Otherwise
        /// the selected date is formatted as yyyyMMdd and turned into an eight-digit number, so
        /// numeric order matches calendar order, and it must lie inclusively between
        /// CommonValues.FromDate and CommonValues.ToDate or TheEnterDateOutofDate is thrown. A
        /// valid value is returned unchanged.
        /// </summary>
        private string dtpWhOutputDate_Validation(string vStrValue)
        {

            if (dtpWhOutputDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            // The text check above runs first because Convert.ToDateTime of a null SelectedDate
            // gives DateTime.MinValue, which would otherwise surface only as an out-of-range
            // error.
            int dtpComp = ToolsShare.Nvl(Convert.ToDateTime(this.dtpWhOutputDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (dtpComp < ToolsShare.Nvl(CommonValues.FromDate, 0) || dtpComp > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }
        /// <summary>
        /// Same two checks as the output-date validator (required, then within the FromDate to
        /// ToDate range), applied to the deposit date picker.
        /// </summary>
        private string dtpWhDepositDate_Validation(string vStrValue)
        {

            if (dtpWhDepositDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            int dtpComp = ToolsShare.Nvl(Convert.ToDateTime(this.dtpWhDepositDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (dtpComp < ToolsShare.Nvl(CommonValues.FromDate, 0) || dtpComp > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }
        /// <summary>
        /// Same two checks again, applied to the calculate-deposit date picker, and it likewise
        /// returns the input string untouched when the date passes.
        /// </summary>
        private string dtpWhCalculateDepositDate_Validation(string vStrValue)
        {

            if (dtpWhCalculateDepositDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            int dtpComp = ToolsShare.Nvl(Convert.ToDateTime(this.dtpWhCalculateDepositDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (dtpComp < ToolsShare.Nvl(CommonValues.FromDate, 0) || dtpComp > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        #endregion
        

        #region Page_Loaded
         
        /// <summary>
        /// The scroll link is created before TabOrder runs, and focus then goes to txtWhNum, the
        /// first text box in the header.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtWhNum.Focus();
        }




        #endregion

        #endregion

        #region Search

        /// <summary>
        /// The account search runs only when _TextChangedFlag is set, so simply tabbing through the
        /// field without editing opens no window. The flag is reset once the search has started.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc("NUM", "TXT");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shares _TextChangedFlag with the account-number field, so an edit in either box triggers
        /// at most one search, whichever box loses focus first.
        /// </summary>
        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchAcc("NAME", "TXT");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Builds and shows an account search window. txtType must be "NUM" or "NAME" (compared
        /// case-insensitively), because the view is only created inside those two branches. The
        /// branch decides which column is searchable, and searchType "TXT" seeds the search with
        /// the matching text box.
        /// </summary>
        private void SearchAcc(string txtType, string searchType)
        {

            List<SearchColumnInfo> _ListColumnWidth = new List<SearchColumnInfo>();

            //Skip Hidden Column Need To Return Id
            _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 frmSearchReTaxpayer = new ChildWindow1();

            SearchLargeData view1 = null;

        
            if (txtType.ToUpper() == "Num".ToUpper())
            {

                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });



                view1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ListColumnWidth);

                // The search text is seeded only for "TXT", and any other searchType opens the
                // window without a starting value.
                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    view1.SearchValue = txtAccNum.Text.Trim();

                }
                // Both branches return focus to txtAccNameA once the window closes.
                view1.FocusedControlAfterClosed = txtAccNameA;

            }
            if (txtType.ToUpper() == "Name".ToUpper())
            {

                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                view1 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ListColumnWidth);

                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    view1.SearchValue = txtAccNameA.Text.Trim();

                }
                view1.FocusedControlAfterClosed = txtAccNameA;

            }

            view1.ChildWindowHosted = frmSearchReTaxpayer;


            frmSearchReTaxpayer.rootGrid.Children.Add(view1);
            frmSearchReTaxpayer.Width = 400;
            frmSearchReTaxpayer.Height = 400;
            frmSearchReTaxpayer.Title = "Window ";


            // The handler is attached before the window is shown, so the result is handled even
            // when the search closes itself at once.
            view1.Closed += frmSearchAccOneColumn_Closed;
            view1.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// Applies the search result. On DialogResult true it copies ACC_ID, ACC_NUM and ACC_NAME_A
        /// from ReValueDic into _WhWarehouses_Acc and mirrors the number and name into the text
        /// boxes. On any other result it resets the id to zero and blanks both fields, which
        /// discards what the user typed. Focus then returns to tabOrder's current control.
        /// </summary>
        void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {

                // Nvl maps a missing id to zero and missing texts to empty strings, so the account
                // fields are never null after a selection.
                _WhWarehouses_Acc.Acc_Id = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                _WhWarehouses_Acc.Acc_Num = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                _WhWarehouses_Acc.Acc_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], "");


                this.txtAccNum.Text = ToolsShare.Nvl(this._WhWarehouses_Acc.Acc_Num, "");
                this.txtAccNameA.Text = (ToolsShare.Nvl(this._WhWarehouses_Acc.Acc_Name_A, ""));

            }
            else
            {
                this._WhWarehouses_Acc.Acc_Id = decimal.Zero;
                this._WhWarehouses_Acc.Acc_Num = "";
                this._WhWarehouses_Acc.Acc_Name_A = "";


                this.txtAccNum.Text = ToolsShare.Nvl(this._WhWarehouses_Acc.Acc_Num, "");
                this.txtAccNameA.Text = (ToolsShare.Nvl(this._WhWarehouses_Acc.Acc_Name_A, ""));
            }

            this.tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Item counterpart of SearchAcc. "NUM" makes ITM_NUM the searchable column and seeds the
        /// search from sp1txtItmNum, while "NAME" makes ITM_NAME_A searchable and seeds it from
        /// sp1txtItmNameA. Any other vType leaves the view null. The search always starts from the
        /// current text, and no focus target is set for after the window closes.
        /// </summary>
        private void SearchItm(string vType)
        {
            List<SearchColumnInfo> _ListColumnWidth = new List<SearchColumnInfo>();

            //Skip Hidden Column Need To Return Id
            _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 frmSearch = new ChildWindow1();
            SearchLargeData view = null;

            if (vType.ToUpper() == "NUM".ToUpper())
            {
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 100 });
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });

                view = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", _ListColumnWidth);
                view.SearchValue = sp1txtItmNum.Text.Trim();

            }
            else if (vType.ToUpper() == "NAME".ToUpper())
            {
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                _ListColumnWidth.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });

                view = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", _ListColumnWidth);
                view.SearchValue = sp1txtItmNameA.Text.Trim();
            }

            view.ChildWindowHosted = frmSearch;

            frmSearch.rootGrid.Children.Add(view);
            frmSearch.Width = 400;
            frmSearch.Height = 400;
            frmSearch.Title = "Window ";


            // Closing the item search raises frmSearchItmOneColumn_Closed, which is attached
            // before the window is shown.
            view.Closed += frmSearchItmOneColumn_Closed;
            view.ShowAndCloseIfOneRowFound();



        }

        #endregion
    }
}
