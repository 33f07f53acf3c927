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
    public class CDA_DGN_CLARIFICATION_DISEASE_ONKO : AKUZDataObject
    {
        public const string aCdaDgnClarificationDiseaseOnkoID = "CdaDgnClarificationDiseaseOnkoID";
        public const string pEhrRusHtz230 = "EhrRusHtz230";
        public const string pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko";

        public const string ObjectDescription = "Уточнение характера течения заболевания";
        public const string _Entity = "AKUZ.CDA_DGN_CLARIFICATION_DISEASE_ONKO";

        public CDA_DGN_CLARIFICATION_DISEASE_ONKO() : base("AKUZ.CDA_DGN_CLARIFICATION_DISEASE_ONKO") {}
        protected CDA_DGN_CLARIFICATION_DISEASE_ONKO(string DataName) : base(DataName) { }
        protected CDA_DGN_CLARIFICATION_DISEASE_ONKO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment,pkValue) {}
        protected CDA_DGN_CLARIFICATION_DISEASE_ONKO(SerializationInfo info, StreamingContext context) : base(info,context){}


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_CLARIFICATION_DISEASE_ONKO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN_CLARIFICATION_DISEASE_ONKO(this.DataName);
        }

        public GuidField CdaDgnClarificationDiseaseOnkoID { get { return (GuidField)this.Fields[aCdaDgnClarificationDiseaseOnkoID]; } }
        public new EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230 { get { return(EHR.Entities.EHR_RUS_HTZ230)this.Fields[pEhrRusHtz230].Value; } set { this.Fields[pEhrRusHtz230].Value = value; } }
        public new CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko { get { return(CDA_DGN_NOSOLOGICAL_ONKO)this.Fields[pCdaDgnNosologicalOnko].Value; } set { this.Fields[pCdaDgnNosologicalOnko].Value = value; } }

        //StepString section
        public static readonly StepString siaCdaDgnClarificationDiseaseOnkoID = new StepString("CdaDgnClarificationDiseaseOnkoID");
        public static readonly StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
        public static readonly StepString sipCdaDgnNosologicalOnko = new StepString("CdaDgnNosologicalOnko");

        /// <summary>
        /// Gets an instance of CDA_DGN_CLARIFICATION_DISEASE_ONKO.
        /// </summary>
        /// <param name="isNew">Indicates whether the instance is new.</param>
        /// <returns>An instance of CDA_DGN_CLARIFICATION_DISEASE_ONKO</returns>
        public static CDA_DGN_CLARIFICATION_DISEASE_ONKO GetInstance(
            Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_DGN_CLARIFICATION_DISEASE_ONKO)GetInstance(_Entity, isNew);
            return (CDA_DGN_CLARIFICATION_DISEASE_ONKO)apartment.GetInstance(_Entity, isNew);
        }
        
        public static CDA_DGN_CLARIFICATION_DISEASE_ONKO GetInstance(
            object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DGN_CLARIFICATION_DISEASE_ONKO)GetInstance(_Entity, primaryKey);
            return (CDA_DGN_CLARIFICATION_DISEASE_ONKO)apartment.GetInstance(_Entity, primaryKey);
        }
    }//CDA_DGN_CLARIFICATION_DISEASE_ONKO
}
