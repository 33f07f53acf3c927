/*
 * Defines the Caprini scale record as a MEDICAL_SCALE subtype that adds no fields and is told
 * apart only by the entity name "AKUZ.CAPRINI_SCALE". It has no Initialize override, so it runs
 * MEDICAL_SCALE.Initialize directly, which stamps Post and PostingDate from LocalConfiguration.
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
	public class CAPRINI_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала Каприни";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.CAPRINI_SCALE";

		public CAPRINI_SCALE() : base(_Entity) { }

		protected CAPRINI_SCALE(String DataName) : base(DataName) { }

		protected CAPRINI_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CAPRINI_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CAPRINI_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CAPRINI_SCALE(DataName);
		}
		/// <summary>
		/// A call with no arguments binds here, with isNew defaulting to true. A null apartment
		/// routes through the static BaseObject.GetInstance, and any other value routes through
		/// that apartment. The cast throws InvalidCastException if the result is not a
		/// CAPRINI_SCALE.
		/// </summary>
		public new static CAPRINI_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CAPRINI_SCALE)BaseObject.GetInstance(CAPRINI_SCALE._Entity, isNew);
			else
				return (CAPRINI_SCALE)apartment.GetInstance(CAPRINI_SCALE._Entity, isNew);
		}

		public new static CAPRINI_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CAPRINI_SCALE)BaseObject.GetInstance(CAPRINI_SCALE._Entity, primaryKey);
			else
				return (CAPRINI_SCALE)apartment.GetInstance(CAPRINI_SCALE._Entity, primaryKey);
		}
	}
}
