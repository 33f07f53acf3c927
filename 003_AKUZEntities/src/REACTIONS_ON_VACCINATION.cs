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

    using EHR.Entities;

    /// <summary>
    /// Реакции на прививку
    /// </summary>
    [Serializable]
    public class REACTIONS_ON_VACCINATION : MEDICAL_RECORD 
    {
        // all properties of this class
        #region Properties

        /// <summary>
        /// Поле: Диагноз
        /// </summary>
        public StringField Diagnosis
        {
            get
            {
                // Diagnosis is free text. `as` gives null if the field under aDiagnosis has
                // another type.
                return Fields[aDiagnosis]  as StringField;
            }
        }

        /// <summary>
        /// Поле: Дата выявления нарушения (или получения сведений о нарушении)
        /// </summary>
        public DateTimeField ResultDate
        {
            get
            {
                return Fields[aResultDate]  as DateTimeField;
            }
        }

        /// <summary>
        /// Поле: Длительность выполнения развернутой диагностики
        /// </summary>
        public ChoiceField PostExecInterval
        {
            get
            {
                return Fields[chPostExecInterval]  as ChoiceField;
            }
        }

        /// <summary>
        /// Поле: Код тяжести поствакцинального осложнения
        /// </summary>
        public ChoiceField ReactionType
        {
            get
            {
                // ReactionType and Severity are separate fields, each with its own constant set
                // below: _ReactionType has 0 and 1, and _Severity has 0 to 3.
                return Fields[chReactionType]  as ChoiceField;
            }
        }

        /// <summary>
        /// Поле: Код тяжести поствакцинального осложнения
        /// </summary>
        public ChoiceField Severity
        {
            get
            {
                return Fields[chSeverity]  as ChoiceField;
            }
        }

        /// <summary>
        /// Поле: ИНОКУЛЯЦИЯ И ОТВОД
        /// </summary>
        public INOCULATION_ACCEPT InoculationAccept
        {
            get
            {
                // Direct cast: null gives null, and any other type throws InvalidCastException.
                return (INOCULATION_ACCEPT)Fields[pInoculationAccept].Value;
            }
            set
            {
                Fields[pInoculationAccept].Value = value;
            }
        }

        /// <summary>
        /// Поле: Исход
        /// </summary>
        public EHR_RUS_3NF34S40JI EhrRus_3NF34S40JI
        {
            get
            {
                // The same direct-cast rule applies as for InoculationAccept.
                return (EHR_RUS_3NF34S40JI)Fields[pEhrRus_3NF34S40JI].Value;
            }
            set
            {
                Fields[pEhrRus_3NF34S40JI].Value = value;
            }
        }

        #endregion //Properties

        #region  Constants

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
        public const string aResultDate = "ResultDate";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString siaResultDate = new StepString(aResultDate);

        /// <summary>
        /// Константы перечислений
        /// </summary>
        public new static class _PostExecInterval
        {
            /// <summary>
            /// `new` hides a same-named class from a base type, so references through the base type
            /// see that set, not this one. This applies to all three constant classes here.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string chPostExecInterval = "PostExecInterval";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sichPostExecInterval = new StepString(chPostExecInterval);

        /// <summary>
        /// Константы перечислений
        /// </summary>
        public new static class _ReactionType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string chReactionType = "ReactionType";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sichReactionType = new StepString(chReactionType);

        /// <summary>
        /// Константы перечислений
        /// </summary>
        public new static class _Severity
        {
            /// <summary>
            /// Не указано
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// A Severity of 0 means not specified, so a check for a set severity must test for
            /// non-zero, not just non-null.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Имя поля
        /// </summary>
        public const string chSeverity = "Severity";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sichSeverity = new StepString(chSeverity);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pInoculationAccept = "InoculationAccept";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipInoculationAccept = new StepString(pInoculationAccept);
        /// <summary>
        /// Имя поля
        /// </summary>
        public const string pEhrRus_3NF34S40JI = "EhrRus_3NF34S40JI";
        /// <summary>
        /// Имя поля
        /// </summary>
        public static readonly StepString sipEhrRus_3NF34S40JI = new StepString(pEhrRus_3NF34S40JI);
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Реакции на прививку";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.REACTIONS_ON_VACCINATION";

        #endregion // Constants

        #region  Constructors

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        public REACTIONS_ON_VACCINATION () : base (_Entity)
        {
        }

        /// <devdoc>
        /// Базовый конструктор
        /// </devdoc>
        protected REACTIONS_ON_VACCINATION (string DataName) : base (DataName)
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected REACTIONS_ON_VACCINATION(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) 
        {
        }

        /// <devdoc>
        /// Конструктор предназначен для десерилизации объекта
        /// </devdoc>
        protected REACTIONS_ON_VACCINATION(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <devdoc>
        /// Создание нового экземпляра.
        /// </devdoc>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type, so objects made through the kernel pass the casts in GetInstance.
            return new REACTIONS_ON_VACCINATION (od, apartment, pkValue);
        }

        /// <devdoc>
        /// Создание нового экземпляра класса AKUZ.REACTIONS_ON_VACCINATION.
        /// </devdoc>
        protected override BaseObject KernelGetObject ()
        {
            // DataName is passed so subclasses keep their own entity name.
            return new REACTIONS_ON_VACCINATION (DataName);
        }

        #region  Object instantiation

        /// <devdoc>
        /// Создает экземпляр класса AKUZ.REACTIONS_ON_VACCINATION.
        /// </devdoc>
        /// <param name="isNew">true - созданный объект будет считаться новым 
        /// (он будет вставлен в базу данных при первом сохранении)
        /// false - объект считается записанным</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный экземпляр класса AKUZ.REACTIONS_ON_VACCINATION</returns>
        public new static REACTIONS_ON_VACCINATION GetInstance ( bool isNew = true, Apartment apartment = null )
        {
            // This class derives from MEDICAL_RECORD, not AMBULANCE_CARD_RECORD like its
            // neighbours. The cast below throws InvalidCastException unless _Entity yields this
            // type, and with no apartment the static lookup is used.
            if (apartment == null)
                return (REACTIONS_ON_VACCINATION) GetInstance (_Entity, isNew);
            else
                return (REACTIONS_ON_VACCINATION) apartment.GetInstance (_Entity, isNew);
        }

        /// <devdoc>
        /// Создает или загружает экземпляр класса AKUZ.REACTIONS_ON_VACCINATION.
        /// </devdoc>
        /// <param name="primaryKey">Идентификатор загружаемой записи.</param>
        /// <param name="apartment">Apartment, в котором будет создан объект</param>
        /// <returns>Созданный, либо загруженный экземпляр класса AKUZ.REACTIONS_ON_VACCINATION</returns>
        /// <remarks>Если экземпляр класса AKUZ.REACTIONS_ON_VACCINATION загружен в базе данных
        /// ранее, сообщения из класса загружены не будут.</remarks>
        public new static REACTIONS_ON_VACCINATION GetInstance ( object primaryKey, Apartment apartment = null )
        {
            // `new` hides the inherited GetInstance, so a call through MEDICAL_RECORD reaches the
            // base version.
            if (apartment == null)
                return (REACTIONS_ON_VACCINATION) GetInstance (_Entity, primaryKey);
            else
                return (REACTIONS_ON_VACCINATION) apartment.GetInstance (_Entity, primaryKey);
        }

        #endregion

        #endregion //Contructors
    }
}
