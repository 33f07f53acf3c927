/*
 * Registration case that extends FMS_BASE_CASE with a registration date and two pointers:
 * LivingAddress to a PATIENT_ADDRESS and HotelOrganization to an FMS_ORGANIZATION. The
 * constructors hand this type's entity name and the other arguments to FMS_BASE_CASE. Anything
 * inherited from it is therefore set up under this entity's name. Accessors work the same way as
 * in the other entity classes. Each one casts the Fields entry named by a string constant, and
 * pointers go through that entry's Value.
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
	public class FMS_RF_CASE : FMS_BASE_CASE
	{
		#region Constructors

		/// <summary>
		/// Passes this entity's name up to FMS_BASE_CASE; the literal repeats _Entity.
		/// </summary>
		public FMS_RF_CASE() : base("AKUZ.FMS_RF_CASE")
		{
		}

		protected FMS_RF_CASE(string DataName) : base(DataName)
		{
		}

		protected FMS_RF_CASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_RF_CASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Override that makes the factory hook produce FMS_RF_CASE and not the base case type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_RF_CASE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates a new instance under the current DataName; field values are not copied.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_RF_CASE(DataName);
		}

		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance; otherwise apartment.GetInstance
		/// is called. Both results are cast, so null stays null and any other type raises
		/// InvalidCastException.
		/// </summary>
		public new static FMS_RF_CASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_RF_CASE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_RF_CASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant, with the same routing and cast.
		/// </summary>
		public new static FMS_RF_CASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_RF_CASE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_RF_CASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Постановка на учёт гражданина РФ (Форма №5)";
		public const string _Entity = "AKUZ.FMS_RF_CASE";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Only the attribute this class adds; keys declared by FMS_BASE_CASE are not repeated
		/// here.
		/// </summary>
		public const string aRegistrationDate = "RegistrationDate";
		#endregion

		#region Pointers

		/// <summary>
		/// Pointer keys whose Fields entries carry the referenced objects in Value.
		/// </summary>
		public const string pLivingAddress = "LivingAddress";
		public const string pHotelOrganization = "HotelOrganization";
		#endregion

		#region Child tables

		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		public PriteTra.Common.Fields.DateTimeField RegistrationDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aRegistrationDate];
			}
		}
		#endregion

		#region Pointers

		/// <summary>
		/// The getter casts Value to PATIENT_ADDRESS, so null reads back as null. The setter stores
		/// the object as given.
		/// </summary>
		public PATIENT_ADDRESS LivingAddress
		{
			get
			{
				return (PATIENT_ADDRESS)Fields[pLivingAddress].Value;
			}
			set
			{
				Fields[pLivingAddress].Value = value;
			}
		}

		/// <summary>
		/// Links the case to an FMS_ORGANIZATION record through the HotelOrganization pointer
		/// field.
		/// </summary>
		public FMS_ORGANIZATION HotelOrganization
		{
			get
			{
				return (FMS_ORGANIZATION)Fields[pHotelOrganization].Value;
			}
			set
			{
				Fields[pHotelOrganization].Value = value;
			}
		}
		#endregion

		#region Child tables

		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Step name equal to aRegistrationDate.
		/// </summary>
		public static readonly StepString siaRegistrationDate = new StepString("RegistrationDate");
		#endregion

		#region Pointers

		/// <summary>
		/// Step names equal to the two pointer keys.
		/// </summary>
		public static readonly StepString sipLivingAddress = new StepString("LivingAddress");
		public static readonly StepString sipHotelOrganization = new StepString("HotelOrganization");
		#endregion

		#region Child tables

		#endregion
		#endregion
	}
}
