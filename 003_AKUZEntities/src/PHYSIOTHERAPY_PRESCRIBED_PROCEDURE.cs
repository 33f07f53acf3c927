/*
 * Holds a record that joins a PHYSIOTHERAPY_DAYPLAN, a MEDICAL_SERVICE and a
 * PHYSICAL_THERAPY_REFERRAL and owns a ChildList named PhysiotherapyOccupiedPlaces. Reference
 * properties get and set the Value of the matching entry in the inherited Fields collection, while
 * the child list property returns the field object itself. Instances come from GetInstance, either
 * through the inherited static lookup or through a given Apartment. The class sets no defaults,
 * derives no attributes and adds no validation, so all of that comes from AKUZDataObject.
 */
#pragma warning disable 0068
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PHYSIOTHERAPY_PRESCRIBED_PROCEDURE : AKUZDataObject
    {
        /// <summary>
        /// Keys for the Fields lookup; each must match its field name exactly.
        /// PHYSIOTHERAPY_OCCUPIED_PLACE holds the opposite reference as its
        /// PhysiotherapyPrescribedProcedures field.
        /// </summary>
        public const string aPhysiotherapyPrescribedProceduresID = "PhysiotherapyPrescribedProceduresID";
        public const string pPhysiotherapyDayplan = "PhysiotherapyDayplan";
        public const string pMedicalService = "MedicalService";
        public const string pPhysicalTherapyReferral = "PhysicalTherapyReferral";
        public const string cPhysiotherapyOccupiedPlaces = "PhysiotherapyOccupiedPlaces";
        new public const string ObjectDescription = "Назначенные процедуры физиотерапии";
        public const string _Entity = "AKUZ.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE";

        /// <summary>
        /// StepString counterparts of the name constants above, with the same text.
        /// </summary>
        public static readonly StepString siaPhysiotherapyPrescribedProceduresID = new StepString("PhysiotherapyPrescribedProceduresID");
        public static readonly StepString sipPhysiotherapyDayplan = new StepString("PhysiotherapyDayplan");
        public static readonly StepString sipMedicalService = new StepString("MedicalService");
        public static readonly StepString sipPhysicalTherapyReferral = new StepString("PhysicalTherapyReferral");
        public static readonly StepString sicPhysiotherapyOccupiedPlaces = new StepString("PhysiotherapyOccupiedPlaces");

        public PHYSIOTHERAPY_PRESCRIBED_PROCEDURE() :
            base(_Entity)
        { }

        protected PHYSIOTHERAPY_PRESCRIBED_PROCEDURE(string DataName) :
            base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject to bind an instance to a description, apartment and primary key.
        /// </summary>
        protected PHYSIOTHERAPY_PRESCRIBED_PROCEDURE(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }

        protected PHYSIOTHERAPY_PRESCRIBED_PROCEDURE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override, so instances the base builds for this entity have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PHYSIOTHERAPY_PRESCRIBED_PROCEDURE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PHYSIOTHERAPY_PRESCRIBED_PROCEDURE(DataName);
        }

        public new GuidField PhysiotherapyPrescribedProceduresID
        {
            get { return (GuidField)Fields[aPhysiotherapyPrescribedProceduresID]; }
        }

        /// <summary>
        /// Setting a reference stores the object in the field's Value, and reading casts it back.
        /// The result is null when nothing is stored.
        /// </summary>
        public new PHYSIOTHERAPY_DAYPLAN PhysiotherapyDayplan
        {
            get { return (PHYSIOTHERAPY_DAYPLAN)Fields[pPhysiotherapyDayplan].Value; }
            set { Fields[pPhysiotherapyDayplan].Value = value; }
        }

        public new MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }

        public new PHYSICAL_THERAPY_REFERRAL PhysicalTherapyReferral
        {
            get { return (PHYSICAL_THERAPY_REFERRAL)Fields[pPhysicalTherapyReferral].Value; }
            set { Fields[pPhysicalTherapyReferral].Value = value; }
        }

        /// <summary>
        /// Unlike the reference properties, this returns the field object itself cast to ChildList,
        /// not its Value, and it has no setter.
        /// </summary>
        public new ChildList PhysiotherapyOccupiedPlaces
        {
            get { return (ChildList)Fields[cPhysiotherapyOccupiedPlaces]; }
        }

        /// <summary>
        /// Goes to the apartment's GetInstance when one is given, otherwise to the inherited static
        /// lookup. The cast throws on a mismatched type.
        /// </summary>
        public new static PHYSIOTHERAPY_PRESCRIBED_PROCEDURE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)GetInstance(_Entity, isNew) : (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, loading by primary key instead of creating.
        /// </summary>
        public new static PHYSIOTHERAPY_PRESCRIBED_PROCEDURE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)GetInstance(_Entity, primaryKey) : (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
