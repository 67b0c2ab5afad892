// Stand-in for the phone and the Android head's device services: the process's language, an ad
// service that only says it showed an ad, and the app's properties kept in a file beside the
// program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using caltanor.Admob;
using caltanor.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace caltanor.Droid
{
    public class Phone : ILocalize, IAdInterstitial, IDeserializer, ISystemResourcesProvider
    {
        public static readonly string PropertiesFile = Path.Combine(AppContext.BaseDirectory, "properties.xml");

        /// <summary>
        /// What Forms.Init and the head's services do on a phone, before the App is made.
        /// </summary>
        public static void Init()
        {
            Device.PlatformServices = new PlatformServices();
            var phone = new Phone();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(phone);
            DependencyService.RegisterSingleton<IDeserializer>(phone);
            DependencyService.RegisterSingleton<ILocalize>(phone);
            DependencyService.RegisterSingleton<IAdInterstitial>(phone);
        }

        public CultureInfo GetCurrentCultureInfo() => CultureInfo.CurrentUICulture;

        public bool ShowAd()
        {
            Console.WriteLine("[interstitial ad]");
            return true;
        }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> properties = new Dictionary<string, object>();
            if (File.Exists(PropertiesFile))
            {
                using (var stream = File.OpenRead(PropertiesFile))
                    properties = (IDictionary<string, object>)Serializer().ReadObject(stream);
            }
            return Task.FromResult(properties);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            using (var stream = File.Create(PropertiesFile))
                Serializer().WriteObject(stream, new Dictionary<string, object>(properties));
            return Task.CompletedTask;
        }

        static DataContractSerializer Serializer() => new DataContractSerializer(typeof(Dictionary<string, object>));
    }
}
