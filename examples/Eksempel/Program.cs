using System;
using System.IO;
using System.Text;
using System.Xml;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.Eksempel
{
	/// <summary>
	/// Eksempel på bruk av COM-klassen KryptoKomponent:
	///   Eksempel.exe nokler KATALOG           lager nøkkelpar for TPF og LORRINOR, skriver nøkkelfilen
	///                                         KATALOG/nokler.xml for RegKrypt og de private nøklene ved siden av
	///   Eksempel.exe dekrypter FIL.xml KATALOG dekrypterer en resultatfil fra RegKrypt med de private nøklene
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 2 && args[0] == "nokler")
			{
				Console.WriteLine("Nøkkelfil: " + LagNokkelFil(args[1]));
				return 0;
			}
			if (args.Length == 3 && args[0] == "dekrypter")
			{
				string[] datablokker;
				XmlDocument melding = Dekrypter(args[1], args[2], out datablokker);
				Console.WriteLine(melding.OuterXml);
				foreach (string data in datablokker)
				{
					Console.WriteLine(data);
				}
				return 0;
			}
			Console.Error.WriteLine("Bruk: Eksempel.exe nokler KATALOG | Eksempel.exe dekrypter FIL.xml KATALOG");
			return 1;
		}

		/// <summary>
		/// Lager to nøkkelpar gjennom IKeyGeneration og skriver de offentlige nøklene i NokkelSett sitt
		/// format til katalog/nokler.xml, og de private til katalog/tpf.privat og katalog/iplos.privat.
		/// </summary>
		public static string LagNokkelFil(string katalog)
		{
			IKeyGeneration generator = new KryptoKomponent();
			string tpfPublic, tpfPrivate, iplosPublic, iplosPrivate;
			generator.CreateKeys(out tpfPublic, out tpfPrivate);
			generator.CreateKeys(out iplosPublic, out iplosPrivate);
			Directory.CreateDirectory(katalog);
			File.WriteAllText(Path.Combine(katalog, "tpf.privat"), tpfPrivate);
			File.WriteAllText(Path.Combine(katalog, "iplos.privat"), iplosPrivate);
			string nokkelFil = Path.Combine(katalog, "nokler.xml");
			File.WriteAllText(nokkelFil,
				"<NokkelSett>\n" +
				"  <TpfNokkel Navn=\"TPF\">" + tpfPublic + "</TpfNokkel>\n" +
				"  <IplosNokkel Navn=\"IPLOS\">" + iplosPublic + "</IplosNokkel>\n" +
				"</NokkelSett>\n");
			return nokkelFil;
		}

		/// <summary>
		/// Åpner KryptertMelding-filen med TPF sin private nøkkel og hver enhets KryptertBody med
		/// LORRINOR sin, gjennom IDecryption. Gir AnnetRegisterMeldingTilTPF og Datablokk for hver enhet.
		/// </summary>
		public static XmlDocument Dekrypter(string filBane, string katalog, out string[] datablokker)
		{
			XmlDocument kryptert = new XmlDocument();
			kryptert.Load(filBane);
			IDecryption dekrypter = new KryptoKomponent();
			dekrypter.LoadKey(File.ReadAllText(Path.Combine(katalog, "tpf.privat")), Tekst(kryptert, "KeyCipherValue"));
			XmlDocument melding = new XmlDocument();
			melding.LoadXml(dekrypter.DecryptBody(Tekst(kryptert, "CipherValue")));

			dekrypter.LoadKey(File.ReadAllText(Path.Combine(katalog, "iplos.privat")), Tekst(melding, "KeyCipherValue"));
			XmlNodeList bodies = melding.GetElementsByTagName("CipherValue");
			datablokker = new string[bodies.Count];
			for (int i = 0; i < bodies.Count; i++)
			{
				XmlDocument body = new XmlDocument();
				body.LoadXml(dekrypter.DecryptBody(bodies[i].InnerText));
				datablokker[i] = Encoding.Unicode.GetString(Convert.FromBase64String(Tekst(body, "Datablokk")));
			}
			return melding;
		}

		private static string Tekst(XmlDocument doc, string element)
		{
			return doc.GetElementsByTagName(element)[0].InnerText;
		}
	}
}
