/*
 * Defines the document rooted at HPRMeldingTilTPF. It is shaped like HPRMeldingHosKilde, except
 * that each HelsePerson keeps its header in clear but carries a KryptertBody in place of a plain
 * body. A single EncryptedKey at batch level holds a key name and a key cipher value. Each
 * record's EncryptedData points back to that key through a RetrievalMethod: its default URI
 * "#EncryptedBody" is a fragment reference that matches the default Id "EncryptedBody" on KeyName.
 * Left at their defaults, those two strings tie every record to the one batch key.
 */
namespace HPRMeldingTilTPF {
    using System.Xml.Serialization;


    /// <summary>
    /// Lets a serializer built for BatchType write or read the derived root type, marked with
    /// xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HelsePersonellRegisterType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class BatchType {
        
        /// <summary>
        /// Inherited fields are written first, so this count is the first child of the root
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
    }

    [System.Xml.Serialization.XmlRootAttribute("HPRMeldingTilTPF", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonellRegisterType : BatchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// Declaration order places this after Dato and before HelsePersoner, and a null
        /// EncryptedKey is left out entirely.
        /// </summary>
        public EncryptedKeyType EncryptedKey;
        
        /// <summary>
        /// A wrapper element HelsePersoner holds one HelsePerson child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("HelsePerson", IsNullable=false)]
        public HelsePersonType[] HelsePersoner;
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoKeyTypeKeyName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id = "EncryptedBody";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class CipherDataType {
        
        public string CipherValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataTypeRetrievalMethod {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URI = "#EncryptedBody";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyInfoDataType {
        
        public KeyInfoDataTypeRetrievalMethod RetrievalMethod;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EncryptedDataType {
        
        public KeyInfoDataType KeyInfo;
        
        public CipherDataType CipherData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KryptertBodyType {
        
        public EncryptedDataType EncryptedData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonHeaderType {
        
        public string HelsePersonellNr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonType {
        
        public HelsePersonHeaderType HelsePersonHeader;
        
        /// <summary>
        /// Only the encrypted body exists here, so a record in this message cannot carry Kjonn,
        /// FodselsAr or profession data in clear.
        /// </summary>
        public KryptertBodyType KryptertBody;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyCipherDataType {
        
        /// <summary>
        /// Carried as a plain string, exactly as set.
        /// </summary>
        public string KeyCipherValue;
    }
}
