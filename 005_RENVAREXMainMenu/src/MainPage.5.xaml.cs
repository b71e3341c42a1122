using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight;

namespace RENVAREX.MainMenu
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Opens the screen of a menu item by its name, once its permission and screen settings
        /// have come (GetScreenMnuSetting_Completed). A name with no case opens nothing.
        /// </summary>
        private void ShowMnuScreen(string vScreenName)
        {
            switch (vScreenName)
            {
                // Menu group: Accounting
                case "mnuChartOfAccounts":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgChartOfAccounts(0, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 970, 550);
                    }
                    break;
                case "mnuAccountsReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 590, 210);
                    }
                    break;
                case "mnuClearBills":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClearBills(0, 0, vScreenName, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 745, 546);
                    }
                    break;
                case "mnuAccountsExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsExpenses(0, 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 810, 510);
                    }
                    break;
                case "mnuReceipts":
                case "mnuPayments":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgReceipts(vScreenName == "mnuPayments" ? "Payment" : "Receipt", 0, "", 0, null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 582);
                    }
                    break;
                case "mnuVouchers":
                    ShowMnuVouchers(vScreenName);
                    break;

                // Menu group: Inventory and sales
                case "mnuInvRecalculateCost":
                case "mnuInvRetransfareInvoices":
                    // The costing method is picked first; pgComboBoxReId_SubmitClicked then runs the
                    // operation the menu name chooses.
                    CreateAndShowFwCostType(vScreenName);
                    break;

                case "mnuStoresOrderLimit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgStoresOrderLimit();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuTransferPOS_ToSales":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgTransferPOSToSales();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEditeItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgEditeItems();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                // The invoice screens: the menu name and its voucher type, as the other openers pass them.
                case "mnuInvInvPOS": ShowMnuInvoice(vScreenName, 50); break;
                case "mnuInvInvPOSReturn": ShowMnuInvoice(vScreenName, 51); break;
                case "mnuInvSale": ShowMnuInvoice(vScreenName, 52); break;
                case "mnuInvSaleReturn": ShowMnuInvoice(vScreenName, 53); break;
                case "mnuInvPurchase": ShowMnuInvoice(vScreenName, 55); break;
                case "mnuInvPurchaseReturn": ShowMnuInvoice(vScreenName, 56); break;
                case "mnuInvCredentials": ShowMnuInvoice(vScreenName, 59); break;
                case "mnuInvOutward": ShowMnuInvoice(vScreenName, 61); break;
                case "mnuInvInward": ShowMnuInvoice(vScreenName, 62); break;
                case "mnuInvOutInward": ShowMnuInvoice(vScreenName, 63); break;
                case "mnuInvOffer": ShowMnuInvoice(vScreenName, 80); break;
                case "mnuInvSaleOrder": ShowMnuInvoice(vScreenName, 81); break;
                case "mnuInvPurchaseOrder": ShowMnuInvoice(vScreenName, 82); break;
                case "mnuInvPackag": ShowMnuInvoice(vScreenName, 83); break;
                case "mnuInvActualStore": ShowMnuInvoice(vScreenName, 84); break;
                case "mnuInvNoticeDebit": ShowMnuInvoice(vScreenName, 178); break;
                case "mnuInvNoticeCredit": ShowMnuInvoice(vScreenName, 179); break;

                // Menu group: Gold

                // Menu group: Car trade

                // Menu group: Car shipping

                // Menu group: Hospital

                // Menu group: Human resources
                case "mnuHREmpReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgEmpReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrDouplicate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrDouplicate();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Payroll

                // Menu group: Logistics

                // Menu group: Transport

                // Menu group: Truck queues
                case "mnuQuTrucksRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgQuTrucksRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Vehicle movement

                // Menu group: Maintenance and instalments

                // Menu group: Assets

                // Menu group: Tourism

                // Menu group: Education

                // Menu group: Law
                case "mnuCases":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgCases(0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;

                // Menu group: Family aid

                // Menu group: Societies
                case "mnuCOSAdminCommittees":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSAdminCommittees();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Offices

                // Menu group: Phones
                case "mnuPhoneExpenses": ShowMnuInvoice(vScreenName, 68); break;

                // Menu group: Warehouses

                // Menu group: Laborers

                // Menu group: Reference cards
                case "mnuRepresentSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Represent.pgRepresentSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuHotelsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Hotels.pgHotelsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuStatementTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.StatementType.pgStatementTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuHousesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Houses.pgHousesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSourcesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Sources.pgSourcesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSourceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Source.pgSourceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuMachineSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Machine.pgMachineSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuMyArea":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.MyArea.pgMyArea(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvUnitsCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.UnitsCards.pgUnitsCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvStoresCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.StoresCards.pgStoresCardsSearch("INV");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuExtraServicesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.ExtraServices.pgExtraServicesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuFinalDestinationSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.FinalDestination.pgFinalDestinationSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPortsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Ports.pgPortsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvTaxsCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.TaxsCards.pgTaxsCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Drivers.pgDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuQuDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.DriversCards.pgGenDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPlaceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Place.pgPlaceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPlaceSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Place.pgPlaceSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.SalesManCards.pgSalesManCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.InvDrivers.pgInvDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSalesManVisits":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.SalesManCards.pgSalesManVisits();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: System
                case "mnuLoadFromExcel":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgLoadFromExcel();
                        pg1.Closed += frmLoadFromExcel_Closed;
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 450, 250);
                    }
                    break;
                case "mnuLngSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgLngSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSpecialSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgSpecialSetting(_Lng);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuApprovedList":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgApprovedList();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuChangePassword":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgChangePassword(RENVAREX.Silverlight.Setting.pgChangePassword.Change, App.Current.Host.InitParams["un"]);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 443, 218);
                    }
                    break;
                case "mnuAccountDefaultSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgAccountDefaultSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 250);
                    }
                    break;
                case "mnuChangeUserInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgChangeUserInfo();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 400);
                    }
                    break;
                case "mnuCompaniesInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgCompaniesInfo();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCreateUser":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgCreateUser();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 500);
                    }
                    break;
                case "mnuDataBackup":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgDataBackup("BACKUP");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 250);
                    }
                    break;
                case "mnuGroups":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroups("Com");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuGroupsScheduale":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroupsScheduale(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 495, 420);
                    }
                    break;
                case "mnuGroupsSchedualeOut":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroupsSchedualeOut(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 545, 420);
                    }
                    break;
                case "mnuUsersEnters":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgUsersEnters();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 442, 150);
                    }
                    break;
                case "mnuUsersGroups":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgUsersGroups();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuYearAndDateUpdate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearAndDateUpdate("", 0, "", "");
                        pg1.FloatingWindowHosted = window1;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 300, 250);
                    }
                    break;
                case "mnuYearClose":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearClose();
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuYears":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYears();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuYearsOutPeriod":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearsOutPeriod();
                        pg1.FloatingWindowHosted = window1;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 820, 500);
                    }
                    break;
                case "mnuGenApprovedSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGenApprovedSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuWorkflow":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgWorkflow();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 600);
                    }
                    break;
                case "mnuWorkflowGroup":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgWorkflowGroup();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuReportsSettingOriginal":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgReportsSettingOriginal();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgReportsSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 650);
                    }
                    break;
            }
        }

        /// <summary>
        /// A new invoice of the menu item's voucher type (invoice id 0, no options, not from history).
        /// </summary>
        private void ShowMnuInvoice(string vScreenName, int vVoucherTypes)
        {
            var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            var pg1 = new RENVAREX.Silverlight.Inv.pgInvoices(vScreenName, vVoucherTypes, 0, null, 0);
            window1.rootGrid.Children.Add(pg1);
            pg1.FloatingWindowHosted = window1;
            pg1.FloatingWinHst = host;
            ShowMnuWindow(window1, vScreenName, 866, 550);
        }

        /// <summary>
        /// A new general voucher: the page takes its voucher (type 1, no id) before it is shown,
        /// as the other openers load it.
        /// </summary>
        private async void ShowMnuVouchers(string vScreenName)
        {
            var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            var pg1 = new RENVAREX.Silverlight.Acc.pgVouchers();
            await pg1.LoadOptionsAsync(new RENVAREX.Silverlight.Models.VouchersEntity() { Voucher_Types = 1, Voucher_Expense = "", Vchr_Id = 0, H_Id = 0 });
            window1.rootGrid.Children.Add(pg1);
            pg1.FloatingWindowHosted = window1;
            pg1.FloatingWinHst = host;
            ShowMnuWindow(window1, vScreenName, 800, 500);
        }

        /// <summary>
        /// Sizes the window by the screen's FORM_WIDTH and FORM_HEIGHT settings (the default size
        /// when the width is not above 0), titles it with the menu item's caption in the current
        /// language, adds it to the host and shows it.
        /// </summary>
        private void ShowMnuWindow(RENVAREX.Silverlight.Controls.FloatingWindow1 window1, string vScreenName, int vWidth, int vHeight)
        {
            int width = 0;
            int height = 0;
            var lstSetScr = _ScreenSetting.Where(p => p.Scrn_Set_Screen_Name == vScreenName).ToList();
            if (lstSetScr.Count > 0)
            {
                width = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").Select(p => p.Scrn_Set_Field_Width).FirstOrDefault(), 0);
                height = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").Select(p => p.Scrn_Set_Field_Width).FirstOrDefault(), 0);
            }
            if (width > 0)
            {
                window1.Width = width;
                window1.Height = height;
            }
            else
            {
                window1.Width = vWidth;
                window1.Height = vHeight;
            }

            host.Add(window1);
            string strNa = vScreenName;
            GenLanguages row = _LngLst.FirstOrDefault(p => p.Lng_Control_Name == vScreenName);
            if (row != null)
            {
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    strNa = row.Lng_1;
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    strNa = row.Lng_2;
                }
            }
            window1.Title = strNa;
            window1.IconText = strNa;
            window1.Show();
        }
    }
}
