/*
 * Visa category lookup entry with an integer ID, a name and a code. FMS_VISA refers to it through
 * its VisaCategory pointer. Properties cast the Fields entries named by the attribute constants.
 * GetInstance creates or fetches instances by the _Entity name, through BaseObject or a given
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
	public class FMS_VISA_CATEGORY : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The literal is equal to _Entity and is kept in step with it by hand.
		/// </summary>
		public FMS_VISA_CATEGORY() : base("AKUZ.FMS_VISA_CATEGORY")
		{
		}

		protected FMS_VISA_CATEGORY(string DataName) : base(DataName)
		{
		}

		protected FMS_VISA_CATEGORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_VISA_CATEGORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Factory hook override returning this concrete type with description, apartment and key
		/// passed through.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_VISA_CATEGORY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates an empty category under the same DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_VISA_CATEGORY(DataName);
		}

		/// <summary>
		/// A null apartment means the static BaseObject.GetInstance is called, otherwise the
		/// apartment's GetInstance. The cast returns null for null and throws InvalidCastException
		/// on a mismatched type.
		/// </summary>
		public new static FMS_VISA_CATEGORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_VISA_CATEGORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_VISA_CATEGORY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup with the same routing and cast.
		/// </summary>
		public new static FMS_VISA_CATEGORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_VISA_CATEGORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_VISA_CATEGORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Категория визы (ФМС)";
		/// <summary>
		/// Entity name used by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_VISA_CATEGORY";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Keys into Fields, each the same text as its property and its sia step.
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
		/// Returns the IntField wrapper, so the key is read or set through that object.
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
