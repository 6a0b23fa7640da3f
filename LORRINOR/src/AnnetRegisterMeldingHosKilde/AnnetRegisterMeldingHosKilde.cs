namespace AnnetRegisterMeldingHosKilde {
    using System.Xml.Serialization;


    /// <summary>
    /// A register extract as the source holds it: the sender's fields, then one Enhet per row of
    /// the extract, with the birth numbers in clear and the other columns in Datablokk.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class AnnetRegisterMeldingHosKilde {
        
        public string Avsender;
        
        public string Prosjekt;
        
        public string Register;
        
        public string LopenummerNokkel;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        public uint AntallElementer;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Enhet", IsNullable=false)]
        public AnnetRegisterMeldingHosKildeEnhet[] Enheter;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class AnnetRegisterMeldingHosKildeEnhet {
        
        public HPRnrType HPRnr;
        
        public AnnetRegisterMeldingHosKildeEnhetFNumre FNumre;
        
        public XMLDataType XMLData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class AnnetRegisterMeldingHosKildeEnhetFNumre {
        
        [System.Xml.Serialization.XmlElementAttribute("FNr")]
        public FNrType[] FNr;
    }

    /// <summary>
    /// Ident numbers the birth-number columns of a row from 1, in column order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class FNrType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PersonIdentTypeIdent Ident;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HPRnrType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PersonIdentTypeIdent Ident;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string value;
    }

    /// <summary>
    /// Datablokk holds the row's other columns as a Data document, UTF-16 text in base64.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class XMLDataType {
        
        public string Datablokk;
    }

    /// <summary>
    /// One member for each identity column a row may carry; a value past the last member fails
    /// serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public enum PersonIdentTypeIdent {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
}
