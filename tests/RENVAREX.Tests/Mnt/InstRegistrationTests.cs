using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment registration's job (menu Instalments registration): Search finds the registrations
    /// (svcSearchVirual INST#INST_REGISTRATION; a single one is taken at once) and the one chosen loads from
    /// svcMaintenance GetInstRegistrationFromInstRegId: its number, guardian and students, and the registration total,
    /// the sum of the students' totals after discount.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstRegistrationTests
    {
        [Fact]
        public void SearchLoadsTheChosenRegistrationWithItsStudentsAndTotal()
        {
            pgInstRegistration page = MntMenu.Open<pgInstRegistration>("Instalments registration");

            User.Click(MntMenu.Part<Button>(page, "btnSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("12", MntMenu.Part<TextBox>(page, "txtInstRegNum").Text);
                Assert.Equal("خالد سعيد", MntMenu.Part<TextBox>(page, "txtAccName").Text);
                Assert.Equal(new[] { "Saeed Khaled", "Laila Khaled" }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<InstRegistrationDRowEntity>().Select(r => r.Acc_Name_E));
                Assert.Equal(750m, decimal.Parse(MntMenu.Part<TextBox>(page, "txtInstRegTotal").Text));
            });
        }
    }
}
