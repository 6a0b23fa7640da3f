// Stand-in for the help viewer that shows RegKrypt's user manual (a host program, not had here).
// Mono's Help.ShowHelp starts $MONO_HELP_VIEWER with "<manual>::/<page>"; this shows which manual
// and page were asked for, in a window and on standard output.
//   MONO_HELP_VIEWER=stubs/Hjelpeviser/bin/Debug/net48/Hjelpeviser.exe
using System;
using System.Windows.Forms;

namespace LORRINOR.BriviVio.PreProsessering.Stubs
{
	public class Hjelpeviser
	{
		[STAThread]
		public static void Main(string[] args)
		{
			string url = args.Length > 0 ? args[0] : "";
			int skille = url.IndexOf("::");
			string handbok = skille < 0 ? url : url.Substring(0, skille);
			string side = skille < 0 ? "" : url.Substring(skille + 2).TrimStart('/');
			string tekst = "Brukerhåndbok: " + handbok + Environment.NewLine + "Side: " + side;
			Console.WriteLine(tekst);
			MessageBox.Show(tekst, "Hjelp");
		}
	}
}
