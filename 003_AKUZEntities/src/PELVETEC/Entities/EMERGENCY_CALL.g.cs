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
    public class EMERGENCY_CALL: AKUZDataObject
        {
        public EMERGENCY_CALL():base("AKUZ.EMERGENCY_CALL")
        {
        }

        protected EMERGENCY_CALL(string DataName)
            : base(DataName)
        {
        }
		protected EMERGENCY_CALL(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected EMERGENCY_CALL(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
        {
            return new EMERGENCY_CALL(od, apartment,pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EMERGENCY_CALL(this.DataName);
        }

        public static readonly StepString siaEmergencyCallID = new StepString(aEmergencyCallID);
        public static readonly StepString siaLastName = new StepString(aLastName);
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        public static readonly StepString siaAgeText = new StepString(aAgeText);
        public static readonly StepString siaCallDate = new StepString(aCallDate);
        public static readonly StepString siaReason = new StepString(aReason);
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        public static readonly StepString siaAdditionalText = new StepString(aAdditionalText);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaCallTime = new StepString(aCallTime);
        public static readonly StepString siaPhone = new StepString(aPhone);
        public static readonly StepString siaPassDoctor = new StepString(aPassDoctor);
        public static readonly StepString siaKT = new StepString(aKT);
        public static readonly StepString siaShiftTime = new StepString(aShiftTime);
        public static readonly StepString siaMkb = new StepString(aMkb);
        public static readonly StepString siaMkbsop = new StepString(aMkbsop);
        public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
        public static readonly StepString sichAge = new StepString(chAge);
        public static readonly StepString sichSex = new StepString(chSex);
        public static readonly StepString sipBranch = new StepString(pBranch);


		public  const string aEmergencyCallID = "EmergencyCallID";
		public  const string aLastName = "LastName";
		public  const string aFirstName = "FirstName";
		public  const string aFatherName = "FatherName";
		public  const string aAgeText = "AgeText";
		public  const string aCallDate = "CallDate";
		public  const string aReason = "Reason";
		public  const string aBirthday = "Birthday";
		public  const string aAdditionalText = "AdditionalText";
		public  const string aNumber = "Number";
		public  const string aCallTime = "CallTime";
		public  const string aPhone = "Phone";
		public  const string aPassDoctor = "PassDoctor";
		public  const string aKT = "KT";
		public  const string aShiftTime = "ShiftTime";
		public  const string aMkb = "Mkb";
		public  const string aMkbsop = "Mkbsop";
		public  const string aCreationDateTime = "CreationDateTime";
		public  const string chAge = "Age";
		public  const string chSex = "Sex";
		public  const string pBranch = "Branch";


		public const string ObjectDescription = "Вызов из скорой помощи";

		public const string _Entity = "AKUZ.EMERGENCY_CALL";
    

        public GuidField EmergencyCallID
        {
		    get{return ((GuidField)(this.Fields[aEmergencyCallID]));}
        }
        public StringField LastName
        {
		    get{return ((StringField)(this.Fields[aLastName]));}
        }
        public StringField FirstName
        {
		    get{return ((StringField)(this.Fields[aFirstName]));}
        }
        public StringField FatherName
        {
		    get{return ((StringField)(this.Fields[aFatherName]));}
        }
        public StringField AgeText
        {
		    get{return ((StringField)(this.Fields[aAgeText]));}
        }
        public DateTimeField CallDate
        {
		    get{return ((DateTimeField)(this.Fields[aCallDate]));}
        }
        public StringField Reason
        {
		    get{return ((StringField)(this.Fields[aReason]));}
        }
        public DateTimeField Birthday
        {
		    get{return ((DateTimeField)(this.Fields[aBirthday]));}
        }
        public StringField AdditionalText
        {
		    get{return ((StringField)(this.Fields[aAdditionalText]));}
        }
        public IntField Number
        {
		    get{return ((IntField)(this.Fields[aNumber]));}
        }
        public DateTimeField CallTime
        {
		    get{return ((DateTimeField)(this.Fields[aCallTime]));}
        }
        public StringField Phone
        {
		    get{return ((StringField)(this.Fields[aPhone]));}
        }
        public StringField PassDoctor
        {
		    get{return ((StringField)(this.Fields[aPassDoctor]));}
        }
        public StringField KT
        {
		    get{return ((StringField)(this.Fields[aKT]));}
        }
        public DateTimeField ShiftTime
        {
		    get{return ((DateTimeField)(this.Fields[aShiftTime]));}
        }

        public StringField Mkb
        {
		    get{return ((StringField)(this.Fields[aMkb]));}
        }
        public StringField Mkbsop
        {
		    get{return ((StringField)(this.Fields[aMkbsop]));}
        }
        public DateTimeField CreationDateTime
        {
		    get{return ((DateTimeField)(this.Fields[aCreationDateTime]));}
        }
        public ChoiceField Age
        {
		    get{return ((ChoiceField)(this.Fields[chAge]));}
        }
        public ChoiceField Sex
        {
		    get{return ((ChoiceField)(this.Fields[chSex]));}
        }

        public BRANCH Branch
        {
		set{this.Fields[pBranch].Value=value;}
		get{return ((BRANCH)(this.Fields[pBranch].Value));}
        }

		
		public static class _Age
		{
			public const int  _1=1;
			public const int  _2=2;
			public const int  _3=3;
			public const int  _4=4;
		}

		
		public static class _Sex
		{
			public const int  _1=1;
			public const int  _2=2;
		}

		
        public static EMERGENCY_CALL GetInstance(bool isNew=true,Apartment apartment=null)
		{
			if(apartment == null)
            return (EMERGENCY_CALL)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
			return (EMERGENCY_CALL)apartment.GetInstance(_Entity,isNew);
		}

        public static EMERGENCY_CALL GetInstance(object primaryKey,Apartment apartment=null)
        {
			if(apartment == null)
            return (EMERGENCY_CALL)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
			return (EMERGENCY_CALL)apartment.GetInstance(_Entity,primaryKey);
        }
	
		
        /// <summary>
        /// Перегрузка метода возвращает описание команд для объекта
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="bo"></param>
        /// <param name="context"></param>
        /// <param name="requestType"></param>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
        }
	}


}
