using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о связанном документе
    /// </summary>
    [Serializable]
    public class CDA_SURG_INTERVENTION_LINKDOCS_DETAIL : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// Имя поля 'CdaSurgInterventionLinkdocsDetailID'
        /// </summary>
        public const string aCdaSurgInterventionLinkdocsDetailID = "CdaSurgInterventionLinkdocsDetailID";
        /// <summary>
        /// Имя поля 'DocNote'
        /// </summary>
        public const string aDocNote = "DocNote";
        /// <summary>
        /// Имя поля 'DocCreateDate'
        /// </summary>
        public const string aDocCreateDate = "DocCreateDate";
        /// <summary>
        /// Имя поля 'DocSeries'
        /// </summary>
        public const string aDocSeries = "DocSeries";
        /// <summary>
        /// Имя поля 'DocNumber'
        /// </summary>
        public const string aDocNumber = "DocNumber";
        /// <summary>
        /// Имя поля 'UniqueMisId'
        /// </summary>
        public const string aUniqueMisId = "UniqueMisId";
        /// <summary>
        /// Имя поля 'UniqueRemdId'
        /// </summary>
        public const string aUniqueRemdId = "UniqueRemdId";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusSlm365'
        /// </summary>
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusVjqd8ittoj'
        /// </summary>
        public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
        /// <summary>
        /// Имя ссылки на сущность 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public const string pCdaSectionSurgInterventionLinkdocs = "CdaSectionSurgInterventionLinkdocs";
        /// <summary>
        /// Описание объекта (русскоязычное)
        /// </summary>
        public const string ObjectDescription = "Сведения о связанном документе";
        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL";
        #endregion
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        public CDA_SURG_INTERVENTION_LINKDOCS_DETAIL()
            : base("AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL")
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_LINKDOCS_DETAIL(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_LINKDOCS_DETAIL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_LINKDOCS_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class, matching the casts in both static GetInstance methods,
            // which throw InvalidCastException for any other type.
            return new CDA_SURG_INTERVENTION_LINKDOCS_DETAIL(od, apartment, pkValue);
        }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes the current DataName on rather than the literal entity name, so an object
            // created through the protected string constructor under another name yields new
            // objects carrying that same name.
            return new CDA_SURG_INTERVENTION_LINKDOCS_DETAIL(DataName);
        }
        #region Accessor's properties

        /// <summary>
        /// Доступ к полю 'DocCreateDate'
        /// </summary>
        public DateTimeField DocCreateDate
        {
            // Field accessors return the field object, not its value. The cast throws
            // InvalidCastException if the field registered under aDocCreateDate is not a
            // DateTimeField. The other field properties below follow the same rule with their own
            // field types.
            get { return (DateTimeField)Fields[aDocCreateDate]; }
        }
        /// <summary>
        /// Доступ к полю 'DocNote'
        /// </summary>
        public StringField DocNote
        {
            // DocNote, DocNumber and DocSeries are StringFields, so series and number are kept as
            // text; a number with leading zeros, such as 007, keeps them.
            get { return (StringField)Fields[aDocNote]; }
        }
        /// <summary>
        /// Доступ к полю 'CdaSurgInterventionLinkdocsDetailID'
        /// </summary>
        public GuidField CdaSurgInterventionLinkdocsDetailID
        {
            // The key field has no setter; its value is read and written through the returned
            // GuidField.
            get { return (GuidField)Fields[aCdaSurgInterventionLinkdocsDetailID]; }
        }
        /// <summary>
        /// Доступ к полю 'DocNumber'
        /// </summary>
        public StringField DocNumber
        {
            get { return (StringField)Fields[aDocNumber]; }
        }
        /// <summary>
        /// Доступ к полю 'DocSeries'
        /// </summary>
        public StringField DocSeries
        {
            get { return (StringField)Fields[aDocSeries]; }
        }
        /// <summary>
        /// Доступ к полю 'UniqueMisId'
        /// </summary>
        public StringField UniqueMisId
        {
            get { return (StringField)Fields[aUniqueMisId]; }
        }
        /// <summary>
        /// Доступ к полю 'UniqueRemdId'
        /// </summary>
        public StringField UniqueRemdId
        {
            get { return (StringField)Fields[aUniqueRemdId]; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusSlm365'
        /// </summary>
        public EHR_RUS_SLM365 EhrRusSlm365
        {
            // Reference accessors unwrap Fields[...].Value. A null Value comes back as null; a
            // value of any other entity type makes the cast throw InvalidCastException.
            get { return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
            set { Fields[pEhrRusSlm365].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusVjqd8ittoj'
        /// </summary>
        public EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
        {
            get { return (EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value; }
            set { Fields[pEhrRusVjqd8ittoj].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_LINKDOCS CdaSectionSurgInterventionLinkdocs
        {
            // Link to the owning section. The string in pCdaSectionSurgInterventionLinkdocs is the
            // lookup key in Fields, so it has to match the attribute name in the entity
            // description; renaming it only here breaks this getter and setter.
            get { return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)Fields[pCdaSectionSurgInterventionLinkdocs].Value; }
            set { Fields[pCdaSectionSurgInterventionLinkdocs].Value = value; }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL' object
        /// </summary>
        /// <param name="isNew">If we get the new instance then use <b>true</b>; otherwise use <b>false</b> to get from the Library</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_LINKDOCS_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject lookup; otherwise the instance
            // comes from the given apartment. isNew defaults to true, so GetInstance() with no
            // arguments asks for a new object.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_LINKDOCS_DETAIL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SURG_INTERVENTION_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL' object
        /// </summary>
        /// <param name="primaryKey">The value of primary key for needed object</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_LINKDOCS_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload choice: GetInstance(true) or GetInstance() binds to the isNew overload,
            // while any argument typed as object, even a boxed bool, binds here and is taken as a
            // primary key.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_LINKDOCS_DETAIL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SURG_INTERVENTION_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region StepCompositions declaration
        /// <summary>
        /// Свойства для цепочки 'CdaSurgInterventionLinkdocsDetailID'
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionLinkdocsDetailID = new StepString("CdaSurgInterventionLinkdocsDetailID");
        /// <summary>
        /// Свойства для цепочки 'DocNote'
        /// </summary>
        public static readonly StepString siaDocNote = new StepString("DocNote");
        /// <summary>
        /// Свойства для цепочки 'DocCreateDate'
        /// </summary>
        public static readonly StepString siaDocCreateDate = new StepString("DocCreateDate");
        /// <summary>
        /// Свойства для цепочки 'DocSeries'
        /// </summary>
        public static readonly StepString siaDocSeries = new StepString("DocSeries");
        /// <summary>
        /// Свойства для цепочки 'DocNumber'
        /// </summary>
        public static readonly StepString siaDocNumber = new StepString("DocNumber");
        /// <summary>
        /// Свойства для цепочки 'UniqueMisId'
        /// </summary>
        public static readonly StepString siaUniqueMisId = new StepString("UniqueMisId");
        /// <summary>
        /// Свойства для цепочки 'UniqueRemdId'
        /// </summary>
        public static readonly StepString siaUniqueRemdId = new StepString("UniqueRemdId");
        /// <summary>
        /// Доступ к цепочке 'EhrRusSlm365'
        /// </summary>
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        /// <summary>
        /// Доступ к цепочке 'EhrRusVjqd8ittoj'
        /// </summary>
        public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
        /// <summary>
        /// Доступ к цепочке 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public static readonly StepString sipCdaSectionSurgInterventionLinkdocs = new StepString("CdaSectionSurgInterventionLinkdocs");
        #endregion
    }
}
