/*
 * Typed wrapper over the entity "EHR.EHR_RUS_VDAE2M7BAT", with a Guid identifier and an integer
 * IdEHR. The properties return typed field objects taken from Fields by their name constants. The
 * constructors and KernelGetObject overrides produce instances of this class around the entity
 * name or a given description. The static GetInstance methods obtain instances from BaseObject or
 * an Apartment and cast them.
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
	public class EHR_RUS_VDAE2M7BAT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVdae2m7batID = "EhrRusVdae2m7batID";
		/// <summary>
		/// Key of the integer attribute; it must match the attribute name in the entity
		/// description.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_VDAE2M7BAT";
		public const string _Entity = "EHR.EHR_RUS_VDAE2M7BAT";
		#endregion

		#region Constructors
		public EHR_RUS_VDAE2M7BAT() : base(_Entity)
		{
		}

		protected EHR_RUS_VDAE2M7BAT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VDAE2M7BAT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Standard deserialization signature; the empty body leaves all restoring to the base.
		/// </summary>
		protected EHR_RUS_VDAE2M7BAT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VDAE2M7BAT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a new object under the current DataName rather than _Entity.
			return new EHR_RUS_VDAE2M7BAT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVdae2m7batID
		{
			get { return (GuidField)Fields[aEhrRusVdae2m7batID]; }
		}

		public IntField IdEHR
		{
			// Cast to IntField; a field of another type under this name throws
			// InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VDAE2M7BAT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument selects this overload, so a bool primary key must be cast to object
			// to use the other one.
			return apartment == null ? (EHR_RUS_VDAE2M7BAT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VDAE2M7BAT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VDAE2M7BAT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VDAE2M7BAT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VDAE2M7BAT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVdae2m7batID = new StepString(aEhrRusVdae2m7batID);
		/// <summary>
		/// Static identifier built once from the IdEHR constant, so it always holds the same name
		/// as the Fields key.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
