/*
 * Defines the record for one entity with a Guid key, separate date and time fields, and two links
 * to other entities. Constant names key the slots of the inherited Fields collection. Value
 * properties return field objects, while link properties cast Fields[...].Value to the linked
 * type. The constructors and KernelGetObject let the base build instances of this class, and the
 * GetInstance methods fetch them either through the base or through a supplied Apartment.
 */
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serialization is completed by the protected (SerializationInfo, StreamingContext)
    /// constructor, which leaves the work to the base.
    /// </summary>
    [Serializable]
    public class CDA_DELIVERY_PLAN : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// These are keys into Fields. The same strings reappear in the sia StepStrings at the end
        /// of the class.
        /// </summary>
        public const string aCdaDeliveryPlanID = "CdaDeliveryPlanID";
        public const string aDateCreationPlan = "DateCreationPlan";
        public const string aTimeCreationPlan = "TimeCreationPlan";
        #endregion

        #region Properties
        public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist";
        public const string pEhrRusFrn430 = "EhrRusFrn430";
        #endregion

        #region Constructors
        /// <summary>
        /// Passes _Entity, which makes it the data name of objects built with new.
        /// </summary>
        public CDA_DELIVERY_PLAN() : base(_Entity)
        {
        }

        protected CDA_DELIVERY_PLAN(string DataName): base(DataName)
        {
        }

        protected CDA_DELIVERY_PLAN(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DELIVERY_PLAN(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DELIVERY_PLAN(od, apartment, pkValue);
        }

        /// <summary>
        /// Copies the current DataName into the new object instead of using _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DELIVERY_PLAN(DataName);
        }

        #region Element-properties
        #region Fields-properties
        public GuidField CdaDeliveryPlanID
        {
            get { return (GuidField)Fields[aCdaDeliveryPlanID]; }
        }

        /// <summary>
        /// Date and time are kept as two DateTimeField slots. Nothing in this class combines them
        /// or checks them against each other.
        /// </summary>
        public DateTimeField DateCreationPlan
        {
            get { return (DateTimeField)Fields[aDateCreationPlan]; }
        }

        public DateTimeField TimeCreationPlan
        {
            get { return (DateTimeField)Fields[aTimeCreationPlan]; }
        }
        #endregion

        #region Parent-properties
        /// <summary>
        /// The getter casts the stored Value, so an unset link reads as null. The setter stores the
        /// given object without further checks.
        /// </summary>
        public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
        {
            get { return (CDA_EXAMINATION_SPECIALIST)Fields[pCdaExaminationSpecialist].Value; }
            set { Fields[pCdaExaminationSpecialist].Value = value; }
        }

        public EHR_RUS_FRN430 EhrRusFrn430
        {
            get { return (EHR_RUS_FRN430)Fields[pEhrRusFrn430].Value; }
            set { Fields[pEhrRusFrn430].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// Chooses between the inherited static lookup and the apartment's own lookup, depending on
        /// whether apartment is null. A wrong returned type fails at the cast.
        /// </summary>
        public static CDA_DELIVERY_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DELIVERY_PLAN)GetInstance(_Entity, isNew);
            else
                return (CDA_DELIVERY_PLAN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Fetches by primary key. Because C# prefers the exact match, a key whose static type is
        /// bool binds to the isNew overload instead.
        /// </summary>
        public static CDA_DELIVERY_PLAN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DELIVERY_PLAN)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DELIVERY_PLAN)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Delivery plan". _Entity is the name every
        /// lookup passes on.
        /// </summary>
        public const string ObjectDescription = @"План родоразрешения";
        public const string _Entity = @"AKUZ.CDA_DELIVERY_PLAN";
        #endregion

        #region StepStrings
        /// <summary>
        /// Mirrors the field and link names above, one StepString for each.
        /// </summary>
        public static readonly StepString siaCdaDeliveryPlanID = new StepString("CdaDeliveryPlanID");
        public static readonly StepString siaDateCreationPlan = new StepString("DateCreationPlan");
        public static readonly StepString siaTimeCreationPlan = new StepString("TimeCreationPlan");
        public static readonly StepString sipCdaExaminationSpecialist = new StepString("CdaExaminationSpecialist");
        public static readonly StepString sipEhrRusFrn430 = new StepString("EhrRusFrn430");
		#endregion
    }
}
