/*
 * Starts a fresh App the way Program.Main does. It first deletes the stored properties unless told
 * to keep them, then sets the UI culture that Phone reports as the device's. Parallel runs are off
 * because the current Application, the registered services and the properties file are shared.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using caltanor.Droid;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caltanor.Tests
{
    /// <summary>
    /// Starts the app as the stand-in head does, on a phone of the given language.
    /// </summary>
    static class TestApp
    {
        public static App Start(string culture = "en-US", bool keepProperties = false)
        {
            if (!keepProperties)
                File.Delete(Droid.Phone.PropertiesFile);
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            Droid.Phone.Init();
            var app = new App();
            app.SendStart();
            return app;
        }

        public static IEnumerable<T> Find<T>(Element element) where T : Element
        {
            var found = element is T t ? new[] { t } : Enumerable.Empty<T>();
            // The search is depth-first, putting the element ahead of its logical children, and
            // unlike Program's Walk it does not skip invisible elements.
            return found.Concat(((IElementController)element).LogicalChildren.SelectMany(Find<T>));
        }
    }
}
