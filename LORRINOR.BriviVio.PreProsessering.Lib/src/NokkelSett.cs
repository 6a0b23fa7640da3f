/*
 * Looks up a named key in an XML file and keeps the result in static fields, so each call replaces
 * the name, key and error message for the whole program. FindNokkelSett picks the first TpfNokkel
 * or IplosNokkel element, chosen by isTpf, whose attributes are all named Navn. It takes the text
 * directly after that element as the key. It returns false, with a message in GetErrorMessage,
 * when no such element is found or reading fails.
 */
using System;
using System.IO;
using System.Xml;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Summary description for NokkelSett.
	/// </summary>
	public class NokkelSett
	{
		public static string FileName = "";
		private static string _navn = "";
		private static string _key = "";
		private static string _errorMessage;

		public static string GetId() { return _navn; }
		public static string GetNavn() { return _navn; }
		public static string GetKey() { return _key; }
		public static string GetErrorMessage() { return _errorMessage; }

		public static bool FindNokkelSett(string FileName, bool isTpf)
		{
			// Stored before anything can fail, so FileName records the last path tried even when
			// the lookup fails.
			NokkelSett.FileName = FileName;

			_navn = "";
			_key = "";
			_errorMessage = "";
			XmlTextReader textReader = null;
			try
			{
				FileInfo fi = new FileInfo(FileName);
				textReader = new XmlTextReader(FileName);
				textReader.XmlResolver = null;
				bool correctNodeAndAttribute = false;
				bool foundKey = false;
				while (textReader.Read() && !foundKey)
				{
					switch (textReader.NodeType)
					{
						case XmlNodeType.Element:
							// Reset on each new element, so the key text must come before any
							// child element of the matching one.
							correctNodeAndAttribute = false;
							if (isTpf)
							{
								if (textReader.Name == "TpfNokkel")
								{
									correctNodeAndAttribute = true;
								}
							}
							else
							{
								if (textReader.Name == "IplosNokkel")
								{
									correctNodeAndAttribute = true;
								}
							}

							if (correctNodeAndAttribute)
							{
								while (textReader.MoveToNextAttribute())
								{
									if (textReader.Name != "Navn")
									{
										correctNodeAndAttribute = false;
										break;
									}
									_navn = textReader.Value;
								}
							}

							break;
						case XmlNodeType.Text:
							if (correctNodeAndAttribute)
							{
								_key = textReader.Value;
								foundKey = true;
							}
							break;
					}

				}

				textReader.Close();

				if (!correctNodeAndAttribute)
				{
					_errorMessage = "Denne XML-en inneholder ikke noe nøkkelsett";
					return false;
				}

			}
			catch (Exception e)
			{
				if (textReader != null) textReader.Close();
				_errorMessage = e.Message;
				return false;
			}
			return true;
		}
	}
}
