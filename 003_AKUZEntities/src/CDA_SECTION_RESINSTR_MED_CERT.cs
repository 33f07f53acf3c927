/*
 * Defines the data object for the instrumental research section of a CDA medical certificate. Each
 * attribute and parent property finds its field by name in the inherited Fields collection.
 * Attribute properties return typed field wrappers, and the two parent properties read and write
 * that field's Value as the related entity. Callers get instances from the static GetInstance
 * overloads, which use a given Apartment or, when none is passed, the inherited static lookup. The
 * KernelGetObject overrides let the base produce further objects of this same concrete type.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// The attribute and the protected SerializationInfo constructor below work together: a
    /// deserialized object is rebuilt by forwarding to the base class.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_RESINSTR_MED_CERT : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Проведения исследований
        /// </summary>
        public const string aResearchTime = "ResearchTime";
        
        /// <summary>
        /// Заключение по результатам исследования в целом
        /// </summary>
        public const string aConclusion = "Conclusion";
        
        /// <summary>
        /// ссылка на полный очет о клиническом исследовании
        /// </summary>
        public const string aReferenceDocLink = "ReferenceDocLink";

        /// <summary>
        /// Расширение
        /// </summary>
        public const string aReferenceDocExtensionLink = "ReferenceDocExtensionLink";
        
        /// <summary>
        /// Уникальный идентификатор раздела для инструментальных исследований
        /// </summary>
        public const string aCdaSectionResinstrMedCertID = "CdaSectionResinstrMedCertID";
        #endregion

        #region Имена родителей
        /// <summary>
        /// Инструментальные исследования
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Медицинская справка в формате CDA
        /// </summary>
        public const string pCdaMedicalCertificate = "CdaMedicalCertificate";

        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Результаты инструментальных исследований";
        #endregion
        
        #region Имя объекта
        /// <summary>
        /// The public constructor passes this entity name to the base, and both GetInstance
        /// overloads use it as the lookup key, so changing it changes which entity those calls
        /// resolve.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINSTR_MED_CERT";
        #endregion

        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_RESINSTR_MED_CERT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Creates the object under a caller-chosen entity name instead of _Entity; the
        /// parameterless KernelGetObject override relies on it.
        /// </summary>
        protected CDA_SECTION_RESINSTR_MED_CERT(string DataName) : base(DataName) { }

        #region Базовые методы
        /// <summary>
        /// The keyed KernelGetObject override calls this constructor to bind a new object to a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected CDA_SECTION_RESINSTR_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>
        /// Deserialization constructor; it only forwards, so whatever state gets restored is
        /// restored by the base.
        /// </summary>
        protected CDA_SECTION_RESINSTR_MED_CERT(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Overrides the base factory so that objects made from a description, apartment and key
        /// are of this class, not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
        	return new CDA_SECTION_RESINSTR_MED_CERT(od, apartment, pkValue);
        }

        /// <summary>
        /// Gives the new empty object this instance's DataName, which can differ from _Entity when
        /// the DataName constructor built this instance.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        	return new CDA_SECTION_RESINSTR_MED_CERT(this.DataName);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// Проведения исследований
        /// </summary>
        public DateTimeField ResearchTime
        {
            // Looks the field up by the name constant on every access; the explicit cast throws
            // InvalidCastException if the field stored under that name has another type.
            get { return (DateTimeField)Fields[aResearchTime]; }
        }

        /// <summary>
        /// Заключение по результатам исследования в целом
        /// </summary>
        public StringField Conclusion
        {
            get { return (StringField)Fields[aConclusion]; }
        }

        /// <summary>
        /// ссылка на полный отчет о клиническом исследовании
        /// </summary>
        public StringField ReferenceDocLink
        {
            get { return (StringField)Fields[aReferenceDocLink]; }
        }

        /// <summary>
        /// Расширение
        /// </summary>
        public StringField ReferenceDocExtensionLink
        {
            get { return (StringField)Fields[aReferenceDocExtensionLink]; }
        }

        /// <summary>
        /// Уникальный идентификатор раздела для инструментальных исследований
        /// </summary>
        public GuidField CdaSectionResinstrMedCertID
        {
            get { return (GuidField)Fields[aCdaSectionResinstrMedCertID]; }
        }

        #endregion

        #region Родители

        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
        /// <summary>
        /// The getter casts the field's Value, so a null Value comes back as null and a Value of
        /// any other type throws.
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
            // The setter writes straight into the parent field's Value, with no type or null check
            // at this level.
            set { Fields[pEhrRusQbreemvdru].Value = value; }
        }
        
        public static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);
        /// <summary>
        /// Медицинская справка в формате CDA
        /// </summary>
        public CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
        {
            // Same pattern as the other parent: the cast of Value decides the result, so a null
            // stays null.
            get { return (CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value; }
            set { Fields[pCdaMedicalCertificate].Value = value; }
        }

        #endregion

        /// <summary>
        /// With an Apartment the lookup is scoped to it, otherwise the inherited static GetInstance
        /// is used, and isNew is passed through as given. A call with no arguments binds to this
        /// overload with isNew true.
        /// </summary>
        public static CDA_SECTION_RESINSTR_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_SECTION_RESINSTR_MED_CERT)GetInstance(_Entity, isNew);
            else
               return (CDA_SECTION_RESINSTR_MED_CERT)apartment.GetInstance(_Entity, isNew);
        }

       /// <summary>
       /// Loads by primary key through the same apartment-or-static choice. A bool argument binds
       /// to the bool overload above, so a bool key reaches this overload only if it is cast to
       /// object first.
       /// </summary>
       public static CDA_SECTION_RESINSTR_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
       {
            if (apartment == null)
                return (CDA_SECTION_RESINSTR_MED_CERT)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_RESINSTR_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
       }

       #region Шаги

       /// <summary>
       /// Static step strings, each built once per type from the matching attribute-name constant,
       /// so a path step always names the same field as its property.
       /// </summary>
       public static readonly StepString siaResearchTime = new StepString(aResearchTime);
       public static readonly StepString siaConclusion = new StepString(aConclusion);
       public static readonly StepString siaReferenceDocLink = new StepString(aReferenceDocLink);
       public static readonly StepString siaReferenceDocExtensionLink = new StepString(aReferenceDocExtensionLink);
       public static readonly StepString siaCdaSectionResinstrMedCertID = new StepString(aCdaSectionResinstrMedCertID);

           #endregion
    }
}
