/*
 * Checks the app's start: the drawer page opens on HomePage, the device's time zone is stored in
 * the properties, and on a Spanish phone each home button opens its page with a Spanish title.
 */
using System;
using caltanor.Droid;
using caltanor.Pages;
using Xunit;

namespace caltanor.Tests
{
    public class BuildTests
    {
        [Fact]
        public void StartOpensTheDrawerPageOnHomeAndStoresTheTimeZone()
        {
            var app = TestApp.Start();

            Assert.IsType<HomePage>(Program.DetailPage);
            Assert.Equal(TimeZoneInfo.Local.Id, app.Properties["timezone"]);
        }

        [Theory]
        [InlineData("Posiciones", typeof(PositionsPage))]
        [InlineData("Goleadores", typeof(ScorersPage))]
        [InlineData("Fecha", typeof(RoundPage))]
        public void HomeButtonsOpenTheirPagesWithTranslatedTitles(string title, Type pageType)
        {
            TestApp.Start("es-PE");

            // Tap finds the first visible element showing this text and sends the tap of its
            // nearest ancestor that has a tap recognizer.
            Program.Tap(title);

            Assert.IsType(pageType, Program.DetailPage);
            Assert.Equal(title, Program.DetailPage.Title);
        }
    }
}
