/*
 * Loads two embedded league-score widgets, one for Peru's first division and one for its second,
 * into two web view controls. Each address carries the timezone stored in the application
 * properties.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoundPage : ToolbarPage
    {
        public RoundPage()
        {
            InitializeComponent();
            // The "timezone" key must already exist in Properties, because the indexer throws on a
            // missing key; the ?. only turns a stored null into an empty parameter.
            string url = "https://www.fctables.com/peru/primera-division/iframe/?type=league-scores&lang_id=4&country=172&template=67&stage=&team=179138&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=320&font=Verdana&fs=12&lh=22&bg=d9a1a1&fc=333333&logo=0&tlink=0&scoreb=bc2828&scorefc=FFFFFF&sgdcoreb=bc2828&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=bc2828&hfc=FFFFFF";
            // The height of 320 matches the height given in the address.
            PrimeraDivision.SetWebView(url, App.WebViewWidth, 320);
            url = "https://www.fctables.com/peru/segunda-division/iframe/?type=league-scores&lang_id=4&country=172&template=410&stage=&team=&timezone=" + Application.Current.Properties["timezone"]?.ToString() + "&time=24&width=320&height=230&font=Verdana&fs=12&lh=22&bg=d9a1a1&fc=333333&logo=0&tlink=0&scoreb=bc2828&scorefc=FFFFFF&sgdcoreb=bc2828&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=bc2828&hfc=FFFFFF";
            // The height of 230 matches the smaller height given in the second address.
            SegundaDivision.SetWebView(url, App.WebViewWidth, 230);
        }
    }
}
