/*
 * Models an onsite visit of the air medical service on top of AIR_MEDICAL_SERVICE_BASE_RECORD. It
 * adds an end time, kilometrage, a time of death, three choice fields, references to a vehicle, a
 * consultation and two LPU_MAIN targets, a register child list and a computed brigade preparation
 * time. Typed properties read each attribute from Fields by its name constant, while the reference
 * properties read and write the field's Value. Validation starts from the base errors and adds
 * checks that tie fields together: start before end, positive kilometrage, and a target or a death
 * time depending on VisitOutcome. GetRequiredAttributes marks attributes as required only during
 * validation, and CalculateAttribute fills BrigadePreparationTime from the consultation's
 * RecordDateTime.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    using System.Runtime.Serialization;

    /// <summary>
    /// Выезд для санавиации
    /// </summary>
    [Serializable]
    public class AIR_MEDICAL_SERVICE_ONSITE_VISIT : AIR_MEDICAL_SERVICE_BASE_RECORD
    {
        /// <summary>
        /// The name constants key the Fields collection, and the matching StepString objects are
        /// the paths used as error keys in InternalValidate and as entries in
        /// GetRequiredAttributes.
        /// </summary>
        public const string aVisitEndTime = @"VisitEndTime";
        public static readonly PriteTra.Expression.StepString siaVisitEndTime = new PriteTra.Expression.StepString(aVisitEndTime);
        public const string aKilometrage = @"Kilometrage";
        public static readonly PriteTra.Expression.StepString siaKilometrage = new PriteTra.Expression.StepString(aKilometrage);
        public const string aTimeOfDeath = @"TimeOfDeath";
        public static readonly PriteTra.Expression.StepString siaTimeOfDeath = new PriteTra.Expression.StepString(aTimeOfDeath);
        public const string chVisitOutcome = @"VisitOutcome";
        public static readonly PriteTra.Expression.StepString sichVisitOutcome = new PriteTra.Expression.StepString(chVisitOutcome);
        public const string chVisitResult = @"VisitResult";
        public static readonly PriteTra.Expression.StepString sichVisitResult = new PriteTra.Expression.StepString(chVisitResult);
        public const string chVisitMission = @"VisitMission";
        public static readonly PriteTra.Expression.StepString sichVisitMission = new PriteTra.Expression.StepString(chVisitMission);
        public const string pAirMedicalServiceEmergencyVehicle = @"AirMedicalServiceEmergencyVehicle";
        public static readonly PriteTra.Expression.StepString sipAirMedicalServiceEmergencyVehicle = new PriteTra.Expression.StepString(pAirMedicalServiceEmergencyVehicle);
        public const string pAirMedicalServiceConsultation = @"AirMedicalServiceConsultation";
        public static readonly PriteTra.Expression.StepString sipAirMedicalServiceConsultation = new PriteTra.Expression.StepString(pAirMedicalServiceConsultation);
        public const string pEvacuationToLpu = @"EvacuationToLpu";
        public static readonly PriteTra.Expression.StepString sipEvacuationToLpu = new PriteTra.Expression.StepString(pEvacuationToLpu);
        public const string pHospitalizationToLpu = @"HospitalizationToLpu";
        public static readonly PriteTra.Expression.StepString sipHospitalizationToLpu = new PriteTra.Expression.StepString(pHospitalizationToLpu);
        public const string cRegisterItems = @"RegisterItems";
        public static readonly PriteTra.Expression.StepString sicRegisterItems = new PriteTra.Expression.StepString(cRegisterItems);
        /// <summary>
        /// BrigadePreparationTime has no property, and its value is produced only by
        /// CalculateAttribute.
        /// </summary>
        public const string aBrigadePreparationTime = @"BrigadePreparationTime";
        public static readonly PriteTra.Expression.StepString siaBrigadePreparationTime = new PriteTra.Expression.StepString(aBrigadePreparationTime);

        public const string ObjectDescription = @"Выезд для санавиации";
        /// <summary>
        /// This constant hides the base _Entity so that this class's GetInstance overloads look up
        /// the onsite visit entity.
        /// </summary>
        public new const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT";

        #region constructors

        public AIR_MEDICAL_SERVICE_ONSITE_VISIT()
            : base("AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT")
        {
        }

        protected AIR_MEDICAL_SERVICE_ONSITE_VISIT(string DataName)
            : base(DataName)
        {
        }

        protected AIR_MEDICAL_SERVICE_ONSITE_VISIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected AIR_MEDICAL_SERVICE_ONSITE_VISIT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new AIR_MEDICAL_SERVICE_ONSITE_VISIT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new AIR_MEDICAL_SERVICE_ONSITE_VISIT(DataName);
        }

        public DateTimeField VisitEndTime
        {
            get { return (DateTimeField)Fields[aVisitEndTime]; }
        }

        public IntField Kilometrage
        {
            get { return (IntField)Fields[aKilometrage]; }
        }

        /// <summary>
        /// InternalValidate checks this field only when VisitOutcome is 5.
        /// </summary>
        public DateTimeField TimeOfDeath
        {
            get { return (DateTimeField)Fields[aTimeOfDeath]; }
        }

        public ChoiceField VisitOutcome
        {
            get { return (ChoiceField)Fields[chVisitOutcome]; }
        }

        public ChoiceField VisitResult
        {
            get { return (ChoiceField)Fields[chVisitResult]; }
        }

        public ChoiceField VisitMission
        {
            get { return (ChoiceField)Fields[chVisitMission]; }
        }

        public AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE AirMedicalServiceEmergencyVehicle
        {     
          get { return (AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE)Fields[pAirMedicalServiceEmergencyVehicle].Value; }
          set { Fields[pAirMedicalServiceEmergencyVehicle].Value = value; } }

        /// <summary>
        /// CalculateAttribute subtracts this consultation's RecordDateTime from the visit's, so
        /// changing this reference changes BrigadePreparationTime.
        /// </summary>
        public AIR_MEDICAL_SERVICE_CONSULTATION AirMedicalServiceConsultation
        {     
          get { return (AIR_MEDICAL_SERVICE_CONSULTATION)Fields[pAirMedicalServiceConsultation].Value; }
          set { Fields[pAirMedicalServiceConsultation].Value = value; } }

        /// <summary>
        /// InternalValidate requires this field when VisitOutcome is 4.
        /// </summary>
        public LPU_MAIN EvacuationToLpu
        {     
          get { return (LPU_MAIN)Fields[pEvacuationToLpu].Value; }
          set { Fields[pEvacuationToLpu].Value = value; } }

        /// <summary>
        /// InternalValidate requires this field when VisitOutcome is 2.
        /// </summary>
        public LPU_MAIN HospitalizationToLpu
        {     
          get { return (LPU_MAIN)Fields[pHospitalizationToLpu].Value; }
          set { Fields[pHospitalizationToLpu].Value = value; } }

        public ChildList RegisterItems
        {
            get { return (ChildList)Fields[cRegisterItems]; }
        }

        /// <summary>
        /// This hides the base GetInstance, so the lookup uses this class's entity name and returns
        /// the result already cast.
        /// </summary>
        public static new AIR_MEDICAL_SERVICE_ONSITE_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (AIR_MEDICAL_SERVICE_ONSITE_VISIT)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity, isNew) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity, isNew));
        }

        public static new AIR_MEDICAL_SERVICE_ONSITE_VISIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (AIR_MEDICAL_SERVICE_ONSITE_VISIT)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity, primaryKey) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity, primaryKey));
        }

        /// <summary>
        /// Adds cross-field errors to the base result, each keyed by this object and the path of
        /// the field at fault. Any check that reads an empty field is skipped.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errs = base.InternalValidate(context);
            // The start is the inherited RecordDateTime, and equal start and end times also fail:
            // 12:00 to 12:00 gives an error on VisitEndTime.
            if (!RecordDateTime.IsNull && !VisitEndTime.IsNull)
                if (RecordDateTime.Value >= VisitEndTime.Value)
                    errs[this, siaVisitEndTime] = "Выезд не должен заканчиваться раньше, чем начался";
            // Zero and negative values fail, and an empty kilometrage passes this check.
            if (!Kilometrage.IsNull)
                if (Kilometrage.Value <= 0)
                    errs[this, siaKilometrage] = "Километраж должен быть больше нуля";
            // Codes 2, 4 and 5 each demand a related value, and other codes such as 0, 1 and 3 add
            // no error here.
            if (!VisitOutcome.IsNull)
                switch (VisitOutcome.Value)
                {
                    case 2: { if (HospitalizationToLpu == null) errs[this, sipHospitalizationToLpu] = "Выберите МО"; break; }
                    case 4: { if (EvacuationToLpu == null) errs[this, sipEvacuationToLpu] = "Выберите МО"; break; }
                    case 5: { if (TimeOfDeath.IsNull) errs[this, siaTimeOfDeath] = "Укажите дату и время смерти"; break; }
                }
            return errs;
        }

        /// <summary>
        /// Paths are added only when the context is a ValidationContext, and any other context gets
        /// the base list unchanged. HospitalizationToLpu, EvacuationToLpu and TimeOfDeath are added
        /// whatever VisitOutcome holds.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rAttrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // RecordDateTime belongs to the base record but is added here as well.
                rAttrs.Add(siaRecordDateTime);
                rAttrs.Add(siaVisitEndTime);
                rAttrs.Add(siaKilometrage);
                rAttrs.Add(sichVisitOutcome);
                rAttrs.Add(sipHospitalizationToLpu);
                rAttrs.Add(sipEvacuationToLpu);
                rAttrs.Add(siaTimeOfDeath);
            }
            return rAttrs;
        }

        /// <summary>
        /// Fills the computed BrigadePreparationTime as "hours:minutes", from the consultation's
        /// RecordDateTime to this visit's RecordDateTime. For example, consultation at 10:00 and
        /// visit at 12:30 give "2:30". Without either RecordDateTime the value is set to an empty
        /// string. All other attributes are left to the base.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Any other attribute name goes to the base implementation, and only
            // BrigadePreparationTime is computed here.
            if (of.Description.Name == aBrigadePreparationTime)
                if (!RecordDateTime.IsNull && AirMedicalServiceConsultation != null && !AirMedicalServiceConsultation.RecordDateTime.IsNull)
                {
                    // Computed only when the consultation is set and has a RecordDateTime.
                    TimeSpan brigadePrepartionTime = RecordDateTime.Value - AirMedicalServiceConsultation.RecordDateTime.Value;
                    // TotalHours is truncated, so hours can exceed 24: a span of 1 day, 2 h and 5
                    // min gives "26:05", with Minutes as the 0–59 part padded to two digits. A
                    // visit earlier than the consultation gives a negative span, and -2.5 h
                    // becomes "-2:-30".
                    of.Value = (int)brigadePrepartionTime.TotalHours + ":" + brigadePrepartionTime.Minutes.ToString("00");
                }
                else
                    of.Value = string.Empty;
            else base.CalculateAttribute(of, step);
        }

        #region VisitMission choice enum
        /// <summary>
        /// These are the choice codes for VisitMission, and their values start at 48, not at 0.
        /// </summary>
        public static class _VisitMission
        {
            public const int _48 = 48;
            public const int _49 = 49;
        }
        #endregion VisitMission choice enum

        #region VisitOutcome choice enum
        /// <summary>
        /// These are the VisitOutcome codes, and InternalValidate treats _2, _4 and _5 specially.
        /// </summary>
        public static class _VisitOutcome
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        #endregion VisitOutcome choice enum

        #region VisitResult choice enum
        /// <summary>
        /// These are the VisitResult codes, to compare with VisitResult.Value.
        /// </summary>
        public static class _VisitResult
        {
            public const int _17 = 17;
            public const int _18 = 18;
        }
        #endregion VisitResult choice enum
    }
}
