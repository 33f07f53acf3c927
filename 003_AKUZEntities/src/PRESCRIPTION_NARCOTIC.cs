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

    using OBSC.Entities;
    using STOR.Entities;
    using PHARM.Entities;

    /// <summary>
    /// Назначения наркотиков 
    /// </summary>
    [Serializable]
    public class PRESCRIPTION_NARCOTIC : AMBULANCE_CARD_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Наименование препарата
        /// </summary>
        public StringField Name
        {
            get
            {
                // The drug name is free text, not a link to another record. `as` gives null if the
                // field under aName has another type.
                return Fields[aName]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Способ применения
        /// </summary>
        public StringField Signa
        {
            get
            {
                // Signa is free text too; no dose or route is parsed from it here.
                return Fields[aSigna]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Диагноз
        /// </summary>
        public StringField Diagnosis
        {
            get
            {
                // Diagnosis and Mkb are separate strings. This class does not derive one from the
                // other or check the code.
                return Fields[aDiagnosis]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Код мкб
        /// </summary>
        public StringField Mkb
        {
            get
            {
                return Fields[aMkb]  as StringField;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aSigna = "Signa";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaSigna = new StepString(aSigna);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aMkb = "Mkb";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaMkb = new StepString(aMkb);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Назначения наркотиков ";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.PRESCRIPTION_NARCOTIC";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public PRESCRIPTION_NARCOTIC () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected PRESCRIPTION_NARCOTIC (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected PRESCRIPTION_NARCOTIC(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected PRESCRIPTION_NARCOTIC(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type so objects made through the kernel match the casts in GetInstance.
            return new PRESCRIPTION_NARCOTIC (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.PRESCRIPTION_NARCOTIC.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // Passes DataName instead of _Entity, keeping a subclass's own entity name.
            return new PRESCRIPTION_NARCOTIC (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.PRESCRIPTION_NARCOTIC.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.PRESCRIPTION_NARCOTIC</returns>
        public new static PRESCRIPTION_NARCOTIC GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // Without an apartment the static lookup is used; otherwise the given apartment
            // creates the object. The cast throws InvalidCastException unless _Entity resolves to
            // a PRESCRIPTION_NARCOTIC.
            if (apartment == null)
                return (PRESCRIPTION_NARCOTIC) GetInstance (_Entity, isNew);
            else
                return (PRESCRIPTION_NARCOTIC) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.PRESCRIPTION_NARCOTIC.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.PRESCRIPTION_NARCOTIC</returns>
        /// <remarks>Если экземпляр класса AKUZ.PRESCRIPTION_NARCOTIC загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static PRESCRIPTION_NARCOTIC GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the inherited GetInstance, so a call through AMBULANCE_CARD_RECORD runs
            // the base method instead.
            if (apartment == null)
                return (PRESCRIPTION_NARCOTIC) GetInstance (_Entity, primaryKey);
            else
                return (PRESCRIPTION_NARCOTIC) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
