using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Результаты инструментальных исследований
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRIVER_LICENSE_RESINSTR : AKUZDataObject
    {
        /// <summary>
        /// Дата и время исследования
        /// </summary>
        public const string aResearchDateTime = "ResearchDateTime";
        /// <summary>
        /// Дата и время исследования
        /// </summary>
        public static readonly StepString siaResearchDateTime = new StepString(aResearchDateTime);

        /// <summary>
        /// Заключение по результатам обследования
        /// </summary>
        public const string aConclusion = "Conclusion";
        /// <summary>
        /// Заключение по результатам обследования
        /// </summary>
        public static readonly StepString siaConclusion = new StepString(aConclusion);

        /// <summary>
        /// Key of the UniqueMisId field. Each accessor finds its field by one of these constant
        /// strings, so a constant and the field name it points to must change together or the
        /// lookup breaks.
        /// </summary>
        public const string aUniqueMisId = "UniqueMisId";
        public static readonly StepString siaUniqueMisId = new StepString(aUniqueMisId);

        /// <summary>
        /// Результаты инструментальных исследований
        /// </summary>
        public const string aCdaSectionDriverLicenseResinstrID = "CdaSectionDriverLicenseResinstrID";
        /// <summary>
        /// Результаты инструментальных исследований
        /// </summary>
        public static readonly StepString siaCdaSectionDriverLicenseResinstrID = new StepString(aCdaSectionDriverLicenseResinstrID);

        /// <summary>
        /// Код МКБ
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Код МКБ
        /// </summary>
        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);

        /// <summary>
        /// Медицинское заключение. клиническое значение
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Медицинское заключение. клиническое значение
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);

        /// <summary>
        /// CDA Справка
        /// </summary>
        public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
        /// <summary>
        /// CDA Справка
        /// </summary>
        public static readonly StepString sipCdaDriverLicenseMedCertificate = new StepString(pCdaDriverLicenseMedCertificate);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string ObjectDescription = "Результаты инструментальных исследований";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINSTR";

        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESINSTR constructor function
        /// </summary>
        public CDA_SECTION_DRIVER_LICENSE_RESINSTR() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINSTR")        
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESINSTR constructor function
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESINSTR(string DataName) : base(DataName)
        {               
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESINSTR constructor function
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа сущности</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESINSTR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESINSTR constructor function
        /// </summary>
        /// <param name="info">Данные для десериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESINSTR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESINSTR
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESINSTR</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class calls this factory to build a record bound to a description, an
            // apartment and a key. Returning this concrete type keeps the casts in the GetInstance
            // overloads valid.
            return new CDA_SECTION_DRIVER_LICENSE_RESINSTR(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESINSTR
        /// </summary>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESINSTR</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName rather than _Entity, so a subclass built under its own name
            // produces new objects under that same name.
            return new CDA_SECTION_DRIVER_LICENSE_RESINSTR(this.DataName);
        }

        /// <summary>
        /// Returns the field object, not its value, so there is no setter and callers read and
        /// write through the field. The cast throws if the field stored under aResearchDateTime is
        /// not a DateTimeField.
        /// </summary>
        public DateTimeField ResearchDateTime        
        {
            get
            {
                return (DateTimeField)this.Fields[aResearchDateTime];
            }
        }
        
        public StringField Conclusion        
        {
            get
            {
                return (StringField)this.Fields[aConclusion];
            }
        }
        
        public StringField UniqueMisId        
        {
            get
            {
                return (StringField)this.Fields[aUniqueMisId];
            }
        }
        
        /// <summary>
        /// Identifier field, held as a Guid. Like the other scalar fields it is exposed only as a
        /// field object.
        /// </summary>
        public GuidField CdaSectionDriverLicenseResinstrID        
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionDriverLicenseResinstrID];
            }
        }

        /// <summary>
        /// Reference properties unwrap Value. A null Value reads back as null, and a Value of
        /// another type throws InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get
            {
                return (EHR.Entities.EHR_RUS_QBREEMVDRU)this.Fields[pEhrRusQbreemvdru].Value;
            }
            set
            {
                this.Fields[pEhrRusQbreemvdru].Value = value;
            }
        }

        /// <summary>
        /// Shares its key and type with the property of the same name on
        /// CDA_SECTION_DRIVER_RESEARCH_RESLAB, but each record stores its own value.
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                this.Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }

        /// <summary>
        /// Link to the parent certificate. CDA_SECTION_DRIVER_LICENSE_RESLAB uses the same key
        /// string for its own parent link.
        /// </summary>
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
        {
            get
            {
                return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value;
            }
            set
            {
                this.Fields[pCdaDriverLicenseMedCertificate].Value = value;
            }
        }
        
        #region GetInstance overloads
        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_LICENSE_RESINSTR
        /// </summary>
        /// <param name="isNew">Признак новой записи (если false, то получаем первую существующую запись)</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_LICENSE_RESINSTR</returns>
        public static CDA_SECTION_DRIVER_LICENSE_RESINSTR GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // With no apartment, the static base lookup supplies the record. Otherwise the given
             // apartment supplies it. A call with no arguments binds to this overload and yields a
             // new record.
             if (apartment == null)
                   return (CDA_SECTION_DRIVER_LICENSE_RESINSTR)GetInstance(_Entity, isNew);
             else
                   return (CDA_SECTION_DRIVER_LICENSE_RESINSTR)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_LICENSE_RESINSTR.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_LICENSE_RESINSTR</returns>
        public static CDA_SECTION_DRIVER_LICENSE_RESINSTR GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument never reaches this overload, because GetInstance(true) binds to the
            // isNew overload. A bool key would have to be passed typed as object.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_RESINSTR)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_RESINSTR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
