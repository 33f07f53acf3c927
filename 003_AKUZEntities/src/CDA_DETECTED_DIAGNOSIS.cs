/*
 * Defines the record for an entity with a Guid key, two text slots named MkbCode and Diagnosis,
 * and one link to a CDA_SECTION_RISKFACTOR object. Properties find each slot by its constant name
 * in the inherited Fields collection. Instances come from the constructors, from the
 * KernelGetObject factories the base calls, or from GetInstance, which goes either to the base or
 * to a given Apartment.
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
    /// The protected (SerializationInfo, StreamingContext) constructor goes with this attribute and
    /// lets the base restore the state.
    /// </summary>
    [Serializable]
    public class CDA_DETECTED_DIAGNOSIS : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// These are keys into Fields, and they are repeated as sia StepStrings below.
        /// </summary>
        public const string aCdaDetectedDiagnosisID = "CdaDetectedDiagnosisID";
        public const string aMkbCode = "MkbCode";
        public const string aDiagnosis = "Diagnosis";
        #endregion

        #region Properties
        public const string pCdaSectionRiskfactor = "CdaSectionRiskfactor";
		#endregion

        #region Constructors
        /// <summary>
        /// Sets the data name to _Entity.
        /// </summary>
        public CDA_DETECTED_DIAGNOSIS() : base(_Entity)
        {
        }

        protected CDA_DETECTED_DIAGNOSIS(string DataName): base(DataName)
        {
        }

        protected CDA_DETECTED_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DETECTED_DIAGNOSIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Lets the base build an object of this exact class for a given description, apartment and
        /// key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DETECTED_DIAGNOSIS(od, apartment, pkValue);
        }

        /// <summary>
        /// The copy keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DETECTED_DIAGNOSIS(DataName);
        }

        #region Element-properties
        #region Fields-properties
        public GuidField CdaDetectedDiagnosisID
        {
            get { return (GuidField)Fields[aCdaDetectedDiagnosisID]; }
        }

        /// <summary>
        /// MkbCode and Diagnosis are independent string slots, and nothing here keeps one
        /// consistent with the other.
        /// </summary>
        public StringField MkbCode
        {
            get { return (StringField)Fields[aMkbCode]; }
        }

        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }
        #endregion

        #region Parent-properties
        /// <summary>
        /// This is the only link. It reads null when unset, because the cast passes null through.
        /// </summary>
        public CDA_SECTION_RISKFACTOR CdaSectionRiskfactor
        {
            get { return (CDA_SECTION_RISKFACTOR)Fields[pCdaSectionRiskfactor].Value; }
            set { Fields[pCdaSectionRiskfactor].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// Chooses the inherited static lookup when apartment is null, otherwise the apartment's
        /// lookup. The explicit cast fails on any other returned type.
        /// </summary>
        public static CDA_DETECTED_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DETECTED_DIAGNOSIS)GetInstance(_Entity, isNew);
            else
                return (CDA_DETECTED_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Key lookup. A key whose static type is bool binds to the isNew overload above instead.
        /// </summary>
        public static CDA_DETECTED_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DETECTED_DIAGNOSIS)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DETECTED_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Detected diagnosis". _Entity is the entity
        /// name passed to every lookup.
        /// </summary>
        public const string ObjectDescription = @"Выявленный диагноз";
        public const string _Entity = @"AKUZ.CDA_DETECTED_DIAGNOSIS";
        #endregion

        #region StepStrings
        /// <summary>
        /// Holds one StepString per slot, with the same spelling as the constants.
        /// </summary>
        public static readonly StepString siaCdaDetectedDiagnosisID = new StepString("CdaDetectedDiagnosisID");
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString sipCdaSectionRiskfactor = new StepString("CdaSectionRiskfactor");
		#endregion
    }
}
