/*
 * Validates and completes an event record while it is being saved, and queues follow-up saves on
 * the same process. A new event gets its creation stamp, its creator and, when needed, a generated
 * number; an existing ambulance event whose card changed must keep the same institution. Emergency
 * events get a delivery date aligned to the event date, a movement and reanimation card built from
 * temporary hospitalisation data, links from unattached card records, and a case-history number.
 * Motherhood events are checked for duplicate passport numbers within the year, and examination
 * events keep their clinic examination item status in step and may store booking data on the
 * process. Most steps replace FetchAttributes and call Fetch just before reading, so each read
 * depends on the fetch list set directly above it.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;

using PriteTra.Entities;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.UI;
using VCLib.SDProcessing;
using VCLib.Exceptions;
using PriteTra.Server.Holders;
using PriteTra.GlobalDefinitions;
using PriteTra.Server.Srw;
using PriteTra.Data.DBMS;
using PriteTra.Server.Server;
using VCLib.Crypto.Signature;
using PriteTra.Server.Server.Managers.AuthorizeManagersProfile;
using PriteTra.GlobalDefinitions.Residence;
using VCLib.Tools;
using PriteTra.Server.Server.Managers.LocalConfigurationManagerProfile;
using VCLib.Server.Services;

using VCLib.Smev;
using VCLib.CoreWCF.Configuration;

namespace AKUZ.Server
{
    internal partial class SaveNotifyHandler: BaseHandler
    {
        /// <summary>
        /// Receives the object being saved and the process it belongs to. The direct cast below
        /// means obj must be an EVENT_BASE or a subtype. Extra saves are not run inline but
        /// appended with process.Add, so they run as part of the same process.
        /// </summary>
        private void EVENT_BASE_Notify(Process process, BaseObject obj, ProcessOutput processOutput)
        {
            var event_BASE = (EVENT_BASE)obj;
            // Creation metadata is set only on the first save; later saves of the same event leave
            // the creation time and creator as they are.
            if (event_BASE.IsNew)
            {
                event_BASE.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                event_BASE.CreatorUser = (USERS)ParametersHolder.GetCurrentUserSt();
                // A negative number is treated as missing. For example, -1 is replaced with a
                // generated value, while 0 is kept. Without an ambulance card no number is
                // generated, because the card's institution code is needed for it.
                if ((event_BASE.Number.IsNull || event_BASE.Number.Value < 0) && event_BASE.AmbulanceCard != null)
                {
                    // Loads only the institution code through the card, which GenerateNumber uses
                    // together with the entity name string.
                    event_BASE.AmbulanceCard.FetchAttributes = new PathsCollection(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
                    event_BASE.AmbulanceCard.Fetch();
                    event_BASE.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.EVENT_BASE", event_BASE.AmbulanceCard.CardLpu.Code.Value);
                }
            }
            else
            {
                // For an existing event, the card checks run only when the AmbulanceCard reference
                // changed in this save.
                if (event_BASE.Fields["AmbulanceCard"].WasEdited)
                {
                    if (event_BASE is AMBULANCE_EVENT ambulance_EVENT)
                    {
                        // Loads the institution of the event's card and of the card on each linked
                        // record, which both the comparison and the loop below need.
                        ambulance_EVENT.FetchAttributes = new PathsCollection();
                        ambulance_EVENT.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                        ambulance_EVENT.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                        ambulance_EVENT.Fetch(false, true);

                        // A second instance of the same event is fetched with its own attribute
                        // list, and its card's institution is compared with the edited instance's.
                        AMBULANCE_EVENT oldAmbEvent = ambulance_EVENT.GetTheSame<AMBULANCE_EVENT>();
                        oldAmbEvent.FetchAttributes = new PathsCollection();
                        oldAmbEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                        oldAmbEvent.Fetch();

                        // A card from a different institution aborts the whole save with a
                        // client-facing error, before any record is repointed.
                        if (!Equals(ambulance_EVENT.AmbulanceCard.CardLpu, oldAmbEvent.AmbulanceCard.CardLpu))
                        {
                            throw new ClientInformationException("Невозможно изменить амбулаторную карту, так как она была выдана в другом МО!", icon: MessageBoxIcon.Error);
                        }

                        // Records that already point at the event's card are left untouched; only
                        // mismatched ones are reassigned, so every record ends up on the same card
                        // as its event.
                        foreach(AMBULANCE_CARD_RECORD rec in ambulance_EVENT.AmbulanceRecords)
                        {
                            if(!Equals(rec.AmbulanceCard, ambulance_EVENT.AmbulanceCard))
                            {
                                rec.AmbulanceCard = ambulance_EVENT.AmbulanceCard;
                            }
                        }
                    }

                }
            }
            // Applies to new and existing emergency events alike. Every check that follows in this
            // block works on the same instance, through the pattern variable or a cast.
            if (event_BASE is EMERGENCY_EVENT emergency_EVENT)
            {
                // The delivery date is rebuilt as the event's calendar date plus the delivery time
                // of day. For example, an event on day D with a delivery at 22:30 on the previous
                // day gives delivery D 22:30.
                if (event_BASE.EventDate.WasEdited || ((EMERGENCY_EVENT)event_BASE).DeliveryDate.WasEdited)
                {
                    // For an existing event, both dates are fetched so that the one not edited in
                    // this save has a value to combine. A new event already carries both.
                    if (!event_BASE.IsNew)
                    {
                        event_BASE.FetchAttributes = new PathsCollection();
                        event_BASE.FetchAttributes.Add(EMERGENCY_EVENT.siaDeliveryDate);
                        event_BASE.FetchAttributes.Add(EVENT_BASE.siaEventDate);
                        event_BASE.Fetch(false);
                    }
                    ((EMERGENCY_EVENT)event_BASE).DeliveryDate.Value = event_BASE.EventDate.Date.Add(((EMERGENCY_EVENT)event_BASE).DeliveryDate.Value.TimeOfDay);

                }
                // Loads the registration's card number and the event's NumberIB. The
                // hospitalisation branch and the NumberIB check further down both read these.
                emergency_EVENT.FetchAttributes = new PathsCollection();
                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.siaNumberIB));
                emergency_EVENT.Fetch(false);
                // The hospitalisation and card-record steps run only when a registration exists
                // and has a card number.
                if (emergency_EVENT.MedicalcardRegistration != null && !emergency_EVENT.MedicalcardRegistration.MedCardNumber.IsNull)
                {
                    emergency_EVENT.FetchAttributes = new PathsCollection();
                    // StepAs treats the registration as MEDICALCARD_REGISTRATION so that its
                    // HospitalisationAddTemp link can be followed.
                    emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));
                    emergency_EVENT.Fetch(false);
                    if (emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp != null)
                    {
                        emergency_EVENT.FetchAttributes = new PathsCollection();
                        emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipDivision));
                        emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipStructureBed));
                        emergency_EVENT.Fetch(false);
                        // The movement is built only when the temporary data names both a division
                        // and a bed; otherwise the temporary data is kept unchanged.
                        if(emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp.Division != null && emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp.StructureBed != null)
                        {
                            // A Top = 1 existence check: a movement division card is created only
                            // when the registration has none yet, so saving again does not add a
                            // duplicate.
                            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                            query.Condition = new Criterion(MOVEMENTS_DIVISION_CARD.sipMovement, emergency_EVENT.MedicalcardRegistration);
                            query.Top = 1;
                            if(query.Run().Count == 0)
                            {
                                // A single fetch loads every value the copying below reads: post,
                                // card, reception diagnosis, the registration's movement fields,
                                // and the associated and transferred diseases from the ward
                                // examination.
                                emergency_EVENT.FetchAttributes = new PathsCollection();
                                emergency_EVENT.FetchAttributes.Add(EMERGENCY_EVENT.sipPost);
                                emergency_EVENT.FetchAttributes.Add(EVENT_BASE.sipAmbulanceCard);
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementTime));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipStructureBed));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb));
                                emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaDiagnosis));
                                emergency_EVENT.Fetch(false);
                                emergency_EVENT.MedicalcardRegistration = emergency_EVENT.MedicalcardRegistration;
                                // The new card is added as a child of the registration's
                                // MovementsDivisionCards and takes its diagnosis from the
                                // reception diagnosis.
                                MOVEMENTS_DIVISION_CARD move = (MOVEMENTS_DIVISION_CARD)emergency_EVENT.MedicalcardRegistration.MovementsDivisionCards.AddNewChild();
                                move.Mkb.Value = emergency_EVENT.ReceptionDiagnosis.Mkb.Value;
                                move.Diagnosis.Value = emergency_EVENT.ReceptionDiagnosis.Diagnosis.Value;
                                move.Movement = (MOVEMENT)emergency_EVENT.MedicalcardRegistration;
                                move.AmbulanceEvent = (AMBULANCE_EVENT)emergency_EVENT;
                                move.AmbulanceCard = emergency_EVENT.AmbulanceCard;
                                move.Division = emergency_EVENT.MedicalcardRegistration.Division;
                                move.StructureBed = emergency_EVENT.MedicalcardRegistration.StructureBed;
                                move.MovementTypeIn.Value = 0;
                                // DateIn keeps only the date part of MovementDate, while
                                // RealDateIn takes the full MovementTime value.
                                move.DateIn.Value = emergency_EVENT.MedicalcardRegistration.MovementDate.Value.Date;
                                move.RealDateIn.Value = emergency_EVENT.MedicalcardRegistration.MovementTime.Value;
                                // A reanimation transfer is nested under the new movement card. It
                                // runs from the movement's division to the division and bed named
                                // in the temporary hospitalisation data.
                                MOVEMENTS_DIVISION_REANIMATION_CARD reanimationCard = (MOVEMENTS_DIVISION_REANIMATION_CARD)move.MovementsDivisionReanimationCards.AddNewChild();
                                reanimationCard.DivisionFrom = move.Division;
                                reanimationCard.DateIn.Value = move.DateIn.Value;
                                reanimationCard.Movement = (MOVEMENT)emergency_EVENT.MedicalcardRegistration;
                                // The transfer's real time is one minute after admission. For
                                // example, admission at 08:15 gives a transfer at 08:16, so the
                                // transfer is strictly later than the admission.
                                reanimationCard.RealDateIn.Value = move.RealDateIn.Value.AddMinutes(1);
                                reanimationCard.Division = emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp.Division;
                                reanimationCard.MovementTypeIn.Value = (int)MOVEMENT_TYPE.ON_BED;
                                reanimationCard.StructureBed = emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp.StructureBed;
                                // Diseases are copied only when a ward examination is linked. All
                                // copies use the registration's MovementTime as the detection
                                // date.
                                if (emergency_EVENT.DoctorWardExamination != null)
                                {
                                    foreach (ASSOCIATED_DISEASE item in emergency_EVENT.DoctorWardExamination.AssociatedDiseases)
                                    {
                                        // Associated maps to Associated and Complicate maps to
                                        // Complication. Diseases with any other TypeDisease value
                                        // are not copied.
                                        if (item.TypeDisease.Value == (int)ASSOCIATED_DISEASE_TypeDisease.Associated)
                                        {
                                            ASSOCIATED_AND_COMPLICATION_DISEASE assoc = (ASSOCIATED_AND_COMPLICATION_DISEASE)move.AssociatedAndComplicationDiseases.AddNewChild();
                                            assoc.Mkb.Value = item.Mkb.Value;
                                            assoc.Diagnos.Value = item.Diagnosis.Value;
                                            assoc.Type.Value = (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Associated;
                                            assoc.DetectionDate.Value = emergency_EVENT.MedicalcardRegistration.MovementTime.Value;
                                        }
                                        else if (item.TypeDisease.Value == (int)ASSOCIATED_DISEASE_TypeDisease.Complicate)
                                        {
                                            ASSOCIATED_AND_COMPLICATION_DISEASE assoc = (ASSOCIATED_AND_COMPLICATION_DISEASE)move.AssociatedAndComplicationDiseases.AddNewChild();
                                            assoc.Mkb.Value = item.Mkb.Value;
                                            assoc.Diagnos.Value = item.Diagnosis.Value;
                                            assoc.Type.Value = (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Complication;
                                            assoc.DetectionDate.Value = emergency_EVENT.MedicalcardRegistration.MovementTime.Value;
                                        }
                                    }
                                    // Every transferred disease is copied as type Transferred,
                                    // with code and text taken from its DiagnosisHistory.
                                    foreach (BaseObject bItem in emergency_EVENT.DoctorWardExamination.TransferredDiseases)
                                    {
                                        TRANSFERRED_DISEASE item = (TRANSFERRED_DISEASE)bItem;
                                        ASSOCIATED_AND_COMPLICATION_DISEASE assoc = (ASSOCIATED_AND_COMPLICATION_DISEASE)move.AssociatedAndComplicationDiseases.AddNewChild();
                                        assoc.Mkb.Value = item.DiagnosisHistory.Mkb.Value;
                                        assoc.Type.Value = (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Transferred;
                                        assoc.Diagnos.Value = item.DiagnosisHistory.Diagnosis.Value;
                                        assoc.DetectionDate.Value = emergency_EVENT.MedicalcardRegistration.MovementTime.Value;
                                    }
                                }
                                // Clearing the temporary data means later saves stop at the
                                // HospitalisationAddTemp null check and never reach this branch
                                // again.
                                emergency_EVENT.MedicalcardRegistration.HospitalisationAddTemp = null;
                            }
                        }
                    }
                    // This runs only when the registration's card number was edited. The
                    // registration is known to be non-null here because of the enclosing check.
                    if (((BaseObject)emergency_EVENT.MedicalcardRegistration).Fields[MOVEMENT.siaMedCardNumber].WasEdited)
                    {
                        MEDICALCARD_REGISTRATION medicalCardRegistration = emergency_EVENT.MedicalcardRegistration;
                        if (medicalCardRegistration != null)
                        {
                            // Finds this event's card records that have no movement yet; each one
                            // is linked to the registration.
                            Query query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
                            Criteria criteria = new Criteria();
                            criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipMovement, null));
                            criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, event_BASE));
                            query.Condition = criteria;
                            foreach(AMBULANCE_CARD_RECORD item in query.Run())
                            {
                                // Each query result is swapped for the instance tied to the
                                // registration's Apartment, and the Movement change is made on
                                // that instance.
                                AMBULANCE_CARD_RECORD recToSave = item.GetTheSame(medicalCardRegistration.Apartment);
                                recToSave.Movement = (MOVEMENT)medicalCardRegistration;
                                // Each record gets its own update sub-process instead of being
                                // saved here.
                                Process subProc = KernelUpdateProcess.Create(recToSave);
                                // Each update waits on the registration's KERNEL_INSERT step, so a
                                // record is not written pointing at a registration that has not
                                // been inserted yet.
                                subProc.SetDependencyOn(BaseObjectProcess.KERNEL_INSERT,medicalCardRegistration);
                                process.Add(subProc);
                            }

                        }
                    }
                }

                // A case-history number is assigned only once, to a new event that does not have
                // one yet.
                if(event_BASE.IsNew && emergency_EVENT.NumberIB.IsNull)
                {
                    emergency_EVENT.FetchAttributes = new PathsCollection();
                    // Loads the admission division's numbering ID and name, the card's institution
                    // and the event date, which are all inputs to the number below.
                    emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard));
                    emergency_EVENT.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaName));
                    emergency_EVENT.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                    emergency_EVENT.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
                    emergency_EVENT.Fetch(false);
                    // Numbering requires an admission division with IDNumberCard filled in.
                    // Otherwise the save fails, and the message names the division when it exists.
                    if (emergency_EVENT.AdmissionDivision == null)
                    {
                        throw new ClientInformationException(string.Format("Приемное отделение отсутствует"), icon: MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (emergency_EVENT.AdmissionDivision.IDNumberCard.IsNull)
                        {
                            throw new ClientInformationException(string.Format("У отделения {0} не заполнено поле ID для нумерации карт", emergency_EVENT.AdmissionDivision.Name.Value), icon: MessageBoxIcon.Error);

                        }
                    }
                    // The number is derived from four inputs: event ID, institution code, event
                    // date and the division's card numbering ID.
                    emergency_EVENT.NumberIB.Value = AKUZ.Processes.GetNumberIBProcess.Run(emergency_EVENT.EventID.Value, emergency_EVENT.AmbulanceCard.CardLpu.Code.Value, emergency_EVENT.EventDate.Value, emergency_EVENT.AdmissionDivision.IDNumberCard.Value);
                }
            }
            // The duplicate check runs only when PassportNumber was edited, so saving an unchanged
            // motherhood event skips the query.
            if(event_BASE is MOTHERHOOD_EVENT motherhood_EVENT && event_BASE.Fields["PassportNumber"].WasEdited)
            {
                motherhood_EVENT.FetchAttributes = new PathsCollection();
                motherhood_EVENT.FetchAttributes.Add(EVENT_BASE.siaEventDate);
                motherhood_EVENT.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                motherhood_EVENT.Fetch(false);
                // dt is 1 January of the event's year, so the criteria cover [1 Jan Y, 1 Jan Y+1).
                // For example, an event in year Y matches only other events dated in Y.
                DateTime dt = new DateTime(motherhood_EVENT.EventDate.Value.Year, 1, 1);
                // The match must have the same institution and the same passport number, and this
                // event is excluded by EventID so it cannot match itself.
                Query query = new Query("AKUZ.MOTHERHOOD_EVENT", new Criteria(
                    new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), motherhood_EVENT.AmbulanceCard.CardLpu),
                    new Criterion(new Path(EVENT_BASE.siaEventID), motherhood_EVENT.EventID.Value, CriterionOperator.NotEqual),
                    new Criterion(new Path(MOTHERHOOD_EVENT.siaPassportNumber), motherhood_EVENT.PassportNumber.Value),
                    new Criterion(new Path(EVENT_BASE.siaEventDate), dt, CriterionOperator.GreaterOrEqual),
                    new Criterion(new Path(EVENT_BASE.siaEventDate), dt.AddYears(1), CriterionOperator.Less)
                ));
                query.Top = 1;
                // Any single match aborts the save; Top = 1 limits the query to checking
                // existence.
                if (query.Run().Count > 0)
                {
                    throw new Exception("Существует случай материнства с таким номером");

                }
            }
            if (event_BASE is EXAMINATION_BASE examination_BASE)
            {
                // The item syncing runs only when institution settings exist and CONTROL_FLAG is
                // set in Preferences. Otherwise only the close-date block further down applies.
                if (LocalConfiguration.LpuSettings != null && (LocalConfiguration.LpuSettings.Preferences.Value & BIT_FLAG_LPU_PREFERENCES.CONTROL_FLAG) != 0)
                {
                    // pc collects only the paths this save needs, and the Fetch is skipped when
                    // the list stays empty.
                    PathsCollection pc = new PathsCollection();
                    // A close date set in this save needs the linked item so it can be marked
                    // executed. If the close date was not edited on an existing event, the stored
                    // value is loaded instead, because the status check below tests whether it is
                    // null.
                    if (event_BASE.Fields["CloseDate"].WasEdited)
                    {
                        if (!event_BASE.Fields["CloseDate"].IsNull)
                        {
                            pc.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem));
                        }
                    }
                    else
                    {
                        if (!event_BASE.IsNew)
                        {
                            pc.Add(new Path(EVENT_BASE.siaCloseDate));
                        }
                    }
                    // A changed examination type needs the patient, the institution, the type
                    // code, the current item and the event date for the item lookup below.
                    if (event_BASE.Fields["ExaminationType"].WasEdited)
                    {
                        pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                        pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                        pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
                        pc.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem));
                        pc.Add(new Path(EVENT_BASE.siaEventDate));

                    }
                    if (pc.Count > 0)
                    {
                        examination_BASE.FetchAttributes = pc;
                        examination_BASE.Fetch(false);
                    }
                    // A newly linked item on an open event becomes TICKET_ASSIGNED. This cannot
                    // combine with the EXECUTED step below, which requires a non-null close date.
                    if (event_BASE.Fields["ClinicExaminationItem"].WasEdited)
                    {
                        if(event_BASE.Fields["CloseDate"].IsNull && examination_BASE.ClinicExaminationItem != null)
                        {
                            examination_BASE.ClinicExaminationItem.Status.Value = (int)BASE_CLINIC_EXAMINATION_STATUS.TICKET_ASSIGNED;
                        }
                    }
                    // Setting a close date marks the linked item EXECUTED; clearing the close date
                    // leaves the status unchanged.
                    if (event_BASE.Fields["CloseDate"].WasEdited)
                    {
                        if (!event_BASE.Fields["CloseDate"].IsNull)
                        {
                            if(examination_BASE.ClinicExaminationItem != null)
                            {
                                examination_BASE.ClinicExaminationItem.Status.Value = (int)BASE_CLINIC_EXAMINATION_STATUS.EXECUTED;
                            }
                        }
                    }
                    // Only when the type changed and no item is linked, the first PAYABLE item for
                    // the same patient, institution (through the branch), examination type and
                    // planned year is attached.
                    if (event_BASE.Fields["ExaminationType"].WasEdited)
                    {
                        if (examination_BASE.ClinicExaminationItem == null)
                        {
                            Criteria cr = new Criteria();
                            cr.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain), event_BASE.AmbulanceCard.CardLpu));
                            cr.Add(new Criterion(CLINIC_EXAMINATION_ITEM.sipPatient, event_BASE.AmbulanceCard.Patient));
                            cr.Add(new Criterion(CLINIC_EXAMINATION_ITEM.sichStatus, (int)BASE_CLINIC_EXAMINATION_STATUS.PAYABLE));
                            cr.Add(new Criterion(CLINIC_EXAMINATION_ITEM.sichExaminationType, examination_BASE.ExaminationType.ExaminationType.Value));
                            cr.Add(new Criterion(new DatePart(DatePartEnum.Year, CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp), event_BASE.EventDate.Value.Year));
                            Query query = new Query("AKUZ.CLINIC_EXAMINATION_ITEM", cr);
                            // With several matching items, Top = 1 takes whichever one the query
                            // returns first.
                            query.Top = 1;
                            QueryResult qr = query.Run();
                            if (qr.Count > 0)
                            {
                                examination_BASE.ClinicExaminationItem = (CLINIC_EXAMINATION_ITEM)qr[0];
                            }
                        }
                    }

                }

                // Runs whenever a close date is set, whether or not CONTROL_FLAG is set.
                if (examination_BASE.Fields["CloseDate"].WasEdited)
                {
                    if(!examination_BASE.Fields["CloseDate"].IsNull)
                    {
                        // Loads everything the booking data reads: entry place and dates, ticket
                        // time, patient birthday, sex and address location, branch and institution
                        // identifiers, the worker's names, SNILS and position code, and the room
                        // name.
                        examination_BASE.FetchAttributes = new PathsCollection();
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sichEntryPlace));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.siaEntryDate));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaBirthday));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipSex));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                        examination_BASE.FetchAttributes.Add(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));

                        examination_BASE.Fetch(false);
                        MEDICAL_SERVICE ms = ws.telritec.fer3.dispensary.DispensaryServiceManager.GetDispMedicalService();
                        // Booking data is built only when the web service manager is running and a
                        // dispensary medical service is configured.
                        if (_erWebServiceManager.State == ExecutionState.Running && ms != null)
                        {
                            CLINIC_EXAMINATION_ENTRY entry = examination_BASE.GetAttribute(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry)) as CLINIC_EXAMINATION_ENTRY;
                            // Only entries whose place is AT_HOME produce booking data.
                            if(entry != null && entry.EntryPlace.Value == (int)ENTRY_PLACE.AT_HOME)
                            {
                                string resourceName;
                                // For a post resource, the name is the worker's last, first and
                                // father names joined by spaces. Any other resource is read as a
                                // ROOM and its name is used.
                                POST post = entry.Resource as POST;
                                if(post != null)
                                {
                                    resourceName = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName)) + " " + post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName)) + " " + post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
                                } else
                                {
                                    resourceName = ((ROOM)entry.Resource).Name.Value;
                                }
                                PATIENT patient = entry.ClinicExaminationItem.Patient;
                                ErWebServiceManager.USData uSData = new ErWebServiceManager.USData();
                                uSData.PatientID = patient.PatientID.Value.ToString();
                                uSData.BookingType = "DISPENSARY";
                                uSData.BookID = entry.GetAttributeAsString(new Path(ENTRY_BASE.siaEntryBaseID));
                                // The booking time is the ticket time when a ticket is linked;
                                // otherwise the entry date is used.
                                uSData.BookingDateTime = entry.Ticket != null ? entry.Ticket.TicketTime.Value : entry.EntryDate.Value;
                                uSData.Status = "SUCCESS";
                                // MO_Name joins the branch name and the institution's short name
                                // with ", ".
                                uSData.MO_Name = examination_BASE.GetAttributeAsString(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch,BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + examination_BASE.GetAttributeAsString(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
                                uSData.MO_OID = examination_BASE.GetAttributeAsString(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                                uSData.MO_Id = examination_BASE.GetAttributeAsString(new Path(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaLpuID));
                                uSData.ServiceSpec_Name = ms.Name.Value;
                                uSData.ServiceSpec_Code = ms.Code.Value;
                                uSData.ServiceSpec_Id = ms.MedicalServiceID.Value.ToString();
                                uSData.Resource_Name = resourceName;
                                uSData.Resource_Id = entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceID));
                                uSData.EntryPlace = 1;
                                uSData.Entity = entry.Description.Name;
                                // Position code and SNILS are filled in only for post resources,
                                // and room bookings leave both unset.
                                if (post != null)
                                {
                                    uSData.EmployeePositionCode = post.GetAttributeAsString(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
                                    // Spaces and hyphens are removed, so "123-456-789 01" becomes
                                    // "12345678901".
                                    uSData.EmployeeSnils = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace(" ", string.Empty).Replace("-", string.Empty);
                                }
                                // Age in whole years, from the birth date up to the current
                                // configured date and time.
                                DateTimeSpan datetimeSpan = U.GetDateTimeSpan(patient.Birthday.Value.Date, LocalConfiguration.GetDateTime());
                                uSData.Age = datetimeSpan.Years;
                                // Is_Villager is true only when the real address location is
                                // RURAL.
                                uSData.Is_Villager = patient.AddressReal.Location.Value == (int)LOCATION.RURAL;
                                // "M" is sent only when the patient's Sex equals the enum entry
                                // for Male. Any other value, including no sex set, gives "F".
                                uSData.Sex = Equals(patient.Sex, _enumHolder.Get<EnumHolder>()[EnumHolder.Sex, (int)API.Models.Sex.Male]) ? "M" : "F";
                                // The data is stored on the process under the "USData" key instead
                                // of being sent here.
                                process.SetDataValue("USData", uSData);
                            }
                        }
                    }
                }
            }
            // A linked direction is saved through its own SaveProcess, appended to the current
            // process, and only when the field has a value and the reference is set.
            if (event_BASE.Fields["Direction"].HasValue && event_BASE.Direction != null)
            {
                process.Add(SaveProcess.Create(event_BASE.Direction));
            }
        }
    }
}
