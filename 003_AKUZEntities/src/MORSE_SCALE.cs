/*
 * Defines the Morse fall-risk scale record, a MEDICAL_SCALE subtype with no fields of its own and
 * the entity name "AKUZ.MORSE_SCALE". It has no Initialize override, so MEDICAL_SCALE.Initialize
 * runs unchanged and sets Post and PostingDate.
 */
using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class MORSE_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала Морзе (риск падений)";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.MORSE_SCALE";

		public MORSE_SCALE() : base(_Entity) { }

		protected MORSE_SCALE(String DataName) : base(DataName) { }

		protected MORSE_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected MORSE_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returning MORSE_SCALE here keeps base-driven construction of this entity from producing
		/// a plain MEDICAL_SCALE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MORSE_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MORSE_SCALE(DataName);
		}
		public new static MORSE_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (MORSE_SCALE)BaseObject.GetInstance(MORSE_SCALE._Entity, isNew);
			else
				return (MORSE_SCALE)apartment.GetInstance(MORSE_SCALE._Entity, isNew);
		}

		/// <summary>
		/// A null apartment uses the static BaseObject lookup, and any other apartment does its own
		/// lookup. A key typed as bool would bind to the isNew overload instead.
		/// </summary>
		public new static MORSE_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (MORSE_SCALE)BaseObject.GetInstance(MORSE_SCALE._Entity, primaryKey);
			else
				return (MORSE_SCALE)apartment.GetInstance(MORSE_SCALE._Entity, primaryKey);
		}
	}
}
