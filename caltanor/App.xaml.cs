using System;
using System.Globalization;
using caltanor.Admob;
using caltanor.Localization;
using caltanor.MasterDetailNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public static IAdInterstitial adInterstitial;
        public static int AdCounter;
        /// <summary>
        /// Page changes from the drawer between two interstitial ads.
        /// </summary>
        public static int PagesLoadedTillShowAd = 3;
        /// <summary>
        /// The widgets' width.
        /// </summary>
        public static double WebViewWidth = 320;

        public App()
        {
            InitializeComponent();

            // The widget pages put the device's time zone in their URLs.
            Properties["timezone"] = TimeZoneInfo.Local.Id;

            // A stored language wins over the device's.
            if (Properties.ContainsKey("language"))
                AppResources.Culture = new CultureInfo(Properties["language"].ToString());
            else
                AppResources.Culture = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

            MainPage = new MainNavPage();
        }
    }
}
