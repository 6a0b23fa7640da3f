/*
 * Defines the document rooted at ReseptMeldingFraTPF, built on the same three-level batch chain as
 * LokalVareMeldingTilServer. The count comes first, then the ApotekMeldingsBatchType header with
 * an optional RetransmitDato, then an EncryptedKey and the ReseptMeldinger block. The file also
 * declares the enums KjonnType, DummyArsakType and ReseptType, each serialized by member name.
 */
namespace ReseptMeldingFraTPF {
    using System.Xml.Serialization;

    /// <summary>
    /// Lets a serializer built for BatchType handle both derived levels, marked with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApotekMeldingsBatchType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class BatchType {
        
        /// <summary>
        /// Unlike the string counts in the other batches, this is a uint. It is parsed on read, so
        /// text that is negative or not a number makes deserialization throw, and it is always
        /// written, as 0 when unset.
        /// </summary>
        public uint AntallElementer;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ApotekMeldingsBatchType : BatchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        public string ApotekKonsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ApotekAvdelingsNr;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FortlopendeLopeNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        public ApotekApplikasjonsType ApotekApplikasjon;
        
        /// <summary>
        /// Date-only, and written only while RetransmitDatoSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RetransmitDato;

        /// <summary>
        /// The serializer sets this to true when it reads a RetransmitDato element, which lets code
        /// tell whether the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmitDatoSpecified;
    }

    [System.Xml.Serialization.XmlRootAttribute("ReseptMeldingFraTPF", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReseptMeldingsBatchType : ApotekMeldingsBatchType {
        
        /// <summary>
        /// With no attributes, EncryptedKey and then ReseptMeldinger follow all the inherited
        /// header fields.
        /// </summary>
        public EncryptedKeyType EncryptedKey;
        
        public ReseptMeldingsBatchTypeReseptMeldinger ReseptMeldinger;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EncryptedKeyType {
        
        public KeyInfoKeyType KeyInfo;
        
        public KeyCipherDataType KeyCipherData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoKeyType {
        
        public KeyInfoKeyTypeKeyName KeyName;
    }

    /// <summary>
    /// Value 0 is Mann, which is what an unset field of this type writes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public enum KjonnType {
        
        /// <remarks/>
        Mann,
        
        /// <remarks/>
        Kvinne,
        
        /// <remarks/>
        Ukjent,
    }

    /// <summary>
    /// Matched by member name, and the default value 0 is ManglerFodselsNr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public enum DummyArsakType {
        
        /// <remarks/>
        ManglerFodselsNr,
        
        /// <remarks/>
        UgyldigFodselsNr,
        
        /// <remarks/>
        Anonym,
    }

    /// <summary>
    /// Matched by member name, and the default value 0 is Ny.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public enum ReseptType {
        
        /// <remarks/>
        Ny,
        
        /// <remarks/>
        Endring,
        
        /// <remarks/>
        Annullering,
    }
}
