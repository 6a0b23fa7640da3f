/*
 * Defines the XML shapes for a record keyed by a pseudonym: a header that holds
 * PseudonymForHelsePersonellNr and a body. The body is one of two forms, a plain HelsePersonBody
 * or an encrypted KryptertBody. An XmlSerializer maps these classes to elements by field name, in
 * declaration order, within one shared XML namespace. The plain body carries Kjonn, FodselsAr and
 * repeated Profesjon and Spesialitet entries. The encrypted body wraps a key reference and a
 * cipher value, both held as strings.
 */
namespace HPRMeldingFraTPFTilServer {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonBodyType {
        
        /// <summary>
        /// An enum field is always written, by member name, so a body whose Kjonn was never set
        /// still writes Mann, the member with value 0.
        /// </summary>
        public KjonnType Kjonn;
        
        /// <summary>
        /// Held as a string, so the serializer writes the text exactly as set, and the schema type
        /// gYear expects a bare year such as 1975.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        /// <summary>
        /// With XmlElement on an array, each entry becomes a sibling Profesjon element with no
        /// wrapper around them, and a null array writes no elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Profesjon")]
        public ProfesjonType[] Profesjon;
        
        [System.Xml.Serialization.XmlElementAttribute("Spesialitet")]
        public SpesialitetType[] Spesialitet;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymHPRHeaderType {
        
        public string PseudonymForHelsePersonellNr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymHelsePersonType {
        
        public PseudonymHPRHeaderType PseudonymHPRHeader;
        
        /// <summary>
        /// The two XmlElement attributes make Item a choice. On read, the element name picks the
        /// .NET type; on write, the runtime type picks the element name. Assigning any other type
        /// makes serialization throw, and null writes no body element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KryptertBody", typeof(KryptertBodyType))]
        [System.Xml.Serialization.XmlElementAttribute("HelsePersonBody", typeof(HelsePersonBodyType))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyCipherDataType {
        
        public string KeyCipherValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ProfesjonType {
        
        public string Kode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SpesialitetType {
        
        /// <summary>
        /// The schema type is integer, but the field is a string, so a Kode is not limited to the
        /// range of any .NET integer type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Kode;
        
        /// <summary>
        /// DataType date writes only the calendar date, so any time of day stored in FraDato or
        /// TilDato is lost on a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        /// <summary>
        /// While false, TilDato is left out of the XML. The serializer sets it to true when it
        /// reads a TilDato element, so an entry with no end date round-trips without one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TilDatoSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KryptertBodyType {
        
        public EncryptedDataType EncryptedData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EncryptedDataType {
        
        public KeyInfoDataType KeyInfo;
        
        public CipherDataType CipherData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataType {
        
        public KeyInfoDataTypeRetrievalMethod RetrievalMethod;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataTypeRetrievalMethod {
        
        /// <summary>
        /// URI goes out as an attribute and Value as the element's text content. This class sets no
        /// default URI, so a null URI leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URI;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class CipherDataType {
        
        public string CipherValue;
    }

    /// <summary>
    /// Members are matched by name, so renaming one changes the XML it accepts, and reading a name
    /// not listed here makes deserialization throw.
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
}
