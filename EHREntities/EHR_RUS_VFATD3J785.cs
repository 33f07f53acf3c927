/*
 * Defines a serializable entity on EHRDataObject with one Guid-typed attribute and no instance
 * state of its own. The static GetInstance overloads send _Entity to BaseObject or to a given
 * Apartment and cast the result. The KernelGetObject overrides make base-level creation return
 * this subclass.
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
	public class EHR_RUS_VFATD3J785 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVfatd3j785ID = "EhrRusVfatd3j785ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для поля EhrRusVfatd3j785";
		public const string _Entity = "EHR.EHR_RUS_VFATD3J785";
		#endregion

		#region Constructors
		public EHR_RUS_VFATD3J785() : base(_Entity)
		{
		}

		protected EHR_RUS_VFATD3J785(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VFATD3J785(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Matches the constructor signature runtime serialization uses for ISerializable types;
		/// the class declares no instance fields, so the base constructor restores everything.
		/// </summary>
		protected EHR_RUS_VFATD3J785(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class here means the object built from the description, apartment and
			// key is of this subclass rather than of the base type.
			return new EHR_RUS_VFATD3J785(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VFATD3J785(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVfatd3j785ID
		{
			get { return (GuidField)Fields[aEhrRusVfatd3j785ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VFATD3J785 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VFATD3J785)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VFATD3J785)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VFATD3J785 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passes primaryKey on unchanged as object; BaseObject or the Apartment decides which
			// key types it accepts.
			return apartment == null ? (EHR_RUS_VFATD3J785)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VFATD3J785)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVfatd3j785ID = new StepString(aEhrRusVfatd3j785ID);
		#endregion
	}
}
