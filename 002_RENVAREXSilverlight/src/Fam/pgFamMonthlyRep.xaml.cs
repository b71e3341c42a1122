/*
 * A Silverlight page that loads five grids of family-payment data from a WCF family service and
 * opens server-side reports in a new browser window, for a chosen payment program, year and month.
 * The constructor fills the year and month pickers and requests permissions asynchronously; when
 * those arrive, the program combo is loaded, and that load clears the busy indicator the
 * constructor set. Execute starts a chain of async void loaders in which each loader's finally
 * block starts the next, so the grids fill in the order dg1, dg2, dg4, dg5, dg3 even when an
 * earlier call fails. Calculate first asks the service to save the to-be-calculated set and then
 * reloads the same grids inline, stopping at the first failure. Every query is keyed by the
 * selected program id and by the selected year and month, and changing any selector clears only
 * the donor grid and the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using System.Windows.Browser;
using System.Text;


namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamMonthlyRep : Page
    {
        /// <summary>
        /// Page language; the constructor sets it and uses it only to pick the flow direction of
        /// LayoutRoot.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting together with LayoutRoot when the permission helper
        /// is built.
        /// </summary>
        private string _ScreenPerm = "mnuFamMonthlyRep";
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Combo data returned by the fill-combo service; PrepareCombo reads the FAM_PAY_PROGRAMS
        /// entries from it to populate cmbProgramName.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// Result sets behind the grids: donors feed dg1, the month's payments feed dg2, and the
        /// WhoIsOutOfMonth, WhoIsAddToMonth and WhoIsToBeCalc lists feed dg4, dg5 and dg3. Each is
        /// replaced by an empty collection when the service returns null, so a grid is never bound
        /// to null after a load.
        /// </summary>
        ObservableCollection<FamDonors_O> _ListAllDonors_O;
        ObservableCollection<FamMonthlyPayments> _ListAllFamMonthlyPayments;
        ObservableCollection<FamMonthlyPayments> _ListAllWhoIsOutOfMonth;
        ObservableCollection<FamMonthlyPayments> _ListAllWhoIsAddToMonth;
        ObservableCollection<FamMonthlyPayments> _ListAllWhoIsToBeCalc;
        /// <summary>
        /// Icons for chkAddStop: the Excel image shows while it is checked and the PDF image while
        /// it is unchecked; both come from resources in the HIT.Silverlight assembly.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage _imgExcel = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
        private System.Windows.Media.Imaging.BitmapImage _imgPDF = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute));

        public pgFamMonthlyRep()
        {
            InitializeComponent();
            // Language is set to Arabic here, which selects right-to-left flow for LayoutRoot
            // below.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Permissions load asynchronously and GetPerm_Completed continues the setup, so
            // nothing that depends on permissions or on the program combo runs before that
            // callback.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Busy stays on until FillComboEntity_Completed clears it in its finally block, which
            // covers both the permission and the combo round trips.
            MybusyIndicator.IsBusy = true;

            // Months are added as the plain strings "1" to "12" with no leading zeros; the date
            // code below pads them arithmetically.
            for (int i = 1; i <= 12; i++) cmbMonth.Items.Add(i.ToString());
            // Years run from ten before to ten after the current year, 21 string items;
            // SelectedValue is then set to matching strings, which is why the current year and
            // month are converted with ToString.
            for (int i = -10; i <= 10; i++) cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
        }

        /// <summary>
        /// Runs after the permission request: it applies language text to the controls, applies the
        /// screen permission settings with the "HIDDEN" argument, makes the layout visible, and
        /// only then requests the program list.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

            GetComboes();
        }

        #region - FillCombos - بيانات الكنترولات -
        /// <summary>
        /// Builds one combo parameter for FAM_PAY_PROGRAMS with Program_Id, Program_Name and the
        /// filter ACTIVE_FLAG=1, then sends it to the fill-combo service; the reply arrives in
        /// FillComboEntity_Completed.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> ListParameters = new ObservableCollection<ComboEntityParameter>();
            ListParameters.Add(Tools.AddCombo("FAM_PAY_PROGRAMS", "Program_Id", "Program_Name", "FAM_PAY_PROGRAMS", "ACTIVE_FLAG=1"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient clientCombos =
                    RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            clientCombos.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            clientCombos.FillComboEntityAsync(ListParameters);
        }
        void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            // Stores the combo result and fills cmbProgramName from it; an error raised while
            // reading e.Result is rethrown, but the finally block still turns off the busy
            // indicator set in the constructor.
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbProgramName, listCombos, "FAM_PAY_PROGRAMS");
            }
            catch { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        #endregion - FillCombos -

        /// <summary>
        /// First link of the load chain started by btnExecute_Click: it fetches donors for the
        /// selected program, ordered by donor name, into dg1. Its finally block then starts
        /// LoadListFamFamilies whether or not the fetch succeeded. Because the method is async
        /// void, a rethrown exception never reaches the caller.
        /// </summary>
        private async void loadFamDonors()
        {
            MybusyIndicator.IsBusy = true;
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                // The filter text is built by concatenation; with no program selected, Nvl
                // supplies 0 and the filter reads S.Program_Id=0.
                ArgWhereOrderBy objWhere = new ArgWhereOrderBy()
                {
                    vWhere = "S.Program_Id=" + (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m)),
                    vOrderBy = "D.Donor_Name"
                };

                // FromAsync wraps the Begin/End pair of the channel so the call can be awaited;
                // execution resumes on the captured UI context, which lets the grid be assigned
                // directly afterwards.
                _ListAllDonors_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamDonors_O>>(client.BeginListAllDonors_O, client.EndListAllDonors_O, objWhere, TaskCreationOptions.None);
                if (_ListAllDonors_O == null) _ListAllDonors_O = new ObservableCollection<FamDonors_O>();
                dg1.ItemsSource = _ListAllDonors_O;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadListFamFamilies();
            }
        }
        /// <summary>
        /// Loads the selected program's payments for the chosen year and month into dg2 and shows
        /// their Amount total and row count. When the service returns null, the totals keep their
        /// previous text and the grid gets an empty list. The finally block then starts
        /// LoadWhoIsOutOfMonth.
        /// </summary>
        private async void LoadListFamFamilies()
        {
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                ArgWhereOrderBy objWhere = new ArgWhereOrderBy();
                // Year and month enter this filter as plain numbers, so month 7 gives Pay_month=7
                // with no padding, unlike the yyyyMMdd argument used by the later calls.
                objWhere.vWhere = "Program_Id=" + (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m))
                                     + " AND Pay_Year=" + ToolsShare.Nvl(cmbYear.SelectedValue, 0)
                                     + " AND Pay_month=" + ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
                _ListAllFamMonthlyPayments = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllFamMonthlyPayments, client.EndListAllFamMonthlyPayments, objWhere, TaskCreationOptions.None);
                if (_ListAllFamMonthlyPayments != null)
                {
                    txtTotal.Text = ToolsShare.Nvl(_ListAllFamMonthlyPayments.Sum(x => x.Amount), "");
                    txtNums.Text = ToolsShare.Nvl(_ListAllFamMonthlyPayments.Count(), "");
                }
                else _ListAllFamMonthlyPayments = new ObservableCollection<FamMonthlyPayments>();
                dg2.ItemsSource = _ListAllFamMonthlyPayments;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadWhoIsOutOfMonth();
            }
        }
        /// <summary>
        /// Loads dg4 from the WhoIsOutOfMonth query for the first day of the selected month and the
        /// selected program, then starts ListAllWhoIsAddToMonth from its finally block.
        /// </summary>
        private async void LoadWhoIsOutOfMonth()
        {
            // Multiplying the year by 100 and adding the month pads single-digit months: month 7
            // makes the last two digits read 07, and appending "01" gives a yyyyMMdd string for
            // day one. If year or month were null, Nvl gives 0, ParseExact throws FormatException
            // here before the try block, and the chain stops.
            DateTime PayYear = DateTime.ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                string vArg;
                // The service argument is one comma-separated string: the yyyyMMdd date, a comma,
                // then the program id, which is 0 when no program is selected.
                vArg = PayYear.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsOutOfMonth = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsOutOfMonth, client.EndListAllWhoIsOutOfMonth, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsOutOfMonth == null) _ListAllWhoIsOutOfMonth = new ObservableCollection<FamMonthlyPayments>();
                dg4.ItemsSource = _ListAllWhoIsOutOfMonth;
            }
            catch (Exception) { throw; }
            finally { ListAllWhoIsAddToMonth(); }
        }
        /// <summary>
        /// Same pattern for the WhoIsAddToMonth list, which fills dg5; its finally block starts the
        /// last loader.
        /// </summary>
        private async void ListAllWhoIsAddToMonth()
        {
            DateTime PayYear = DateTime.ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                string vArg;
                vArg = PayYear.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsAddToMonth = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsAddToMonth, client.EndListAllWhoIsAddToMonth, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsAddToMonth == null) _ListAllWhoIsAddToMonth = new ObservableCollection<FamMonthlyPayments>();
                dg5.ItemsSource = _ListAllWhoIsAddToMonth;
            }
            catch (Exception) { throw; }
            finally { ListAllWhoIsToBeCalc(); }
        }
        /// <summary>
        /// Last link of the chain: it loads the WhoIsToBeCalc list into dg3, and its finally block
        /// is where the busy indicator set in loadFamDonors is cleared.
        /// </summary>
        private async void ListAllWhoIsToBeCalc()
        {
            DateTime PayYear = DateTime.ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                string vArg;
                vArg = PayYear.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsToBeCalc = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsToBeCalc, client.EndListAllWhoIsToBeCalc, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsToBeCalc == null) _ListAllWhoIsToBeCalc = new ObservableCollection<FamMonthlyPayments>();
                dg3.ItemsSource = _ListAllWhoIsToBeCalc;
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }


        /// <summary>
        /// Checks that a program is chosen, asks the service to save the to-be-calculated set for
        /// that month and program, then reloads the five result sets one after another on the same
        /// channel. Unlike the Execute chain, each step's catch clears the busy indicator and
        /// rethrows, so a failure stops the remaining reloads.
        /// </summary>
        private async void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            // Nvl maps an unselected program to 0, which is rejected with the data-error popup
            // before any service call or busy state.
            if (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0) == 0)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }
            // Computes the same day-one yyyyMMdd date as the load chain, once, and reuses it for
            // every service argument below.
            int PayYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            DateTime GeoDate = DateTime.ParseExact(PayYear.ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            MybusyIndicator.IsBusy = true;

            string vArg = "";
            svcFamily client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
                vArg = GeoDate.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                // The bool returned by the save is awaited only so the reloads below start after
                // it completes; its value is not inspected.
                await Task.Factory.FromAsync<string, bool>(client.BeginSaveFamWhoIsToBeCalc, client.EndSaveFamWhoIsToBeCalc, vArg, TaskCreationOptions.None);
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            try
            {
                ArgWhereOrderBy objWhere = new ArgWhereOrderBy()
                {
                    vWhere = "S.Program_Id=" + (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m)),
                    vOrderBy = "D.Donor_Name"
                };

                _ListAllDonors_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamDonors_O>>(client.BeginListAllDonors_O, client.EndListAllDonors_O, objWhere, TaskCreationOptions.None);
                if (_ListAllDonors_O == null) _ListAllDonors_O = new ObservableCollection<FamDonors_O>();
                dg1.ItemsSource = _ListAllDonors_O;
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            try
            {
                ArgWhereOrderBy objWhere = new ArgWhereOrderBy();
                objWhere.vWhere = "Program_Id=" + (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m))
                                     + " AND Pay_Year=" + ToolsShare.Nvl(cmbYear.SelectedValue, 0)
                                     + " AND Pay_month=" + ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
                // Totals are refreshed only when a non-null list comes back, the same as in
                // LoadListFamFamilies.
                _ListAllFamMonthlyPayments = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllFamMonthlyPayments, client.EndListAllFamMonthlyPayments, objWhere, TaskCreationOptions.None);
                if (_ListAllFamMonthlyPayments != null)
                {
                    txtTotal.Text = ToolsShare.Nvl(_ListAllFamMonthlyPayments.Sum(x => x.Amount), "");
                    txtNums.Text = ToolsShare.Nvl(_ListAllFamMonthlyPayments.Count(), "");
                }
                else _ListAllFamMonthlyPayments = new ObservableCollection<FamMonthlyPayments>();
                dg2.ItemsSource = _ListAllFamMonthlyPayments;
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            try
            {
                vArg = GeoDate.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsOutOfMonth = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsOutOfMonth, client.EndListAllWhoIsOutOfMonth, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsOutOfMonth == null) _ListAllWhoIsOutOfMonth = new ObservableCollection<FamMonthlyPayments>();
                dg4.ItemsSource = _ListAllWhoIsOutOfMonth;
            }
            catch (Exception) { MybusyIndicator.IsBusy = false; throw; }

            try
            {
                vArg = GeoDate.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsAddToMonth = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsAddToMonth, client.EndListAllWhoIsAddToMonth, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsAddToMonth == null) _ListAllWhoIsAddToMonth = new ObservableCollection<FamMonthlyPayments>();
                dg5.ItemsSource = _ListAllWhoIsAddToMonth;
            }
            catch (Exception) { MybusyIndicator.IsBusy = false; throw; }

            // Last reload: its finally block clears the busy indicator on both success and
            // failure, so this catch does no cleanup of its own.
            try
            {
                vArg = GeoDate.ToString("yyyyMMdd") + "," + ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m);
                _ListAllWhoIsToBeCalc = await Task.Factory.FromAsync<string, ObservableCollection<FamMonthlyPayments>>(client.BeginListAllWhoIsToBeCalc, client.EndListAllWhoIsToBeCalc, vArg, TaskCreationOptions.None);
                if (_ListAllWhoIsToBeCalc == null) _ListAllWhoIsToBeCalc = new ObservableCollection<FamMonthlyPayments>();
                dg3.ItemsSource = _ListAllWhoIsToBeCalc;
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }


        }
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { ClearDg1(); }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { ClearDg1(); }

        /// <summary>
        /// Clears only dg1 and the total and count boxes; dg2 to dg5 keep showing results for the
        /// previous selection until Execute or Calculate runs again.
        /// </summary>
        private void ClearDg1()
        {
            dg1.ItemsSource = null;
            txtNums.Text = ""; txtTotal.Text = "";
        }
        private void cmbProgramName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { ClearDg1(); }

        /// <summary>
        /// Requires a selected program, then starts the async load chain without awaiting it; the
        /// busy indicator and grid updates are handled inside the chain.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0) == 0)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }
            loadFamDonors();
        }

        /// <summary>
        /// Requests the monthly report in Excel form by passing mode 1; no program check runs here,
        /// so Program_Id is sent as 0 when nothing is selected.
        /// </summary>
        private void btnExcel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            PrintReport(1);
        }

        /// <summary>
        /// Requires a program, then requests the same report with mode 0.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbProgramName.SelectedValue, 0) == 0)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }

            PrintReport(0);
        }

        /// <summary>
        /// Opens ReportPage.aspx in a new window by building a query string, attaching a temporary
        /// POST form whose action is that URL, submitting the form and removing it. Every parameter
        /// travels in the query string, and the form itself has no fields; mode is sent as
        /// IsToExcel.
        /// </summary>
        private void PrintReport(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The r parameter carries DateTime.Now.Ticks, making every request URL distinct;
            // AppFolder is read from the host's init parameters, and the indexer throws
            // KeyNotFoundException if that key is absent.
            StringBuilder reportURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            reportURL.AppendFormat("{0}={1}&", "RepScreen", "FamMonthlyRep");
            reportURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m));
            reportURL.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Each pair is appended with a trailing ampersand, so the last character is dropped to
            // end the query string.
            reportURL.Remove(reportURL.Length - 1, 1);
            HtmlElement InputElement = doc.CreateElement("form");
            InputElement.SetAttribute("action", reportURL.ToString());
            InputElement.SetAttribute("method", "POST");
            // Target _blank opens the response in a new window or tab instead of replacing the
            // page that hosts the Silverlight application.
            InputElement.SetAttribute("target", "_blank");
            body.AppendChild(InputElement);
            reportURL.Clear();

            InputElement.Invoke("submit");
            // The form is removed once submit has been invoked, so repeated clicks do not pile up
            // forms in the page body.
            InputElement.Parent.RemoveChild(InputElement);
        }

        /// <summary>
        /// Same submission as PrintReport but for report FamMonthlyRep2, with no IsToExcel
        /// parameter and no program check.
        /// </summary>
        private void btnPrint_Click2(object sender, RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder reportURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            reportURL.AppendFormat("{0}={1}&", "RepScreen", "FamMonthlyRep2");
            reportURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl(cmbProgramName.SelectedValue, 0m));
            reportURL.Remove(reportURL.Length - 1, 1);
            HtmlElement InputElement = doc.CreateElement("form");
            InputElement.SetAttribute("action", reportURL.ToString());
            InputElement.SetAttribute("method", "POST");
            InputElement.SetAttribute("target", "_blank");
            body.AppendChild(InputElement);
            reportURL.Clear();

            InputElement.Invoke("submit");
            InputElement.Parent.RemoveChild(InputElement);
        }

        /// <summary>
        /// Requests FamAddStopRep for the selected year and month only, without Program_Id;
        /// IsToExcel comes from chkAddStop through NvlBoolToInt, which falls back to 0 when the
        /// checkbox state is null.
        /// </summary>
        private void btnAddStop_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder reportURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            reportURL.AppendFormat("{0}={1}&", "RepScreen", "FamAddStopRep");
            reportURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            reportURL.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkAddStop.IsChecked, 0));
            reportURL.Remove(reportURL.Length - 1, 1);
            HtmlElement InputElement = doc.CreateElement("form");
            InputElement.SetAttribute("action", reportURL.ToString());
            InputElement.SetAttribute("method", "POST");
            InputElement.SetAttribute("target", "_blank");
            body.AppendChild(InputElement);
            reportURL.Clear();

            InputElement.Invoke("submit");
            InputElement.Parent.RemoveChild(InputElement);
        }

        private void chkAddStop_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shows the Excel icon while the box is checked, the state that btnAddStop_Click turns
            // into its IsToExcel value.
            imgAddStop.Source = _imgExcel;
        }

        private void chkAddStop_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shows the PDF icon while the box is unchecked.
            imgAddStop.Source = _imgPDF;
        }
    }
}
