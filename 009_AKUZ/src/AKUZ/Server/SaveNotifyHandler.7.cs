/*
 * Completes and normalizes entity fields just before they are saved, one handler per entity type,
 * each taking the running process and the object being saved. The movement handler joins separate
 * date and time parts and stamps creator and modifier data. For a new or renumbered medical card
 * registration it attaches the emergency event's unassigned route and examination records, and it
 * builds the full card number from a lexem stored in the clinic settings. The ambulance card
 * handler moves records to a new patient when a card's patient changes. Several handlers reset
 * FetchAttributes and call Fetch before reading values, so any field read afterwards must be in
 * that fetch set.
 */
using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expressions;
using PriteTra.Processes;
using PriteTra.Server.Fields;
using PriteTra.Server.EmailNotification;

using VCLib.Common;
using VCLib.Common.Functions;
using VCLib.Entities.Fields;
using VCLib.Entities.Meshing;
using VCLib.Entities.Selection;
using VCLib.Entities.Security;
using VCLib.Entities.Security.Authentication;
using VCLib.Entities.UserSettings;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Primitive;
using VCLib.Extensions.ProcessExtension;
using VCLib.Tools;
using VCLib.XmlMapping;

using PriteTra.Server.Holders;

using AKUZ.Entities;

using BaseObjectExtensions = VCLib.Extensions.BaseObject.BaseObjectExtensions;
using PriteTra.Common.UI;
using VCLib.Entities;
using PriteTra.Server.Fields;

namespace AKUZ.Server
{
    internal partial class SaveNotifyHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Receives any MOVEMENT, including the CHILD_REGISTRATION and MEDICALCARD_REGISTRATION
        /// subtypes, and fills derived fields in a fixed order, ending with the full card number.
        /// </summary>
        private void MOVEMENT_Notify(Process process, BaseObject obj)
        {
            MOVEMENT movement = (MOVEMENT)obj;

            // The join below runs only when one of its inputs was edited, so unrelated saves don't
            // fetch or rewrite the times.
            if (movement.MovementTime.WasEdited || movement.MovementTimeDate.WasEdited || movement.Fields["Division"].WasEdited)
            {
                movement.FetchAttributes = new PathsCollection();
                // For an existing movement the stored time parts are fetched as well, so the part
                // that wasn't edited is still available for the join.
                if (!movement.IsNew)
                {
                    movement.FetchAttributes.Add(MOVEMENT.siaMovementTime);
                    movement.FetchAttributes.Add(MOVEMENT.siaMovementTimeDate);
                }
                // The division's reception cut-off time is loaded through the Division path
                // because MovementDate is derived from it below.
                movement.FetchAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaHospitalizationRecTime));
                movement.Fetch(false);

                if (!movement.MovementTime.IsNull && !movement.MovementTimeDate.IsNull && movement.Division != null)
                {
                    // MovementTime keeps only its time of day and takes its date from
                    // MovementTimeDate.
                    movement.MovementTime.Value = movement.MovementTimeDate.Value.Date.Add(movement.MovementTime.Value.TimeOfDay);
                    // Subtracting the division's cut-off shifts early arrivals to the previous
                    // day: a movement at 07:30 with a cut-off time of 08:00 gives 23:30 on the day
                    // before, so MovementDate becomes that earlier date.
                    movement.MovementDate.Value = movement.MovementTime.Value.Add(-movement.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
                }
            }

            // A child registration also joins its birth date and birth time, using the same
            // pattern as the movement times above.
            if (obj is CHILD_REGISTRATION child_registration)
            {
                if (child_registration.DataBurn.WasEdited || child_registration.TimeBurn.WasEdited)
                {
                    // Stored values are fetched only for existing rows, so the unedited part of
                    // the pair can be read.
                    if (!child_registration.IsNew)
                    {
                        child_registration.FetchAttributes = new PathsCollection();
                        child_registration.FetchAttributes.Add(CHILD_REGISTRATION.siaTimeBurn);
                        child_registration.FetchAttributes.Add(CHILD_REGISTRATION.siaDataBurn);
                        child_registration.Fetch(false);
                    }
                    if (!child_registration.TimeBurn.IsNull && !child_registration.DataBurn.IsNull)
                    {
                        // Joins the birth date with the time of day from TimeBurn; both must be
                        // set, otherwise TimeBurn is kept as edited.
                        child_registration.TimeBurn.Value = child_registration.DataBurn.Date.Add(child_registration.TimeBurn.Value.TimeOfDay);
                    }
                }
            }

            //едит поля(Creator,...)
            if (movement.IsNew)
            {
                // On creation the creation and last-modify times share one value, and the creator
                // is also recorded as the last modifier.
                movement.CreationDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                movement.LastModifyDateTime.Value = movement.CreationDateTime.Value;
                movement.CreatorUser = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();
                movement.LastModifyUser = movement.CreatorUser;
            }
            else if (movement.IsModified())
            {
                // Only a modified existing movement gets a new last-modify stamp, so an unchanged
                // save keeps its previous stamp.
                movement.LastModifyDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                movement.LastModifyUser = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();
            }


            if (movement is MEDICALCARD_REGISTRATION registration)
            {


                // Linking runs when the registration is first saved or when its card number
                // changes.
                if (registration.IsNew || registration.MedCardNumber.WasEdited)
                {
                    registration.FetchAttributes = new PathsCollection();
                    // Each path ends in the record's Movement, so the null checks below can tell
                    // which records are not yet linked.
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicRouteToDiagnosticss, AMBULANCE_CARD_RECORD.sipMovement));
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicRouteToDoctorInspections, AMBULANCE_CARD_RECORD.sipMovement));
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, AMBULANCE_CARD_RECORD.sipMovement));
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, AMBULANCE_CARD_RECORD.sipMovement));
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalExaminations, AMBULANCE_CARD_RECORD.sipMovement));
                    registration.FetchAttributes.Add(new Path(MOVEMENT.sipDivision));
                    registration.Fetch(false);

                    if (registration.EmergencyEvent != null)
                    {
                        // The event is cast to AMBULANCE_EVENT, so this branch assumes that type;
                        // any other event type throws InvalidCastException.
                        foreach (ROUTE_RECORD route in ((AMBULANCE_EVENT)registration.EmergencyEvent).RouteToDiagnosticss)
                        {
                            // Only records without a movement are claimed, and each is also added
                            // to the registration's AmbulanceRecords so both sides agree; records
                            // already tied to another movement stay where they are.
                            if (route.Movement == null)
                            {
                                route.Movement = registration;
                                route.Movement.AmbulanceRecords.Add(route);
                            }
                        }

                        foreach (ROUTE_RECORD route in ((AMBULANCE_EVENT)registration.EmergencyEvent).RouteToDoctorInspections)
                        {
                            if (route.Movement == null)
                            {
                                route.Movement = registration;
                                route.Movement.AmbulanceRecords.Add(route);
                            }
                        }

                        foreach (ROUTE_TO_OPERATION route in registration.EmergencyEvent.RouteToOperations)
                        {
                            if (route.Movement == null)
                            {
                                route.Movement = registration;
                                route.Movement.AmbulanceRecords.Add(route);
                            }
                        }

                        foreach (AMBULANCE_CARD_RECORD record in ((AMBULANCE_EVENT)registration.EmergencyEvent).MedicalExaminations)
                        {
                            if (record.Movement == null)
                            {
                                record.Movement = registration;
                                record.Movement.AmbulanceRecords.Add(record);
                            }
                        }

                        // The reception diagnosis only gets its Movement set and is not added to
                        // AmbulanceRecords.
                        if (registration.EmergencyEvent.ReceptionDiagnosis != null && ((AMBULANCE_CARD_RECORD)registration.EmergencyEvent.ReceptionDiagnosis).Movement == null)
                        {
                            ((AMBULANCE_CARD_RECORD)registration.EmergencyEvent.ReceptionDiagnosis).Movement = registration;
                        }

                        // A renumbered registration with no division cards yet refreshes two nurse
                        // panel keys built from today's date and the division ID. This needs
                        // Division to be loaded.
                        if (registration.MedCardNumber.WasEdited && registration.MovementsDivisionCards.Count == 0)
                        {
                            var list = new string[] { string.Format("DivisionNurseWorkSpace/IncomingPatientInDivisionPanel/{0:dd.MM.yyyy}/{1}", LocalConfiguration.GetDateTime(), registration.Division.DivisionID.Value), string.Format("DivisionNurseHeaderWorkSpace/IncomingPatientInDivisionPanel/{0:dd.MM.yyyy}/{1}", LocalConfiguration.GetDateTime(), registration.Division.DivisionID.Value) };

                            // The timestamp is written through a separate "TimeStampHolderSet"
                            // process with a lifetime of 30 minutes.
                            var stampProc = new Process("TimeStampHolderSet");
                            stampProc.SetParameterValue("Key", list);
                            stampProc.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
                            stampProc.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
                            stampProc.Run();
                        }
                    }
                }
            }

            // The full card number is rebuilt on every new or modified save, not only when
            // MedCardNumber changes.
            if (movement.IsNew || movement.IsModified())
            {
                movement.FetchAttributes = new PathsCollection();
                // Loads the lexem XML from the settings of the clinic that owns the card, plus the
                // plain card number used as the fallback.
                movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaLexemToNumber));
                movement.FetchAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
                movement.Fetch(false);

                // The chain from EmergencyEvent to LpuSettings is dereferenced without checks. A
                // null XML value selects the fallback, where FullMedCardNum is the plain number as
                // text.
                string xml = movement.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value;
                if (xml != null)
                {
                    // The parsed lexem declares which attributes it reads, and those are fetched
                    // before Evaluate so the expression sees current values.
                    ILexem lexem = LexemProcessor.ParseXml(xml);

                    movement.FetchAttributes = new PathsCollection();
                    movement.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
                    movement.Fetch(false);

                    object lexResult = lexem.Evaluate(movement);               //Вычисление арифметической лексемы, формирующие полный номер медарты
                    if (lexResult != null)
                    {
                        // An IntField result, produced by a counter lexem, is converted through
                        // its Value; for example 125 becomes "125".
                        if (lexResult is IntField fl)        //Если результат лексемы со счетчиком - то так будет обработано.
                            movement.FullMedCardNum.Value = fl.Value.ToString();
                        else
                            movement.FullMedCardNum.Value = lexResult.ToString();
                    }
                    else
                    {
                        // A null result means some field the lexem needs is empty, and the save is
                        // aborted with a user-facing message.
                        throw new ClientInformationException("Не все поля для формирования полного номера истории болезни заполнены. Заполните необходимые поля или измените лексему формирования полного номера ИБ.", "Ошибка выполнения операции");
                    }
                }  else
                    movement.FullMedCardNum.Value = movement.MedCardNumber.Value.ToString();
                
            }
        }

        /// <summary>
        /// Stamps new cards and, when an existing card changes patient, moves the old patient's
        /// records to the new one.
        /// </summary>
        private void AMBULANCE_CARD_Notify(Process process, BaseObject obj)
        {
            AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)obj;

            if (ambulanceCard.IsNew)
            {
                ambulanceCard.CreationDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                ambulanceCard.CreatorUser = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();

                // Both flags are set on the head process rather than this one.
                Process headProcess = process.GetHeadProcess();

                headProcess.SetDataValue("pix_update", true);
                headProcess.SetDataValue("objIsNew", true);
            }
            else if (ambulanceCard.Fields[AMBULANCE_CARD.sipPatient].WasEdited)
            {
                // A missing or non-boolean SeparateObjects parameter counts as false.
                object value = process.GetParameterValue("SeparateObjects");
                bool separateObjects = (value is bool bval) ? bval : false;

                // GetTheSame provides a second instance whose fetched Patient is the stored value,
                // to compare with the edited one.
                AMBULANCE_CARD savedCard = ambulanceCard.GetTheSame();
                savedCard.FetchAttributes = new PathsCollection();
                savedCard.FetchAttributes.Add(AMBULANCE_CARD.sipPatient);
                savedCard.Fetch();

                // An edit that sets the same patient again does nothing.
                if (!BaseObject.Equals(savedCard.Patient, ambulanceCard.Patient))
                {
                    // Selects every record whose PatientBase is the old patient, together with the
                    // patient of each record's card.
                    Query query = new Query("AKUZ.AMBULANCE_CARD_RECORD", new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase, new ConstOperand(savedCard.Patient.PrimaryKey)));

                    query.ReturnAttributes = new PathsCollection();
                    query.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipPatientBase);
                    query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

                    QueryResult queryResult = query.Run();

                    Process processDelete = null;
                    // Unless objects are kept separate, deleting the old patient's copy in the
                    // card's apartment is queued.
                    if (!separateObjects)
                    {
                        PATIENT patient = savedCard.Patient.GetTheSame(ambulanceCard.Apartment);
                        processDelete = process.Add(DeleteProcess.Create(patient), true, true);
                    }

                    foreach (AMBULANCE_CARD_RECORD record in queryResult)
                    {
                        // Only records whose card still points to the old patient are moved;
                        // records that reference the old patient through another patient's card
                        // are left alone.
                        if (BaseObject.Equals(record.AmbulanceCard.Patient, record.PatientBase))
                        {
                            // The copy in the card's apartment is repointed to the new patient and
                            // saved as a separate step of this process.
                            AMBULANCE_CARD_RECORD versionRecord = record.GetTheSame(ambulanceCard.Apartment);
                            versionRecord.PatientBase = ambulanceCard.Patient;
                            process.Add(SaveProcess.Create(versionRecord));

                            if (processDelete != null)
                            {
                                // Deleting the old patient waits for each moved record's
                                // KERNEL_UPDATE, so the patient is not removed while records still
                                // reference it.
                                processDelete.SetDependencyOn("KERNEL_UPDATE", versionRecord);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trims the policy serial and number when they were edited; untouched values are left as
        /// stored.
        /// </summary>
        private void POLICY_Notify(Process process, BaseObject obj)
        {
            POLICY policy = (POLICY)obj;

            if (policy.Serial.WasEdited)
            {
                if (!policy.Serial.IsEmpty)
                {
                    policy.Serial.Value = policy.Serial.Value.Trim();
                    // A serial of only whitespace becomes null, e.g. "  " trims to "" and is
                    // stored as null; a blank number stays an empty string.
                    if (policy.Serial.Value.Length == 0)
                    {
                        policy.Serial.Value = null;
                    }
                }
            }

            if (policy.Number.WasEdited)
            {
                if (!policy.Number.IsEmpty)
                {
                    policy.Number.Value = policy.Number.Value.Trim();
                }
            }
        }

        /// <summary>
        /// Edited name parts go through ImproveName, and edited document series and number are
        /// trimmed; empty ones are left as they are.
        /// </summary>
        private void PATIENT_PARENTS_Notify(Process process, BaseObject obj)
        {
            PATIENT_PARENTS patientParent = (PATIENT_PARENTS)obj;

            if (patientParent.LastName.WasEdited)
            {
                patientParent.LastName.Value = ImproveName(patientParent.LastName.Value);
            }
            if (patientParent.FirstName.WasEdited)
            {
                patientParent.FirstName.Value = ImproveName(patientParent.FirstName.Value);
            }
            if (patientParent.FatherName.WasEdited)
            {
                patientParent.FatherName.Value = ImproveName(patientParent.FatherName.Value);
            }

            if (patientParent.DocSeries.WasEdited)
            {
                if (!patientParent.DocSeries.IsEmpty)
                {
                    patientParent.DocSeries.Value = patientParent.DocSeries.Value.Trim();
                }
            }
            if (patientParent.DocNumber.WasEdited)
            {
                if (!patientParent.DocNumber.IsEmpty)
                {
                    patientParent.DocNumber.Value = patientParent.DocNumber.Value.Trim();
                }
            }
        }

        /// <summary>
        /// AddedDate is set only when the phone number is first saved; later edits keep the
        /// original date.
        /// </summary>
        private void PHONE_NUMBER_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                ((PHONE_NUMBER)obj).AddedDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
            }
        }
    }
}
