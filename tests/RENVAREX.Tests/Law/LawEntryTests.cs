using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Law;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Acc;
using RENVAREX.Tests.MainMenu;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// The law entries from the menu, as a user makes them: New (the next number svcLawyers gives), the account or case
    /// picked through its search (the search's one row is taken by itself), the amounts typed, Save; each ends as its
    /// code shows it saved.
    /// </summary>
    [Collection("MainMenu app")]
    public class LawEntryTests
    {
        [Fact]
        public void ANewCashReceiptIsSavedComplete()
        {
            pgExpensesReceipt page = LawFamilyMenu.Open<pgExpensesReceipt>("Law", "Expenses receipt");
            LawFamilyMenu.Click(page, "btnNew");
            Assert.Equal("9", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtPayMNum").Text));
            User.Click(LawFamilyMenu.Part<CheckBox>(page, "ckbPayMByChequFlag"));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtPayMChequAmount"), "100");

            // No account: the summary beside the fields shows the required field's message and nothing is sent.
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Equal(new[] { HITMessages.ThisFieldMustBeFill, HITMessages.ThisFieldMustBeFill }, UiThread.Run(() =>
                LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(m => m.Message).ToArray()));
            Assert.Null(UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblPayMSavedFlag").Content));

            LawFamilyMenu.Click(page, "btnAccNumSearch");
            LawFamilyMenu.Click(page, "btnSave");

            // SaveMPayment's voucher note is built from the account name on the screen; the id it answers completes it.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("Clearance revenue", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtAccName").Text));
            Assert.Equal("Compleated", UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblPayMSavedFlag").Content));
        }

        [Fact]
        public void ANewReceiptAfterASavedOneIsSavedAsANewReceipt()
        {
            pgExpensesReceipt page = LawFamilyMenu.Open<pgExpensesReceipt>("Law", "Expenses receipt");
            Func<System.Xml.Linq.XElement> saveNew = () =>
            {
                LawFamilyMenu.Click(page, "btnNew");
                User.Click(LawFamilyMenu.Part<CheckBox>(page, "ckbPayMByChequFlag"));
                User.Type(LawFamilyMenu.Part<TextBox>(page, "txtPayMChequAmount"), "100");
                LawFamilyMenu.Click(page, "btnAccNumSearch");
                return MainMenuApp.Sent("urn:svcLawyers/SaveMPayment", () => LawFamilyMenu.Click(page, "btnSave")).Single();
            };
            saveNew();

            // The second receipt goes out with no id, so the server inserts it and leaves the first as it was.
            Assert.Equal("0", saveNew().Descendants("Pay_M_Id").Single().Value);
        }

        [Fact]
        public void AContractWithAnAddedFeeIsSavedComplete()
        {
            pgContracts page = LawFamilyMenu.Open<pgContracts>("Law", "Contracts");
            LawFamilyMenu.Click(page, "btnNew");
            Assert.Equal("12", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtContNum").Text));
            LawFamilyMenu.Click(page, "btnAccNumSearch");
            UiThread.Run(() =>
            {
                // The contract and its fee dated in the fiscal year (2026), within the contract's period.
                foreach (string picker in new[] { "dtpContDate", "dtpContDateFrom", "sp1dtpFeeAddDiscDate" })
                {
                    LawFamilyMenu.Part<DatePicker>(page, picker).SelectedDate = new DateTime(2026, 1, 5);
                }
                LawFamilyMenu.Part<DatePicker>(page, "dtpContDateTo").SelectedDate = new DateTime(2026, 12, 31);
            });
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtFeeAddDiscAmount"), "100");
            LawFamilyMenu.Click(page, "btnAddRow1");

            // The line is saved under the contract's new id and listed; Save no longer cancels.
            Assert.Single(UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<LawFeesAddedDisc>().ToList()));
            Assert.Equal(RENVAREXMessages.Save, UiThread.Run(() => LawFamilyMenu.Part<TextBlock>(page, "btlSave").Text));
            LawFamilyMenu.Click(page, "btnSave");

            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("Compleated", UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblContSavedFlag").Content));
            Assert.True(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnNew").IsEnabled));
        }

        [Fact]
        public void ACaseExpenseIsSavedWithTheIdsTheServerGives()
        {
            pgCaseExpenses page = LawFamilyMenu.Open<pgCaseExpenses>("Law", "Case expenses");
            LawFamilyMenu.Click(page, "btnNew");
            Assert.Equal("4", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtCasExpNum").Text));
            LawFamilyMenu.Click(page, "btnCaseSearsh");
            Assert.Equal("115", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtCaseNum").Text));
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            AccountingMenu.EditCell(grid, 0, "dg1CasExpDAmount", "25");
            LawFamilyMenu.Click(page, "btnSave");

            Assert.Empty(LawFamilyMenu.Messages());
            Assert.True(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnNew").IsEnabled));
            UiThread.Run(() =>
            {
                LawCaseExpensesD[] rows = grid.ItemsSource.Cast<LawCaseExpensesD>().ToArray();
                Assert.Equal(new decimal?[] { 31, 0 }, rows.Select(r => r.Cas_Exp_D_Id));
                Assert.Equal(new decimal?[] { 3, 0 }, rows.Select(r => r.Cas_Exp_Id));
            });
        }

        [Fact]
        public void ACaseFoundThroughTheSearchPrintsItsVoucher()
        {
            pgCases page = LawFamilyMenu.Open<pgCases>("Law", "Cases");
            LawFamilyMenu.Click(page, "btnSearch");
            Assert.Equal("115", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtCaseNum").Text));
            User.Click(LawFamilyMenu.Part<CheckBox>(page, "ckbPrintVoucher"));
            ShownMessages.Clear();
            LawFamilyMenu.Click(page, "btnPrint");

            // svcLawyers GetVchrIdCase answers case 7's voucher, which is posted to the report page.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=") && m.Contains("&RepScreen=pgVouchers&VchrId=15 "));
        }

        [Fact]
        public void ASittingAtFivePastNineIsSavedWithItsTimeAsFourDigits()
        {
            pgCases page = LawFamilyMenu.Open<pgCases>("Law", "Cases");
            LawFamilyMenu.Click(page, "btnSearch");
            LawFamilyMenu.Click(page, "btnEdit");
            UiThread.Run(() =>
            {
                // The case admitted and the sitting held in the fiscal year (2026).
                foreach (string picker in new[] { "dtpCaseAdmitionDate", "sp7dtpCasSttngDate", "sp7dtpCasSttngAlarmDate" })
                {
                    LawFamilyMenu.Part<DatePicker>(page, picker).SelectedDate = new DateTime(2026, 1, 5);
                }
                LawFamilyMenu.Part<TimePicker>(page, "sp7tmpCasSttngTime").Value = new DateTime(2026, 1, 5, 9, 5, 0);
                LawFamilyMenu.Part<TextBox>(page, "sp7txtCasSttngReason").Text = "Hearing";
                LawFamilyMenu.Part<TextBox>(page, "sp7txtCasInvlvdName").Text = "Lawyer";
                LawFamilyMenu.Part<TextBox>(page, "sp7txtJdgName").Text = "Judge";
            });
            LawFamilyMenu.Click(page, "btnAddRow7");

            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal(new[] { "0905" }, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg7").ItemsSource.Cast<LawCaseSitting>().Select(s => s.Cas_Sttng_Time).ToArray()));
        }

        [Fact]
        public void ANewCaseSavedByAddingItsFirstSittingIsComplete()
        {
            pgCases page = LawFamilyMenu.Open<pgCases>("Law", "Cases");
            LawFamilyMenu.Click(page, "btnNew");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtAccNum"), "4101");
            UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtCaseNum").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                foreach (string picker in new[] { "dtpCaseAdmitionDate", "sp7dtpCasSttngDate", "sp7dtpCasSttngAlarmDate" })
                {
                    LawFamilyMenu.Part<DatePicker>(page, picker).SelectedDate = new DateTime(2026, 1, 5);
                }
                LawFamilyMenu.Part<TimePicker>(page, "sp7tmpCasSttngTime").Value = new DateTime(2026, 1, 5, 9, 5, 0);
                LawFamilyMenu.Part<TextBox>(page, "sp7txtCasSttngReason").Text = "Hearing";
                LawFamilyMenu.Part<TextBox>(page, "sp7txtCasInvlvdName").Text = "Lawyer";
                LawFamilyMenu.Part<TextBox>(page, "sp7txtJdgName").Text = "Judge";
            });
            LawFamilyMenu.Click(page, "btnAddRow7");

            // The case is saved first (SaveMCases) as complete, as the warning and result rows save it, then its sitting.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Single(UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg7").ItemsSource.Cast<LawCaseSitting>().ToList()));
            Assert.Equal("Compleated", UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblCaseSavedFlag").Content));
        }

        [Fact]
        public void APaymentTypedIntoTheAccountsCaseIsSavedComplete()
        {
            pgLawPayment page = LawFamilyMenu.Open<pgLawPayment>("Law", "Law payment");
            LawFamilyMenu.Click(page, "btnNew");
            Assert.Equal("42", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtPayMNum").Text));
            LawFamilyMenu.Click(page, "btnAccNumSearch");
            Assert.Equal("1", UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblResultCount").Content));
            Assert.Equal("115", UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<RowDic>().Single()["CASE_NUM"].ToString()));
            User.Click(LawFamilyMenu.Part<CheckBox>(page, "ckbPayMByChequFlag"));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtPayMChequAmount"), "100");
            AccountingMenu.EditCell(LawFamilyMenu.Part<DataGrid>(page, "dg1"), 0, "PAY_PAYMENT", "60");

            // The payment is saved (SaveMPayment's id), its line by SaveDPayment, listed below; Save completes it.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal(41m, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg2").ItemsSource.Cast<RowDic>().Single()["PAY_ID"]));
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("Compleated", UiThread.Run(() => LawFamilyMenu.Part<Label>(page, "lblPayMSavedFlag").Content));
        }
    }
}
