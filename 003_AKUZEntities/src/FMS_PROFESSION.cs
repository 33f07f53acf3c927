/*
 * Reference entry with an integer ID, a name and a code, and no pointers or child tables.
 * FMS_STATE_PROGRAM_MEMBER, FMS_VISA_CATEGORY and FMS_VISA_MULTIPLICITY have the same three
 * attributes. Each property casts the Fields entry named by its constant to a typed field.
 * GetInstance fetches or creates instances by the _Entity name, through BaseObject or an
 * Apartment.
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
	public class FMS_PROFESSION : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The literal equals _Entity; the two strings are kept in step by hand.
		/// </summary>
		public FMS_PROFESSION() : base("AKUZ.FMS_PROFESSION")
		{
		}

		protected FMS_PROFESSION(string DataName) : base(DataName)
		{
		}

		protected FMS_PROFESSION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_PROFESSION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Factory hook override that yields this concrete type and keeps description, apartment
		/// and key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_PROFESSION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Builds an empty counterpart under the same DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_PROFESSION(DataName);
		}

		/// <summary>
		/// Routes to the static BaseObject.GetInstance when apartment is null, else to the
		/// apartment. The cast throws InvalidCastException if the returned object is of another
		/// type, and returns null for null.
		/// </summary>
		public new static FMS_PROFESSION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PROFESSION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_PROFESSION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but by primary key instead of the isNew flag.
		/// </summary>
		public new static FMS_PROFESSION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PROFESSION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_PROFESSION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Профессия ИГ";
		/// <summary>
		/// Entity name both GetInstance overloads pass on.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_PROFESSION";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Keys into Fields. The key here is an integer ID, unlike the GUID keys of
		/// FMS_ORGANIZATION and FMS_PERSON_DATA.
		/// </summary>
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aCode = "Code";
		#endregion

		#region Pointers

		#endregion

		#region Child tables

		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		/// <summary>
		/// Returns the IntField wrapper from Fields rather than an int.
		/// </summary>
		public PriteTra.Common.Fields.IntField ID
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aID];
			}
		}

		public PriteTra.Common.Fields.StringField Name
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aName];
			}
		}

		public PriteTra.Common.Fields.StringField Code
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aCode];
			}
		}
		#endregion

		#region Pointers

		#endregion

		#region Child tables

		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Step names repeating the three attribute keys.
		/// </summary>
		public static readonly StepString siaID = new StepString("ID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
		#endregion

		#region Pointers

		#endregion

		#region Child tables

		#endregion
		#endregion
	}
}
