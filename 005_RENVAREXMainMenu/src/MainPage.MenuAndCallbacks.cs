/*
 * Handles the main page's menu clicks and the completions of its asynchronous service calls,
 * opening pages in floating windows that are added to the shared host. A menu click first asks the
 * permission service about the item; a "NO" answer leads to loading screen settings into
 * _ScreenSetting and then calling ShowMnuScreen with the item name, while other answers either log
 * out or show the login page. A successful user authority check scans the menu to start either a
 * lawyer alarm count or an expired-contract count, which chains into a maintenance debt lookup,
 * and then loads the permission settings dictionary. Most completion handlers treat any result
 * other than "CONTINUE" from Tools.IsErrorEntity as an error: they clear the busy indicator and
 * show the message. Timer handlers update the busy text, blink the indicator and rotate the
 * company info bar.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SilverFlow.Controls;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.MenuControls;
using RENVAREX.Entities.Setting;
using System.Windows.Browser;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight;

namespace RENVAREX.MainMenu
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Runs when the search dialog closes and acts only when DialogResult is true. It reads
        /// CASE_ID from the dialog's ReValueDic, falling back to 0 through Nvl, and opens the cases
        /// page in an 800×500 floating window. The title is set only for Arabic or English; for any
        /// other _Lng the window keeps its default title.
        /// </summary>
        void frmSearchOneColumn_ClosedContractsM(object sender, EventArgs e)
        {
            Silverlight.Utilities.SearchBasic frm = sender as Silverlight.Utilities.SearchBasic;

            if (frm.DialogResult == true)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Law.pgCases pg = new RENVAREX.Silverlight.Law.pgCases(ToolsShare.Nvl(((Dictionary<string, object>)frm.ReValueDic)["CASE_ID"], 0M));
                window1.rootGrid.Children.Add(pg);

                window1.Width = 800;
                window1.Height = 500;
                // The page is given the same host that the window is added to on the next line.
                pg.FloatingWinHst = host;
                host.Add(window1);
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    window1.Title = "القضايا";
                    window1.IconText = "القضايا";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    window1.Title = "Cases";
                    window1.IconText = "Cases";
                }
                window1.Show();
            }
        }

        /// <summary>
        /// Picks how the debt lookup is called. A positive expired-contract count passes "ExpCont"
        /// as the user state, so MaintenanceDebt_Completed puts the expired-contract notice in
        /// front of its message. A count of zero or less calls the lookup with no state. Both
        /// branches attach the same completion handler.
        /// </summary>
        private void ExpContCount_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.ExpContCountCompletedEventArgs e)
        {
            string err1 = Tools.IsErrorEntity(e.Result);
            if (err1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err1);
                return;
            }

            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient serv = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            if (e.Result > 0)
            {
                serv.MaintenanceDebtCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.MaintenanceDebtCompletedEventArgs>(MaintenanceDebt_Completed);
                serv.MaintenanceDebtAsync("ExpCont");
            }
            else
            {
                serv.MaintenanceDebtCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.MaintenanceDebtCompletedEventArgs>(MaintenanceDebt_Completed);
                serv.MaintenanceDebtAsync();
            }
        }

        /// <summary>
        /// Reports outstanding debt when maintenance amounts minus maintenance payments, or
        /// instalment values minus instalment payments, is above zero. A missing sum counts as 0
        /// through Nvl. For example, MNT_D_AMOUNT_SUM 500 and MNT_PAY_PAYMENT_SUM 300 leave 200, so
        /// both remainders are shown in DigitFormat, including an instalment remainder of 0 or
        /// less.
        /// </summary>
        private void MaintenanceDebt_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.MaintenanceDebtCompletedEventArgs e)
        {
            string err1 = Tools.IsErrorEntity(e.Result);
            if (err1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err1);
                return;
            }
            
            if (e.Result != null)
            {
                if ((ToolsShare.Nvl(e.Result["MNT_D_AMOUNT_SUM"], (Double)0.000) - ToolsShare.Nvl(e.Result["MNT_PAY_PAYMENT_SUM"], (Double)0.00)) > 0 ||
                    (ToolsShare.Nvl(e.Result["INST_D_VALUE_SUM"], (Double)0.000) - ToolsShare.Nvl(e.Result["INST_PAY_PAYMENT_SUM"], (Double)0.00)) > 0)
                {
                    // The "ExpCont" user state comes from ExpContCount_Completed and adds the
                    // expired-contract line in front of the debt lines.
                    if (ToolsShare.Nvl(e.UserState, "") == "ExpCont")
                    {
                        MessageBoxPopUp.Show(HITMessages.ExpCont + Environment.NewLine +
                        HITMessages.ThereIsDebtMnt + (ToolsShare.Nvl(e.Result["MNT_D_AMOUNT_SUM"], (Double)0.000) - ToolsShare.Nvl(e.Result["MNT_PAY_PAYMENT_SUM"], (Double)0.00)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat) + Environment.NewLine +
                        HITMessages.ThereIsDebtInst + (ToolsShare.Nvl(e.Result["INST_D_VALUE_SUM"],(Double)0.000) - ToolsShare.Nvl(e.Result["INST_PAY_PAYMENT_SUM"],(Double)0.00)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat));
                    }
                    else
                    {
                        MessageBoxPopUp.Show(HITMessages.ThereIsDebtMnt + (ToolsShare.Nvl(e.Result["MNT_D_AMOUNT_SUM"], (Double)0.000) - ToolsShare.Nvl(e.Result["MNT_PAY_PAYMENT_SUM"], (Double)0.00)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat) + Environment.NewLine +
                        HITMessages.ThereIsDebtInst + (ToolsShare.Nvl(e.Result["INST_D_VALUE_SUM"],(Double)0.000) - ToolsShare.Nvl(e.Result["INST_PAY_PAYMENT_SUM"],(Double)0.00)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat));
                    }
                }
                else
                {
                    // With no debt, a message appears only when contracts have expired; otherwise
                    // nothing is shown.
                    if (ToolsShare.Nvl(e.UserState, "") == "ExpCont")
                    {
                        MessageBoxPopUp.Show(HITMessages.ExpCont);
                    }
                }
            }
            else
            {
                // A null result is handled like the no-debt case.
                if (ToolsShare.Nvl(e.UserState, "") == "ExpCont")
                {
                    MessageBoxPopUp.Show(HITMessages.ExpCont);
                }
            }
        }

        /// <summary>
        /// A result of 0 means the user is not authorized. An alert is shown, and logout starts
        /// only after the alert is closed. Any other value goes on to the menu scan and then to
        /// loading the permission settings.
        /// </summary>
        private void CheckUserAuthority_Completed(object sender, RENVAREX.Silverlight.SettingGroupsService.CheckUserAuthorityCompletedEventArgs e)
        {
            var err1 = Tools.IsErrorEntity(e.Result);
            if (err1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err1);
                return;
            }
            if (e.Result == 0)
            {
                MessageBoxPopUp mb = new MessageBoxPopUp();
                // Logout is started from the Closed handler so the user sees the alert before the
                // browser navigates away.
                mb.Closed += new EventHandler((object sender1, EventArgs e1) =>
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient serv = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();
                    serv.LogoutCompleted += new EventHandler<RENVAREX.Silverlight.SettingUserCompaniesService.LogoutCompletedEventArgs>(Logout_Completed);
                    serv.LogoutAsync();
                });
                mb.Show(HITMessages.Alert, HITMessages.UserNotAuthorized, Buttons.Ok);
            }
            else
            {

                // The cast assumes DataSource is an ObservableCollection<object> whose items are
                // all MenuItem. The loop stops at the first mnuLawyer item, or at the first
                // mnuInstalments item whose debt message is allowed, so at most one of the two
                // requests starts. Menu order decides which one runs.
                foreach (RENVAREX.MenuControls.MenuItem item in (ObservableCollection<object>)mnu.DataSource)
                {
                    if (item.Description == "mnuLawyer")
                    {
                        RENVAREX.Silverlight.LawLawyersService.svcLawyersClient serv = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>();
                        serv.CountAlarmsCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.CountAlarmsCompletedEventArgs>(CountAlarms_Completed);
                        serv.CountAlarmsAsync();
                        break;
                    }
                    
                    
                    if (item.Description == "mnuInstalments")
                    {
                        //Get permissions for Maintenance debt message.
                        GP rightP = _Gp.Where(c => c.SName == "mnuMaintenanceDebtMessage").FirstOrDefault();
                        // Defaults to showing the debt message when no permission entry exists. A
                        // PValue that contains HIDDEN or READ_ONLY as a substring suppresses it,
                        // and the scan then goes on to later items.
                        int show = 1;
                        if (rightP != null)
                        {
                            if (rightP.PValue.Contains("HIDDEN") || rightP.PValue.Contains("READ_ONLY"))
                            {
                                show = 0;
                            }
                        }
                        if (show == 1)
                        {
                            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient serv = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                            serv.ExpContCountCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.ExpContCountCompletedEventArgs>(ExpContCount_Completed);
                            serv.ExpContCountAsync();
                            break;
                        }
                    }
                }
                // This request is sent whatever the scan found, even when no count request was
                // started.
                RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient svc2 = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
                svc2.GetAllWindowsLanuagesAndScreenSettingAndSettingCompleted += new EventHandler<RENVAREX.Silverlight.SettingPermissionSettingService.GetAllWindowsLanuagesAndScreenSettingAndSettingCompletedEventArgs>(GetAllWindowsLanuagesAndScreenSettingAndSetting_Completed);
                svc2.GetAllWindowsLanuagesAndScreenSettingAndSettingAsync();
                
            }
        }

        /// <summary>
        /// e.Result is a JSON string that is deserialized into OperationReVal. On failure the busy
        /// indicator is cleared and the first error's Description is shown (null when the list is
        /// empty). On success the dictionary replaces LangPermSetting.DicDtoPermissionSetting.
        /// </summary>
        private void GetAllWindowsLanuagesAndScreenSettingAndSetting_Completed(object vSender, Silverlight.SettingPermissionSettingService.GetAllWindowsLanuagesAndScreenSettingAndSettingCompletedEventArgs e)
        {
            OperationReVal<Dictionary<string, DtoPermissionSetting>> apiResult = JsonConvert.DeserializeObject<OperationReVal<Dictionary<string, DtoPermissionSetting>>>(e.Result);

            if (!apiResult.IsSuccess)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(apiResult.LstErrorItem.FirstOrDefault()?.Description);
                return;
            }
            LangPermSetting.DicDtoPermissionSetting = apiResult.Val;
        }
        /// <summary>
        /// Has an empty body; the attribute makes the debugger treat it as non-user code.
        /// </summary>
        [DebuggerNonUserCode]
        void timer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the login page in a 419×165 floating window. The window and page are kept in the
        /// window1 and pg1 fields so cw_SubmitClicked can close that same window later.
        /// </summary>
        void show()
        {
            window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pg1 = new LogIn();
            pg1.SubmitClicked += new EventHandler(cw_SubmitClicked);
            window1.rootGrid.Children.Add(pg1);
            window1.Width = 419;
            window1.Height = 165;

            pg1.FloatingWinHst = host;
            host.Add(window1);
            window1.Show();
        }

        /// <summary>
        /// Closes the window stored by show(), so show() must have run first.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            window1.Close();
        }

        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Marking the failure as handled stops the frame from raising it further, and ErrorWindow
        /// then shows the URI that failed.
        /// </summary>
        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            e.Handled = true;
            ErrorWindow mb = new ErrorWindow(e.Uri);
            mb.Show();
        }

        /// <summary>
        /// Logout and reconnect are handled directly and return early. Every other item sends its
        /// Description as both the argument and the user state, and
        /// GetPermissionValueMenu_Completed reads that state back. Only leaf items (those with no
        /// children) turn on the busy indicator and collapse the menu; parent items still send the
        /// request.
        /// </summary>
        private void Menu_MenuItemClicked(object sender, MenuItemEventArgs e)
        {
            var mnuCurrent = (RENVAREX.MenuControls.MenuItem)e.MenuItem;
            string screenName = mnuCurrent.Description;

            if (screenName == "mnuLogout")
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient serv = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();
                serv.LogoutCompleted += new EventHandler<RENVAREX.Silverlight.SettingUserCompaniesService.LogoutCompletedEventArgs>(Logout_Completed);
                serv.LogoutAsync();
                return;
            }
            else if (screenName == "mnuReconnect")
            {
                // Calls the host page's JavaScript function fnReconnect_Modal with the un, cm and
                // yr init parameters and the fixed "ReCon" marker. A missing init parameter key
                // makes the indexer throw before the call is made.
                System.Windows.Browser.ScriptObject so = (System.Windows.Browser.ScriptObject)System.Windows.Browser.HtmlPage.Window;
                so.Invoke("fnReconnect_Modal", new object[]{  System.Windows.Application.Current.Host.InitParams["un"],
                                                        "ReCon",
                                                        System.Windows.Application.Current.Host.InitParams["cm"],
                                                        System.Windows.Application.Current.Host.InitParams["yr"]
                    });
                return;
            }

            var serv3 = Silverlight.Utilities.HitWcfFactory.Create<svcPermissionSettingClient>();
            serv3.GetPermissionValueMenuCompleted += new EventHandler<GetPermissionValueMenuCompletedEventArgs>(GetPermissionValueMenu_Completed);
            serv3.GetPermissionValueMenuAsync(mnuCurrent.Description,mnuCurrent.Description);
            if (mnuCurrent.Children.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                mnu.CollapseAll();
            }
        }

        /// <summary>
        /// If reading e.Result throws, the catch only clears the busy indicator, and execution
        /// continues to the comparison below.
        /// </summary>
        private void GetPermissionValueMenu_Completed(object sender, GetPermissionValueMenuCompletedEventArgs e)
        {
            try
            {
                var err1 = Tools.IsErrorEntity(e.Result);
                if (err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err1);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
            }
            // "NO" leads to loading screen settings, with the menu name passed again as both
            // argument and state. Any other value logs out when the item is mnuLogout; otherwise
            // it clears the busy indicator and shows the login page.
            if (e.Result == "NO")
            {
                var serv2 = Silverlight.Utilities.HitWcfFactory.Create<svcPermissionSettingClient>();
                serv2.GetScreenMnuSettingCompleted += new EventHandler<GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                serv2.GetScreenMnuSettingAsync(e.UserState.ToString(), e.UserState.ToString());
            }
            else
            {
                if (e.UserState.ToString() == "mnuLogout")
                {
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    var serv1 = Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompaniesClient>();
                    serv1.LogoutCompleted += new EventHandler<RENVAREX.Silverlight.SettingUserCompaniesService.LogoutCompletedEventArgs>(Logout_Completed);
                    serv1.LogoutAsync();
                    return;
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    var p = new LogIn();
                    p.Show();
                }
            }
        }

        /// <summary>
        /// Stores the returned settings in _ScreenSetting, which later handlers filter to size
        /// their windows. Then it opens the screen named by the user state through ShowMnuScreen.
        /// The busy indicator is cleared on every path before the screen opens.
        /// </summary>
        private void GetScreenMnuSetting_Completed(object sender, GetScreenMnuSettingCompletedEventArgs e)
        {
            try
            {
                var err1 = Tools.IsErrorEntity(e.Result);
                if (err1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err1);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
            }
            MybusyIndicator.IsBusy = false;
            _ScreenSetting = e.Result;
            string screenName = e.UserState.ToString();
            ShowMnuScreen(screenName);
        }


        /// <summary>
        /// The sender is expected to be a Dictionary&lt;string, string&gt; of parameters for the
        /// detail statement page; any other sender is ignored. The window is 1100×500, and its
        /// title stays "Window " when the language is neither Arabic nor English.
        /// </summary>
        private void OpenScreenFromRefProject(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = sender as Dictionary<string, string>;
            if (dic != null)
            {
                var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                var pg1 = new Views.pgStatementOfDetailAccountsQuery(dic);
                window1.rootGrid.Children.Add(pg1);
                window1.Width = 1100;
                window1.Height = 500;

                pg1.FloatingWinHst = host;
                host.Add(window1);
                string strNa = "Window ";
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    strNa = "تفصيل";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    strNa = "Det";
                }

                window1.Title = strNa;
                window1.IconText = strNa;
                window1.Show();
            }

        }


        /// <summary>
        /// Clears the busy indicator when the search is cancelled, or when it is confirmed with
        /// user state "REF" or "REF_TXT". Other confirmed states leave the indicator running.
        /// </summary>
        void frmSearchCar_Closed(object sender, EventArgs e)
        {
            Silverlight.Utilities.SearchBasic frm = sender as Silverlight.Utilities.SearchBasic;

            if (frm.DialogResult != true)
            {
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                if (ToolsShare.Nvl(frm.UserState, "") == "REF" || ToolsShare.Nvl(frm.UserState, "") == "REF_TXT")
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Copies the selected row values into _ReValueDic and then requests settings for
        /// mnuCarOrderSearch. GetScreenMnuSetting_Completed then opens that screen while the
        /// selected values are still held in _ReValueDic.
        /// </summary>
        void Pg_Dg1btnSearchDGRow_Click(object sender, EventArgs e)
        {
            Silverlight.Utilities.SearchBasic sw = sender as Silverlight.Utilities.SearchBasic;
            _ReValueDic = null;
            _ReValueDic = sw.ReValueDic;

            var serv = Silverlight.Utilities.HitWcfFactory.Create<svcPermissionSettingClient>();
            serv.GetScreenMnuSettingCompleted += new EventHandler<GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
            serv.GetScreenMnuSettingAsync("mnuCarOrderSearch", "mnuCarOrderSearch");

        }


        /// <summary>
        /// Ignores the service result and navigates the browser to a logout route built from init
        /// parameters. For example, AppFolder "A" and RouteConfigPath "B" give "A/B/Home/Logout".
        /// </summary>
        private void Logout_Completed(object sender, RENVAREX.Silverlight.SettingUserCompaniesService.LogoutCompletedEventArgs e)
        {
            HtmlPage.Window.Navigate(new Uri(string.Format("{0}/{1}/Home/Logout", Application.Current.Host.InitParams["AppFolder"], Application.Current.Host.InitParams["RouteConfigPath"]), UriKind.RelativeOrAbsolute));
        }
        /// <summary>
        /// The user state "DEBIT" or "CREDIT" chooses the window title and the settings screen
        /// name; any other state leaves both empty. A window opens only for a non-zero account id,
        /// and the page receives that id and the state.
        /// </summary>
        private void GetAccIdFromGuidesAccountsBySymSerial_Completed(object sender, RENVAREX.Silverlight.RefAccountsGuidesService.GetAccIdFromGuidesAccountsBySymSerialCompletedEventArgs e)
        {
            string strHdr = "";
            string xScreenName = "";
            if (ToolsShare.Nvl(e.UserState, "") == "DEBIT")
            {
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    strHdr = "دليل الحسابات الذمم المدينة";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    strHdr = "Chart of accounts Debit";
                }
                xScreenName = "mnuChartOfAccountsDebit";
            }

            if (ToolsShare.Nvl(e.UserState, "") == "CREDIT")
            {
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    strHdr = "دليل الحسابات الذمم الدائنة";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    strHdr = "Chart of accounts Credit";
                }
                xScreenName = "mnuChartOfAccountsCredit";
            }
            if (ToolsShare.Nvl(e.Result, 0.000M) != 0.000M)
            {
                List<GenScreenSetting> lstSetScr = new List<GenScreenSetting>();
                lstSetScr.Clear();
                int width = 0;
                int height = 0;
                // Relies on _ScreenSetting having been loaded by GetScreenMnuSetting_Completed.
                lstSetScr = _ScreenSetting.Where(p => p.Scrn_Set_Screen_Name == xScreenName).ToList();
                if (lstSetScr.Count > 0)
                {
                    // Both sizes come from Scrn_Set_Field_Width, on the FORM_WIDTH and FORM_HEIGHT
                    // rows. Indexing [0] throws if the screen has settings but lacks either row.
                    width = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").ToList<GenScreenSetting>()[0].Scrn_Set_Field_Width, 0);
                    height = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").ToList<GenScreenSetting>()[0].Scrn_Set_Field_Width, 0);
                }

                RENVAREX.Silverlight.Controls.FloatingWindow1 window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Acc.pgChartOfAccounts pg1 = new RENVAREX.Silverlight.Acc.pgChartOfAccounts(ToolsShare.Nvl(e.Result, 0.000M), ToolsShare.Nvl(e.UserState, ""));
                window1.rootGrid.Children.Add(pg1);
                // The stored height is used only when the width is positive; otherwise the fixed
                // 970×550 size applies.
                if (width > 0)
                {
                    window1.Width = width;
                    window1.Height = height;
                }
                else
                {
                    window1.Width = 970;
                    window1.Height = 550;
                }

                pg1.FloatingWinHst = host;
                host.Add(window1);
                window1.Title = strHdr;
                window1.IconText = strHdr;
                window1.Show();
            }

        }

        /// <summary>
        /// Increments _TimerTick on each tick and shows it after the loading text, so the busy
        /// content displays a running counter.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            _TimerTick++;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess + "    " + _TimerTick;
        }

        /// <summary>
        /// Repeats a 30-tick cycle: the indicator is visible while the remainder is 0–14 and hidden
        /// while it is 15–29. For example, at _TimerTick 14 the indicator is shown, the counter
        /// moves to 15 and the text shows 15; on the next tick it is hidden. The displayed counter
        /// always stays within 0–29.
        /// </summary>
        private void EndSubscribeTimer_Tick(object sender, EventArgs e)
        {
            if (_TimerTick % 30 < 15)
            {
                MybusyIndicator.IsBusy = true;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
            _TimerTick++;
            MybusyIndicator.BusyContent = "انتهت مدة الاشتراك يرجى التجديد 0700000000    " + (_TimerTick % 30);
        }

        /// <summary>
        /// Steps through _LstBarInfo in a loop. With 3 entries the index goes 0→1→2→0. The list
        /// needs at least one entry, because an empty list sets the index to 0 and the indexer then
        /// throws.
        /// </summary>
        private void txtCompanyInfoBarUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (_TxtCompanyInfoBarUpdateTimerTick < _LstBarInfo.Count - 1)
            {
                _TxtCompanyInfoBarUpdateTimerTick++;
            }
            else
            {
                _TxtCompanyInfoBarUpdateTimerTick = 0;
            }
            txtCompanyInfo.Text = _LstBarInfo[_TxtCompanyInfoBarUpdateTimerTick];
        }



        /// <summary>
        /// Also accepts the "NULL_VALUE" result, which continues to the success message. On an
        /// error result, or an exception that is rethrown, it first clears the busy text, detaches
        /// myTimer_Tick and hides the indicator, so the counter stops updating.
        /// </summary>
        private void CalculateCost_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.CalculateCostCompletedEventArgs e)
        {
            string err = "";
            try
            {
                err = Tools.IsErrorEntity(e.Result);
                if (err != "NULL_VALUE" && err != "CONTINUE")
                {
                    MybusyIndicator.BusyContent = "";
                    // Removing a newly created delegate still detaches the handler, because
                    // delegates that wrap the same method and target compare equal.
                    myTimer.Tick -= new EventHandler(myTimer_Tick);
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.BusyContent = "";
                myTimer.Tick -= new EventHandler(myTimer_Tick);
                MybusyIndicator.IsBusy = false;
                throw;
            }

            MessageBoxPopUp mb = new MessageBoxPopUp();
            string strMsg = "";
            // Joins each entry's Value with a newline, using an empty string for null. For
            // example, values "A" and null give "A\n\n". An empty or null result falls back to the
            // success message.
            if (e.Result != null && e.Result.Count > 0)
            {
                foreach (var item in e.Result)
                {
                    strMsg = strMsg + ToolsShare.Nvl(item.Value, "") + "\n";
                }
            }
            if (strMsg.Length == 0)
            {
                strMsg = HITMessages.ProcessCompletedSuccessfully;
            }
            mb.Show(HITMessages.Alert, strMsg, Buttons.Ok);
            MybusyIndicator.BusyContent = "";
            myTimer.Tick -= new EventHandler(myTimer_Tick);
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Builds and shows its message the same way as CalculateCost_Completed but does not check
        /// the result with IsErrorEntity. Afterwards it runs the same busy and timer cleanup.
        /// </summary>
        private void TransInvoices_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.TransInvoicesCompletedEventArgs e)
        {
            MessageBoxPopUp mb = new MessageBoxPopUp();
            string strMsg = "";
            if (e.Result != null && e.Result.Count > 0)
            {
                foreach (var item in e.Result)
                {
                    strMsg = strMsg + ToolsShare.Nvl(item.Value, "") + "\n";
                }
            }
            if (strMsg.Length == 0)
            {
                strMsg = HITMessages.ProcessCompletedSuccessfully;
            }
            mb.Show(HITMessages.Alert, strMsg, Buttons.Ok);
            MybusyIndicator.BusyContent = "";
            myTimer.Tick -= new EventHandler(myTimer_Tick);
            MybusyIndicator.IsBusy = false;
        }


        private void tbMemory_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        #region Context Menu
        /// <summary>
        /// A left click anywhere on the window host collapses any open menu.
        /// </summary>
        private void host_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mnu.CollapseAll();
        }

        /// <summary>
        /// A right click on the host collapses the menu in the same way.
        /// </summary>
        private void host_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            mnu.CollapseAll();
        }
        #endregion
    }
}
