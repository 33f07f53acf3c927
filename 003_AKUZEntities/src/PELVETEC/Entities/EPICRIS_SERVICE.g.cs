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
    public class EPICRIS_SERVICE: AKUZDataObject
        {
		
        public static class _ServiceType
		{
			public const int  _0=0;
			public const int  _1=1;
			public const int  _2=2;
			public const int  _3=3;
		}

		public EPICRIS_SERVICE():base("AKUZ.EPICRIS_SERVICE")
        {
        }

        protected EPICRIS_SERVICE(string DataName)
            : base(DataName)
        {
        }
		protected EPICRIS_SERVICE(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected EPICRIS_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
        {
            return new EPICRIS_SERVICE(od, apartment,pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EPICRIS_SERVICE(this.DataName);
        }

        public static readonly StepString siaEpicrisServiceID = new StepString(aEpicrisServiceID);
        public static readonly StepString siaPostingDate = new StepString(aPostingDate);
        public static readonly StepString siaServiceName = new StepString(aServiceName);
        public static readonly StepString siaDecsription = new StepString(aDecsription);
        public static readonly StepString siaServiceResult = new StepString(aServiceResult);
        public static readonly StepString siaPostString = new StepString(aPostString);
        public static readonly StepString sichServiceType = new StepString(chServiceType);
        public static readonly StepString sipHospitalSummaryEpicris = new StepString(pHospitalSummaryEpicris);
        public static readonly StepString sicEpicrisServiceParameters = new StepString(cEpicrisServiceParameters);


		public  const string aEpicrisServiceID = "EpicrisServiceID";
		public  const string aPostingDate = "PostingDate";
		public  const string aServiceName = "ServiceName";
		public  const string aDecsription = "Decsription";
		public  const string aServiceResult = "ServiceResult";
		public  const string aPostString = "PostString";
		public  const string chServiceType = "ServiceType";
		public  const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";
		public  const string cEpicrisServiceParameters = "EpicrisServiceParameters";


		public const string ObjectDescription = "Услуги оказанные в стационаре";

		public const string _Entity = "AKUZ.EPICRIS_SERVICE";
    

        public GuidField EpicrisServiceID
        {
		    get{return ((GuidField)(this.Fields[aEpicrisServiceID]));}
        }
        public DateTimeField PostingDate
        {
		    get{return ((DateTimeField)(this.Fields[aPostingDate]));}
        }
        public StringField ServiceName
        {
		    get{return ((StringField)(this.Fields[aServiceName]));}
        }
        public StringField Decsription
        {
		    get{return ((StringField)(this.Fields[aDecsription]));}
        }
        public StringField ServiceResult
        {
		    get{return ((StringField)(this.Fields[aServiceResult]));}
        }
        public StringField PostString
        {
		    get{return ((StringField)(this.Fields[aPostString]));}
        }
        public ChoiceField ServiceType
        {
		    get{return ((ChoiceField)(this.Fields[chServiceType]));}
        }

        public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
        {
		set{this.Fields[pHospitalSummaryEpicris].Value=value;}
		get{return ((HOSPITAL_SUMMARY_EPICRIS)(this.Fields[pHospitalSummaryEpicris].Value));}
        }
		public ChildList EpicrisServiceParameters
        {
		    get{return ((ChildList)(this.Fields[cEpicrisServiceParameters]));}
        }

		
        public static EPICRIS_SERVICE GetInstance(bool isNew=true,Apartment apartment=null)
		{
			if(apartment == null)
            return (EPICRIS_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
			return (EPICRIS_SERVICE)apartment.GetInstance(_Entity,isNew);
		}

        public static EPICRIS_SERVICE GetInstance(object primaryKey,Apartment apartment=null)
        {
			if(apartment == null)
            return (EPICRIS_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
			return (EPICRIS_SERVICE)apartment.GetInstance(_Entity,primaryKey);
        }
	
	}


}
