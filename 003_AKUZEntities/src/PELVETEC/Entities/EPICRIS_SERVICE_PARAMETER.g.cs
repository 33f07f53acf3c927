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
    public class EPICRIS_SERVICE_PARAMETER: AKUZDataObject
        {
        public EPICRIS_SERVICE_PARAMETER():base("AKUZ.EPICRIS_SERVICE_PARAMETER")
        {
        }

        protected EPICRIS_SERVICE_PARAMETER(string DataName)
            : base(DataName)
        {
        }
		protected EPICRIS_SERVICE_PARAMETER(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected EPICRIS_SERVICE_PARAMETER(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
        {
            return new EPICRIS_SERVICE_PARAMETER(od, apartment,pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EPICRIS_SERVICE_PARAMETER(this.DataName);
        }

        public static readonly StepString siaEpicrisServiceParameterID = new StepString(aEpicrisServiceParameterID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaValue = new StepString(aValue);
        public static readonly StepString siaNormativText = new StepString(aNormativText);
        public static readonly StepString siaMeasurement = new StepString(aMeasurement);
        public static readonly StepString siaParameterGroupName = new StepString(aParameterGroupName);
        public static readonly StepString sipEpicrisService = new StepString(pEpicrisService);


		public  const string aEpicrisServiceParameterID = "EpicrisServiceParameterID";
		public  const string aName = "Name";
		public  const string aValue = "Value";
		public  const string aNormativText = "NormativText";
		public  const string aMeasurement = "Measurement";
		public  const string aParameterGroupName = "ParameterGroupName";
		public  const string pEpicrisService = "EpicrisService";


		public const string ObjectDescription = "Параметры услуг,оказанных в стационаре";

		public const string _Entity = "AKUZ.EPICRIS_SERVICE_PARAMETER";
    

        public GuidField EpicrisServiceParameterID
        {
		    get{return ((GuidField)(this.Fields[aEpicrisServiceParameterID]));}
        }
        public StringField Name
        {
		    get{return ((StringField)(this.Fields[aName]));}
        }
        public StringField Value
        {
		    get{return ((StringField)(this.Fields[aValue]));}
        }
        public StringField NormativText
        {
		    get{return ((StringField)(this.Fields[aNormativText]));}
        }
        public StringField Measurement
        {
		    get{return ((StringField)(this.Fields[aMeasurement]));}
        }
        public StringField ParameterGroupName
        {
		    get{return ((StringField)(this.Fields[aParameterGroupName]));}
        }

        public EPICRIS_SERVICE EpicrisService
        {
		set{this.Fields[pEpicrisService].Value=value;}
		get{return ((EPICRIS_SERVICE)(this.Fields[pEpicrisService].Value));}
        }

		
        public static EPICRIS_SERVICE_PARAMETER GetInstance(bool isNew=true,Apartment apartment=null)
		{
			if(apartment == null)
            return (EPICRIS_SERVICE_PARAMETER)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
			return (EPICRIS_SERVICE_PARAMETER)apartment.GetInstance(_Entity,isNew);
		}

        public static EPICRIS_SERVICE_PARAMETER GetInstance(object primaryKey,Apartment apartment=null)
        {
			if(apartment == null)
            return (EPICRIS_SERVICE_PARAMETER)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
			return (EPICRIS_SERVICE_PARAMETER)apartment.GetInstance(_Entity,primaryKey);
        }
	
	}


}
