/*
 * Defines an entity type that adds no fields to SCHET_ZAP and differs from it only by entity name,
 * so objects built or loaded through it carry the SCHET_ZAP_95 name and type. Its constructors and
 * factory hooks forward to the base, and its static getters cast what the base or an apartment
 * returns.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_ZAP_95 : SCHET_ZAP
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Запись счета 95";
		/// <summary>
		/// Hides the base _Entity. The public constructor and both GetInstance methods read this
		/// one, so they ask for the subclass's entity rather than the base's.
		/// </summary>
		public new const string _Entity = "AKUZ.SCHET_ZAP_95";
		#endregion

		#region Constructors
		public SCHET_ZAP_95() : base(_Entity)
		{
		}

		protected SCHET_ZAP_95(string DataName) : base(DataName)
		{
		}

		protected SCHET_ZAP_95(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_ZAP_95(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_ZAP_95(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_ZAP_95(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public new static SCHET_ZAP_95 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_ZAP_95)BaseObject.GetInstance(_Entity, isNew) : (SCHET_ZAP_95)apartment.GetInstance(_Entity, isNew);
		}

		public new static SCHET_ZAP_95 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A found object that is neither a SCHET_ZAP_95 nor a subclass of it makes the cast
			// throw InvalidCastException; a null result stays null.
			return apartment == null ? (SCHET_ZAP_95)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_ZAP_95)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}
