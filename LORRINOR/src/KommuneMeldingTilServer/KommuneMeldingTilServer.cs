/*
 * Defines the document whose root element is named KommuneMeldingTilServer after its class. It
 * lists Kommune entries, each a Nr and a Navn, with a count and a date.
 */
namespace KommuneMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class KommuneMeldingTilServer {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// Written as a Kommuner wrapper element with one Kommune child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kommune", IsNullable=false)]
        public KommuneMeldingTilServerKommune[] Kommuner;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KommuneMeldingTilServerKommune {
        
        /// <summary>
        /// Held as a string, so Nr is written exactly as set, and the schema requires 1 or more.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Nr;
        
        public string Navn;
    }
}
