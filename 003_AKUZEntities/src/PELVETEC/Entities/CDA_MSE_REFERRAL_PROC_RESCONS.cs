using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Common;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESCONS"
	/// <br>Направление на МСЭ (CDA). Консультации врачей специалистов (устаревшая сущность)</br>
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_PROC_RESCONS : AKUZDataObject
	{
		/// <summary>
		/// Наименвание для поля "Идентификатор результата консультации".
		/// </summary>
		public const string aCdaMseReferralProcResconsID = "CdaMseReferralProcResconsID";
		/// <summary>
		/// Наименвание для поля "Дата выполнения услуги".
		/// </summary>
		public const string aDate = "Date";
		/// <summary>
		/// Наименвание для поля "Наименование консультации".
		/// </summary>
		public const string aResearch = "Research";
		/// <summary>
		/// Наименвание для поля "Результат консультации врача-специалиста".
		/// </summary>
		public const string aResults = "Results";
		/// <summary>
		/// Наименвание для поля "Ф.И.О. лица, выполнившего услугу".
		/// </summary>
		public const string aPerformer = "Performer";
		/// <summary>
		/// Наименвание для связи с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public const string pCdaMseReferralSectionProc = "CdaMseReferralSectionProc";
		/// <summary>
		/// Наименвание для связи с "Штатная должность" (STOR.Entities.POST).
		/// </summary>
		public const string pLpuDoctor = "LpuDoctor";
		/// <summary>
		/// Описание сущности "Направление на МСЭ (CDA). Консультации врачей специалистов (устаревшая сущность)" для описания пакетов объекта.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Консультации врачей специалистов (устаревшая сущность)";
		/// <summary>
		/// Строковый идентификатор сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESCONS".
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_PROC_RESCONS";
		/// <summary>
		/// Конструктор для создания нового объекта "CDA_MSE_REFERRAL_PROC_RESCONS".
		/// </summary>
		public CDA_MSE_REFERRAL_PROC_RESCONS()
			: base("AKUZ.CDA_MSE_REFERRAL_PROC_RESCONS")
		{
		}
		/// <summary>
		/// Конструктор для наследования объекта "CDA_MSE_REFERRAL_PROC_RESCONS"
		/// </summary>
		/// <param name="DataName">Имя сущности, которая наследуется</param>
		protected CDA_MSE_REFERRAL_PROC_RESCONS(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Конструктор для дочерних классов.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		protected CDA_MSE_REFERRAL_PROC_RESCONS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CDA_MSE_REFERRAL_PROC_RESCONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Создание дочернего объекта.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class from the factory hook is what makes the casts in both
			// GetInstance overloads valid for objects the base class builds.
			return new CDA_MSE_REFERRAL_PROC_RESCONS(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание нового дочернего объекта.
		/// </summary>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName carries the entity name of whichever subclass was constructed, so a derived
			// entity is not recreated under this class's name.
			return new CDA_MSE_REFERRAL_PROC_RESCONS(DataName);
		}
		/// <summary>
		/// Поле "Идентификатор результата консультации" (CdaMseReferralProcResconsID).
		/// </summary>
		public GuidField CdaMseReferralProcResconsID
		{
			get
			{
				// The key must match the identifier's field name in the entity description, and
				// that field must be a GuidField, or this cast fails at run time.
				return (GuidField)Fields[aCdaMseReferralProcResconsID];
			}
		}
		/// <summary>
		/// Поле "Дата выполнения услуги" (Date).
		/// </summary>
		public DateTimeField Date
		{
			get
			{
				return (DateTimeField)Fields[aDate];
			}
		}
		/// <summary>
		/// Поле "Наименование консультации" (Research).
		/// </summary>
		public StringField Research
		{
			get
			{
				return (StringField)Fields[aResearch];
			}
		}
		/// <summary>
		/// Поле "Результат консультации врача-специалиста" (Results).
		/// </summary>
		public StringField Results
		{
			get
			{
				return (StringField)Fields[aResults];
			}
		}
		/// <summary>
		/// Поле "Ф.И.О. лица, выполнившего услугу" (Performer).
		/// </summary>
		public StringField Performer
		{
			get
			{
				// Performer holds the name as free text and is independent of the LpuDoctor link
				// below. Setting one never fills the other.
				return (StringField)Fields[aPerformer];
			}
		}
		/// <summary>
		/// Cвязь с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public CDA_MSE_REFERRAL_SECTION_PROC CdaMseReferralSectionProc
		{
			get
			{
				return (CDA_MSE_REFERRAL_SECTION_PROC)Fields[pCdaMseReferralSectionProc].Value;
			}
			set
			{
				// Setting the parent section only writes this field. Nothing here adds the record
				// to any collection on CDA_MSE_REFERRAL_SECTION_PROC.
				Fields[pCdaMseReferralSectionProc].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Штатная должность" (STOR.Entities.POST).
		/// </summary>
		public POST LpuDoctor
		{
			get
			{
				// Whatever its name suggests, this link is typed as STOR.Entities.POST. Reading
				// any other stored object throws InvalidCastException.
				return (POST)Fields[pLpuDoctor].Value;
			}
			set
			{
				Fields[pLpuDoctor].Value = value;
			}
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Консультации врачей специалистов (устаревшая сущность) - CDA_MSE_REFERRAL_PROC_RESCONS".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="isNew">true - создать новый объект, false - здесь и далее находить в коллекции по параметрам фильтра пакетного получения объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESCONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When an apartment is given, the call goes to it. Otherwise it goes to the inherited
			// static lookup by _Entity. The result is then cast to this class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESCONS)apartment.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_PROC_RESCONS)GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Консультации врачей специалистов (устаревшая сущность) - CDA_MSE_REFERRAL_PROC_RESCONS".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="primaryKey">Id объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESCONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This is the primary-key form of the routing above. The cast fails if the key
			// resolves to an object of another class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESCONS)apartment.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_PROC_RESCONS)GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Возвращает набор атрибутов, необходимых для операций со структурой
		/// </summary>
		/// <param name="context">Тип операции и дополнительная информация</param>
		/// <returns>Набор выражений</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base set keeps the base class's required paths.
			PathsCollection r = base.GetRequiredAttributes(context);
			// Paths specific to this entity are added only in a ValidationContext.
			if (context is ValidationContext)
			{
				// Results is the only path this entity adds for validation. Date, Research and
				// Performer are not added.
				r.Add(siaResults);
			}
			return r;
		}
		#region AttributesStrings
		/// <summary>
		/// Поле "Идентификатор результата консультации" (CdaMseReferralProcResconsID).
		/// </summary>
		public static readonly StepString siaCdaMseReferralProcResconsID = new StepString("CdaMseReferralProcResconsID");
		/// <summary>
		/// Поле "Дата выполнения услуги" (Date).
		/// </summary>
		public static readonly StepString siaDate = new StepString("Date");
		/// <summary>
		/// Поле "Наименование консультации" (Research).
		/// </summary>
		public static readonly StepString siaResearch = new StepString("Research");
		/// <summary>
		/// Поле "Результат консультации врача-специалиста" (Results).
		/// </summary>
		public static readonly StepString siaResults = new StepString("Results");
		/// <summary>
		/// Поле "Ф.И.О. лица, выполнившего услугу" (Performer).
		/// </summary>
		public static readonly StepString siaPerformer = new StepString("Performer");
		/// <summary>
		/// Cвязь с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public static readonly StepString sipCdaMseReferralSectionProc = new StepString("CdaMseReferralSectionProc");
		/// <summary>
		/// Cвязь с "Штатная должность" (STOR.Entities.POST).
		/// </summary>
		public static readonly StepString sipLpuDoctor = new StepString("LpuDoctor");
		#endregion
	}
}
