/*
 * Defines the data object for the AKUZ.ONK_DOCTOR_VISIT_STAGES entity on top of AKUZDataObject,
 * with every value held in the base Fields collection under the string names declared here. String
 * and date values are exposed as field objects, while LpuMain and OnkNeglectedProtocol are links
 * read and written through the field's Value. The GetInstance factories pick BaseObject or an
 * Apartment, and the KernelGetObject overrides make the framework build this class. No defaults,
 * required fields or validation are added, so those come only from the base.
 */
namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable, with the protected SerializationInfo constructor handing all state to the
    /// base.
    /// </summary>
    [Serializable]
    public class ONK_DOCTOR_VISIT_STAGES : AKUZDataObject
    {
        // Fields
        public new const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Field names matching the literal keys in the Fields lookups below; aDiagnosis carries
        /// new because AKUZDataObject already declares a member with that name.
        /// </summary>
        public const string aDiagnosticMethods = "DiagnosticMethods";
        public const string aMKBCode = "MKBCode";
        public const string aOnkDoctorVisitStagesID = "OnkDoctorVisitStagesID";
        public const string aTreatment = "Treatment";
        public const string aVisitDate = "VisitDate";
        public const string _Entity = "AKUZ.ONK_DOCTOR_VISIT_STAGES";
        public const string ObjectDescription = "Этапы обращения больного к врачам";
        public const string pLpuMain = "LpuMain";
        public const string pOnkNeglectedProtocol = "OnkNeglectedProtocol";
        /// <summary>
        /// Path-step forms of the same names for criteria and paths; none is used inside this
        /// class.
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaDiagnosticMethods = new StepString("DiagnosticMethods");
        public static readonly StepString siaMKBCode = new StepString("MKBCode");
        public static readonly StepString siaOnkDoctorVisitStagesID = new StepString("OnkDoctorVisitStagesID");
        public static readonly StepString siaTreatment = new StepString("Treatment");
        public static readonly StepString siaVisitDate = new StepString("VisitDate");
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        public static readonly StepString sipOnkNeglectedProtocol = new StepString("OnkNeglectedProtocol");

        // Methods
        public ONK_DOCTOR_VISIT_STAGES() : base("AKUZ.ONK_DOCTOR_VISIT_STAGES")
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to make a blank instance under the current DataName.
        /// </summary>
        protected ONK_DOCTOR_VISIT_STAGES(string DataName) : base(DataName)
        {
        }

        protected ONK_DOCTOR_VISIT_STAGES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ONK_DOCTOR_VISIT_STAGES(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Without an apartment the BaseObject factory is used, otherwise the apartment's;
        /// GetInstance() with no arguments binds to this isNew overload.
        /// </summary>
        public static ONK_DOCTOR_VISIT_STAGES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_DOCTOR_VISIT_STAGES) BaseObject.GetInstance("AKUZ.ONK_DOCTOR_VISIT_STAGES", isNew);
            }
            return (ONK_DOCTOR_VISIT_STAGES) apartment.GetInstance("AKUZ.ONK_DOCTOR_VISIT_STAGES", isNew);
        }

        /// <summary>
        /// Looks up by primary key; a bool argument binds to the overload above instead.
        /// </summary>
        public static ONK_DOCTOR_VISIT_STAGES GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_DOCTOR_VISIT_STAGES) BaseObject.GetInstance("AKUZ.ONK_DOCTOR_VISIT_STAGES", primaryKey);
            }
            return (ONK_DOCTOR_VISIT_STAGES) apartment.GetInstance("AKUZ.ONK_DOCTOR_VISIT_STAGES", primaryKey);
        }

        /// <summary>
        /// Framework hook that makes bound objects of this concrete type rather than base objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_DOCTOR_VISIT_STAGES(od, apartment, pkValue);
        }

        /// <summary>
        /// A subclass that does not override this hook gets an ONK_DOCTOR_VISIT_STAGES carrying the
        /// subclass's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new ONK_DOCTOR_VISIT_STAGES(base.DataName);
        }

        // Properties
        public PriteTra.Common.Fields.StringField Diagnosis
        {
            get
            {
                // Same field type as the other string fields, only written with its full
                // namespace.
                return (PriteTra.Common.Fields.StringField) base.Fields["Diagnosis"];
            }
        }

        public StringField DiagnosticMethods
        {
            get
            {
                return (StringField) base.Fields["DiagnosticMethods"];
            }
        }

        public StringField MKBCode
        {
            get
            {
                return (StringField) base.Fields["MKBCode"];
            }
        }

        /// <summary>
        /// Link property: the getter casts the field's Value to LPU_MAIN, and the setter stores the
        /// given object in that Value.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN) base.Fields["LpuMain"].Value;
            }
            set
            {
                base.Fields["LpuMain"].Value = value;
            }
        }

        public ONK_NEGLECTED_PROTOCOL OnkNeglectedProtocol
        {
            get
            {
                return (ONK_NEGLECTED_PROTOCOL) base.Fields["OnkNeglectedProtocol"].Value;
            }
            set
            {
                base.Fields["OnkNeglectedProtocol"].Value = value;
            }
        }

        public GuidField OnkDoctorVisitStagesID
        {
            get
            {
                return (GuidField) base.Fields["OnkDoctorVisitStagesID"];
            }
        }

        public StringField Treatment
        {
            get
            {
                return (StringField) base.Fields["Treatment"];
            }
        }

        public DateTimeField VisitDate
        {
            // Returned as the field object, so callers set and read the date through its Value.
            get
            {
                return (DateTimeField) base.Fields["VisitDate"];
            }
        }
    }
}
