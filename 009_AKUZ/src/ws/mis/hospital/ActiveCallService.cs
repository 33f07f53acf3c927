/*
 * Serves two operations on hospital active calls. One lists the calls of the medical organization
 * found by its code. The other records a reported outcome for each call by setting one of the
 * OVERDUE, BROKEN or ERROR status flags and clearing the other two. Both set
 * SecurityManager.BypassSecurity for the length of the call and reset it in a finally block. Both
 * query inside an ApartmentContext and turn any exception into a Failure response that carries the
 * exception message. Listing holds the ActiveCallLpuMainLocker for the organization's ID while it
 * reads. Processing gathers every update into one Process that runs once, after the context is
 * left.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Server;
using VCLib.Common;
using PriteTra.Processes.LowLevel;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace ws.mis.hospital
{
    public class ActiveCallService : IActiveCallService
    {
        public const string ServiceName = "ws.mis.hospital.ActiveCallService";
        #region IActiveCallService Members

        GetActiveCallsResponse IActiveCallService.GetActiveCalls(GetActiveCallsRequest request)
        {
            // The outer finally resets this on every exit path, including the early return for an
            // unknown code.
            SecurityManager.BypassSecurity = true;
            GetActiveCallsResponse response = new GetActiveCallsResponse();
            try
            {
                // Top = 1 means only the first matching organization is used; any others with the
                // same code are ignored.
                Query query = new Query("AKUZ.LPU_MAIN", new Criterion(LPU_MAIN.siaCode, new ConstOperand(request.LpuCode)));
                query.Top = 1;

                using (new ApartmentContext(false))
                {

                    QueryResult mainLpuResult = query.Run();
                    // For an unknown code, the error is logged and a Failure carrying the code is
                    // returned. This early return skips the Success assignment below but still
                    // passes through the outer finally.
                    if (mainLpuResult.Count == 0)
                    {
                        string error = $"МО с кодом {request.LpuCode} не найден.";
                        TraceWrapper.WriteLine(error, "ActiveCallService", VCLib.Common.Logging.LogLevel.Error);
                        response.OperationResult = OperationResult.Failure;
                        response.ErrorDescription = error;
                        return response;
                    }

                    LPU_MAIN mainLpu = (LPU_MAIN)mainLpuResult[0];
                    Guid[] lpuIDs = new Guid[] { mainLpu.LpuID.Value };
                    // Blocks until WaitOne returns for this ID. The matching Set in the inner
                    // finally runs even when building the response throws, so the locker is
                    // released once it has been taken.
                    ServerOperationsProcessHandler.WaitOne(ServerOperationsProcessHandler.ActiveCallLpuMainLocker, lpuIDs);
                    try
                    {
                        QueryResult result = GetActiveCalls(lpuIDs);
                        List<ActiveCall> calls = new List<ActiveCall>(result.Count);
                        foreach (HOSPITALISATION_ACTIVE_CALL aCall in result)
                        {
                            ActiveCall call = new ActiveCall();
                            call.ID = aCall.HospitalisationActiveCallID.Value.ToString();
                            // Follows the chain from ambulance event to ambulance card to patient.
                            // When the result is not a PATIENT, the call is still returned, with
                            // Patient left null.
                            PATIENT patient = aCall.GetAttribute(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)) as PATIENT;
                            if (patient != null)
                            {
                                call.Patient = new Patient();
                                call.Patient.ID = patient.PatientID.Value.ToString();
                                call.Patient.LastName = patient.LastName.Value;
                                call.Patient.FirstName = patient.FirstName.Value;
                                call.Patient.Patronymic = patient.FatherName.Value;
                                call.Patient.Birthday = patient.Birthday.Value;
                            }

                             calls.Add(call);
                        }
                        response.Calls = calls.ToArray();
                    }
                    finally
                    {
                        ServerOperationsProcessHandler.Set(ServerOperationsProcessHandler.ActiveCallLpuMainLocker, lpuIDs);
                    }
                }
                
                // Reached only when the using block finishes without returning or throwing.
                response.OperationResult = OperationResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure becomes a Failure response carrying ex.Message, including one thrown
                // inside the locked region after Set has run. The full exception text goes only to
                // the trace.
                TraceWrapper.WriteLine(ex.ToString(), "ActiveCallService", VCLib.Common.Logging.LogLevel.Error);
                response.OperationResult = OperationResult.Failure;
                response.ErrorDescription = ex.Message;
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }
            return response;
        }

        ProcessActiveCallsResponse IActiveCallService.ProcessActiveCalls(ProcessActiveCallsRequest request)
        {
            SecurityManager.BypassSecurity = true;
            ProcessActiveCallsResponse response = new ProcessActiveCallsResponse();
            try
            {
                Process save = null;
                List<FailedCall> failedList;
                using (new ApartmentContext(false))
                {
                    // save is built inside the ApartmentContext but runs only after the context is
                    // disposed.
                    ProcessActiveCalls(request.Calls, ref save, out failedList);
                }

                // save stays null when none of the requested IDs was found, and then nothing is
                // written.
                if (save != null)
                    save.Run();


                // Success is reported even when some IDs were not found. Those IDs come back in
                // Calls with FailReason.NotFound, so callers must check Calls as well as
                // OperationResult.
                if (failedList != null)
                    response.Calls = failedList.ToArray();
                response.OperationResult = OperationResult.Success;
                
            }
            catch (Exception ex)
            {
                // Ends up here when Calls is null or empty or an ID is not a valid GUID. If such
                // an exception is thrown while the batch is being prepared, save.Run is never
                // reached and none of the request's updates are applied.
                TraceWrapper.WriteLine(ex.ToString(), "ActiveCallService", VCLib.Common.Logging.LogLevel.Error);
                response.OperationResult = OperationResult.Failure;
                response.ErrorDescription = ex.Message;
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }

            return response;
        }

        #endregion

        #region internal

        /// <summary>
        /// Selects calls whose branch belongs to an LPU_MAIN in lpuIDs. The first three criteria
        /// each AND the status with one flag and compare the result with 0. Those three bits are
        /// the same ones ProcessActiveCalls sets.
        /// </summary>
        internal static QueryResult GetActiveCalls(Guid[] lpuIDs)
        {
            Query query = new Query("AKUZ.HOSPITALISATION_ACTIVE_CALL");
            Criteria criteria = new Criteria();
            // Example: if a status holds only the BROKEN bit, the BROKEN criterion sees a nonzero
            // value while the OVERDUE and ERROR criteria see 0.
            criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus), Operand2 = new ConstOperand((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE) }, new ConstOperand(0)));
            criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus), Operand2 = new ConstOperand((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN) }, new ConstOperand(0)));
            criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus), Operand2 = new ConstOperand((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR) }, new ConstOperand(0)));
            // Filters on the branch's LPU_MAIN, not on the call's own sipLpuMain. The In operator
            // lets several organizations be passed at once.
            criteria.Add(new Criterion(new Path(HOSPITALISATION_ACTIVE_CALL.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuIDs), CriterionOperator.In));

            query.Condition = criteria;

            // Preloads the fields of each returned record, including the patient's registrations
            // and the display names of their branch and organization, reached through the
            // ambulance event and card.
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaAdditionalText));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaPostingDate));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaMkb));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipPost));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipDiagPost, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipLpuMain, LPU_MAIN.siaTFomsCode));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipLpuMain, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipActiveCallLpuMain));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaCallDate));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaCallTime));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sichActiveCallType));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaLastName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaFirstName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaFatherName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaBirthday));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipSex, ENUMS.siaCode));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaAddressString));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaPhone));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipBranch));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.siaStateNumber));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sichProfile));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.siaRegistrationDate));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipLpuMain));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, Step.SSDisplayName));
            query.ReturnAttributes.Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, Step.SSDisplayName));

            QueryResult result = query.Run();

            return result;
        }

        /// <summary>
        /// calls must be non-empty, or ArgumentNullException is thrown, and every ID must parse as
        /// a GUID, or Guid.Parse throws FormatException. A caller can pass dictionary already
        /// filled and keyed by HospitalisationActiveCallID to skip the lookup query. save is
        /// extended rather than replaced, so updates can pile up across several calls.
        /// </summary>
        internal static void ProcessActiveCalls(ActiveCallStatus[] calls, ref Process save, out List<FailedCall> failedList, Dictionary<Guid, HOSPITALISATION_ACTIVE_CALL> dictionary = null)
        {
            if (calls == null || calls.Length == 0)
            {
                throw new ArgumentNullException(nameof(calls));
            }
            if (dictionary == null)
            {
                dictionary = new Dictionary<Guid, HOSPITALISATION_ACTIVE_CALL>();
                Guid[] calliDs = new Guid[calls.Length];
                for (int i = 0; i < calls.Length; i++)
                {
                    calliDs[i] = Guid.Parse(calls[i].ID);
                }
                // Loads all requested records in one In query and fetches only the status, the
                // attribute that is then changed.
                Query findQuery = new Query("AKUZ.HOSPITALISATION_ACTIVE_CALL",
                    new Criterion(HOSPITALISATION_ACTIVE_CALL.siaHospitalisationActiveCallID,
                        new ConstOperand(calliDs), CriterionOperator.In));
                findQuery.ReturnAttributes.Add(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus);
                QueryResult result = findQuery.Run();
                foreach (HOSPITALISATION_ACTIVE_CALL call in result)
                {
                    // Add throws ArgumentException if the result contains the same ID twice.
                    dictionary.Add(call.HospitalisationActiveCallID.Value, call);
                }
            }

            failedList = new List<FailedCall>();
            foreach (ActiveCallStatus status in calls)
            {
                // IDs with no record go to failedList instead of stopping the batch. An ID
                // repeated in calls is handled once for each occurrence and queues one update each
                // time.
                if (dictionary.TryGetValue(Guid.Parse(status.ID), out var dbCall))
                {
                    HOSPITALISATION_ACTIVE_CALL call =
                        dbCall.GetTheSame<HOSPITALISATION_ACTIVE_CALL>(
                        new PathsCollection(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus), null);
                    
                    // Each known outcome sets one flag and clears the other two: Success sets
                    // OVERDUE, RegistrationNotFound sets BROKEN and PatientNotFound sets ERROR.
                    // Any other Status value leaves the flags as they were, but the call still
                    // gets a new UpdateDateTime and is queued for saving.
                    switch (status.Status)
                    {
                        case CallStatus.Success:
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE, true);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN, false);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR, false);
                            break;
                        case CallStatus.RegistrationNotFound:
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE, false);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN, true);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR, false);
                            break;
                        case CallStatus.PatientNotFound:
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE, false);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN, false);
                            call.ActiveCallStatusFlag((int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR, true);
                            break;
                    }

                    call.UpdateDateTime.Value = LocalConfiguration.GetDateTime();

                    // The first update process becomes the container and later ones are added to
                    // it, so a single Run saves the whole batch.
                    if (save == null)
                    {
                        save = KernelUpdateProcess.Create(call);
                    }
                    else
                    {
                        save.Add(KernelUpdateProcess.Create(call));
                    }
                }
                else
                {
                    failedList.Add(new FailedCall()
                    {
                        ID = status.ID,
                        Reason = FailReason.NotFound
                    });
                }
            }
        }

        #endregion

    }
}
