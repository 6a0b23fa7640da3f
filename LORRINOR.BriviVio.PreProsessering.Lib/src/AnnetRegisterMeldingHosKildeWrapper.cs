/*
 * Builds one in-memory message from a block of CSV rows by reading sender details and each row's
 * columns, then can write that message as namespaced XML or hand it out through read-only
 * properties. A constructor does all the work by calling Init, which pulls rows from the CsvFil
 * one at a time, turns each into a unit with lagEnhet, and counts and logs failing rows instead of
 * stopping. Progress events are raised from inside that loop, so handlers must be attached through
 * the constructor rather than the event. ToFile can be called any number of times after
 * construction.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Security;
using System.Threading;
using LORRINOR.BriviVio.Data.Definitions;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	public class AnnetRegisterMeldingHosKildeWrapper
	{
		public class Enhet
		{
			public Enhet()
			{
			}
		}

		private AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKilde m_armhk;
		private ProgressChangedEventHandler ev;
		/// <summary>
		/// Offset of this block within the whole file, added to row indexes so progress counts and
		/// log messages refer to absolute row numbers.
		/// </summary>
		private int _nStartPosition;
		/// <summary>
		/// Total row count used as the progress denominator and to space out events.
		/// </summary>
		private int _nMaxRows;
		private long _lErrors;

		public event ProgressChangedEventHandler ProgressChanged 
		{
			add { ev += value; }
			remove { ev -= value; }
		}

		private void Init(CsvFil fil, Avsender avsender, int nRowsToRead)
		{
			if ( fil == null )
				throw new CsvFilIsNullException(FeilMelding.ArmhkwCsvFilErUdefinert);
			
			if ( avsender == null )
				throw new AvsenderIsNullException(FeilMelding.ArmhkwAvsenderErUdefinert);

			m_armhk = new AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKilde();
			m_armhk.Avsender = avsender.Navn;
			m_armhk.Prosjekt = avsender.Prosjekt;
			m_armhk.Register = avsender.Register;
			m_armhk.LopenummerNokkel = avsender.LopeNyckel;
			m_armhk.Dato = fil.Created;
			
			
			AnnetRegisterMeldingHosKildeEnhetArrayList alEnhet = new AnnetRegisterMeldingHosKildeEnhetArrayList();
			int nAntallHPRNummer	= fil.AntallHPRNummer;
			int nAntallPersonNummer	= fil.AntallPersonNummer;

			// Events fire about once per percent of the total: with _nMaxRows 1000, next is 10, so
			// events fire at i = 11, 22, 33 and so on.
			decimal next = Convert.ToDecimal(Math.Round((_nMaxRows * 1.0) / 100));
			decimal skip = 0;

			for(int i = 0; i < nRowsToRead; i++)
			{
				if ( i > skip + next )
				{ 
					skip = i;

					if ( ev != null)
					{
						ev(this,new ProgressChangedEventArgs(_nStartPosition + i , _nMaxRows));
						// Short pause after each event, giving the handler time to run.
						Thread.Sleep(5);
					}
				}
				try 
				{ 
					AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet newEnhet = lagEnhet(fil.Kolonner,fil.getNextRow(),nAntallHPRNummer,nAntallPersonNummer);
					alEnhet.add(newEnhet);
				}
				catch(EOFException)
				{
					// Every remaining row, including the current one, is counted as an error. With
					// 100 rows to read and end of file at i = 95, five are counted and the loop
					// ends.
					int nSkips = nRowsToRead - i;
					_lErrors = _lErrors + nSkips;
					string sMsg = (_nStartPosition + i+1).ToString()  + " : Unexpected End of file. Skipped " + nSkips.ToString() + " rows";
					logError(fil,sMsg);
					break;
				}
				catch(Exception e)
				{
					_lErrors++;
					string sMsg = (_nStartPosition + i+1).ToString()  + " : " + e.Message;
					logError(fil,sMsg);
				}
			}
			// Counts only the rows not counted as errors, so it matches the units actually added
			// unless the counts fall below zero, where the conversion throws.
			m_armhk.AntallElementer = Convert.ToUInt32(nRowsToRead - _lErrors);
			m_armhk.Enheter = alEnhet.ToArray();
		}


		public AnnetRegisterMeldingHosKildeWrapper(CsvFil fil,Avsender avsender, ProgressChangedEventHandler eh,int nRowsToRead, int nStartPosition,int nMaxRows)
		{
			// The handler is stored before Init runs, because Init raises all the progress events
			// during construction.
			ev = eh;
			_nStartPosition = nStartPosition;
			_nMaxRows = nMaxRows;
			Init( fil, avsender, nRowsToRead);
		}

		/// <summary>
		/// Raises no progress events, because ev stays null.
		/// </summary>
		public AnnetRegisterMeldingHosKildeWrapper(CsvFil fil,Avsender avsender,int nRowsToRead)
		{
			_nStartPosition = 0;
			_nMaxRows = nRowsToRead;
			Init( fil, avsender, nRowsToRead);
		}

	
		private void LeggTilXmlElement(XmlDocument XMLDataBlokk,CsvKolonne kolonne,string verdi)
		{
			XmlElement newElement;
			newElement = XMLDataBlokk.CreateElement(kolonne.Navn);
			newElement.InnerText = verdi;
			XMLDataBlokk.DocumentElement.AppendChild(newElement);
		}
		
		private void LeggTilXmlElement(StringBuilder builder,CsvKolonne kolonne,string verdi)
		{
			// The column name is written as the tag unescaped; only the value is escaped.
			builder.Append("<" + kolonne.Navn + ">");
			builder.Append(SecurityElement.Escape(verdi));
			builder.Append("</" + kolonne.Navn + ">");
		}

		private int LeggTilFNr(AnnetRegisterMeldingHosKilde.FNrType[] fNr, int antallFNr,string verdi)
		{
			if ( antallFNr >= Config.MaxPersonNummer)
				throw new ForMangeFodselsNummerException(string.Format(FeilMelding.ArmhkwForMangeFNr,Config.MaxPersonNummer));
			
			fNr[antallFNr] = new AnnetRegisterMeldingHosKilde.FNrType();
			// Numbers each birth number by its position, so the first gets identifier value 1.
			fNr[antallFNr].Ident = (AnnetRegisterMeldingHosKilde.PersonIdentTypeIdent)antallFNr + 1;

			// Parses and zero-pads to eleven digits: "12345" becomes "00000012345". A value that
			// is not numeric throws, and Init logs and drops the row.
			fNr[antallFNr].value = Int64.Parse(verdi).ToString("00000000000");
			return antallFNr + 1;
		}
		
		private AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet lagEnhet(CsvKolonne[] kolonner,string[] rad,int antallHPRNummer,int antallPersonNummer)
		{
			AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet newEnhet = new AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet();

			int antallFNr = 0;

			// FNumre is only created when the file declares person numbers, so a Fødselsnummer column
			// in a file declaring zero of them fails the row.
			if ( antallPersonNummer != 0 )
			{
				newEnhet.FNumre = new AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhetFNumre();
				newEnhet.FNumre.FNr = new AnnetRegisterMeldingHosKilde.FNrType[antallPersonNummer];
			}

			if ( antallHPRNummer != 0)
				newEnhet.HPRnr = new AnnetRegisterMeldingHosKilde.HPRnrType();

			// Normal columns are gathered into one Data element, so a column named Kode with value
			// 7 gives "<Data><Kode>7</Kode></Data>".
			StringBuilder XMLDataBlokk = new StringBuilder("<Data>");
			for ( int i = 0 ; i < kolonner.Length ; i++ )
			{
				switch ( kolonner[i].Type )
				{
					case KolonneType.Fødselsnummer:
						antallFNr = LeggTilFNr(newEnhet.FNumre.FNr,antallFNr,rad[i]);
						break;
					case KolonneType.Helsepersonellnummer:
						// Only one HPR number is kept per unit, so a later HPR column overwrites
						// an earlier one.
						newEnhet.HPRnr.Ident = AnnetRegisterMeldingHosKilde.PersonIdentTypeIdent.Item1;
						newEnhet.HPRnr.value = rad[i];
						break;
					case KolonneType.Normal:
						LeggTilXmlElement(XMLDataBlokk,kolonner[i],rad[i]);
						break;
				}
			}
			XMLDataBlokk.Append("</Data>");
			string XMLSomTekst = XMLDataBlokk.ToString();

			// The XML text is encoded as UTF-16 bytes, then as Base64.
			string datablokk = Convert.ToBase64String(Encoding.Unicode.GetBytes(XMLSomTekst));
			newEnhet.XMLData = new AnnetRegisterMeldingHosKilde.XMLDataType();
			newEnhet.XMLData.Datablokk = datablokk;
			return newEnhet;
		}
		
		public void ToFile(string CsvFilFullPath)
		{
			// Replaces the extension at the last dot: "in.csv" becomes "in_HosKilde.xml". A path
			// with no dot makes Substring throw.
			string filename = CsvFilFullPath.Substring(0,CsvFilFullPath.LastIndexOf(".")) + "_HosKilde.xml";

			FileInfo destFile = new FileInfo(filename);
			if ( !destFile.Directory.Exists )
				destFile.Directory.Create();

			XmlSerializer xser = new XmlSerializer(typeof(AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKilde));
			MemoryStream ms= new MemoryStream();
			// The message is serialized into memory and reloaded as a document, so the namespace
			// attribute can be set on the root before saving.
			xser.Serialize(ms,m_armhk);
			XmlDocument xmldoc = new XmlDocument();
			ms.Position = 0;
			xmldoc.Load(ms);
			xmldoc.DocumentElement.SetAttribute("xmlns","http://www.registry-vendor.example/TPF");
			xmldoc.Save(filename);	

		}

		private void logError(CsvFil fil,string sMsg)
		{
			// The log sits beside the CSV file with a .log extension, and it is opened in append
			// mode and closed again for each message.
			string LoggfilNavn = fil.FullFilBane.Substring(0,fil.FullFilBane.LastIndexOf(".")) + ".log";
			StreamWriter sw	= new StreamWriter(LoggfilNavn,true); //true = Append
			sw.WriteLine(sMsg);			   
			sw.Close();
		}

		/// <summary>
		/// Rows skipped or failed during construction; the count does not change afterwards.
		/// </summary>
		public long Errors
		{
			get { return _lErrors; }
		}

		public uint AntallElementer
		{
			get { return m_armhk.AntallElementer ; }
		}

		public string Avsender
		{
			get { return m_armhk.Avsender; }
		}

		public string Register
		{
			get { return m_armhk.Register; }
		}

		public string Prosjekt
		{
			get { return m_armhk.Prosjekt; }
		}

		public string LopenummerNokkel
		{
			get { return m_armhk.LopenummerNokkel; }
		}

		public DateTime Dato
		{
			get { return m_armhk.Dato; }
		}

		/// <summary>
		/// Gives the caller the same message object the wrapper uses, so changes made through it
		/// also show up in ToFile output.
		/// </summary>
		public AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKilde IndreMelding
		{
			get { return m_armhk; }
		}
	}


	public class CsvFilIsNullException : Exception
	{
		public CsvFilIsNullException(string message) : base(message)
		{ }
	}

	public class AvsenderIsNullException : Exception
	{
		public AvsenderIsNullException(string message) : base(message)
		{ }
	}

	public class ForMangeHPRNummerException : Exception
	{
		public ForMangeHPRNummerException(string message) : base(message)
		{ }
	}

	/// <summary>
	/// Thrown by LeggTilFNr when a row holds more birth numbers than the configured maximum.
	/// </summary>
	public class ForMangeFodselsNummerException : Exception
	{
		public ForMangeFodselsNummerException(string message) : base(message)
		{ }
	}
}
