/*
 * Checks the widget pages and the loader. Each page builds its web views with set heights,
 * App.WebViewWidth as their width and an iframe URL, and pages that read the time zone put the
 * stored one into it. The loader stops and hides once its web view reports a navigation.
 */
using System;
using System.Linq;
using caltanor.Pages;
using Xamarin.Forms;
using Xunit;

namespace caltanor.Tests
{
    public class WidgetTests
    {
        [Theory]
        [InlineData(typeof(PositionsPage), false, new double[] { 497, 347 })]
        [InlineData(typeof(ScorersPage), false, new double[] { 360 })]
        [InlineData(typeof(RoundPage), true, new double[] { 320, 230 })]
        [InlineData(typeof(LatinAmericaPage), true, new double[] { 440, 440 })]
        [InlineData(typeof(CountryPage), true, new double[] { 296, 360, 440 })]
        public void PagesShowTheirWidgetsSized(Type pageType, bool readsTimeZone, double[] heights)
        {
            var app = TestApp.Start();
            // The zone is set after start, once App has stored the real one, so the page built
            // next reads this fixed value and the URL check does not depend on the machine's zone.
            app.Properties["timezone"] = "Test/Zone";

            // The page is built directly rather than opened through the drawer, so only what its
            // constructor builds is checked.
            var webViews = TestApp.Find<WebView>((Page)Activator.CreateInstance(pageType)).ToArray();

            // Heights are compared in page order, so reordered widgets fail even when their sizes
            // match.
            Assert.Equal(heights, webViews.Select(w => w.HeightRequest));
            Assert.All(webViews, w => Assert.Equal(App.WebViewWidth, w.WidthRequest));
            Assert.All(webViews, w => Assert.Contains("/iframe/?", ((UrlWebViewSource)w.Source).Url));
            if (readsTimeZone)
                Assert.All(webViews, w => Assert.Contains("timezone=Test/Zone&", ((UrlWebViewSource)w.Source).Url));
        }

        [Fact]
        public void LoaderHidesOnceThePageHasLoaded()
        {
            TestApp.Start();
            var widget = new WebViewWithLoader();
            widget.SetWebView("https://widgets.test/table", App.WebViewWidth, 100);
            var loader = TestApp.Find<ActivityIndicator>(widget).Single();
            Assert.True(loader.IsRunning);

            // This raises Navigated as a finished load would, and the handler in WebViewWithLoader
            // then sets both IsRunning and IsVisible to false.
            TestApp.Find<WebView>(widget).Single().SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, "https://widgets.test/table", WebNavigationResult.Success));

            Assert.False(loader.IsRunning);
            Assert.False(loader.IsVisible);
        }
    }
}
