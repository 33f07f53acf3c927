using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лечебно-диагностический случай [AKUZ.DISEASE_EVENT]
    /// </summary>
    [Serializable]
    public class DISEASE_EVENT : AMBULANCE_EVENT 
    {
    	/// <summary>
    	/// Описание объекта
    	/// </summary>
    	public const string ObjectDescription = "Лечебно-диагностический случай";

    	/// <summary>
    	/// Имя описателя объекта [AKUZ.DISEASE_EVENT]
    	/// </summary>
    	public const string _Entity = "AKUZ.DISEASE_EVENT";

	    /// <summary>
		/// Конструктор по умолчанию. Используется сериализацией и компонентами уровня данных. 
		/// </summary>
		public DISEASE_EVENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="AKUZ.Entities.DISEASE_EVENT"/> 
		/// </summary>
		/// <param name="DataName">Имя описателя экземпляра описателя объекта</param>
		protected DISEASE_EVENT(string DataName) : base(DataName)
		{ 
		}

		/// <summary>
		/// Used by the KernelGetObject override when the framework binds an instance to a
		/// descriptor, apartment and key.
		/// </summary>
		protected DISEASE_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{ 
		} 
		/// <summary>
		/// Deserialization constructor for the [Serializable] class. All state is restored by
		/// AMBULANCE_EVENT.
		/// </summary>
		protected DISEASE_EVENT(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ 
		}

		/// <summary>
		/// Without this override, loaded rows would be created as AMBULANCE_EVENT rather than
		/// DISEASE_EVENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DISEASE_EVENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank instance that keeps this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DISEASE_EVENT(DataName);
		}


		/// <summary>
		/// Конструктор для общедоступной сущности
		/// </summary>
		/// <param name="isNew">
		/// Признак расходования нового экземпляра сущности,   
		/// <see langword="true"/> - загрузка описания из базы рекомендуется, 
		/// <see langword="false"/> - загрузка описания из базы не рекомендуется.
		/// </param>
		/// <param name="apartment">
		/// Контекстная приватная область памяти 
		/// </param>
		public static new DISEASE_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides the AMBULANCE_EVENT factory so it returns the derived type. It yields null if
			// the descriptor produces some other type.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, isNew)
						 : apartment.GetInstance(_Entity, isNew)) as DISEASE_EVENT;
		}

		/// <summary>
		/// Конструктор для привязанных к базе данных сущностей [AKUZ.DISEASE_EVENT]
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа</param>
		/// <param name="apartment">
		/// Контекстная приватная область памяти 
		/// </param>
		public static new DISEASE_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary key lookup. A null apartment falls back to BaseObject.GetInstance.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, primaryKey)
						 : apartment.GetInstance(_Entity, primaryKey)) as DISEASE_EVENT;
		}
    }
}
