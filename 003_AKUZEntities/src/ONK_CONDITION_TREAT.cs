/*
 * Defines a course of treatment: identifier, begin and end dates, a treatment-condition choice,
 * and references to a treatment stage, a medical organisation, complications and the parent
 * treatment. Attributes are read as typed field objects from the inherited Fields collection, and
 * references are read or written through each field's Value. It is not sealed and is the base of
 * ONK_CHEMOTHERAPY, which passes its own entity name through the protected string constructor.
 * Creation goes through GetInstance, which uses either the static factory or a given apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable; restored through the protected SerializationInfo constructor.
    /// </summary>
    [Serializable]
    public class ONK_CONDITION_TREAT : AKUZDataObject
    {
        #region Identifiers
        public const String aOnkConditionTreatID = "OnkConditionTreatID";
        public const String aDateBegin = "DateBegin";
        public const String aDateEnd = "DateEnd";
        /// <summary>
        /// Integer codes for the TreatmentConditions choice field, with each meaning given in the
        /// summaries.
        /// </summary>
        public static class _TreatmentConditions
        {
        /// <summary>
        /// Поликлиника
        /// </summary>
        public const int _0 = 0;
        /// <summary>
        /// Стационар
        /// </summary>
        public const int _1 = 1;
        /// <summary>
        /// Дневной стационар
        /// </summary>
        public const int _2 = 2;
        }
        /// <summary>
        /// ch marks a choice attribute, whose values are the _TreatmentConditions codes.
        /// </summary>
        public const String chTreatmentConditions = "TreatmentConditions";
        public const String pOnkTreatmentStage = "OnkTreatmentStage";
        public const String pLpuMain = "LpuMain";
        public const String pTreatmentComplications = "TreatmentComplications";
        public const String pOnkTreatment = "OnkTreatment";
        public const string ObjectDescription = "Курс лечения больного ЗНО";

        #endregion Identifiers
        #region AttributeIdentifiers

        /// <summary>
        /// StepString forms of the names, for use as expression path steps by this class and its
        /// subclasses.
        /// </summary>
        public static readonly StepString siaOnkConditionTreatID = new StepString(ONK_CONDITION_TREAT.aOnkConditionTreatID);
        public static readonly StepString siaDateBegin = new StepString(ONK_CONDITION_TREAT.aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(ONK_CONDITION_TREAT.aDateEnd);
        public static readonly StepString sichTreatmentConditions = new StepString(ONK_CONDITION_TREAT.chTreatmentConditions);
        public static readonly StepString sipOnkTreatmentStage = new StepString(ONK_CONDITION_TREAT.pOnkTreatmentStage);
        public static readonly StepString sipLpuMain = new StepString(ONK_CONDITION_TREAT.pLpuMain);
        public static readonly StepString sipTreatmentComplications = new StepString(ONK_CONDITION_TREAT.pTreatmentComplications);
        public static readonly StepString sipOnkTreatment = new StepString(ONK_CONDITION_TREAT.pOnkTreatment);

        #endregion

        #region Internal Members

        /// <summary>
        /// Subclasses hide this constant with their own, so each factory call names the right
        /// entity.
        /// </summary>
        new public const String _Entity = "AKUZ.ONK_CONDITION_TREAT";
        public ONK_CONDITION_TREAT() : base("AKUZ.ONK_CONDITION_TREAT") { }
        /// <summary>
        /// Protected so subclasses such as ONK_CHEMOTHERAPY can pass their own data name.
        /// </summary>
        protected ONK_CONDITION_TREAT(string DataName) : base(DataName) { }
        protected ONK_CONDITION_TREAT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONK_CONDITION_TREAT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Subclasses override this hook again; without an override they would produce this base
        /// type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_CONDITION_TREAT(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new ONK_CONDITION_TREAT(this.DataName);
        }

        #endregion Internal Members
        #region Attributes

        public GuidField OnkConditionTreatID
        {
            get
            {
                return ((GuidField)(Fields[ONK_CONDITION_TREAT.aOnkConditionTreatID]));
            }
        }

        /// <summary>
        /// No ordering between DateBegin and DateEnd is checked in this class.
        /// </summary>
        public DateTimeField DateBegin
        {
            get
            {
                return ((DateTimeField)(Fields[ONK_CONDITION_TREAT.aDateBegin]));
            }
        }

        public DateTimeField DateEnd
        {
            get
            {
                return ((DateTimeField)(Fields[ONK_CONDITION_TREAT.aDateEnd]));
            }
        }

        /// <summary>
        /// Returns the choice field; its stored value is meant to be one of the
        /// _TreatmentConditions codes.
        /// </summary>
        public ChoiceField TreatmentConditions
        {
            get
            {
                return ((ChoiceField)(Fields[ONK_CONDITION_TREAT.chTreatmentConditions]));
            }
        }

        #endregion Attributes
        #region Properties

        /// <summary>
        /// Reference getters cast the stored Value; null returns null and a stored object of
        /// another type throws InvalidCastException.
        /// </summary>
        public EHR_RUS_TRT365 OnkTreatmentStage
        {
            get
            {
                return (EHR_RUS_TRT365)(Fields[ONK_CONDITION_TREAT.pOnkTreatmentStage].Value);
            }

            set
            {
                Fields[ONK_CONDITION_TREAT.pOnkTreatmentStage].Value = value;                
            }
        }

        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)(Fields[ONK_CONDITION_TREAT.pLpuMain].Value);
            }

            set
            {
                Fields[ONK_CONDITION_TREAT.pLpuMain].Value = value;                
            }
        }

        public EHR_RUS_NK0439 TreatmentComplications
        {
            get
            {
                return (EHR_RUS_NK0439)(Fields[ONK_CONDITION_TREAT.pTreatmentComplications].Value);
            }

            set
            {
                Fields[ONK_CONDITION_TREAT.pTreatmentComplications].Value = value;                
            }
        }

        /// <summary>
        /// The parent treatment that this course belongs to.
        /// </summary>
        public ONK_TREATMENT OnkTreatment
        {
            get
            {
                return (ONK_TREATMENT)(Fields[ONK_CONDITION_TREAT.pOnkTreatment].Value);
            }

            set
            {
                Fields[ONK_CONDITION_TREAT.pOnkTreatment].Value = value;                
            }
        }
        
        #endregion Properties

        #region Methods
        
        /// <summary>
        /// With no apartment the inherited static factory is used; otherwise the call goes to the
        /// given apartment.
        /// </summary>
        public new static ONK_CONDITION_TREAT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CONDITION_TREAT)GetInstance(_Entity, isNew);
            }
            
            return (ONK_CONDITION_TREAT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key; the result is cast to this type, so a key for another entity type
        /// throws InvalidCastException.
        /// </summary>
        public new static ONK_CONDITION_TREAT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CONDITION_TREAT)GetInstance(_Entity, primaryKey);
            }
            
            return (ONK_CONDITION_TREAT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Methods
    }
}
