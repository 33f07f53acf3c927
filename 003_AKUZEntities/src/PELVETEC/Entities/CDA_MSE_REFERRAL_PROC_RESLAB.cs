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
	/// Класс для сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESLAB"
	/// <br>Направление на МСЭ (CDA). Результаты лабораторных исследований (устаревшая сущность)</br>
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_PROC_RESLAB : AKUZDataObject
	{
		/// <summary>
		/// Наименвание для поля "Идентификатор результата лабораторного исследования".
		/// </summary>
		public const string aCdaMseReferralProcReslabID = "CdaMseReferralProcReslabID";
		/// <summary>
		/// Наименвание для поля "Результат лабораторного исследования. Значение. ED как текстовый контент, содержащий результат лабораторного исследования в виде строки".
		/// </summary>
		public const string aResult = "Result";
		/// <summary>
		/// Наименвание для связи с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public const string pCdaMseReferralSectionProc = "CdaMseReferralSectionProc";
		/// <summary>
		/// Наименвание для связи с "Результат обследования по v052 (EHR_RUS_RE5497LFE4)" (EHR.Entities.EHR_RUS_RE5497LFE4).
		/// </summary>
		public const string pResearchType = "ResearchType";
		/// <summary>
		/// Наименвание для дочерней коллекции "Значения показателей".
		/// </summary>
		public const string cCdaMseReferralReslabIndicators = "CdaMseReferralReslabIndicators";
		/// <summary>
		/// Описание сущности "Направление на МСЭ (CDA). Результаты лабораторных исследований (устаревшая сущность)" для описания пакетов объекта.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Результаты лабораторных исследований (устаревшая сущность)";
		/// <summary>
		/// Строковый идентификатор сущности "AKUZ.CDA_MSE_REFERRAL_PROC_RESLAB".
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_PROC_RESLAB";
		/// <summary>
		/// Конструктор для создания нового объекта "CDA_MSE_REFERRAL_PROC_RESLAB".
		/// </summary>
		public CDA_MSE_REFERRAL_PROC_RESLAB()
			: base("AKUZ.CDA_MSE_REFERRAL_PROC_RESLAB")
		{
		}
		/// <summary>
		/// Конструктор для наследования объекта "CDA_MSE_REFERRAL_PROC_RESLAB"
		/// </summary>
		/// <param name="DataName">Имя сущности, которая наследуется</param>
		protected CDA_MSE_REFERRAL_PROC_RESLAB(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Конструктор для дочерних классов.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		protected CDA_MSE_REFERRAL_PROC_RESLAB(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CDA_MSE_REFERRAL_PROC_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
			// Returning this class from the factory hook is what keeps the casts in both
			// GetInstance overloads valid for loaded objects.
			return new CDA_MSE_REFERRAL_PROC_RESLAB(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание нового дочернего объекта.
		/// </summary>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName preserves the entity name of the subclass actually built.
			return new CDA_MSE_REFERRAL_PROC_RESLAB(DataName);
		}
		/// <summary>
		/// Поле "Идентификатор результата лабораторного исследования" (CdaMseReferralProcReslabID).
		/// </summary>
		public GuidField CdaMseReferralProcReslabID
		{
			get
			{
				return (GuidField)Fields[aCdaMseReferralProcReslabID];
			}
		}
		/// <summary>
		/// Поле "Результат лабораторного исследования. Значение. ED как текстовый контент, содержащий результат лабораторного исследования в виде строки" (Result).
		/// </summary>
		public StringField Result
		{
			get
			{
				// Result holds the whole result as one string. Separate indicator values sit in
				// the CdaMseReferralReslabIndicators child collection.
				return (StringField)Fields[aResult];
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
		/// Cвязь с "Результат обследования по v052 (EHR_RUS_RE5497LFE4)" (EHR.Entities.EHR_RUS_RE5497LFE4).
		/// </summary>
		public EHR_RUS_RE5497LFE4 ResearchType
		{
			get
			{
				// This property is named ResearchType but is a link to EHR_RUS_RE5497LFE4. On
				// CDA_MSE_REFERRAL_PROC_RESINSTR the same name is an int choice field, so code
				// that looks fields up by name must not treat the two alike.
				return (EHR_RUS_RE5497LFE4)Fields[pResearchType].Value;
			}
			set
			{
				Fields[pResearchType].Value = value;
			}
		}
		/// <summary>
		/// Дочерняя коллекция "Значения показателей".
		/// </summary>
		public ChildList CdaMseReferralReslabIndicators
		{
			get
			{
				// Child records are reached through this ChildList, not through a link property.
				// The cast requires the field to be described as a child collection.
				return (ChildList)Fields[cCdaMseReferralReslabIndicators];
			}
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Результаты лабораторных исследований (устаревшая сущность) - CDA_MSE_REFERRAL_PROC_RESLAB".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="isNew">true - создать новый объект, false - здесь и далее находить в коллекции по параметрам фильтра пакетного получения объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When an apartment is given, the call goes to it. Otherwise it goes to the inherited
			// static lookup by _Entity. The result is cast to this class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESLAB)apartment.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_PROC_RESLAB)GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Результаты лабораторных исследований (устаревшая сущность) - CDA_MSE_REFERRAL_PROC_RESLAB".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="primaryKey">Id объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PROC_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This is the primary-key form of the lookup above. This entity adds no validation
			// paths of its own, so validation sees only what the base class requires.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PROC_RESLAB)apartment.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_PROC_RESLAB)GetInstance(_Entity, primaryKey);
		}
		#region AttributesStrings
		/// <summary>
		/// Поле "Идентификатор результата лабораторного исследования" (CdaMseReferralProcReslabID).
		/// </summary>
		public static readonly StepString siaCdaMseReferralProcReslabID = new StepString("CdaMseReferralProcReslabID");
		/// <summary>
		/// Поле "Результат лабораторного исследования. Значение. ED как текстовый контент, содержащий результат лабораторного исследования в виде строки" (Result).
		/// </summary>
		public static readonly StepString siaResult = new StepString("Result");
		/// <summary>
		/// Cвязь с "Направление на исследование, назначенное EHR-сообщением (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_PROC).
		/// </summary>
		public static readonly StepString sipCdaMseReferralSectionProc = new StepString("CdaMseReferralSectionProc");
		/// <summary>
		/// Cвязь с "Результат обследования по v052 (EHR_RUS_RE5497LFE4)" (EHR.Entities.EHR_RUS_RE5497LFE4).
		/// </summary>
		public static readonly StepString sipResearchType = new StepString("ResearchType");
		/// <summary>
		/// Дочерняя коллекция "Значения показателей".
		/// </summary>
		public static readonly StepString sicCdaMseReferralReslabIndicators = new StepString("CdaMseReferralReslabIndicators");
		#endregion
	}
}
