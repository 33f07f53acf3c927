/*
 * Defines a cardiology-profile examination entity on top of AKUZDataObject. Each typed property is
 * a thin cast over the base Fields collection, keyed by the string constants declared here: a Guid
 * key field, eleven BoolFields, one DateTimeField and three StringFields are returned as field
 * objects, nine reference properties read and write Fields[...].Value, and eleven ChildList
 * properties expose child link collections. Instances are obtained through the static GetInstance
 * overloads, optionally via an Apartment. The Initialize override links a default EHR record found
 * by query and sets every boolean flag to false. Required-attribute collection and validation both
 * walk the same eleven child lists.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable pairs with the protected SerializationInfo constructor below. The class
    /// declares no instance fields, so everything it exposes lives in the base Fields collection
    /// and is indexed by the string constants that follow.
    /// </summary>
    [Serializable]
    public class CDA_EXAMINFO_DOCVISIT_CARDIOLOGY : AKUZDataObject
    {
        /// <summary>
        /// Names prefixed with a are scalar field keys used by the typed properties. Each value is
        /// the same text as its property name and is duplicated literally in the matching sia
        /// StepString further down, so a rename must change both literals or lookups and query
        /// paths will disagree.
        /// </summary>
        public const string aCdaExaminfoDocvisitCardiologyID = "CdaExaminfoDocvisitCardiologyID";
        public const string aIsEdemaPresenceExists = "IsEdemaPresenceExists";
        public const string aSeizureReliefDate = "SeizureReliefDate";
        public const string aIsHeartMurmurExists = "IsHeartMurmurExists";
        public const string aPulsDisordersLocalization = "PulsDisordersLocalization";
        public const string aIsPainPresenceSyndromeExists = "IsPainPresenceSyndromeExists";
        public const string aPainSyndromePresenceDesc = "PainSyndromePresenceDesc";
        public const string aIsDyspneaExists = "IsDyspneaExists";
        public const string aIsWheezingExists = "IsWheezingExists";
        public const string aIsNeckVeinsSwellingExists = "IsNeckVeinsSwellingExists";
        public const string aEcgDescription = "EcgDescription";
        public const string aIsCardiogenicShockExists = "IsCardiogenicShockExists";
        public const string aIsNecrosisLevelEvelated = "IsNecrosisLevelEvelated";
        public const string aIsCoronaryBypassGraftingExists = "IsCoronaryBypassGraftingExists";
        public const string aIsPercutaneousCoronaryBypassSurExists = "IsPercutaneousCoronaryBypassSurExists";
        public const string aIsChronicKidneyDisExists = "IsChronicKidneyDisExists";
        /// <summary>
        /// Names prefixed with p are reference field keys whose Value holds a related object.
        /// pEhrRusBo2nf8pt7nCardiology is the only one Initialize fills.
        /// </summary>
        public const string pCdaSectionExaminfoDocvisit = "CdaSectionExaminfoDocvisit";
        public const string pEhrRusBo2nf8pt7nCardiology = "EhrRusBo2nf8pt7nCardiology";
        public const string pEhrRus94FEOPJI3F = "EhrRus94FEOPJI3F";
        public const string pEhrRusG5LN2G7PTB = "EhrRusG5LN2G7PTB";
        public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
        public const string pEhrRus527HJFU6OJ = "EhrRus527HJFU6OJ";
        public const string pEhrRusJluh4f78s3 = "EhrRusJluh4f78s3";
        public const string pEhrRusUe9843jmmg = "EhrRusUe9843jmmg";
        public const string pEhrRusKggb29600e = "EhrRusKggb29600e";
        /// <summary>
        /// Names prefixed with c are child collection keys. GetRequiredAttributes and
        /// InternalValidate both go through all eleven in this same order.
        /// </summary>
        public const string cExaminfoDocvisitK474KQSJEBLinks = "ExaminfoDocvisitK474KQSJEBLinks";
        public const string cExaminfoDocvisitDgu0h3gbk1Links = "ExaminfoDocvisitDgu0h3gbk1Links";
        public const string cExaminfoDocvisitJ7N76L1P3RLinks = "ExaminfoDocvisitJ7N76L1P3RLinks";
        public const string cExaminfoDocvisitPq4nbgfejoLinks = "ExaminfoDocvisitPq4nbgfejoLinks";
        public const string cExaminfoDocvisitOep30qtp19Links = "ExaminfoDocvisitOep30qtp19Links";
        public const string cExaminfoDocvisitUadvqov75mLinks = "ExaminfoDocvisitUadvqov75mLinks";
        public const string cExaminfoDocvisitS7L4S0Q4DGLinks = "ExaminfoDocvisitS7L4S0Q4DGLinks";
        public const string cExaminfoDocvisitSihg35b0gcLinks = "ExaminfoDocvisitSihg35b0gcLinks";
        public const string cExaminfoDocvisit6up84pbioqLinks = "ExaminfoDocvisit6up84pbioqLinks";
        public const string cExaminfoDocvisitGfh8v2jtq2Links = "ExaminfoDocvisitGfh8v2jtq2Links";
        public const string cExaminfoDocvisitJ9V1193N8LLinks = "ExaminfoDocvisitJ9V1193N8LLinks";

        /// <summary>
        /// StepString counterparts of the names above, used as path steps in query criteria and in
        /// the required-attribute and validation calls. Being static readonly, one instance per
        /// name is shared by every object of this class.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaExaminfoDocvisitCardiologyID = new PriteTra.Expression.StepString("CdaExaminfoDocvisitCardiologyID");
        public static readonly PriteTra.Expression.StepString siaIsEdemaPresenceExists = new PriteTra.Expression.StepString("IsEdemaPresenceExists");
        public static readonly PriteTra.Expression.StepString siaSeizureReliefDate = new PriteTra.Expression.StepString("SeizureReliefDate");
        public static readonly PriteTra.Expression.StepString siaIsHeartMurmurExists = new PriteTra.Expression.StepString("IsHeartMurmurExists");
        public static readonly PriteTra.Expression.StepString siaPulsDisordersLocalization = new PriteTra.Expression.StepString("PulsDisordersLocalization");
        public static readonly PriteTra.Expression.StepString siaIsPainPresenceSyndromeExists = new PriteTra.Expression.StepString("IsPainPresenceSyndromeExists");
        public static readonly PriteTra.Expression.StepString siaPainSyndromePresenceDesc = new PriteTra.Expression.StepString("PainSyndromePresenceDesc");
        public static readonly PriteTra.Expression.StepString siaIsDyspneaExists = new PriteTra.Expression.StepString("IsDyspneaExists");
        public static readonly PriteTra.Expression.StepString siaIsWheezingExists = new PriteTra.Expression.StepString("IsWheezingExists");
        public static readonly PriteTra.Expression.StepString siaIsNeckVeinsSwellingExists = new PriteTra.Expression.StepString("IsNeckVeinsSwellingExists");
        public static readonly PriteTra.Expression.StepString siaEcgDescription = new PriteTra.Expression.StepString("EcgDescription");
        public static readonly PriteTra.Expression.StepString siaIsCardiogenicShockExists = new PriteTra.Expression.StepString("IsCardiogenicShockExists");
        public static readonly PriteTra.Expression.StepString siaIsNecrosisLevelEvelated = new PriteTra.Expression.StepString("IsNecrosisLevelEvelated");
        public static readonly PriteTra.Expression.StepString siaIsCoronaryBypassGraftingExists = new PriteTra.Expression.StepString("IsCoronaryBypassGraftingExists");
        public static readonly PriteTra.Expression.StepString siaIsPercutaneousCoronaryBypassSurExists = new PriteTra.Expression.StepString("IsPercutaneousCoronaryBypassSurExists");
        public static readonly PriteTra.Expression.StepString siaIsChronicKidneyDisExists = new PriteTra.Expression.StepString("IsChronicKidneyDisExists");
        public static readonly PriteTra.Expression.StepString sipCdaSectionExaminfoDocvisit = new PriteTra.Expression.StepString("CdaSectionExaminfoDocvisit");
        public static readonly PriteTra.Expression.StepString sipEhrRusBo2nf8pt7nCardiology = new PriteTra.Expression.StepString("EhrRusBo2nf8pt7nCardiology");
        public static readonly PriteTra.Expression.StepString sipEhrRus94FEOPJI3F = new PriteTra.Expression.StepString("EhrRus94FEOPJI3F");
        public static readonly PriteTra.Expression.StepString sipEhrRusG5LN2G7PTB = new PriteTra.Expression.StepString("EhrRusG5LN2G7PTB");
        public static readonly PriteTra.Expression.StepString sipEhrRusJgnghfvhjd = new PriteTra.Expression.StepString("EhrRusJgnghfvhjd");
        public static readonly PriteTra.Expression.StepString sipEhrRus527HJFU6OJ = new PriteTra.Expression.StepString("EhrRus527HJFU6OJ");
        public static readonly PriteTra.Expression.StepString sipEhrRusJluh4f78s3 = new PriteTra.Expression.StepString("EhrRusJluh4f78s3");
        public static readonly PriteTra.Expression.StepString sipEhrRusUe9843jmmg = new PriteTra.Expression.StepString("EhrRusUe9843jmmg");
        public static readonly PriteTra.Expression.StepString sipEhrRusKggb29600e = new PriteTra.Expression.StepString("EhrRusKggb29600e");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitK474KQSJEBLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitK474KQSJEBLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitDgu0h3gbk1Links = new PriteTra.Expression.StepString("ExaminfoDocvisitDgu0h3gbk1Links");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitJ7N76L1P3RLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitJ7N76L1P3RLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitPq4nbgfejoLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitPq4nbgfejoLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitOep30qtp19Links = new PriteTra.Expression.StepString("ExaminfoDocvisitOep30qtp19Links");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitUadvqov75mLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitUadvqov75mLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitS7L4S0Q4DGLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitS7L4S0Q4DGLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitSihg35b0gcLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitSihg35b0gcLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisit6up84pbioqLinks = new PriteTra.Expression.StepString("ExaminfoDocvisit6up84pbioqLinks");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitGfh8v2jtq2Links = new PriteTra.Expression.StepString("ExaminfoDocvisitGfh8v2jtq2Links");
        public static readonly PriteTra.Expression.StepString sicExaminfoDocvisitJ9V1193N8LLinks = new PriteTra.Expression.StepString("ExaminfoDocvisitJ9V1193N8LLinks");

        public const string ObjectDescription = "Данные осмотра по профилю кардиология";
        /// <summary>
        /// Entity name passed by the public constructor to the base class and used by both
        /// GetInstance overloads for lookup.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY";

        /// <summary>
        /// The public constructor always binds to _Entity. The protected DataName overload lets a
        /// derived class bind another entity name while reusing these properties.
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY() : base(_Entity)
        { }

        protected CDA_EXAMINFO_DOCVISIT_CARDIOLOGY(string DataName) : base(DataName)
        { }

        /// <summary>
        /// Builds an instance for a given object description, apartment and primary key value;
        /// KernelGetObject below is its caller in this class.
        /// </summary>
        protected CDA_EXAMINFO_DOCVISIT_CARDIOLOGY(
            IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue
            )
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base, which matches
        /// the absence of instance fields here.
        /// </summary>
        protected CDA_EXAMINFO_DOCVISIT_CARDIOLOGY
            (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory hook returning this concrete type for a description, apartment and key, so code
        /// working through the BaseObject signature receives a CDA_EXAMINFO_DOCVISIT_CARDIOLOGY
        /// that the casts elsewhere can accept.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_EXAMINFO_DOCVISIT_CARDIOLOGY(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory hook. Passing DataName rather than _Entity keeps whatever entity
        /// name the current instance was constructed with, including one supplied through the
        /// protected constructor.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_EXAMINFO_DOCVISIT_CARDIOLOGY(DataName);
        }

        /// <summary>
        /// Primary key accessor. It returns the GuidField object itself, not a Guid, and has no
        /// setter.
        /// </summary>
        public GuidField CdaExaminfoDocvisitCardiologyID
        {
            get
            {
                return (GuidField)Fields[aCdaExaminfoDocvisitCardiologyID];
            }
        }

        /// <summary>
        /// Like the other scalar properties, this casts the base Fields entry. If the entry is not
        /// a BoolField, the explicit cast throws InvalidCastException on first access.
        /// </summary>
        public BoolField IsEdemaPresenceExists
        {
            get
            {
                return (BoolField)Fields[aIsEdemaPresenceExists];
            }
        }

        /// <summary>
        /// Date field. Unlike the boolean flags, Initialize gives it no default value.
        /// </summary>
        public DateTimeField SeizureReliefDate
        {
            get
            {
                return (DateTimeField)Fields[aSeizureReliefDate];
            }
        }

        public BoolField IsHeartMurmurExists
        {
            get
            {
                return (BoolField)Fields[aIsHeartMurmurExists];
            }
        }

        /// <summary>
        /// Free-text field; Initialize sets no default for any of the three StringFields.
        /// </summary>
        public StringField PulsDisordersLocalization
        {
            get
            {
                return (StringField)Fields[aPulsDisordersLocalization];
            }
        }

        /// <summary>
        /// Boolean flag paired with the free-text PainSyndromePresenceDesc below; the code does not
        /// tie the two together.
        /// </summary>
        public BoolField IsPainPresenceSyndromeExists
        {
            get
            {
                return (BoolField)Fields[aIsPainPresenceSyndromeExists];
            }
        }

        public StringField PainSyndromePresenceDesc
        {
            get
            {
                return (StringField)Fields[aPainSyndromePresenceDesc];
            }
        }

        public BoolField IsDyspneaExists
        {
            get
            {
                return (BoolField)Fields[aIsDyspneaExists];
            }
        }

        public BoolField IsWheezingExists
        {
            get
            {
                return (BoolField)Fields[aIsWheezingExists];
            }
        }

        public BoolField IsNeckVeinsSwellingExists
        {
            get
            {
                return (BoolField)Fields[aIsNeckVeinsSwellingExists];
            }
        }

        /// <summary>
        /// String field returned as a field object; the only StringField left after the two above.
        /// </summary>
        public StringField EcgDescription
        {
            get
            {
                return (StringField)Fields[aEcgDescription];
            }
        }

        /// <summary>
        /// Each of the eleven BoolField properties in this group is given the value false in
        /// Initialize.
        /// </summary>
        public BoolField IsCardiogenicShockExists
        {
            get
            {
                return (BoolField)Fields[aIsCardiogenicShockExists];
            }
        }

        public BoolField IsNecrosisLevelEvelated
        {
            get
            {
                return (BoolField)Fields[aIsNecrosisLevelEvelated];
            }
        }

        public BoolField IsCoronaryBypassGraftingExists
        {
            get
            {
                return (BoolField)Fields[aIsCoronaryBypassGraftingExists];
            }
        }

        public BoolField IsPercutaneousCoronaryBypassSurExists
        {
            get
            {
                return (BoolField)Fields[aIsPercutaneousCoronaryBypassSurExists];
            }
        }

        /// <summary>
        /// Last scalar flag; it is also the last line of the false defaults in Initialize.
        /// </summary>
        public BoolField IsChronicKidneyDisExists
        {
            get
            {
                return (BoolField)Fields[aIsChronicKidneyDisExists];
            }
        }

        /// <summary>
        /// Reference properties go through Fields[...].Value. The getter casts the stored object
        /// back to the entity type, and a null Value passes the cast as null. The setter assigns
        /// the value with no type check in this class.
        /// </summary>
        public Entities.CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
        {
            get
            {
                return (Entities.CDA_SECTION_EXAMINFO_DOCVISIT)Fields[pCdaSectionExaminfoDocvisit].Value;
            }
            set
            {
                Fields[pCdaSectionExaminfoDocvisit].Value = value;
            }
        }

        /// <summary>
        /// Filled by Initialize with the first record its query returns. A later assignment through
        /// this setter replaces that default.
        /// </summary>
        public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nCardiology
        {
            get
            {
                return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7nCardiology].Value;
            }
            set
            {
                Fields[pEhrRusBo2nf8pt7nCardiology].Value = value;
            }
        }

        /// <summary>
        /// Reference property with no default. It stays whatever the base class provides until
        /// assigned.
        /// </summary>
        public EHR.Entities.EHR_RUS_94FEOPJI3F EhrRus94FEOPJI3F
        {
            get
            {
                return (EHR.Entities.EHR_RUS_94FEOPJI3F)Fields[pEhrRus94FEOPJI3F].Value;
            }
            set
            {
                Fields[pEhrRus94FEOPJI3F].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_G5LN2G7PTB EhrRusG5LN2G7PTB
        {
            get
            {
                return (EHR.Entities.EHR_RUS_G5LN2G7PTB)Fields[pEhrRusG5LN2G7PTB].Value;
            }
            set
            {
                Fields[pEhrRusG5LN2G7PTB].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JGNGHFVHJD)Fields[pEhrRusJgnghfvhjd].Value;
            }
            set
            {
                Fields[pEhrRusJgnghfvhjd].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_527HJFU6OJ EhrRus527HJFU6OJ
        {
            get
            {
                return (EHR.Entities.EHR_RUS_527HJFU6OJ)Fields[pEhrRus527HJFU6OJ].Value;
            }
            set
            {
                Fields[pEhrRus527HJFU6OJ].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_JLUH4F78S3 EhrRusJluh4f78s3
        {
            get
            {
                return (EHR.Entities.EHR_RUS_JLUH4F78S3)Fields[pEhrRusJluh4f78s3].Value;
            }
            set
            {
                Fields[pEhrRusJluh4f78s3].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_UE9843JMMG EhrRusUe9843jmmg
        {
            get
            {
                return (EHR.Entities.EHR_RUS_UE9843JMMG)Fields[pEhrRusUe9843jmmg].Value;
            }
            set
            {
                Fields[pEhrRusUe9843jmmg].Value = value;
            }
        }

        /// <summary>
        /// Last of the nine reference properties. Like the others except the one filled in
        /// Initialize, it gets no default here.
        /// </summary>
        public EHR.Entities.EHR_RUS_KGGB29600E EhrRusKggb29600e
        {
            get
            {
                return (EHR.Entities.EHR_RUS_KGGB29600E)Fields[pEhrRusKggb29600e].Value;
            }
            set
            {
                Fields[pEhrRusKggb29600e].Value = value;
            }
        }

        /// <summary>
        /// Child collections are exposed as ChildList fields with no setter, so the list object
        /// cannot be replaced through the property. InternalValidate checks only lists whose Count
        /// is above zero.
        /// </summary>
        public ChildList ExaminfoDocvisitK474KQSJEBLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitK474KQSJEBLinks];
            }
        }

        public ChildList ExaminfoDocvisitDgu0h3gbk1Links
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitDgu0h3gbk1Links];
            }
        }

        public ChildList ExaminfoDocvisitJ7N76L1P3RLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitJ7N76L1P3RLinks];
            }
        }

        public ChildList ExaminfoDocvisitPq4nbgfejoLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitPq4nbgfejoLinks];
            }
        }

        public ChildList ExaminfoDocvisitOep30qtp19Links
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitOep30qtp19Links];
            }
        }

        public ChildList ExaminfoDocvisitUadvqov75mLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitUadvqov75mLinks];
            }
        }

        public ChildList ExaminfoDocvisitS7L4S0Q4DGLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitS7L4S0Q4DGLinks];
            }
        }

        public ChildList ExaminfoDocvisitSihg35b0gcLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitSihg35b0gcLinks];
            }
        }

        public ChildList ExaminfoDocvisit6up84pbioqLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisit6up84pbioqLinks];
            }
        }

        public ChildList ExaminfoDocvisitGfh8v2jtq2Links
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitGfh8v2jtq2Links];
            }
        }

        /// <summary>
        /// Eleventh child list. Its key also appears in GetRequiredAttributes and InternalValidate,
        /// and the three places must stay in step.
        /// </summary>
        public ChildList ExaminfoDocvisitJ9V1193N8LLinks
        {
            get
            {
                return (ChildList)Fields[cExaminfoDocvisitJ9V1193N8LLinks];
            }
        }

        /// <summary>
        /// With no apartment, the lookup goes to the inherited static GetInstance(_Entity, isNew);
        /// otherwise it goes through the given apartment. The new modifier hides the base method so
        /// callers get this type without casting. For example, GetInstance() means isNew true
        /// through the static path.
        /// </summary>
        public static new CDA_EXAMINFO_DOCVISIT_CARDIOLOGY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)GetInstance(_Entity, isNew);
            else
                return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Overload for an existing record by primary key, routed the same way. A null result stays
        /// null after the cast, while an object of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static new CDA_EXAMINFO_DOCVISIT_CARDIOLOGY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)GetInstance(_Entity, primaryKey);
            else
                return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Initialization override: base first, then a default reference lookup, then boolean
        /// defaults.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs before any field of this class is read or written here.
            base.Initialize();

            // Queries EHR_RUS_BO2NF8PT7N for records whose IdEHR equals the constant 15, to serve
            // as the default reference. The query runs on each Initialize call.
            var q = new PriteTra.Expression.Query("EHR.EHR_RUS_BO2NF8PT7N");
            q.Condition = new PriteTra.Expression.Criterion(EHR.Entities.EHR_RUS_BO2NF8PT7N.siaIdEHR, new PriteTra.Expression.ConstOperand(15));
            var refRes = q.Run();
            // Zero results leave the reference unset without raising an error. With several
            // results, only the first returned is used; for example, three matches assign
            // refRes[0] and ignore the other two.
            if (refRes.Count > 0)
            {
                // The as cast yields null for an object of another type, in which case the
                // reference is also left unset.
                var refObj = refRes[0] as EHR.Entities.EHR_RUS_BO2NF8PT7N;
                if (refObj != null)
                {
                    EhrRusBo2nf8pt7nCardiology = refObj;
                }
            }

            // Every boolean flag starts as false rather than unset, so each finding reads as
            // absent until changed. Adding a new BoolField needs its own line here if it should
            // share this default.
            IsEdemaPresenceExists.Value = false;
            IsHeartMurmurExists.Value = false;
            IsPainPresenceSyndromeExists.Value = false;
            IsDyspneaExists.Value = false;
            IsWheezingExists.Value = false;
            IsNeckVeinsSwellingExists.Value = false;
            IsCardiogenicShockExists.Value = false;
            IsNecrosisLevelEvelated.Value = false;
            IsCoronaryBypassGraftingExists.Value = false;
            IsPercutaneousCoronaryBypassSurExists.Value = false;
            IsChronicKidneyDisExists.Value = false;
        }

        /// <summary>
        /// Extends the base required-attribute paths with those of each child link entity, but only
        /// for validation contexts.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base result is the collection returned. Child path sets are added into it rather
            // than into a new collection.
            var childPaths = base.GetRequiredAttributes(context);

            // Any context that is not a ValidationContext gets the base paths unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Each entity name string is paired by hand with the child collection key on the
                // same line. The pairing is not checked, so a mismatch would attach the wrong
                // entity's required attributes to that collection.
                childPaths.GetCollection(sicExaminfoDocvisitK474KQSJEBLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_K474KQSJEB_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitDgu0h3gbk1Links).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitJ7N76L1P3RLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_J7N76L1P3R_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitPq4nbgfejoLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitOep30qtp19Links).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_OEP30QTP19_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitUadvqov75mLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_UADVQOV75M_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitS7L4S0Q4DGLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitSihg35b0gcLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisit6up84pbioqLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK", context));
                childPaths.GetCollection(sicExaminfoDocvisitGfh8v2jtq2Links).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK", context));
                // Last pairing; its list order matches the c constants and InternalValidate.
                childPaths.GetCollection(sicExaminfoDocvisitJ9V1193N8LLinks).Add(GetRequiredAttributes("AKUZ.EXAMINFO_DOCVISIT_J9V1193N8L_LINK", context));
            }

            // Returns the base collection, now extended when the context is a validation context.
            return childPaths;
        }

        /// <summary>
        /// Validation that extends the base result with checks on the child lists.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors are gathered first, and the same errors collection is then passed to
            // each child Validate call below.
            var errors = base.InternalValidate(context);

            // An empty child list is skipped, so a list with zero items adds no child checks. The
            // eleven lists are tested in the same order as in GetRequiredAttributes.
            if (ExaminfoDocvisitK474KQSJEBLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitK474KQSJEBLinks, errors);
            if (ExaminfoDocvisitDgu0h3gbk1Links.Count > 0)
                Validate(context, sicExaminfoDocvisitDgu0h3gbk1Links, errors);
            if (ExaminfoDocvisitJ7N76L1P3RLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitJ7N76L1P3RLinks, errors);
            if (ExaminfoDocvisitPq4nbgfejoLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitPq4nbgfejoLinks, errors);
            if (ExaminfoDocvisitOep30qtp19Links.Count > 0)
                Validate(context, sicExaminfoDocvisitOep30qtp19Links, errors);
            if (ExaminfoDocvisitUadvqov75mLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitUadvqov75mLinks, errors);
            if (ExaminfoDocvisitS7L4S0Q4DGLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitS7L4S0Q4DGLinks, errors);
            if (ExaminfoDocvisitSihg35b0gcLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitSihg35b0gcLinks, errors);
            if (ExaminfoDocvisit6up84pbioqLinks.Count > 0)
                Validate(context, sicExaminfoDocvisit6up84pbioqLinks, errors);
            if (ExaminfoDocvisitGfh8v2jtq2Links.Count > 0)
                Validate(context, sicExaminfoDocvisitGfh8v2jtq2Links, errors);
            // Last child list. A new child collection needs a constant, a StepString, a property,
            // a pairing in GetRequiredAttributes and a check here to be covered.
            if (ExaminfoDocvisitJ9V1193N8LLinks.Count > 0)
                Validate(context, sicExaminfoDocvisitJ9V1193N8LLinks, errors);
            // Returns the combined collection; when every child list is empty, it holds only what
            // the base validation produced.
            return errors;
        }
    }
}
