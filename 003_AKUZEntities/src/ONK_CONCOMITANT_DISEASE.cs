/*
 * Defines an accompanying disease recorded for an oncology medical card extract, storing an
 * identifier, a diagnosis code and diagnosis text, plus a reference to the extract. Values are
 * held in the inherited Fields collection and read through typed field objects or cast reference
 * values. Instances are created or loaded through the GetInstance overloads, which route to the
 * static factory or to a given apartment. The class adds no validation of its own.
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
    public class ONK_CONCOMITANT_DISEASE : AKUZDataObject
    {
        #region Identifiers
        /// <summary>
        /// Keys into Fields; renaming one breaks the accessor that uses it.
        /// </summary>
        public const String aOnkConcomitantDiseaseID = "OnkConcomitantDiseaseID";
        public const String aMkb = "Mkb";
        public const String aDiagnosis = "Diagnosis";
        public const String pOnkMedicalCardExtract = "OnkMedicalCardExtract";
        public const string ObjectDescription = "Сопутствующее заболевание";

        #endregion Identifiers
        #region AttributeIdentifiers

        /// <summary>
        /// StepString forms of the names, usable as expression path steps.
        /// </summary>
        public static readonly StepString siaOnkConcomitantDiseaseID = new StepString(ONK_CONCOMITANT_DISEASE.aOnkConcomitantDiseaseID);
        public static readonly StepString siaMkb = new StepString(ONK_CONCOMITANT_DISEASE.aMkb);
        public static readonly StepString siaDiagnosis = new StepString(ONK_CONCOMITANT_DISEASE.aDiagnosis);
        public static readonly StepString sipOnkMedicalCardExtract = new StepString(ONK_CONCOMITANT_DISEASE.pOnkMedicalCardExtract);

        #endregion

        #region Internal Members

        /// <summary>
        /// Hides the base _Entity so the GetInstance calls create this entity.
        /// </summary>
        new public const String _Entity = "AKUZ.ONK_CONCOMITANT_DISEASE";
        public ONK_CONCOMITANT_DISEASE() : base("AKUZ.ONK_CONCOMITANT_DISEASE") { }
        protected ONK_CONCOMITANT_DISEASE(string DataName) : base(DataName) { }
        protected ONK_CONCOMITANT_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONK_CONCOMITANT_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Factory hook so the base class creates this concrete type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_CONCOMITANT_DISEASE(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            // The copy receives this object's DataName.
            return new ONK_CONCOMITANT_DISEASE(this.DataName);
        }

        #endregion Internal Members
        #region Attributes

        /// <summary>
        /// Accessors return the field objects, so callers test IsNull or read Value themselves.
        /// </summary>
        public GuidField OnkConcomitantDiseaseID
        {
            get
            {
                return ((GuidField)(Fields[ONK_CONCOMITANT_DISEASE.aOnkConcomitantDiseaseID]));
            }
        }

        public StringField Mkb
        {
            get
            {
                return ((StringField)(Fields[ONK_CONCOMITANT_DISEASE.aMkb]));
            }
        }

        public StringField Diagnosis
        {
            get
            {
                return ((StringField)(Fields[ONK_CONCOMITANT_DISEASE.aDiagnosis]));
            }
        }

        #endregion Attributes
        #region Properties

        /// <summary>
        /// The owning extract, read by casting the stored Value; unset gives null.
        /// </summary>
        public ONK_MEDICAL_CARD_EXTRACT OnkMedicalCardExtract
        {
            get
            {
                return (ONK_MEDICAL_CARD_EXTRACT)(Fields[ONK_CONCOMITANT_DISEASE.pOnkMedicalCardExtract].Value);
            }

            set
            {
                Fields[ONK_CONCOMITANT_DISEASE.pOnkMedicalCardExtract].Value = value;                
            }
        }
        
        #endregion Properties

        #region Methods
        
        /// <summary>
        /// With no apartment the inherited static factory is used; otherwise the apartment's own.
        /// </summary>
        public new static ONK_CONCOMITANT_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CONCOMITANT_DISEASE)GetInstance(_Entity, isNew);
            }
            
            return (ONK_CONCOMITANT_DISEASE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing record by primary key, using the same choice of factory.
        /// </summary>
        public new static ONK_CONCOMITANT_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CONCOMITANT_DISEASE)GetInstance(_Entity, primaryKey);
            }
            
            return (ONK_CONCOMITANT_DISEASE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Methods
    }
}
