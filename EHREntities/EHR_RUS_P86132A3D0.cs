/*
 * Entity over the base data object exposing a Guid key and an integer IdEHR from the inherited
 * Fields collection. Static GetInstance calls return new or stored instances named by _Entity,
 * served by the base class unless an Apartment is given.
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
	public class EHR_RUS_P86132A3D0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusP86132a3d0ID = "EhrRusP86132a3d0ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Equals the class name and is not read by any member here; _Entity is the name used for
		/// creation and lookup.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_P86132A3D0";
		public const string _Entity = "EHR.EHR_RUS_P86132A3D0";
		#endregion

		#region Constructors
		public EHR_RUS_P86132A3D0() : base(_Entity)
		{
		}

		protected EHR_RUS_P86132A3D0(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the (od, apartment, pkValue) factory override below to build an instance for a
		/// specific description, apartment and key.
		/// </summary>
		protected EHR_RUS_P86132A3D0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_P86132A3D0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_P86132A3D0(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so an instance made under a different name produces
			// siblings under that name.
			return new EHR_RUS_P86132A3D0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP86132a3d0ID
		{
			get { return (GuidField)Fields[aEhrRusP86132a3d0ID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField itself, so a caller can read or assign its value in place.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_P86132A3D0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P86132A3D0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P86132A3D0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P86132A3D0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The ternary chooses the source: no apartment means the base class, otherwise the
			// apartment's own GetInstance. Both use _Entity and primaryKey.
			return apartment == null ? (EHR_RUS_P86132A3D0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P86132A3D0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusP86132a3d0ID = new StepString(aEhrRusP86132a3d0ID);
		/// <summary>
		/// Built from aIdEHR, so it always carries the same name as the IdEHR accessor.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
