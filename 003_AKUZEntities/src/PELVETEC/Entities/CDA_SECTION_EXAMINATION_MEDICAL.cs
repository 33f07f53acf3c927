/*
 * Defines the medical specialist examination section as a data object on the PriteTra base-object
 * framework, and every value sits in the inherited Fields collection under a string key. The
 * constants give those keys and the StepString wrappers turn them into path steps, which the
 * validation code uses both to list required attributes and to key error messages. Instances come
 * from the static GetInstance factories, either globally or inside a given apartment, and the
 * framework builds copies of this type through the KernelGetObject overrides. Validation has two
 * parts: GetRequiredAttributes lists the relations required in a ValidationContext, and
 * InternalValidate checks the document links and merges errors from the child list and from each
 * system section that is present.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	///<summary>
	///Осмотр врачей-специалистов
	///(Раздел для особых случаев обращения)
	///</summary>
	[Serializable]
	public class CDA_SECTION_EXAMINATION_MEDICAL : AKUZDataObject
	{
		#region ==========   CONSTANTS   ==========
		/// <summary>
		/// Keys for the object's own scalar fields; each must match the name under which Fields
		/// holds the field, or the matching property getter fails on lookup or cast.
		/// </summary>
		public const string aResearchDescription = "ResearchDescription";
		public const string aSwellingLocalization = "SwellingLocalization";
		public const string aLymphNodePalpation = "LymphNodePalpation";
		public const string aAbdominalCavityPalpation = "AbdominalCavityPalpation";
		public const string aPeritonealIrritationSymptoms = "PeritonealIrritationSymptoms";
		public const string aCdaSectionExaminationMedicalID = "CdaSectionExaminationMedicalID";

		/// <summary>
		/// Keys for reference fields whose Value is another entity object rather than a scalar.
		/// </summary>
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		public const string pCdaDocinspect = "CdaDocinspect";
		public const string lCdaSectionMentalStatus = "CdaSectionMentalStatus";
		public const string lCdaSectionNervousSystem = "CdaSectionNervousSystem";
		public const string lCdaSectionSkin = "CdaSectionSkin";
		public const string lCdaSectionMusculoskeletalSystem = "CdaSectionMusculoskeletalSystem";
		public const string lCdaSectionRespiratorySystem = "CdaSectionRespiratorySystem";
		public const string lCdaSectionBloodSystem = "CdaSectionBloodSystem";
		public const string lCdaSectionDigestiveSystem = "CdaSectionDigestiveSystem";
		public const string lCdaSectionGenitourinarySystem = "CdaSectionGenitourinarySystem";
		public const string lCdaSectionLocalStatus = "CdaSectionLocalStatus";

		/// <summary>
		/// Key for the child collection field read by CdaIdentifiedPaths and used in validation
		/// paths.
		/// </summary>
		public const string cCdaIdentifiedPaths = "CdaIdentifiedPaths";

		public const string ObjectDescription = "Осмотр врачей-специалистов";
		/// <summary>
		/// Entity code passed to the base constructor and to both GetInstance factories, so it ties
		/// this class to its description in the framework.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_EXAMINATION_MEDICAL";
		#endregion ==========   CONSTANTS   ==========

		#region ==========   STEP REFERENCES CONSTANTS   ==========
		/// <summary>
		/// Built once as static readonly so GetRequiredAttributes and InternalValidate reuse the
		/// same path steps on every call instead of wrapping the key strings again.
		/// </summary>
		public static readonly StepString siaResearchDescription = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aResearchDescription);
		public static readonly StepString siaSwellingLocalization = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aSwellingLocalization);
		public static readonly StepString siaLymphNodePalpation = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aLymphNodePalpation);
		public static readonly StepString siaAbdominalCavityPalpation = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aAbdominalCavityPalpation);
		public static readonly StepString siaPeritonealIrritationSymptoms = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aPeritonealIrritationSymptoms);
		public static readonly StepString siaCdaSectionExaminationMedicalID = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.aCdaSectionExaminationMedicalID);

		public static readonly StepString sipEhrRusC42010 = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.pEhrRusC42010);
		public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.pCdaExaminationAttendingDoctor);
		public static readonly StepString sipCdaDocinspect = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.pCdaDocinspect);
		public static readonly StepString silCdaSectionMentalStatus = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionMentalStatus);
		public static readonly StepString silCdaSectionNervousSystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionNervousSystem);
		public static readonly StepString silCdaSectionSkin = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionSkin);
		public static readonly StepString silCdaSectionMusculoskeletalSystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionMusculoskeletalSystem);
		public static readonly StepString silCdaSectionRespiratorySystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionRespiratorySystem);
		public static readonly StepString silCdaSectionBloodSystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionBloodSystem);
		public static readonly StepString silCdaSectionDigestiveSystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionDigestiveSystem);
		public static readonly StepString silCdaSectionGenitourinarySystem = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionGenitourinarySystem);
		public static readonly StepString silCdaSectionLocalStatus = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.lCdaSectionLocalStatus);

		public static readonly StepString sicCdaIdentifiedPaths = new StepString(CDA_SECTION_EXAMINATION_MEDICAL.cCdaIdentifiedPaths);
		#endregion ==========   STEP REFERENCES CONSTANTS   ==========

		#region ==========   CONSTRUCTORS   ==========
		/// <summary>
		/// Base constructor.
		/// </summary>
		public CDA_SECTION_EXAMINATION_MEDICAL() : base(_Entity) { }

		/// <summary>
		/// Constructor for inherited classes.
		/// </summary>
		/// <param name="DataName">The not null string of the object code.</param>
		protected CDA_SECTION_EXAMINATION_MEDICAL(string DataName) : base(DataName) { }

		/// <summary>
		/// Constructor for inherited classes.
		/// </summary>
		/// <param name="od">The object description.</param>
		/// <param name="apartment">The apartment of the object.</param>
		/// <param name="pkValue">The primary key value.</param>
		protected CDA_SECTION_EXAMINATION_MEDICAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		protected CDA_SECTION_EXAMINATION_MEDICAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion ==========   CONSTRUCTORS   ==========

		#region ==========   OVERRIDED METHODS   ==========
		/// <summary>
		/// Lets the base class create instances of this derived type; this overload is used with a
		/// description, apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_EXAMINATION_MEDICAL(od, apartment, pkValue); }
		/// <summary>
		/// Creates a fresh instance that carries the current object's DataName, so the entity code
		/// stays the same as the source object's.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_SECTION_EXAMINATION_MEDICAL(DataName); }
		#endregion ==========   OVERRIDED METHODS   ==========

		#region ==========   OWN PROPERTIES   ==========
		/// <summary>
		/// Описание клинико-анатомического обоснование клинического диагноза
		/// </summary>
		public StringField ResearchDescription
		{
			// Returns the field object itself, not its value, so callers read and write through
			// the StringField; the cast throws if the field under this key has another type.
			get { return (StringField)Fields[aResearchDescription]; }
		}
		/// <summary>
		/// Локализация припухлости при осмотре живота
		/// </summary>
		public StringField SwellingLocalization
		{
			get { return (StringField)Fields[aSwellingLocalization]; }
		}
		/// <summary>
		/// Пальпация лимфатических узлов
		/// </summary>
		public StringField LymphNodePalpation
		{
			get { return (StringField)Fields[aLymphNodePalpation]; }
		}
		/// <summary>
		/// Пальпация органов брюшной полости
		/// </summary>
		public StringField AbdominalCavityPalpation
		{
			get { return (StringField)Fields[aAbdominalCavityPalpation]; }
		}
		/// <summary>
		/// Симптомы раздражения брюшины
		/// </summary>
		public StringField PeritonealIrritationSymptoms
		{
			get { return (StringField)Fields[aPeritonealIrritationSymptoms]; }
		}
		/// <summary>
		/// GUID документа ЭМК
		/// </summary>
		public GuidField CdaSectionExaminationMedicalID
		{
			// Same pattern as the string fields, but the field under this key must be a GuidField.
			get { return (GuidField)Fields[aCdaSectionExaminationMedicalID]; }
		}
		#endregion ==========   OWN PROPERTIES   ==========

		#region ==========   RELATION PROPERTIES   ==========
		/// <summary>
		/// returns value of corresponded FIELD object
		/// </summary>
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			// Relation properties unwrap Value and cast it to the entity type; an unset relation
			// yields null, which InternalValidate relies on in its null checks.
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}
		/// <summary>
		/// returns value of corresponded FIELD object
		/// </summary>
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			get { return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; }
			set { Fields[pCdaExaminationAttendingDoctor].Value = value; }
		}
		/// <summary>
		/// returns value of corresponded FIELD object
		/// </summary>
		public CDA_DOCINSPECT CdaDocinspect
		{
			get { return (CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; }
			set { Fields[pCdaDocinspect].Value = value; }
		}
		/// <summary>
		/// Well-being and appearance of the patient
		/// </summary>
		public CDA_SECTION_MENTAL_STATUS CdaSectionMentalStatus
		{
			get { return (CDA_SECTION_MENTAL_STATUS)Fields[lCdaSectionMentalStatus].Value; }
			set { Fields[lCdaSectionMentalStatus].Value = value; }
		}
		/// <summary>
		/// Nervous system
		/// </summary>
		public CDA_SECTION_NERVOUS_SYSTEM CdaSectionNervousSystem
		{
			get { return (CDA_SECTION_NERVOUS_SYSTEM)Fields[lCdaSectionNervousSystem].Value; }
			set { Fields[lCdaSectionNervousSystem].Value = value; }
		}
		/// <summary>
		/// Skin and subcutaneous tissues
		/// </summary>
		public CDA_SECTION_SKIN CdaSectionSkin
		{
			get { return (CDA_SECTION_SKIN)Fields[lCdaSectionSkin].Value; }
			set { Fields[lCdaSectionSkin].Value = value; }
		}
		/// <summary>
		/// Condition of the musculoskeletal system
		/// </summary>
		public CDA_SECTION_MUSCULOSKELETAL_SYSTEM CdaSectionMusculoskeletalSystem
		{
			get { return (CDA_SECTION_MUSCULOSKELETAL_SYSTEM)Fields[lCdaSectionMusculoskeletalSystem].Value; }
			set { Fields[lCdaSectionMusculoskeletalSystem].Value = value; }
		}
		/// <summary>
		/// Respiratory system (description)
		/// </summary>
		public CDA_SECTION_RESPIRATORY_SYSTEM CdaSectionRespiratorySystem
		{
			get { return (CDA_SECTION_RESPIRATORY_SYSTEM)Fields[lCdaSectionRespiratorySystem].Value; }
			set { Fields[lCdaSectionRespiratorySystem].Value = value; }
		}
		/// <summary>
		/// Blood-generating and immune systems
		/// </summary>
		public CDA_SECTION_BLOOD_SYSTEM CdaSectionBloodSystem
		{
			get { return (CDA_SECTION_BLOOD_SYSTEM)Fields[lCdaSectionBloodSystem].Value; }
			set { Fields[lCdaSectionBloodSystem].Value = value; }
		}
		/// <summary>
		/// Digestive system
		/// </summary>
		public CDA_SECTION_DIGESTIVE_SYSTEM CdaSectionDigestiveSystem
		{
			get { return (CDA_SECTION_DIGESTIVE_SYSTEM)Fields[lCdaSectionDigestiveSystem].Value; }
			set { Fields[lCdaSectionDigestiveSystem].Value = value; }
		}
		/// <summary>
		/// Genitourinary system
		/// </summary>
		public CDA_SECTION_GENITOURINARY_SYSTEM CdaSectionGenitourinarySystem
		{
			get { return (CDA_SECTION_GENITOURINARY_SYSTEM)Fields[lCdaSectionGenitourinarySystem].Value; }
			set { Fields[lCdaSectionGenitourinarySystem].Value = value; }
		}
		/// <summary>
		/// Local status section; it is listed as required in GetRequiredAttributes and validated
		/// like the other sections when set.
		/// </summary>
		public CDA_SECTION_LOCAL_STATUS CdaSectionLocalStatus
		{
			get { return (CDA_SECTION_LOCAL_STATUS)Fields[lCdaSectionLocalStatus].Value; }
			set { Fields[lCdaSectionLocalStatus].Value = value; }
		}
		/// <summary>
		/// returns corresponded FIELD object
		/// </summary>
		public ChildList CdaIdentifiedPaths
		{
			// Returns the ChildList field itself; InternalValidate reads its Count to decide
			// whether to validate the children.
			get { return (ChildList)Fields[cCdaIdentifiedPaths]; }
		}
		#endregion ==========   RELATION PROPERTIES   ==========

		/// <summary>
		/// Hides the base factory so callers get this type without casting; with no apartment it
		/// uses the global BaseObject factory, otherwise the apartment's, and the isNew flag is
		/// passed through unchanged.
		/// </summary>
		public static new CDA_SECTION_EXAMINATION_MEDICAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_EXAMINATION_MEDICAL)BaseObject.GetInstance(CDA_SECTION_EXAMINATION_MEDICAL._Entity, isNew);
			else
				return (CDA_SECTION_EXAMINATION_MEDICAL)apartment.GetInstance(CDA_SECTION_EXAMINATION_MEDICAL._Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the same global-or-apartment choice; a call with a bool
		/// literal binds to the overload above, because an exact bool match beats object.
		/// </summary>
		public static new CDA_SECTION_EXAMINATION_MEDICAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_EXAMINATION_MEDICAL)BaseObject.GetInstance(CDA_SECTION_EXAMINATION_MEDICAL._Entity, primaryKey);
			else
				return (CDA_SECTION_EXAMINATION_MEDICAL)apartment.GetInstance(CDA_SECTION_EXAMINATION_MEDICAL._Entity, primaryKey);
		}

		#region ==========   VALIDATION   ==========
		/// <summary>
		/// Starts from the base list and adds entries only when the context is a ValidationContext;
		/// any other context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// All three relations and the nine system sections are required, so a save-time
				// check flags each unset one on its own path.
				required.Add(sipCdaDocinspect);
				required.Add(sipCdaExaminationAttendingDoctor);
				required.Add(silCdaSectionLocalStatus);
				required.Add(silCdaSectionMentalStatus);
				required.Add(silCdaSectionNervousSystem);
				required.Add(silCdaSectionSkin);
				required.Add(silCdaSectionMusculoskeletalSystem);
				required.Add(silCdaSectionRespiratorySystem);
				required.Add(silCdaSectionBloodSystem);
				required.Add(silCdaSectionDigestiveSystem);
				required.Add(silCdaSectionGenitourinarySystem);
				// Attaches to the child-list path the required attributes of the child entity
				// type, looked up by its entity code, so each child is checked against that type's
				// rules.
				required.GetCollection(sicCdaIdentifiedPaths).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_IDENTIFIED_PATHS", context));
			}

			return required;
		}

		/// <summary>
		/// Runs base validation first, then adds this entity's checks into the same collection, so
		/// callers get one merged result.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Flags an error only when both document links are null; one link is enough. The
			// message is stored under the CdaDocinspect path even when the attending doctor is the
			// link in question.
			if (this.CdaDocinspect == null && this.CdaExaminationAttendingDoctor == null)
			{
				errors[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
			}
			// An empty child list is skipped; otherwise the children are validated under their
			// collection path and their errors written into the same collection.
			if (this.CdaIdentifiedPaths.Count > 0)
			{
				Validate(context, sicCdaIdentifiedPaths, errors);
			}
			// Each section is validated only when present, and its own Validate result is merged
			// with Join; a missing section is left to the required-attribute check rather than
			// failing here. The joins run in this order: local status, mental status, nervous,
			// skin, musculoskeletal, respiratory, blood, digestive, genitourinary.
			if (this.CdaSectionLocalStatus != null)
			{
				errors.Join(this.CdaSectionLocalStatus.Validate(context));
			}
			if (this.CdaSectionMentalStatus != null)
			{
				errors.Join(this.CdaSectionMentalStatus.Validate(context));
			}
			if (this.CdaSectionNervousSystem != null)
			{
				errors.Join(this.CdaSectionNervousSystem.Validate(context));
			}
			if (this.CdaSectionSkin != null)
			{
				errors.Join(this.CdaSectionSkin.Validate(context));
			}
			if (this.CdaSectionMusculoskeletalSystem != null)
			{
				errors.Join(this.CdaSectionMusculoskeletalSystem.Validate(context));
			}
			if (this.CdaSectionRespiratorySystem != null)
			{
				errors.Join(this.CdaSectionRespiratorySystem.Validate(context));
			}
			if (this.CdaSectionBloodSystem != null)
			{
				errors.Join(this.CdaSectionBloodSystem.Validate(context));
			}
			if (this.CdaSectionDigestiveSystem != null)
			{
				errors.Join(this.CdaSectionDigestiveSystem.Validate(context));
			}
			if (this.CdaSectionGenitourinarySystem != null)
			{
				errors.Join(this.CdaSectionGenitourinarySystem.Validate(context));
			}

			// Holds base errors, the link check, child-list errors and the errors of every section
			// that is set.
			return errors;
		}
		#endregion ==========   VALIDATION   ==========
	}
}
