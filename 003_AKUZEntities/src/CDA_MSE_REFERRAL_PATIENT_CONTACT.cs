using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using VCLib;
using PriteTra;

using VCLib.Entities;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для сущности: 'AKUZ.CDA_MSE_REFERRAL_PATIENT_CONTACT' (Направление на МСЭ (CDA). Прочие контакты пациента).
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_PATIENT_CONTACT: AKUZDataObject
	{
		// ============== Attributes
		
		/// <summary>
		/// Константа для атрибута <b>ID контакта пациента, заполняющего запрос</b>.
		/// </summary>
		public const string aCdaMseReferralPatientContactID = "CdaMseReferralPatientContactID";

		/// <summary>
		/// Константа для атрибута <b>Детали контакта пациента, заполняющего запрос</b>.
		/// </summary>
		public const string aContactValue = "ContactValue";

		/// <summary>
		/// Константа для атрибута <b>Тип контакта пациента, заполняющего запрос</b>.
		/// </summary>
		public const string chContactType = "ContactType";

		// ============== Pointers
				
		/// <summary>
		/// Константа для указателя <b>Ссылка на направление на МСЭ</b>.
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";
						


		/// <summary>
		/// Константа с описанием объектной сущности.
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Прочие контакты пациента";
		
		/// <summary>
		/// Константа с именем объектной сущности.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_PATIENT_CONTACT";

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_MSE_REFERRAL_PATIENT_CONTACT() : base(_Entity) {}

		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_PATIENT_CONTACT(string DataName):base(DataName){}
		
		/// <summary>
		/// Защищенный конструктор.
		/// </summary>
		protected CDA_MSE_REFERRAL_PATIENT_CONTACT(IObjectDescription od, Apartment apartment, object pkValue) :base(od, apartment, pkValue){}
		
		/// <summary>
		/// Вспомогательный защищенный конструктор для сериализации.
		/// </summary>
		protected CDA_MSE_REFERRAL_PATIENT_CONTACT(SerializationInfo info, StreamingContext context) : base(info, context)	{}

		// ============== Bridging methods

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_MSE_REFERRAL_PATIENT_CONTACT(od, apartment, pkValue); }
		/// <summary>
		/// The bridge passes this instance's DataName rather than _Entity, so objects made this way
		/// keep the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_PATIENT_CONTACT(DataName); }
		// ============== Field Accessors

		/// <summary>
		/// ID контакта пациента, заполняющего запрос.
		/// </summary>
		public GuidField CdaMseReferralPatientContactID { get { return (GuidField)Fields[aCdaMseReferralPatientContactID]; } }
		
		/// <summary>
		/// Детали контакта пациента, заполняющего запрос.
		/// </summary>
		public StringField ContactValue { get { return (StringField)Fields[aContactValue]; } }
		
		/// <summary>
		/// Тип контакта пациента, заполняющего запрос.
		/// </summary>
		public ChoiceField ContactType { get { return (ChoiceField)Fields[chContactType]; } }
		
		// ============== Pointer Accessors
		
		/// <summary>
		/// Ссылка на направление на МСЭ.
		/// </summary>
		public CDA_MSE_REFERRAL CdaMseReferral { get	{ return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; } set { Fields[pCdaMseReferral].Value = value;} }

		// ============== Singletons support
		
		public static readonly StepString siaCdaMseReferralPatientContactID = new StepString("CdaMseReferralPatientContactID");
		public static readonly StepString siaContactValue = new StepString("ContactValue");
		/// <summary>
		/// ContactType is a choice field with codes from _ContactType: 0 for phone, 1 for e-mail.
		/// </summary>
		public static readonly StepString sichContactType = new StepString("ContactType");
		public static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
		// ============== Enum support of attribute ContactType

		/// <summary>Значения атрибута ContactType</summary>
		public static class _ContactType
		{

			/// <summary>Значение для 'Телефон'.</summary>
			public const int _0= 0;
			/// <summary>Значение для 'E-mail'.</summary>
			public const int _1= 1;
			/// <summary>Телефон (the same code as _0).</summary>
			public const int Телефон = _0;
		}

/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_PATIENT_CONTACT'.
		/// </summary>
		/// <param name="isNew">Признак добавления с новым объектом. По умолчанию true.</param>
		public static CDA_MSE_REFERRAL_PATIENT_CONTACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the base lookup by entity name. Otherwise the given
			// apartment supplies the object, with isNew passed through unchanged.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_PATIENT_CONTACT)GetInstance(_Entity, isNew);
			return (CDA_MSE_REFERRAL_PATIENT_CONTACT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр сущности 'AKUZ.CDA_MSE_REFERRAL_PATIENT_CONTACT'.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		public static CDA_MSE_REFERRAL_PATIENT_CONTACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This loads by primary key under the same apartment rule; the cast assumes _Entity
			// yields this class.
			if (apartment == null)				
				return (CDA_MSE_REFERRAL_PATIENT_CONTACT)GetInstance(_Entity, primaryKey);
			return (CDA_MSE_REFERRAL_PATIENT_CONTACT) apartment.GetInstance(_Entity, primaryKey);
		}

/// <summary>
		/// Получить список атрибутов и указателей объекта, необходимых для выполнения определенного контекста.
		/// </summary>
		/// <param name="context">Контекст и контекстные данные расчета атрибута.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base set keeps requirements declared higher up; only validation
			// adds to it.
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Both the value and the type are needed, since the phone check in
				// InternalValidate reads them together.
				paths.Add(siaContactValue);
				paths.Add(sichContactType);
			}
			return paths;
		}

		/// <summary>
		/// This adds a phone-format check on top of the errors the base validation already
		/// collected.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection veColl = base.InternalValidate(context);
			// An empty value skips the check entirely, so an empty contact is not reported here.
			if (!ContactValue.IsEmpty)
			{
				// Only type 0 (phone) is checked, so e-mail values pass untouched. The whole value
				// must be an optional leading '+' followed by at least one digit, '-', '(', ')' or
				// '.'. For example, '+7(495)123-45-67' passes, while '8 495 1234567' fails on the
				// spaces.
				if (ContactType.Value == 0 && !Regex.IsMatch(ContactValue.Value, @"^\+?[-0-9().]+$"))
					veColl[this, siaContactValue] = "Введен некорректный номер телефона.";
			}
			// Base errors come back together with any phone error, which is attached to
			// ContactValue.
			return veColl;
		}
}
}
