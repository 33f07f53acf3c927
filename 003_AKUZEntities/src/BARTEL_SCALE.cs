/*
 * Defines the Bartel scale record as a MEDICAL_SCALE subtype with no fields of its own. It differs
 * from its base only by the entity name "AKUZ.BARTEL_SCALE" and by building itself on every
 * factory path. The score, checked items, interpretation, posting date, call card and post all
 * come from MEDICAL_SCALE.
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
	public class BARTEL_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала Бартела";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.BARTEL_SCALE";

		public BARTEL_SCALE() : base(_Entity) { }

		protected BARTEL_SCALE(String DataName) : base(DataName) { }

		protected BARTEL_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected BARTEL_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Overriding both KernelGetObject forms means any base code that builds an object through
		/// them gets a BARTEL_SCALE rather than a plain MEDICAL_SCALE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BARTEL_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new BARTEL_SCALE(DataName);
		}
		public new static BARTEL_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (BARTEL_SCALE)BaseObject.GetInstance(BARTEL_SCALE._Entity, isNew);
			else
				return (BARTEL_SCALE)apartment.GetInstance(BARTEL_SCALE._Entity, isNew);
		}

		public new static BARTEL_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (BARTEL_SCALE)BaseObject.GetInstance(BARTEL_SCALE._Entity, primaryKey);
			else
				return (BARTEL_SCALE)apartment.GetInstance(BARTEL_SCALE._Entity, primaryKey);
		}
		/// <summary>
		/// Adds nothing, so new records keep the base defaults: Post from
		/// LocalConfiguration.CurrentPost and PostingDate from LocalConfiguration.GetDateTime().
		/// </summary>
		protected override void Initialize() {
			// Обязательно вызывать базовый
			base.Initialize();
		}
	}
}
