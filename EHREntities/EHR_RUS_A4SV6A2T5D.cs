/*
 * Defines a serializable EHRDataObject entity exposing a GUID identifier field and an integer
 * field by name lookup in the base Fields collection. The static GetInstance overloads are the
 * usual way to obtain one. The boolean overload creates when isNew is true, the object overload
 * loads by key, and both prefer the supplied apartment over BaseObject. KernelGetObject overrides
 * supply new objects of this type to the base class.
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
	public class EHR_RUS_A4SV6A2T5D : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA4sv6a2t5dID = "EhrRusA4sv6a2t5dID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Only the class name, not a descriptive label.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_A4SV6A2T5D";
		public const string _Entity = "EHR.EHR_RUS_A4SV6A2T5D";
		#endregion

		#region Constructors
		public EHR_RUS_A4SV6A2T5D() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a caller bind the object to a data name other than _Entity; the second
		/// KernelGetObject override relies on it to keep that name.
		/// </summary>
		protected EHR_RUS_A4SV6A2T5D(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A4SV6A2T5D(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_A4SV6A2T5D(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A4SV6A2T5D(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A4SV6A2T5D(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField object rather than a Guid, so reading the value goes through the
		/// returned field.
		/// </summary>
		public GuidField EhrRusA4sv6a2t5dID
		{
			get { return (GuidField)Fields[aEhrRusA4sv6a2t5dID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A4SV6A2T5D GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A4SV6A2T5D)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A4SV6A2T5D)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A boxed bool passed as object lands here as a key, while a bool typed argument picks the
		/// boolean overload.
		/// </summary>
		public static EHR_RUS_A4SV6A2T5D GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A4SV6A2T5D)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A4SV6A2T5D)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA4sv6a2t5dID = new StepString(aEhrRusA4sv6a2t5dID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
