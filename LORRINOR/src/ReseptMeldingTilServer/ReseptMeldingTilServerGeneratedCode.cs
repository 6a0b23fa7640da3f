/*
 * Plain data classes that XmlSerializer maps to and from elements in the BriviVio XML namespace
 * for prescription and requisition messages. Every message class derives from ReseptmeldingType
 * and so carries its Type field. PseudonymPasientReseptType and
 * PseudonymEgenPraksisRekvisisjonType pair a header with a body, while the other two message
 * classes carry a body only. Header choice fields hold either a dummy record or an identifier
 * string, and the runtime type of the value picks the element name. XmlInclude attributes on the
 * base classes register subclasses so a field typed as a base class can be written and read back
 * as a subclass.
 */
namespace ReseptMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class RefusjonsOrdinasjonType : ReseptOrdinasjonsBodyType {
        
        /// <summary>
        /// Written as a RefusjonsPunkt child after the elements inherited from
        /// ReseptOrdinasjonsBodyType, because XmlSerializer writes base-class fields before derived
        /// ones.
        /// </summary>
        public RefusjonsPunktType RefusjonsPunkt;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class RefusjonsPunktType {
        
        /// <summary>
        /// Kode and Beskrivelse are plain strings, and a null value leaves its element out of the
        /// output.
        /// </summary>
        public string Kode;
        
        public string Beskrivelse;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SubstitusjonType {
        
        public string VareNummerSomBleSubstituert;
        
        /// <summary>
        /// A decimal with no Specified flag, so this price is always written and an unset value
        /// goes out as 0.
        /// </summary>
        public decimal ApotekUtsalgsPrisSomBleSubstituert;
    }
    
    /// <summary>
    /// Adds no fields; its own XML type name is what the items of RekvisisjonsBodyType.Ordinasjoner
    /// are written as.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class RekvisisjonsOrdinasjonsType : OrdinasjonsBodyType {
    }
    
    /// <summary>
    /// Adds no fields; serves as the item type of NormalReseptBodyType.Ordinasjoner.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class NormalOrdinasjonType : ReseptOrdinasjonsBodyType {
    }
    
    /// <summary>
    /// The XmlInclude lets a ReseptTilDyrBodyType held where NormalReseptBodyType is declared be
    /// written with an xsi:type marker and read back as the subclass.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptTilDyrBodyType))]
    public class NormalReseptBodyType : PasientReseptBodyType {
        
        /// <summary>
        /// DataType date writes only the calendar day, so a value of 14:30 on some day keeps just
        /// yyyy-MM-dd. With no Specified flag, an unset field is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UtleveringsDato;
        
        /// <summary>
        /// The array is wrapped in an Ordinasjoner element with one Ordinasjon child per item. With
        /// IsNullable=false, null items are not written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public NormalOrdinasjonType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReseptTilDyrBodyType : NormalReseptBodyType {
        
        /// <summary>
        /// Written after the inherited UtleveringsDato and Ordinasjoner elements.
        /// </summary>
        public DyreartType Dyreart;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class DummyPasientType {
        
        public string DummyFodselsNr;
        
        /// <summary>
        /// Held as a string in xs:gYear form, for example "1975". No conversion to a number or a
        /// date happens on the .NET side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        /// <summary>
        /// Kjonn is written only when this flag is true. On reading, the serializer sets the flag
        /// when the element was present, so a false flag means the element was absent, not that the
        /// value is Mann.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KjonnSpecified;
        
        public string Kommune;
        
        /// <summary>
        /// Written as an Arsak attribute on the DummyPasient element rather than as a child
        /// element, and only when ArsakSpecified is true. For example, Anonym with the flag set
        /// gives Arsak="Anonym".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DummyArsakType Arsak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArsakSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReellPasientType {
        
        public string PseudonymForFodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        /// <summary>
        /// Unlike DummyPasientType, Kjonn here has no Specified flag, so it is always written and
        /// an unset value goes out as Mann, the enum's zero member.
        /// </summary>
        public KjonnType Kjonn;
        
        public string KommuneFraApotek;
        
        public string KommuneFraFolkeregister;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymPasientReseptHeaderType {
        
        /// <summary>
        /// The runtime type of Item chooses between DummyPasient and ReellPasient on writing, and
        /// the element name chooses the class on reading. A value of any other type cannot be
        /// mapped to either element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyPasient", typeof(DummyPasientType))]
        [System.Xml.Serialization.XmlElementAttribute("ReellPasient", typeof(ReellPasientType))]
        public object Item;
        
        /// <summary>
        /// Works the same way: a DummyHPRType instance becomes a DummyHPR element, and a string
        /// becomes a PseudonymForHelsePersonellNr element with that text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("PseudonymForHelsePersonellNr", typeof(string))]
        public object Item1;
    }
    
    /// <summary>
    /// The three XmlInclude entries let fields typed as RekvisisjonsBodyType hold and round-trip
    /// its EP, Annen and Sykehus subclasses.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EPRekvisisjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnenRekvisisjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonsBodyType))]
    public class RekvisisjonsBodyType {
        
        /// <summary>
        /// Both element names map to string, so the value alone cannot say which one to use.
        /// ItemElementName names the element on writing and is filled from the element found on
        /// reading. For example, ItemElementName = SisteEndringsDato writes Item as a
        /// SisteEndringsDato element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OpprinneligDato", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("SisteEndringsDato", typeof(string))]
        public string Item;
        
        /// <summary>
        /// Kept out of the XML by XmlIgnore; set it to match Item before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UtleveringsDato;
        
        /// <summary>
        /// Same wrapping as NormalReseptBodyType.Ordinasjoner, but the items are
        /// RekvisisjonsOrdinasjonsType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public RekvisisjonsOrdinasjonsType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SykehusRekvisisjonsBodyType : RekvisisjonsBodyType {
        
        /// <summary>
        /// These four fields are written after the inherited Item, UtleveringsDato and Ordinasjoner
        /// elements.
        /// </summary>
        public string HERID;
        
        /// <summary>
        /// KundeNr and IDnr are typed positiveInteger for the schema but held as strings, so their
        /// length is not bounded by a .NET integer type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string KundeNr;
        
        public string Navn;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IDnr;
    }
    
    /// <summary>
    /// Adds no fields; only its XML type name tells it apart from the base when written or read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class AnnenRekvisisjonsBodyType : RekvisisjonsBodyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class EPRekvisisjonsBodyType : RekvisisjonsBodyType {
    }
    
    /// <summary>
    /// Registers the four message subclasses so any field typed as ReseptmeldingType can carry
    /// them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PseudonymEgenPraksisRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PseudonymPasientReseptType))]
    public class ReseptmeldingType {
        
        /// <summary>
        /// Always written as the enum member's name, so an unset value goes out as Ny.
        /// </summary>
        public ReseptType Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class SykehusRekvisisjonType : ReseptmeldingType {
        
        public SykehusRekvisisjonsBodyType SykehusRekvisisjonsBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymEgenPraksisRekvisisjonType : ReseptmeldingType {
        
        /// <summary>
        /// Header and body are written in declared order, header first.
        /// </summary>
        public PseudonymEPRekvisisjonsHeaderType PseudonymEPRekvisisjonHeader;
        
        public EPRekvisisjonsBodyType EPRekvisisjonsBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymPasientReseptType : ReseptmeldingType {
        
        public PseudonymPasientReseptHeaderType PseudonymPasientReseptHeader;
        
        /// <summary>
        /// The element name follows the body's runtime type: NormalBody, TilDyrBody or
        /// RefusjonsBody. ReseptTilDyrBodyType derives from NormalReseptBodyType, so the instance's
        /// exact class, not assignability, is what yields TilDyrBody.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NormalBody", typeof(NormalReseptBodyType))]
        [System.Xml.Serialization.XmlElementAttribute("TilDyrBody", typeof(ReseptTilDyrBodyType))]
        [System.Xml.Serialization.XmlElementAttribute("RefusjonsBody", typeof(RefusjonsReseptBodyType))]
        public PasientReseptBodyType Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ForskrivingTilSkipRekvisisjonType : ReseptmeldingType {
        
        /// <summary>
        /// Written as an AnnenRekvisisjonsBody element that reuses AnnenRekvisisjonsBodyType.
        /// </summary>
        public AnnenRekvisisjonsBodyType AnnenRekvisisjonsBody;
    }
    
    /// <summary>
    /// XmlElement on an array writes its items as repeated sibling elements with no wrapper, and a
    /// null array writes nothing. The four lists follow this field order, so every PasientResept
    /// element comes before any SykehusRekvisisjon.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ReseptMeldingsBatchTypeReseptMeldinger {
        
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
    public class KeyCipherDataType {
        
        /// <summary>
        /// The key material travels as one string; these classes only carry it as text.
        /// </summary>
        public string KeyCipherValue;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class ApotekApplikasjonsType {
        
        /// <summary>
        /// Each of the three strings is omitted when null.
        /// </summary>
        public string Leverandor;
        
        public string ProgramNavn;
        
        public string Versjon;
    }

    /// <summary>
    /// Members are written as their names, so renaming one changes the XML text. Mann is the zero
    /// value that unset Kjonn fields default to.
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
    /// Serialized by member name, so UgyldigFodselsNr becomes the text UgyldigFodselsNr. Used for
    /// the Arsak attribute.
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
    /// Ny is the zero member and therefore the default of ReseptmeldingType.Type. Values are
    /// written by name.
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

    /// <summary>
    /// Names the element that RekvisisjonsBodyType.Item is written as; the members are the two
    /// element names its XmlChoiceIdentifier picks between.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        OpprinneligDato,
        
        /// <remarks/>
        SisteEndringsDato,
    }
}
