/*
 * Defines one month's planned visit count within a VISITS_PLAN, tagged with a value of the Months
 * enumeration. The parent creates these entries in its Initialize, sums their VisitCount for its
 * total, and finds each one by comparing Months in getMonthPlan. An entry can also link to the
 * VISITS_FACT_MONTH holding the actual figures, which points back through its VisitsPlanMonth
 * property. No Initialize override is defined, so VisitCount starts as the base leaves it, and the
 * parent's total treats a null count as nothing. DefineCommands is overridden with an empty body.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class VISITS_PLAN_MONTH : AKUZDataObject
    {
        /// <summary>
        /// Most paths here repeat the const values as literals, while sipVisitsPlan, sipMonths and
        /// silVisitsFactMonth are built from the consts. Renaming an attribute must keep both forms
        /// equal.
        /// </summary>
        static public readonly StepString siaVisitsPlanMonthID = new StepString("VisitsPlanMonthID");
        static public readonly StepString siaVisitCount = new StepString("VisitCount");
        static public readonly StepString sipVisitsPlan = new StepString(pVisitsPlan);
        static public readonly StepString sipMonths = new StepString(pMonths);
        static public readonly StepString silVisitsFactMonth = new StepString(lVisitsFactMonth);

        public const string aVisitsPlanMonthID = "VisitsPlanMonthID";
        public const string aVisitCount = "VisitCount";
        public const string pVisitsPlan = "VisitsPlan";
        public const string pMonths = "Months";
        /// <summary>
        /// Unlike the p-prefixed names this one starts with l, but its property below reads and
        /// writes it through ObjectField in the same way.
        /// </summary>
        public const string lVisitsFactMonth = "VisitsFactMonth";
        
        public const string ObjectDescription = "План посещений за месяц";
        public const string _Entity = "AKUZ.VISITS_PLAN_MONTH";

        public VISITS_PLAN_MONTH() : base("AKUZ.VISITS_PLAN_MONTH") {}
        protected VISITS_PLAN_MONTH(string DataName) : base(DataName) {}
        protected VISITS_PLAN_MONTH(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
        protected VISITS_PLAN_MONTH(SerializationInfo info, StreamingContext context) : base (info, context) {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VISITS_PLAN_MONTH(od,apartment,pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new VISITS_PLAN_MONTH(DataName);
        }

        
        #region Attributes
        
        #region VisitsPlanMonthID : GuidField
        
        public GuidField VisitsPlanMonthID 
        { 
            get { return Fields[aVisitsPlanMonthID] as GuidField; }
        }
        
        #endregion
        
        #region VisitCount : IntField
        
        /// <summary>
        /// VISITS_PLAN sums this field for its computed total and skips it when it is null.
        /// </summary>
        public IntField VisitCount 
        { 
            get { return Fields[aVisitCount] as IntField; }
        }
        
        #endregion
        #endregion //Attributes
        
        
        #region Property pVisitsPlan
        
        /// <summary>
        /// Link to the owning plan, read and written through the generic field like the other
        /// links.
        /// </summary>
        public VISITS_PLAN VisitsPlan
        {
            get
            {
                return ((ObjectField)this.Fields[pVisitsPlan]).Value as VISITS_PLAN; 
            }
            set
            {
                this.Fields[pVisitsPlan].Value = value;
            }
        }
        
        #endregion Property pVisitsPlan
        
        #region Property pMonths
        
        /// <summary>
        /// VISITS_PLAN.getMonthPlan compares this value with EqualsTo. Changing it moves the entry
        /// to a different Month attribute of the parent, and two entries with the same value leave
        /// one of them unreachable there.
        /// </summary>
        public ENUMS Months
        {
            get
            {
                return ((ObjectField)this.Fields[pMonths]).Value as ENUMS; 
            }
            set
            {
                this.Fields[pMonths].Value = value;
            }
        }
        
        #endregion Property pMonths
        
        #region Property lVisitsFactMonth
        
        public VISITS_FACT_MONTH VisitsFactMonth
        {
            get
            {
                // Read with as, so an unset link or a link to another type gives null.
                return ((ObjectField)this.Fields[lVisitsFactMonth]).Value as VISITS_FACT_MONTH; 
            }
            set
            {
                this.Fields[lVisitsFactMonth].Value = value;
            }
        }
    
        #endregion Property lVisitsFactMonth
        
        /// <summary>
        /// Routes creation through the apartment when one is given, otherwise through the global
        /// BaseObject factory.
        /// </summary>
        public static VISITS_PLAN_MONTH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_PLAN_MONTH)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VISITS_PLAN_MONTH)apartment.GetInstance(_Entity, isNew);
        }
        public static VISITS_PLAN_MONTH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_PLAN_MONTH)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VISITS_PLAN_MONTH)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// Empty and without a base call, so nothing is added to the collection for any context or
        /// request type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
    }
}
