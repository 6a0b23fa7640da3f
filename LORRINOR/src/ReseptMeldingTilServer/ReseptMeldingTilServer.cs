/*
 * Declares the XmlSerializer mapping for a batch whose root element is ReseptMeldingTilServer, in
 * the same XML namespace and with the same BatchType and ApotekMeldingsBatchType chain as the
 * ReseptMeldingHosKilde batch. This batch adds an EncryptedKey element, built from a KeyInfo
 * holding a KeyName and from a KeyCipherData string, and writes it ahead of ReseptMeldinger. The
 * body and ordination classes resemble the ReseptMeldingHosKilde ones, except that UtleveringsDato
 * is declared on RefusjonsReseptBodyType itself. This leaves PasientReseptBodyType with no fields.
 */
namespace ReseptMeldingTilServer {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApotekMeldingsBatchType))]
    public partial class BatchType {
        
        /// <summary>
        /// Always written, as 0 when never set.
        /// </summary>
        public uint AntallElementer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptMeldingsBatchType))]
    public partial class ApotekMeldingsBatchType : BatchType {
        
        /// <summary>
        /// Date-only: any time part of FraDato, TilDato and Dato is dropped when written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FraDato;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TilDato;
        
        public string ApotekKonsNr;
        
        /// <summary>
        /// Held as a string, so the integer text is kept exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ApotekAvdelingsNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FortlopendeLopeNr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Dato;
        
        public ApotekApplikasjonsType ApotekApplikasjon;
        
        /// <summary>
        /// Written only when RetransmitDatoSpecified is true, and reading the element sets that
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RetransmitDato;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmitDatoSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("ReseptMeldingTilServer", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public partial class ReseptMeldingsBatchType : ApotekMeldingsBatchType {
        
        /// <summary>
        /// Written before ReseptMeldinger because of declaration order; a null key omits the
        /// element.
        /// </summary>
        public EncryptedKeyType EncryptedKey;
        
        public ReseptMeldingsBatchTypeReseptMeldinger ReseptMeldinger;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class EncryptedKeyType {
        
        public KeyInfoKeyType KeyInfo;
        
        public KeyCipherDataType KeyCipherData;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyInfoKeyType {
        
        public KeyInfoKeyTypeKeyName KeyName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class KeyInfoKeyTypeKeyName {
        
        /// <summary>
        /// The Id attribute and the Value text below together form one KeyName element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class PseudonymEPRekvisisjonsHeaderType {
        
        /// <summary>
        /// Choice by runtime type: a DummyHPRType value becomes DummyHPR and a string value becomes
        /// PseudonymForHelsePersonellNr; any other type fails to serialize.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DummyHPR", typeof(DummyHPRType))]
        [System.Xml.Serialization.XmlElementAttribute("PseudonymForHelsePersonellNr", typeof(string))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class DummyHPRType {
        
        public string DummyHelsepersonellNr;
        
        public string DummyProfesjon;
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public partial class RefusjonsReseptBodyType : PasientReseptBodyType {
        
        /// <summary>
        /// Because the base declares no fields, this date is the first element inside a refund body
        /// and belongs to this subclass alone; its time part is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UtleveringsDato;
        
        public decimal EgenAndel;
        
        public string RefusjonsOrdning;
        
        /// <summary>
        /// Wrapper element Ordinasjoner with one Ordinasjon child per item; null entries are not
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ordinasjon", IsNullable=false)]
        public RefusjonsOrdinasjonType[] Ordinasjoner;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefusjonsOrdinasjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalOrdinasjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReseptOrdinasjonsBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RekvisisjonsOrdinasjonsType))]
    public partial class OrdinasjonsBodyType {
        
        public string VareNummer;
        
        /// <summary>
        /// Always written, together with the other two base decimals, with 0 appearing when the
        /// value is never set.
        /// </summary>
        public decimal AntallPakninger;
        
        public decimal ApoteketsUtsalgsPris;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefusjonsOrdinasjonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NormalOrdinasjonType))]
    public partial class ReseptOrdinasjonsBodyType : OrdinasjonsBodyType {
        
        public string Bruksveiledning;
        
        /// <summary>
        /// Written only when ReferansePrisTilleggSpecified is true.
        /// </summary>
        public decimal ReferansePrisTillegg;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferansePrisTilleggSpecified;
        
        /// <summary>
        /// A null Substitusjon writes no element.
        /// </summary>
        public SubstitusjonType Substitusjon;
        
        public string DoseringsKode;
    }
}
