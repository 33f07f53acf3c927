/*
 * Defines a correction register, a DP_REESTR subclass under the entity name AKUZ.DP_REESTR_CORR
 * that adds one association, DpReestrMain, pointing to a DP_REESTR_MAIN register. It inherits the
 * attributes, the Initialize defaults, the required IsTaked path and the Cost and ItemCount
 * calculations from DP_REESTR. Its constructors, KernelGetObject overrides and factories repeat
 * the base pattern with its own entity name, so that created and loaded objects have this type.
 */
using System;
using System.Runtime.Serialization;
using System.IO.Compression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using SELSARIA.Entities;
using VMP.Entities;


namespace AKUZ.Entities
{
    [Serializable]
    public class DP_REESTR_CORR : DP_REESTR
    {
        /// <summary>
        /// Основной счет-реестр
        /// </summary>
        public const string pDpReestrMain = "DpReestrMain";

        #region Структура объекта

        public const string ObjectDescription = "Исправительный счет-реестр стационара";

        /// <summary>
        /// Hides DP_REESTR._Entity; the constructor and factories in this class use this value, so
        /// they address the correction entity.
        /// </summary>
        public const string _Entity = "AKUZ.DP_REESTR_CORR";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания экземпляра класса - описания объекта
        /// </summary>
        public DP_REESTR_CORR() : base(_Entity) { }

        /// <summary>
        /// Конструктор для создания экземпляра класса - описания объекта.
        /// Предназначен для использования только из производных классов
        /// </summary>
        protected DP_REESTR_CORR(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор для создания экземпляра класса - объекта.
        /// По определенному значению первичного ключа или без загрузки из хранилища.
        /// Предназначен для работы из производных классов
        /// </summary>
        protected DP_REESTR_CORR(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        protected DP_REESTR_CORR(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription objectDescription, Apartment apartment, object primaryKey)
        {
            // Overrides the DP_REESTR version so that instances built through the base class are
            // DP_REESTR_CORR, which the casts in GetInstance need.
            return new DP_REESTR_CORR(objectDescription, apartment, primaryKey);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DP_REESTR_CORR(this.DataName);
        }
        #endregion

        #region Типизированные атрибуты
        #endregion

        #region Типизированные ассоциации
        public DP_REESTR_MAIN DpReestrMain
        {
            // Returns the linked main register stored as the field's Value; setting it replaces
            // the link.
            get { return (DP_REESTR_MAIN)this.Fields[pDpReestrMain].Value; }
            set { this.Fields[pDpReestrMain].Value = value; }
        }
        #endregion

        #region Типизированные дочерние списки
        #endregion

        #region Фабрики

        //-------------------------------------------------

        public static DP_REESTR_CORR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Same choice between the static factory and the apartment as in DP_REESTR, but with
            // this class's entity name.
            if (apartment == null)
                return (DP_REESTR_CORR)GetInstance(_Entity, isNew: isNew);
            else
                return (DP_REESTR_CORR)apartment.GetInstance(_Entity, isNew: isNew);
        }

        //-------------------------------------------------

        public static DP_REESTR_CORR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DP_REESTR_CORR)GetInstance(_Entity, primaryKey);
            else
                return (DP_REESTR_CORR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Вычисляемые атрибуты

        /// <summary>
        /// Path step for the DpReestrMain association, added to the steps inherited from DP_REESTR.
        /// </summary>
        public static readonly StepString sipDpReestrMain = new StepString(pDpReestrMain);
        #endregion
    }
}
