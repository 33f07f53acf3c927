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
    public class HISTORY_EAT_TABLE: AKUZDataObject
        {
		public HISTORY_EAT_TABLE():base("AKUZ.HISTORY_EAT_TABLE")
        {
        }

        protected HISTORY_EAT_TABLE(string DataName)
            : base(DataName)
        {
        }
		protected HISTORY_EAT_TABLE(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HISTORY_EAT_TABLE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
        {
            return new HISTORY_EAT_TABLE(od, apartment,pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new HISTORY_EAT_TABLE(this.DataName);
        }

        public static readonly StepString siaHistoryEatTableID = new StepString(aHistoryEatTableID);
        public static readonly StepString siaDate = new StepString(aDate);
        public static readonly StepString siaChamber = new StepString(aChamber);
        public static readonly StepString siaOwnerID = new StepString(aOwnerID);
        public static readonly StepString sipMovement = new StepString(pMovement);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipTableOfFeed = new StepString(pTableOfFeed);
        public static readonly StepString sipAccompany = new StepString(pAccompany);


		public  const string aHistoryEatTableID = "HistoryEatTableID";
		public  const string aDate = "Date";
		public  const string aChamber = "Chamber";
		public  const string aOwnerID = "OwnerID";
		public  const string pMovement = "Movement";
		public  const string pDivision = "Division";
		public  const string pTableOfFeed = "TableOfFeed";
		public  const string pAccompany = "Accompany";


		public const string ObjectDescription = "История столов питания";

		public const string _Entity = "AKUZ.HISTORY_EAT_TABLE";
    

        public GuidField HistoryEatTableID
        {
		    get{return ((GuidField)(this.Fields[aHistoryEatTableID]));}
        }
        public DateTimeField Date
        {
		    get{return ((DateTimeField)(this.Fields[aDate]));}
        }
        public StringField Chamber
        {
		    get{return ((StringField)(this.Fields[aChamber]));}
        }
        public GuidField OwnerID
        {
		    get{return ((GuidField)(this.Fields[aOwnerID]));}
        }

        public MOVEMENT Movement
        {
		set{this.Fields[pMovement].Value=value;}
		get{return ((MOVEMENT)(this.Fields[pMovement].Value));}
        }
        public DIVISION Division
        {
		set{this.Fields[pDivision].Value=value;}
		get{return ((DIVISION)(this.Fields[pDivision].Value));}
        }
        public TABLE_OF_FEED TableOfFeed
        {
		set{this.Fields[pTableOfFeed].Value=value;}
		get{return ((TABLE_OF_FEED)(this.Fields[pTableOfFeed].Value));}
        }


        public static HISTORY_EAT_TABLE GetInstance(bool isNew=true,Apartment apartment=null)
		{
			if(apartment == null)
            return (HISTORY_EAT_TABLE)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
			return (HISTORY_EAT_TABLE)apartment.GetInstance(_Entity,isNew);
		}

        public static HISTORY_EAT_TABLE GetInstance(object primaryKey,Apartment apartment=null)
        {
			if(apartment == null)
            return (HISTORY_EAT_TABLE)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
			return (HISTORY_EAT_TABLE)apartment.GetInstance(_Entity,primaryKey);
        }
	
		
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
                 paths.Add(new PathsCollection { sipTableOfFeed });

            return paths;
        }

        /// <summary>
        /// Проверка заполнения обязательного стола питания
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);
		    if(TableOfFeed == null)
			{
				collection[this, sipTableOfFeed] = "Обязательное поле";
			}
            return collection;
        }
	}


}
