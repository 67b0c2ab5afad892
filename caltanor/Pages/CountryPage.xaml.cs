/*
 * Builds three embedded fctables widget URLs for the constructor: a standings table, top scorers
 * and league scores. Each URL carries the timezone saved in the application properties, and each
 * is handed to a named page element with App.WebViewWidth and a fixed height.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryPage : ToolbarPage {

        public CountryPage() {
            // InitializeComponent assigns the named fields Positions, Scorers and Round, so it
            // must run before any SetWebView call or those fields are still null.
            InitializeComponent();

            // The properties indexer throws if no "timezone" key was stored; ?. only covers a
            // stored null, which concatenates as an empty string and leaves "timezone=" blank.
            string url = "https://www.fctables.com/worldcupqualificationsouthamerica/iframe/?type=table&lang_id=4&country=694&stage=37169&team=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=296&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=b8271c&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            // The height argument repeats the URL's height=296, so change both together; the same
            // pairing holds for 360 and 440 below.
            Positions.SetWebView(url, App.WebViewWidth, 296);

            url = "https://www.fctables.com/worldcupqualificationsouthamerica/iframe/?type=top-scorers&lang_id=4&country=694&stage=37169&team=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&limit=10&ppo=1&pte=1&pgo=1&pma=1&pas=1&ppe=0&width=320&height=360&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=b8271c&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            Scorers.SetWebView(url, App.WebViewWidth, 360);

            url = "https://www.fctables.com/worldcupqualificationsouthamerica/iframe/?type=league-scores&lang_id=4&country=694&stage=37169&team=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=ebe7e7&fc=333333&logo=0&tlink=0&scoreb=b8271c&scorefc=FFFFFF&sgdcoreb=b8271c&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=b8271c&hfc=FFFFFF";
            Round.SetWebView(url, App.WebViewWidth, 440);
        }

    }
}
