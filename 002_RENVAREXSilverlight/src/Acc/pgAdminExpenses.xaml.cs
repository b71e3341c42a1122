/*
 * Drives an administrative-expenses entry page: one master record plus one detail row per expense
 * code, each row carrying an amount, a tax item and a note, paid either from a cash account or by
 * cheque with bank, number and collecting date. Every server exchange goes through an
 * svcAdminExpensesClient created for that call, and the reply arrives in a *_Completed handler
 * that fills fields, the grid dg1 or the combo lists. Startup fires three calls whose handlers
 * share _MybusyIndicatorCount, so the busy indicator clears only after the last of them succeeds.
 * New, Search, Save and Delete work on the shared master _AccAdminExpenses and the detail
 * collection _obsAccAdminExpensesD, and grid rows can only be built once both the expense codes
 * and the tax list _lstLawTax have arrived. EnabledFields switches between read-only and editing,
 * and the grid handlers read btnEdit.IsEnabled as the read-only flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Browser;

using System.Text;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.ComponentModel.DataAnnotations;


using SilverFlow.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAdminExpenses : Page
    {

        /// <summary>
        /// Host for the floating bank-search and tax-search windows; SearchBank and
        /// dg1btnTaxSearchDGRow_Click call Add on it without a null check, so whoever shows this
        /// page must assign it before either search can open.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        //==============================================
        // New Declarations
        //==============================================
        #region New Declarations
         RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Delete request list. btnDelete_Click refills it with the detail entry (ALL_D) followed
        /// by the master entry (M), both keyed by Acc_Admin_Exp_Id, and ClearAll empties it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        //combo items
        List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstAccCash;
        /// <summary>
        /// Together with _lstAccCash above, these are the account choices for cmbAccIdCash, split
        /// by EntityName in FillComboes_Completed; the cheque checkbox handlers swap the combo
        /// between _lstAccCash (box ticked) and _lstAccCheque (box unticked).
        /// </summary>
        List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstAccCheque;
        /// <summary>
        /// Tax choices: index 0 holds the single lstLawCommons entry and the lstLawTax entries
        /// follow it, so _lstLawTax[0] is the default tax for new rows and zeroed rows;
        /// CalculateSum looks up each row's Law_Com_Id_Tax here to read its rate from
        /// Other["Law_Com_Value"].
        /// </summary>
        List<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstLawTax;

        //M
        private ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> _obsAccAdminExpensesD;
        /// <summary>
        /// Expense codes from GetAllDAccAdminExpensesDefultData. FillDg1ByDefultData turns each
        /// code into one grid row, so this list fixes how many rows dg1 shows; the detail
        /// collection declared just above is what dg1 is bound to.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> _obsAccAdminExpensesCode;
        /// <summary>
        /// Master record being shown or edited. An Acc_Admin_Exp_Id of zero means nothing has been
        /// saved or loaded, and btnEdit, btnDelete and btnPrint each test that before acting.
        /// </summary>
        private RENVAREX.Entities.ACC.AccAdminExpenses _AccAdminExpenses;
        /// <summary>
        /// Id copied into the master before each save. ClearAll sets it to zero for a new record,
        /// and it takes the ACC_ADMIN_EXP_ID returned by a save or a load.
        /// </summary>
        private decimal? _AccAdminExpId;
        //
        private decimal? _BankId;
        

        //Dg1
        private string _Dg1AccAdminExpDAmountTemp;
        /// <summary>
        /// This note and the amount temp above are captured in dg1_BeginningEdit while the page is
        /// read-only, and dg1_CellEditEnded writes them back to the row to undo a typed change.
        /// </summary>
        private string _Dg1AccAdminExpDNoteTemp;
        
        
        //Other
        private int _StartInput;
        /// <summary>
        /// Keyboard order, filled in TabOrder().
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// -1 means no remembered row; ClearAll and dg1_CurrentCellChanged both set it back to -1.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Number of counted service calls still pending. Each counted call increments it under
        /// lock(this) and each of its completion paths decrements it, but only a success path that
        /// brings it to zero hides the indicator. Save, Delete and Print calls are not counted and
        /// set IsBusy themselves.
        /// </summary>
        private int _MybusyIndicatorCount;
        /// <summary>
        /// UI language, read once from CommonValues.Lng. Arabic selects the NameA and *_Name_A
        /// members; English, or any non-Arabic value where the code uses a plain else, selects the
        /// NameE and *_Name_E members.
        /// </summary>
        private RENVAREXLaneguage _Lng;

         /// <summary>
         /// Set to 1 by btnNew_Click, while the fresh form has no nonzero amount: btnSave then
         /// shows Cancel and only returns the page to read-only. CalculateSum with a nonzero
         /// amount, loading a record, or pressing Cancel sets it back to 0.
         /// </summary>
         private int _CancelWithNoRows;
          
         #endregion

        //==============================================
        // 1-First Code
        //==============================================
        #region First Code
        public pgAdminExpenses()
        {
            
             
           
           

            _CancelWithNoRows = 0;
            _Lng = CommonValues.Lng;
            // InitializeComponent must run before the lines below, because the named controls they
            // use (txtBankName, dg1, MybusyIndicator) are only assigned by it.
            this.InitializeComponent();

            // Links txtBankName to the shared RefBool; txtBankName_LostFocus reads and resets
            // _TextChangedFlag.Value to decide whether to run a bank search with the typed text.
            new TextChangeFlag(txtBankName, _TextChangedFlag);
           
            //
            dg1AccAdminExpDAmount = Tools.GetColFromColName(dg1, "dg1AccAdminExpDAmount") as DataGridTextColumn;
            // The amount column displays values through CommonValues.DigitFormat, the same format
            // used whenever amounts are written into the text boxes.
            dg1AccAdminExpDAmount.Binding.StringFormat = CommonValues.DigitFormat;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _obsAccAdminExpensesD = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom>();

            _obsAccAdminExpensesCode = new ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode>();

            // Empty master, so btnEdit, btnDelete and btnPrint see an id of zero before anything
            // is loaded.
            _AccAdminExpenses = new RENVAREX.Entities.ACC.AccAdminExpenses();
            
            _StartInput = 0;

            _RowIndex = -1;
            //20140308 Update busyIndicator every call method
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Indicator raised once for all three startup calls. The three increments below bring
            // the count to 3, and the third successful completion (3→2→1→0) hides it.
            MybusyIndicator.IsBusy = true;

            lock (this)
            {
                _MybusyIndicatorCount++;
                // Account set-up check. IsAccountsDirected_Completed leaves the page covered with
                // the MustDirect text when the answer is 1.
                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc1 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc1.IsAccountsDirectedCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                Svc1.IsAccountsDirectedAsync();
            }


            lock (this)
            {
                _MybusyIndicatorCount++;
                // Loads the expense codes that define the grid rows.
                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc2.GetAllDAccAdminExpensesDefultDataCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetAllDAccAdminExpensesDefultDataCompletedEventArgs>(GetAllDAccAdminExpensesDefultData_Completed);
                Svc2.GetAllDAccAdminExpensesDefultDataAsync();
            }
                       

            lock (this)
            {
                _MybusyIndicatorCount++;
                ObservableCollection<string> obsTables = new ObservableCollection<string>();

                // Table names sent to FillComboes. The reply comes back as one flat list, and
                // FillComboes_Completed splits it by EntityName (lstAccCash, lstAccCheque,
                // lstLawCommons, lstLawTax).
                obsTables.Add("ACC_GUIDES");
                obsTables.Add("LAW_TAX");

                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc3 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc3.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                Svc3.FillComboesAsync(obsTables);
            }
                       

            // Page starts read-only: inputs and Save are disabled, while New, Edit, Delete and
            // Search are enabled.
            EnabledFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        
        //====================2014-05-07 09:56:50========================= 

        private void IsAccountsDirected_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.IsAccountsDirectedCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" for a usable result; any other string is
            // shown to the user as the failure message.
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                // Failure paths hide the indicator directly and also release their share of
                // _MybusyIndicatorCount.
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            // A result of 1 stops here without decrementing the count, so the startup count never
            // returns to zero. The success paths of the other startup handlers then leave the
            // indicator up, now showing MustDirect.
            if (ToolsShare.Nvl(e.Result, 0m) == 1m)
            {
             
               MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
               return;
            }

            lock (this)
            {
                _MybusyIndicatorCount--;

                // Only the call that brings the count to zero hides the indicator, whatever order
                // the replies arrive in.
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        //===============================================

        private void GetAllDAccAdminExpensesDefultData_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.GetAllDAccAdminExpensesDefultDataCompletedEventArgs e)
        {
            // A failure is detected from the first item of the returned list.
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            // An empty list keeps the existing code list (empty at startup), which gives a grid
            // with no rows.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsAccAdminExpensesCode = e.Result;

            }

            lock (this)
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    // Focus goes to New only when this is the last pending startup call to finish.
                    btnNew.Focus();
                }
            }

          
        }


        /// <summary>
        /// Appends one row per expense code to _obsAccAdminExpensesD and binds dg1 to it. It never
        /// clears the collection, so callers clear it first (ClearAll) or replace it first
        /// (GetAllDAccAdminExpenses_Completed). vObsAccAdminExpensesD holds the saved detail rows,
        /// or null for a blank form. Both _obsAccAdminExpensesCode and _lstLawTax must already be
        /// filled.
        /// </summary>
        private void FillDg1ByDefultData(ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD)
        {

            RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom xNewAccAdminExpensesD;

            foreach (RENVAREX.Entities.ACC.AccAdminExpensesCode xAccAdminExpensesCode in _obsAccAdminExpensesCode)
            {
                xNewAccAdminExpensesD = new RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom();
                // The code id and both code names come from the expense code whether or not a
                // saved row exists, so every code appears as a row.
                xNewAccAdminExpensesD.Acc_Admin_Exp_Cod_Id = ToolsShare.Nvl(xAccAdminExpensesCode.Acc_Admin_Exp_Cod_Id, 0m);
                xNewAccAdminExpensesD.AccAdminExpensesCode_Custom = new RENVAREX.Entities.OtherEntities.AccAdminExpensesCode_Custom();
                xNewAccAdminExpensesD.AccAdminExpensesCode_Custom.Acc_Admin_Exp_Cod_Name_A = ToolsShare.Nvl(xAccAdminExpensesCode.Acc_Admin_Exp_Cod_Name_A, "");
                xNewAccAdminExpensesD.AccAdminExpensesCode_Custom.Acc_Admin_Exp_Cod_Name_E = ToolsShare.Nvl(xAccAdminExpensesCode.Acc_Admin_Exp_Cod_Name_E, "");

                // Matches a saved row by expense code id. SingleOrDefault throws if two saved rows
                // share one code, so at most one saved row per code is expected.
                var xAccAdminExpensesD = (vObsAccAdminExpensesD == null) ? null : (from p in vObsAccAdminExpensesD
                                          where p.Acc_Admin_Exp_Cod_Id == ToolsShare.Nvl(xAccAdminExpensesCode.Acc_Admin_Exp_Cod_Id, 0m)
                                          select p).SingleOrDefault();
                if (xAccAdminExpensesD != null)
                {
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Id = ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Id, 0m);
                    xNewAccAdminExpensesD.Acc_Admin_Exp_Id = ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_Id, 0m);
                    xNewAccAdminExpensesD.Law_Com_Id_Tax = ToolsShare.Nvl(xAccAdminExpensesD.Law_Com_Id_Tax, 0m);
                    xNewAccAdminExpensesD.Law_Com_Name_A = ToolsShare.Nvl(xAccAdminExpensesD.Law_Com_Name_A, "");
                    xNewAccAdminExpensesD.Law_Com_Name_E = ToolsShare.Nvl(xAccAdminExpensesD.Law_Com_Name_E, "");
                    // The amount and total pass through a DigitFormat string before ToolsShare.Nvl
                    // turns them back into a double.
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Amount = ToolsShare.Nvl(ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Amount, 0d).ToString(CommonValues.DigitFormat), 0d);
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Total = ToolsShare.Nvl(ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Total, 0d).ToString(CommonValues.DigitFormat), 0d);
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Note = ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Note, "");
                }
                else
                {
                    // No saved row for this code: the row takes the default tax _lstLawTax[0],
                    // which is the lstLawCommons entry placed first by FillComboes_Completed,
                    // along with a zero amount, a zero total and an empty note.
                    xNewAccAdminExpensesD.Law_Com_Id_Tax = _lstLawTax[0].Id;
                    xNewAccAdminExpensesD.Law_Com_Name_A = _lstLawTax[0].NameA;
                    xNewAccAdminExpensesD.Law_Com_Name_E = _lstLawTax[0].NameE;

                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Amount = ToolsShare.Nvl(0.ToString(CommonValues.DigitFormat), 0d);
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Total = ToolsShare.Nvl(0.ToString(CommonValues.DigitFormat), 0d);
                    xNewAccAdminExpensesD.Acc_Admin_Exp_D_Note = "";
                }


                _obsAccAdminExpensesD.Add(xNewAccAdminExpensesD);
            }

            // Binding again here shows the rebuilt rows even when dg1 was last bound to a
            // different collection instance.
            dg1.ItemsSource = _obsAccAdminExpensesD;
        }

        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.FillComboesCompletedEventArgs e)
        {
            // Same error convention as the other handlers: the first list item carries any
            // failure.
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            // One result list carries all the combo data, and its entries are split by EntityName.
            var p = e.Result;
            _lstAccCash = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstAccCheque = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstLawTax = new List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstAccCash.AddRange((from g in p
                        where g.EntityName == "lstAccCash"
                        select g).ToList());

            _lstAccCheque.AddRange((from g in p
                        where g.EntityName == "lstAccCheque"
                        select g).ToList());

            // should make "Not Billed" Item first in list
            _lstLawTax.Add(
                (from g in p
                 where g.EntityName == "lstLawCommons"
                 select g).SingleOrDefault());
            // The lstLawTax entries are appended after the single lstLawCommons entry, which keeps
            // that entry at index 0. SingleOrDefault above throws if more than one lstLawCommons
            // entry arrives.
            _lstLawTax.AddRange((from g in p
                                 where g.EntityName == "lstLawTax"
                                 select g).ToList());

            // The initial binding is the same _lstAccCash list that
            // ckbAccAdminExpByChequFlag_Checked binds.
            cmbAccIdCash.ItemsSource = _lstAccCash;
            cmbAccIdCash.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccIdCash.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccIdCash.DisplayMemberPath = "NameE";
            }

            // The first account is preselected so that btnSave_Click finds a selected item to read
            // the cash account from.
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }

            lock (this)
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    btnNew.Focus();
                }
            }

        }
        #endregion

        //=======================================================
        // 2-Tools & Validation
        //=======================================================
        #region Tools & Validation
        //-------------------------------------
        private void MyValidation()
        {
            // Fields validation 

            CustomValidation xCustomValidation = new CustomValidation();

            // Rules registered here are checked on Save through RaiseValidationError and
            // RaiseValidationErrorDtp. The cheque-only rules (cheque number, bank name, collecting
            // date) are raised only when the cheque box is ticked.
            txtAccAdminExpNum.SetValidation(xCustomValidation, ValidationType.Integer);
            
            //=======
            txtAccAdminExpChequAmount.SetValidation(xCustomValidation, ValidationType.Numeric);
            txtAccAdminExpChequTotal.SetValidation(xCustomValidation, ValidationType.Numeric);
            //=======
            txtAccAdminExpChequNum.SetValidation(xCustomValidation, ValidationType.Integer);
            txtBankName.SetValidation(xCustomValidation, ValidationType.NotNullOnSave);

            dtpAccAdminExpChequCollectingDate.SetValidationDtp(xCustomValidation, ValidationType.NotNullOnSave);

            //-----

            CustomValidationRENVAREX xVCustomValidationRENVAREX = new CustomValidationRENVAREX();
            // The entry date uses the delegate below instead of a fixed ValidationType.
            xVCustomValidationRENVAREX.customDel = dtpAccAdminExpDate_Validation;
            dtpAccAdminExpDate.SetValidationDtp(xVCustomValidationRENVAREX);
        }
        //----------
        public string dtpAccAdminExpDate_Validation(string vStrValue)
        {
            // The date must lie within the CommonValues.FromDate..ToDate period. The text is
            // converted with Date_To_Char and compared as a value, with ToolsShare.Nvl turning
            // missing values into 0.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpAccAdminExpDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDate, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpAccAdminExpDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            // Blank text is rejected, but only after the range check has run.
            if (dtpAccAdminExpDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.NotNullOnSave);
            }

            //2014-04-01 11:09:05 section date < admition date
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpAccAdminExpDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpAccAdminExpDate.Text), 0))
            {
                throw new ValidationException(RENVAREXMessages.SmallThanAdmitionDate);
            }

            return vStrValue;
        }
        //--------------------------------

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
        }
        #endregion

        //=======================================================
        // 3-Control Events
        //=======================================================
        #region Control Events

        //=======================================
        // btn ...
        //=======================================
        #region btn ...

        //===========================
        //btn New
        //===========================
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // The form is cleared and rebuilt with blank rows, inputs are opened, and then the
            // next expense number is requested.
            ClearAll();
            EnabledFields(true);

          


            // Counted call: the request carries no UserState, so
            // GetMaxNumAccAdminExpenses_Completed releases its share of the count.
            lock (this)
            {
                _MybusyIndicatorCount++;
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc2.GetMaxNumAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetMaxNumAccAdminExpensesCompletedEventArgs>(GetMaxNumAccAdminExpenses_Completed);
                Svc2.GetMaxNumAccAdminExpensesAsync();
            }

            // Until a nonzero amount is entered, btnSave shows Cancel, and btnSave_Click only
            // returns the page to read-only.
            _CancelWithNoRows = 1;

            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Cancel;
        }
        //------
        private void ClearAll()
        {
            // Resets the form to a blank new record: detail rows are cleared and rebuilt with
            // defaults, ids are zeroed, and the amount boxes are set to a formatted zero. The
            // enabled state of the fields is left to the caller.
            _obsDeletedEntitiesInfo.Clear();
            _obsAccAdminExpensesD.Clear();
           
            // The master object is kept, and Tools.ClearFields clears its fields in place.
            Tools.ClearFields(_AccAdminExpenses);

            _RowIndex = -1;

            // Rebuilding the rows reads _lstLawTax[0], so this must not run before
            // FillComboes_Completed has filled the list.
            FillDg1ByDefultData(null);

            // A zero id makes the next save send a new master record.
            _AccAdminExpId = 0;
            _BankId = 0;

            _StartInput = 0;

            _Dg1AccAdminExpDAmountTemp = "";
            _Dg1AccAdminExpDNoteTemp = "";

            dtpAccAdminExpDate.SelectedDate = DateTime.Today;

            // The cheque and page amount boxes start at a formatted zero, in the same format
            // CalculateSum later writes them.
            txtAccAdminExpChequAmount.Text = 0.ToString(CommonValues.DigitFormat);
            txtAccAdminExpChequTotal.Text = 0.ToString(CommonValues.DigitFormat);
            
            txtAccAdminExpChequNum.Text = "";
            txtBankName.Text = "";

            dtpAccAdminExpChequCollectingDate.SelectedDate = DateTime.Today;

            txtAccAdminExpAmount.Text = 0.ToString(CommonValues.DigitFormat);
            txtAccAdminExpTotal.Text = 0.ToString(CommonValues.DigitFormat);
            

        }
        //------
        private void EnabledFields(bool vIsEnabled)
        {
            // true opens the inputs and Save while locking New, Edit, Delete and Search; false
            // does the reverse. The grid is not touched here; its handlers read btnEdit.IsEnabled
            // to tell read-only from editing.
            dtpAccAdminExpDate.IsEnabled = vIsEnabled;
            ckbAccAdminExpByChequFlag.IsEnabled = vIsEnabled;

            cmbAccIdCash.IsEnabled = vIsEnabled;
            txtAccAdminExpChequNum.IsEnabled = vIsEnabled;
            txtBankName.IsEnabled = vIsEnabled;
            btnBankSearch.IsEnabled = vIsEnabled;
            dtpAccAdminExpChequCollectingDate.IsEnabled = vIsEnabled;

            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;
        }
        //-----
        private void GetMaxNumAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.GetMaxNumAccAdminExpensesCompletedEventArgs e)
        {
            // Serves two callers. btnNew_Click sends no UserState and its call is counted in
            // _MybusyIndicatorCount; the save retry in SaveMAndDAccAdminExpenses_Completed sends
            // UserState "SaveM" and its call is not counted.
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                // The count is released only for the counted request from New.
                if (ToolsShare.Nvl(e.UserState, "") == "") { lock (this) { _MybusyIndicatorCount--; } }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            txtAccAdminExpNum.Text = ToolsShare.Nvl(e.Result, "");

            // Save retry: the fresh number goes into the master and the save is sent again, with
            // its reply handled by SaveMAndDAccAdminExpenses_Completed. The indicator raised by
            // btnSave_Click stays up until that reply arrives.
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _AccAdminExpenses.Acc_Admin_Exp_Num = ToolsShare.Nvl(e.Result, 0);

                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc.SaveMAndDAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.SaveMAndDAccAdminExpensesCompletedEventArgs>(SaveMAndDAccAdminExpenses_Completed);
                // This resend passes _obsAccAdminExpensesD as it stands, together with the current
                // bank name text.
                Svc.SaveMAndDAccAdminExpensesAsync(_AccAdminExpenses, _obsAccAdminExpensesD,ToolsShare.Nvl(txtBankName.Text,""));

                return;
            }

            // Do it to activate the tab order (dose not contain controls)
            btnBankSearch.Focus();
            //---------

            lock (this)
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        //===========================
        //btn Edit
        //===========================
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Only a record with a nonzero id, one that was loaded or saved, can be opened for
            // editing.
            if (ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m) != 0m)
            {
                EnabledFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
        }
        //===========================
        //btn Save
        //===========================
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //Clear prev errors
            validationSummary.Errors.Clear();

            // Cancel mode from btnNew_Click: the page returns to read-only and the Save icon and
            // caption are restored without sending anything; the blank form stays on screen.
            if (_CancelWithNoRows == 1)
            {
                EnabledFields(false);
                _CancelWithNoRows = 0;

                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;

                return;
            }

            // Save proper. The cheque-only fields are validated only when the cheque box is
            // ticked, and any displayed error stops the save.
            if (_CancelWithNoRows == 0)
            {
            //-------------------------------
            //Set Validation
            //-------------------------------
                txtAccAdminExpNum.RaiseValidationError();
                dtpAccAdminExpDate.RaiseValidationErrorDtp();
                txtAccAdminExpChequAmount.RaiseValidationError();
                txtAccAdminExpChequTotal.RaiseValidationError();

                if (ckbAccAdminExpByChequFlag.IsChecked == true)
                {
                    txtAccAdminExpChequNum.RaiseValidationError();
                    txtBankName.RaiseValidationError();
                    dtpAccAdminExpChequCollectingDate.RaiseValidationErrorDtp();
                }

                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }

                // At least one row must have a nonzero amount or a non-empty note; otherwise
                // ThereIsNoRecordsToSave is shown and nothing is sent.
                if (_obsAccAdminExpensesD.Count(c => (ToolsShare.Nvl(c.Acc_Admin_Exp_D_Amount, 0d) != 0d) || (ToolsShare.Nvl(c.Acc_Admin_Exp_D_Note, "") != "")) == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToSave);
                    return;
                }
                //-------------------------------

                _AccAdminExpenses.Acc_Admin_Exp_Id = ToolsShare.Nvl(_AccAdminExpId, 0m);

                // The cash account id comes from the selected combo item. FillComboes_Completed
                // and the checkbox handlers preselect index 0 whenever the list is not empty.
                _AccAdminExpenses.Acc_Id_Cash = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbAccIdCash.SelectedItem).Id, 0m);
                _AccAdminExpenses.Acc_Admin_Exp_Num = ToolsShare.Nvl(txtAccAdminExpNum.Text,0);
                _AccAdminExpenses.Acc_Admin_Exp_Date = ToolsShare.Date_To_Char(dtpAccAdminExpDate.Text);
                _AccAdminExpenses.Acc_Admin_Exp_Amount = ToolsShare.Nvl(txtAccAdminExpAmount.Text, 0d);

                
                _AccAdminExpenses.Acc_Admin_Exp_Chequ_Amount = ToolsShare.Nvl(txtAccAdminExpChequAmount.Text, 0d);
                _AccAdminExpenses.Acc_Admin_Exp_Chequ_Total = ToolsShare.Nvl(txtAccAdminExpChequTotal.Text, 0d);

                // Payment mode: 2 means cheque and 1 means cash. GetMAccAdminExpenses_Completed
                // reads 2 back as a ticked cheque box.
                _AccAdminExpenses.Acc_Admin_Exp_By_Chequ_Flag = (ckbAccAdminExpByChequFlag.IsChecked == true) ? 2 : 1;

                if (ckbAccAdminExpByChequFlag.IsChecked == true)
                {
                    // The bank id comes from the last bank search (_BankId). The typed name is
                    // stored in the Arabic or the English bank name depending on the language, and
                    // is also sent as the third call argument.
                    _AccAdminExpenses.Bank_Id = ToolsShare.Nvl(_BankId, 0m);
                    _AccAdminExpenses.GenBanks = new RENVAREX.Entities.Reference.GenBanks();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _AccAdminExpenses.GenBanks.Bank_Name_A = ToolsShare.Nvl(txtBankName.Text, "");
                    }
                    else
                    {
                        _AccAdminExpenses.GenBanks.Bank_Name_E = ToolsShare.Nvl(txtBankName.Text, "");
                    }

                    _AccAdminExpenses.Acc_Admin_Exp_Chequ_Num = ToolsShare.Nvl(txtAccAdminExpChequNum.Text, 0);
                    _AccAdminExpenses.Acc_Admin_Exp_Chequ_Collecting_Date = ToolsShare.Date_To_Char(dtpAccAdminExpChequCollectingDate.Text);
                }

                // A save is not counted in _MybusyIndicatorCount;
                // SaveMAndDAccAdminExpenses_Completed hides the indicator itself.
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc.SaveMAndDAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.SaveMAndDAccAdminExpensesCompletedEventArgs>(SaveMAndDAccAdminExpenses_Completed);
                // Only rows with a nonzero amount are sent. For example, of five code rows with
                // amounts 100, 0, 0, 40 and 0, two rows go to the service.
                Svc.SaveMAndDAccAdminExpensesAsync(_AccAdminExpenses, new ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom>(from p in _obsAccAdminExpensesD
                                                                                  where (ToolsShare.Nvl(p.Acc_Admin_Exp_D_Amount, 0d) != 0d)
                                                                                  select p), ToolsShare.Nvl(txtBankName.Text, ""));
            }
        }


        //--------
        private void SaveMAndDAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.SaveMAndDAccAdminExpensesCompletedEventArgs e)
        {
            // The result is a string-keyed map. ACC_ADMIN_EXP_ID holds the master id or -999, and
            // each detail id is stored under its expense code id as text. A value of -999 skips
            // the error check and takes the retry branch below.
            if (ToolsShare.Nvl(e.Result["ACC_ADMIN_EXP_ID"], 0m) != -999m)
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }

            //---2012-02-26 17:42:20---
            if (ToolsShare.Nvl(e.Result["ACC_ADMIN_EXP_ID"], 0m) == -999m)
            {
                // -999: a fresh number is requested with UserState "SaveM", and
                // GetMaxNumAccAdminExpenses_Completed writes it into the master and resends the
                // save.
                RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                Svc2.GetMaxNumAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetMaxNumAccAdminExpensesCompletedEventArgs>(GetMaxNumAccAdminExpenses_Completed);
                Svc2.GetMaxNumAccAdminExpensesAsync("SaveM");
                return;
            }
            //------

            _AccAdminExpenses.Acc_Admin_Exp_Id = ToolsShare.Nvl(e.Result["ACC_ADMIN_EXP_ID"], 0m);
            // Storing the returned id makes the next save of this form send this id instead of
            // zero.
            _AccAdminExpId = ToolsShare.Nvl(e.Result["ACC_ADMIN_EXP_ID"], 0m);

            // Rows are brought into line with what was sent. Zero-amount rows, which were not
            // sent, go back to defaults with ids of 0, and sent rows take their new detail id from
            // the map entry keyed by their expense code id.
            foreach (RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom xAccAdminExpensesD in _obsAccAdminExpensesD)
            {
                if (ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Amount, 0d) == 0d)
                {
                    xAccAdminExpensesD.Acc_Admin_Exp_D_Id = 0;
                    xAccAdminExpensesD.Acc_Admin_Exp_Id = 0;
                    xAccAdminExpensesD.Law_Com_Id_Tax = _lstLawTax[0].Id;
                    xAccAdminExpensesD.Law_Com_Name_A = _lstLawTax[0].NameA;
                    xAccAdminExpensesD.Law_Com_Name_E = _lstLawTax[0].NameE;

                    xAccAdminExpensesD.Acc_Admin_Exp_D_Amount = ToolsShare.Nvl(0.ToString(CommonValues.DigitFormat), 0d);
                    xAccAdminExpensesD.Acc_Admin_Exp_D_Total = ToolsShare.Nvl(0.ToString(CommonValues.DigitFormat), 0d);
                    xAccAdminExpensesD.Acc_Admin_Exp_D_Note = "";
                }
                else
                {
                    xAccAdminExpensesD.Acc_Admin_Exp_D_Id = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_Cod_Id, "")], 0m);
                    xAccAdminExpensesD.Acc_Admin_Exp_Id = ToolsShare.Nvl(e.Result["ACC_ADMIN_EXP_ID"], 0m);
                }
            }

            // The page returns to read-only after a successful save.
            EnabledFields(false);
            MybusyIndicator.IsBusy = false;
        }
        //===========================
        //btn Delete
        //===========================
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Only a saved or loaded record (one with a nonzero id) can be deleted.
            if (ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m) == 0m)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                // Only a Yes answer (DialogResult true) goes on to delete; No and Cancel close the
                // box without any action.
                if (messageBox.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();

                    // The detail entry is added before the master entry, so the list sent to the
                    // service names the ALL_D rows first.
                    DeletedEntityInfo xDetailsDeletedEntityInfo = new DeletedEntityInfo();
                    xDetailsDeletedEntityInfo.EntityName = "ALL_D";
                    xDetailsDeletedEntityInfo.ColumnName = "Acc_Admin_Exp_Id";
                    xDetailsDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(xDetailsDeletedEntityInfo);

                    DeletedEntityInfo xMasterDeletedEntityInfo = new DeletedEntityInfo();
                    xMasterDeletedEntityInfo.EntityName = "M";
                    xMasterDeletedEntityInfo.ColumnName = "Acc_Admin_Exp_Id";
                    xMasterDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(xMasterDeletedEntityInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                    Svc.DeleteAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.DeleteAccAdminExpensesCompletedEventArgs>(DeleteAccAdminExpenses_Completed);
                    Svc.DeleteAccAdminExpensesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        //----
        private void DeleteAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.DeleteAccAdminExpensesCompletedEventArgs e)
        {
            // Not counted in _MybusyIndicatorCount. On success the form is cleared to a blank
            // record and made read-only, and then the Deleted message is shown.
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            ClearAll();
            EnabledFields(false);
            MybusyIndicator.IsBusy = false;

            MessageBoxPopUp.Show(RENVAREXMessages.Deleted);
        }
        //===========================
        //btn Search
        //===========================
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            //---------------
            List<SearchColumnInfo> lstSearchColumnsInfo = new List<SearchColumnInfo>();
            // The zero width hides the id column from view;
            // frmSearchOneColumn_ClosedAccAdminExpensesM reads the chosen row's ACC_ADMIN_EXP_ID
            // from ReValueDic.
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ADMIN_EXP_ID", ColWidth = 0 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ADMIN_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 80, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ADMIN_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "اسم البنك", ColHeaderE = "Bank name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true});
            
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الحساب المستلم", ColHeaderE = "Recipient's account", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true});


            ChildWindow1 winSearch = new ChildWindow1();

            Search.SearchLargeData searchControl = null;
            searchControl = new Search.SearchLargeData("ACC_ADMIN_EXPENSES_V", "ALL", "ACC_ADMIN_EXP_ID", lstSearchColumnsInfo, " THIS_YEAR ");
            searchControl.ChildWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(searchControl);
            winSearch.Width = 450;
            winSearch.Height = 400;
            // Set the title of the dialog

            string myTitle = RENVAREXMessages.PgAccAdminExpensesSearch;
            winSearch.Title = myTitle;

            // The Closed handler is attached before the show call, so a close raised by that call
            // is still handled.
            searchControl.Closed += new EventHandler(frmSearchOneColumn_ClosedAccAdminExpensesM);
            searchControl.ShowAndCloseIfOneRowFound();

        }

        //-------------
        private void frmSearchOneColumn_ClosedAccAdminExpensesM(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as Utilities.SearchBasic;

            // On a choice, the form is cleared and two counted calls load the master and the
            // detail rows in parallel; the indicator drops only when both have succeeded.
            if (frmSearch.DialogResult == true)
            {
                // ClearAll runs first, so any field the loaded record leaves untouched starts from
                // blank values.
                ClearAll();

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                    Svc.GetMAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetMAccAdminExpensesCompletedEventArgs>(GetMAccAdminExpenses_Completed);
                    Svc.GetMAccAdminExpensesAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ADMIN_EXP_ID"], 0m));
                }

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                    Svc2.GetAllDAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetAllDAccAdminExpensesCompletedEventArgs>(GetAllDAccAdminExpenses_Completed);
                    Svc2.GetAllDAccAdminExpensesAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ADMIN_EXP_ID"], 0m));
                }
            }
        }
        //-----------
        private void GetMAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.GetMAccAdminExpensesCompletedEventArgs e)
        {
            // The failure path releases this call's share of the count and hides the indicator
            // directly.
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            // The loaded object replaces _AccAdminExpenses, so a later Save sends this instance
            // with its loaded fields.
            _AccAdminExpenses = e.Result;

            _AccAdminExpId = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m);
            txtAccAdminExpNum.Text = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Num, "");
            dtpAccAdminExpDate.Text = Tools.Char_To_Date(_AccAdminExpenses.Acc_Admin_Exp_Date);

            txtAccAdminExpAmount.Text = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Amount, 0d).ToString(CommonValues.DigitFormat);

            txtAccAdminExpChequAmount.Text = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Chequ_Amount, 0d).ToString(CommonValues.DigitFormat);
            txtAccAdminExpChequTotal.Text = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Chequ_Total, 0d).ToString(CommonValues.DigitFormat);

            
            // Flag 2 means cheque: the bank id, the bank name in the current language, the
            // collecting date and the cheque number are filled in.
            if (ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_By_Chequ_Flag, 0) == 2)
            {
                _BankId = ToolsShare.Nvl(_AccAdminExpenses.Bank_Id, 0m);
                // Changing IsChecked fires the Checked or Unchecked handler, which rebinds
                // cmbAccIdCash and selects index 0.
                ckbAccAdminExpByChequFlag.IsChecked = true;
                txtBankName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_AccAdminExpenses.GenBanks.Bank_Name_A, "") : ToolsShare.Nvl(_AccAdminExpenses.GenBanks.Bank_Name_E, "");
                dtpAccAdminExpChequCollectingDate.Text = Tools.Char_To_Date(_AccAdminExpenses.Acc_Admin_Exp_Chequ_Collecting_Date);
                txtAccAdminExpChequNum.Text = ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Chequ_Num, "");

            }
            else
            {
                ckbAccAdminExpByChequFlag.IsChecked = false;
            }
            // This has to follow the checkbox assignment above, because the checkbox handlers
            // reset the combo selection to the first item.
            cmbAccIdCash.SelectedValue = ToolsShare.Nvl(_AccAdminExpenses.Acc_Id_Cash, 0m);



            // A loaded record leaves Cancel mode and restores the Save icon and caption.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;

            lock (this)
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        //------------------
        private void GetAllDAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.GetAllDAccAdminExpensesCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                lock (this) { _MybusyIndicatorCount--; }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            // A new collection is created and filled through FillDg1ByDefultData, giving one row
            // per expense code, with the saved values wherever a saved row exists.
            if (e.Result != null)
            {
                _obsAccAdminExpensesD = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom>();
                FillDg1ByDefultData(e.Result);
                dg1.ItemsSource = _obsAccAdminExpensesD;

            }
            // The totals and amount boxes are recomputed from the loaded rows. This writes the
            // same boxes that GetMAccAdminExpenses_Completed fills, and whichever handler finishes
            // last sets their final values.
            CalculateSum();
            lock (this)
            {
                _MybusyIndicatorCount--;

                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        //------------ calc sums
        private void CalculateSum()
        {
            // Recomputes each row's total and the page totals from _obsAccAdminExpensesD, and
            // writes them into the four amount boxes.
            Double _SummAmount;
            Double _SummTotal;
            Double _vLawComTypeTax;

            //Summ Amount
            _vLawComTypeTax = 0;
            _SummAmount = 0;
            _SummTotal = 0;

            
            foreach (var xAccAdminExpensesD in _obsAccAdminExpensesD)
            {
                _SummAmount += ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Amount, 0d);
                // Each row's Law_Com_Id_Tax must match exactly one _lstLawTax entry, because Other
                // is read from the SingleOrDefault result with no null check. Law_Com_Value is
                // used as a percentage.
                _vLawComTypeTax = ToolsShare.Nvl((from xLawTax in _lstLawTax where xLawTax.Id == ToolsShare.Nvl(xAccAdminExpensesD.Law_Com_Id_Tax, 0m) select xLawTax).SingleOrDefault().Other["Law_Com_Value"], 0d);

                // Total = amount + amount × rate / 100. For example, amount 200 with rate 15 gives
                // 200 × 15 / 100 + 200 = 230.
                xAccAdminExpensesD.Acc_Admin_Exp_D_Total = ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Amount, 0d) * ToolsShare.Nvl(_vLawComTypeTax, 0d) / 100 + ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Amount, 0d);

                _SummTotal += ToolsShare.Nvl(xAccAdminExpensesD.Acc_Admin_Exp_D_Total, 0d);
                 
            }



            

            // The amount boxes get the amount sum and the total boxes get the total sum. For
            // example, rows of 200 at 15% and 100 at 0% give an amount of 300 and a total of 230 +
            // 100 = 330.
            txtAccAdminExpAmount.Text = _SummAmount.ToString(CommonValues.DigitFormat);
            
            //Total
            txtAccAdminExpChequAmount.Text = _SummAmount.ToString(CommonValues.DigitFormat);
            txtAccAdminExpTotal.Text = _SummTotal.ToString(CommonValues.DigitFormat);
            txtAccAdminExpChequTotal.Text = _SummTotal.ToString(CommonValues.DigitFormat);
            
            // A nonzero amount leaves Cancel mode, so btnSave saves instead of cancelling.
            if (_SummAmount != 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
           
        }

        /// <summary>
        /// Cheque mode: shows the bank, collecting date and cheque number inputs, binds
        /// cmbAccIdCash to _lstAccCash, and selects its first item.
        /// </summary>
        private void ckbAccAdminExpByChequFlag_Checked(object sender, RoutedEventArgs e)
        {
            // The null test skips this work when the handler runs before the named elements have
            // been assigned.
            if (lblBankName != null)
            {
                lblBankName.Visibility = Visibility.Visible;
                txtBankName.Visibility = Visibility.Visible;
                btnBankSearch.Visibility = Visibility.Visible;

                lblAccAdminExpChequCollectingDate.Visibility = Visibility.Visible;
                dtpAccAdminExpChequCollectingDate.Visibility = Visibility.Visible;

                lblAccAdminExpChequAmount.Visibility = Visibility.Visible;
                

                lblAccAdminExpChequNum.Visibility = Visibility.Visible;
                txtAccAdminExpChequNum.Visibility = Visibility.Visible;


                cmbAccIdCash.ItemsSource = _lstAccCash;
                cmbAccIdCash.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbAccIdCash.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbAccIdCash.DisplayMemberPath = "NameE";
                }
                if (cmbAccIdCash.Items.Count != 0)
                {
                    cmbAccIdCash.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Cash mode: hides the cheque inputs, clears their validation errors and values, resets
        /// the collecting date to today, and binds cmbAccIdCash to _lstAccCheque.
        /// </summary>
        private void ckbAccAdminExpByChequFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            lblBankName.Visibility = Visibility.Collapsed;
            txtBankName.Visibility = Visibility.Collapsed;
            btnBankSearch.Visibility = Visibility.Collapsed;

            lblAccAdminExpChequCollectingDate.Visibility = Visibility.Collapsed;
            dtpAccAdminExpChequCollectingDate.Visibility = Visibility.Collapsed;

            lblAccAdminExpChequNum.Visibility = Visibility.Collapsed;
            txtAccAdminExpChequNum.Visibility = Visibility.Collapsed;

            //Clear validation
            txtBankName.ClearValidationError();
            txtAccAdminExpChequNum.ClearValidationError();
            dtpAccAdminExpChequCollectingDate.Text = ToolsShare.Nvl(DateTime.Today, ""); 

            cmbAccIdCash.ItemsSource = _lstAccCheque;
            cmbAccIdCash.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccIdCash.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccIdCash.DisplayMemberPath = "NameE";
            }
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }
            txtAccAdminExpChequNum.Text = "";
            txtBankName.Text = "";
            dtpAccAdminExpChequCollectingDate.SelectedDate = DateTime.Today;
        }
        #endregion



        private void btnBankSearch_Click(object sender, RoutedEventArgs e)
        {
            // A search opened from the button starts without a search value.
            SearchBank(true);
        }

        private void txtBankName_LostFocus(object sender, RoutedEventArgs e)
        {
            // A bank search with the typed text runs only when the text changed since the last
            // check. The flag is then reset, so leaving the box again without typing does nothing.
            if (_TextChangedFlag.Value )
            {
                SearchBank(false);
                _TextChangedFlag.Value =false;
            }
        }
        //-------------
       private void SearchBank(bool vIsEmpty)
        {
            //---------------
            List<SearchColumnInfo> lstSearchColumnsInfo = new List<SearchColumnInfo>();
            // Bank search over GEN_REF / BANKS, keyed by BANK_ID. When vIsEmpty is false, the
            // search starts from txtBankName.Text.
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

            // Floating
            FloatingWindow1 winSearch = new FloatingWindow1();
            Search.SearchLargeData searchControl = null;
            searchControl = new Search.SearchLargeData("GEN_REF", "BANKS", "BANK_ID", lstSearchColumnsInfo, "");
            if (vIsEmpty == false)
            {
                searchControl.SearchValue = txtBankName.Text;
            }
            // Focus moves to the collecting date once the search window closes.
            searchControl.FocusedControlAfterClosed = dtpAccAdminExpChequCollectingDate;
            searchControl.FloatingWindowHosted = winSearch;
            winSearch.rootGrid.Children.Add(searchControl);
            winSearch.Width = 400;
            winSearch.Height = 400;
            //
            FloatingWinHst.Add(winSearch);
            // Set the title of the dialog
            string myTitle = RENVAREXMessages.BanksSearch;
            winSearch.Title = myTitle;

            searchControl.Closed += new EventHandler(frmSearchOneColumn_ClosedBank);
            searchControl.ShowAndCloseIfOneRowFound();
        }

       

           /// <summary>
           /// Applies the bank choice. A cancelled search clears both the name and _BankId, so a
           /// typed name is not kept without a chosen bank.
           /// </summary>
           private void frmSearchOneColumn_ClosedBank(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as Utilities.SearchBasic;

            if (frmSearch.DialogResult == true)
            {

                _BankId = ToolsShare.Nvl(frmSearch.ReValueDic["BANK_ID"], 0m);
                txtBankName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic)?"BANK_NAME_A":"BANK_NAME_E"], "");

            }
            else
            {
                txtBankName.Text = "";
                // default(decimal) is 0, stored here as a nullable value.
                decimal? defValue = default(decimal);
                _BankId = defValue;
            }

            //jump
            if (_obsAccAdminExpensesCode.Count > 0)
            {
                // When there are expense codes, focus jumps to the grid's amount column in edit
                // mode so that entry continues there.
                dg1.ScrollIntoView(_obsAccAdminExpensesD, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1AccAdminExpDAmount")]);
                dg1.Focus();
                dg1.BeginEdit();
            }

        }

        //------- DataGrid
        private void dg1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // The row's amount and note are captured only in read-only mode (btnEdit enabled), for
            // dg1_CellEditEnded to put back. dg1.SelectedIndex must point at an existing row.
            if (btnEdit.IsEnabled == true)
            {
                _Dg1AccAdminExpDAmountTemp = ToolsShare.Nvl(_obsAccAdminExpensesD[dg1.SelectedIndex].Acc_Admin_Exp_D_Amount, "");
                _Dg1AccAdminExpDNoteTemp = ToolsShare.Nvl(_obsAccAdminExpensesD[dg1.SelectedIndex].Acc_Admin_Exp_D_Note, "");

            }
        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // In read-only mode typing is redirected by focusing btnEdit. While editing, typing in
            // the amount column sets _StartInput to 1, and dg1_CellEditEnded clears it after
            // recalculating.
            if (btnEdit.IsEnabled == true) { btnEdit.Focus(); return; }

            if (dg1.CurrentColumn.SortMemberPath == "dg1AccAdminExpDAmount")
            {
                _StartInput = 1;
            }


        }
        //-------
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // In read-only mode with _StartInput set to 1, the captured amount and note are
            // written back, which undoes the edit, and focus returns to btnEdit.
            if (btnEdit.IsEnabled == true && _StartInput == 1)
            {

                _obsAccAdminExpensesD[dg1.SelectedIndex].Acc_Admin_Exp_D_Amount = ToolsShare.Nvl(_Dg1AccAdminExpDAmountTemp, 0d);
                _obsAccAdminExpensesD[dg1.SelectedIndex].Acc_Admin_Exp_D_Note = ToolsShare.Nvl(_Dg1AccAdminExpDNoteTemp, "");

                btnEdit.Focus();
                return;
            }

            // Leaving an amount cell recalculates the totals. For example, changing a 0% row from
            // 0 to 50 adds 50 to both the amount and the total boxes.
            if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1AccAdminExpDAmount")
            {
                CalculateSum();
                _StartInput = 0;
            }
        }

        /// <summary>
        /// In read-only mode focus is pushed to btnEdit; while editing, each new current cell opens
        /// for edit at once. Exceptions from BeginEdit or the selection check are swallowed.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.IsEnabled == true)
                {
                    btnEdit.Focus();
                    return;
                }
                //---------------
                dg1.BeginEdit();
                //---------------

                if (_RowIndex != dg1.SelectedIndex)
                {
                    _RowIndex = -1;
                }
            }
            catch { }

        }



        #endregion

        //=======================================
        // Tab Order
        //=======================================
        #region Tab Order

        private void TabOrder()
        {

            // Keyboard order: the header inputs, then the grid, then dtpAccAdminExpDate again
            // tagged "#1", then the command buttons.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1; //MUST be | 1 |


            tabOrder.ControlLstAdd(dtpAccAdminExpDate);
            tabOrder.ControlLstAdd(ckbAccAdminExpByChequFlag);
            tabOrder.ControlLstAdd(cmbAccIdCash);
            tabOrder.ControlLstAdd(txtAccAdminExpChequNum);
            tabOrder.ControlLstAdd(txtBankName);
            tabOrder.ControlLstAdd(btnBankSearch);
            tabOrder.ControlLstAdd(dtpAccAdminExpChequCollectingDate);
            //
            tabOrder.ControlLstAdd(dg1);
            //-------
            //
            tabOrder.ControlLstAdd(dtpAccAdminExpDate, "#1");
            //
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);

            //----------------------
            tabOrder.TabOderedCount -= 1; //MUST be | 1 |

        }

        #endregion

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing needs a saved or loaded record; with ckbPrintVoucher unticked, the click
            // does nothing.
            if (ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m) != 0m)
            {
                if (ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient Svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccAdminExpensesService.svcAdminExpensesClient>();
                    Svc.GetVchrIdAccAdminExpensesCompleted += new EventHandler<RENVAREX.Silverlight.AccAdminExpensesService.GetVchrIdAccAdminExpensesCompletedEventArgs>(GetVchrIdAccAdminExpenses_Completed);
                    // Asks for the voucher id of this expense record; this call is not counted in
                    // _MybusyIndicatorCount.
                    Svc.GetVchrIdAccAdminExpensesAsync(ToolsShare.Nvl(_AccAdminExpenses.Acc_Admin_Exp_Id, 0m));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
            }
        }
        //--------
        private void GetVchrIdAccAdminExpenses_Completed(object sender, RENVAREX.Silverlight.AccAdminExpensesService.GetVchrIdAccAdminExpensesCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            // Only a positive voucher id opens the report; zero or a missing id only hides the
            // indicator.
            if (ToolsShare.Nvl(e.Result, 0m) > 0m)
            {
                 PrintVoucher(ToolsShare.Nvl(e.Result, 0m));
            }

            MybusyIndicator.IsBusy = false;
        }

        //-------
        private void PrintVoucher(Decimal vVchrID)
        {
            // Opens the voucher report in a new window (target _blank) by posting a temporary HTML
            // form whose action URL carries the parameters.
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // Builds
            // AppFolder/RouteConfigPath/ReportPage.aspx?r=<ticks>&RepScreen=pgVouchers&VchrId=<id>&,
            // and DateTime.Now.Ticks makes each URL different. For voucher 15 the query ends in
            // &VchrId=15&, and the Remove call strips the trailing '&'.
            StringBuilder parameter = new StringBuilder(String.Format("{0}/{1}", Application.Current.Host.InitParams["AppFolder"], Application.Current.Host.InitParams["RouteConfigPath"]) + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            parameter.AppendFormat("{0}={1}&", "RepScreen","pgVouchers");
            parameter.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            parameter.Remove(parameter.Length - 1, 1);

            HtmlElement form = doc.CreateElement("form");            
            form.SetAttribute("action", parameter.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form is added to the page body before submit is invoked, and it is removed again
            // straight after submitting.
            body.AppendChild(form);
            //
            parameter.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        //-------
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            // Ticking the print-voucher box switches the print icon; PrintVoucher_Unchecked
            // restores it.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }
        //-------
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }


        //

         private void dg1btnTaxSearchDGRow_Click(object sender, RoutedEventArgs e)
         {
             // A tax can only be chosen while editing.
             if (btnEdit.IsEnabled == true)
             {
                 return;
             }
             FloatingWindow1 winSearch = new FloatingWindow1();
             Search.pgListVeiw searchControl = null;

             // The list shows each _lstLawTax entry by Num and both names; frmSearchNature_Closed
             // matches the chosen Num back to an entry.
             searchControl = new Search.pgListVeiw(new ObservableCollection<Controls.ComboItem>(from Tax in _lstLawTax
                                                                                                        select new ComboItem
                                                                                                        {
                                                                                                            Num = ToolsShare.Nvl(Tax.Num, ""),
                                                                                                            NameA = ToolsShare.Nvl(Tax.NameA, ""),
                                                                                                            NameE = ToolsShare.Nvl(Tax.NameE, "")
                                                                                                        }));
             
             searchControl.FloatingWindowHosted = winSearch;
             winSearch.rootGrid.Children.Add(searchControl);
             winSearch.Width = 400;
             winSearch.Height = 400;
             FloatingWinHst.Add(winSearch);
             string myTitle = "Window ";
             winSearch.Title = myTitle;
             winSearch.Show();
             //
             searchControl.Closed += new EventHandler(frmSearchNature_Closed);
         }

         private void frmSearchNature_Closed(object sender, EventArgs e)
         {
             Search.pgListVeiw frmSearch = sender as Search.pgListVeiw;

             if (frmSearch.DialogResult == true)
             {
                 // The chosen Num must match exactly one _lstLawTax entry, and that entry's Id
                 // becomes the selected row's tax. The name for the current language is written to
                 // Law_Com_Name_A, and CalculateSum then reprices the totals with the new rate.
                 _obsAccAdminExpensesD[dg1.SelectedIndex].Law_Com_Id_Tax = ToolsShare.Nvl((from p in _lstLawTax
                                                                                          where p.Num == ToolsShare.Nvl(frmSearch.ReValueDic["Num"], 0)
                                                                                          select p).SingleOrDefault().Id, 0m);
                 
                 _obsAccAdminExpensesD[dg1.SelectedIndex].Law_Com_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng==RENVAREXLaneguage.Arabic)?"NameA":"NameE"], ""); 
                 CalculateSum();
             }
         }

         /// <summary>
         /// Hovering over a row's tax button gives that button focus.
         /// </summary>
         private void dg1btnTaxSearchDGRow_MouseEnter(object sender, MouseEventArgs e)
         {
             (sender as Button).Focus();
         }

         

        
    }
}
