namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using VCLib.Entities;
    using PriteTra.Expression;
    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra;

    /// <summary>
    /// сведения о пропуске занятий
    /// </summary>
    [Serializable]
    public class PASS_CLASSES : AMBULANCE_CARD_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Дата окончания
        /// </summary>
        public DateTimeField DateEnd
        {
            get
            {
                // If the field stored under aDateEnd is not a DateTimeField, `as` returns null
                // instead of throwing.
                return Fields[aDateEnd]  as DateTimeField;
            }
        }

        /// <summary>
        /// Поле: Mkb
        /// </summary>
        public StringField Mkb
        {
            get
            {
                // Mkb and Diagnosis are independent strings. This class neither validates the code
                // nor keeps the two in step.
                return Fields[aMkb]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Диагноз
        /// </summary>
        public StringField Diagnosis
        {
            get
            {
                return Fields[aDiagnosis]  as StringField;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aDateEnd = "DateEnd";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aMkb = "Mkb";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaMkb = new StepString(aMkb);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "сведения о пропуске занятий";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.PASS_CLASSES";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public PASS_CLASSES () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected PASS_CLASSES (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected PASS_CLASSES(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected PASS_CLASSES(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type rather than the base one, keeping objects made here compatible
            // with the casts in GetInstance.
            return new PASS_CLASSES (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.PASS_CLASSES.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // Passes DataName, not _Entity, so an instance built under a subclass's data name
            // keeps that name.
            return new PASS_CLASSES (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.PASS_CLASSES.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.PASS_CLASSES</returns>
        public new static PASS_CLASSES GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // Without an apartment the static lookup is used; otherwise the given apartment
            // creates the object. The cast throws InvalidCastException unless _Entity yields a
            // PASS_CLASSES.
            if (apartment == null)
                return (PASS_CLASSES) GetInstance (_Entity, isNew);
            else
                return (PASS_CLASSES) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.PASS_CLASSES.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.PASS_CLASSES</returns>
        /// <remarks>Если экземпляр класса AKUZ.PASS_CLASSES загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static PASS_CLASSES GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the inherited GetInstance, so a call made through AMBULANCE_CARD_RECORD
            // reaches the base method, not this one.
            if (apartment == null)
                return (PASS_CLASSES) GetInstance (_Entity, primaryKey);
            else
                return (PASS_CLASSES) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
