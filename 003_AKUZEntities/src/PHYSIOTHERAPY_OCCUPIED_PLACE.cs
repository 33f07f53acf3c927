/*
 * Holds a record that ties a PRG_DEVICE and a PHYSIOTHERAPY_PRESCRIBED_PROCEDURE to a RecordDate
 * and RecordTime with a Duration, plus a Status, an Ascending flag, a Step number and cancellation
 * details (CancelDate, CancelReason, CancelPost). Each typed property casts the entry of the
 * inherited Fields collection stored under its name constant, so a constant and its property have
 * to stay in step. New objects get their Status, Ascending and Step defaults in Initialize.
 * EndTime has no property of its own and is derived in CalculateAttribute from RecordTime plus
 * Duration minutes.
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
    public class PHYSIOTHERAPY_OCCUPIED_PLACE : AKUZDataObject
    {
        /// <summary>
        /// Keys for the inherited Fields lookup. The text must match the field name exactly, and
        /// aEndTime is also compared by name in CalculateAttribute.
        /// </summary>
        public const string aPhysiotherapyOccupiedPlaceID = "PhysiotherapyOccupiedPlaceID";
        public const string aRecordDate = "RecordDate";
        public const string aRecordTime = "RecordTime";
        public const string aDuration = "Duration";
        public const string aAscending = "Ascending";
        public const string aCancelDate = "CancelDate";
        public const string aStep = "Step";
        public const string chStatus = "Status";
        public const string chCancelReason = "CancelReason";
        public const string pPrgDevice = "PrgDevice";
        public const string pPhysiotherapyPrescribedProcedures = "PhysiotherapyPrescribedProcedures";
        public const string pCancelPost = "CancelPost";
        public const string aEndTime = "EndTime";
        new public const string ObjectDescription = "Занятые места";
        public const string _Entity = "AKUZ.PHYSIOTHERAPY_OCCUPIED_PLACE";

        /// <summary>
        /// StepString counterparts of the name constants, each wrapping the same text, so renaming
        /// a field means changing both lists.
        /// </summary>
        public static readonly StepString siaPhysiotherapyOccupiedPlaceID = new StepString("PhysiotherapyOccupiedPlaceID");
        public static readonly StepString siaRecordDate = new StepString("RecordDate");
        public static readonly StepString siaRecordTime = new StepString("RecordTime");
        public static readonly StepString siaDuration = new StepString("Duration");
        public static readonly StepString siaAscending = new StepString("Ascending");
        public static readonly StepString siaCancelDate = new StepString("CancelDate");
        public static readonly StepString siaStep = new StepString("Step");
        public static readonly StepString sichStatus = new StepString("Status");
        public static readonly StepString sichCancelReason = new StepString("CancelReason");
        public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
        public static readonly StepString sipPhysiotherapyPrescribedProcedures = new StepString("PhysiotherapyPrescribedProcedures");
        public static readonly StepString sipCancelPost = new StepString("CancelPost");
        public static readonly StepString siaEndTime = new StepString("EndTime");

        /// <summary>
        /// Numeric choice values for CancelReason, 0 through 6.
        /// </summary>
        public static class _CancelReason
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }

        /// <summary>
        /// Choice values for Status; Initialize starts a new object at 0.
        /// </summary>
        public static class _Status
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public PHYSIOTHERAPY_OCCUPIED_PLACE() :
            base(_Entity)
        { }

        protected PHYSIOTHERAPY_OCCUPIED_PLACE(string DataName) :
            base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject to build an instance bound to a description, an apartment and a
        /// primary key.
        /// </summary>
        protected PHYSIOTHERAPY_OCCUPIED_PLACE(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }

        protected PHYSIOTHERAPY_OCCUPIED_PLACE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override, so objects the base builds from a description, apartment and key are
        /// of this type and not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PHYSIOTHERAPY_OCCUPIED_PLACE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PHYSIOTHERAPY_OCCUPIED_PLACE(DataName);
        }

        /// <summary>
        /// Field properties look Fields up by key on every access and cast the result. If the
        /// stored entry is another field type, the cast throws InvalidCastException.
        /// </summary>
        public new GuidField PhysiotherapyOccupiedPlaceID
        {
            get { return (GuidField)Fields[aPhysiotherapyOccupiedPlaceID]; }
        }

        public new DateTimeField RecordDate
        {
            get { return (DateTimeField)Fields[aRecordDate]; }
        }

        public new DateTimeField RecordTime
        {
            get { return (DateTimeField)Fields[aRecordTime]; }
        }

        public new IntField Duration
        {
            get { return (IntField)Fields[aDuration]; }
        }

        public new BoolField Ascending
        {
            get { return (BoolField)Fields[aAscending]; }
        }

        public new DateTimeField CancelDate
        {
            get { return (DateTimeField)Fields[aCancelDate]; }
        }

        public new IntField Step
        {
            get { return (IntField)Fields[aStep]; }
        }

        public new ChoiceField Status
        {
            get { return (ChoiceField)Fields[chStatus]; }
        }

        public new ChoiceField CancelReason
        {
            get { return (ChoiceField)Fields[chCancelReason]; }
        }

        /// <summary>
        /// Reference properties read and write the field's Value, not the field object. A null
        /// Value comes back as null.
        /// </summary>
        public new PRG_DEVICE PrgDevice
        {
            get { return (PRG_DEVICE)Fields[pPrgDevice].Value; }
            set { Fields[pPrgDevice].Value = value; }
        }

        public new PHYSIOTHERAPY_PRESCRIBED_PROCEDURE PhysiotherapyPrescribedProcedures
        {
            get { return (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)Fields[pPhysiotherapyPrescribedProcedures].Value; }
            set { Fields[pPhysiotherapyPrescribedProcedures].Value = value; }
        }

        public new POST CancelPost
        {
            get { return (POST)Fields[pCancelPost].Value; }
            set { Fields[pCancelPost].Value = value; }
        }

        /// <summary>
        /// With no apartment the inherited static lookup by entity name is used, otherwise the
        /// apartment's own GetInstance. The cast throws if either returns another type.
        /// </summary>
        public new static PHYSIOTHERAPY_OCCUPIED_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (PHYSIOTHERAPY_OCCUPIED_PLACE)GetInstance(_Entity, isNew) : (PHYSIOTHERAPY_OCCUPIED_PLACE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same split between the static and the apartment lookup, but loads by primary key.
        /// </summary>
        public new static PHYSIOTHERAPY_OCCUPIED_PLACE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (PHYSIOTHERAPY_OCCUPIED_PLACE)GetInstance(_Entity, primaryKey) : (PHYSIOTHERAPY_OCCUPIED_PLACE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Defaults are assigned before base.Initialize, so any value the base gives these same
        /// fields replaces them.
        /// </summary>
        protected override void Initialize()
        {
            Status.Value = 0;
            Ascending.Value = true;
            Step.Value = -1;

            base.Initialize();
        }

        /// <summary>
        /// Only EndTime is computed here; every other field goes to the base calculation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aEndTime)
            {
                // Duration counts whole minutes, and TimeSpan(0, 90, 0) normalises to 1 h 30 min,
                // so a RecordTime of 09:30 gives an EndTime of 11:00. A negative Duration gives an
                // end before the start.
                var c = new TimeSpan(0, Duration.Value, 0);
                of.Value = RecordTime.Value.Add(c);
            }
            else
                base.CalculateAttribute(of, step);
        }
    }
}
