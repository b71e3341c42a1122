/*
 * Lists phone locations in a grid and lets the user add, edit and delete them through a row of
 * entry fields, calling the phone service asynchronously for each action. The constructor loads
 * every location, and each service reply goes to a Completed handler that checks the reply with
 * Tools.IsErrorEntity, updates the grid's backing collection and clears the busy indicator. Edit
 * mode is carried by shared fields: the edit button copies a row into the entry fields and sets
 * _RowIndex, and the save reply uses _RowIndex to choose between appending a row and replacing
 * one. The account for a location is picked through a floating search window, which opens when an
 * account box loses focus after its text was typed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PH;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.PhPhoneService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneLocation : Page
    {
        //*******************************************************************
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        //===================================================================
        private RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1;
        
        //*******************************************************************
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Backing collection for dg1. It is replaced by the service result on load, then changed
        /// in place by the save and delete replies, so grid indexes and collection indexes must
        /// stay aligned.
        /// </summary>
        ObservableCollection<PhoneLocation_Acc> _obsPhoneLocation_Acc;
        /// <summary>
        /// The row that btnAddRow_Click builds for the grid. It is held here until
        /// SavePhoneLocation_Completed stamps the returned id on it and inserts it, so a second
        /// save before the first reply arrives would overwrite it.
        /// </summary>
        PhoneLocation_Acc _PhoneLocation_Acc;
        //-------------------------------------------------------------------
        Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        /// <summary>
        /// -1 means the entry fields are in add mode. Any other value is the grid index of the row
        /// being edited. SavePhoneLocation_Completed uses it to choose between appending
        /// a row and replacing one.
        /// </summary>
        int _RowIndex = -1;
        /// <summary>
        /// The grid index chosen for deletion, captured when the confirmation closes and used by
        /// DeletePhoneLocation_Completed. It is -1 whenever no delete is pending.
        /// </summary>
        int _DelRowIndex = -1;
        /// <summary>
        /// Id sent with every save. It is 0 after ClearStackPanelFields, and it holds the edited
        /// row's id while a row is being edited.
        /// </summary>
        decimal? _PhLocId;
        //-------------------------------------------------------------------
        decimal? _AccId;
        //-------------------------------------------------------------------
        RENVAREXLaneguage _Lng;
        //*******************************************************************
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        //*******************************************************************
        public pgPhoneLocation()
        {
            // The language is read before the controls are built, and every name field below picks
            // its Arabic or English column from it.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            //---------------------------------------------------------------
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsPhoneLocation_Acc = new ObservableCollection<PhoneLocation_Acc>();
            //---------------------------------------------------------------
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            // Both account boxes share one flag, so typing in either one marks the account text as
            // changed for the LostFocus handlers.
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            //---------------------------------------------------------------
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The indicator stays busy until GetAllPhoneLocation_Completed resets it, on both its
            // error and its success paths.
            MybusyIndicator.IsBusy = true;
            var client = Utilities.HitWcfFactory.Create<svcPhoneClient>();
            client.GetAllPhoneLocationCompleted += new EventHandler<GetAllPhoneLocationCompletedEventArgs>(GetAllPhoneLocation_Completed);
            // The call returns at once. The grid gets its items only when the completed handler
            // runs.
            client.GetAllPhoneLocationAsync();
            //---------------------------------------------------------------
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        //*******************************************************************
        private void GetAllPhoneLocation_Completed(object sender, GetAllPhoneLocationCompletedEventArgs e)
        {
            // Any result other than "CONTINUE" is shown to the user, and the grid is left without
            // items.
            string str = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            //---------------------------------------------------------------
            if (e.Result != null)
            {
                // The service's collection replaces the empty one made in the constructor, so
                // later adds and deletes work on this instance.
                _obsPhoneLocation_Acc = e.Result;
            }
            dg1.ItemsSource = _obsPhoneLocation_Acc;
            MybusyIndicator.IsBusy = false;
        }
        //*******************************************************************
        private void MyToolTips()
        {
            // Tooltips come from the HITMessages resources.
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }
        //*******************************************************************
        private void MyValidation()
        {
            var myCustomValidation = new CustomValidation();
            // The location number must be numeric and is required on save. Profit percent and max
            // amount must be numeric but may be empty.
            sp1txtPhLocNum.SetValidation(myCustomValidation, ValidationType.Numeric_NotNullOnSave);
            sp1txtPhLocName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccNum.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtPhLocProfitPrc.SetValidation(myCustomValidation, ValidationType.Numeric);
            sp1txtPhLocMaxAmount.SetValidation(myCustomValidation, ValidationType.Numeric);
        }
        //*******************************************************************
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A search only runs if the text was typed since the last search. Resetting the flag
            // afterwards stops a plain tab through the box from reopening the search.
            if (_TextChangedFlag.Value)
            {
                // Passing false means the typed number is used to prefill the search.
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        //*******************************************************************
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        //*******************************************************************
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            #region Define Headers
            // Builds the search column list. ACC_ID has width 0, so it is carried in the result
            // but not visible. The column matching vType is the searchable and focused one.
            List<SearchColumnInfo> lstSch = new List<SearchColumnInfo>();
            ///////////////
            lstSch.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0, });
            lstSch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20, });
            //-------------------------------------------------------------
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                lstSch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // ACC_NAME_E is given as the English column name alongside the Arabic one, so the
                // search can show the name for the current language.
                lstSch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }
            RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData myLargeSch = null;
            //--------------------------------------------------------------------
            myLargeSch = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSch, "");

            // Both callers pass false, so the search always opens with the text of the box that
            // lost focus.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    myLargeSch.SearchValue = sp1txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    myLargeSch.SearchValue = sp1txtAccName.Text;
                }
            }
            //--------------------------------------------------------------------
            myLargeSch.FocusedControlAfterClosed = sp1txtPhLocProfitPrc;
            myLargeSch.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(myLargeSch);
            win.Width = 400;
            win.Height = 400;
            //--------------------------------------------------------------------
            FloatingWinHst.Add(win);
            string Title = HITMessages.PgAccSearch;
            win.Title = Title;
            // The result is taken in frmSearchOneColumn_ClosedAcc once the search control closes.
            myLargeSch.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            myLargeSch.ShowAndCloseIfOneRowFound();
            #endregion Define Headers
        }
        //*******************************************************************
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            // The sender is the search control, read as SearchBasic to get its DialogResult and
            // its returned column values.
            RENVAREX.Silverlight.Utilities.SearchBasic win = sender as Utilities.SearchBasic;
            if (win.DialogResult == true)
            {
                // ReValueDic is keyed by the column names set up in SearchAcc, so ACC_ID, ACC_NUM
                // and the two name columns must stay in that list.
                _AccId = ToolsShare.Nvl(win.ReValueDic["ACC_ID"], 0M);
                sp1txtAccNum.Text = ToolsShare.Nvl(win.ReValueDic["ACC_NUM"], "");
                // The name key follows the current language. With English selected, ACC_NAME_E is
                // read.
                sp1txtAccName.Text = ToolsShare.Nvl(win.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                // Closing without a choice clears the account completely. _AccId becomes 0 and
                // both boxes are emptied, so the NotNullOnSave rules will then block saving until
                // an account is chosen.
                _AccId = 0;
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
            }
        }
        //*******************************************************************
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Each field is validated explicitly before the summary is checked. This makes
            // required-on-save errors appear even for fields the user never touched.
            sp1txtPhLocNum.RaiseValidationError();
            sp1txtPhLocName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtPhLocProfitPrc.RaiseValidationError();
            sp1txtPhLocMaxAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            //*******************run************************************
            _PhoneLocation_Acc = new PhoneLocation_Acc();
            _PhoneLocation_Acc.Ph_Loc_Id = ToolsShare.Nvl(_PhLocId, 0M);
            _PhoneLocation_Acc.Acc_Id = ToolsShare.Nvl(_AccId, 0M);
            _PhoneLocation_Acc.Ph_Loc_Num = ToolsShare.Nvl(sp1txtPhLocNum.Text, 0);
            // Only the name column for the current language is filled. The other language's name
            // stays unset on the new row, so after an edit the grid row shows only the name that
            // was entered.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _PhoneLocation_Acc.Ph_Loc_Name_A = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _PhoneLocation_Acc.Ph_Loc_Name_E = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }
            _PhoneLocation_Acc.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _PhoneLocation_Acc.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _PhoneLocation_Acc.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }
            _PhoneLocation_Acc.Ph_Loc_Profit_Prc = ToolsShare.Nvl(sp1txtPhLocProfitPrc.Text, 0.0);
            _PhoneLocation_Acc.Ph_Loc_Max_Amount = ToolsShare.Nvl(sp1txtPhLocMaxAmount.Text, 0.0);
            // für Aktualisierung 
            //================================
            PhoneLocation newEn = new PhoneLocation();
            // In add mode _PhLocId is 0 after ClearStackPanelFields. In edit mode it is the id of
            // the row being edited.
            newEn.Ph_Loc_Id = ToolsShare.Nvl(_PhLocId, 0M);
            newEn.Acc_Id = ToolsShare.Nvl(_AccId, 0M);
            newEn.Ph_Loc_Num = ToolsShare.Nvl(sp1txtPhLocNum.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                newEn.Ph_Loc_Name_A = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                newEn.Ph_Loc_Name_E = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }
            newEn.Ph_Loc_Profit_Prc = ToolsShare.Nvl(sp1txtPhLocProfitPrc.Text, 0.0);
            newEn.Ph_Loc_Max_Amount = ToolsShare.Nvl(sp1txtPhLocMaxAmount.Text, 0.0);

            //-------------------------------------------------------------
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = Utilities.HitWcfFactory.Create<svcPhoneClient>();
            client.SavePhoneLocationCompleted += new EventHandler<SavePhoneLocationCompletedEventArgs>(SavePhoneLocation_Completed);
            // The grid is not changed until SavePhoneLocation_Completed receives the reply.
            client.SavePhoneLocationAsync(newEn);
        }
        //*******************************************************************
        private void SavePhoneLocation_Completed(object sender, SavePhoneLocationCompletedEventArgs e)
        {
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            //----------------------------------------------------
            _PhLocId = ToolsShare.Nvl(e.Result, 0M);
            _PhoneLocation_Acc.Ph_Loc_Id = ToolsShare.Nvl(_PhLocId, 0M);
            // Example: in add mode (_RowIndex -1) with 3 rows, the row is appended as index 3.
            // After editing index 1, that slot is replaced and the count stays 3.
            if (_RowIndex == -1)
            {
                _obsPhoneLocation_Acc.Add(_PhoneLocation_Acc);
            }
            else
            {
                _obsPhoneLocation_Acc[_RowIndex] = _PhoneLocation_Acc;
            }
            dg1.ItemsSource = _obsPhoneLocation_Acc;
            //-------------------------------------------------------
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }
        //*******************************************************************
        private void ClearStackPanelFields()
        {
            // The validation summary is cleared along with the values, so errors from the last
            // attempt do not block the next one.
            validationSummary.Errors.Clear();
            sp1txtPhLocNum.Text = "";
            sp1txtPhLocName.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtPhLocProfitPrc.Text = "";
            sp1txtPhLocMaxAmount.Text = "";
            _RowIndex = -1;
            _PhLocId = 0;
            _AccId = 0;
            // The button caption goes back to the add text after the edit caption set in
            // dg1btnEditDGRow_Click.
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        //*******************************************************************
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling only resets the entry fields and edit state. Nothing is sent to the
            // service.
            ClearStackPanelFields();
        }
        //*******************************************************************
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The selected row is read when the confirmation closes, not when the delete button is
            // clicked. Whatever is selected at that moment is the row deleted.
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    //*******************************************************
                    _DelRowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_DelRowIndex == -1) return;
                    int I = ToolsShare.Nvl(_DelRowIndex, 0);
                    //--------------------------------------------------
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo de = new DeletedEntityInfo();
                    de.EntityName = "D";
                    de.ColumnName = "Ph_Loc_Id";
                    de.ColumnData = ToolsShare.Nvl(_obsPhoneLocation_Acc[I].Ph_Loc_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(de);
                    //--------------------------------------------------
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var client = Utilities.HitWcfFactory.Create<svcPhoneClient>();
                    client.DeletePhoneLocationCompleted += new EventHandler<DeletePhoneLocationCompletedEventArgs>(DeletePhoneLocation_Completed);
                    client.DeletePhoneLocationAsync(_obsDeletedEntitiesInfo);
                }
            };
            // Only a Yes answer sets DialogResult to true and sends the delete. No and Cancel do
            // nothing.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        //*******************************************************************
        private void DeletePhoneLocation_Completed(object sender, DeletePhoneLocationCompletedEventArgs e)
        {
            // On failure the row stays in the grid and the pending index is dropped.
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                // The delete index is reset on failure.
                _DelRowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            //*******************run************************************
            int I = ToolsShare.Nvl(_DelRowIndex, 0);
            // Removes the row at the index captured when the delete was confirmed. This assumes
            // the collection was not reordered or shortened while the request was in flight.
            _obsPhoneLocation_Acc.RemoveAt(I);
            dg1.ItemsSource = _obsPhoneLocation_Acc;
            _DelRowIndex = -1;
            // Keeps an in-progress edit pointing at the same row. Example: while editing index 5,
            // deleting index 2 shifts the edit to index 4. Deleting the row being edited clears
            // the fields and returns to add mode.
            if (_RowIndex > I) _RowIndex--;
            else if (_RowIndex == I) ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }
        //*******************************************************************
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Same conversion as in the delete handler. With no selection, _RowIndex stays -1 and
            // the form stays in add mode.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) return;
            // The row's ids are kept in fields because the entry boxes show only numbers and
            // names. The save sends these ids back.
            _PhLocId = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Id, 0M);
            _AccId = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Acc_Id, 0M);
            //--------------------------------------------------
            sp1txtPhLocNum.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtPhLocName.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Name_A, "");
            }
            else
            {
                sp1txtPhLocName.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Name_E, "");
            }
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Acc_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Acc_Name_A, "");
            }
            else
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Acc_Name_E, "");
            }
            sp1txtPhLocProfitPrc.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Profit_Prc, "");
            // Max amount is formatted with CommonValues.DigitFormat, while profit percent is shown
            // in the default format.
            sp1txtPhLocMaxAmount.Text = ToolsShare.Nvl(_obsPhoneLocation_Acc[_RowIndex].Ph_Loc_Max_Amount, 0.0).ToString(CommonValues.DigitFormat);
            //--------------------------------------------------
            txbAddRow.Text = HITMessages.Edit;
            sp1txtPhLocNum.Focus();
            sp1txtPhLocNum.SelectAll();
        }
        //*******************************************************************
        private void dg1btnRoutesDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing opens without a selected row. The routes page gets the location's id and its
            // name in the current language.
            if (dg1.SelectedIndex == -1) return;
            _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            //****************************************************************
            pgPhoneRoutes myPg = new pgPhoneRoutes(ToolsShare.Nvl(_obsPhoneLocation_Acc[dg1.SelectedIndex].Ph_Loc_Id, 0M), _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsPhoneLocation_Acc[dg1.SelectedIndex].Ph_Loc_Name_A, "") : ToolsShare.Nvl(_obsPhoneLocation_Acc[dg1.SelectedIndex].Ph_Loc_Name_E, ""));
            //---------------------------------------------------------------------
            _ChildWindow1.Width = 525;
            _ChildWindow1.Height = 470;
            _ChildWindow1.Title = HITMessages.pgPhoneRoutes;
            _ChildWindow1.Content = myPg;
            _ChildWindow1.Show();
        }
        //*******************************************************************
        private void TabOrder()
        {
            // Registers the entry controls in tab order. The dictionaries are cleared first so the
            // list starts empty.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            //---------------------------------------------------
            tabOrder.ControlLstAdd(sp1txtPhLocNum, "");
            tabOrder.ControlLstAdd(sp1txtPhLocName, "");
            //--------------------------------------------------
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtPhLocProfitPrc, "");
            //--------------------------------------------------
            tabOrder.ControlLstAdd(sp1txtPhLocMaxAmount, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // The location number is registered a second time, tagged "#1", after the add button,
            // so the tab sequence returns to the first field.
            tabOrder.ControlLstAdd(sp1txtPhLocNum, "#1");
            //--------------------------------------------------
            sp1.Width = tabOrder.ScrollWidth;
            // Undoes the starting count of 1 set above once registration is done.
            tabOrder.TabOderedCount -= 1;
            //----------------------------------------------
        }
    }//End of Class
}
