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
    /// Заключение
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_RESINFO_ROUTE : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Поле "MKB код"
        /// </summary>
        public const string aMKBCode = "MKBCode";
        /// <summary>
        /// Поле "Заболевание на основе МКБ"
        /// </summary>
        public const string aMKBDesc = "MKBDesc";
        /// <summary>
        /// Поле "Секция заключения маршрутизации"
        /// </summary>
        public const string aCdaSectionResinfoRouteID = "CdaSectionResinfoRouteID";
        /// <summary>
        /// Поле "Именная коечная сеть"
        /// </summary>
        public const string pEhrRusHtz230 = "EhrRusHtz230";
        /// <summary>
        /// Поле "Маршрутизация к месту лечения"
        /// </summary>
        public const string pCdaRouteToTreatmentPlace = "CdaRouteToTreatmentPlace";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Заключение";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_ROUTE";
        #endregion Constants


        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_RESINFO_ROUTE()
            : base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Понятное имя</param>
        protected CDA_SECTION_RESINFO_ROUTE(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SECTION_RESINFO_ROUTE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SECTION_RESINFO_ROUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }/// <summary>
        /// Фабричный метод
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Квартира или NULL</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Must return this class so framework-created route sections survive the casts in
            // GetInstance.
            return new CDA_SECTION_RESINFO_ROUTE(od, apartment, pkValue);
        }

        /// <summary>
        /// Фабричный метод
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on, so the new object keeps the entity name of the one that produced
            // it.
            return new CDA_SECTION_RESINFO_ROUTE(DataName);
        }
        #endregion Constructors

        #region Expression Steps
        /// <summary>
        /// Путь до MKB код
        /// </summary>
        public static readonly StepString siaMKBCode = new StepString("MKBCode");
        /// <summary>
        /// Путь до Заболевание на основе МКБ
        /// </summary>
        public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
        /// <summary>
        /// Путь до Секция заключения маршрутизации
        /// </summary>
        public static readonly StepString siaCdaSectionResinfoRouteID = new StepString("CdaSectionResinfoRouteID");
        /// <summary>
        /// Путь до Именная коечная сеть
        /// </summary>
        public static readonly StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
        /// <summary>
        /// Путь до Маршрутизация к месту лечения
        /// </summary>
        public static readonly StepString sipCdaRouteToTreatmentPlace = new StepString("CdaRouteToTreatmentPlace");
        #endregion Expression Steps

        #region Properties
        /// <summary>
        /// Поле
        /// </summary>
        public StringField MKBCode
        {
            // This field is spelled "MKBCode", unlike "MkbCode" in the teleconsultation section.
            // The constant and the step must keep this exact spelling.
            get { return (StringField)Fields[aMKBCode]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public StringField MKBDesc
        {
            // Free text beside the code. No check here ties it to MKBCode.
            get { return (StringField)Fields[aMKBDesc]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public GuidField CdaSectionResinfoRouteID
        {
            // Guid key of the route section.
            get { return (GuidField)Fields[aCdaSectionResinfoRouteID]; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public EHR_RUS_HTZ230 EhrRusHtz230
        {
            // Returns the linked reference entry, or null when none is set.
            get { return (EHR_RUS_HTZ230)Fields[pEhrRusHtz230].Value; }
            set { Fields[pEhrRusHtz230].Value = value; }
        }
        /// <summary>
        /// Поле
        /// </summary>
        public CDA_ROUTE_TO_TREATMENT_PLACE CdaRouteToTreatmentPlace
        {
            // Link to the routing document. This class adds no required attributes or validation,
            // so an unset link raises no error here.
            get { return (CDA_ROUTE_TO_TREATMENT_PLACE)Fields[pCdaRouteToTreatmentPlace].Value; }
            set { Fields[pCdaRouteToTreatmentPlace].Value = value; }
        }
        #endregion Properties

        #region Load/Create
        /// <summary>
        /// Получить экземпляр объекта для работы
        /// </summary>
        /// <param name="isNew">Новый или считанный</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global lookup. Otherwise it is bound
            // to the given apartment.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_ROUTE)GetInstance("AKUZ.CDA_SECTION_RESINFO_ROUTE", isNew);
            else
                return (CDA_SECTION_RESINFO_ROUTE)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_ROUTE", isNew);
        }

        /// <summary>
        /// A new object; with needBindToSerializedData it is made in the apartment given (bound to its data and sent with
        /// it), otherwise outside any apartment.
        /// </summary>
        public static CDA_SECTION_RESINFO_ROUTE GetInstance(Apartment Apartment, bool needBindToSerializedData)
        {
            return GetInstance(true, needBindToSerializedData ? Apartment : null);
        }
        /// <summary>
        /// Получить экземпляр объекта и считать его
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Квартира, привязки к которой должен содержать объект позднее связывания</param>
        public static new CDA_SECTION_RESINFO_ROUTE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_SECTION_RESINFO_ROUTE)GetInstance("AKUZ.CDA_SECTION_RESINFO_ROUTE", primaryKey);
            else
                return (CDA_SECTION_RESINFO_ROUTE)apartment.GetInstance("AKUZ.CDA_SECTION_RESINFO_ROUTE", primaryKey);
        }
        #endregion Load/Create
    }
}
