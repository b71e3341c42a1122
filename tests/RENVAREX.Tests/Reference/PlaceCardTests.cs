using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Reference.Silverlight.Views.Place;
using RENVAREX.Silverlight;
using RENVAREX.Tests.Core;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Reference
{
    /// <summary>
    /// A reference card's job through its service on the server stand-in: the place card opened for a stored place
    /// (as the place search's edit button opens it) shows the place svcPlace returns, refuses to save without the
    /// Arabic name, and once named saves through svcPlace, closes and tells its opener.
    /// </summary>
    public class PlaceCardTests
    {
        [Fact]
        public void ThePlaceCardShowsTheStoredPlaceRefusesANamelessSaveAndSavesThroughItsService()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgPlace card = null;
            int submitted = 0;
            UiThread.Run(() =>
            {
                card = new pgPlace(7m);
                card.Title = HITMessages.pgPlace;
                card.SubmitClicked += (sender, e) => submitted++;
                card.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            UiThread.Run(() =>
            {
                Assert.Equal("7", box("txtPlaceNum").Text);
                Assert.Equal("الميناء", box("txtPlaceName").Text);
                Assert.Equal("Port", box("txtPlaceEName").Text);
                Assert.Equal("port@example.com", box("txtPlaceEmail").Text);
                CheckBox isDefault = User.FindAll<CheckBox>(card, c => c.Name == "ckbPlaceIsDefult").Single();
                Assert.True(isDefault.IsChecked == true);
                Assert.False(isDefault.IsEnabled);
            });

            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            User.Type(box("txtPlaceName"), "");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, summary.DisplayedErrors.Single().Message);
                Assert.Null(card.DialogResult);
                Assert.Equal(0, submitted);
            });

            User.Type(box("txtPlaceName"), "الميناء الجديد");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Empty(summary.DisplayedErrors);
                Assert.True(card.DialogResult);
                Assert.Equal(1, submitted);
            });
        }
    }
}
