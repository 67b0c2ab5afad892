using System.Globalization;

namespace caltanor.Localization
{
    public interface ILocalize
    {
        /// <summary>
        /// The device's culture.
        /// </summary>
        CultureInfo GetCurrentCultureInfo();
    }
}
