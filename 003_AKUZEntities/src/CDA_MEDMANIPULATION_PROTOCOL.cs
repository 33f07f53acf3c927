using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс данных для объекта "Протокол медицинской манипуляции" (CDA_MEDMANIPULATION_PROTOCOL).
    /// </summary>
    [Serializable]
    public class CDA_MEDMANIPULATION_PROTOCOL : CDA_DOCUMENT
    {
        #region Имена атрибутов

        /// <summary>
        /// Protocol document. Unlike the other entities here, it derives from CDA_DOCUMENT, whose
        /// rules run first in both overrides below.
        /// </summary>
        public const string aCdaMedmanipulationProtocolID = "CdaMedmanipulationProtocolID"; // "Ид документа"

        #endregion

        #region Имена родительских свойств

        /// <summary>
        /// Card note record linked to this protocol.
        /// </summary>
        public const string pCardNote = "CardNote"; // "Карта учета"

        #region Секции
        /// <summary>
        /// Section link names. CdaSectionsPaths lists all three, but only the non-drug section is
        /// required before the document can be formed.
        /// </summary>
        public const string lCdaSectionNondrugMedmanipulation = "CdaSectionNondrugMedmanipulation"; // "Немедикаментозное лечение/манипуляции" 
        public const string lCdaSectionImmMedmanipulation = "CdaSectionImmMedmanipulation"; // "Иммунопрофилактика" 
        public const string lCdaSectionLinkdocsMedprescriptions = "CdaSectionLinkdocsMedprescriptions"; // "Ссылки на другие документы" 
        #endregion

        #endregion

        #region Имена дочерних свойств

        #endregion

        public const string ObjectDescription = "Протокол медицинской манипуляции"; // "Протокол медицинской манипуляции"
        /// <summary>
        /// Both GetInstance overloads pass this name to the framework. It equals the string the
        /// public constructor hands to the base.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MEDMANIPULATION_PROTOCOL"; // "AKUZ.CDA_MEDMANIPULATION_PROTOCOL"

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания и работы с основной сущностью объекта
        /// </summary>
        public CDA_MEDMANIPULATION_PROTOCOL() : base("AKUZ.CDA_MEDMANIPULATION_PROTOCOL")
        {
        }

        /// <summary>
        /// Конструктор для создания и работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="DataName">Внешнее имя объекта</param>
        protected CDA_MEDMANIPULATION_PROTOCOL(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта из кэша
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_MEDMANIPULATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта при десериализации (для распределенных приложений)
        /// </summary>
        /// <param name="info">Контейнер для сериализации</param>
        /// <param name="context">Описание потока, в который будет осуществляться запись или из которого будет осуществляться чтение данных</param>
        protected CDA_MEDMANIPULATION_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Создание объекта/коллекции объектов

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this class from the cache path keeps the casts in GetInstance valid.
            return new CDA_MEDMANIPULATION_PROTOCOL(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on, so a derived entity built this way keeps its own name.
            return new CDA_MEDMANIPULATION_PROTOCOL(DataName);
        }

        #endregion

        #region Поля

        /// <summary>
        /// Возвращает поле "Ид документа"
        /// </summary>
        public GuidField CdaMedmanipulationProtocolID => (GuidField)Fields[aCdaMedmanipulationProtocolID];

        #endregion

        #region Родительские свойства

        /// <summary>
        /// Возвращает и устанавливает свойство "Карта учета"
        /// </summary>
        public CN_CDA_MEDMANIPULATION_PROTOCOL CardNote
        {
            get { return (CN_CDA_MEDMANIPULATION_PROTOCOL)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }

        #region Секции
        /// <summary>
        /// Возвращает и устанавливает свойство "Немедикаментозное лечение/манипуляции" 
        /// </summary>
        public CDA_SECTION_NONDRUG_MEDMANIPULATION CdaSectionNondrugMedmanipulation
        {
            get { return (CDA_SECTION_NONDRUG_MEDMANIPULATION)Fields[lCdaSectionNondrugMedmanipulation].Value; }
            set { Fields[lCdaSectionNondrugMedmanipulation].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "Иммунопрофилактика" 
        /// </summary>
        public CDA_SECTION_IMM_MEDMANIPULATION CdaSectionImmMedmanipulation
        {
            get { return (CDA_SECTION_IMM_MEDMANIPULATION)Fields[lCdaSectionImmMedmanipulation].Value; }
            set { Fields[lCdaSectionImmMedmanipulation].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "Ссылки на другие документы" 
        /// </summary>
        public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions
        {
            get { return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)Fields[lCdaSectionLinkdocsMedprescriptions].Value; }
            set { Fields[lCdaSectionLinkdocsMedprescriptions].Value = value; }
        }
        #endregion

        #endregion

        #region Дочерние сущности

        #endregion

        #region GetInstance

        /// <summary>
        /// Метод получения объекта "Протокол медицинской манипуляции" (CDA_MEDMANIPULATION_PROTOCOL)
        /// </summary>
        /// <param name="isNew">Передавать в данном параметре "true" для создания нового объекта, а "false" - для подгрузки из БД</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Протокол медицинской манипуляции" (CDA_MEDMANIPULATION_PROTOCOL)</returns>
        public static CDA_MEDMANIPULATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without a session the base static lookup is used. Otherwise the given session
            // creates or loads the object.
            if (apartment == null)
                return (CDA_MEDMANIPULATION_PROTOCOL)GetInstance(_Entity, isNew);
            return (CDA_MEDMANIPULATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод получения объекта "Протокол медицинской манипуляции" (CDA_MEDMANIPULATION_PROTOCOL)
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Протокол медицинской манипуляции" (CDA_MEDMANIPULATION_PROTOCOL)</returns>
        public static CDA_MEDMANIPULATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MEDMANIPULATION_PROTOCOL)GetInstance(_Entity, primaryKey);
            return (CDA_MEDMANIPULATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        /// <summary>
        /// Base paths come first. In a ValidationContext only the non-drug section is added, so the
        /// immunoprophylaxis and linked-document sections stay optional.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.Add(silCdaSectionNondrugMedmanipulation); 
            }
            return res;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Without the non-drug section the document cannot be formed. The error is keyed by
            // the same step that GetRequiredAttributes lists.
            if (CdaSectionNondrugMedmanipulation == null)
                res[this, silCdaSectionNondrugMedmanipulation] = "Для формирования документа необходимо заполнить секцию \"Немедикаментозное лечение/манипуляции\"";
            return res;
        }

        /// <summary>
        /// The section list is built on first read and kept in cdaSectionsPaths for later reads on
        /// this instance. A new section property appears in it only if its step is added to this
        /// list.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PathsList() { silCdaSectionNondrugMedmanipulation, silCdaSectionImmMedmanipulation, silCdaSectionLinkdocsMedprescriptions };
                }
                return cdaSectionsPaths;
            }
        }

        #region Шаги путей

        /// <summary>
        /// These static steps are built from the name constants above. The three section steps feed
        /// both the required path and the section list.
        /// </summary>
        public static readonly StepString siaCdaMedmanipulationProtocolID = new StepString(aCdaMedmanipulationProtocolID);
        public static readonly StepString sipCardNote = new StepString(pCardNote);
        public static readonly StepString silCdaSectionNondrugMedmanipulation = new StepString(lCdaSectionNondrugMedmanipulation);
        public static readonly StepString silCdaSectionImmMedmanipulation = new StepString(lCdaSectionImmMedmanipulation);
        public static readonly StepString silCdaSectionLinkdocsMedprescriptions = new StepString(lCdaSectionLinkdocsMedprescriptions);

        #endregion
    }
}
