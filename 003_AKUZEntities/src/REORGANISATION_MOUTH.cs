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
    /// Сведения о санациях полости рта
    /// </summary>
    [Serializable]
    public class REORGANISATION_MOUTH : AMBULANCE_CARD_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: ПРОФ.ОСМОТР
        /// </summary>
        public StringField Examination
        {
            get
            {
                // Examination is a StringField, not a link to an examination record. `as` gives
                // null if the field has another type.
                return Fields[aExamination]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Исход
        /// </summary>
        public StringField Result
        {
            get
            {
                // Result is free text, unlike OUTCOM_OF_INSPECTION.Outcome, which points to ENUMS.
                return Fields[aResult]  as StringField;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aExamination = "Examination";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaExamination = new StepString(aExamination);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aResult = "Result";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaResult = new StepString(aResult);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Сведения о санациях полости рта";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.REORGANISATION_MOUTH";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public REORGANISATION_MOUTH () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected REORGANISATION_MOUTH (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected REORGANISATION_MOUTH(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected REORGANISATION_MOUTH(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type so objects made through the kernel match the casts in GetInstance.
            return new REORGANISATION_MOUTH (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.REORGANISATION_MOUTH.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // DataName keeps a subclass's own entity name.
            return new REORGANISATION_MOUTH (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.REORGANISATION_MOUTH.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.REORGANISATION_MOUTH</returns>
        public new static REORGANISATION_MOUTH GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // The static lookup is used when no apartment is given. The cast throws
            // InvalidCastException unless _Entity yields a REORGANISATION_MOUTH.
            if (apartment == null)
                return (REORGANISATION_MOUTH) GetInstance (_Entity, isNew);
            else
                return (REORGANISATION_MOUTH) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.REORGANISATION_MOUTH.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.REORGANISATION_MOUTH</returns>
        /// <remarks>Если экземпляр класса AKUZ.REORGANISATION_MOUTH загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static REORGANISATION_MOUTH GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the base GetInstance, so calls through AMBULANCE_CARD_RECORD reach the
            // base method.
            if (apartment == null)
                return (REORGANISATION_MOUTH) GetInstance (_Entity, primaryKey);
            else
                return (REORGANISATION_MOUTH) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
