using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caltanor.Localization
{
    /// <summary>
    /// {i18n:Translate KEY}: the key's text in the current language.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(Text);
        }

        public static string ProvideValue(string key)
        {
            return AppResources.ResourceManager.GetString(key, AppResources.Culture);
        }

        /// <summary>
        /// The language's name, itself a key; initials without texts of their own get the
        /// neutral ones, English.
        /// </summary>
        public static string GetLanguageFromInitials(string initials)
        {
            switch (initials)
            {
                case "es":
                    return "Spanish";
                default:
                    return "English";
            }
        }
    }
}
