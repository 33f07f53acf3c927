using EHR.Entities;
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
    /// Класс данных для объекта "Инструкция по применению препарата" (CDA_MEDICAMENT_INSTRUCTION).
    /// </summary>
    [Serializable]
    public class CDA_MEDICAMENT_INSTRUCTION : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Dosing instruction for one medicament. The attribute names below are keys into Fields
        /// and feed the step strings.
        /// </summary>
        public const string aCdaMedicamentInstructionID = "CdaMedicamentInstructionID"; // "Ид записи"
        /// <summary>
        /// Whole-number count of intakes whose unit comes from FrequencyS0JLHGTLBJ. For example, a
        /// value of 3 reads as three intakes per that unit.
        /// </summary>
        public const string aIntakeFrequency = "IntakeFrequency"; // "Частота приема, раз в день"
        /// <summary>
        /// Whole-number dose that has meaning only together with the unit in DosageS0JLHGTLBJ. For
        /// example, 500 reads as 500 of that mass unit.
        /// </summary>
        public const string aDosage = "Dosage"; // "Доза приема"

        #endregion

        #region Имена родительских свойств

        /// <summary>
        /// Parent medicament this instruction belongs to.
        /// </summary>
        public const string pCdaAppointmentMedicamentLink = "CdaAppointmentMedicamentLink"; // "Препарат"
        /// <summary>
        /// The frequency unit and the mass unit both reference EHR_RUS_S0JLHGTLBJ, and only the
        /// property name tells them apart. The two can therefore be swapped without any type error.
        /// </summary>
        public const string pFrequencyS0JLHGTLBJ = "FrequencyS0JLHGTLBJ"; // "ЕДИНИЦЫ ИЗМЕРЕНИЯ ЧАСТОТЫ"
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH"; // "МЕЖДУНАРОДНОЕ НЕПАТЕНТОВАННОЕ НАИМЕНОВАНИЕ"
        public const string pDosageS0JLHGTLBJ = "DosageS0JLHGTLBJ"; // "ЕДИНИЦА ИЗМЕРЕНИЯ МАССЫ"

        #endregion

        #region Имена дочерних свойств

        /// <summary>
        /// Additional information records. This class neither requires nor validates them.
        /// </summary>
        public const string cCdaInstructionAddInfos = "CdaInstructionAddInfos"; // "Дополнительная информация"

        #endregion

        public const string ObjectDescription = "Инструкция по применению препарата"; // "Инструкция по применению препарата"
        /// <summary>
        /// Both GetInstance overloads pass this name to the framework. It equals the string the
        /// public constructor hands to the base.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MEDICAMENT_INSTRUCTION"; // "AKUZ.CDA_MEDICAMENT_INSTRUCTION"

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания и работы с основной сущностью объекта
        /// </summary>
        public CDA_MEDICAMENT_INSTRUCTION() : base("AKUZ.CDA_MEDICAMENT_INSTRUCTION")
        {
        }

        /// <summary>
        /// Конструктор для создания и работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="DataName">Внешнее имя объекта</param>
        protected CDA_MEDICAMENT_INSTRUCTION(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта из кэша
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_MEDICAMENT_INSTRUCTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта при десериализации (для распределенных приложений)
        /// </summary>
        /// <param name="info">Контейнер для сериализации</param>
        /// <param name="context">Описание потока, в который будет осуществляться запись или из которого будет осуществляться чтение данных</param>
        protected CDA_MEDICAMENT_INSTRUCTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
            return new CDA_MEDICAMENT_INSTRUCTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on, so a derived entity built this way keeps its own name.
            return new CDA_MEDICAMENT_INSTRUCTION(DataName);
        }

        #endregion

        #region Поля

        /// <summary>
        /// Возвращает поле "Ид записи"
        /// </summary>
        public GuidField CdaMedicamentInstructionID => (GuidField)Fields[aCdaMedicamentInstructionID];

        /// <summary>
        /// Возвращает поле "Частота приема, раз в день"
        /// </summary>
        public IntField IntakeFrequency => (IntField)Fields[aIntakeFrequency];

        /// <summary>
        /// Возвращает поле "Доза приема"
        /// </summary>
        public IntField Dosage => (IntField)Fields[aDosage];

        #endregion

        #region Родительские свойства

        /// <summary>
        /// Возвращает и устанавливает свойство "Препарат"
        /// </summary>
        public CDA_APPOINTMENT_MEDICAMENT_LINK CdaAppointmentMedicamentLink
        {
            get { return (CDA_APPOINTMENT_MEDICAMENT_LINK)Fields[pCdaAppointmentMedicamentLink].Value; }
            set { Fields[pCdaAppointmentMedicamentLink].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "ЕДИНИЦЫ ИЗМЕРЕНИЯ ЧАСТОТЫ"
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ FrequencyS0JLHGTLBJ
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pFrequencyS0JLHGTLBJ].Value; }
            set { Fields[pFrequencyS0JLHGTLBJ].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "МЕЖДУНАРОДНОЕ НЕПАТЕНТОВАННОЕ НАИМЕНОВАНИЕ"
        /// </summary>
        public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
        {
            get { return (EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; }
            set { Fields[pEhrRusD4U765T5TH].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "ЕДИНИЦА ИЗМЕРЕНИЯ МАССЫ"
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ DosageS0JLHGTLBJ
        {
            // This has the same reference type as FrequencyS0JLHGTLBJ, so only a mass unit belongs
            // here.
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pDosageS0JLHGTLBJ].Value; }
            set { Fields[pDosageS0JLHGTLBJ].Value = value; }
        }

        #endregion

        #region Дочерние сущности

        /// <summary>
        /// Возвращает дочернюю коллекцию (запись таблицы "Дополнительная информация" (CDA_INSTRUCTION_ADD_INFO))
        /// </summary>
        public ChildList CdaInstructionAddInfos => (ChildList)Fields[cCdaInstructionAddInfos];

        #endregion

        #region GetInstance

        /// <summary>
        /// Метод получения объекта "Инструкция по применению препарата" (CDA_MEDICAMENT_INSTRUCTION)
        /// </summary>
        /// <param name="isNew">Передавать в данном параметре "true" для создания нового объекта, а "false" - для подгрузки из БД</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Инструкция по применению препарата" (CDA_MEDICAMENT_INSTRUCTION)</returns>
        public static CDA_MEDICAMENT_INSTRUCTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without a session the base static lookup is used. Otherwise the given session
            // creates or loads the object.
            if (apartment == null)
                return (CDA_MEDICAMENT_INSTRUCTION)GetInstance(_Entity, isNew);
            return (CDA_MEDICAMENT_INSTRUCTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод получения объекта "Инструкция по применению препарата" (CDA_MEDICAMENT_INSTRUCTION)
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Инструкция по применению препарата" (CDA_MEDICAMENT_INSTRUCTION)</returns>
        public static CDA_MEDICAMENT_INSTRUCTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MEDICAMENT_INSTRUCTION)GetInstance(_Entity, primaryKey);
            return (CDA_MEDICAMENT_INSTRUCTION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Шаги путей

        /// <summary>
        /// These static steps are built from the name constants above and shared by all instances.
        /// </summary>
        public static readonly StepString siaCdaMedicamentInstructionID = new StepString(aCdaMedicamentInstructionID);
        public static readonly StepString siaIntakeFrequency = new StepString(aIntakeFrequency);
        public static readonly StepString siaDosage = new StepString(aDosage);
        public static readonly StepString sipCdaAppointmentMedicamentLink = new StepString(pCdaAppointmentMedicamentLink);
        public static readonly StepString sipFrequencyS0JLHGTLBJ = new StepString(pFrequencyS0JLHGTLBJ);
        public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
        public static readonly StepString sipDosageS0JLHGTLBJ = new StepString(pDosageS0JLHGTLBJ);
        public static readonly StepString sicCdaInstructionAddInfos = new StepString(cCdaInstructionAddInfos);

        #endregion
    }

}
