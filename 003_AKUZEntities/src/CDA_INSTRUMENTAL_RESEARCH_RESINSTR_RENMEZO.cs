/*
 * Defines one instrumental research record as a framework data object. Field names are string
 * constants, and each is wrapped in an expression step. Typed properties read and write through
 * the inherited Fields collection. Static factories create or load instances, either directly or
 * through an Apartment. Before saving, GetRequiredAttributes adds required paths, including paths
 * that reach into the linked section and into child collections. InternalValidate then checks how
 * many executors are present, which depends on the newborn and section links, and requires at
 * least one service.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;

	using System.Data.Common;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
using EHR.Entities;

	using STOR.Entities;
	using FIAS.Entities;
	using PriteTra;



	/// <summary>
	/// Объект "Инструментальное исследование секции Результаты  инструментальных исследований".
	/// </summary>
	[Serializable]
	public partial class CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO : AKUZDataObject
	{
		#region Имена полей объекта
		/// <summary>
		/// Идентификатор инструментального исследования.
		/// </summary>
		public const string aCdaInstrumentalResearchResinstrRenmezoID = "CdaInstrumentalResearchResinstrRenmezoID";
		/// <summary>
		/// Текст заключения.
		/// </summary>
		public const string aResultOrConclusionText = "ResultOrConclusionText";
		/// <summary>
		/// Дата/Время исследования.
		/// </summary>
		public const string aInstrumentalResearchDateTime = "InstrumentalResearchDateTime";
		/// <summary>
		/// Идентификатор.
		/// </summary>
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		/// <summary>
		/// Идентификатор таблицы.
		/// </summary>
		public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
		/// <summary>
		/// Ключ справочника секции Результаты  инструментальных исследований.
		/// </summary>
		public const string pCdaSectionResinstrRenmezo = "CdaSectionResinstrRenmezo";
		/// <summary>
		/// Инструментальное исследование новорожденного.
		/// </summary>
		public const string pCdaResinstrNewbornRenmezo = "CdaResinstrNewbornRenmezo";
		/// <summary>
		/// Исполнители инструментального исследования.
		/// </summary>
		public const string cCdaExecutorAkeneos = "CdaExecutorAkeneos";
		/// <summary>
		/// Услуга инструментального исследования.
		/// </summary>
		public const string cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";
		#endregion

		#region Шаги выражений для полей объекта
		/// <summary>
		/// Each step wraps one name constant so it can be used in required-attribute paths and as
		/// the error key in InternalValidate; a new field used in either place needs both a
		/// constant and a step.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaInstrumentalResearchResinstrRenmezoID = new PriteTra.Expression.StepString(aCdaInstrumentalResearchResinstrRenmezoID);
		public static readonly PriteTra.Expression.StepString siaResultOrConclusionText = new PriteTra.Expression.StepString(aResultOrConclusionText);
		public static readonly PriteTra.Expression.StepString siaInstrumentalResearchDateTime = new PriteTra.Expression.StepString(aInstrumentalResearchDateTime);
		public static readonly PriteTra.Expression.StepString sipEhrRusQbreemvdru = new PriteTra.Expression.StepString(pEhrRusQbreemvdru);
		public static readonly PriteTra.Expression.StepString sipEhrRusUunfhrvblk = new PriteTra.Expression.StepString(pEhrRusUunfhrvblk);
		public static readonly PriteTra.Expression.StepString sipCdaSectionResinstrRenmezo = new PriteTra.Expression.StepString(pCdaSectionResinstrRenmezo);
		public static readonly PriteTra.Expression.StepString sipCdaResinstrNewbornRenmezo = new PriteTra.Expression.StepString(pCdaResinstrNewbornRenmezo);
		public static readonly PriteTra.Expression.StepString sicCdaExecutorAkeneos = new PriteTra.Expression.StepString(cCdaExecutorAkeneos);
		public static readonly PriteTra.Expression.StepString sicCdaInstrumentalResearchServices = new PriteTra.Expression.StepString(cCdaInstrumentalResearchServices);
		#endregion

		#region Объявление постоянных ###############################

		/// <summary>
		/// Описание объекта для пользователя.
		/// </summary>
		public const string ObjectDescription = "Инструментальное исследование секции Результаты  инструментальных исследований";
		/// <summary>
		/// Имя сущности в системе SCAIprime.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO()
			: base(_Entity)
		{}

		/// <summary>
		/// Passes the given data name to the base instead of _Entity; KernelGetObject() uses this
		/// constructor so a new instance keeps this object's DataName.
		/// </summary>
		protected CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO(string DataName)
			: base(DataName)
		{}

		/// <summary>
		/// Binds a new instance to a description, an apartment and a primary key;
		/// KernelGetObject(od, apartment, pkValue) calls it.
		/// </summary>
		protected CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor; it only forwards to the base.
		/// </summary>
		protected CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		/// <summary>
		/// Overridden so the base builds this concrete type, not a base-class object, when it needs
		/// an instance for a key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh instance carrying the same DataName as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO(DataName);
		}
		#endregion

		#region Поля объекта #####################################
		
		/// <summary>
		/// Идентификатор инструментального исследования.
		/// </summary>
		public GuidField CdaInstrumentalResearchResinstrRenmezoID
		{
			get
			{
				// The cast assumes the field stored under this name is a GuidField; any other
				// field type throws InvalidCastException.
				return (GuidField)Fields[aCdaInstrumentalResearchResinstrRenmezoID];
			}
		}
		
		/// <summary>
		/// Текст заключения.
		/// </summary>
		public StringField ResultOrConclusionText
		{
			get
			{
				return (StringField)Fields[aResultOrConclusionText];
			}
		}
		
		/// <summary>
		/// Дата/Время исследования.
		/// </summary>
		public DateTimeField InstrumentalResearchDateTime
		{
			get
			{
				return (DateTimeField)Fields[aInstrumentalResearchDateTime];
			}
		}
		#endregion Поля объекта

		#region Ссылки на справочники ############################
		
		/// <summary>
		/// Идентификатор.
		/// </summary>
		public EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get
			{
				// Returns the referenced object held in the field's Value; a null Value casts to
				// null, so an unset reference reads as null.
				return (EHR_RUS_QBREEMVDRU) Fields[pEhrRusQbreemvdru].Value;
			}
			
			set
			{
				// Stores the object in the field's Value; the property type is the only type check
				// made here.
				Fields[pEhrRusQbreemvdru].Value = value;
			}
		}
		
		/// <summary>
		/// Идентификатор таблицы.
		/// </summary>
		public EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
		{
			get
			{
				return (EHR_RUS_UUNFHRVBLK) Fields[pEhrRusUunfhrvblk].Value;
			}
			
			set
			{
				Fields[pEhrRusUunfhrvblk].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника секции Результаты  инструментальных исследований.
		/// </summary>
		public CDA_SECTION_RESINSTR_RENMEZO CdaSectionResinstrRenmezo
		{
			get
			{
				return (CDA_SECTION_RESINSTR_RENMEZO) Fields[pCdaSectionResinstrRenmezo].Value;
			}
			
			set
			{
				Fields[pCdaSectionResinstrRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Инструментальное исследование новорожденного.
		/// </summary>
		public CDA_RESINSTR_NEWBORN_RENMEZO CdaResinstrNewbornRenmezo
		{
			get
			{
				return (CDA_RESINSTR_NEWBORN_RENMEZO) Fields[pCdaResinstrNewbornRenmezo].Value;
			}
			
			set
			{
				Fields[pCdaResinstrNewbornRenmezo].Value = value;
			}
		}
		#endregion Ссылки на справочники

		#region Дочерние коллекции ###############################
		
		/// <summary>
		/// Исполнители инструментального исследования.
		/// </summary>
		public ChildList CdaExecutorAkeneos
		{
			get
			{
				// Returns the field object itself, cast to ChildList, so changes made through it
				// act on this object's own child collection.
				return (ChildList)Fields[cCdaExecutorAkeneos];
			}
		}
		
		/// <summary>
		/// Услуга инструментального исследования.
		/// </summary>
		public ChildList CdaInstrumentalResearchServices
		{
			get
			{
				return (ChildList)Fields[cCdaInstrumentalResearchServices];

			}
		}
		#endregion Дочерние коллекции

		#region Фабричный метод

		/// <summary>
		/// Without an apartment, uses the inherited static GetInstance; with one, delegates to
		/// apartment.GetInstance. isNew passes through unchanged in both branches.
		/// </summary>
		public static CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)GetInstance(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO._Entity, isNew);
			}

			return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)apartment.GetInstance(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO._Entity, isNew);
		}

		/// <summary>
		/// Same split as above, but loads an existing object by primary key.
		/// </summary>
		public static CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)GetInstance(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO._Entity, primaryKey);
			}
			return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)apartment.GetInstance(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO._Entity, primaryKey);
		}
		#endregion

		#region Методы для контроля выполнения
		/// <summary>
		/// Переопределяем метод GetRequiredAttributes, для определения, какие атрибуты являются обязательными для объекта.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited requirements stay in force.
			PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
			// The paths below are added only when the context is a ValidationContext or a subclass
			// of it, such as CdaNorviNexValidationContext; any other context gets only the base
			// set.
			if (context is ValidationContext) // нужно только для сохранения
			{
				pc.Add(sipCdaResinstrNewbornRenmezo);
				
				// A two-step path: through the section reference to that section's hospital
				// discharge epicrisis reference.
				pc.Add(
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
							{
								sipCdaSectionResinstrRenmezo,
								CDA_SECTION_RESINSTR_RENMEZO.sipCdaHospitalDischargeEpicrisisRenmezo		
							}));

				// Each executor child must carry the required attributes of the
				// AKUZ.CDA_EXECUTOR_RENMEZO entity for this same context.
				pc.GetCollection(sicCdaExecutorAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
				
				// Each service child must carry the required attributes of
				// AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE for this same context.
				pc.GetCollection(sicCdaInstrumentalResearchServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE", context));
				
				// A second path through the section, this time to its maternity hospital discharge
				// epicrisis reference.
				pc.Add(
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
							{
								sipCdaSectionResinstrRenmezo,
								CDA_SECTION_RESINSTR_RENMEZO.sipCdaMatherinityHospDischargeEpicrisisRenmezo		
							}));
			}	
			return pc;
		}
		#endregion

		#region Валидация
		/// <summary>
		/// Валидация заполнения объекта.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors so errors already found are kept; this method only adds
			// entries keyed by this object and a step.
			ValidateErrorsCollection err = base.InternalValidate(context);

			// Chooses the executor rule. A newborn link, or a section whose maternity epicrisis is
			// set, means exactly one executor. The section is null-checked before its property is
			// read. Example: newborn null, section set, maternity epicrisis null leads to the else
			// branch, where one or more executors are accepted.
			if (CdaResinstrNewbornRenmezo != null || (CdaSectionResinstrRenmezo != null && CdaSectionResinstrRenmezo.CdaMatherinityHospDischargeEpicrisisRenmezo != null) )
			{
				// Both 0 and 2 executors produce this error, and the executor children are then
				// not validated.
				if (this.CdaExecutorAkeneos.Count != 1)
				{
					err[this, sicCdaExecutorAkeneos] = "В этой колекции может быть заполнен только 1 элемент";
				}
				else
				{
					// Only when the count matches are the executor children validated; their
					// errors are added to err.
					Validate(context, sicCdaExecutorAkeneos, err);
				}
			}
			else
			{
				// In this branch any count of one or more is accepted; only an empty collection is
				// an error.
				if (this.CdaExecutorAkeneos.Count == 0)
				{
					err[this, sicCdaExecutorAkeneos] = "Обязательное поле";
				}
				else
				{
					Validate(context, sicCdaExecutorAkeneos, err);
				}
			}

			// At least one service is required in every case, independent of the executor rule.
			if (this.CdaInstrumentalResearchServices.Count == 0)
			{
				err[this, sicCdaInstrumentalResearchServices] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaInstrumentalResearchServices, err);
			}

			return err;
		}
		#endregion
	}
}
