/*
 * Defines a division's yearly visit plan, made of child month entries held in VisitsPlanMonths.
 * Initialize fills that list on a new plan with one VISITS_PLAN_MONTH per value of the Months
 * enumeration. CalculateAttribute serves the computed attributes from that list. cTotal sums the
 * children's visit counts, and Month01 to Month12 each resolve to the child for that month through
 * getMonthPlan. These results therefore depend on the child list being populated, either by
 * Initialize or by whatever loads an existing plan's children. Attribute names exist both as const
 * strings, used as Fields keys and case labels, and as StepString paths.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class VISITS_PLAN : AKUZDataObject
    {
        static public readonly StepString siaVisitsPlanID = new StepString("VisitsPlanID");
        static public readonly StepString siaYears = new StepString("Years");
        
        /// <summary>
        /// siacTotal and sipDivision are built from the consts. sipMonth01 to sipMonth12 use
        /// literals equal to pMonth01 to pMonth12, so both sets must change together.
        /// </summary>
        static public readonly StepString siacTotal = new StepString(acTotal);
        static public readonly StepString sipMonth01 = new StepString("Month01");
        static public readonly StepString sipMonth02 = new StepString("Month02");
        static public readonly StepString sipMonth03 = new StepString("Month03");
        static public readonly StepString sipMonth04 = new StepString("Month04");
        static public readonly StepString sipMonth05 = new StepString("Month05");
        static public readonly StepString sipMonth06 = new StepString("Month06");
        static public readonly StepString sipMonth07 = new StepString("Month07");
        static public readonly StepString sipMonth08 = new StepString("Month08");
        static public readonly StepString sipMonth09 = new StepString("Month09");
        static public readonly StepString sipMonth10 = new StepString("Month10");
        static public readonly StepString sipMonth11 = new StepString("Month11");
        static public readonly StepString sipMonth12 = new StepString("Month12");
        static public readonly StepString sipDivision = new StepString(pDivision);
        static public readonly StepString sicVisitsPlanMonths = new StepString(cVisitsPlanMonths);

        public const string aVisitsPlanID = "VisitsPlanID";
        public const string aYears = "Years";
        
        /// <summary>
        /// The const is named acTotal but its value is cTotal. CalculateAttribute matches on the
        /// value, so the described attribute must be named cTotal.
        /// </summary>
        public const string acTotal = "cTotal";
        /// <summary>
        /// These must be const, not readonly, because the switch in CalculateAttribute uses them as
        /// case labels.
        /// </summary>
        public const string pMonth01 = "Month01";
        public const string pMonth02 = "Month02";
        public const string pMonth03 = "Month03";
        public const string pMonth04 = "Month04";
        public const string pMonth05 = "Month05";
        public const string pMonth06 = "Month06";
        public const string pMonth07 = "Month07";
        public const string pMonth08 = "Month08";
        public const string pMonth09 = "Month09";
        public const string pMonth10 = "Month10";
        public const string pMonth11 = "Month11";
        public const string pMonth12 = "Month12";
        public const string pDivision = "Division";
        public const string cVisitsPlanMonths = "VisitsPlanMonths";
        
        public const string ObjectDescription = "План посещений по отделению";
        public const string _Entity = "AKUZ.VISITS_PLAN";

        public VISITS_PLAN() : base("AKUZ.VISITS_PLAN") {}
        protected VISITS_PLAN(string DataName) : base(DataName) {}
        protected VISITS_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
        protected VISITS_PLAN(SerializationInfo info, StreamingContext context) : base (info, context) {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VISITS_PLAN(od,apartment,pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new VISITS_PLAN(DataName);
        }

        
        #region Attributes
        
        #region VisitsPlanID : GuidField
        
        public GuidField VisitsPlanID 
        { 
            get { return Fields[aVisitsPlanID] as GuidField; }
        }
        
        #endregion
        
        #region Years : IntField
        
        public IntField Years 
        { 
            get { return Fields[aYears] as IntField; }
        }
        
        #endregion
        #endregion //Attributes
        
        
        #region Property pDivision
        
        public DIVISION Division
        {
            get
            {
                return ((ObjectField)this.Fields[pDivision]).Value as DIVISION; 
            }
            set
            {
                this.Fields[pDivision].Value = value;
            }
        }
        
        #endregion Property pDivision
        
        #region Property cVisitsPlanMonths

        public ChildList VisitsPlanMonths
        {
            get
            {
                // Read with as, so a field that is not a ChildList gives null, and the foreach
                // loops over it would then throw NullReferenceException.
                return this.Fields[cVisitsPlanMonths] as ChildList;
            }
        }    
        
        #endregion Property cVisitsPlanMonths
        
        
        /// <summary>
        /// Same routing as the other GetInstance overload: the global factory when apartment is
        /// null, otherwise the apartment.
        /// </summary>
        public static VISITS_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_PLAN)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VISITS_PLAN)apartment.GetInstance(_Entity, isNew);
        }
        public static VISITS_PLAN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISITS_PLAN)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VISITS_PLAN)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Adds one child per enumeration value, in the holder's order, and tags it with that
            // value. With twelve values, a new plan starts with twelve month entries.
            foreach (ENUMS value in BaseEnumHolder.CurrentHolder["Months"].TYPES_OF_ENUM) {
                // AddNewChild creates the entry inside this plan's list. The cast assumes the list
                // only produces VISITS_PLAN_MONTH objects and throws otherwise.
                var plan = (VISITS_PLAN_MONTH)VisitsPlanMonths.AddNewChild();
                plan.Months = value;
            }
        }

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Dispatch is on the attribute's description name; the step argument is only passed on
            // to the base.
            string name = of.Description.Name;
            switch (name) {
            case acTotal:
                    int sum = 0;
                    // Null counts are skipped, so months holding 10, null and 5 give a total of
                    // 15, and an empty list gives 0. The int sum wraps past int.MaxValue in the
                    // default unchecked context.
                    foreach (VISITS_PLAN_MONTH visitPlan in VisitsPlanMonths) {
                        if (!visitPlan.VisitCount.IsNull)
                            sum += visitPlan.VisitCount.Value;
                    }
                    of.Value = sum;
                    return;
            // Each month attribute holds the child entry itself, not its count. If no child
            // matches the month, the attribute is set to null.
            case pMonth01:
                    of.Value = this.getMonthPlan(1);
                    return;
            case pMonth02:
                    of.Value = this.getMonthPlan(2);
                    return;
            case pMonth03:
                    of.Value = this.getMonthPlan(3);
                    return;
            case pMonth04:
                    of.Value = this.getMonthPlan(4);
                    return;
            case pMonth05:
                    of.Value = this.getMonthPlan(5);
                    return;
            case pMonth06:
                    of.Value = this.getMonthPlan(6);
                    return;
            case pMonth07:
                    of.Value = this.getMonthPlan(7);
                    return;
            case pMonth08:
                    of.Value = this.getMonthPlan(8);
                    return;
            case pMonth09:
                    of.Value = this.getMonthPlan(9);
                    return;
            case pMonth10:
                    of.Value = this.getMonthPlan(10);
                    return;
            case pMonth11:
                    of.Value = this.getMonthPlan(11);
                    return;
            case pMonth12:
                    of.Value = this.getMonthPlan(12);
                    return;
            default:
                    // Names not handled here, including Years and Division, go to the base
                    // calculation unchanged.
                    base.CalculateAttribute(of, step);
                    return;
            }
        }

        private VISITS_PLAN_MONTH getMonthPlan(int month)
        {
            // Fetches the Months enumeration value selected by the month number through the
            // holder's indexer, for example 3 for Month03. The third argument is passed as null.
            var enumValue = BaseEnumHolder.CurrentHolder["Months", month, null];

            // Linear search that returns the first child whose Months equals the value. With
            // duplicate month values, only the earliest child is ever found.
            foreach (VISITS_PLAN_MONTH planMonth in this.VisitsPlanMonths) {
                if (planMonth.Months.EqualsTo(enumValue)) {
                    return planMonth;
                }
            }

            // Reached when no child carries that month; CalculateAttribute then stores null.
            return null;
        }

    }
}
