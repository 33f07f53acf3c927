/*
 * Reads pages of resources, patient attachments, appointment bookings and schedule slots from the
 * entity store and turns each row into a datamart object for export. All four methods work the
 * same way: build a filter and the list of attributes to load, sort by a primary key, apply Top
 * and Offset for paging, run the query, then map each row into a DatamartObjectCollection sized to
 * the row count. Every mapped object gets the shared _DatamartRmisId, a create_ts from
 * LocalConfiguration.GetDateTime() and the InsertOrUpdate operation. An empty page returns false
 * with a null collection, which tells the caller that paging is finished.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ShowCase;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using VCLib.Common;

namespace AKUZ.Server
{
    public partial class FrAvroSerializationHolder : HolderBase
    {
        /// <summary>
        /// Returns one page of resources that carry the Datamart permission flag. Doctors' posts
        /// become SPECIALIST objects and rooms become ROOM objects. Any other resource subtype is
        /// added with only the common fields set.
        /// </summary>
        private bool TryGetListOfResource(int offset, int top, out IDatamartObjectCollection idoc)
        {
            //Получаем список ресурсов 
            Criterion criterion = new Criterion(
                new MathOperator()
                {
                    Sign = "&",
                    Operand1 = new Path(RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand((int)Permission.Datamart, "AKUZ.RESOURCE", "Permission"),
                },
                new ChoiceOperand((int)Permission.Datamart, "AKUZ.RESOURCE", "Permission")
            );

            Query query = new Query();
            query.Condition = criterion;
            query.EntityName = RESOURCE._Entity;
            // These attributes are loaded up front so the mapping loop below can read the nested
            // division, branch and speciality values from each row.
            query.ReturnAttributes.Add(new Path(RESOURCE.siaResourceID));
            query.ReturnAttributes.Add(new Path(RESOURCE.sichDatamartPermission));
            query.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
            query.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
            query.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
            query.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.siaIsActive));

            // StepAs(POST._Entity) loads the worker and EHR attributes only for rows whose
            // concrete type is POST. That is what lets the POST branch of the loop read them.
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));

            // Room code and name are loaded the same way, but only for rows of type ROOM.
            query.ReturnAttributes.Add(new Path(new StepAs(ROOM._Entity), ROOM.siaCode));
            query.ReturnAttributes.Add(new Path(new StepAs(ROOM._Entity), ROOM.siaName));

            // Sorting by the key keeps Offset paging stable between calls. For example, offset 200
            // with top 100 returns rows 201 to 300 in ResourceID order.
            query.AddLexemToOrderBy(new Path(RESOURCE.siaResourceID));
            query.Top = top;
            query.Offset = offset;

            QueryResult qr = query.Run();
            // With no rows the out value is null and the method returns false. Callers must check
            // the return value before using idoc.
            if (qr.Count > 0)
            {
                idoc = new DatamartObjectCollection(DM_Resource.DATAMART_OBJECT_INFO, qr.Count);
                foreach (RESOURCE res in qr)
                {
                    DM_Resource dm_res = new DM_Resource();
                    dm_res.id = res.ResourceID.Value.ToString();
                    dm_res.rmis_id = _DatamartRmisId;
                    dm_res.mo_id = res.Division.Branch.LpuID.Value.ToString();
                    dm_res.create_ts = LocalConfiguration.GetDateTime();
                    dm_res.sys_op = DatamartOperation.InsertOrUpdate;
                    // enabled is the alias of the DatamartPermission choice value, not the raw
                    // number.
                    dm_res.enabled = RESOURCE.GetDatamartPermissionAlias(res.DatamartPermission.Value);

                    // The runtime type of the row decides the resource kind: POST is tried first,
                    // then ROOM.
                    POST p = res as POST;
                    if (p != null)
                    {
                        dm_res.type = DM_Resource._Type.SPECIALIST;
                        // post_name and post_id come from the resource's speciality EHR reference.
                        // speciality_id comes from the post's own EHR reference.
                        dm_res.post_name = res.GetAttributeAsString(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
                        dm_res.post_id = res.GetAttributeAsString(new Path(RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                        dm_res.speciality_id = p.GetAttributeAsString(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                        // Dashes and spaces are stripped from the SNILS, so "12-34 5" becomes
                        // "12345".
                        dm_res.snils = p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils))
                            .Replace("-", "")
                            .Replace(" ", "");
                        dm_res.firstname = p.Worker.FirstName.Value;
                        dm_res.lastname = p.Worker.LastName.Value;
                        // The middle name is read through GetAttributeAsString, while first and
                        // last names are read from the loaded Worker through .Value.
                        dm_res.middlename = res.GetAttributeAsString(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
                    }
                    else
                    {
                        ROOM r = res as ROOM;
                        if (r != null)
                        {
                            dm_res.type = DM_Resource._Type.ROOM;
                            dm_res.room_name = r.Name.Value;
                            dm_res.room_number = r.Code.Value;
                        }
                    }

                    idoc.Add(dm_res);
                }
                return true;
            }
            else
            {
                idoc = null;
                return false;
            }
        }

        /// <summary>
        /// Returns one page of patient attachments, mapped from each patient's current
        /// registration. Patients with an ambulance card that matches the DeathInfo condition are
        /// skipped.
        /// </summary>
        private bool TryGetListOfAttachment(int offset, int top, out IDatamartObjectCollection idoc)
        {
            Criteria criteria = new Criteria();
            // Condition on the patient's Registration link to a REGISTRATION object. Every mapped
            // row dereferences p.Registration.
            criteria.Add(new Criterion(new Path(PATIENT.sipRegistration), new BaseObjectOperand(REGISTRATION._Entity), true));
            // Not = true turns this into a "no such child" test. A patient is excluded if any of
            // their ambulance cards satisfies the DeathInfo condition below.
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.Not = true;
            criterionChildExists.Path = new Path(PATIENT.sicAmbulanceCards);
            criterionChildExists.EntityName = AMBULANCE_CARD._Entity;
            criterionChildExists.Condition = new Criterion(new Path(AMBULANCE_CARD.silDeathInfo), new BaseObjectOperand(DEATH_INFO._Entity), true);
            criteria.Add(criterionChildExists);

            Query query = new Query();
            query.EntityName = PATIENT._Entity;
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.siaRegistrationID));
            query.ReturnAttributes.Add(new Path(PATIENT.sipAmbulanceCard));
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichStatus));
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichProfile));
            // The branch's LpuType is loaded here because the loop uses it to choose type_age.
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.siaRegistrationDate));
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichCause));
            query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipStatePostActual, STATE_POST.sipResource, RESOURCE.siaResourceID));
            query.ReturnAttributes.Add(new Path(PATIENT.siaBirthday));
            // Sorting by PatientID keeps pages in a fixed order across Offset calls.
            query.AddLexemToOrderBy(new Path(PATIENT.siaPatientID));
            query.Top = top;
            query.Offset = offset;

            QueryResult qr = query.Run();
            if (qr.Count > 0)
            {
                idoc = new DatamartObjectCollection(DM_Attachment.DATAMART_OBJECT_INFO, qr.Count);
                foreach (PATIENT p in qr)
                {
                    DM_Attachment dm_att = new DM_Attachment();
                    // The attachment id is the registration's ID, not the patient's ID.
                    dm_att.id = p.Registration.RegistrationID.Value.ToString();
                    dm_att.rmis_id = _DatamartRmisId;
                    dm_att.patient_id = p.PatientID.Value.ToString();
                    dm_att.mo_id = p.GetAttributeAsString(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
                    dm_att.d_observation_reason = p.GetAttributeAsString(new Path(PATIENT.sipRegistration, REGISTRATION.sichCause));
                    dm_att.create_ts = LocalConfiguration.GetDateTime();
                    dm_att.sys_op = DatamartOperation.InsertOrUpdate;
                    dm_att.resource_id = p.GetAttributeAsString(new Path(PATIENT.sipRegistration, REGISTRATION.sipStatePostActual, STATE_POST.sipResource, RESOURCE.siaResourceID));
                    dm_att.cards_id = p.GetAttributeAsString(new Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID));
                    // GetAttribute with an "as" cast gives null when the path does not resolve to
                    // a BRANCH.
                    BRANCH branch = p.GetAttribute(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch)) as BRANCH;
                    // Only a branch that is found and whose LpuType is not Hospital gives ADULT. A
                    // Hospital branch or a missing branch both give CHILD.
                    if (branch != null && branch.LpuType.Value != (int)Branch.LpuTypes.Hospital)
                    {
                        dm_att.type_age = DM_Attachment._Type_age.ADULT;
                    }
                    else
                    {
                        dm_att.type_age = DM_Attachment._Type_age.CHILD;
                    }
                    // Only the Final and Expecting statuses are mapped. Any other status leaves
                    // dm_att.status at its default.
                    switch (p.Registration.Status.Value)
                    {
                        case (int)Registration.StatusTypes.Final:
                            dm_att.status = DM_Attachment._Status.DONE;
                            break;
                        case (int)Registration.StatusTypes.Expecting:
                            dm_att.status = DM_Attachment._Status.NONE;
                            break;
                    }

                    // General and DistrictDoctor both map to GENERAL. Profiles not listed leave
                    // type at its default.
                    switch (p.Registration.Profile.Value)
                    {
                        case (int)Registration.UsedProfile.General:
                        case (int)Registration.UsedProfile.DistrictDoctor:
                            dm_att.type = DM_Attachment._Type.GENERAL;
                            break;
                        case (int)Registration.UsedProfile.Dentist:
                            dm_att.type = DM_Attachment._Type.DENTIST;
                            break;
                        case (int)Registration.UsedProfile.Gynecologic:
                            dm_att.type = DM_Attachment._Type.GYNECOLOG;
                            break;
                        default:
                            break;
                    }

                    // location_id is the StateID of the registration's state.
                    dm_att.location_id = p.GetAttributeAsString(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateID));
                    idoc.Add(dm_att);
                }
                return true;
            }
            else
            {
                idoc = null;
                return false;
            }
        }

        /// <summary>
        /// Returns one page of ambulance entries dated on or after the current date, as APPOINTMENT
        /// bookings. Status and source tags are derived from the entry's kind and place.
        /// </summary>
        private bool TryGetListOfBook(int offset, int top, out IDatamartObjectCollection idoc)
        {
            Query query = new Query();
            // The CURRENT_DATE placeholder is passed as a parameter, so the query resolves the
            // date when it runs rather than fixing it here.
            Criterion criterion = new Criterion(
                new Path(ENTRY_BASE.siaEntryDate),
                new ParamHolderParam(
                    new StepString($@"{DateHolders.CURRENT_DATE}")
                ),
                CriterionOperator.GreaterOrEqual);
            query.Condition = criterion;
            query.EntityName = ENTRY_AMBULANCE._Entity;
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket));
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.sichEntryKind));
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
            query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));
            query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            // Medical service code is loaded only for rows that are ENTRY_TO_MEDSERVICE, matching
            // the cast further down.
            query.ReturnAttributes.Add(new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            // Sorting by EntryBaseID keeps Offset paging stable.
            query.AddLexemToOrderBy(new Path(ENTRY_BASE.siaEntryBaseID));
            query.Top = top;
            query.Offset = offset;

            QueryResult qr = query.Run();
            if (qr.Count > 0)
            {
                idoc = new DatamartObjectCollection(DM_Book.DATAMART_OBJECT_INFO, qr.Count);
                foreach (ENTRY_AMBULANCE item in qr)
                {
                    DM_Book dm_book = new DM_Book();
                    dm_book.id = item.EntryBaseID.Value.ToString();
                    dm_book.rmis_id = _DatamartRmisId;
                    dm_book.create_ts = LocalConfiguration.GetDateTime();
                    dm_book.sys_op = DatamartOperation.InsertOrUpdate;
                    dm_book.type = DM_Book._Type.APPOINTMENT;
                    // slot_id links the booking to its ticket, the same ID that TryGetListOfSlot
                    // emits as the slot id.
                    dm_book.slot_id = item.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketID));
                    dm_book.patient_id = item.GetAttributeAsString(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
                    dm_book.referral_id = item.GetAttributeAsString(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID));
                    // Emergency, Urgent and Immediate share code 5000. Ambulance gives 5020 and
                    // ToDayAfterTomorrow gives 5010. Any other kind leaves status_code unset.
                    switch (item.EntryKind.Value)
                    {
                        case (int)EntryBase.EntryKinds.Emergency:
                        case (int)EntryBase.EntryKinds.Urgent:
                        case (int)EntryBase.EntryKinds.Immediate:
                            dm_book.status_code = (long)DM_Book._Status.code.Item5000;
                            break;
                        case (int)EntryBase.EntryKinds.Ambulance:
                            dm_book.status_code = (long)DM_Book._Status.code.Item5020;
                            break;
                        case (int)EntryBase.EntryKinds.ToDayAfterTomorrow:
                            dm_book.status_code = (long)DM_Book._Status.code.Item5010;
                            break;
                    }

                    // Unlike the kind switch, every unlisted place falls back to OTHER_WEB, so
                    // tag_source is always set.
                    switch (item.EntryPlace.Value)
                    {
                        case (int)EntryBase.Places.Reg:
                            dm_book.tag_source = DM_Book._Tag_source.REG;
                            break;
                        case (int)EntryBase.Places.Epgu:
                            dm_book.tag_source = DM_Book._Tag_source.EPGU;
                            break;
                        case (int)EntryBase.Places.Doctor:
                            dm_book.tag_source = DM_Book._Tag_source.DOCTOR;
                            break;
                        case (int)EntryBase.Places.Infomat:
                            dm_book.tag_source = DM_Book._Tag_source.INFOMAT;
                            break;
                        default:
                            dm_book.tag_source = DM_Book._Tag_source.OTHER_WEB;
                            break;
                    }

                    // Only entries tied to a medical service get service_id and service_code. For
                    // other entries these stay unset.
                    ENTRY_TO_MEDSERVICE entryToMedService = item as ENTRY_TO_MEDSERVICE;
                    if (entryToMedService != null)
                    {
                        dm_book.service_id = entryToMedService.MedicalService.PrimaryKeyAsString;
                        dm_book.service_code = entryToMedService.MedicalService.Code.Value;
                    }

                    idoc.Add(dm_book);
                }
                return true;
            }
            else
            {
                idoc = null;
                return false;
            }
        }

        /// <summary>
        /// Returns one page of tickets from today onward whose schedule resource has the Datamart
        /// flag. Each ticket becomes a slot marked RECORDED or AVAILABLE.
        /// </summary>
        private bool TryGetListOfSlot(int offset, int top, out IDatamartObjectCollection idoc)
        {
            Criteria criteria = new Criteria();
            // The same bit test as for resources, reached through ticket, schedule item, schedule
            // and resource. Slots therefore cover only resources that TryGetListOfResource would
            // also emit.
            criteria.Add(new Criterion(
                new MathOperator()
                {
                    Sign = "&",
                    Operand1 = new Path(new Step[]
                    {
                        TICKET.sipWorkScheduleItem,
                        WORK_SCHEDULE_ITEM.sipWorkSchedule,
                        WORK_SCHEDULE.sipResource,
                        RESOURCE.sichPermission
                    }),
                    Operand2 = new ChoiceOperand((int)Permission.Datamart, "AKUZ.RESOURCE", "Permission"),
                },
                new ChoiceOperand((int)Permission.Datamart, "AKUZ.RESOURCE", "Permission")
            ));
            // These two criteria drop tickets whose object type is FREETIME_TICKET or
            // CALL_DOCTOR_TICKET.
            criteria.Add(new Criterion(
                BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.FREETIME_TICKET"),
                CriterionOperator.NotEqual,
                true
                ));
            criteria.Add(new Criterion(
                BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.CALL_DOCTOR_TICKET"),
                CriterionOperator.NotEqual,
                true
                ));
            // The work date must be on or after the current date, using the same parameter
            // placeholder as the booking query.
            criteria.Add(new Criterion(
                new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate),
                new ParamHolderParam(
                    new StepString($@"{DateHolders.CURRENT_DATE}")
                ),
                CriterionOperator.GreaterOrEqual));
            Query query = new Query();
            query.EntityName = TICKET._Entity;
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase));
            query.ReturnAttributes.Add(new Path(TICKET.siaTicketTime));
            query.ReturnAttributes.Add(new Path(TICKET.siaTimeLength));
            query.ReturnAttributes.Add(new Path(TICKET.sichEPGUType));
            query.ReturnAttributes.Add(new Path(TICKET.sichEPGUAge));
            query.ReturnAttributes.Add(new Path(TICKET.sichTicketType));
            query.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID));
            // Sorting by TicketID keeps Offset paging stable.
            query.AddLexemToOrderBy(new Path(TICKET.siaTicketID));
            query.Top = top;
            query.Offset = offset;

            QueryResult qr = query.Run();
            if (qr.Count > 0)
            {
                idoc = new DatamartObjectCollection(DM_Slot_hidden.DATAMART_OBJECT_INFO, qr.Count);
                foreach (TICKET item in qr)
                {
                    DM_Slot_hidden dm_slot = new DM_Slot_hidden();
                    dm_slot.id = item.TicketID.Value.ToString();
                    dm_slot.rmis_id = _DatamartRmisId;
                    dm_slot.duration = item.TimeLength.Value;
                    // create_ts and update_ts come from two separate GetDateTime calls, so the two
                    // values can differ slightly.
                    dm_slot.create_ts = LocalConfiguration.GetDateTime();
                    dm_slot.sys_op = DatamartOperation.InsertOrUpdate;
                    dm_slot.update_ts = LocalConfiguration.GetDateTime();
                    // resource_id follows the whole schedule chain that the permission filter
                    // already required.
                    dm_slot.resource_id = item.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value.ToString();
                    // A ticket linked to an entry counts as booked. A ticket with no entry is
                    // offered as available.
                    if (item.EntryBase != null)
                    {
                        dm_slot.status = DM_Slot_hidden._Status.RECORDED;
                    }
                    else
                    {
                        dm_slot.status = DM_Slot_hidden._Status.AVAILABLE;
                    }
                    // visittime is set only when the ticket has a time. Otherwise it keeps its
                    // default.
                    if (!item.TicketTime.IsNull)
                    {
                        dm_slot.visittime = item.TicketTime.Value;
                    }

                    // EPGU age and type are converted to slot tags by the two GetSlotTag helper
                    // methods.
                    dm_slot.tag_age = GetSlotTagAgeByTicketEPGUAge(item.EPGUAge);
                    dm_slot.tag_type = GetSlotTagTypeByTicketEPGUType(item.EPGUType);

                    idoc.Add(dm_slot);
                }
                return true;
            }
            else
            {
                idoc = null;
                return false;
            }
        }
    }
}
