/*
 * Presents one stored record that has only a Guid identity, read by name from the base Fields
 * collection. The base calls the KernelGetObject overrides to create this concrete type, and
 * callers use the static GetInstance methods, which go to the shared store unless an Apartment is
 * supplied.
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
	/// Serializable; state is restored by the base through the protected constructor.
	/// </summary>
	[Serializable]
	public class EHR_RUS_SST368 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Only key, shared by the property and its StepString.
		/// </summary>
		public const string aEhrRusSst368ID = "EhrRusSst368ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_SST368";
		/// <summary>
		/// Entity name used for creation and both lookups.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SST368";
		#endregion

		#region Constructors
		public EHR_RUS_SST368() : base(_Entity)
		{
		}

		protected EHR_RUS_SST368(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Apartment-bound constructor reached through the factory hook.
		/// </summary>
		protected EHR_RUS_SST368(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SST368(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base create this subclass instead of a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SST368(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a new instance with the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SST368(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast fails with InvalidCastException on another field type.
		/// </summary>
		public GuidField EhrRusSst368ID
		{
			get { return (GuidField)Fields[aEhrRusSst368ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance; GetInstance() asks for a new object.
		/// </summary>
		public static EHR_RUS_SST368 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SST368)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SST368)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup; a bool argument binds to the overload above.
		/// </summary>
		public static EHR_RUS_SST368 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SST368)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SST368)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSst368ID = new StepString(aEhrRusSst368ID);
		#endregion
	}
}
