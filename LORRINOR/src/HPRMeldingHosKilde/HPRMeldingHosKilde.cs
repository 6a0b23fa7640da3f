/*
 * Defines the document rooted at HPRMeldingHosKilde: a batch with a count, a date and a wrapped
 * list of HelsePerson records. Each record pairs a header holding HelsePersonellNr with an
 * unencrypted body. The root class inherits AntallElementer from BatchType, so that element is
 * written before Dato and HelsePersoner. The body types have the same shape as those in
 * HPRMeldingFraTPFTilServer, under the same XML namespace, but are separate .NET types.
 */
namespace HPRMeldingHosKilde {
    using System.Xml.Serialization;


    /// <summary>
    /// A reader matches the document element against this root name, not the class name, so
    /// renaming the class does not change the XML.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("HPRMeldingHosKilde", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonellRegisterType : BatchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        /// <summary>
        /// XmlArrayItem produces a HelsePersoner wrapper element with one HelsePerson child per
        /// entry. An empty array writes an empty wrapper, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("HelsePerson", IsNullable=false)]
        public HelsePersonType[] HelsePersoner;
    }

    /// <summary>
    /// XmlInclude lets a serializer built for BatchType accept a HelsePersonellRegisterType
    /// instance, which it then marks with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HelsePersonellRegisterType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class BatchType {
        
        /// <summary>
        /// Held as a string with schema type positiveInteger, so 25 fits the schema and 0 does not,
        /// though the field itself accepts either.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AntallElementer;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonType {
        
        public HelsePersonHeaderType HelsePersonHeader;
        
        public HelsePersonBodyType HelsePersonBody;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonHeaderType {
        
        public string HelsePersonellNr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SpesialitetType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Kode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;

        /// <summary>
        /// Leave this false for a specialty with no end date, and TilDato is then not written even
        /// if it holds a value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TilDatoSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ProfesjonType {
        
        public string Kode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class HelsePersonBodyType {
        
        /// <summary>
        /// When never set, this writes Mann, the enum's value 0.
        /// </summary>
        public KjonnType Kjonn;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        [System.Xml.Serialization.XmlElementAttribute("Profesjon")]
        public ProfesjonType[] Profesjon;
        
        [System.Xml.Serialization.XmlElementAttribute("Spesialitet")]
        public SpesialitetType[] Spesialitet;
    }

    /// <summary>
    /// Serialized by member name; an unknown name in the input makes deserialization throw.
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
