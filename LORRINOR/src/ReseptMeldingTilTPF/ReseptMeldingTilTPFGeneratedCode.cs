/*
 * Data classes that XmlSerializer maps to a ReseptMeldingTilTPF root element in the BriviVio
 * namespace. The root is a batch with a count, pharmacy and date fields, a batch-level
 * EncryptedKey and four lists of messages. Each message keeps its header as plain elements and
 * carries its body only as a KryptertBodyType, whose EncryptedData holds a CipherValue string and
 * a KeyInfo RetrievalMethod. These classes move that text and perform no encryption themselves.
 * XmlInclude attributes on BatchType, ReseptmeldingType and RekvisisjonType register subclasses
 * for polymorphic fields, and fields with a ...Specified flag are written only when that flag is
 * true.
 */
namespace ReseptMeldingTilTPF {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApotekMeldingsBatchType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    public class BatchType {
        
        /// <summary>
        /// A uint, so a negative count cannot be stored. Always written, as 0 when unset, and
        /// nothing here derives it from the lists in ReseptMeldinger.
        /// </summary>
        public uint AntallElementer;
    }
    
    /// <summary>
    /// These fields are written after the inherited AntallElementer element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    public class ApotekMeldingsBatchType : BatchType {
        
        /// <summary>
        /// FraDato, TilDato and Dato are date-only, so the time part of each DateTime is dropped
        /// and an unset value is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        public string ApotekKonsNr;
        
        /// <summary>
        /// Held as a string typed integer in the schema, and FortlopendeLopeNr likewise as
        /// positiveInteger, so neither is bounded by a .NET integer type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ApotekAvdelingsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FortlopendeLopeNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        public ApotekApplikasjonsType ApotekApplikasjon;
        
        /// <summary>
        /// The batch's only optional date. It is written only when RetransmitDatoSpecified is true,
        /// so setting RetransmitDato alone leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RetransmitDato;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmitDatoSpecified;
    }
    
    /// <summary>
    /// XmlRoot names the document element ReseptMeldingTilTPF. The fields declared here are written
    /// after all inherited batch fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("ReseptMeldingTilTPF", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class ReseptMeldingsBatchType : ApotekMeldingsBatchType {
        
        /// <summary>
        /// One key per batch, written beside the per-message KryptertBody elements. No field in
        /// these classes links a message to it.
        /// </summary>
        public EncryptedKeyType EncryptedKey;
        
        public ReseptMeldingsBatchTypeReseptMeldinger ReseptMeldinger;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EncryptedKeyType {
        
        /// <summary>
        /// KeyInfo is written before KeyCipherData.
        /// </summary>
        public KeyInfoKeyType KeyInfo;
        
        public KeyCipherDataType KeyCipherData;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoKeyType {
        
        public KeyInfoKeyTypeKeyName KeyName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoKeyTypeKeyName {
        
        /// <summary>
        /// Id becomes an attribute and Value the element text, giving KeyName Id="..." around the
        /// Value text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <summary>
    /// Matches ReseptMeldingTilServer.DummyPasientType field for field. Kjonn and the Arsak
    /// attribute appear only when their Specified flags are true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class DummyPasientType {
        
        public string DummyFodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KjonnSpecified;
        
        public string Kommune;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DummyArsakType Arsak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArsakSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReellPasientType {
        
        /// <summary>
        /// Carries FodselsNr and a single Kommune. Kjonn has no Specified flag, so an unset value
        /// is written as Mann.
        /// </summary>
        public string FodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        public string Kommune;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PasientReseptHeaderType {
        
        /// <summary>
        /// Becomes a DummyPasient or a ReellPasient element, chosen by the runtime type on writing
        /// and by the element name on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyPasient", typeof(DummyPasientType))]
        [System.Xml.Serialization.XmlElementAttribute("ReellPasient", typeof(ReellPasientType))]
        public object Item;
        
        /// <summary>
        /// A DummyHPRType instance writes a DummyHPR element, and a string writes a
        /// HelsePersonellNr element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("HelsePersonellNr", typeof(string))]
        public object Item1;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class DummyHPRType {
        
        public string DummyHelsepersonellNr;
        
        public string DummyProfesjon;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EPRekvisisjonsHeaderType {
        
        /// <summary>
        /// Same choice as PasientReseptHeaderType.Item1, with the string option listed first; the
        /// element is still chosen by the runtime type, not by that order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HelsePersonellNr", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class CipherDataType {
        
        public string CipherValue;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataTypeRetrievalMethod {
        
        /// <summary>
        /// URI becomes an attribute of RetrievalMethod and Value its text content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URI;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataType {
        
        public KeyInfoDataTypeRetrievalMethod RetrievalMethod;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EncryptedDataType {
        
        /// <summary>
        /// KeyInfo is written before CipherData.
        /// </summary>
        public KeyInfoDataType KeyInfo;
        
        public CipherDataType CipherData;
    }
    
    /// <summary>
    /// The only child is EncryptedData. Every message subclass below carries its body through this
    /// wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KryptertBodyType {
        
        public EncryptedDataType EncryptedData;
    }
    
    /// <summary>
    /// Registers every message subclass, including the intermediate RekvisisjonType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasientReseptType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EgenPraksisRekvisisjonType))]
    public class ReseptmeldingType {
        
        /// <summary>
        /// Always written by member name, and an unset value goes out as Ny.
        /// </summary>
        public ReseptType Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PasientReseptType : ReseptmeldingType {
        
        public PasientReseptHeaderType PasientReseptHeader;
        
        public KryptertBodyType KryptertBody;
    }
    
    /// <summary>
    /// Adds no fields. Its XmlIncludes register three subclasses so fields typed as RekvisisjonType
    /// can hold them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EgenPraksisRekvisisjonType))]
    public class RekvisisjonType : ReseptmeldingType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EgenPraksisRekvisisjonType : RekvisisjonType {
        
        /// <summary>
        /// Header elements stay plain XML, written before the encrypted body.
        /// </summary>
        public EPRekvisisjonsHeaderType EPRekvisisjonsHeader;
        
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ForskrivingTilSkipRekvisisjonType : RekvisisjonType {
        
        /// <summary>
        /// Skip and Sykehus requisitions carry only the encrypted body, with no header.
        /// </summary>
        public KryptertBodyType KryptertBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SykehusRekvisisjonType : RekvisisjonType {
        
        public KryptertBodyType KryptertBody;
    }
    
    /// <summary>
    /// Repeated sibling elements with no wrapper, written in this field order. A null array
    /// produces no elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReseptMeldingsBatchTypeReseptMeldinger {
        
        [System.Xml.Serialization.XmlElementAttribute("PasientResept")]
        public PasientReseptType[] PasientResept;
        
        [System.Xml.Serialization.XmlElementAttribute("SykehusRekvisisjon")]
        public SykehusRekvisisjonType[] SykehusRekvisisjon;
        
        [System.Xml.Serialization.XmlElementAttribute("EgenPraksisRekvisisjon")]
        public EgenPraksisRekvisisjonType[] EgenPraksisRekvisisjon;
        
        [System.Xml.Serialization.XmlElementAttribute("ForskrivingTilSkipRekvisisjon")]
        public ForskrivingTilSkipRekvisisjonType[] ForskrivingTilSkipRekvisisjon;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyCipherDataType {
        
        /// <summary>
        /// Holds the batch key text placed under EncryptedKeyType.KeyCipherData.
        /// </summary>
        public string KeyCipherValue;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ApotekApplikasjonsType {
        
        /// <summary>
        /// Written under the batch's ApotekApplikasjon element, and each null string is omitted.
        /// </summary>
        public string Leverandor;
        
        public string ProgramNavn;
        
        public string Versjon;
    }

    /// <summary>
    /// Written by member name. Mann is the zero value that an unset Kjonn takes.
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
    /// Serialized by member name into the Arsak attribute.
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
    /// Ny is the zero member and the default of Type. Values are written by name.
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
