/*
 * Defines a stored entity for a specialist's examination record, built on AKUZDataObject. Scalar
 * values (identifier, exam date-time, complaint and status text, fruit count) are typed field
 * objects, related entities are read and written through the Value of named fields, and fruit
 * descriptions sit in a child list. Every accessor indexes the inherited Fields collection by a
 * string constant, and each constant is also wrapped in a StepString path. Instances come from the
 * static GetInstance overloads, either directly or through an Apartment. Under a validation
 * context the entity requires five linked objects and at least one fruit description, and merges
 * the linked objects' own validation errors into its result.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using AKUZ.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{

	/// <summary>
	/// The Serializable attribute and the protected SerializationInfo constructor let instances be
	/// serialized, with restoring passed on to the base class.
	/// </summary>
	[System.Serializable]
	public class CDA_EXAMINATION_SPECIALIST : AKUZDataObject
	{
		/// <summary>
		/// Each constant is the key used to index Fields, so it must match the field name known to
		/// the base data object. Keys starting with a back typed field objects, p and l keys back
		/// entity references read through Value, and the c key backs the child list.
		/// </summary>
		public const string aCdaExaminationSpecialistID = "CdaExaminationSpecialistID";
		public const string aDateTimeExam = "DateTimeExam";
		public const string aPatientComplaintsText = "PatientComplaintsText";
		public const string aObjStatusText = "ObjStatusText";
		public const string aFruitsNumber = "FruitsNumber";
		public const string pCdaInfPrenatalCheckups = "CdaInfPrenatalCheckups";
		public const string pPost = "Post";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pCdaInfPostnatalCheckups = "CdaInfPostnatalCheckups";
		public const string lCdaDiagnosisBirths = "CdaDiagnosisBirths";
		public const string lCdaVitalParameters = "CdaVitalParameters";
		public const string lCdaObjAssessmentPatient = "CdaObjAssessmentPatient";
		public const string lCdaPrescribedDrugs = "CdaPrescribedDrugs";
		public const string lCdaDeliveryPlan = "CdaDeliveryPlan";
		public const string cCdaFruitsDescs = "CdaFruitsDescs";

		public const string ObjectDescription = "Осмотр врачей-специалистов";
		/// <summary>
		/// Entity name passed to the public constructor and to both GetInstance overloads; it ties
		/// this class to its description in the base framework.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EXAMINATION_SPECIALIST";

		public CDA_EXAMINATION_SPECIALIST() :base(_Entity) {}
		protected CDA_EXAMINATION_SPECIALIST(string DataName) : base(DataName) {}
		protected CDA_EXAMINATION_SPECIALIST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_EXAMINATION_SPECIALIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns a new instance of this class rather than the base type, built from the
		/// description, apartment and key it receives.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EXAMINATION_SPECIALIST(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a bare instance under the current DataName, so the copy keeps the same data name
		/// as this object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_EXAMINATION_SPECIALIST(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaExaminationSpecialistID
		{
			// Returns the field object itself, not its value, so callers read and write through
			// it. The cast fails with InvalidCastException if the stored field has another type.
			get { return (GuidField)(Fields[aCdaExaminationSpecialistID]); }
		}

		/// <summary>
		/// Дата-время
		/// </summary>
		public DateTimeField DateTimeExam
		{
			get { return (DateTimeField)(Fields[aDateTimeExam]); }
		}

		/// <summary>
		/// Основные жалобы пациентки
		/// </summary>
		public StringField PatientComplaintsText
		{
			get { return (StringField)(Fields[aPatientComplaintsText]); }
		}

		/// <summary>
		/// Объективный статус осмотра
		/// </summary>
		public StringField ObjStatusText
		{
			get { return (StringField)(Fields[aObjStatusText]); }
		}

		/// <summary>
		/// Количество плодов
		/// </summary>
		public IntField FruitsNumber
		{
			get { return (IntField)(Fields[aFruitsNumber]); }
		}

		/// <summary>
		/// Данные о дополнительных обследованиях при беременности
		/// </summary>
		public CDA_INF_PRENATAL_CHECKUPS CdaInfPrenatalCheckups
		{
			// Getter and setter go through Fields[...].Value, so assigning null clears the
			// reference, and a stored value of another type makes the cast throw.
			get { return (CDA_INF_PRENATAL_CHECKUPS)(Fields[pCdaInfPrenatalCheckups].Value); }
			set { Fields[pCdaInfPrenatalCheckups].Value = value; }
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get { return (POST)(Fields[pPost].Value); }
			set { Fields[pPost].Value = value; }
		}
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR.Entities.EHR_RUS_C42010)(Fields[pEhrRusC42010].Value); }
			set { Fields[pEhrRusC42010].Value = value; }
		}
		public CDA_INF_POSTNATAL_CHECKUPS CdaInfPostnatalCheckups
		{
			get { return (CDA_INF_POSTNATAL_CHECKUPS)(Fields[pCdaInfPostnatalCheckups].Value); }
			set { Fields[pCdaInfPostnatalCheckups].Value = value; }
		}

		/// <summary>
		/// Диагноз при родах
		/// </summary>
		public CDA_DIAGNOSIS_BIRTH CdaDiagnosisBirths
		{
			get { return (CDA_DIAGNOSIS_BIRTH)(Fields[lCdaDiagnosisBirths].Value); }
			set { Fields[lCdaDiagnosisBirths].Value = value; }
		}

		/// <summary>
		/// Показатели жизнедеятельности
		/// </summary>
		public CDA_VITAL_PARAMETERS CdaVitalParameters
		{
			get { return (CDA_VITAL_PARAMETERS)(Fields[lCdaVitalParameters].Value); }
			set { Fields[lCdaVitalParameters].Value = value; }
		}

		/// <summary>
		/// Результат оценки состояния пациентки
		/// </summary>
		public CDA_OBJ_ASSESSMENT_PATIENT CdaObjAssessmentPatient
		{
			get { return (CDA_OBJ_ASSESSMENT_PATIENT)(Fields[lCdaObjAssessmentPatient].Value); }
			set { Fields[lCdaObjAssessmentPatient].Value = value; }
		}
		public CDA_PRESCRIBED_DRUGS CdaPrescribedDrugs
		{
			get { return (CDA_PRESCRIBED_DRUGS)(Fields[lCdaPrescribedDrugs].Value); }
			set { Fields[lCdaPrescribedDrugs].Value = value; }
		}
		public CDA_DELIVERY_PLAN CdaDeliveryPlan
		{
			get { return (CDA_DELIVERY_PLAN)(Fields[lCdaDeliveryPlan].Value); }
			set { Fields[lCdaDeliveryPlan].Value = value; }
		}

		/// <summary>
		/// Плоды
		/// </summary>
		public ChildList CdaFruitsDescs
		{
			// The child list holding fruit descriptions; InternalValidate treats an empty list as
			// an error.
			get { return (ChildList)(Fields[cCdaFruitsDescs]); }
		}

		#endregion

		#region Методы
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="isNew">Объект будет новым</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXAMINATION_SPECIALIST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, creation goes to BaseObject.GetInstance; otherwise the apartment
			// creates it. Either result is cast to this type. isNew defaults to true.
			if (apartment == null)
				return (CDA_EXAMINATION_SPECIALIST)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_EXAMINATION_SPECIALIST)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="primaryKey">Объект будет загружен из БД по первичному ключу</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXAMINATION_SPECIALIST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINATION_SPECIALIST)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_EXAMINATION_SPECIALIST)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Path wrappers for each field name, used as keys in required-attribute collections and in
		/// validation error entries; they are static, so every instance shares them.
		/// </summary>
		public static readonly StepString siaCdaExaminationSpecialistID = new StepString(aCdaExaminationSpecialistID);
		public static readonly StepString siaDateTimeExam = new StepString(aDateTimeExam);
		public static readonly StepString siaPatientComplaintsText = new StepString(aPatientComplaintsText);
		public static readonly StepString siaObjStatusText = new StepString(aObjStatusText);
		public static readonly StepString siaFruitsNumber = new StepString(aFruitsNumber);
		public static readonly StepString sipCdaInfPrenatalCheckups = new StepString(pCdaInfPrenatalCheckups);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
		public static readonly StepString sipCdaInfPostnatalCheckups = new StepString(pCdaInfPostnatalCheckups);
		public static readonly StepString silCdaDiagnosisBirths = new StepString(lCdaDiagnosisBirths);
		public static readonly StepString silCdaVitalParameters = new StepString(lCdaVitalParameters);
		public static readonly StepString silCdaObjAssessmentPatient = new StepString(lCdaObjAssessmentPatient);
		public static readonly StepString silCdaPrescribedDrugs = new StepString(lCdaPrescribedDrugs);
		public static readonly StepString silCdaDeliveryPlan = new StepString(lCdaDeliveryPlan);
		public static readonly StepString sicCdaFruitsDescs = new StepString(cCdaFruitsDescs);

		#endregion

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds these requirements. In any other context the base
			// paths come back unchanged. The p-keyed references are not added here.
			if (context is ValidationContext)
			{
				paths.Add(silCdaDeliveryPlan);
				paths.Add(silCdaDiagnosisBirths);
				paths.Add(silCdaObjAssessmentPatient);
				paths.Add(silCdaPrescribedDrugs);
				paths.Add(silCdaVitalParameters);
				// Nests the required attributes of the fruit description entity under the child
				// list path, so each child is checked against its own rules.
				paths.GetCollection(sicCdaFruitsDescs).Add(GetRequiredAttributes("AKUZ.CDA_FRUITS_DESC", context));
			}

			return paths;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Only the list count is checked, not FruitsNumber. With FruitsNumber set to 2 and one
			// description, that single description is validated and no count error arises here.
			if (CdaFruitsDescs.Count > 0)
			{
				Validate(context, sicCdaFruitsDescs, errors);
			}
			else
			{
				// An empty list adds one error keyed on this object and the child list path,
				// instead of validating children.
				errors[this, sicCdaFruitsDescs] = "Обязательное поле";
			}
			// Each linked object that is present runs its own validation, and those errors are
			// joined into this result after the base and child errors. A null link adds nothing in
			// this method.
			if (CdaDeliveryPlan != null)
				errors.Join(CdaDeliveryPlan.Validate(context));
			if (CdaDiagnosisBirths != null)
				errors.Join(CdaDiagnosisBirths.Validate(context));
			if (CdaObjAssessmentPatient != null)
				errors.Join(CdaObjAssessmentPatient.Validate(context));
			if (CdaPrescribedDrugs != null)
				errors.Join(CdaPrescribedDrugs.Validate(context));
			if (CdaVitalParameters != null)
				errors.Join(CdaVitalParameters.Validate(context));

			return errors;
		}

	}
}
