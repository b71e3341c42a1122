/*
 * Startup page for a Silverlight client: it keeps a shared floating-window host and WCF token,
 * sets the UI language from a user setting, and loads the company and year named in the page's
 * init parameters. Each step begins in the completion handler of the step before it: company load,
 * then special settings, then menu languages, then hidden permissions, then the menu build and the
 * user authority check. Because of this chain, each handler can rely on fields set by the earlier
 * handlers, such as _Lng, _LngLst and the static CommonValues. Results go into static shared
 * holders (CommonValues, HITCommonDic, ToolsShare), which other screens read. Some settings and
 * results also open extra windows: housekeeper accounts, expiring-document warnings and law case
 * alarm searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using System.Collections.ObjectModel;
using RENVAREX.MenuControls; 
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SettingGroupsService;
using System.Windows.Browser; 
using System.IO; 
using RENVAREX.Silverlight.SettingUserCompaniesService;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.AccAccountsExpensesService;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.SettingSpecialSettingService;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using System.Dynamic;
using SilverFlow.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.SettingUsersService;

namespace RENVAREX.MainMenu
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Language picked in GetLngSet_Completed; later handlers read it to set the account window
        /// title and the menu flow direction.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LogIn pg1;
        RENVAREX.Silverlight.Controls.FloatingWindow1 window1;

        private ObservableCollection<GenLanguages> _LngLst;
        private ObservableCollection<RENVAREX.Entities.OtherEntities.GP> _Gp;
        /// <summary>
        /// Static so other screens can reach the host created by this page; the constructor sets it
        /// from the XAML host.
        /// </summary>
        public static FloatingWindowHost FloatingWinHst;

        internal BusyIndicator MybusyIndicator;
        internal Grid LayoutRoot;
        internal FloatingWindowHost host;
        internal TextBlock txtCompanyInfo;
        internal RENVAREX.MenuControls.SLMenu mnu;

        public MainPage()
        {
            InitializeComponent();
            // Publish the XAML host in both static slots before any service callback opens a
            // floating window into it.
            FloatingWinHst = host;
            RENVAREX.Silverlight.Tools.floatWindowObject = host;
            // The WCF token comes from the Silverlight init parameters, and Nvl falls back to an
            // empty string when it is missing.
            RENVAREX.Silverlight.CommonValues.WcfToken = ToolsShare.Nvl(App.Current.Host.InitParams["WcfToken"], "");

        } 
        /// <summary>
        /// Turns the event-based service call into a Task: the completion event settles the
        /// TaskCompletionSource with an error, a cancellation or the result string.
        /// </summary>
        public Task<string> GetLngSetAsync()
        {
            TaskCompletionSource<string> tcs = new TaskCompletionSource<string>();
            RENVAREX.Silverlight.SettingUsersService.svcUsersClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>();
            // The handler is attached before GetLngSetAsync is called, so the completion event
            // cannot fire before anyone is listening.
            ws.GetLngSetCompleted += delegate(object s, RENVAREX.Silverlight.SettingUsersService.GetLngSetCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    tcs.TrySetException(e.Error);
                }
                else if(e.Cancelled)
                {
                    tcs.TrySetCanceled();
                }
                else
                {
                    tcs.TrySetResult(e.Result);
                }
            };

            // The busy indicator is switched on here but not switched off in this method; the
            // handler that finishes the load sequence clears it.
            MybusyIndicator.BusyContent = "...";
            MybusyIndicator.IsBusy = true;
            ws.GetLngSetAsync();
            return tcs.Task;
        }

        //This implementation uses the async/await approach
        public async Task<string> GetLngSetAsync2()
        {
            // Awaits the service proxy's own GetLngSetAsync, which returns Task<string>; no busy
            // indicator is shown on this path.
            RENVAREX.Silverlight.SettingUsersService.svcUsersClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>();
            return await ws.GetLngSetAsync();
        }

        /// <summary>
        /// Same call as GetLngSetAsync2; the catch rethrows with a bare throw, so the original
        /// stack trace is kept.
        /// </summary>
        public async Task<string> GetLngSetAsync3()
        {
            try
            {
                RENVAREX.Silverlight.SettingUsersService.svcUsersClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>();
                return await ws.GetLngSetAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task<string> GetUserResetTokenAsync(string user)
        {
            return "";
        }

        public async Task<string> GetUserResetTokenAsync2(string user)
        {
            return "";
        }

        private DispatcherTimer myTimer = new DispatcherTimer();
        /// <summary>
        /// Maps the language setting code to the shared language: "1" means Arabic and "2" means
        /// English. Any other value leaves _Lng and CommonValues.Lng unchanged.
        /// </summary>
        private void GetLngSet_Completed(object sender, RENVAREX.Silverlight.SettingUsersService.GetLngSetCompletedEventArgs e)
        {
            if (e.Result == "1")
            {
                _Lng = RENVAREXLaneguage.Arabic;
                RENVAREX.Silverlight.CommonValues.Lng = _Lng;
                // The busy text is switched to match the chosen language before the company load
                // starts.
                MybusyIndicator.BusyContent = "جاري التحميل";
            }
            else if (e.Result == "2")
            {
                _Lng = RENVAREXLaneguage.English;
                RENVAREX.Silverlight.CommonValues.Lng = _Lng;
                MybusyIndicator.BusyContent = "Loading";
            }
            // Copies the language into each static helper so their messages and translations use
            // it; this must happen before the first message is shown.
            TransStruct.Lng = RENVAREX.Silverlight.CommonValues.Lng;
            HITMessages.Lng = RENVAREX.Silverlight.CommonValues.Lng;
            ToolsShare.Lng = RENVAREX.Silverlight.CommonValues.Lng;
            // The rest of startup starts here, so language is always settled before the company
            // loads.
            Load_Company();
        }
        public void Load_Company()
        {
            Load_Company_MVC();
        }

        /// <summary>
        /// Opens the company and year given by the "cm" and "yr" init parameters, or sends the
        /// browser back to the application folder when both are missing or zero.
        /// </summary>
        public void Load_Company_MVC()
        {
            // Clears the open-company-screen flag at the start of every company load.
            RENVAREX.Silverlight.CommonValues.InprocesssOpenCompanyScreenFlag = 0;
            // Nvl turns a missing value into 0m. If only one of cm or yr is non-zero, the load
            // still runs and the other is sent as 0.
            if (ToolsShare.Nvl(App.Current.Host.InitParams["cm"], 0m) != 0m || ToolsShare.Nvl(App.Current.Host.InitParams["yr"], 0m) != 0m)
            {
                RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();
                ws.LoadCompanyCompleted += new EventHandler<LoadCompanyCompletedEventArgs>(LoadCompany_Completed);
                ws.LoadCompanyAsync(ToolsShare.Nvl(App.Current.Host.InitParams["cm"], 0m), ToolsShare.Nvl(App.Current.Host.InitParams["yr"], 0m));
            }
            else
            {
                // With no company or year, the browser goes to AppFolder plus "/", which leaves
                // this Silverlight page.
                HtmlPage.Window.Navigate(new Uri(App.Current.Host.InitParams["AppFolder"] + "/", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// Close handler for a company/year picker: a confirmed pick whose YEAR_ID is present and
        /// not "-1" loads that company; anything else, including cancel, goes back to the
        /// application folder.
        /// </summary>
        void pgUserCompanies_Closed(object sender, EventArgs e)
        {

            RENVAREX.Silverlight.Utilities.SearchBasic ctrl = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            // The checks run in order: dialog result first, then that the key exists, and only
            // then the value, so a missing YEAR_ID key is never read.
            if (ctrl.DialogResult == true && ctrl.ReValueDic.ContainsKey("YEAR_ID") && ToolsShare.Nvl(ctrl.ReValueDic["YEAR_ID"], "") != "-1")
            {
                RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();
                ws.LoadCompanyCompleted += new EventHandler<LoadCompanyCompletedEventArgs>(LoadCompany_Completed);
                // Reuses LoadCompany_Completed, so a picked company goes through the same
                // subscription and settings handling as one from the init parameters.
                ws.LoadCompanyAsync(ToolsShare.Nvl(ctrl.ReValueDic["COMPANY_ID"], 0m), ToolsShare.Nvl(ctrl.ReValueDic["YEAR_ID"], 0m));
            }
            else
            {
                HtmlPage.Window.Navigate(new Uri(App.Current.Host.InitParams["AppFolder"] + "/", UriKind.RelativeOrAbsolute));
            }
        }
        /// <summary>
        /// Lines for the company info bar; LoadCompany_Completed rebuilds it with a single entry
        /// each time a company loads.
        /// </summary>
        private List<string> _LstBarInfo; 
        /// <summary>
        /// One-second timer started only when CompanyEndDate is between -14 and 0; _TimerTick
        /// counts its ticks and is shown in the expired-subscription busy text.
        /// </summary>
        private DispatcherTimer _EndSubscribeTimer;
        private Dictionary<string, object> _ReValueDic;
        private int _TimerTick;
        /// <summary>
        /// Fifteen-second timer for the company info bar. It is created only when the result
        /// contains CompanyEndDate.
        /// </summary>
        private DispatcherTimer _TxtCompanyInfoBarUpdateTimer;
        private int _TxtCompanyInfoBarUpdateTimerTick;
        private ObservableCollection<GenScreenSetting> _ScreenSetting;
        /// <summary>
        /// Handles the company load result, a string-keyed dictionary: checks the subscription days
        /// left, builds the info bar text, copies the company settings into CommonValues, and then
        /// requests the special settings.
        /// </summary>
        private void LoadCompany_Completed(object sender, LoadCompanyCompletedEventArgs e)
        {
            _LstBarInfo = new List<string>();
            string txtEndDateLst = string.Empty;
            // Without CompanyEndDate there are no subscription checks and no bar timer, and the
            // end-date part of the bar text stays empty.
            if (e.Result.ContainsKey("CompanyEndDate"))
            {
                _TxtCompanyInfoBarUpdateTimer = new DispatcherTimer();
                _TxtCompanyInfoBarUpdateTimer.Interval = new TimeSpan(0,0,15);
                _TxtCompanyInfoBarUpdateTimer.Start();
                // Days left are checked from the lowest threshold up. For example, -20 goes to the
                // forced logout, -3 to the expired countdown, 5 to a renewal warning, and 30 to
                // none of them.
                if (ToolsShare.Nvl(e.Result["CompanyEndDate"], 0) <= -15)
                {
                    MessageBoxPopUp ctrl = new MessageBoxPopUp();
                    // The logout starts only when the alert is closed, so the user always sees the
                    // renewal message before being logged out.
                    ctrl.Closed += delegate(object sender1, EventArgs e1)
                    {
                        MybusyIndicator.BusyContent = HITMessages.Process;
                        MybusyIndicator.IsBusy = true;
                        RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();    
                        ws.LogoutCompleted += new EventHandler<RENVAREX.Silverlight.SettingUserCompaniesService.LogoutCompletedEventArgs>(Logout_Completed);
                        ws.LogoutAsync();
                    };
                    ctrl.Show(HITMessages.Alert, HITMessages.SubscriptionRenew, Buttons.Ok);
                }
                else if (ToolsShare.Nvl(e.Result["CompanyEndDate"], 0) <= 0)
                {
                    // From -14 to 0 days the page stays blocked: the busy indicator is left on
                    // with the expired text, and a one-second timer is started with its tick count
                    // reset to 0.
                    _EndSubscribeTimer = new DispatcherTimer();
                    _TimerTick = 0;
                    _EndSubscribeTimer.Interval = new TimeSpan(0, 0, 1);
                    _EndSubscribeTimer.Tick += new EventHandler(EndSubscribeTimer_Tick);
                    _EndSubscribeTimer.Start();
                    MybusyIndicator.BusyContent = HITMessages.SubscriptionExpired + "    " +_TimerTick ;
                    MybusyIndicator.IsBusy = true ;

                }
                else if (ToolsShare.Nvl(e.Result["CompanyEndDate"], 0) <= 7)
                {
                    // From 1 to 7 days a notice is shown, but loading continues. For example, 5
                    // gives the renewal text followed by "ending 5 days" in the current language's
                    // words.
                    MessageBoxPopUp.Show(HITMessages.SubscriptionRenew + "\n " + string.Format("{0} {1} {2}", HITMessages.SubscriptionEnding, ToolsShare.Nvl(e.Result["CompanyEndDate"], ""), HITMessages.Days));
                }

                // The tick handler is attached after Start, but no tick can arrive before this
                // synchronous method returns, so none is missed.
                _TxtCompanyInfoBarUpdateTimer.Tick += new EventHandler(txtCompanyInfoBarUpdateTimer_Tick);
                string TxtCompanyEndDate = e.Result["CompanyEndDate"];
                // Large counts are capped for display. For example, 1200 days is shown as "365+",
                // while 900 is shown as 900.
                if (ToolsShare.Nvl(e.Result["CompanyEndDate"], 0) > 1100)
                {
                    TxtCompanyEndDate = "365+";
                }
                txtEndDateLst = string.Format("{0} {1} {2}", HITMessages.SubscriptionEnding, ToolsShare.Nvl(TxtCompanyEndDate, ""), HITMessages.Days)   ;
            }
            string CompanyInformation = string.Format("{0}   {1}", e.Result["CompanyName"], e.Result["YearDescription"]);
            // Bar line format: user name from init params, company name and year description, then
            // ">>>" and the days-left text, which is empty when there is no end date.
            _LstBarInfo.Add(string.Format("{0}  {1}  >>>  {2}", App.Current.Host.InitParams["un"], CompanyInformation, txtEndDateLst));


            // Number formats, fiscal dates and editing ranges from the company record are stored
            // in static CommonValues for every screen to read.
            CommonValues.DigitFormat = e.Result["DigitFormat"];
            CommonValues.QuantDigitFormat = e.Result["QuantDigitFormat"];
            CommonValues.PriceDigitFormat = e.Result["PriceDigitFormat"];
            CommonValues.CostDigitFormat = e.Result["CostDigitFormat"];
            CommonValues.YearDescription = e.Result["YearDescription"];
            CommonValues.FromDate = e.Result["FromDate"];
            CommonValues.ToDate = e.Result["ToDate"];
            CommonValues.FromDateEdit = e.Result["FromDateEdit"];
            CommonValues.FromDateEditAll = e.Result["FromDateEditAll"];
            CommonValues.ToDateEditAll = e.Result["ToDateEditAll"];
            CommonValues.ToDateEdit = e.Result["ToDateEdit"];
            // Reports default to the year's end date; GetSpecialSetting_Completed may change this
            // to today.
            CommonValues.ToDateReports = CommonValues.ToDate;
            CommonValues.DateLeftToRight = ToolsShare.Nvl(e.Result["DateLeftToRight"], 0);
            CommonValues.CompanyShipper = ToolsShare.Nvl(e.Result["CompanyShipper"], "");
            CommonValues.ShipName = ToolsShare.Nvl(e.Result["ShipName"], 0m);
            CommonValues.RoundFromDate = ToolsShare.Nvl(e.Result["RoundFromDate"], "");
            CommonValues.RoundDigit = ToolsShare.Nvl(e.Result["RoundDigit"], 0);
            CommonValues.RoundDigitFormat = ToolsShare.Nvl(e.Result["RoundDigitFormat"], "");

            // Query-string header built from the "un", "cm" and "yr" init parameters plus the
            // current language, so it always reflects the init parameters, not a company picked
            // later.
            CommonValues.RenvarexHeader = string.Format("uid={0}&lng={1}&cm={2}&yr={3}", App.Current.Host.InitParams["un"], CommonValues.Lng, App.Current.Host.InitParams["cm"], App.Current.Host.InitParams["yr"]);

            // The special settings request is the next link in the startup chain; its handler goes
            // on to the menu loading.
            RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSettingClient ws11 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSettingClient>();
            ws11.GetSpecialSettingCompleted += new EventHandler<GetSpecialSettingCompletedEventArgs>(GetSpecialSetting_Completed);
            ws11.GetSpecialSettingAsync();
        }


        /// <summary>
        /// Stores the special setting flags, applies three of them, and then asks for the menu
        /// languages, which keeps the startup chain moving.
        /// </summary>
        private void GetSpecialSetting_Completed(object sender, GetSpecialSettingCompletedEventArgs e)
        {

            // HITCommonDic.SpecialSetting is cleared and refilled only when the service returns at
            // least one row; an empty or null result leaves the previous contents in place.
            if (e.Result != null && e.Result.Count > 0)
            {
                RENVAREX.Silverlight.HITCommonDic.SpecialSetting.Clear();
                foreach (var f in e.Result)
                {
                    // Each flag is stored under its field name, and a null enabled flag is stored
                    // as 0 by Nvl.
                    RENVAREX.Silverlight.HITCommonDic.SpecialSetting.Add(f.Spcl_Set_Field_Name, ToolsShare.Nvl(f.Spcl_Set_Enabled_Flag, 0));
                    // CommonValues.DicSpecialSetting gets the full setting objects. It is not
                    // cleared here.
                    CommonValues.DicSpecialSetting.Add(f.Spcl_Set_Field_Name, f);
                }
            }

            // The three flags below are read by fixed key, and only the value 1 turns each feature
            // on.
            if (RENVAREX.Silverlight.HITCommonDic.SpecialSetting["ActiveDateOfTodyInReports"] == 1)
            {
                // Today's date as yyyyMMdd replaces the year end date that LoadCompany_Completed
                // set for reports.
                RENVAREX.Silverlight.CommonValues.ToDateReports = DateTime.Now.ToString("yyyyMMdd");
            }
             
            // Housekeeper accounts are fetched at startup only when this flag is 1; its handler
            // may open the accounts window.
            if (RENVAREX.Silverlight.HITCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
            {
                RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpensesClient ws12 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpensesClient>();
                ws12.GetAgentHouseKeeperAccCompleted += new EventHandler<GetAgentHouseKeeperAccCompletedEventArgs>(GetAgentHouseKeeperAcc_Completed);
                ws12.GetAgentHouseKeeperAccAsync();
            }

            // The expiring passport, residence and health card list is fetched only when this flag
            // is 1; its handler shows the list if it is not empty.
            if (RENVAREX.Silverlight.HITCommonDic.SpecialSetting["WarningEndOfPassportHealthCardResident"] == 1)
            {
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient ws13 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                ws13.ListMedicalResidentPassPortLateCompleted += new EventHandler<ListMedicalResidentPassPortLateCompletedEventArgs>(ListMedicalResidentPassPortLate_Completed);
                ws13.ListMedicalResidentPassPortLateAsync();
            }

            // This step runs whatever the flag values are, so the menu always loads.
            RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient ws111 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
            ws111.GetLanuagesCompleted += new EventHandler<GetLanuagesCompletedEventArgs>(svcPerm_GetLanuagesCompleted);
            ws111.GetLanuagesAsync("mnu");
        }

        /// <summary>
        /// Shows the expiring document text in a 400 by 500 popup, but only when the text is
        /// non-empty after trimming.
        /// </summary>
        private void ListMedicalResidentPassPortLate_Completed(object sender, ListMedicalResidentPassPortLateCompletedEventArgs e)
        {
            if (e.Result.Trim().Length > 0)
            {
                MessageBoxPopUp mssg = new MessageBoxPopUp();
                mssg.Show(" بطاقات المرور والإقامة والتأمين والرخصة -----------  ", e.Result, Buttons.Ok, 400, 500, 1);
            }
        }

        /// <summary>
        /// Checks the housekeeper account result for an error entity, then opens a 650 by 400
        /// floating window listing the accounts when the first or second list has rows.
        /// </summary>
        private void GetAgentHouseKeeperAcc_Completed(object sender, GetAgentHouseKeeperAccCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal result; any other text is an error
                // message, which is shown before the method returns.
                string ErrorMassage = Tools.IsErrorEntity<ObservableCollection<AccAgentHouseKeeper>>(e.Result.FirstOrDefault());
                if (ErrorMassage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorMassage); return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            if (e.Result.Count > 0)
            {
                // The window opens when either of the first two result lists has rows, and the
                // full result is passed to the window.
                if (e.Result[0].Count > 0 || e.Result[1].Count > 0)
                {
                    FloatingWindow1 f1 = new FloatingWindow1();
                    pgHKDetailAccounts AccWindow = new pgHKDetailAccounts(e.Result);
                    // Lets the account window ask this page to open other screens through
                    // OpenScreenFromRefProject.
                    AccWindow.OpenScreenFromMainProject += new EventHandler(OpenScreenFromRefProject);
                    f1.rootGrid.Children.Add(AccWindow);
                    f1.Width = 650;
                    f1.Height = 400;
                    // The window gets the same host as this page, so the screens it opens appear
                    // in that host too.
                    AccWindow.FloatingWinHst = host; host.Add(f1);
                    string lbltxt = "";
                    // The title follows _Lng. If neither language was set, the title and icon text
                    // stay empty.
                    if (_Lng == RENVAREXLaneguage.Arabic) { lbltxt = "حسابات"; }
                    else if (_Lng == RENVAREXLaneguage.English) { lbltxt = "Account"; }
                    f1.Title = lbltxt;
                    f1.IconText = lbltxt;
                    f1.Show();
                }
            }
        }

        /// <summary>
        /// Stores the menu language list, both here and in ToolsShare, before asking for hidden
        /// permissions, because the menu build needs both lists.
        /// </summary>
        private void svcPerm_GetLanuagesCompleted(object sender, GetLanuagesCompletedEventArgs e)
        {
            _LngLst = e.Result;
            ToolsShare.MenuLanguages = _LngLst;
            svcPermissionSettingClient ws = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcPermissionSettingClient>();
            ws.GetHiddenPermSettingFromStartOfLpNameCompleted += new EventHandler<GetHiddenPermSettingFromStartOfLpNameCompletedEventArgs>(GetHiddenPermSettingFromStartOfLpName_Completed);
            // "mnu" limits the hidden permission lookup to menu entries, matching the "mnu" used
            // for the language request.
            ws.GetHiddenPermSettingFromStartOfLpNameAsync("mnu");
        }

        /// <summary>
        /// Final step of the startup chain: builds the menu from the stored language list and the
        /// hidden permissions, sets its direction, clears the busy indicator, and starts the user
        /// authority check.
        /// </summary>
        private void GetHiddenPermSettingFromStartOfLpName_Completed(object sender, GetHiddenPermSettingFromStartOfLpNameCompletedEventArgs e)
        {
            _Gp = e.Result;

            // _LngLst is always set by now, because this handler's request is sent only from
            // svcPerm_GetLanuagesCompleted.
            mnu.DataSource = MenuHelper.CreateHITMenu(_LngLst, _Gp);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic gets right-to-left layout and English left-to-right; any other language
                // leaves the current direction unchanged.
                mnu.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                mnu.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // The busy indicator is cleared here, after the menu is ready, unless an expired
            // subscription earlier left the page blocked.
            MybusyIndicator.IsBusy = false;

            RENVAREX.Silverlight.SettingGroupsService.svcGroupsClient ws21 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingGroupsService.svcGroupsClient>();
            ws21.CheckUserAuthorityCompleted += new EventHandler<CheckUserAuthorityCompletedEventArgs>(CheckUserAuthority_Completed);
            ws21.CheckUserAuthorityAsync();
        }

        /// <summary>
        /// After the error check, opens the sittings alarm search when STTNG_COUNT is above 0 and
        /// the warnings alarm search when WRNG_COUNT is above 0, so both windows can open together.
        /// </summary>
        private void CountAlarms_Completed(object sender, CountAlarmsCompletedEventArgs e)
        {
            string ErrorMassage = Tools.IsErrorEntity(e.Result);
            if (ErrorMassage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrorMassage); return;
            }
            // Counts are read through Nvl, so a null count is treated as 0 and opens nothing.
            if (e.Result != null)
            {

                if (ToolsShare.Nvl(e.Result["STTNG_COUNT"], 0) > 0)
                {
                    SearchLawCaseAlarm("STTNG");
                }
                if (ToolsShare.Nvl(e.Result["WRNG_COUNT"], 0) > 0)
                {
                    SearchLawCaseAlarm("WRNG");
                }


            }
        }

        /// <summary>
        /// vMode picks the alarm windows to open: "WRNG" for warnings, "STTNG" for sittings, and
        /// "ALL" for both, each in its own 700 by 400 child window; any other value opens nothing.
        /// </summary>
        private void SearchLawCaseAlarm(string vMode)
        {
            if (vMode == "WRNG" || vMode == "ALL")
            {
                List<SearchColumnInfo> lstSrchCols = new List<SearchColumnInfo>();
                // CASE_ID and RowNo have zero width, so they stay in each row without taking up
                // visible space; CASE_ID is also the key column passed to SearchLargeData.
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_ID", ColWidth = 0 });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 70 });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 70 });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_MY_NUM", ColHeaderA = "ر. المكتبي", ColHeaderE = "My num", ColWidth = 70 });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_WRNG_DESCRIPTION", ColHeaderA = "وصف الإنذار", ColHeaderE = "Warning discribtion", ColWidth = 150 });
                // The warning date is the searchable, focused column, and today's date is loaded
                // into it as the search value.
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_WRNG_DATE", ColHeaderA = "تاريخ الإنذار", ColHeaderE = "Warning date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true, IsFocused = true });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_WRNG_NOTIFICATION_DATE", ColHeaderA = "تاريخ التبليغ", ColHeaderE = "Notification date", ColWidth = 120, SearchMode = SearchMode.Date });
                lstSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_WRNG_NOTE", ColHeaderA = "ملاحظات", ColHeaderE = "Notes", ColWidth = 150 });

                ChildWindow1 wndw = new ChildWindow1();
                RENVAREX.Silverlight.Search.SearchLargeData s = null;
                s = new RENVAREX.Silverlight.Search.SearchLargeData("LAW_ALARMS", "WARNING", "CASE_ID", lstSrchCols, "");
               
                // The search value is today's date, so the window opens filtered to today's
                // entries.
                s.SearchValue = ToolsShare.Nvl(DateTime.Today.Date, "");
                s.ChildWindowHosted = wndw;
                wndw.rootGrid.Children.Add(s);
                wndw.Width = 700;
                wndw.Height = 400;
                wndw.Title = HITMessages.PgWarningsAlarms;
                // Both alarm windows use the same close handler.
                s.Closed += new EventHandler(this.frmSearchOneColumn_ClosedContractsM);
                wndw.Show();
            }
         
            // This is a separate check, not an else, so "ALL" opens the warnings window and then
            // this sittings window.
            if (vMode == "STTNG" || vMode == "ALL")
            {
                List<SearchColumnInfo> lstSttngSrchCols = new List<SearchColumnInfo>();
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_ID", ColWidth = 0 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 70 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 70 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CASE_MY_NUM", ColHeaderA = "ر. المكتبي", ColHeaderE = "My num", ColWidth = 70 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_STTNG_DATE", ColHeaderA = "تاريخ الجلسة", ColHeaderE = "Sitting date", ColWidth = 120, SearchMode = SearchMode.Date });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_STTNG_TIME", ColHeaderA = "وقت الجلسة", ColHeaderE = "Sitting time", ColWidth = 70, SearchMode = SearchMode.Time });
                // In the sittings list, the alarm date, not the sitting date, is the searchable
                // column that today's date is matched against.
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_STTNG_ALARM_DATE", ColHeaderA = "تاريخ التنبيه", ColHeaderE = "Alarm date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_STTNG_REASON", ColHeaderA = "سبب الجلسة", ColHeaderE = "Sitting reason", ColWidth = 150 });
                // The involved-party and judge columns give both an Arabic and an English field
                // name, so the column shown can follow the language.
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "CAS_INVLVD_NAME_A", ColNameE = "CAS_INVLVD_NAME_E", ColHeaderA = "الحضور", ColHeaderE = "Involved", ColWidth = 150 });
                lstSttngSrchCols.Add(new SearchColumnInfo { ColNameA = "JDG_NAME_A", ColNameE = "JDG_NAME_E", ColHeaderA = "الهيئة", ColHeaderE = "Judgment", ColWidth = 150 });


                ChildWindow1 wndw = new ChildWindow1();
                RENVAREX.Silverlight.Search.SearchLargeData s = null;
                s = new RENVAREX.Silverlight.Search.SearchLargeData("LAW_ALARMS", "SITTING", "CASE_ID", lstSttngSrchCols, "");
               
                s.SearchValue = ToolsShare.Nvl(DateTime.Today.Date, "");
                s.ChildWindowHosted = wndw;
                wndw.rootGrid.Children.Add(s);
                wndw.Width = 700;
                wndw.Height = 400;
                wndw.Title = HITMessages.PgSittingsAlarms;
                s.Closed += new EventHandler(this.frmSearchOneColumn_ClosedContractsM);
                wndw.Show();
            }
        }
    }
}
