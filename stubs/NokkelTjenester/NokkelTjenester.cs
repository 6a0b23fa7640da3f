// Stand-in for LORRINOR's KeyServices and TPF Mottak, which can't be had here: one small SOAP
// server on 127.0.0.1 answering the operations RegKrypt's proxies call (Status / GetStatus and
// GetPublicKey), from the key pairs in a key folder made by the example (nokler.xml and the
// private keys beside it; made with KryptoKomponent when the folder has none).
//   mono NokkelTjenester.exe PORT KATALOG
// KeyServices answers at http://127.0.0.1:PORT/KeyServices with the IplosNokkel,
// TPF Mottak at http://127.0.0.1:PORT/TPFMottak with the TpfNokkel.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.Stubs
{
	public class NokkelTjenester
	{
		private const string KeyServicesNamespace = "http://www.lorrinor.no/Brivivio/KeyServices";
		private const string TPFMottakNamespace = "http://www.lorrinor.no/Brivivio/Pseudonymisering";

		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("Bruk: NokkelTjenester.exe PORT KATALOG");
				return 1;
			}
			HttpListener listener = Start(int.Parse(args[0]), args[1]);
			Console.WriteLine("KeyServices og TPF Mottak svarer på http://127.0.0.1:{0}/ (Ctrl-C stopper)", args[0]);
			while (listener.IsListening)
			{
				Thread.Sleep(1000);
			}
			return 0;
		}

		/// <summary>
		/// Starter begge tjenestene; de svarer til listener.Stop().
		/// </summary>
		public static HttpListener Start(int port, string katalog)
		{
			string nokkelFil = Path.Combine(katalog, "nokler.xml");
			if (!File.Exists(nokkelFil))
			{
				Eksempel.Program.LagNokkelFil(katalog);
			}
			NokkelKilde nokler = new NokkelKilde(NokkelValg.NokkelFraFil, nokkelFil);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Thread trad = new Thread(delegate()
			{
				while (listener.IsListening)
				{
					try
					{
						Svar(listener.GetContext(), nokler);
					}
					catch (Exception)
					{
					}
				}
			});
			trad.IsBackground = true;
			trad.Start();
			return listener;
		}

		private static void Svar(HttpListenerContext context, NokkelKilde nokler)
		{
			bool erKeyServices = context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/KeyServices");
			string ns = erKeyServices ? KeyServicesNamespace : TPFMottakNamespace;
			NokkelMelding nokkel = erKeyServices ? nokler.LORRINORNokkel : nokler.TPFNokkel;

			XmlDocument foresporsel = new XmlDocument();
			foresporsel.Load(context.Request.InputStream);
			XmlNode body = foresporsel.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
			string operasjon = body.FirstChild.LocalName;

			string innhold;
			int status = 200;
			if (operasjon == (erKeyServices ? "Status" : "GetStatus"))
			{
				innhold = string.Format("<{0}Response xmlns=\"{1}\"><{0}Result>OK</{0}Result></{0}Response>", operasjon, ns);
			}
			else if (operasjon == "GetPublicKey")
			{
				innhold = string.Format("<GetPublicKeyResponse xmlns=\"{0}\"><GetPublicKeyResult>{1}</GetPublicKeyResult><keyName>{2}</keyName></GetPublicKeyResponse>",
					ns, SecurityElement.Escape(nokkel.Key), SecurityElement.Escape(nokkel.Name));
			}
			else
			{
				status = 500;
				innhold = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Ukjent operasjon " + SecurityElement.Escape(operasjon) + "</faultstring></soap:Fault>";
			}

			byte[] svar = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ innhold + "</soap:Body></soap:Envelope>");
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = svar.Length;
			context.Response.OutputStream.Write(svar, 0, svar.Length);
			context.Response.Close();
		}
	}
}
