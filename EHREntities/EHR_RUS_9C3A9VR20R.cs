/*
 * Gives typed access to the entity EHR.EHR_RUS_9C3A9VR20R, which has one Guid identifier
 * attribute, through an EHRDataObject subclass. The property casts the Fields entry stored under
 * the name constant. GetInstance returns objects from BaseObject, or from a given Apartment, cast
 * to this class. The KernelGetObject overrides create objects of this class, and a StepString
 * exposes the attribute name to expressions.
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
	/// Serializable; the protected SerializationInfo constructor handles deserialization by
	/// forwarding to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9C3A9VR20R : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key for the identifier in Fields and in its StepString.
		/// </summary>
		public const string aEhrRus9c3a9vr20rID = "EhrRus9c3a9vr20rID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_9C3A9VR20R";
		/// <summary>
		/// The entity name passed to the base class and to all instance lookups.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9C3A9VR20R";
		#endregion

		#region Constructors
		public EHR_RUS_9C3A9VR20R() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() so the new object keeps the current DataName.
		/// </summary>
		protected EHR_RUS_9C3A9VR20R(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9C3A9VR20R(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9C3A9VR20R(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class, so the GetInstance casts succeed.
			return new EHR_RUS_9C3A9VR20R(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9C3A9VR20R(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9c3a9vr20rID
		{
			// The cast throws InvalidCastException when the stored entry is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9c3a9vr20rID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9C3A9VR20R GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The request goes to BaseObject when apartment is null and to the Apartment
			// otherwise; isNew is forwarded.
			return apartment == null ? (EHR_RUS_9C3A9VR20R)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9C3A9VR20R)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9C3A9VR20R GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing by primary key; an object of another class fails the cast.
			return apartment == null ? (EHR_RUS_9C3A9VR20R)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9C3A9VR20R)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built at type load from the constant, so the expression name stays equal to the key.
		/// </summary>
		public static readonly StepString siaEhrRus9c3a9vr20rID = new StepString(aEhrRus9c3a9vr20rID);
		#endregion
	}
}
