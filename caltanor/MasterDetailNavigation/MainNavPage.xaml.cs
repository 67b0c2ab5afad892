/*
 * Runs the app's master-detail shell. Picking a menu item builds its page by reflection from the
 * item's target type, wraps it in a white-text NavigationPage in the MainColor resource, and
 * closes the menu. Two MessagingCenter subscriptions let other code replace the detail
 * (HomeButtonClicked from App) or toggle the menu (OpenCloseMenu, which ToolbarPage sends). Each
 * menu navigation also moves the ad counter on App forward and shows an interstitial once it
 * reaches the threshold.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using caltanor.Admob;
using caltanor.Pages;

namespace caltanor.MasterDetailNavigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainNavPage : MasterDetailPage
    {
        public MainNavPage()
        {
            InitializeComponent();
            // This must be set before any menu pick, because the selection handler calls ShowAd on
            // it.
            App.adInterstitial = DependencyService.Get<IAdInterstitial>();
            MasterPage.ListView.ItemSelected += ListView_ItemSelected;
            MessagingCenter.Subscribe<App, Page>((App)Application.Current, "HomeButtonClicked", (sender, value) =>
            {
                Detail = new NavigationPage(value) { BarTextColor = Color.White, BarBackgroundColor = (Color)Application.Current.Resources["MainColor"] };
            });

            MessagingCenter.Subscribe<EventArgs>(this, "OpenCloseMenu", (args) =>
            {
                IsPresented = !IsPresented;
            });

            App.AdCounter = 1;
        }


        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as MainNavPageMenuItem;
            if (item == null)
                return;
            // TargetType needs a public parameterless constructor that yields a Page, or creation
            // or the cast throws.
            var page = (Page)Activator.CreateInstance(item.TargetType);
            page.Title = item.Title;

            Detail = new NavigationPage(page) { BarTextColor = Color.White, BarBackgroundColor = (Color)Application.Current.Resources["MainColor"] };

            IsPresented = false;

            // Clearing the selection lets the same item fire again; the handler's resulting
            // null-item call returns early.
            MasterPage.ListView.SelectedItem = null;

            // With the counter reset to zero after an ad, the next ad waits for
            // PagesLoadedTillShowAd + 1 changes; starting at 1 makes the first one come a change
            // sooner.
            if (App.AdCounter < App.PagesLoadedTillShowAd)
            {
                App.AdCounter++;
            }
            else
            {
                // When ShowAd returns false, the counter stays at the threshold, so the next
                // navigation tries again.
                if (App.adInterstitial.ShowAd())
                    App.AdCounter = 0;
            }
        }
    }
}
