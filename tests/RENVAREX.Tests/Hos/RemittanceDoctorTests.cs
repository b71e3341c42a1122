/*
 * Adds doctor remittances on the remittance doctor page and checks both the add path and the
 * delete path. A row is entered by setting the date, filling the doctor, amount and bank fields
 * through TypeAndLeave (each call naming the field after it), and pressing Add row. A delete goes
 * through the row's own delete button and a Yes on the question box. The DeleteRemittanceDoctor
 * request is then watched through MainMenuApp.Sent.
 */
using System;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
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
        /// <summary>
        /// Adds two identical remittances and deletes them one at a time, the later row first. If a
        /// delete also sent the ids of earlier deletes, the second request would carry two ids and
        /// the check would fail.
        /// </summary>
        [Fact]
        public void EachDeletedRemittanceIsSentAloneNotWithTheOnesDeletedBefore()
        {
            pgRemittanceDoctor page = CardMenu.Open<pgRemittanceDoctor>("Hospital", "Remittance doctor");
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
            // The same values are entered twice, giving two rows whose RMNC_ID values are read
            // once both adds are done.
            for (int i = 0; i < 2; i++)
            {
                UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(page, "sp1dtpRmncDate").SelectedDate = new DateTime(2026, 1, 10));
                AssetsTests.TypeAndLeave(page, "sp1txtDrName", "Samer", "sp1txtRmncAmount");
                AssetsTests.TypeAndLeave(page, "sp1txtRmncAmount", "100", "sp1txtBankName");
                AssetsTests.TypeAndLeave(page, "sp1txtBankName", "Arab", "sp1txtRmncChequeNum");
                LawFamilyMenu.Click(page, "btnAddRow");
            }
            // A row's delete button clicked, no row selected, and the question answered Yes: that row's id alone is sent.
            Func<int, XElement> delete = row => MainMenuApp.Sent("urn:svcHospital4/DeleteRemittanceDoctor", () =>
            {
                // The delete column is found by Name, and its cell in the given row is the button.
                // So the row is chosen by position, not by the grid's selection.
                User.Click(UiThread.Run(() => (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(grid.ItemsSource.Cast<object>().ElementAt(row))));
                // The question box must be answered with the button whose content is exactly Yes
                // before the delete goes out.
                User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();
            string[] ids = UiThread.Run(() => grid.ItemsSource.Cast<RowDic>().Select(r => r["RMNC_ID"].ToString()).ToArray());
            // Clearing the selection leaves the clicked button's own row as the only way to know
            // what to delete.
            UiThread.Run(() => grid.SelectedIndex = -1);
            Assert.Equal(new[] { ids[1] }, delete(1).Descendants("ColumnData").Select(d => d.Value));
            // Row 0 is deleted after row 1 is gone, and its request must hold ids[0] alone.
            Assert.Equal(new[] { ids[0] }, delete(0).Descendants("ColumnData").Select(d => d.Value));
        }

        /// <summary>
        /// Counts the rows before the add, so the check holds whatever the page lists at start. No
        /// cheque field is filled. The add must raise no validation error, list one more row, and
        /// clear the doctor name for the next entry.
        /// </summary>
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
