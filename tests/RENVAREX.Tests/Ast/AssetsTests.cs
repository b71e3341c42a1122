using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Ast;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Inv;
using RENVAREX.Tests.MainMenu;
using RENVAREX.Tests.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Ast
{
    /// <summary>
    /// The Assets group's jobs from the menu on the server stand-in: tracking (the employee and the asset found by
    /// their numbers, a row added and saved), the accounts voucher (its lines built from the assets and saved) and
    /// the items card (a new number kept and the item saved into the tree).
    /// </summary>
    [Collection("MainMenu app")]
    public class AssetsTests
    {
        /// <summary>Types into the box and moves on to the next field as the user does, the page left idle.</summary>
        internal static void TypeAndLeave(UIElement page, string name, string text, string next)
        {
            // Typing alone does not run the box's leave handling, so focus moves on to the next
            // field. That is what triggers lookups by number. The idle wait is asserted true, so a
            // page still busy after 30 seconds fails here instead of being checked half loaded.
            User.Type(MntMenu.Part<TextBox>(page, name), text);
            UiThread.Run(() => MntMenu.Part<Control>(page, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static void Click(UIElement page, string name)
        {
            // The idle wait after the click lets handlers that call the server finish before the
            // caller reads the page.
            User.Click(MntMenu.Part<Button>(page, name));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static string[] Messages()
        {
            // Only MessageBoxPopUp windows open right now are read; other child windows are
            // skipped.
            return UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToArray());
        }

        [Fact]
        public void TrackingAddsTheAssetFoundByItsNumberForTheEmployeeAndSaves()
        {
            UIElement page = CardMenu.Open<pgAstTracking>("Assets", "Tracking");
            Click(page, "btnNew");
            // Employee 7 and asset 1 are each looked up when focus leaves their number box. The
            // row added below carries what those lookups filled in.
            TypeAndLeave(page, "txtEmpNum0", "7", "txtItmNotes0");
            TypeAndLeave(page, "txtAstItmNum", "1", "txtItmQuantity");
            // The quantity is typed without leaving the box; Add row reads it directly.
            User.Type(MntMenu.Part<TextBox>(page, "txtItmQuantity"), "1");
            Click(page, "btnAddRow");

            // Single also asserts that exactly one row was added.
            AstTracking_O row = UiThread.Run(() => MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<AstTracking_O>().Single());
            // The asset's date range comes back as yyyyMMdd strings, here all of 2026.
            Assert.Equal(("1", "سامي", "المستودع الرئيسي", "20260101", "20261231"), (row.Ast_Itm_Num, row.Emp_Name_A, row.Ast_Place_Name_A, row.Ast_Itm_D_Date_From, row.Ast_Itm_D_Date_To));
            Click(page, "btnSave");
            // Comparing with a one-element array proves exactly one message box is open, and that
            // it says OK.
            Assert.Equal(new[] { "OK" }, Messages());
            UiThread.Run(() => Assert.False(MntMenu.Part<Button>(page, "btnSave").IsEnabled));
        }

        [Fact]
        public void ANewTrackingSavedBeforeAnyRowIsAnsweredAndFreesTheScreen()
        {
            UIElement page = CardMenu.Open<pgAstTracking>("Assets", "Tracking");
            Click(page, "btnNew");
            Click(page, "btnSave");
            Assert.Equal(new[] { "OK" }, Messages());
            // Even with no rows to save, the answer has to clear the busy indicator, or the screen
            // stays blocked.
            UiThread.Run(() => Assert.False(MntMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void TheAccountsVoucherBalancesTheAssetsDepreciationAndSaves()
        {
            UIElement page = CardMenu.Open<pgASTAccVoucher>("Assets", "Accounts voucher");
            Click(page, "btnNew");
            UiThread.Run(() =>
            {
                // Each line is flattened to its debit and credit, with null read as 0. Two lines,
                // 1000 debit then 1000 credit, make a balanced voucher.
                Assert.Equal(new[] { 1000.0, 0.0, 0.0, 1000.0 }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<VouchersD_Cheques>().SelectMany(d => new[] { d.Vchrd_Debit ?? 0, d.Vchrd_Credit ?? 0 }));
                Assert.Equal("0", MntMenu.Part<TextBox>(page, "SumDifferent").Text);
                MntMenu.Part<DatePicker>(page, "dtpStartDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            Click(page, "btnSave");
            Assert.Equal(new[] { "OK" }, Messages());
        }

        [Fact]
        public void AVoucherReloadStoppedByAnAssetWithNoAccountsSavesTheLinesShown()
        {
            UIElement page = CardMenu.Open<pgASTAccVoucher>("Assets", "Accounts voucher");
            Click(page, "btnNew");
            // 2025's asset has neither account: the build stops and the 2026 lines stay shown.
            UiThread.Run(() => MntMenu.Part<ComboBox>(page, "cmbYear").SelectedValue = "2025");
            // New again, now for 2025, rebuilds the lines for the chosen year.
            Click(page, "btnNew");
            Assert.Equal(new[] { "يوجد حسابات غير معرفة" }, Messages());
            UiThread.Run(() =>
            {
                // Every child window is closed so the message box does not stay over the page when
                // Save is clicked.
                foreach (ChildWindow w in User.OpenChildWindows()) w.Close();
                MntMenu.Part<DatePicker>(page, "dtpStartDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            XElement sent = MainMenuApp.Sent("http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/SaveAstVoucher", () => Click(page, "btnSave")).Single();
            // The Acc_Id values of the saved lines show that the lines still on screen are the
            // ones sent.
            Assert.Equal(new[] { "51", "13" }, sent.Descendants("List_VouchersD_Cheques").Elements().Select(d => d.Element("Acc_Id").Value));
        }

        [Fact]
        public void ANewItemKeepsItsNumberAndIsSavedIntoTheTree()
        {
            UIElement page = CardMenu.Open<pgASTItems>("Assets", "Items");
            Click(page, "btnNew");
            TypeAndLeave(page, "txtItmNum", "5", "txtItmNameA");
            // The typed number must survive leaving the box and not be replaced.
            UiThread.Run(() => Assert.Equal("5", MntMenu.Part<TextBox>(page, "txtItmNum").Text));
            User.Type(MntMenu.Part<TextBox>(page, "txtItmNameA"), "طابعة");
            User.Type(MntMenu.Part<TextBox>(page, "txtItmNameE"), "Printer");
            Click(page, "btnSave");
            Assert.DoesNotContain(ShownMessages.Log, m => m.EndsWith(HITMessages.AstItem_Already_Exist));
            // Tree headers are written as number, a dot, then the English name.
            UiThread.Run(() => Assert.Contains("5.Printer", MntMenu.Part<TreeView>(page, "treeView1").Items.Cast<TreeViewItem>().Select(i => i.Header)));
        }

        [Fact]
        public void AMainItemOpenedFromTheTreeIsNotDeletedWhileItemsStandUnderIt()
        {
            UIElement page = CardMenu.Open<pgASTItems>("Assets", "Items");
            TreeViewItem computers = UiThread.Run(() => MntMenu.Part<TreeView>(page, "treeView1").Items.Cast<TreeViewItem>().Single(i => (string)i.Header == "20.Computers"));
            User.DoubleClick(computers);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Click(page, "btnDelete");
            // The log is cleared after the confirmation appears, so the check below sees only what
            // answering Yes produced.
            ShownMessages.Clear();
            // svcAst SubItemsCount counts item 20 itself and item 21 under it.
            var sent = MainMenuApp.Sent("http://RENVAREX/Data/schemas/syteminit/2015/01/svcAst/DeleteAstItemsById", () =>
            {
                User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            });
            // No delete request is made while items stand under the main item.
            Assert.Empty(sent);
            Assert.Contains(ShownMessages.Log, m => m.EndsWith(HITMessages.CanNotDeletedForExistenceItems));
        }

        [Fact]
        public void TheTrackReportPrintsForTheEmployeeFoundByItsNumber()
        {
            UIElement page = CardMenu.Open<pgAstTrackRep>("Assets", "Track report");
            // The chosen date shows up in the report query as DateFrom=20260101.
            UiThread.Run(() => MntMenu.Part<DatePicker>(page, "dtpDateFrom").SelectedDate = new DateTime(2026, 1, 1));
            TypeAndLeave(page, "txtEmpNum", "7", "txtEmpName");
            UiThread.Run(() => Assert.Equal("سامي", MntMenu.Part<TextBox>(page, "txtEmpName").Text));
            ShownMessages.Clear();
            Click(page, "btnPrint");
            // The print is logged as a form submit; its query must name the report screen, the
            // date and EmpId=7.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?") && m.Contains("&RepScreen=AstTrackingReport&DateFrom=20260101&") && m.Contains("&EmpId=7&"));
        }
    }
}
