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
    /// Регистр ВИМИС АКиНЕО
    /// </summary>
    [Serializable]
    public class VIMIS_REGISTER_AKINEO : VIMIS_REGISTER
    {
        #region Константы

        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Регистр ВИМИС АКиНЕО
        /// </summary>
        public new const string ObjectDescription = "Регистр ВИМИС АКиНЕО";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REGISTER_AKINEO";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REGISTER_AKINEO() : base("AKUZ.VIMIS_REGISTER_AKINEO") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REGISTER_AKINEO(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REGISTER_AKINEO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REGISTER_AKINEO(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            // Creates this exact class, so the factory yields VIMIS_REGISTER_AKINEO and not the
            // VIMIS_REGISTER base. Without this override, the inherited one would build a base
            // register.
            return new VIMIS_REGISTER_AKINEO(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName, so an object built this way keeps this class's name.
            return new VIMIS_REGISTER_AKINEO(base.DataName);
        }
        #endregion

        #region Поля

        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Регистр ВИМИС АКиНЕО"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REGISTER_AKINEO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // _Entity here hides the base constant, so this method asks for
            // AKUZ.VIMIS_REGISTER_AKINEO. It also hides VIMIS_REGISTER.GetInstance, which would
            // give the base class. Without an apartment the global factory is used.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_AKINEO)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REGISTER_AKINEO)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Регистр ВИМИС АКиНЕО"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REGISTER_AKINEO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload. This class adds no fields. It inherits
            // the patient pointer, the failure flag set to false by Initialize, and a command list
            // without create and delete. Send target 4 maps to this class.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_AKINEO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REGISTER_AKINEO)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion

    }
}
