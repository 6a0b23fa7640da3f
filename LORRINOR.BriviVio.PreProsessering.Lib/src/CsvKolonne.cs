using System;
using System.Xml.Serialization;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// En kolonne i en innlest fil: navnet fra overskriftsraden, plassen i raden, valgt type og
	/// typen kolonnen ser ut til å ha. Lagres i FeltValg med XmlSerializer.
	/// </summary>
	public class CsvKolonne
	{
		private string m_navn;
		private int m_nummer;
		private KolonneType m_type = KolonneType.Normal;
		private KolonneType m_muligType = KolonneType.Normal;

		/// <summary>
		/// Brukes av XmlSerializer.
		/// </summary>
		public CsvKolonne()
		{
		}

		public CsvKolonne(string navn, int nummer)
		{
			m_navn = navn;
			m_nummer = nummer;
		}

		public string Navn
		{
			get { return m_navn; }
			set { m_navn = value; }
		}

		/// <summary>
		/// Plassen i raden, fra 0.
		/// </summary>
		public int Nummer
		{
			get { return m_nummer; }
			set { m_nummer = value; }
		}

		public KolonneType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// Typen CsvFil gjetter ut fra første datarad; lagres ikke.
		/// </summary>
		[XmlIgnore]
		public KolonneType MuligType
		{
			get { return m_muligType; }
			set { m_muligType = value; }
		}

		/// <summary>
		/// To kolonner er like når de har samme navn på samme plass i raden; typene teller ikke.
		/// </summary>
		public override bool Equals(object obj)
		{
			CsvKolonne annen = obj as CsvKolonne;
			return annen != null && annen.m_navn == m_navn && annen.m_nummer == m_nummer;
		}

		public override int GetHashCode()
		{
			return (m_navn == null ? 0 : m_navn.GetHashCode()) ^ m_nummer;
		}
	}
}
