/*
 * Loads the case card's lookup lists, wires field validation, resets the form and fetches the next
 * case number for a new case. The field _MybusyIndicatorCount_Tab1 is shared by the asynchronous
 * service callbacks: a caller raises it before a request, and each completion lowers it. The busy
 * indicator is hidden only when the count reaches zero, so overlapping requests keep it visible
 * until the last one ends. FillComboes_Completed binds the combo lists and the grids to their
 * collections, then reloads the current case if one is set. btnNew_Click clears everything and
 * asks for the next number. GetMaxNumCases_Completed either shows that number or, when the request
 * carried a user state, goes on to save the case with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.LawLawyersService;
using System.ServiceModel;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;

namespace RENVAREX.Silverlight.Law
{
    /// <summary>
    /// بطاقة قضية
    /// </summary>
    public partial class pgCases : Page
    {
         
        /// <summary>
        /// Handles the account-direction check; on a server error it hides the indicator and shows
        /// the message without touching the counter.
        /// </summary>
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the result carries no error; any other string
            // is the message to show.
            string sMessageErrorData = Tools.IsErrorEntity(e.Result);
            if (sMessageErrorData != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(sMessageErrorData);
                return;
            }
            // A result of 1 leaves the indicator busy with the MustDirect text and skips the
            // decrement, so the page stays blocked until the count is lowered elsewhere.
            if (ToolsShare.Nvl(e.Result, 0m) == 1)
            {
                MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.MustDirect;
                return;
            }
            // Normal completion lowers the shared request count; for example, with two requests
            // outstanding the count goes 2 to 1 here and the indicator stays up.
            lock (this)
            {
                _MybusyIndicatorCount_Tab1 -= 1;
                if (_MybusyIndicatorCount_Tab1 == 0)
                {
                    MybusyIndicator_Tab1.IsBusy = false;
                }
            } 
        }

        /// <summary>
        /// Receives every lookup list in one collection, with each row tagged by EntityName, and
        /// splits it into the per-combo lists.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {

            // Only the first row is checked for an error entity; if it reports one, nothing is
            // bound and the counter is not lowered.
            string sMessageErrorData = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (sMessageErrorData != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(sMessageErrorData);
                return;
            }

            ObservableCollection<ListOfCombo> _obsCombo = e.Result; 

            // New list instances replace any earlier ones, so a repeated load does not append to
            // old items.
            _lstComboCortSite = new List<ListOfCombo>();
            _lstComboCortType = new List<ListOfCombo>();
            _lstComboCortCharacter = new List<ListOfCombo>();
            _lstComboCaseType = new List<ListOfCombo>();
            _lstComboCaseState = new List<ListOfCombo>();
            _lstComboPartyType = new List<ListOfCombo>();

            _lstComboCortSite.AddRange(_obsCombo.Where(p => p.EntityName == "lstCourtSite").ToList());
            cmbLawComIdCourtSite.ItemsSource = _lstComboCortSite;
            cmbLawComIdCourtSite.SelectedValuePath = "Id";

            // Court type and court character are collected into their lists but are not bound to a
            // combo in this method.
            _lstComboCortType.AddRange(_obsCombo.Where(p => p.EntityName == "lstCourtType").ToList());
            _lstComboCortCharacter.AddRange(_obsCombo.Where(p => p.EntityName == "lstCourtCharacters").ToList());

            _lstComboCaseType.AddRange(_obsCombo.Where(p => p.EntityName == "lstCaseType").ToList());
            cmbLawComIdCaseType.ItemsSource = _lstComboCaseType;
            cmbLawComIdCaseType.SelectedValuePath = "Id";

            _lstComboCaseState.AddRange(_obsCombo.Where(p => p.EntityName == "lstCaseCases").ToList());
            cmbLawComIdCaseState.ItemsSource = _lstComboCaseState;
            cmbLawComIdCaseState.SelectedValuePath = "Id";

            _lstComboPartyType.AddRange(_obsCombo.Where(p => p.EntityName == "lstPartyType").ToList());
            sp3cmbLawComIdPartyType.ItemsSource = _lstComboPartyType;
            sp3cmbLawComIdPartyType.SelectedValuePath = "Id";

            // Display text follows the page language; for any other language value no
            // DisplayMemberPath is set here.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLawComIdCourtSite.DisplayMemberPath = "NameA";
                cmbLawComIdCaseType.DisplayMemberPath = "NameA";
                cmbLawComIdCaseState.DisplayMemberPath = "NameA";
                sp3cmbLawComIdPartyType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLawComIdCourtSite.DisplayMemberPath = "NameE";
                cmbLawComIdCaseType.DisplayMemberPath = "NameE";
                cmbLawComIdCaseState.DisplayMemberPath = "NameE";
                sp3cmbLawComIdPartyType.DisplayMemberPath = "NameE";
            }

            // Each combo starts on its first item when it has one, so an empty lookup list leaves
            // nothing selected rather than failing.
            if (cmbLawComIdCourtSite.Items.Count > 0) { cmbLawComIdCourtSite.SelectedIndex = 0; }
            if (cmbLawComIdCaseType.Items.Count > 0) { cmbLawComIdCaseType.SelectedIndex = 0; }
            if (cmbLawComIdCaseState.Items.Count > 0) { cmbLawComIdCaseState.SelectedIndex = 0; }
            if (sp3cmbLawComIdPartyType.Items.Count > 0) { sp3cmbLawComIdPartyType.SelectedIndex = 0; }
            // The grids are bound to the page's observable collections, so later Clear or Add
            // calls on those collections show up in the grids directly.
            dg1.ItemsSource = _obsLawFeesAdded;
            dg2.ItemsSource = _obsLawFeesDisc;
            dg3.ItemsSource = _obsLawCaseParties;
            dg4.ItemsSource = _obsLawCaseJudge;
            dg5.ItemsSource = _obsLawCaseLinked;
            dg6.ItemsSource = _obsLawCaseWarning;
            dg7.ItemsSource = _obsLawCaseSitting;
            dg8.ItemsSource = _obsLawCaseResult;
            btnNew.Focus();
            // A nonzero _CaseId means a case was requested before the lookups arrived, so the form
            // is reset and that case is loaded now that the combos can show its values.
            if (_CaseId != 0)
            {
                // ClearAll sets _CaseId to 0, so the id is saved first and put back before GetCase
                // runs; without this, GetCase would see 0.
                decimal? _CaseId_Saved2 = _CaseId; //to hold the Case Id as when clear case id the case id set to (0) 
                ClearAll();
                _CaseId = _CaseId_Saved2;

                GetCase();
            }
            // Lowered only after the optional GetCase call has been started, so the indicator
            // cannot close between the two requests.
            lock (this)
            {
                _MybusyIndicatorCount_Tab1 -= 1;
                if (_MybusyIndicatorCount_Tab1 == 0)
                {
                    MybusyIndicator_Tab1.IsBusy = false;
                }
            }

        }
         
        /// <summary>
        /// Hides the contract number label, text box and search button, and empties the text so a
        /// hidden value is not kept.
        /// </summary>
        private void InitDesign()
        {

            lblContNum.Visibility = Visibility.Collapsed;
            txtContNum.Text = "";
            txtContNum.Visibility = Visibility.Collapsed;
            btnContNumSearsh.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Attaches validation rules to each tab's inputs; most text fields share one
        /// CustomValidation instance and are given flag combinations such as NotNull with Numeric
        /// or NotNullOnSave.
        /// </summary>
        private void MyValidation()
        {
            #region Tab 1 
            CustomValidation customValidation = new CustomValidation();

            txtAccNum.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric);
            txtContNum.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric);

            sp1txtFeeAddDiscAmount.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric);

            sp2txtFeeAddDiscAmount.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric);
             
            // Both fee date pickers use a delegate instead of flags, because their rule depends on
            // another control, the admission date.
            sp1dtpFeeAddDiscDate.SetValidationDtp(new CustomValidationRENVAREX() { customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpFeeAddDiscDate_Validation) });

            sp2dtpFeeAddDiscDate.SetValidationDtp(new CustomValidationRENVAREX() { customDel = new CustomValidationRENVAREX.CustomDel(sp2dtpFeeAddDiscDate_Validation) });
            #endregion

            #region Tab 2

            // NotNullOnSave on party, involved-person and judge names makes an empty value a
            // save-time error, not just an input-time one.
            sp3txtPrtName.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp3txtCasInvlvdName.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
             #endregion
             
            #region Tab 3

            sp4txtJdgName.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            #endregion

              
            #region Tab 4

            sp6txtCasWrngDescription.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp6dtpCasWrngDate.SetValidationDtp(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp6txtCasWrngAlarmDays.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric);
            sp6dtpCasWrngNotificationDate.SetValidationDtp(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
           
            #endregion

            #region Tab 5

            sp7dtpCasSttngDate.SetValidationDtp(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp7dtpCasSttngAlarmDate.SetValidationDtp(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp7txtCasSttngAlarmDays.SetValidation(customValidation, ValidationType.NotNull | ValidationType.Numeric); 
            sp7txtCasSttngReason.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp7txtCasInvlvdName.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp7txtJdgName.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
          
            #endregion

            #region Tab 6
            
            sp8dtpCasRsltDate.SetValidationDtp(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave);
            sp8txtCasRsltNote.SetValidation(customValidation, ValidationType.NotNull | ValidationType.NotNullOnSave); 
            #endregion

            #region Tab 7
             // The admission date gets its own validator object whose delegate checks the allowed
             // date range.
             CustomValidationRENVAREX customValidationCasesDateAdmition = new CustomValidationRENVAREX();
            customValidationCasesDateAdmition.customDel = new CustomValidationRENVAREX.CustomDel(dtpCaseAdmitionDate_Validation);
            dtpCaseAdmitionDate.SetValidationDtp(customValidationCasesDateAdmition);
            #endregion
        }

        /// <summary>
        /// Validates the added-fee date: it may not be earlier than the case admission date and may
        /// not be blank. On success the input is returned unchanged.
        /// </summary>
        public string sp1dtpFeeAddDiscDate_Validation(string vStrValue)
        {
            // Both dates are converted with Date_To_Char and compared, with 0 as the Nvl default;
            // for example, admission on the 10th and a fee dated the 5th of the same month throws
            // SmallThanAdmitionDate.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpFeeAddDiscDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text), 0))
            { throw new ValidationException(RENVAREXMessages.SmallThanAdmitionDate); } 
            // The blank check runs after the date comparison, so a blank entry is tested against
            // the admission date first.
            if (sp1dtpFeeAddDiscDate.Text.Trim().Length == 0)
            { throw new ValidationException(RENVAREXMessages.NotNullOnSave); } 
             return vStrValue;
        }

        /// <summary>
        /// Same rule as the added-fee date, applied to the discount-fee date picker; both compare
        /// against dtpCaseAdmitionDate.
        /// </summary>
        public string sp2dtpFeeAddDiscDate_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpFeeAddDiscDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text), 0))
            { throw new ValidationException(RENVAREXMessages.SmallThanAdmitionDate); } 
            if (sp2dtpFeeAddDiscDate.Text.Trim().Length == 0)
            { throw new ValidationException(RENVAREXMessages.NotNullOnSave); } 
            return vStrValue;
        }
  
        /// <summary>
        /// Accepts an admission date only inside the range from CommonValues.FromDate to
        /// CommonValues.ToDate, both ends included because the tests are strict.
        /// </summary>
        public string dtpCaseAdmitionDate_Validation(string vStrValue)
        {
            // A date past ToDate or before FromDate throws TheEnterDateOutofDate; a date equal to
            // either bound passes.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDate, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
            { throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate); } 
            if (dtpCaseAdmitionDate.Text.Trim().Length == 0)
            { throw new ValidationException(RENVAREXMessages.NotNullOnSave); }
            return vStrValue;
        }
    
        /// <summary>
        /// Sets the toolbar tooltips from the message resources.
        /// </summary>
        private void MyToolTips()
        {
            btnDelete.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipBtnDelete);
            btnNew.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnNew);
            btnEdit.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnEdit);
            btnSave.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnSave);
            btnSearch.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipBtnSearch);
            btnPrint.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipBtnPrint);
            ckbPrintVoucher.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipCkbPrintVoucher);
        }
       
        /// <summary>
        /// Starts a new case: clears the form, unlocks the fields and asks the service for the next
        /// case number.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            EnabledFields(true);
            #region Get And Set AccountNum
            // The counter is raised before the request is sent, so the completion handler's
            // decrement always has a matching increment.
            lock (this)
            {
                _MybusyIndicatorCount_Tab1 += 1;
                MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator_Tab1.IsBusy = true;

                var Proxy = RenvarexWcfFactory.Create<svcLawyersClient>();
                Proxy.GetMaxNumCasesCompleted += new EventHandler<GetMaxNumCasesCompletedEventArgs>(GetMaxNumCases_Completed);
                // No user state is passed, which tells GetMaxNumCases_Completed that this is a New
                // request and not a save.
                Proxy.GetMaxNumCasesAsync();
            }
             #endregion
            
            // While _CancelWithNoRows is 1, the save button is shown as Cancel with the cancel
            // icon and text.
            _CancelWithNoRows = 1;

            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Cancel;
        }
        
        /// <summary>
        /// Resets the page to an empty case: grid collections, entity objects, ids, tab panel
        /// inputs, the status label and the numeric and date fields.
        /// </summary>
        private void ClearAll()
        {

            #region Care All 1 ( Clear Grid)
            // Clearing these collections also empties the bound grids dg1 to dg8, along with the
            // pending deleted-entity list.
            _obsDeletedEntitiesInfo.Clear();
            _obsLawFeesAdded.Clear();
            _obsLawFeesDisc.Clear();
            _obsLawCaseParties.Clear();
            _obsLawCaseJudge.Clear();
            _obsLawCaseLinked.Clear();
            _obsLawCaseWarning.Clear();
            _obsLawCaseSitting.Clear();
            _obsLawCaseResult.Clear();
            #endregion Care All 1

            #region Care All 2 (Clear Entity)
            // The entity objects are cleared in place rather than replaced, so existing references
            // to them stay valid.
            Tools.ClearFields(_LawCases);
            Tools.ClearFields(_LawFeesAddedDisc);
            Tools.ClearFields(_LawCaseParties);
            Tools.ClearFields(_LawCaseJudge);
            Tools.ClearFields(_LawCaseLinked);
            Tools.ClearFields(_LawCaseWarning);
            Tools.ClearFields(_LawCaseSitting);
            Tools.ClearFields(_LawCaseResult);
            // Zeroing _CaseId here is why FillComboes_Completed saves and restores the id around
            // its ClearAll call.
            _CaseId = 0; _AccId = 0; _ContId = 0; 
            #endregion Care All 2

            #region Care All 3 ( Clear UI Stack Panel Fields)
            // Only the panels sp1 to sp4 and sp6 to sp8 are cleared.
            ClearStackPanelFields("sp1");
            ClearStackPanelFields("sp2");
            ClearStackPanelFields("sp3");
            ClearStackPanelFields("sp4");
            ClearStackPanelFields("sp6");
            ClearStackPanelFields("sp7");
            ClearStackPanelFields("sp8");
            #endregion

            #region Care All 4 (Clear label Field);
            // Any language other than Arabic gets the English "Uncompleted" text.
            lblCaseSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            #endregion

            #region Care All 5 (Clear Number and Dates filds)

            // The admission date defaults to today, so it has a value inside the validated range
            // whenever today lies between FromDate and ToDate.
            dtpCaseAdmitionDate.SelectedDate = DateTime.Today;
            dtpCaseAdmitionDate.SelectedDate = DateTime.Today;

            // Sums and amount start at zero written in the shared DigitFormat, not as empty text.
            txtFeeAddAmountSum.Text = 0.ToString(CommonValues.DigitFormat);
            txtFeeDiscAmountSum.Text = 0.ToString(CommonValues.DigitFormat);

            txtCaseAmount.Text = 0.ToString(CommonValues.DigitFormat);

            txtCaseMyNum.Text = "";

            txtAccNum.Text = ""; txtAccName.Text = "";
            txtContNum.Text = "";
            #endregion

        }
       
        /// <summary>
        /// Handles the next-number reply for both uses: a New request, with no user state, or a
        /// save request, whose user state is passed on to SaveMCasesAsync.
        /// </summary>
        private void GetMaxNumCases_Completed(object sender, GetMaxNumCasesCompletedEventArgs e)
        {

            string sMessageErrorData = Tools.IsErrorEntity(e.Result);
            if (sMessageErrorData != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                // Only a request from New was counted; a request made for a save was not.
                lock (this)
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "")
                        _MybusyIndicatorCount_Tab1 -= 1;
                }
                MessageBoxPopUp.Show(sMessageErrorData);
                return;
            }
            // The number and the current fiscal year description are shown on both paths.
            txtCaseNum.Text = ToolsShare.Nvl(e.Result,"");
            txtCaseYear.Text = ToolsShare.Nvl(CommonValues.YearDescription, "");

            // A non-empty user state marks a save: the number is stored on the case entity and the
            // save call is sent with the same user state.
            if (ToolsShare.Nvl(e.UserState, "") != "")
            { 
                    _LawCases.Case_Num = ToolsShare.Nvl(e.Result, 0);
                    var Proxy = RenvarexWcfFactory.Create<svcLawyersClient>();
                    Proxy.SaveMCasesCompleted += new EventHandler<SaveMCasesCompletedEventArgs>(SaveMCases_Completed);
                    // The counter is not lowered on this path, so the indicator stays up while the
                    // save request is outstanding.
                    Proxy.SaveMCasesAsync(_LawCases, ToolsShare.Nvl(e.UserState, ""));
              }
            else
            {
                // On the New path the request count is lowered, and the indicator closes when no
                // other request is pending.
                lock (this)
                {
                    _MybusyIndicatorCount_Tab1 -= 1;
                    if (_MybusyIndicatorCount_Tab1 == 0)
                    {
                        MybusyIndicator_Tab1.IsBusy = false;
                    }
                }
            }
 
        }

        #region Tab Events
        /// <summary>
        /// Creates the scroll links that tie each tab's scroll viewer to its grid and input panel,
        /// for tabs 2, 5 and 6.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect_Tab_2 = new Utilities.ConnectScrolls(sv3, dg3, sp3);
            _ScrollViewConnect_Tab_5 = new Utilities.ConnectScrolls(sv6, dg6, sp6);
            _ScrollViewConnect_Tab_6 = new Utilities.ConnectScrolls(sv7, dg7, sp7);
        }

        /// <summary>
        /// Links are made lazily on focus, after a layout pass, and only for links not yet
        /// connected. This relies on Page_Loaded having created the three ConnectScrolls objects
        /// first.
        /// </summary>
        private void Page_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_ScrollViewConnect_Tab_2.IsConnected == false)
            {
                // UpdateLayout forces a layout pass before linking, so the scroll viewer, grid and
                // panel have been measured and arranged.
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect_Tab_2.ConnectScroll();
            }
            if (_ScrollViewConnect_Tab_5.IsConnected == false)
            {
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect_Tab_5.ConnectScroll();
            }
            if (_ScrollViewConnect_Tab_6.IsConnected == false)
            {
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect_Tab_6.ConnectScroll();
            }
           
        }
        #endregion
        
        /// <summary>
        /// Replaces the bindings of the date and time grid columns with one-way bindings that go
        /// through a converter.
        /// </summary>
        private void initDataGrid()
        {
            //fEE2 tab
            var converterLawFeesAddedDisc = new Utilities.DateConverter<LawFeesAddedDisc>(); 
            // The column is found by name in the grid, and the field is pointed at the column
            // instance actually in use.
            dg1FeeAddDiscDate = Tools.GetColFromColName(dg1, "dg1FeeAddDiscDate") as DataGridTextColumn;
            // The binding has no Path, so it passes the whole row entity to the converter, with
            // the entity property name as the converter parameter.
            dg1FeeAddDiscDate.Binding = new System.Windows.Data.Binding() { Converter = converterLawFeesAddedDisc, ConverterParameter = "Fee_Add_Disc_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            var converterLawFeesDis = new Utilities.DateConverter<LawFeesAddedDisc>();
            dg2FeeAddDiscDate = Tools.GetColFromColName(dg2, "dg2FeeAddDiscDate") as DataGridTextColumn;
            dg2FeeAddDiscDate.Binding = new System.Windows.Data.Binding() { Converter = converterLawFeesDis, ConverterParameter = "Fee_Add_Disc_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            //END fee2 tab

            //warning 
            var converterCaseWarring = new Utilities.DateConverter<LawCaseWarning>();
            dg6CasWrngDate = Tools.GetColFromColName(dg6, "dg6CasWrngDate") as DataGridTextColumn;
            dg6CasWrngDate.Binding = new System.Windows.Data.Binding() { Converter = converterCaseWarring, ConverterParameter = "Cas_Wrng_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            var converterCaseWarring2 = new Utilities.DateConverter<LawCaseWarning>();
            dg6CasWrngNotificationDate = Tools.GetColFromColName(dg6, "dg6CasWrngNotificationDate") as DataGridTextColumn;
            dg6CasWrngNotificationDate.Binding = new System.Windows.Data.Binding() { Converter = converterCaseWarring2, ConverterParameter = "Cas_Wrng_Notification_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            //END warning

            // sitting
            var converterCaseSitting = new Utilities.DateConverter<LawCaseSitting>();
            dg7CasSttngDate = Tools.GetColFromColName(dg7, "dg7CasSttngDate") as DataGridTextColumn;
            dg7CasSttngDate.Binding = new System.Windows.Data.Binding() { Converter = converterCaseSitting, ConverterParameter = "Cas_Sttng_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            //Time Colum
            var converterCaseSitting7 = new Utilities.TimeConvertet<LawCaseSitting>();
            // The sitting time column uses the time converter instead of the date converter, with
            // Cas_Sttng_Time as its parameter.
            dg7CasSttngTime = Tools.GetColFromColName(dg7, "dg7CasSttngTime") as DataGridTextColumn;
            dg7CasSttngTime.Binding = new System.Windows.Data.Binding() { Converter = converterCaseSitting7, ConverterParameter = "Cas_Sttng_Time", Mode = System.Windows.Data.BindingMode.OneWay };


            var converterCaseSitting2 = new Utilities.DateConverter<LawCaseSitting>();
            dg7CasSttngAlarmDate = Tools.GetColFromColName(dg7, "dg7CasSttngAlarmDate") as DataGridTextColumn;
            dg7CasSttngAlarmDate.Binding = new System.Windows.Data.Binding() { Converter = converterCaseSitting2, ConverterParameter = "Cas_Sttng_Alarm_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            //END sitting

            //result
            var converterCaseResult = new Utilities.DateConverter<LawCaseResult>();
            // Each column gets its own converter instance, typed to the entity its grid shows.
            dg8CasRsltDate = Tools.GetColFromColName(dg8, "dg8CasRsltDate") as DataGridTextColumn;
            dg8CasRsltDate.Binding = new System.Windows.Data.Binding() { Converter = converterCaseResult, ConverterParameter = "Cas_Rslt_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            //END result
 
        }
 

    }
}
