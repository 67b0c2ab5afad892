/*
 * Checks language choice: with nothing stored, a Spanish phone shows Spanish and another culture
 * shows English. Choosing Spanish in the popup stores "es", closes the popup, rebuilds the pages
 * in Spanish and still applies on the next start over the phone's English.
 */
using System.Linq;
using caltanor.Droid;
using caltanor.PopUps;
using Xamarin.Forms;
using Xunit;

namespace caltanor.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Collects the text of every label on the current detail page, including hidden ones,
        /// because Find does not check visibility.
        /// </summary>
        static string[] HomeTexts() => TestApp.Find<Label>(Program.DetailPage).Select(l => l.Text).ToArray();

        [Theory]
        [InlineData("es-PE", "Fútbol Peruano", "Español", "Posiciones")]
        [InlineData("fr-FR", "Peruvian Football", "English", "Positions")]
        public void WithNoStoredLanguageTheDevicesIsShownElseEnglish(string culture, string title, string language, string button)
        {
            TestApp.Start(culture);

            Assert.Equal(title, Program.DetailPage.Title);
            Assert.Contains(language, HomeTexts());
            Assert.Contains(button, HomeTexts());
        }

        [Fact]
        public void ChoosingSpanishStoresItRebuildsThePagesAndWinsOverTheDevicesNextTime()
        {
            var app = TestApp.Start("en-US");

            // On the home page, the label that names the current language opens the language
            // popup.
            Program.Tap("English");
            Assert.IsType<LanguageSelectorPopUp>(Program.Drawer.Navigation.ModalStack.Single());
            Program.Tap("Spanish");

            Assert.Equal("es", app.Properties["language"]);
            Assert.Empty(Program.Drawer.Navigation.ModalStack);
            Assert.Equal("Fútbol Peruano", Program.DetailPage.Title);
            Assert.Contains("Español", HomeTexts());

            // keepProperties leaves the properties file in place, so the stored "es" is read back
            // when the app starts again.
            TestApp.Start("en-US", keepProperties: true);
            Assert.Equal("Fútbol Peruano", Program.DetailPage.Title);
        }
    }
}
