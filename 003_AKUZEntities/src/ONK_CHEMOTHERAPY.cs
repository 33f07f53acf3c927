/*
 * Defines chemotherapy treatment as a specialisation of the treatment course ONK_CONDITION_TREAT,
 * so it inherits the dates, treatment conditions and base references. It adds three references,
 * for drug, chemotherapy type and drug schema. Their values are stored in the inherited Fields
 * collection under the string keys declared here. The GetInstance overloads and KernelGetObject
 * hooks make the shared factory machinery produce this subclass.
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
    /// Serializable; restored through the protected SerializationInfo constructor, which forwards
    /// to the base course class.
    /// </summary>
    [Serializable]
    public class ONK_CHEMOTHERAPY : ONK_CONDITION_TREAT
    {
        #region Identifiers
        /// <summary>
        /// These keys index Fields, so each must match a field name in the chemotherapy entity.
        /// </summary>
        public const String pChemotherapyDrug = "ChemotherapyDrug";
        public const String pChemotherapyType = "ChemotherapyType";
        public const String pAnticancerDrugSchema = "AnticancerDrugSchema";
        public const string ObjectDescription = "Химиотерапевтическое лечение";

        #endregion Identifiers
        #region AttributeIdentifiers

        /// <summary>
        /// StepString forms of the reference names, for use as steps in expression paths.
        /// </summary>
        public static readonly StepString sipChemotherapyDrug = new StepString(ONK_CHEMOTHERAPY.pChemotherapyDrug);
        public static readonly StepString sipChemotherapyType = new StepString(ONK_CHEMOTHERAPY.pChemotherapyType);
        public static readonly StepString sipAnticancerDrugSchema = new StepString(ONK_CHEMOTHERAPY.pAnticancerDrugSchema);

        #endregion

        #region Internal Members

        /// <summary>
        /// Hides the base course's _Entity so the factories create this subclass, not a plain
        /// course.
        /// </summary>
        new public const String _Entity = "AKUZ.ONK_CHEMOTHERAPY";
        /// <summary>
        /// Passes its own entity name to the protected string constructor of the course class.
        /// </summary>
        public ONK_CHEMOTHERAPY() : base("AKUZ.ONK_CHEMOTHERAPY") { }
        protected ONK_CHEMOTHERAPY(string DataName) : base(DataName) { }
        protected ONK_CHEMOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONK_CHEMOTHERAPY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Overridden so the factory builds this class and not ONK_CONDITION_TREAT.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_CHEMOTHERAPY(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new ONK_CHEMOTHERAPY(this.DataName);
        }

        #endregion Internal Members

        #region Properties

        /// <summary>
        /// Reference getters cast the stored Value; null returns null and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public EHR_RUS_NK0337 ChemotherapyDrug
        {
            get
            {
                return (EHR_RUS_NK0337)(Fields[ONK_CHEMOTHERAPY.pChemotherapyDrug].Value);
            }

            set
            {
                Fields[ONK_CHEMOTHERAPY.pChemotherapyDrug].Value = value;                
            }
        }

        public EHR_RUS_NK0464 ChemotherapyType
        {
            get
            {
                return (EHR_RUS_NK0464)(Fields[ONK_CHEMOTHERAPY.pChemotherapyType].Value);
            }

            set
            {
                Fields[ONK_CHEMOTHERAPY.pChemotherapyType].Value = value;                
            }
        }

        public EHR_RUS_N1J8Q2SOIU AnticancerDrugSchema
        {
            get
            {
                return (EHR_RUS_N1J8Q2SOIU)(Fields[ONK_CHEMOTHERAPY.pAnticancerDrugSchema].Value);
            }

            set
            {
                Fields[ONK_CHEMOTHERAPY.pAnticancerDrugSchema].Value = value;                
            }
        }
        
        #endregion Properties

        #region Methods
        
        /// <summary>
        /// With no apartment the inherited static factory is used; otherwise the given apartment
        /// creates the instance.
        /// </summary>
        public new static ONK_CHEMOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CHEMOTHERAPY)GetInstance(_Entity, isNew);
            }
            
            return (ONK_CHEMOTHERAPY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing chemotherapy record by primary key in the same way.
        /// </summary>
        public new static ONK_CHEMOTHERAPY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CHEMOTHERAPY)GetInstance(_Entity, primaryKey);
            }
            
            return (ONK_CHEMOTHERAPY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Methods
    }
}
