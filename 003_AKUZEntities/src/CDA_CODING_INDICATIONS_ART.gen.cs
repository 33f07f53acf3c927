/*
 * Defines the data object for entity "AKUZ.CDA_CODING_INDICATIONS_ART" on top of AKUZDataObject,
 * holding a Guid identifier and two references. Each value lives in the inherited Fields
 * collection under a string-constant key. Typed properties fetch that value and cast it, and
 * static StepString objects wrap the same keys. Instances come from the static GetInstance
 * overloads, which route to BaseObject or to a given Apartment, and the KernelGetObject overrides
 * let the base class build this concrete type.
 */
#region Using...
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
#endregion // Using...

namespace AKUZ.Entities
{
    /// <summary>
    /// Auto-generated CDA_CODING_INDICATIONS_ART.
    /// </summary>
    [Serializable]
    public class CDA_CODING_INDICATIONS_ART : AKUZDataObject
    {
        #region Field constants.
        public const string aCdaCodingIndicationsArtID = "CdaCodingIndicationsArtID";
        #endregion // Field constants.
        #region References.
        public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
        public const string pEhrRusIgum5lcshe = "EhrRusIgum5lcshe";
        #endregion // References.
        // Other constants.
        public const string ObjectDescription = @"Кодирование показаний к выполнению ВРТ";
        /// <summary>
        /// Entity name handed to GetInstance. It repeats the literal in the public constructor, so
        /// the two must be changed together.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_CODING_INDICATIONS_ART";
        #region Constructors.
        public CDA_CODING_INDICATIONS_ART() : base("AKUZ.CDA_CODING_INDICATIONS_ART"){}
        protected CDA_CODING_INDICATIONS_ART(string DataName) : base(DataName) {}
        protected CDA_CODING_INDICATIONS_ART(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for the Serializable pattern; it passes the stored data
        /// straight to the base class.
        /// </summary>
        protected CDA_CODING_INDICATIONS_ART(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // Constructors.

        #region KernelGetObject(), etc.
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_CODING_INDICATIONS_ART(od, apartment, pkValue); }
        /// <summary>
        /// Builds a new object carrying this instance's DataName instead of the fixed entity name.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CDA_CODING_INDICATIONS_ART(DataName); }
        #endregion // KernelGetObject(), etc.

        #region Properties.
        public GuidField CdaCodingIndicationsArtID { get { return (GuidField) Fields[aCdaCodingIndicationsArtID]; } }
        public static readonly StepString siaCdaCodingIndicationsArtID = new StepString(aCdaCodingIndicationsArtID);
        public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
        {
            // A null field value comes back as null. A value of another type makes the cast throw
            // InvalidCastException.
            get { return (CDA_SECTION_USE_ASSIST_REP_TECH) Fields[pCdaSectionUseAssistRepTech].Value; }
            set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
        }
        public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString(pCdaSectionUseAssistRepTech);
        public EHR.Entities.EHR_RUS_IGUM5LCSHE EhrRusIgum5lcshe
        {
            get { return (EHR.Entities.EHR_RUS_IGUM5LCSHE) Fields[pEhrRusIgum5lcshe].Value; }
            set { Fields[pEhrRusIgum5lcshe].Value = value; }
        }
        public static readonly StepString sipEhrRusIgum5lcshe = new StepString(pEhrRusIgum5lcshe);
        #endregion // Properties.

        #region GetInstance(), etc.
        /// <summary>
        /// Example: GetInstance(false) calls
        /// BaseObject.GetInstance("AKUZ.CDA_CODING_INDICATIONS_ART", false); with an apartment the
        /// same arguments go to apartment.GetInstance. A bool argument binds to this overload, not
        /// to the primary-key one.
        /// </summary>
        public static CDA_CODING_INDICATIONS_ART GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_INDICATIONS_ART) BaseObject.GetInstance(_Entity, isNew) :
                (CDA_CODING_INDICATIONS_ART) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Looks an object up by primary key through the apartment, or through BaseObject when none
        /// is given. The result is cast, so an object of another type throws.
        /// </summary>
        public static CDA_CODING_INDICATIONS_ART GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_INDICATIONS_ART) BaseObject.GetInstance(_Entity, primaryKey) :
                (CDA_CODING_INDICATIONS_ART) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // GetInstance(), etc.
    }
}
