/*
 * Defines an envelope rooted at KryptertMelding. It carries five plain string header fields and
 * one encrypted payload. The payload follows the same pattern as HPRMeldingTilTPF: an EncryptedKey
 * whose KeyName Id defaults to "EncryptedBody", and an EncryptedData whose RetrievalMethod URI
 * defaults to "#EncryptedBody". With those defaults, the data refers to the key carried in the
 * same message.
 */
namespace KryptertMelding {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class KryptertMelding {
        
        /// <summary>
        /// The header strings are written in declaration order, before EncryptedKey and
        /// EncryptedData, and a null string is left out.
        /// </summary>
        public string MeldingsType;
        
        public string Kilde;
        
        public string Sender;
        
        public string Mottaker;
        
        public string EndeligMottaker;
        
        public EncryptedKeyType EncryptedKey;
        
        /// <summary>
        /// There is a single EncryptedData per message, unlike the batch messages, where each
        /// record carries its own.
        /// </summary>
        public EncryptedDataType EncryptedData;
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
        
        /// <summary>
        /// This default Id is what the "#EncryptedBody" URI below refers to. It survives a read of
        /// XML that omits the attribute, because the object is constructed before its fields are
        /// filled.
        /// </summary>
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
        
        /// <summary>
        /// The default URI points at the KeyName Id, so keep the two in step if either changes.
        /// </summary>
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
    public class KeyCipherDataType {
        
        public string KeyCipherValue;
    }
}
