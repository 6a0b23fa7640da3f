/*
 * XmlSerializer maps these classes onto the message sent to TPF. Each public field becomes a child
 * element in the same namespace, or an attribute or element text where it is marked so. The root
 * carries the header fields, one EncryptedKey and the Enheter list, and each Enhet holds an HPRnr,
 * its FNr values and its own KryptertBody. The RetrievalMethod URI default is the KeyName Id
 * default with a leading '#', so objects built with the defaults have every unit body point at the
 * batch key.
 */
namespace AnnetRegisterMeldingTilTPF {
    using System.Xml.Serialization;


    /// <summary>
    /// The extract on its way to TPF: the birth numbers stay readable for pseudonymisation, while
    /// each unit's other columns travel in KryptertBody, read with the key in EncryptedKey.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class AnnetRegisterMeldingTilTPF {
        
        public string Avsender;
        
        public string Prosjekt;
        
        public string Register;
        
        /// <summary>
        /// The tests read back the fourth Avsender constructor argument here, for example LN1.
        /// </summary>
        public string LopenummerNokkel;
        
        /// <summary>
        /// DataType date makes the serializer write only the calendar date, so any time of day in
        /// the value is lost on the way out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// Set by the caller and written as it stands; nothing here checks it against the length of
        /// Enheter.
        /// </summary>
        public uint AntallElementer;
        
        /// <summary>
        /// A single key element serves the whole batch, and every unit's KryptertBody is read
        /// with it.
        /// </summary>
        public EncryptedKeyType EncryptedKey;
        
        /// <summary>
        /// Enheter becomes a wrapper element with one Enhet child per entry; with IsNullable false,
        /// no xsi:nil element is written for a null entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Enhet", IsNullable=false)]
        public AnnetRegisterMeldingTilTPFEnhet[] Enheter;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class AnnetRegisterMeldingTilTPFEnhet {
        
        public HPRnrType HPRnr;
        
        public AnnetRegisterMeldingTilTPFEnhetFNumre FNumre;
        
        /// <summary>
        /// Program.Dekrypter decrypts each CipherValue on its own and reads a base64 Datablokk of
        /// UTF-16 text out of the result.
        /// </summary>
        public KryptertBodyType KryptertBody;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class AnnetRegisterMeldingTilTPFEnhetFNumre {
        
        /// <summary>
        /// Naming the array element FNr writes the values directly inside FNumre, in array order,
        /// with no extra wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FNr")]
        public FNrType[] FNr;
    }

    /// <summary>
    /// Ident keeps the source message's numbering type, so a unit's idents pass on unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class FNrType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AnnetRegisterMeldingHosKilde.PersonIdentTypeIdent Ident;
        
        /// <summary>
        /// The number itself is the element text, and Ident sits beside it as an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HPRnrType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AnnetRegisterMeldingHosKilde.PersonIdentTypeIdent Ident;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string value;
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
        
        /// <summary>
        /// Holds the key's name: TPF on the outer envelope and IPLOS on this message in the tests.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KeyCipherDataType {
        
        /// <summary>
        /// IDecryption.LoadKey takes this wrapped key together with the matching private key.
        /// </summary>
        public string KeyCipherValue;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URI = "#EncryptedBody";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class CipherDataType {
        
        public string CipherValue;
    }
}
