using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using STOR.Entities;
using EHR.Entities;
using AKUZ.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{    
    /// <summary>
	/// ДЕкриптор Дополнительные услуги в стационаре
	/// </summary>
	[Serializable()]
    public class ADD_HOSPITAL_SERVICE : HOSPITAL_SERVICE
    {
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Дополнительные услуги в стационаре";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.ADD_HOSPITAL_SERVICE";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public ADD_HOSPITAL_SERVICE() : base("AKUZ.ADD_HOSPITAL_SERVICE")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected ADD_HOSPITAL_SERVICE(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected ADD_HOSPITAL_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ADD_HOSPITAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // The class declares no attributes of its own, so only the type and entity name set it
            // apart from HOSPITAL_SERVICE. This override is what makes the factory build that
            // type.
            return new ADD_HOSPITAL_SERVICE(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of the fixed "AKUZ.ADD_HOSPITAL_SERVICE".
            return new ADD_HOSPITAL_SERVICE(this.DataName);
        }
		#endregion Constructors
		#region Methods
        /// <summary>
        /// Создает экземпляр объекта ADD_HOSPITAL_SERVICE
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ADD_HOSPITAL_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // Hidden with new. A call written as HOSPITAL_SERVICE.GetInstance never reaches this
            // method, because the type named at the call site picks the static method. With no
            // apartment, the class-wide lookup is used.
            if(apartment == null)
                return (ADD_HOSPITAL_SERVICE)GetInstance(_Entity, isNew);
            return (ADD_HOSPITAL_SERVICE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта ADD_HOSPITAL_SERVICE
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ADD_HOSPITAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, split by apartment as above. If the key resolves to another
            // type, the cast throws InvalidCastException.
            if(apartment == null)
                return (ADD_HOSPITAL_SERVICE)GetInstance(_Entity, primaryKey);
            return (ADD_HOSPITAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

	}
}
