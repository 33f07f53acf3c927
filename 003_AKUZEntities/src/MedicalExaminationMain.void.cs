/*
 * Implements the primary-examination entity on top of MEDICAL_EXAMINATION. It holds a link to its
 * MEDICAL_EXAMINATION_DATA and a stored child list of repeated examinations, and computes two
 * attributes in CalculateAttribute: the latest examination and a list of repeats collected from
 * the ambulance event's records. GetRequiredAttributes names the paths InternalValidate reads, so
 * a validation context fetches them before validation runs. Validation checks date order against
 * the event and the repeats, detects duplicate visits and cascades into the outcome record and the
 * diagnostic referrals. AddNewMedicalExaminationData creates a data object and wires it into this
 * examination and its event in both directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;

using Holder = PriteTra.Common.Holders.ParametersHolder;
using VC = VCLib.Common;
using Collection = System.Collections.Generic.IEnumerable<PriteTra.Common.BaseObject>;
using Fields = PriteTra.Common.Fields;

namespace AKUZ.Entities {
    /// <summary>
    /// Alias strings must equal the model's attribute names; the c-prefixed ones name computed
    /// attributes handled in CalculateAttribute.
    /// </summary>
    [Serializable()]
    public class MEDICAL_EXAMINATION_MAIN : MEDICAL_EXAMINATION {

        #region Constances for MEDICAL_EXAMINATION_MAIN
        /// <summary>
        /// Псевдонимы атрибутов для объектов типа MEDICAL_EXAMINATION_MAIN
        /// </summary>
        #region Links Alias
        ///<summary> 
        ///Название атрибута MedicalExaminationData
        ///</summary>
        public const string lMedicalExaminationData = "MedicalExaminationData";
        #endregion

        #region Collections Alias
        ///<summary> 
        ///Название атрибута MedicalExaminationRes
        ///</summary>
        public const string cMedicalExaminationRes = "MedicalExaminationRes";
        #endregion

        #region Attributes Alias

        ///<summary>
        ///Название поля/атрибута/вычислимого поля cLastMedicalExamination
        ///</summary>
        public const string pcLastMedicalExamination = "cLastMedicalExamination";

        ///<summary>
        ///Название поля/атрибута/вычислимого поля cMedicalExaminationRess
        ///</summary>
        public const string ccMedicalExaminationRess = "cMedicalExaminationRess";

        #endregion

        /// <summary>
        /// Описание объектов типа MEDICAL_EXAMINATION_MAIN
        /// </summary>
        #region Object Description

        ///<summary>
        ///Описание объекта типа MEDICAL_EXAMINATION_MAIN
        ///</summary>
        public const string ObjectDescription = "Первичный медицинский осмотр";

        /// <summary>
        /// Фиксированный идентификатор объекта MEDICAL_EXAMINATION_MAIN, соответствующий его описанию в XML-описании модели данных
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_EXAMINATION_MAIN";

        #endregion

        #endregion

        /// <summary>
        /// Конструктор для объекта класса MEDICAL_EXAMINATION_MAIN
        /// </summary>
        public MEDICAL_EXAMINATION_MAIN()
            : base(_Entity) {

            #region AfterConstruction

            #endregion
        }

        /// <summary>
        /// Конструктор MEDICAL_EXAMINATION_MAIN с указанием имени объекта
        /// </summary>
        protected MEDICAL_EXAMINATION_MAIN(string DataName)
            : base(DataName) {

            #region AfterConstruction

            #endregion
        }

        /// <summary>
        /// Конструктор инициализатор MEDICAL_EXAMINATION_MAIN
        /// </summary>
        protected MEDICAL_EXAMINATION_MAIN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {

            #region AfterConstruction

            #endregion
        }

        /// <summary>
        /// Конструктор десериализатор MEDICAL_EXAMINATION_MAIN
        /// </summary>
        protected MEDICAL_EXAMINATION_MAIN(SerializationInfo info, StreamingContext context)
            : base(info, context) {

            #region AfterConstruction

            #endregion
        }

        #region InternalGetObject
        /// <summary>
        /// Framework hook that ensures objects loaded for this description are
        /// MEDICAL_EXAMINATION_MAIN instances.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new MEDICAL_EXAMINATION_MAIN(od, apartment, pkValue);
        }
        #endregion

        #region KernelGetObject
        /// <summary>
        /// Empty copy under the same DataName, preserving whatever entity name this instance was
        /// created with.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new MEDICAL_EXAMINATION_MAIN(this.DataName);
        }
        #endregion


        #region Pointers properties
        /// <summary>
        /// Link to the case data; AddNewMedicalExaminationData sets this together with the reverse
        /// link on the data object.
        /// </summary>
        public MEDICAL_EXAMINATION_DATA MedicalExaminationData {
            get { return (MEDICAL_EXAMINATION_DATA)(this.Fields[lMedicalExaminationData].Value); }
            set { this.Fields[lMedicalExaminationData].Value = value; }
        }
        #endregion

        #region Child collections
        /// <summary>
        /// Stored child collection of repeated examinations, which InternalValidate and
        /// GetLastMedicalExaminationNew iterate.
        /// </summary>
        public ChildList MedicalExaminationRes { get { return (ChildList)this.Fields[cMedicalExaminationRes]; } }
        #endregion

        /// <summary>
        /// Фабрики экземпляров MEDICAL_EXAMINATION_MAIN
        /// </summary>
        #region GetInstance
        public static MEDICAL_EXAMINATION_MAIN GetInstance(bool isNew = true, Apartment apartment = null) {
            // Apartment-scoped creation when an apartment is given, global creation otherwise.
            if (apartment == null) {
                return (MEDICAL_EXAMINATION_MAIN)GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, isNew);
            } else {
                return (MEDICAL_EXAMINATION_MAIN)apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key, using the same apartment rule.
        /// </summary>
        public static MEDICAL_EXAMINATION_MAIN GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (MEDICAL_EXAMINATION_MAIN)GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, primaryKey);
            } else {
                return (MEDICAL_EXAMINATION_MAIN)apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, primaryKey);
            }
        }
        #endregion

        #region AttributesSteps
        #region Constances for MEDICAL_EXAMINATION_MAIN

        /// <summary>
        /// Step-string forms of the aliases, used in fetch paths and as computed-attribute keys.
        /// </summary>
        public static readonly StepString silMedicalExaminationData = new StepString("MedicalExaminationData");
        public static readonly StepString sicMedicalExaminationRes = new StepString("MedicalExaminationRes");
        public static readonly StepString sipcLastMedicalExamination = new StepString("cLastMedicalExamination");
        public static readonly StepString siccMedicalExaminationRess = new StepString("cMedicalExaminationRess");

        #endregion
        #endregion

        /// <summary>
        /// For validation contexts only, this adds the paths InternalValidate dereferences: own and
        /// repeat examination dates, the event date and the post specialities on both sides. It
        /// also nests the required sets of diagnostic referrals and of the visit's outcome record
        /// under their paths. Any other context gets just the base set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attrsReq = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                attrsReq.Add(new PathsCollection() {
                    new Path(MEDICAL_EXAMINATION.siaExaminationDate),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate),
                    new Path(sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate),
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality),
                    new Path(sicMedicalExaminationRes, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality)
                });
                attrsReq.GetCollection(sicRouteToDiagnostics).Add(ROUTE_TO_DIAGNOSTICS.GetRequiredAttributes(ROUTE_TO_DIAGNOSTICS._Entity, context));
                attrsReq.GetCollection(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord)).Add(OUTCOME_OF_INSPECTION.GetRequiredAttributes(OUTCOME_OF_INSPECTION._Entity, context));
            }
            return attrsReq;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Runs only when the event and both dates are present, and compares date parts, so an
            // examination later the same day as the event passes.
            if ((AmbulanceEvent != null) && !ExaminationDate.IsNull && !AmbulanceEvent.EventDate.IsNull) {
                if (ExaminationDate.Date < AmbulanceEvent.EventDate.Date) {
                    errors[this, siaExaminationDate] = "Дата первичного осмотра не может быть меньше даты обращения";
                }
            }
            // The outcome record is fetched with its own required attributes before validating it,
            // so its checks see loaded values; its errors are merged into this collection.
            if (DoctorVisit != null && DoctorVisit.OutcomeRecord != null) {
                DoctorVisit.OutcomeRecord.FetchAttributes = DoctorVisit.OutcomeRecord.GetRequiredAttributes(context);
                DoctorVisit.OutcomeRecord.Fetch();
                errors.Join(DoctorVisit.OutcomeRecord.Validate(context));
            }
            // Repeats without a date are skipped. Each loop exits at the first conflict, so it
            // reports at most one date error: the primary being later than a repeat, or the same
            // exact value with the same post speciality outside emergency events.
            if (!ExaminationDate.IsNull) {
                foreach (MEDICAL_EXAMINATION_RE mer in MedicalExaminationRes) {
                    if (mer.ExaminationDate.IsNull) continue;

                    if (ExaminationDate.Value > mer.ExaminationDate.Value) {
                        errors[this, siaExaminationDate] = "Дата первичного осмотра не может быть больше даты повторного";
                        break;
                    }
                    if (ExaminationDate.Value == mer.ExaminationDate.Value && !(AmbulanceEvent is EMERGENCY_EVENT) && Post != null && mer.Post != null && BaseObject.Equals(Post.Speciality, mer.Post.Speciality)) {

                        errors[this, siaExaminationDate] = "Осмотр уже существует";
                        break;

                    }
                }
            }
            // Every referral is validated, and any referral with errors sets the same single
            // collection-level message, so several incomplete referrals still yield one entry.
            foreach (ROUTE_TO_DIAGNOSTICS item in RouteToDiagnostics) {
                if (item.Validate(context).Count > 0) {
                    errors[this, sicRouteToDiagnostics] = "Имеются незаполненные поля в направлениях на диагностику";
                }
            }
            return errors;
        }



        protected override void CalculateAttribute(IObjectField of, StepString step) {
            if (of.Description.Name == pcLastMedicalExamination) {
                of.Value = GetLastMedicalExamination();
            } else if (of.Description.Name == ccMedicalExaminationRess) {

                // Adds to the list already held in the field each ambulance record that is a
                // MEDICAL_EXAMINATION_RE pointing back at this examination; AmbulanceEvent must be
                // non-null here.
                ChildList result = (ChildList) of.Value;
                foreach(AMBULANCE_CARD_RECORD acr in AmbulanceEvent.AmbulanceRecords){
                    if(acr is MEDICAL_EXAMINATION_RE){
                        MEDICAL_EXAMINATION_RE mer = (MEDICAL_EXAMINATION_RE)acr;
                        if(mer.MedicalExaminationMain == this) result.Add(mer);
                    }
                    
                }

            } else {
                base.CalculateAttribute(of, step);
            }
        }


        /// <summary>
        /// Starts from this examination and switches to a repeat when the current pick has no date
        /// or the repeat's date is later. Same-day ties go by ExaminationTime when both times are
        /// set: with the same date, times 09:00 and 11:00 pick the 11:00 repeat. Walks the computed
        /// list built from the event's records.
        /// </summary>
        public MEDICAL_EXAMINATION GetLastMedicalExamination() {
            MEDICAL_EXAMINATION m_e = this;
            foreach (MEDICAL_EXAMINATION mer in cMedicalExaminationRess) {
                if (m_e.ExaminationDate.IsNull || mer.ExaminationDate.Value > m_e.ExaminationDate.Value) {
                    m_e = mer;
                } else if (!mer.ExaminationTime.IsNull && !m_e.ExaminationTime.IsNull
                    && mer.ExaminationTime.Value.Date == m_e.ExaminationTime.Value.Date
                    && mer.ExaminationTime.Value > m_e.ExaminationTime.Value) {
                    m_e = mer;
                }
            }
            return m_e;
        }

        /// <summary>
        /// Same selection rule as GetLastMedicalExamination, but over the stored
        /// MedicalExaminationRes collection instead of the computed list.
        /// </summary>
        public MEDICAL_EXAMINATION GetLastMedicalExaminationNew() {
            MEDICAL_EXAMINATION m_e = this;
            foreach (MEDICAL_EXAMINATION mer in MedicalExaminationRes) {
                if (m_e.ExaminationDate.IsNull || mer.ExaminationDate.Value > m_e.ExaminationDate.Value) {
                    m_e = mer;
                } else if (!mer.ExaminationTime.IsNull && !m_e.ExaminationTime.IsNull
                    && mer.ExaminationTime.Value.Date == m_e.ExaminationTime.Value.Date
                    && mer.ExaminationTime.Value > m_e.ExaminationTime.Value) {
                    m_e = mer;
                }
            }
            return m_e;
        }
        /// <summary>
        /// Read through GetAttribute with the computed-attribute step rather than straight from
        /// Fields; the ccMedicalExaminationRess branch of CalculateAttribute fills this list.
        /// </summary>
        public ChildList cMedicalExaminationRess { get { return (ChildList)GetAttribute(siccMedicalExaminationRess); } }

        #region Статические методы
        /// <summary>
        /// Установка параметров
        /// </summary>
        /// <param name="mem"></param>
        /// <param name="schemaComponent"></param>
        public static void SetParamsForTemplate(MEDICAL_EXAMINATION_MAIN mem, VCLib.ISchemaComponent schemaComponent) {
            // Packs the current post's speciality ID and this examination's record ID under fixed
            // keys, then hands them as temporary parameters to the ParametersHolder that the
            // component's provider resolves; the consumer must use the same key text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("SPECIALITY", LocalConfiguration.CurrentPost.Speciality.SpecialityID.Value);
            parameters.Add("MEDICAL_EXAMINATION_MAIN", mem.MedicalRecordID.Value);
            schemaComponent.CI.Provider.GetComponentInfo(Holder.Key).Get<Holder>().SetTempParameters(parameters);
        }

        #endregion


        /// <summary>
        /// добавить новые данные медицинского осмотра
        /// </summary>
        public MEDICAL_EXAMINATION_DATA AddNewMedicalExaminationData() {
            // Creates the data object in this examination's apartment; the as-cast yields null if
            // the apartment returns another type, and the next line would then throw.
            MEDICAL_EXAMINATION_DATA med_Examination = Apartment.GetInstance(MEDICAL_EXAMINATION_DATA._Entity, true) as MEDICAL_EXAMINATION_DATA;
            // DateIn falls back in order: the examination date, then the posting date, then
            // LocalConfiguration.GetDateTime() when both are null.
            med_Examination.DateIn.Value = ExaminationDate.IsNull ? PostingDate.IsNull ? LocalConfiguration.GetDateTime() : PostingDate.Value : ExaminationDate.Value;
            // Adds one treatment-post child that uses this examination's post, or the current post
            // when none is set, and starts on the same DateIn.
            POST_TREAT post_treat = (POST_TREAT)med_Examination.PostTreats.AddNewChild();
            post_treat.Post = Post ?? LocalConfiguration.CurrentPost;
            post_treat.BeginCareDate.Value = med_Examination.DateIn.Value;
            // Links are set in both directions, and LastMedicalExamination starts as this primary
            // examination, which NextEntryDate on the data object compares route dates against.
            MedicalExaminationData = med_Examination;
            med_Examination.MedicalExaminationMain = this;
            med_Examination.LastMedicalExamination = this;
            med_Examination.AmbulanceEvent = AmbulanceEvent;
            // Registers the new object on the event's collection; AmbulanceEvent must be non-null,
            // or the line above it has already stored a null event.
            AmbulanceEvent.MedicalExaminationDatas.Add(med_Examination);
            return med_Examination;
        }
    }
}
