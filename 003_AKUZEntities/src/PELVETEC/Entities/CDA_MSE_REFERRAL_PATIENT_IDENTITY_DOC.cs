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
	/// Класс для сущности "AKUZ.CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC"
	/// <br>Документ, удостоверяющий личность пациента, серия, номер, кем выдан.</br>
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC : AKUZDataObject
	{
		/// <summary>
		/// Наименвание для поля "Идентификатор документа".
		/// </summary>
		public const string aCdaMseReferralPatientIdentityDocID = "CdaMseReferralPatientIdentityDocID";
		/// <summary>
		/// Наименвание для поля "Серия".
		/// </summary>
		public const string aSeries = "Series";
		/// <summary>
		/// Наименвание для поля "Номер".
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// Наименвание для поля "Наименование организации, выдавшей документ".
		/// </summary>
		public const string aIssueOrgName = "IssueOrgName";
		/// <summary>
		/// Наименвание для поля "Код подразделения".
		/// </summary>
		public const string aIssueOrgCode = "IssueOrgCode";
		/// <summary>
		/// Наименвание для поля "Дата выдачи документа".
		/// </summary>
		public const string aIssueDate = "IssueDate";
		/// <summary>
		/// Наименвание для связи с "Тип УДЛ пациента" (EHR.Entities.EHR_RUS_NN5MEATU5T).
		/// </summary>
		public const string pIdentityCardTypeId = "IdentityCardTypeId";
		/// <summary>
		/// Наименвание для связи с "Направление на МСЭ (CDA)" (PELVETEC.CDA_MSE_REFERRAL).
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";
		/// <summary>
		/// Описание сущности "Документ, удостоверяющий личность пациента, серия, номер, кем выдан." для описания пакетов объекта.
		/// </summary>
		public const string ObjectDescription = "Документ, удостоверяющий личность пациента, серия, номер, кем выдан.";
		/// <summary>
		/// Строковый идентификатор сущности "AKUZ.CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC".
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC";
		/// <summary>
		/// Конструктор для создания нового объекта "CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC".
		/// </summary>
		public CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC()
			: base("AKUZ.CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC")
		{
		}
		/// <summary>
		/// Конструктор для наследования объекта "CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC"
		/// </summary>
		/// <param name="DataName">Имя сущности, которая наследуется</param>
		protected CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Конструктор для дочерних классов.
		/// </summary>
		/// <param name="od">Описание требуемого объекта.</param>
		/// <param name="apartment">Apartment.</param>
		/// <param name="pkValue">Primary key.</param>
		protected CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для сериализации.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
			// The base class calls this when it builds an object for a stored record. Returning
			// this concrete class is what lets the casts in both GetInstance overloads succeed for
			// loaded objects.
			return new CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание нового дочернего объекта.
		/// </summary>
		/// <returns>Базовый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName instead of the literal entity name keeps a subclass made through
			// the inheriting constructor under its own entity name.
			return new CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC(DataName);
		}
		/// <summary>
		/// Поле "Идентификатор документа" (CdaMseReferralPatientIdentityDocID).
		/// </summary>
		public GuidField CdaMseReferralPatientIdentityDocID
		{
			get
			{
				// The key must match the field name in the entity description, and that field must
				// be a GuidField. A mismatch fails here at run time, not at compile time.
				return (GuidField)Fields[aCdaMseReferralPatientIdentityDocID];
			}
		}
		/// <summary>
		/// Поле "Серия" (Series).
		/// </summary>
		public StringField Series
		{
			get
			{
				return (StringField)Fields[aSeries];
			}
		}
		/// <summary>
		/// Поле "Номер" (Number).
		/// </summary>
		public StringField Number
		{
			get
			{
				return (StringField)Fields[aNumber];
			}
		}
		/// <summary>
		/// Поле "Наименование организации, выдавшей документ" (IssueOrgName).
		/// </summary>
		public StringField IssueOrgName
		{
			get
			{
				return (StringField)Fields[aIssueOrgName];
			}
		}
		/// <summary>
		/// Поле "Код подразделения" (IssueOrgCode).
		/// </summary>
		public StringField IssueOrgCode
		{
			get
			{
				return (StringField)Fields[aIssueOrgCode];
			}
		}
		/// <summary>
		/// Поле "Дата выдачи документа" (IssueDate).
		/// </summary>
		public DateTimeField IssueDate
		{
			get
			{
				return (DateTimeField)Fields[aIssueDate];
			}
		}
		/// <summary>
		/// Cвязь с "Тип УДЛ пациента" (EHR.Entities.EHR_RUS_NN5MEATU5T).
		/// </summary>
		public EHR_RUS_NN5MEATU5T IdentityCardTypeId
		{
			get
			{
				// The cast accepts only an EHR_RUS_NN5MEATU5T or null. Any other object stored in
				// this link throws InvalidCastException when it is read.
				return (EHR_RUS_NN5MEATU5T)Fields[pIdentityCardTypeId].Value;
			}
			set
			{
				// The value is kept only in the field collection, so reads through Fields and
				// through this property always agree.
				Fields[pIdentityCardTypeId].Value = value;
			}
		}
		/// <summary>
		/// Cвязь с "Направление на МСЭ (CDA)" (PELVETEC.CDA_MSE_REFERRAL).
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral
		{
			get
			{
				return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value;
			}
			set
			{
				Fields[pCdaMseReferral].Value = value;
			}
		}
		/// <summary>
		/// Cоздание/получение объекта "Документ, удостоверяющий личность пациента, серия, номер, кем выдан. - CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="isNew">true - создать новый объект, false - здесь и далее находить в коллекции по параметрам фильтра пакетного получения объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With an apartment, the object comes from that apartment. Without one, the lookup
			// goes through the inherited static GetInstance keyed by _Entity. The cast throws if
			// that entity name yields an object of another class.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)apartment.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Cоздание/получение объекта "Документ, удостоверяющий личность пациента, серия, номер, кем выдан. - CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC".
		/// <para>Если параметр "Создавать новый" = false, и задан apartment, запрос будет выполнен к apartment</para>
		/// </summary>
		/// <param name="primaryKey">Id объекта.</param>
		/// <param name="apartment">База данных, из которой будет взят объект, если не задано, в качестве базы будет использоваться ChachedAppartment сущности.</param>
		public new static CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This uses the same routing as the overload above, but it selects one record by
			// primary key instead of creating one or filtering.
			return (apartment != null) ? (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)apartment.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Возвращает набор атрибутов, необходимых для операций со структурой
		/// </summary>
		/// <param name="context">Тип операции и дополнительная информация</param>
		/// <returns>Набор выражений</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Paths are added to the base set, not put in its place, so everything the base class
			// requires stays required.
			PathsCollection r = base.GetRequiredAttributes(context);
			// Entity-specific paths are added only for validation. Every other context gets
			// exactly the base set.
			if (context is ValidationContext)
			{
				// The issue date is the only plain field listed. Series, number, issuing
				// organisation name and code are not in the validation set.
				r.Add(siaIssueDate);
				// The path steps through the IdentityCardTypeId link into
				// EHR_RUS_NN5MEATU5T.siaIdEHR. Validation therefore asks for the reference book's
				// IdEHR value, not only the link.
				r.Add(new Path(sipIdentityCardTypeId, EHR_RUS_NN5MEATU5T.siaIdEHR));
			}
			return r;
		}
		#region AttributesStrings
		/// <summary>
		/// Поле "Идентификатор документа" (CdaMseReferralPatientIdentityDocID).
		/// </summary>
		public static readonly StepString siaCdaMseReferralPatientIdentityDocID = new StepString("CdaMseReferralPatientIdentityDocID");
		/// <summary>
		/// Поле "Серия" (Series).
		/// </summary>
		public static readonly StepString siaSeries = new StepString("Series");
		/// <summary>
		/// Поле "Номер" (Number).
		/// </summary>
		public static readonly StepString siaNumber = new StepString("Number");
		/// <summary>
		/// Поле "Наименование организации, выдавшей документ" (IssueOrgName).
		/// </summary>
		public static readonly StepString siaIssueOrgName = new StepString("IssueOrgName");
		/// <summary>
		/// Поле "Код подразделения" (IssueOrgCode).
		/// </summary>
		public static readonly StepString siaIssueOrgCode = new StepString("IssueOrgCode");
		/// <summary>
		/// Поле "Дата выдачи документа" (IssueDate).
		/// </summary>
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		/// <summary>
		/// Cвязь с "Тип УДЛ пациента" (EHR.Entities.EHR_RUS_NN5MEATU5T).
		/// </summary>
		public static readonly StepString sipIdentityCardTypeId = new StepString("IdentityCardTypeId");
		/// <summary>
		/// Cвязь с "Направление на МСЭ (CDA)" (PELVETEC.CDA_MSE_REFERRAL).
		/// </summary>
		public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
		#endregion
	}
}
