/*
 * CDA_ONKO_DGN_COMPLICATION holds one complication record: a text Diagnosis, a DiagnosisDateTime
 * and three references, all read from the inherited Fields collection through its key constants.
 * Scalars come back as typed field wrappers and references as casts of a field's Value.
 * GetInstance routes creation or loading through BaseObject or a given Apartment, and
 * KernelGetObject returns the concrete class. The class overrides neither GetRequiredAttributes
 * nor InternalValidate, so it adds no required attributes or checks of its own.
 */
namespace AKUZ.Entities
{
    using System;
    
    using PriteTra.Common;
    using Fields = PriteTra.Common.Fields;

    /// <summary>
    /// Осложнение заключительного диагноза
    /// </summary>
    [Serializable]
    public class CDA_ONKO_DGN_COMPLICATION : AKUZDataObject
    {

        #region Constants

        /// <summary>ID</summary> // PK
        public const string aCdaOnkoDgnComplicationID = "CdaOnkoDgnComplicationID";

        /// <summary>
        /// Key strings must match the attribute names Fields is keyed by, and each one is reused by
        /// a StepString below.
        /// </summary>
        public const string aDiagnosis = "Diagnosis";

        public const string aDiagnosisDateTime = "DiagnosisDateTime";

        /// <summary>1(CdaOnkoCodeDgnFinal)</summary>
        public const string pCdaOnkoCodeDgnFinal = "CdaOnkoCodeDgnFinal";

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

        /// <summary>Осложнение заключительного диагноза</summary>
        public const string pEhrRusMkb308 = "EhrRusMkb308";

        public const string ObjectDescription = "Осложнение заключительного диагноза";

        /// <summary>
        /// Entity name used by the base constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_DGN_COMPLICATION";

        #endregion

        #region Construction

        /// <summary>
        /// Nothing is registered in the body, so every key must already be present once
        /// base(_Entity) returns.
        /// </summary>
        public CDA_ONKO_DGN_COMPLICATION() : base(_Entity)
        {
            #region Register Fields

            #endregion

            #region Register Objects

            #endregion
        }

        protected CDA_ONKO_DGN_COMPLICATION(string DataName) : base(DataName) { }
		protected CDA_ONKO_DGN_COMPLICATION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_DGN_COMPLICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

        /// <summary>
        /// Lets the base create this concrete class for a description, apartment and key, which the
        /// casts in GetInstance need.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_DGN_COMPLICATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_DGN_COMPLICATION(this.DataName);
        }
        #endregion

        /// <summary>ID</summary> // PK
        public Fields.GuidField CdaOnkoDgnComplicationID { get { return (Fields.GuidField)Fields[aCdaOnkoDgnComplicationID]; } }

        /// <summary>
        /// The getter casts to StringField, so a field held under another type throws
        /// InvalidCastException.
        /// </summary>
        public Fields.StringField Diagnosis { get { return (Fields.StringField)Fields[aDiagnosis]; } }

        public Fields.DateTimeField DiagnosisDateTime { get { return (Fields.DateTimeField)Fields[aDiagnosisDateTime]; } }

        /// <summary>1(CdaOnkoCodeDgnFinal)</summary>
        public CDA_ONKO_CODE_DGN_FINAL CdaOnkoCodeDgnFinal
        {
            // Returns null when the Value is null; a Value of another type throws
            // InvalidCastException.
            get
            {
                return (CDA_ONKO_CODE_DGN_FINAL)this.Fields[pCdaOnkoCodeDgnFinal].Value;
            }
            set
            {
                this.Fields[pCdaOnkoCodeDgnFinal].Value = value;
            }
        }

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value;
            }
            set
            {
                this.Fields[pEhrRusMk291qg5ln].Value = value;
            }
        }

        /// <summary>Осложнение заключительного диагноза</summary>
        public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value;
            }
            set
            {
                this.Fields[pEhrRusMkb308].Value = value;
            }
        }


        #region Static BusinessObject Instance
        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the Apartment's. isNew is
        /// passed through unchanged.
        /// </summary>
        public static CDA_ONKO_DGN_COMPLICATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_ONKO_DGN_COMPLICATION)BaseObject.GetInstance(_Entity, isNew);
            else 
                return (CDA_ONKO_DGN_COMPLICATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Chosen for any key that is not a bool, because a bool argument binds to the isNew
        /// overload instead.
        /// </summary>
        public static CDA_ONKO_DGN_COMPLICATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_ONKO_DGN_COMPLICATION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_DGN_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        #region Static Item&StepPaths

        /// <summary>ID</summary> // PK
        public static readonly PriteTra.Expression.StepString siaCdaOnkoDgnComplicationID = new PriteTra.Expression.StepString(aCdaOnkoDgnComplicationID);

        public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(aDiagnosis);

        public static readonly PriteTra.Expression.StepString siaDiagnosisDateTime = new PriteTra.Expression.StepString(aDiagnosisDateTime);

        /// <summary>1(CdaOnkoCodeDgnFinal)</summary>
        public static readonly PriteTra.Expression.StepString sipCdaOnkoCodeDgnFinal = new PriteTra.Expression.StepString(pCdaOnkoCodeDgnFinal);

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusMk291qg5ln = new PriteTra.Expression.StepString(pEhrRusMk291qg5ln);

        /// <summary>Осложнение заключительного диагноза</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusMkb308 = new PriteTra.Expression.StepString(pEhrRusMkb308);
        
        #endregion

    }
}
