using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Cos;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Wh;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Small
{
    /// <summary>
    /// Societies and warehouses entries from the menu, as a user makes them: a meeting saved then given its
    /// decisions, a deposit card given its lines.
    /// </summary>
    [Collection("MainMenu app")]
    public class SmallModuleMenuTests
    {
        [Fact]
        public void ANewMeetingOnceSavedTakesItsDecisions()
        {
            pgCOSMeetingRecordShearch search = LawFamilyMenu.Open<pgCOSMeetingRecordShearch>("Societies", "Meeting record shearch");
            LawFamilyMenu.Click(search, "btnNew");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>((MainPage)UiThread.Run(() => Application.Current.RootVisual), "host");
            pgCOSMeetingRecords card = UiThread.Run(() => host.Windows.Cast<FloatingWindow1>().SelectMany(w => w.rootGrid.Children.OfType<pgCOSMeetingRecords>()).Single());
            LawFamilyMenu.Click(card, "btnSave");
            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });

            // The line goes under the id SaveCosMeetingRecords answered; once saved the entry starts afresh.
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtMeetingRecordDDecision"), "Approve the budget");
            LawFamilyMenu.Click(card, "btnAddRow");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtMeetingRecordDDecision").Text));
        }

        [Fact]
        public void AnItemLineIsAddedToTheDepositCard()
        {
            pgWhWarehouses page = LawFamilyMenu.Open<pgWhWarehouses>("Warehouses", "Warehouses");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtItmNum"), "5");
            // Leaving the number looks the item up and writes its name.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtWhdQuantity1"), "5");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "sp1cmbStordId").SelectedIndex = 0);
            LawFamilyMenu.Click(page, "btnAddRow");

            Assert.Empty(UiThread.Run(() => LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToList()));
            WhWarehousesD_Stord_Itm_Unt line = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<WhWarehousesD_Stord_Itm_Unt>().Single());
            Assert.Equal("5", line.Itm_Num);
            Assert.Equal(5, line.Whd_Quantity1);

            // With the account picked and the header filled, Save sends the card and shows the one the server stored.
            LawFamilyMenu.Click(page, "btnSarchAccNum");
            UiThread.Run(() =>
            {
                LawFamilyMenu.Part<ComboBox>(page, "cmbComIdStoreType").SelectedIndex = 0;
                LawFamilyMenu.Part<ComboBox>(page, "cmbComIdClclate").SelectedIndex = 0;
            });
            foreach (string box in new[] { "txtWhCstmDecrn", "txtWhDepositNum", "txtWhWaiverNum", "txtWhBol", "txtWhValueOfGoods", "txtWhFzNum" })
                User.Type(LawFamilyMenu.Part<TextBox>(page, box), "1");
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("58", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtWhNum").Text));
            Assert.Equal(581m, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<WhWarehousesD_Stord_Itm_Unt>().Single().Whd_Id));
        }

        [Fact]
        public void ThePhoneRevenueReportPrintsTheOutletChosenThroughItsSearch()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue on operations report");
            LawFamilyMenu.Click(page, "btnPhLocNumSearch");
            ShownMessages.Clear();
            LawFamilyMenu.Click(page, "btnPrint");
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST") && m.Contains("&RepScreen=pgPhoneRevOnOprRep&IsToExcel=0&PhLocId=3&AccId=41&PhLocNum=3&"));
        }

        [Fact]
        public void AnOperatorCustomerChosenThroughTheAccountSearchIsSavedAndListed()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone operator");
            LawFamilyMenu.Click(page, "sp1btnAccNumSearch");
            SearchLargeData search = User.FindAll<SearchLargeData>(UiThread.Run(() => MainMenuApp.Part<FloatingWindowHost>((MainPage)Application.Current.RootVisual, "host").Windows.Last())).Single();
            UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(search, "dataGrid1").SelectedIndex = 2);
            LawFamilyMenu.Click(search, "OKButton");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPhOprCustExcelDesc"), "Orange");
            LawFamilyMenu.Click(page, "btnAddRow");

            Assert.Empty(UiThread.Run(() => LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToList()));
            RowDic row = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<RowDic>().Single());
            Assert.Equal("4101", row["ACC_NUM"]);
            Assert.Equal("Orange", row["PH_OPR_CUST_EXCEL_DESC"]);
        }

        [Fact]
        public void PhoneRevenueRowsReadFromACsvFileAreSaved()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "revenue-" + Guid.NewGuid().ToString("N") + ".csv");
            System.IO.File.WriteAllLines(file, new[] { "Orange;0599;Gaza;10;30;21;2026-12-01", "Orange;0598;Rafah;2;0;8;2026-12-01" });
            User.ChooseFile(file);
            LawFamilyMenu.Click(page, "btnGetCsvFile");
            System.IO.File.Delete(file);
            RowDic[] rows = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.OfType<RowDic>().ToArray());
            Assert.Equal(new[] { "0599 Gaza", "0598 Rafah" }, rows.Select(r => r["PH_COD_DESC"] + " " + r["PH_RT_DESC_IN_EXCEL"]));
            Assert.Equal(2d.ToString(CommonValues.DigitFormat), rows[0]["PH_CELL_REV_PRICE"]);
            // svcPhone SaveDObsPhoneRevenue answers no unknown codes, clients or routes: the rows are saved.
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ACommitteeMemberFoundByNumberIsSavedAndTheEntryEmptied()
        {
            pgCOSCommitteeMembers page = LawFamilyMenu.Open<pgCOSCommitteeMembers>("Societies", "Committee members");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "7");
            // Leaving the number finds employee 7 through the employee search.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpName"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("سامي", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpName").Text));
            UiThread.Run(() =>
            {
                LawFamilyMenu.Part<ComboBox>(page, "cmbCommitteeMemberPostion").SelectedIndex = 1;
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeMemberDateFrom").SelectedDate = new DateTime(2026, 1, 1);
            });
            LawFamilyMenu.Click(page, "btnAddRow");

            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpNum").Text));
        }

        [Fact]
        public void ACommitteeSettingIsSavedAndItsWindowCloses()
        {
            pgCommitteeSettings page = LawFamilyMenu.Open<pgCommitteeSettings>("Societies", "Committee settings");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtCommitteeSettingNum"), "4");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtCommitteeSettingNameA"), "لجنة المشاريع");
            UiThread.Run(() =>
            {
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeSettingStartDate").SelectedDate = new DateTime(2026, 1, 1);
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeSettingEndDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            LawFamilyMenu.Click(page, "btnSave");

            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            Assert.False(UiThread.Run(() => page.FloatingWindowHosted.IsOpen));
        }
    }
}
