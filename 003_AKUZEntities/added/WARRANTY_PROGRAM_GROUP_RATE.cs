/*
 * Holds one dated ratio of a warranty program group: an EffectiveDate, a decimal Ratio2 and a link
 * back to the group. All three are kept in the base Fields collection under the name constants.
 * Nothing here picks a rate by date, while WARRANTY_PROGRAM_ITEM does that for its own item rates
 * in its CalculateAttribute override.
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
	public class WARRANTY_PROGRAM_GROUP_RATE : AKUZDataObject
	{
		#region Attributes names
		public const string aWarrantyProgramGroupRateID = "WarrantyProgramGroupRateID";
		public const string aEffectiveDate = "EffectiveDate";
		public const string aRatio2 = "Ratio2";
		public const string pWarrantyProgramGroup = "WarrantyProgramGroup";
		#endregion

		#region Object description
		public const string ObjectDescription = "WARRANTY_PROGRAM_GROUP_RATE";
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_GROUP_RATE";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_GROUP_RATE() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_RATE(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_RATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_GROUP_RATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_GROUP_RATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_GROUP_RATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField WarrantyProgramGroupRateID
		{
			get { return (GuidField)Fields[aWarrantyProgramGroupRateID]; }
		}

		public DateTimeField EffectiveDate
		{
			get { return (DateTimeField)Fields[aEffectiveDate]; }
		}

		/// <summary>
		/// The ratio comes back as a DecimalField object, so callers read and set it through that
		/// field.
		/// </summary>
		public DecimalField Ratio2
		{
			get { return (DecimalField)Fields[aRatio2]; }
		}

		/// <summary>
		/// A null Value casts to null and an object of another type throws InvalidCastException,
		/// while the setter assigns the group as given.
		/// </summary>
		public WARRANTY_PROGRAM_GROUP WarrantyProgramGroup
		{
			get { return (WARRANTY_PROGRAM_GROUP)Fields[pWarrantyProgramGroup].Value; }
			set { Fields[pWarrantyProgramGroup].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The call goes to the apartment when one is given and to BaseObject otherwise, and a call
		/// with no arguments or with a bool binds here, not to the key overload.
		/// </summary>
		public static WARRANTY_PROGRAM_GROUP_RATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_RATE)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_GROUP_RATE)apartment.GetInstance(_Entity, isNew);
		}

		public static WARRANTY_PROGRAM_GROUP_RATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the lookup returns another class.
			return apartment == null ? (WARRANTY_PROGRAM_GROUP_RATE)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_GROUP_RATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per name constant, for Path expressions that read a rate's date, ratio
		/// or group.
		/// </summary>
		public static readonly StepString siaWarrantyProgramGroupRateID = new StepString(aWarrantyProgramGroupRateID);
		public static readonly StepString siaEffectiveDate = new StepString(aEffectiveDate);
		public static readonly StepString siaRatio2 = new StepString(aRatio2);
		public static readonly StepString sipWarrantyProgramGroup = new StepString(pWarrantyProgramGroup);
		#endregion
	}
}
