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
    /// Регистр ВИМИС ОНКО
    /// </summary>
    [Serializable]
    public class VIMIS_REGISTER_ONKO : VIMIS_REGISTER
    {
        #region Константы
        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Регистр ВИМИС ОНКО
        /// </summary>
        public new const string ObjectDescription = "Регистр ВИМИС ОНКО";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REGISTER_ONKO";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REGISTER_ONKO() : base("AKUZ.VIMIS_REGISTER_ONKO") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REGISTER_ONKO(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REGISTER_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REGISTER_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            // Creates this exact class, so the factory yields VIMIS_REGISTER_ONKO for this
            // description. Without this override the inherited one would return a plain
            // VIMIS_REGISTER.
            return new VIMIS_REGISTER_ONKO(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName, so the created object keeps the name of the class it
            // came from.
            return new VIMIS_REGISTER_ONKO(base.DataName);
        }
        #endregion

        #region Поля

        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Регистр ВИМИС ОНКО"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REGISTER_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // The static method and _Entity both hide their base counterparts, so this call asks
            // for AKUZ.VIMIS_REGISTER_ONKO. VIMIS_REGISTER.GetInstance would give the base class.
            // Without an apartment the global factory is used.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_ONKO)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REGISTER_ONKO)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Регистр ВИМИС ОНКО"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REGISTER_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload. This class declares no fields. The
            // patient pointer, the failure flag initialised to false, and the command list with
            // create and delete removed are inherited. Send target 2 maps here.
            if (apartment == null)
            {
                return (VIMIS_REGISTER_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REGISTER_ONKO)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion

    }
}
