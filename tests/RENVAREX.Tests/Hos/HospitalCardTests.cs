/*
 * Builds the hospital screens directly, not through a menu, hosts them the way their openers do,
 * and checks what they show, what they refuse to save and what a save returns. Show starts
 * CoreApp, switches to English and puts the screen inside a FloatingWindow1 in a new host. If the
 * screen has a public FloatingWinHst field, Show gives it that host, then waits for idle. Cards
 * opened from a search are found among the open child windows. Cards built on their own subscribe
 * to SubmitClicked to capture what the save hands back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hos
{
    /// <summary>
    /// The hospital cards and invoices on svcHospital4 and svcHosInvoices2 of the server stand-in, each opened as its
    /// opener opens it: what they show from the replies, the fields they refuse to save without, and what a save hands back.
    /// </summary>
    [Collection("Module screens")]
    public class HospitalCardTests
    {
        /// <summary>
        /// The create delegate runs on the UI thread, and Show returns only after that thread is
        /// idle, so the screen's first loads are done.
        /// </summary>
        private static T Show<T>(Func<T> create) where T : UIElement
        {
            CoreApp.Start();
            // Lng is set before create runs, so screens built here start in English.
            CommonValues.Lng = RENVAREXLaneguage.English;
            T screen = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                screen = create();
                // GetField with no binding flags finds only public fields, and the ?. skips
                // screens that have no FloatingWinHst field.
                screen.GetType().GetField("FloatingWinHst")?.SetValue(screen, host);
                window.rootGrid.Children.Add(screen);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return screen;
        }

        /// <summary>
        /// Single fails if the name is missing or used twice inside the screen.
        /// </summary>
        private static TextBox Box(UIElement screen, string name)
        {
            return User.FindAll<TextBox>(screen, t => t.Name == name).Single();
        }

        [Fact]
        public void TheBedSearchAddsABedWhoseCardSavesOnlyWithItsNumber()
        {
            pgBedSearch search = Show(() => new pgBedSearch());
            User.Click(User.FindAll<Button>(search, b => b.Name == "btnAdd").Single());
            // btnAdd opens the pgBed card as a child window, which is found among the open
            // windows.
            pgBed card = User.OpenChildWindows().OfType<pgBed>().Single();
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();

            // Leaving the number empty flags it, and the card then refuses to save.
            User.Type(Box(card, "txtBedNum"), "");
            User.Type(Box(card, "txtBedNameA"), "سرير 4");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Single(summary.DisplayedErrors);
                // A null DialogResult means the card refused the save and stayed open.
                Assert.Null(card.DialogResult);
            });

            User.Type(Box(card, "txtBedNum"), "4");
            User.Type(Box(card, "txtBedNameE"), "Bed 4");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Empty(summary.DisplayedErrors);
                // After a valid save the card sets DialogResult to true and closes.
                Assert.True(card.DialogResult);
                Assert.DoesNotContain(card, User.OpenChildWindows());
            });
        }

        [Fact]
        public void TheSpecialtySearchListsTheSpecialtiesAndOpensTheCardOfTheChosenOne()
        {
            pgSpecilistSearch search = Show(() => new pgSpecilistSearch());
            myDataGrid grid = User.FindAll<myDataGrid>(search).Single();
            Button edit = UiThread.Run(() =>
            {
                // The grid's rows are in an AsyncVirtualizingCollection and are indexed by column
                // name.
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "2", "5" }, rows.Select(r => (string)r["SPLT_NUM"]));
                Assert.Equal("2", User.FindAll<Label>(search, l => l.Name == "lblResultCount").Single().Content);
                // Selecting the second row, specialty 5, and taking the button from the first
                // template column for that row opens its card.
                grid.SelectedIndex = 1;
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().First().GetCellContent(rows[1]);
            });
            User.Click(edit);
            pgSpecilist card = User.OpenChildWindows().OfType<pgSpecilist>().Single();
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The card of specialty 5 shows what GetSpecialistBySpltId returns for it.
                Assert.Equal("5", Box(card, "txtSpltNum").Text);
                Assert.Equal("الباطنية", Box(card, "txtSpltNameA").Text);
                Assert.Equal("Internal medicine", Box(card, "txtSpltNameE").Text);
                // The card is closed so it does not stay among the open child windows for later
                // tests.
                card.Close();
            });
        }

        [Fact]
        public void TheDoctorCardShowsTheDoctorAndItsSaveTellsTheSearch()
        {
            CoreApp.Start();
            pgDoctor card = null;
            int submitted = 0;
            UiThread.Run(() =>
            {
                // The card is built for doctor 3 and placed in a ChildWindow1 instead of going
                // through Show.
                card = new pgDoctor(3m, true);
                // submitted counts how often the save raises SubmitClicked.
                card.SubmitClicked += (s, e) => submitted++;
                ChildWindow1 window = new ChildWindow1();
                window.Content = card;
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("3", Box(card, "txtDrNum").Text);
                Assert.Equal("سامر حداد", Box(card, "txtDrNameA").Text);
                Assert.Equal("Samer Haddad", Box(card, "txtDrNameE").Text);
            });

            User.Click(User.FindAll<Button>(card, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // One save raises SubmitClicked exactly once.
            Assert.Equal(1, submitted);
            // The card's parent is the ChildWindow1, which is closed here.
            UiThread.Run(() => ((ChildWindow)card.Parent).Close());
        }

        [Fact]
        public void TheAppointmentCardNeedsThePatientAndHandsBackTheNumberAndIdItSavedUnder()
        {
            CoreApp.Start();
            pgAppointment card = null;
            HosAppointments saved = null;
            UiThread.Run(() =>
            {
                // A new appointment is passed in with an App_Id of 0 and an hour of 9, and the
                // hour is expected to come back unchanged from the save.
                card = new pgAppointment(new HosAppointments { App_Id = 0, App_Time_Hour = 9 });
                // The sender of SubmitClicked is the saved HosAppointments.
                card.SubmitClicked += (s, e) => saved = (HosAppointments)s;
                card.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();

            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With no patient name there is exactly one validation error, and SubmitClicked is not
            // raised.
            UiThread.Run(() => Assert.Single(User.FindAll<ValidationSummary>(card).Single().DisplayedErrors));
            Assert.Null(saved);

            User.Type(Box(card, "txtAppInsPName"), "ليلى سالم");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // A new appointment takes GetMaxNumAppointment's number and the id SaveMAppointment returns.
            Assert.Equal(12, saved.App_Num);
            Assert.Equal(40m, saved.App_Id);
            Assert.Equal("ليلى سالم", saved.App_Ins_P_Name);
            // The hour given at construction survives the save.
            Assert.Equal(9, saved.App_Time_Hour);
            Assert.True(UiThread.Run(() => card.DialogResult));
        }

        [Fact]
        public void TheHospitalInvoicesOpenWithTheListsOfTheInvoicesService()
        {
            StartSettings.Load();
            pgHosInvoices2 invoice = Show(() => new pgHosInvoices2("mnuHosInvoices2", 52, 0));
            UiThread.Run(() =>
            {
                Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(invoice, c => c.Name == name).Single();
                Assert.Equal(new[] { "Main store" }, combo("cmbStorId").Items.Cast<ListOfCombo>().Select(c => c.NameE));
                // The cash account combo starts with a -1 entry and selects it, so no account is
                // chosen when the invoice opens.
                Assert.Equal(new[] { -1m, 10m }, combo("cmbAccIdCashAccount").Items.Cast<ListOfCombo>().Select(c => c.Id.Value));
                Assert.Equal(-1m, combo("cmbAccIdCashAccount").SelectedValue);
                // The form name label shows the sale invoice text.
                Assert.Equal(HITMessages.InvSale, User.FindAll<Label>(invoice, l => l.Name == "lblFrmName").Single().Content);
            });
        }

        [Fact]
        public void ANewHospitalInvoiceTakesItsNumberAndDateFromTheServiceAndRefusesADateNoContractCovers()
        {
            // A patient row with id 0 and empty national number and names is passed to the invoice
            // card.
            RowDic patient = new RowDic(0);
            patient["INS_P_ID"] = 0m;
            patient["INS_P_NAT_NUM"] = "";
            patient["INS_P_NAME_A_FULL"] = "";
            patient["INS_P_NAME_E_FULL"] = "";
            pgHosInvoice invoice = Show(() => new pgHosInvoice(0, 0, patient, 1, false));
            DatePicker date = User.FindAll<DatePicker>(invoice, d => d.Name == "dtpPinvmDate").Single();
            UiThread.Run(() =>
            {
                // A new invoice takes number 1 and its start date from the service; the date is
                // compared through Tools.Char_To_Date so it matches the picker's text format.
                Assert.Equal("1", Box(invoice, "txtPinvmNum").Text);
                Assert.Equal(Tools.Char_To_Date("20260101"), date.Text);
            });

            // A date that no doctor contract or patient card covers (CountInvoicePDrCont counts none) is refused.
            UiThread.Run(() => { date.Focus(); date.Text = Tools.Char_To_Date("20260215"); Box(invoice, "txtInsPNatNum").Focus(); });
            // Moving focus from the date to txtInsPNatNum starts the date check.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Exactly one popup is open, and it carries the CantEditInvoiceDate message.
            MessageBoxPopUp refused = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(RENVAREXMessages.CantEditInvoiceDate, UiThread.Run(() => refused.Message));
            UiThread.Run(() => refused.Close());
        }
    }
}
