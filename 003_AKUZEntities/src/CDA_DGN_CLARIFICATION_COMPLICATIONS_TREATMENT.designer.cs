using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VMP.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT : AKUZDataObject
    {
        public const string aCdaDgnClarificationComplicationsTreatmentID = "CdaDgnClarificationComplicationsTreatmentID";
        public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
        public const string pCdaDgnClarification = "CdaDgnClarification";

        public const string ObjectDescription = "Осложнения лечения у пациента с ОКС";
        public const string _Entity = "AKUZ.CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT";

        public CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT() : base("AKUZ.CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT") {}
        protected CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT(string DataName) : base(DataName) { }
        protected CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment,pkValue) {}
        protected CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT(SerializationInfo info, StreamingContext context) : base(info,context){}


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT(this.DataName);
        }

        public GuidField CdaDgnClarificationComplicationsTreatmentID { get { return (GuidField)this.Fields[aCdaDgnClarificationComplicationsTreatmentID]; } }
        public new EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n { get { return(EHR.Entities.EHR_RUS_RVU1ATM49N)this.Fields[pEhrRusRvu1atm49n].Value; } set { this.Fields[pEhrRusRvu1atm49n].Value = value; } }
        public new CDA_DGN_CLARIFICATION CdaDgnClarification { get { return(CDA_DGN_CLARIFICATION)this.Fields[pCdaDgnClarification].Value; } set { this.Fields[pCdaDgnClarification].Value = value; } }

        //StepString section
        public static readonly StepString siaCdaDgnClarificationComplicationsTreatmentID = new StepString("CdaDgnClarificationComplicationsTreatmentID");
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString("EhrRusRvu1atm49n");
        public static readonly StepString sipCdaDgnClarification = new StepString("CdaDgnClarification");

        /// <summary>
        /// Gets an instance of CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT.
        /// </summary>
        /// <param name="isNew">Indicates whether the instance is new.</param>
        /// <returns>An instance of CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT</returns>
        public static CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT GetInstance(
            Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT)GetInstance(_Entity, isNew);
            return (CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT)apartment.GetInstance(_Entity, isNew);
        }
        
        public static CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT GetInstance(
            object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT)GetInstance(_Entity, primaryKey);
            return (CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
        }
    }//CDA_DGN_CLARIFICATION_COMPLICATIONS_TREATMENT
}
