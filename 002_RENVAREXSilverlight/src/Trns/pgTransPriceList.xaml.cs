/*
 * A child window for adding or editing one transport price list entry: a from place, a to place,
 * an item and three prices. The constructor links six lookup text boxes to one shared change flag.
 * Given a nonzero id, it requests the stored entry asynchronously, and GetTransPriceList_Completed
 * fills the controls. Leaving a lookup box after its text changed opens a floating search window;
 * its Closed handler writes back the chosen id, number and name, or clears all three on cancel.
 * btnSave_Click sends the ids held in fields, not the typed text; on success the window closes and
 * SubmitClicked is raised.
 */
#region using

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.TRNS;
using RENVAREX.Entities.OtherEntities;

#endregion

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransPriceList : ChildWindow
    {
        #region Event Handlers

        /// <summary>
        /// Event to be raised if submit button was clicked
        /// </summary>
        public event EventHandler SubmitClicked;

        #endregion

        //Variables

        #region Fields

        //host of the floating search windows
        public FloatingWindowHost FloatingWinHst;

        //the loaded price list when the page is opened to modify
        TransPriceList_Ld_Itm _TransPriceList_Ld_Itm;

        //flag set when the text of a search box was changed, default value is False
        RefBool _TextChangedFlag = new RefBool(false);

        //equal zero if page open as Add, else if open to Modify will contain a value and reuse when save
        Nullable<decimal> _TrnsPrcLstId = 0;

        //refer to loading/unloading place from
        Nullable<decimal> _TrnsLdUnLdIdFrom = 0;

        //refer to loading/unloading place to
        Nullable<decimal> _TrnsLdUnLdIdTo = 0;

        //refer to item
        Nullable<decimal> _TrnsItmId = 0;

        //used to flag the floatingWindow which field called the search
        String _SearchLdUnldCaller;

        //refer to the page name used to get permissions
        string _ScreenPerm = "pgTransPriceList";

        //Save language instance to avoid retype
        RENVAREXLaneguage _Lng;

        //save menu permissions to avoid retype
        LangPermSetting _LangPermSetting;

        // variable to arrange controls in tabOrder
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Intizialzition
        /// <summary>
        /// constructor has one input, Trns_Prc_Lst_Id, if zero will be new and if a value exit will be modify
        /// </summary>
        /// <param name="vTrnsPrcLstId"></param>
        public pgTransPriceList(Nullable<decimal> vTrnsPrcLstId)
        {
            // Stored before anything else. Both the load request below and btnSave_Click read it
            // to decide between add and modify mode.
            _TrnsPrcLstId = vTrnsPrcLstId;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // All six TextChangeFlag objects receive the same _TextChangedFlag instance, so the
            // lookup boxes share one flag, which the LostFocus handlers test and reset. The
            // objects are not kept in fields.
            new TextChangeFlag(txtTrnsLdUnldNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtTrnsLdUnldNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtTrnsLdUnldNumTo, _TextChangedFlag);
            new TextChangeFlag(txtTrnsLdUnldNameTo, _TextChangedFlag);
            new TextChangeFlag(txtTrnsItmNum, _TextChangedFlag);
            new TextChangeFlag(txtTrnsItmName, _TextChangedFlag);

            // Nvl turns null into 0, so a null id and a zero id both mean add mode, and no load
            // request is made.
            if (ToolsShare.Nvl(_TrnsPrcLstId, 0m) != 0)
            {
                // Bind data
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // The indicator stays on until GetTransPriceList_Completed clears it, which it
                // does on every exit path.
                MybusyIndicator.IsBusy = true;

                var svc = HitWcfFactory.Create<svcTransClient>();
                // A new client is created for each request, and the completion handler is attached
                // before the async call is started.
                svc.GetTransPriceListCompleted += new EventHandler<GetTransPriceListCompletedEventArgs>(GetTransPriceList_Completed);
                svc.GetTransPriceListAsync(_TrnsPrcLstId);
            }

            // Tooltips, validation and tab order are set up at once, while a load started above
            // may still be pending.
            MyToolTips();

            MyValidation();

            TabOrder();
        }

        /// <summary>
        /// if we modify will be called to fill the controls, then will unblock the progressbar
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void GetTransPriceList_Completed(object sender, GetTransPriceListCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" when the result can be used; any other string
            // is shown to the user as the message. Reading e.Result on generated WCF event args
            // throws when the call failed, so the catch prefers e.Error's message over the
            // exception's.
            try
            {
                string vResult = Tools.IsErrorEntity(e.Result);
                if (vResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            // A null result leaves every control empty and only clears the busy indicator below.
            if (e.Result != null)
            {
                _TransPriceList_Ld_Itm = e.Result;

                // The ids go into fields because btnSave_Click saves these ids, not the number
                // text. A null id becomes 0.
                _TrnsLdUnLdIdFrom = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Id_From, 0m);
                txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Num_From, "");
                // The name is chosen by the current language: the _A field for Arabic, the _E
                // field for English. For any other value the name box keeps its current text.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Name_A_From, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Name_E_From, "");
                }

                _TrnsLdUnLdIdTo = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Id_To, 0m);
                txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Num_To, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Name_A_To, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Ld_Unld_Name_E_To, "");
                }

                _TrnsItmId = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Itm_Id, 0m);
                txtTrnsItmNum.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Itm_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtTrnsItmName.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Itm_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtTrnsItmName.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Itm_Name_E, "");
                }

                // Prices are shown with CommonValues.DigitFormat. A null price is shown as 0 in
                // that format.
                txtTrnsPrcLstTonPrice.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Prc_Lst_Ton_Price, 0d).ToString(CommonValues.DigitFormat);
                txtTrnsPrcLstLessKiloPrice.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Prc_Lst_Less_Kilo_Price, 0d).ToString(CommonValues.DigitFormat);
                txtTrnsPrcLstLessKiloMax.Text = ToolsShare.Nvl(_TransPriceList_Ld_Itm.Trns_Prc_Lst_Less_Kilo_Max, 0d).ToString(CommonValues.DigitFormat);

            }

            // Also reached when the result was null, so the window never stays blocked after a
            // load.
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Validation
        /// <summary>
        /// NullBox means cannot be null
        /// </summary>
        private void MyValidation()
        {
            // One CustomValidation instance serves all nine boxes. Number and price boxes get the
            // Numeric rule, and the three name boxes get NotNullOnSave.
            CustomValidation commonValidation = new CustomValidation();

            txtTrnsLdUnldNumFrom.SetValidation(commonValidation, ValidationType.Numeric);
            txtTrnsLdUnldNameFrom.SetValidation(commonValidation, ValidationType.NotNullOnSave);
            txtTrnsLdUnldNumTo.SetValidation(commonValidation, ValidationType.Numeric);
            txtTrnsLdUnldNameTo.SetValidation(commonValidation, ValidationType.NotNullOnSave);
            txtTrnsItmNum.SetValidation(commonValidation, ValidationType.Numeric);
            txtTrnsItmName.SetValidation(commonValidation, ValidationType.NotNullOnSave);
            txtTrnsPrcLstTonPrice.SetValidation(commonValidation, ValidationType.Numeric);
            txtTrnsPrcLstLessKiloPrice.SetValidation(commonValidation, ValidationType.Numeric);
            txtTrnsPrcLstLessKiloMax.SetValidation(commonValidation, ValidationType.Numeric);
        }
        #endregion


        #region ToolTips
        private void MyToolTips()
        {
            // Only the save button gets a tooltip, and its text comes from HITMessages.
            btnSave.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnSave);
        }
        #endregion

        // Executes when the user navigates from Ld Unld Num FROM tbx
        private void txtTrnsLdUnldNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // This must be set before SearchLdUnld runs, because SearchLdUnld chooses the
                // search value and the next focus from it. The Closed handler reads it again
                // later.
                _SearchLdUnldCaller = "FROM";//this variable to use it in frmSearchOneColumn_ClosedLdUnld handling
                // Passing false seeds the search with the box's current text. Passing "Num" makes
                // the number column the searchable one.
                SearchLdUnld(false, "Num");
                // The flag is reset after the search window is opened, so leaving the box again
                // without editing it does not search a second time.
                _TextChangedFlag.Value = false;
            }
        }

        // Executes when the user navigates from Ld Unld Name FROM tbx
        private void txtTrnsLdUnldNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // Same as the From number box, but the search runs on the name column and is
                // seeded with the From name text.
                _SearchLdUnldCaller = "FROM";//this variable to use it in frmSearchOneColumn_ClosedLdUnld handling
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        // Executes when the user navigates from Ld Unld Num TO tbx
        private void txtTrnsLdUnldNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // "TO" routes the search value, the next focus and the read-back to the To
                // controls.
                _SearchLdUnldCaller = "TO";//this variable to use it in frmSearchOneColumn_ClosedLdUnld handling
                SearchLdUnld(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        // Executes when the user navigates from Ld Unld Name TO tbx
        private void txtTrnsLdUnldNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // A name search for the To end, seeded with the To name text.
                _SearchLdUnldCaller = "TO";//this variable to use it in frmSearchOneColumn_ClosedLdUnld handling
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }


        #region SearchLdUnld
        /// <summary>
        ///Open a floatingWindow that contains Search control with the proper view and search table
        /// </summary>
        private void SearchLdUnld(bool vIsEmpty, string vType)
        {
            // get the search columns from database,send table,View,id
            List<SearchColumnInfo> mySearchColumnList = new List<SearchColumnInfo>();

            // the first column is mandatory and is the ID,it must exist in the table and htere fore we have to put it in the select statement
            mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID", ColWidth = 0 });
            // row num is very important, cause robustfunction functions
            mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            // vType is compared without regard to case. "Num" makes the number column searchable
            // and focused, and "Name" does the same for the name column. Any other value adds
            // neither column, leaving only the hidden id column and RowNo.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            //Active the Data for the floating window control host
            FloatingWindow1 frmSearchOneColumn = new FloatingWindow1();

            //defult value
            SearchLargeData frmSearch = null;
            // The search runs over "LOADING_UNLOADING" in "TRANS", keyed by TRNS_LD_UNLD_ID. That
            // key column is in the list with width 0, so it is returned but not shown.
            frmSearch = new SearchLargeData("TRANS", "LOADING_UNLOADING", "TRNS_LD_UNLD_ID", mySearchColumnList, "");

            // When vIsEmpty is true, no SearchValue is set. Every caller in this class passes
            // false.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    // Any caller value other than "FROM" is treated as the To end.
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        frmSearch.SearchValue = txtTrnsLdUnldNumFrom.Text;
                    }
                    else
                    {
                        frmSearch.SearchValue = txtTrnsLdUnldNumTo.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        frmSearch.SearchValue = txtTrnsLdUnldNameFrom.Text;
                    }
                    else
                    {
                        frmSearch.SearchValue = txtTrnsLdUnldNameTo.Text;
                    }
                }
            }

            // Focus after the search follows the tab order. A From search moves to the To number
            // box, and a To search moves to the item number box.
            if (_SearchLdUnldCaller == "FROM")
            {
                frmSearch.FocusedControlAfterClosed = txtTrnsLdUnldNumTo;
            }
            else
            {
                frmSearch.FocusedControlAfterClosed = txtTrnsItmNum;
            }

            // The search control is given a reference to its hosting window and is placed inside
            // that window's rootGrid. The window is then sized and added to FloatingWinHst.
            frmSearch.FloatingWindowHosted = frmSearchOneColumn;
            frmSearchOneColumn.rootGrid.Children.Add(frmSearch);


            // The search window always gets a fixed size of 400 by 400.
            frmSearchOneColumn.Width = 400;
            frmSearchOneColumn.Height = 400;
            //passing the Dynamic window as the View for the created floatingWindow
            //will recieve the View
            FloatingWinHst.Add(frmSearchOneColumn);
            // The window title is the loading/unloading caption from HITMessages, whichever end is
            // being searched.
            string vTitle = HITMessages.pgTransLoadingUnloading;

            frmSearchOneColumn.Title = vTitle;

            //catching the closing event of frmSearch
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedLdUnld);

            // The Closed handler is attached before this call, so any close of the search control,
            // including one that happens during this call, reaches
            // frmSearchOneColumn_ClosedLdUnld.
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// readback the selected values
        /// </summary>
        private void frmSearchOneColumn_ClosedLdUnld(object sender, EventArgs e)
        {
            //get the return values from ReValueDic as the parent form closed, so there is no pointer to the search form
            SearchBasic frmSearchEmirates = sender as SearchBasic;
            //if data is selected, will get the values

            if (frmSearchEmirates.DialogResult == true)
            {
                // _SearchLdUnldCaller is read when the search closes, not stored with the window.
                // The value last set by a LostFocus handler therefore decides which end is filled.
                // For example, leaving the From number box sets "FROM", and the selection lands in
                // _TrnsLdUnLdIdFrom and the From boxes.
                if (_SearchLdUnldCaller == "FROM")
                {
                    // ReValueDic is keyed by column name. The name key is TRNS_LD_UNLD_NAME_A for
                    // Arabic and TRNS_LD_UNLD_NAME_E for every other language.
                    _TrnsLdUnLdIdFrom = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_LD_UNLD_ID"], 0m);
                    txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
                else
                {
                    // This mirrors the From branch, but writes to the To id field and the To
                    // boxes.
                    _TrnsLdUnLdIdTo = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_LD_UNLD_ID"], 0m);
                    txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
            }
            else
            {
                // DialogResult is a nullable bool, so both false and null come here. The id and
                // both boxes of that end are cleared, which leaves the name box empty for its
                // NotNullOnSave check on save.
                if (_SearchLdUnldCaller == "FROM")
                {
                    _TrnsLdUnLdIdFrom = 0;
                    txtTrnsLdUnldNumFrom.Text = "";
                    txtTrnsLdUnldNameFrom.Text = "";
                }
                else
                {
                    _TrnsLdUnLdIdTo = 0;
                    txtTrnsLdUnldNumTo.Text = "";
                    txtTrnsLdUnldNameTo.Text = "";
                }
            }
        }
        #endregion

        // Executes when the user navigates from Itm Num tbx
        private void txtTrnsItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // Unlike the place lookups, no caller field is needed here, because there is only
                // one item slot.
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        // Executes when the user navigates from Itm Name tbx
        private void txtTrnsItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            // search If TextChanged, and from TextChanged not SearchFunction
            if (_TextChangedFlag.Value)
            {
                // A name search for the item, seeded with the item name text.
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        #region SearchItem
        /// <summary>
        ///Open a floatingWindow that contains Search control with the proper view and search table
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType)
        {
            // get the search columns from database,send table,View,id
            List<SearchColumnInfo> mySearchColumnList = new List<SearchColumnInfo>();

            // the first column is mandatory and is the ID,it must exist in the table and htere fore we have to put it in the select statement
            mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_ID", ColWidth = 0 });
            // row num is very important, cause robustfunction functions
            mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            // The column setup follows the same scheme as SearchLdUnld, using the item columns.
            // The Num and Name values decide which column is searchable and focused.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                mySearchColumnList.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            //Active the Data for the floating window control host
            FloatingWindow1 frmSearchOneColumn = new FloatingWindow1();

            //defult value
            SearchLargeData frmSearch = null;
            // The search runs over "ITEMS" in "TRANS", keyed by TRNS_ITM_ID, which is hidden at
            // width 0.
            frmSearch = new SearchLargeData("TRANS", "ITEMS", "TRNS_ITM_ID", mySearchColumnList, "");

            // As with the place search, every caller passes false, so the current box text seeds
            // the search.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSearch.SearchValue = txtTrnsItmNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearch.SearchValue = txtTrnsItmName.Text;
                }
            }

            // Focus always moves on to the ton price after an item search.
            frmSearch.FocusedControlAfterClosed = txtTrnsPrcLstTonPrice;

            frmSearch.FloatingWindowHosted = frmSearchOneColumn;
            frmSearchOneColumn.rootGrid.Children.Add(frmSearch);


            frmSearchOneColumn.Width = 400;
            frmSearchOneColumn.Height = 400;
            //passing the Dynamic window as the View for the created floatingWindow
            //will recieve the View
            FloatingWinHst.Add(frmSearchOneColumn);
            // The window title is the items caption from HITMessages.
            string vTitle = HITMessages.pgTransItems;

            frmSearchOneColumn.Title = vTitle;

            //catching the closing event of frmSearch
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedItem);

            // frmSearchOneColumn_ClosedItem is attached before this call and receives the result.
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// readback the selected values
        /// </summary>
        private void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            //get the return values from ReValueDic as the parent form closed, so there is no pointer to the search form
            SearchBasic frmSearchEmirates = sender as SearchBasic;
            //if data is selected, will get the values

            if (frmSearchEmirates.DialogResult == true)
            {
                // The item id comes from the search result. The name key is _A for Arabic and _E
                // for any other language.
                _TrnsItmId = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_ITM_ID"], 0m);
                txtTrnsItmNum.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic["TRNS_ITM_NUM"], "");
                txtTrnsItmName.Text = ToolsShare.Nvl(frmSearchEmirates.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "TRNS_ITM_NAME_A" : "TRNS_ITM_NAME_E"], "");
            }
            else
            {
                // When nothing is chosen, the item id and both item boxes are cleared, just as for
                // the places.
                _TrnsItmId = 0;
                txtTrnsItmNum.Text = "";
                txtTrnsItmName.Text = "";
            }
        }
        #endregion

        #region Button Save
        /// <summary>
        /// User press on save, the function will select the data enterd by the user and contruct TransPriceList entity then call the save proc and pass the entity
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // All nine boxes are validated, including boxes the user never touched. A save with
            // untouched, empty name boxes is therefore caught here.
            txtTrnsLdUnldNumFrom.RaiseValidationError();
            txtTrnsLdUnldNameFrom.RaiseValidationError();
            txtTrnsLdUnldNumTo.RaiseValidationError();
            txtTrnsLdUnldNameTo.RaiseValidationError();
            txtTrnsItmNum.RaiseValidationError();
            txtTrnsItmName.RaiseValidationError();
            txtTrnsPrcLstTonPrice.RaiseValidationError();
            txtTrnsPrcLstLessKiloPrice.RaiseValidationError();
            txtTrnsPrcLstLessKiloMax.RaiseValidationError();

            // Any error shown in validationSummary stops the save before an entity is built.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Get User data
            TransPriceList transPriceList = new TransPriceList();

            // The id is set only when it is above 0. In add mode Trns_Prc_Lst_Id keeps its default
            // value.
            if (ToolsShare.Nvl(_TrnsPrcLstId, 0m) > 0)
            {
                transPriceList.Trns_Prc_Lst_Id = ToolsShare.Nvl(_TrnsPrcLstId, 0m);
            }
            // The ids come from the fields filled by the load or by a search, never from typed
            // numbers. A cancelled search has already reset its id to 0, and a null id is sent as
            // 0.
            transPriceList.Trns_Ld_Unld_Id_From = ToolsShare.Nvl(_TrnsLdUnLdIdFrom, 0m);
            transPriceList.Trns_Ld_Unld_Id_To = ToolsShare.Nvl(_TrnsLdUnLdIdTo, 0m);
            transPriceList.Trns_Itm_Id = ToolsShare.Nvl(_TrnsItmId, 0m);

            // Each price is read back from its text box, with 0 as the double default.
            transPriceList.Trns_Prc_Lst_Ton_Price = ToolsShare.Nvl(txtTrnsPrcLstTonPrice.Text, 0d);
            transPriceList.Trns_Prc_Lst_Less_Kilo_Price = ToolsShare.Nvl(txtTrnsPrcLstLessKiloPrice.Text, 0d);
            transPriceList.Trns_Prc_Lst_Less_Kilo_Max = ToolsShare.Nvl(txtTrnsPrcLstLessKiloMax.Text, 0d);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // The indicator stays on until SaveTransPriceList_Completed clears it.
            MybusyIndicator.IsBusy = true;

            // Save
            var svc = HitWcfFactory.Create<svcTransClient>();
            // A new client is created for the save, with the handler attached before the call, as
            // in the load.
            svc.SaveTransPriceListCompleted += new EventHandler<SaveTransPriceListCompletedEventArgs>(SaveTransPriceList_Completed);
            svc.SaveTransPriceListAsync(transPriceList);
        }

        /// <summary>
        /// if save operation succesfuly finished, will unblock the progressbar, close the window
        /// and raise SubmitClicked
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void SaveTransPriceList_Completed(object sender, SaveTransPriceListCompletedEventArgs e)
        {
            try
            {
                // The result is checked with the same IsErrorEntity test as the load. On an error
                // message or an exception, the window stays open so the user can correct the entry
                // and save again.
                string vResult = Tools.IsErrorEntity(e.Result);
                if (vResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Setting DialogResult closes the ChildWindow. SubmitClicked is raised after that, so
            // the caller can react to a completed save.
            this.DialogResult = true;

            SubmitClicked(this, new EventArgs());
        }
        #endregion

        #region Tab Order
        /// <summary>
        /// this function to memorize the tab order and skip key combination
        /// </summary>
        private void TabOrder()
        {
            // clean the disctonary
            tabOrder.ClearDics();
            // The counter starts at 1 before any control is registered.
            tabOrder.ScrollWidth = 96;
            // set the counter
            tabOrder.TabOderedCount = 1;


            // The order of these calls defines the tab order: From number and name, To number and
            // name, item number and name, the three prices, then save. This matches the focus
            // targets set in the search methods.
            tabOrder.ControlLstAdd(txtTrnsLdUnldNumFrom, "");
            tabOrder.ControlLstAdd(txtTrnsLdUnldNameFrom, "");
            tabOrder.ControlLstAdd(txtTrnsLdUnldNumTo, "");
            tabOrder.ControlLstAdd(txtTrnsLdUnldNameTo, "");
            tabOrder.ControlLstAdd(txtTrnsItmNum, "");
            tabOrder.ControlLstAdd(txtTrnsItmName, "");
            tabOrder.ControlLstAdd(txtTrnsPrcLstTonPrice, "");
            tabOrder.ControlLstAdd(txtTrnsPrcLstLessKiloPrice, "");
            tabOrder.ControlLstAdd(txtTrnsPrcLstLessKiloMax, "");
            // btnSave is the last control in the cycle. The first control is then registered once
            // more under "#1", and the counter is reduced by one afterwards.
            tabOrder.ControlLstAdd(btnSave, "");

            // set the first control
            tabOrder.ControlLstAdd(txtTrnsLdUnldNumFrom, "#1");

            //reduce the count by 1 to avoid the last null value
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
    }
}
