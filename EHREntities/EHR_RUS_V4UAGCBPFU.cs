/*
 * Typed wrapper over the entity "EHR.EHR_RUS_V4UAGCBPFU", which declares only a Guid identifier.
 * The constructors forward to EHRDataObject, and the KernelGetObject overrides reuse them to
 * create objects of this class. The static GetInstance methods get instances by isNew flag or
 * primary key, through BaseObject or a supplied Apartment.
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
	public class EHR_RUS_V4UAGCBPFU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusV4uagcbpfuID = "EhrRusV4uagcbpfuID";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption; unlike _Entity, no call in this class uses it.
		/// </summary>
		public const string ObjectDescription = "Статус потребности";
		public const string _Entity = "EHR.EHR_RUS_V4UAGCBPFU";
		#endregion

		#region Constructors
		public EHR_RUS_V4UAGCBPFU() : base(_Entity)
		{
		}

		protected EHR_RUS_V4UAGCBPFU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_V4UAGCBPFU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization signature; the body is empty, so the base class restores all field
		/// values.
		/// </summary>
		protected EHR_RUS_V4UAGCBPFU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_V4UAGCBPFU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds the new object under the current DataName, not under _Entity.
			return new EHR_RUS_V4UAGCBPFU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusV4uagcbpfuID
		{
			get { return (GuidField)Fields[aEhrRusV4uagcbpfuID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_V4UAGCBPFU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_V4UAGCBPFU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_V4UAGCBPFU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_V4UAGCBPFU GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null key binds to this overload because bool cannot be null; what a null key then
			// yields depends on the factory called.
			return apartment == null ? (EHR_RUS_V4UAGCBPFU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_V4UAGCBPFU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusV4uagcbpfuID = new StepString(aEhrRusV4uagcbpfuID);
		#endregion
	}
}
