/*
 * Defines the AMBMAIN data entity. String constants name its attributes, choice, links and child
 * list, and typed properties fetch each of them from the inherited Fields collection by those
 * names. Static StepString paths name the same items for validation. Instances come from the two
 * static GetInstance overloads, which go through an Apartment when one is given and through
 * BaseObject otherwise. A new object gets today's date in MakeDate and false in IsTaked.
 * Validation requires DateBegin and DateEnd and rejects a begin date that is not before the end
 * date.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class AMBMAIN : AKUZDataObject
	{
		#region Attributes

		/// <summary>
		/// Each constant here is the exact key that the matching property below passes to Fields,
		/// so the two must stay spelled alike.
		/// </summary>
		public const string aAmbMainID = "AmbMainID";
		public const string aMakeTime = "MakeTime";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aIsTaked = "IsTaked";
		public const string aMakeDate = "MakeDate";
		public const string aItemCount = "ItemCount";
		public const string aCost = "Cost";
		public const string aAccNo = "AccNo";
		public const string aMU = "MU";
		public const string aRdtMax = "RdtMax";
		public const string aDescription = "Description";
		public const string aNoCheckReptVisit = "NoCheckReptVisit";
		public const string aNoCheckAtHospital = "NoCheckAtHospital";

		#endregion Attributes

		#region Choice

		public const string chPaymentType = "PaymentType";

		#endregion Choice

		#region Link

		public const string pLpuMain = "LpuMain";
		public const string pWarrantyProgram = "WarrantyProgram";
		public const string pUsers = "Users";

		#endregion Link

		#region Child

		public const string cAmbRees = "AmbRees";

		#endregion Child

		public const string ObjectDescription = "Главный счет-реестр";
		public const string _Entity = "AKUZ.AMBMAIN";

		public AMBMAIN()
			: base(_Entity)
		{
		}

		protected AMBMAIN(string DataName)
			: base(DataName)
		{
		}

		protected AMBMAIN(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected AMBMAIN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides that return an AMBMAIN rather than a base object: one uses the
		/// primary-key constructor and the parameterless one uses the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBMAIN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new AMBMAIN(DataName);
		}

		#region Attribute properties

		/// <summary>
		/// Each property casts the field found under its constant to a concrete field type; if the
		/// stored field has another type, the cast throws InvalidCastException.
		/// </summary>
		public GuidField AmbMainID { get { return (GuidField) Fields[aAmbMainID]; } }

		public DateTimeField MakeTime { get { return (DateTimeField) Fields[aMakeTime]; } }
		public DateTimeField DateBegin { get { return (DateTimeField) Fields[aDateBegin]; } }
		public DateTimeField DateEnd { get { return (DateTimeField) Fields[aDateEnd]; } }
		public BoolField IsTaked { get { return (BoolField) Fields[aIsTaked]; } }
		public DateTimeField MakeDate { get { return (DateTimeField) Fields[aMakeDate]; } }
		public IntField ItemCount { get { return (IntField) Fields[aItemCount]; } }
		public DecimalField Cost { get { return (DecimalField) Fields[aCost]; } }
		public IntField AccNo { get { return (IntField) Fields[aAccNo]; } }
		public IntField MU { get { return (IntField) Fields[aMU]; } }
		public DateTimeField RdtMax { get { return (DateTimeField) Fields[aRdtMax]; } }
		public StringField Description { get { return (StringField) Fields[aDescription]; } }
		public BoolField NoCheckReptVisit { get { return (BoolField) Fields[aNoCheckReptVisit]; } }
		public BoolField NoCheckAtHospital { get { return (BoolField) Fields[aNoCheckAtHospital]; } }

		/// <summary>
		/// These StepString paths name the same attributes as the string constants;
		/// GetRequiredAttributes and InternalValidate work with these paths rather than with the
		/// plain keys.
		/// </summary>
		public static readonly StepString siaAmbMainID = new StepString("AmbMainID");
		public static readonly StepString siaMakeTime = new StepString("MakeTime");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaIsTaked = new StepString("IsTaked");
		public static readonly StepString siaMakeDate = new StepString("MakeDate");
		public static readonly StepString siaItemCount = new StepString("ItemCount");
		public static readonly StepString siaCost = new StepString("Cost");
		public static readonly StepString siaAccNo = new StepString("AccNo");
		public static readonly StepString siaMU = new StepString("MU");
		public static readonly StepString siaRdtMax = new StepString("RdtMax");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaNoCheckReptVisit = new StepString("NoCheckReptVisit");
		public static readonly StepString siaNoCheckAtHospital = new StepString("NoCheckAtHospital");

		#endregion Attribute properties

		#region Choice properties

		public ChoiceField PaymentType { get { return (ChoiceField) Fields[chPaymentType]; } }

		/// <summary>
		/// Raw integer values 0 and 1 of the PaymentType choice field.
		/// </summary>
		public static class _PaymentType
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static readonly StepString sichPaymentType = new StepString("PaymentType");

		#endregion Choice properties

		#region Link properties

		/// <summary>
		/// Unlike the attribute properties, link properties expose the linked object itself through
		/// the field's Value and can be assigned; the getter cast throws if the stored value has
		/// another type.
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN) Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
		public WARRANTY_PROGRAM WarrantyProgram { get { return (WARRANTY_PROGRAM) Fields[pWarrantyProgram].Value; } set { Fields[pWarrantyProgram].Value = value; } }
		public USERS Users { get { return (USERS) Fields[pUsers].Value; } set { Fields[pUsers].Value = value; } }

		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipWarrantyProgram = new StepString("WarrantyProgram");
		public static readonly StepString sipUsers = new StepString("Users");

		#endregion Link properties

		#region Child properties

		public ChildList AmbRees { get { return (ChildList) Fields[cAmbRees]; } }

		public static readonly StepString sicAmbRees = new StepString("AmbRees");

		#endregion Child properties

		/// <summary>
		/// With an apartment the instance is obtained through that apartment, otherwise through
		/// BaseObject.GetInstance; a returned object of another type makes the cast throw.
		/// </summary>
		public static AMBMAIN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (AMBMAIN) BaseObject.GetInstance(_Entity, isNew) : (AMBMAIN) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the overload above, but the object is looked up by primary key instead
		/// of being created by the isNew flag.
		/// </summary>
		public static AMBMAIN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (AMBMAIN) BaseObject.GetInstance(_Entity, primaryKey) : (AMBMAIN) apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Runs after base.Initialize, so these defaults are applied on top of whatever the
			// base set. Only the date part of LocalConfiguration.GetDateTime() is kept, so 14:30
			// on a given day becomes midnight of that day.
			MakeDate.Value = LocalConfiguration.GetDateTime().Date;
			IsTaked.Value = false;
		}

		#region Validation

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection AList = base.GetRequiredAttributes(context);
			// DateBegin and DateEnd are added only for a ValidationContext; any other
			// RequiredAttributeContext gets just the base list.
			if (context is ValidationContext)
			{
				AList.Add
				(
					new PathsCollection
					{
						siaDateBegin,
						siaDateEnd
					}
				);
			}
			return AList;
		}

		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Skipped when either date is null, so a missing date is left to the
			// required-attribute rule. Equal dates also fail, because the test is >=: begin and
			// end both on the same day give the error, and it is attached to DateEnd.
			if (!DateBegin.IsNull && !DateEnd.IsNull && DateBegin.Value >= DateEnd.Value)
				errors[this, siaDateEnd] = "Дата окончания не может быть меньше даты начала";

			return errors;
		}
		#endregion Validation
	}
}
