using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Reference
{
    /// <summary>
    /// Each item of the menu group "Reference cards" opens its card or search (ShowMnuScreen, as the code's own
    /// openers create it) in a window on the host, and the screen loads on the server stand-in's replies without a
    /// stop: no error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class ReferenceMenuTests
    {
        /// <summary>
        /// Each row pairs the caption clicked under "Reference cards" with the type name Open must
        /// find among the window's rootGrid children. Two captions can share a screen ("Banks
        /// search" and "Banks sub search" both expect pgBanksSearch), so the check is on the screen
        /// that opens, not on which caption opened it. xUnit runs the method once for each row.
        /// </summary>
        [Theory]
        [InlineData("Accounts guides", "pgAccountsGuides")]
        [InlineData("Agents search", "pgAgentsSearch")]
        [InlineData("Air lines search", "pgAirLinesSearch")]
        [InlineData("Air ports search", "pgAirPortsSearch")]
        [InlineData("Areas search", "pgAreasSearch")]
        [InlineData("Banks search", "pgBanksSearch")]
        [InlineData("Banks sub search", "pgBanksSearch")]
        [InlineData("Cars search", "pgCarsSearch")]
        [InlineData("Cheques drawers", "pgChequesDrawers")]
        [InlineData("Cheques states search", "pgChqStatesSearch")]
        [InlineData("Cities search", "pgCitiesSearch")]
        [InlineData("Clearances search", "pgClearancesSearch")]
        [InlineData("Client search", "pgClientSearch")]
        [InlineData("Client type", "pgClientType")]
        [InlineData("Client type search", "pgClientTypeSearch")]
        [InlineData("Common types search", "pgCommonTypesSearch")]
        [InlineData("Commons search", "pgCommonsSearch")]
        [InlineData("Containers type search", "pgContainersTypeSearch")]
        [InlineData("Cost centerounts report", "pgCostCenterReport")]
        [InlineData("Cost centers search", "pgCostCenters")]
        [InlineData("Countries search", "pgCountriesSearch")]
        [InlineData("Currencies search", "pgCurrenciesSearch")]
        [InlineData("Declaration company search", "pgDecCompanySearch")]
        [InlineData("Department", "pgDepartment")]
        [InlineData("Department search", "pgDepartmentSearch")]
        [InlineData("Additional amount cards", "pgInvAdditionalAmount")]
        [InlineData("Additional amount search", "pgInvAdditionalAmountSearch")]
        [InlineData("Brands cards search", "pgBrandsCardsSearch")]
        [InlineData("Items colors", "pgInvItemsColors")]
        [InlineData("Items colors search", "pgInvItemsColorsSearch")]
        [InlineData("Items groups item", "pgItemsGroupsItm")]
        [InlineData("Items groups item search", "pgItemsGroupsItmSearch")]
        [InlineData("Place search", "pgPlaceSearch")]
        [InlineData("Rate", "pgRate")]
        [InlineData("Carderence", "pgReferenceCards")]
        [InlineData("Reference cards search", "pgReferenceCardsSearch")]
        [InlineData("Sales man cards search", "pgSalesManCardsSearch")]
        [InlineData("Sales man completed visits", "pgSalesManCompletedVisits")]
        [InlineData("Sales man trans accs", "pgSalesManTransAccs")]
        [InlineData("Sales man weekly visits", "pgSalesManWeeklyVisits")]
        [InlineData("Shipment reference", "pgShipmentReference")]
        [InlineData("Shipment reference search", "pgShipmentReferenceSearch")]
        [InlineData("Units shipping search", "pgUnitsShippingSearch")]
        [InlineData("Voucher approvals", "pgVchrApprovals")]
        [InlineData("Vessel agent search", "pgVesselAgentSearch")]
        [InlineData("Voucher type search", "pgVoucherTypeSearch")]
        public void TheItemOpensItsScreenWhichLoadsWithoutAStop(string caption, string page)
        {
            // Open has already waited until the UI thread is idle, so any error window or message
            // raised by the loading replies is in place before the two checks below.
            Open(caption, page);
            // Error windows are matched by the name of their type, so any open child window of
            // that name fails the row.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // ShownMessages.Log holds the text of the messages shown; a single entry containing
            // "Must direct" fails the row, which is how a list that came back empty is caught.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }

        /// <summary>
        /// The place search, opened in English, must bind its rows and show them under their
        /// English names.
        /// </summary>
        [Fact]
        public void ThePlaceSearchInEnglishListsThePlacesUnderTheirEnglishNames()
        {
            FloatingWindow1 window = Open("Place search", "pgPlaceSearch");

            myDataGrid grid = User.FindAll<myDataGrid>(window).Single();
            // The grid's ItemsSource becomes an AsyncVirtualizingCollection only once the search
            // reply is bound, so the test polls for it with 30 as the limit; TreeText.Screen() is
            // the assertion's failure message.
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            // Rows are read by column name on the UI thread; the two names must come back in this
            // order, so a change in sorting or in the column bound fails the test.
            Assert.Equal(new[] { "Yard", "Port" }, UiThread.Run(() => ((AsyncVirtualizingCollection)grid.ItemsSource).Select(r => (string)r["PLACE_E_NAME"]).ToList()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        /// <summary>
        /// The client type card selects a company on load without the user choosing one.
        /// </summary>
        [Fact]
        public void TheClientTypeCardOffersTheCompaniesTheClientServiceNames()
        {
            FloatingWindow1 window = Open("Client type", "pgClientType");

            ComboBox companies = User.FindAll<ComboBox>(window, c => c.Name == "cmbComIdClient").Single();
            // SelectedItem is read on the UI thread and cast to ListOfCombo, the item type the
            // combo is filled with.
            ListOfCombo company = (ListOfCombo)UiThread.Run(() => companies.SelectedItem);
            Assert.Equal("Main company", company.NameE);
            // EntityName shows which list the selected entry was built from, so a company taken
            // from another list fails even if its name matches.
            Assert.Equal("lstClient", company.EntityName);
        }

        /// <summary>
        /// The reference cards search selects a card type on load.
        /// </summary>
        [Fact]
        public void TheReferenceCardsSearchSearchesTheFirstCardTypeTheReferenceServiceNames()
        {
            FloatingWindow1 window = Open("Reference cards search", "pgReferenceCardsSearch");

            ComboBox types = User.FindAll<ComboBox>(window, c => c.Name == "cmbRefCardType").Single();
            ListOfCombo type = (ListOfCombo)UiThread.Run(() => types.SelectedItem);
            // Other is a keyed set of extra values carried by the entry; the test reads the card
            // type's kind from it under "Ref_Card_Typ_Type".
            Assert.Equal("STATEMENT", type.Other["Ref_Card_Typ_Type"]);
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        /// <summary>
        /// Each row pairs a search's caption with the type name of the card its Add button must
        /// open.
        /// </summary>
        [Theory]
        [InlineData("Agents search", "pgAgents")]
        [InlineData("Air lines search", "pgAirLines")]
        [InlineData("Air ports search", "pgAirPorts")]
        [InlineData("Banks search", "pgBanks")]
        [InlineData("Cars search", "pgCars")]
        [InlineData("Cheques states search", "pgChqStates")]
        [InlineData("Cities search", "pgCities")]
        [InlineData("Clearances search", "pgClearances")]
        [InlineData("Client search", "pgClient")]
        [InlineData("Client type search", "pgClientType")]
        [InlineData("Common types search", "pgCommonTypes")]
        [InlineData("Commons search", "pgCommons")]
        [InlineData("Containers type search", "pgContainersType")]
        [InlineData("Countries search", "pgCountries")]
        [InlineData("Currencies search", "pgCurrencies")]
        [InlineData("Declaration company search", "pgDecCompany")]
        [InlineData("Department search", "pgDepartment")]
        [InlineData("Additional amount search", "pgInvAdditionalAmount")]
        [InlineData("Brands cards search", "pgBrandsCards")]
        [InlineData("Items colors search", "pgInvItemsColors")]
        [InlineData("Items groups item search", "pgItemsGroupsItm")]
        [InlineData("Reference cards search", "pgReferenceCards")]
        [InlineData("Shipment reference search", "pgShipmentReference")]
        [InlineData("Units shipping search", "pgUnitsShipping")]
        [InlineData("Vessel agent search", "pgVesselAgent")]
        [InlineData("Voucher type search", "pgVoucherType")]
        public void TheSearchsAddOpensANewCard(string caption, string card)
        {
            // Open gets no page name here, so the search screen's own type is not checked; only
            // the card its Add opens matters.
            FloatingWindow1 window = Open(caption, null);

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            FloatingWindowHost host = UiThread.Run(() => window.FloatingWindowHost);
            // A card can open either as a child window or as a screen placed in another
            // FloatingWindow1 on the same host; the list gathers the type names of both kinds so
            // one assertion covers whichever way a search opens its card.
            var opened = UiThread.Run(() => User.OpenChildWindows().Select(w => w.GetType().Name)
                .Concat(host.Windows.OfType<FloatingWindow1>().SelectMany(w => w.rootGrid.Children.Select(c => c.GetType().Name))).ToList());
            Assert.Contains(card, opened);
            // An error window opened by Add would show in the same list, so it is checked there
            // too.
            Assert.DoesNotContain("ErrorWindow", opened);
        }

        /// <summary>
        /// Each row gives the search caption, the card's type name, the number box, the name box
        /// and the button that saves; an optional sixth names one more box that must be filled
        /// before the card will save. Countries appears twice, once with btnOK and once with
        /// btnSave, so both of its buttons are checked to save and close.
        /// </summary>
        [Theory]
        [InlineData("Countries search", "pgCountries", "txtCountryNum", "txtCountryNameE", "btnOK")]
        [InlineData("Countries search", "pgCountries", "txtCountryNum", "txtCountryNameE", "btnSave")]
        [InlineData("Common types search", "pgCommonTypes", "txtComTypeNum", "txtComTypeName", "btnSave")]
        [InlineData("Containers type search", "pgContainersType", "txtCntTypeNum", "txtCntTypeCode", "btnSave")]
        [InlineData("Units shipping search", "pgUnitsShipping", "txtUntCode", "txtUntDesc", "btnSave", "txtUntDesc2")]
        [InlineData("Vessel agent search", "pgVesselAgent", "txtVslCod", "txtVslName", "btnSave")]
        [InlineData("Declaration company search", "pgDecCompany", "txtDecNum", "txtDecName", "btnSave")]
        [InlineData("Client search", "pgClient", "txtClnNum", "txtClnNameA", "btnOK", "txtClnPhone1")]
        public void TheCardAddedFromTheSearchSavesThroughItsServiceAndCloses(string caption, string page, string number, string name, string button, string other = null)
        {
            // The card is opened from the search's Add, not from the menu, so the search stays
            // open behind it.
            FloatingWindow1 window = Open(caption, null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Single fails if Add opened no card of this type or more than one.
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == page);
            // Every row types the same number and name; "Jordan" also fills the optional extra
            // box.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == number).Single(), "12");
            User.Type(User.FindAll<TextBox>(card, t => t.Name == name).Single(), "Jordan");
            if (other != null)
            {
                User.Type(User.FindAll<TextBox>(card, t => t.Name == other).Single(), "Jordan");
            }

            User.Click(User.FindAll<Button>(card, b => b.Name == button).Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // DialogResult is a nullable bool; comparing with true makes both null (card still
            // open) and false fail.
            Assert.True(UiThread.Run(() => card.DialogResult) == true);
            Assert.DoesNotContain(card, User.OpenChildWindows());
            // A save that came back with an empty list would log "Must direct", so that message is
            // checked after every save.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }

        /// <summary>
        /// Deleting a stored country by its id clears and closes the card.
        /// </summary>
        [Fact]
        public void TheCountryCardsDeleteSendsItsIdAndClosesTheCard()
        {
            // AddCountry opens a new country card from the countries search.
            ChildWindow card = AddCountry();
            // Id 5 is the id the countries search shows for Jordan in
            // TheCountriesSearchsEditOpensTheCardOfTheChosenCountry, so the delete targets a
            // stored country.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtCountryId").Single(), "5");

            // Delete answers the rows deleted: the card is cleared and closed.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The card's delete-error message is matched by its text as it stands; its absence
            // shows the reply counted a deleted row.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Erroe in delete"));
            Assert.True(UiThread.Run(() => card.DialogResult) == true);
            Assert.DoesNotContain(card, User.OpenChildWindows());
        }

        /// <summary>
        /// A new cheque state has id 0 when Delete is clicked, so the card must not close or fail
        /// and must still save once numbered.
        /// </summary>
        [Fact]
        public void ANewChequeStateDeletedBeforeItIsSavedIsStillSaved()
        {
            FloatingWindow1 window = Open("Cheques states search", null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgChqStates");

            // Nothing is stored under id 0, so the delete removes no row (Delete.0); the card stays open to be saved.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The number is typed only after the delete, so the save carries what the user entered
            // after the refused delete.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtChqStatesNum").Single(), "12");
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.True(UiThread.Run(() => card.DialogResult) == true);
        }

        /// <summary>
        /// Each row gives the search caption and the type name of the card its Add opens.
        /// </summary>
        [Theory]
        [InlineData("Stores cards search", "pgStoresCards")]
        [InlineData("Taxs cards search", "pgTaxsCards")]
        public void ANewStoreOrTaxCardDeletedBeforeItIsSavedIsStillSaved(string caption, string page)
        {
            FloatingWindow1 window = Open(caption, null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == page);

            // Nothing is stored under id 0, so the delete removes no row (Delete.0); the card stays open to be saved.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // No field is typed before OK, so these cards save with what the new card holds after
            // the delete.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.True(UiThread.Run(() => card.DialogResult) == true);
        }

        /// <summary>
        /// The commons search's Add looks up the category id by the category's name.
        /// </summary>
        [Fact]
        public void TheCommonsSearchsAddLooksUpThePickedCategoryByItsName()
        {
            FloatingWindow1 window = Open("Commons search", "pgCommonsSearch");
            // The first category is picked before Add; RunUntilIdle lets the requests this
            // selection starts finish, so they are not caught by the capture below.
            UiThread.Run(() => User.FindAll<ComboBox>(window, c => c.Name == "cmbComTypeId").Single().SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            var sent = MainMenuApp.Sent("urn:svcCommons/GetCmdTypeIdFromComTypeName", () =>
            {
                User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            });

            // Single requires exactly one lookup; Value is the text of the whole request element,
            // so it must be the category name and nothing else.
            Assert.Equal("Sizes", sent.Single().Value);
        }

        /// <summary>
        /// Edit opens the entry of the row clicked rather than the category's first entry.
        /// </summary>
        [Fact]
        public void TheCommonsSearchsEditOpensTheEntryOfItsRowNotTheFirstOfTheCategory()
        {
            FloatingWindow1 window = Open("Commons search", "pgCommonsSearch");
            UiThread.Run(() => User.FindAll<ComboBox>(window, c => c.Name == "cmbComTypeId").Single().SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dataGrid1").Single();
            // The second entry of Sizes, Medium (id 4).
            Button edit = UiThread.Run(() =>
            {
                // The row is taken by position from ItemsSource and the same position is selected,
                // so the button fetched from the only template column belongs to the second entry.
                object row = grid.ItemsSource.Cast<object>().ElementAt(1);
                grid.SelectedIndex = 1;
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().Single().GetCellContent(row);
            });

            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgCommons");
            // Id 4 and the name Medium together show the card loaded the second entry, not the
            // first one of Sizes.
            Assert.Equal("4", UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtComId").Single().Text));
            Assert.Equal("Medium", UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtComNameE").Single().Text));
        }

        /// <summary>
        /// A stored sub-entry keeps its own number when its clearance is saved again.
        /// </summary>
        [Fact]
        public void AStoredClearancesSubEntryKeepsItsNumberWhenTheCardIsSaved()
        {
            FloatingWindow1 window = Open("Clearances search", "pgClearancesSearch");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            // The edit button is taken only after the search rows are bound, then clicked on the
            // first clearance.
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            User.Click(UiThread.Run(() => (Button)grid.Columns.OfType<DataGridTemplateColumn>().Single()
                .GetCellContent(((AsyncVirtualizingCollection)grid.ItemsSource)[0])));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgClearances");

            // Sub-entry 7 of clearance 3 is stored with the number 2 (GetGenClearancesDFromClrId.3).
            var sent = MainMenuApp.Sent("urn:svcClearances/Save", () =>
            {
                User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            });

            // Descendants("Clrd_Num").Single() requires exactly one sub-entry in the save, and its
            // number must still be 2.
            Assert.Equal("2", sent.Single().Descendants("Clrd_Num").Single().Value);
        }

        /// <summary>
        /// Delete on a country that has no id yet leaves the card open and able to save once
        /// numbered and named.
        /// </summary>
        [Fact]
        public void TheCountryCardsDeleteOnANewCountryLeavesItsOkSaving()
        {
            ChildWindow card = AddCountry();
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtCountryNum").Single(), "12");
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtCountryNameE").Single(), "Jordan");

            User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.True(UiThread.Run(() => card.DialogResult) == true);
        }

        /// <summary>
        /// The currency search's rates button opens the rate screen for the currency of its row.
        /// </summary>
        [Fact]
        public void TheCurrencysRatesButtonOpensTheRatesOfTheChosenCurrency()
        {
            FloatingWindow1 window = Open("Currencies search", "pgCurrenciesSearch");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            Button rates = UiThread.Run(() =>
            {
                // This grid is bound to a plain IList of GenCurrencies, not a virtualizing
                // collection, and is read without waiting because Open has already idled the UI
                // thread.
                var currencies = (System.Collections.IList)grid.ItemsSource;
                Assert.Equal("Dinar", ((RENVAREX.Entities.Reference.GenCurrencies)currencies[0]).Cur_Name_E);
                grid.SelectedIndex = 0;
                // The rates button sits in the grid's last column, taken for the first currency's
                // row.
                return (Button)grid.Columns.Last().GetCellContent(currencies[0]);
            });

            User.Click(rates);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The rate screen is found inside an open child window rather than being one;
            // SelectMany searches each window's tree and Single requires exactly one such screen.
            var page = User.OpenChildWindows().SelectMany(w => User.FindAll<RENVAREX.Silverlight.Reference.Currencies.pgRate>(w)).Single();
            ComboBox currency = User.FindAll<ComboBox>(page, c => c.Name == "cmbCurName").Single();
            myDataGrid rows = User.FindAll<myDataGrid>(page, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                // The rate screen's currency combo must start on the currency clicked, so its
                // rates are the ones loaded.
                Assert.Equal("Dinar", ((ListOfCombo)currency.SelectedItem).NameE);
                // The rates grid must list exactly one rate, 1.41, for that currency.
                Assert.Equal(1.41, ((System.Collections.Generic.IEnumerable<RENVAREX.Entities.Reference.GenRates>)rows.ItemsSource).Single().Rate_Amount);
            });
        }

        /// <summary>
        /// The countries search's edit opens the card of the row clicked.
        /// </summary>
        [Fact]
        public void TheCountriesSearchsEditOpensTheCardOfTheChosenCountry()
        {
            FloatingWindow1 window = Open("Countries search", "pgCountriesSearch");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            Button edit = UiThread.Run(() =>
            {
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                // Rows are indexed by column name; the first row must be Jordan before its edit
                // button is taken.
                Assert.Equal("Jordan", (string)rows[0]["COUNTRY_NAME_E"]);
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().Single().GetCellContent(rows[0]);
            });

            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgCountries");
            // The card shows the stored id 5 and the English name of the row clicked.
            Assert.Equal("5", UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtCountryId").Single().Text));
            Assert.Equal("Jordan", UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtCountryNameE").Single().Text));
        }

        /// <summary>
        /// Saving an agent sends an edited contact with its agent's id and a deleted contact by its
        /// own attach id.
        /// </summary>
        [Fact]
        public void AnAgentsContactEditedKeepsItsAgentAndOneDeletedIsSentByItsOwnId()
        {
            FloatingWindow1 window = Open("Agents search", "pgAgentsSearch");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            User.Click(UiThread.Run(() =>
            {
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().Single().GetCellContent(rows[0]);
            }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgAgents");
            DataGrid contacts = User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single();
            // rowButton selects the contact row first, then returns the button of the column-th
            // template column in that row, so the card's handler sees the same row as selected and
            // clicked.
            Func<int, int, Button> rowButton = (row, column) => UiThread.Run(() =>
            {
                object contact = ((System.Collections.IList)contacts.ItemsSource)[row];
                contacts.SelectedItem = contact;
                return (Button)contacts.Columns.OfType<DataGridTemplateColumn>().ElementAt(column).GetCellContent(contact);
            });

            // Contact 11 is edited and put back, contact 12 is deleted, then the agent is saved.
            User.Click(rowButton(0, 1));
            User.Click(User.FindAll<Button>(card, b => b.Name == "sp1btnAddRow").Single());
            User.Click(rowButton(1, 0));
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("http://tempuri.org/svcAgents/Save", () =>
            {
                User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();

            // Single requires exactly one element carrying Agent_Attach_Id, so the deleted contact
            // must not be sent as a kept row; the kept one must hold attach id 11 and agent id 5.
            System.Xml.Linq.XElement kept = sent.Descendants().Single(x => x.Element("Agent_Attach_Id") != null);
            Assert.Equal(new[] { "11", "5" }, new[] { kept.Element("Agent_Attach_Id").Value, kept.Element("Agent_Id").Value });
            // The delete travels as a ColumnName/ColumnData pair naming the key column and the
            // deleted contact's id.
            System.Xml.Linq.XElement deleted = sent.Descendants().Single(x => x.Element("ColumnName") != null);
            Assert.Equal(new[] { "Agent_Attach_Id", "12" }, new[] { deleted.Element("ColumnName").Value, deleted.Element("ColumnData").Value });
        }

        /// <summary>
        /// With no row selected, edit still opens the card of the row whose button was clicked.
        /// </summary>
        [Fact]
        public void ThePlaceSearchsEditOpensTheCardOfItsOwnRowWithNoRowSelected()
        {
            FloatingWindow1 window = Open("Place search", "pgPlaceSearch");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            Button edit = UiThread.Run(() =>
            {
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                // SelectedIndex -1 clears the selection, so the edit handler cannot fall back on a
                // selected row.
                grid.SelectedIndex = -1;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dataGridTemplateEdit").GetCellContent(rows[1]);
            });

            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Single here means exactly one pgPlace window open after the click.
            Assert.Single(User.OpenChildWindows(), w => w.GetType().Name == "pgPlace");
        }

        /// <summary>
        /// A main cost center, whose main number is its own number, saves without the percent a
        /// sub-center needs and appears at the top of the tree.
        /// </summary>
        [Fact]
        public void AMainCostCenterSavesWithoutAPercentOfAMainAndJoinsTheTree()
        {
            FloatingWindow1 window = Open("Cost centers search", "pgCostCenters");
            Func<string, TextBox> box = name => User.FindAll<TextBox>(window, t => t.Name == name).Single();
            // The cost center form sits in the floating window itself, so New, the boxes and Save
            // are found there rather than in a child window.
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Each box is typed and the UI idled before the next, so any lookup a box starts
            // finishes before the following box is filled; the main number 9 equals the center's
            // own number 9.
            foreach (var field in new[] { ("txtCostCenterNum", "9"), ("txtCostCenterNameA", "مركز"), ("txtCostCenterNameE", "Center"), ("txtCostCenterMainNum", "9") })
            {
                User.Type(box(field.Item1), field.Item2);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            // Focus is moved off the main-number box typed last before Save is clicked.
            UiThread.Run(() => box("txtCostCenterNameA").Focus());

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // An empty summary means no validation error, including one for a missing percent.
            Assert.Empty(UiThread.Run(() => User.FindAll<ValidationSummary>(window).Single().DisplayedErrors));
            TreeView tree = User.FindAll<TreeView>(window).Single();
            // The tree's top level must hold exactly one node, headed by the number, a dot and the
            // English name.
            Assert.Equal(new object[] { "9.Center" }, UiThread.Run(() => tree.Items.Cast<TreeViewItem>().Select(i => i.Header).ToArray()));
        }

        [Fact]
        public void ASubCostCenterWithNoMainCenterOpensFromTheGrid()
        {
            FloatingWindow1 window = Open("Cost centers search", "pgCostCenters");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dataGrid1").Single();
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            // The first row is selected on the UI thread before the Enter key is sent to the grid.
            UiThread.Run(() => grid.SelectedItem = ((AsyncVirtualizingCollection)grid.ItemsSource)[0]);

            // Center 4 is a sub-center stored with no main center (GetRowOfCostCenter.4).
            User.Key(grid, System.Windows.Input.Key.Enter);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Enter loads the selected center into the same window's boxes; its English name shows
            // the load got past the missing main center.
            Assert.Equal("Sales", UiThread.Run(() => User.FindAll<TextBox>(window, t => t.Name == "txtCostCenterNameE").Single().Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        /// <summary>
        /// A general driver saved with a looked-up account takes an id from the save.
        /// </summary>
        [Fact]
        public void AGeneralDriverAddedWithItsAccountIsSavedAndTakesItsId()
        {
            FloatingWindow1 window = Open("General drivers search", null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = UiThread.Run(() => window.FloatingWindowHost);
            // The driver card is a Page inside one of the host's windows, found by type name
            // across all of them.
            Page card = UiThread.Run(() => host.Windows.SelectMany(w => User.FindAll<Page>(w)).Single(p => p.GetType().Name == "pgGenDrivers"));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            foreach (var field in new[] { ("txtDriverNameA", "سامي"), ("txtDriverNtNum", "9981"), ("txtAccNum", "4101") })
            {
                User.Type(box(field.Item1), field.Item2);
            }
            // Focusing the account name box after typing the number starts the account lookup; the
            // idle wait lets its reply fill the name.
            UiThread.Run(() => box("txtAccName").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("Clearance revenue", UiThread.Run(() => box("txtAccName").Text));

            User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // After OK the id box must hold some text, which the save's reply supplies.
            Assert.NotEqual("", UiThread.Run(() => box("txtDriverId").Text));
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }

        /// <summary>
        /// Place setting adds a row built from its lists and, after saving, lists the stored row.
        /// </summary>
        [Fact]
        public void PlaceSettingAddsARowFromTheListsAndListsTheRowsSaved()
        {
            FloatingWindow1 window = Open("Place setting", "pgPlaceSetting");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            // The default-place combo must start on Port before a row is added.
            Assert.Equal("Port", UiThread.Run(() => ((ListOfCombo)User.FindAll<ComboBox>(window, c => c.Name == "cmbPlaceIdDefult").Single().SelectedItem).NameE));

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow").Single());
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                var saved = ((System.Collections.IEnumerable)grid.ItemsSource).Cast<PlaceSetting_Place>().Single();
                // The grid holds a single row after Save; its setting id of 1 and place Yard come
                // from the stored rows listed again.
                Assert.Equal(1m, saved.PlaceSetting.Place_Sttng_Id);
                Assert.Equal("Yard", saved.Place_E_Name);
            });
        }

        /// <summary>
        /// Deleting on place setting removes the row whose button was clicked, not the selected
        /// one.
        /// </summary>
        [Fact]
        public void PlaceSettingsDeleteRemovesTheRowClickedNotTheRowSelected()
        {
            FloatingWindow1 window = Open("Place setting", "pgPlaceSetting");
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow").Single());
            Button delete = UiThread.Run(() =>
            {
                var rows = ((System.Collections.IEnumerable)grid.ItemsSource).Cast<PlaceSetting_Place>().ToList();
                // One stored row plus the one just added make two.
                Assert.Equal(2, rows.Count);
                // The second row is selected while the delete button is taken from the first row's
                // cell, so a delete that used the selection would remove the wrong row.
                grid.SelectedIndex = 1;
                DataGridColumn column = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader");
                return (Button)column.GetCellContent(rows[0]);
            });

            User.Click(delete);
            // The delete asks for confirmation in a MessageBoxPopUp; its button is found by its
            // "Yes" content.
            var sure = User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Single();
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The stored row was clicked; the row just added, which has no id yet, stays.
            Assert.Null(UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<PlaceSetting_Place>().Single().PlaceSetting.Place_Sttng_Id));
        }

        /// <summary>
        /// Deleting a voucher approval removes the row whose button was clicked, not the selected
        /// one.
        /// </summary>
        [Fact]
        public void AVoucherApprovalsDeleteRemovesTheRowClickedNotTheRowSelected()
        {
            FloatingWindow1 window = Open("Voucher approvals", "pgVchrApprovals");
            // Two approvals, numbered 1 and 2, are added with the same date, idling after each.
            foreach (string number in new[] { "1", "2" })
            {
                User.Type(User.FindAll<TextBox>(window, t => t.Name == "sp1txtApprovVchrNum").Single(), number);
                UiThread.Run(() => User.FindAll<DatePicker>(window, d => d.Name == "sp1dtpApprovVchrDate").Single().SelectedDate = new DateTime(2026, 3, 8));
                User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            Button delete = UiThread.Run(() =>
            {
                var rows = ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.Reference.GenApprovals>().ToList();
                Assert.Equal(2, rows.Count);
                // Row 0 is selected while the button comes from row 1's cell.
                grid.SelectedIndex = 0;
                DataGridColumn column = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader");
                return (Button)column.GetCellContent(rows[1]);
            });

            User.Click(delete);
            var sure = User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Single();
            // This confirmation answers with an "Ok" button, unlike place setting's "Yes".
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Ok").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Only approval 1 may remain, showing the clicked row 2 was the one removed.
            Assert.Equal("1", UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.Reference.GenApprovals>().Single().Approv_Vchr_Num));
        }

        /// <summary>
        /// An approval deleted right after its save is deleted by the id the save returned.
        /// </summary>
        [Fact]
        public void AVoucherApprovalJustSavedIsDeletedByTheIdTheSaveGave()
        {
            FloatingWindow1 window = Open("Voucher approvals", "pgVchrApprovals");
            User.Type(User.FindAll<TextBox>(window, t => t.Name == "sp1txtApprovVchrNum").Single(), "5");
            UiThread.Run(() => User.FindAll<DatePicker>(window, d => d.Name == "sp1dtpApprovVchrDate").Single().SelectedDate = new DateTime(2026, 3, 8));
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            // The row object is kept so its Approv_Id can be read after the delete request is
            // captured.
            var row = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.Reference.GenApprovals>().Single());
            Button delete = UiThread.Run(() => (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(row));

            string sent = MainMenuApp.Sent("urn:svcVchrApprovals/Delete", () =>
            {
                User.Click(delete);
                var sure = User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Single();
                User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Ok").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single().Value;
            // Zero would be the id of a row the save never updated.
            Assert.NotEqual("0", sent);
            // The delete must send exactly the id the row now holds, written into it from the
            // save's reply.
            Assert.Equal(UiThread.Run(() => row.Approv_Id.ToString()), sent);
        }

        /// <summary>
        /// Opening the source search asks for its own screen settings and not those of the
        /// statement type search.
        /// </summary>
        [Fact]
        public void TheSourceSearchAsksForItsOwnScreensSettings()
        {
            // The capture wraps the whole Open, so every settings request sent while the screen
            // opens is collected by its value.
            var screens = MainMenuApp.Sent("urn:svcPermissionSetting/GetAllWindowSetting", () => Open("Source search", "pgSourceSearch")).Select(s => s.Value).ToList();
            Assert.Contains("mnuSourceSearch", screens);
            Assert.DoesNotContain("mnuStatementTypeSearch", screens);
        }

        /// <summary>
        /// Each row gives the search caption, the card's type name and the name of its room-type
        /// combo.
        /// </summary>
        [Theory]
        [InlineData("Hotels search", "pgHotels", "sp1cmbComIdHotelRoom")]
        [InlineData("Houses search", "pgHouses", "sp1cmbComIdHouseRoom")]
        public void TheHotelAndHouseCardsOfferTheirListsAndTheCitiesOfTheCountryChosen(string caption, string page, string rooms)
        {
            FloatingWindow1 window = Open(caption, null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == page);
            Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(card, c => c.Name == name).Single();

            // Picking a country first and idling lets the city list for that country load before a
            // city is picked.
            UiThread.Run(() => combo("cmbCountryId").SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => combo("cmbCtyId").SelectedIndex = 0);
            // The second room type is picked and added as a row.
            UiThread.Run(() => combo(rooms).SelectedIndex = 1);
            User.Click(User.FindAll<Button>(card, b => b.Name == "sp1btnAddRow").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The city picked, id 1, must still be selected after the room row is added.
            Assert.Equal(1m, UiThread.Run(() => combo("cmbCtyId").SelectedValue));
            // TreeText.Of gives the grid's shown text; it must contain the name of the room type
            // picked.
            Assert.Contains("غرفة مزدوجة", TreeText.Of(User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single()));
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(UiThread.Run(() => card.DialogResult) == true);
        }

        /// <summary>
        /// After an edit that is refused, a new room type is added beside the edited row rather
        /// than in its place.
        /// </summary>
        [Fact]
        public void AHotelsRoomTypeAddedAfterARefusedEditIsAddedBesideTheRowEdited()
        {
            FloatingWindow1 window = Open("Hotels search", null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgHotels");
            ComboBox rooms = User.FindAll<ComboBox>(card, c => c.Name == "sp1cmbComIdHotelRoom").Single();
            Button add = User.FindAll<Button>(card, b => b.Name == "sp1btnAddRow").Single();
            DataGrid grid = User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single();
            UiThread.Run(() => rooms.SelectedIndex = 0);
            User.Click(add);

            // The single room's row is edited keeping its type, which is refused; the double room then added.
            User.Click(UiThread.Run(() =>
            {
                object row = ((System.Collections.IList)grid.ItemsSource)[0];
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(row);
            }));
            User.Click(add);
            UiThread.Run(() => rooms.SelectedIndex = 1);
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Com_Id 1 then 2 means the first row kept its type and the double room was added
            // once, after it.
            Assert.Equal(new decimal?[] { 1m, 2m }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.Reference.TrmHotelRooms>().Select(r => r.Com_Id).ToArray()));
        }

        /// <summary>
        /// The hotel's room total follows a deleted room row.
        /// </summary>
        [Fact]
        public void AHotelsRoomsTotalFollowsARoomRowDeleted()
        {
            FloatingWindow1 window = Open("Hotels search", null);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow card = User.OpenChildWindows().Single(w => w.GetType().Name == "pgHotels");
            DataGrid grid = User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single();
            TextBox total = User.FindAll<TextBox>(card, t => t.Name == "txtHotelRoomsEnumTotal").Single();
            UiThread.Run(() => User.FindAll<ComboBox>(card, c => c.Name == "sp1cmbComIdHotelRoom").Single().SelectedIndex = 0);
            // Three rooms of the first type make the total 3 as soon as the row is added.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "sp1txtHotelRoomRoomsEnum").Single(), "3");
            User.Click(User.FindAll<Button>(card, b => b.Name == "sp1btnAddRow").Single());
            Assert.Equal("3", UiThread.Run(() => total.Text));

            // The delete button of the first row is clicked and no confirmation is answered here.
            User.Click(UiThread.Run(() => (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(((System.Collections.IList)grid.ItemsSource)[0])));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // With the only row gone the total must drop to 0.
            Assert.Equal("0", UiThread.Run(() => total.Text));
        }

        /// <summary>
        /// On the first symbol, the accounts guide adds the account typed.
        /// </summary>
        [Fact]
        public void AnAccountsGuideOfTheFirstSymbolAddsTheAccountTyped()
        {
            FloatingWindow1 window = Open("Accounts guides", "pgAccountsGuides");
            Func<string, TextBox> box = name => User.FindAll<TextBox>(window, t => t.Name == name).Single();
            // SelectedValue is compared with int 1, so the combo must start on the first symbol
            // with an int value.
            Assert.Equal(1, UiThread.Run(() => User.FindAll<ComboBox>(window, c => c.Name == "cmbSymName").Single().SelectedValue));
            User.Type(box("sp1txtAccNum"), "4101");
            // Focusing the name box after typing the account number starts its lookup; the idle
            // wait lets it finish before the row is added.
            UiThread.Run(() => box("sp1txtAccName").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Contains("4101", TreeText.Of(User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single()));
        }

        /// <summary>
        /// An items group item looks up the item typed, saves and closes its window.
        /// </summary>
        [Fact]
        public void AnItemsGroupItemTakesTheItemTypedSavesAndCloses()
        {
            FloatingWindow1 window = Open("Items groups item", "pgItemsGroupsItm");
            Func<string, TextBox> box = name => User.FindAll<TextBox>(window, t => t.Name == name).Single();
            User.Type(box("txtItmGrpItmNameE"), "Group");
            User.Type(box("txtItmNum"), "1");
            // Focusing the item name box starts the lookup of item 1, which must fill its name.
            UiThread.Run(() => box("txtItmName").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("First item", UiThread.Run(() => box("txtItmName").Text));

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // After Save the host must hold no windows, so the screen's own window closed.
            Assert.Empty(UiThread.Run(() => window.FloatingWindowHost.Windows));
        }

        /// <summary>
        /// Saving a salesman's visit raises no message box, clears the date and lists his visits
        /// again.
        /// </summary>
        [Fact]
        public void ASalesMansVisitIsSavedAndHisVisitsAreListedAgain()
        {
            FloatingWindow1 window = Open("Sales man visits", null);
            Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(window, c => c.Name == name).Single();
            DatePicker date = User.FindAll<DatePicker>(window, d => d.Name == "dtpVisitDate").Single();
            // The second salesman is picked first and the UI idled so the lists that depend on him
            // load before an area is picked.
            UiThread.Run(() => combo("cmbSalesMan").SelectedIndex = 1);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                combo("cmbArea").SelectedIndex = 0;
                date.SelectedDate = new DateTime(2026, 3, 8);
            });

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAddRow1").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Empty(User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>());
            // The date box cleared after the save shows the form was reset for the next visit.
            Assert.Null(UiThread.Run(() => date.SelectedDate));
            // The relisted grid must show the name of the area picked.
            Assert.Contains("عمان الغربية", TreeText.Of(User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single()));
        }

        /// <summary>
        /// A salesman's weekly visits, picked by number, are listed with their serial and saved.
        /// </summary>
        [Fact]
        public void ASalesMansWeeklyVisitsPickedByNumberAreListedRenumberedAndSaved()
        {
            FloatingWindow1 window = Open("Sales man weekly visits", "pgSalesManWeeklyVisits");
            // PickSalesMan with row 0 types "1" and chooses the first search row, then returns the
            // name box it filled.
            TextBox name = PickSalesMan(window, "txtSalesManNum", "txtSalesManName", 0);
            Assert.Equal("المندوب الأول", UiThread.Run(() => name.Text));
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            // Each visit is shown as account number and serial joined by a colon; exactly one
            // visit, account 4101 with serial 10.
            Assert.Equal(new[] { "4101:10" }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.INV.InvSalesManWeeklyVisits>().Select(v => v.Acc_Num + ":" + v.Weekly_Visit_Serial).ToArray()));

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The save answers with a pop-up reading "OK".
            Assert.Equal("OK", PopUpMessage());
        }

        /// <summary>
        /// A salesman's completed visits on a day list the time spent at each account.
        /// </summary>
        [Fact]
        public void ASalesMansCompletedVisitsOfADayListTheTimeSpentAtEachAccount()
        {
            FloatingWindow1 window = Open("Sales man completed visits", "pgSalesManCompletedVisits");
            PickSalesMan(window, "txtSalesManNum", "txtSalesManName", 0);
            UiThread.Run(() => User.FindAll<DatePicker>(window, d => d.Name == "dtpVisitedDate").Single().SelectedDate = new DateTime(2026, 3, 8));

            User.Click(User.FindAll<Button>(window, b => b.Name == "btnExecute").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            var visit = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.INV.InvSalesManRoundPositions>().Single());
            // Time spent is expected as hours, minutes and seconds: 00:25:30.
            Assert.Equal("00:25:30", visit.Time_Spent);
            Assert.Equal("2026-03-08 09:00", visit.Pos_Date_Time_In);
            string shown = TreeText.Of(grid);
            // Each shown value of the one visit must appear in the grid's text, the entry time in
            // the same format as Pos_Date_Time_In.
            foreach (string cell in new[] { visit.Acc_Num, visit.Acc_Name_A, "2026-03-08 09:00", visit.Pos_Date_Time_Out, "00:25:30" })
            {
                Assert.Contains(cell, shown);
            }
        }

        /// <summary>
        /// An account ticked on the transfer grid is moved to the other salesman.
        /// </summary>
        [Fact]
        public void ASalesMansAccountTickedIsTransferredToTheOtherSalesMan()
        {
            FloatingWindow1 window = Open("Sales man trans accs", "pgSalesManTransAccs");
            PickSalesMan(window, "txtSalesManNumFrom", "txtSalesManNameFrom", 0);
            // The "from" salesman is the first search row and the "to" salesman the second.
            PickSalesMan(window, "txtSalesManNumTo", "txtSalesManNameTo", 1);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnExecute").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            var round = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.INV.InvSalesManRound>().Single());
            Assert.Equal("4101", round.Acc_Num);

            // The transfer-to-account box is ticked before the row.
            User.Click(User.FindAll<CheckBox>(window, c => c.Name == "chkTransToAcc").Single());
            // The row's tick sits in the column named dg1chkCanceledFlag, and ticking it must set
            // the round's Trans_Flag.
            User.Click(UiThread.Run(() => (CheckBox)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1chkCanceledFlag").GetCellContent(round)));
            Assert.True(UiThread.Run(() => round.Trans_Flag));
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnTrans").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(RENVAREX.RENVAREXMessages.ProcessCompletedSuccessfully, PopUpMessage());
        }

        /// <summary>
        /// A row ticked before the grid is emptied by another "from" salesman is not transferred
        /// after the account filter runs.
        /// </summary>
        [Fact]
        public void ARowTickedIsNotTransferredOnceAnotherSalesManClearedItAndTheAccountFilterRan()
        {
            FloatingWindow1 window = Open("Sales man trans accs", "pgSalesManTransAccs");
            PickSalesMan(window, "txtSalesManNumFrom", "txtSalesManNameFrom", 0);
            PickSalesMan(window, "txtSalesManNumTo", "txtSalesManNameTo", 1);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnExecute").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single();
            var round = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.INV.InvSalesManRound>().Single());
            User.Click(User.FindAll<CheckBox>(window, c => c.Name == "chkTransToAcc").Single());
            User.Click(UiThread.Run(() => (CheckBox)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1chkCanceledFlag").GetCellContent(round)));

            // Another "from" salesman empties the grid; the account filter then runs on what is left.
            PickSalesMan(window, "txtSalesManNumFrom", "txtSalesManNameFrom", 1);
            // Typing "x" into the account name filter and moving focus to the transfer button lets
            // the filter run on what is left before Transfer is clicked.
            User.Type(User.FindAll<TextBox>(window, t => t.Name == "txtAccName").Single(), "x");
            Button transfer = User.FindAll<Button>(window, b => b.Name == "btnTrans").Single();
            UiThread.Run(() => transfer.Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            User.Click(transfer);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The no-data message is matched by part of its Arabic text.
            Assert.Contains("لا يوجد معلومات للنقل", PopUpMessage());
        }

        /// <summary>
        /// On the cancel tab, cancel with nothing ticked is refused and with the transfer ticked
        /// succeeds.
        /// </summary>
        [Fact]
        public void ATransferTickedOnTheCancelTabIsCancelledAndRefusedWithNoneTicked()
        {
            FloatingWindow1 window = Open("Sales man trans accs", "pgSalesManTransAccs");
            PickSalesMan(window, "txtSalesManNumFrom", "txtSalesManNameFrom", 0);
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnExecute").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Only the "from" salesman is picked; the cancel tab's grid dg2 must hold a single
            // transfer naming the second salesman.
            myDataGrid grid = User.FindAll<myDataGrid>(window, g => g.Name == "dg2").Single();
            var transfer = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.INV.InvSalesManRound>().Single());
            Assert.Contains("المندوب الثاني", TreeText.Of(grid));
            Button cancel = User.FindAll<Button>(window, b => b.Name == "btnCanceledTrans").Single();

            // Clicked before anything is ticked, cancel must answer with the no-data message.
            User.Click(cancel);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains("لا يوجد معلومات للنقل", PopUpMessage());

            // Ticking the row's check column on dg2 and cancelling again must report success.
            User.Click(UiThread.Run(() => (CheckBox)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg2chkCanceledFlag").GetCellContent(transfer)));
            User.Click(cancel);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(RENVAREX.RENVAREXMessages.ProcessCompletedSuccessfully, PopUpMessage());
        }

        [Fact]
        public void TheVisitsAndTransferScreensRefuseToExecuteWithoutTheirSalesManOrDate()
        {
            // Each pair is a caption and the message expected; the messages are read through a
            // Func, so their text is taken only when compared, after the screen is open.
            foreach (var (caption, message) in new (string, Func<string>)[] { ("Sales man completed visits", () => RENVAREX.RENVAREXMessages.ErrorInDate), ("Sales man trans accs", () => RENVAREX.RENVAREXMessages.DataError) })
            {
                FloatingWindow1 window = Open(caption, null);
                User.Click(User.FindAll<Button>(window, b => b.Name == "btnExecute").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

                Assert.Equal(message(), PopUpMessage());
                // The refused execute must leave the grid unbound.
                Assert.Null(UiThread.Run(() => User.FindAll<myDataGrid>(window, g => g.Name == "dg1").Single().ItemsSource));
            }
        }

        /// <summary>
        /// Returns the text of the last MessageBoxPopUp in the list OpenChildWindows returns; Last
        /// throws if there is none.
        /// </summary>
        private static string PopUpMessage()
        {
            var box = User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Last();
            return UiThread.Run(() => box.Message);
        }

        /// <summary>
        /// Picks a salesman through the search that opens when the name box takes focus after the
        /// number is typed. Row is a zero-based index: row 0 types "1" and selects the first search
        /// row, row 1 types "2" and selects the second. Returns the name box the pick fills.
        /// </summary>
        private static TextBox PickSalesMan(FloatingWindow1 window, string number, string name, int row)
        {
            User.Type(User.FindAll<TextBox>(window, t => t.Name == number).Single(), (row + 1).ToString());
            TextBox nameBox = User.FindAll<TextBox>(window, t => t.Name == name).Single();
            UiThread.Run(() => nameBox.Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The search is the SearchLargeData in the last ChildWindow1 listed, read on the UI
            // thread after the idle wait lets it open.
            var search = UiThread.Run(() => User.OpenChildWindows().OfType<ChildWindow1>().Last().rootGrid.Children.OfType<RENVAREX.Silverlight.Search.SearchLargeData>().Single());
            UiThread.Run(() => User.FindAll<myDataGrid>(search, g => g.Name == "dataGrid1").Single().SelectedIndex = row);
            // OK takes the selected row; the idle wait lets the name box be filled before it is
            // returned.
            User.Click(User.FindAll<Button>(search, b => b.Name == "OKButton").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return nameBox;
        }

        /// <summary>
        /// Opens the countries search, clicks Add and returns the new pgCountries card; Single
        /// fails if none or more than one opened.
        /// </summary>
        private static ChildWindow AddCountry()
        {
            FloatingWindow1 window = Open("Countries search", "pgCountriesSearch");
            User.Click(User.FindAll<Button>(window, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return User.OpenChildWindows().Single(w => w.GetType().Name == "pgCountries");
        }

        /// <summary>
        /// Starts the main menu app, clicks "Reference cards" at menu level 0 and the caption at
        /// level 1, then waits for the window the item opens.
        /// </summary>
        private static FloatingWindow1 Open(string caption, string page)
        {
            MainPage main = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(main, 0, "Reference cards");
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            // Exactly one window must be on the host before the limit of 30; two windows, or none,
            // fail with the screen's text as the message.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // The idle wait lets the screen's loading replies be handled before any test reads it.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            // With a page name the window's rootGrid must hold a child of that type; null skips
            // the check for tests that only need the window.
            if (page != null)
            {
                Assert.Contains(page, UiThread.Run(() => window.rootGrid.Children.Select(c => c.GetType().Name).ToList()));
            }
            return window;
        }
    }
}
