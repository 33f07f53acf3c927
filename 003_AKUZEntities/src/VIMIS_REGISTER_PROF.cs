using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// Регистр ВИМИС Профилактика
    /// </summary>
    [Serializable]
    public class VIMIS_REGISTER_PROF : VIMIS_REGISTER
    {
        #region Константы
        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Регистр ВИМИС Профилактика
        /// </summary>
        public new const string ObjectDescription = "Регистр ВИМИС Профилактика";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REGISTER_PROF";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REGISTER_PROF() : base("AKUZ.VIMIS_REGISTER_PROF") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REGISTER_PROF(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REGISTER_PROF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REGISTER_PROF(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <param name="od">Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od,
            PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Creates this exact class, so the factory yields VIMIS_REGISTER_PROF and not the
            // VIMIS_REGISTER base. The inherited override would build the base register.
            return new VIMIS_REGISTER_PROF(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName, so an object built this way keeps this class's name.
            return new VIMIS_REGISTER_PROF(base.DataName);
        }
        #endregion

        #region Поля

        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Регистр ВИМИС Профилактика"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REGISTER_PROF GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Hides VIMIS_REGISTER.GetInstance and reads this class's own _Entity,
            // AKUZ.VIMIS_REGISTER_PROF. The base method would give the base class. Without an
            // apartment the object comes from the global factory.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_PROF)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REGISTER_PROF)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Регистр ВИМИС Профилактика"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REGISTER_PROF GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload. No fields are declared here. The
            // patient pointer, the failure flag set to false by Initialize, and the command list
            // without create and delete come from VIMIS_REGISTER. Send target 8 maps to this
            // class.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_PROF)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REGISTER_PROF)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion

    }
}
