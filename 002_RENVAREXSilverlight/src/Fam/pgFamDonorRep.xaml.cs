/*
 * Runs a donor report screen for one donor and one pay year and month. On construction it fills
 * the month and year lists and loads permissions in the background. The permission reply then
 * loads the active program combo, and that reply clears the busy indicator. The Execute button
 * starts one chain of service calls, each started from the previous reply's finally block: payment
 * settings, then the donor's families (labelled by CalcBenefit and split across dg1 and dg2), then
 * monthly payments into dg3, then the donor payment total. The three report buttons post the
 * program, year and month to ReportPage.aspx in a new browser window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using SilverFlow.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamDonorRep : Page
    {

        #region global var

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<FamFamilies> _ListFamFamilies;
        /// <summary>
        /// Filled by the first reply of the Execute chain and read by CalcBenefit, so it must be
        /// loaded before the families reply is handled; the chain order ensures this.
        /// </summary>
        private ObservableCollection<FamPaymentSettings_O> _ListFamPaymentSettings;
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Account id of the donor picked in the search dialog; sent to the donor payment service
        /// by LoadDonorPayment.
        /// </summary>
        private decimal _AccId;

        string _ScreenPerm = "mnuFamDonorRep";

        /// <summary>
        /// One flag object is shared by both donor text boxes through the TextChangeFlag helpers in
        /// the constructor; the LostFocus handlers run a search only while it is set, then clear
        /// it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        #endregion


 
        public pgFamDonorRep()
        {
            InitializeComponent();

            // The language setting chooses the layout direction: Arabic is right to left, English
            // is left to right, and any other value leaves the XAML default.
            _Lng = (RENVAREXLaneguage)(CommonValues.Lng);

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The indicator stays busy across the permission and combo calls and is cleared only
            // in FillComboEntity_Completed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //----------------------- Start Ger Perm
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync is called so the completion event is not
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //----------------------- End



            new Utilities.TextChangeFlag(sp1txtDonorId, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtDonorNameA, _TextChangedFlag);
            // Months are added as the strings "1" to "12", so SelectedValue is a string.
            for (int i = 1; i <= 12; i++)
                cmbMonth.Items.Add(i.ToString());
            // Adds 21 years, from ten years before the current year to ten years after it.
            for (int i = -10; i <= 10; i++)
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());

            // Restores the year and month last kept in CommonValues; a value not among the items
            // leaves the combo without a match.
            cmbYear.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(CommonValues.Fam_Month, "");
        }

        //----------------------------------
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // Applies language texts and screen permissions to the controls, then makes the
                // layout visible by setting its opacity to 1.
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                LayoutRoot.Opacity = 1;


            }
            catch (Exception )
            {

                throw;
            }
            finally
            {
                // Called from finally, so the program combo is still requested when applying
                // permissions throws.
                GetComboes();
            }


        }
        //----------------------------------

        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> _cal = new ObservableCollection<ComboEntityParameter>();
            // A single combo request for the programs table, limited to rows whose ACTIVE_FLAG is
            // 1, with null treated as 0.
            _cal.Add(Tools.AddCombo("FAM_PAY_PROGRAMS", "Program_Id", "Program_Name", "FAM_PAY_PROGRAMS", "ISNULL(ACTIVE_FLAG,0)=1"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient _ser = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            _ser.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            _ser.FillComboEntityAsync(_cal);
        }
        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                //Saving Combo Cals
                listCombos = e.Result;

                // Binds cmbProgramName from the returned list using the same key,
                // "FAM_PAY_PROGRAMS", given in the request.
                Tools.PrepareCombo(cmbProgramName, listCombos, "FAM_PAY_PROGRAMS");

            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #region DonorSearch

        /// <summary>
        /// Searches by donor number only when the shared flag shows that either text box was edited
        /// since the last search.
        /// </summary>
        private void sp1txtDonorId_LostFocus(object sender, RoutedEventArgs e)
        {
            //بحث الكل  
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NUM");

                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Same as the number box, but searches using the typed name.
        /// </summary>
        private void sp1txtDonorNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            //بحث الكل  
            if (_TextChangedFlag.Value)
            {
                SearchAcc("NAME");

                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Builds a search dialog over FAM_DONOR keyed on DONOR_ID. "NUM" makes the DONOR_ID column
        /// searchable and seeds it with the number box. "NAME" makes DONOR_NAME searchable and
        /// seeds it with the name box. Both return to frmSearchLargeDataAcc_Closed.
        /// </summary>
        private void SearchAcc(string vType)
        {
            List<SearchColumnInfo> _Columns = new List<SearchColumnInfo>();
            _Columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            Silverlight.Controls.ChildWindow1 _Child = new Silverlight.Controls.ChildWindow1();
            Silverlight.Search.SearchLargeData _Search = null;
            // Both sides are upper-cased, so "num" and "NUM" pick the same branch.
            if (vType.ToUpper() == "NUM".ToUpper())
            {
                _Columns.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                _Columns.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "DONOR_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                _Columns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Name", ColWidth = 80 });
                // ACC_ID has width 0 but is still part of the column list;
                // frmSearchLargeDataAcc_Closed reads it back from ReValueDic into _AccId.
                _Columns.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColNameE = "ACC_ID", ColHeaderA = "رمز الحساب الحساب", ColHeaderE = "Name", ColWidth = 0 });

                _Search = new RENVAREX.Silverlight.Search.SearchLargeData("FAM_DONOR", "ALL", "DONOR_ID", _Columns);
                _Search.SearchValue = sp1txtDonorId.Text.Trim();

                _Search.FocusedControlAfterClosed = sp1txtDonorNameA;
            }
            if (vType.ToUpper() == "NAME".ToUpper())
            {

                _Columns.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _Columns.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
                _Columns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Name", ColWidth = 80 });
                _Columns.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColNameE = "ACC_ID", ColHeaderA = "رمز الحساب الحساب", ColHeaderE = "Name", ColWidth = 0 });

                _Search = new RENVAREX.Silverlight.Search.SearchLargeData("FAM_DONOR", "ALL", "DONOR_ID", _Columns);
                _Search.SearchValue = sp1txtDonorNameA.Text.Trim();
                _Search.FocusedControlAfterClosed = sp1txtDonorNameA;
            }


            // The search control is hosted inside the child window, whose size is fixed at 400 by
            // 400.
            _Search.ChildWindowHosted = _Child;

            _Child.rootGrid.Children.Add(_Search);
            _Child.Width = 400;
            _Child.Height = 400;
            string _title = "Window ";
            _Child.Title = _title;
            // The search's Closed event fills the page fields, and closing the child window
            // forwards to the search's Event_Closed handler.
            _Search.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
            _Child.Closed += new EventHandler(_Search.Event_Closed);

            // Going by its name, this call skips showing the dialog when the search finds exactly
            // one row.
            _Search.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            // Ignores senders that are not a SearchBasic, and any dialog not closed with a true
            // result.
            Utilities.SearchBasic _mySearch = sender as Utilities.SearchBasic;
            if (_mySearch == null) return;
            if (_mySearch.DialogResult == true)
            {
                sp1txtDonorNameA.Text = ToolsShare.Nvl(_mySearch.ReValueDic["DONOR_NAME"], "");
                sp1txtDonorId.Text = ToolsShare.Nvl(_mySearch.ReValueDic["DONOR_ID"], "");
                sp1txtAccNum.Text = ToolsShare.Nvl(_mySearch.ReValueDic["ACC_NUM"], "");
                // The account id is kept for the donor payment call at the end of the Execute
                // chain.
                _AccId = ToolsShare.Nvl(_mySearch.ReValueDic["ACC_ID"], 0m);
            }

        }
        #endregion
        //----------------------------------

        //----------------------------------

        private void TabOrder()
        {
            // Clears earlier registrations so that repeated Page_Loaded calls do not add the
            // controls twice.
            tabOrder.ClearDics();
            //Tab panels controls
            tabOrder.ScrollWidth = 96;



            //1- 
            tabOrder.TabOderedCount = 1;



            tabOrder.ControlLstAdd(sp1txtDonorId, "");
            tabOrder.ControlLstAdd(sp1txtDonorNameA, "");


            // The donor number box is registered again under the "#1" mark after the unmarked
            // entries.
            tabOrder.ControlLstAdd(sp1txtDonorId, "#1");//number must equal the last numbered tab

            tabOrder.TabOderedCount--;

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void btnRep1_Click(object sender, RoutedEventArgs e)
        {
            PrintReport1();
        }

        private void btnRep2_Click(object sender, RoutedEventArgs e)
        {
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement docBody = htmlDoc.Body;
            // DateTime.Now.Ticks goes in the r parameter, so each request URL is different.
            StringBuilder queryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            queryString.AppendFormat("{0}={1}&", "RepScreen", "FamDonorRep2");
            queryString.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl( cmbProgramName.SelectedValue,0));
            queryString.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "IsToExcel", 0);
            // Drops the trailing ampersand left by the last AppendFormat. The result looks like
            // AppFolder/ReportPage.aspx?r=ticks&RepScreen=FamDonorRep2&Program_Id=p&Year=y&Month=m&IsToExcel=0.
            queryString.Remove(queryString.Length - 1, 1);

            // A temporary form posts to the report URL in a new window; it is added to the body,
            // submitted, and then removed.
            HtmlElement html2submit = htmlDoc.CreateElement("form");
            html2submit.SetAttribute("action", queryString.ToString());
            html2submit.SetAttribute("method", "POST");
            html2submit.SetAttribute("target", "_blank");
            docBody.AppendChild(html2submit);
            queryString.Clear();
            html2submit.Invoke("submit");
            html2submit.Parent.RemoveChild(html2submit);
        }

        /// <summary>
        /// Same request as btnRep2_Click except that RepScreen is FamDonorRep.
        /// </summary>
        private void PrintReport1()
        {
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement docBody = htmlDoc.Body;
            StringBuilder queryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            queryString.AppendFormat("{0}={1}&", "RepScreen", "FamDonorRep");
            queryString.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl(cmbProgramName.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "IsToExcel", 0);
            queryString.Remove(queryString.Length - 1, 1);

            HtmlElement html2submit = htmlDoc.CreateElement("form");
            html2submit.SetAttribute("action", queryString.ToString());
            html2submit.SetAttribute("method", "POST");
            html2submit.SetAttribute("target", "_blank");
            docBody.AppendChild(html2submit);
            queryString.Clear();
            html2submit.Invoke("submit");
            html2submit.Parent.RemoveChild(html2submit);
        }


        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            GetData();
        }
        
        private void GetData()
        {
            // Stops without a call or busy indicator when the year, the month or the donor number
            // is missing or zero.
            if (ToolsShare.Nvl(cmbYear.SelectedValue, 0) == 0 || ToolsShare.Nvl(cmbMonth.SelectedValue, 0) == 0 || ToolsShare.Nvl(sp1txtDonorId.Text, 0) == 0) return;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient _ser = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
            _ser.ListAllFamPaymentSettingsCompleted += new EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamPaymentSettingsCompletedEventArgs>(ListAllFamPaymentSettings_Completed);
            // The donor number is placed directly into the where text, so only payment settings
            // rows for that donor are returned.
            ArgWhereOrderBy _arg = new ArgWhereOrderBy() { vWhere = "FAM_PAYMENT_SETTINGS.DONOR_ID=" + ToolsShare.Nvl(sp1txtDonorId.Text, 0)  };
            _ser.ListAllFamPaymentSettingsAsync(_arg);

        }
        private void ListAllFamPaymentSettings_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.ListAllFamPaymentSettingsCompletedEventArgs e)
        {
            try
            {
                _ListFamPaymentSettings = e.Result;

            }
            catch (Exception )
            {

                throw;
            }
            finally
            {
                // Started from finally, so the families load runs even when reading this reply
                // throws.
                LoadListAllFamFamilies();
            }
        }

        private void LoadListAllFamFamilies()
        {
            RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient _ser = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
            _ser.ListAllFamiliesCompleted += new EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamiliesCompletedEventArgs>(ListAllFamilies_Completed);
            // Selects families that have a payment settings row for this donor, ordered by
            // FULL_NAME.
            ArgWhereOrderBy _arg = new ArgWhereOrderBy() { vWhere = " FAM_ID IN (SELECT FAMILY_ID FROM FAM_PAYMENT_SETTINGS WHERE DONOR_ID=" + ToolsShare.Nvl(sp1txtDonorId.Text, 0) + " )", vOrderBy = "FULL_NAME" };
            _ser.ListAllFamiliesAsync(_arg);

        }
        private void ListAllFamilies_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.ListAllFamiliesCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Count > 0)
                {
                    _ListFamFamilies = e.Result;
                    // Labels must be computed before filtering. dg1 gets only rows with the exact
                    // single-match label, and dg2 gets every other row, including multi-match and
                    // unmatched families.
                    CalcBenefit();

                    dg1.ItemsSource = _ListFamFamilies.Where(x => (ToolsShare.Nvl(x.Benefit, "").Equals("منتفع")));
                    dg2.ItemsSource = _ListFamFamilies.Where(x => (ToolsShare.Nvl(x.Benefit, "").CompareTo("منتفع") != 0));
                }
                else
                {
                    // An empty reply clears both grids and the list, so CalcBenefit and the grids
                    // keep nothing from an earlier donor.
                    _ListFamFamilies = null;
                    dg1.ItemsSource = null;
                    dg2.ItemsSource = null;
                }

            }
            catch (Exception )
            {

                throw;
            }
            finally
            {
                // Monthly payments are loaded after the grids are set, whichever branch ran.
                LoadDonorExpenses();
            }
        }

        private void LoadDonorExpenses()
        {
            try
            {
                RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient _ser = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
                _ser.ListFamMonthlyPaymentsCompleted += new EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListFamMonthlyPaymentsCompletedEventArgs>(ListFamMonthlyPayments_Completed);
                // Filters by the selected year and donor only, not by month, so dg3 lists every
                // month of that year, ordered by year, month and name.
                ArgWhereOrderBy _arg = new ArgWhereOrderBy() { vWhere = " PAY_YEAR=" + ToolsShare.Nvl(cmbYear.SelectedValue, 0) + " AND  DONOR_ID=" + ToolsShare.Nvl(sp1txtDonorId.Text, 0), vOrderBy = "PAY_YEAR,PAY_MONTH,FULL_NAME" };
                _ser.ListFamMonthlyPaymentsAsync(_arg);

            }
            catch (Exception )
            {

                throw;
            }
        }

        private void ListFamMonthlyPayments_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.ListFamMonthlyPaymentsCompletedEventArgs e)
        {
            try
            {
                dg3.ItemsSource = e.Result;
            }
            catch (Exception )
            {

                throw;
            }
            finally
            {
                // The donor payment total is the last step; its reply clears the busy indicator
                // set in GetData.
                LoadDonorPayment();
            }
        }

        private void LoadDonorPayment()
        {
            try
            {
                RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient _ser = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient>();
                _ser.FamDonorPaymentCompleted += new EventHandler<RENVAREX.Silverlight.FamFamilyServices.FamDonorPaymentCompletedEventArgs>(FamDonorPayment_Completed);
                // Sends the donor number as a decimal, the selected year and month, and the
                // account id from the last search selection.
                _ser.FamDonorPaymentAsync(Convert.ToDecimal( ToolsShare.Nvl(sp1txtDonorId.Text, 0)), ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0),_AccId);
            }
            catch (Exception )
            {

                throw;
            }
        }
        private void FamDonorPayment_Completed(object sender, RENVAREX.Silverlight.FamFamilyServices.FamDonorPaymentCompletedEventArgs e)
        {
            try
            {
                // Shows the service result as text; the Nvl fallback is an empty string.
                txtDonorPayment.Text = ToolsShare.Nvl(e.Result, "");
            }
            catch (Exception )
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;

            }
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Labels each loaded family from the payment settings and sums the amounts that are active
        /// in the selected month. A period is compared as year*100+month. For example, a start of
        /// year Y month 3 becomes Y*100+3, which is at or before a selection of year Y month 5
        /// (Y*100+5).
        /// </summary>
        public void CalcBenefit()
        {
            // Returns early when the families reply was empty and the list was set to null.
            if (_ListFamFamilies is null) return;
            try
            {
                foreach (FamFamilies _row in _ListFamFamilies)
                {
                    // Each family starts with the not-matched label and zero amount; these stay
                    // when no active setting matches it.
                    _row.Benefit = "غير منتفع";
                    _row.Amount = 0;
                    int _count = 0;
                    int _Amount = 0;
                    foreach (FamPaymentSettings_O _child in _ListFamPaymentSettings)
                    {
                        if (_row.Fam_Id == _child.Family_Id)
                        {
                            // This is a nullable int, so a setting with no start year gives null.
                            // The comparison below is then false, and the setting is not counted.
                            int? _from = _child.Pay_From_Year * 100 + ToolsShare.Nvl(_child.Pay_From_Month, 0);
                            int _now = ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
                            // A setting counts when it started on or before the selected month,
                            // and either its end year and month are both zero (no end) or its end
                            // is on or after the selected month.
                            if (_from <= _now &&
                                ((ToolsShare.Nvl(_child.Pay_To_Year, 0) == 0 && ToolsShare.Nvl(_child.Pay_To_Month, 0) == 0) ||
                                (ToolsShare.Nvl(_child.Pay_To_Year, 0) * 100 + ToolsShare.Nvl(_child.Pay_To_Month, 0) >= ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0))))

                            {
                                _count++;
                                _child.Benefit = "منتفع";
                                // The matched setting is marked too, and the family takes the
                                // donor id of the last matching setting.
                                _row.Donor_Id = _child.Donor_Id;
                                _Amount += ToolsShare.Nvl(_child.Amount, 0);
                            }
                        }

                    }
                    // Two or more active settings give the multi label, exactly one gives the
                    // single label, and none keeps the label set at the top of the loop.
                    if (_count > 1)
                        _row.Benefit = "منتفع-عدة";
                    else if (_count == 1)
                        _row.Benefit = "منتفع";

                    // The stored amount is the sum of the active settings' amounts, added as int.
                    _row.Amount = _Amount;

                }


            }
            catch (Exception)
            {

                throw;
            }
        }

        private void btnRep3_Click(object sender, RoutedEventArgs e)
        {
            PrintReport3();
        }

        /// <summary>
        /// Same request as btnRep2_Click except that RepScreen is FamDonorRep3.
        /// </summary>
        private void PrintReport3()
        {
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement docBody = htmlDoc.Body;
            StringBuilder queryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            queryString.AppendFormat("{0}={1}&", "RepScreen", "FamDonorRep3");
            queryString.AppendFormat("{0}={1}&", "Program_Id", ToolsShare.Nvl(cmbProgramName.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            queryString.AppendFormat("{0}={1}&", "IsToExcel", 0);
            queryString.Remove(queryString.Length - 1, 1);

            HtmlElement html2submit = htmlDoc.CreateElement("form");
            html2submit.SetAttribute("action", queryString.ToString());
            html2submit.SetAttribute("method", "POST");
            html2submit.SetAttribute("target", "_blank");
            docBody.AppendChild(html2submit);
            queryString.Clear();
            html2submit.Invoke("submit");
            html2submit.Parent.RemoveChild(html2submit);
        }


    }
}
