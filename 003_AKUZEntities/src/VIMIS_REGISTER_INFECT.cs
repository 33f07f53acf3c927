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
    /// Регистр ВИМИС Инфекционные заболевания
    /// </summary>
    [Serializable]
    public class VIMIS_REGISTER_INFECT : VIMIS_REGISTER
    {
        #region Константы
        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Регистр ВИМИС Инфекционные заболевания
        /// </summary>
        public new const string ObjectDescription = "Регистр ВИМИС Инфекционные заболевания";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REGISTER_INFECT";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REGISTER_INFECT() : base("AKUZ.VIMIS_REGISTER_INFECT") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REGISTER_INFECT(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REGISTER_INFECT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REGISTER_INFECT(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            // Creates this exact class, so the factory yields VIMIS_REGISTER_INFECT rather than
            // the VIMIS_REGISTER base. The inherited override would otherwise build a base
            // register.
            return new VIMIS_REGISTER_INFECT(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName, so the new object keeps the name of the class it was
            // created from.
            return new VIMIS_REGISTER_INFECT(base.DataName);
        }
        #endregion

        #region Поля

        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Регистр ВИМИС Инфекционные заболевания"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REGISTER_INFECT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // This method hides VIMIS_REGISTER.GetInstance, and the _Entity it reads is this
            // class's own constant, AKUZ.VIMIS_REGISTER_INFECT. Calling the base method would give
            // the base register instead. Without an apartment the global factory is used.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_INFECT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REGISTER_INFECT)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Регистр ВИМИС Инфекционные заболевания"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REGISTER_INFECT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload. There are no fields of its own here.
            // The patient pointer, the failure flag that starts at false, and the command list
            // without create and delete all come from VIMIS_REGISTER. Send target 16 maps to this
            // class.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_INFECT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REGISTER_INFECT)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion

    }
}
