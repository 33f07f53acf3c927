/*
 * Builds datamart objects from database queries and offers helpers and a queue worker for sending
 * them. Each TryGetListOf method runs a paged query using offset and top, sorted by primary key.
 * It maps every row to a datamart object stamped with InsertOrUpdate and adds it to a collection
 * returned through idoc. The profile method merges two queries into one collection and removes
 * duplicates. The location, resource-location, med-case and visit methods return their own entity
 * sets, linked by the same primary keys. A nested worker drains a concurrent queue on its own loop
 * thread and passes each queued object to a handler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ShowCase;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Threading;
using VCLib.Common;
using System.Globalization;
using Permission = AKUZ.Entities.Permission;

namespace AKUZ.Server
{
    /// <summary>
    /// Содержит методы для формирования объектов витрины
    /// </summary>
    public partial class FrAvroSerializationHolder : HolderBase
    {
        /// <summary>
        /// Built from nameof, so the two parts are the literal strings "AKUZ" and
        /// "FrAvroSerializationHolder".
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey(nameof(AKUZ), nameof(FrAvroSerializationHolder));

        /// <summary>
        /// Static and internal, so one switch is shared by every instance and by other types in the
        /// assembly.
        /// </summary>
        internal static System.Diagnostics.BooleanSwitch DatamartHandledObjectsLog = BooleanSwitchHolder.Create("DatamartHandledObjectsLog",
            "Лог обрабатываемых обектов для витрины", null, null);
        /// <summary>
        /// BaseDirectory normally ends with a separator, so GetDirectoryName only strips it: a base
        /// of "C:\app\" gives "C:\app", and the result is
        /// "C:\app\Datamart\FrAvroSerializationHolder".
        /// </summary>
        private static readonly string _currentDirectoryPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory),
            "Datamart", "FrAvroSerializationHolder");

        /// <summary>
        /// Pairs a display name with a numeric code for each referral kind; both values are static
        /// readonly fields, not constants.
        /// </summary>
        public static class REFERRAL_TYPE_DICT
        {
            public static class RESEARCH
            {
                /// <summary>
                /// Referral name for the research kind; it is paired with code 4 below.
                /// </summary>
                public static readonly string REFERRAL_NAME = "На обследование";
                public static readonly int REFERRAL_CODE = 4;
            }

            public static class CONSULTATION
            {
                /// <summary>
                /// Referral name for the consultation kind; it is paired with code 6 below.
                /// </summary>
                public static readonly string REFERRAL_NAME = "На консультацию";
                public static readonly int REFERRAL_CODE = 6;
            }
        }

        /// <summary>
        /// Получает список профилей ресурсов, передаваемых при обменах Часть II
        /// </summary>
        /// <param name="offset">
        /// Смещение, начиная с которого возвращать записи
        /// </param>
        /// <param name="top">
        /// Максимально допустимое количество записей
        /// </param>
        /// <param name="idoc">
        /// Возвращаемая коллекция объектов витрины с отобранными записями.
        /// </param>
        /// <returns>
        /// В случае возврата false коллекция idoc пуста и не должна использоваться вызывающией стороной
        /// </returns>
        public bool TryGetListOfProfilecodeResource(int offset, int top, out IDatamartObjectCollection idoc)
        {
            // The collection is created before any query runs, so idoc is never null here, even on
            // a false return. It is sized from top, but each of the two queries below has its own
            // Top, so together they can add up to twice top objects.
            idoc = new DatamartObjectCollection(DM_Profilecode_resource.DATAMART_OBJECT_INFO, top);
            #region Получить профили - РЕСУРСЫ - 16 "ЧАСТЬ II - МО, РЕСУРСЫ"
            #region Условие выборки
            // All criteria added to one Criteria are combined, so a resource must pass every one
            // of them.
            Criteria conditionProfileReses = new Criteria();

            // A bitwise AND of the resource permission with the Datamart flag, compared to that
            // flag, keeps only resources that have the Datamart bit set, whatever other bits they
            // hold.
            conditionProfileReses.Add(new Criterion(
                new MathOperator()
                {
                    Sign = "&",
                    Operand1 = new Path(RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand((int)Permission.Datamart, RESOURCE._Entity, "Permission")
                },
                new ChoiceOperand((int)Permission.Datamart, RESOURCE._Entity, "Permission")));

            // The not flag inverts a match against the bare EHR_RUS_BO2NF8PT7N operand on the
            // speciality link. The loop below reads IdEHR and NameEHR through that link for every
            // row it gets.
            conditionProfileReses.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusBo2nf8pt7n),
                new BaseObjectOperand(EHR_RUS_BO2NF8PT7N._Entity), not: true));

            #endregion

            #region Сформировать запрос

            Query queryProfileReses = new Query
            {
                EntityName = RESOURCE._Entity
            };

            // Only the id and name of the linked profile are requested; the loop also reads the
            // resource's own primary key.
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaIdEHR));
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusBo2nf8pt7n, EHR_RUS_BO2NF8PT7N.siaNameEHR));

            // A fixed sort on ResourceID keeps offset and top paging stable between calls.
            queryProfileReses.AddLexemToOrderBy(new Path(RESOURCE.siaResourceID));

            queryProfileReses.Condition = conditionProfileReses;

            // Offset and top apply to this query alone, and the service query below receives the
            // same values, so one call reads the same page of both sets.
            queryProfileReses.Top = top;
            queryProfileReses.Offset = offset;

            #endregion

            #region Выбрать объекты

            // Run returns the rows of the resource entity; the cast is needed because the loop
            // enumerates them as RESOURCE.
            var objects = (QueryResult)queryProfileReses.Run();

            if (objects.Count > 0)
            {
                foreach (RESOURCE obj in objects)
                {
                    // The datamart key joins the resource key and the profile code with a dash, so
                    // resource 15 with profile 7 gives "15-7". One resource with several profiles
                    // yields several objects.
                    string _objectId = obj.PrimaryKeyAsString + "-" + (obj.Speciality.EhrRusBo2nf8pt7n.IdEHR.Value).ToString();
                    DmProfilecodeResourceObjectId serviceId =
                                new DmProfilecodeResourceObjectId(_objectId);

                    // The duplicate check covers only objects already in this collection. A pair
                    // repeated on another page, or in another call, is not detected.
                    if (!idoc.ContainsObjectWithId(serviceId))
                    {
                        DM_Profilecode_resource dmRes = new DM_Profilecode_resource(serviceId);

                        dmRes.id = _objectId;
                        dmRes.sys_op = DatamartOperation.InsertOrUpdate;
                        // Every object carries the same instance value _DatamartRmisId.
                        dmRes.rmis_id = _DatamartRmisId;
                        // The clock is read once per object, so objects in one batch can carry
                        // slightly different timestamps.
                        dmRes.create_ts = LocalConfiguration.GetDateTime();
                        // resource_id repeats the first part of the key; profile_code repeats the
                        // second part.
                        dmRes.resource_id = obj.PrimaryKeyAsString;
                        dmRes.profile_code = (obj.Speciality.EhrRusBo2nf8pt7n.IdEHR.Value).ToString();
                        dmRes.profile_name = obj.Speciality.EhrRusBo2nf8pt7n.NameEHR.Value;
                        idoc.Add(dmRes);
                    }
                }
            }
            #endregion

            #endregion
            #region Получить профили - МЕДИЦИНСКИЕ УСЛУГИ - РЕСУРС - 128 "ЧАСТЬ II - МО. УСЛУГИ"
            #region Условие выборки
            // This second pass takes profiles from the medical services offered by resources
            // instead of from the resource specialities.
            Criteria conditionInfSer = new Criteria();

            // The parent resource must have the HAS_PART2128 bit set, with the same
            // AND-and-compare test used above.
            conditionInfSer.Add(new Criterion(
                new MathOperator()
                {
                    Sign = "&",
                    Operand1 = new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand((int)Permission.HAS_PART2128, RESOURCE._Entity, "Permission")
                },
                new ChoiceOperand((int)Permission.HAS_PART2128, RESOURCE._Entity, "Permission")));

            // The parent resource must also have the Datamart bit set, so both permission bits are
            // required.
            conditionInfSer.Add(new Criterion(
                new MathOperator()
                {
                    Sign = "&",
                    Operand1 = new Path(RESOURCE_SERVICE.sipResource,
                        RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand((int)Permission.Datamart, RESOURCE._Entity, "Permission")
                },
                new ChoiceOperand((int)Permission.Datamart, RESOURCE._Entity, "Permission")));

            // Only resource services whose own permission has the AVAILABLE bit set are taken.
            conditionInfSer.Add(new Criterion(
                new MathOperator() { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(AKUZ.Entities.ResourceServicePermission.AVAILABLE, RESOURCE_SERVICE._Entity, "Permission") },
                new ChoiceOperand(AKUZ.Entities.ResourceServicePermission.AVAILABLE, RESOURCE_SERVICE._Entity, "Permission")));

            // The same inverted match as for specialities is applied to the medical service's
            // profile link, which the loop below dereferences.
            conditionInfSer.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n),
                new BaseObjectOperand(EHR_RUS_BO2NF8PT7N._Entity), not: true));

            #endregion

            #region Сформировать запрос

            // The variable is reused for a new query; the first result set has already been fully
            // read into idoc.
            queryProfileReses = new Query
            {
                EntityName = RESOURCE_SERVICE._Entity
            };

            // Both permission fields are requested, but the loop uses only the resource key and
            // the profile id and name.
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission));
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n,
                EHR_RUS_BO2NF8PT7N.siaIdEHR));
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n,
                EHR_RUS_BO2NF8PT7N.siaNameEHR));
            queryProfileReses.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sichPermission));

            // Sorting by ResourceServiceID keeps this query's paging stable on its own.
            queryProfileReses.AddLexemToOrderBy(new Path(RESOURCE_SERVICE.siaResourceServiceID));

            queryProfileReses.Condition = conditionInfSer;

            queryProfileReses.Top = top;
            queryProfileReses.Offset = offset;

            #endregion
            #region Выбрать объекты

            // The rows are cast to RESOURCE_SERVICE in the loop below.
            var objects2 = (QueryResult)queryProfileReses.Run();

            if (objects2.Count > 0)
            {
                foreach (RESOURCE_SERVICE obj in objects2)
                {
                    // The key is built from the parent resource, not the service, so it matches
                    // keys from the first pass. A resource whose service profile equals its
                    // speciality profile keeps the object added in the first pass.
                    string _objectId = obj.Resource.PrimaryKeyAsString + "-" + (obj.MedicalService.EhrRusBo2nf8pt7n.IdEHR.Value).ToString();
                    DmProfilecodeResourceObjectId serviceId =
                                new DmProfilecodeResourceObjectId(_objectId);

                    // Several services of one resource that share a profile collapse into a single
                    // object here.
                    if (!idoc.ContainsObjectWithId(serviceId))
                    {
                        DM_Profilecode_resource dmRes = new DM_Profilecode_resource(serviceId);

                        dmRes.id = _objectId;
                        dmRes.sys_op = DatamartOperation.InsertOrUpdate;
                        dmRes.rmis_id = _DatamartRmisId;
                        dmRes.create_ts = LocalConfiguration.GetDateTime();
                        dmRes.resource_id = obj.Resource.PrimaryKeyAsString;
                        dmRes.profile_code = (obj.MedicalService.EhrRusBo2nf8pt7n.IdEHR.Value).ToString();
                        dmRes.profile_name = obj.MedicalService.EhrRusBo2nf8pt7n.NameEHR.Value;
                        idoc.Add(dmRes);
                    }
                }
            }
            #endregion

            #endregion

            // False only when neither query added anything. The caller still gets an empty,
            // non-null collection.
            if (idoc.Count == 0)
                return false;
            return true;
        }

        private bool TryGetListOfLocation(int offset, int top, out IDatamartObjectCollection idoc)
        {
            // One timestamp is taken for the whole call, so the filter date and
            // create_ts/update_ts are the same for every object in the batch.
            DateTime _Datetime = LocalConfiguration.GetDateTime();
            Criteria rootCondition = new Criteria();

            // The OR group accepts a state with no actual date at all, or with an actual date of
            // today or later.
            Criteria actualCondition = new Criteria(ConditionType.Or);
            actualCondition.Add(new Criterion(STATE.siaActualDate, new ConstOperand(null)));
            actualCondition.Add(new Criterion(STATE.siaActualDate, new ConstOperand(_Datetime.Date), CriterionOperator.GreaterOrEqual));
            // The OR group sits inside the root criteria, which is combined with the begin-date
            // test below.
            rootCondition.Add(actualCondition);

            // Only the date part is compared. A state that begins today passes; one that begins
            // tomorrow does not.
            rootCondition.Add(new Criterion(STATE.siaBeginDate, new ConstOperand(_Datetime.Date), CriterionOperator.LessOrEqual));

            // Example: if today is the 10th, a state that began on the 1st with an actual date on
            // the 5th is excluded, and the same state with no actual date is included.
            var query = new Query("AKUZ.STATE", rootCondition);

            query.ReturnAttributes.Add(new Path(STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
            query.ReturnAttributes.Add(new Path(STATE.sichStateProfile));

            // Sorting by StateID keeps paging stable.
            query.AddLexemToOrderBy(new Path(STATE.siaStateID));
            query.Top = top;
            query.Offset = offset;

            var results = (QueryResult)query.Run();

            if (results.Count != 0)
            {
                // The collection is created only when rows exist and is sized by top, the most
                // this page can return.
                idoc = new DatamartObjectCollection(DM_Location.DATAMART_OBJECT_INFO, top);

                foreach (STATE obj in results)
                {
                    DM_Location dmLoc = new DM_Location();

                    // id is the StateID, the same value TryGetListOfResourceLocation writes as
                    // location_id, so the two sets can be joined.
                    dmLoc.id = obj.StateID.Value.ToString();
                    dmLoc.number = obj.StateNumber.Value.ToString();
                    // mo_id is read through the division and branch path as a string, which is one
                    // of the return attributes above.
                    dmLoc.mo_id = obj.GetAttributeAsString(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
                    dmLoc.create_ts = _Datetime;
                    dmLoc.update_ts = _Datetime;
                    dmLoc.rmis_id = _DatamartRmisId;
                    dmLoc.sys_op = DatamartOperation.InsertOrUpdate;

                    // Four state profiles get their own type; every other profile value, including
                    // OMS's neighbours, falls through to OTHER. OMS maps to THERAPY, not to its
                    // own name.
                    switch (obj.StateProfile.Value)
                    {
                        case VCLib.Entities.StateProfile.OMS:
                            dmLoc.type = "THERAPY";
                            break;
                        case VCLib.Entities.StateProfile.PEDIATRICS:
                            dmLoc.type = "PEDIATRICS";
                            break;
                        case VCLib.Entities.StateProfile.DENTIST:
                            dmLoc.type = "DENTIST";
                            break;
                        case VCLib.Entities.StateProfile.GYNECOLOG:
                            dmLoc.type = "GYNECOLOG";
                            break;
                        default:
                            dmLoc.type = "OTHER";
                            break;
                    }

                    idoc.Add(dmLoc);
                }

                return true;
            }
            // Unlike the profile method, idoc is set to null when nothing is found, so callers
            // must check the result before using it.
            idoc = null;
            return false;
        }

        /// <summary>
        /// Lists state posts whose parent state is active today, with the same date rules as
        /// TryGetListOfLocation but reached through the state link.
        /// </summary>
        private bool TryGetListOfResourceLocation(int offset, int top, out IDatamartObjectCollection idoc)
        {
            DateTime _Datetime = LocalConfiguration.GetDateTime();
            Criteria rootCondition = new Criteria();

            Criteria actualCondition = new Criteria(ConditionType.Or);
            actualCondition.Add(new Criterion(new Path(STATE_POST.sipState, STATE.siaActualDate), new ConstOperand(null)));
            actualCondition.Add(new Criterion(new Path(STATE_POST.sipState, STATE.siaActualDate), new ConstOperand(_Datetime.Date), CriterionOperator.GreaterOrEqual));
            rootCondition.Add(actualCondition);

            rootCondition.Add(new Criterion(new Path(STATE_POST.sipState, STATE.siaBeginDate), new ConstOperand(_Datetime.Date), CriterionOperator.LessOrEqual));

            // The entity is named by string here rather than through an _Entity field.
            var query = new Query("AKUZ.STATE_POST", rootCondition);

            query.ReturnAttributes.Add(new Path(STATE_POST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(STATE_POST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(STATE_POST.sipResource));
            query.ReturnAttributes.Add(new Path(STATE_POST.sipState));

            // Sorting by StatePostID keeps paging stable.
            query.AddLexemToOrderBy(new Path(STATE_POST.siaStatePostID));
            query.Top = top;
            query.Offset = offset;

            var results = (QueryResult)query.Run();

            if (results.Count != 0)
            {
                // Sized by the actual row count rather than by top.
                idoc = new DatamartObjectCollection(DM_Resource_location.DATAMART_OBJECT_INFO, results.Count);

                foreach (STATE_POST obj in results)
                {
                    DM_Resource_location dmLoc = new DM_Resource_location();

                    dmLoc.id = obj.StatePostID.Value.ToString();
                    // resource_id and location_id are the numeric ids of the linked resource and
                    // state, written as strings.
                    dmLoc.resource_id = obj.Resource.ResourceID.Value.ToString();
                    dmLoc.location_id = obj.State.StateID.Value.ToString();
                    dmLoc.beg_date = obj.DateBegin.Value;
                    // A post with no end date gets a fixed far-future end date. ParseExact with
                    // the invariant culture makes the result the same under any server culture.
                    if (!obj.DateEnd.IsNull)
                        dmLoc.end_date = obj.DateEnd.Value;
                    else
                        dmLoc.end_date = DateTime.ParseExact("2099-12-30", "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    // Both timestamps come from the single clock read at the start of the call.
                    dmLoc.create_ts = _Datetime;
                    dmLoc.update_ts = _Datetime;
                    dmLoc.sys_op = DatamartOperation.InsertOrUpdate;

                    idoc.Add(dmLoc);
                }
                return true;
            }
            idoc = null;
            return false;
        }
        
        #region Случай обслуживания

        /// <summary>
        /// Получает список всех документов "Случай обслуживания", имеющихся в базе данных.
        /// </summary>
        /// <param name="offset">
        /// Смещение, начиная с которого возвращать записи
        /// </param>
        /// <param name="top">
        /// Максимально допустимое количество записей
        /// </param>
        /// <param name="idoc">
        /// Возвращаемая коллекция объектов витрины с отобранными записями.
        /// </param>
        /// <returns>
        /// В случае возврата false коллекция idoc пуста и не должна использоваться вызывающией стороной
        /// </returns>
        private bool TryGetListOfMedCase(int offset, int top, out IDatamartObjectCollection idoc)
        {
            // No condition is set, so every ambulance event is paged through, ordered by EventID.
            PriteTra.Expression.Query query = new PriteTra.Expression.Query();

            query.EntityName = AKUZ.Entities.AMBULANCE_EVENT._Entity;

            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventID));
            // The patient id is reached through the ambulance card, so no separate patient query
            // is needed.
            query.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            // The close date is fetched only to decide is_active.
            query.ReturnAttributes.Add(new Path(EVENT_BASE.siaCloseDate));

            query.AddLexemToOrderBy(new Path(EVENT_BASE.siaEventID));
            query.Top = top;
            query.Offset = offset;

            QueryResult results = (QueryResult)query.Run();

            if (results.Count != 0)
            {
                idoc = new DatamartObjectCollection(DM_MedCase.DATAMART_OBJECT_INFO, results.Count);

                foreach (AMBULANCE_EVENT obj in results)
                {
                    DM_MedCase dmMC = new DM_MedCase();

                    dmMC.id = obj.PrimaryKeyAsString;
                    dmMC.rmis_id = _DatamartRmisId;
                    // patient_id is read through the same card and patient path as the return
                    // attribute above.
                    dmMC.patient_id = obj.GetAttributeAsString(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
                    dmMC.open_date = obj.EventDate.Value;
                    // is_active is set only when the case has no close date. For a closed case it
                    // is left at whatever value a new DM_MedCase holds.
                    if (obj.CloseDate.IsNull)
                    {
                        dmMC.is_active = true;
                    }
                    // The clock is read per object here too.
                    dmMC.create_ts = LocalConfiguration.GetDateTime();
                    dmMC.sys_op = DatamartOperation.InsertOrUpdate;

                    idoc.Add(dmMC);
                }

                return true;
            }
            idoc = null;
            return false;
        }
        #endregion


        #region Обращение в мед. организацию
        /// <summary>
        /// Получает список всех документов "Обращение в мед. организацию", имеющихся в базе данных.
        /// </summary>
        /// <param name="offset">
        /// Смещение, начиная с которого возвращать записи
        /// </param>
        /// <param name="top">
        /// Максимально допустимое количество записей
        /// </param>
        /// <param name="idoc">
        /// Возвращаемая коллекция объектов витрины с отобранными записями.
        /// </param>
        /// <returns>
        /// В случае возврата false коллекция idoc пуста и не должна использоваться вызывающией стороной
        /// </returns>
        private bool TryGetListOfMedVisit(int offset, int top, out IDatamartObjectCollection idoc)
        {
            PriteTra.Expression.Query query = new PriteTra.Expression.Query();

            // The entity is DOCTOR_VISIT, while the paths and sort use VISIT attributes.
            query.EntityName = AKUZ.Entities.DOCTOR_VISIT._Entity;

            query.ReturnAttributes.Add(new Path(VISIT.siaVisitID));
            // Both links are fetched by id, which the loop reads back as PrimaryKeyAsString.
            query.ReturnAttributes.Add(new Path(VISIT.sipPost, RESOURCE.siaResourceID));
            query.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID));

            query.AddLexemToOrderBy(new Path(VISIT.siaVisitID));
            query.Top = top;
            query.Offset = offset;

            QueryResult results = (QueryResult)query.Run();

            if (results.Count != 0)
            {
                idoc = new DatamartObjectCollection(DM_MedVisit.DATAMART_OBJECT_INFO, results.Count);

                foreach (AKUZ.Entities.DOCTOR_VISIT obj in results)
                {
                    DM_MedVisit dmMV = new DM_MedVisit();

                    dmMV.id = obj.PrimaryKeyAsString;
                    dmMV.rmis_id = _DatamartRmisId;
                    // med_case_id uses the event's primary key, the same form TryGetListOfMedCase
                    // writes as id, so visits link to cases.
                    dmMV.resource_id = obj.Post.PrimaryKeyAsString;
                    dmMV.med_case_id = obj.AmbulanceEvent.PrimaryKeyAsString;
                    // tmk_available is written as false for every visit.
                    dmMV.tmk_available = false;
                    dmMV.create_ts = LocalConfiguration.GetDateTime();
                    dmMV.sys_op = DatamartOperation.InsertOrUpdate;

                    idoc.Add(dmMV);
                }

                return true;
            }
            idoc = null;
            return false;
        }
        #endregion Обращение в мед. организацию
        #region Помощники TryGetListOf

        /// <summary>
        /// Counts full years between the two dates. Example: from 15 June of one year to 14 June
        /// twenty-four years later, the year difference is 24. Adding 24 years lands on 15 June,
        /// which is after the second date, so the result is 23. A 29 February first date counts on
        /// 28 February in non-leap years, because that is where AddYears lands. The result is
        /// negative if the second date is earlier.
        /// </summary>
        private int CalculateAge(DateTime firstDate, DateTime secondDate)
        {
            int age = secondDate.Year - firstDate.Year;
            if (firstDate.AddYears(age) > secondDate)
                age--;

            return age;
        }

        #endregion Помощники TryGetListOf


        private string NormalizeString(string str)
        {
            // ToUpper uses the current culture. The two letter swaps let spellings that differ
            // only in those letters compare equal, and apostrophes become backticks. A null
            // argument throws. Example: "  ёлка'  " becomes "ЕЛКА`".
            return str.Trim().ToUpper().Replace('Й', 'И').Replace('Ё', 'Е').Replace("'", "`");
        }

        private byte[] SerializeObject(object obj)
        {
            // Uses Newtonsoft default settings, so property names and null handling follow its
            // defaults.
            var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(obj);

            // GetBytes writes no byte order mark, so the array holds only the JSON text.
            return System.Text.Encoding.UTF8.GetBytes(jsonString);
        }

        /// <summary>
        /// Maps the ticket age category to a slot age tag; any value not listed, including an empty
        /// field, gives ALL.
        /// </summary>
        private static string GetSlotTagAgeByTicketEPGUAge(ChoiceField field)
        {
            switch (field.Value)
            {
                case TicketEPGUAge.ADULT:
                    return DM_Slot_hidden._TagAge.ADULT;
                case TicketEPGUAge.YOUNG:
                    return DM_Slot_hidden._TagAge.YOUNG;
                case TicketEPGUAge.CHILD:
                    return DM_Slot_hidden._TagAge.CHILD;
                case TicketEPGUAge.BABY:
                    return DM_Slot_hidden._TagAge.BABY;
            }

            return DM_Slot_hidden._TagAge.ALL;
        }

        /// <summary>
        /// Maps the ticket type to a slot type tag. Any unlisted value gives REGISTRY, the same as
        /// the explicit REGISTRY case.
        /// </summary>
        private static string GetSlotTagTypeByTicketEPGUType(ChoiceField field)
        {
            switch (field.Value)
            {
                case TicketEPGUType.EPGU:
                    return DM_Slot_hidden._TagType.EPGU;
                case TicketEPGUType.ORDINARY:
                    return DM_Slot_hidden._TagType.ORDINARY;
                case TicketEPGUType.RESERVE:
                    return DM_Slot_hidden._TagType.RESERVE;
                case TicketEPGUType.PAID:
                    return DM_Slot_hidden._TagType.PAID;
                case TicketEPGUType.CENTER:
                    return DM_Slot_hidden._TagType.CENTER;
                case TicketEPGUType.REFERRAL:
                    return DM_Slot_hidden._TagType.REFERRAL;
                case TicketEPGUType.D_OBSERVATION:
                    return DM_Slot_hidden._TagType.D_OBSERVATION;
                case TicketEPGUType.INFOMAT:
                    return DM_Slot_hidden._TagType.INFOMAT;
                case TicketEPGUType.REGISTRY:
                    return DM_Slot_hidden._TagType.REGISTRY;
                case TicketEPGUType.EQUEUE:
                    return DM_Slot_hidden._TagType.EQUEUE;
                case TicketEPGUType.ONLINE:
                    return DM_Slot_hidden._TagType.ONLINE;
                case TicketEPGUType.DOCTOR:
                    return DM_Slot_hidden._TagType.DOCTOR;
            }
            return DM_Slot_hidden._TagType.REGISTRY;
        }

        /// <summary>
        /// Children's branches give CHILD, and both polyclinic and adult branches give ADULT. Every
        /// other branch type gives ALL.
        /// </summary>
        private static string GetMoTagAgeByBranchLpuType(ChoiceField field)
        {
            switch (field.Value)
            {
                case BranchLpuType.DETSKOE_MU:
                    return DM_Mo._TagAge.CHILD;
                case BranchLpuType.POLIKLINIKA_MU:
                case BranchLpuType.VZROSLOE_MU:
                    return DM_Mo._TagAge.ADULT;
            }
            return DM_Mo._TagAge.ALL;
        }

        /// <summary>
        /// Each of the three permission values maps to its own Enabled value; anything else gives
        /// NONE.
        /// </summary>
        private static string GetMoEnabledByBranchDatamartPermission(ChoiceField field)
        {
            switch (field.Value)
            {
                case BranchDatamartPermission.ALL_LPU:
                    return DM_Mo._Enabled.ALL;
                case BranchDatamartPermission.ATTACHED_REGION:
                    return DM_Mo._Enabled.ATTACHED_REG;
                case BranchDatamartPermission.ATTACHED_MO:
                    return DM_Mo._Enabled.ATTACHED_MO;
            }

            return DM_Mo._Enabled.NONE;
        }

        private partial class SingleThreadQueueProcessor : SafeLoopThread
        {
            /// <summary>
            /// Called on the worker thread for each dequeued object, one at a time and in enqueue
            /// order.
            /// </summary>
            private readonly Action<IRabbitSendObject> _objectHandler;
            /// <summary>
            /// Typed to take a sequence of objects, separately from the per-object handler.
            /// </summary>
            private readonly Action<IEnumerable<IRabbitSendObject>> _stopHandler;
            /// <summary>
            /// Receives failures raised by the object handler during a drain.
            /// </summary>
            private readonly Action<HandledException> _exceptionHandler;
            /// <summary>
            /// A concurrent queue lets any thread enqueue while the single loop thread dequeues.
            /// </summary>
            private readonly ConcurrentQueue<IRabbitSendObject> _queue = new ConcurrentQueue<IRabbitSendObject>();

            /// <summary>
            /// The name passed to the base becomes the loop thread's name.
            /// </summary>
            public SingleThreadQueueProcessor(Action<IRabbitSendObject> objectHandler,
                Action<IEnumerable<IRabbitSendObject>> stopHandler,
                Action<HandledException> exceptionHandler)
                : base("FrAvroSerializationHolderInnerQueue")
            {
                _objectHandler = objectHandler;
                _stopHandler = stopHandler;
                _exceptionHandler = exceptionHandler;
            }

            /// <summary>
            /// Each pass empties the whole queue, then asks to wait 5 ms. If the handler throws,
            /// the object that caused it is already dequeued and is not retried. The rest stay
            /// queued for the next pass, and the exception goes to the exception handler under the
            /// name "InnerQueueProcessorException".
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                timeout = TimeSpan.FromMilliseconds(5);
                try
                {
                    while (_queue.TryDequeue(out IRabbitSendObject obj))
                        _objectHandler(obj);
                }
                catch (Exception ex)
                {
                    _exceptionHandler(new HandledException("InnerQueueProcessorException", ex));
                }
                // The pass returns true whether the drain finished or was cut short by an
                // exception.
                return true;
            }

            /// <summary>
            /// Safe to call from any thread. The object is queued before WakeUp, so the pass this
            /// triggers already sees it.
            /// </summary>
            public void Enqueue(IRabbitSendObject obj)
            {
                _queue.Enqueue(obj);
                WakeUp();
            }
        }
    }
}
