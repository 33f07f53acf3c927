/*
 * Defines the cardiology diagnosis-refinement entity. It holds a Guid identifier, a choice field,
 * single references to EHR.Entities types and to a nosological unit, and four child lists.
 * References are read and written through each field's Value, while the Guid, choice and list
 * properties return the field objects themselves. Validation works differently from the section
 * entities: GetRequiredAttributes registers each child entity's required attributes under its list
 * path when the context is a ValidationContext. InternalValidate then checks a list only when it
 * holds items, so any of the four may be left empty without an error.
 */
using System;

namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    
    
    /// <summary>
    /// Уточнение диагноза по профилю кардиология
    /// </summary>
    [Serializable()]
    public class CDA_DGN_CARDIOLOGY : AKUZDataObject
    {
        
        /// <summary>
        /// Name of the Guid identifier field.
        /// </summary>
        public const string aCdaDgnCardiologyID = "CdaDgnCardiologyID";

        /// <summary>
        /// Name of the choice field exposed by CurrentContext.
        /// </summary>
        public const string chCurrentContext = "CurrentContext";

        /// <summary>
        /// The p-prefixed constants name single references. Each constant and its sip path step
        /// below share the same text, so a rename must touch both.
        /// </summary>
        public const string pEhrRusD56HPULKCA = "EhrRusD56HPULKCA";

        public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";

        public const string pEhrRusKll365 = "EhrRusKll365";

        public const string pEhrRusKca71iquo3 = "EhrRusKca71iquo3";

        public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";

        public const string pEhrRusQr6dsve9fu = "EhrRusQr6dsve9fu";

        public const string pEhrRusPv55htpqoj = "EhrRusPv55htpqoj";

        public const string pEhrRus4oali5hgp3 = "EhrRus4oali5hgp3";

        public const string pEhrRus7ov2o2rbi9 = "EhrRus7ov2o2rbi9";

        public const string pEhrRusVddb8tehf8 = "EhrRusVddb8tehf8";

        public const string pEhrRusJeds208en8 = "EhrRusJeds208en8";

        public const string pEhrRusIn6shid9f6 = "EhrRusIn6shid9f6";

        public const string pEhrRusR6JR8PINUS = "EhrRusR6JR8PINUS";

        /// <summary>
        /// Reference to CDA_DGN_NOSOLOGICAL_UNIT, read and written the same way as the EHR
        /// references.
        /// </summary>
        public const string pCdaDgnNosologicalUnit = "CdaDgnNosologicalUnit";

        /// <summary>
        /// The c-prefixed constants name the four child lists, and each sic step below is the path
        /// that the validation methods use for its list.
        /// </summary>
        public const string cCdaDgnCardiologyDgu0h3gbk1Links = "CdaDgnCardiologyDgu0h3gbk1Links";

        public const string cCdaDgnCardiologyNekrs = "CdaDgnCardiologyNekrs";

        public const string cCdaDgnAcsSurTreats = "CdaDgnAcsSurTreats";

        public const string cCdaDgnTreatComplications = "CdaDgnTreatComplications";

        public const string ObjectDescription = "Уточнение диагноза по профилю кардиология";

        public const string _Entity = "AKUZ.CDA_DGN_CARDIOLOGY";

        /// <summary>
        /// Path steps mirroring the string constants above; the sic ones key the PathsCollection
        /// and ValidateErrorsCollection entries.
        /// </summary>
        public static readonly StepString siaCdaDgnCardiologyID = new StepString("CdaDgnCardiologyID");

        public static readonly StepString sichCurrentContext = new StepString("CurrentContext");

        public static readonly StepString sipEhrRusD56HPULKCA = new StepString("EhrRusD56HPULKCA");

        public static readonly StepString sipEhrRus21GJV34OLS = new StepString("EhrRus21GJV34OLS");

        public static readonly StepString sipEhrRusKll365 = new StepString("EhrRusKll365");

        public static readonly StepString sipEhrRusKca71iquo3 = new StepString("EhrRusKca71iquo3");

        public static readonly StepString sipEhrRusJgnghfvhjd = new StepString("EhrRusJgnghfvhjd");

        public static readonly StepString sipEhrRusQr6dsve9fu = new StepString("EhrRusQr6dsve9fu");

        public static readonly StepString sipEhrRusPv55htpqoj = new StepString("EhrRusPv55htpqoj");

        public static readonly StepString sipEhrRus4oali5hgp3 = new StepString("EhrRus4oali5hgp3");

        public static readonly StepString sipEhrRus7ov2o2rbi9 = new StepString("EhrRus7ov2o2rbi9");

        public static readonly StepString sipEhrRusVddb8tehf8 = new StepString("EhrRusVddb8tehf8");

        public static readonly StepString sipEhrRusJeds208en8 = new StepString("EhrRusJeds208en8");

        public static readonly StepString sipEhrRusIn6shid9f6 = new StepString("EhrRusIn6shid9f6");

        public static readonly StepString sipEhrRusR6JR8PINUS = new StepString("EhrRusR6JR8PINUS");

        public static readonly StepString sipCdaDgnNosologicalUnit = new StepString("CdaDgnNosologicalUnit");

        /// <summary>
        /// Keys for the four child lists in GetRequiredAttributes and InternalValidate.
        /// </summary>
        public static readonly StepString sicCdaDgnCardiologyDgu0h3gbk1Links = new StepString("CdaDgnCardiologyDgu0h3gbk1Links");

        public static readonly StepString sicCdaDgnCardiologyNekrs = new StepString("CdaDgnCardiologyNekrs");

        public static readonly StepString sicCdaDgnAcsSurTreats = new StepString("CdaDgnAcsSurTreats");

        public static readonly StepString sicCdaDgnTreatComplications = new StepString("CdaDgnTreatComplications");

        /// <summary>
        /// Passes a literal identical to _Entity to the base.
        /// </summary>
        public CDA_DGN_CARDIOLOGY() : 
                base("AKUZ.CDA_DGN_CARDIOLOGY")
        {
        }

        /// <summary>
        /// Lets a subclass pass its own data name instead of the fixed one.
        /// </summary>
        protected CDA_DGN_CARDIOLOGY(string DataName) : 
                base(DataName)
        {
        }

        protected CDA_DGN_CARDIOLOGY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type, delegating fully to the base.
        /// </summary>
        protected CDA_DGN_CARDIOLOGY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Factory override so that objects the framework loads for this description are
        /// CDA_DGN_CARDIOLOGY instances.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DGN_CARDIOLOGY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The copy keeps this object's DataName, which may differ from _Entity when a subclass
            // is involved.
            return new CDA_DGN_CARDIOLOGY(DataName);
        }

        public GuidField CdaDgnCardiologyID
        {
            get
            {
                // Returns the GuidField wrapper, not the Guid itself.
                return ((GuidField)(this.Fields[aCdaDgnCardiologyID]));
            }
        }

        public ChoiceField CurrentContext
        {
            get
            {
                // The cast throws InvalidCastException if the field under chCurrentContext is not
                // a ChoiceField.
                return ((ChoiceField)(this.Fields[chCurrentContext]));
            }
        }

        /// <summary>
        /// Integer constants 0 through 3 grouped under the CurrentContext name.
        /// </summary>
        public static class _CurrentContext
        {
            
            public const int _0 = 0;

            public const int _1 = 1;

            public const int _2 = 2;

            public const int _3 = 3;
        }

        /// <summary>
        /// The getter casts the stored Value: null gives null, and an object of another type throws
        /// InvalidCastException. The setter passes its value, null included, straight to the field.
        /// The other EHR reference properties below follow the same rule.
        /// </summary>
        public EHR.Entities.EHR_RUS_D56HPULKCA EhrRusD56HPULKCA
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_D56HPULKCA)(this.Fields[pEhrRusD56HPULKCA].Value));
            }
            set
            {
                this.Fields[pEhrRusD56HPULKCA].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_21GJV34OLS EhrRus21GJV34OLS
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_21GJV34OLS)(this.Fields[pEhrRus21GJV34OLS].Value));
            }
            set
            {
                this.Fields[pEhrRus21GJV34OLS].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_KLL365 EhrRusKll365
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_KLL365)(this.Fields[pEhrRusKll365].Value));
            }
            set
            {
                this.Fields[pEhrRusKll365].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_KCA71IQUO3 EhrRusKca71iquo3
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_KCA71IQUO3)(this.Fields[pEhrRusKca71iquo3].Value));
            }
            set
            {
                this.Fields[pEhrRusKca71iquo3].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_JGNGHFVHJD)(this.Fields[pEhrRusJgnghfvhjd].Value));
            }
            set
            {
                this.Fields[pEhrRusJgnghfvhjd].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_QR6DSVE9FU EhrRusQr6dsve9fu
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_QR6DSVE9FU)(this.Fields[pEhrRusQr6dsve9fu].Value));
            }
            set
            {
                this.Fields[pEhrRusQr6dsve9fu].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_PV55HTPQOJ EhrRusPv55htpqoj
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_PV55HTPQOJ)(this.Fields[pEhrRusPv55htpqoj].Value));
            }
            set
            {
                this.Fields[pEhrRusPv55htpqoj].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_4OALI5HGP3 EhrRus4oali5hgp3
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_4OALI5HGP3)(this.Fields[pEhrRus4oali5hgp3].Value));
            }
            set
            {
                this.Fields[pEhrRus4oali5hgp3].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_7OV2O2RBI9 EhrRus7ov2o2rbi9
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_7OV2O2RBI9)(this.Fields[pEhrRus7ov2o2rbi9].Value));
            }
            set
            {
                this.Fields[pEhrRus7ov2o2rbi9].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_VDDB8TEHF8 EhrRusVddb8tehf8
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_VDDB8TEHF8)(this.Fields[pEhrRusVddb8tehf8].Value));
            }
            set
            {
                this.Fields[pEhrRusVddb8tehf8].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_JEDS208EN8 EhrRusJeds208en8
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_JEDS208EN8)(this.Fields[pEhrRusJeds208en8].Value));
            }
            set
            {
                this.Fields[pEhrRusJeds208en8].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_IN6SHID9F6 EhrRusIn6shid9f6
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_IN6SHID9F6)(this.Fields[pEhrRusIn6shid9f6].Value));
            }
            set
            {
                this.Fields[pEhrRusIn6shid9f6].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_R6JR8PINUS EhrRusR6JR8PINUS
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_R6JR8PINUS)(this.Fields[pEhrRusR6JR8PINUS].Value));
            }
            set
            {
                this.Fields[pEhrRusR6JR8PINUS].Value = value;
            }
        }

        /// <summary>
        /// Same read-and-cast rule as the EHR references, for the nosological unit.
        /// </summary>
        public CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
        {
            get
            {
                return ((CDA_DGN_NOSOLOGICAL_UNIT)(this.Fields[pCdaDgnNosologicalUnit].Value));
            }
            set
            {
                this.Fields[pCdaDgnNosologicalUnit].Value = value;
            }
        }

        /// <summary>
        /// Each list property returns the ChildList held in Fields, not a copy. Adding or removing
        /// items through it changes this object's list directly.
        /// </summary>
        public ChildList CdaDgnCardiologyDgu0h3gbk1Links
        {
            get
            {
                return ((ChildList)(this.Fields[cCdaDgnCardiologyDgu0h3gbk1Links]));
            }
        }

        /// <summary>
        /// Cast throws if the named field is not a ChildList.
        /// </summary>
        public ChildList CdaDgnCardiologyNekrs
        {
            get
            {
                return ((ChildList)(this.Fields[cCdaDgnCardiologyNekrs]));
            }
        }

        /// <summary>
        /// Holds CDA_DGN_ACS_SUR_TREAT entries, which point back here through their
        /// CdaDgnCardiology reference.
        /// </summary>
        public ChildList CdaDgnAcsSurTreats
        {
            get
            {
                return ((ChildList)(this.Fields[cCdaDgnAcsSurTreats]));
            }
        }

        /// <summary>
        /// Fourth child list, validated only when it has items.
        /// </summary>
        public ChildList CdaDgnTreatComplications
        {
            get
            {
                return ((ChildList)(this.Fields[cCdaDgnTreatComplications]));
            }
        }

        /// <summary>
        /// With a null apartment, BaseObject's global factory creates or fetches the instance;
        /// otherwise the apartment does. A bool argument selects this overload.
        /// </summary>
        public static CDA_DGN_CARDIOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DGN_CARDIOLOGY)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DGN_CARDIOLOGY)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Lookup by primary key through the same two sources. The cast throws if the factory
        /// returns another type.
        /// </summary>
        public static CDA_DGN_CARDIOLOGY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DGN_CARDIOLOGY)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DGN_CARDIOLOGY)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base paths, so requirements declared higher in the hierarchy are
            // kept.
            PathsCollection result = base.GetRequiredAttributes(context);
            // Child requirements are added only for a ValidationContext; any other context returns
            // the base paths unchanged.
            if ((context is ValidationContext))
            {
                // Each call files one child entity's required attributes under its list path. For
                // example, the surgery list uses AKUZ.CDA_DGN_ACS_SUR_TREAT, which equals
                // CDA_DGN_ACS_SUR_TREAT._Entity.
                result.GetCollection(sicCdaDgnCardiologyDgu0h3gbk1Links).Add(GetRequiredAttributes("AKUZ.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK", context));
                result.GetCollection(sicCdaDgnCardiologyNekrs).Add(GetRequiredAttributes("AKUZ.CDA_DGN_CARDIOLOGY_NEKR", context));
                result.GetCollection(sicCdaDgnAcsSurTreats).Add(GetRequiredAttributes("AKUZ.CDA_DGN_ACS_SUR_TREAT", context));
                result.GetCollection(sicCdaDgnTreatComplications).Add(GetRequiredAttributes("AKUZ.CDA_DGN_TREAT_COMPLICATIONS", context));
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and every list check below adds into this same collection.
            ValidateErrorsCollection result = base.InternalValidate(context);
            // An empty list is skipped without an error, unlike the section entities, which reject
            // an empty list. A list with, for instance, two items goes to base.Validate under its
            // path.
            if ((this.CdaDgnCardiologyDgu0h3gbk1Links.Count > 0))
            {
                base.Validate(context, sicCdaDgnCardiologyDgu0h3gbk1Links, result);
            }
            // Each list is checked independently, so errors from several lists can accumulate in
            // one result.
            if ((this.CdaDgnCardiologyNekrs.Count > 0))
            {
                base.Validate(context, sicCdaDgnCardiologyNekrs, result);
            }
            if ((this.CdaDgnAcsSurTreats.Count > 0))
            {
                base.Validate(context, sicCdaDgnAcsSurTreats, result);
            }
            if ((this.CdaDgnTreatComplications.Count > 0))
            {
                base.Validate(context, sicCdaDgnTreatComplications, result);
            }
            // Holds the base errors plus any raised by the non-empty lists.
            return result;
        }
    }
}
