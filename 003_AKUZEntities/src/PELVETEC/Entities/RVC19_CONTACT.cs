/*
 * Defines a contact entry tied to a VACCINATION_EVENT, holding a contact string and a contact_type
 * choice. The contact is listed as required for validation, and InternalValidate rejects it unless
 * it matches PHONE_NUMBER_REGEX.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace AKUZ.Entities
{
	[Serializable]
	public class RVC19_CONTACT : AKUZDataObject
	{
		public RVC19_CONTACT() : base(_Entity) { }
		
		protected RVC19_CONTACT(string DataName) : base(DataName) { }

		protected RVC19_CONTACT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		protected RVC19_CONTACT(SerializationInfo info, StreamingContext context)
			: base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RVC19_CONTACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RVC19_CONTACT(DataName);
		}
		
		#region Путевые константы
		
		/// <summary>
		/// Path keys for the attributes below; siacontact is both the required path and the key
		/// under which the validation error is filed.
		/// </summary>
		public static readonly StepString siaRvc19ContactID = new StepString(aRvc19ContactID);
		public static readonly StepString siacontact = new StepString(acontact);

		public static readonly StepString sichcontact_type = new StepString(chcontact_type);

		public static readonly StepString sipVaccinationEvent = new StepString(pVaccinationEvent);

		#endregion

		public PriteTra.Common.Fields.GuidField Rvc19ContactID 
		{ 
			get { return (GuidField)Fields[aRvc19ContactID]; }
		}

		public PriteTra.Common.Fields.StringField contact 
		{ 
			get { return (StringField)Fields[acontact]; }
		}

		public PriteTra.Common.Fields.ChoiceField contact_type 
		{ 
			get { return (ChoiceField)Fields[chcontact_type]; }
		}

		
		public VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT)Fields[pVaccinationEvent].Value; }
			set { Fields[pVaccinationEvent].Value = value; }
		}
		
		/// <summary>
		/// Routes through the given apartment when one is passed, otherwise through the inherited
		/// static lookup keyed by _Entity.
		/// </summary>
		public static RVC19_CONTACT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_CONTACT)apartment.GetInstance(_Entity, isNew);
			return (RVC19_CONTACT)GetInstance(_Entity, isNew);
		}

		public static RVC19_CONTACT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_CONTACT)apartment.GetInstance(_Entity, primaryKey);
			return (RVC19_CONTACT)GetInstance(_Entity, primaryKey);
		}

		public const string ObjectDescription = "Контакт пациента в регистре вакцинированных COVID-19";

		public const string _Entity = "AKUZ.RVC19_CONTACT";

		/// <summary>
		/// Choice codes for contact_type. Validation does not read them, so the phone pattern
		/// applies whatever type is chosen.
		/// </summary>
		public static class _contact_type 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Accepts only a plus sign, a 7 and exactly ten digits, anchored at both ends. For
		/// example, +71234567890 passes, while 81234567890, +7 123 456 78 90 or a number with an
		/// eleven-digit tail fail.
		/// </summary>
		public const string PHONE_NUMBER_REGEX = @"^\+7[0-9]{10}$"; 
		
		public const string aRvc19ContactID = "Rvc19ContactID";
		public const string acontact = "contact";
		public const string chcontact_type = "contact_type";
		public const string pVaccinationEvent = "VaccinationEvent";
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.Add(siacontact);
			}
			return paths;
		}
		
		/// <summary>
		/// A null contact and a contact that fails the pattern both produce the same required-field
		/// message. The IsNull test comes first and the || short-circuits, so Regex.IsMatch never
		/// receives a null-marked field's value.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			if (contact.IsNull || !Regex.IsMatch(contact.Value, PHONE_NUMBER_REGEX))
			{
				errors[this, siacontact] = "Обязательное поле";
			}
			return errors;
		}
	}
}
