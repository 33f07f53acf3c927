/*
 * Declares a serializable data object on EHRDataObject with a single Guid key attribute read by
 * name from the inherited Fields collection. The key's name constant drives both its typed getter
 * and its static StepString. _Entity names the entity for the base constructor and the GetInstance
 * lookups. The KernelGetObject overrides let the base produce objects of this exact class.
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
	public class EHR_RUS_TK8NSE8KN9 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The one attribute name in this class; getter and StepString must stay in step with it.
		/// </summary>
		public const string aEhrRusTk8nse8kn9ID = "EhrRusTk8nse8kn9ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь с сущностью \"EHR_RUS_TK8NSE8KN9\"";
		/// <summary>
		/// Given to the base constructor and to every GetInstance lookup here, so they all name the
		/// same entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TK8NSE8KN9";
		#endregion

		#region Constructors
		public EHR_RUS_TK8NSE8KN9() : base(_Entity)
		{
		}

		protected EHR_RUS_TK8NSE8KN9(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TK8NSE8KN9(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TK8NSE8KN9(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates an object of this class from the description, apartment and key passed in.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TK8NSE8KN9(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new object with this object's DataName, not with _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TK8NSE8KN9(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTk8nse8kn9ID
		{
			// A field of another type under this name makes the cast throw InvalidCastException.
			get { return (GuidField)Fields[aEhrRusTk8nse8kn9ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TK8NSE8KN9 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject lookup runs, with one the apartment's
			// lookup runs; the result is cast to this class.
			return apartment == null ? (EHR_RUS_TK8NSE8KN9)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TK8NSE8KN9)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TK8NSE8KN9 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key lookup; a Guid or other non-bool argument resolves to this overload rather than
			// the isNew one.
			return apartment == null ? (EHR_RUS_TK8NSE8KN9)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TK8NSE8KN9)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static value created once from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusTk8nse8kn9ID = new StepString(aEhrRusTk8nse8kn9ID);
		#endregion
	}
}
