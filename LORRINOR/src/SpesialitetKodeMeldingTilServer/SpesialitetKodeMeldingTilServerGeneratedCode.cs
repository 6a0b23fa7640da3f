/*
 * Defines the SpesialitetKodeMeldingTilServer root element: a count, a date-only Dato and a
 * wrapped Spesialiteter list of Spesialitet items, each holding Kode and Beskrivelse.
 */
namespace SpesialitetKodeMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class SpesialitetKodeMeldingTilServer {
        
        /// <summary>
        /// Set by the caller; nothing here ties it to Spesialiteter.Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AntallElementer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Spesialitet", IsNullable=false)]
        public SpesialitetKodeMeldingTilServerSpesialitet[] Spesialiteter;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SpesialitetKodeMeldingTilServerSpesialitet {
        
        /// <summary>
        /// Typed integer in the schema but held as a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Kode;
        
        public string Beskrivelse;
    }
}
