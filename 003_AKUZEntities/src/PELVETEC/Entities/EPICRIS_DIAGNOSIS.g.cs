using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Server;
using PriteTra.Common.Fields;
using PriteTra.Common;
namespace AKUZ.Entities
{
    [System.Serializable]
    public class EPICRIS_DIAGNOSIS: DIAGNOSIS
        {
        public EPICRIS_DIAGNOSIS():base("AKUZ.EPICRIS_DIAGNOSIS")
        {
        }

        protected EPICRIS_DIAGNOSIS(string DataName)
            : base(DataName)
        {
        }
		protected EPICRIS_DIAGNOSIS(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected EPICRIS_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
        {
            return new EPICRIS_DIAGNOSIS(od, apartment,pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EPICRIS_DIAGNOSIS(this.DataName);
        }

        public static readonly StepString sichDiagnosisType = new StepString(chDiagnosisType);
        public static readonly StepString sipHospitalSummaryEpicris = new StepString(pHospitalSummaryEpicris);
        public static readonly StepString sipMes = new StepString(pMes);
        public static readonly StepString sipResearch = new StepString(pResearch);


		public  const string chDiagnosisType = "DiagnosisType";
		public  const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";
		public  const string pMes = "Mes";
		public  const string pResearch = "Research";


		public const string ObjectDescription = "Диагнозы при выписке";

		public const string _Entity = "AKUZ.EPICRIS_DIAGNOSIS";
    

        public ChoiceField DiagnosisType
        {
		    get{return ((ChoiceField)(this.Fields[chDiagnosisType]));}
        }

        public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
        {
		set{this.Fields[pHospitalSummaryEpicris].Value=value;}
		get{return ((HOSPITAL_SUMMARY_EPICRIS)(this.Fields[pHospitalSummaryEpicris].Value));}
        }
        public MES Mes
        {
		set{this.Fields[pMes].Value=value;}
		get{return ((MES)(this.Fields[pMes].Value));}
        }
        public MEDICAL_SERVICE Research
        {
		set{this.Fields[pResearch].Value=value;}
		get{return ((MEDICAL_SERVICE)(this.Fields[pResearch].Value));}
        }

		
		public static class _DiagnosisType
		{
			public const int  _0=0;
			public const int  _1=1;
			public const int  _2=2;
			public const int  _3=3;
		}

		
        public static EPICRIS_DIAGNOSIS GetInstance(bool isNew=true,Apartment apartment=null)
		{
			if(apartment == null)
            return (EPICRIS_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
			return (EPICRIS_DIAGNOSIS)apartment.GetInstance(_Entity,isNew);
		}

        public static EPICRIS_DIAGNOSIS GetInstance(object primaryKey,Apartment apartment=null)
        {
			if(apartment == null)
            return (EPICRIS_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
			return (EPICRIS_DIAGNOSIS)apartment.GetInstance(_Entity,primaryKey);
        }
	
	}


}
