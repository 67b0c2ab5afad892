// Stand-in for the Rg.Plugins.Popup library, which the package registry here does not serve:
// a popup goes on the modal stack and comes off it again.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page)
        {
            return navigation.PushModalAsync(page, false);
        }

        public static Task PopPopupAsync(this INavigation navigation)
        {
            return navigation.PopModalAsync(false);
        }
    }
}
