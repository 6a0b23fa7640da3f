/*
 * Defines two families of XML messages. ProsessMeldingType carries SensitivProsessType, Tidspunkt,
 * Avsender and OperatorLORRINOR. The two Foresporsel types derive from it directly, and the two
 * Kvittering types derive from it through KvitteringsMeldingType, which adds OperatorTPF and
 * TidspunktTPF. None of the leaf types adds fields, so only the root element name tells one
 * message from another. PseudonymBytteKvitteringType is a separate base, with Tidspunkt, Avsender
 * and Operator, and its two subtypes likewise differ only by root name. Each Ext class derives
 * from one message type and re-exposes its inherited fields as properties that read and write
 * those same fields.
 */
namespace ProsessMelding {
    using System.Xml.Serialization;


    /// <summary>
    /// XmlInclude lists every descendant, grandchildren included, so a serializer built for
    /// ProsessMeldingType can write any of them, marked with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KvitteringsMeldingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForesporselOmStartAvProsessType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KvitteringForStartAvProsessType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KvitteringForStoppAvProsessType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForesporselOmStoppAvProsessType))]
    public class ProsessMeldingType {
        
        /// <summary>
        /// These four fields are written in this order, and any derived fields, such as
        /// OperatorTPF, follow them.
        /// </summary>
        public string SensitivProsessType;
        
        /// <summary>
        /// There is no DataType, so Tidspunkt is written as a full date and time, and a value never
        /// set is DateTime.MinValue.
        /// </summary>
        public System.DateTime Tidspunkt;
        
        public string Avsender;
        
        public string OperatorLORRINOR;
    }

    /// <summary>
    /// The body is empty, so this type serializes exactly the inherited fields under the root
    /// element name ForesporselOmStartAvProsess.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("ForesporselOmStartAvProsess", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class ForesporselOmStartAvProsessType : ProsessMeldingType {
    }

    /// <summary>
    /// This base is shared by both Kvittering messages, and its own XmlInclude lets a serializer
    /// built for it handle either subtype.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KvitteringForStartAvProsessType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KvitteringForStoppAvProsessType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class KvitteringsMeldingType : ProsessMeldingType {
        
        /// <summary>
        /// Written after the four inherited fields.
        /// </summary>
        public string OperatorTPF;
        
        /// <summary>
        /// Written as a full date and time like Tidspunkt, and DateTime.MinValue when never set.
        /// </summary>
        public System.DateTime TidspunktTPF;
    }

    /// <summary>
    /// Adds no fields, so the root name KvitteringForStoppAvProsess is the only thing that
    /// separates it from the start receipt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("KvitteringForStoppAvProsess", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class KvitteringForStoppAvProsessType : KvitteringsMeldingType {
    }

    /// <summary>
    /// Same content as the stop receipt, under the root name KvitteringForStartAvProsess.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("KvitteringForStartAvProsess", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class KvitteringForStartAvProsessType : KvitteringsMeldingType {
    }

    /// <summary>
    /// Carries only the inherited fields, under the root name ForesporselOmStoppAvProsess.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("ForesporselOmStoppAvProsess", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class ForesporselOmStoppAvProsessType : ProsessMeldingType {
    }

    /// <summary>
    /// Not derived from ProsessMeldingType, so it has no SensitivProsessType, and its operator
    /// field is plain Operator rather than OperatorLORRINOR.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GjennomfortPseudonymBytteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KansellertPseudonymBytteType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    public class PseudonymBytteKvitteringType {
        
        public System.DateTime Tidspunkt;
        
        public string Avsender;
        
        public string Operator;
    }

    /// <summary>
    /// Adds no fields, so the root element name alone marks this receipt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("KansellertPseudonymBytte", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class KansellertPseudonymBytteType : PseudonymBytteKvitteringType {
    }

    /// <summary>
    /// Identical in content to KansellertPseudonymBytteType; only the root element name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lorrinor.no/BriviVio")]
    [System.Xml.Serialization.XmlRootAttribute("GjennomfortPseudonymBytte", Namespace="http://www.lorrinor.no/BriviVio", IsNullable=false)]
    public class GjennomfortPseudonymBytteType : PseudonymBytteKvitteringType {
    }
    
    /// <summary>
    /// Each property is declared new and hides the inherited public field of the same name. Fields
    /// cannot be virtual, so a reference typed as ProsessMeldingType reaches the field and one
    /// typed as this class reaches the property, but both end at the same storage.
    /// </summary>
    public class ProsessMeldingTypeExt : ProsessMeldingType {
        /// <summary>
        /// A straight pass-through with no checks or conversion, so a null assigned here goes
        /// directly into the field.
        /// </summary>
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        /// <summary>
        /// DateTime is a value type, so the getter returns a copy, and changing the stored time
        /// takes a set.
        /// </summary>
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
    }
    
    /// <summary>
    /// Repeats the four pass-throughs over ForesporselOmStartAvProsessType. It does not derive from
    /// ProsessMeldingTypeExt, so code typed against that class cannot take an instance of this one.
    /// </summary>
    public class ForesporselOmStartAvProsessTypeExt : ForesporselOmStartAvProsessType {
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
    }
    
    /// <summary>
    /// The same wrapper over the stop request, holding no state beyond the inherited fields.
    /// </summary>
    public class ForesporselOmStoppAvProsessTypeExt : ForesporselOmStoppAvProsessType {
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
    }
    
    /// <summary>
    /// Adds OperatorTPF and TidspunktTPF pass-throughs on top of the four shared ones, matching the
    /// fields KvitteringsMeldingType declares.
    /// </summary>
    public class KvitteringsMeldingTypeExt : KvitteringsMeldingType {
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the OperatorTPF field declared in KvitteringsMeldingType.
        /// </summary>
        public new string OperatorTPF {
            get {
                return base.OperatorTPF;
            }
            set {
                base.OperatorTPF = value;
            }
        }
        
        /// <summary>
        /// As with Tidspunkt, the value comes back as a copy, and it reads DateTime.MinValue when
        /// never set.
        /// </summary>
        public new System.DateTime TidspunktTPF {
            get {
                return base.TidspunktTPF;
            }
            set {
                base.TidspunktTPF = value;
            }
        }
    }
    
    /// <summary>
    /// All six pass-throughs over the stop receipt. It is unrelated to KvitteringsMeldingTypeExt by
    /// inheritance, so each property is declared again.
    /// </summary>
    public class KvitteringForStoppAvProsessTypeExt : KvitteringForStoppAvProsessType {
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        public new string OperatorTPF {
            get {
                return base.OperatorTPF;
            }
            set {
                base.OperatorTPF = value;
            }
        }
        
        public new System.DateTime TidspunktTPF {
            get {
                return base.TidspunktTPF;
            }
            set {
                base.TidspunktTPF = value;
            }
        }
    }
    
    /// <summary>
    /// All six pass-throughs over the start receipt, matching the stop-receipt wrapper one for one.
    /// </summary>
    public class KvitteringForStartAvProsessTypeExt : KvitteringForStartAvProsessType {
        public new string OperatorLORRINOR {
            get {
                return base.OperatorLORRINOR;
            }
            set {
                base.OperatorLORRINOR = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
        
        public new string SensitivProsessType {
            get {
                return base.SensitivProsessType;
            }
            set {
                base.SensitivProsessType = value;
            }
        }
        
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        public new string OperatorTPF {
            get {
                return base.OperatorTPF;
            }
            set {
                base.OperatorTPF = value;
            }
        }
        
        public new System.DateTime TidspunktTPF {
            get {
                return base.TidspunktTPF;
            }
            set {
                base.TidspunktTPF = value;
            }
        }
    }
    
    /// <summary>
    /// Three properties, not four, because this base has Operator in place of OperatorLORRINOR and
    /// no SensitivProsessType.
    /// </summary>
    public class PseudonymBytteKvitteringTypeExt : PseudonymBytteKvitteringType {
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        public new string Operator {
            get {
                return base.Operator;
            }
            set {
                base.Operator = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
    }
    
    /// <summary>
    /// The same three pass-throughs over the cancelled swap receipt.
    /// </summary>
    public class KansellertPseudonymBytteTypeExt : KansellertPseudonymBytteType {
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        public new string Operator {
            get {
                return base.Operator;
            }
            set {
                base.Operator = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
    }
    
    /// <summary>
    /// The same three pass-throughs over the completed swap receipt.
    /// </summary>
    public class GjennomfortPseudonymBytteTypeExt : GjennomfortPseudonymBytteType {
        public new System.DateTime Tidspunkt {
            get {
                return base.Tidspunkt;
            }
            set {
                base.Tidspunkt = value;
            }
        }
        
        public new string Operator {
            get {
                return base.Operator;
            }
            set {
                base.Operator = value;
            }
        }
        
        public new string Avsender {
            get {
                return base.Avsender;
            }
            set {
                base.Avsender = value;
            }
        }
    }
}
