/*
 * Defines the data entity for one month's actual visit figures: a total visit count and an exam
 * visit count. A new object sets both counts to zero. The entity links to a CLOSING_MONTHS record
 * and to the VISITS_PLAN_MONTH entry it is compared against; that entry links back through its own
 * VisitsFactMonth property. Each attribute name exists twice, as a const string used to index
 * Fields and as a StepString path, and the two spellings must stay equal. GetInstance supplies
 * instances, either through a given apartment or through the global BaseObject factory.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    [Serializable]
    public class VISITS_FACT_MONTH : AKUZDataObject
    {
        /// <summary>
        /// The three attribute paths are built from literals that repeat the const values below, so
        /// renaming an attribute means changing both places.
        /// </summary>
        static public readonly StepString siaVisitsFactMonthID = new StepString("VisitsFactMonthID");
        static public readonly StepString siaVisitCount = new StepString("VisitCount");
        static public readonly StepString siaExamVisitCount = new StepString("ExamVisitCount");
       
        /// <summary>
        /// These two reference paths are built from the consts themselves, so they follow any
        /// change to pClosingMonths or pVisitsPlanMonth.
        /// </summary>
        static public readonly StepString sipClosingMonths = new StepString(pClosingMonths);
        static public readonly StepString sipVisitsPlanMonth = new StepString(pVisitsPlanMonth);
       
     

        public const string aVisitsFactMonthID = "VisitsFactMonthID";
        public const string aVisitCount = "VisitCount";
        public const string aExamVisitCount = "ExamVisitCount";     
      
        public const string pClosingMonths = "ClosingMonths";
        public const string pVisitsPlanMonth = "VisitsPlanMonth";
       
        
        public const string ObjectDescription = "Факт посещений за месяц";
        public const string _Entity = "AKUZ.VISITS_FACT_MONTH";

        /// <summary>
        /// The public constructor passes the fixed entity name. The protected ones serve the
        /// factory hooks below and deserialization.
        /// </summary>
        public VISITS_FACT_MONTH() : base("AKUZ.VISITS_FACT_MONTH") {}
        protected VISITS_FACT_MONTH(string DataName) : base(DataName) {}
        protected VISITS_FACT_MONTH(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
        protected VISITS_FACT_MONTH(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <summary>
        /// Factory hooks the base class can call to create objects. Each returns this subtype
        /// rather than a plain base object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VISITS_FACT_MONTH(od,apartment,pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new VISITS_FACT_MONTH(DataName);
        }

        
        #region Attributes
        
        #region VisitsFactMonthID : GuidField
        
        public GuidField VisitsFactMonthID 
        { 
            // The field is read with as, so a field of another type under this name gives null
            // instead of throwing.
            get { return Fields[aVisitsFactMonthID] as GuidField; }
        }
        
        #endregion
        
        #region VisitCount : IntField
        
        public IntField VisitCount 
        { 
            get { return Fields[aVisitCount] as IntField; }
        }
        
        #endregion
        
        #region ExamVisitCount : IntField
        
        public IntField ExamVisitCount 
        { 
            get { return Fields[aExamVisitCount] as IntField; }
        }
        
        #endregion
        #endregion //Attributes
        
        
        #region Property pClosingMonths
        
        public CLOSING_MONTHS ClosingMonths
        {
            get
            {
                // The field is cast directly to ObjectField, so a field of another kind throws
                // InvalidCastException. The value is taken with as, so a linked object of another
                // type reads as null.
                return ((ObjectField)this.Fields[pClosingMonths]).Value as CLOSING_MONTHS; 
            }
            set
            {
                // The setter writes through the generic field without checking the type of the
                // value.
                this.Fields[pClosingMonths].Value = value;
            }
        }
        
        #endregion Property pClosingMonths
        
        #region Property pVisitsPlanMonth
        
        public VISITS_PLAN_MONTH VisitsPlanMonth
        {
            get
            {
                return ((ObjectField)this.Fields[pVisitsPlanMonth]).Value as VISITS_PLAN_MONTH; 
            }
            set
            {
                this.Fields[pVisitsPlanMonth].Value = value;
            }
        }
        
        #endregion Property pVisitsPlanMonth
        
        
        /// <summary>
        /// With no apartment the global factory creates the object; otherwise the apartment does. A
        /// bool argument binds to this overload, so a primary key must be passed as a non-bool
        /// value to reach the lookup overload.
        /// </summary>
        public static VISITS_FACT_MONTH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_FACT_MONTH)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VISITS_FACT_MONTH)apartment.GetInstance(_Entity, isNew);
        }
        public static VISITS_FACT_MONTH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_FACT_MONTH)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VISITS_FACT_MONTH)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Counts start at 0 rather than null, so code reading a fresh fact gets numbers and
            // needs no null check.
            VisitCount.Value = 0;
            ExamVisitCount.Value = 0;

        }
    }
}
