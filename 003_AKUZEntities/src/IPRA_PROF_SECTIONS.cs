/*
 * Defines the entity for professional rehabilitation or habilitation measures attached to an
 * IPRA_MAIN. It carries 19 scalar fields for need flags, the period, the executor, training
 * contraindications, workplace recommendations and employment service data, plus a GroupType
 * reference and four child lists. Every value lives in the inherited Fields collection and is
 * reached through the string keys declared at the top, each paired with a StepString of the same
 * text. Objects come from the static GetInstance factories, which use either the inherited
 * registry or a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// ИПРА. Мероприятия профессиональной реабилитации или абилитации
    /// </summary>
    [Serializable]
    public class IPRA_PROF_SECTIONS : AKUZDataObject
    {
        /// <summary>
        /// The a-prefixed keys name scalar fields, and each has one typed getter below that casts
        /// Fields[key] to its field type.
        /// </summary>
        public const string aIpraProfSectionsID = "IpraProfSectionsID";
        public const string aNeed = "Need";
        public const string aPeriodFrom = "PeriodFrom";
        public const string aPeriodTo = "PeriodTo";
        public const string aExecutor = "Executor";
        public const string aContraindicationsForLearning = "ContraindicationsForLearning";
        public const string aSpecialWorkPlaceRecommendations = "SpecialWorkPlaceRecommendations";
        /// <summary>
        /// Date and consent values for the employment service are stored as a DateTimeField and a
        /// BoolField.
        /// </summary>
        public const string aEmploymentServiceInfoDate = "EmploymentServiceInfoDate";
        public const string aEmploymentServiceHelpAgree = "EmploymentServiceHelpAgree";
        /// <summary>
        /// Recommendations for five groups of limitations, each held as a separate StringField
        /// beside the general SpecialWorkPlaceRecommendations text.
        /// </summary>
        public const string aSpecialWorkPlaceRecomForBadVision = "SpecialWorkPlaceRecomForBadVision";
        public const string aSpecialWorkPlaceRecomForBadHearing = "SpecialWorkPlaceRecomForBadHearing";
        public const string aSpecialWorkPlaceRecomForBadVisionHearing = "SpecialWorkPlaceRecomForBadVisionHearing";
        public const string aSpecialWorkPlaceRecomForWheelChair = "SpecialWorkPlaceRecomForWheelChair";
        public const string aSpecialWorkPlaceRecomForOtherDeseases = "SpecialWorkPlaceRecomForOtherDeseases";
        public const string aNeedSpecialWorkPlaceRecom = "NeedSpecialWorkPlaceRecom";
        public const string aNeedSocPsychAdaptation = "NeedSocPsychAdaptation";
        public const string aNeedSocProdAdaptation = "NeedSocProdAdaptation";
        /// <summary>
        /// IdFromFile and PeriodToClass are plain strings, kept apart from the Guid key and from
        /// the PeriodTo date.
        /// </summary>
        public const string aIdFromFile = "IdFromFile";
        public const string aPeriodToClass = "PeriodToClass";
        /// <summary>
        /// The p-prefixed keys name reference fields whose properties return the stored object; the
        /// c-prefixed keys name child lists.
        /// </summary>
        public const string pGroupType = "GroupType";
        public const string pIpraMain = "IpraMain";
        public const string cFacilityLaborRestrictedConditions = "FacilityLaborRestrictedConditions";
        public const string cFacilityLaborAllowedConditions = "FacilityLaborAllowedConditions";
        public const string cRecommendedWorkConditions = "RecommendedWorkConditions";
        public const string cDicRecordFacilityPrognozRezults = "DicRecordFacilityPrognozRezults";

        public const string ObjectDescription = "ИПРА. Мероприятия профессиональной реабилитации или абилитации";
        public const string _Entity = "AKUZ.IPRA_PROF_SECTIONS";

        #region Экземпляры безусловных шагов сущности

        /// <summary>
        /// StepString forms of all 25 keys, each with the same text as its constant, so renaming a
        /// field means changing both.
        /// </summary>
        public static readonly StepString siaIpraProfSectionsID = new StepString("IpraProfSectionsID");
        public static readonly StepString siaNeed = new StepString("Need");
        public static readonly StepString siaPeriodFrom = new StepString("PeriodFrom");
        public static readonly StepString siaPeriodTo = new StepString("PeriodTo");
        public static readonly StepString siaExecutor = new StepString("Executor");
        public static readonly StepString siaContraindicationsForLearning = new StepString("ContraindicationsForLearning");
        public static readonly StepString siaSpecialWorkPlaceRecommendations = new StepString("SpecialWorkPlaceRecommendations");
        public static readonly StepString siaEmploymentServiceInfoDate = new StepString("EmploymentServiceInfoDate");
        public static readonly StepString siaEmploymentServiceHelpAgree = new StepString("EmploymentServiceHelpAgree");
        public static readonly StepString siaSpecialWorkPlaceRecomForBadVision = new StepString("SpecialWorkPlaceRecomForBadVision");
        public static readonly StepString siaSpecialWorkPlaceRecomForBadHearing = new StepString("SpecialWorkPlaceRecomForBadHearing");
        public static readonly StepString siaSpecialWorkPlaceRecomForBadVisionHearing = new StepString("SpecialWorkPlaceRecomForBadVisionHearing");
        public static readonly StepString siaSpecialWorkPlaceRecomForWheelChair = new StepString("SpecialWorkPlaceRecomForWheelChair");
        public static readonly StepString siaSpecialWorkPlaceRecomForOtherDeseases = new StepString("SpecialWorkPlaceRecomForOtherDeseases");
        public static readonly StepString siaNeedSpecialWorkPlaceRecom = new StepString("NeedSpecialWorkPlaceRecom");
        public static readonly StepString siaNeedSocPsychAdaptation = new StepString("NeedSocPsychAdaptation");
        public static readonly StepString siaNeedSocProdAdaptation = new StepString("NeedSocProdAdaptation");
        public static readonly StepString siaIdFromFile = new StepString("IdFromFile");
        public static readonly StepString siaPeriodToClass = new StepString("PeriodToClass");
        public static readonly StepString sipGroupType = new StepString("GroupType");
        public static readonly StepString sipIpraMain = new StepString("IpraMain");
        /// <summary>
        /// Child-list steps, matching the four c-prefixed keys.
        /// </summary>
        public static readonly StepString sicFacilityLaborRestrictedConditions = new StepString("FacilityLaborRestrictedConditions");
        public static readonly StepString sicFacilityLaborAllowedConditions = new StepString("FacilityLaborAllowedConditions");
        public static readonly StepString sicRecommendedWorkConditions = new StepString("RecommendedWorkConditions");
        public static readonly StepString sicDicRecordFacilityPrognozRezults = new StepString("DicRecordFacilityPrognozRezults");

        #endregion 

        #region Конструкторы

        public IPRA_PROF_SECTIONS() : base(_Entity) { }

        protected IPRA_PROF_SECTIONS(string DataName)
            : base(DataName)
        {
        }

        protected IPRA_PROF_SECTIONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IPRA_PROF_SECTIONS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PROF_SECTIONS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses this object's DataName rather than _Entity, so the new object keeps the same
            // data name.
            return new IPRA_PROF_SECTIONS(this.DataName);
        }

        #endregion 

        #region Поля

        public GuidField IpraProfSectionsID { get { return (GuidField)Fields[aIpraProfSectionsID]; } }
        /// <summary>
        /// Need is a separate flag, and this class does not tie it to the period, executor or
        /// recommendation values.
        /// </summary>
        public BoolField Need { get { return (BoolField)Fields[aNeed]; } }
        /// <summary>
        /// PeriodFrom and PeriodTo are independent DateTimeFields, and nothing here checks that
        /// PeriodFrom comes before PeriodTo.
        /// </summary>
        public DateTimeField PeriodFrom { get { return (DateTimeField)Fields[aPeriodFrom]; } }
        public DateTimeField PeriodTo { get { return (DateTimeField)Fields[aPeriodTo]; } }
        public StringField Executor { get { return (StringField)Fields[aExecutor]; } }
        public StringField ContraindicationsForLearning { get { return (StringField)Fields[aContraindicationsForLearning]; } }
        public StringField SpecialWorkPlaceRecommendations { get { return (StringField)Fields[aSpecialWorkPlaceRecommendations]; } }
        public DateTimeField EmploymentServiceInfoDate { get { return (DateTimeField)Fields[aEmploymentServiceInfoDate]; } }
        public BoolField EmploymentServiceHelpAgree { get { return (BoolField)Fields[aEmploymentServiceHelpAgree]; } }
        public StringField SpecialWorkPlaceRecomForBadVision { get { return (StringField)Fields[aSpecialWorkPlaceRecomForBadVision]; } }
        public StringField SpecialWorkPlaceRecomForBadHearing { get { return (StringField)Fields[aSpecialWorkPlaceRecomForBadHearing]; } }
        public StringField SpecialWorkPlaceRecomForBadVisionHearing { get { return (StringField)Fields[aSpecialWorkPlaceRecomForBadVisionHearing]; } }
        public StringField SpecialWorkPlaceRecomForWheelChair { get { return (StringField)Fields[aSpecialWorkPlaceRecomForWheelChair]; } }
        public StringField SpecialWorkPlaceRecomForOtherDeseases { get { return (StringField)Fields[aSpecialWorkPlaceRecomForOtherDeseases]; } }
        /// <summary>
        /// The three Need* flags are stored apart from the recommendation strings, and this class
        /// does not keep them in step.
        /// </summary>
        public BoolField NeedSpecialWorkPlaceRecom { get { return (BoolField)Fields[aNeedSpecialWorkPlaceRecom]; } }
        public BoolField NeedSocPsychAdaptation { get { return (BoolField)Fields[aNeedSocPsychAdaptation]; } }
        public BoolField NeedSocProdAdaptation { get { return (BoolField)Fields[aNeedSocProdAdaptation]; } }
        public StringField IdFromFile { get { return (StringField)Fields[aIdFromFile]; } }
        /// <summary>
        /// A string field apart from PeriodTo; this class does not convert between the two.
        /// </summary>
        public StringField PeriodToClass { get { return (StringField)Fields[aPeriodToClass]; } }

        /// <summary>
        /// Reference to a dictionary entry of type IPRA_DIC_REHAB_EVENT_TYPE; a null Value reads as
        /// null, and a wrong type throws InvalidCastException.
        /// </summary>
        public IPRA_DIC_REHAB_EVENT_TYPE GroupType
        {
            get { return (IPRA_DIC_REHAB_EVENT_TYPE)(Fields[pGroupType].Value); }
            set { Fields[pGroupType].Value = value; }
        }
        /// <summary>
        /// Reference to the owning IPRA_MAIN; assigning it stores the object in the field's Value.
        /// </summary>
        public IPRA_MAIN IpraMain
        {
            get { return (IPRA_MAIN)(Fields[pIpraMain].Value); }
            set { Fields[pIpraMain].Value = value; }
        }
        /// <summary>
        /// The four child lists return the field objects themselves as ChildList, with no setters,
        /// so their contents are edited in place.
        /// </summary>
        public ChildList FacilityLaborRestrictedConditions { get { return (ChildList)Fields[cFacilityLaborRestrictedConditions]; } }
        public ChildList FacilityLaborAllowedConditions { get { return (ChildList)Fields[cFacilityLaborAllowedConditions]; } }
        public ChildList RecommendedWorkConditions { get { return (ChildList)Fields[cRecommendedWorkConditions]; } }
        public ChildList DicRecordFacilityPrognozRezults { get { return (ChildList)Fields[cDicRecordFacilityPrognozRezults]; } }

        #endregion 

        #region Фабрика сущностей

        /// <summary>
        /// GetInstance() with no arguments resolves here with isNew = true, because the primary-key
        /// overload has no default. A null apartment uses the inherited static lookup.
        /// </summary>
        public new static IPRA_PROF_SECTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PROF_SECTIONS)GetInstance(_Entity, isNew);
            else
                return (IPRA_PROF_SECTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Chosen for any non-bool primary key; the result is cast to IPRA_PROF_SECTIONS, so a
        /// lookup returning another type throws InvalidCastException.
        /// </summary>
        public new static IPRA_PROF_SECTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IPRA_PROF_SECTIONS)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_PROF_SECTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
