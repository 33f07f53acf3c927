/*
 * Typed wrapper for entity type EHR.EHR_RUS_OGUA9DD8PM whose only attribute is its Guid key, read
 * from the inherited Fields collection by name. Static GetInstance calls fetch or create
 * instances, and the KernelGetObject overrides let the base class produce this subtype.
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
	public class EHR_RUS_OGUA9DD8PM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOgua9dd8pmID = "EhrRusOgua9dd8pmID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь с сущностью \"EHR_RUS_OGUA9DD8PM\"";
		public const string _Entity = "EHR.EHR_RUS_OGUA9DD8PM";
		#endregion

		#region Constructors
		/// <summary>
		/// The public parameterless constructor binds the object to _Entity, the same name the
		/// GetInstance methods request.
		/// </summary>
		public EHR_RUS_OGUA9DD8PM() : base(_Entity)
		{
		}

		protected EHR_RUS_OGUA9DD8PM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OGUA9DD8PM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OGUA9DD8PM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook that creates a new instance of this class from a description, apartment
			// and key through the matching protected constructor.
			return new EHR_RUS_OGUA9DD8PM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OGUA9DD8PM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOgua9dd8pmID
		{
			get { return (GuidField)Fields[aEhrRusOgua9dd8pmID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OGUA9DD8PM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The casts here throw InvalidCastException unless the object returned for _Entity is
			// an EHR_RUS_OGUA9DD8PM.
			return apartment == null ? (EHR_RUS_OGUA9DD8PM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OGUA9DD8PM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OGUA9DD8PM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid key passed here is boxed to object, but a key statically typed bool would
			// bind to the other overload instead.
			return apartment == null ? (EHR_RUS_OGUA9DD8PM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OGUA9DD8PM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOgua9dd8pmID = new StepString(aEhrRusOgua9dd8pmID);
		#endregion
	}
}
