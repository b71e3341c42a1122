/*
 * Lets a user maintain account-guide rows for the symbol picked in cmbSymName, loading them from
 * svcAccountsGuidesClient into dg1 and saving or deleting them one at a time. The constructor
 * hides the optional fields, applies language and permission settings, and requests the symbol
 * list. Choosing a symbol reloads the grid and shows extra fields for serial 100149. The entry
 * panel sp1 and the fields _AccId, _AccId2, _AccGuideId and _RowIndex hold the row being added or
 * edited; accounts reach them through a search window opened when a changed box loses focus.
 * Save_Completed serves both the Add/Edit button and the not-active checkbox toggle, appending or
 * replacing a grid row depending on _AccGuideId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

//My Using
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefAccountsGuidesService;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Reference.AccountsGuides
{
    public partial class pgAccountsGuides : Page
    {
        /// <summary>
        /// Read once from CommonValues in the constructor; it sets flow direction and column
        /// headers, and whether the A or E name fields are shown and copied back from searches.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Built over LayoutRoot with the screen key set in the constructor; its asynchronous
        /// permission fetch ends in GetPerm_Completed, which is what makes the page visible.
        /// </summary>
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Key passed to LangPermSetting to select this screen's permissions.
        /// </summary>
        String _ScreenPerm;

        /// <summary>
        /// Created in LayoutRoot_Loaded over sv1, dg1 and sp1; btnAddRow_GotFocus reads its sbSV
        /// scroll bar, inside a try because this can still be null if focus arrives before Loaded.
        /// </summary>
        private ConnectScrolls ScrollViewConnect1;
        /// <summary>
        /// SearchAcc adds every search window to this host. Nothing in this class assigns it, so
        /// the page's owner has to set it before any account box loses focus with changed text.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// One flag shared by the four TextChangeFlag watchers on the account boxes. Each LostFocus
        /// handler opens a search only while it is set, then clears it. Because it is shared, an
        /// edit in any of the four boxes arms the next box that loses focus.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Grid index of the row being edited. Save_Completed replaces this slot when _AccGuideId
        /// is above zero; ClearField and Delete_Completed put it back to 0.
        /// </summary>
        int _RowIndex = 0;

        /// <summary>
        /// 0 means the panel holds a new row and a save appends it; a positive value is the id of
        /// the row being edited and makes Save_Completed replace slot _RowIndex. The duplicate
        /// checks skip any row whose id equals this value.
        /// </summary>
        decimal _AccGuideId = 0;
        /// <summary>
        /// Id of the main account chosen through a search. It is 0 until a search succeeds, and
        /// btnAddRow_Click refuses to save while it is 0.
        /// </summary>
        decimal _AccId = 0;
        /// <summary>
        /// Id of the second account, filled only by the Num2 and Name2 searches and sent with every
        /// save.
        /// </summary>
        decimal _AccId2 = 0;
        /// <summary>
        /// The grid's backing list. It is replaced by each symbol load, and the handlers index it
        /// with dg1.SelectedIndex, so its order must match the rows the grid shows.
        /// </summary>
        ObservableCollection<AccountsGuidesAccounts> _AccountsGuidesAccount = new ObservableCollection<AccountsGuidesAccounts>();
        /// <summary>
        /// Display copy of the row being saved. Save_Completed adds it or puts it in the grid only
        /// after the service reports success, so it must not be rebuilt while a save is pending.
        /// </summary>
        AccountsGuidesAccounts _AccountsGuidesAccountOne;
        /// <summary>
        /// The entity sent to the Save service; it holds only the guide fields, not the account
        /// numbers or names.
        /// </summary>
        GenAccountsGuides _GenAccountsGuidesOne;

        DeletedEntityInfo DeletedEntitiesInfo = new DeletedEntityInfo();
        
        #region Handel Tab Order By Header
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from scratch. Controls are registered in visual order, and
        /// sp1txtAccNum is registered again at the end with the "#1" tag. sp1 then takes whatever
        /// ScrollWidth holds after registration, starting from 96. Called from LayoutRoot_Loaded,
        /// once the controls exist.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbSymName, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtAccNum2, "");
            tabOrder.ControlLstAdd(sp1txtAccName2, "");
            tabOrder.ControlLstAdd(sp1txtAccId2Percent, "");
            tabOrder.ControlLstAdd(sp1txtAccGuideType, "");
            tabOrder.ControlLstAdd(sp1txtAccGuideNameA, "");
            tabOrder.ControlLstAdd(sp1txtAccGuideNameE, "");
            tabOrder.ControlLstAdd(sp1txtAccGuideSerial, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // Registers the number box a second time, tagged "#1", after the add button.
            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");
            // The panel width comes from the tab-order helper, so registering controls has to
            // happen first.
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount--;
        }
        #endregion

        #region  Handel my tool tip
        /// <summary>
        /// Attaches the localized "add row" tooltip to the add button.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRow);
        }
        #endregion

        #region Handel my validation
        /// <summary>
        /// Puts a numeric ValidationType rule from one shared CustomValidation on both main-account
        /// boxes. btnAddRow_Click raises these rules and stops if validationSummary then shows
        /// errors.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation tmpCustomV = new CustomValidation();

            sp1txtAccNum.SetValidation(tmpCustomV, ValidationType.Numeric);
            sp1txtAccName.SetValidation(tmpCustomV, ValidationType.Numeric);
        }
        #endregion

        /// <summary>
        /// Set-up order matters here. Every optional column and field is collapsed, then the
        /// current language reveals its own name column and headers. The permission request starts
        /// with the page fully transparent. Text-change watchers are attached, the percent column
        /// gets the digit format, and the busy indicator stays on until the symbol list arrives.
        /// </summary>
        public pgAccountsGuides()
        {
            _AccId = 0;
            _AccId2 = 0;
            _Lng = CommonValues.Lng;
            // Must run before any control is touched, because every line below reads controls
            // defined in the XAML.
            InitializeComponent();

            //Change Grid Coulmes depending on language => LangPermSetting.cs
            //Hide all columns
            Tools.GetColFromColName(dg1, "dg1txtAccNameA").Visibility = Visibility.Collapsed;
            // Starts with every optional column and field hidden. Only the language's own name
            // column is revealed below, and the second-account, percent, type and guide fields
            // wait for cmbSymName_SelectionChanged to show them for serial 100149.
            Tools.GetColFromColName(dg1, "dg1txtAccNameE").Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideNameE").Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideNameA").Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideSerial").Visibility = Visibility.Collapsed;
            sp1spAccGuideNameA.Visibility = Visibility.Collapsed;
            sp1spAccGuideNameE.Visibility = Visibility.Collapsed;
            sp1spAccGuideSerial.Visibility = Visibility.Collapsed;
            sp1lblAccGuideNameA.Visibility = Visibility.Collapsed;
            sp1lblAccGuideNameE.Visibility = Visibility.Collapsed;
            sp1lblAccGuideSerial.Visibility = Visibility.Collapsed;
            sp1txtAccGuideNameA.Visibility = Visibility.Collapsed;
            sp1txtAccGuideNameE.Visibility = Visibility.Collapsed;
            sp1txtAccGuideSerial.Visibility = Visibility.Collapsed;

            sp1spAccNum2.Visibility = Visibility.Collapsed;
            sp1spAccName2.Visibility = Visibility.Collapsed;
            sp1spAccId2Percent.Visibility = Visibility.Collapsed;
            sp1spAccGuideType.Visibility = Visibility.Collapsed;
            sp1lblAccNum2.Visibility = Visibility.Collapsed;
            sp1lblAccName2.Visibility = Visibility.Collapsed;
            sp1lblAccId2Percent.Visibility = Visibility.Collapsed;
            sp1lblAccGuideType.Visibility = Visibility.Collapsed;

            sp1txtAccNum2.Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccNum2").Visibility = Visibility.Collapsed;
            sp1txtAccName2.Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccName2A").Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccName2E").Visibility = Visibility.Collapsed;
            sp1txtAccId2Percent.Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccId2Percent").Visibility = Visibility.Collapsed;
            sp1txtAccGuideType.Visibility = Visibility.Collapsed;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideType").Visibility = Visibility.Collapsed;

            // Arabic gets right-to-left layout, the A name column and Arabic headers, and English
            // the mirror. Any other language matches neither branch, so both name columns stay
            // collapsed and the XAML headers remain.
            if(_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                Tools.GetColFromColName(dg1, "dg1txtAccNameA").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtAccNum").Header = (Object)"رقم الحساب";
                Tools.GetColFromColName(dg1, "dg1txtAccNum2").Header = (Object)"رقم الحساب2";
                Tools.GetColFromColName(dg1, "dg1txtAccId2Percent").Header = (Object)"النسبة";
                Tools.GetColFromColName(dg1, "dg1txtAccGuideType").Header = (Object)"النوع";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                Tools.GetColFromColName(dg1, "dg1txtAccNameE").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtAccNum").Header = (Object)"Acc no";
                Tools.GetColFromColName(dg1, "dg1txtAccNum2").Header = (Object)"Acc no2";
                Tools.GetColFromColName(dg1, "dg1txtAccId2Percent").Header = (Object)"Percent";
                Tools.GetColFromColName(dg1, "dg1txtAccGuideType").Header = (Object)"Type";
            }

            //Start => Language and permissions
            _ScreenPerm = "mnuAccountsGuides";
            // The grid is registered so its columns get language settings too. The completion
            // handler is attached before GetPermAsync so the callback cannot be missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Keeps the page invisible until GetPerm_Completed has applied texts and permissions,
            // so controls are never shown before they are hidden or relabelled.
            LayoutRoot.Opacity = 0;
            //End

            //Start => To Check Text Change Of ComboObox OR TextBox
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            // Each watcher sets the shared _TextChangedFlag when its box is edited; the LostFocus
            // handlers read and reset it.
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName2, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNum2, _TextChangedFlag);
            //End

            _AccountsGuidesAccount.Clear();

            //Start => ListeningFunction For My dataGrid

            dg1txtAccId2Percent = Tools.GetColFromColName(dg1, "dg1txtAccId2Percent") as DataGridTextColumn;
            (dg1txtAccId2Percent as DataGridBoundColumn).Binding.StringFormat = CommonValues.DigitFormat;

            //End

            #region Busy 

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Cleared in ListGenSymbols_Completed once the symbol list is bound.
            MybusyIndicator.IsBusy = true;
            #endregion

            // Loads the symbols for the combo box; only the ListGenSymbols operation is called on
            // this client.
            svcAccountsGuidesClient DeleteClient = HitWcfFactory.Create<svcAccountsGuidesClient>();
            DeleteClient.ListGenSymbolsCompleted += new EventHandler<ListGenSymbolsCompletedEventArgs>(ListGenSymbols_Completed);
            DeleteClient.ListGenSymbolsAsync();
        }

        /// <summary>
        /// Applies language texts and the screen's permissions, with "HIDDEN" passed through
        /// unchanged, and only then lifts the opacity set in the constructor.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Reveals the page hidden in the constructor.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Runs once the visual tree exists. It links the scroll viewer to the grid and panel,
        /// builds the tab order, and puts focus on the symbol combo so entry starts there.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();

            cmbSymName.Focus();
        }
        
       /// <summary>
       /// Binds the symbol list and shows names in the page's language. SelectedValuePath makes
       /// SelectedValue the symbol serial, which every handler compares with 100149 and the other
       /// listed serials. Selecting the first item raises SelectionChanged, which loads that
       /// symbol's rows.
       /// </summary>
       private void ListGenSymbols_Completed(object sender, ListGenSymbolsCompletedEventArgs e)
        {
            cmbSymName.ItemsSource = e.Result;

            if (_Lng == RENVAREXLaneguage.Arabic) 
            {
                cmbSymName.DisplayMemberPath = "Sym_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSymName.DisplayMemberPath = "Sym_Name_E";
            }
            
            // Every ToolsShare.Nvl(cmbSymName.SelectedValue, …) elsewhere reads this serial.
            cmbSymName.SelectedValuePath = "Sym_Serial";
            // Triggers cmbSymName_SelectionChanged, which fetches the grid rows for this first
            // symbol.
            cmbSymName.SelectedIndex = 0;

            #region Busy
            MybusyIndicator.IsBusy = false;
            #endregion
        }

       /// <summary>
       /// Handles the row list for the selected symbol. Tools.IsErrorEntity checks the first
       /// element, and any answer other than "CONTINUE" is shown as a message while the grid keeps
       /// its previous rows. An exception during the check turns off the busy indicator and is
       /// rethrown.
       /// </summary>
       private void ListAccountsGuidesAccountsFromSymSerial_Completed(object sender, ListAccountsGuidesAccountsFromSymSerialCompletedEventArgs e)
      {
          try
          {
              // FirstOrDefault gives null on an empty list, so an empty result is handed to the
              // error check as null.
              String tmpstr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
              if (tmpstr != "CONTINUE")
              {
                  MybusyIndicator.IsBusy = false;
                  MessageBoxPopUp.Show(tmpstr);
                  return;
              }
          }
          catch
          {
              MybusyIndicator.IsBusy = false;
              throw;
          }

          // A successful result replaces the list instance; later saves, deletes and edits work on
          // this new collection.
          if (e.Result != null)
          {
              _AccountsGuidesAccount = e.Result;
              dg1.ItemsSource = _AccountsGuidesAccount;
          }
        }

        /// <summary>
        /// Switches the page between two layouts. Serial 100149 shows the second account, percent,
        /// type, guide name and serial fields, plus the not-active checkbox column and the
        /// second-name column in the page's language. Any other serial collapses all of them.
        /// Either way the rows for the new serial are then requested.
        /// </summary>
        private void cmbSymName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Visibility tmpVisibility = Visibility.Collapsed;
            // Nvl turns a missing selection into 0, which takes the collapsed branch.
            if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100149)//Depriciation
            {
                tmpVisibility = Visibility.Visible;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    Tools.GetColFromColName(dg1, "dg1txtAccName2A").Visibility = Visibility.Visible;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    Tools.GetColFromColName(dg1, "dg1txtAccName2E").Visibility = Visibility.Visible;
                }
                
            }
            else
            {
                // Both language variants are hidden, so nothing from the depreciation layout
                // remains whatever the language.
                Tools.GetColFromColName(dg1, "dg1txtAccName2A").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtAccName2E").Visibility = Visibility.Collapsed;

            }
            // One Visibility value drives every extra field below, so the labels, boxes and grid
            // columns always appear and disappear together.
            sp1spAccNum2.Visibility = tmpVisibility;
            sp1spAccName2.Visibility = tmpVisibility;
            sp1spAccId2Percent.Visibility = tmpVisibility;
            sp1spAccGuideType.Visibility = tmpVisibility;
            sp1lblAccNum2.Visibility = tmpVisibility;
            sp1lblAccName2.Visibility = tmpVisibility;
            sp1lblAccId2Percent.Visibility = tmpVisibility;
            sp1lblAccGuideType.Visibility = tmpVisibility;

            sp1txtAccNum2.Visibility = tmpVisibility;
            Tools.GetColFromColName(dg1, "dg1txtAccNum2").Visibility = tmpVisibility;
            sp1txtAccName2.Visibility = tmpVisibility;
            sp1txtAccId2Percent.Visibility = tmpVisibility;
            Tools.GetColFromColName(dg1, "dg1txtAccId2Percent").Visibility = tmpVisibility;
            sp1txtAccGuideType.Visibility = tmpVisibility;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideType").Visibility = tmpVisibility;

            sp1spAccGuideNameA.Visibility = tmpVisibility;
            sp1spAccGuideNameE.Visibility = tmpVisibility;
            sp1spAccGuideSerial.Visibility = tmpVisibility;
            sp1lblAccGuideNameA.Visibility = tmpVisibility;
            sp1lblAccGuideNameE.Visibility = tmpVisibility;
            sp1lblAccGuideSerial.Visibility = tmpVisibility;
            sp1txtAccGuideNameA.Visibility = tmpVisibility;
            sp1txtAccGuideNameE.Visibility = tmpVisibility;
            sp1txtAccGuideSerial.Visibility = tmpVisibility;

            Tools.GetColFromColName(dg1, "dg1txtAccGuideSerial").Visibility = tmpVisibility;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideNameA").Visibility = tmpVisibility;
            Tools.GetColFromColName(dg1, "dg1txtAccGuideNameE").Visibility = tmpVisibility;
            // The not-active toggle column is shown only for serial 100149, so
            // dg1_MouseLeftButtonUp's toggle can only be clicked in that layout.
            Tools.GetColFromColName(dg1, "dg1ckbAccGuideNotActiveFlag").Visibility = tmpVisibility;

            #region Get Accounts
            // Fetches the rows for the new serial; the result goes to
            // ListAccountsGuidesAccountsFromSymSerial_Completed.
            svcAccountsGuidesClient GetAcc = HitWcfFactory.Create<svcAccountsGuidesClient>();
            GetAcc.ListAccountsGuidesAccountsFromSymSerialCompleted += new EventHandler<ListAccountsGuidesAccountsFromSymSerialCompletedEventArgs>(ListAccountsGuidesAccountsFromSymSerial_Completed);
            // The serial is sent, or 0 when nothing is selected; the second argument is passed as
            // 0.
            GetAcc.ListAccountsGuidesAccountsFromSymSerialAsync(ToolsShare.Nvl(cmbSymName.SelectedValue, 0), 0);
            #endregion
        }

       /// <summary>
       /// Shared by btnAddRow_Click and the not-active toggle in dg1_MouseLeftButtonUp. A positive
       /// result counts as success. A new row (_AccGuideId 0) gets the returned id and is appended;
       /// an edited row replaces slot _RowIndex. Either way the entry panel is reset to an empty
       /// Add state. Example: editing the row at index 2 with id 57 gives a result above 0, so
       /// list[2] becomes the rebuilt copy.
       /// </summary>
       private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Zero or a negative result is treated as failure, and the entry panel keeps its
            // values so the user can retry.
            if (e.Result > 0)
            {
                // For inserts the service result becomes the row's id, so later edits and deletes
                // of this row send the stored id.
                if (_AccGuideId == 0)
                {
                    _AccountsGuidesAccountOne.Acc_Guide_Id = e.Result;
                    _AccountsGuidesAccount.Add(_AccountsGuidesAccountOne);
                }
                else if (_AccGuideId > 0)
                {
                    // The slot is set to null before the new copy, so the collection raises two
                    // Replace notifications for this index.
                    _AccountsGuidesAccount[_RowIndex] = null;
                    _AccountsGuidesAccount[_RowIndex] = _AccountsGuidesAccountOne;
                }

                // Resets the ids and _RowIndex, so the next save is an insert;
                // ClearStackPanelFields also clears the panel's other inputs.
                ClearField();
                Tools.ClearStackPanelFields(sp1);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    btlAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    this.btlAddRow.Text = "Add";
                }

                // Rebinds in case the list instance differs from what the grid holds.
                dg1.ItemsSource = _AccountsGuidesAccount;
            }
            else
            {
                // The entry panel is left untouched, so the user can correct it and try again.
                MessageBox.Show(HITMessages.SaveError);
            }

            // Focusing the button also fires btnAddRow_GotFocus, which scrolls sv1 back to its
            // start.
            btnAddRow.Focus();

        }

        /// <summary>
        /// Saves the panel as a new row or as the edited row. Field validation runs first, then a
        /// main account is required. For serial 100149, each other row is checked in turn: same
        /// account, missing serial when another row has type 4, an active duplicate of type 1 to 3,
        /// or an active type 4 with the same serial. The first rule a row breaks shows its message
        /// and stops the save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            //Start => Custom Validation To Call Function Class Validation
            this.sp1txtAccNum.RaiseValidationError();
            this.sp1txtAccName.RaiseValidationError();
            // RaiseValidationError fills validationSummary, so it must run before this check.
            if (validationSummary.HasDisplayedErrors)
                return;
            //End

            if (_AccId == 0)
            {
                // _AccId is set only by a successful search, so typed text alone is not enough to
                // save.
                MessageBox.Show(HITMessages.YouHaveToEnterAccountNumber);
                return;
            }

            if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0M) == 100149)//Depriciation
            {
                foreach (AccountsGuidesAccounts item in _AccountsGuidesAccount)
                {
                    // The first clause skips the row being edited, matched by _AccGuideId. The
                    // same account may appear in no other row, whatever that row's active flag.
                    if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccGuideId, 0M) && ToolsShare.Nvl(item.Acc_Id, 0M) == ToolsShare.Nvl(_AccId, 0M))
                    {
                        MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                        messageBox2.Show(HITMessages.Alert, HITMessages.MultipleAcc, Buttons.Ok);
                        return;
                    }

                    // This rejects the entry when any other row has type 4 and the serial box is
                    // empty or 0, whatever type is being entered.
                    if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccGuideId, 0M) && ToolsShare.Nvl(item.Acc_Guide_Type, 0) == 4 && ToolsShare.Nvl(sp1txtAccGuideSerial.Text, 0) == 0)
                    {
                        MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                        messageBox2.Show(HITMessages.Alert, HITMessages.AddSerial, Buttons.Ok);
                        return;
                    }

                    // Example: entering type 2 while another active row has type 2 is rejected; if
                    // that row's not-active flag is 1, it passes.
                    if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccGuideId, 0M) && ToolsShare.Nvl(item.Acc_Guide_Type, 0) == ToolsShare.Nvl(sp1txtAccGuideType.Text, 0))
                    {
                        if (ToolsShare.Nvl(sp1txtAccGuideType.Text, 0) == 1 || ToolsShare.Nvl(sp1txtAccGuideType.Text, 0) == 2 || ToolsShare.Nvl(sp1txtAccGuideType.Text, 0) == 3)
                        {
                            if (ToolsShare.Nvl(item.Acc_Guide_Not_Active_Flag, 0) == 0)
                            {
                                MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                                messageBox2.Show(HITMessages.Alert, HITMessages.CanNotAddedExistType, Buttons.Ok);
                                return;
                            }
                        }
                    }

                    // Type 4 can repeat only with a different serial, or when the matching row is
                    // not active.
                    if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccGuideId, 0M) && ToolsShare.Nvl(item.Acc_Guide_Type, 0) == ToolsShare.Nvl(sp1txtAccGuideType.Text, 0) && ToolsShare.Nvl(item.Acc_Guide_Serial, 0) == ToolsShare.Nvl(sp1txtAccGuideSerial.Text, 0) && ToolsShare.Nvl(sp1txtAccGuideType.Text, 0) == 4 && ToolsShare.Nvl(item.Acc_Guide_Not_Active_Flag, 0) == 0)
                    {
                        MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                        messageBox2.Show(HITMessages.Alert, HITMessages.CanNotAddedExistTypeAndSerial, Buttons.Ok);
                        return;
                    }
                }
            }

            // Display copy for the grid. Empty boxes become "" or 0 through Nvl, and it enters the
            // list only after Save_Completed sees success.
            _AccountsGuidesAccountOne = new AccountsGuidesAccounts();
            _AccountsGuidesAccountOne.Acc_Guide_Id = _AccGuideId;
            _AccountsGuidesAccountOne.Sym_Serial = ToolsShare.Nvl(cmbSymName.SelectedValue, 0);
            _AccountsGuidesAccountOne.Acc_Id = _AccId;
            _AccountsGuidesAccountOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            _AccountsGuidesAccountOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _AccountsGuidesAccountOne.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _AccountsGuidesAccountOne.Acc_Id2 = _AccId2;
            _AccountsGuidesAccountOne.Acc_Num2 = ToolsShare.Nvl(sp1txtAccNum2.Text, "");
            _AccountsGuidesAccountOne.Acc_Name2_A = ToolsShare.Nvl(sp1txtAccName2.Text, "");
            // Empty or missing text gives 0 for both the percent and the type.
            _AccountsGuidesAccountOne.Acc_Id2_Percent = ToolsShare.Nvl(sp1txtAccId2Percent.Text, 0M);
            _AccountsGuidesAccountOne.Acc_Guide_Type = ToolsShare.Nvl(sp1txtAccGuideType.Text, 0);
            _AccountsGuidesAccountOne.Acc_Guide_Name_A = ToolsShare.Nvl(sp1txtAccGuideNameA.Text, "");
            _AccountsGuidesAccountOne.Acc_Guide_Name_E = ToolsShare.Nvl(sp1txtAccGuideNameE.Text, "");
            _AccountsGuidesAccountOne.Acc_Guide_Serial = ToolsShare.Nvl(sp1txtAccGuideSerial.Text, 0);
            // A save from the panel always makes the row active again.
            _AccountsGuidesAccountOne.Acc_Guide_Not_Active_Flag = 0;

            // This entity is what the service stores; the display copy above carries the account
            // numbers and names the grid shows.
            _GenAccountsGuidesOne = new GenAccountsGuides();
            _GenAccountsGuidesOne.Acc_Guide_Id = _AccGuideId;
            _GenAccountsGuidesOne.Sym_Serial = ToolsShare.Nvl(cmbSymName.SelectedValue, 0);
            _GenAccountsGuidesOne.Acc_Id = _AccId;
            _GenAccountsGuidesOne.Acc_Id2 = _AccId2;
            _GenAccountsGuidesOne.Acc_Id2_Percent = ToolsShare.Nvl(sp1txtAccId2Percent.Text, 0M);
            _GenAccountsGuidesOne.Acc_Guide_Type = ToolsShare.Nvl(sp1txtAccGuideType.Text, 0);
            _GenAccountsGuidesOne.Acc_Guide_Name_A = ToolsShare.Nvl(sp1txtAccGuideNameA.Text, "");
            _GenAccountsGuidesOne.Acc_Guide_Name_E = ToolsShare.Nvl(sp1txtAccGuideNameE.Text, "");
            _GenAccountsGuidesOne.Acc_Guide_Serial = ToolsShare.Nvl(sp1txtAccGuideSerial.Text, 0);
            _GenAccountsGuidesOne.Acc_Guide_Not_Active_Flag = 0;

            #region  Save
            // The result goes to Save_Completed, which decides between append and replace from
            // _AccGuideId.
            svcAccountsGuidesClient SaveClient = HitWcfFactory.Create<svcAccountsGuidesClient>();
            SaveClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            SaveClient.SaveAsync(_GenAccountsGuidesOne);

            #region Busy
            // Cleared at the start of Save_Completed.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            #endregion
            #endregion
        }

        /// <summary>
        /// Resets the main and second account boxes and all four tracking fields, so the next save
        /// is an insert. Percent is shown as zero in the digit format and type as "0". Guide names
        /// and serial are left to Tools.ClearStackPanelFields, which each caller also runs.
        /// </summary>
        private void ClearField()
        {
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            _RowIndex = 0;
            _AccGuideId = 0;
            _AccId = 0;
            _AccId2 = 0;

            sp1txtAccNum2.Text = "";
            sp1txtAccName2.Text = "";
            // Shows zero in the same format the grid uses for percentages.
            sp1txtAccId2Percent.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtAccGuideType.Text = 0.ToString();
        }

        /// <summary>
        /// Asks for confirmation before deleting; messageBox_Closed does the work. Closed is
        /// attached before Show so the answer is always handled. Only Arabic and English show a
        /// dialog.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new System.EventHandler(messageBox_Closed);

            // Two separate if statements, but a single language value matches at most one of them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Runs for every way the popup closes, but only DialogResult true goes on to delete. The
        /// row affected is the one selected in dg1 when the popup closes.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            // A No or Cancel answer leaves the grid and the service untouched.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo DeletedEntitiesInfo = new DeletedEntityInfo();

                // The selected row's guide id, or 0 when null, identifies the row to delete.
                DeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M);

                svcAccountsGuidesClient DeleteClient = HitWcfFactory.Create<RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuidesClient>();
                DeleteClient.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                DeleteClient.DeleteAsync(DeletedEntitiesInfo);

                #region Busy
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                #endregion
            }
        }

        /// <summary>
        /// Removes the selected row from the list only when the service reports exactly one
        /// deletion; any other count leaves the grid as it is. Error answers are shown as messages.
        /// Exceptions are swallowed, and the finally block clears the busy indicator on every path.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int tmpCount = 1;
            try
            {
                // Any value other than "CONTINUE" is a message to show, and no row is removed.
                String tmpstr = Tools.IsErrorEntity(e.Result);
                if (tmpstr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(tmpstr);
                    return;
                }

                // Example: a result of 1 removes the row; 0 keeps it.
                if (e.Result == tmpCount)
                {
                    _AccountsGuidesAccount.Remove(_AccountsGuidesAccount[dg1.SelectedIndex]);
                    _RowIndex = 0;
                }
            }
            catch
            {
                // Exceptions end here without a message; finally still runs.
                MybusyIndicator.IsBusy = false;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the selected row into the entry panel. Inactive rows (flag 1) cannot be edited and
        /// the click is ignored. It records _RowIndex and _AccGuideId so the next save replaces
        /// this row instead of adding one, and it relabels the button to Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Inactive rows have to be reactivated through the checkbox column before they can be
            // edited.
            if (ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag,0) == 1)
            {
                return;
            }
            
            // Both values must be set together; Save_Completed uses the index only when the id is
            // positive.
            _RowIndex = dg1.SelectedIndex;
            _AccGuideId = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M);
            _AccId = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id, 0M);
            sp1txtAccNum.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num, "");
            // Only the name for the page's language is shown; saving copies this same text back.
            sp1txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name_A, "") : ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name_E, ""));
            _AccId2 = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2, 0M);
            sp1txtAccNum2.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num2, "");
            sp1txtAccName2.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name2_A, "") : ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name2_E, ""));
            sp1txtAccId2Percent.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2_Percent, 0M).ToString(CommonValues.DigitFormat);
            sp1txtAccGuideType.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0).ToString();
            sp1txtAccGuideNameA.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_A, "");
            sp1txtAccGuideNameE.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_E, "");
            sp1txtAccGuideSerial.Text = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Serial, 0).ToString();
            // Only the label changes; whether a save inserts or replaces depends on _AccGuideId.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                btlAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.btlAddRow.Text = "Edit";
            }
        }

        /// <summary>
        /// Acts only after the box was edited. For serial 100149, while editing a saved row that
        /// already has an account, the server is first asked with CanDeleteAsync whether the
        /// account may change, and CanDelete_Completed either restores the old number or continues
        /// to the search. The listed serials search main accounts and all others search sub
        /// accounts.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box without typing does nothing, because the shared flag is still false.
            if (_TextChangedFlag.Value)
            {
                // Only existing rows (_AccGuideId > 0) with a chosen account go through the server
                // check; new rows skip straight to the search.
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100149 && _AccId > 0 && _AccGuideId > 0)
                {
                    svcAccountsGuidesClient CheckBeforDelete = HitWcfFactory.Create<svcAccountsGuidesClient>();
                    CheckBeforDelete.CanDeleteCompleted += new EventHandler<CanDeleteCompletedEventArgs>(CanDelete_Completed);
                    CheckBeforDelete.CanDeleteAsync(_AccId, "Num");

                    #region Busy
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    #endregion
                }
                else if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100102 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100103 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100147 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100148 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100160 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100161 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100163 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100174)
                {
                    // These eight serials search the main-account table; every other serial falls
                    // to the sub-account search.
                    SearchAcc(false, "Num", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Num", "SUB");
                }
                // Reset as soon as the search or check is dispatched, so leaving the box again
                // without typing does not repeat it.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Gets the server's answer on whether the account may change, tagged with the box that
        /// asked. On an error answer, the message is shown and the box is restored from the row at
        /// dg1.SelectedIndex, undoing the typing while _AccId keeps the old account. A result of 1
        /// opens the sub-account search for the same box; any other result does nothing.
        /// </summary>
        private void CanDelete_Completed(object sender, CanDeleteCompletedEventArgs e)
        {
            try
            {
                // Any answer other than "CONTINUE" is a message to show and a reason to restore
                // the box.
                String tmpstr = Tools.IsErrorEntity(e.Result);
                if (tmpstr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(tmpstr);
                    // The tag from e.UserState says which box to restore; Num2 and Name2 restore
                    // the second-account boxes.
                    if (ToolsShare.Nvl(e.UserState, "") == "Num")
                    {
                        sp1txtAccNum.Text = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num;
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "Num2")
                    {
                        sp1txtAccNum2.Text = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num2;
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "Name")
                    {
                        sp1txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name_A : _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name_E);
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "Name2")
                    {
                        sp1txtAccName2.Text = (_Lng == RENVAREXLaneguage.Arabic ? _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name2_A : _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name2_E);
                    }
                    return;
                }

                // Serial 100149 is not among the main-account serials, so this always searches sub
                // accounts.
                if (e.Result == 1)
                {
                    SearchAcc(false, ToolsShare.Nvl(e.UserState, ""), "SUB");
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            finally
            {
                // Clears the busy indicator set by the LostFocus handler, whatever the outcome.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Mirrors sp1txtAccNum_LostFocus for the name box: same server check for existing rows
        /// under serial 100149, same main or sub choice, with "Name" as the tag.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // As in the number handler, the check applies only when editing a saved row that
                // already has an account.
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100149 && _AccId > 0 && _AccGuideId > 0)
                {
                    svcAccountsGuidesClient CheckBeforDelete = HitWcfFactory.Create<svcAccountsGuidesClient>();
                    CheckBeforDelete.CanDeleteCompleted += new EventHandler<CanDeleteCompletedEventArgs>(CanDelete_Completed);
                    CheckBeforDelete.CanDeleteAsync(_AccId, "Name");

                    #region Busy
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    #endregion
                }
                else if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100102 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100103 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100147 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100148 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100160 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100161 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100163 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100174)
                {
                    SearchAcc(false, "Name", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Name", "SUB");
                }
                // Reset after dispatch so a second focus loss without typing is ignored.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a floating search window over the accounts table. vType picks the seeded box and
        /// whether the number or the name column is searchable. vMainOrSub picks "ACC_MAIN" or
        /// "ACC_SUB". vType must be Num, Name, Num2 or Name2 and vMainOrSub MAIN or SUB, compared
        /// without case; otherwise frmSearchLargeData stays null and the lines after the branches
        /// throw.
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, String vType, String vMainOrSub)
        {
            // Column order matters: index 0 is the hidden ACC_ID column and index 1 the row
            // number, ahead of the number and name columns added in each branch.
            List<SearchColumnInfo> tmpList = new List<SearchColumnInfo>();

            //0=> invisible cloumn 
            tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });

            //1=> Row Index
            tmpList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // Host window for the search control; it is sized and added to FloatingWinHst below.
            FloatingWindow1 tmpFloatingWindow1 = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            // Each comparison upper-cases both sides, so "name", "Name" and "NAME" all match.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                // Only MAIN and SUB set frmSearchLargeData.
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", tmpList);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", tmpList);
                }
                // When vIsEmpty is false, the trimmed text the user typed seeds the search.
                if (!vIsEmpty)
                {
                    frmSearchLargeData.SearchValue = sp1txtAccName.Text.Trim();
                }
                // Focus goes back to the name box after the search closes, for both the Name and
                // the Num search.
                frmSearchLargeData.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // Here the number column is searchable and the name column is display only, the
                // reverse of the Name branch.
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", tmpList);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", tmpList);
                }
                if (!vIsEmpty)
                {
                    frmSearchLargeData.SearchValue = sp1txtAccNum.Text.Trim();
                }
                // The Num search also returns focus to the name box, not the number box.
                frmSearchLargeData.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Name2".ToUpper())
            {
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", tmpList);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", tmpList);
                }
                if (!vIsEmpty)
                {
                    frmSearchLargeData.SearchValue = sp1txtAccName2.Text.Trim();
                }
                frmSearchLargeData.FocusedControlAfterClosed = sp1txtAccName2;
            }
            else if (vType.ToUpper() == "Num2".ToUpper())
            {
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                tmpList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", tmpList);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    frmSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", tmpList);
                }
                if (!vIsEmpty)
                {
                    frmSearchLargeData.SearchValue = sp1txtAccNum2.Text.Trim();
                }
                frmSearchLargeData.FocusedControlAfterClosed = sp1txtAccName2;
            }

            // The upper-cased tag comes back on the closed control, and frmSearchOneColumn_Closed
            // uses it to decide which account to fill.
            frmSearchLargeData.UserState = vType.ToUpper();
            // Links the search control to its host window.
            frmSearchLargeData.FloatingWindowHosted = tmpFloatingWindow1;
            tmpFloatingWindow1.rootGrid.Children.Add(frmSearchLargeData);
            tmpFloatingWindow1.Width = 400;
            tmpFloatingWindow1.Height = 400;
            // Throws if FloatingWinHst was never assigned.
            FloatingWinHst.Add(tmpFloatingWindow1);
            String Caption = "Window " ;
            tmpFloatingWindow1.Title = Caption;

            // Attached before showing so every close reaches frmSearchOneColumn_Closed.
            frmSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // Starts the search and shows the results window.
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the search result to the main or second account, chosen by the tag set in
        /// SearchAcc. A confirmed search copies ACC_ID, ACC_NUM and the name for the page's
        /// language from ReValueDic. Any other close clears that account's id and both its boxes,
        /// so btnAddRow_Click then refuses a save with no main account.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic tmp = (sender as SearchBasic);
            // DialogResult true means the user confirmed a result; false or null counts as a
            // cancel.
            if (tmp.DialogResult == true)
            {
                // The tag was stored upper-cased, and "Num".ToUpper() gives "NUM", so the
                // comparisons match.
                if (tmp.UserState.ToString().ToUpper() == "Num".ToUpper() || tmp.UserState.ToString().ToUpper() == "Name".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(tmp.ReValueDic["ACC_ID"], 0M);
                    sp1txtAccNum.Text = ToolsShare.Nvl(tmp.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(tmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (tmp.UserState.ToString().ToUpper() == "Num2".ToUpper() || tmp.UserState.ToString().ToUpper() == "Name2".ToUpper())
                {
                    _AccId2 = ToolsShare.Nvl(tmp.ReValueDic["ACC_ID"], 0M);
                    sp1txtAccNum2.Text = ToolsShare.Nvl(tmp.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName2.Text = ToolsShare.Nvl(tmp.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                // Example: the user types 1201 in the number box and cancels the search, so both
                // boxes are emptied and _AccId becomes 0.
                if (tmp.UserState.ToString().ToUpper() == "Num".ToUpper() || tmp.UserState.ToString().ToUpper() == "Name".ToUpper())
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (tmp.UserState.ToString().ToUpper() == "Num2".ToUpper() || tmp.UserState.ToString().ToUpper() == "Name2".ToUpper())
                {
                    _AccId2 = 0;
                    sp1txtAccNum2.Text = "";
                    sp1txtAccName2.Text = "";
                }
            }
        }

        /// <summary>
        /// Scrolls sv1 vertically to the minimum of the connected scroll bar whenever the add
        /// button gets focus. Any exception is ignored, including one from ScrollViewConnect1 being
        /// null before LayoutRoot_Loaded.
        /// </summary>
        private void btnAddRow_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Scrolls to the minimum of the scroll bar that ConnectScrolls links to sv1.
                sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect1.sbSV.Minimum);
            }
            catch { };
        }

        /// <summary>
        /// Drops the row being entered or edited: validation messages are cleared, the panel and
        /// tracking ids reset, and the button label goes back to Add, so the next save is an
        /// insert.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            //Start=> Clear Error
            validationSummary.Errors.Clear();
            //End

            Tools.ClearStackPanelFields(sp1);
            // Resets _AccGuideId to 0, which turns the next save back into an insert.
            ClearField();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                btlAddRow.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.btlAddRow.Text = "Add";
            }
        }

        /// <summary>
        /// Same as the main number handler but fills the second account, with no server check
        /// before changing it.
        /// </summary>
        private void sp1txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The same eight serials as the main-account handlers choose the main-account
                // table.
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100102 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100103 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100147 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100148 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100160 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100161 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100163 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100174)
                {
                    SearchAcc(false, "Num2", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Num2", "SUB");
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Second-account name counterpart of sp1txtAccNum2_LostFocus, opening the search with the
        /// "Name2" tag.
        /// </summary>
        private void sp1txtAccName2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100102 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100103 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100147 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100148 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100160 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100161 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100163 || ToolsShare.Nvl(cmbSymName.SelectedValue, 0) == 100174)
                {
                    SearchAcc(false, "Name2", "MAIN");
                }
                else
                {
                    SearchAcc(false, "Name2", "SUB");
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Handles clicks in the not-active checkbox column. It needs a current column and a
        /// selected row, and rows without a guide id are ignored. The row's flag is flipped and the
        /// row saved at once. Reactivation under serial 100149 repeats the duplicate checks from
        /// btnAddRow_Click using the row's own values, without the missing-serial rule.
        /// Deactivation is never checked. Save_Completed then replaces the row and also clears the
        /// entry panel.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, so this guards the list indexing below.
            if (dg1.CurrentColumn != null && ToolsShare.Nvl(dg1.SelectedIndex,0) >= 0)
            {
                _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0); 
                // A row without a guide id has not been saved, so there is nothing to toggle.
                if (ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M) == 0M)
                {
                    return;
                }

                // The column's Name property tells which column was clicked; only the checkbox
                // column acts.
                String sColumnName = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                // The busy indicator is set before the checks below, so each rejection clears it
                // before returning.
                if (dg1.SelectedItem != null && sColumnName == "dg1ckbAccGuideNotActiveFlag")
                {
                    #region  Save
                    svcAccountsGuidesClient SaveClient = HitWcfFactory.Create<svcAccountsGuidesClient>();
                    SaveClient.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);

                    #region Busy
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    #endregion

                    // True means the row is currently inactive, so this click reactivates it and
                    // the checks apply; otherwise it is switched off without checks.
                    if (ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag, false) == true)
                    {
                        // The checks run only for the depreciation serial; other serials
                        // reactivate freely.
                        if (ToolsShare.Nvl(cmbSymName.SelectedValue, 0M) == 100149)//Depriciation
                        {
                            foreach (AccountsGuidesAccounts item in _AccountsGuidesAccount)
                            {
                                // Example: reactivating a row whose account is already used by
                                // another row with a different id shows MultipleAcc, and the flag
                                // is not changed.
                                if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M) && ToolsShare.Nvl(item.Acc_Id, 0M) == ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id, 0M))
                                {
                                    MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                                    messageBox2.Show(HITMessages.Alert, HITMessages.MultipleAcc, Buttons.Ok);
                                    MybusyIndicator.IsBusy = false;
                                    return;
                                }

                                // Types 1 to 3 may be active only once; the other row must itself
                                // be active to block the change.
                                if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M) && ToolsShare.Nvl(item.Acc_Guide_Type, 0) == ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0))
                                {
                                    if (ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0) == 1 || ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0) == 2 || ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0) == 3)
                                    {
                                        if (ToolsShare.Nvl(item.Acc_Guide_Not_Active_Flag, 0) == 0)
                                        {
                                            MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                                            messageBox2.Show(HITMessages.Alert, HITMessages.CanNotAddedExistType, Buttons.Ok);
                                            MybusyIndicator.IsBusy = false;
                                            return;
                                        }
                                    }
                                }

                                // Type 4 may repeat only with a different serial, or against
                                // inactive rows.
                                if (ToolsShare.Nvl(item.Acc_Guide_Id, 0M) != ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M) && ToolsShare.Nvl(item.Acc_Guide_Type, 0) == ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0) && ToolsShare.Nvl(item.Acc_Guide_Serial, 0) == ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Serial, 0) && ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type, 0) == 4 && ToolsShare.Nvl(item.Acc_Guide_Not_Active_Flag, 0) == 0)
                                {
                                    MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                                    messageBox2.Show(HITMessages.Alert, HITMessages.CanNotAddedExistTypeAndSerial, Buttons.Ok);
                                    MybusyIndicator.IsBusy = false;
                                    return;
                                }
                            }
                        }
                        // Changes the grid's row in place before saving; Save_Completed swaps in
                        // the rebuilt copy only when the save succeeds.
                        _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag = 0;
                    }
                    else
                    {
                        // Deactivation sets 1, the value dg1btnEditDGRow_Click treats as not
                        // editable.
                        _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag = 1;
                    }

                    // Save payload built from the row's stored values, with the new flag, not from
                    // the entry panel.
                    _GenAccountsGuidesOne = new GenAccountsGuides();
                    _GenAccountsGuidesOne.Acc_Guide_Id = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id;
                    _GenAccountsGuidesOne.Sym_Serial = _AccountsGuidesAccount[dg1.SelectedIndex].Sym_Serial;
                    _GenAccountsGuidesOne.Acc_Id = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id;
                    _GenAccountsGuidesOne.Acc_Id2 = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2;
                    _GenAccountsGuidesOne.Acc_Id2_Percent = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2_Percent;
                    _GenAccountsGuidesOne.Acc_Guide_Type = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type;
                    _GenAccountsGuidesOne.Acc_Guide_Name_A = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_A;
                    _GenAccountsGuidesOne.Acc_Guide_Name_E = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_E;
                    _GenAccountsGuidesOne.Acc_Guide_Serial = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Serial;
                    _GenAccountsGuidesOne.Acc_Guide_Not_Active_Flag = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag;

                    //Start => for Name Search In Case Edited In MessageBox
                    _AccountsGuidesAccountOne = new AccountsGuidesAccounts();
                    // Display copy that Save_Completed will put back at _RowIndex, which was taken
                    // from this click.
                    _AccountsGuidesAccountOne.Acc_Guide_Id = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id;
                    _AccountsGuidesAccountOne.Sym_Serial = _AccountsGuidesAccount[dg1.SelectedIndex].Sym_Serial;
                    _AccountsGuidesAccountOne.Acc_Id = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id;
                    _AccountsGuidesAccountOne.Acc_Num = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num;
                    _AccountsGuidesAccountOne.Acc_Name_A = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name_A;
                    _AccountsGuidesAccountOne.Acc_Id2 = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2;
                    _AccountsGuidesAccountOne.Acc_Num2 = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Num2;
                    _AccountsGuidesAccountOne.Acc_Name2_A = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Name2_A;
                    _AccountsGuidesAccountOne.Acc_Id2_Percent = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Id2_Percent;
                    _AccountsGuidesAccountOne.Acc_Guide_Type = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Type;
                    _AccountsGuidesAccountOne.Acc_Guide_Name_A = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_A;
                    _AccountsGuidesAccountOne.Acc_Guide_Name_E = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Name_E;
                    _AccountsGuidesAccountOne.Acc_Guide_Serial = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Serial;
                    _AccountsGuidesAccountOne.Acc_Guide_Not_Active_Flag = _AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Not_Active_Flag;
                    //End

                    _AccGuideId = ToolsShare.Nvl(_AccountsGuidesAccount[dg1.SelectedIndex].Acc_Guide_Id, 0M);

                    // Because _AccGuideId is now positive, Save_Completed replaces slot _RowIndex
                    // with the copy above and resets the entry panel.
                    SaveClient.SaveAsync(_GenAccountsGuidesOne);
                    #endregion
                }
            }
        }
        
    }
}
