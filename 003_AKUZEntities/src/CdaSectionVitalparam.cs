/*
 * Defines the vital-parameters section entity, which can link to any of eleven document types and
 * owns three child lists: vital parameters, base parameters and measurements, all reached through
 * Fields by string constants. GetInstance gets instances from the global factory or an apartment.
 * In validation contexts, GetRequiredAttributes registers each child type's required attributes,
 * the name path of each base parameter's linked EHR record and all eleven document links.
 * InternalValidate requires at least one document link. Only while no error has been recorded, it
 * applies document-specific rules to base parameters and measurements before validating the child
 * records.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using VCLib.Expressions;


namespace AKUZ.Entities
{
	/// <summary>
	/// Витальные параметры
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VITALPARAM : AKUZDataObject
	{
	  #region Константы полей
		/// <summary>
		/// Guid field key; every constant here also seeds one of the StepString paths at the end of
		/// the class.
		/// </summary>
		public const string aCdaSectionVitalparamID = "CdaSectionVitalparamID";

		/// <summary>
		/// Each p constant keys one optional link to a document object; InternalValidate needs at
		/// least one of the eleven to be set.
		/// </summary>
		public const string pCdaAmbulatorySummaryDocument = "CdaAmbulatorySummaryDocument";

		public const string pCdaConsultationDocument = "CdaConsultationDocument";

		public const string pCdaDispanserisation = "CdaDispanserisation";

		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";

		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";

		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";

		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";

		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";

		public const string pCdaTeleconsultation = "CdaTeleconsultation";

		public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";

		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";

		public const string cCdaVitalparams = "CdaVitalparams";

		public const string cCdaVitalparamBases = "CdaVitalparamBases";

		public const string cCdaVitalparamMeasurings = "CdaVitalparamMeasurings";

		/// <summary>
		/// Keys an attribute that CalculateAttribute handles itself instead of passing it to the
		/// base.
		/// </summary>
		public const string cCdaVitalparamBasesCalculated = "CdaVitalparamBasesCalculated";
		#endregion
		/// <summary>
		/// Наименование отображения
		/// </summary>
		public const string ObjectDescription = "Витальные параметры";
		
		#region Имена типов

		/// <summary>
		/// Entity name used by both GetInstance overloads; it matches the public constructor's base
		/// call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM";

		#endregion

	  #region Конструкторы
		/// <summary>
		/// Создает новый объект ВИТАЛЬНЫЕ ПАРАМЕТРЫ
		/// </summary>
		public CDA_SECTION_VITALPARAM() : base ("AKUZ.CDA_SECTION_VITALPARAM") { }


		protected CDA_SECTION_VITALPARAM(string DataName) : base(DataName) { }

		protected CDA_SECTION_VITALPARAM(IObjectDescription od, Apartment apartment, object pkValue) :	base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the Serializable class, forwarding to the base.
		/// </summary>
		protected CDA_SECTION_VITALPARAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
					  
		/// <summary>
		/// Overridden so that objects the framework builds from a description, apartment and key
		/// are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
				return new CDA_SECTION_VITALPARAM(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM((DataName));
		}
	  #endregion

	  #region Свойства-поля
		/// <summary>
		///  Поле для закрытия по ID
		/// </summary>
		public GuidField CdaSectionVitalparamID
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionVitalparamID]);
			}
		}

		/// <summary>
		///  Документ резюме амбулаторного случая
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT CdaAmbulatorySummaryDocument
		{
			get
			{
				// Null when no ambulatory summary is linked; InternalValidate relies on these
				// getters returning null for unset links.
				return (CDA_AMBULATORY_SUMMARY_DOCUMENT)(Fields[pCdaAmbulatorySummaryDocument].Value);
			}
			set
			{
				Fields[pCdaAmbulatorySummaryDocument].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Консультация - документ
		/// </summary>
		public CDA_CONSULTATION_DOCUMENT CdaConsultationDocument
		{
			get
			{
				return (CDA_CONSULTATION_DOCUMENT)(Fields[pCdaConsultationDocument].Value);
			}
			set
			{
				Fields[pCdaConsultationDocument].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  картa диспансеризации
		/// </summary>
		public CDA_DISPANSERISATION CdaDispanserisation
		{
			get
			{
				return (CDA_DISPANSERISATION)(Fields[pCdaDispanserisation].Value);
			}
			set
			{
				Fields[pCdaDispanserisation].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  выписной эпикриз по законченному случаю стационарного лечения
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get
			{
				return (CDA_HOSPITAL_EPICRIS)(Fields[pCdaHospitalEpicris].Value);
			}
			set
			{
				Fields[pCdaHospitalEpicris].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Эпикриз роддома
		/// </summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
		{
			get
			{
				return (CDA_MATERINITY_EPICRIS)(Fields[pCdaMaterinityEpicris].Value);
			}
			set
			{
				Fields[pCdaMaterinityEpicris].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Эпикриз онкологии (диспансер)
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get
			{
				return (CDA_ONKO_AMBULANCE_EPICRISIS)(Fields[pCdaOnkoAmbulanceEpicrisis].Value);
			}
			set
			{
				Fields[pCdaOnkoAmbulanceEpicrisis].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Протокол консультации специалиста КИЗ
		/// </summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol
		{
			get
			{
				return (CDA_ONKO_CONSULTATION_PROTOCOL)(Fields[pCdaOnkoConsultationProtocol].Value);
			}
			set
			{
				Fields[pCdaOnkoConsultationProtocol].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Эпикриз стационара при лечении злокачественного ново-образования
		/// </summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get
			{
				return (CDA_ONKO_INPATIENT_TREATMENT)(Fields[pCdaOnkoInpatientTreatment].Value);
			}
			set
			{
				Fields[pCdaOnkoInpatientTreatment].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Эпикриза телеконсультации специалиста
		/// </summary>
		public CDA_TELECONSULTATION CdaTeleconsultation
		{
			get
			{
				return (CDA_TELECONSULTATION)(Fields[pCdaTeleconsultation].Value);
			}
			set
			{
				Fields[pCdaTeleconsultation].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Консультация - документ
		/// </summary>
		public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
		{
			get
			{
				return (VIMIS_CDA_CONSULTATION_DOCUMENT)(Fields[pVimisCdaConsultationDocument].Value);
			}
			set
			{
				Fields[pVimisCdaConsultationDocument].Value = (BaseObject)value;
			}
		}

		/// <summary>
		///  Выписной эпикриз по законченному случаю стационарного лечения
		/// </summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
		{
			get
			{
				return (VIMIS_HOSPITAL_EPICRISIS)(Fields[pVimisHospitalEpicrisis].Value);
			}
			set
			{
				Fields[pVimisHospitalEpicrisis].Value = (BaseObject)value;
			}
		}

		/// <summary>
		/// Child list of vital parameter records; when it is non-empty, each record is validated in
		/// InternalValidate.
		/// </summary>
		public ChildList CdaVitalparams
		{
			get
			{
				return (ChildList)(Fields[cCdaVitalparams]);
			}
		}

		/// <summary>
		/// Список все параметров объекта витального параметра
		/// </summary>
		public ChildList CdaVitalparamBases
		{
			get
			{
				return (ChildList)(Fields[cCdaVitalparamBases]);
			}
		}

		/// <summary>
		/// Список все параметров объекта витального параметра
		/// </summary>
		public ChildList CdaVitalparamMeasurings
		{
			get
			{
				return (ChildList)(Fields[cCdaVitalparamMeasurings]);
			}
		}
		#endregion

	  #region Методы

		#region Методы получения экземпляра объекта

		/// <summary>
		/// Создает новый экземпляр объекта.
		/// </summary>
		/// <param name="isNew">Признак, что экземпляр является новым</param>
		/// <returns>Новый экземпляр объекта</returns>
		public static CDA_SECTION_VITALPARAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global factory supplies the object, otherwise the apartment
			// does; the cast throws if the result is of another type.
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_VITALPARAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Методы установки обязательности полей для валидации

		/// <summary>
		/// Устанавливает расчётное значение по указанному пути
		/// </summary>
		/// <param name="of">Объект-поле, в котором необходимо установить расчётное значение</param>
		/// <param name="step">Относительный путь объекта или поля в объектной модели</param>
		protected override	void CalculateAttribute(IObjectField of, StepString step)
		{

			// Dispatches on the attribute name taken from the field's description; only the
			// calculated-bases attribute is handled here.
			if (((IAttribute)of.Description).Name == cCdaVitalparamBasesCalculated)
			{
				List<CDA_VITALPARAM_BASE> CdaVitalparamBaseList = null;
				foreach (CDA_VITALPARAM_MEASURING CdaVitalparamMeasuring in CdaVitalparamMeasurings)
				{
				}
				of.Value = CdaVitalparamBaseList;
			}
			else
			{
				// Every other calculated attribute keeps the base class behaviour.
				base.CalculateAttribute(of, step);
			}

	  
		}

		/// <summary>
		/// Starts from the base paths and extends them; outside validation contexts the base result
		/// is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			// All additions below apply only to ValidationContext instances, including subclasses
			// such as VitalparamBaseValidationContext.
			if (context is ValidationContext)
			{
				// Each child type's required attributes are nested under that child list's own
				// path.
				pc.GetCollection(sicCdaVitalparamBases).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAM_BASE", context));
				pc.GetCollection(sicCdaVitalparams).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAM", context));
				pc.GetCollection(sicCdaVitalparamMeasurings).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAM_MEASURING", context));
				// Registers the three-step path from the base list, through each record's linked
				// EHR object, to its NameEHR. InternalValidate reads this value to spot
				// blood-pressure entries and duplicate names.
				pc.Add(new Path(sicCdaVitalparamBases, CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR));
				
				// The eleven document links are added here; they are the same set that
				// InternalValidate checks for at least one non-null link.
				pc.Add(sipCdaAmbulatorySummaryDocument);
				pc.Add(sipCdaConsultationDocument);
				pc.Add(sipCdaDispanserisation);
				pc.Add(sipCdaHospitalEpicris);
				pc.Add(sipCdaMaterinityEpicris);
				pc.Add(sipCdaOnkoAmbulanceEpicrisis);
				pc.Add(sipCdaOnkoConsultationProtocol);
				pc.Add(sipCdaOnkoInpatientTreatment);
				pc.Add(sipCdaTeleconsultation);
				pc.Add(sipVimisCdaConsultationDocument);
				pc.Add(sipVimisHospitalEpicrisis);


			}
			return pc;
		}
	  
		/// <summary>
		/// Errors build up in the one collection returned by base validation, so the order matters:
		/// base checks first, then the link check, then the gated rules.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// If all eleven links are null, the section belongs to no document; the error goes on
			// the ambulatory summary path alone, as a single key for the whole condition.
			if (CdaAmbulatorySummaryDocument == null &&
				CdaConsultationDocument == null &&
				CdaDispanserisation == null &&
				CdaHospitalEpicris == null &&
				CdaMaterinityEpicris == null &&
				CdaOnkoAmbulanceEpicrisis == null &&
				CdaOnkoConsultationProtocol == null &&
				CdaOnkoInpatientTreatment == null &&
				CdaTeleconsultation == null &&
				VimisCdaConsultationDocument == null &&
				VimisHospitalEpicrisis == null)
			{
				errors[this, sipCdaAmbulatorySummaryDocument] = "Отсутствует привязка к документу";
			}
			// Every further rule runs only when neither base validation nor the link check
			// recorded an error, so a missing link or any base error hides all child errors in the
			// same pass.
			if (errors.Count == 0)
			{
				// Blood-pressure and uniqueness rules apply when CdaOnkoConsultationProtocol or
				// VimisCdaConsultationDocument is set; for these, an empty base list is itself an
				// error.
				if (CdaOnkoConsultationProtocol != null || VimisCdaConsultationDocument != null)
				{
					if (CdaVitalparamBases.Count == 0)
					{
						errors[this, sicCdaVitalparamBases] = "Количество витальных параметров должно быть больше или равно единице.";
					}
					else
					{
						bool НальченоДиастолическое = false;
						bool НальчсенаСистолическое = false;
						// dic records the names of non-pressure parameters already seen, so a
						// repeated name can be caught.
						Dictionary<string, int> dic = new Dictionary<string, int>();
						foreach (CDA_VITALPARAM_BASE CdaVitalparamBase in CdaVitalparamBases)
						{
							// A name containing "систолическое" sets the systolic flag; a second
							// such entry records an error and ends the loop.
							if (CdaVitalparamBase.EhrRus672CB5S1Q8.NameEHR.Value.Contains("систолическое"))
							{
								if (НальчсенаСистолическое)
								{
									errors[this, sicCdaVitalparamBases] = "Систолическое давление уже было заполнено.";
									break;
								}
								else
								{

									НальчсенаСистолическое = true;
								}
							}
							else if (CdaVitalparamBase.EhrRus672CB5S1Q8.NameEHR.Value.Contains("диастолическое"))
							{
								// A second entry whose name contains "диастолическое" records its
								// message on the list path.
								if (НальченоДиастолическое)
								{
									errors[this, sicCdaVitalparamBases] = "Диастолическое давление уже было заполнено.";
								}
								else
								{
									НальченоДиастолическое = true;
								}
							}
							else
							{
								// Any other name must appear only once. For names X, Y, X, the
								// loop adds X and Y, then the third entry records the "Атрибут X
								// ..." message and ends the loop.
								if (!dic.ContainsKey(CdaVitalparamBase.EhrRus672CB5S1Q8.NameEHR.Value))
								{
									dic.Add(CdaVitalparamBase.EhrRus672CB5S1Q8.NameEHR.Value, 1);
								}
								else
								{
									errors[this, sicCdaVitalparamBases] = "Атрибут " +
										CdaVitalparamBase.EhrRus672CB5S1Q8.NameEHR.Value + " содержится в измерениях более одного раза.";
									break;
								}
							}
						}
						// Pressure pairing is checked only after a loop that recorded no error.
						// Systolic without diastolic, or diastolic without systolic, each records
						// its own message; both or neither pass.
						if (errors.Count == 0)
						{
							if (!НальчсенаСистолическое && НальченоДиастолическое)
							{
								errors[this, sicCdaVitalparamBases] = "При заполнении диастолического давления, систолическое давление должно быть заполнено.";
							}
							else if (!НальченоДиастолическое && НальчсенаСистолическое)
							{
								// For example, one entry containing "систолическое" plus one other
								// name, with none containing "диастолическое", leaves only the
								// systolic flag set and ends here.
								errors[this, sicCdaVitalparamBases] = "При заполнении систолического давления, диастолическое давление должно быть заполнено.";
							}
						}
					}

				}

				// A linked CdaConsultationDocument makes the measurement list mandatory,
				// independent of the base-parameter rules above.
				if (CdaConsultationDocument != null)
				{
					if (CdaVitalparamMeasurings.Count == 0)
					{
						// Uses the same generic mandatory-field text as the other section
						// entities.
						errors[this, sicCdaVitalparamMeasurings] = "Обязательное поле";
					}
				}

				#region VitalparamBase

				// Each non-empty child list is validated into the same errors; empty lists are
				// skipped here without an error.
				if (CdaVitalparamBases.Count > 0)
				{Validate(context, sicCdaVitalparamBases, errors);}
				if (CdaVitalparams.Count > 0)
				{Validate(context, sicCdaVitalparams, errors);}
				if (CdaVitalparamMeasurings.Count > 0)
				{Validate(context, sicCdaVitalparamMeasurings, errors);}

				#endregion

			}

			return errors;

		}
		#endregion


	  #endregion


	  #region Пути выражений для всех атрибутов документа
		/// <summary>
		/// Precomputed single-step paths built from the constants; the sip paths serve both as
		/// required attributes and as error keys above.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalparamID = new StepString(aCdaSectionVitalparamID);
		public static readonly StepString sipCdaAmbulatorySummaryDocument = new StepString(pCdaAmbulatorySummaryDocument);
		public static readonly StepString sipCdaConsultationDocument = new StepString(pCdaConsultationDocument);
		public static readonly StepString sipCdaDispanserisation = new StepString(pCdaDispanserisation);
		public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString(pCdaOnkoConsultationProtocol);
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);
		public static readonly StepString sipCdaTeleconsultation = new StepString(pCdaTeleconsultation);
		public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
		public static readonly StepString sicCdaVitalparams = new StepString(cCdaVitalparams);
		public static readonly StepString sicCdaVitalparamBases = new StepString(cCdaVitalparamBases);
		public static readonly StepString sicCdaVitalparamMeasurings = new StepString(cCdaVitalparamMeasurings);
		public static readonly StepString sicCdaVitalparamBasesCalculated = new StepString(cCdaVitalparamBasesCalculated);
   	  #endregion

	}

	/// <summary>
	/// A ValidationContext subclass with no members of its own; because the entities test whether
	/// the context is a ValidationContext, an instance of it passes those checks just as the base
	/// type does.
	/// </summary>
	public class VitalparamBaseValidationContext : ValidationContext
	{
		public VitalparamBaseValidationContext() 
			: base()
		{

		}
	}
}
