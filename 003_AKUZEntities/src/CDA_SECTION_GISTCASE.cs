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
    /// Объект класса Регистрационные данные прижизненного патолого-анатомического исследования
    /// </summary>
    [Serializable]
    public class CDA_SECTION_GISTCASE : AKUZDataObject
    {
        #region Определения объекта
        #region Атрибуты
        /// <summary>
        ///  Дата получения материала
        /// </summary>
        public const string aReceiprDate = "ReceiprDate";
        /// <summary>
        /// Material receipt date. It is not among the paths this class adds to the required set.
        /// </summary>
        public readonly static StepString siaReceiprDate = new StepString(aReceiprDate);
        /// <summary>
        ///  Дата регистрации
        /// </summary>
        public const string aRegDate = "RegDate";
        /// <summary>
        /// Registration date, read as a DateTimeField.
        /// </summary>
        public readonly static StepString siaRegDate = new StepString(aRegDate);
        /// <summary>
        ///  Регистрационный номер патолого-анатомического исследования
        /// </summary>
        public const string aRegNumber = "RegNumber";
        /// <summary>
        /// Registration number, stored as a string.
        /// </summary>
        public readonly static StepString siaRegNumber = new StepString(aRegNumber);
        /// <summary>
        ///  ID сущности "регистрационные данные прижизненного патолого-анатомического исследования"
        /// </summary>
        public const string aCdaSectionGistcaseID = "CdaSectionGistcaseID";
        /// <summary>
        /// Name of the GUID primary key field.
        /// </summary>
        public readonly static StepString siaCdaSectionGistcaseID = new StepString(aCdaSectionGistcaseID);
        #endregion
        #region Ссылки
        /// <summary>
        ///  Код цвета материала, направленного на гистологическое исследование [C0261] Microst>"Цвет материала, направленного на гистологическое исследование"
        /// </summary>
        public const string pEhrRus5br3esr4mm = "EhrRus5br3esr4mm";
        /// <summary>
        /// Reference name used as it stands. The property below casts its value to
        /// EHR_RUS_5BR3ESR4MM.
        /// </summary>
        public readonly static StepString sipEhrRus5br3esr4mm = new StepString(pEhrRus5br3esr4mm);
        /// <summary>
        ///  Заключение/номер протокола
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Link read as POST. Neither GetRequiredAttributes nor InternalValidate here mentions it.
        /// </summary>
        public readonly static StepString sipPost = new StepString(pPost);
        /// <summary>
        ///  ссылка на сущность "онкоаномалия анатомическое исследование. протокол"
        /// </summary>
        public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
        /// <summary>
        /// One of the two document links. InternalValidate accepts the record when this one or the
        /// pathology protocol link is set.
        /// </summary>
        public readonly static StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString(pCdaOnkoAnatomicalExaminationProtocol);
        /// <summary>
        ///  ссылка на сущность "протокол патологоанатомического исследования"
        /// </summary>
        public const string pCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin";
        /// <summary>
        /// The second document link. The missing-link error is filed under this path.
        /// </summary>
        public readonly static StepString sipCdaProtocolPathologAnatomicExamin = new StepString(pCdaProtocolPathologAnatomicExamin);
        #endregion
        #region Дочерние
        /// <summary>
        /// Раздел "Регистрационные данные прижизненного патолого-анатомического исследования", массив записей
        /// </summary>
        public const string cCdaGistcases = "CdaGistcases";
        /// <summary>
        /// Child list of registration records. At least one is required.
        /// </summary>
        public readonly static StepString sicCdaGistcases = new StepString(cCdaGistcases);
        #endregion
        /// <summary>
        /// Описание бизнес-объекта
        /// </summary>
        public const string ObjectDescription = "Регистрационные данные прижизненного патолого-анатомического исследования";
        /// <summary>
        /// Must stay equal to the string in the parameterless constructor. Both GetInstance
        /// overloads cast whatever this name yields to CDA_SECTION_GISTCASE.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_GISTCASE";

        #endregion
        #region Конструкторы
        public CDA_SECTION_GISTCASE() : base("AKUZ.CDA_SECTION_GISTCASE") { }
        /// <summary> Конструктор объекта производного от данного с типом DataName </summary > 
        /// <param name="od">Описание BackOffice сущности</param>
        /// <param name="apartment">Апартамент на котором выполняется объект</param>
        /// <param name="pkValue">Значение первичного ключа экземпляра</param>
        protected CDA_SECTION_GISTCASE(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

        /// <summary> Конструктор объекта производного от данного с логическим именем DataName </summary > 
        /// <param name="DataName">Наименование источника данных в приложении</param > 
        protected CDA_SECTION_GISTCASE(string DataName) : base(DataName) { }

        /// <summary > Конструктор для десереализации объекта </summary > 
        /// <param name="info">SerializationInfo</param > 
        /// <param name="context">StreamingContext</param > 
        protected CDA_SECTION_GISTCASE(SerializationInfo info, StreamingContext context)
        : base(info, context) { }
        #endregion
        #region Методы порождения объекта(ов)
        /// <summary>
        /// Фабрика объекта CDA_SECTION_GISTCASE
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class, so the casts in GetInstance succeed.
            return (BaseObject)new CDA_SECTION_GISTCASE(od, apartment, pkValue);
        }
        /// <summary>
        /// Перегружаемая версия фабрики объекта 
        /// <returns cref="object">Наследник BaseObject</returns>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new CDA_SECTION_GISTCASE(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        ///  Дата получения материала
        /// </summary>
        public DateTimeField ReceiprDate { get { return (DateTimeField)Fields[aReceiprDate]; } }
        /// <summary>
        ///  Дата регистрации
        /// </summary>
        public DateTimeField RegDate { get { return (DateTimeField)Fields[aRegDate]; } }
        /// <summary>
        ///  Регистрационный номер патолого-анатомического исследования
        /// </summary>
        public StringField RegNumber { get { return (StringField)Fields[aRegNumber]; } }
        /// <summary>
        ///  ID сущности "регистрационные данные прижизненного патолого-анатомического исследования"
        /// </summary>
        public GuidField CdaSectionGistcaseID { get { return (GuidField)Fields[aCdaSectionGistcaseID]; } }
        /// <summary>
        ///  Код цвета материала, направленного на гистологическое исследование [C0261] Microst>"Цвет материала, направленного на гистологическое исследование"
        /// </summary>
        public EHR_RUS_5BR3ESR4MM EhrRus5br3esr4mm {
            // Null when unset. The setter stores the object itself as the field value.
            get {return (EHR_RUS_5BR3ESR4MM)Fields[pEhrRus5br3esr4mm].Value;}
            set {Fields[pEhrRus5br3esr4mm].Value = value;}
        }
        /// <summary>
        ///  Заключение/номер протокола
        /// </summary>
        public POST Post {
            get {return (POST)Fields[pPost].Value;}
            set {Fields[pPost].Value = value;}
        }
        /// <summary>
        ///  ссылка на сущность "онкоаномалия анатомическое исследование. протокол"
        /// </summary>
        public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol {
            // Null when unset. InternalValidate relies on that null to detect a missing link.
            get {return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pCdaOnkoAnatomicalExaminationProtocol].Value;}
            set {Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value;}
        }
        /// <summary>
        ///  ссылка на сущность "протокол патологоанатомического исследования"
        /// </summary>
        public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin {
            // Null when unset. It is checked together with the link above.
            get {return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)Fields[pCdaProtocolPathologAnatomicExamin].Value;}
            set {Fields[pCdaProtocolPathologAnatomicExamin].Value = value;}
        }
        /// <summary>
        /// Раздел "Регистрационные данные прижизненного патолого-анатомического исследования", массив записей
        /// </summary>
        public ChildList CdaGistcases { get { return (ChildList)Fields[cCdaGistcases]; } }

        #endregion
        #region Статические методы
        /// <summary>
        /// Получение ссылки на экземпляр объекта типа CDA_SECTION_GISTCASE
        /// </summary>
        public static CDA_SECTION_GISTCASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means a global lookup; otherwise the apartment's own. isNew
            // defaults to true.
            return (apartment == null) ? (CDA_SECTION_GISTCASE)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_GISTCASE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает ссылку на экземпляр объекта типа CDA_SECTION_GISTCASE по известному значению первичного ключа
        /// </summary>
        public static CDA_SECTION_GISTCASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by key. A bool argument binds to the isNew overload above.
            return (apartment == null) ? (CDA_SECTION_GISTCASE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_GISTCASE)apartment.GetInstance(_Entity, primaryKey);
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
            // Everything below applies only in a ValidationContext.
            if (context is ValidationContext)
            {
                // Nests the requirements of each CDA_GISTCASE record under the list path. The name
                // must match that child's registered name.
                requiredAttributes.GetCollection(sicCdaGistcases).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_GISTCASE", context)); 
                // Both document links are listed as required paths. InternalValidate, though,
                // accepts a record that has either one.
                requiredAttributes.Add( sipCdaOnkoAnatomicalExaminationProtocol );
                requiredAttributes.Add( sipCdaProtocolPathologAnatomicExamin );
            }
            return requiredAttributes;
        }
        /// <summary>
        /// Переопределенный метод проверки корректности бизнес-объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors first; the checks below add to them.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // The error is raised only when both links are null, and it is filed under the
            // pathology protocol path. A record with only the onko link passes this check.
            if ( CdaOnkoAnatomicalExaminationProtocol == null  && CdaProtocolPathologAnatomicExamin == null)
                errors[this, sipCdaProtocolPathologAnatomicExamin] = "Отсутствует привязка к документу";
            // An empty list gives one error and nothing else for that path. Otherwise every record
            // is validated through the base Validate for the path.
            if(CdaGistcases.Count == 0)
                errors[this, sicCdaGistcases] = "Количество диагнозов должно быть больше нуля";
            else
                Validate(context, sicCdaGistcases, errors);

            // May hold both the link error and the list error at once, since the two checks are
            // independent.
            return errors;
        }
        #endregion
    }
}
