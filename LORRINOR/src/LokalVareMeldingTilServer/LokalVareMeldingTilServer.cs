/*
 * Defines the document rooted at LokalVareMeldingTilServer as a three-level batch. BatchType
 * supplies AntallElementer. ApotekMeldingsBatchType adds period dates, ApotekKonsNr,
 * ApotekAvdelingsNr, FortlopendeLopeNr, Dato and the ApotekApplikasjon block. LokaleVarerType adds
 * the LokalVare list. Base fields serialize first, so the count and header fields precede the list
 * in every document.
 */
namespace LokalVareMeldingTilServer {
    using System.Xml.Serialization;


    /// <summary>
    /// XmlInclude on both base types lets a serializer built for either one handle the derived
    /// LokaleVarerType and mark it with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LokaleVarerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApotekMeldingsBatchType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class BatchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LokaleVarerType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ApotekMeldingsBatchType : BatchType {
        
        /// <summary>
        /// Both period fields are date-only, so any time of day is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        public string ApotekKonsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ApotekAvdelingsNr;
        
        /// <summary>
        /// Held as a string with schema type positiveInteger, so the schema range starts at 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FortlopendeLopeNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// A null value leaves the whole ApotekApplikasjon element out.
        /// </summary>
        public ApotekApplikasjonsType ApotekApplikasjon;
    }

    [System.Xml.Serialization.XmlRootAttribute("LokalVareMeldingTilServer", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class LokaleVarerType : ApotekMeldingsBatchType {
        
        /// <summary>
        /// Written as a LokaleVarer wrapper element with one LokalVare child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("LokalVare", IsNullable=false)]
        public LokalVareType[] LokaleVarer;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class LokalVareType {
        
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
        /// AUP is written only while AUPSpecified is true. A decimal keeps its scale, so 129.50m is
        /// written as 129.50.
        /// </summary>
        public decimal AUP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AUPSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ApotekApplikasjonsType {
        
        public string Leverandor;
        
        public string ProgramNavn;
        
        public string Versjon;
    }
}
