using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// One injection date of a LEK_PR. The parent holds these in its LekPrDateInjLinks child list
    /// and creates the first one when it is initialized.
    /// </summary>
    [Serializable]
    public class LEK_PR_DATE_INJ_LINK : AKUZDataObject
    {
        #region Атрибуты

        public const string aLekPrDateInjLinkID = "LekPrDateInjLinkID";
        /// <summary>
        /// LEK_PR.Initialize writes the starting date through this name. Renaming it here or in
        /// metadata breaks the creation of new LEK_PR records.
        /// </summary>
        public const string aDATE_INJ = "DATE_INJ";

        #endregion Атрибуты

        #region Указатели

        public const string pLekPr = "LekPr";

        #endregion Указатели

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Дата введения противоопухолевого лекарственного препарата";

        #endregion ObjectDescription

        #region Entity

        public const string _Entity = "AKUZ.LEK_PR_DATE_INJ_LINK";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута LekPrDateInjLinkID</summary>
        public static readonly StepString siaLekPrDateInjLinkID = new StepString(aLekPrDateInjLinkID);
        /// <summary>Лямбда выражение для атрибута DATE_INJ</summary>
        public static readonly StepString siaDATE_INJ = new StepString(aDATE_INJ);
        /// <summary>Лямбда выражение для указателя LekPr</summary>
        public static readonly StepString sipLekPr = new StepString(pLekPr);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public LEK_PR_DATE_INJ_LINK() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PR_DATE_INJ_LINK
        /// </summary>
        protected LEK_PR_DATE_INJ_LINK(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PR_DATE_INJ_LINK
        /// </summary>
        protected LEK_PR_DATE_INJ_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        /// <summary>
        /// Deserialization goes through this constructor. Without it, a serialized link cannot be
        /// restored as this type.
        /// </summary>
        protected LEK_PR_DATE_INJ_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Конструктор сериализации

        #region KernelGetObject

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework builds objects from a description through this override, so they come
            // back as LEK_PR_DATE_INJ_LINK and the GetInstance casts succeed.
            return new LEK_PR_DATE_INJ_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LEK_PR_DATE_INJ_LINK(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField LekPrDateInjLinkID
        {
            get { return (GuidField)Fields[LEK_PR_DATE_INJ_LINK.aLekPrDateInjLinkID]; }
        }

        /// <summary>
        /// The cast throws if metadata gives DATE_INJ another field type. LEK_PR.Initialize stores
        /// a DateTime in it.
        /// </summary>
        public DateTimeField DATE_INJ
        {
            get { return (DateTimeField)Fields[LEK_PR_DATE_INJ_LINK.aDATE_INJ]; }
        }

        #endregion Поля

        #region Указатели

        /// <summary>
        /// Pointer back to the owning LEK_PR.
        /// </summary>
        public LEK_PR LekPr
        {
            set { Fields[pLekPr].Value = value; }
            get { return (LEK_PR)Fields[pLekPr].Value; }
        }
        #endregion Указатели

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PR_DATE_INJ_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the link is made in the global context, otherwise inside the given
            // one. The cast throws if _Entity resolves to another class.
            return apartment == null ? (LEK_PR_DATE_INJ_LINK) BaseObject.GetInstance(_Entity, isNew) : (LEK_PR_DATE_INJ_LINK) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PR_DATE_INJ_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (LEK_PR_DATE_INJ_LINK) BaseObject.GetInstance(_Entity, primaryKey) : (LEK_PR_DATE_INJ_LINK) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта
    }
}
