/*
 * A persisted rate row that belongs to a WARRANTY_PROGRAM_ITEM, with an effective date and three
 * decimal values. Each attribute name constant is the key its typed property looks up in the
 * Fields collection inherited from AKUZDataObject, before casting the field to its type. The
 * KernelGetObject overrides let the base create objects of this class, either blank under the data
 * name or bound to a description, apartment and primary key. GetInstance goes through the given
 * apartment, or through BaseObject when none is passed. The StepString fields are built from the
 * same names for use in query criteria and paths.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class WARRANTY_PROGRAM_ITEM_RATE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys into Fields, so each must match the entity's attribute name:
		/// a property and its StepString both resolve through the same constant.
		/// </summary>
		public const string aWarrantyProgramItemRateID = "WarrantyProgramItemRateID";
		public const string aEffectiveDate = "EffectiveDate";
		public const string aRatio = "Ratio";
		public const string aRate = "Rate";
		public const string aRateExtra = "RateExtra";
		public const string pWarrantyProgramItem = "WarrantyProgramItem";
		#endregion

		#region Object description
		public const string ObjectDescription = "WARRANTY_PROGRAM_ITEM_RATE";
		/// <summary>
		/// _Entity is the qualified name that the public constructor passes to the base and that
		/// both GetInstance overloads request.
		/// </summary>
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_ITEM_RATE";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_ITEM_RATE() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_ITEM_RATE(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_ITEM_RATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_ITEM_RATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class rather than a base type makes objects that the base builds castable
		/// back to WARRANTY_PROGRAM_ITEM_RATE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_ITEM_RATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_ITEM_RATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField WarrantyProgramItemRateID
		{
			get { return (GuidField)Fields[aWarrantyProgramItemRateID]; }
		}

		public DateTimeField EffectiveDate
		{
			get { return (DateTimeField)Fields[aEffectiveDate]; }
		}

		public DecimalField Ratio
		{
			get { return (DecimalField)Fields[aRatio]; }
		}
		public DecimalField Rate
		{
			get { return (DecimalField)Fields[aRate]; }
		}

		public DecimalField RateExtra
		{
			get { return (DecimalField)Fields[aRateExtra]; }
		}

		/// <summary>
		/// Unlike the field properties above, this one reads and replaces the referenced item held
		/// in the field's Value rather than returning the field.
		/// </summary>
		public WARRANTY_PROGRAM_ITEM WarrantyProgramItem
		{
			get { return (WARRANTY_PROGRAM_ITEM)Fields[pWarrantyProgramItem].Value; }
			set { Fields[pWarrantyProgramItem].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static WARRANTY_PROGRAM_ITEM_RATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_ITEM_RATE)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_ITEM_RATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload resolution picks by the argument's type: GetInstance(false) binds to the isNew
		/// overload, while a key typed as object binds here.
		/// </summary>
		public static WARRANTY_PROGRAM_ITEM_RATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_ITEM_RATE)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_ITEM_RATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaWarrantyProgramItemRateID = new StepString(aWarrantyProgramItemRateID);
		public static readonly StepString siaEffectiveDate = new StepString(aEffectiveDate);
		public static readonly StepString siaRatio = new StepString(aRatio);
		public static readonly StepString siaRate = new StepString(aRate);
		public static readonly StepString siaRateExtra = new StepString(aRateExtra);
		public static readonly StepString sipWarrantyProgramItem = new StepString(pWarrantyProgramItem);
		#endregion
	}
}
