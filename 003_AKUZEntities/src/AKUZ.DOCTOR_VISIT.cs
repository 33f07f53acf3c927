/*
 * Models a doctor's visit within an ambulance event: its purpose, medical examination,
 * prescriptions, and a set of derived child lists that gather the event's records made by the same
 * post on the visit date. CalculateAttribute fills those lists by filtering AmbulanceEvent records
 * on type, Post and date, and it also matches service operations on time. For validation,
 * GetRequiredAttributes lists the paths that InternalValidate reads, including the nested
 * requirements of prescriptions and the examination. InternalValidate then checks prescriptions,
 * the examination and the visit purpose, and it checks that Quantity equals the summed UET of the
 * visit's services. FillVisit copies defaults from a MEDICAL_EXAMINATION into a new visit without
 * overwriting fields that are already set.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Common.Collections;
    using PriteTra.Entities;
    #region Enities
    [Serializable()]
    public partial class DOCTOR_VISIT : VISIT
    {
        #region Данные сущности
        /// <summary>
        /// Every c-prefixed name except cPrescriptions names a child list that CalculateAttribute
        /// fills. The StepString fields below wrap these names for use in paths and error keys.
        /// </summary>
        public const string pVisitPurpose = "VisitPurpose";
        public const string pMedicalExamination = "MedicalExamination";
        public const string cPrescriptions = "Prescriptions";
        public const string cRouteToDoctorInspections = "RouteToDoctorInspections";
        public const string cRouteToDiagnostics = "RouteToDiagnostics";
        public const string cProcedureTreatmentRecords = "ProcedureTreatmentRecords";
        public const string cRecipes = "Recipes";
        public const string cRouteRecords = "RouteRecords";
        public const string cRefferals = "Refferals";
        public const string cRouteToVaccination = "RouteToVaccination";
        public const string cRepeatedToRouteDoctorInspections = "RepeatedToRouteDoctorInspections";
        public const string cEventServices = "EventServices";
        public const string cDoctorVisitServices = "DoctorVisitServices";
        public const string ObjectDescription = "Посещение врача";
        /// <summary>
        /// Used by the public constructor and as the GetInstance lookup key; subclasses pass their
        /// own name through the protected string constructor instead.
        /// </summary>
        public const string _Entity = "AKUZ.DOCTOR_VISIT";

        public static readonly StepString sipVisitPurpose = new StepString(pVisitPurpose);
        public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
        public static readonly StepString sicPrescriptions = new StepString(cPrescriptions);
        public static readonly StepString sicRouteToDoctorInspections = new StepString(cRouteToDoctorInspections);
        public static readonly StepString sicRouteToDiagnostics = new StepString(cRouteToDiagnostics);
        public static readonly StepString sicProcedureTreatmentRecords = new StepString(cProcedureTreatmentRecords);
        public static readonly StepString sicRecipes = new StepString(cRecipes);
        public static readonly StepString sicRouteRecords = new StepString(cRouteRecords);
        public static readonly StepString sicRefferals = new StepString(cRefferals);
        public static readonly StepString sicRouteToVaccination = new StepString(cRouteToVaccination);
        public static readonly StepString sicRepeatedToRouteDoctorInspections = new StepString(cRepeatedToRouteDoctorInspections);
        public static readonly StepString sicEventServices = new StepString(cEventServices);
        public static readonly StepString sicDoctorVisitServices = new StepString(cDoctorVisitServices);
        #endregion
        #region Конструкторы
        public DOCTOR_VISIT() : base(_Entity)
        { }

        /// <summary>
        /// Lets subclasses such as DOCTOR_INSPECTION_RE keep their own entity name while inheriting
        /// this class's fields and logic.
        /// </summary>
        protected DOCTOR_VISIT(string DataName) : base(DataName)
        { }

        protected DOCTOR_VISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        protected DOCTOR_VISIT(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        #endregion

        #region Реализация абстрактных методов
        /// <summary>
        /// Factory hooks the framework uses to create instances; each subclass overrides them so
        /// that its concrete type is kept.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DOCTOR_VISIT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DOCTOR_VISIT(this.DataName);
        }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Цели визита
        /// </summary>
        public VISIT_PURPOSE VisitPurpose
        {
            get { return (VISIT_PURPOSE)this.Fields[pVisitPurpose].Value; }
            set { this.Fields[pVisitPurpose].Value = value; }
        }

        /// <summary>
        /// Медицинский осмотр
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination
        {
            get { return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value; }
            set { this.Fields[pMedicalExamination].Value = value; }
        }

        /// <summary>
        /// Назначения
        /// </summary>
        public ChildList Prescriptions
        {
            // Returns the field object itself as the ChildList, not the field's Value as the
            // reference properties above do.
            get { return (ChildList)this.Fields[cPrescriptions]; }
        }
        #endregion
        #region Get/Search
        /// <summary>
        /// Получение записи из источника данных
        /// </summary>
        /// <param name="isNew">Является ли получаемый объект новым</param>
        /// <param name="apartment">Инстанция текущего источника данных</param>
        /// <returns>Объект сущности соответствующего класса</returns>
        public new static DOCTOR_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the global BaseObject store supplies the object; otherwise the
            // given apartment does. DOCTOR_INSPECTION_RE hides this method with a version keyed by
            // its own entity name.
            if (apartment == null)
            {
                return (DOCTOR_VISIT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DOCTOR_VISIT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получение записи из источника данных по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Инстанция текущего источника данных</param>
        /// <returns>Объект сущности соответствующего класса</returns>
        public new static DOCTOR_VISIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment-or-global choice, but it loads the existing object with the given
            // primary key.
            if (apartment == null)
            {
                return (DOCTOR_VISIT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DOCTOR_VISIT)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Контроль
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Атрибуты, обязательные для любой операции сохранения (в дополнении к первичному ключу)
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Only the validation context gets extra paths. requiredForValidation refers to the
            // same object as requiredAttributes, so coll ends up in the returned collection. The
            // service paths match what the UET check reads: each service's own Uet and Ratio, plus
            // the date, Uet and age-group criteria of its medical service's costs.
            if (context is ValidationContext)
            {
                PathsCollection requiredForValidation = requiredAttributes;
                PathsCollection coll = new PathsCollection();
                coll.Add(sicPrescriptions);
                coll.Add(sipAmbulanceEvent);
                coll.Add(sipVisitPurpose);
                coll.Add(siaQuantity);
                coll.Add(new Path(sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                coll.Add(new Path(sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
                coll.Add(new Path(sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
                coll.Add(new Path(sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
                coll.Add(new Path(sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                requiredForValidation.Add(coll);

                // Appends the entity-level requirements of PRESCRIPTION and MEDICAL_EXAMINATION
                // under the Prescriptions and MedicalExamination steps. The inputs their own
                // validation needs thus become part of this visit's required set.
                requiredAttributes.GetCollection(sicPrescriptions).Add(BaseObject.GetRequiredAttributes("AKUZ.PRESCRIPTION", context));
                requiredAttributes.GetCollection(sipMedicalExamination).Add(BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_EXAMINATION", context));
            }

            return requiredAttributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // Validates the Prescriptions children and collects their errors into the same
            // collection.
            this.Validate(context, sicPrescriptions, validateErrors);

            // The examination is first fetched with its own required attributes, then validated,
            // and its errors are merged into this visit's result.
            if (MedicalExamination != null)
            {
                MedicalExamination.FetchAttributes = MedicalExamination.GetRequiredAttributes(context);
                MedicalExamination.Fetch(false);
                validateErrors.Join(MedicalExamination.Validate(context));
            }

            // VisitPurpose is mandatory only for treatment and examination events; visits under
            // other events may leave it empty.
            if (AmbulanceEvent is TREATMENT_EVENT || AmbulanceEvent is EXAMINATION_BASE)
            {
                if (VisitPurpose == null)
                {
                    validateErrors[this, sipVisitPurpose] = "Обязательное поле";
                }
            }

            // The UET check is skipped for Region 2 or 3, when the visit has no services, or when
            // Quantity is empty. Each service adds either its own Uet, or the Uet of one cost
            // entry of its medical service multiplied by its Ratio. Example: one service with Uet
            // 1.5, plus one service without Uet whose chosen cost has Uet 2 and Ratio 0.5, gives
            // 1.5 + 1 = 2.5, so Quantity must be exactly 2.5.
            if (LocalConfiguration.LpuSettings.Region != 2 && LocalConfiguration.LpuSettings.Region != 3 && this.DoctorVisitServices.Count > 0 && !this.Quantity.IsNull)
            {
                decimal UET = 0;
                foreach (AMBULANCE_SURGICAL_OPERATION amboper in this.DoctorVisitServices)
                {
                    // A service's own Uet is added as it is; Ratio applies only to Uet taken from
                    // a cost entry.
                    if (!amboper.Uet.IsNull)
                        UET += amboper.Uet.Value;
                    else
                    {
                        ChildList coll = amboper.MedicalService.ServiceCosts;
                        // Sort reorders the medical service's own ServiceCosts list on Date. The
                        // scan takes the first entry that has a Uet, is dated on or before
                        // VisitDate, and whose age group criterion holds, then stops. If no entry
                        // qualifies, the service adds nothing.
                        coll.Sort(new LexemList(SERVICE_COST.siaDate), new[] { true });
                        foreach (SERVICE_COST eh in coll)
                        {
                            if (!eh.Uet.IsNull && eh.Date.Value <= this.VisitDate.Value)
                            {
                                ILexem q = null;
                                // A cost without an age group applies unconditionally. Otherwise
                                // the criteria text is parsed into an expression, the attributes
                                // it needs are fetched on AmbulanceEvent, and ActualDate inside it
                                // is bound to VisitDate before it is evaluated against the event.
                                if (eh.AgeGroup != null)
                                {
                                    q = XmlHRSerializer.ReadString(eh.AgeGroup.Criteria.Value);
                                    AmbulanceEvent.FetchAttributes = LexemProcessor.GetRequiredAttributes(q, null);
                                    AmbulanceEvent.Fetch(false);
                                    var actualDate = new Dictionary<string, ILexem>();
                                    actualDate["ActualDate"] = new ConstOperand(VisitDate.Value);

                                    UserQueryOperand.ImportResolvedUserQueries(q, actualDate);
                                }
                                if (q == null || (bool)q.Evaluate(AmbulanceEvent, null))
                                {
                                    // Ratio is converted to decimal to match the running sum. The
                                    // total is later compared with Quantity by exact equality, so
                                    // any rounding difference raises the error.
                                    UET += eh.Uet.Value * (decimal)(amboper.Ratio.Value);
                                    break;
                                }
                            }
                        }
                    }
                }

                if (Quantity.Value != UET)
                    validateErrors[this, siaQuantity] = "Сумма УЕТ по услугам не совпадает с суммой в поле \"Количество УЕТ\"";
            }
            return validateErrors;
        }

        #endregion
        #region Расчет полей
        /// <summary>
        /// Заполняет значения вычисляемых (инициализируемых по умолчанию) атрибутов объекта.
        /// Данный метод необходимо переопределить для установки значений тех атрибутов,
        /// которые не заполняются автоматически (не входят в состав первичного ключа, не вычисляемые и т.д.)
        /// </summary>
        /// <param name="of">Атрибут, значение которого необходимо установить</param>
        /// <param name="step">Шаг, описывающий атрибут</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Each branch fills one derived child list from AmbulanceEvent. A record is added when
            // it has the expected type, its Post EqualsTo this visit's Post, and its date equals
            // VisitDate exactly. With an empty VisitDate nothing is added. Names not handled here
            // go to the base implementation.
            if (of.Description.Name == cRouteRecords)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is ROUTE_RECORD && record.Post.EqualsTo(this.Post))
                        {
                            // RouteDate is read through PRESCRIPTION_RECORD, and DateTime.Equals
                            // compares the full value, so a differing time part on either side
                            // prevents a match.
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRouteToDoctorInspections)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is ROUTE_TO_DOCTOR_INSPECTION && record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRouteToDiagnostics)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is ROUTE_TO_DIAGNOSTICS && record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cProcedureTreatmentRecords)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is PROCEDURE_TREATMENT_RECORD && record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRepeatedToRouteDoctorInspections)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is REPEATED_PRESCRIPTION_RECORD && record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRecipes)
            {
                // Recipes come from AmbulanceEvent.Recipes rather than AmbulanceRecords and are
                // matched on RecipeDate.
                ChildList recipes = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (RECIPE record in this.AmbulanceEvent.Recipes)
                    {
                        if (record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = record.RecipeDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                recipes.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRouteToVaccination)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is ROUTE_TO_VACCINATION && record.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = ((PRESCRIPTION_RECORD)record).RouteDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cRefferals)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        if (record is REFERRAL && record.Post.EqualsTo(this.Post))
                        {
                            // Referrals are matched on ReferralDate instead of RouteDate.
                            DateTime actualDateVisit = ((REFERRAL)record).ReferralDate.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cEventServices)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    // Event services are matched through their result: services without an
                    // EventServiceResult are skipped, and the result's Post and Date decide the
                    // match.
                    foreach (EVENT_SERVICE record in this.AmbulanceEvent.EventServices)
                    {
                        if (record.EventServiceResult != null && record.EventServiceResult.Post.EqualsTo(this.Post))
                        {
                            DateTime actualDateVisit = record.EventServiceResult.Date.Value;
                            if (actualDateVisit.Equals(this.VisitDate.Value))
                            {
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            else if (of.Description.Name == cDoctorVisitServices)
            {
                ChildList records = (ChildList)of.Value;
                if (!this.VisitDate.IsNull)
                {
                    foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
                    {
                        // Surgical operations need an OperationDate and are matched on Post and
                        // date, with the time handled in three cases. Example: operation time T
                        // with visit time T is added. An operation time with no visit time is
                        // added when that time's Date equals VisitDate. No operation time with a
                        // visit time set is never added.
                        if (record is AMBULANCE_SURGICAL_OPERATION)
                        {
                            var amboper = record as AMBULANCE_SURGICAL_OPERATION;
                            if (!amboper.OperationDate.IsNull)
                            {
                                // Both times are set: the operation date must equal VisitDate and
                                // the operation time must equal VisitTime.
                                if (!amboper.OperationTime.IsNull && !this.VisitTime.IsNull)
                                {
                                    if (record.Post.EqualsTo(this.Post))
                                    {
                                        DateTime actualDateOper = amboper.OperationDate.Value;
                                        if (actualDateOper.Equals(this.VisitDate.Value))
                                        {
                                            actualDateOper = amboper.OperationTime.Value;
                                            if (actualDateOper.Equals(this.VisitTime.Value))
                                            {
                                                records.Add(record);
                                            }
                                        }
                                    }
                                }
                                else if (amboper.OperationTime.IsNull && this.VisitTime.IsNull)
                                {
                                    // Neither time is set, so Post and date alone decide.
                                    if (record.Post.EqualsTo(this.Post))
                                    {
                                        DateTime actualDateOper = amboper.OperationDate.Value;
                                        if (actualDateOper.Equals(this.VisitDate.Value))
                                        {
                                            records.Add(record);
                                        }
                                    }
                                }
                                else if (!amboper.OperationTime.IsNull)
                                {
                                    if (record.Post.EqualsTo(this.Post))
                                    {
                                        DateTime actualDateOper = amboper.OperationDate.Value;
                                        if (actualDateOper.Equals(this.VisitDate.Value))
                                        {
                                            // With no visit time, the date part of OperationTime
                                            // must also equal VisitDate.
                                            actualDateOper = amboper.OperationTime.Value.Date;
                                            if (actualDateOper.Equals(this.VisitDate.Value))
                                            {
                                                records.Add(record);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            else
                base.CalculateAttribute(of, step);
        }
        #endregion
        #region Методы для коллекций
        /// <summary>
        /// Коллекция операций
        /// </summary>
        public ChildList DoctorVisitServices
        {
            get
            {
                // Read through GetAttribute with the step rather than Fields. This list feeds the
                // UET check in InternalValidate and its required paths.
                return (ChildList)GetAttribute(sicDoctorVisitServices);
            }
        }
        #endregion
        #region Статические методы
        /// <summary>
        /// Acts only on a non-null visit that is still new, so saved visits are left untouched.
        /// Each field is copied from the examination only when the visit's own value is empty, so
        /// values already set are kept.
        /// </summary>
        public static void FillVisit(DOCTOR_VISIT dv, MEDICAL_EXAMINATION me)
        {
            if (dv != null && dv.IsNew)
            {
                if (dv.Post == null)
                {
                    dv.Post = me.Post;
                }
                if (dv.VisitDate.IsNull && !me.ExaminationDate.IsNull)
                {
                    dv.VisitDate.Value = me.ExaminationDate.Value;
                }
                if (dv.VisitTime.IsNull && !me.ExaminationTime.IsNull)
                {
                    dv.VisitTime.Value = me.ExaminationTime.Value;
                }
                var ambulanceDostorInsp = dv as AMBULANCE_DOCTOR_INSPECTION;
                if (ambulanceDostorInsp != null)
                {
                    // For AMBULANCE_DOCTOR_INSPECTION visits, an empty EntryType is set to the
                    // EntryType enum entry 1, looked up within the visit's apartment.
                    if (ambulanceDostorInsp.EntryType == null)
                        ambulanceDostorInsp.EntryType = BaseEnumHolder.CurrentHolder["EntryType", 1, ambulanceDostorInsp.Apartment];
                }
                if (dv.AmbulanceEvent is AKUZ.Entities.CONSULTATION_EVENT)
                {
                    // Under a CONSULTATION_EVENT, an empty VisitLocation is set to 1.
                    if (dv.VisitLocation.IsNull)
                        dv.VisitLocation.Value = 1;
                }
            }
        }
        #endregion
    }
    #endregion
}
