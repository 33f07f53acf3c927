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
    public class CDA_DGN_COMPLICATIONS_TREATMENT_COMMON : AKUZDataObject
    {
        public const string aCdaDgnComplicationsTreatmentCommonID = "CdaDgnComplicationsTreatmentCommonID";
        public const string pEhrRusStr473 = "EhrRusStr473";
        public const string pCdaDgnClarification = "CdaDgnClarification";

        public const string ObjectDescription = "Осложнения лечения у пациента с ОНМК (общие)";
        public const string _Entity = "AKUZ.CDA_DGN_COMPLICATIONS_TREATMENT_COMMON";

        public CDA_DGN_COMPLICATIONS_TREATMENT_COMMON() : base("AKUZ.CDA_DGN_COMPLICATIONS_TREATMENT_COMMON") {}
        protected CDA_DGN_COMPLICATIONS_TREATMENT_COMMON(string DataName) : base(DataName) { }
        protected CDA_DGN_COMPLICATIONS_TREATMENT_COMMON(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment,pkValue) {}
        protected CDA_DGN_COMPLICATIONS_TREATMENT_COMMON(SerializationInfo info, StreamingContext context) : base(info,context){}


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_COMPLICATIONS_TREATMENT_COMMON(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN_COMPLICATIONS_TREATMENT_COMMON(this.DataName);
        }

        public GuidField CdaDgnComplicationsTreatmentCommonID { get { return (GuidField)this.Fields[aCdaDgnComplicationsTreatmentCommonID]; } }
        public new EHR.Entities.EHR_RUS_STR473 EhrRusStr473 { get { return(EHR.Entities.EHR_RUS_STR473)this.Fields[pEhrRusStr473].Value; } set { this.Fields[pEhrRusStr473].Value = value; } }
        public new CDA_DGN_CLARIFICATION CdaDgnClarification { get { return(CDA_DGN_CLARIFICATION)this.Fields[pCdaDgnClarification].Value; } set { this.Fields[pCdaDgnClarification].Value = value; } }

        //StepString section
        public static readonly StepString siaCdaDgnComplicationsTreatmentCommonID = new StepString("CdaDgnComplicationsTreatmentCommonID");
        public static readonly StepString sipEhrRusStr473 = new StepString("EhrRusStr473");
        public static readonly StepString sipCdaDgnClarification = new StepString("CdaDgnClarification");

        /// <summary>
        /// Gets an instance of CDA_DGN_COMPLICATIONS_TREATMENT_COMMON.
        /// </summary>
        /// <param name="isNew">Indicates whether the instance is new.</param>
        /// <returns>An instance of CDA_DGN_COMPLICATIONS_TREATMENT_COMMON</returns>
        public static CDA_DGN_COMPLICATIONS_TREATMENT_COMMON GetInstance(
            Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_DGN_COMPLICATIONS_TREATMENT_COMMON)GetInstance(_Entity, isNew);
            return (CDA_DGN_COMPLICATIONS_TREATMENT_COMMON)apartment.GetInstance(_Entity, isNew);
        }
        
        public static CDA_DGN_COMPLICATIONS_TREATMENT_COMMON GetInstance(
            object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DGN_COMPLICATIONS_TREATMENT_COMMON)GetInstance(_Entity, primaryKey);
            return (CDA_DGN_COMPLICATIONS_TREATMENT_COMMON)apartment.GetInstance(_Entity, primaryKey);
        }
    }//CDA_DGN_COMPLICATIONS_TREATMENT_COMMON
}
