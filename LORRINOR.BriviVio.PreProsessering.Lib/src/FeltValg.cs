using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    ///<summary>
    /// En serialiserbar klasse som inneholder informasjon om hvilke kolonner som skal
    /// utveksles med sannhetsvitnetjenesten.
    ///</summary>
    [XmlRoot("FeltValg")]
    public class FeltValg
    {
        private string m_navn;
        private CsvKolonne[] m_pseudonymeKolonner;
///<summary>
///Konstruktør som ikke lager et objekt som kan brukes til noe som helst.
///</summary>
        public FeltValg()
        {
            // The empty name and zero-length array keep the parameterless instance non-null, which
            // XmlSerializer needs before filling it.
            m_navn = "";
            m_pseudonymeKolonner = new CsvKolonne[0];
        }
///<summary>
/// Returnerer et FeltValg objekt basert på informasjonen i filen som kommer fra filnavnet.
/// Denne metodens oppgave er å tolke filen og konvertere til et nytt FeltValg objekt.
///</summary>
///<param name="fullpath">Full filbane til filen som skal leses inn. </param>
///<exception cref="System.Exception">Exception; Dersom filen ikke kunne leses inn av xmlserialization kastes en exception</exception>
///<returns>Et FeltValg objekt basert på informasjonen i filen.</returns>
        public static FeltValg GetByFileName(string fullpath)
        {
            FileInfo file = new FileInfo(fullpath);
            TextReader stream = file.OpenText();
            XmlSerializer serializer = new XmlSerializer(typeof(FeltValg));
            FeltValg nyttFeltValg = null;
            try
            {
                nyttFeltValg = (FeltValg)serializer.Deserialize(stream);
            }
            catch (Exception)
            {
                // The original deserialization error is replaced, so callers see only the path and
                // the advice to remove the file.
                throw new Exception(
                    string.Format(
                        "{0} er ikke en gyldig innstilling fil. Filen må fjernes fra innstillingskatalogen",
                        fullpath));
            }
            finally
            {
                stream.Close();
            }
            return nyttFeltValg;
        }

///<summary>
///Returnerer et feltvalg objekt basert på navnet til objektet.
///</summary>
///<returns>Et FeltValg objekt som har samme navn som objektet vi sender inn.</returns>
///<param name="name">navnet til feltet vi ønsker å returnere.</param>
        public static FeltValg GetByName(string name)
        {
            
            // Every settings file is read and deserialized on each lookup; the first match wins,
            // and null means no file has that name.
            foreach (FeltValg fv in GetAllFeltValg())
            {
                if (fv.Navn == name)
                {
                    return fv;
                }
            }
            return null;
        }
        ///<summary>
        /// Konstruktør som danner en feltvalg fil ut fra en CsvFil.
        ///</summary>
        ///<param name="navn">navnet til filen det skal dannes.</param>
        ///<param name="fil">Objektet det skal lages feltvalgfil til.</param>
        public FeltValg(string navn, CsvFil fil)
        {
            int j = 0;
            // The array size assumes the two counts on the CsvFil equal the number of non-Normal
            // columns. If there are more such columns, the index overruns; if fewer, trailing
            // slots stay null.
            m_pseudonymeKolonner = new CsvKolonne[fil.AntallHPRNummer + fil.AntallPersonNummer];
            for (int i = 0; i < fil.Kolonner.Length; i++)
            {
                if (fil.Kolonner[i].Type != KolonneType.Normal)
                {
                    m_pseudonymeKolonner[j] = fil.Kolonner[i];
                    j++;
                }
            }
            m_navn = navn;
            // Construction writes the settings file right away and throws IOException if a file
            // with this name already exists.
            ToFile();
        }
        ///<summary>
        ///Returnerer alle feltvalgfilene som ligger i innstillingskatalogen.
        ///</summary>
        public static ArrayList GetAllFeltValg()
        {
            string[] FilNavn = null;
            {
                ArrayList a = new ArrayList();
                try
                {
                    // The file name is only used to reach the directory through FileInfo; no file
                    // by that name is read or written.
                    FileInfo fi = new FileInfo(Config.InnstillingerKatalog + "\\nothing.xml");
                    if (!fi.Directory.Exists)
                    {
                        fi.Directory.Create();
                    }
                    FilNavn = Directory.GetFiles(Config.InnstillingerKatalog, "*.xml");
                }
                catch (Exception)
                { }
                if (FilNavn != null)
                {
                    for (int i = 0; i < FilNavn.Length; i++)
                    {
                        a.Add(GetByFileName(FilNavn[i]));
                    }
                }
                return a;
            }
        }
        private void ToFile()
        {
            string path = Config.InnstillingerKatalog;
            // The name becomes part of the file path unchanged, so separators or invalid path
            // characters in it change or break the path.
            path += "\\" + m_navn + ".xml";
            FileInfo fileinfo = new FileInfo(path);
            if (!fileinfo.Directory.Exists)
            {
                fileinfo.Directory.Create();
            }
            if (!fileinfo.Exists)
            {
                TextWriter tw = fileinfo.CreateText();
                XmlSerializer ser = new XmlSerializer(typeof(FeltValg));
                ser.Serialize(tw, this);
                tw.Close();
            }
            else
                throw new IOException("Filen eksisterer fra før. Velg et annet navn");
        }
        /// <summary>
        /// Metoden sjekker hvorvidt den parsede filen er i stand til å møte feltvalganbefalingene som
        /// er angitt i objektet.
        /// </summary>
        /// <param name="filKolonner"> CsvKolonne[] objektet som filen inneholder</param>
        /// <returns>sannferdig hvis filen møter alle anbefalingene som er angitt i feltvalganbefalingene. Ellers returneres det usann.</returns>
        public bool IsAnvendbar(CsvKolonne[] filKolonner)
        {
            // Every stored column must have an Equals match among the file columns; a FeltValg
            // with no columns is usable for any file.
            for (int i = 0; i < m_pseudonymeKolonner.Length; i++)
            {
                bool funnet = false;
                for (int j = 0; j < filKolonner.Length; j++)
                {
                    if (filKolonner[j].Equals(m_pseudonymeKolonner[i]))
                        funnet = true;
                }
                if (!funnet)
                    return false;
            }
            return true;
        }
        ///<summary>
        /// Retunerer og angir navnet på objektet.
        ///</summary>
        [XmlElement("Navn")]
        public string Navn
        {
            get { return m_navn; }
            set { m_navn = value; }
        }
///<summary>
///Returnerer og angir en CsvKolonne[] som inneholder informasjon om hvilke kolonner som skal være pseudonymiserte.
///</summary>
       [XmlElement("Kolonne")]
        public CsvKolonne[] Kolonner
        {
            get { return m_pseudonymeKolonner; }
            set { m_pseudonymeKolonner = value; }
        }
    }
}
