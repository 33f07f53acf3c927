using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осмотр зав.отделением [AKUZ.DIVISION_HEAD_INSPECTION]
    /// </summary>
    [Serializable]
    public class DIVISION_HEAD_INSPECTION : DOCTOR_INSPECTION 
    {
    	/// <summary>
    	/// Описание объекта
    	/// </summary>
    	public const string ObjectDescription = "Осмотр зав.отделением";

    	/// <summary>
    	/// Имя описателя объекта [AKUZ.DIVISION_HEAD_INSPECTION]
    	/// </summary>
    	public const string _Entity = "AKUZ.DIVISION_HEAD_INSPECTION";

	    /// <summary>
		/// Конструктор по умолчанию. Используется сериализацией и компонентами уровня данных. 
		/// </summary>
		public DIVISION_HEAD_INSPECTION() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="AKUZ.Entities.DIVISION_HEAD_INSPECTION"/> 
		/// </summary>
		/// <param name="DataName">Имя описателя экземпляра описателя объекта</param>
		protected DIVISION_HEAD_INSPECTION(string DataName) : base(DataName)
		{ 
		}

		/// <summary>
		/// Used by the KernelGetObject override to create an instance bound to a descriptor,
		/// apartment and key.
		/// </summary>
		protected DIVISION_HEAD_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{ 
		} 
		/// <summary>
		/// Deserialization constructor for the [Serializable] class. DOCTOR_INSPECTION restores the
		/// fields.
		/// </summary>
		protected DIVISION_HEAD_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ 
		}

		/// <summary>
		/// Makes loaded rows become DIVISION_HEAD_INSPECTION rather than DOCTOR_INSPECTION. The
		/// base DOCTOR_INSPECTION Initialize and validation rules still apply through inheritance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIVISION_HEAD_INSPECTION(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank instance of this subclass that keeps this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DIVISION_HEAD_INSPECTION(DataName);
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
		public static new DIVISION_HEAD_INSPECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides DOCTOR_INSPECTION.GetInstance so callers of this class get the derived type.
			// The cast returns null for any other type.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, isNew)
						 : apartment.GetInstance(_Entity, isNew)) as DIVISION_HEAD_INSPECTION;
		}

		/// <summary>
		/// Конструктор для привязанных к базе данных сущностей [AKUZ.DIVISION_HEAD_INSPECTION]
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа</param>
		/// <param name="apartment">
		/// Контекстная приватная область памяти 
		/// </param>
		public static new DIVISION_HEAD_INSPECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary key lookup, in the given apartment if one is passed. A mismatched type
			// yields null.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, primaryKey)
						 : apartment.GetInstance(_Entity, primaryKey)) as DIVISION_HEAD_INSPECTION;
		}
    }
}
