/*
 * Shows two football league standings tables, one for Peru's first division and one for its
 * second, on a page that derives from ToolbarPage. Each table is loaded from a hosted widget URL
 * into a named view declared in XAML, with the width taken from App.WebViewWidth.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PositionsPage : ToolbarPage
    {
        public PositionsPage()
        {
            // Must run first, because it creates the PrimeraDivision and SegundaDivision views
            // used below.
            InitializeComponent();

            string primeraDivisionUrl = "https://www.fctables.com/peru/primera-division/iframe/?type=table&lang_id=4&country=172&template=67&team=&timezone=America/Lima&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=497&font=Verdana&fs=12&lh=22&bg=d9a1a1&fc=333333&logo=0&tlink=0&scfs=22&scfc=333333&scb=1&sclg=1&teamls=80&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=bc2828&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=bc2828&hfc=FFFFFF";
            // The height passed here, 497, is the same as the height value in the URL above.
            PrimeraDivision.SetWebView(primeraDivisionUrl, App.WebViewWidth, 497);

            string segundaDivisionUrl = "https://www.fctables.com/peru/segunda-division/iframe/?type=table&lang_id=4&country=172&template=410&team=&timezone=America/Lima&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=347&font=Verdana&fs=12&lh=22&bg=d9a1a1&fc=333333&logo=0&tlink=0&scfs=22&scfc=333333&scb=1&sclg=1&teamls=80&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=bc2828&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=bc2828&hfc=FFFFFF";
            // The second-division table uses 347 here, again matching the height value in its URL.
            SegundaDivision.SetWebView(segundaDivisionUrl, App.WebViewWidth, 347);
        }
    }
}
