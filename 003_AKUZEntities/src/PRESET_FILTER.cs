using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс для описания структуры PRESET_FILTER
    /// </summary>
    [Serializable()]
    public class PRESET_FILTER 
    : FILE
    {
        #region ' Объявление констант '
        /// <summary>
        /// Название поля FILTER_NAME,
        /// Наименование фильтра
        /// </summary>
        public const String aFilterName = "FilterName";
        /// <summary>
        /// Название поля CONTEXT,
        /// Контекст
        /// </summary>
        public const String aContext = "Context";
        /// <summary>
        /// Название поля PATTERN,
        /// Шаблон запроса
        /// </summary>
        public const String aPattern = "Pattern";
        /// <summary>
        /// Название поля LPU_MAIN,
        /// Головная организация
        /// </summary>
        public const String pLpuMain = "LpuMain";
        /// <summary>
        /// Название дочернего объекта PRESET_FILTER_LINK_ENTITY
        /// </summary>
        public const String cPresetFilterLinkEntitys = "PresetFilterLinkEntitys";
        /// <summary>
        /// Константа описания
        /// </summary>
        public const String ObjectDescription = "Предустановленный фильтр";

        /// <summary>
        /// Константа имени файла описания структуры объекта
        /// </summary>
        public const String _Entity = "AKUZ.PRESET_FILTER";
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public PRESET_FILTER()
            : base(_Entity)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Наименование модели данных</param>
        protected PRESET_FILTER(String DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Значение первичного ключа - ID_ENTITY</param>
        protected PRESET_FILTER(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected PRESET_FILTER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Функция вызывается из GetInstance, переопределяется в наследниках
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Subclasses must override both KernelGetObject methods. Otherwise the factory keeps
            // building PRESET_FILTER instead of the subclass.
            return new PRESET_FILTER(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция вызывается из GetInstance, переопределяется в наследниках
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passing this.DataName, not _Entity, means a subclass instance that lacks its own
            // override is rebuilt under its own data model name.
            return new PRESET_FILTER(this.DataName);
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Поле FILTER_NAME, Наименование фильтра
        /// </summary>
        public StringField FilterName
        {
            // Each property looks the field up by its constant name. If a constant is renamed
            // without matching the structure description, the lookup fails when the property is
            // read.
            get { return (StringField)this.Fields[aFilterName]; }
        }
        /// <summary>
        /// Поле CONTEXT
        /// </summary>
        public StringField Context
        {
            get { return (StringField)this.Fields[aContext]; }
        }
        /// <summary>
        /// Поле PATTERN
        /// </summary>
        public StringField Pattern
        {
            get { return (StringField)this.Fields[aPattern]; }
        }
        /// <summary>
        /// Поле ссылка на таблицу LPU_MAIN
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // LpuMain reads the field's Value and casts it, unlike the string properties, which
            // return the field object itself. A field with no value gives null, and a value of
            // another type throws InvalidCastException.
            get { return  (LPU_MAIN)this.Fields[pLpuMain].Value; }
            // The value goes into the field without a type check, so whatever is stored here must
            // be readable as LPU_MAIN by the getter.
            set { this.Fields[pLpuMain].Value = value; }
        }
        /// <summary>
        /// Дочерняя коллекция объектов PRESET_FILTER_LINK_ENTITY
        /// </summary>
        public ChildList PresetFilterLinkEntitys
        {
            // The child list is a field under its own name, so it is read-only here; items are
            // added and removed through the list.
            get { return (ChildList)this.Fields[cPresetFilterLinkEntitys]; }
        }

        #endregion

        #region Статические методы

        /// <summary>
        /// Возвращает экземпляр объекта PRESET_FILTER
        /// </summary>
        /// <param name="isNew">Создание нового объекта</param>
        /// <param name="apartment">Квартира</param>
        public static PRESET_FILTER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the object is made through the inherited static GetInstance
            // instead of inside a given scope. Calling with no arguments gives a new object,
            // because isNew defaults to true. Since the first parameter is bool, a call with a
            // bool key binds here rather than to the primaryKey overload.
            if (apartment == null)
                return (PRESET_FILTER)GetInstance(_Entity, isNew);
            else
                return (PRESET_FILTER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта PRESET_FILTER
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Квартира</param>
        public static new PRESET_FILTER GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Only this overload is declared with new, which hides an inherited GetInstance that
            // takes a key; the other overload has no new. The key is passed through unchanged and
            // is not checked for null here. The cast fails with InvalidCastException if the
            // factory for _Entity yields another type.
            if (apartment == null)
                return (PRESET_FILTER)GetInstance(_Entity, primaryKey);
            else
                return (PRESET_FILTER)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region  Объекты шага выражения 

        /// <summary>
        /// Объект шага выражения поля FILTER_NAME,
        /// Наименование фильтра
        /// </summary>
        public static readonly StepString siaFilterName = new StepString(aFilterName);
        /// <summary>
        /// Объект шага выражения поля CONTEXT,
        /// Контекст
        /// </summary>
        public static readonly StepString siaContext = new StepString(aContext);
        /// <summary>
        /// Объект шага выражения поля PATTERN,
        /// Шаблон запроса
        /// </summary>
        public static readonly StepString siaPattern = new StepString(aPattern);
        /// <summary>
        /// Объект шага выражения поля LPU_MAIN,
        /// Головная организация
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        /// <summary>
        /// Объект шага выражения дочернего объекта PRESET_FILTER_LINK_ENTITY
        /// </summary>
        public static readonly StepString sicPresetFilterLinkEntitys = new StepString(cPresetFilterLinkEntitys);

        #endregion
    }
}
