namespace caltanor.Admob
{
    public interface IAdInterstitial
    {
        /// <summary>
        /// Shows an interstitial ad; true when it showed.
        /// </summary>
        bool ShowAd();
    }
}
