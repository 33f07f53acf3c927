/*
 * Defines the Rankin scale record as a MEDICAL_SCALE subtype with no own fields and the entity
 * name "AKUZ.RENKIN_SCALE". Creation and lookup go through the typed GetInstance pair, and the
 * KernelGetObject overrides keep built objects as RENKIN_SCALE.
 */
using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// _Entity and ObjectDescription are hidden with new, so code reading them through
	/// MEDICAL_SCALE gets the base values. Only references through RENKIN_SCALE see the Rankin
	/// ones.
	/// </summary>
	[Serializable]
	public class RENKIN_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала Ренкина";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.RENKIN_SCALE";

		public RENKIN_SCALE() : base(_Entity) { }

		protected RENKIN_SCALE(String DataName) : base(DataName) { }

		protected RENKIN_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected RENKIN_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RENKIN_SCALE(od, apartment, pkValue);
		}
		/// <summary>
		/// Carries the current DataName into the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new RENKIN_SCALE(DataName);
		}
		public new static RENKIN_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (RENKIN_SCALE)BaseObject.GetInstance(RENKIN_SCALE._Entity, isNew);
			else
				return (RENKIN_SCALE)apartment.GetInstance(RENKIN_SCALE._Entity, isNew);
		}

		public new static RENKIN_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (RENKIN_SCALE)BaseObject.GetInstance(RENKIN_SCALE._Entity, primaryKey);
			else
				return (RENKIN_SCALE)apartment.GetInstance(RENKIN_SCALE._Entity, primaryKey);
		}
		/// <summary>
		/// Defers to MEDICAL_SCALE.Initialize for the current post and posting time.
		/// </summary>
		protected override void Initialize() {
			// Обязательно вызывать базовый
			base.Initialize();
		}
	}
}
