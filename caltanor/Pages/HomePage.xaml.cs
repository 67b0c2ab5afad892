/*
 * Builds the home screen: the constructor picks a language from the stored "language" property or,
 * failing that, the device culture through ILocalize, shows its icon and translated name, and
 * fills a list with five competition titles. The language button opens a popup. The other buttons
 * each create a titled page and broadcast it through MessagingCenter as "HomeButtonClicked", with
 * the App as sender, so whichever subscriber receives it decides how to display it.
 */
using System;
using caltanor.Localization;
using caltanor.PopUps;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ToolbarPage
    {
        

        public HomePage()
        {
            InitializeComponent();
           

            string currentLanguage;

            // A saved language choice takes priority over the device culture.
            if (Application.Current.Properties.ContainsKey("language"))
            {
                currentLanguage = TranslateExtension.GetLanguageFromInitials(Application.Current.Properties["language"].ToString());

            } else
            {
                var ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
                currentLanguage = TranslateExtension.GetLanguageFromInitials(ci.TwoLetterISOLanguageName);
            }
            

            // The image name is the lowercased language plus ".png", so every language needs a
            // matching lowercase image resource.
            languageIcon.Source = currentLanguage.ToLower() + ".png";
            languageText.Text = TranslateExtension.ProvideValue(currentLanguage );

            var competitionTitles = new[] {
               AppResources.PrimeraDivision,
               AppResources.SegundaDivision,
               AppResources.Libertadores,
               AppResources.Sudamericana,
               AppResources.Country
            };

            competitionsListView.ItemsSource = competitionTitles;
            // Rows are assumed to be 30 units high, so the five titles give a height of 150.
            competitionsListView.HeightRequest = competitionTitles.Length * 30;
           
        }

        async void Handle_Language_Clicked(object sender, EventArgs e)
        {
            var popup = new LanguageSelectorPopUp();            
            // The popup is shown through the Rg.Plugins.Popup navigation extension.
            await this.Navigation.PushPopupAsync(popup);


        }

        void Handle_Positions_Clicked(object sender, EventArgs e)
        {
            var page = new PositionsPage();
            page.Title = AppResources.Positions;
            // Subscribers must register for an App sender with a Page argument under this exact
            // message name.
            MessagingCenter.Send<App, Page>((App)Application.Current, "HomeButtonClicked", page);

        }

        void Handle_Scorers_Clicked(object sender, EventArgs e)
        {
            var page = new ScorersPage();
            page.Title = AppResources.Scorers;
            MessagingCenter.Send<App, Page>((App)Application.Current, "HomeButtonClicked", page);

        }

        void Handle_Round_Clicked(object sender, EventArgs e)
        {
            var page = new RoundPage();
            page.Title = AppResources.Round;
            MessagingCenter.Send<App, Page>((App)Application.Current, "HomeButtonClicked", page);

        }


    }





}
