/*
 * Declares XmlSerializer mapping classes, all in one XML namespace, for a message form in which
 * each prescription or requisition keeps only a small header in plain elements. Its body is
 * carried as a single string inside KryptertBody. ReseptmeldingType is the shared base that holds
 * the message Type, and its four derived kinds are registered through XmlInclude so they can stand
 * where the base is declared. ReseptMeldingsBatchTypeReseptMeldinger gathers those kinds into four
 * repeated element lists. Header choices are object fields whose runtime type picks the element
 * name, and optional value fields are paired with Specified flags that decide whether they are
 * written at all.
 */
namespace ReseptMeldingFraTPF {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyInfoKeyTypeKeyName {
        
        /// <summary>
        /// Written as an attribute on the KeyName element, while Value below becomes that element's
        /// text content, so one KeyName element carries both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PseudonymEPRekvisisjonsHeaderType {
        
        /// <summary>
        /// Choice field: a string value is written as PseudonymForHelsePersonellNr and a
        /// DummyHPRType value as DummyHPR. Reading fills it with whichever of the two elements
        /// appears, and serializing a value of any other type fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PseudonymForHelsePersonellNr", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DummyHPRType {
        
        public string DummyHelsepersonellNr;

        public string DummyProfesjon;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DummyPasientType {
        
        public string DummyFodselsNr;
        
        /// <summary>
        /// Held as a string, so the gYear text passes through unchanged rather than being parsed
        /// into a number or a date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        /// <summary>
        /// The serializer writes Kjonn only when this is true, and sets it to true when the element
        /// is read; without the flag the enum's default member would always be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KjonnSpecified;
        
        public string Kommune;
        
        /// <summary>
        /// Written as an XML attribute on the DummyPasient element rather than as a child element,
        /// and only when ArsakSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DummyArsakType Arsak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArsakSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ReellPasientType {
        
        public string PseudonymForFodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        public string KommuneFraApotek;
        
        public string KommuneFraFolkeregister;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PseudonymPasientReseptHeaderType {
        
        /// <summary>
        /// Item and Item1 are two independent choices. A DummyPasientType or ReellPasientType value
        /// selects the patient element, and a DummyHPRType or string value selects the practitioner
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyPasient", typeof(DummyPasientType))]
        [System.Xml.Serialization.XmlElementAttribute("ReellPasient", typeof(ReellPasientType))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("PseudonymForHelsePersonellNr", typeof(string))]
        public object Item1;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class CipherDataType {
        
        public string CipherValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyInfoDataTypeRetrievalMethod {
        
        /// <summary>
        /// The URI attribute and the text content in Value together make up one RetrievalMethod
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URI;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyInfoDataType {
        
        public KeyInfoDataTypeRetrievalMethod RetrievalMethod;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class EncryptedDataType {
        
        /// <summary>
        /// KeyInfo is written before CipherData because the serializer emits fields in declaration
        /// order; a null field is omitted.
        /// </summary>
        public KeyInfoDataType KeyInfo;
        
        public CipherDataType CipherData;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KryptertBodyType {
        
        public EncryptedDataType EncryptedData;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PseudonymPasientReseptType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PseudonymEgenPraksisRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    public partial class ReseptmeldingType {
        
        /// <summary>
        /// Has no Specified flag, so it is always written; a message whose Type is never set writes
        /// the enum's zero member.
        /// </summary>
        public ReseptType Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PseudonymEgenPraksisRekvisisjonType : ReseptmeldingType {
        
        /// <summary>
        /// Header precedes KryptertBody in the output, and either one left null is simply not
        /// written.
        /// </summary>
        public PseudonymEPRekvisisjonsHeaderType PseudonymEPRekvisisjonHeader;
        
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ForskrivingTilSkipRekvisisjonType : ReseptmeldingType {
        
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PseudonymPasientReseptType : ReseptmeldingType {
        
        public PseudonymPasientReseptHeaderType PseudonymPasientReseptHeader;
        
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class SykehusRekvisisjonType : ReseptmeldingType {
        
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ReseptMeldingsBatchTypeReseptMeldinger {
        
        /// <summary>
        /// XmlElement on an array writes each item as a repeated PasientResept element directly
        /// inside ReseptMeldinger, with no wrapper element; a null array writes nothing. The three
        /// lists below follow the same rule and are written in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PasientResept")]
        public PseudonymPasientReseptType[] PasientResept;
        
        [System.Xml.Serialization.XmlElementAttribute("SykehusRekvisisjon")]
        public SykehusRekvisisjonType[] SykehusRekvisisjon;
        
        [System.Xml.Serialization.XmlElementAttribute("EgenPraksisRekvisisjon")]
        public PseudonymEgenPraksisRekvisisjonType[] EgenPraksisRekvisisjon;
        
        [System.Xml.Serialization.XmlElementAttribute("ForskrivingTilSkipRekvisisjon")]
        public ForskrivingTilSkipRekvisisjonType[] ForskrivingTilSkipRekvisisjon;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyCipherDataType {
        
        /// <summary>
        /// Holds the key material as an opaque string that the serializer writes and reads without
        /// interpreting it.
        /// </summary>
        public string KeyCipherValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ApotekApplikasjonsType {
        
        public string Leverandor;
        
        public string ProgramNavn;
        
        public string Versjon;
    }
}
