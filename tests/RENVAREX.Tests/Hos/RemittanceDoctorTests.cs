using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Tests.Ast;
using RENVAREX.Tests.Inv;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hos
{
    /// <summary>
    /// Remittance doctor from the Hospital menu: a remittance of a date to the doctor and bank found by their names, with no
    /// cheque (its number, collection date and bank left untouched), is sent by SaveDRemittanceDoctor and listed.
    /// </summary>
    [Collection("MainMenu app")]
    public class RemittanceDoctorTests
    {
        [Fact]
        public void ARemittanceWithoutAChequeIsSentAndListed()
        {
            pgRemittanceDoctor page = CardMenu.Open<pgRemittanceDoctor>("Hospital", "Remittance doctor");
            int listed = UiThread.Run(() => LawFamilyMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<object>().Count());
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(page, "sp1dtpRmncDate").SelectedDate = new DateTime(2026, 1, 10));
            AssetsTests.TypeAndLeave(page, "sp1txtDrName", "Samer", "sp1txtRmncAmount");
            AssetsTests.TypeAndLeave(page, "sp1txtRmncAmount", "100", "sp1txtBankName");
            AssetsTests.TypeAndLeave(page, "sp1txtBankName", "Arab", "sp1txtRmncChequeNum");
            LawFamilyMenu.Click(page, "btnAddRow");
            UiThread.Run(() =>
            {
                Assert.False(LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").HasDisplayedErrors);
                Assert.Equal(listed + 1, LawFamilyMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<object>().Count());
                Assert.Equal("", LawFamilyMenu.Part<TextBox>(page, "sp1txtDrName").Text);
            });
        }
    }
}
