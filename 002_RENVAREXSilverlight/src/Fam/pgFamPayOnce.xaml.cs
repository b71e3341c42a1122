/*
 * Runs a page where the user picks a program, year and month, lists that program's family payment
 * settings active in that month (dg1) and those outside it (dg2), and adds, edits, moves or
 * deletes rows before saving them. Startup is a chain of async calls: the constructor asks for
 * permissions, GetPerm_Completed fills the program combo, and that callback loads the report
 * settings for dg3 and finally clears the busy indicator. btnExecute starts two independent loads,
 * and the second one ends by calling GetDonor, which sets the donor id that adding rows requires.
 * _FamPaySet_O holds the row currently in the edit fields. _ListAllFamPayOnce backs dg1 and its
 * totals, and _ListAllFamPayOnceDelete collects removed rows until a bulk save returns "OK".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.FamFamilyServices;
using System.ServiceModel;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamPayOnce : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting when it loads language texts and permissions for
        /// this page.
        /// </summary>
        string _ScreenPerm = "mnuFamPayOnce";

        /// <summary>
        /// Family identifiers set by frmSearchOneColumn_Closed from the search result and copied
        /// into each new row; ClearFields leaves them untouched, so they carry over until the next
        /// search.
        /// </summary>
        decimal? _FamRefId;
        decimal? _Family_Id;
        string _FamKey;
        /// <summary>
        /// Set by GetDonor to the first donor of the selected program, or 0 when there is none;
        /// btnAddRow1_Click refuses to add while it is 0 or null.
        /// </summary>
        decimal? _DonorId;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        public FloatingWindowHost FloatingWinHst;
       
        /// <summary>
        /// Row bound to the edit fields; null means the next add creates a new row, otherwise it is
        /// the grid's own object and is changed in place.
        /// </summary>
        FamPaymentSettings_O _FamPaySet_O = new FamPaymentSettings_O();
        /// <summary>
        /// Shared flag that TextChangeFlag sets when txtFullName is typed into; the lost-focus
        /// handler reads and resets it so a search only opens after an edit.
        /// </summary>
        Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);

        ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listCombos;
        /// <summary>
        /// Rows active in the selected month, shown sorted in dg1 and summed into the totals;
        /// btnSave_Click sends all of them.
        /// </summary>
        ObservableCollection<FamPaymentSettings_O> _ListAllFamPayOnce;
        /// <summary>
        /// Removed rows, copied into FamPaymentSettings and sent as the delete list with the bulk
        /// save; recreated on Execute and after a save that returns "OK".
        /// </summary>
        ObservableCollection<FamPaymentSettings> _ListAllFamPayOnceDelete = new ObservableCollection<FamPaymentSettings>();
        /// <summary>
        /// Rows outside the selected month, shown in dg2, from which a row can be moved into the
        /// edit fields.
        /// </summary>
        ObservableCollection<FamPaymentSettings_O> _ListAllFamPayOnceAll;
        /// <summary>
        /// Report setting rows bound to dg3; btnSaveSetting_Click sends this same collection back
        /// to the service.
        /// </summary>
        ObservableCollection<RepReportsSettingD> _ListRepReportsSettingD;


        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        public pgFamPayOnce()
        {
            InitializeComponent();

            //***Laneguage
            _Lng = CommonValues.Lng;
            // Layout direction follows the session language: right-to-left for Arabic,
            // left-to-right for English, and unchanged for any other value.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // The rest of startup waits for this call and continues only in GetPerm_Completed.
            _LangPermSetting.GetPermAsync();
            //***

            Utilities.TextChangeFlag _TextChangedEvents01 = new Utilities.TextChangeFlag(txtFullName, _TextChangedFlag);
            // The busy indicator stays on through the whole startup chain and is cleared only in
            // ListRepReportsSettingDCompleted.
            MybusyIndicator.IsBusy = true;
                // Months are added as "1" to "12" with no leading zero, so the month matching
                // today's date can be selected by its plain number text.
                for (int i = 1; i <= 12; i++)
                {
                    cmbMonth.Items.Add(i.ToString());
                }
                // Adds 21 years, from ten before the current year to ten after it, as strings.
                for (int i = -10; i <=10; i++)
                {
                    cmbYear.Items.Add((DateTime.Today.Date.Year+i).ToString());
                }
                // The selected values are strings, so they must match the item text exactly; the
                // current year and month are always in the lists filled above.
                cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
                cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language texts are filled only after permissions arrive, and the page becomes
            // visible before the program combo is requested.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;

            GetComboes();        
        }

        /*************** Fill Comboes ****************/
        void GetComboes()
        {
                    ObservableCollection<ComboEntityParameter> lstPms = new ObservableCollection<ComboEntityParameter>();
                    // A single combo request for the program list, filtered by the condition
                    // string; PrepareCombo later picks the result out by the same
                    // "FAM_PAY_PROGRAMS" key.
                    lstPms.Add(Tools.AddCombo("FAM_PAY_PROGRAMS", "Program_Id", "Program_Name", "FAM_PAY_PROGRAMS", "PROGRAM_TYPE_ID=2"));
                    
                    svcFillComboEntityClient proxyGetComb = Utilities.HitWcfFactory.Create<svcFillComboEntityClient>();
                    proxyGetComb.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
                    proxyGetComb.FillComboEntityAsync(lstPms);
        }

        /// <summary>
        /// The finally block moves on to LoadRepSettingD even if preparing the combo throws, so the
        /// startup chain is not cut short.
        /// </summary>
        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbProgramName, listCombos, "FAM_PAY_PROGRAMS");
            }
            catch
            { throw; }
            finally
            { LoadRepSettingD(); }
        }
        
        private void LoadRepSettingD()
        {
            // Loads the report setting rows for dg3; its completion is the last step of startup.
            svcFamilyClient proxy = Utilities.HitWcfFactory.Create<svcFamilyClient>();
            proxy.ListRepReportsSettingDCompleted += new EventHandler<ListRepReportsSettingDCompletedEventArgs>(ListRepReportsSettingDCompleted);
            proxy.ListRepReportsSettingDAsync(new decimal(1107));
        }

        void ListRepReportsSettingDCompleted(object sender, ListRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                _ListRepReportsSettingD = e.Result;
                dg3.ItemsSource = e.Result;
            }
            catch (Exception)
            { throw; }
            finally
            {
                // Clearing the indicator here ends the busy state set in the constructor;
                // ClearFields leaves the page ready for a new row.
                MybusyIndicator.IsBusy = false;
                ClearFields();
            }
        }

        /// <summary>
        /// Mode 0 asks for the printable report; btnExcel_Click passes 1 for the Excel output.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintReport(0);
            }
            catch (Exception)
            { throw; }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Opens the report in a new browser window by posting an empty form whose action URL
        /// carries every parameter in its query string. The ticks value makes each URL different,
        /// so every call produces a distinct request. Empty combos send 0; for example, with no
        /// program selected the URL holds Program_Id=0.
        /// </summary>
        private void PrintReport(int mode)
        {
            //Start Open Report
            System.Windows.Browser.HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = doc.Body;
            // The base folder comes from the Silverlight host's init parameter "AppFolder".
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            stringBuilder.AppendFormat("{0}={1}&", "RepScreen", "FamMonthlyRepTmp");
            stringBuilder.AppendFormat("{0}={1}&", "Year", Tools.Nvl(cmbYear.SelectedValue, 0));
            stringBuilder.AppendFormat("{0}={1}&", "Month", Tools.Nvl(cmbMonth.SelectedValue, 0));
            stringBuilder.AppendFormat("{0}={1}&", "Program_Id", Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero));
            stringBuilder.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Each AppendFormat ends with '&', so the last one is cut off to leave a clean query
            // string.
            stringBuilder.Remove(stringBuilder.Length - 1, 1);   //Remove '&'

            // The form needs no fields because all values are in the action URL; target _blank
            // sends the response to a new window.
            System.Windows.Browser.HtmlElement _HtmlForm = doc.CreateElement("form");
            _HtmlForm.SetAttribute("action", stringBuilder.ToString());
            _HtmlForm.SetAttribute("method", "POST");
            _HtmlForm.SetAttribute("target", "_blank");

            //Add Body To Document
            body.AppendChild(_HtmlForm);

            stringBuilder.Clear();

            //submit the form
            _HtmlForm.Invoke("submit");

            // The temporary form is removed once submitted, so repeated prints do not pile up
            // forms in the page body.
            _HtmlForm.Parent.RemoveChild(_HtmlForm);
            //End
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintReport(1);
            }
            catch (Exception)
            { throw; }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Needs a program; then resets the delete queue and starts both loads without awaiting
        /// them, so each one fills its own list and rebinds the grids whenever it finishes.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero) == decimal.Zero)
            { MessageBoxPopUp.Show(HITMessages.ThereIsNoProgramNumberOrName); return; }
            _ListAllFamPayOnceDelete = new ObservableCollection<FamPaymentSettings>();
            LoadPaymentSetting1();
            LoadPaymentSetting2();
        }

        /// <summary>
        /// Loads dg1 rows: settings of donors in the selected program whose period covers the
        /// selected month. Periods are compared as year*100+month, so month 5 of year Y becomes
        /// Y*100+5. A missing or zero end year or end month is replaced by the selected one, so an
        /// open-ended setting always counts as reaching the selected month.
        /// </summary>
        async void LoadPaymentSetting1()
        {
            if (!MybusyIndicator.IsBusy)
            { MybusyIndicator.IsBusy = true; }

            String vWhere = " EXISTS (SELECT * FROM FAM_DONORS D WHERE FAM_PAYMENT_SETTINGS.DONOR_ID=D.DONOR_ID AND PROGRAM_ID=" + Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero) + " )";
            vWhere += " AND PAY_FROM_YEAR*100+PAY_FROM_MONTH<=" + (Tools.Nvl(cmbYear.SelectedValue, 0) * 100 + Tools.Nvl(cmbMonth.SelectedValue, 0));
            vWhere += " AND ";
            vWhere += " ((CASE WHEN PAY_TO_YEAR IS NULL OR " + " PAY_TO_YEAR=0";
            vWhere += " THEN " + Tools.Nvl(cmbYear.SelectedValue, 0) + " ELSE PAY_TO_YEAR END )*100+";
            vWhere += " (CASE WHEN PAY_TO_MONTH IS NULL OR " + " PAY_TO_MONTH=0 ";
            vWhere += " THEN " + Tools.Nvl(cmbMonth.SelectedValue, 0) + " ELSE PAY_TO_MONTH END ))>=" + (Tools.Nvl(cmbYear.SelectedValue, 0) * 100 + Tools.Nvl(cmbMonth.SelectedValue, 0));

            ArgWhereOrderBy arg = new ArgWhereOrderBy() { vWhere = vWhere };
            // Calls the service channel through its Begin/End pair, wrapped as a task so it can be
            // awaited.
            svcFamily client = Utilities.HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            _ListAllFamPayOnce = await System.Threading.Tasks.Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamPaymentSettings_O>>(
                                            client.BeginListAllFamPaymentSettings, client.EndListAllFamPaymentSettings, arg, System.Threading.Tasks.TaskCreationOptions.None);
            try
            {
                // A null result is turned into an empty list so DGLoad and CalculateTotals always
                // have a collection to work with.
                if (_ListAllFamPayOnce == null)
                { _ListAllFamPayOnce = new ObservableCollection<FamPaymentSettings_O>(); }
                DGLoad();
            }
            catch (Exception)
            { throw; }
            finally
            {
                // This clears the indicator even when LoadPaymentSetting2 or GetDonor is still
                // running.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Event-style completion for the same list call, with the same null handling, rebinding
        /// and busy reset as LoadPaymentSetting1.
        /// </summary>
        void ListAllFamPaymentSettings_Completed(object sender, ListAllFamPaymentSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                { _ListAllFamPayOnce = e.Result; }
                else
                { _ListAllFamPayOnce = new ObservableCollection<FamPaymentSettings_O>(); }
                DGLoad();
            }
            catch (Exception)
            { throw; }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Rebinds both grids to name-sorted sequences, treating null names as empty. A sorted
        /// sequence does not report later changes to its source, so code that adds to or removes
        /// from the lists calls DGLoad again to refresh the grids.
        /// </summary>
        void DGLoad()
        {
            try
            {
                if (_ListAllFamPayOnce != null)
                {
                    dg1.ItemsSource = _ListAllFamPayOnce.OrderBy(x => Tools.Nvl(x.Full_Name, ""));
                    // Totals follow dg1 only and are recomputed on every rebind.
                    CalculateTotals();
                }
                if (_ListAllFamPayOnceAll != null)
                {
                    dg2.ItemsSource = _ListAllFamPayOnceAll.OrderBy(x => Tools.Nvl(x.Full_Name, ""));
                }
            }
            catch (Exception)
            { throw; }
        }

        void CalculateTotals()
        {
            // Sum gives the total Amount of dg1 rows and Count the number of rows; with an empty
            // list both show 0.
            txtTotal.Text = Tools.Nvl(_ListAllFamPayOnce.Sum(x => x.Amount), "");
            txtNums.Text = Tools.Nvl(_ListAllFamPayOnce.Count(), "");

        }

        /// <summary>
        /// Loads dg2 rows, the settings of the same program that start before the selected month or
        /// end after it. It uses the same open-end substitution, so an open-ended row that started
        /// earlier also matches. For example, a row running from Y*100+3 with no end, with month 5
        /// selected, passes both conditions and so appears in dg1 and dg2.
        /// </summary>
        async void LoadPaymentSetting2()
        {
            if (!MybusyIndicator.IsBusy)
            { MybusyIndicator.IsBusy = true; }

            String vWhere = " EXISTS (SELECT * FROM FAM_DONORS D WHERE FAM_PAYMENT_SETTINGS.DONOR_ID=D.DONOR_ID AND PROGRAM_ID=" + Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero) + " )";
            vWhere += " AND (PAY_FROM_YEAR*100+PAY_FROM_MONTH<" + (Tools.Nvl(cmbYear.SelectedValue, 0) * 100 + Tools.Nvl(cmbMonth.SelectedValue, 0));
            vWhere += " OR ";
            vWhere += " ((CASE WHEN PAY_TO_YEAR IS NULL OR " + " PAY_TO_YEAR=0";
            vWhere += " THEN " + Tools.Nvl(cmbYear.SelectedValue, 0) + " ELSE PAY_TO_YEAR END )*100+";
            vWhere += " (CASE WHEN PAY_TO_MONTH IS NULL OR " + " PAY_TO_MONTH=0 ";
            vWhere += " THEN " + Tools.Nvl(cmbMonth.SelectedValue, 0) + " ELSE PAY_TO_MONTH END ))>" + (Tools.Nvl(cmbYear.SelectedValue, 0) * 100 + Tools.Nvl(cmbMonth.SelectedValue, 0)) + ")";
            
            ArgWhereOrderBy arg = new ArgWhereOrderBy() { vWhere = vWhere };
            svcFamily client = Utilities.HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            _ListAllFamPayOnceAll = await System.Threading.Tasks.Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamPaymentSettings_O>>(
                                            client.BeginListAllFamPaymentSettings, client.EndListAllFamPaymentSettings, arg, System.Threading.Tasks.TaskCreationOptions.None);
            try
            {
                if (_ListAllFamPayOnceAll == null)
                { _ListAllFamPayOnceAll = new ObservableCollection<FamPaymentSettings_O>(); }
                DGLoad();
            }
            catch (Exception)
            { throw; }
            finally
            {
                // Running GetDonor in finally reloads the donor even if the dg2 load fails.
                GetDonor();
            }
        }

        /// <summary>
        /// Looks up the donors of the selected program and keeps the first one's id, or 0 when none
        /// is found. It also runs on every program change, so _DonorId always follows the combo.
        /// </summary>
        async void GetDonor()
        {
            String vWhere = "D.PROGRAM_ID=" + Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero);
            ArgWhereOrderBy arg = new ArgWhereOrderBy() { vWhere = vWhere };
            svcFamily client = Utilities.HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

            ObservableCollection<FamDonors_O> _LstDons = await System.Threading.Tasks.Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamDonors_O>>(
                                            client.BeginListAllDonors_O, client.EndListAllDonors_O, arg, System.Threading.Tasks.TaskCreationOptions.None);
            try
            {
                if (_LstDons != null && _LstDons.Count > 0)
                {
                    _DonorId = Tools.Nvl(_LstDons.FirstOrDefault().Donor_Id, decimal.Zero);
                }
                else
                {
                    _DonorId = 0;
                }
            }
            catch (Exception)
            { throw; }
            finally
            { 
                MybusyIndicator.IsBusy = false;
            }
        }

 

        /// <summary>
        /// Discards the edit in progress; any changes already written into a grid row object remain
        /// in it.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
            
        }

        private void ClearFields()
        {
            // Clearing the reference makes the next add create a new row rather than change the
            // row last edited.
            _FamPaySet_O = null;
            txtFullName.Text = "";
            txtAmount.Text = "";
            txtMaterialHelp.Text = "";
            txtPayFromMonth.Text = "";
            txtPayFromYear.Text = "";
            txtPayToMonth.Text = "";
            txtPayToYear.Text = "";
        }
        
        /// <summary>
        /// Adds a new row or updates the edited one, then saves that single row right away. The end
        /// month and end year must be given together or not at all, and when both are given the end
        /// must not come before the start. For example, a start of Y*100+6 with an end of Y*100+3
        /// is rejected. Empty start fields count as 0.
        /// </summary>
        private async void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_DonorId, decimal.Zero) == decimal.Zero)
            { MessageBoxPopUp.Show(HITMessages.Donor_Not_Found); return; }
            if (Tools.Nvl(txtPayToMonth.Text, 0) > 0 && Tools.Nvl(txtPayToYear.Text, 0) == 0)
            { MessageBoxPopUp.Show(HITMessages.ErrorInDate); return; }
            if (Tools.Nvl(txtPayToMonth.Text, 0) == 0 && Tools.Nvl(txtPayToYear.Text, 0) > 0)
            { MessageBoxPopUp.Show(HITMessages.ErrorInDate); return; }
            if (Tools.Nvl(txtPayToMonth.Text, 0) > 0 && Tools.Nvl(txtPayToYear.Text, 0) > 0)
            {
                if ((Tools.Nvl(txtPayToYear.Text, 0) * 100 + Tools.Nvl(txtPayToMonth.Text, 0)) < (Tools.Nvl(txtPayFromYear.Text, 0) * 100 + Tools.Nvl(txtPayFromMonth.Text, 0)))
                { MessageBoxPopUp.Show(HITMessages.Date2GraterThanDate1); return; }
            }
            // Donor and family ids are filled only for a new row; an edited or moved row keeps the
            // ids it already has.
            if (_FamPaySet_O == null)
            {
                _FamPaySet_O = new FamPaymentSettings_O();
                _FamPaySet_O.Donor_Id = Tools.Nvl(_DonorId, decimal.Zero);
                _FamPaySet_O.Family_Id= Tools.Nvl(_Family_Id, decimal.Zero);
                _FamPaySet_O.Fam_Ref_Id = Tools.Nvl(_FamRefId, decimal.Zero);
                _FamPaySet_O.Fam_Key = Tools.Nvl(_FamKey, "");
            }
            _FamPaySet_O.Amount = Tools.Nvl(txtAmount.Text,0);
            _FamPaySet_O.Material_Help = Tools.Nvl(txtMaterialHelp.Text, "");
            _FamPaySet_O.Pay_From_Month = Tools.Nvl(txtPayFromMonth.Text,0);
            _FamPaySet_O.Pay_From_Year =Tools.Nvl( txtPayFromYear.Text,0);
            _FamPaySet_O.Pay_To_Month = Tools.Nvl(txtPayToMonth.Text,0);
            _FamPaySet_O.Pay_To_Year = Tools.Nvl(txtPayToYear.Text,0);
            _FamPaySet_O.Full_Name = Tools.Nvl(txtFullName.Text, "");
            _FamPaySet_O.Program_Id = Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero);
            if (_ListAllFamPayOnce == null)
            { _ListAllFamPayOnce = new ObservableCollection<FamPaymentSettings_O>(); }
            // Rejects the row when the list already holds a row for the same family with a
            // different Pay_Id. For a new row (Pay_Id 0), any saved row of that family blocks it,
            // while another unsaved row with Pay_Id 0 does not.
            if (_ListAllFamPayOnce.Where(x => x.Family_Id == Tools.Nvl(_FamPaySet_O.Family_Id, decimal.Zero) && Tools.Nvl(x.Pay_Id, decimal.Zero) != Tools.Nvl(_FamPaySet_O.Pay_Id, decimal.Zero)).Count() > 0)
            { MessageBoxPopUp.Show(HITMessages.DuoblicateData); return; }
            // Only rows with no Pay_Id are appended; an edited row is already in the list.
            if (Tools.Nvl(_FamPaySet_O.Pay_Id, decimal.Zero) == decimal.Zero)
            {
                _ListAllFamPayOnce.Add(_FamPaySet_O);
                DGLoad();
            }

                 svcFamily client = Utilities.HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

                 // The service returns the row's new Pay_Id, and 0 means the save failed.
                 decimal res = await System.Threading.Tasks.Task.Factory.FromAsync<FamPaymentSettings_O, decimal>(
                                                 client.BeginsaveFamPaymentSettings, client.EndsaveFamPaymentSettings, _FamPaySet_O, System.Threading.Tasks.TaskCreationOptions.None);
                try
                {
                    if (res == decimal.Zero)
                    {
                        MessageBoxPopUp.Show(HITMessages.SaveError);
                        // On failure the object is taken back out of the list it was added to.
                        _ListAllFamPayOnce.Remove(_FamPaySet_O);
                    }
                    else
                    {
                        // Storing the returned Pay_Id lets later edits of this row be saved as
                        // updates of the same record.
                        _FamPaySet_O.Pay_Id = res;
                        ClearFields();
                    }
                }
                catch (Exception)
                { throw; }
                finally
                {
                    // The indicator is cleared here even though this method never set it.
                    MybusyIndicator.IsBusy = false;
                }
        }

        /// <summary>
        /// Loads the clicked dg1 row into the edit fields. _FamPaySet_O then refers to the grid's
        /// own object, so a later add writes straight into that row and keeps its Pay_Id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _FamPaySet_O = new FamPaymentSettings_O();
            _FamPaySet_O = (FamPaymentSettings_O)((FrameworkElement)sender).DataContext;
            txtFullName.Text = Tools.Nvl(_FamPaySet_O.Full_Name,"");
            txtAmount.Text = Tools.Nvl(_FamPaySet_O.Amount, "");
            txtMaterialHelp.Text = Tools.Nvl(_FamPaySet_O.Material_Help, "");
            txtPayFromMonth.Text = Tools.Nvl(_FamPaySet_O.Pay_From_Month, "");
            txtPayFromYear.Text = Tools.Nvl(_FamPaySet_O.Pay_From_Year, "");
            txtPayToMonth.Text = Tools.Nvl(_FamPaySet_O.Pay_To_Month, "");
            txtPayToYear.Text = Tools.Nvl(_FamPaySet_O.Pay_To_Year, "");

            
        }

        /// <summary>
        /// Removes the clicked row from dg1 and queues a FamPaymentSettings copy of it for deletion
        /// in the next bulk save. Rows that were never saved are queued as well.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            _FamPaySet_O = new FamPaymentSettings_O();
            _FamPaySet_O = (FamPaymentSettings_O)((FrameworkElement)sender).DataContext;
            _ListAllFamPayOnce.Remove(_FamPaySet_O);
            FamPaymentSettings _FamPaymentSettings1 =new FamPaymentSettings();
            Tools.CopyEntity(_FamPaymentSettings1, _FamPaySet_O);
            _ListAllFamPayOnceDelete.Add(_FamPaymentSettings1);
            DGLoad();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Sets keyboard order from the name field through the end-year field, then registers
        /// txtFullName again with "#1". New input fields must be added to this list, or they are
        /// left out of the order.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1; //Start From
            tabOrder.ControlLstAdd(txtFullName);
            tabOrder.ControlLstAdd(txtAmount);
            tabOrder.ControlLstAdd(txtMaterialHelp);
            tabOrder.ControlLstAdd(txtPayFromMonth);
            tabOrder.ControlLstAdd(txtPayFromYear);
            tabOrder.ControlLstAdd(txtPayToMonth);
            tabOrder.ControlLstAdd(txtPayToYear);
            tabOrder.ControlLstAdd(txtFullName, "#1");
            tabOrder.TabOderedCount -= 1; //Go to Last Position
        }

        /// <summary>
        /// Sends every dg1 row as FamPaymentSettings, copied through FillSharedProperty, together
        /// with the delete queue in a single call. The binding timeouts are raised to 20 minutes
        /// for this bulk call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ObservableCollection<FamPaymentSettings> _FamPaymentSettings = new ObservableCollection<FamPaymentSettings>();
                if (_ListAllFamPayOnce == null)
                { _ListAllFamPayOnce = new ObservableCollection<FamPaymentSettings_O>(); }
                foreach (FamPaymentSettings_O _FamPaymentSettings_O in _ListAllFamPayOnce)
                {
                    FamPaymentSettings _FamPaymentSettings1 = new FamPaymentSettings();
                    Tools.FillSharedProperty(_FamPaymentSettings1, _FamPaymentSettings_O);
                    _FamPaymentSettings.Add(_FamPaymentSettings1);
                }

                MybusyIndicator.IsBusy = true;
                 svcFamilyClient proxyS = Utilities.HitWcfFactory.Create<svcFamilyClient>();
                 proxyS.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                 proxyS.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                proxyS.SavePaySetOnceListCompleted += new EventHandler<SavePaySetOnceListCompletedEventArgs>(SavePaySetOnceList_Completed);
                proxyS.SavePaySetOnceListAsync(_FamPaymentSettings, _ListAllFamPayOnceDelete);
            }
            catch (Exception)
            { throw; }
        }

        void SavePaySetOnceList_Completed(object sender, SavePaySetOnceListCompletedEventArgs e)
        {
            try
            {
                // Only "OK" clears the delete queue, so after any other reply the same deletions
                // are sent again on the next save; the reply text is shown either way.
                if (e.Result.Equals("OK"))
                { _ListAllFamPayOnceDelete = new ObservableCollection<FamPaymentSettings>(); }
                MessageBoxPopUp.Show(e.Result);
            }
            catch (Exception)
            { throw; }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Opens the family search only if the name was typed into since the last check, and resets
        /// the flag so leaving the field again does not reopen it.
        /// </summary>
        private void txtFullName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            { SearchFam("Name"); _TextChangedFlag.Value = false; }
        }

        /// <summary>
        /// Builds a family search on FAM_FAMILY using the typed name; the id and key columns have
        /// width 0, so they are returned in the result without being shown.
        /// </summary>
        private void SearchFam(string vType)
        {
            List<SearchColumnInfo> searchColumns = new List<SearchColumnInfo>();
            searchColumns.Add(new SearchColumnInfo { ColNameA = "FAM_ID", ColWidth = 0 });
            searchColumns.Add(new SearchColumnInfo { ColNameA = "FAM_REF_ID", ColWidth = 0 });
            searchColumns.Add(new SearchColumnInfo { ColNameA = "FAM_KEY", ColWidth = 0 });
            searchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 newChildWindow1 = new ChildWindow1();
            SearchLargeData ucSer1fam1 = null;
            searchColumns.Add(new SearchColumnInfo { ColNameA = "FULL_NAME", ColNameE = "FULL_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ucSer1fam1 = new SearchLargeData("FAM_FAMILY", "NAME", "FAM_ID", searchColumns);
            ucSer1fam1.SearchValue = txtFullName.Text.Trim();
            ucSer1fam1.FocusedControlAfterClosed = txtFullName;
            ucSer1fam1.ChildWindowHosted = newChildWindow1;
            newChildWindow1.rootGrid.Children.Add(ucSer1fam1);
            newChildWindow1.Width = 400;
            newChildWindow1.Height = 400;
            newChildWindow1.Title = "Window ";
            ucSer1fam1.Closed += new EventHandler(frmSearchOneColumn_Closed);

            // Closing the hosting window passes the close on to the search control's own handler.
            newChildWindow1.Closed += new EventHandler(ucSer1fam1.Event_Closed);
            ucSer1fam1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// When a family is chosen, stores its ids and key and pre-fills both start and end fields
        /// with the selected year and month. When the search is cancelled, the name and ids are
        /// cleared, so a later new row gets family id 0.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic s = (sender as SearchBasic);
            if (s.DialogResult == true)
            {
                // Both language branches read the same FULL_NAME key.
                txtFullName.Text = Tools.Nvl(s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "FULL_NAME" : "FULL_NAME"],"");
                _FamRefId = Tools.Nvl(s.ReValueDic["FAM_REF_ID"], decimal.Zero); 
                _Family_Id = Tools.Nvl(s.ReValueDic["FAM_ID"], decimal.Zero);
                _FamKey = Tools.Nvl(s.ReValueDic["FAM_KEY"], "");
                txtPayFromYear.Text = Tools.Nvl(cmbYear.SelectedValue, "");
                txtPayFromMonth.Text = Tools.Nvl(cmbMonth.SelectedValue, "");
                txtPayToYear.Text = Tools.Nvl(cmbYear.SelectedValue, "");
                txtPayToMonth.Text = Tools.Nvl(cmbMonth.SelectedValue, "");
            }
            else
            {
                txtFullName.Text = "";
                _FamRefId = decimal.Zero;
                _Family_Id = decimal.Zero;
                _FamKey = "";
            }
        }

        /// <summary>
        /// Moves a dg2 row into the edit fields. Setting Pay_Id to 0 on that object makes the next
        /// add treat it as new, append it to the dg1 list, and save it as a new record, while it
        /// keeps its own family and donor ids. Its period is reset to the selected month.
        /// </summary>
        private void dg2btnTransDGRow_Click(object sender, RoutedEventArgs e)
        {
            _FamPaySet_O = new FamPaymentSettings_O();
            _FamPaySet_O = (FamPaymentSettings_O)((FrameworkElement)sender).DataContext;
            _FamPaySet_O.Pay_Id = decimal.Zero;
            txtFullName.Text = Tools.Nvl(_FamPaySet_O.Full_Name, "");
            txtAmount.Text = Tools.Nvl(_FamPaySet_O.Amount, "");
            txtMaterialHelp.Text = Tools.Nvl(_FamPaySet_O.Material_Help, "");
            txtPayFromMonth.Text = Tools.Nvl(cmbMonth.SelectedValue, "");
            txtPayFromYear.Text = Tools.Nvl(cmbYear.SelectedValue, "");
            txtPayToMonth.Text = Tools.Nvl(cmbMonth.SelectedValue, "");
            txtPayToYear.Text = Tools.Nvl(cmbYear.SelectedValue, "");
        }

        /// <summary>
        /// Asks the server to run the calculation for the selected program and month.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(cmbProgramName.SelectedValue, 0) == 0)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }
            MybusyIndicator.IsBusy = true;
            // Builds the first day of the selected month from year*100+month plus "01". Month 5
            // gives a number ending in "05", so the result reads as yyyyMMdd even for one-digit
            // months.
            DateTime Sdate = DateTime.ParseExact(Tools.Nvl(cmbYear.SelectedValue, 0) * 100 + Tools.Nvl(cmbMonth.SelectedValue, 0) + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            svcFamilyClient proxy = Utilities.HitWcfFactory.Create<svcFamilyClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            MybusyIndicator.IsBusy = true;
            proxy.SaveFamWhoIsToBeCalcCompleted += new EventHandler<SaveFamWhoIsToBeCalcCompletedEventArgs>(SaveFamWhoIsToBeCalc_Completed);
            // The service receives one string in the form "yyyyMMdd,programId".
            proxy.SaveFamWhoIsToBeCalcAsync(Sdate.ToString("yyyyMMdd") + "," + Tools.Nvl(cmbProgramName.SelectedValue, decimal.Zero));

            
        }

        /// <summary>
        /// Only clears the busy indicator; the service result is not read.
        /// </summary>
        void SaveFamWhoIsToBeCalc_Completed(object sender, SaveFamWhoIsToBeCalcCompletedEventArgs e)
        {
            try
            {
            }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// The null check covers selection events raised before the combo field is assigned; after
        /// that, each program change reloads the donor.
        /// </summary>
        private void cmbProgramName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbProgramName == null)
            { return; }
            GetDonor();
        }

        /// <summary>
        /// Saves the dg3 report settings by sending the collection that the grid is bound to.
        /// </summary>
        private void btnSaveSetting_Click(object sender, RoutedEventArgs e)
        {
            svcFamilyClient proxyS = Utilities.HitWcfFactory.Create<svcFamilyClient>();
            proxyS.SaveRepSettingCompleted += new EventHandler<SaveRepSettingCompletedEventArgs>(SaveRepSetting_Completed);
            proxyS.SaveRepSettingAsync(_ListRepReportsSettingD);
        }

        /// <summary>
        /// Shows whatever text the service returns, whether it reports success or failure.
        /// </summary>
        void SaveRepSetting_Completed(object sender, SaveRepSettingCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp.Show(e.Result);
            }
            catch (Exception)
            { throw; }
        }
 
    }
}
