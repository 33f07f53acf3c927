/*
 * Defines a serializable entity holding an epidemiological history text, a Guid key field and a
 * link to a CDA_ROUTTODIAG object, stored in the inherited Fields collection under the constants
 * below. It adds no validation, so only the base rules apply. Instances come from the static
 * GetInstance overloads, routed through an apartment when one is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_EPIDEM_ROUTTODIAG : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Keys used to index Fields; each must match the text of its StepString twin at the end of
        /// the class.
        /// </summary>
        public const string aEpidemiologicalHistory = "EpidemiologicalHistory";
        public const string aCdaSectionEpidemRouttodiagID = "CdaSectionEpidemRouttodiagID";
        public const string pCdaRouttodiag = "CdaRouttodiag";
        public const string ObjectDescription = "Эпидемиологический анамнез";
        public const string _Entity = "AKUZ.CDA_SECTION_EPIDEM_ROUTTODIAG";
        #endregion
        #region Constructors
        public CDA_SECTION_EPIDEM_ROUTTODIAG() : base(_Entity) {}
        protected CDA_SECTION_EPIDEM_ROUTTODIAG(string DataName) : base(DataName) {}
        protected CDA_SECTION_EPIDEM_ROUTTODIAG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_EPIDEM_ROUTTODIAG(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_EPIDEM_ROUTTODIAG(od, apartment, pkValue);
            return obj;
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_EPIDEM_ROUTTODIAG(this.DataName);
        }
        /// <summary>
        /// Returns the StringField itself rather than its text.
        /// </summary>
        public StringField EpidemiologicalHistory
        {
            get { return (StringField)this.Fields[aEpidemiologicalHistory]; }
        }
        public GuidField CdaSectionEpidemRouttodiagID
        {
            get { return (GuidField)this.Fields[aCdaSectionEpidemRouttodiagID]; }
        }
        /// <summary>
        /// Reads and writes the linked object through the field's Value; the cast throws if the
        /// stored Value is of another type.
        /// </summary>
        public CDA_ROUTTODIAG CdaRouttodiag
        {
            get { return (CDA_ROUTTODIAG)this.Fields[pCdaRouttodiag].Value; }
            set { this.Fields[pCdaRouttodiag].Value = value; }
        }
        /// <summary>
        /// GetInstance() and GetInstance(true) both bind here; only an argument typed as object or
        /// another non-bool type reaches the primaryKey overload.
        /// </summary>
        public static CDA_SECTION_EPIDEM_ROUTTODIAG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EPIDEM_ROUTTODIAG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_EPIDEM_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_EPIDEM_ROUTTODIAG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EPIDEM_ROUTTODIAG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_EPIDEM_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path steps whose text mirrors the constants above.
        /// </summary>
        public static readonly StepString siaEpidemiologicalHistory = new StepString("EpidemiologicalHistory");
        public static readonly StepString siaCdaSectionEpidemRouttodiagID = new StepString("CdaSectionEpidemRouttodiagID");
        public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");
        #endregion // Steps
    }
}
