/*
 * Sets the app's language from a tapped choice, stores it in the app's properties, closes the
 * popup and replaces the main page so that it is built again in that language.
 */
using System;
using System.Globalization;
using caltanor.Localization;
using caltanor.MasterDetailNavigation;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.PopUps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSelectorPopUp : PopupPage
    {
        public LanguageSelectorPopUp()
        {
            InitializeComponent();
        }

        async void Handle_Language_Tapped(object sender, EventArgs e)
        {
            var initials = (string)((TappedEventArgs)e).Parameter;
            Application.Current.Properties["language"] = initials;
            // It is saved before the culture changes so that, on the next start, App's constructor
            // finds the "language" key and prefers it over the device's culture.
            await Application.Current.SavePropertiesAsync();
            AppResources.Culture = new CultureInfo(initials);

            await Navigation.PopPopupAsync();
            // Every page is built again, in the new language.
            Application.Current.MainPage = new MainNavPage();
        }
    }
}
