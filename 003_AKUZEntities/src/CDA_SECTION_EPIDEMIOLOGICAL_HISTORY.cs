/*
 * Defines a serializable entity with a Guid key field, a free-text field and one link to a
 * CDA_SECTION_ANAMNESIS_LIFE_REC object, all kept in the inherited Fields collection under the
 * constants below. It overrides no validation, so only the base rules apply. Instances come from
 * the static GetInstance overloads, which route through an apartment or through BaseObject.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_EPIDEMIOLOGICAL_HISTORY : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Keys used to index Fields; each must match the text of its StepString twin at the end of
        /// the class.
        /// </summary>
        public const string aCdaSectionEpidemiologicalHistoryID = "CdaSectionEpidemiologicalHistoryID";
        public const string aEpiAnam = "EpiAnam";
        public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
        public const string ObjectDescription = "Эпидемиологический анамнез";
        public const string _Entity = "AKUZ.CDA_SECTION_EPIDEMIOLOGICAL_HISTORY";
        #endregion
        #region Constructors
        public CDA_SECTION_EPIDEMIOLOGICAL_HISTORY() : base(_Entity) {}
        protected CDA_SECTION_EPIDEMIOLOGICAL_HISTORY(string DataName) : base(DataName) {}
        protected CDA_SECTION_EPIDEMIOLOGICAL_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_EPIDEMIOLOGICAL_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_EPIDEMIOLOGICAL_HISTORY(od, apartment, pkValue);
            return obj;
        }
        /// <summary>
        /// Uses this.DataName, so the new object keeps the entity name the current one was built
        /// with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_EPIDEMIOLOGICAL_HISTORY(this.DataName);
        }
        public GuidField CdaSectionEpidemiologicalHistoryID
        {
            get { return (GuidField)this.Fields[aCdaSectionEpidemiologicalHistoryID]; }
        }
        /// <summary>
        /// Returns the StringField itself; the text is read or set through that field object.
        /// </summary>
        public StringField EpiAnam
        {
            get { return (StringField)this.Fields[aEpiAnam]; }
        }
        /// <summary>
        /// Reads and writes the linked anamnesis section through the field's Value; a null Value is
        /// returned as null.
        /// </summary>
        public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
        {
            get { return (CDA_SECTION_ANAMNESIS_LIFE_REC)this.Fields[pCdaSectionAnamnesisLifeRec].Value; }
            set { this.Fields[pCdaSectionAnamnesisLifeRec].Value = value; }
        }
        /// <summary>
        /// Uses the apartment when one is given, otherwise BaseObject. A call with no arguments or
        /// with a bool binds here rather than to the primaryKey overload.
        /// </summary>
        public static CDA_SECTION_EPIDEMIOLOGICAL_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_EPIDEMIOLOGICAL_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path steps whose text mirrors the constants above.
        /// </summary>
        public static readonly StepString siaCdaSectionEpidemiologicalHistoryID = new StepString("CdaSectionEpidemiologicalHistoryID");
        public static readonly StepString siaEpiAnam = new StepString("EpiAnam");
        public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString("CdaSectionAnamnesisLifeRec");
        #endregion // Steps
    }
}
