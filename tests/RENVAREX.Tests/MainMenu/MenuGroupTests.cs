/*
 * For each group in Groups, this starts the app, opens the group and reads the captions of its
 * level-1 items. For every caption it reopens the group, clicks the item and waits for idle. It
 * fails on an error window or a "Must direct" message, then records and closes every floating and
 * child window that is open. After each item it waits for the host to empty. One entry per item is
 * collected and compared with the expected list at the end. A single assertion therefore covers
 * the number of items, their order and what each opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// Each item of a menu group, clicked in turn, opens its screen as ShowMnuScreen creates it (a page in a window on
    /// the host, or a child window), and the screen loads on the server stand-in's replies without the error window or
    /// a "Must direct" stop. The expected list names what each item opens in menu order ("-" for Reconnect and Log out,
    /// which open no screen); the rows the server hides (the chart of accounts' debit and credit) are not in it. The
    /// other groups have tests of their own that open each item.
    /// </summary>
    [Collection("MainMenu app")]
    public class MenuGroupTests
    {
        [Theory]
        [MemberData(nameof(Groups))]
        public void EachItemOfTheGroupOpensItsScreenWithoutAStop(string group, string expected)
        {
            // A fresh start for each group gives every theory case an empty host and the English
            // captions that Groups names.
            MainPage page = MainMenuApp.Start("2", 30);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            MainMenuApp.ClickMenu(page, 0, group);
            // The menu has one CustomListBox per level; once the group is clicked, the level-1
            // list holds that group's items.
            CustomListBox items = User.FindAll<CustomListBox>(User.FindAll<SLMenu>(page).Single()).Single(l => l.Level == 1);
            // The captions are copied into a list on the UI thread, and the loop then clicks each
            // one by its text.
            List<string> captions = UiThread.Run(() => items.Items.Cast<MenuItem>().Select(i => i.Text).ToList());

            List<string> opened = new List<string>();
            foreach (string caption in captions)
            {
                // The log is cleared for each item, so a "Must direct" message left by an earlier
                // item cannot fail this one.
                ShownMessages.Clear();
                // Every item is reached the same way, by clicking the group and then the item, not
                // only the first one.
                MainMenuApp.ClickMenu(page, 0, group);
                MainMenuApp.ClickMenu(page, 1, caption);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // The failure message carries the caption and the screen's tree text, so the
                // failing item can be identified.
                Assert.True(User.OpenChildWindows().All(w => w.GetType().Name != "ErrorWindow")
                    && !ShownMessages.Log.Any(m => m.Contains("Must direct")), caption + "\n" + TreeText.Screen());
                List<string> found = UiThread.Run(() =>
                {
                    List<string> names = new List<string>();
                    // The windows are copied with ToList because each one is closed inside the
                    // loop.
                    foreach (FloatingWindow w in host.Windows.ToList())
                    {
                        // A FloatingWindow1 is named after the type of the first child of its
                        // rootGrid. Any other floating window, or one with an empty grid, is named
                        // after its own type. For example, the truck type search is recorded as
                        // pgLgsTruckTypeSearch, not FloatingWindow1.
                        Grid grid = (w as FloatingWindow1)?.rootGrid;
                        names.Add(grid != null && grid.Children.Count > 0 ? grid.Children[0].GetType().Name : w.GetType().Name);
                        w.Close();
                    }
                    // Child windows are recorded after the floating ones, so an item that opens
                    // both gives a name such as the page's type, "+", then the child window's
                    // type.
                    foreach (ChildWindow c in User.OpenChildWindows().ToList())
                    {
                        names.Add(c.GetType().Name);
                        c.Close();
                    }
                    return names;
                });
                // An item that opened nothing is recorded as "-", and several windows are joined
                // with "+". For example, Reconnect gives "-" and an item with one page gives that
                // page's type name.
                opened.Add(found.Count == 0 ? "-" : string.Join("+", found));
                // Closing is followed by this wait, so the next item starts with no windows on the
                // host.
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 0, 30));
            }

            // Splitting on spaces gives one expected entry per menu item. "Laborers" gives the
            // single entry pgLaborerCases, so that group must have exactly one item that opens
            // that page.
            Assert.Equal(expected.Split(' '), opened);
        }

        /// <summary>
        /// Each row holds a group caption and the space-separated names of what its items open, in
        /// menu order. A repeated name, such as pgGoldInvoices six times, is several items that
        /// open the same page type.
        /// </summary>
        public static IEnumerable<object[]> Groups()
        {
            yield return new object[] { "Accounting", "pgAccType pgAccBlncShtMapSetting pgNoticeOfTheDebtAndCredit pgNoticeOfTheDebtAndCredit pgAccProfit pgAccSalesManRounds pgAccType pgAccountAgeSetting pgAccountsExpenses pgAccountsExpensesType pgAccountsExpensesTypeSearch pgAccountsOpeningBalance pgAccountsReport pgAddAccount pgAdminExpenses pgBudget pgChartOfAccounts pgChequesSearch pgClearBills pgClearExpensesDet pgClearReferences pgClearCodes pgClrReferencesContainers pgEmpPercentDonor pgHVouchersSearch pgMoveFromAccToOtherAcc pgReceipts pgPrintCheques pgTrucksSearch pgReceipts pgReceiptsBook pgRepAccBlncShtMap pgRepAccBlncShtMap pgRepAccountAge pgRepBudget pgRepClearBillsProfit pgRepClrBillVchrRcp pgShipmentClient pgShipmentClientSearch pgRepStatementOfDetailAccounts pgRepStatementOfMainAccounts pgRepStatementOfMainAccounts pgTrucks pgVchrReadFromExcel pgVouchers pgVouchersPrint" };
            yield return new object[] { "Gold", "pgGoldBudget pgGoldInvoices pgGoldInvoices pgGoldInvoices pgGoldInvoices pgGoldInvoices pgGoldInvoices pgHGldInvoiceSearch" };
            yield return new object[] { "Car trade", "pgCarCommission pgCarDrivers pgCarDriversSearch pgCarInv pgCarInv pgCarInv pgCarReport" };
            yield return new object[] { "Car shipping", "pgAuctionSearch pgAuction pgCarShipCars pgContainerCarExpensesStng pgContainerExpenses pgContainerCarExpensesStng pgCarShipPriceList pgCarShipPriceListCopy pgCarsType pgCarsTypeSearch" };
            yield return new object[] { "Human resources", "pgEmpDailyWork pgEmpSearch pgEmployee pgHHrEmployeesSearch pgHrEmpProof pgEmpReport pgHolyday pgLeavingHis pgShift pgHrTimeAttendance pgVacation pgLeaving pgVacation pgVacationWeek pgVacationReport pgHistory pgHrAttendanceRep pgHrBranch pgHrCompaniesInvoices pgHrCourses pgHrCoursesSearch pgHrDouplicate pgHrEmpEvaluationSetting pgHrEmployeeExcel pgHrEmployeesEvaluationForm pgHrJobDescription pgJobTitle pgHrLanguage pgHrRepInurance pgHrReportsAll pgHrSectionSearch pgHrSection pgHrShiftHolydaysSetting pgHrTimeAttendanceHis pgHrVacTrans pgHrClassDegreeSetting pgMedicalResidentPassPortLateRep pgVacClass pgVacClassSearch pgVactionSetting" };
            yield return new object[] { "Payroll", "pgBankOvertime pgBankSalary pgCloseMonth pgOverTime pgOvertimeRep pgOvertimeSpecial pgOtherAddDeduct pgOverTimePercent pgOtherAddDeduct pgSalaryCalculation pgSalaryCertificateRep pgPRSalaryCodeSettings pgSalaryStair pgSlipReport pgPRSocialReport pgSocialSecurity pgTaxSetting pgSalaryCodeUpdate pgPrSpecialSetting pgSalaryCodeReport pgSalaryMonthlyList pgSalarySearch2 pgSalarySetting pgTaxSalaryAmount" };
            yield return new object[] { "Laborers", "pgLaborerCases" };
            yield return new object[] { "Logistics", "pgLgsConsolidatorSearch pgLgsContainerSpecsSearch pgLgsDeclarationCloseSearch pgLgsDriversSearch pgLgsExpensesAdd pgLgsItems pgLgsItemsSearch pgLgsLoadingUnloading pgLgsLoadingUnloadingSearch pgLgsLocationSearch pgLgsMainServicesSearch pgLgsPacking pgLgsPackingSearch pgLgsPalletSpecsSearch pgLgsServicesType pgLgsServicesTypeSearch pgLgsTransferTypeSearch pgLgsTruckSearch pgLgsTruckSpecsSearch pgLgsTruckTypeSearch pgLgsCodeExpenses pgLgsCodeExpensesSearch pgLgsExpenses pgLgsBills pgLgsBills pgLgsItems pgLgsConsolidator pgLgsContainerSpecs pgLgsLocation pgLgsOwner pgLgsPacking pgLgsPalletSpecs pgLgsTruck pgLgsTruckSpecs pgLgsTruckType pgLgsLoadingUnloading pgLgsLoadingUnloadingCodes pgLgsLoadingUnloadingCodesAdd pgLgsMainServices pgLgsMainServicesCodes pgLgsBills pgLgsBills pgPrintBasedOn pgLgsReferences pgLgsTransferType" };
            yield return new object[] { "Maintenance and instalments", "pgInstCategoryInfo pgInstCategoryInfoSearch pgInstReference pgInstReferenceSearch pgInstRegistration pgInstRegistrationReports pgInstSalesContract pgInstalment pgInstalmentDDetails pgInstalmentPrint pgMaintenance pgMaintenancePrint pgMaintenanceVisitingPrint pgMntConfirm pgMntNotes pgMntPayment pgMntReferenceItems pgMntVisitTrans" };
            yield return new object[] { "Assets", "pgASTAccVoucher pgASTItemsRep pgAstEmployee pgASTItems pgAstPlace pgAstPlaceSearch pgAstTrackRep pgAstTracking" };
            yield return new object[] { "Tourism", "pgCreateFlight pgFlightsSearch pgFlightsSearch pgHotelReservationPeriodsSearch pgHotelReservations pgHotelsSales pgHotelsSalesEdit pgToursTypeSetting pgToursTypeSetting pgPassengersPerm pgToursTypeSetting pgPlaneFlightsSearch pgPlaneFlightsRootsEdit pgPlaneReservationsSearch pgProgram pgSetup pgToursTypeSetting pgToursTypeSetting" };
            yield return new object[] { "Societies", "pgCOSAdminCommittees pgCOSAnnualExecutPlans pgCOSAnnualPlans pgCOSCommitteeMembers pgCOSFirmSearch pgCOSMeetingRecordShearch pgCOSProducedProjects pgCOSResidentialBuildings pgCOSRules pgCommitteeSettingSearch pgCommitteeSettings pgCosEmpLoan pgCosLoan pgCosProjectRepFollowUp pgCosProjectRepStalled pgCosProjectRepToDonor" };
            yield return new object[] { "Offices", "pgOffFirm pgOffFirmSearch pgOffOffice pgOffProcedure pgOffProcedureSearch" };
            yield return new object[] { "Phones", "pgPhoneCode pgInvoices pgPhoneLocation pgPhoneOperator pgPhoneRevOnOprRep pgPhoneRevenue pgPhoneRoutes" };
            yield return new object[] { "Warehouses", "pgWarehousesReport pgWhFactors pgWhWarehouses" };
            yield return new object[] { "System", "pgAccountDefaultSetting pgApprovedList pgChangePassword pgChangeUserInfo pgCompaniesInfo pgCreateUser pgDataBackup pgGenApprovedSetting pgGroups pgGroupsScheduale pgGroupsSchedualeOut pgLngSetting pgLoadFromExcel pgReportsSetting pgReportsSettingOriginal pgSpecialSetting pgUserSetting pgUsersEnters pgUsersGroups pgWorkflow pgWorkflowGroup pgWorkflowMainConnect pgYearAndDateUpdate pgYearClose pgYears pgYearsOutPeriod pgYearsTransfer - -" };
        }
    }
}
