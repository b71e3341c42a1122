using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Law;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// The case card's job: opened for a case (as the start page's alarm list opens it), it shows what svcLawyers
    /// returns for it: the case (GetMCases), its court and type picked from the lists (FillComboes, the court types
    /// of the chosen court only) and its parties (GetAllDCasesParties).
    /// </summary>
    [Collection("Module screens")]
    public class CaseCardTests
    {
        [Fact]
        public void ACaseOpensWithItsCourtListsAndPartiesFromTheLawyersService()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgCases card = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                card = new pgCases(7m);
                card.FloatingWinHst = host;
                window.rootGrid.Children.Add(card);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                Func<string, string> text = name => User.FindAll<TextBox>(card, t => t.Name == name).Single().Text;
                Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(card, c => c.Name == name).Single();
                Assert.Equal("115", text("txtCaseNum"));
                Assert.Equal("2024", text("txtCaseYear"));
                Assert.Equal("120101", text("txtAccNum"));
                Assert.Equal("شركة النور", text("txtAccName"));
                Assert.Equal("محكمة إربد", ((ListOfCombo)combo("cmbLawComIdCourtSite").SelectedItem).NameA);
                Assert.Equal(new[] { "بداية" }, combo("cmbLawComIdCourtType").Items.Cast<ListOfCombo>().Select(c => c.NameA));
                Assert.Equal("منظورة", ((ListOfCombo)combo("cmbLawComIdCaseState").SelectedItem).NameA);
                Assert.Equal("مكتمل", User.FindAll<Label>(card, l => l.Name == "lblCaseSavedFlag").Single().Content);
                myDataGrid parties = User.FindAll<myDataGrid>(card, g => g.Name == "dg3").Single();
                Assert.Equal(new[] { "سامي خليل" }, parties.ItemsSource.Cast<LawCaseParties>().Select(p => p.LawParties.Prt_Name_A));
            });
        }

        [Fact]
        public void ACaseWhoseResultsFailToLoadCanStillBeDeleted()
        {
            CoreApp.Start();
            pgCases card = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                card = new pgCases(8m);
                card.FloatingWinHst = host;
                window.rootGrid.Children.Add(card);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Case 8's results come back as error -2 (GetAllDCasesResult.8); once that is shown, Delete still asks.
            Assert.Equal(new[] { HITMessages.DicError[-2] }, LawFamilyMenu.Messages());
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { HITMessages.DeleteSure }, LawFamilyMenu.Messages());
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
        }
    }

    /// <summary>
    /// A new case from the menu: New shows no error before anything is typed, and the client's account typed and left
    /// is looked up and named.
    /// </summary>
    [Collection("MainMenu app")]
    public class NewCaseTests
    {
        [Fact]
        public void NewShowsNoErrorAndAnAccountTypedAndLeftIsNamed()
        {
            pgCases card = LawFamilyMenu.Open<pgCases>("Law", "Cases");
            User.Click(LawFamilyMenu.Part<Button>(card, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            Assert.Equal("116", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtCaseNum").Text));

            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtAccNum"), "4101");
            UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtCaseNum").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("Clearance revenue", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtAccName").Text));
        }
    }

    /// <summary>
    /// The module screens share the one UI thread with the other tests; they run alone.
    /// </summary>
    [CollectionDefinition("Module screens", DisableParallelization = true)]
    public class ModuleScreensCollection
    {
    }
}
