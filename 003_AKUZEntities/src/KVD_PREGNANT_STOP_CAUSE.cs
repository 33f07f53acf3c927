namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using VCLib.Common;

    /// <summary>
    /// KVD_PREGNANT_STOP_CAUSE.
    /// Причина окончания беременности
    /// </summary>
    [Serializable]
    public class KVD_PREGNANT_STOP_CAUSE : AKUZDataObject
    {
        #region Атрибуты
        /// <summary>
        /// Attribute name of the GUID key. Like the other attribute constants, it must match the
        /// field name in the object description, because the Fields indexer looks fields up by this
        /// string.
        /// </summary>
        public const string aKvdPregnantStopCauseID = "KvdPregnantStopCauseID";

        /// <summary>
        /// Справочный код.
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Наименование.
        /// </summary>
        public const string aName = "Name";
        #endregion

        #region Константы
        /// <summary>
        /// Описание БО
        /// </summary>
        public const string ObjectDescription = "Причина окончания беременности";

        /// <summary>
        /// Имя БО.
        /// </summary>
        public const string _Entity = "AKUZ.KVD_PREGNANT_STOP_CAUSE";
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public KVD_PREGNANT_STOP_CAUSE() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        /// <param name="DataName">Наименование БО.</param>
        protected KVD_PREGNANT_STOP_CAUSE(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для подгрузки уже готового БО.
        /// </summary>
        /// <param name="od">ObjectDescription БО.</param>
        /// <param name="apartment"><see cref="Apartment"/>, в который загружается БО.</param>
        /// <param name="pkValue">Значение первичного ключа БО.</param>
        protected KVD_PREGNANT_STOP_CAUSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected KVD_PREGNANT_STOP_CAUSE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Внутренний метод для создания нового экземпляра БО.
        /// </summary>
        /// <param name="od">ObjectDescription БО.</param>
        /// <param name="apartment"><see cref="Apartment"/>, в который загружается БО.</param>
        /// <param name="pkValue">Значение первичного ключа БО.</param>
        /// <returns>Новый экземпляр БО.</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Called when a stored cause is materialized. The instance must be a
            // KVD_PREGNANT_STOP_CAUSE because the typed GetInstance overloads cast the result to
            // it.
            return new KVD_PREGNANT_STOP_CAUSE(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний метод для создания нового экземпляра БО.
        /// </summary>
        /// <returns>Новый экземпляр БО.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName instead of _Entity, so an instance created from a derived entity
            // keeps that entity's name.
            return new KVD_PREGNANT_STOP_CAUSE(this.DataName);
        }
        #endregion

        #region Свойства
        #region Поля объекта
        /// <summary>
        /// GUID primary key of the cause record.
        /// </summary>
        public GuidField KvdPregnantStopCauseID
        {
            // The cast throws InvalidCastException if the field described under this name is not a
            // GuidField.
            get { return (GuidField)this.Fields[aKvdPregnantStopCauseID]; }
        }

        /// <summary>
        /// Справочный код.
        /// </summary>
        public StringField Code
        {
            // Reference code, kept as a string, so any leading zeros in it are preserved.
            get { return (StringField)this.Fields[aCode]; }
        }

        /// <summary>
        /// Наименование.
        /// </summary>
        public StringField Name
        {
            get { return (StringField)this.Fields[aName]; }
        }

        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// Вовзращает экземпляр данного БО.
        /// </summary>
        /// <param name="isNew">Флаг, новый это БО или нет.</param>
        /// <param name="apartment">
        /// <see cref="Apartment">Apartment</see>, в котором будет располагаться данный БО.
        /// Если не указывать <b>apartment</b>, то метод установит по умолчанию <see cref="Apartment.Current">Apartment.Current</see>.</param>
        /// <returns>Экземпляр данного БО.</returns>
        public new static KVD_PREGNANT_STOP_CAUSE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static GetInstance is used, which by its documentation
            // places the object in Apartment.Current.
            if (apartment == null)
            {
                return (KVD_PREGNANT_STOP_CAUSE)GetInstance(_Entity, isNew);
            }
            else
            {
                return (KVD_PREGNANT_STOP_CAUSE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Вовзращает экземпляр данного БО.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">
        /// <see cref="Apartment">Apartment</see>, в котором будет располагаться данный БО.
        /// Если не указывать <b>apartment</b>, то метод установит по умолчанию <see cref="Apartment.Current">Apartment.Current</see>.</param>
        /// <returns>Экземпляр данного БО.</returns>
        public new static KVD_PREGNANT_STOP_CAUSE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing cause by key. The cast throws InvalidCastException if _Entity
            // resolves to an object of another class.
            if (apartment == null)
            {
                return (KVD_PREGNANT_STOP_CAUSE)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (KVD_PREGNANT_STOP_CAUSE)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Steps
        /// <summary>
        /// Steps-объект для KvdPregnantStopCauseID.
        /// </summary>
        public static readonly StepString siaKvdPregnantStopCauseID = new StepString(KVD_PREGNANT_STOP_CAUSE.aKvdPregnantStopCauseID);

        /// <summary>
        /// Справочный код.
        /// Steps-объект для Code.
        /// </summary>
        public static readonly StepString siaCode = new StepString(KVD_PREGNANT_STOP_CAUSE.aCode);

        /// <summary>
        /// Наименование.
        /// Steps-объект для Name.
        /// </summary>
        public static readonly StepString siaName = new StepString(KVD_PREGNANT_STOP_CAUSE.aName);
        #endregion
    }
}
