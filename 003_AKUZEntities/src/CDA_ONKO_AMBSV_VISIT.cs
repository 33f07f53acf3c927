using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    ///  Класс для объекта "Посещение". Класс содержит реализацию логики работы с объектом сущности "Посещение"
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_AMBSV_VISIT : AKUZDataObject
    {
        ///<summary>
        ///Константа для имен реквизита "Данные записи". Введена для централизованного определения имен
        ///реквизита "Данные записи" в выражениях
        ///</summary>
        public const string aVisitData = ("VisitData");

        ///<summary>
        ///Константа для имен реквизита "Уникальный ID посещения". Введена для централизованного определения имен
        ///реквизита "Уникальный ID посещения" в выражениях
        ///</summary>
        public const string aCdaOnkoAmbsvVisitID = ("CdaOnkoAmbsvVisitID");

        ///<summary>
        ///Константа для имен реквизита "Дата посещения". Введена для централизованного определения имен
        ///реквизита "Дата посещения" в выражениях
        ///</summary>
        public const string aDateBegin = ("DateBegin");

        ///<summary>
        ///Константа для имен реквизита "Дата окончания посещения". Введена для централизованного определения имен
        ///реквизита "Дата окончания посещения" в выражениях
        ///</summary>
        public const string aDateEnd = ("DateEnd");

        ///<summary>
        ///Константа для имен реквизита "Жалобы". Введена для централизованного определения имен
        ///реквизита "Жалобы" в выражениях
        ///</summary>
        public const string aComplaints = ("Complaints");

        ///<summary>
        ///Константа для имен реквизита "Объективные данные". Введена для централизованного определения имен
        ///реквизита "Объективные данные" в выражениях
        ///</summary>
        public const string aObjectiveData = ("ObjectiveData");

        ///<summary>
        ///Константа для имен реквизита "Заключение". Введена для централизованного определения имен
        ///реквизита "Заключение" в выражениях
        ///</summary>
        public const string aConclusion = ("Conclusion");

        ///<summary>
        ///Константа для имен реквизита "Рекомендации". Введена для централизованного определения имен
        ///реквизита "Рекомендации" в выражениях
        ///</summary>
        public const string aRecomendations = ("Recomendations");

        ///<summary>
        ///Константа для имен свойства-ссылки "Секция для создания документа". Введена для централизованного определения имен
        ///свойства-ссылки "Секция для создания документа" в выражениях
        ///</summary>
        public const string pCdaOnkoSectionAmbsv = ("CdaOnkoSectionAmbsv");

        ///<summary>
        ///Константа для имен свойства-ссылки "Должность". Введена для централизованного определения имен
        ///свойства-ссылки "Должность" в выражениях
        ///</summary>
        public const string pPost = ("Post");

        ///<summary>
        ///Константа для имен свойства-ссылки "Вид контакта". Введена для централизованного определения имен
        ///свойства-ссылки "Вид контакта" в выражениях
        ///</summary>
        public const string pEhrRusT2IA7UQPSP = ("EhrRusT2IA7UQPSP");

        ///<summary>
        ///Константа для имен свойства-ссылки "Условия оказания медицинской помощи". Введена для централизованного определения имен
        ///свойства-ссылки "Условия оказания медицинской помощи" в выражениях
        ///</summary>
        public const string pEhrRusApke6ar2v5 = ("EhrRusApke6ar2v5");

        ///<summary>
        ///Константа для имен свойства-коллекции "Связки посещения с медицинской услугой". Введена для централизованного определения имен
        ///свойства-коллекции "Связки посещения с медицинской услугой" в выражениях
        ///</summary>
        public const string cCdaOnkoAmbsvVisitServiceLinks = ("CdaOnkoAmbsvVisitServiceLinks");

        ///<summary>
        ///Константа для имен свойства-коллекции "Кодирование диагнозов". Введена для централизованного определения имен
        ///свойства-коллекции "Кодирование диагнозов" в выражениях
        ///</summary>
        public const string cCdaOnkoAmbsvVisitDiagnosiss = ("CdaOnkoAmbsvVisitDiagnosiss");

        ///<summary>
        ///Константа для обозначения сущности "Посещение". Введена для облегчения
        ///обозначения объекта
        ///</summary>
        public const string ObjectDescription = ("Посещение");

        /// <summary>
        /// Константа для обозначения класса данного объекта. Введена для возможности определения типа при создании объекта.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_AMBSV_VISIT";

        /// <summary>
        /// Конструктор по умолчанию для создания экземпляра класса "Посещение"
        /// </summary>
        public CDA_ONKO_AMBSV_VISIT()
            : base("AKUZ.CDA_ONKO_AMBSV_VISIT")
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Посещение" по имени данных.
        /// </summary>
        /// <param name="DataName">Имя данных объекта</param>
        protected CDA_ONKO_AMBSV_VISIT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Посещение" по описанию объекта и первичному ключу.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_ONKO_AMBSV_VISIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для работы с сериализацией/десериализацией.
        /// </summary>
        /// <param name="info">Информация о сериализации конструктора</param>
        /// <param name="context">Контекст вызова конструктора</param>
        protected CDA_ONKO_AMBSV_VISIT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

/// <summary>
/// Must create this class and no other: the GetInstance overloads below cast what they get back to
/// CDA_ONKO_AMBSV_VISIT, and an instance of any other type would make those casts throw.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_AMBSV_VISIT(od, apartment, pkValue);
        }

/// <summary>
/// Passes on the current DataName instead of the entity name fixed in the default constructor, so
/// the new instance keeps whatever data name this object was created with.
/// </summary>
protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_AMBSV_VISIT(DataName);
        }

        /// <summary>
        /// Получение реквизита "Данные записи". 
        /// </summary>
            public StringField VisitData
        {
            get
            {
                // Returns the field object, not its text, so values are read and written through
                // the field; the key must name a string field or the cast throws.
                return (StringField)Fields[aVisitData];
            }
        }

        /// <summary>
        /// Получение реквизита "Уникальный ID посещения". 
        /// </summary>
            public GuidField CdaOnkoAmbsvVisitID
        {
            get
            {
                return (GuidField)Fields[aCdaOnkoAmbsvVisitID];
            }
        }

        /// <summary>
        /// Получение реквизита "Дата посещения". 
        /// </summary>
            public DateTimeField DateBegin
        {
            get
            {
                return (DateTimeField)Fields[aDateBegin];
            }
        }

        /// <summary>
        /// Получение реквизита "Дата окончания посещения". 
        /// </summary>
            public DateTimeField DateEnd
        {
            get
            {
                return (DateTimeField)Fields[aDateEnd];
            }
        }

        /// <summary>
        /// Получение реквизита "Жалобы". 
        /// </summary>
            public StringField Complaints
        {
            get
            {
                return (StringField)Fields[aComplaints];
            }
        }

        /// <summary>
        /// Получение реквизита "Объективные данные". 
        /// </summary>
            public StringField ObjectiveData
        {
            get
            {
                return (StringField)Fields[aObjectiveData];
            }
        }

        /// <summary>
        /// Получение реквизита "Заключение". 
        /// </summary>
            public StringField Conclusion
        {
            get
            {
                return (StringField)Fields[aConclusion];
            }
        }

        /// <summary>
        /// Получение реквизита "Рекомендации". 
        /// </summary>
            public StringField Recomendations
        {
            get
            {
                return (StringField)Fields[aRecomendations];
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Секция для создания документа". 
        /// </summary>
        public CDA_ONKO_SECTION_AMBSV CdaOnkoSectionAmbsv
        {
            get
            {
                // If the stored value is null the cast yields null rather than throwing, so check
                // the result before use; a value of another type makes the cast throw.
                return (CDA_ONKO_SECTION_AMBSV)Fields[pCdaOnkoSectionAmbsv].Value;
            }
            set
            {
                Fields[pCdaOnkoSectionAmbsv].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Должность". 
        /// </summary>
        public POST Post
        {
            get
            {
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Вид контакта". 
        /// </summary>
        public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
        {
            get
            {
                return (EHR.Entities.EHR_RUS_T2IA7UQPSP)Fields[pEhrRusT2IA7UQPSP].Value;
            }
            set
            {
                Fields[pEhrRusT2IA7UQPSP].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Условия оказания медицинской помощи". 
        /// </summary>
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            get
            {
                return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value;
            }
            set
            {
                Fields[pEhrRusApke6ar2v5].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-коллекции "Связки посещения с медицинской услугой". 
        /// </summary>
        public ChildList CdaOnkoAmbsvVisitServiceLinks
        {
            get
            {
                // Only a getter exists: links are added to or removed from the returned list, and
                // the list itself cannot be replaced. InternalValidate walks this list and
                // validates every link in it.
                return (ChildList)Fields[cCdaOnkoAmbsvVisitServiceLinks];
            }
        }

        /// <summary>
        /// Получение/задание свойства-коллекции "Кодирование диагнозов". 
        /// </summary>
        public ChildList CdaOnkoAmbsvVisitDiagnosiss
        {
            get
            {
                // This list must hold at least one record before the visit passes validation; see
                // InternalValidate.
                return (ChildList)Fields[cCdaOnkoAmbsvVisitDiagnosiss];
            }
        }

        /// <summary>
        /// Создание экземпляра сущности "Посещение".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the inherited static GetInstance(string, bool) is called by
            // entity name; neither overload here accepts a string and a bool, so this does not
            // recurse. With an apartment, the instance is requested from that context instead.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT)CDA_ONKO_AMBSV_VISIT.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_AMBSV_VISIT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра сущности "Посещение".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split for an existing record: no apartment means the inherited lookup by entity
            // name and key, otherwise the lookup goes through the given context. A plain bool
            // argument would pick the creation overload, not this one.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT)CDA_ONKO_AMBSV_VISIT.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_AMBSV_VISIT)apartment.GetInstance(_Entity, primaryKey);
        }

/// <summary>
/// Adds the required attributes of both child collections only when the context is a
/// ValidationContext, each under its collection step, so validating a visit also demands the
/// children's required fields; every other context receives just the base list.
/// </summary>
public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list comes first, so the child paths are appended to it rather than
            // replacing it.
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
result.GetCollection(CDA_ONKO_AMBSV_VISIT.sicCdaOnkoAmbsvVisitDiagnosiss).Add(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.GetRequiredAttributes(CDA_ONKO_AMBSV_VISIT_DIAGNOSIS._Entity, context));
result.GetCollection(CDA_ONKO_AMBSV_VISIT.sicCdaOnkoAmbsvVisitServiceLinks).Add(CDA_ONKO_AMBSV_VISIT_SERVICE_LINK.GetRequiredAttributes(CDA_ONKO_AMBSV_VISIT_SERVICE_LINK._Entity, context));
            }
            return result;
        }

/// <summary>
/// Errors are gathered, not thrown: base checks first, then the diagnosis rule, then every child,
/// all into one collection, so a caller sees every problem of the visit and its records at once.
/// </summary>
protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // Only the count is checked, so any single diagnosis record satisfies the rule. With
            // none, one error is attached to the diagnosis collection itself, saying coding of the
            // main preliminary diagnosis is required, and no diagnosis is validated.
            if (this.CdaOnkoAmbsvVisitDiagnosiss.Count == 0)
                result[this, CDA_ONKO_AMBSV_VISIT.sicCdaOnkoAmbsvVisitDiagnosiss] = "Кодирование основного предварительного диагноза обязательно к заполнению";
            else
            {
foreach (AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS i in  this.CdaOnkoAmbsvVisitDiagnosiss)
                {
                    result.Join(i.Validate(context));
                }
            }
// Service links are optional: an empty list adds nothing, but each link present is validated with
// the same context.
foreach (AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK i in  this.CdaOnkoAmbsvVisitServiceLinks)
            {
                result.Join(i.Validate(context));
            }
            return result;
        }

/// <summary>
/// These step strings must match the name constants above character for character; validation paths
/// and expressions address fields by these steps, so renaming an attribute means changing both the
/// constant and its step.
/// </summary>
public static readonly PriteTra.Expression.StepString siaVisitData = new PriteTra.Expression.StepString("VisitData");
public static readonly PriteTra.Expression.StepString siaCdaOnkoAmbsvVisitID = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisitID");
public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
public static readonly PriteTra.Expression.StepString siaComplaints = new PriteTra.Expression.StepString("Complaints");
public static readonly PriteTra.Expression.StepString siaObjectiveData = new PriteTra.Expression.StepString("ObjectiveData");
public static readonly PriteTra.Expression.StepString siaConclusion = new PriteTra.Expression.StepString("Conclusion");
public static readonly PriteTra.Expression.StepString siaRecomendations = new PriteTra.Expression.StepString("Recomendations");
public static readonly PriteTra.Expression.StepString sipCdaOnkoSectionAmbsv = new PriteTra.Expression.StepString("CdaOnkoSectionAmbsv");
public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
public static readonly PriteTra.Expression.StepString sipEhrRusT2IA7UQPSP = new PriteTra.Expression.StepString("EhrRusT2IA7UQPSP");
public static readonly PriteTra.Expression.StepString sipEhrRusApke6ar2v5 = new PriteTra.Expression.StepString("EhrRusApke6ar2v5");
public static readonly PriteTra.Expression.StepString sicCdaOnkoAmbsvVisitServiceLinks = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisitServiceLinks");
public static readonly PriteTra.Expression.StepString sicCdaOnkoAmbsvVisitDiagnosiss = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisitDiagnosiss");


    }
}
