/*
 * Declares a serializable data object on EHRDataObject whose only attribute is a Guid key read by
 * name from the inherited Fields collection. The same name constant feeds the key getter and its
 * static StepString. _Entity ties the base constructor and the GetInstance lookups to one entity
 * name. The KernelGetObject overrides let the base produce objects of this concrete class.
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
	public class EHR_RUS_TH9CG8PP3J : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Name of the key field; the getter and the StepString below both depend on it.
		/// </summary>
		public const string aEhrRusTh9cg8pp3jID = "EhrRusTh9cg8pp3jID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_TH9CG8PP3J";
		/// <summary>
		/// Used by the public constructor and both GetInstance methods, so all three refer to the
		/// same entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TH9CG8PP3J";
		#endregion

		#region Constructors
		public EHR_RUS_TH9CG8PP3J() : base(_Entity)
		{
		}

		protected EHR_RUS_TH9CG8PP3J(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TH9CG8PP3J(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TH9CG8PP3J(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TH9CG8PP3J(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses this object's DataName so the copy keeps any non-default data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TH9CG8PP3J(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTh9cg8pp3jID
		{
			// Throws InvalidCastException when the field under the key name is not a GuidField.
			get { return (GuidField)Fields[aEhrRusTh9cg8pp3jID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment means the static BaseObject.GetInstance is asked; otherwise the
		/// apartment is; isNew defaults to true.
		/// </summary>
		public static EHR_RUS_TH9CG8PP3J GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TH9CG8PP3J)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TH9CG8PP3J)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by key, through the apartment when one is given; a non-bool argument such as a
		/// Guid picks this overload.
		/// </summary>
		public static EHR_RUS_TH9CG8PP3J GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TH9CG8PP3J)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TH9CG8PP3J)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusTh9cg8pp3jID = new StepString(aEhrRusTh9cg8pp3jID);
		#endregion
	}
}
