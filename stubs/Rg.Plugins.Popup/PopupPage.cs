// Stand-in for the Rg.Plugins.Popup library, which the package registry here does not serve:
// a popup is a page shown over the current one.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
