/*
 * Gives typed access to the EHR.EHR_RUS_GJITVI7GI6 entity, which has one Guid key attribute held
 * in the base Fields collection. Objects are obtained by the static GetInstance overloads, new or
 * by primary key, optionally through an Apartment. The KernelGetObject overrides return new
 * objects of this class for the base. The StepString constant names the key in expressions.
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
	public class EHR_RUS_GJITVI7GI6 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGjitvi7gi6ID = "EhrRusGjitvi7gi6ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Источник данных запроса к ЕГИСЗ";
		public const string _Entity = "EHR.EHR_RUS_GJITVI7GI6";
		#endregion

		#region Constructors
		public EHR_RUS_GJITVI7GI6() : base(_Entity)
		{
		}

		protected EHR_RUS_GJITVI7GI6(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GJITVI7GI6(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: the base rebuilds the object from the serialized data, and
		/// this class adds nothing to restore.
		/// </summary>
		protected EHR_RUS_GJITVI7GI6(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GJITVI7GI6(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a new object with this object's DataName, not with _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GJITVI7GI6(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGjitvi7gi6ID
		{
			get { return (GuidField)Fields[aEhrRusGjitvi7gi6ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GJITVI7GI6 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew and the entity name go unchanged to whichever source is chosen; the result is
			// cast back to this class.
			return apartment == null ? (EHR_RUS_GJITVI7GI6)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GJITVI7GI6)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GJITVI7GI6 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GJITVI7GI6)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GJITVI7GI6)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the key's attribute name for use in query expressions.
		/// </summary>
		public static readonly StepString siaEhrRusGjitvi7gi6ID = new StepString(aEhrRusGjitvi7gi6ID);
		#endregion
	}
}
