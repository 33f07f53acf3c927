using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Врачебный прием
    ///</summary>
    [Serializable]
    public class DENTIST_SERVICE : MEDICAL_SERVICE
    {
        /// <summary>
        /// Название объекта для интерфейсного слоя
        /// </summary>
        public new const string ObjectDescription = "Врачебный прием";
        /// <summary>
        /// Имя сущности для создания экземпляров
        /// </summary>
        public new const string _Entity = "AKUZ.DENTIST_SERVICE";
        /// <summary>
        /// Конструктор объекта DENTIST_SERVICE
        /// </summary>
        public DENTIST_SERVICE() : base("AKUZ.DENTIST_SERVICE")
        {
        }

        /// <summary>
        /// Конструктор объекта DENTIST_SERVICE
        /// </summary>
        /// <param name="DataName">Наименование объекта</param>
        protected DENTIST_SERVICE(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected DENTIST_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type. All state is restored by the
        /// base class.
        /// </summary>
        protected DENTIST_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Создание экземпляра DENTIST_SERVICE
        /// </summary>
        /// <param name="od">Объект представляющий структуру создаваемого объекта данных</param>
        /// <param name="apartment">Квартира к которой принадлежит создаваемый объект</param>
        /// <param name="pkValue">Первичный ключ объекта</param>
        /// <returns>Созданный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Kernel factory override. It must return DENTIST_SERVICE so objects of this entity
            // get this subclass.
            return new DENTIST_SERVICE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создание экземпляра DENTIST_SERVICE
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject() {
            // Keeps the prototype's DataName, so a name given to the protected constructor
            // survives copying.
            return new DENTIST_SERVICE(this.DataName);
		}

        /// <summary>
        /// Получение конкретного экземпляра DENTIST_SERVICE исходя из условий
        /// </summary>
        /// <param name="isNew">Выполнить ли создание нового объекта, если в хранилище объект не найден. По умолчанию объект создается.</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию квартира создается автоматически.</param>
        /// <returns></returns>
        public static DENTIST_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global store is used. The cast throws if the entity name maps
            // to a different type.
            return (apartment == null) ?
                (DENTIST_SERVICE)BaseObject.GetInstance(_Entity, isNew) :
                (DENTIST_SERVICE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение конкретного экземпляра DENTIST_SERVICE  исходя из условий
        /// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта, который необходимо получить</param>
        /// <param name="apartment">Квартира для создаваемого или получаемого из хранилища объекта. По умолчанию, квартира создается автоматически.</param>
        /// <returns></returns>
        public static DENTIST_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key in the given apartment, or in the global store when none is
            // given.
            return (apartment == null) ?
                (DENTIST_SERVICE)BaseObject.GetInstance(_Entity, primaryKey) :
                (DENTIST_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// Группы команд по умолчанию
		/// </summary>
		/// <param name="collection"></param>
		/// <param name="bo"></param>
		/// <param name="context"></param>
		/// <param name="requestType"></param>
	    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
	}
}
