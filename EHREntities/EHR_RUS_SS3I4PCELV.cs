/*
 * Presents one stored record that has only a Guid identity, read by name from the base Fields
 * collection. The base calls back through KernelGetObject to build this concrete type, and callers
 * get new or key-loaded instances through the static GetInstance methods, which use the shared
 * store unless an Apartment is supplied.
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
	/// Serializable; deserialization goes through the protected constructor to the base.
	/// </summary>
	[Serializable]
	public class EHR_RUS_SS3I4PCELV : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The only attribute key, shared by the property and siaEhrRusSs3i4pcelvID.
		/// </summary>
		public const string aEhrRusSs3i4pcelvID = "EhrRusSs3i4pcelvID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Возвращает или задает атрибут \"Ehr rus ss3i4pcelv\"";
		/// <summary>
		/// Entity name for the public constructor and both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SS3I4PCELV";
		#endregion

		#region Constructors
		public EHR_RUS_SS3I4PCELV() : base(_Entity)
		{
		}

		protected EHR_RUS_SS3I4PCELV(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the factory hook below to build an object bound to an apartment and key.
		/// </summary>
		protected EHR_RUS_SS3I4PCELV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SS3I4PCELV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SS3I4PCELV(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a new instance under this object's current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SS3I4PCELV(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Throws InvalidCastException if the stored field is not a GuidField.
		/// </summary>
		public GuidField EhrRusSs3i4pcelvID
		{
			get { return (GuidField)Fields[aEhrRusSs3i4pcelvID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Picks BaseObject.GetInstance when apartment is null and apartment.GetInstance otherwise,
		/// then casts.
		/// </summary>
		public static EHR_RUS_SS3I4PCELV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SS3I4PCELV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SS3I4PCELV)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool passed here binds to the isNew overload instead.
		/// </summary>
		public static EHR_RUS_SS3I4PCELV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SS3I4PCELV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SS3I4PCELV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once at type initialization from the constant.
		/// </summary>
		public static readonly StepString siaEhrRusSs3i4pcelvID = new StepString(aEhrRusSs3i4pcelvID);
		#endregion
	}
}
