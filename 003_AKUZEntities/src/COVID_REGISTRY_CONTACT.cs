/*
 * Defines a patient contact record in the COVID-19 registry as an AKUZDataObject. Its values live
 * in the inherited Fields collection, looked up by the string key constants, and matching
 * StepString steps name the same attributes for expression paths. The static GetInstance overloads
 * create or load instances through BaseObject or through a given Apartment, then cast the result
 * to this class. When a ValidationContext is in use, GetRequiredAttributes adds the contact path.
 * InternalValidate then rejects a contact that is null or that does not match PHONE_NUMBER_REGEX.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Контактные данные пациента в регистре COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_CONTACT : AKUZDataObject
	{
		#region Константы

		/// <summary>
		/// Регулярное выражение, проверяющее заполнение контактов пациента
		/// </summary>
		public const string PHONE_NUMBER_REGEX = @"^\+7[0-9]{10}$";

		/// <summary>
		/// Each key has the same text as its StepString below. The properties look up values by
		/// key, while GetRequiredAttributes and InternalValidate refer to attributes by step, so a
		/// key and its step must be renamed together.
		/// </summary>
		public const string aCovidRegistryContactID = "CovidRegistryContactID";
		public const string acontact = "contact";
		public const string chcontact_type = "contact_type";
		public const string pCovidRegistryPerson = "CovidRegistryPerson";

		public const string ObjectDescription = "Контактные данные пациента в регистре COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_CONTACT";
		#endregion Константы

		#region Шаги выражений

		public static readonly StepString siaCovidRegistryContactID = new StepString("CovidRegistryContactID");
		public static readonly StepString siacontact = new StepString("contact");
		public static readonly StepString sichcontact_type = new StepString("contact_type");
		public static readonly StepString sipCovidRegistryPerson = new StepString("CovidRegistryPerson");
		#endregion Шаги выражений

		#region Конструкторы

		public COVID_REGISTRY_CONTACT()
			: base(_Entity)
		{
		}

		protected COVID_REGISTRY_CONTACT(string DataName)
			: base(DataName)
		{
		}

		protected COVID_REGISTRY_CONTACT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected COVID_REGISTRY_CONTACT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hook so that the base class receives an instance of this
		/// concrete type. It is built through the protected constructor with the same arguments, or
		/// with the current DataName in the parameterless variant.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_CONTACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_CONTACT(DataName);
		}

		#endregion Конструкторы

		#region Свойства

		public GuidField CovidRegistryContactID => (GuidField)Fields[aCovidRegistryContactID];

		public StringField contact => (StringField)Fields[acontact];

		public ChoiceField contact_type => (ChoiceField)Fields[chcontact_type];

		/// <summary>
		/// The referenced person is read from the field's Value and cast: a null Value gives null,
		/// and a Value of another type throws InvalidCastException. The setter stores the object
		/// into the same field.
		/// </summary>
		public COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			get { return (COVID_REGISTRY_PERSON)Fields[pCovidRegistryPerson].Value; }
			set { Fields[pCovidRegistryPerson].Value = value; }
		}

		#endregion Свойства

		#region Методы

		/// <summary>
		/// With no Apartment, the static BaseObject.GetInstance is used; otherwise the apartment's
		/// own GetInstance is used, and either result is cast to this class. A call with no
		/// arguments selects this overload with isNew set to true.
		/// </summary>
		public static COVID_REGISTRY_CONTACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_CONTACT)BaseObject.GetInstance(_Entity, isNew);
			}

			return (COVID_REGISTRY_CONTACT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Uses the same routing as the overload above, but looks up by primary key. An argument
		/// whose static type is bool binds to the other overload instead, and the cast throws if
		/// the returned object is not of this class.
		/// </summary>
		public static COVID_REGISTRY_CONTACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_CONTACT)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (COVID_REGISTRY_CONTACT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Поставщик данных по обязательным для заполнения атрибутам.
		/// Дополняет обязательные атрибуты, исходя из контекста, в котором требуется их значение.
		/// </summary>
		/// <param name="context"> Контекст, в котором требуется получить значения обязательных атрибутов. </param>
		/// <returns> Путь к обязательным для заполнения свойствам. </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base collection is extended rather than replaced, so attributes the base already
			// requires remain. The contact path is added only for a ValidationContext; any other
			// context gets the base result unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(siacontact);
			}

			return result;
		}

		/// <summary>
		/// Внутренняя реализация проверки корректности заполнения. Вызывается из Validate, если не определен пользовательский обработчик проверки.
		/// </summary>
		/// <param name="context">Контекст проверки.</param>
		/// <returns>При успешном завершении: null или ValidateErrorsCollection.Empty, если возникли ошибки - ValidateErrorsCollection с ошибками.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// IsNull is tested first so that Regex.IsMatch is never called with a null string,
			// which would throw ArgumentNullException. A null contact and a contact failing the
			// pattern set the same message.
			if (contact.IsNull || !Regex.IsMatch(contact.Value, PHONE_NUMBER_REGEX))
			{
				// The message is stored against this object and the contact step, alongside any
				// errors already collected by the base validation.
				result[this, siacontact] = "Обязательное поле";
			}

			return result;
		}
		#endregion Методы

		#region Контекстно-зависимые константы

		/// <summary>
		/// Integer constants grouped under the name of the contact_type choice field.
		/// </summary>
		public static class _contact_type
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion Контекстно-зависимые константы
	}
}
