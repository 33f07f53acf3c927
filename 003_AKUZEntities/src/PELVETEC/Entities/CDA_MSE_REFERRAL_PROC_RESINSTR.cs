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
	/// Класс для сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR"
	/// <br>Направление на МСЭ (CDA). Обследование</br>
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_PROC_RESINSTR : AKUZDataObject
	{
		/// <summary>
		/// Наименвание для поля "Идентификатор результата обследования".
		/// </summary>
		public const string aCdaMseReferralProcResinstrID = "CdaMseReferralProcResinstrID";
		/// <summary>
		/// Наименвание для поля "Дата выполнения услуги".
		/// </summary>
		public const string aDate = "Date";
		/// <summary>
		/// Наименвание для поля "Наименование исследования".
		/// </summary>
		public const string aResearch = "Research";
		/// <summary>
		/// Наименвание для поля "Результат обследования в строковом виде".
		/// </summary>
		public const string aResults = "Results";
		/// <summary>
		/// Наименвание для поля "Идентификатор обследования".
		/// </summary>
		public const string aMISID = "MISID";
		/// <summary>
		/// Наименвание для поля "Код МО, где выполнена услуга".
		/// </summary>
		public const string aMOOID = "MOOID";
		/// <summary>
		/// Наименвание для выбора "Тип исследования".
		/// </summary>
		public const string chResearchType = "ResearchType";
		/// <summary>
		/// Наименвание для выбора "Обязательное исследование / по показаниям".
		/// </summary>
		public const string chSignOfObligation = "SignOfObligation";
		/// <summary>
		/// Наименвание для связи с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public const string pCdaMseReferralSectionProc = "CdaMseReferralSectionProc";
		/// <summary>
		/// Наименвание для связи с "Тип исследования, который представлен в CDA_MSE_REFERRAL_PROC_RESINSTR (EHR_RUS_NPIJ31VJU7)" (EHR.Entities.EHR_RUS_NPIJ31VJU7).
		/// </summary>
		public const string pEhrRusNpij31vju7 = "EhrRusNpij31vju7";
		/// <summary>
		/// Наименвание для связи с "Тип мед.информации, который может быть представлен в CDA_MSE_REFERRAL_PROC_RESINSTR" (VCLib.Entities.ENTITIES).
		/// </summary>
		public const string pMISType = "MISType";
		/// <summary>
		/// Наименвание для связи с "Ассоциация EHR - CardNote" (EHR.Entities.CARD_NOTE_ASSOCIATION).
		/// </summary>
		public const string pCardNoteAssociation = "CardNoteAssociation";
		/// <summary>
		/// Описание сущности "Направление на МСЭ (CDA). Обследование" для описания пакетов объекта.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Обследование";
		/// <summary>
		/// Строковый идентификатор сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR".
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR";
		/// <summary>
		/// Конструктор для создания нового объекта "CDA_MSE_REFERRAL_PROC_RESINSTR".
		/// </summary>
		public CDA_MSE_REFERRAL_PROC_RESINSTR()
			: base("AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR")
		{
		}
		/// <summary>
		/// Конструктор для наследования объекта "CDA_MSE_REFERRAL_PROC_RESINSTR"
		/// </summary>
		/// <param name="DataName">Имя сущности, которая наследуется</param>
		protected CDA_MSE_REFERRAL_PROC_RESINSTR(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Конструктор для дочерних классов.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		protected CDA_MSE_REFERRAL_PROC_RESINSTR(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CDA_MSE_REFERRAL_PROC_RESINSTR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
			// The base class builds loaded objects through this hook, so it must return this class
			// for the GetInstance casts to hold.
			return new CDA_MSE_REFERRAL_PROC_RESINSTR(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание нового дочернего объекта.
		/// </summary>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName keeps the entity name of the actual subclass instead of the literal name of
			// this entity.
			return new CDA_MSE_REFERRAL_PROC_RESINSTR(DataName);
		}
		/// <summary>
		/// Поле "Идентификатор результата обследования" (CdaMseReferralProcResinstrID).
		/// </summary>
		public GuidField CdaMseReferralProcResinstrID
		{
			get
			{
				return (GuidField)Fields[aCdaMseReferralProcResinstrID];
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
		/// Поле "Наименование исследования" (Research).
		/// </summary>
		public StringField Research
		{
			get
			{
				return (StringField)Fields[aResearch];
			}
		}
		/// <summary>
		/// Поле "Результат обследования в строковом виде" (Results).
		/// </summary>
		public StringField Results
		{
			get
			{
				return (StringField)Fields[aResults];
			}
		}
		/// <summary>
		/// Поле "Идентификатор обследования" (MISID).
		/// </summary>
		public GuidField MISID
		{
			get
			{
				// The examination identifier is typed as a Guid, while MOOID below is kept as a
				// string.
				return (GuidField)Fields[aMISID];
			}
		}
		/// <summary>
		/// Поле "Код МО, где выполнена услуга" (MOOID).
		/// </summary>
		public StringField MOOID
		{
			get
			{
				// The organisation code is free text and is not a link to any reference book, so
				// nothing here checks it against one.
				return (StringField)Fields[aMOOID];
			}
		}
		/// <summary>
		/// Выбор "Тип исследования" (ResearchType).
		/// </summary>
		public ChoiceField ResearchType
		{
			get
			{
				// The choice is stored as an int. The values defined in _ResearchType are 0 and 1.
				return (ChoiceField)Fields[chResearchType];
			}
		}
		/// <summary>
		/// Выбор "Обязательное исследование / по показаниям" (SignOfObligation).
		/// </summary>
		public ChoiceField SignOfObligation
		{
			get
			{
				// The choice is stored as an int. _SignOfObligation defines only 1 and 2, so an
				// int value of 0 matches neither listed choice.
				return (ChoiceField)Fields[chSignOfObligation];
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
				Fields[pCdaMseReferralSectionProc].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Тип исследования, который представлен в CDA_MSE_REFERRAL_PROC_RESINSTR (EHR_RUS_NPIJ31VJU7)" (EHR.Entities.EHR_RUS_NPIJ31VJU7).
		/// </summary>
		public EHR_RUS_NPIJ31VJU7 EhrRusNpij31vju7
		{
			get
			{
				// The cast accepts only an EHR_RUS_NPIJ31VJU7 or null. This link is also listed
				// among the validation paths below.
				return (EHR_RUS_NPIJ31VJU7)Fields[pEhrRusNpij31vju7].Value;
			}
			set
			{
				Fields[pEhrRusNpij31vju7].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Тип мед.информации, который может быть представлен в CDA_MSE_REFERRAL_PROC_RESINSTR" (VCLib.Entities.ENTITIES).
		/// </summary>
		public VCLib.Entities.ENTITIES MISType
		{
			get
			{
				// The name is fully qualified so that it binds to VCLib's ENTITIES type whatever
				// the imported namespaces above also declare.
				return (VCLib.Entities.ENTITIES)Fields[pMISType].Value;
			}
			set
			{
				Fields[pMISType].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Ассоциация EHR - CardNote" (EHR.Entities.CARD_NOTE_ASSOCIATION).
		/// </summary>
		public CARD_NOTE_ASSOCIATION CardNoteAssociation
		{
			get
			{
				// The cast accepts only a CARD_NOTE_ASSOCIATION or null. Any other stored object
				// throws when it is read.
				return (CARD_NOTE_ASSOCIATION)Fields[pCardNoteAssociation].Value;
			}
			set
			{
				Fields[pCardNoteAssociation].Value = value;
			}
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Обследование - CDA_MSE_REFERRAL_PROC_RESINSTR".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="isNew">true - создать новый объект, false - здесь и далее находить в коллекции по параметрам фильтра пакетного получения объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESINSTR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When an apartment is given, the call goes to it. Otherwise it goes to the inherited
			// static lookup keyed by _Entity. The result is cast to this class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESINSTR)apartment.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_PROC_RESINSTR)GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Обследование - CDA_MSE_REFERRAL_PROC_RESINSTR".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="primaryKey">Id объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESINSTR GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This is the primary-key form of the lookup above. The cast fails if the key resolves
			// to another class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESINSTR)apartment.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_PROC_RESINSTR)GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Возвращает набор атрибутов, необходимых для операций со структурой
		/// </summary>
		/// <param name="context">Тип операции и дополнительная информация</param>
		/// <returns>Набор выражений</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Paths are added on top of the base set, so the base requirements stay in force.
			PathsCollection r = base.GetRequiredAttributes(context);
			// Only validation adds entity-specific paths. All other contexts return the base set
			// unchanged.
			if (context is ValidationContext)
			{
				// The text result is required for validation. Date, Research, MISID, MOOID and
				// both choice fields are not added.
				r.Add(siaResults);
				// The link itself is the required path here. The identity document instead
				// requires a field reached through its link.
				r.Add(sipEhrRusNpij31vju7);
			}
			return r;
		}
		#region AttributesStrings
		/// <summary>
		/// Поле "Идентификатор результата обследования" (CdaMseReferralProcResinstrID).
		/// </summary>
		public static readonly StepString siaCdaMseReferralProcResinstrID = new StepString("CdaMseReferralProcResinstrID");
		/// <summary>
		/// Поле "Дата выполнения услуги" (Date).
		/// </summary>
		public static readonly StepString siaDate = new StepString("Date");
		/// <summary>
		/// Поле "Наименование исследования" (Research).
		/// </summary>
		public static readonly StepString siaResearch = new StepString("Research");
		/// <summary>
		/// Поле "Результат обследования в строковом виде" (Results).
		/// </summary>
		public static readonly StepString siaResults = new StepString("Results");
		/// <summary>
		/// Поле "Идентификатор обследования" (MISID).
		/// </summary>
		public static readonly StepString siaMISID = new StepString("MISID");
		/// <summary>
		/// Поле "Код МО, где выполнена услуга" (MOOID).
		/// </summary>
		public static readonly StepString siaMOOID = new StepString("MOOID");
		/// <summary>
		/// Выбор "Тип исследования" (ResearchType).
		/// </summary>
		public static readonly StepString sichResearchType = new StepString("ResearchType");
		/// <summary>
		/// Выбор "Обязательное исследование / по показаниям" (SignOfObligation).
		/// </summary>
		public static readonly StepString sichSignOfObligation = new StepString("SignOfObligation");
		/// <summary>
		/// Cвязь с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public static readonly StepString sipCdaMseReferralSectionProc = new StepString("CdaMseReferralSectionProc");
		/// <summary>
		/// Cвязь с "Тип исследования, который представлен в CDA_MSE_REFERRAL_PROC_RESINSTR (EHR_RUS_NPIJ31VJU7)" (EHR.Entities.EHR_RUS_NPIJ31VJU7).
		/// </summary>
		public static readonly StepString sipEhrRusNpij31vju7 = new StepString("EhrRusNpij31vju7");
		/// <summary>
		/// Cвязь с "Тип мед.информации, который может быть представлен в CDA_MSE_REFERRAL_PROC_RESINSTR" (VCLib.Entities.ENTITIES).
		/// </summary>
		public static readonly StepString sipMISType = new StepString("MISType");
		/// <summary>
		/// Cвязь с "Ассоциация EHR - CardNote" (EHR.Entities.CARD_NOTE_ASSOCIATION).
		/// </summary>
		public static readonly StepString sipCardNoteAssociation = new StepString("CardNoteAssociation");
		#endregion
		#region Choices
		/// <summary>
		/// Выбор "Тип исследования" (ResearchType).
		/// </summary>
		public static class _ResearchType
		{
			/// <summary>
			/// Диагностическое
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Лечебное
			/// </summary>
			public const int _1 = 1;
		}
		/// <summary>
		/// Выбор "Обязательное исследование / по показаниям" (SignOfObligation).
		/// </summary>
		public static class _SignOfObligation
		{
			/// <summary>
			/// Обязательное
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// По показаниям
			/// </summary>
			public const int _2 = 2;
		}
		#endregion
	}
}
