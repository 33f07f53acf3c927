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
    /// Профилактика рахита
    /// </summary>
    [Serializable]
    public class RAXIT_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Дата окончания
        /// </summary>
        public DateTimeField DataEnd
        {
            get
            {
                // `as` gives null if the field under aDataEnd is not a DateTimeField.
                return Fields[aDataEnd]  as DateTimeField;
            }
        }

        /// <summary>
        /// Поле: Дозировка
        /// </summary>
        public StringField Dose
        {
            get
            {
                // Dose and Rate are free text. Nothing here parses units or checks the two against
                // each other.
                return Fields[aDose]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Скорость
        /// </summary>
        public StringField Rate
        {
            get
            {
                return Fields[aRate]  as StringField;
            }
        }

        /// <summary>
        /// Поле: УФО
        /// </summary>
        public BoolField Ufo
        {
            get
            {
                // This class sets no default for Ufo, unlike POST_SIGN_ROLE, which sets AutoSigna
                // in Initialize.
                return Fields[aUfo]  as BoolField;
            }
        }

        /// <summary>
        /// Поле: Назначение
        /// </summary>
        public ChoiceField Purpose
        {
            get
            {
                return Fields[chPurpose]  as ChoiceField;
            }
        }

        #endregion //Properties

        #region  Constants

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aDataEnd = "DataEnd";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaDataEnd = new StepString(aDataEnd);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaDose = new StepString(aDose);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aRate = "Rate";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaRate = new StepString(aRate);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string aUfo = "Ufo";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaUfo = new StepString(aUfo);

        /// <summary>
        /// Константы перечислений
        /// </summary>
        public new static class _Purpose
        {
            /// <summary>
            /// `new` hides a base member named _Purpose, so code that reaches _Purpose through a
            /// base type gets that set, not this one.
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Only 0 and 1 are declared, and nothing in this class rejects other numbers in
            /// Purpose.
            /// </summary>
            public const int _1 = 1;
        }

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string chPurpose = "Purpose";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sichPurpose = new StepString(chPurpose);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Профилактика рахита";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.RAXIT_HISTORY_RESEARCH";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public RAXIT_HISTORY_RESEARCH () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected RAXIT_HISTORY_RESEARCH (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected RAXIT_HISTORY_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected RAXIT_HISTORY_RESEARCH(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type so objects made through the kernel pass the casts in GetInstance.
            return new RAXIT_HISTORY_RESEARCH (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.RAXIT_HISTORY_RESEARCH.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // Uses DataName, not _Entity, so subclasses keep their own entity name.
            return new RAXIT_HISTORY_RESEARCH (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.RAXIT_HISTORY_RESEARCH.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.RAXIT_HISTORY_RESEARCH</returns>
        public new static RAXIT_HISTORY_RESEARCH GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // No apartment means the static lookup; otherwise the given apartment creates the
            // object. The cast throws InvalidCastException if _Entity yields another type.
            if (apartment == null)
                return (RAXIT_HISTORY_RESEARCH) GetInstance (_Entity, isNew);
            else
                return (RAXIT_HISTORY_RESEARCH) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.RAXIT_HISTORY_RESEARCH.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.RAXIT_HISTORY_RESEARCH</returns>
        /// <remarks>Если экземпляр класса AKUZ.RAXIT_HISTORY_RESEARCH загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static RAXIT_HISTORY_RESEARCH GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the inherited overload, so calls via AMBULANCE_CARD_RECORD reach the
            // base version.
            if (apartment == null)
                return (RAXIT_HISTORY_RESEARCH) GetInstance (_Entity, primaryKey);
            else
                return (RAXIT_HISTORY_RESEARCH) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
