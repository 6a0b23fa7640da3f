/*
 * Defines the document whose root element is named ProfesjonKodeMeldingTilServer after its class.
 * It lists Profesjon entries, each a Kode and a Beskrivelse, with a count and a date.
 */
namespace ProfesjonKodeMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ProfesjonKodeMeldingTilServer {
        
        /// <summary>
        /// Typed integer here rather than positiveInteger as in the other count fields, so a count
        /// of 0 fits this schema.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AntallElementer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// Written as a Profesjoner wrapper element with one Profesjon child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Profesjon", IsNullable=false)]
        public ProfesjonKodeMeldingTilServerProfesjon[] Profesjoner;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ProfesjonKodeMeldingTilServerProfesjon {
        
        public string Kode;
        
        public string Beskrivelse;
    }
}
