using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Процедуры
    /// </summary>
    [Serializable]
    public class PROCEDURE : MEDICAL_SERVICE
    {
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Процедуры";
        /// <summary>
        /// Имя класса
        /// </summary>
        public const string _Entity = "AKUZ.PROCEDURE";

        #region Description

        #endregion

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public PROCEDURE () :
            base(_Entity)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected PROCEDURE (String DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="apartment">Квартира в пуле квартир</param>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected PROCEDURE (IObjectDescription od, Apartment apartment, Object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor. It only passes SerializationInfo to MEDICAL_SERVICE, since
        /// this class adds no fields.
        /// </summary>
        protected PROCEDURE (System.Runtime.Serialization.SerializationInfo info,
                             System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// The GetInstance methods cast to PROCEDURE, so this override must create exactly this
        /// class.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new PROCEDURE(od, apartment, pkValue);
        }

        /// <summary>
        /// Reuses the current DataName, so a new instance keeps the entity name of the one it was
        /// made from.
        /// </summary>
        protected override BaseObject KernelGetObject ()
        {
            return new PROCEDURE(DataName);
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static PROCEDURE GetInstance (bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the shared BaseObject pool. A given apartment is used
            // otherwise.
            if (apartment == null)
            {
                return (PROCEDURE) BaseObject.GetInstance(_Entity, isNew);
            }
            return (PROCEDURE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Primary-key lookup. The result for a key that does not exist depends on the pool.
        /// </summary>
        public static PROCEDURE GetInstance (object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PROCEDURE) BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (PROCEDURE) apartment.GetInstance(_Entity, primaryKey);
        }

        // Описывает права пользователей.
        public override void DefineCommands (CommandCollection collection, BaseObject bo, String context,
                                             CommandsRequestType requestType)
        {
            // в основном классе BaseObject не определены лучше не делаем этого, иначе будут отображаться ненужные кнопки
        }
    }
}
