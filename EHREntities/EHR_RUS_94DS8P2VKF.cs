/*
 * Represents the entity EHR.EHR_RUS_94DS8P2VKF as an EHRDataObject with a Guid identifier and an
 * integer IdEHR attribute. Each property casts the Fields entry found under its name constant.
 * GetInstance overloads obtain objects from BaseObject, or from a supplied Apartment, either with
 * an isNew flag or by primary key. The KernelGetObject overrides create this concrete class, and
 * the StepString statics give expressions the same attribute names.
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
	/// Serializable, with a matching protected deserialization constructor that forwards to the
	/// base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_94DS8P2VKF : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the Fields key for one property and the source of one StepString; a
		/// change here moves both.
		/// </summary>
		public const string aEhrRus94ds8p2vkfID = "EhrRus94ds8p2vkfID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_94DS8P2VKF";
		/// <summary>
		/// Sent to the base constructor and to each GetInstance, and so it fixes which entity these
		/// objects represent.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_94DS8P2VKF";
		#endregion

		#region Constructors
		public EHR_RUS_94DS8P2VKF() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject() build a new object under the current DataName rather than
		/// _Entity.
		/// </summary>
		protected EHR_RUS_94DS8P2VKF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_94DS8P2VKF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_94DS8P2VKF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Building this exact class keeps the casts in GetInstance valid for objects found by
			// key.
			return new EHR_RUS_94DS8P2VKF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_94DS8P2VKF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus94ds8p2vkfID
		{
			// The cast throws InvalidCastException if the stored field is not a GuidField.
			get { return (GuidField)Fields[aEhrRus94ds8p2vkfID]; }
		}

		public IntField IdEHR
		{
			// Typed as IntField; an entry of any other field type under IdEHR makes this cast
			// throw.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_94DS8P2VKF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject lookup; otherwise the given Apartment
			// serves the request.
			return apartment == null ? (EHR_RUS_94DS8P2VKF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_94DS8P2VKF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_94DS8P2VKF GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key overload with the same apartment choice and the same cast.
			return apartment == null ? (EHR_RUS_94DS8P2VKF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_94DS8P2VKF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString for each attribute constant, created once when the type loads.
		/// </summary>
		public static readonly StepString siaEhrRus94ds8p2vkfID = new StepString(aEhrRus94ds8p2vkfID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
