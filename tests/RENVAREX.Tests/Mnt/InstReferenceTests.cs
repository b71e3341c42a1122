using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment references' job (menu Instalments reference search): the types come from svcMaintenance
    /// FillComboesInstReference and the references of the search from svcSearchVirual (INST#REFERENCE); Add opens a
    /// new card of the chosen type (a discount shows its amount and account, the number is the next free one, the cost
    /// center search names the one chosen), whose
    /// OK saves it through SaveInstReference and closes it.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstReferenceTests
    {
        [Fact]
        public void TheSearchListsTheReferencesAndAddSavesANewCardOfTheChosenType()
        {
            pgInstReferenceSearch search = MntMenu.Open<pgInstReferenceSearch>("Instalments reference search");
            ComboBox type = MntMenu.Part<ComboBox>(search, "cmbInstRefType");
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { "Statement", "Discount", "School", "Section" }, type.Items.Cast<ListOfCombo>().Select(c => c.NameE));
                Assert.Equal(new[] { "Registration fee", "Books fee" }, MntMenu.Part<myDataGrid>(search, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["INST_REF_NAME_E"]));
                type.SelectedIndex = 1;
            });

            User.Click(MntMenu.Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = search.FloatingWinHst;
            pgInstReference card = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgInstReference>().Single());
            UiThread.Run(() =>
            {
                Assert.Equal("Discount", ((ListOfCombo)MntMenu.Part<ComboBox>(card, "cmbInstRefType").SelectedItem).NameE);
                Assert.Equal(Visibility.Visible, MntMenu.Part<TextBox>(card, "txtInstRefAmount").Visibility);
                Assert.Equal("1", MntMenu.Part<TextBox>(card, "txtInstRefNum").Text);
            });

            // The cost center search (one cost center found, chosen at once) names it in the menu's language.
            User.Click(MntMenu.Part<Button>(card, "btnCostCenter"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("Sales", UiThread.Run(() => MntMenu.Part<TextBox>(card, "txtCostCenter").Text));

            User.Type(MntMenu.Part<TextBox>(card, "txtInstRefNameE"), "Sibling discount");
            User.Click(MntMenu.Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(1, UiThread.Run(() => host.Windows.Count(w => w.IsOpen)));
        }

        [Fact]
        public void TheSearchsEditOpensTheReferenceChosenWhichOkSaves()
        {
            pgInstReferenceSearch search = MntMenu.Open<pgInstReferenceSearch>("Instalments reference search");
            myDataGrid grid = MntMenu.Part<myDataGrid>(search, "dg1");
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 1; return User.FindAll<Button>(grid, b => (string)b.Content == "...").ElementAt(1); }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = search.FloatingWinHst;
            pgInstReference card = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgInstReference>().Single());
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { "6", "2", "Books fee", "Sales" }, new[] { "txtInstRefId", "txtInstRefNum", "txtInstRefNameE", "txtCostCenter" }.Select(n => MntMenu.Part<TextBox>(card, n).Text));
                Assert.Equal("Statement", ((ListOfCombo)MntMenu.Part<ComboBox>(card, "cmbInstRefType").SelectedItem).NameE);
            });
            User.Click(MntMenu.Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(1, UiThread.Run(() => host.Windows.Count(w => w.IsOpen)));
        }
    }
}
