/*
 * Builds the drawer's menu, one item for each page, pairing a title taken from AppResources with
 * the page type that choosing the item opens.
 */
using caltanor.Localization;
using caltanor.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.MasterDetailNavigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainNavPageMaster : ContentPage
    {
        /// <summary>
        /// The titles are read from AppResources once, while the page is built, so they keep the
        /// culture that was current then. A later change to AppResources.Culture does not retitle
        /// them until a new instance is built.
        /// </summary>
        public MainNavPageMaster()
        {
            InitializeComponent();

            // The drawer is the only way to the Latin America and Country pages.
            ListView.ItemsSource = new[] {
                new MainNavPageMenuItem { Title = AppResources.FootballName, TargetType = typeof(HomePage) },
                new MainNavPageMenuItem { Title = AppResources.Positions, TargetType = typeof(PositionsPage) },
                new MainNavPageMenuItem { Title = AppResources.Scorers, TargetType = typeof(ScorersPage) },
                new MainNavPageMenuItem { Title = AppResources.Round, TargetType = typeof(RoundPage) },
                new MainNavPageMenuItem { Title = AppResources.LatinAmerica, TargetType = typeof(LatinAmericaPage) },
                new MainNavPageMenuItem { Title = AppResources.Country, TargetType = typeof(CountryPage) }
            };
        }
    }
}
