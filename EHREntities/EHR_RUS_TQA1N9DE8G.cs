/*
 * Declares a serializable data object on EHRDataObject whose only attribute is a Guid key read by
 * name from the inherited Fields collection. Its name constant is shared by the key getter and the
 * static StepString. _Entity is the single entity name used by the base constructor and the
 * GetInstance lookups. The KernelGetObject overrides let the base obtain objects of this concrete
 * class.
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
	public class EHR_RUS_TQA1N9DE8G : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key name used both by the getter and by the StepString at the end of the class.
		/// </summary>
		public const string aEhrRusTqa1n9de8gID = "EhrRusTqa1n9de8gID";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label only; it takes no part in creation or lookup, which use _Entity.
		/// </summary>
		public const string ObjectDescription = "Код цвета материала, направленного на гистологическое исследование [C0261] Microst>\"Цвет материала, направленного на гистологическое исследование\"";
		/// <summary>
		/// The entity name given to the base and to every GetInstance call.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TQA1N9DE8G";
		#endregion

		#region Constructors
		public EHR_RUS_TQA1N9DE8G() : base(_Entity)
		{
		}

		protected EHR_RUS_TQA1N9DE8G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TQA1N9DE8G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TQA1N9DE8G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds an object of this class from the description, apartment and key supplied.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TQA1N9DE8G(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's DataName on, so the new object is created under the same data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TQA1N9DE8G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTqa1n9de8gID
		{
			// The cast fails with InvalidCastException if the field is not a GuidField.
			get { return (GuidField)Fields[aEhrRusTqa1n9de8gID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TQA1N9DE8G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject lookup; isNew true by default.
			return apartment == null ? (EHR_RUS_TQA1N9DE8G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TQA1N9DE8G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TQA1N9DE8G GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Selected for object-typed keys such as a Guid; the result is cast to this class.
			return apartment == null ? (EHR_RUS_TQA1N9DE8G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TQA1N9DE8G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Made once from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusTqa1n9de8gID = new StepString(aEhrRusTqa1n9de8gID);
		#endregion
	}
}
