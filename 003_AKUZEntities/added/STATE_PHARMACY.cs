/*
 * Represents a link between one STATE and one PHARMACY as a typed wrapper over the base class's
 * Fields collection, which is looked up by the name constants below. Its identifier comes back as
 * a GuidField object, while the two references read and write the linked object through each
 * field's Value. The static GetInstance overloads obtain objects either from BaseObject or from a
 * given Apartment, and the StepString statics carry the same names for use in expressions.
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
	public class STATE_PHARMACY : AKUZDataObject
	{
		#region Attributes names
		public const string aStatePharmacyID = "StatePharmacyID";
		public const string pState = "State";
		public const string pPharmacy = "Pharmacy";
		#endregion

		#region Object description
		public const string ObjectDescription = "STATE_PHARMACY";
		public const string _Entity = "AKUZ.STATE_PHARMACY";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor always binds the object to the "AKUZ.STATE_PHARMACY" entity name;
		/// the protected ones let the base class and subclasses supply another name or an existing
		/// description.
		/// </summary>
		public STATE_PHARMACY() : base(_Entity)
		{
		}

		protected STATE_PHARMACY(string DataName) : base(DataName)
		{
		}

		protected STATE_PHARMACY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_PHARMACY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Virtual factories that the base class calls to get objects of this exact type: one for a
		/// given description, apartment and key value, the other a new object carrying this
		/// object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_PHARMACY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_PHARMACY(DataName);
		}
		#endregion

		#region Fields
		public GuidField StatePharmacyID
		{
			get { return (GuidField)Fields[aStatePharmacyID]; }
		}

		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		public PHARMACY Pharmacy
		{
			get { return (PHARMACY)Fields[pPharmacy].Value; }
			set { Fields[pPharmacy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static STATE_PHARMACY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_PHARMACY)BaseObject.GetInstance(_Entity, isNew) : (STATE_PHARMACY)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_PHARMACY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_PHARMACY)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_PHARMACY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaStatePharmacyID = new StepString(aStatePharmacyID);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipPharmacy = new StepString(pPharmacy);
		#endregion
	}
}
