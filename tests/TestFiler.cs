using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

// The tests share App.config and one port for the key services, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LORRINOR.Tests
{
    /// <summary>
    /// Files the tests make, each test in a folder of its own.
    /// </summary>
    internal static class TestFiler
    {
        public static string NyKatalog()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "regkrypt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            return katalog;
        }

        public static string Skriv(string katalog, string navn, params string[] linjer)
        {
            string bane = Path.Combine(katalog, navn);
            File.WriteAllText(bane, string.Join("\n", linjer) + "\n", Encoding.UTF8);
            return bane;
        }

        public static string Tekst(XmlDocument doc, string element, int nummer)
        {
            return doc.GetElementsByTagName(element)[nummer].InnerText;
        }
    

        /// <summary>
        /// Mono's System.Web, which the key-service proxies load, puts its own configuration
        /// system in place of the client one; outside the default AppDomain (xunit's test domain)
        /// that one no longer reads the test's App.config. This loads it once and puts the client
        /// configuration back, so Config keeps reading App.config as the program does.
        /// </summary>
        public static void BeholdAppConfig()
        {
            FieldInfo manager = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo settings = typeof(ConfigurationSettings).GetField("config", BindingFlags.NonPublic | BindingFlags.Static);
            object klient = manager.GetValue(null);
            object klientSettings = settings.GetValue(null);
            if (System.Web.Services.Configuration.WebServicesSection.Current != null && klient.GetType().Name == "ClientConfigurationSystem")
            {
                manager.SetValue(null, klient);
                settings.SetValue(null, klientSettings);
            }
        }
    }
}
