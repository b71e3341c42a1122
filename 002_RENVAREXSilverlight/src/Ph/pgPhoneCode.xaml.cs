/*
 * Runs a Silverlight page that keeps a list of phone codes, each tied to an item, in grid dg1,
 * which the constructor fills through an asynchronous WCF call. The sp1 form holds a description,
 * an item number and an item name. When either item box loses focus after its text changed, a
 * floating search window opens, and its result fills _ItmId and both item boxes. The add/edit
 * button validates the form and saves a PhoneCode. When the save completes, a grid row is built
 * from the returned id and the form text, then appended, or written over the row at _RowIndex that
 * the grid's edit button loaded. The delete button asks for confirmation, calls the service and
 * removes the row at _RowIndex on success; ClearStackPanelFields resets the shared _RowIndex,
 * _PhCodId and _ItmId.
 */
#region USING 
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PH;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.PhPhoneService;
#endregion
using System.Windows.Browser;


namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneCode : Page
    {
        #region Variables
        /// <summary>
        /// SearchItem adds its window to this host without a null check, so it must be assigned
        /// before either item box loses focus after an edit.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<PhoneCode_Itm> _obsPhoneCode_Itm;
        private PhoneCode_Itm _PhoneCode_Itm;
        private PhoneCode _PhoneCode;
        /// <summary>
        /// Id of the phone code being edited; both null and 0 are sent to the service as 0, and
        /// ClearStackPanelFields resets it to 0.
        /// </summary>
        private Decimal? _PhCodId;
        /// <summary>
        /// Id of the item picked through the search window or loaded from an edited row; a
        /// cancelled search sets it back to 0.
        /// </summary>
        private Decimal? _ItmId;
        private RENVAREXLaneguage _Lng = CommonValues.Lng;


        /// <summary>
        /// Both item text boxes share this one flag; their LostFocus handlers run a search only
        /// while it is true and then clear it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// -1 means no grid row is being edited, so a save appends; any other value is the index a
        /// save replaces or a delete removes.
        /// </summary>
        private int _RowIndex = -1;
      

        #endregion
        /// <summary>
        /// Used only by TabOrder to register the form controls.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        public pgPhoneCode()
        {
            InitializeComponent();
            // The helpers are not stored; they only wire each box to the shared _TextChangedFlag.
            TextChangeFlag textChangeFlagItmNum = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            TextChangeFlag textChangeFlagItmName = new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsPhoneCode_Itm = new ObservableCollection<PhoneCode_Itm>();

            // The busy indicator stays on until GetAllPhoneCode_Completed turns it off on both its
            // error and success paths.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcPhoneClient svcPhone = RenvarexWcfFactory.Create<svcPhoneClient>();
            svcPhone.GetAllPhoneCodeCompleted += GetAllPhoneCode_Completed;
            svcPhone.GetAllPhoneCodeAsync();
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetAllPhoneCode_Completed(object sender, GetAllPhoneCodeCompletedEventArgs e)
        {
            // A transport error wins and its message is shown; a null result counts as success,
            // and otherwise only the first returned element is checked for an error entity.
            var str = e.Error != null ? e.Error.Message
                : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault()));
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }

            // On a null result the empty collection made in the constructor stays, so the grid
            // binds an empty list.
            if (e.Result != null)
                _obsPhoneCode_Itm = e.Result;

            dg1.ItemsSource = _obsPhoneCode_Itm;
            MybusyIndicator.IsBusy = false;

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
        }
        private void MyValidation()
        {
            CustomValidation NotEmptyValidation = new CustomValidation();
            sp1txtPhCodDesc.SetValidation(NotEmptyValidation, ValidationType.NotNullOnSave);
            sp1txtItmNum.SetValidation(NotEmptyValidation, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(NotEmptyValidation, ValidationType.NotNullOnSave);
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // All three validations are raised before the summary is checked, so every empty field
            // is flagged at once rather than one per click.
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();
            sp1txtPhCodDesc.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;


            _PhoneCode = new PhoneCode();
            // When editing, this carries the id loaded by dg1btnEditDGRow_Click; for a new row it
            // is 0.
            _PhoneCode.Ph_Cod_Id = ToolsShare.Nvl(_PhCodId, 0m);
            _PhoneCode.Itm_Id = ToolsShare.Nvl(_ItmId, 0m);
            _PhoneCode.Ph_Cod_Desc = ToolsShare.Nvl(sp1txtPhCodDesc.Text, "");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcPhoneClient svcPhone = RenvarexWcfFactory.Create<svcPhoneClient>();
            // A new client is created per call, so the completion handler is attached only to this
            // request's client.
            svcPhone.SavePhoneCodeCompleted += SavePhoneCode_Completed;
            svcPhone.SavePhoneCodeAsync(_PhoneCode);
        }

        private void SavePhoneCode_Completed(object sender, SavePhoneCodeCompletedEventArgs e)
        {
            var str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }

            
            // The returned result is taken as the saved phone code's id and becomes the new grid
            // row's Ph_Cod_Id.
            _PhCodId = ToolsShare.Nvl(e.Result, 0m);
            _PhoneCode_Itm = new PhoneCode_Itm();
            _PhoneCode_Itm.Ph_Cod_Id = ToolsShare.Nvl(_PhCodId, 0m);
            _PhoneCode_Itm.Itm_Id = ToolsShare.Nvl(_ItmId, 0m);
            _PhoneCode_Itm.Ph_Cod_Desc = ToolsShare.Nvl(sp1txtPhCodDesc.Text, "");
            _PhoneCode_Itm.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            // Only the name column for the current language is filled from the text box; the other
            // language's name stays unset in the new row.
            if (_Lng == RENVAREXLaneguage.Arabic)
               _PhoneCode_Itm.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text,"");
            else
               _PhoneCode_Itm.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");



            // Example: after editing row 2, _RowIndex is 2 and that element is replaced; after a
            // plain add it is -1 and the row is appended.
            if (_RowIndex == -1)
                _obsPhoneCode_Itm.Add(_PhoneCode_Itm);
            else
                _obsPhoneCode_Itm[_RowIndex] = _PhoneCode_Itm;


            dg1.ItemsSource = _obsPhoneCode_Itm;
            // Also resets _RowIndex to -1, so the next save appends unless another row is loaded
            // for editing.
            ClearStackPanelFields();    
            MybusyIndicator.IsBusy = false;
        }

        private void ClearStackPanelFields()
        {
            // Clearing the summary first stops old errors from blocking the next add.
            validationSummary.Errors.Clear();
            sp1txtPhCodDesc.Text = "";
            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            _RowIndex = -1;
            _ItmId = 0;
            _PhCodId = 0;
            // Restores the add caption that dg1btnEditDGRow_Click switched to Edit.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        private void sp1txtItmNum_LostFocus(object sender,RoutedEventArgs e)
        {
            // The summary is cleared before this one field is validated, so HasDisplayedErrors
            // then reflects only this box.
            validationSummary.Errors.Clear();
            sp1txtItmNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;


            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num");
                // The flag is cleared right after the search window opens, so losing focus again
                // without new typing opens no second search.
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtItmName_LostFocus(object sender,RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp1txtItmName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;


            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// vType picks which column ("Num" or "Name", compared case-insensitively) is searchable
        /// and focused; any other value yields only the two fixed columns. With vIsEmpty false, the
        /// matching box's text becomes the search value.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> searchColumnInfoLst = new List<SearchColumnInfo>();

            // Zero width hides ITM_ID, but it is still returned in ReValueDic, where
            // frmSearchOneColumn_ClosedItem reads it.
            searchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            searchColumnInfoLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            // In number mode the number column matches from its start and takes focus, while the
            // name column is shown only.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                searchColumnInfoLst.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });

                searchColumnInfoLst.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });

            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                searchColumnInfoLst.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100

                });

                searchColumnInfoLst.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            }

            FloatingWindow1 floatWin1 = new FloatingWindow1();
            SearchLargeData frm = null;
            frm = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", searchColumnInfoLst, "");
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                    frm.SearchValue = sp1txtItmNum.Text;
                else if (vType.ToUpper() == "Name".ToUpper())
                    frm.SearchValue =sp1txtItmName.Text;
            }
            // After the window closes, focus moves to btnAddRow, so typing in an item box flows on
            // to the save button.
            frm.FocusedControlAfterClosed = btnAddRow;
            frm.FloatingWindowHosted = floatWin1;
            floatWin1.rootGrid.Children.Add(frm);
            floatWin1.Width = 400;
            floatWin1.Height = 400;
            FloatingWinHst.Add(floatWin1);
            var title = RENVAREXMessages.PgItemSearch;
            floatWin1.Title = title;
            // The Closed handler is attached before the window is shown, so a result that closes
            // it at once still reaches it.
            frm.Closed += frmSearchOneColumn_ClosedItem;
            frm.ShowAndCloseIfOneRowFound();
        }


        void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            
            var WinSender = sender as SearchBasic;
            // Any result other than true clears the item id and both boxes, so item text with no
            // accepted match is not kept.
            if (WinSender.DialogResult == true)
            {

                _ItmId = ToolsShare.Nvl(WinSender.ReValueDic["ITM_ID"], 0m);
                sp1txtItmNum.Text = ToolsShare.Nvl(WinSender.ReValueDic["ITM_NUM"], "");
                // The name key follows the page language, matching the ColNameA/ColNameE pair
                // given to the search columns.
                sp1txtItmName.Text = ToolsShare.Nvl(WinSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"],"");
            }
            else { 
                _ItmId = 0;
                sp1txtItmNum.Text = "";
                sp1txtItmName.Text = "";
            }
        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {


            var messageBox = new MessageBoxPopUp();
            // The delete runs only if the Yes/No/Cancel prompt closes with DialogResult true.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
            {
                    // SelectedIndex goes through a string into Nvl as an int; it is -1 when no row
                    // is selected, so nothing is sent.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                        return;

                    int RowIndex = ToolsShare.Nvl(_RowIndex, 0);
                    // The list is cleared so the request names only this row, keyed on its
                    // Ph_Cod_Id.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntInfoRefGrd = new DeletedEntityInfo();
                    deletedEntInfoRefGrd.EntityName = "D";
                    deletedEntInfoRefGrd.ColumnName = "Ph_Cod_Id";
                    deletedEntInfoRefGrd.ColumnData = ToolsShare.Nvl(_obsPhoneCode_Itm[RowIndex].Ph_Cod_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntInfoRefGrd);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcPhoneClient svcPhone = RenvarexWcfFactory.Create<svcPhoneClient>();
                    svcPhone.DeletePhoneCodeCompleted += DeletePhoneCode_Completed;
                    svcPhone.DeletePhoneCodeAsync(_obsDeletedEntitiesInfo);
            }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        private void DeletePhoneCode_Completed(object sender, DeletePhoneCodeCompletedEventArgs e)
        {
            // On failure _RowIndex is reset so a later save does not replace a row by mistake.
            var str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }

            int RowIndex = ToolsShare.Nvl(_RowIndex, 0);
            // Removes the row whose index was captured when the delete was confirmed.
            _obsPhoneCode_Itm.RemoveAt(RowIndex);
            dg1.ItemsSource = _obsPhoneCode_Itm;
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Setting _RowIndex here makes the next save replace this row instead of appending.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
                return;

            // Both ids are loaded so the save sends the existing phone code id and item id.
            _PhCodId = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Ph_Cod_Id, 0m);
            _ItmId = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Itm_Id, 0m);
            sp1txtPhCodDesc.Text = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Ph_Cod_Desc, "");
            sp1txtItmNum.Text = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Itm_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtItmName.Text = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Itm_Name_A, "");
            else
                sp1txtItmName.Text = ToolsShare.Nvl(_obsPhoneCode_Itm[_RowIndex].Itm_Name_E, "");
            txbAddRow.Text = RENVAREXMessages.Edit;

            // Focus and selection go to the description so it can be retyped at once.
            sp1txtPhCodDesc.Focus();
            sp1txtPhCodDesc.SelectAll();
        }

        private void TabOrder()
        {
            // Controls are registered in tab order; the description box is added again after
            // btnAddRow with the tag "#1".
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtPhCodDesc, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtPhCodDesc, "#1");
            // ScrollWidth is read back after registration and applied as the panel width.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
    }
}
