/*
 * Wraps one stored record that has only a Guid identity as a typed field over the base Fields
 * collection. The base creates this concrete type through the KernelGetObject overrides, and the
 * static GetInstance methods fetch new or key-loaded objects from the shared store or a supplied
 * Apartment.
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
	/// Serializable; deserialization passes through the protected constructor to the base.
	/// </summary>
	[Serializable]
	public class EHR_RUS_STN80 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Only key, read by both the property and its StepString.
		/// </summary>
		public const string aEhrRusStn80ID = "EhrRusStn80ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Стандарт лечения";
		/// <summary>
		/// Used by the public constructor and both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_STN80";
		#endregion

		#region Constructors
		public EHR_RUS_STN80() : base(_Entity)
		{
		}

		protected EHR_RUS_STN80(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Reached when the base loads an object bound to an apartment and key.
		/// </summary>
		protected EHR_RUS_STN80(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_STN80(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_STN80(od, apartment, pkValue);
		}

		/// <summary>
		/// The new instance keeps this object's current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_STN80(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Throws InvalidCastException if the stored field is not a GuidField.
		/// </summary>
		public GuidField EhrRusStn80ID
		{
			get { return (GuidField)Fields[aEhrRusStn80ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Picks the shared store when apartment is null, the apartment otherwise.
		/// </summary>
		public static EHR_RUS_STN80 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_STN80)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_STN80)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Non-bool keys bind here; a bool binds to the overload above.
		/// </summary>
		public static EHR_RUS_STN80 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_STN80)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_STN80)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the constant at type initialization.
		/// </summary>
		public static readonly StepString siaEhrRusStn80ID = new StepString(aEhrRusStn80ID);
		#endregion
	}
}
