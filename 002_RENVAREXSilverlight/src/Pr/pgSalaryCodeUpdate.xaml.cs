/*
 * Runs a payroll screen that changes the amounts attached to a salary code. On construction it
 * chains asynchronous service calls: permissions and language, then both salary-code combos, then
 * the salary code list, then a special setting, then grid dg1 of update settings for the selected
 * code. Each step starts the next one from its finally block. The update button asks the service
 * for new transactions for the chosen code by amount, percent or added amount, shows them in dg2
 * with the picked dates, and saves them on request. A second path reads an Excel sheet through a
 * floating dialog, maps each row to an employee and the selected code in dg3, and sends the rows
 * after confirmation.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Browser;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalaryCodeUpdate : Page
    {
        #region Shared

        /// <summary>
        /// Language read from CommonValues in the constructor; it sets the layout's flow direction.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Menu key passed to LangPermSetting to look up this screen's permissions.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Applies language texts and permissions to LayoutRoot; its completion event starts the
        /// whole loading chain.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Host for the Excel dialog; it must be assigned from outside before ReadExcelFile runs,
        /// because that method adds the window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #endregion
    
        #region List

        /// <summary>
        /// Assigned nowhere in this class; FindPrSpecialSetting_Completed stores its result in a
        /// local of the same name.
        /// </summary>
        private PrSpecialSetting _PrSpecialSetting;
        /// <summary>
        /// Rows shown in dg1, reloaded after every add, delete or change of salary code.
        /// </summary>
        private ObservableCollection<PrSalaryCodeUpdateSettings> _ListSalaryCodeUpdateSettings;
        /// <summary>
        /// Full salary code list from the service, used to look up Salary_Type_Id for Excel rows
        /// and checked for emptiness before a percent update.
        /// </summary>
        private ObservableCollection<PrSalaryCodes> _ListSalaryCodes;
        /// <summary>
        /// Combo entries for both salary-code combos, filtered by the keys given in PrepareCombo.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Transactions returned by the amount update and shown in dg2; null after a failed update,
        /// which makes btnSave_Click do nothing.
        /// </summary>
        private ObservableCollection<PrSalariesTransactions_O> _ListPrSalariesTransactions;
        /// <summary>
        /// Raw rows returned by the service's Excel reader, one dictionary per sheet row keyed by
        /// column letter.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ListFromExcel;
        /// <summary>
        /// Excel rows mapped to transactions for display in dg3, and the source for
        /// btnSaveExcel_Click.
        /// </summary>
        private ObservableCollection<PrSalariesTransactions_O> _ListSalaryTrans_O;
        /// <summary>
        /// Copy of the dg3 rows in the entity type that UpdateSalaryAmountByExcel accepts.
        /// </summary>
        private ObservableCollection<PrSalariesTransactions> _ListSalaryTrans;
        #endregion

        #region Defined Objects

        #endregion

        #region Validate

        #endregion

        #region Constructor

        /// <summary>
        /// Sets up direction, the busy indicator and the mode combo, then starts the asynchronous
        /// loading chain by requesting permissions.
        /// </summary>
        public pgSalaryCodeUpdate()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuPrSalaryCodeUpdate";

            // Only Arabic and English set a direction; any other language keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // Busy stays on through the whole loading chain and is cleared only in
            // ListSalaryCodeUpdateSettings_Completed.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Everything else loads from GetPerm_Completed, so the combos are not filled until
            // permissions return.
            _LangPermSetting.GetPermAsync();

            // The item order matters: btnUpdate_Click maps index 0, 1 and 2 to "AMOUNT", "PERCENT"
            // and "AMOUNT2".
            cmbAmountPercent.Items.Add("بمبلـغ");
            cmbAmountPercent.Items.Add("نسبـة");
            cmbAmountPercent.Items.Add("اضافة المبلغ");
            // Index 1 makes percent the default mode.
            cmbAmountPercent.SelectedIndex = 1;

            // Keeps the page invisible until GetPerm_Completed has applied language texts and
            // permissions.
            this.LayoutRoot.Opacity = 0;

            // Runs after InitializeComponent, because FormatDG looks up dg2's columns by name.
            FormatDG();
        }





        #endregion

        #region Methods

          /// <summary>
          /// Third step of the loading chain: fetches the full salary code list; the completion
          /// handler continues with loadData.
          /// </summary>
          private void Load_ListSalaryCodes()
        {
              RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
              Client.ListSalaryCodesCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.ListSalaryCodesCompletedEventArgs>(ListSalaryCodes_Completed);
              Client.ListSalaryCodesAsync();
          }
          /// <summary>
          /// Selects salary code 1 in cmbSalaryCode and shows its name, then continues the chain
          /// with loadData.
          /// </summary>
          private void ListSalaryCodes_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.ListSalaryCodesCompletedEventArgs e)
          {
              try
              {
                  this._ListSalaryCodes = e.Result;
                  // Selecting a value only works because FillComboEntity_Completed filled the
                  // combo just before this call.
                  cmbSalaryCode.SelectedValue = (decimal)1; //first selection is "1" "راتب"
                  txtSaryCodeName.Text = (cmbSalaryCode.SelectedItem as ComboEntity).nameA;
              }
              catch (Exception)
              {
                  throw;
              }
              finally  {
                  // Runs in finally, so the next step starts even when the lines above throw.
                  loadData();
              }
          }


          /// <summary>
          /// Second step of the loading chain: one request fills both combos, each under its own
          /// key, with the same table and the filter SALARY_CODE_ID&gt;0.
          /// </summary>
          private void PrepareCombo()
          {
              ObservableCollection<ComboEntityParameter> _CboParams = new ObservableCollection<ComboEntityParameter>();
              _CboParams.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id", "Salary_Name_A", "PR_SALARY_CODES", " SALARY_CODE_ID>0 "));
              _CboParams.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id", "Salary_Name_A", "PR_SALARY_CODES2", " SALARY_CODE_ID>0 "));

              RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
              Client.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
              Client.FillComboEntityAsync(_CboParams);
          }
          /// <summary>
          /// Fills cmbSalaryCode and sp2cmbSalaryCode from the shared result by key, then continues
          /// with Load_ListSalaryCodes from finally.
          /// </summary>
          private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
          {
              try
              {
                  listCombos = e.Result;
                  Tools.PrepareCombo(cmbSalaryCode, listCombos, "PR_SALARY_CODES");
                  Tools.PrepareCombo(sp2cmbSalaryCode, listCombos, "PR_SALARY_CODES2");


              }
              catch
              {
                  throw;
              }
              finally
              {
                  Load_ListSalaryCodes();
              }
          }


        /// <summary>
        /// First completion of the chain: applies language and permission settings, shows the page
        /// and starts filling the combos.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;

            PrepareCombo();
        }
        
        /// <summary>
        /// Loads dg1 for the selected salary code, sending 0 when nothing is selected. It is called
        /// at the end of the loading chain, after add or delete, and on a change of selection.
        /// </summary>
        private void loadDg1Data()
        {
            try
            {
                RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                Client.ListSalaryCodeUpdateSettingsCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.ListSalaryCodeUpdateSettingsCompletedEventArgs>(ListSalaryCodeUpdateSettings_Completed);
                Client.ListSalaryCodeUpdateSettingsAsync(ToolsShare.Nvl(cmbSalaryCode.SelectedValue,(decimal)0));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds the result to dg1 and always clears the busy indicator in finally. This is the
        /// point where every caller that set busy before loadDg1Data gets it cleared.
        /// </summary>
        private void ListSalaryCodeUpdateSettings_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.ListSalaryCodeUpdateSettingsCompletedEventArgs e)
        {
            try
            {
                int cnt = e.Result.Count();
                _ListSalaryCodeUpdateSettings = e.Result;
                dg1.ItemsSource = _ListSalaryCodeUpdateSettings;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fourth step of the loading chain; its completion handler always moves on to loadDg1Data.
        /// </summary>
        private void loadData()
        {
            try
            {
                RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                Client.FindPrSpecialSettingCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
                Client.FindPrSpecialSettingAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The result goes into a local variable and is not used further; the finally block loads
        /// dg1 in every case.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                PrSpecialSetting _PrSpecialSetting = e.Result;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                loadDg1Data();
            }
        }


        /// <summary>
        /// Shows save success or failure from a boolean result; nothing in this class subscribes it
        /// to a call.
        /// </summary>
        private void SaveSalaryUpdateSettings_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.SaveSalaryUpdateSettingsCompletedEventArgs e)
        {
            if (e.Result)
            {
                MessageBox.Show(RENVAREXMessages.SaveDone);
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
        }
        #endregion
        
      
        #region Events

        /// <summary>
        /// Adds a settings row linking two codes: Salary_Code_Id comes from sp2cmbSalaryCode and
        /// Salary_Code_Id_Sub from the main cmbSalaryCode. Either one is 0 when its combo has no
        /// selection.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            PrSalaryCodeUpdateSettings xSalaryCodeUpdateSetting = new PrSalaryCodeUpdateSettings();

            xSalaryCodeUpdateSetting.Salary_Code_Id = ToolsShare.Nvl(sp2cmbSalaryCode.SelectedValue, (decimal)0);
            xSalaryCodeUpdateSetting.Salary_Code_Id_Sub = ToolsShare.Nvl(cmbSalaryCode.SelectedValue, (decimal)0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            Client.SavePrSalaryCodeUpdateSettingCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.SavePrSalaryCodeUpdateSettingCompletedEventArgs>(SavePrSalaryCodeUpdateSetting_Completed);
            Client.SavePrSalaryCodeUpdateSettingAsync(xSalaryCodeUpdateSetting);
        }
        /// <summary>
        /// On failure shows a plain error; on success reloads dg1. Busy is cleared here in finally
        /// and again when the reload completes.
        /// </summary>
        private void SavePrSalaryCodeUpdateSetting_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.SavePrSalaryCodeUpdateSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result==false)
                {
                    MessageBox.Show("Error");
                }
                else
                {
                    loadDg1Data();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally{
                this.MybusyIndicator.IsBusy = false;
            }
        }

        //remove row from grid
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // The row to delete is identified by the Sc_Id of the row whose delete button
                    // was clicked.
                    decimal? _ScIdDel = ((PrSalaryCodeUpdateSettings)(((FrameworkElement)sender).DataContext)).Sc_Id;
                    RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                    Client.DeletePrSalaryCodeUpdateSettingCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.DeletePrSalaryCodeUpdateSettingCompletedEventArgs>(DeletePrSalaryCodeUpdateSetting_Completed);
                    Client.DeletePrSalaryCodeUpdateSettingAsync(_ScIdDel);
                }
            };

        }
        /// <summary>
        /// Reloads dg1 after a successful delete; on failure only a message is shown, and busy is
        /// not touched.
        /// </summary>
        private void DeletePrSalaryCodeUpdateSetting_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.DeletePrSalaryCodeUpdateSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result==false)
                {
                    MessageBox.Show("Error");
                }
                else
                {
                    loadDg1Data();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
  
        /// <summary>
        /// A new salary code shows its name and reloads dg1 for that code;
        /// ListSalaryCodeUpdateSettings_Completed clears the busy state set here.
        /// </summary>
        private void cmbSalaryCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtSaryCodeName.Text = (cmbSalaryCode.SelectedItem as ComboEntity).nameA ;
            MybusyIndicator.IsBusy = true;
            this.loadDg1Data();
        }

        /// <summary>
        /// Validates the inputs, then asks the service to recompute transactions for the selected
        /// code. The result comes back in UpdateSalaryCodeAmount_Completed for review in dg2 before
        /// the save button sends it.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Percent mode (index 1) is refused when the cached salary code list is empty.
            if ((cmbAmountPercent.SelectedIndex == 1 && _ListSalaryCodes.Count() == 0))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.You_Must_Add_Salary_Code_To_Grid);
                return;
            }
            // An amount that Nvl turns into 0, whether typed as zero or not readable as a number,
            // stops the update.
            if (ToolsShare.Nvl(txtAmount.Text, (double)0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.No_Amount);
                return;
            }

            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.UpdateingInProcess;

            // update
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            // Both timeouts become 50 minutes (0 hours, 50 minutes, 0 seconds), giving the
            // server-side update time to finish.
            Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 50, 0);
            Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 50, 0);
            Client.UpdateSalaryCodeAmountCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.UpdateSalaryCodeAmountCompletedEventArgs>(UpdateSalaryCodeAmount_Completed);
            // Stays empty when no mode is selected, so an empty mode string is sent.
            string x_SelectionVal = "";
            if (cmbAmountPercent.SelectedIndex == 0)
                x_SelectionVal = "AMOUNT"; //AMOUNT OR PERCENT OR AMOUNT2
            else if (cmbAmountPercent.SelectedIndex == 1)
                x_SelectionVal = "PERCENT";
            else if (cmbAmountPercent.SelectedIndex == 2)
                x_SelectionVal = "AMOUNT2";


            // Sends the code (0 if none), the amount as a double, and the mode keyword.
            Client.UpdateSalaryCodeAmountAsync(ToolsShare.Nvl(cmbSalaryCode.SelectedValue, (decimal)0), ToolsShare.Nvl(txtAmount.Text,(double)0), x_SelectionVal);
        }
        /// <summary>
        /// Stamps each returned transaction with the picked dates and shows them in dg2. On any
        /// exception the list is cleared so a failed result cannot be saved.
        /// </summary>
        private void UpdateSalaryCodeAmount_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.UpdateSalaryCodeAmountCompletedEventArgs e)
        {
            try
            {
                _ListPrSalariesTransactions = e.Result;
                foreach (PrSalariesTransactions_O item in _ListPrSalariesTransactions)
                {
                    // Dates are stored as eight-digit strings, year then month then day; an unset
                    // picker leaves the service's value in place.
                    if (dtpDateFrom.SelectedDate.HasValue)
                    {
                        item.Date_From = dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    if (dtpDateTo.SelectedDate.HasValue)
                    {
                        if (dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd").Length > 0)
                        {
                            item.Date_To = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                        }
                    }

                }
                dg2.ItemsSource = _ListPrSalariesTransactions;

            }
            catch (Exception ex)
            {
                // Setting the list to null makes btnSave_Click return early until a later update
                // succeeds.
                _ListPrSalariesTransactions = null;
                dg2.ItemsSource = null;
                MessageBoxPopUp.Show(ex.Message);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

          /// <summary>
          /// Rebinds dg2's date columns to the whole row item, with no path and one-time mode. Each
          /// DateConverter receives the row and reads the property named in ConverterParameter,
          /// Date_From or Date_To.
          /// </summary>
          private void FormatDG()
          {
              DateConverter<PrSalariesTransactions> DateConverter1 = new DateConverter<PrSalariesTransactions>();
              dg2DtpDateFrom = Tools.GetColFromColName(this.dg2, "dg2DtpDateFrom") as DataGridTextColumn;
              dg2DtpDateFrom.Binding = new System.Windows.Data.Binding() { Converter = DateConverter1, ConverterParameter = "Date_From", Mode = System.Windows.Data.BindingMode.OneTime };

              DateConverter<PrSalariesTransactions> DateConverter2 = new DateConverter<PrSalariesTransactions>();
              dg2DtpDateTo = Tools.GetColFromColName(this.dg2, "dg2DtpDateTo") as DataGridTextColumn;
              dg2DtpDateTo.Binding = new System.Windows.Data.Binding() { Converter = DateConverter2, ConverterParameter = "Date_To", Mode = System.Windows.Data.BindingMode.OneTime };

              // The amount columns are only looked up here, with no binding changes.
              dg2Amount = Tools.GetColFromColName(this.dg2, "dg2Amount") as DataGridTextColumn;
              dg2Amount2 = Tools.GetColFromColName(this.dg2, "dg2Amount2") as DataGridTextColumn;

          }


          /// <summary>
          /// Saves the transactions shown in dg2 with 50-minute timeouts; nothing happens if no
          /// update has succeeded yet.
          /// </summary>
          private void btnSave_Click(object sender, RoutedEventArgs e)
          {
              if (_ListPrSalariesTransactions == null)
              {
                  return;
              }
              this.MybusyIndicator.IsBusy = true;
              this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;

              RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient Client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
              Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 50, 0);
              Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 50, 0);
              Client.SaveListPrSalariesTransactionsCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.SaveListPrSalariesTransactionsCompletedEventArgs>(SaveListPrSalariesTransactions_Completed);

              // The save call takes PrSalariesTransactions, so each display row is copied into a
              // new entity with Tools.FillSharedProperty.
              ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> _ListSaveingPrSalariesTransactions = new ObservableCollection<PrSalariesTransactions>();
              PrSalariesTransactions _PrSalariesTransactions;
              foreach (var item in _ListPrSalariesTransactions)
              {
                  _PrSalariesTransactions = new PrSalariesTransactions();
                  Tools.FillSharedProperty(_PrSalariesTransactions, item);
                  _ListSaveingPrSalariesTransactions.Add(_PrSalariesTransactions);
              }

              Client.SaveListPrSalariesTransactionsAsync(_ListSaveingPrSalariesTransactions);
          }
          /// <summary>
          /// The service returns a string: "OK" means saved, and any other text is appended to a
          /// fixed Arabic message so the server's detail is shown.
          /// </summary>
          private void SaveListPrSalariesTransactions_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.SaveListPrSalariesTransactionsCompletedEventArgs e)
          {
              if (e.Result.Equals("OK"))
              {
                  MessageBoxPopUp.Show(RENVAREXMessages.SaveDone);
              }
              else
              {
                  MessageBoxPopUp.Show("تاريخ بداية الحركة السابقة اكبر من تاريخ بداية الحركة الجديدة\n"+e.Result);
              }

              MybusyIndicator.IsBusy = false;
          }





        #endregion
          #region Events  Excel


          /// <summary>
          /// Starts the Excel import: checks the start date and the salary code, loads all
          /// employees, then opens the file dialog from the completion handler.
          /// </summary>
          private void btnReadExcel_Click(object sender, RoutedEventArgs e)
          {
              if (dtpDateFrom2==null)
              {
                  MessageBoxPopUp.Show("تاريخ البداية غير محدد");
                  return;
              }
              if (dtpDateFrom2.SelectedDate.HasValue==false)
              {
                  MessageBoxPopUp.Show("تاريخ البداية غير محدد");
                  return;
              }
              // A null selection or a value that Nvl reads as -1 both count as no salary code
              // chosen.
              if (cmbSalaryCode.SelectedValue==null || ToolsShare.Nvl(cmbSalaryCode.SelectedValue,(int)0)==-1 )
              {
                  MessageBoxPopUp.Show("يجب تحديد البندة");
                  return;
              }

              MybusyIndicator.IsBusy = true;
             //    Retrieve Employees From Server
              RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _ClientHrEmployees = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
              // Timeouts of 30 minutes apply to the employee list request.
              _ClientHrEmployees.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
              _ClientHrEmployees.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
              _ClientHrEmployees.ListAllEmployeesCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.ListAllEmployeesCompletedEventArgs>(ListAllEmployees_Completed);
              int x_year =ToolsShare.Nvl(dtpDateFrom2.SelectedDate.Value.ToString("yyyy"),(int)0);
              _ClientHrEmployees.ListAllEmployeesAsync("", "EMP_ID");

          }
          //    Retrieve Employees From Server
          List<RENVAREX.Entities.HR.HrEmployees> ListAllEmployees;
          /// <summary>
          /// Keeps the employee list for matching Emp_Num to Emp_Id in ReadExcelFile_Completed. The
          /// dialog opens from finally, so it appears even when this result throws.
          /// </summary>
          private void ListAllEmployees_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.ListAllEmployeesCompletedEventArgs e)
          {
              try
              {
                  ListAllEmployees = e.Result.ToList();                  
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  ReadExcelFile();                  
              }
          }



          /// <summary>
          /// Opens pgLoadFromExcel in a floating window, 630 by 250, with its row-range and
          /// unit-type controls hidden. The page's Closed event continues the import in
          /// frmLoadFromExcel_Closed.
          /// </summary>
          private void ReadExcelFile()
          {

              // load excel file 
              FloatingWindow1 win = new FloatingWindow1();
              RENVAREX.Silverlight.Setting.pgLoadFromExcel win1 = new Setting.pgLoadFromExcel();

              win1.txtFromRow.Visibility = System.Windows.Visibility.Collapsed;
              win1.txtToRow.Visibility = System.Windows.Visibility.Collapsed;
              win1.lblFromRow.Visibility = System.Windows.Visibility.Collapsed;
              win1.lblToRow.Visibility = System.Windows.Visibility.Collapsed;
              win1.cmbUnitTypes.Visibility = System.Windows.Visibility.Collapsed;
              win1.lblUnitTypes.Visibility = System.Windows.Visibility.Collapsed;
              // The hosted page gets a reference to its window, and the window's Closed event is
              // passed on to the page's Event_Closed handler.
              win1.FloatingWindowHosted = win;
              win.rootGrid.Children.Add(win1);
              win.Width = 630;
              win.Height = 250;

              // Throws if FloatingWinHst has not been set by the code hosting this page.
              this.FloatingWinHst.Add(win);

              string _Title = RENVAREXMessages.ReadSalaryAmountFromExcel;
              win.Title = _Title;
              win.IconText = _Title;

              win1.Closed += new EventHandler(frmLoadFromExcel_Closed);
              win.Closed += new EventHandler(win1.Event_Closed);

              win.Show();
          }
          /// <summary>
          /// Runs when the Excel dialog closes: if the user confirmed, sends the dialog's values to
          /// the service's Excel reader; otherwise only clears busy.
          /// </summary>
          private void frmLoadFromExcel_Closed(object sender, EventArgs e)
          {
              this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
              this.MybusyIndicator.IsBusy = true;


              RENVAREX.Silverlight.Setting.pgLoadFromExcel win1 = sender as RENVAREX.Silverlight.Setting.pgLoadFromExcel;

              if (win1.DialogResult == true)
              {
                  Dictionary<string, string> xRecord = new Dictionary<string, string>();
                  // Copies ReValueDic into a new dictionary, and null values become empty strings.
                  foreach (var item in win1.ReValueDic)
                  {
                      xRecord.Add(item.Key, ToolsShare.Nvl(item.Value, ""));
                  }

                  RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _ClientReadExcelFile = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                  _ClientReadExcelFile.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                  _ClientReadExcelFile.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                  _ClientReadExcelFile.ReadExcelFileCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.ReadExcelFileCompletedEventArgs>(ReadExcelFile_Completed);

                  _ClientReadExcelFile.ReadExcelFileAsync(xRecord);
              }
              else
              {
                  MybusyIndicator.IsBusy = false;
              }
          }
          /// <summary>
          /// Maps each sheet row to a transaction for the selected code and start date, then binds
          /// the rows to dg3.
          /// </summary>
          private void ReadExcelFile_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.ReadExcelFileCompletedEventArgs e)
          {
              // Holds the row being processed so the catch can show which row failed.
              Dictionary<string, string> _xxx = new Dictionary<string, string>(); 
              try
              {
                  _ListFromExcel = e.Result;
                  // A null result ends quietly; the finally block still clears busy.
                  if (_ListFromExcel == null)
                  {
                      return;
                  }
                  // Row 0 is treated as the sheet's header and dropped, so data starts at the
                  // second sheet row.
                  _ListFromExcel.RemoveAt(0);   // Remove First Row (Header Of Excel)

                  _ListSalaryTrans_O = new ObservableCollection<PrSalariesTransactions_O>();
                  foreach (Dictionary<string, string> xRow in _ListFromExcel)
                  {
                      _xxx = xRow;
                      PrSalariesTransactions_O xSalaryMonth = new PrSalariesTransactions_O();

                      // Column A holds the employee number, B the name and C the amount; a missing
                      // key throws and is reported by the catch.
                      xSalaryMonth.Emp_Num = xRow["A"];  // EMP COLUMN NAME
                      xSalaryMonth.Emp_Name_A = xRow["B"]; // EMP COLUMN NAME
                      xSalaryMonth.Amount = ToolsShare.Nvl(xRow["C"], (double)0); // COLUMN NAME
                      xSalaryMonth.Salary_Code_Id = ToolsShare.Nvl(cmbSalaryCode.SelectedValue, (decimal)0); 
                      xSalaryMonth.Date_From = dtpDateFrom2.SelectedDate.Value.ToString("yyyyMMdd");


                      // Matching compares trimmed numbers, so " 105" in the sheet matches "105 "
                      // in the employee list. A number with no match makes FirstOrDefault return
                      // null, and that row is reported by the catch.
                      xSalaryMonth.Emp_Id = ToolsShare.Nvl(ListAllEmployees.Where(x => ToolsShare.Nvl(x.Emp_Num,"").Trim().Equals(ToolsShare.Nvl(xSalaryMonth.Emp_Num, "").Trim())).FirstOrDefault().Emp_Id, (decimal)0) ;

                      // Every row gets the same Salary_Type_Id, taken from the cached code list
                      // entry for the selected code.
                      xSalaryMonth.Salary_Type_Id = ToolsShare.Nvl(_ListSalaryCodes.Where(x => x.Salary_Code_Id == ToolsShare.Nvl(cmbSalaryCode.SelectedValue, (decimal)0)).FirstOrDefault().Salary_Type_Id, (decimal)0);
                      xSalaryMonth.Trans_Type_Id = 0;

                      _ListSalaryTrans_O    .Add(xSalaryMonth);
                  }
                  dg3.ItemsSource = _ListSalaryTrans_O;
              }
              catch (Exception ex)
              {
                  // Shows the failing row's A, B and C values, blank for missing keys, followed by
                  // the exception message. Rows added before the failure are not bound to dg3.
                  MessageBoxPopUp.Show((_xxx.ContainsKey("A") ? _xxx["A"] : "") + " " + (_xxx.ContainsKey("B") ? _xxx["B"] : "") + " " + (_xxx.ContainsKey("C") ? _xxx["C"] : "") + " " + ex.Message);
              }
              finally
              {
                  this.MybusyIndicator.IsBusy = false;
              }

          }




          /// <summary>
          /// Runs the same date and code checks as the read button, then after confirmation sends
          /// the dg3 rows for the server to apply.
          /// </summary>
          private void btnSaveExcel_Click(object sender, RoutedEventArgs e)
          {
              if (dtpDateFrom2==null)
              {
                  MessageBoxPopUp.Show(RENVAREXMessages.Start_Date_Empty);
                  return;
              }
              if (dtpDateFrom2.SelectedDate.HasValue==false)
              {
                  MessageBoxPopUp.Show(RENVAREXMessages.Start_Date_Empty);
                  return;
              }
              if (cmbSalaryCode.SelectedValue == null || ToolsShare.Nvl(cmbSalaryCode.SelectedValue, (int)0) == -1)
              {
                  MessageBoxPopUp.Show("يجب تحديد البندة");
                  return;
              }


              MessageBoxPopUp xMsg = new MessageBoxPopUp();
              xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.SalaryAmountForTheCodeAndDateWillBeUpdateAreYouSureQues , Buttons.OkCancel);
              xMsg.Closed += (s, ee) =>
              {
                  if (xMsg.DialogResult == true)
                  {
                      MybusyIndicator.IsBusy = true;

                      // Built fresh on each confirmed save from _ListSalaryTrans_O, copying each
                      // row into the entity type the service accepts.
                      _ListSalaryTrans = new ObservableCollection<PrSalariesTransactions>();
                      PrSalariesTransactions _xxxxxPrSalariesTransactions;

                      foreach (var item in _ListSalaryTrans_O)
                      {
                          _xxxxxPrSalariesTransactions = new PrSalariesTransactions();
                          Tools.FillSharedProperty(_xxxxxPrSalariesTransactions, item);
                          _ListSalaryTrans.Add(_xxxxxPrSalariesTransactions);
                      }



                      RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _client2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                      // The Excel update also uses 30-minute timeouts.
                      _client2.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                      _client2.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                      _client2.UpdateSalaryAmountByExcelCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.UpdateSalaryAmountByExcelCompletedEventArgs>(UpdateSalaryAmountByExcel_Completed);
                      _client2.UpdateSalaryAmountByExcelAsync(_ListSalaryTrans);
                  }
              };
          }
          /// <summary>
          /// Shows whatever text the service returns and always clears busy in finally.
          /// </summary>
          private void UpdateSalaryAmountByExcel_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.UpdateSalaryAmountByExcelCompletedEventArgs e)
          {
              try
              {
                  MessageBoxPopUp.Show(e.Result);
              }
              catch (Exception)
              {
                  throw;
              }
              finally
              {
                  MybusyIndicator.IsBusy = false;
              }
          }
        #endregion

    }
}
