/*
 * DOCTOR_INSPECTION is a primary doctor inspection built on DOCTOR_VISIT, whose typed properties
 * read and write named entries of Fields. Initialize fills the defaults of a new inspection, and
 * GetRequiredAttributes plus InternalValidate check its visit date against the ambulance event and
 * against the repeat inspections held in DoctorInspectionRes. CalculateAttribute fills calculated
 * fields by joining examination text from this inspection and its repeats, or by taking the latest
 * visit from GetLastDoctorVisit. Two query properties look up entries that share this inspection's
 * ambulance event and post, and one of them feeds the EntryToMedservices child list.
 */
using System;
using System.Linq;

using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using EHR;


namespace AKUZ.Entities
{
    /// <summary>
    /// Первичный осмотр врача [AKUZ.DOCTOR_INSPECTION]
    /// </summary>
    [Serializable]
    public class DOCTOR_INSPECTION : DOCTOR_VISIT
    {
        /// <summary>
        /// Идентификатор атрибута "Кол-во посещений"
        /// </summary>
        public const string aVisitsCount = "VisitsCount";

        /// <summary>
        /// Идентификатор атрибута "Номер"
        /// </summary>
        public const string aNumber = "Number";

        /// <summary>
        /// Идентификатор атрибута "Первичный осмотр"
        /// </summary>
        public const string pMainDoctorInspection = "MainDoctorInspection";

        /// <summary>
        /// Идентификатор атрибута "Последний осмотр врача"
        /// </summary>
        public const string pLastDoctorVisit = "LastDoctorVisit";

        /// <summary>
        /// Идентификатор атрибута "Осмотр-повтор врача"
        /// </summary>
        public const string cDoctorInspectionRes = "DoctorInspectionRes";

        /// <summary>
        /// Идентификатор атрибута "Осмотры врача"
        /// </summary>
        public const string cDoctorInspections = "DoctorInspections";

        /// <summary>
        /// Идентификатор атрибута "Краткий анамнез заболевания"
        /// </summary>
        public const string aAnamnesMorbis = "AnamnesMorbis";

        /// <summary>
        /// Идентификатор атрибута "Жалобы"
        /// </summary>
        public const string aComplaints = "Complaints";

        /// <summary>
        /// Идентификатор атрибута "Объективные показатели"
        /// </summary>
        public const string aObjectiveStatuses = "ObjectiveStatuses";

        /// <summary>
        /// Идентификатор атрибута "Последнее посещение"
        /// </summary>
        public const string pcLastDoctorVisit = "cLastDoctorVisit";

        /// <summary>
        /// Идентификатор дочернего объекта "Вызовы на консультации"
        /// </summary>
        public const string cEntryToMedservices = "EntryToMedservices";

        /// <summary>
        /// Описатель атрибута "Кол-во посещений"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVisitsCount = new PriteTra.Expression.StepString(aVisitsCount);

        /// <summary>
        /// Описатель атрибута "Номер"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);

        /// <summary>
        /// Описатель атрибута "Первичный осмотр"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipMainDoctorInspection = new PriteTra.Expression.StepString(pMainDoctorInspection);

        /// <summary>
        /// Описатель атрибута "Последний осмотр врача"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipLastDoctorVisit = new PriteTra.Expression.StepString(pLastDoctorVisit);

        /// <summary>
        /// Описатель атрибута "Осмотр-повтор врача"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicDoctorInspectionRes = new PriteTra.Expression.StepString(cDoctorInspectionRes);

        /// <summary>
        /// Описатель атрибута "Осмотры врача"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicDoctorInspections = new PriteTra.Expression.StepString(cDoctorInspections);

        /// <summary>
        /// Описатель атрибута "Краткий анамнез заболевания"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaAnamnesMorbis = new PriteTra.Expression.StepString(aAnamnesMorbis);

        /// <summary>
        /// Описатель атрибута "Жалобы"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaComplaints = new PriteTra.Expression.StepString(aComplaints);

        /// <summary>
        /// Описатель атрибута "Объективные показатели"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaObjectiveStatuses = new PriteTra.Expression.StepString(aObjectiveStatuses);

        /// <summary>
        /// Описатель атрибута "Последнее посещение"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipcLastDoctorVisit = new PriteTra.Expression.StepString(pcLastDoctorVisit);

        /// <summary>
        /// Описатель дочернего объекта "Вызовы на консультации"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicEntryToMedservices = new PriteTra.Expression.StepString(cEntryToMedservices);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Первичный осмотр врача";

        /// <summary>
        /// Имя описателя объекта [AKUZ.DOCTOR_INSPECTION]
        /// </summary>
        public const string _Entity = "AKUZ.DOCTOR_INSPECTION";

        /// <summary>
        /// Конструктор по умолчанию. Используется сериализацией и компонентами уровня данных. 
        /// </summary>
        public DOCTOR_INSPECTION()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса <see cref="AKUZ.Entities.DOCTOR_INSPECTION"/>
        /// </summary>
        /// <param name="DataName">Имя описателя экземпляра описателя объекта</param>
        protected DOCTOR_INSPECTION(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Builds an instance bound to a description, apartment and primary key; KernelGetObject
        /// uses it.
        /// </summary>
        protected DOCTOR_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base class.
        /// </summary>
        protected DOCTOR_INSPECTION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Makes framework-created instances DOCTOR_INSPECTION rather than the parent type;
        /// DIVISION_HEAD_INSPECTION overrides this again to produce its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DOCTOR_INSPECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Same as the overload above, for an instance known only by DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DOCTOR_INSPECTION(DataName);
        }

        /// <summary>
        /// Кол-во посещений
        /// </summary>
        public IntField VisitsCount
        {
            // The field is looked up by attribute id and cast, so a field of another kind makes
            // the cast throw InvalidCastException.
            get { return (IntField)Fields[aVisitsCount]; }
        }


        /// <summary>
        /// Номер
        /// </summary>
        public IntField Number
        {
            get { return (IntField)Fields[aNumber]; }
        }


        /// <summary>
        /// Первичный осмотр
        /// </summary>
        public DOCTOR_INSPECTION MainDoctorInspection
        {
            // The stored reference is cast to DOCTOR_INSPECTION, so it must hold that type or a
            // subclass such as DIVISION_HEAD_INSPECTION.
            get { return (DOCTOR_INSPECTION)(Fields[pMainDoctorInspection].Value); }
            set { Fields[pMainDoctorInspection].Value = value; }
        }

        /// <summary>
        /// Последний осмотр врача
        /// </summary>
        public DOCTOR_VISIT LastDoctorVisit
        {
            // Typed as DOCTOR_VISIT so it can point at this inspection or at a repeat visit;
            // Initialize sets it to this.
            get { return (DOCTOR_VISIT)(Fields[pLastDoctorVisit].Value); }
            set { Fields[pLastDoctorVisit].Value = value; }
        }

        /// <summary>
        /// Осмотр-повтор врача
        /// </summary>
        public ChildList DoctorInspectionRes
        {
            // Repeat inspections; validation, the calculated text fields and GetLastDoctorVisit
            // all iterate this list.
            get { return (ChildList)Fields[cDoctorInspectionRes]; }
        }

        /// <summary>
        /// Осмотры врача
        /// </summary>
        public ChildList DoctorInspections
        {
            get { return (ChildList)Fields[cDoctorInspections]; }
        }

        #region Construct

        /// <summary>
        /// Конструктор для общедоступной сущности
        /// </summary>
        /// <param name="isNew">
        /// Признак расходования нового экземпляра сущности,   
        /// <see langword="true"/> - загрузка описания из базы рекомендуется, 
        /// <see langword="false"/> - загрузка описания из базы не рекомендуется.
        /// </param>
        /// <param name="apartment">
        /// Контекстная приватная область памяти 
        /// </param>
        public static new DOCTOR_INSPECTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global BaseObject factory is used, otherwise the apartment's
            // own; the as cast yields null if the produced object is not a DOCTOR_INSPECTION.
            return
                (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)) as
                DOCTOR_INSPECTION;
        }

        /// <summary>
        /// Конструктор для привязанных к базе данных сущностей [AKUZ.DOCTOR_INSPECTION]
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа</param>
        /// <param name="apartment">
        /// Контекстная приватная область памяти 
        /// </param>
        public static new DOCTOR_INSPECTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same lookup as above, but by primary key, returning null via the as cast on a type
            // mismatch.
            return
                (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)) as
                DOCTOR_INSPECTION;
        }

        /// <summary>
        /// Fills the defaults of a fresh inspection: mark, number, payment type, last visit and
        /// visit count.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first so any inherited defaults are set before the assignments below overwrite
            // or extend them.
            base.Initialize();

            VisitMark.Value = 1;//первичный

            // Stays empty when no main LPU is configured, and that empty code is what
            // GenerateNumber then receives.
            string lpuCode = string.Empty;
            // This if governs the assignment after the blank line, not the lines further down.
            if (LocalConfiguration.LpuMain != null)

                lpuCode = LocalConfiguration.LpuMain.Code.Value;

            // The number comes from GEN_NUMBERS keyed by this entity name and the LPU code.
            Number.Value = GEN_NUMBERS.GenerateNumber(_Entity, lpuCode);
            // Payment type is the enum entry for attribute PaymentType with key 1, resolved in
            // this object's apartment.
            PaymentType = PriteTra.Entities.BaseEnumHolder.CurrentHolder[pPaymentType, 1, Apartment];
            // A new inspection counts as its own last visit until repeat visits are added.
            LastDoctorVisit = this;
            // The count starts at 1, which is this visit itself.
            VisitsCount.Value = 1;
        }

        /// <summary>
        /// Adds inspection-specific required paths to the base set; the extra checks apply only
        /// under a ValidationContext.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            // The ambulance event's date is required in every context.
            attributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

            if (context is ValidationContext)
            {
                attributes.Add(new PathsCollection
                                   {
                                       VISIT.siaVisitDate,
                                       new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate),
                                       new Path(sicDoctorInspectionRes, VISIT.siaVisitDate),
                                       new Path(VISIT.sipPost, RESOURCE.sipSpeciality),
                                       new Path(sicDoctorInspectionRes, VISIT.sipPost, RESOURCE.sipSpeciality)
                                   });
                // The outcome record's sub-collection receives the required attributes of
                // AKUZ.OUTCOME_OF_INSPECTION for the same context.
                attributes.GetCollection(VISIT.sipOutcomeRecord).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.OUTCOME_OF_INSPECTION", context));
            }
            return attributes;
        }

        /// <summary>
        /// Adds date, duplicate and outcome checks to the base validation errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Only the Date parts are compared, so a visit at 09:00 on the same day as an event at
            // 15:00 passes; the check is skipped if either date or the event is missing.
            if (AmbulanceEvent != null && !VisitDate.IsNull && !AmbulanceEvent.EventDate.IsNull &&
                VisitDate.Date < AmbulanceEvent.EventDate.Date)
            {
                errors[this, VISIT.siaVisitDate] = "Дата первичного посещения не может быть меньше даты обращения";
            }
            


            // FetchAttributes is set before Fetch so the outcome record loads exactly the
            // attributes its own validation needs; its errors are merged into this result.
            if (OutcomeRecord != null)
            {
                OutcomeRecord.FetchAttributes = OutcomeRecord.GetRequiredAttributes(context);

                OutcomeRecord.Fetch(false);
                errors.Join(OutcomeRecord.Validate(context));
            }

            // Repeats are checked only when this visit has a date; unlike the event check, full
            // date-time values are compared, and the loop stops at the first error found.
            if (!VisitDate.IsNull)

                foreach (DOCTOR_VISIT dv in DoctorInspectionRes)
                {
                    if (VisitDate.Value > dv.VisitDate.Value)
                    {
                        errors[this,VISIT.siaVisitDate] = "Дата первичного посещения не может быть больше даты повторного";
                        break;
                    }
                    
                    // A repeat on the same date-time with the same post speciality counts as a
                    // duplicate unless the event is an EMERGENCY_EVENT; both posts must be
                    // non-null for the check.
                    if (VisitDate.Value == dv.VisitDate.Value && !(AmbulanceEvent is EMERGENCY_EVENT) && 
                        Post != null && dv.Post != null && BaseObject.Equals(Post.Speciality, dv.Post.Speciality))
                    {
                        errors[this, VISIT.siaVisitDate] = "Посещение уже существует";
                        break;
                    }

                }

            
            return errors;
        }


        /// <summary>
        /// Dispatches on the field description's name; names not handled here go to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            string result = null; string name = (of.Description).Name;
            switch (name)
            {
                #region Краткий анамнез заболевания
                // Output is "date text" for this inspection, then "; date text" for each repeat
                // with text, then a trailing ";"; for example own text cough and one repeat fever
                // give "D1 cough; D2 fever;". Dates use the current culture's short format.
                case aAnamnesMorbis:
                    // With no own MedicalExamination the field becomes null and repeats are not
                    // read at all; if only the own text is null the result starts with "; ".
                    if (MedicalExamination != null)
                    {
                        if (MedicalExamination.AnamnesisMorbi.Value != null)
                            result += (MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + MedicalExamination.AnamnesisMorbi.Value);
                        // The foreach casts each element to DOCTOR_INSPECTION_RE, so any other
                        // type in the list throws.
                        foreach (DOCTOR_INSPECTION_RE dr in DoctorInspectionRes)
                        {
                            if (dr.MedicalExamination != null && dr.MedicalExamination.AnamnesisMorbi.Value != null)
                                result += ("; " + dr.MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + dr.MedicalExamination.AnamnesisMorbi.Value);
                        }
                        result += ";";
                    }
                    of.Value = result;
                    break;
                #endregion
                #region Жалобы
                // Same joining pattern as the anamnesis case, over the Complaint text.
                case aComplaints:
                    if (MedicalExamination != null)
                    {
                        if (MedicalExamination.Complaint.Value != null)
                            result += (MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + MedicalExamination.Complaint.Value);
                        foreach (DOCTOR_INSPECTION_RE dr in DoctorInspectionRes)
                        {
                            if (dr.MedicalExamination != null && dr.MedicalExamination.Complaint.Value != null)
                                result += ("; " + dr.MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + dr.MedicalExamination.Complaint.Value);

                        }
                        result += ";";
                    }
                    of.Value = result;
                    break;
                #endregion
                #region Показатели осмотра
                // Same joining pattern again, over ObjectiveStatus text.
                case aObjectiveStatuses:
                    if (MedicalExamination != null)
                    {
                        if (MedicalExamination.ObjectiveStatus.Value != null)
                            result += (MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + MedicalExamination.ObjectiveStatus.Value);
                        foreach (DOCTOR_INSPECTION_RE dr in DoctorInspectionRes)
                        {
                            if (dr.MedicalExamination != null && dr.MedicalExamination.ObjectiveStatus.Value != null)
                                result += ("; " + dr.MedicalExamination.ExaminationDate.Value.ToShortDateString() + " " + dr.MedicalExamination.ObjectiveStatus.Value);

                        }
                        result += ";";
                    }
                    of.Value = result;
                    break;
                #endregion
                #region Последнее посещение
                // The calculated last visit is delegated to GetLastDoctorVisit.
                case pcLastDoctorVisit:
                    of.Value = GetLastDoctorVisit();
                    break;
                #endregion
                #region Вызовы на консультации
                // Appends each entry from the EntryToMedservices query to the child list already
                // held by the field; the list is not cleared first.
                case cEntryToMedservices:
                    ChildList cl = (ChildList)of.Value;
                    foreach (ENTRY_TO_MEDSERVICE etm in EntryToMedservices)
                        cl.Add(etm);
                    break;
                #endregion
                // Every other attribute falls through to the base calculation.
                default: base.CalculateAttribute(of, step); break;
            }
        }
        #endregion

        /// <summary>
        /// Starts from this inspection and walks the repeats, keeping the one with the latest
        /// VisitDate.
        /// </summary>
        public DOCTOR_VISIT GetLastDoctorVisit()
        {
            DOCTOR_VISIT lastMR = this; 
            foreach (DOCTOR_VISIT mr in DoctorInspectionRes)
            {
                // A repeat replaces the current pick if the pick has no date or the repeat is
                // strictly later; on equal dates the earlier one in list order is kept. Example:
                // own D5, repeats D3 and D7 give D7.
                if (lastMR.VisitDate.IsNull || (!mr.VisitDate.IsNull && mr.VisitDate.Value > lastMR.VisitDate.Value))
                    lastMR = mr;
            }
            return lastMR;
        }

        #region Queries

        /// <summary>
        /// Runs a new query on each access; results are not cached.
        /// </summary>
        public QueryResult EntryToDoctorInspectionRes
        {
            get
            {
                Criteria cr = new Criteria();
                // Entries must match both this inspection's ambulance event and its post as the
                // resource.
                cr.Add(new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(AmbulanceEvent)));
                cr.Add(new Criterion(ENTRY_BASE.sipResource, new BaseObjectOperand(Post)));
                Query qr = new Query("AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE", cr);
                qr.ReturnAttributes.Add(Step.All);
                // Ticket objects of each entry are loaded with all their attributes along with the
                // entry itself.
                qr.ReturnAttributes.Add(new Path(new PriteTra.Expression.StepString[]{ENTRY_BASE.silTicket, Step.All}));
                // ReadUncommitted lets the query see rows from transactions not yet committed.
                qr.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                return qr.Run();
            }
        }

        public QueryResult EntryToMedservices
        {
            get
            {
                Criteria cr = new Criteria();
                cr.Add(new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(AmbulanceEvent)));
                cr.Add(new Criterion(ENTRY_BASE.sipResource, new BaseObjectOperand(Post)));
                // Same criteria and attribute paths as above, against AKUZ.ENTRY_TO_MEDSERVICE;
                // CalculateAttribute copies these rows into the EntryToMedservices child list.
                Query qr = new Query("AKUZ.ENTRY_TO_MEDSERVICE", cr);
                qr.ReturnAttributes.Add(Step.All);
                qr.ReturnAttributes.Add(new Path(new PriteTra.Expression.StepString[] { ENTRY_BASE.silTicket, Step.All }));
                qr.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                return qr.Run();
            }
        }

        #endregion
    }
}
