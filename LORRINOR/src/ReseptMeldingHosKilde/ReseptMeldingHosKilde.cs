/*
 * Declares the XmlSerializer mapping for a batch whose root element is ReseptMeldingHosKilde, with
 * every type in one XML namespace. ReseptMeldingsBatchType extends ApotekMeldingsBatchType, which
 * extends BatchType, so a batch writes the count first, then the period, pharmacy and application
 * fields, then the ReseptMeldinger lists. Each message derives from ReseptmeldingType. Patient
 * prescriptions and the three requisition kinds carry their full bodies in plain elements, down to
 * Ordinasjon lines with item numbers, pack counts and prices. Choice fields pick element names
 * from the runtime type or, for requisition dates, from the ItemChoiceType enum, and Specified
 * flags gate optional value fields.
 */
namespace ReseptMeldingHosKilde {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApotekMeldingsBatchType))]
    public partial class BatchType {
        
        /// <summary>
        /// A uint with no Specified flag, so it is always written, as 0 when never set, and it
        /// cannot hold a negative value.
        /// </summary>
        public uint AntallElementer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    public partial class ApotekMeldingsBatchType : BatchType {
        
        /// <summary>
        /// DataType date writes only the calendar date, so any time part of the DateTime is
        /// dropped. A field that is never set is written as 0001-01-01, the date of
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        public string ApotekKonsNr;
        
        /// <summary>
        /// Declared as an XML integer but held as a string, so the digits pass through unchanged
        /// and are not limited to the range of any .NET integer type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ApotekAvdelingsNr;
        
        /// <summary>
        /// Kept as a string in the same way, so the serializer does not convert the positiveInteger
        /// text to a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FortlopendeLopeNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        public ApotekApplikasjonsType ApotekApplikasjon;
        
        /// <summary>
        /// Unlike the other dates this one is optional: it is written only when
        /// RetransmitDatoSpecified is true, and reading the element sets that flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RetransmitDato;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmitDatoSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("ReseptMeldingHosKilde", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public partial class ReseptMeldingsBatchType : ApotekMeldingsBatchType {
        
        /// <summary>
        /// Written after all inherited batch fields, because the serializer emits base-class
        /// members before derived ones.
        /// </summary>
        public ReseptMeldingsBatchTypeReseptMeldinger ReseptMeldinger;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ReseptMeldingsBatchTypeReseptMeldinger {
        
        /// <summary>
        /// Each list writes its items as repeated sibling elements with no wrapper element. The
        /// lists are written in the order PasientResept, SykehusRekvisisjon,
        /// EgenPraksisRekvisisjon, ForskrivingTilSkipRekvisisjon, and a null array writes nothing.
        /// </summary>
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EgenPraksisRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasientReseptType))]
    public partial class ReseptmeldingType {
        
        /// <summary>
        /// Always written; a Type that is never set serializes as Ny, the enum's zero member.
        /// </summary>
        public ReseptType Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PasientReseptType : ReseptmeldingType {
        
        public PasientReseptHeaderType PasientReseptHeader;
        
        /// <summary>
        /// The body's runtime type picks the element: NormalReseptBodyType gives NormalBody,
        /// RefusjonsReseptBodyType gives RefusjonsBody, and ReseptTilDyrBodyType gives TilDyrBody.
        /// The last holds even though ReseptTilDyrBodyType derives from NormalReseptBodyType,
        /// because the serializer matches the exact listed type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NormalBody", typeof(NormalReseptBodyType))]
        [System.Xml.Serialization.XmlElementAttribute("RefusjonsBody", typeof(RefusjonsReseptBodyType))]
        [System.Xml.Serialization.XmlElementAttribute("TilDyrBody", typeof(ReseptTilDyrBodyType))]
        public PasientReseptBodyType Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PasientReseptHeaderType {
        
        /// <summary>
        /// Item and Item1 are independent choices. A DummyPasientType or ReellPasientType value
        /// selects the patient element, and a DummyHPRType or string value selects DummyHPR or
        /// HelsePersonellNr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyPasient", typeof(DummyPasientType))]
        [System.Xml.Serialization.XmlElementAttribute("ReellPasient", typeof(ReellPasientType))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("HelsePersonellNr", typeof(string))]
        public object Item1;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ReellPasientType {
        
        public string FodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        public string Kommune;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DyreartType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Kode;
        
        public string Navn;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptTilDyrBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefusjonsReseptBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalReseptBodyType))]
    public partial class PasientReseptBodyType {
        
        /// <summary>
        /// Shared by all three body kinds and written first, before each subclass's own fields; as
        /// a date-only value it loses any time part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UtleveringsDato;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class RefusjonsReseptBodyType : PasientReseptBodyType {
        
        /// <summary>
        /// Always written, since there is no Specified flag, so 0 appears when it is never set.
        /// </summary>
        public decimal EgenAndel;
        
        public string RefusjonsOrdning;
        
        /// <summary>
        /// XmlArrayItem makes Ordinasjoner a wrapper element that holds one Ordinasjon element per
        /// array item; IsNullable=false means null entries are not written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public RefusjonsOrdinasjonType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefusjonsOrdinasjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RekvisisjonsOrdinasjonsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptOrdinasjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalOrdinasjonType))]
    public partial class OrdinasjonsBodyType {
        
        /// <summary>
        /// These three fields open every Ordinasjon line, and subclasses append their own fields
        /// after them.
        /// </summary>
        public string VareNummer;
        
        public decimal AntallPakninger;
        
        public decimal ApoteketsUtsalgsPris;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefusjonsOrdinasjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalOrdinasjonType))]
    public partial class ReseptOrdinasjonsBodyType : OrdinasjonsBodyType {
        
        public string Bruksveiledning;
        
        /// <summary>
        /// Optional: written only when ReferansePrisTilleggSpecified is true, unlike the
        /// always-written decimals of the base class.
        /// </summary>
        public decimal ReferansePrisTillegg;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferansePrisTilleggSpecified;
        
        /// <summary>
        /// A null Substitusjon writes no element, so a line without a substitution simply lacks it.
        /// </summary>
        public SubstitusjonType Substitusjon;
        
        public string DoseringsKode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class RefusjonsOrdinasjonType : ReseptOrdinasjonsBodyType {
        
        /// <summary>
        /// Written after all inherited ReseptOrdinasjonsBodyType fields, as the last element of a
        /// refund line.
        /// </summary>
        public RefusjonsPunktType RefusjonsPunkt;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class RefusjonsPunktType {
        
        public string Kode;
        
        public string Beskrivelse;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class SubstitusjonType {
        
        public string VareNummerSomBleSubstituert;
        
        public decimal ApotekUtsalgsPrisSomBleSubstituert;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class RekvisisjonsOrdinasjonsType : OrdinasjonsBodyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class NormalOrdinasjonType : ReseptOrdinasjonsBodyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptTilDyrBodyType))]
    public partial class NormalReseptBodyType : PasientReseptBodyType {
        
        /// <summary>
        /// Same wrapper-and-item layout as the refund list, but typed as NormalOrdinasjonType,
        /// which adds no fields to ReseptOrdinasjonsBodyType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public NormalOrdinasjonType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ReseptTilDyrBodyType : NormalReseptBodyType {
        
        /// <summary>
        /// Keeps NormalReseptBodyType's date and Ordinasjoner and writes Dyreart after them.
        /// </summary>
        public DyreartType Dyreart;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DummyPasientType {
        
        public string DummyFodselsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string FodselsAr;
        
        public KjonnType Kjonn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KjonnSpecified;
        
        public string Kommune;
        
        /// <summary>
        /// Written as an attribute on DummyPasient, and only when ArsakSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DummyArsakType Arsak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArsakSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnenRekvisisjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EPRekvisisjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonsBodyType))]
    public partial class RekvisisjonsBodyType {
        
        /// <summary>
        /// Both dates share this one field. ItemElementName decides whether it is written as
        /// OpprinneligDato or SisteEndringsDato, and reading sets ItemElementName to match the
        /// element found. If ItemElementName is left unset, the date is written as OpprinneligDato,
        /// the enum's zero member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OpprinneligDato", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("SisteEndringsDato", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item;
        
        /// <summary>
        /// Never written as its own element; it exists only to steer Item, so code that sets Item
        /// has to set this to the intended element name as well.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UtleveringsDato;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public RekvisisjonsOrdinasjonsType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class SykehusRekvisisjonsBodyType : RekvisisjonsBodyType {
        
        public string HERID;
        
        /// <summary>
        /// Held as a string, like IDnr below, so the positiveInteger text is not converted to a
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string KundeNr;
        
        public string Navn;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IDnr;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class EPRekvisisjonsBodyType : RekvisisjonsBodyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class AnnenRekvisisjonsBodyType : RekvisisjonsBodyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DummyHPRType {
        
        public string DummyHelsepersonellNr;
        
        public string DummyProfesjon;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class EPRekvisisjonsHeaderType {
        
        /// <summary>
        /// Choice by runtime type: a DummyHPRType value becomes DummyHPR and a string value becomes
        /// HelsePersonellNr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("HelsePersonellNr", typeof(string))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EgenPraksisRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SykehusRekvisisjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForskrivingTilSkipRekvisisjonType))]
    public partial class RekvisisjonType : ReseptmeldingType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class SykehusRekvisisjonType : RekvisisjonType {
        
        /// <summary>
        /// Each requisition kind carries one body element of its own body type, written after the
        /// inherited Type field.
        /// </summary>
        public SykehusRekvisisjonsBodyType SykehusRekvisisjonsBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ForskrivingTilSkipRekvisisjonType : RekvisisjonType {
        
        public AnnenRekvisisjonsBodyType AnnenRekvisisjonsBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class EgenPraksisRekvisisjonType : RekvisisjonType {
        
        /// <summary>
        /// The header is written before the body, following declaration order.
        /// </summary>
        public EPRekvisisjonsHeaderType EPRekvisisjonsHeader;
        
        public EPRekvisisjonsBodyType EPRekvisisjonsBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class ApotekApplikasjonsType {
        
        public string Leverandor;
        
        public string ProgramNavn;
        
        public string Versjon;
    }

    /// <summary>
    /// Members are written by name as Mann, Kvinne or Ukjent; a Kjonn field that is never set holds
    /// Mann.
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
    /// Appears in the XML as the Arsak attribute, and only when the matching Specified flag is
    /// true.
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
    /// Ny is the zero member, so any Type field that is never set writes Ny.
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
