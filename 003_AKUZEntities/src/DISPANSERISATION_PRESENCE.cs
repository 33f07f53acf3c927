/*
 * Defines one visit-control entry within a follow-up observation: the appointment and presence
 * dates, the visit location, and links to the owning DISPANSERISATION_INIT, an examination, the
 * medical facility, a waiting list and an entry record. DISPANSERISATION_INIT sorts these entries
 * by AppointmentDate to derive its next visit date. Validation loads the owner's posting date and
 * the appointment date, then rejects an appointment dated before the owner's posting date.
 * Initialize sets the post, the default visit location and the facility.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using OBSC.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Контроль посещений по Д-наблюдению
    /// </summary>
    [Serializable()]
    public class DISPANSERISATION_PRESENCE : MEDICAL_RECORD
    {
        public const string aAppointmentDate = "AppointmentDate";
        public const string aPresenceDate = "PresenceDate";
        /// <summary>
        /// Has a path step but no typed property in this class.
        /// </summary>
        public const string aEntryStatus = "EntryStatus";
        public const string chVisitLocation = "VisitLocation";
        public const string pMedicalExamination = "MedicalExamination";
        /// <summary>
        /// Back link to the owning follow-up record. Validation reads its PostingDate.
        /// </summary>
        public const string pDispanserisationInit = "DispanserisationInit";
        public const string pLpuMain = "LpuMain";
        public const string lWaitingList = "WaitingList";
        public const string lEntryDispanserisation = "EntryDispanserisation";
        public const string ObjectDescription = "Контроль посещений по Д-наблюдению";
        public const string _Entity = "AKUZ.DISPANSERISATION_PRESENCE";

        /// <summary>
        /// The public constructor binds to _Entity. The factory overrides return this concrete
        /// class.
        /// </summary>
        public DISPANSERISATION_PRESENCE() : base(_Entity) { }

        protected DISPANSERISATION_PRESENCE(string DataName)
            : base(DataName)
        { }

        protected DISPANSERISATION_PRESENCE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected DISPANSERISATION_PRESENCE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
        { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_PRESENCE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_PRESENCE(DataName);
        }

        /// <summary>
        /// The sort key DISPANSERISATION_INIT uses when picking the next visit date.
        /// </summary>
        public DateTimeField AppointmentDate { get { return (DateTimeField)Fields[aAppointmentDate]; } }

        public DateTimeField PresenceDate { get { return (DateTimeField)Fields[aPresenceDate]; } }

        public ChoiceField VisitLocation { get { return (ChoiceField)Fields[chVisitLocation]; } }

        public MEDICAL_EXAMINATION MedicalExamination
        {
            get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
            set { Fields[pMedicalExamination].Value = value; }
        }

        public DISPANSERISATION_INIT DispanserisationInit
        {
            get { return (DISPANSERISATION_INIT)Fields[pDispanserisationInit].Value; }
            set { Fields[pDispanserisationInit].Value = value; }
        }

        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        public WAITING_LIST WaitingList
        {
            get { return (WAITING_LIST)Fields[lWaitingList].Value; }
            set { Fields[lWaitingList].Value = value; }
        }

        public ENTRY_DISPANSERISATION EntryDispanserisation
        {
            get { return (ENTRY_DISPANSERISATION)Fields[lEntryDispanserisation].Value; }
            set { Fields[lEntryDispanserisation].Value = value; }
        }

        public static readonly PriteTra.Expression.StepString siaAppointmentDate = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.aAppointmentDate);
        public static readonly PriteTra.Expression.StepString siaPresenceDate = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.aPresenceDate);
        public static readonly PriteTra.Expression.StepString siaEntryStatus = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.aEntryStatus);
        public static readonly PriteTra.Expression.StepString sichVisitLocation = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.chVisitLocation);
        public static readonly PriteTra.Expression.StepString sipMedicalExamination = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.pMedicalExamination);
        public static readonly PriteTra.Expression.StepString sipDispanserisationInit = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.pDispanserisationInit);
        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.pLpuMain);
        public static readonly PriteTra.Expression.StepString silWaitingList = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.lWaitingList);
        public static readonly PriteTra.Expression.StepString silEntryDispanserisation = new PriteTra.Expression.StepString(DISPANSERISATION_PRESENCE.lEntryDispanserisation);
        #region Типизированные перечисления
        /// <summary>
        /// Integer codes for the VisitLocation choice. Initialize sets code 1.
        /// </summary>
        public static class _VisitLocation
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion Типизированные перечисления

        /// <summary>
        /// Uses the global lookup without an apartment and the apartment's lookup with one. Creates
        /// a new object by default.
        /// </summary>
        public static DISPANSERISATION_PRESENCE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_PRESENCE)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DISPANSERISATION_PRESENCE)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static DISPANSERISATION_PRESENCE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_PRESENCE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DISPANSERISATION_PRESENCE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// For validation, adds the path through DispanserisationInit to its PostingDate, plus
        /// AppointmentDate, so that both values that InternalValidate compares are loaded.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                result.Add(new PriteTra.Expression.Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate));
                result.Add(new PriteTra.Expression.Path(DISPANSERISATION_PRESENCE.siaAppointmentDate));
            }
            return result;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            // The check runs only when the owner's posting date is present and AppointmentDate is
            // not null. Otherwise it adds no error.
            if ((DispanserisationInit.PostingDate != null) && ((PriteTra.Common.Fields.ObjectField_)this.AppointmentDate).IsNull == false)
            {
                // Compares date parts only, and the comparison is strict. A posting date on day 10
                // and an appointment on day 5 gives an error. An appointment on the same day as
                // the posting date passes.
                if (DispanserisationInit.PostingDate.Date > this.AppointmentDate.Date)
                {
                    // The error is attached to this object's AppointmentDate attribute. The
                    // message says the appointment date is earlier than the registration date.
                    result[this, DISPANSERISATION_PRESENCE.siaAppointmentDate] = "Назначенная дата ранее даты постановки на Д-учет";
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the current post, visit location code 1 and the configured facility before
        /// base.Initialize runs.
        /// </summary>
        protected override void Initialize()
        {
            Post = LocalConfiguration.CurrentPost;
            VisitLocation.Value = 1;
            LpuMain = LocalConfiguration.LpuMain;
            base.Initialize();
        }
    }
}
