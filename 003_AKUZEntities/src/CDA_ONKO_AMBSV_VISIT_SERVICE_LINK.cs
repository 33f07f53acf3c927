using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    ///  Класс для объекта "Связка посещения с медицинской услугой". Класс содержит реализацию логики работы с объектом сущности "Связка посещения с медицинской услугой"
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_AMBSV_VISIT_SERVICE_LINK : AKUZDataObject
    {
        ///<summary>
        ///Константа для имен реквизита "Уникальный ID связки". Введена для централизованного определения имен
        ///реквизита "Уникальный ID связки" в выражениях
        ///</summary>
        public const string aCdaOnkoAmbsvVisitServiceLinkID = ("CdaOnkoAmbsvVisitServiceLinkID");

        ///<summary>
        ///Константа для имен реквизита "Дата и время оказания услуги". Введена для централизованного определения имен
        ///реквизита "Дата и время оказания услуги" в выражениях
        ///</summary>
        public const string aServiceDateTime = ("ServiceDateTime");

        ///<summary>
        ///Константа для имен свойства-ссылки "Посещение". Введена для централизованного определения имен
        ///свойства-ссылки "Посещение" в выражениях
        ///</summary>
        public const string pCdaOnkoAmbsvVisit = ("CdaOnkoAmbsvVisit");

        ///<summary>
        ///Константа для имен свойства-ссылки "Медицинская услуга". Введена для централизованного определения имен
        ///свойства-ссылки "Медицинская услуга" в выражениях
        ///</summary>
        public const string pEhrRus5p7qt9v2nb = ("EhrRus5p7qt9v2nb");

        ///<summary>
        ///Константа для обозначения сущности "Связка посещения с медицинской услугой". Введена для облегчения
        ///обозначения объекта
        ///</summary>
        public const string ObjectDescription = ("Связка посещения с медицинской услугой");

        /// <summary>
        /// Константа для обозначения класса данного объекта. Введена для возможности определения типа при создании объекта.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK";

        /// <summary>
        /// Конструктор по умолчанию для создания экземпляра класса "Связка посещения с медицинской услугой"
        /// </summary>
        public CDA_ONKO_AMBSV_VISIT_SERVICE_LINK()
            : base("AKUZ.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK")
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Связка посещения с медицинской услугой" по имени данных.
        /// </summary>
        /// <param name="DataName">Имя данных объекта</param>
        protected CDA_ONKO_AMBSV_VISIT_SERVICE_LINK(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Связка посещения с медицинской услугой" по описанию объекта и первичному ключу.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_ONKO_AMBSV_VISIT_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для работы с сериализацией/десериализацией.
        /// </summary>
        /// <param name="info">Информация о сериализации конструктора</param>
        /// <param name="context">Контекст вызова конструктора</param>
        protected CDA_ONKO_AMBSV_VISIT_SERVICE_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

/// <summary>
/// Must create this class, since the GetInstance overloads cast their result to
/// CDA_ONKO_AMBSV_VISIT_SERVICE_LINK. The class adds no validation of its own; the owning visit
/// validates every link and pulls in its required attributes.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_AMBSV_VISIT_SERVICE_LINK(od, apartment, pkValue);
        }

/// <summary>
/// Keeps the current DataName instead of the fixed entity name of the default constructor.
/// </summary>
protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_AMBSV_VISIT_SERVICE_LINK(DataName);
        }

        /// <summary>
        /// Получение реквизита "Уникальный ID связки". 
        /// </summary>
            public GuidField CdaOnkoAmbsvVisitServiceLinkID
        {
            get
            {
                return (GuidField)Fields[aCdaOnkoAmbsvVisitServiceLinkID];
            }
        }

        /// <summary>
        /// Получение реквизита "Дата и время оказания услуги". 
        /// </summary>
            public DateTimeField ServiceDateTime
        {
            get
            {
                // Time the service was given, stored apart from the visit's DateBegin and DateEnd;
                // this class places no bound on it relative to those dates.
                return (DateTimeField)Fields[aServiceDateTime];
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Посещение". 
        /// </summary>
        public CDA_ONKO_AMBSV_VISIT CdaOnkoAmbsvVisit
        {
            get
            {
                // Back reference to the owning visit, which keeps its links in
                // CdaOnkoAmbsvVisitServiceLinks; a null stored value reads as null.
                return (CDA_ONKO_AMBSV_VISIT)Fields[pCdaOnkoAmbsvVisit].Value;
            }
            set
            {
                Fields[pCdaOnkoAmbsvVisit].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Медицинская услуга". 
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // The linked medical service; a stored value of another type would make this cast
                // throw.
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }

        /// <summary>
        /// Создание экземпляра сущности "Связка посещения с медицинской услугой".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the inherited static GetInstance(string, bool) is used by
            // entity name; no overload here fits those arguments, so this does not recurse.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT_SERVICE_LINK)CDA_ONKO_AMBSV_VISIT_SERVICE_LINK.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_AMBSV_VISIT_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра сущности "Связка посещения с медицинской услугой".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing link by primary key, either by entity name or through the given
            // context; a bool argument would select the creation overload instead.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT_SERVICE_LINK)CDA_ONKO_AMBSV_VISIT_SERVICE_LINK.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_AMBSV_VISIT_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

/// <summary>
/// Step strings must equal the name constants above, since paths in validation and expressions
/// address fields by them.
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoAmbsvVisitServiceLinkID = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisitServiceLinkID");
public static readonly PriteTra.Expression.StepString siaServiceDateTime = new PriteTra.Expression.StepString("ServiceDateTime");
public static readonly PriteTra.Expression.StepString sipCdaOnkoAmbsvVisit = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisit");
public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString("EhrRus5p7qt9v2nb");


    }
}
