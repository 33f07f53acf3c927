using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс отображает "Информация о послеродовых осмотрах, исследованиях и процедурах"
    /// </summary>
    [Serializable]
    public class CDA_INF_POSTNATAL_CHECKUPS : AKUZDataObject
    {

        #region Константы

        /// <summary>
        /// Идентификатор информации о послеродовых осмотрах, исследованиях и процедурах
        /// </summary>
        public const string aCdaInfPostnatalCheckupsID = "CdaInfPostnatalCheckupsID";
        /// <summary>
        /// Протокол прерывания беременности
        /// </summary>
        public const string pBirthHistoryProtocol = "BirthHistoryProtocol";
        /// <summary>
        /// Исследования и процедуры, проведенные в данной организации
        /// </summary>
        public const string lCdaResearchProcedures = "CdaResearchProcedures";
        /// <summary>
        /// Осмотры проведенные в данной организации
        /// </summary>
        public const string cCdaExaminationSpecialists = "CdaExaminationSpecialists";
        /// <summary>
        /// Описание данных
        /// </summary>
        public const string ObjectDescription = "Информация о послеродовых осмотрах, исследованиях и процедурах";
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_INF_POSTNATAL_CHECKUPS";

        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_INF_POSTNATAL_CHECKUPS()
            : base(CDA_INF_POSTNATAL_CHECKUPS._Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INF_POSTNATAL_CHECKUPS(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INF_POSTNATAL_CHECKUPS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INF_POSTNATAL_CHECKUPS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр объекта с заданным описанием.
        /// Переопределяется в классах-наследниках.
        /// </summary>
        /// <param name="od">Описание объекта в БД</param>
        /// <param name="apartment">Рабочий апартамент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class builds stored objects through this override. The concrete type keeps
            // the GetInstance casts valid.
            return new CDA_INF_POSTNATAL_CHECKUPS(od, apartment, pkValue);
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр своего объекта.
        /// Переопределяется в классах потомках.
        /// </summary>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            // This reuses base.DataName, so copies keep the data name this object was created
            // with.
            return new CDA_INF_POSTNATAL_CHECKUPS(base.DataName);
        }

        #endregion

        #region Доступ к атрибутам класса
        /// <summary>
        /// Идентификатор информации о послеродовых осмотрах, исследованиях и процедурах
        /// </summary>
        public GuidField CdaInfPostnatalCheckupsID
        {
            get
            {
                return (GuidField)this.Fields[CDA_INF_POSTNATAL_CHECKUPS.aCdaInfPostnatalCheckupsID];
            }
        }

        #endregion

        #region Доступ к колонкам, хранящим "объекты целиком" (pin)

        /// <summary>
        /// Протокол прерывания беременности
        /// </summary>
        public global::AKUZ.Entities.BIRTH_HISTORY_PROTOCOL BirthHistoryProtocol
        {
            get
            {
                // Neither GetRequiredAttributes nor InternalValidate refers to this link, so it
                // may stay null.
                return (global::AKUZ.Entities.BIRTH_HISTORY_PROTOCOL)this.Fields[CDA_INF_POSTNATAL_CHECKUPS.pBirthHistoryProtocol].Value;
            }
            set
            {
                this.Fields[CDA_INF_POSTNATAL_CHECKUPS.pBirthHistoryProtocol].Value = value;
            }
        }

        /// <summary>
        /// Исследования и процедуры, проведенные в данной организации
        /// </summary>
        public global::AKUZ.Entities.CDA_RESEARCH_PROCEDURES CdaResearchProcedures
        {
            get
            {
                // GetRequiredAttributes lists this link as required under a ValidationContext.
                // InternalValidate itself only descends into it when it is set.
                return (global::AKUZ.Entities.CDA_RESEARCH_PROCEDURES)this.Fields[CDA_INF_POSTNATAL_CHECKUPS.lCdaResearchProcedures].Value;
            }
            set
            {
                this.Fields[CDA_INF_POSTNATAL_CHECKUPS.lCdaResearchProcedures].Value = value;
            }
        }




        #endregion

        #region Доступ к колонкам, хранящим наборы объектов (cin)

        /// <summary>
        /// Осмотры проведенные в данной организации
        /// </summary>
        public ChildList CdaExaminationSpecialists
        {
            get
            {
                // Unlike the lists in CDA_INFORMATION_MATERIALS, an empty list here raises no
                // error.
                return (ChildList)this.Fields[CDA_INF_POSTNATAL_CHECKUPS.cCdaExaminationSpecialists];
            }
        }

        #endregion

        #region Статический конструктор
        /// <summary>
        /// Возвращает экземпляр объекта "Информация о послеродовых осмотрах, исследованиях и процедурах"
        /// </summary>
        /// <param name="isNew">нужно ли создавать новый экземпляр или брать сохраненный (по умолчанию true - создавать новый)</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Информация о послеродовых осмотрах, исследованиях и процедурах"</returns>
        public static CDA_INF_POSTNATAL_CHECKUPS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the default context is used. GetInstance() with no arguments binds
            // here with isNew = true.
            if (apartment == null)
                return (CDA_INF_POSTNATAL_CHECKUPS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_INF_POSTNATAL_CHECKUPS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта "Информация о послеродовых осмотрах, исследованиях и процедурах"
        /// </summary>
        /// <param name="primaryKey">значение ключа</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Информация о послеродовых осмотрах, исследованиях и процедурах"</returns>
        public static CDA_INF_POSTNATAL_CHECKUPS GetInstance(System.Object primaryKey, Apartment apartment = null)
        {
            // A Guid key binds to this overload. A bool argument binds to the isNew overload
            // instead.
            if (apartment == null)
                return (CDA_INF_POSTNATAL_CHECKUPS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_INF_POSTNATAL_CHECKUPS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Методы для работы с требуемыми атрибутами

        /// <summary>
        /// Получить атрибуты рассматриваемого объекта, которые являются обязательными.
        /// </summary>
        /// <returns>Набор путей, обязательных для заполнения.</returns>
        /// <example>В теле данной функции можно указать обязательные атрибуты следующим образом:
        /// PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
        /// if (requiredAttributes == null)
        /// {
        /// 	requiredAttributes = new PathsCollection();
        /// }
        /// requiredAttributes.Add(new Path(
        /// 	new object[] {
        /// 		propOfThisObject,
        /// 		propOfChildObject }));
        /// requiredAttributes.GetCollection(collOfThisObject).Add(propOfChildObject);
        /// return requiredAttributes;
        /// </example>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Paths are added only for a ValidationContext. Other contexts get the base set
            // unchanged.
            if (context is ValidationContext)
            {
                // The link is required as a whole. No path into CDA_RESEARCH_PROCEDURES is listed
                // here.
                requiredAttributes.Add(silCdaResearchProcedures);
                // The entity name string must equal CDA_EXAMINATION_SPECIALIST's _Entity text, or
                // the nested set belongs to another entity.
                requiredAttributes.GetCollection(sicCdaExaminationSpecialists).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINATION_SPECIALIST", context));
            }
            return requiredAttributes;
        }

        /// <summary>
        /// Проверка заполнения обязательных атрибутов и корректности данных в атрибутах
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first. The checks below only add to them.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Elements are validated only when present. For example, zero examinations give no
            // error, and three give each examination's own errors.
            if (CdaExaminationSpecialists.Count > 0)
            {
                base.Validate(context, sicCdaExaminationSpecialists, errors);
            }
            // A null link adds nothing here. Its requirement is carried only by
            // GetRequiredAttributes.
            if (CdaResearchProcedures != null)
            {
                // Join merges the child's errors so one result covers the whole postnatal section.
                errors.Join(CdaResearchProcedures.Validate(context));
            }
            return errors;
        }
        #endregion

        #region Часто используемые сигнатуры


        /// <summary>
        /// Идентификатор информации о послеродовых осмотрах, исследованиях и процедурах
        /// </summary>
        public static readonly StepString siaCdaInfPostnatalCheckupsID = new StepString("CdaInfPostnatalCheckupsID");
        /// <summary>
        /// Протокол прерывания беременности
        /// </summary>
        public static readonly StepString sipBirthHistoryProtocol = new StepString("BirthHistoryProtocol");
        /// <summary>
        /// Исследования и процедуры, проведенные в данной организации
        /// </summary>
        public static readonly StepString silCdaResearchProcedures = new StepString("CdaResearchProcedures");
        /// <summary>
        /// Осмотры проведенные в данной организации
        /// </summary>
        public static readonly StepString sicCdaExaminationSpecialists = new StepString("CdaExaminationSpecialists");

        #endregion

    }
}
