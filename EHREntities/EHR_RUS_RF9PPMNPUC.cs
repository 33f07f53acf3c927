/*
 * Typed wrapper for the entity EHR.EHR_RUS_RF9PPMNPUC, described as the object field
 * AllPrevDisabPeriod, holding only a Guid key. GetInstance creates or loads objects, through
 * BaseObject or a given apartment, and the KernelGetObject overrides build this exact type so
 * those results can be cast.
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
	public class EHR_RUS_RF9PPMNPUC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRf9ppmnpucID = "EhrRusRf9ppmnpucID";
		#endregion

		#region Object description
		/// <summary>
		/// Names the field by AllPrevDisabPeriod; no member of this class refers to it beyond this
		/// text.
		/// </summary>
		public const string ObjectDescription = "Объектное поле: AllPrevDisabPeriod";
		public const string _Entity = "EHR.EHR_RUS_RF9PPMNPUC";
		#endregion

		#region Constructors
		public EHR_RUS_RF9PPMNPUC() : base(_Entity)
		{
		}

		/// <summary>
		/// Used when the object must be bound to an entity name other than _Entity, including by
		/// KernelGetObject() below.
		/// </summary>
		protected EHR_RUS_RF9PPMNPUC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_RF9PPMNPUC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_RF9PPMNPUC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this type from a description, apartment and key, matching the cast in
			// GetInstance.
			return new EHR_RUS_RF9PPMNPUC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_RF9PPMNPUC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRf9ppmnpucID
		{
			// Looked up by the name constant each time and cast to GuidField.
			get { return (GuidField)Fields[aEhrRusRf9ppmnpucID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the static BaseObject lookup. A bool argument lands here even
		/// when a key is meant, so a key must be passed as a non-bool object.
		/// </summary>
		public static EHR_RUS_RF9PPMNPUC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RF9PPMNPUC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RF9PPMNPUC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_RF9PPMNPUC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RF9PPMNPUC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RF9PPMNPUC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Mirrors aEhrRusRf9ppmnpucID as a StepString.
		/// </summary>
		public static readonly StepString siaEhrRusRf9ppmnpucID = new StepString(aEhrRusRf9ppmnpucID);
		#endregion
	}
}
