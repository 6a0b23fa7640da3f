using System;
using System.IO;
using System.Text;
using System.Xml;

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
    }
}
