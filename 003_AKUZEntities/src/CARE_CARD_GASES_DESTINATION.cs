/*
 * Declares the gas order as a CARE_CARD_DESTINATION subtype with no fields of its own. It inherits
 * the drug, dose and volume fields, the DrugFullNameString calculation and the fetch paths, and
 * differs only in its entity name, which its constructors and GetInstance overloads use to create
 * and load objects of this type.
 */
using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>Класс объекта Назначенные газы</summary>
	[Serializable()]
	public class CARE_CARD_GASES_DESTINATION: CARE_CARD_DESTINATION
	{
		/// <summary>
		/// Hide the base constants so this type is created and looked up as
		/// AKUZ.CARE_CARD_GASES_DESTINATION.
		/// </summary>
		public new const string ObjectDescription = "Назначенные газы";
		public new const string _Entity = "AKUZ.CARE_CARD_GASES_DESTINATION";

		public CARE_CARD_GASES_DESTINATION() : base(_Entity) {}
		protected CARE_CARD_GASES_DESTINATION(string DataName) : base(DataName) {}
		protected CARE_CARD_GASES_DESTINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CARE_CARD_GASES_DESTINATION(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
		/// Factory overrides return this class, so framework-built objects keep the gas type rather
		/// than the base destination type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) => new CARE_CARD_GASES_DESTINATION(od, apartment, pkValue);
		protected override PriteTra.Common.BaseObject KernelGetObject() => new CARE_CARD_GASES_DESTINATION(this.DataName);

		/// <summary>Получение экземпляра объекта Назначенные газы</summary>
		/// <param name="isNew">Является ли данный экземпляр новым</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Назначенные газы</returns>
		public static new CARE_CARD_GASES_DESTINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment routing as the base class. The cast throws if the object returned for
			// this entity name is not of this type.
			if (apartment == null)
				return (CARE_CARD_GASES_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CARE_CARD_GASES_DESTINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получение экземпляра объекта Назначенные газы</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Назначенные газы</returns>
		public static new CARE_CARD_GASES_DESTINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CARE_CARD_GASES_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CARE_CARD_GASES_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
		}

	}
}
