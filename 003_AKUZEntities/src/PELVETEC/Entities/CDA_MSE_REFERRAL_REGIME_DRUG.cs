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
	/// Класс для сущности "AKUZ.CDA_MSE_REFERRAL_REGIME_DRUG"
	/// <br>Направление на МСЭ (CDA). Перечень лекарственных препаратов для медицинского применения в рекомендациях</br>
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_REGIME_DRUG : AKUZDataObject
	{
		/// <summary>
		/// Наименвание для поля "Идентификатор предусмотренного для назначения лекарственного препарата для медицинского применения".
		/// </summary>
		public const string aCdaMseReferralRegimeDrugID = "CdaMseReferralRegimeDrugID";
		/// <summary>
		/// Наименвание для поля "Продолжительность приема. ТЕХТ. 1-50".
		/// </summary>
		public const string aDuration = "Duration";
		/// <summary>
		/// Наименвание для поля "Кратность курсов приема. ТЕХТ. 1-50".
		/// </summary>
		public const string aCoursesMultiplicity = "CoursesMultiplicity";
		/// <summary>
		/// Наименвание для поля "Способ и условия приема лекарственного средства. КРАТНОСТЬ принятия ТЕХТ. 1-50".
		/// </summary>
		public const string aTakingMultiplicity = "TakingMultiplicity";
		/// <summary>
		/// Наименвание для связи с "Наименование лекарственного препарата согласно коду по Международному классификатору лекарственных средств EC4EHR I09B v3.0" (EHR.Entities.EHR_RUS_9A9G09E8KL).
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		/// <summary>
		/// Наименвание для связи с "Рекомендации (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_REGIME).
		/// </summary>
		public const string pCdaMseReferralSectionRegime = "CdaMseReferralSectionRegime";
		/// <summary>
		/// Описание сущности "Направление на МСЭ (CDA). Перечень лекарственных препаратов для медицинского применения в рекомендациях" для описания пакетов объекта.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Перечень лекарственных препаратов для медицинского применения в рекомендациях";
		/// <summary>
		/// Строковый идентификатор сущности "AKUZ.CDA_MSE_REFERRAL_REGIME_DRUG".
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_REGIME_DRUG";
		/// <summary>
		/// Конструктор для создания нового объекта "CDA_MSE_REFERRAL_REGIME_DRUG".
		/// </summary>
		public CDA_MSE_REFERRAL_REGIME_DRUG()
			: base("AKUZ.CDA_MSE_REFERRAL_REGIME_DRUG")
		{
		}
		/// <summary>
		/// Конструктор для наследования объекта "CDA_MSE_REFERRAL_REGIME_DRUG"
		/// </summary>
		/// <param name="DataName">Имя сущности, которая наследуется</param>
		protected CDA_MSE_REFERRAL_REGIME_DRUG(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Конструктор для дочерних классов.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		protected CDA_MSE_REFERRAL_REGIME_DRUG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CDA_MSE_REFERRAL_REGIME_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
			// The base class builds loaded objects through this hook, and the GetInstance casts
			// rely on it returning this class.
			return new CDA_MSE_REFERRAL_REGIME_DRUG(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание нового дочернего объекта.
		/// </summary>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName keeps the entity name of the actual subclass instead of this entity's
			// literal name.
			return new CDA_MSE_REFERRAL_REGIME_DRUG(DataName);
		}
		/// <summary>
		/// Поле "Идентификатор предусмотренного для назначения лекарственного препарата для медицинского применения" (CdaMseReferralRegimeDrugID).
		/// </summary>
		public GuidField CdaMseReferralRegimeDrugID
		{
			get
			{
				return (GuidField)Fields[aCdaMseReferralRegimeDrugID];
			}
		}
		/// <summary>
		/// Поле "Продолжительность приема. ТЕХТ. 1-50" (Duration).
		/// </summary>
		public StringField Duration
		{
			get
			{
				// Duration is free text, so a value such as a count of days must be parsed before
				// any arithmetic. The 1–50 noted in the description is not checked by this
				// property.
				return (StringField)Fields[aDuration];
			}
		}
		/// <summary>
		/// Поле "Кратность курсов приема. ТЕХТ. 1-50" (CoursesMultiplicity).
		/// </summary>
		public StringField CoursesMultiplicity
		{
			get
			{
				// The number of courses is also kept as text, under the same 1–50 note, and is not
				// checked here.
				return (StringField)Fields[aCoursesMultiplicity];
			}
		}
		/// <summary>
		/// Поле "Способ и условия приема лекарственного средства. КРАТНОСТЬ принятия ТЕХТ. 1-50" (TakingMultiplicity).
		/// </summary>
		public StringField TakingMultiplicity
		{
			get
			{
				// The intake frequency is text too, so nothing here makes it agree with Duration
				// or CoursesMultiplicity.
				return (StringField)Fields[aTakingMultiplicity];
			}
		}
		/// <summary>
		/// Cвязь с "Наименование лекарственного препарата согласно коду по Международному классификатору лекарственных средств EC4EHR I09B v3.0" (EHR.Entities.EHR_RUS_9A9G09E8KL).
		/// </summary>
		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get
			{
				// The drug is named through a link to the EHR_RUS_9A9G09E8KL reference book. This
				// entity keeps no text copy of the drug name.
				return (EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value;
			}
			set
			{
				Fields[pEhrRus9a9g09e8kl].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Рекомендации (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_REGIME).
		/// </summary>
		public CDA_MSE_REFERRAL_SECTION_REGIME CdaMseReferralSectionRegime
		{
			get
			{
				// This is the link to the owning recommendations section. The cast accepts only a
				// CDA_MSE_REFERRAL_SECTION_REGIME or null.
				return (CDA_MSE_REFERRAL_SECTION_REGIME)Fields[pCdaMseReferralSectionRegime].Value;
			}
			set
			{
				// Setting the section only writes this field. Nothing here registers the drug in
				// any collection on the section.
				Fields[pCdaMseReferralSectionRegime].Value = value;
			}
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Перечень лекарственных препаратов для медицинского применения в рекомендациях - CDA_MSE_REFERRAL_REGIME_DRUG".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="isNew">true - создать новый объект, false - здесь и далее находить в коллекции по параметрам фильтра пакетного получения объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_REGIME_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When an apartment is given, the call goes to it. Otherwise it goes to the inherited
			// static lookup by _Entity. The result is cast to this class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_REGIME_DRUG)apartment.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_REGIME_DRUG)GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Cоздание/получение объекта "Направление на МСЭ (CDA). Перечень лекарственных препаратов для медицинского применения в рекомендациях - CDA_MSE_REFERRAL_REGIME_DRUG".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="primaryKey">Id объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_REGIME_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This is the primary-key form of the lookup above. This entity adds no validation
			// paths of its own, so none of its fields are added to the validation set.
			return (apartment != null) ? (CDA_MSE_REFERRAL_REGIME_DRUG)apartment.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_REGIME_DRUG)GetInstance(_Entity, primaryKey);
		}
		#region AttributesStrings
		/// <summary>
		/// Поле "Идентификатор предусмотренного для назначения лекарственного препарата для медицинского применения" (CdaMseReferralRegimeDrugID).
		/// </summary>
		public static readonly StepString siaCdaMseReferralRegimeDrugID = new StepString("CdaMseReferralRegimeDrugID");
		/// <summary>
		/// Поле "Продолжительность приема. ТЕХТ. 1-50" (Duration).
		/// </summary>
		public static readonly StepString siaDuration = new StepString("Duration");
		/// <summary>
		/// Поле "Кратность курсов приема. ТЕХТ. 1-50" (CoursesMultiplicity).
		/// </summary>
		public static readonly StepString siaCoursesMultiplicity = new StepString("CoursesMultiplicity");
		/// <summary>
		/// Поле "Способ и условия приема лекарственного средства. КРАТНОСТЬ принятия ТЕХТ. 1-50" (TakingMultiplicity).
		/// </summary>
		public static readonly StepString siaTakingMultiplicity = new StepString("TakingMultiplicity");
		/// <summary>
		/// Cвязь с "Наименование лекарственного препарата согласно коду по Международному классификатору лекарственных средств EC4EHR I09B v3.0" (EHR.Entities.EHR_RUS_9A9G09E8KL).
		/// </summary>
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
		/// <summary>
		/// Cвязь с "Рекомендации (CDA)" (PELVETEC.CDA_MSE_REFERRAL_SECTION_REGIME).
		/// </summary>
		public static readonly StepString sipCdaMseReferralSectionRegime = new StepString("CdaMseReferralSectionRegime");
		#endregion
	}
}
