/*
 * Defines three AKUZ data entities: EXAMINATION_TYPE_LINK, EXAMINATION_TYPE_ROUTE and EXAM_TICKET.
 * Their typed properties read and write values in the inherited Fields collection, keyed by the
 * string constants each class declares. Instances come from the static GetInstance overloads,
 * which go through either the global registry or a given Apartment; the KernelGetObject overrides
 * let the base class build the concrete type. EXAMINATION_TYPE_LINK also works out three computed
 * attributes. Each one finds a visit, diagnostic result or procedure record in the link's
 * ExaminationBase, preferring records that no sibling link has already claimed through its
 * BunchID. Its validation requires ExecutionDate once Status is no longer 0.
 */
using System;
using System.Collections.Generic;
using FIAS.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using SELSARIA.Entities;
using EHR.Entities;
using OBSC.Entities;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    ///<summary>
    /// Сущность AKUZ.EXAMINATION_TYPE_LINK
    ///<para>Связка случая и справочника медицинских осмотров</para>
    ///</summary>
    [Serializable]
    public partial class EXAMINATION_TYPE_LINK : AKUZDataObject
    {
        /// <summary>
        /// Keys into the inherited Fields collection, each equal to its attribute name. The
        /// a-prefixed keys back typed scalar fields and the ch-prefixed keys back ChoiceFields. The
        /// p-prefixed keys back entity links and the three computed attributes that
        /// CalculateAttribute dispatches on; _Entity is the name used for registry lookups.
        /// </summary>
        public const string 
        ///<summary>Псевдоним ExaminationTypeLinkID</summary>
        aExaminationTypeLinkID = "ExaminationTypeLinkID",
        ///<summary>Псевдоним Priority</summary>
        aPriority = "Priority",
        ///<summary>Псевдоним ExecutionDate</summary>
        aExecutionDate = "ExecutionDate",
        ///<summary>Псевдоним ExaminationCount</summary>
        aExaminationCount = "ExaminationCount",
        ///<summary>Псевдоним RecordDate</summary>
        aRecordDate = "RecordDate",
        ///<summary>Псевдоним Deviation</summary>
        aDeviation = "Deviation",
        ///<summary>Псевдоним BunchID</summary>
        aBunchID = "BunchID",
        ///<summary>Псевдоним Mkb</summary>
        aMkb = "Mkb",
        ///<summary>Псевдоним Diagnosis</summary>
        aDiagnosis = "Diagnosis",
        ///<summary>Псевдоним ExpirationDate</summary>
        aExpirationDate = "ExpirationDate",
        ///<summary>Псевдоним RouteID</summary>
        aRouteID = "RouteID",
        ///<summary>Псевдоним Condition</summary>
        chCondition = "Condition",
        ///<summary>Псевдоним Status</summary>
        chStatus = "Status",
        ///<summary>Псевдоним Type</summary>
        chType = "Type",
        ///<summary>Псевдоним RouteRequired</summary>
        chRouteRequired = "RouteRequired",
        ///<summary>Псевдоним BundleType</summary>
        chBundleType = "BundleType",
        ///<summary>Псевдоним AgeGroup</summary>
        pAgeGroup = "AgeGroup",
        ///<summary>Псевдоним MedicalService</summary>
        pMedicalService = "MedicalService",
        ///<summary>Псевдоним Speciality</summary>
        pSpeciality = "Speciality",
        ///<summary>Псевдоним ExaminationBase</summary>
        pExaminationBase = "ExaminationBase",
        ///<summary>Псевдоним Users</summary>
        pUsers = "Users",
        ///<summary>Псевдоним PerformerPost</summary>
        pPerformerPost = "PerformerPost",
        ///<summary>Псевдоним PerformerLpu</summary>
        pPerformerLpu = "PerformerLpu",
        ///<summary>Псевдоним cBunchVisit</summary>
        pcBunchVisit = "cBunchVisit",
        ///<summary>Псевдоним cBunchService</summary>
        pcBunchService = "cBunchService",
        ///<summary>Псевдоним cProcedure</summary>
        pcProcedure = "cProcedure",
        ///<summary>Описание сущности</summary>
        ObjectDescription = "Связка случая и справочника медицинских осмотров",
        ///<summary>Псевдоним сущности</summary>
        _Entity = "AKUZ.EXAMINATION_TYPE_LINK";
        ///<summary>Конструктор сущности.</summary>
        public EXAMINATION_TYPE_LINK() : base(_Entity){}
        ///<summary>Конструктор сущности унаследованный. Вызывается из унаследованных</summary>
        protected EXAMINATION_TYPE_LINK (string DataName) : base(DataName){}
        ///<summary>Конструктор сущности.</summary>
        protected EXAMINATION_TYPE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        ///<summary>Конструктор сущности.</summary>
        protected EXAMINATION_TYPE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        /// <summary>
        /// Factory hook used by the base class to build an instance bound to a description, an
        /// apartment and a primary key, so that loaded objects have this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
        return new EXAMINATION_TYPE_LINK(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory hook. It builds a fresh instance under the current DataName, so
        /// subclasses that pass their own name keep it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        return new EXAMINATION_TYPE_LINK(DataName);
        }
        ///<summary>Поле сущности ExaminationTypeLinkID</summary>
        public GuidField ExaminationTypeLinkID { get{ return (GuidField) Fields[aExaminationTypeLinkID]; } }
        ///<summary>Поле сущности Priority</summary>
        public IntField Priority { get{ return (IntField) Fields[aPriority]; } }
        ///<summary>Поле сущности ExecutionDate</summary>
        public DateTimeField ExecutionDate { get{ return (DateTimeField) Fields[aExecutionDate]; } }
        ///<summary>Поле сущности ExaminationCount</summary>
        public IntField ExaminationCount { get{ return (IntField) Fields[aExaminationCount]; } }
        ///<summary>Поле сущности RecordDate</summary>
        public DateTimeField RecordDate { get{ return (DateTimeField) Fields[aRecordDate]; } }
        ///<summary>Поле сущности Deviation</summary>
        public BoolField Deviation { get{ return (BoolField) Fields[aDeviation]; } }
        ///<summary>Поле сущности BunchID</summary>
        public GuidField BunchID { get{ return (GuidField) Fields[aBunchID]; } }
        ///<summary>Поле сущности Mkb</summary>
        public StringField Mkb { get{ return (StringField) Fields[aMkb]; } }
        ///<summary>Поле сущности Diagnosis</summary>
        public StringField Diagnosis { get{ return (StringField) Fields[aDiagnosis]; } }
        ///<summary>Поле сущности ExpirationDate</summary>
        public IntField ExpirationDate { get{ return (IntField) Fields[aExpirationDate]; } }
        ///<summary>Поле сущности RouteID</summary>
        public GuidField RouteID { get{ return (GuidField) Fields[aRouteID]; } }
        ///<summary>Поле сущности Condition</summary>
        public ChoiceField Condition { get{ return (ChoiceField) Fields[chCondition]; } }
        ///<summary>Поле сущности Status</summary>
        public ChoiceField Status { get{ return (ChoiceField) Fields[chStatus]; } }
        ///<summary>Поле сущности Type</summary>
        public ChoiceField Type { get{ return (ChoiceField) Fields[chType]; } }
        ///<summary>Поле сущности RouteRequired</summary>
        public ChoiceField RouteRequired { get{ return (ChoiceField) Fields[chRouteRequired]; } }
        ///<summary>Поле сущности BundleType</summary>
        public ChoiceField BundleType { get{ return (ChoiceField) Fields[chBundleType]; } }
        ///<summary>Свойство (одиночная связь по ролевому полю AgeGroup)</summary>
        public AGE_GROUP AgeGroup
        {
            // The cast yields null when the link is empty; it throws if the stored value is some
            // other type.
            get { return (AGE_GROUP) Fields[pAgeGroup].Value; }
            set { Fields[pAgeGroup].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю MedicalService)</summary>
        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE) Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю Speciality)</summary>
        public SPECIALITY Speciality
        {
            get { return (SPECIALITY) Fields[pSpeciality].Value; }
            set { Fields[pSpeciality].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю ExaminationBase)</summary>
        public EXAMINATION_BASE ExaminationBase
        {
            get { return (EXAMINATION_BASE) Fields[pExaminationBase].Value; }
            set { Fields[pExaminationBase].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю Users)</summary>
        public USERS Users
        {
            get { return (USERS) Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю PerformerPost)</summary>
        public POST PerformerPost
        {
            get { return (POST) Fields[pPerformerPost].Value; }
            set { Fields[pPerformerPost].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю PerformerLpu)</summary>
        public LPU_MAIN PerformerLpu
        {
            get { return (LPU_MAIN) Fields[pPerformerLpu].Value; }
            set { Fields[pPerformerLpu].Value = value; }
        }
        ///<summary>Создает экземпляр сущности EXAMINATION_TYPE_LINK</summary>
        ///<param name = "isNew">Является ли он новым</param>
        ///<param name = "apartment">Охранная зона, в рамках которой необходимо получить сущность, если = null, то из глобальной охранной зоны</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAMINATION_TYPE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the inherited static registry is used; otherwise the apartment's
            // own GetInstance is used. In both cases the result is cast to this type.
            if (apartment == null) return (EXAMINATION_TYPE_LINK)(GetInstance(_Entity, isNew));
            return (EXAMINATION_TYPE_LINK) apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>Получает экземпляр существующей сущности EXAMINATION_TYPE_LINK</summary>
        ///<param name = "primaryKey">Первичный ключ</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAMINATION_TYPE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as the isNew overload, but it looks up an existing object by primary
            // key instead of creating one.
            if (apartment == null) return (EXAMINATION_TYPE_LINK)GetInstance(_Entity, primaryKey);
            return (EXAMINATION_TYPE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Computed attribute whose value CalculateAttribute fills from GetDoctorVisit; the getter
        /// reads it through GetAttribute.
        /// </summary>
        public DOCTOR_VISIT cBunchVisit
        {
            get { return (DOCTOR_VISIT)GetAttribute(sipcBunchVisit); }
        }

        /// <summary>
        /// Computed attribute filled from GetService by CalculateAttribute.
        /// </summary>
        public DIAGNOSTICS_RESULTS cBunchService
        {
            get { return (DIAGNOSTICS_RESULTS) GetAttribute(sipcBunchService); }
        }

        /// <summary>
        /// Computed attribute filled from GetProcedure by CalculateAttribute.
        /// </summary>
        public PROCEDURE_TREATMENT_RECORD cProcedure
        {
            get { return (PROCEDURE_TREATMENT_RECORD) GetAttribute(sipcProcedure); }
        }

        /// <summary>
        /// Расчет вычисляемых атрибутов
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Dispatches on the attribute's name, so the p-constants must match the attribute
            // names in the entity description exactly.
            switch (((IAttribute)of.Description).Name)
            {
                case pcBunchVisit:
                    of.Value = GetDoctorVisit();
                    break;
                case pcBunchService:
                    of.Value = GetService();
                    break;
                case pcProcedure:
                    of.Value = GetProcedure();
                    break;
                // Any attribute that is not one of the three computed ones is left to the base
                // implementation.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

        /// <summary>
        /// Returns the doctor visit this link is tied to. An explicit BunchID wins. Otherwise the
        /// visit is searched in ExaminationBase by one of three rules: a service on the visit
        /// (BundleType 1), the post's speciality, or a service offered by the post. Within a rule,
        /// the first matching visit that no link in the base has claimed is returned. If every
        /// match is claimed, the last match seen is returned, so two links can share one visit.
        /// </summary>
        public DOCTOR_VISIT GetDoctorVisit()
        {
            // Gathers the BunchID of every link in the same ExaminationBase, this one included, so
            // that search results already claimed by a sibling can be skipped.
            List<Guid> usedvisits = new List<Guid>();
            foreach (EXAMINATION_TYPE_LINK eetl in ExaminationBase.ExaminationTypeLinks)
            {
                if (!eetl.BunchID.IsNull)
                {
                    usedvisits.Add(eetl.BunchID.Value);
                }
            }            
            
            // An explicitly stored BunchID takes precedence over any search and is resolved from
            // the apartment as a DOCTOR_VISIT. The direct cast throws if the object stored under
            // that key is another type.
            if (!BunchID.IsNull)
            {
                return (DOCTOR_VISIT) Apartment["AKUZ.DOCTOR_VISIT", BunchID.Value];
            }
            
            // BundleType 1: the visit must itself carry the service among its DoctorVisitServices.
            // The post-based rules below are never tried in this case.
            if (BundleType.Value == _BundleType._1)
            {
                // Only a link with a service and Status 1 is searched; otherwise the result is
                // null.
                if (MedicalService != null && Status.Value == _Status._1)
                {
                    DOCTOR_VISIT ret = null;
                    // Because && binds tighter than ||, a service match is enough when
                    // ExecutionDate is empty. When ExecutionDate is set, the visit date must also
                    // equal it.
                    foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                        foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
                            if (ExecutionDate.IsNull && BaseObject.Equals(aso.MedicalService, MedicalService) ||
                                !ExecutionDate.IsNull && BaseObject.Equals(aso.MedicalService, MedicalService) &&
                                ExecutionDate.Value == dv.VisitDate.Value)
                            {
                                ret = dv;
                                // A claimed visit stays as the fallback in ret. The continue moves
                                // on to the next service of the same visit, so a later unclaimed
                                // visit can still win. Example: V1 is claimed by another link and
                                // V2 is free, both matching; the result is V2. If only V1 matches,
                                // the result is V1.
                                if (usedvisits != null && usedvisits.Contains(dv.VisitID.Value)) continue;
                                return dv;
                            }
                    // Null when nothing matched; otherwise the last claimed match.
                    return ret;
                }
                return null;
            }

            //Если есть специальность, значит ищем должность, иначе услугу
            if (Speciality != null && Status.Value == _Status._1)
            {
                DOCTOR_VISIT ret = null;
                foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                    if (ExecutionDate.IsNull && dv.Post != null && BaseObject.Equals(dv.Post.Speciality, Speciality) ||
                        !ExecutionDate.IsNull && dv.Post != null && BaseObject.Equals(dv.Post.Speciality, Speciality) &&
                        !dv.VisitDate.IsNull && ExecutionDate.Value == dv.VisitDate.Value)
                    {
                        // Without a service, the speciality match alone selects the visit. In that
                        // case continue skips to the next visit.
                        if (MedicalService == null)
                        {
                            ret = dv;
                            if (usedvisits != null && usedvisits.Contains(dv.VisitID.Value)) continue;
                            return dv;
                        }
                        // With a service, the visit's post must also list it among its
                        // ResourceServices.
                        foreach (RESOURCE_SERVICE rs in dv.Post.ResourceServices)
                            if (BaseObject.Equals(rs.MedicalService, MedicalService))
                            {
                                ret = dv;
                                if (usedvisits != null && usedvisits.Contains(dv.VisitID.Value)) continue;
                                return dv;
                            }
                    }
                return ret;
            }
            
            // Service-only rule: visits whose post offers the service, ignoring speciality. Visits
            // without a post are skipped.
            if (MedicalService != null && Status.Value == _Status._1)
            {
                DOCTOR_VISIT ret = null;
                foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                    if (dv.Post != null)
                    foreach (RESOURCE_SERVICE rs in dv.Post.ResourceServices)
                        if (ExecutionDate.IsNull && BaseObject.Equals(rs.MedicalService, MedicalService) ||
                            !ExecutionDate.IsNull && BaseObject.Equals(rs.MedicalService, MedicalService) &&
                            ExecutionDate.Value == dv.VisitDate.Value)
                        {
                            ret = dv;
                            if (usedvisits != null && usedvisits.Contains(dv.VisitID.Value)) continue;
                            return dv;
                        }
                return ret;

            }
            // Reached when Status is not 1, or when neither a speciality nor a service is set.
            return null;
        }

        /// <summary>
        /// Returns the procedure record for this link, following the same claim-aware search as
        /// GetDoctorVisit. An explicit BunchID wins; BundleType 1 never matches. Otherwise
        /// PROCEDURE_TREATMENT_RECORD entries among ExaminationBase.AmbulanceRecords are searched
        /// for Procedure equal to MedicalService. When ExecutionDate is set, the record's
        /// PostingDate must equal it.
        /// </summary>
        public PROCEDURE_TREATMENT_RECORD GetProcedure()
        {
            // Claimed ids come from the siblings' BunchID values and are compared here with
            // MedicalRecordID.
            List<Guid> usedprocs = new List<Guid>();
            foreach (EXAMINATION_TYPE_LINK eetl in ExaminationBase.ExaminationTypeLinks)
            {
                if (!eetl.BunchID.IsNull)
                {
                    usedprocs.Add(eetl.BunchID.Value);
                }
            }            

            if (!BunchID.IsNull)
            {
                // Resolved with as, so an object of another type under this key gives null rather
                // than an exception.
                return Apartment["AKUZ.PROCEDURE_TREATMENT_RECORD", BunchID.Value] as PROCEDURE_TREATMENT_RECORD;
            }
            if (BundleType.Value == _BundleType._1)
            {
                return null;
            }
            if (MedicalService != null)
            {
                // Unlike the doctor-visit search, Status 2 is accepted here as well as 1.
                if (Status.Value == _Status._1 || Status.Value == _Status._2)
                {
                    PROCEDURE_TREATMENT_RECORD ret = null;
                    foreach (AMBULANCE_CARD_RECORD acr in ExaminationBase.AmbulanceRecords)
                    {
                        // Ambulance records of other kinds are ignored by this type test.
                        PROCEDURE_TREATMENT_RECORD procTreat = acr as PROCEDURE_TREATMENT_RECORD;
                        if (procTreat != null)
                            if (ExecutionDate.IsNull && BaseObject.Equals(procTreat.Procedure, MedicalService) ||
                                !ExecutionDate.IsNull && BaseObject.Equals(procTreat.Procedure, MedicalService) &&
                                ExecutionDate.Value == procTreat.PostingDate.Value)
                            {
                                ret = procTreat;
                                // A claimed record is kept as the fallback and the search moves on
                                // to the next record; the last claimed match is returned if no
                                // free one is found.
                                if (usedprocs != null && usedprocs.Contains(procTreat.MedicalRecordID.Value)) continue;
                                return procTreat;
                            }
                    }
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the diagnostic result for this link. An explicit BunchID wins and BundleType 1
        /// gives null. For Status 1 or 2 with a service, DIAGNOSTICS_RESULTS records in
        /// ExaminationBase are matched in two ways. The first is directly, by Research. The second
        /// is through a related ROUTE_TO_DIAGNOSTICS whose DiagnosticResearchs include the service.
        /// In both cases an empty ExecutionDate or an equal PostingDate is required.
        /// </summary>
        public DIAGNOSTICS_RESULTS GetService()
        {
            List<Guid> usedres = new List<Guid>();
            foreach (EXAMINATION_TYPE_LINK eetl in ExaminationBase.ExaminationTypeLinks)
            {
                if (!eetl.BunchID.IsNull)
                {
                    usedres.Add(eetl.BunchID.Value);
                }
            }            

            if (!BunchID.IsNull)
            {
                // Resolved with as, giving null if the key holds another type.
                return Apartment["AKUZ.DIAGNOSTICS_RESULTS", BunchID.Value] as DIAGNOSTICS_RESULTS;
            }

            if (BundleType.Value == _BundleType._1)
            {
                return null;
            }

            if (MedicalService != null)
            {
                if (Status.Value == _Status._1 || Status.Value == _Status._2)
                {
                    DIAGNOSTICS_RESULTS ret = null;
                    foreach (AMBULANCE_CARD_RECORD acr in ExaminationBase.AmbulanceRecords)
                    {
                        DIAGNOSTICS_RESULTS diag = acr as DIAGNOSTICS_RESULTS;
                        if (diag != null)
                        {
                            // Direct match on the result's own Research. If that match is already
                            // claimed, continue moves to the next ambulance record, so that
                            // result's route relationships are not examined.
                            if (BaseObject.Equals(diag.Research, MedicalService) && (ExecutionDate.IsNull || ExecutionDate.Value == diag.PostingDate.Value))
                            {
                                ret = diag;
                                if (usedres != null && usedres.Contains(diag.MedicalRecordID.Value)) continue;
                                return diag;
                            }
                            // Fallback match: the result counts if any route it is related to
                            // orders the same research.
                            foreach (MEDICAL_RECORD_RELATIONSHIP mrl in diag.Relationships)
                            {
                                ROUTE_TO_DIAGNOSTICS rtd = mrl.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                                if (rtd != null && rtd.DiagnosticResearchs.Count > 0)
                                {
                                    foreach (DIAGNOSTIC_RESEARCHS diagres in rtd.DiagnosticResearchs)
                                    {
                                        if (BaseObject.Equals(diagres.Research, MedicalService))
                                        {
                                            if (ExecutionDate.IsNull || ExecutionDate.Value == diag.PostingDate.Value)
                                            {
                                                ret = diag;
                                                // Here continue only advances to the next ordered
                                                // research of the same route. A claimed result is
                                                // returned again later only as the fallback.
                                                if (usedres != null && usedres.Contains(diag.MedicalRecordID.Value)) continue;
                                                return diag;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Null when nothing matched; otherwise the last claimed match.
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every candidate visit for this link without dates or claims, by the union of
        /// the three rules GetDoctorVisit applies one at a time. The rules are: the service on the
        /// visit, then the speciality, then the service offered by the post. BundleType is not
        /// consulted. The Contains checks keep each visit once, in the order first found.
        /// </summary>
        public List<DOCTOR_VISIT> GetDoctorVisits()
        {
            List<DOCTOR_VISIT> ret = new List<DOCTOR_VISIT>();
            
            //Если ВО или ТАП с мероприятиями
            if (MedicalService != null && Status.Value == _Status._1)
            {
                // Rule 1: the visit lists the service among its DoctorVisitServices.
                foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                {
                    foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
                    {
                        if (BaseObject.Equals(aso.MedicalService, MedicalService) && !ret.Contains(dv)) ret.Add(dv);
                        
                    }
                }
            }

            // Rule 2: the visit's post has the speciality. It must also offer the service when one
            // is set.
            if (Speciality != null && Status.Value == _Status._1)
            {
                //Если есть специальность, значит ищем должность, иначе услугу
                foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                {
                    if (dv.Post != null && BaseObject.Equals(dv.Post.Speciality, Speciality))
                    {
                        if (MedicalService == null)
                        {
                            if (!ret.Contains(dv)) ret.Add(dv);
                        }
                        else
                        {
                            foreach (RESOURCE_SERVICE rs in dv.Post.ResourceServices)
                                if (BaseObject.Equals(rs.MedicalService, MedicalService) && !ret.Contains(dv))
                                {
                                    ret.Add(dv);
                                }
                        }
                        
                    }
                }
            }
           

            // Rule 3: the post offers the service, whatever its speciality. Visits without a post
            // are skipped because their ResourceServices cannot be read.
            if (MedicalService != null && Status.Value == _Status._1)
            {
                foreach (DOCTOR_VISIT dv in ExaminationBase.DoctorVisits)
                {
                    if (dv.Post == null) continue;
                    foreach (RESOURCE_SERVICE rs in dv.Post.ResourceServices)
                        if (BaseObject.Equals(rs.MedicalService, MedicalService) && !ret.Contains(dv)) ret.Add(dv);
                }
            }
            // An empty list when Status is not 1, or when neither a speciality nor a service is
            // set.
            return ret;
            
        }

        /// <summary>
        /// Lists all diagnostic results in ExaminationBase whose Research equals the service, for
        /// Status 1 or 2. Unlike GetService, it ignores ExecutionDate, claims and route
        /// relationships. Duplicates are dropped.
        /// </summary>
        public List<DIAGNOSTICS_RESULTS> GetServices()
        {
            List<DIAGNOSTICS_RESULTS> ret = new List<DIAGNOSTICS_RESULTS>();
            if (MedicalService != null)
            {
                if (Status.Value == _Status._1 || Status.Value == _Status._2)
                {
                    foreach (AMBULANCE_CARD_RECORD acr in ExaminationBase.AmbulanceRecords)
                    {
                        if (acr is DIAGNOSTICS_RESULTS)
                        {
                            DIAGNOSTICS_RESULTS eds = (DIAGNOSTICS_RESULTS) acr;
                            if (BaseObject.Equals(eds.Research, MedicalService) && !ret.Contains(eds)) ret.Add(eds);
                        }
                    }
                }
            }
            return ret;
        }
       
        
        /// <summary>
        /// Получение обязательных атрибутов сущности
        /// </summary>
        /// <param name = "context">контекст выполнения действия с сущностью</param>
        /// <returns>Пути к обязательным атрибутам</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Base requirements are extended only during validation; other contexts get the base
            // set unchanged.
            PathsCollection pc = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Status and ExecutionDate are added together as one group of paths.
                PathsCollection paths = new PathsCollection();
                paths.Add(sichStatus);
                paths.Add(siaExecutionDate);
                pc.Add(paths);
            }
            return pc;
        }


        protected override ValidateErrorsCollection InternalValidate (ValidationContext context)
        {
            // Starts from the base errors and adds this entity's own rule.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Once the status leaves 0, an execution date is required; an empty ExecutionDate is
            // reported as a required-field error against that attribute.
            if (Status.Value != _Status._0)
            {
                if (ExecutionDate.IsNull) errors[this, siaExecutionDate] = "Обязательное поле";
                
            }
            return errors;
        }


        /// <summary>
        /// Defaults for a new link, set after the base initialisation: RouteRequired 1, Deviation
        /// false and BundleType 0. With BundleType 0, GetService and GetProcedure are searched;
        /// with BundleType 1 both return null.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            RouteRequired.Value = 1;
            Deviation.Value = false;
            BundleType.Value = _BundleType._0;
            
        }

        /// <summary>
        /// Attribute paths used with GetAttribute and for keying validation errors and
        /// required-attribute paths. Each holds the same name as the matching string constant.
        /// </summary>
        public static readonly StepString siaExaminationTypeLinkID = new StepString("ExaminationTypeLinkID");
        public static readonly StepString siaPriority = new StepString("Priority");
        public static readonly StepString siaExecutionDate = new StepString("ExecutionDate");
        public static readonly StepString siaExaminationCount = new StepString("ExaminationCount");
        public static readonly StepString siaRecordDate = new StepString("RecordDate");
        public static readonly StepString siaDeviation = new StepString("Deviation");
        public static readonly StepString siaBunchID = new StepString("BunchID");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaExpirationDate = new StepString("ExpirationDate");
        public static readonly StepString siaRouteID = new StepString("RouteID");
        public static readonly StepString sichCondition = new StepString("Condition");
        /// <summary>
        /// Справочник значений поля Condition
        /// </summary>
        public static class _Condition
        {
            /// <summary>
            /// Allowed values of the Condition choice field.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Path for Status. The nested constants list its allowed values, and the search and
        /// validation code compares against them.
        /// </summary>
        public static readonly StepString sichStatus = new StepString("Status");
        /// <summary>
        /// Справочник значений поля Status
        /// </summary>
        public static class _Status
        {
            ///<summary>Назначено</summary>
            public const int _0 = 0;
            ///<summary>Выполняется</summary>
            public const int _1 = 1;
            ///<summary>Выполнено</summary>
            public const int _2 = 2;
            ///<summary>Пропущено</summary>
            public const int _3 = 3;
            ///<summary>Отказ</summary>
            public const int _4 = 4;
            ///<summary>Отменено</summary>
            public const int _5 = 5;
            
        }
        /// <summary>
        /// Path for Type; the constants below are its allowed values.
        /// </summary>
        public static readonly StepString sichType = new StepString("Type");
        /// <summary>
        /// Справочник значений поля Type
        /// </summary>
        public static class _Type
        {
            ///<summary>Прерывание</summary>
            public const int _0 = 0;
            ///<summary>Внесение</summary>
            public const int _1 = 1;
            ///<summary>Мероприятия</summary>
            public const int _2 = 2;
            
        }
        /// <summary>
        /// Path for RouteRequired; Initialize sets it to 1.
        /// </summary>
        public static readonly StepString sichRouteRequired = new StepString("RouteRequired");
        /// <summary>
        /// Справочник значений поля RouteRequired
        /// </summary>
        public static class _RouteRequired
        {
            ///<summary>Не требуется</summary>
            public const int _0 = 0;
            ///<summary>Требуется на всех</summary>
            public const int _1 = 1;
            ///<summary>Требуется на положительных</summary>
            public const int _2 = 2;
            
        }
        /// <summary>
        /// Path for BundleType. Value 1 changes how every Get method above searches.
        /// </summary>
        public static readonly StepString sichBundleType = new StepString("BundleType");
        /// <summary>
        /// Справочник значений поля BundleType
        /// </summary>
        public static class _BundleType
        {
            ///<summary>Услуга</summary>
            public const int _0 = 0;
            ///<summary>Мероприятие прок</summary>
            public const int _1 = 1;
            
        }
        public static readonly StepString sipAgeGroup = new StepString("AgeGroup");
        public static readonly StepString sipMedicalService = new StepString("MedicalService");
        public static readonly StepString sipSpeciality = new StepString("Speciality");
        public static readonly StepString sipExaminationBase = new StepString("ExaminationBase");
        public static readonly StepString sipUsers = new StepString("Users");
        public static readonly StepString sipPerformerPost = new StepString("PerformerPost");
        public static readonly StepString sipPerformerLpu = new StepString("PerformerLpu");
        /// <summary>
        /// Paths of the three computed attributes read by the cBunchVisit, cBunchService and
        /// cProcedure getters.
        /// </summary>
        public static readonly StepString sipcBunchVisit = new StepString("cBunchVisit");
        public static readonly StepString sipcBunchService = new StepString("cBunchService");
        public static readonly StepString sipcProcedure = new StepString("cProcedure");
    }

    /// <summary>
    /// Сущность AKUZ.EXAMINATION_TYPE_ROUTE
    /// <para>Условие направления на следующий этап</para>
    /// </summary>
    [Serializable]
    public class EXAMINATION_TYPE_ROUTE : AKUZDataObject
    {
        /// <summary>
        /// Field keys for the route condition: an identifier, a free-text Condition, and links to
        /// the examination type, service and speciality.
        /// </summary>
        public const string 
        ///<summary>Псевдоним ExaminationTypeRouteID</summary>
        aExaminationTypeRouteID = "ExaminationTypeRouteID",
        ///<summary>Псевдоним Condition</summary>
        aCondition = "Condition",
        ///<summary>Псевдоним ExaminationType</summary>
        pExaminationType = "ExaminationType",
        ///<summary>Псевдоним MedicalService</summary>
        pMedicalService = "MedicalService",
        ///<summary>Псевдоним Speciality</summary>
        pSpeciality = "Speciality",
        ///<summary>Описание сущности</summary>
        ObjectDescription = "Условие направления на следующий этап",
        ///<summary>Псевдоним сущности</summary>
        _Entity = "AKUZ.EXAMINATION_TYPE_ROUTE";
        ///<summary>Конструктор сущности.</summary>
        public EXAMINATION_TYPE_ROUTE() : base(_Entity){}
        ///<summary>Конструктор сущности унаследованный. Вызывается из унаследованных</summary>
        protected EXAMINATION_TYPE_ROUTE (string DataName) : base(DataName){}
        ///<summary>Конструктор сущности.</summary>
        protected EXAMINATION_TYPE_ROUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        ///<summary>Конструктор сущности.</summary>
        protected EXAMINATION_TYPE_ROUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        /// <summary>
        /// Factory hook so the base class builds this concrete type when loading by description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
        return new EXAMINATION_TYPE_ROUTE(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory hook that keeps the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        return new EXAMINATION_TYPE_ROUTE(DataName);
        }
        ///<summary>Поле сущности ExaminationTypeRouteID</summary>
        public GuidField ExaminationTypeRouteID { get{ return (GuidField) Fields[aExaminationTypeRouteID]; } }
        ///<summary>Поле сущности Condition</summary>
        public StringField Condition { get{ return (StringField) Fields[aCondition]; } }
        ///<summary>Свойство (одиночная связь по ролевому полю ExaminationType)</summary>
        public EXAMINATION_TYPE ExaminationType
        {
            get { return (EXAMINATION_TYPE) Fields[pExaminationType].Value; }
            set { Fields[pExaminationType].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю MedicalService)</summary>
        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE) Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }
        ///<summary>Свойство (одиночная связь по ролевому полю Speciality)</summary>
        public SPECIALITY Speciality
        {
            get { return (SPECIALITY) Fields[pSpeciality].Value; }
            set { Fields[pSpeciality].Value = value; }
        }
        ///<summary>Создает экземпляр сущности EXAMINATION_TYPE_ROUTE</summary>
        ///<param name = "isNew">Является ли он новым</param>
        ///<param name = "apartment">Охранная зона, в рамках которой необходимо получить сущность, если = null, то из глобальной охранной зоны</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAMINATION_TYPE_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the global registry; otherwise the apartment's own instance
            // method is used.
            if (apartment == null) return (EXAMINATION_TYPE_ROUTE)(GetInstance(_Entity, isNew));
            return (EXAMINATION_TYPE_ROUTE) apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>Получает экземпляр существующей сущности EXAMINATION_TYPE_ROUTE</summary>
        ///<param name = "primaryKey">Первичный ключ</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAMINATION_TYPE_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing route by primary key, through the same apartment routing.
            if (apartment == null) return (EXAMINATION_TYPE_ROUTE)GetInstance(_Entity, primaryKey);
            return (EXAMINATION_TYPE_ROUTE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Attribute paths matching the string constants, for use with path-based lookups.
        /// </summary>
        public static readonly StepString siaExaminationTypeRouteID = new StepString("ExaminationTypeRouteID");
        public static readonly StepString siaCondition = new StepString("Condition");
        public static readonly StepString sipExaminationType = new StepString("ExaminationType");
        public static readonly StepString sipMedicalService = new StepString("MedicalService");
        public static readonly StepString sipSpeciality = new StepString("Speciality");
    }

    /// <summary>
    /// Сущность AKUZ.EXAM_TICKET
    /// <para>Талон медицинского осмотра</para>
    /// </summary>
    [Serializable]
    public class EXAM_TICKET : TICKET
    {
        /// <summary>
        /// The ticket adds no fields of its own; only the entity name and description differ from
        /// TICKET.
        /// </summary>
        public const string 
        ///<summary>Описание сущности</summary>
        ObjectDescription = "Талон медицинского осмотра",
        ///<summary>Псевдоним сущности</summary>
        _Entity = "AKUZ.EXAM_TICKET";
        ///<summary>Конструктор сущности.</summary>
        public EXAM_TICKET() : base(_Entity){}
        ///<summary>Конструктор сущности унаследованный. Вызывается из унаследованных</summary>
        protected EXAM_TICKET (string DataName) : base(DataName){}
        ///<summary>Конструктор сущности.</summary>
        protected EXAM_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        ///<summary>Конструктор сущности.</summary>
        protected EXAM_TICKET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        /// <summary>
        /// Factory hooks so that objects loaded or created under this entity name are EXAM_TICKET
        /// and not plain TICKET.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
        return new EXAM_TICKET(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
        return new EXAM_TICKET(DataName);
        }
        ///<summary>Создает экземпляр сущности EXAM_TICKET</summary>
        ///<param name = "isNew">Является ли он новым</param>
        ///<param name = "apartment">Охранная зона, в рамках которой необходимо получить сущность, если = null, то из глобальной охранной зоны</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAM_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the global registry. The cast expects the registry to build
            // EXAM_TICKET for this entity name.
            if (apartment == null) return (EXAM_TICKET)(GetInstance(_Entity, isNew));
            return (EXAM_TICKET) apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>Получает экземпляр существующей сущности EXAM_TICKET</summary>
        ///<param name = "primaryKey">Первичный ключ</param>
        ///<returns>Экземпляр сущности</returns>
        public static EXAM_TICKET GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing ticket by primary key, through the same apartment routing.
            if (apartment == null) return (EXAM_TICKET)GetInstance(_Entity, primaryKey);
            return (EXAM_TICKET)apartment.GetInstance(_Entity, primaryKey);
        }

    }

}
