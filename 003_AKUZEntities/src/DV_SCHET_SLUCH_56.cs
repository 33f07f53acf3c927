using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Реестр сведений о посещении 56
	/// </summary>	
	[Serializable]
	public class DV_SCHET_SLUCH_56 : DV_SCHET_SLUCH
	{
		/// <summary>
		/// This variant adds no fields of its own. Only the entity name separates it from the
		/// parent.
		/// </summary>
		public const string ObjectDescription = "Реестр сведений о посещении 56";
		public const string _Entity = "AKUZ.DV_SCHET_SLUCH_56";		

		/// <summary>
		/// The entity name is passed up so that the parent's fields are bound under this type.
		/// </summary>
		public DV_SCHET_SLUCH_56() : base(_Entity)
		{
		}

		protected DV_SCHET_SLUCH_56(string DataName) : base(DataName)
		{
		}

		protected DV_SCHET_SLUCH_56(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DV_SCHET_SLUCH_56(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory override makes the base layer create this variant and not the parent.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DV_SCHET_SLUCH_56(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DV_SCHET_SLUCH_56(DataName);
		}


	   
		/// <summary>
		/// Получить объект реестра сведений о посещении 56 из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_SCHET_SLUCH_56</returns>
		public static DV_SCHET_SLUCH_56 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static pool is used; otherwise the given apartment supplies
			// the object.
			if (apartment == null)
				return (DV_SCHET_SLUCH_56)GetInstance(_Entity, isNew);
			else
				return (DV_SCHET_SLUCH_56)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект реестра сведений о посещении 56 из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_SCHET_SLUCH_56</returns>
		public static DV_SCHET_SLUCH_56 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DV_SCHET_SLUCH_56)GetInstance(_Entity, primaryKey);
			else
				return (DV_SCHET_SLUCH_56)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
