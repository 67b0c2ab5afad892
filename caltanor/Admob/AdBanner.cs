using Xamarin.Forms;

namespace caltanor.Admob
{
    /// <summary>
    /// An ad banner; the Android head's renderer draws the ad.
    /// </summary>
    public class AdBanner : View
    {
        public enum Sizes
        {
            MediumRectangle,
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
    }
}
