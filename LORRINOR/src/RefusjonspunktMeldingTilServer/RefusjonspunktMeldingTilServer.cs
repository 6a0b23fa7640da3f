/*
 * Defines the document whose root element is named RefusjonspunktMeldingTilServer after its class.
 * It lists Refusjonspunkt entries, each a Kode and a Betegnelse, with a count and a date.
 */
namespace RefusjonspunktMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class RefusjonspunktMeldingTilServer {
        
        /// <summary>
        /// Held as a string with schema type positiveInteger, so the schema expects 1 or more.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// Written as a Refusjonspunkter wrapper element with one Refusjonspunkt child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Refusjonspunkt", IsNullable=false)]
        public RefusjonspunktMeldingTilServerRefusjonspunkt[] Refusjonspunkter;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class RefusjonspunktMeldingTilServerRefusjonspunkt {
        
        public string Kode;
        
        public string Betegnelse;
    }
}
