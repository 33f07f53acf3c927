/*
 * Declares the serializable entity "EHR.EHR_RUS_HVV355" with a Guid key, an integer attribute and
 * a second Guid attribute, EhrRusID. Each attribute has a name constant that feeds both its typed
 * accessor and its StepString. Instances come from the two GetInstance overloads. These use a
 * supplied Apartment, or BaseObject when it is null, with the same _Entity constant as the public
 * constructor.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_HVV355 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvv355ID = "EhrRusHvv355ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_HVV355";
		/// <summary>
		/// Entity key shared by construction and both lookups.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_HVV355";
		#endregion

		#region Constructors
		public EHR_RUS_HVV355() : base(_Entity)
		{
		}

		protected EHR_RUS_HVV355(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVV355(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HVV355(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hooks so that built objects are always of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HVV355(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HVV355(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvv355ID
		{
			get { return (GuidField)Fields[aEhrRusHvv355ID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField object, not the integer. The cast throws if the stored field is
			// of another type.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVV355 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVV355)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVV355)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVV355 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup. A null result stays null, and an object of another type throws
			// on the cast.
			return apartment == null ? (EHR_RUS_HVV355)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVV355)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHvv355ID = new StepString(aEhrRusHvv355ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Separate attribute with the same name-constant, accessor and StepString pattern as the
		/// ones above.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		/// <summary>
		/// The global:: qualified names resolve to the same GuidField and StepString types imported
		/// at the top, so this behaves like the other accessors.
		/// </summary>
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion
	}
}
