using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using EHR.Entities;    
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект класса Результаты прижизненного патолого-анатомического исследования
    /// </summary>
    [Serializable]
    public class CDA_SECTION_GISTRESULT : AKUZDataObject
    {
        #region Определения объекта
        #region Атрибуты
        /// <summary>
        ///  Описание патологического процесса
        /// </summary>
        public const string aMicroDescription = "MicroDescription";
        /// <summary>
        /// Description of the pathological process, as free text.
        /// </summary>
        public readonly static StepString siaMicroDescription = new StepString(aMicroDescription);
        /// <summary>
        ///  Заключение (диагноз) патоморфолога
        /// </summary>
        public const string aMorphologicalFinal = "MorphologicalFinal";
        /// <summary>
        /// The pathologist's conclusion, as free text.
        /// </summary>
        public readonly static StepString siaMorphologicalFinal = new StepString(aMorphologicalFinal);
        /// <summary>
        ///  Дата поступления в патологоанатомическое бюро (отделение), лабораторию
        /// </summary>
        public const string aRegistrationDate = "RegistrationDate";
        /// <summary>
        /// Date of arrival at the bureau or lab.
        /// </summary>
        public readonly static StepString siaRegistrationDate = new StepString(aRegistrationDate);
        /// <summary>
        ///  Дата окончания исследования
        /// </summary>
        public const string aResearchEndDate = "ResearchEndDate";
        /// <summary>
        /// End date of the study. No ordering against the other dates is checked in this class.
        /// </summary>
        public readonly static StepString siaResearchEndDate = new StepString(aResearchEndDate);
        /// <summary>
        ///  Дата микроскопического описания
        /// </summary>
        public const string aMicroDescriptionDate = "MicroDescriptionDate";
        /// <summary>
        /// Date of the microscopic description.
        /// </summary>
        public readonly static StepString siaMicroDescriptionDate = new StepString(aMicroDescriptionDate);
        /// <summary>
        ///  Дата соглашения на диагноз
        /// </summary>
        public const string aConclusionDate = "ConclusionDate";
        /// <summary>
        /// Date the diagnosis was agreed.
        /// </summary>
        public readonly static StepString siaConclusionDate = new StepString(aConclusionDate);
        /// <summary>
        ///  ID сущности"раздел "результаты прижизненного патолого-анатомического исследования"
        /// </summary>
        public const string aCdaSectionGistresultID = "CdaSectionGistresultID";
        /// <summary>
        /// Name of the GUID primary key field.
        /// </summary>
        public readonly static StepString siaCdaSectionGistresultID = new StepString(aCdaSectionGistresultID);
        #endregion
        #region Ссылки
        /// <summary>
        ///  Код цвета материала, направленного на гистологическое исследование [C0261] Microst>"Цвет материала, направленного на гистологическое исследование"
        /// </summary>
        public const string pEhrRusTqa1n9de8g = "EhrRusTqa1n9de8g";
        /// <summary>
        /// Reference name used as it stands. The property casts its value to EHR_RUS_TQA1N9DE8G.
        /// </summary>
        public readonly static StepString sipEhrRusTqa1n9de8g = new StepString(pEhrRusTqa1n9de8g);
        /// <summary>
        ///  ссылка на сущность "протокол патологоанатомического исследования"
        /// </summary>
        public const string pCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin";
        /// <summary>
        /// Same field name as in CDA_SECTION_GISTCASE. The missing-link error here is filed under
        /// the other link.
        /// </summary>
        public readonly static StepString sipCdaProtocolPathologAnatomicExamin = new StepString(pCdaProtocolPathologAnatomicExamin);
        /// <summary>
        ///  ссылка на сущность "онкоаномалия анатомическое исследование. протокол"
        /// </summary>
        public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
        /// <summary>
        /// Either this link or the pathology protocol link must be set. When both are null, the
        /// error goes under this path.
        /// </summary>
        public readonly static StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString(pCdaOnkoAnatomicalExaminationProtocol);
        #endregion
        #region Дочерние
        /// <summary>
        /// Раздел "результаты прижизненного патолого-анатомического исследования", массив записей
        /// </summary>
        public const string cCdaGistresults = "CdaGistresults";
        /// <summary>
        /// Result records. At least one is required, and its path is also added to the required set
        /// on its own.
        /// </summary>
        public readonly static StepString sicCdaGistresults = new StepString(cCdaGistresults);
        /// <summary>
        /// Раздел "Патологические процессы", массив записей
        /// </summary>
        public const string cCdaPathologys = "CdaPathologys";
        /// <summary>
        /// Pathology records. They are optional, but any present are validated.
        /// </summary>
        public readonly static StepString sicCdaPathologys = new StepString(cCdaPathologys);
        /// <summary>
        /// Post-link records. InternalValidate requires at least one.
        /// </summary>
        public const string cCdaGistresultPostLinks = "CdaGistresultPostLinks";
        public readonly static StepString sicCdaGistresultPostLinks = new StepString(cCdaGistresultPostLinks);
        #endregion
        /// <summary>
        /// Описание бизнес-объекта
        /// </summary>
        public const string ObjectDescription = "Результаты прижизненного патолого-анатомического исследования";
        /// <summary>
        /// Must match the literal in the parameterless constructor. Both GetInstance overloads cast
        /// whatever this name yields to this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_GISTRESULT";

        #endregion
        #region Конструкторы
        /// <summary>
        /// This literal is kept in step with _Entity.
        /// </summary>
        public CDA_SECTION_GISTRESULT() : base("AKUZ.CDA_SECTION_GISTRESULT") { }
        /// <summary> Конструктор объекта производного от данного с типом DataName </summary > 
        /// <param name="od">Описание BackOffice сущности</param>
        /// <param name="apartment">Апартамент на котором выполняется объект</param>
        /// <param name="pkValue">Значение первичного ключа экземпляра</param>
        protected CDA_SECTION_GISTRESULT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

        /// <summary> Конструктор объекта производного от данного с логическим именем DataName </summary > 
        /// <param name="DataName">Наименование источника данных в приложении</param > 
        protected CDA_SECTION_GISTRESULT(string DataName) : base(DataName) { }

        /// <summary > Конструктор для десереализации объекта </summary > 
        /// <param name="info">SerializationInfo</param > 
        /// <param name="context">StreamingContext</param > 
        protected CDA_SECTION_GISTRESULT(SerializationInfo info, StreamingContext context)
        : base(info, context) { }
        #endregion
        #region Методы порождения объекта(ов)
        /// <summary>
        /// Фабрика объекта CDA_SECTION_GISTRESULT
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class, so the casts in GetInstance succeed.
            return (BaseObject)new CDA_SECTION_GISTRESULT(od, apartment, pkValue);
        }
        /// <summary>
        /// Перегружаемая версия фабрики объекта 
        /// <returns cref="object">Наследник BaseObject</returns>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new CDA_SECTION_GISTRESULT(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        ///  Описание патологического процесса
        /// </summary>
        public StringField MicroDescription { get { return (StringField)Fields[aMicroDescription]; } }
        /// <summary>
        ///  Заключение (диагноз) патоморфолога
        /// </summary>
        public StringField MorphologicalFinal { get { return (StringField)Fields[aMorphologicalFinal]; } }
        /// <summary>
        ///  Дата поступления в патологоанатомическое бюро (отделение), лабораторию
        /// </summary>
        public DateTimeField RegistrationDate { get { return (DateTimeField)Fields[aRegistrationDate]; } }
        /// <summary>
        ///  Дата окончания исследования
        /// </summary>
        public DateTimeField ResearchEndDate { get { return (DateTimeField)Fields[aResearchEndDate]; } }
        /// <summary>
        ///  Дата микроскопического описания
        /// </summary>
        public DateTimeField MicroDescriptionDate { get { return (DateTimeField)Fields[aMicroDescriptionDate]; } }
        /// <summary>
        ///  Дата соглашения на диагноз
        /// </summary>
        public DateTimeField ConclusionDate { get { return (DateTimeField)Fields[aConclusionDate]; } }
        /// <summary>
        ///  ID сущности"раздел "результаты прижизненного патолого-анатомического исследования"
        /// </summary>
        public GuidField CdaSectionGistresultID { get { return (GuidField)Fields[aCdaSectionGistresultID]; } }
        /// <summary>
        ///  Код цвета материала, направленного на гистологическое исследование [C0261] Microst>"Цвет материала, направленного на гистологическое исследование"
        /// </summary>
        public EHR_RUS_TQA1N9DE8G EhrRusTqa1n9de8g {
            // Null when unset. The cast throws if the field holds an object of another type.
            get {return (EHR_RUS_TQA1N9DE8G)Fields[pEhrRusTqa1n9de8g].Value;}
            set {Fields[pEhrRusTqa1n9de8g].Value = value;}
        }
        /// <summary>
        ///  ссылка на сущность "протокол патологоанатомического исследования"
        /// </summary>
        public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin {
            // Null when unset. Checked together with the onko link in InternalValidate.
            get {return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)Fields[pCdaProtocolPathologAnatomicExamin].Value;}
            set {Fields[pCdaProtocolPathologAnatomicExamin].Value = value;}
        }
        /// <summary>
        ///  ссылка на сущность "онкоаномалия анатомическое исследование. протокол"
        /// </summary>
        public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol {
            // Null when unset. A null in both links is what InternalValidate reports.
            get {return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pCdaOnkoAnatomicalExaminationProtocol].Value;}
            set {Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value;}
        }
        /// <summary>
        /// Раздел "результаты прижизненного патолого-анатомического исследования", массив записей
        /// </summary>
        public ChildList CdaGistresults { get { return (ChildList)Fields[cCdaGistresults]; } }
        /// <summary>
        /// Раздел "Патологические процессы", массив записей
        /// </summary>
        public ChildList CdaPathologys { get { return (ChildList)Fields[cCdaPathologys]; } }
        /// <summary>
        /// The list read by the post-link checks in InternalValidate.
        /// </summary>
        public ChildList CdaGistresultPostLinks { get { return (ChildList)Fields[cCdaGistresultPostLinks]; } }

        #endregion
        #region Статические методы
        /// <summary>
        /// Получение ссылки на экземпляр объекта типа CDA_SECTION_GISTRESULT
        /// </summary>
        public static CDA_SECTION_GISTRESULT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means a global lookup; isNew defaults to true.
            return (apartment == null) ? (CDA_SECTION_GISTRESULT)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_GISTRESULT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает ссылку на экземпляр объекта типа CDA_SECTION_GISTRESULT по известному значению первичного ключа
        /// </summary>
        public static CDA_SECTION_GISTRESULT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by key. A bool argument binds to the isNew overload instead.
            return (apartment == null) ? (CDA_SECTION_GISTRESULT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_GISTRESULT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Переопределенные методы
        /// <summary>
        /// Бизнес-методы (переопределение функции GetRequiredAttributes, для передачи, изменения сведений об атрибутах, которые затребованы бизнес процессом)
        /// </summary>
        /// <param name="context">Контекст вызова метода GetRequiredAttributes</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // All additions below happen only for validation contexts.
            if (context is ValidationContext)
            {
                // The results list path itself is required, in addition to the per-record
                // requirements nested under it further down.
                requiredAttributes.Add(sicCdaGistresults);
                // Only the records' own requirements are nested here. The pathologies list may be
                // empty.
                requiredAttributes.GetCollection(sicCdaPathologys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PATHOLOGY", context)); 
                requiredAttributes.GetCollection(sicCdaGistresults).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_GISTRESULT", context)); 
                // Nests each post-link record's requirements. The list being non-empty is enforced
                // in InternalValidate, not here.
                requiredAttributes.GetCollection(sicCdaGistresultPostLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_GISTRESULT_POST_LINK", context)); 
                // Both links are listed as required, while InternalValidate needs only one of
                // them.
                requiredAttributes.Add( sipCdaProtocolPathologAnatomicExamin );
                requiredAttributes.Add( sipCdaOnkoAnatomicalExaminationProtocol );
            }
            return requiredAttributes;
        }
        /// <summary>
        /// Переопределенный метод проверки корректности бизнес-объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors first; each block below adds independently, so several can be reported
            // together.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Raised only when both links are null. Unlike CDA_SECTION_GISTCASE, the error is
            // filed under the onko protocol path.
            if ( CdaOnkoAnatomicalExaminationProtocol == null  && CdaProtocolPathologAnatomicExamin == null)
                errors[this, sipCdaOnkoAnatomicalExaminationProtocol] = "Отсутствует привязка к документу";
            // An empty results list gives one error; otherwise each record is validated under this
            // path.
            if(CdaGistresults.Count == 0)
                errors[this, sicCdaGistresults] = "Количество диагнозов должно быть больше нуля";
            else
                Validate(context, sicCdaGistresults, errors);

            // At least one post-link record is required. The message is the generic "required
            // field" text.
            if (CdaGistresultPostLinks.Count == 0)
                errors[this, sicCdaGistresultPostLinks] = "Обязательное поле";
            else
                Validate(context, sicCdaGistresultPostLinks, errors);

            // Pathologies are optional: an empty list adds no error, and only present records are
            // validated.
            if (CdaPathologys.Count > 0)
                Validate(context, sicCdaPathologys, errors);
                
            // Holds base errors plus any from the four independent checks above.
            return errors;
        }
        #endregion
    }
}
