/*
 * Reference entry with an integer ID, a name and a code. It has the same shape as FMS_PROFESSION:
 * no pointers and no child tables. Typed properties cast the Fields entries named by the attribute
 * constants. GetInstance obtains instances by the _Entity name, through BaseObject or a given
 * Apartment, and casts them to this type.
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
	public class FMS_STATE_PROGRAM_MEMBER : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The literal repeats _Entity; changing one string without the other makes them differ.
		/// </summary>
		public FMS_STATE_PROGRAM_MEMBER() : base("AKUZ.FMS_STATE_PROGRAM_MEMBER")
		{
		}

		protected FMS_STATE_PROGRAM_MEMBER(string DataName) : base(DataName)
		{
		}

		protected FMS_STATE_PROGRAM_MEMBER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_STATE_PROGRAM_MEMBER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Factory hook override that returns this concrete type with the given description,
		/// apartment and key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_STATE_PROGRAM_MEMBER(od, apartment, pkValue);
		}
		
		/// <summary>
		/// New instance under this object's DataName, without its field values.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_STATE_PROGRAM_MEMBER(DataName);
		}

		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance, otherwise to
		/// the apartment. The cast returns null for null and raises InvalidCastException for an
		/// object of another type.
		/// </summary>
		public new static FMS_STATE_PROGRAM_MEMBER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_STATE_PROGRAM_MEMBER)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_STATE_PROGRAM_MEMBER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by primary key, routed and cast like the overload above.
		/// </summary>
		public new static FMS_STATE_PROGRAM_MEMBER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_STATE_PROGRAM_MEMBER)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_STATE_PROGRAM_MEMBER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Участник государственной программы";
		/// <summary>
		/// Entity name shared by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_STATE_PROGRAM_MEMBER";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Keys into Fields, each with the same text as its property and its sia step.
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
		/// Returns the IntField wrapper for the integer key, not the number itself.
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
