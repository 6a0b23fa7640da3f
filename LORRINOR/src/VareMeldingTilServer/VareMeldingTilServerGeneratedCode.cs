/*
 * Defines the VareMeldingTilServer root element: a count inherited from BatchType, a date-only
 * Dato and a wrapped Varer list of Vare items. Numeric codes are kept as strings. AUP and
 * StatistikkFaktor are numbers with Specified flags that decide whether they are written at all.
 */
namespace VareMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VarerType))]
    public class BatchType {
        
        /// <summary>
        /// A string typed positiveInteger, set by the caller and not computed from Varer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("VareMeldingTilServer", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class VarerType : BatchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Vare", IsNullable=false)]
        public VareType[] Varer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class VareType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string VareNr;
        
        public string VareNavn;
        
        public string Kvantum;
        
        public string EnhetKvantumBeskrivelse;
        
        public string Styrke;
        
        public string UtleveringsGruppe;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string VareGruppe;
        
        /// <summary>
        /// Written only when AUPSpecified is true, so an unset price is left out rather than sent
        /// as 0.
        /// </summary>
        public decimal AUP;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AUPSpecified;
        
        public string ATCKode;
        
        /// <summary>
        /// A nested element with Verdi and Enhet strings; a null DDD omits the element.
        /// </summary>
        public VareTypeDDD DDD;
        
        /// <summary>
        /// Written only when StatistikkFaktorSpecified is true.
        /// </summary>
        public float StatistikkFaktor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatistikkFaktorSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class VareTypeDDD {
        
        public string Verdi;
        
        public string Enhet;
    }
}
