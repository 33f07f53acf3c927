/*
 * Typed wrapper for entity EHR.EHR_RUS_7NT75HK6CF with a Guid key and an integer IdEHR. Both are
 * read from the inherited Fields collection by their name constants. GetInstance defers to an
 * Apartment when one is given and to BaseObject otherwise. The KernelGetObject overrides let the
 * framework's creation hooks produce this subclass, so the casts in GetInstance hold.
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
	/// <summary>
	/// The federal reference book EHR_RUS_7NT75HK6CF (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_7NT75HK6CF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus7nt75hk6cfID = "EhrRus7nt75hk6cfID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_7NT75HK6CF";
		public const string _Entity = "EHR.EHR_RUS_7NT75HK6CF";
		#endregion

		#region Constructors
		public EHR_RUS_7NT75HK6CF() : base(_Entity)
		{
		}

		protected EHR_RUS_7NT75HK6CF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_7NT75HK6CF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. Because the class is [Serializable] and adds no state of
		/// its own, it only forwards info and context to the base.
		/// </summary>
		protected EHR_RUS_7NT75HK6CF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keeps the od, apartment and primary key the framework supplies, so the new object is
			// bound to that apartment and key.
			return new EHR_RUS_7NT75HK6CF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_7NT75HK6CF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus7nt75hk6cfID
		{
			get { return (GuidField)Fields[aEhrRus7nt75hk6cfID]; }
		}

		public IntField IdEHR
		{
			// IntField, so IdEHR holds a whole number here. A field of another type under this
			// name makes the cast throw.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_7NT75HK6CF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7NT75HK6CF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_7NT75HK6CF)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument picks the isNew overload instead, because an exact bool match beats
		/// conversion to object. GetInstance(someGuid) boxes the Guid and arrives here, and so does
		/// GetInstance(null), since null cannot convert to bool.
		/// </summary>
		public static EHR_RUS_7NT75HK6CF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7NT75HK6CF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_7NT75HK6CF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constant as the Fields lookup, so an expression step and the
		/// accessor name the same attribute.
		/// </summary>
		public static readonly StepString siaEhrRus7nt75hk6cfID = new StepString(aEhrRus7nt75hk6cfID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
