using Xamarin.Forms;

namespace caltanor
{
    /// <summary>
    /// A web view with a loader that runs until the page has loaded.
    /// </summary>
    public class WebViewWithLoader : ContentView
    {
        readonly WebView webView = new WebView();
        readonly ActivityIndicator loader = new ActivityIndicator { IsRunning = true };

        public WebViewWithLoader()
        {
            webView.Navigated += (sender, e) => loader.IsRunning = loader.IsVisible = false;
            Content = new Grid { Children = { webView, loader } };
        }

        public void SetWebView(string url, double width, double height)
        {
            webView.Source = url;
            webView.WidthRequest = width;
            webView.HeightRequest = height;
        }
    }
}
