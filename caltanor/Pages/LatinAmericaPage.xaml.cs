namespace caltanor.Pages {
    public partial class LatinAmericaPage : global::caltanor.Pages.ToolbarPage {
        /// <summary>
        /// Each competition gets a translated heading over its live-score widget; both widgets
        /// share one display style and the user's time zone.
        /// </summary>
        public LatinAmericaPage() {
            this.InitializeComponent();
            this.LibertadoresLabel.Text = caltanor.Localization.AppResources.Libertadores + " " + caltanor.Localization.AppResources.EnVivo;
            // Application.Properties indexer throws KeyNotFoundException when "timezone" was never
            // stored; the ?. only covers a stored null, which leaves the parameter empty.
            string text = "https://www.fctables.com/copa-libertadores/iframe/?type=league-scores&lang_id=4&country=8&stage=&timezone=" + global::Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&scoreb=b8271c&scorefc=FFFFFF&sgdcoreb=b8271c&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            // Height 440 matches the height=440 inside the URL; change both together.
            this.Libertadores.SetWebView(text, App.WebViewWidth, 440);
            this.SudamericanaLabel.Text = caltanor.Localization.AppResources.Sudamericana + " " + caltanor.Localization.AppResources.EnVivo;
            text = "https://www.fctables.com/copasudamericana/iframe/?type=league-scores&lang_id=4&country=212&stage=&timezone=" + global::Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&scoreb=b8271c&scorefc=FFFFFF&sgdcoreb=b8271c&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            this.Sudamericana.SetWebView(text, App.WebViewWidth, 440);
        }
    }
}
