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
    /// Связка для сведений о групповой принадлежности крови
    /// </summary>
    [Serializable]
    public class CDA_SURG_INTERVENTION_PATINFO_LINK : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// Имя поля 'CdaSurgInterventionPatinfoLinkID'
        /// </summary>
        public const string aCdaSurgInterventionPatinfoLinkID = "CdaSurgInterventionPatinfoLinkID";
        /// <summary>
        /// Имя ссылки на сущность 'EhrRusGrp472'
        /// </summary>
        public const string pEhrRusGrp472 = "EhrRusGrp472";
        /// <summary>
        /// Имя ссылки на сущность 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public const string pCdaSectionSurgInterventionPatinfo = "CdaSectionSurgInterventionPatinfo";
        /// <summary>
        /// Описание объекта (русскоязычное)
        /// </summary>
        public const string ObjectDescription = "Связка для сведений о групповой принадлежности крови";
        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK";
        #endregion
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        public CDA_SURG_INTERVENTION_PATINFO_LINK()
            : base("AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK")
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PATINFO_LINK(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PATINFO_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PATINFO_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class so that the casts in both GetInstance methods hold; any
            // other type there would throw InvalidCastException.
            return new CDA_SURG_INTERVENTION_PATINFO_LINK(od, apartment, pkValue);
        }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so an instance made under another entity name through
            // the protected constructor produces new objects with that name too.
            return new CDA_SURG_INTERVENTION_PATINFO_LINK(DataName);
        }
        #region Accessor's properties

        /// <summary>
        /// Доступ к полю 'CdaSurgInterventionPatinfoLinkID'
        /// </summary>
        public GuidField CdaSurgInterventionPatinfoLinkID
        {
            // Key accessor without setter; the Guid is set through the returned GuidField, and the
            // cast fails if the field under that name has another type.
            get { return (GuidField)Fields[aCdaSurgInterventionPatinfoLinkID]; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'EhrRusGrp472'
        /// </summary>
        public EHR_RUS_GRP472 EhrRusGrp472
        {
            // Each instance carries exactly two references: one EhrRusGrp472 value and the
            // CdaSectionSurgInterventionPatinfo section it belongs to. A null Value is returned as
            // null; a value of another type makes the cast throw.
            get { return (EHR_RUS_GRP472)Fields[pEhrRusGrp472].Value; }
            set { Fields[pEhrRusGrp472].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_PATINFO CdaSectionSurgInterventionPatinfo
        {
            // The field key string must match the attribute name in the entity description;
            // changing only the constant breaks both getter and setter.
            get { return (CDA_SECTION_SURG_INTERVENTION_PATINFO)Fields[pCdaSectionSurgInterventionPatinfo].Value; }
            set { Fields[pCdaSectionSurgInterventionPatinfo].Value = value; }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK' object
        /// </summary>
        /// <param name="isNew">If we get the new instance then use <b>true</b>; otherwise use <b>false</b> to get from the Library</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_PATINFO_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject lookup is used, otherwise the
            // apartment's. The returned object is cast, so the entity registered as _Entity must
            // be this class.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_PATINFO_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SURG_INTERVENTION_PATINFO_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK' object
        /// </summary>
        /// <param name="primaryKey">The value of primary key for needed object</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_PATINFO_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Called with a bool, or with no argument, C# picks the isNew overload; an argument
            // typed as object, even a boxed bool, lands here and is treated as a primary key.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_PATINFO_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SURG_INTERVENTION_PATINFO_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region StepCompositions declaration
        /// <summary>
        /// Свойства для цепочки 'CdaSurgInterventionPatinfoLinkID'
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionPatinfoLinkID = new StepString("CdaSurgInterventionPatinfoLinkID");
        /// <summary>
        /// Доступ к цепочке 'EhrRusGrp472'
        /// </summary>
        public static readonly StepString sipEhrRusGrp472 = new StepString("EhrRusGrp472");
        /// <summary>
        /// Доступ к цепочке 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public static readonly StepString sipCdaSectionSurgInterventionPatinfo = new StepString("CdaSectionSurgInterventionPatinfo");
        #endregion
    }
}
