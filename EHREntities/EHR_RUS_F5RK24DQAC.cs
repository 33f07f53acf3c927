/*
 * Gives an EHRDataObject entity, registered as _Entity, a single typed accessor for its GUID
 * identifier. GetInstance creates or fetches instances through an Apartment when one is given, or
 * through BaseObject when it is null. The KernelGetObject overrides ensure the base code produces
 * objects of this class, so those casts succeed.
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
	public class EHR_RUS_F5RK24DQAC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusF5rk24dqacID = "EhrRusF5rk24dqacID";
		#endregion

		#region Object description
		/// <summary>
		/// The escaped quotes are part of the caption text; lookups in this class use _Entity, not
		/// this string.
		/// </summary>
		public const string ObjectDescription = "Свойство, соответствующее роли \"Данные о употреблении алкоголя за прошедший год\"";
		public const string _Entity = "EHR.EHR_RUS_F5RK24DQAC";
		#endregion

		#region Constructors
		public EHR_RUS_F5RK24DQAC() : base(_Entity)
		{
		}

		protected EHR_RUS_F5RK24DQAC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_F5RK24DQAC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_F5RK24DQAC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hook for the description, apartment and key case, returning
		/// this subclass so the objects it produces can be cast to EHR_RUS_F5RK24DQAC.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_F5RK24DQAC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_F5RK24DQAC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusF5rk24dqacID
		{
			get { return (GuidField)Fields[aEhrRusF5rk24dqacID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_F5RK24DQAC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_F5RK24DQAC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_F5RK24DQAC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_F5RK24DQAC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-null apartment takes precedence over the static BaseObject lookup; the same
			// entity name and key go to whichever one is used.
			return apartment == null ? (EHR_RUS_F5RK24DQAC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_F5RK24DQAC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once when the type is initialised, from the same constant that keys Fields.
		/// </summary>
		public static readonly StepString siaEhrRusF5rk24dqacID = new StepString(aEhrRusF5rk24dqacID);
		#endregion
	}
}
