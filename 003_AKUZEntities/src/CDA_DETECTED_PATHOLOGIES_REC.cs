/*
 * Defines the record for an entity made of a Guid key and two links. One link points to a
 * CDA_SECTION_CONCLUSION_REC object, and the other to an EHR_RUS_MKB308 object. Slots live in the
 * inherited Fields collection under the constant names, and the link properties cast the stored
 * Value to the expected type. The constructors, the KernelGetObject factories and the GetInstance
 * overloads supply instances through the base or an Apartment.
 */
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Pairs with the protected serialization constructor, which delegates everything to the base.
    /// </summary>
    [Serializable]
    public class CDA_DETECTED_PATHOLOGIES_REC : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// Key of the Guid slot. The sia StepString below repeats the same text.
        /// </summary>
        public const string aCdaDetectedPathologiesRecID = "CdaDetectedPathologiesRecID";
        #endregion

        #region Properties
        /// <summary>
        /// These are the keys of the two link slots.
        /// </summary>
        public const string pCdaSectionConclusionRec = "CdaSectionConclusionRec";
        public const string pEhrRusMkb308 = "EhrRusMkb308";
		#endregion

        #region Constructors
        /// <summary>
        /// Passes _Entity as the data name.
        /// </summary>
        public CDA_DETECTED_PATHOLOGIES_REC() : base(_Entity)
        {
        }

        protected CDA_DETECTED_PATHOLOGIES_REC(string DataName): base(DataName)
        {
        }

        protected CDA_DETECTED_PATHOLOGIES_REC(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DETECTED_PATHOLOGIES_REC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Base factory hook that returns a new instance of this class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DETECTED_PATHOLOGIES_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank copy that carries over the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DETECTED_PATHOLOGIES_REC(DataName);
        }

        #region Element-properties
        #region Fields-properties
        public GuidField CdaDetectedPathologiesRecID
        {
            get { return (GuidField)Fields[aCdaDetectedPathologiesRecID]; }
        }
        #endregion

        #region Parent-properties
        /// <summary>
        /// An unset link reads as null. The setter stores the given object as is.
        /// </summary>
        public CDA_SECTION_CONCLUSION_REC CdaSectionConclusionRec
        {
            get { return (CDA_SECTION_CONCLUSION_REC)Fields[pCdaSectionConclusionRec].Value; }
            set { Fields[pCdaSectionConclusionRec].Value = value; }
        }

        public EHR_RUS_MKB308 EhrRusMkb308
        {
            get { return (EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
            set { Fields[pEhrRusMkb308].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// Uses the inherited lookup without an apartment and the apartment's own lookup otherwise.
        /// The cast throws if the result is of another type.
        /// </summary>
        public static CDA_DETECTED_PATHOLOGIES_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DETECTED_PATHOLOGIES_REC)GetInstance(_Entity, isNew);
            else
                return (CDA_DETECTED_PATHOLOGIES_REC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by key. A bool-typed key selects the isNew overload instead.
        /// </summary>
        public static CDA_DETECTED_PATHOLOGIES_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DETECTED_PATHOLOGIES_REC)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DETECTED_PATHOLOGIES_REC)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Detected pathologies". _Entity names the
        /// entity for every lookup.
        /// </summary>
        public const string ObjectDescription = @"Выявленные патологии";
        public const string _Entity = @"AKUZ.CDA_DETECTED_PATHOLOGIES_REC";
        #endregion

        #region StepStrings
        /// <summary>
        /// These StepStrings repeat the three slot names and must track the constants.
        /// </summary>
        public static readonly StepString siaCdaDetectedPathologiesRecID = new StepString("CdaDetectedPathologiesRecID");
        public static readonly StepString sipCdaSectionConclusionRec = new StepString("CdaSectionConclusionRec");
        public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
		#endregion
    }
}
