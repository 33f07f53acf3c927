/*
 * Defines the entity for a disease found during an examination, adding a treatment start date to
 * OUTCOME_OF_INSPECTION. GetRequiredAttributes and InternalValidate go together. Under a
 * ValidationContext the first asks for MKBCode, SicknessMode and PostingDate, and the second uses
 * those same values to decide which required-field errors to add.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Entities;
    using VCLib.Entities;

    
    [Serializable()]
    public class OUTCOME_OF_EXAMINATION_DISEASE : OUTCOME_OF_INSPECTION {
        
        public const string aThreatmentStartDate = "ThreatmentStartDate";
        
        public const string ObjectDescription = "Заболевание, выявленное при проведении диспансеризации";

        public const string _Entity = "AKUZ.OUTCOME_OF_EXAMINATION_DISEASE";

        public static readonly StepString siaThreatmentStartDate = new StepString("ThreatmentStartDate");

        public OUTCOME_OF_EXAMINATION_DISEASE() : 
                base("AKUZ.OUTCOME_OF_EXAMINATION_DISEASE") {
        }
        protected OUTCOME_OF_EXAMINATION_DISEASE(string DataName) : 
                base(DataName) {
        }

        protected OUTCOME_OF_EXAMINATION_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue) {
        }
        
        protected OUTCOME_OF_EXAMINATION_DISEASE(SerializationInfo info, StreamingContext context) : 
        base(info, context) {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new OUTCOME_OF_EXAMINATION_DISEASE(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new OUTCOME_OF_EXAMINATION_DISEASE(this.DataName);
        }
        
        /// <summary>
        /// Date field looked up under the key spelled ThreatmentStartDate; the key must keep this
        /// spelling to match the stored field name.
        /// </summary>
        public DateTimeField ThreatmentStartDate {
            get {
                return (DateTimeField)(Fields[aThreatmentStartDate]);
            }
        }

        /// <summary>
        /// Uses the global factory when no Apartment is given, otherwise the Apartment's, and casts
        /// the result to this type.
        /// </summary>
        public new static OUTCOME_OF_EXAMINATION_DISEASE GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null))
            {
                return ((OUTCOME_OF_EXAMINATION_DISEASE)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((OUTCOME_OF_EXAMINATION_DISEASE)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        public new static OUTCOME_OF_EXAMINATION_DISEASE GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null))
            {
                return ((OUTCOME_OF_EXAMINATION_DISEASE)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((OUTCOME_OF_EXAMINATION_DISEASE)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Under a ValidationContext, gathers the three paths into their own PathsCollection and
        /// adds that collection to the parent's list as one entry, instead of adding each Path
        /// separately. Other contexts get the parent's list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                PathsCollection required = new PathsCollection();
                required.Add(OUTCOME_OF_INSPECTION.siaMKBCode);
                required.Add(OUTCOME_OF_INSPECTION.sipSicknessMode);
                required.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                paths.Add(required);
            }
            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);  
            // An empty MKBCode becomes an empty string, so the length check below can run without
            // reading Value.
            string mkbCode = !this.MKBCode.IsEmpty ? MKBCode.Value : string.Empty;
            // SicknessMode is required only when a code is present and its first letter,
            // upper-cased, is not Z. For example, "J45" with no SicknessMode gives an error, while
            // "z00" or an empty code gives none.
            if (this.SicknessMode == null && mkbCode.Length > 0)
            {
                if (mkbCode[0].ToString().ToUpper() != "Z")
                {
                    errors[this, OUTCOME_OF_INSPECTION.sipSicknessMode] = "Обязательное поле";
                }
            }
            // PostingDate is required in every case, whatever the code is.
            if (this.PostingDate.IsNull)
            {
                errors[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
            }
            return errors;
        }
    }

}
