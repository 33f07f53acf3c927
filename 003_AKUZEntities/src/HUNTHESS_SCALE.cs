/*
 * Defines the HuntHess scale record as a MEDICAL_SCALE subtype with no extra fields, keyed by the
 * entity name "AKUZ.HUNTHESS_SCALE". Its overrides and typed GetInstance wrappers exist so that
 * every object it creates or loads comes back as HUNTHESS_SCALE.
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
	public class HUNTHESS_SCALE : MEDICAL_SCALE
	{
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Шкала HuntHess";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.HUNTHESS_SCALE";

		public HUNTHESS_SCALE() : base(_Entity) { }

		protected HUNTHESS_SCALE(String DataName) : base(DataName) { }

		protected HUNTHESS_SCALE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected HUNTHESS_SCALE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Passes the description, apartment and key straight to the protected constructor, so the
		/// new object takes its identity from the caller and not from _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HUNTHESS_SCALE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new HUNTHESS_SCALE(DataName);
		}
		public new static HUNTHESS_SCALE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (HUNTHESS_SCALE)BaseObject.GetInstance(HUNTHESS_SCALE._Entity, isNew);
			else
				return (HUNTHESS_SCALE)apartment.GetInstance(HUNTHESS_SCALE._Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key. A key whose static type is bool would bind to the isNew
		/// overload instead.
		/// </summary>
		public new static HUNTHESS_SCALE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (HUNTHESS_SCALE)BaseObject.GetInstance(HUNTHESS_SCALE._Entity, primaryKey);
			else
				return (HUNTHESS_SCALE)apartment.GetInstance(HUNTHESS_SCALE._Entity, primaryKey);
		}
		/// <summary>
		/// Keeps the base behaviour, which assigns Post and PostingDate from LocalConfiguration.
		/// </summary>
		protected override void Initialize() {
			// Обязательно вызывать базовый
			base.Initialize();
		}
	}
}
