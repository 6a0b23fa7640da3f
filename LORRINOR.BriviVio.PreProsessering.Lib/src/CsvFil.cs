/*
 * Reads a delimited .txt or .csv file with a header row and hands out its data rows one at a time.
 * Init parses the header into CsvKolonne objects, then validate scans every data row, counting
 * rows with the wrong field count. validate keeps the first good row as the sample Kolonner uses
 * to guess column types, and the reader is then reopened just past the header. Callers set column
 * types through FeltValg, call LeggTilGyldighetskolonnerForPersonnummer, and then call getNextRow
 * until it throws EOFException. Each row comes back with one F, D or U flag per fødselsnummer
 * column.
 */
using System;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Representerer en innlest reseptmelding.
	/// </summary>
	public class CsvFil
	{
		private const int PROGRESS_TRESHOLD = 2000; // Kun filer>2000bytes skal rapporteres oppdatering til med event
		/// <summary>
		/// Guess ranges for Kolonner. A fødselsnummer loses its leading zero when converted, so
		/// "01019912345" becomes 1019912345, which lies inside this range.
		/// </summary>
		private static readonly decimal PERSONNUMMER_MIN = 1010000000;
		private static readonly decimal PERSONNUMMER_MAX = 71129999999;
		/// <summary>
		/// A value of five to seven digits is guessed as an HPR number. The two ranges do not
		/// overlap, and the fødselsnummer range is tested first.
		/// </summary>
		private static readonly decimal HPRNUMMER_MIN = 10000;
		private static readonly decimal HPRNUMMER_MAX = 9999999;
		private CsvKolonne[] m_kolonner;
		private System.Collections.ArrayList m_rader = new ArrayList();
		private DateTime m_created;
		private string m_fullFilBane;
		private System.Collections.ArrayList m_hprNummerKolonner;
		private System.Collections.ArrayList m_personNummerKolonner;
		private System.Collections.ArrayList m_normalKolonner;
		private string _separator = ","; //default sep
		/// <summary>
		/// Counts data lines read by getNextRow, including one that throws, for use in error
		/// messages; the first data row is 1.
		/// </summary>
		private long _radNummer = 0;
		private System.IO.StreamReader _sr;
		/// <summary>
		/// Number of data lines seen by validate, bad ones included.
		/// </summary>
		private long _noRows = 0;

		private long _lErrorRows;

		public event ProgressChangedEventHandler CsvFilProgressChanged;

		private void Init(string fullFilBane)
		{
			m_fullFilBane = fullFilBane;
			FileInfo fi = new FileInfo(fullFilBane);
			if (!fi.Exists)
			{
				throw new UgyldigFilbaneIOException(string.Format(FeilMelding.CsvFilUgyldigFilbane, fullFilBane));
			}

			m_created = fi.CreationTime;
			// The extension check ignores case, and any other extension throws before the file is
			// opened.
			if ((fi.Extension.ToLower() == ".txt") || (fi.Extension.ToLower() == ".csv"))
			{
				_sr = fi.OpenText();

				// The reader is closed on any failure in header parsing or validation, and the
				// original exception is rethrown unchanged.
				try
				{
					GetKolonner(_sr);
					_lErrorRows = validate(_sr);
				}
				catch
				{
					_sr.Close();
					throw;
				}
				// validate read to the end of the stream, so the file is reopened for getNextRow.
				resetFileStream(fi);
			}
			else
			{
				throw new Exception("Feil filformat");
			}
		}

		public CsvFil(string fullFilBane, ProgressChangedEventHandler eh, string separator)
		{
			CsvFilProgressChanged = eh;
			_separator = separator;
			Init(fullFilBane);
		}

		public CsvFil(string fullFilBane, string separator)
		{
			_separator = separator;
			Init(fullFilBane);
		}

		private string[] ParseLine(string oneLine)
		{
			// Splits only on separators followed by an even number of quotes, so a separator inside
			// a quoted field stays in the field.
			string pattern = Regex.Escape(_separator) + "(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))";
			Regex regEx = new Regex(pattern);
			// Example with separator ";": a;"b;c";d splits into a, "b;c" and d. The quotes stay
			// until RadUtenQuotes removes them.
			return regEx.Split(oneLine);
		}

		public FeltValg FeltValg
		{
			set
			{
				// Every column is first reset to Normal, so columns with no match in value end up
				// Normal. When several entries match, the last one's type wins.
				for (int i = 0; i < Kolonner.Length; ++i)
				{
					Kolonner[i].Type = KolonneType.Normal;
					for (int j = 0; j < value.Kolonner.Length; ++j)
					{
						if (Kolonner[i].Equals(value.Kolonner[j]))
						{
							Kolonner[i].Type = value.Kolonner[j].Type;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fjerner Quotes fra et rad hvis de eksisterer.
		/// </summary>
		/// <param name="rad"></param>
		/// <returns></returns>
		private string[] RadUtenQuotes(string[] rad)
		{
			string[] unqoutedRad = new string[rad.Length];
			for (int i = 0; i < rad.Length; ++i)
			{
				// Example: "say ""hi""" loses its outer quotes to give say ""hi"", and the Replace
				// below turns that into say "hi". A lone quote of length 1 is kept as is.
				if (rad[i].Length > 1 && rad[i].StartsWith("\"") && rad[i].EndsWith("\""))
				{
					unqoutedRad[i] = rad[i].Substring(1, rad[i].Length - 2);
				}
				else
				{
					unqoutedRad[i] = rad[i];
				}
				// Hvis noen brukte quotes rundt hele verdien, og den inneholder quotes så må de erstattes med
				// ett enkelt quote.
				unqoutedRad[i] = unqoutedRad[i].Replace("\"\"", "\"");
			}
			return unqoutedRad;
		}

		private void TestKolonneNavnIntegritet()
		{
			for (int i = 0; i < m_kolonner.Length; ++i)
			{
				for (int j = 0; j < m_kolonner.Length; ++j)
				{
					// Names are compared ignoring case, so Navn and NAVN collide, and the first
					// clash found throws.
					if ((i != j) && (m_kolonner[i].Navn.ToUpper() == m_kolonner[j].Navn.ToUpper()))
					{
						throw new LikeKolonneNavnIOException(string.Format(FeilMelding.CsvFilLikeKolonneNavn, m_kolonner[i].Navn));
					}
				}
			}
		}

		public void LeggTilGyldighetskolonnerForPersonnummer()
		{
			// Vi skal legge til en kolonne for hver bruk av personnummer i filen.
			CsvKolonne[] personNrKolonner = new CsvKolonne[this.AntallPersonNummer];
			// Both counts filter on Type == Fødselsnummer, so the copy fills the array exactly.
			// Types must be set through FeltValg first, and this must run before getNextRow, whose
			// field-count check expects the extra columns.
			this.PersonNummerKolonner.CopyTo(personNrKolonner);
			CsvKolonne[] nyeKolonner = new CsvKolonne[this.m_kolonner.Length + personNrKolonner.Length];
			this.m_kolonner.CopyTo(nyeKolonner, 0);
			for (int i = 0; i < personNrKolonner.Length; ++i)
			{
				// Denne skal inn i slutten på alle rader vi får inn fra filen.
				int index = m_kolonner.Length + i;
				// Example: a fødselsnummer column Fnr in a five-column file gets a new column
				// FnrGyldig at index 5.
				nyeKolonner[index] = new CsvKolonne(personNrKolonner[i].Navn + "Gyldig", index);
			}
			m_kolonner = nyeKolonner;
		}

		private void GetKolonner(StreamReader sr)
		{
			string rad = sr.ReadLine();
			if (rad == null)
			{
				throw new FilSomErTomIOException(FeilMelding.CsvFilFilenErTom);
			}
			string[] kolonneNavn = ParseLine(rad);
			m_kolonner = new CsvKolonne[kolonneNavn.Length];
			for (int i = 0; i < kolonneNavn.Length; ++i)
			{
				string k = kolonneNavn[i];
				if (k.Length > 1 && k.StartsWith("\"") && k.EndsWith("\""))
				{
					k = k.Substring(1, k.Length - 2);
				}
				else if (k.StartsWith("\"") || k.EndsWith("\""))
				{
					throw new OverskrifterManglerIOException(string.Format(FeilMelding.CsvFilOverskriftMangler, kolonneNavn[i]));
				}
				m_kolonner[i] = new CsvKolonne(k, i);
			}

			TestKolonneNavnIntegritet();
		}

		private string[] addGyldighetskolonnerForPersonnummerForRow(string[] rad)
		{
			string[] newRow = new string[rad.Length + this.PersonNummerKolonner.Count];
			rad.CopyTo(newRow, 0);
			for (int i = 0; i < PersonNummerKolonner.Count; i++)
			{
				// The column's Nummer is its header position, so it indexes into the original
				// fields. The flag is F for a valid fødselsnummer; otherwise D if the day minus 40
				// gives a valid date with correct control digits; otherwise U.
				Fnr fodselsnummer = new Fnr(rad[((CsvKolonne)this.PersonNummerKolonner[i]).Nummer]);
				newRow[rad.Length + i] = ((fodselsnummer.Validate()) ? "F" : ((fodselsnummer.ValidateAsDNr()) ? "D" : "U"));
			}
			return newRow;
		}

		private void resetFileStream(FileInfo fi)
		{
			_sr.Close();
			_sr = fi.OpenText();

			// skip the first line
			_sr.ReadLine();
		}

		/// <summary>
		/// Tar seg av validering mens man parser
		/// </summary>
		/// <param name="sr"></param>
		private long validate(StreamReader sr)
		{
			long maxPosition = sr.BaseStream.Length;
			long lastPosition = 0;
			// Progress step of 1% of file size: a 500000-byte file reports each time the position
			// passes the last report by 5000 bytes. Position belongs to the underlying stream,
			// which the reader advances in whole buffers.
			long bytesSamples = Convert.ToInt64(Math.Round(maxPosition * (1.0 / 100)));

			string rad;
			long linenumber = 0;
			long lerr = 0;
			// Only the first row with the right field count is stored, and it becomes the sample
			// row Kolonner reads.
			bool firstline = false;

			while ((rad = sr.ReadLine()) != null)
			{
				// First , we update the progress bar if need be
				if ((maxPosition > PROGRESS_TRESHOLD) && (sr.BaseStream.Position > lastPosition + bytesSamples))
				{
					lastPosition = sr.BaseStream.Position;
					if (CsvFilProgressChanged != null)
					{
						CsvFilProgressChanged(this, new ProgressChangedEventArgs(lastPosition, maxPosition));
					}
				}

				// optimistic approach
				linenumber++;
				try
				{
					string[] felter = ParseLine(rad); 
					if (felter.Length != this.m_kolonner.Length)
					{
						throw new RadMedFeilAntallFelterIFilIOException(string.Format(FeilMelding.CsvFilRadMedFeilAntallFelter, linenumber));
					}

					// now we have a valid row
					if (!firstline)
					{
						firstline = true;
						this.m_rader.Add(RadUtenQuotes(felter));
					}
					
				}
				catch (FileRowIOException)
				{
					// only handle exceptions that inherits from FiLRowIOExpetion
					// other exceptions are not supposed to be thrown at this point.
					// therefore they will be rethrown
					lerr++;
				}
			}

			// Throws when no data row had the right field count, including a file with only a
			// header. Three lines that are all bad give 3 - 3 = 0.
			if ((linenumber - lerr) == 0)
			{
				throw new FilSomErTomIOException(FeilMelding.CsvFilFilenErTom);
			}

			// Bad lines are included here, so noRows() also counts rows that getNextRow will
			// reject with an exception.
			_noRows = linenumber;

			return lerr;
		}

		public string[] getNextRow()
		{
			string[] row = null;

			if (_sr != null)
			{
				string line = _sr.ReadLine();
				if (line != null)
				{
					_radNummer++;
					row = ParseLine(line);
					// Expects the validity columns to be in m_kolonner already. With five fields
					// and one fødselsnummer column, m_kolonner holds 6, each line must have 6 - 1
					// = 5 fields, and the returned row has 6.
					if (row.Length != (m_kolonner.Length - PersonNummerKolonner.Count))
					{
						throw new RadMedFeilAntallFelterIFilIOException(string.Format(FeilMelding.CsvFilRadMedFeilAntallFelter, _radNummer));
					}
					row = addGyldighetskolonnerForPersonnummerForRow(RadUtenQuotes(row));
				}
				else
				{
					// End of data is signalled by this exception, never by a null return.
					throw new EOFException("End of file");
				}
			}
			else
			{
				throw new ClosedFileException("Try to read from closed file");
			}

			return row;
		}

		public int noRows()
		{
			return (int)_noRows;
		}

		private void GetAlleRader(StreamReader sr)
		{
			long maxPosition = sr.BaseStream.Length;
			long lastPosition = 0;
			long bytesSamples = Convert.ToInt64(Math.Round(maxPosition * (1.0 / 100)));

			string rad;
			long linenumber = 0;
			while ((rad = sr.ReadLine()) != null)
			{
				if ((maxPosition > PROGRESS_TRESHOLD) && (sr.BaseStream.Position > lastPosition + bytesSamples))
				{
					lastPosition = sr.BaseStream.Position;
					if (CsvFilProgressChanged != null)
					{
						CsvFilProgressChanged(this, new ProgressChangedEventArgs(lastPosition, maxPosition));
					}
				}

				linenumber++;
				string[] felter = ParseLine(rad);
				if (felter.Length != this.m_kolonner.Length)
				{
					throw new RadMedFeilAntallFelterIFilIOException(string.Format(FeilMelding.CsvFilRadMedFeilAntallFelter, linenumber));
				}
				m_rader.Add(RadUtenQuotes(felter));
			}
		}

		/// <summary>
		/// Antall rader med feil som ble sprettet bort ved validering
		/// </summary>
		public long RowErrors
		{
			get { return _lErrorRows; }
		}

		public int AntallHPRNummer
		{

			get
			{
				int count = 0;
				for (int i = 0; i < m_kolonner.Length; i++)
				{
					if (m_kolonner[i].Type == KolonneType.Helsepersonellnummer)
					{
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Returnerer antallet Fødselsnummer-felter funnet i filen.
		/// Hvis filen ikke inneholder noen Fødselsnummer-felter returneres 0.
		/// </summary>
		public int AntallPersonNummer
		{
			get
			{
				int count = 0;
				for (int i = 0; i < m_kolonner.Length; i++)
				{
					if (m_kolonner[i].Type == KolonneType.Fødselsnummer)
					{
						count++;
					}
				}
				return count;
			}
		}

		public CsvKolonne Kolonne(string kolonnenavn)
		{
			CsvKolonne c = null;
			for (int i = 0; i < m_kolonner.Length; ++i)
			{
				// The match is case-sensitive and the last match wins; returns null when nothing
				// matches.
				if (m_kolonner[i].Navn == kolonnenavn)
				{
					c = m_kolonner[i];
				}
			}

			return c;
		}

		public CsvKolonne[] Kolonner
		{
			get
			{
				// Ta en gjetning på hvilket type kolonner som kan ha
				for (int i = 0; i < m_kolonner.Length; ++i)
				{
                    // The guess is redone from the sample row on every access and only sets
                    // MuligType, never Type.
                    decimal verdi = new decimal(0);
					try
					{
						// Conversion uses the current culture's number format. A column index past
						// the sample row, such as a Gyldig column, throws inside the try and
						// leaves verdi at 0, which falls through to Normal.
						verdi = Convert.ToDecimal(((string[])this.m_rader[0])[i]);
					} catch (Exception)
					{
						// Game over. Ikke et tall. Så kan aldri være personnummer
					}

					if ((verdi >= PERSONNUMMER_MIN) && (verdi <= PERSONNUMMER_MAX))
					{
						m_kolonner[i].MuligType = KolonneType.Fødselsnummer;
					}
					else if ((verdi >= HPRNUMMER_MIN) && (verdi <= HPRNUMMER_MAX))
					{
						m_kolonner[i].MuligType = KolonneType.Helsepersonellnummer;
					}
					else
					{
						m_kolonner[i].MuligType = KolonneType.Normal;
					}
				}
				return m_kolonner; 
			}
		}

		public System.Collections.ArrayList NormalKolonner
		{
			get
			{
				m_normalKolonner = new ArrayList();
				for (int i = 0; i < m_kolonner.Length; ++i)
				{
					if (m_kolonner[i].Type == KolonneType.Normal)
					{
						m_normalKolonner.Add(Kolonner[i]);
					}
				}
				return m_normalKolonner;
			}
		}

		public System.Collections.ArrayList PersonNummerKolonner
		{
			get
			{
				m_personNummerKolonner = new ArrayList();
				for (int i = 0; i < m_kolonner.Length; ++i)
				{
					if (m_kolonner[i].Type == KolonneType.Fødselsnummer)
					{
						m_personNummerKolonner.Add(Kolonner[i]);
					}
				}
				return m_personNummerKolonner;
			}
		}

		public ArrayList HprNummerKolonner
		{
			get
			{
				m_hprNummerKolonner = new ArrayList();
				for (int i = 0; i < m_kolonner.Length; ++i)
				{
					if (m_kolonner[i].Type == KolonneType.Helsepersonellnummer)
					{
						m_hprNummerKolonner.Add(Kolonner[i]);
					}
				}
				return m_hprNummerKolonner;
			}
		}

		public DateTime Created
		{
			get { return m_created; }
		}

		public string FullFilBane
		{
			get {return m_fullFilBane;}
		}
	}
}
