using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using System;
using AKUZ.Entities;
using EHR.Entities;
using STOR;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Выявленные патологии в секции заключения в документе инструментального исследования
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Поле "ID патологии в секции заключения в документе инструментального исследования"
        /// </summary>
        public const string aCdaSectionResinfoPathologyID = "CdaSectionResinfoPathologyID";
        /// <summary>
        /// Поле "Секция с заключением в документе инструментального исследования"
        /// </summary>
        public const string pCdaSectionResinfoResearch = "CdaSectionResinfoResearch";
        /// <summary>
        /// Патологии лучевых методов инструментальных исследований 
        /// </summary>
        public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Выявленные патологии в секции заключения в документе инструментального исследования";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY";
        #endregion Constants


        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY()
            : base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Понятное имя</param>
        protected CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }/// <summary>
        /// Фабричный метод
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must return this class so framework-created pathology rows keep their own type for
            // the casts below.
            return new CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so the new object keeps the entity name of the one that produced
            // it.
            return new CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY(DataName);
        }
        #endregion Constructors

        #region Expression Steps
        /// <summary>
        /// Путь до ID патологии в секции заключения в документе инструментального исследования
        /// </summary>
        public static readonly StepString siaCdaSectionResinfoPathologyID = new StepString("CdaSectionResinfoPathologyID");
        /// <summary>
        /// Путь до Секция с заключением в документе инструментального исследования
        /// </summary>
        public static readonly StepString sipCdaSectionResinfoResearch = new StepString("CdaSectionResinfoResearch");
        /// <summary>
        /// Путь до Нозологические формы лучевых методов инструментальных исследований 
        /// </summary>
        public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString("EhrRusS1MBEGI1T7");
        #endregion Expression Steps

        #region Properties
        /// <summary>
        /// Поле
        /// </summary>
        public GuidField CdaSectionResinfoPathologyID
        {
            // Guid key of the pathology row.
            get { return (GuidField)Fields[aCdaSectionResinfoPathologyID]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public CDA_SECTION_RESINFO_RESEARCH CdaSectionResinfoResearch
        {
            // Back reference to the owning research section, whose child list holds these rows.
            // Null while the row is not attached.
            get { return (CDA_SECTION_RESINFO_RESEARCH)Fields[pCdaSectionResinfoResearch].Value; }
            set { Fields[pCdaSectionResinfoResearch].Value = value; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7
        {
            // Returns the linked reference entry, or null when none is set. The cast fails if the
            // field holds a different type.
            get { return (EHR_RUS_S1MBEGI1T7)Fields[pEhrRusS1MBEGI1T7].Value; }
            set { Fields[pEhrRusS1MBEGI1T7].Value = value; }
        }
        #endregion Properties

        #region Load/Create
        /// <summary>
        /// Получить экземпляр объекта для работы
        /// </summary>
        /// <param name="isNew">Новый или считанный</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global lookup. Otherwise it is bound
            // to the given apartment.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY)GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY", isNew);
            else
                return (CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY", isNew);
        }
        /// <summary>
        /// Получить экземпляр объекта и считать его
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY)GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY", primaryKey);
            else
                return (CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_RESEARCH_PATHOLOGY", primaryKey);
        }
        #endregion Load/Create
    }
}
