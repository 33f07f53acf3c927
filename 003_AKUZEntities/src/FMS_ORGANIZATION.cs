/*
 * Describes one organization record as a typed wrapper over an inherited framework data object: a
 * GUID key, a name, an INN string and one pointer to a PATIENT_ADDRESS. Every accessor looks up
 * its entry in the inherited Fields collection by one of the string constants declared below. The
 * constants and the StepString fields repeat the same names. Instances come from the static
 * GetInstance overloads. These ask either BaseObject or a given Apartment for the entity named by
 * _Entity, then cast the result to this type. FMS_RF_CASE points at this type through
 * HotelOrganization.
 */
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using System;
using System.ComponentModel;
using VCLib.SDProcessing;
	
namespace AKUZ.Entities
{
			[Serializable()]
	public class FMS_ORGANIZATION : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The literal repeats the text of _Entity rather than referring to it, so the two are kept
		/// equal by hand.
		/// </summary>
		public FMS_ORGANIZATION() : base("AKUZ.FMS_ORGANIZATION")
		{
		}

		protected FMS_ORGANIZATION(string DataName) : base(DataName)
		{
		}

		protected FMS_ORGANIZATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_ORGANIZATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Overridden factory hook, so objects built through it have this concrete type rather than
		/// the base type; description, apartment and key are handed on unchanged.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_ORGANIZATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Builds a fresh instance under this object's own DataName, so a subclass name passed
		/// through the protected constructor carries over to the copy.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_ORGANIZATION(DataName);
		}

		/// <summary>
		/// With no apartment the call goes to the static BaseObject.GetInstance, otherwise to the
		/// given apartment. The result is cast in both branches, so a null result stays null and an
		/// object of any other type raises InvalidCastException.
		/// </summary>
		public new static FMS_ORGANIZATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_ORGANIZATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_ORGANIZATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing and cast as the overload above, but a primary key is passed instead of the
		/// isNew flag.
		/// </summary>
		public new static FMS_ORGANIZATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_ORGANIZATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_ORGANIZATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Организация (ФМС)";
		/// <summary>
		/// Entity name that both GetInstance overloads pass on to pick what is created or fetched.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_ORGANIZATION";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Keys into Fields; each one has the same text as its property and its sia StepString.
		/// </summary>
		public const string aFmsOrganizationID = "FmsOrganizationID";
		public const string aName = "Name";
		public const string aInn = "Inn";
		#endregion

		#region Pointers

		public const string pAddress = "Address";
		#endregion

		#region Child tables

		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		public PriteTra.Common.Fields.GuidField FmsOrganizationID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFmsOrganizationID];
			}
		}

		public PriteTra.Common.Fields.StringField Name
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aName];
			}
		}

		public PriteTra.Common.Fields.StringField Inn
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aInn];
			}
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Reads and writes through the pointer field's Value; the getter casts, so a null Value
		/// returns null and a Value of another type raises InvalidCastException.
		/// </summary>
		public PATIENT_ADDRESS Address
		{
			get
			{
				return (PATIENT_ADDRESS)Fields[pAddress].Value;
			}
			set
			{
				Fields[pAddress].Value = value;
			}
		}
		#endregion

		#region Child tables

		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Static step names with the same text as the attribute and pointer constants, created
		/// once per type.
		/// </summary>
		public static readonly StepString siaFmsOrganizationID = new StepString("FmsOrganizationID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaInn = new StepString("Inn");
		#endregion

		#region Pointers

		public static readonly StepString sipAddress = new StepString("Address");
		#endregion

		#region Child tables

		#endregion
		#endregion
	}
}
