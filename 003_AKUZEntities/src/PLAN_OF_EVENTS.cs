/*
 * Holds a record for a PATIENT with an OutID string, a Name, a Type choice and a ChildList named
 * PlanOfEventLinks. Typed properties read their entries from the inherited Fields collection by
 * name constant. GetInstance creates or loads instances through the base lookup or through a given
 * Apartment. No defaults, derived attributes or validation are added here, and PLAN_OF_EVENT_LINK
 * refers back to this type through its PlanOfEvents reference.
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
    public class PLAN_OF_EVENTS : AKUZDataObject
    {
        /// <summary>
        /// Keys for the Fields lookup; each must match the field name exactly.
        /// </summary>
        public const string aPlanOfEventsID = "PlanOfEventsID";
        public const string aOutID = "OutID";
        public const string aName = "Name";
        public const string chType = "Type";
        public const string pPatient = "Patient";
        public const string cPlanOfEventLinks = "PlanOfEventLinks";
        new public const string ObjectDescription = "План мероприятий";
        public const string _Entity = "AKUZ.PLAN_OF_EVENTS";

        public static readonly StepString siaPlanOfEventsID = new StepString("PlanOfEventsID");
        public static readonly StepString siaOutID = new StepString("OutID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString sichType = new StepString("Type");
        public static readonly StepString sipPatient = new StepString("Patient");
        public static readonly StepString sicPlanOfEventLinks = new StepString("PlanOfEventLinks");

        /// <summary>
        /// Type offers a single choice value, 0.
        /// </summary>
        public static class _Type
        {
            public const int _0 = 0;
        }

        public PLAN_OF_EVENTS() :
            base(_Entity)
        { }

        protected PLAN_OF_EVENTS(string DataName) :
            base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject to bind an instance to a description, apartment and primary key.
        /// </summary>
        protected PLAN_OF_EVENTS(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }

        protected PLAN_OF_EVENTS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override, so base-created instances of this entity have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PLAN_OF_EVENTS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PLAN_OF_EVENTS(DataName);
        }

        public new GuidField PlanOfEventsID
        {
            get { return (GuidField)Fields[aPlanOfEventsID]; }
        }

        /// <summary>
        /// The property has no setter, so the string is read and written through the returned
        /// StringField.
        /// </summary>
        public new StringField OutID
        {
            get { return (StringField)Fields[aOutID]; }
        }

        public new StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        public new ChoiceField Type
        {
            get { return (ChoiceField)Fields[chType]; }
        }

        /// <summary>
        /// Stores and reads the patient through the field's Value.
        /// </summary>
        public new PATIENT Patient
        {
            get { return (PATIENT)Fields[pPatient].Value; }
            set { Fields[pPatient].Value = value; }
        }

        /// <summary>
        /// Returns the field object itself as a ChildList; there is no setter.
        /// </summary>
        public new ChildList PlanOfEventLinks
        {
            get { return (ChildList)Fields[cPlanOfEventLinks]; }
        }

        /// <summary>
        /// Uses the apartment's GetInstance when one is given, otherwise the inherited static one.
        /// The cast throws on a mismatched type.
        /// </summary>
        public new static PLAN_OF_EVENTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_EVENTS)GetInstance(_Entity, isNew) : (PLAN_OF_EVENTS)apartment.GetInstance(_Entity, isNew);
        }

        public new static PLAN_OF_EVENTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_EVENTS)GetInstance(_Entity, primaryKey) : (PLAN_OF_EVENTS)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
