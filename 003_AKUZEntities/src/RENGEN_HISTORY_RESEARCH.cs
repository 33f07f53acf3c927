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
    /// История назначений рентген исследований ребенку
    /// </summary>
    [Serializable]
    public class RENGEN_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Локализация
        /// </summary>
        public StringField Location
        {
            get
            {
                // Location is free text. `as` gives null if the field under aLocation is not a
                // StringField.
                return Fields[aLocation]  as StringField;
            }
        }

        /// <summary>
        /// Указатель на: Вид рентгенологического исследования
        /// </summary>
        public ENUMS RengenGroup
        {
            get
            {
                // RengenGroup shares the ENUMS type with OUTCOM_OF_INSPECTION.Outcome. It is a
                // direct cast, so null gives null and another type throws InvalidCastException.
                return (ENUMS)Fields[pRengenGroup].Value;
            }
            set
            {
                Fields[pRengenGroup].Value = value;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aLocation = "Location";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaLocation = new StepString(aLocation);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pRengenGroup = "RengenGroup";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipRengenGroup = new StepString(pRengenGroup);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "История назначений рентген исследований ребенку";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.RENGEN_HISTORY_RESEARCH";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public RENGEN_HISTORY_RESEARCH () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected RENGEN_HISTORY_RESEARCH (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected RENGEN_HISTORY_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected RENGEN_HISTORY_RESEARCH(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type so objects created here pass the casts in GetInstance.
            return new RENGEN_HISTORY_RESEARCH (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.RENGEN_HISTORY_RESEARCH.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // Passes DataName so a subclass keeps its own entity name.
            return new RENGEN_HISTORY_RESEARCH (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.RENGEN_HISTORY_RESEARCH.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.RENGEN_HISTORY_RESEARCH</returns>
        public new static RENGEN_HISTORY_RESEARCH GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // The static lookup is used when apartment is null, and the apartment's own otherwise.
            // The cast throws InvalidCastException unless _Entity yields a
            // RENGEN_HISTORY_RESEARCH.
            if (apartment == null)
                return (RENGEN_HISTORY_RESEARCH) GetInstance (_Entity, isNew);
            else
                return (RENGEN_HISTORY_RESEARCH) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.RENGEN_HISTORY_RESEARCH.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.RENGEN_HISTORY_RESEARCH</returns>
        /// <remarks>Если экземпляр класса AKUZ.RENGEN_HISTORY_RESEARCH загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static RENGEN_HISTORY_RESEARCH GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the base GetInstance, so calls through AMBULANCE_CARD_RECORD reach the
            // base method.
            if (apartment == null)
                return (RENGEN_HISTORY_RESEARCH) GetInstance (_Entity, primaryKey);
            else
                return (RENGEN_HISTORY_RESEARCH) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
