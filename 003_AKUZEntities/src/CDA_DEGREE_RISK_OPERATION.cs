/*
 * Defines the record for one persisted entity on top of AKUZDataObject. It holds a Guid key and
 * four links to other entities. String constants name each slot in the inherited Fields
 * collection, and typed properties look those slots up by that name. Instances are built through
 * the constructors, and the KernelGetObject overrides let base code create objects of this exact
 * class. The static GetInstance methods obtain instances either from the base class or from a
 * given Apartment.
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
    /// The protected (SerializationInfo, StreamingContext) constructor goes with this attribute and
    /// hands all deserialized state to the base.
    /// </summary>
    [Serializable]
    public class CDA_DEGREE_RISK_OPERATION : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// This is the key under which the Guid field sits in Fields. The property and the matching
        /// StepString repeat the same text, so a rename has to touch all three.
        /// </summary>
        public const string aCdaDegreeRiskOperationID = "CdaDegreeRiskOperationID";
        #endregion

        #region Properties
        /// <summary>
        /// These are the keys of the link slots. Each getter below casts the slot's Value to its
        /// entity type, so an empty slot comes back as null, because casting a null reference does
        /// not throw.
        /// </summary>
        public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		#endregion

        #region Constructors
        /// <summary>
        /// Passes _Entity to the base as the data name.
        /// </summary>
        public CDA_DEGREE_RISK_OPERATION() : base(_Entity)
        {
        }

        protected CDA_DEGREE_RISK_OPERATION(string DataName): base(DataName)
        {
        }

        protected CDA_DEGREE_RISK_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DEGREE_RISK_OPERATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Lets base code build a new object of this class for a given description, apartment and
        /// key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DEGREE_RISK_OPERATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a blank copy that keeps the current instance's DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DEGREE_RISK_OPERATION(DataName);
        }

        #region Element-properties
        #region Fields-properties
        public GuidField CdaDegreeRiskOperationID
        {
            get { return (GuidField)Fields[aCdaDegreeRiskOperationID]; }
        }
        #endregion

        #region Parent-properties
        public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
        {
            get { return (CDA_SURGICAL_INTERVENTIONS)Fields[pCdaSurgicalInterventions].Value; }
            set { Fields[pCdaSurgicalInterventions].Value = value; }
        }

        public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
            get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
            set { Fields[pEhrRusEhndeh99si].Value = value; }
        }

        public EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
        {
            get { return (EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value; }
            set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
        }

        public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
        {
            get { return (CDA_SURGERY_PREGNANCY)Fields[pCdaSurgeryPregnancy].Value; }
            set { Fields[pCdaSurgeryPregnancy].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// With a null apartment, the call goes to the inherited static overload; otherwise it goes
        /// to the apartment's GetInstance. Neither call binds back to this method, because no
        /// argument fits the Apartment parameter. The cast throws InvalidCastException if the
        /// returned object is of another type.
        /// </summary>
        public static CDA_DEGREE_RISK_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DEGREE_RISK_OPERATION)GetInstance(_Entity, isNew);
            else
                return (CDA_DEGREE_RISK_OPERATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an instance by key. A key whose static type is bool binds to the overload above
        /// instead, because C# prefers the exact bool match over object.
        /// </summary>
        public static CDA_DEGREE_RISK_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DEGREE_RISK_OPERATION)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DEGREE_RISK_OPERATION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Degree of risk of the surgical intervention".
        /// _Entity is the name passed to the base by every constructor path and GetInstance call.
        /// </summary>
        public const string ObjectDescription = @"Степень риска оперативного вмешательства";
        public const string _Entity = @"AKUZ.CDA_DEGREE_RISK_OPERATION";
        #endregion

        #region StepStrings
        public static readonly StepString siaCdaDegreeRiskOperationID = new StepString("CdaDegreeRiskOperationID");
        public static readonly StepString sipCdaSurgicalInterventions = new StepString("CdaSurgicalInterventions");
        public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");
        public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString("EhrRusBl1q5ar6fu");
        public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
		#endregion
    }
}
