/*
 * Builds a page that shows live scores for two cup competitions, each as a localized heading
 * followed by a web view that loads a scores widget URL built with the timezone stored in the
 * application properties.
 */
using caltanor.Localization;
using Xamarin.Forms;

namespace caltanor.Pages {
    public partial class LatinAmericaPage : ToolbarPage {
        public LatinAmericaPage() {
            InitializeComponent();
            LibertadoresLabel.Text = AppResources.Libertadores + " " + AppResources.EnVivo;
            // The ?. only covers a stored null value, which leaves the timezone parameter empty.
            string url = "https://www.fctables.com/copa-libertadores/iframe/?type=league-scores&lang_id=4&country=8&stage=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&scoreb=b8271c&scorefc=FFFFFF&sgdcoreb=b8271c&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            // The view height of 440 matches the height in the query.
            Libertadores.SetWebView(url, App.WebViewWidth, 440);
            SudamericanaLabel.Text = AppResources.Sudamericana + " " + AppResources.EnVivo;
            // Reuses url with the same query, changing only the path and the country value.
            url = "https://www.fctables.com/copasudamericana/iframe/?type=league-scores&lang_id=4&country=212&stage=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&scoreb=b8271c&scorefc=FFFFFF&sgdcoreb=b8271c&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            Sudamericana.SetWebView(url, App.WebViewWidth, 440);
        }
    }
}
