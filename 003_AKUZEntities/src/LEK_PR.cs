using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Record of one cancer drug given within an OnkoService. Its injection dates are
    /// LEK_PR_DATE_INJ_LINK children, and every new record starts with one of them.
    /// </summary>
    [Serializable]
    public partial class LEK_PR : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// These strings must match the attribute names in the entity metadata, because every
        /// property below looks up its field by them.
        /// </summary>
        public const string aLekPrID = "LekPrID";

        #endregion Атрибуты

        #region Указатели

        public const string pOnkoService = "OnkoService";
        public const string pV011Drug = "V011Drug";
        public const string pV024DoprKr = "V024DoprKr";
        public const string pN020OnkLekp = "N020OnkLekp";

        #endregion Указатели

        #region Дочерние объекты

        public const string cLekPrDateInjLinks = "LekPrDateInjLinks";

        #endregion Дочерние объекты

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Сведения о введенном противоопухолевом лекарственном препарате";

        #endregion ObjectDescription

        #region Entity

        /// <summary>
        /// Metadata name of the entity. GetInstance resolves the class through it, so it must stay
        /// equal to the name registered in metadata.
        /// </summary>
        public const string _Entity = "AKUZ.LEK_PR";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута LekPrID</summary>
        public static readonly StepString siaLekPrID = new StepString(aLekPrID);
        /// <summary>Лямбда выражение для указателя OnkoService</summary>
        public static readonly StepString sipOnkoService = new StepString(pOnkoService);
        /// <summary>Лямбда выражение для указателя V011Drug</summary>
        public static readonly StepString sipV011Drug = new StepString(pV011Drug);
        /// <summary>Лямбда выражение для указателя V024DoprKr</summary>
        public static readonly StepString sipV024DoprKr = new StepString(pV024DoprKr);
        /// <summary>Лямбда выражение для указателя N020OnkLekp</summary>
        public static readonly StepString sipN020OnkLekp = new StepString(pN020OnkLekp);
        /// <summary>Лямбда выражение для дочернего объекта LekPrDateInjLinks</summary>
        public static readonly StepString sicLekPrDateInjLinks = new StepString(cLekPrDateInjLinks);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public LEK_PR() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PR
        /// </summary>
        protected LEK_PR(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PR
        /// </summary>
        protected LEK_PR(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        /// <summary>
        /// Deserialization goes through this constructor. Without it, a serialized LEK_PR cannot be
        /// restored as this type.
        /// </summary>
        protected LEK_PR(SerializationInfo info, StreamingContext context)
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
            // back as LEK_PR. The casts in GetInstance depend on that.
            return new LEK_PR(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LEK_PR(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField LekPrID
        {
            get { return (GuidField)Fields[LEK_PR.aLekPrID]; }
        }

        #endregion Поля

        #region Указатели

        /// <summary>
        /// Pointers are read and written through Fields by name. A null value means the pointer is
        /// not set, which InternalValidate checks for V024DoprKr.
        /// </summary>
        public ONKO_SERVICE OnkoService
        {
            set { Fields[pOnkoService].Value = value; }
            get { return (ONKO_SERVICE)Fields[pOnkoService].Value; }
        }

        public V011_DRUG V011Drug
        {
            set { Fields[pV011Drug].Value = value; }
            get { return (V011_DRUG)Fields[pV011Drug].Value; }
        }

        public V024_DoprKr V024DoprKr
        {
            set { Fields[pV024DoprKr].Value = value; }
            get { return (V024_DoprKr)Fields[pV024DoprKr].Value; }
        }

        public N020_OnkLekp N020OnkLekp
        {
            set { Fields[pN020OnkLekp].Value = value; }
            get { return (N020_OnkLekp)Fields[pN020OnkLekp].Value; }
        }
        #endregion Указатели

        #region Дочерние объекты

        /// <summary>Дочерний объект LekPrDateInjLinks</summary>
        public ChildList LekPrDateInjLinks
        {
            get { return (ChildList)Fields[cLekPrDateInjLinks]; }
        }

        #endregion Дочерние объекты

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object is made in the global context, otherwise inside the
            // given one. The cast throws InvalidCastException if _Entity resolves to another
            // class.
            return apartment == null ? (LEK_PR) BaseObject.GetInstance(_Entity, isNew) : (LEK_PR) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PR GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (LEK_PR) BaseObject.GetInstance(_Entity, primaryKey) : (LEK_PR) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта

        #region Initialize

        protected override void Initialize()
        {
            base.Initialize();

            // A new record starts with one injection date, set to the current date and time from
            // LocalConfiguration. The child is added only after base.Initialize has run.
            LekPrDateInjLinks.AddNewChild().Fields[LEK_PR_DATE_INJ_LINK.aDATE_INJ].Value = LocalConfiguration
                .GetDateTime();
        }
        #endregion Initialize

        #region Переопределенные методы

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var result = base.InternalValidate(context);
            // V024DoprKr is required in every region except the one whose setting equals 2, where
            // it may be left empty.
            if (V024DoprKr == null && LocalConfiguration.LpuSettings.Region != 2)
                result[this, sipV024DoprKr] = "Обязательное поле";

            return result;
        }

        #endregion Переопределенные методы

    }
}
