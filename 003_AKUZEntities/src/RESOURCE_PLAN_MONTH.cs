/*
 * Defines a monthly visit plan entity holding planned and actual visit counts for one Month,
 * attached to a parent RESOURCE_VISIT_PLAN. Int fields come back as IntField objects read from the
 * inherited Fields collection by the name constants, and the parent reference comes back as its
 * cast Value. GetInstance overloads load by key or create, through an Apartment or BaseObject.
 * Initialize runs the base setup first and then sets PlanV and FactV to zero.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities{
    [Serializable]
    public class RESOURCE_PLAN_MONTH : AKUZDataObject{
        public const string aResourcePlanMonthID = "ResourcePlanMonthID";
        public const string aPlanV = "PlanV";
        /// <summary>
        /// Month is a plain IntField, and no range check on it is made in this class.
        /// </summary>
        public const string aMonth = "Month";
        public const string aFactV = "FactV";
        public const string aFactVInPr = "FactVInPr";
        public const string pResourceVisitPlan = "ResourceVisitPlan";
        public const string ObjectDescription = "План посещений на месяц";
        public const string _Entity = "AKUZ.RESOURCE_PLAN_MONTH";
        public RESOURCE_PLAN_MONTH() : base("AKUZ.RESOURCE_PLAN_MONTH") {
        }
        protected RESOURCE_PLAN_MONTH(string DataName) : 
                base(DataName) {
        }
        protected RESOURCE_PLAN_MONTH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        protected RESOURCE_PLAN_MONTH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        /// <summary>
        /// Base code that creates objects through this hook receives RESOURCE_PLAN_MONTH instances
        /// tied to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new RESOURCE_PLAN_MONTH(od, apartment, pkValue);
        }
        /// <summary>
        /// The copy keeps this object's DataName, not _Entity, so a subclass name given through the
        /// protected constructor is preserved.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new RESOURCE_PLAN_MONTH(this.DataName);
        }
        public GuidField ResourcePlanMonthID {
            get {
                return ((GuidField)(this.Fields[aResourcePlanMonthID]));
            }
        }
        /// <summary>
        /// Callers read and write the count through PlanV.Value; Initialize starts it at 0, and
        /// FactV is handled the same way.
        /// </summary>
        public IntField PlanV {
            get {
                return ((IntField)(this.Fields[aPlanV]));
            }
        }
        public IntField Month {
            get {
                return ((IntField)(this.Fields[aMonth]));
            }
        }
        public IntField FactV {
            get {
                return ((IntField)(this.Fields[aFactV]));
            }
        }
        /// <summary>
        /// Setting the parent writes the object into the field's Value; reading casts it back, so a
        /// null field gives null and a foreign type throws.
        /// </summary>
        public RESOURCE_VISIT_PLAN ResourceVisitPlan {
            get {
                return ((RESOURCE_VISIT_PLAN)(this.Fields[pResourceVisitPlan].Value));
            }
            set {
                this.Fields[pResourceVisitPlan].Value = value;
            }
        }
        public static readonly StepString siaResourcePlanMonthID = new StepString("ResourcePlanMonthID");
        public static readonly StepString siaPlanV = new StepString("PlanV");
        public static readonly StepString siaMonth = new StepString("Month");
        public static readonly StepString siaFactV = new StepString("FactV");
        public static readonly StepString siaFactVInPr = new StepString("FactVInPr");
        public static readonly StepString sipResourceVisitPlan = new StepString("ResourceVisitPlan");
        /// <summary>
        /// A null apartment sends the lookup to BaseObject.GetInstance with _Entity; a given
        /// apartment resolves the key itself.
        /// </summary>
        public static RESOURCE_PLAN_MONTH GetInstance(object primaryKey, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_PLAN_MONTH)(BaseObject.GetInstance(_Entity, primaryKey)));
                }
                else {
                    return ((RESOURCE_PLAN_MONTH)(apartment.GetInstance(_Entity, primaryKey)));
                }
            }
            /// <summary>
            /// GetInstance() with no arguments resolves here with isNew true, since the key
            /// overload requires primaryKey.
            /// </summary>
            public static RESOURCE_PLAN_MONTH GetInstance(bool isNew = true, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_PLAN_MONTH)(BaseObject.GetInstance(_Entity, isNew)));
                }
                else {
                    return ((RESOURCE_PLAN_MONTH)(apartment.GetInstance(_Entity, isNew)));
                }
            }
            protected override void Initialize() {
                // The base runs first, so the zero assignments below replace any value the base
                // may have put in PlanV or FactV.
                base.Initialize();
                // Устанавливаем значения свойств по умолчанию
                this.PlanV.Value = 0;
                this.FactV.Value = 0;
            }
    }
}
