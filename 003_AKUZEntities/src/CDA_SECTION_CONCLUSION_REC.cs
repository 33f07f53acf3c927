/*
 * Defines an entity whose values live in the inherited Fields collection, keyed by the string
 * constants below. Plain fields are read as typed field objects, references are read and written
 * through Fields[...].Value as linked entities, and the pathology list is a ChildList. The static
 * GetInstance methods create or look up instances either through BaseObject or through a given
 * Apartment. GetRequiredAttributes reports which paths must be filled during validation, and
 * InternalValidate checks the same items on a live instance, descending into the child list and
 * the linked sections. The StepString fields wrap the same constants and act as path keys for both
 * methods.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;

namespace AKUZ.Entities
{
	#region Описание класса CDA_SECTION_CONCLUSION_REC

	/// <summary>
	/// Заключение.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_CONCLUSION_REC: AKUZDataObject
	{
		#region Константы

		/// <summary>
		/// Each name constant is both the key into Fields and the source of the matching StepString
		/// below, so renaming one changes the field lookup and the validation path together.
		/// </summary>
		public const string aConcSt = "ConcSt";
		public const string aDateSecondRec = "DateSecondRec";
		public const string aCdaSectionConclusionRecID = "CdaSectionConclusionRecID";
		/// <summary>
		/// Constants starting with p or l back properties that cast Fields[...].Value to a linked
		/// entity and assign it in the setter; the one starting with c backs a ChildList instead.
		/// </summary>
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		public const string pCdaSectionSurveyPlan = "CdaSectionSurveyPlan";
		public const string pCdaTreatmentPlan = "CdaTreatmentPlan";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		public const string lCdaSectionPrescribedDrugsRec = "CdaSectionPrescribedDrugsRec";
		public const string lCdaSectionRegimeRecommendations = "CdaSectionRegimeRecommendations";
		public const string cCdaDetectedPathologiesRecs = "CdaDetectedPathologiesRecs";
		public const string ObjectDescription = "Заключение";
		/// <summary>
		/// _Entity is the entity name passed to the base by the public constructor and used by
		/// every GetInstance lookup, whose cast expects an object of this class back.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_CONCLUSION_REC";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Конструктор сущности Заключение.
		/// </summary>
		public CDA_SECTION_CONCLUSION_REC() : base (_Entity) { }
		/// <summary>
		/// The protected constructors only forward to the base: an explicit entity name, a
		/// description with apartment and key, and the SerializationInfo constructor used when
		/// deserializing.
		/// </summary>
		protected CDA_SECTION_CONCLUSION_REC(string DataName) : base (DataName) { }
		protected CDA_SECTION_CONCLUSION_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_CONCLUSION_REC(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion

		#region Методы BaseObject
		/// <summary>
		/// This factory override builds an instance of this exact class, so objects the base
		/// creates from a description, apartment and key get the typed properties and validation
		/// below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_CONCLUSION_REC(od, apartment, pkValue);
		}

		/// <summary>
		/// The parameterless overload reuses this instance's DataName rather than _Entity, so an
		/// object created with a different name through the string constructor produces one with
		/// that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_CONCLUSION_REC(this.DataName);
		}
		#endregion

		#region Описание атрибутов и представлений

		/// <summary>Поле: Заключение. Дополнительные сведения о заключении — рекомендации лечащему врачу, предложения по проведению специализированного лечения, плановые сроки госпитализации</summary>
		public StringField ConcSt { get { return (StringField)Fields[aConcSt]; } }
		/// <summary>Поле: Заключение. Дата проведения вторичного приема</summary>
		public DateTimeField DateSecondRec { get { return (DateTimeField)Fields[aDateSecondRec]; } }
		/// <summary>Поле: Заключение. Идентификатор записи</summary>
		public GuidField CdaSectionConclusionRecID { get { return (GuidField)Fields[aCdaSectionConclusionRecID]; } }

		/// <summary>Ссылка: Заключение. Запись электронной медицинской карты</summary>
		public EHR.Entities.EHR_RUS_VRS365 EhrRusVrs365 { get { return (EHR.Entities.EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; } set { Fields[pEhrRusVrs365].Value = value; } }
		/// <summary>Ссылка: Заключение. План обследования пациента</summary>
		public CDA_SECTION_SURVEY_PLAN CdaSectionSurveyPlan { get { return (CDA_SECTION_SURVEY_PLAN)Fields[pCdaSectionSurveyPlan].Value; } set { Fields[pCdaSectionSurveyPlan].Value = value; } }
		/// <summary>Ссылка: Заключение. Плановое лечение</summary>
		public CDA_TREATMENT_PLAN CdaTreatmentPlan { get { return (CDA_TREATMENT_PLAN)Fields[pCdaTreatmentPlan].Value; } set { Fields[pCdaTreatmentPlan].Value = value; } }
		/// <summary>Ссылка: Заключение. Протокол осмотра/консультации онкологом</summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4 { get { return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; } set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; } }
		/// <summary>Ссылка: Заключение. Предписанные лекарственные препараты</summary>
		public CDA_SECTION_PRESCRIBED_DRUGS_REC CdaSectionPrescribedDrugsRec { get { return (CDA_SECTION_PRESCRIBED_DRUGS_REC)Fields[lCdaSectionPrescribedDrugsRec].Value; } set { Fields[lCdaSectionPrescribedDrugsRec].Value = value; } }
		/// <summary>Ссылка: Заключение. Режимные рекомендации</summary>
		public CDA_SECTION_REGIME_RECOMMENDATIONS CdaSectionRegimeRecommendations { get { return (CDA_SECTION_REGIME_RECOMMENDATIONS)Fields[lCdaSectionRegimeRecommendations].Value; } set { Fields[lCdaSectionRegimeRecommendations].Value = value; } }
		/// <summary>Список: Заключение. Сведения о патологии</summary>
		public ChildList CdaDetectedPathologiesRecs { get { return (ChildList)Fields[cCdaDetectedPathologiesRecs];} }
		#endregion

		#region Поиск записей
		/// <summary>
		/// Получение сущности.
		/// </summary>
		public static CDA_SECTION_CONCLUSION_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the request goes to the static BaseObject.GetInstance;
			// otherwise the given apartment serves it. isNew defaults to true.
			if( apartment == null )
				return (CDA_SECTION_CONCLUSION_REC)BaseObject.GetInstance(_Entity, isNew);

			return (CDA_SECTION_CONCLUSION_REC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение сущности.
		/// </summary>
		public static CDA_SECTION_CONCLUSION_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Branches on the apartment in the same way but looks up by primary key; the explicit
			// cast throws if an object of another type is returned, and a null result stays null.
			if( apartment == null )
				return (CDA_SECTION_CONCLUSION_REC)BaseObject.GetInstance(_Entity, primaryKey);

			return (CDA_SECTION_CONCLUSION_REC)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Валидация
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);

			// Paths are added only for a ValidationContext; any other context gets just what the
			// base returned.
			if (context is ValidationContext)
			{
				// These four entries mirror the null checks on SurveyPlan, TreatmentPlan,
				// DateSecondRec and EhrRusVrs365 in InternalValidate.
				result.Add(sipCdaSectionSurveyPlan);
				result.Add(sipCdaTreatmentPlan);
				result.Add(siaDateSecondRec);
				result.Add(sipEhrRusVrs365);
				// For the pathology list and the two optional sections, the required attributes of
				// the child entity are nested under that step, so they are reported as paths
				// through this record.
				result.GetCollection(sicCdaDetectedPathologiesRecs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DETECTED_PATHOLOGIES_REC", context));
				result.GetCollection(silCdaSectionPrescribedDrugsRec).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_PRESCRIBED_DRUGS_REC", context));
				result.GetCollection(silCdaSectionRegimeRecommendations).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_REGIME_RECOMMENDATIONS", context));
			}

			return result;
		}

		/// <summary>
		/// Starts from the base errors and adds one entry per failed check, keyed by this object
		/// and the step, with the required-field message; a failed check does not stop the ones
		/// after it.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);

			// Example: DateSecondRec unset, EhrRusVrs365 set, an empty pathology list, SurveyPlan
			// null, TreatmentPlan set and both optional sections null gives exactly two new
			// entries, under siaDateSecondRec and sipCdaSectionSurveyPlan.
			if (	DateSecondRec.IsNull 														)	result[this,siaDateSecondRec] 												= "Обязательное поле";
			if	(EhrRusVrs365 == null 																)	result[this,sipEhrRusVrs365] 													= "Обязательное поле";
			// An empty pathology list is accepted without error; only a non-empty list has its
			// items validated under the list step.
			if 	(CdaDetectedPathologiesRecs.Count > 0										){	Validate(context,sicCdaDetectedPathologiesRecs,result) ;		}
			if 	(CdaSectionSurveyPlan == null 												)	result[this,sipCdaSectionSurveyPlan] 											= "Обязательное поле";
			if 	(CdaTreatmentPlan == null 													)	result[this,sipCdaTreatmentPlan] 												= "Обязательное поле";
			// Prescribed drugs and regime recommendations are optional: null adds no error, and
			// when a section is present its own Validate errors are merged into this result.
			if 	(CdaSectionPrescribedDrugsRec != null										){	result.Join(CdaSectionPrescribedDrugsRec.Validate(context));	}
			if 	(CdaSectionRegimeRecommendations != null									){	result.Join(CdaSectionRegimeRecommendations.Validate(context));	}
			return result;

		}
		#endregion

		#region Шаг пути
		/// <summary>Шаг пути для ConcSt типа System.String (Дополнительные сведения о заключении — рекомендации лечащему врачу, предложения по проведению специализированного лечения, плановые сроки госпитализации)</summary>
		public readonly static StepString siaConcSt = new StepString(aConcSt);
		/// <summary>Шаг пути для DateSecondRec типа System.DateTime (Дата проведения вторичного приема)</summary>
		public readonly static StepString siaDateSecondRec = new StepString(aDateSecondRec);
		/// <summary>Шаг пути для CdaSectionConclusionRecID типа System.Guid (Идентификатор записи)</summary>
		public readonly static StepString siaCdaSectionConclusionRecID = new StepString(aCdaSectionConclusionRecID);
		/// <summary>Шаг пути для Ссылка: Запись электронной медицинской карты</summary>
		public readonly static StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);
		/// <summary>Шаг пути для Ссылка: План обследования пациента</summary>
		public readonly static StepString sipCdaSectionSurveyPlan = new StepString(pCdaSectionSurveyPlan);
		/// <summary>Шаг пути для Ссылка: Плановое лечение</summary>
		public readonly static StepString sipCdaTreatmentPlan = new StepString(pCdaTreatmentPlan);
		/// <summary>Шаг пути для Ссылка: Протокол осмотра/консультации онкологом</summary>
		public readonly static StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		/// <summary>Шаг пути для Ссылка: Предписанные лекарственные препараты</summary>
		public readonly static StepString silCdaSectionPrescribedDrugsRec = new StepString(lCdaSectionPrescribedDrugsRec);
		/// <summary>Шаг пути для Ссылка: Режимные рекомендации</summary>
		public readonly static StepString silCdaSectionRegimeRecommendations = new StepString(lCdaSectionRegimeRecommendations);
		/// <summary>Шаг пути для Список: Сведения о патологии</summary>
		public readonly static StepString sicCdaDetectedPathologiesRecs = new StepString(cCdaDetectedPathologiesRecs);
		#endregion
	}
	
	#endregion

}
