/*
 * Shows a web table from an fctables iframe URL in the PrimeraDivision view. The page gets its
 * menu button from ToolbarPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using caltanor.MasterDetailNavigation;

namespace caltanor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorersPage : ToolbarPage
    {
        public ScorersPage()
        {
            InitializeComponent();

            var url = @"https://www.fctables.com/peru/primera-division/iframe/?type=top-scorers&lang_id=4&country=172&template=67&stage=&team=&timezone=America/Lima&time=24&limit=10&ppo=1&pte=1&pgo=1&pma=1&pas=1&ppe=0&width=320&height=360&font=Verdana&fs=12&lh=22&bg=d9a1a1&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=bc2828&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=bc2828&hfc=FFFFFF";
            // The height of 360 matches the URL's height parameter. The width comes from
            // App.WebViewWidth, not the URL's 320.
            PrimeraDivision.SetWebView(url, App.WebViewWidth, 360);
        }
    }
}
