/*
 * Decides what must happen to a medical record's dependent data before the record is deleted, and
 * refuses the deletion in certain cases. It reads the record from the delete process and branches
 * on its runtime type. Each branch replaces FetchAttributes with the paths it needs and calls
 * Fetch. It then checks blocking conditions with process.Abort or a ClientInformationException,
 * and finally empties child collections or sets single links to null. Related objects that must
 * change rather than disappear get KernelUpdate, Save or Delete processes, which are added to the
 * same process with a dependency registered on the changed object. A few branches run other named
 * processes, a stored procedure, or helper methods of this partial class directly.
 */
using AKUZ.Common;
using AKUZ.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using STOR.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.Server;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : PriteTra.Common.BaseHandler

	{
    /// <summary>
    /// Handles a delete of any MEDICAL_RECORD held in process.Object. It returns nothing. Its
    /// effects are changes to the loaded object graph, child processes added to process, Abort
    /// calls, thrown ClientInformationExceptions, and in the CARD_NOTE branch the StopProcessing
    /// flag. The type tests form one if/else-if chain, so at most one branch below the
    /// HOSPITAL_RECORD test runs. The ROUTE_RECORD step before that chain is independent of it.
    /// </summary>
    private void MEDICAL_RECORD_Notify(VCLib.Common.Process process)
    {
        // A direct cast, so a process whose Object is not a MEDICAL_RECORD fails here with
        // InvalidCastException before anything is fetched.
        MEDICAL_RECORD sourceObject = (MEDICAL_RECORD)process.Object;
        // Assigning a fresh PathsCollection discards any earlier fetch list. The following Fetch
        // then loads only this path: the service relationships, each with its EventService
        // reference.
        sourceObject.FetchAttributes = new PathsCollection();
        sourceObject.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipEventService }));
        sourceObject.Fetch();
        // Runs for every record type, before any type-specific check or Abort below is reached.
        sourceObject.ServiceRelationShips.RemoveAll();
        // This test sits outside the if/else-if chain that follows. A ROUTE_RECORD that also
        // matches a later branch therefore loses its route record files here and then goes through
        // that branch as well.
        if (sourceObject is ROUTE_RECORD)
        {
            ROUTE_RECORD sourceObjectRoute = sourceObject as ROUTE_RECORD;
            // The fetch list from the relationship step is replaced, so this second Fetch requests
            // only the route record files.
            sourceObjectRoute.FetchAttributes = new PathsCollection();
            sourceObjectRoute.FetchAttributes.Add(new Path(ROUTE_RECORD.sicRouteRecordFiles));
            sourceObjectRoute.Fetch(false);
            // RemoveAll is called only when at least one file was loaded.
            if (sourceObjectRoute.RouteRecordFiles.Count != 0)
            {
                sourceObjectRoute.RouteRecordFiles.RemoveAll();
            }
        }
        // Start of the type chain. The first matching test wins, so a subtype whose test came
        // after a test for its base type would never be reached. HOSPITAL_RECORD objects that
        // match none of the three inner tests keep everything except their service relationships.
        if (sourceObject is HOSPITAL_RECORD)
        {
            if (sourceObject is NEWBORN_DEVELOPMENT_HISTORY)
            {
                // The as cast cannot yield null here, because the is test just above guarantees
                // the type.
                NEWBORN_DEVELOPMENT_HISTORY sourceObjectNew = sourceObject as NEWBORN_DEVELOPMENT_HISTORY;
                sourceObjectNew.FetchAttributes = new PathsCollection();
                // The Apgar assessments are the only extra data loaded and removed for this
                // subtype.
                sourceObjectNew.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.sicApgarAssessmentOfNewborns);
                sourceObjectNew.Fetch();
                sourceObjectNew.ApgarAssessmentOfNewborns.RemoveAll();


            }
            else if (sourceObject is DAY_IN_REANIMATION)
            {
                // Same pattern as the newborn case: one collection is fetched and then emptied.
                DAY_IN_REANIMATION sourceObjectReanim = sourceObject as DAY_IN_REANIMATION;
                sourceObjectReanim.FetchAttributes = new PathsCollection();
                sourceObjectReanim.FetchAttributes.Add(DAY_IN_REANIMATION.sicDayInReanimSyndromeCollections);
                sourceObjectReanim.Fetch();
                sourceObjectReanim.DayInReanimSyndromeCollections.RemoveAll();
            }
            else if (sourceObject is HOSPITAL_SERVICE)
            {
                // HOSPITAL_SERVICE is tested after the two subtypes above. Any object matching one
                // of those is therefore handled only by that branch.
                HOSPITAL_SERVICE hospitalService = (HOSPITAL_SERVICE)sourceObject;
                hospitalService.FetchAttributes = new PathsCollection();
                // A single path loads each appointment execution together with its drug-delivery
                // invoice item, that item's storage invoice, and the invoice's State. The loop
                // below can then read State on loaded data.
                hospitalService.FetchAttributes.Add(new Path(new ILexem[] { HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState }));
                hospitalService.Fetch();
                // Every execution is inspected. Executions without an invoice item are skipped,
                // and any whose storage invoice State equals ACCEPTED triggers Abort. Example: two
                // executions, one with no invoice item and one with an accepted invoice, lead to
                // one Abort call.
                foreach (PATIENT_APPOINTMENT_EXECUTION executionService in hospitalService.PatientAppointmentExecutions)
                {
                    if (executionService.InvoiceItem != null)
                    {
                        if (executionService.InvoiceItem.StorageInvoice.State.Value == (short)STOR.Common.StorDocumentState.ACCEPTED)
                        {
                            process.Abort("Запрещено удалять услугу так как есть проведенная накладная на пациента!");
                        }
                    }
                }


                // Emptied only after the loop, so every execution is still in the collection while
                // it is being checked.
                hospitalService.PatientAppointmentExecutions.RemoveAll();
                // SURGICAL_OPERATION is nested inside the HOSPITAL_SERVICE branch. It first gets
                // the invoice check and the removal of executions, then its own links below.
                if (sourceObject is SURGICAL_OPERATION)
                {
                    SURGICAL_OPERATION surgicalOperation = (SURGICAL_OPERATION)sourceObject;
                    // A new collection again, so this Fetch covers just the aftereffect and
                    // participant collections and the epicrisis link. All three are requested in
                    // one call.
                    surgicalOperation.FetchAttributes = new PathsCollection();
                    surgicalOperation.FetchAttributes.Add(SURGICAL_OPERATION.sicAfterreffectOperations);
                    surgicalOperation.FetchAttributes.Add(SURGICAL_OPERATION.sicParticipatedOperations);
                    surgicalOperation.FetchAttributes.Add(SURGICAL_OPERATION.silHospitalSummaryEpicris);
                    surgicalOperation.Fetch();
                    surgicalOperation.AfterreffectOperations.RemoveAll();
                    surgicalOperation.ParticipatedOperations.RemoveAll();
                    // The epicrisis is detached by setting the link to null. It is not removed as
                    // a child collection entry.
                    surgicalOperation.HospitalSummaryEpicris = null;
                }
            }
        }
        else if (sourceObject is REFERRAL)
        {
            // REFERRAL objects do not match HOSPITAL_RECORD, which is why this is an else-if. Only
            // one of the two cleanups can run for a given record.
            REFERRAL referral = (REFERRAL)sourceObject;
            // The fetch list is assembled conditionally. CONSULTANT_LIST adds three extra
            // collections, and every referral adds the remote direction ID, remote entries, route
            // records and the Lpu code that gates the remote cleanup below.
            referral.FetchAttributes = new PathsCollection();
            if (sourceObject is CONSULTANT_LIST)
            {
                referral.FetchAttributes.Add(CONSULTANT_LIST.sicConsultantListCommissions);
                referral.FetchAttributes.Add(CONSULTANT_LIST.sicConsultantServices);
                referral.FetchAttributes.Add(CONSULTANT_LIST.sicConsultantListFiles);
            }
            referral.FetchAttributes.Add(REFERRAL.siaRemoteDirectionID);
            referral.FetchAttributes.Add(REFERRAL.sicRouteRemoteEntrys);
            referral.FetchAttributes.Add(REFERRAL.sicRouteRecords);
            // The Lpu reference is loaded together with its Code in one path, so the guard below
            // can test Code without another fetch.
            referral.FetchAttributes.Add(new Path(new ILexem[] { REFERRAL.sipLpu, LPU_MAIN.siaCode }));
            referral.Fetch();

            // sourceObject and referral are the same instance. The repeated casts reach the
            // CONSULTANT_LIST collections that were fetched through referral.
            if (sourceObject is CONSULTANT_LIST)
            {
                ((CONSULTANT_LIST)sourceObject).ConsultantListCommissions.RemoveAll();
                ((CONSULTANT_LIST)sourceObject).ConsultantServices.RemoveAll();
                ((CONSULTANT_LIST)sourceObject).ConsultantListFiles.RemoveAll();
            }

            // Route records are cleared for every referral, whether or not a remote direction
            // exists.
            referral.RouteRecords.RemoveAll();

            // The remote cleanup runs only when all three hold: RemoteDirectionID is set, Lpu is
            // linked, and Lpu.Code is not empty. If any piece is missing, RouteRemoteEntrys is
            // left as loaded.
            if (!referral.RemoteDirectionID.IsNull && referral.Lpu != null && !referral.Lpu.Code.IsEmpty)
            {
                // The ID value is converted with new Guid(...) before it becomes the process
                // argument, and the organisation code is passed as lpu_code. The inspection branch
                // further down passes its ID value without this conversion.
                VCLib.Common.Process getrd = new VCLib.Common.Process("GetSingleRemoteDirection", new Guid(referral.RemoteDirectionID.Value));
                getrd.SetParameterValue("lpu_code", referral.Lpu.Code.Value);
                ProcessOutput outPut = getrd.Run();

                // The as cast gives null both when no "error" entry exists and when the entry is
                // not a string. Either case is treated as success.
                string error1 = outPut["error"] as string;

                if (error1 == null)
                {
                    // The found local direction is read from the output using the lookup process
                    // itself as the key. It is then handed to DeleteLocalDirection.
                    LOCAL_REMOTE_DIRECTION localRemoteDirection = outPut[getrd] as LOCAL_REMOTE_DIRECTION;
                    VCLib.Common.Process deleteLocalRd = new VCLib.Common.Process("DeleteLocalDirection", localRemoteDirection);

                    // This process runs immediately, not as a child of process. Its result decides
                    // whether the remote entries are cleared.
                    ProcessOutput po = deleteLocalRd.Run();
                    string error = po["error"] as string;
                    // A non-null "error" entry makes Abort run on deleteLocalRd with that message.
                    // Only a clean run removes the route remote entries.
                    if (po["error"] != null)
                    {
                        deleteLocalRd.Abort(error);
                    }
                    else
                    {
                        referral.RouteRemoteEntrys.RemoveAll();
                    }
                }
                else
                {
                    // A failed lookup whose output still contains RDNotFound is handled like a
                    // missing direction, so the remote entries are cleared. Any other failure
                    // calls Abort on the lookup process with its error text.
                    if (outPut["RDNotFound"] != null)
                    {
                        referral.RouteRemoteEntrys.RemoveAll();
                    }
                    else getrd.Abort(error1);
                }
            }

            // REK_REFFERAL objects get the generic referral cleanup above first, then
            // REK_REFERRAL_Notify with the same process.
            if (sourceObject is REK_REFFERAL)
            {
                REK_REFERRAL_Notify(process);
            }
        }
        else if (sourceObject is ROUTE_MAP_SPORT)
        {
            // Only the sports functional research collection is fetched and cleared for this type.
            ROUTE_MAP_SPORT rms = (ROUTE_MAP_SPORT)sourceObject;
            rms.FetchAttributes = new PathsCollection();
            rms.FetchAttributes.Add(ROUTE_MAP_SPORT.sicSportsFunctionalResearchs);
            rms.Fetch();
            rms.SportsFunctionalResearchs.RemoveAll();
        }
        else if (sourceObject is ROUTE_MAP_F131U)
        {
            // Fetches the single clinical examination base link and sets it to null. No other data
            // of this route map is touched.
            ROUTE_MAP_F131U rms131 = (ROUTE_MAP_F131U)sourceObject;
            rms131.FetchAttributes = new PathsCollection();
            rms131.FetchAttributes.Add(ROUTE_MAP_F131U.silClinicalExaminationBase);
            rms131.Fetch();
            rms131.ClinicalExaminationBase = null;
        }
        else if (sourceObject is ROUTE_MAP_F131U_V2)
        {
            // Same steps on the _V2 type. If ROUTE_MAP_F131U_V2 derived from ROUTE_MAP_F131U, the
            // branch above would catch it first.
            ROUTE_MAP_F131U_V2 rms131 = (ROUTE_MAP_F131U_V2)sourceObject;
            rms131.FetchAttributes = new PathsCollection();
            rms131.FetchAttributes.Add(ROUTE_MAP_F131U_V2.silClinicalExaminationBase);
            rms131.Fetch();
            rms131.ClinicalExaminationBase = null;
        }
        else if (sourceObject is MEDICAL_CERTIFICATE)
        {
            // The close record, prolongations and signatures are fetched together so the signature
            // check can run before anything is changed.
            var cert = (MEDICAL_CERTIFICATE)sourceObject;
            cert.FetchAttributes = new PathsCollection();
            cert.FetchAttributes.Add(MEDICAL_CERTIFICATE.silMedicalCertificateClose);
            cert.FetchAttributes.Add(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations);
            cert.FetchAttributes.Add(MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures);

            cert.Fetch();
            // A single signature is enough to call Abort, with a message forbidding deletion of
            // signed certificates.
            if (cert.MedicalCertificateSignatures.Count > 0)
            {
                process.Abort("Удаление подписанных ЛН запрещено!");
            }

            // The close record is detached as a single link and the prolongations are emptied as a
            // collection.
            cert.MedicalCertificateClose = null;
            cert.MedicalCertificateProlongations.RemoveAll();
        }
        else if (sourceObject is CHILDBIRTH_CERTIFICATE_TALON)
        {
            // The five attributes are wrapped in Path objects and fetched in one call. ErsState is
            // among them so the guard below reads loaded data.
            var cert = sourceObject as CHILDBIRTH_CERTIFICATE_TALON;
            cert.FetchAttributes = new PathsCollection();
            cert.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber));
            cert.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sichErsState));
            cert.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.silChildbirthCertificateClose));
            cert.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos));
            cert.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateSignatures));
            cert.Fetch(false);
            // Any non-zero ErsState throws a ClientInformationException saying the talon is
            // registered with the FSS. The throw ends the method, so no collection is cleared.
            if (cert.ErsState.Value != 0)
            {
                throw new VCLib.Exceptions.ClientInformationException("Талон зарегистрирован в ФСС, удаление запрещено");
            }
            // These three steps are shared by every talon kind and run before the subtype-specific
            // step.
            cert.ChildbirthCertificateFssInfos.RemoveAll();
            cert.ChildbirthCertificateSignatures.RemoveAll();
            cert.ChildbirthCertificateClose = null;

            // Each numbered talon subtype has one extra collection, loaded with its own fresh
            // fetch list and then emptied. A talon that is none of the three stops after the
            // shared steps.
            if (cert is CHILDBIRTH_CERTIFICATE_TALON_1)
            {
                var cert1 = cert as CHILDBIRTH_CERTIFICATE_TALON_1;
                cert1.FetchAttributes = new PathsCollection();
                cert1.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON_1.sicChildbirthCertificateVisitInfos));
                cert1.Fetch(false);
                cert1.ChildbirthCertificateVisitInfos.RemoveAll();
            }
            else if (cert is CHILDBIRTH_CERTIFICATE_TALON_2)
            {
                // Second subtype: the newborn information collection.
                var cert1 = cert as CHILDBIRTH_CERTIFICATE_TALON_2;
                cert1.FetchAttributes = new PathsCollection();
                cert1.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON_2.sicChildbirthCertificateNewbornInfos));
                cert1.Fetch(false);
                cert1.ChildbirthCertificateNewbornInfos.RemoveAll();
            }
            else if (cert is CHILDBIRTH_CERTIFICATE_TALON_3)
            {
                // Third subtype: the child information collection.
                var cert1 = cert as CHILDBIRTH_CERTIFICATE_TALON_3;
                cert1.FetchAttributes = new PathsCollection();
                cert1.FetchAttributes.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON_3.sicChildbirthCertificateChildInfos));
                cert1.Fetch(false);
                cert1.ChildbirthCertificateChildInfos.RemoveAll();
            }
        }
        else if (sourceObject is MEDICAL_EXAMINATION)
        {
            // Medical examinations gather every link this branch reads or changes into one fetch
            // list. The list includes the subtype-specific paths for MEDICAL_EXAMINATION_MAIN and
            // MEDICAL_EXAMINATION_RE.
            MEDICAL_EXAMINATION sourceObjectEx = sourceObject as MEDICAL_EXAMINATION;
            // The StepAs steps narrow a path to the named subtype. For a RE examination, the paths
            // reach the main examination's data, that data's LastMedicalExamination, and the
            // ExaminationDate of every examination in MedicalExaminationRes, which the re-pointing
            // step below sorts on.
            sourceObjectEx.FetchAttributes =
                new PathsCollection(MEDICAL_EXAMINATION.sicDoctorVisitServices) {
                    MEDICAL_EXAMINATION.sicCouncilPosts,
                    MEDICAL_EXAMINATION.sicAssociatedDiseases,
                    MEDICAL_EXAMINATION.silCdaTeleconsultation,
                    MEDICAL_EXAMINATION.sicTransferredDiseases,
                    MEDICAL_EXAMINATION.sicMedicalExaminationFiles,
                    MEDICAL_EXAMINATION.silCdaConsultationDocument,
                    MEDICAL_EXAMINATION.sicBaseExaminationProtocols,
                    MEDICAL_EXAMINATION.silBurnCard,
                    MEDICAL_EXAMINATION.silVisionDiagnostics,
                    new Path(new ILexem[] { MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sipMedicalExamination }),
                    new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData }),
                    new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination }),
                    new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate })
                };
            // One Fetch call loads all paths listed above.
            sourceObjectEx.Fetch(false);
            // DoctorVisitServices is read generically through GetAttribute and a ChildList cast.
            // Any entry leads to Abort with a message about a surgical intervention.
            if (((ChildList)sourceObjectEx.GetAttribute(MEDICAL_EXAMINATION.sicDoctorVisitServices)).Count > 0)
            {
                process.Abort("Невозможно удалить посещение, так как имеется хирургическое вмешательство!");
            }

            // The as cast yields null for any examination that is not a MAIN. Together with the
            // null check on MedicalExaminationData, this skips the step for plain examinations and
            // for MAIN ones without data.
            MEDICAL_EXAMINATION_MAIN sourceObjectMain = sourceObjectEx as MEDICAL_EXAMINATION_MAIN;
            if (sourceObjectMain != null && sourceObjectMain.MedicalExaminationData != null)
            {
                // The examination data is not cleared inline. Instead, a DeleteProcess for it is
                // added to the running process and a dependency is registered under "Delete".
                VCLib.Common.Process pr = PriteTra.Processes.DeleteProcess.Create(sourceObjectMain.MedicalExaminationData);
                process.Add(pr);
                process.SetDependencyOn("Delete", sourceObjectMain.MedicalExaminationData);
                // Both calls above read MedicalExaminationData, so this null assignment has to
                // stay after them.
                sourceObjectMain.MedicalExaminationData = null;
            }

            // Files, transferred and associated diseases, council posts and protocols are child
            // collections and are emptied. The four links after them are single references set to
            // null.
            sourceObjectEx.MedicalExaminationFiles.RemoveAll();

            sourceObjectEx.TransferredDiseases.RemoveAll();
            sourceObjectEx.AssociatedDiseases.RemoveAll();
            sourceObjectEx.CouncilPosts.RemoveAll();
            sourceObjectEx.BaseExaminationProtocols.RemoveAll();

            sourceObjectEx.CdaTeleconsultation = null;
            sourceObjectEx.CdaConsultationDocument = null;
            sourceObjectEx.BurnCard = null;
            sourceObjectEx.VisionDiagnostics = null;

            // The temperature list itself is kept. Only its back reference to this examination is
            // cleared, and the change is saved through a KernelUpdateProcess registered under
            // KERNEL_UPDATE.
            if (sourceObjectEx.TemperatureListNew != null)
            {
                // The link is cleared before KernelUpdateProcess.Create, so the update is built
                // from the object with the back reference already removed.
                sourceObjectEx.TemperatureListNew.MedicalExamination = null;

                VCLib.Common.Process pr = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(sourceObjectEx.TemperatureListNew);
                process.Add(pr);
                process.SetDependencyOn("KERNEL_UPDATE", sourceObjectEx.TemperatureListNew);
            }

            // Applies only to a re-examination whose main examination's data currently names it as
            // LastMedicalExamination. That data must then point somewhere else.
            MEDICAL_EXAMINATION_RE sourceObjectRE = sourceObjectEx as MEDICAL_EXAMINATION_RE;
            // BaseObject.Equals compares this record with the stored last examination. If the data
            // is missing or points to another examination, nothing here runs.
            if (sourceObjectRE != null && sourceObjectRE.MedicalExaminationMain.MedicalExaminationData != null && BaseObject.Equals(sourceObjectRE, sourceObjectRE.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination))
            {
                // With exactly one entry in MedicalExaminationRes, the main examination itself
                // becomes the last examination.
                if (sourceObjectRE.MedicalExaminationMain.MedicalExaminationRes.Count == 1)
                {
                    sourceObjectRE.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination = sourceObjectRE.MedicalExaminationMain;
                }
                else
                {
                    // With more entries, MedicalExaminationRes is sorted on ExaminationDate, using
                    // true as the single sort flag for that one key. The entry at index 1 becomes
                    // the last examination. Example: three re-examinations give the second one in
                    // sorted order. The as cast yields null if that entry is not a
                    // MEDICAL_EXAMINATION.
                    sourceObjectRE.MedicalExaminationMain.MedicalExaminationRes.Sort(new LexemList(MEDICAL_EXAMINATION.siaExaminationDate),
                        new[] { true });
                    sourceObjectRE.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination =
                        sourceObjectRE.MedicalExaminationMain.MedicalExaminationRes[1] as MEDICAL_EXAMINATION;
                }
                // The changed examination data is saved through a KernelUpdateProcess added to the
                // same process, with a KERNEL_UPDATE dependency on that data.
                VCLib.Common.Process pr = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(sourceObjectRE.MedicalExaminationMain.MedicalExaminationData);
                process.Add(pr);
                process.SetDependencyOn("KERNEL_UPDATE", sourceObjectRE.MedicalExaminationMain.MedicalExaminationData);
            }
        }
        else if (sourceObject is ROUTE_TO_DIAGNOSTICS)
        {
            // Route to diagnostics records can be deleted only on the server or with the admin
            // parameter. Otherwise the else part calls Abort.
            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = sourceObject as ROUTE_TO_DIAGNOSTICS;

            // Convert.ToBoolean returns false for a null parameter, so a missing
            // AllowDeleteForAdminMIS counts as not allowed. A string value must read "true" or
            // "false", or Convert throws FormatException.
            bool AllowDeleteForAdminMIS = Convert.ToBoolean(process.GetParameterValue("AllowDeleteForAdminMIS"));
            // A delete started from a client without the flag always reaches the Abort in the else
            // part. Its message points to the cancel-research button instead.
            if (process.InitializedFromServer || AllowDeleteForAdminMIS)
            {
                // Attributes declared on PRESCRIPTION_RECORD, ROUTE_RECORD and
                // ROUTE_TO_DIAGNOSTICS are all fetched on this one object, including
                // ExistsMessageToLis, which the guard below needs.
                routeToDiagnostics.FetchAttributes = new PathsCollection();
                routeToDiagnostics.FetchAttributes.Add(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo);
                routeToDiagnostics.FetchAttributes.Add(ROUTE_RECORD.silRouteToOnk);
                routeToDiagnostics.FetchAttributes.Add(ROUTE_RECORD.sicDiagnosticResearchs);
                routeToDiagnostics.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless);
                routeToDiagnostics.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS.siaExistsMessageToLis);
                routeToDiagnostics.Fetch(true);
                // ExistsMessageToLis is read through GetAttribute and converted. A true value
                // calls Abort before any child collection or link is cleared.
                object existsMessageToLis = routeToDiagnostics.GetAttribute(ROUTE_TO_DIAGNOSTICS.siaExistsMessageToLis);
                if (Convert.ToBoolean(existsMessageToLis))
                {
                    process.Abort("Направление отправлено в ЛИС, удаление не возможно.");
                }

                // Researches and samples are emptied, and the additional-info and RouteToOnk links
                // are set to null.
                routeToDiagnostics.DiagnosticResearchs.RemoveAll();
                routeToDiagnostics.RouteToDiagnosticsSampless.RemoveAll();
                routeToDiagnostics.RouteToDiagnosticsAddInfo = null;
                routeToDiagnostics.RouteToOnk = null;

            }
            else
            {
                // The message tells the user to use the cancel-research button instead of
                // deleting.
                process.Abort("Удаление направлений не предусмотрено. Воспользуйтесь кнопкой \"Отменить исследование\".");
            }
        }
        else if (sourceObject is ROUTE_TO_OPERATION)
        {
            // Only the prescription record link indicators are fetched and cleared for a route to
            // operation.
            ROUTE_TO_OPERATION operationSource = sourceObject as ROUTE_TO_OPERATION;
            operationSource.FetchAttributes = new PathsCollection();
            operationSource.FetchAttributes.Add(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators);
            operationSource.Fetch(false);
            operationSource.PrescriptionRecordLinkIndicators.RemoveAll();
        } 
        else if (sourceObject is ROUTE_TO_VACCINATION)
        {
            // The vaccination route loses its RtvLinkVgs entries. RemoveAll is called only when at
            // least one entry was loaded.
            ROUTE_TO_VACCINATION destinationObject = (ROUTE_TO_VACCINATION)sourceObject;
            destinationObject.FetchAttributes = new PathsCollection();
            destinationObject.FetchAttributes.Add(ROUTE_TO_VACCINATION.sicRtvLinkVgs);
            destinationObject.Fetch(false);
            if (destinationObject.RtvLinkVgs.Count > 0)
            {
                destinationObject.RtvLinkVgs.RemoveAll();
            }
        }
        else if (sourceObject is UNDERAGE_EXAMINATION)
        {
            // An underage examination's six child collections are fetched in one call and emptied
            // one after another. No condition can block this branch.
            UNDERAGE_EXAMINATION underageExamination = sourceObject as UNDERAGE_EXAMINATION;
            underageExamination.FetchAttributes = new PathsCollection();
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicExaminationDiagnosiss);
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicDisabilityDiseases);
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicHealthDisorders);
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs);
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicUnderageVaccinations);
            underageExamination.FetchAttributes.Add(UNDERAGE_EXAMINATION.sicOrpChildRequests);
            underageExamination.Fetch();
            underageExamination.ExaminationDiagnosiss.RemoveAll();
            underageExamination.DisabilityDiseases.RemoveAll();
            underageExamination.HealthDisorders.RemoveAll();
            underageExamination.UnderageExaminationDocs.RemoveAll();
            underageExamination.UnderageVaccinations.RemoveAll();
            underageExamination.OrpChildRequests.RemoveAll();
        }
        else if (sourceObject is ROUTE_TO_DOCTOR_INSPECTION)
        {
            // Follows the REFERRAL branch pattern. Local links are cleared first, then the same
            // remote-direction cleanup runs, this time gated by PerformerLpu's code rather than
            // Lpu's.
            ROUTE_TO_DOCTOR_INSPECTION sourceConsultation = (ROUTE_TO_DOCTOR_INSPECTION)sourceObject;
            // The PathsCollection constructor seeds the list with RemoteDirectionID, and the
            // following Add calls extend it.
            sourceConsultation.FetchAttributes = new PathsCollection(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID);
            sourceConsultation.FetchAttributes.Add(ROUTE_RECORD.sicDiagnosticResearchs);
            sourceConsultation.FetchAttributes.Add(ROUTE_RECORD.sicRouteRemoteEntrys);
            sourceConsultation.FetchAttributes.Add(ROUTE_RECORD.silRouteToOnk);
            sourceConsultation.FetchAttributes.Add(new Path(new ILexem[] { ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode }));
            sourceConsultation.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaIsRemoteRoute));
            sourceConsultation.FetchAttributes.Add(new Path(ROUTE_RECORD.silRouteRecordCancel));
            sourceConsultation.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sicIclDeviceResearchs));
            sourceConsultation.Fetch();
            sourceConsultation.RouteToOnk = null;
            sourceConsultation.RouteRecordCancel = null;
            sourceConsultation.DiagnosticResearchs.RemoveAll();
            sourceConsultation.IclDeviceResearchs.RemoveAll();
            // Same three-part guard as for referrals: an ID is set, a performer LPU is linked, and
            // its Code is not empty.
            if (!sourceConsultation.RemoteDirectionID.IsNull && sourceConsultation.PerformerLpu != null && !sourceConsultation.PerformerLpu.Code.IsEmpty)
            {
                // RemoteDirectionID.Value goes to the process unchanged, without the Guid
                // conversion used in the referral branch.
                VCLib.Common.Process getrd = new VCLib.Common.Process("GetSingleRemoteDirection", sourceConsultation.RemoteDirectionID.Value);
                getrd.SetParameterValue("lpu_code", sourceConsultation.PerformerLpu.Code.Value);
                ProcessOutput po = getrd.Run();
                // As in the referral branch, a missing or non-string "error" entry counts as
                // success.
                string error1 = po["error"] as string;
                if (error1 == null)
                {
                    // The local direction found by the lookup is deleted by a separate
                    // DeleteLocalDirection process run immediately. The remote entries are removed
                    // only when that run reports no error.
                    LOCAL_REMOTE_DIRECTION localRemoteDirection = po[getrd] as LOCAL_REMOTE_DIRECTION;
                    VCLib.Common.Process deleteLocalRd = new VCLib.Common.Process("DeleteLocalDirection", localRemoteDirection);
                    ProcessOutput po1 = deleteLocalRd.Run();
                    string error = po1["error"] as string;
                    if (po1["error"] != null)
                    {
                        deleteLocalRd.Abort(error);
                    }
                    else
                    {
                        sourceConsultation.RouteRemoteEntrys.RemoveAll();
                    }
                }
                else
                {
                    // RDNotFound in a failed lookup means the remote entries are cleared anyway.
                    // Any other error calls Abort on the lookup process with its text.
                    if (po["RDNotFound"] != null)
                    {
                        sourceConsultation.RouteRemoteEntrys.RemoveAll();
                    }
                    else getrd.Abort(error1);
                }
            }
        }
        // _____________________________ ПСИХИАТРИЯ _____________________________ ///
        else if (sourceObject is AGED_QUESTIONNAIRE_RECORD)
        {
            // The aged questionnaire only detaches its destination list link.
            AGED_QUESTIONNAIRE_RECORD aged = sourceObject as AGED_QUESTIONNAIRE_RECORD;
            aged.FetchAttributes = new PathsCollection();
            aged.FetchAttributes.Add(AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList);
            aged.Fetch();
            aged.AgedDestinationList = null;
        }
        // _____________________________ ПСИХИАТРИЯ _____________________________ ///

        else if (sourceObject is HOSPITAL_SUMMARY_EPICRIS)
        {
            // The hospital summary epicrisis clears its own three collections. It then also
            // removes the card epicrisis entry that links a movements division card to it.
            HOSPITAL_SUMMARY_EPICRIS hospitalSummaryEpicris = sourceObject as HOSPITAL_SUMMARY_EPICRIS;
            hospitalSummaryEpicris.FetchAttributes = new PathsCollection();
            hospitalSummaryEpicris.FetchAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss));
            hospitalSummaryEpicris.FetchAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices));
            hospitalSummaryEpicris.FetchAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicHospitalEpicrisFiles));
            hospitalSummaryEpicris.FetchAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sipRouteToOperation));
            hospitalSummaryEpicris.FetchAttributes.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sipSurgicalOperation));
            // The operation references are fetched together with the collections in this call.
            hospitalSummaryEpicris.Fetch(false);
            hospitalSummaryEpicris.EpicrisDiagnosiss.RemoveAll();
            hospitalSummaryEpicris.EpicrisServices.RemoveAll();
            hospitalSummaryEpicris.HospitalEpicrisFiles.RemoveAll();

            // The query looks for a movements division card that has a card epicrisis pointing at
            // this epicrisis. Its return path loads each card epicrisis with its
            // HospitalSummaryEpicris for the matching loop below.
            Query epicrisLinkQuery = new Query(MOVEMENTS_DIVISION_CARD._Entity);
            // Top = 1 caps the result at one card, so at most one link is removed even if several
            // cards referred to this epicrisis.
            epicrisLinkQuery.Top = 1;
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.Path = new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss);
            criterionChildExists.EntityName = CARD_EPICRISIS._Entity;
            criterionChildExists.Condition = new Criterion(CARD_EPICRISIS.sipHospitalSummaryEpicris, new BaseObjectOperand(hospitalSummaryEpicris));
            epicrisLinkQuery.Condition = criterionChildExists;
            epicrisLinkQuery.ReturnAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris }));
            QueryResult epicrisLinkResult = epicrisLinkQuery.Run();

            // With no linking card, nothing further happens. With one card, the first matching
            // card epicrisis is removed from the card's collection and then deleted directly with
            // Delete().
            if (epicrisLinkResult.Count == 1)
            {
                CARD_EPICRISIS destroyedCardEpicrisis = null;

                // BaseObject.Equals compares each entry's epicrisis with this one, and break keeps
                // only the first match.
                foreach (CARD_EPICRISIS cardEpicris in ((MOVEMENTS_DIVISION_CARD)epicrisLinkResult[0]).CardEpicrisiss)
                {
                    if (BaseObject.Equals(cardEpicris.HospitalSummaryEpicris, hospitalSummaryEpicris))
                    {
                        destroyedCardEpicrisis = cardEpicris;
                        break;
                    }
                }

                // destroyedCardEpicrisis stays null when the card has no matching entry, and then
                // nothing is removed.
                if (destroyedCardEpicrisis != null)
                {
                    ((MOVEMENTS_DIVISION_CARD)epicrisLinkResult[0]).CardEpicrisiss.Remove(destroyedCardEpicrisis);
                    // The entry is taken out of the card's collection first and then deleted on
                    // its own. This is the only direct Delete call in the method.
                    destroyedCardEpicrisis.Delete();
                }
            }
        }
        //_____________________НАРКОЛОГИЯ_________________________
        else if (sourceObject is INTOXICATION_CHECK_ACT)
        {
            // An intoxication act may be removed only while its event is open.
            INTOXICATION_CHECK_ACT ice = sourceObject as INTOXICATION_CHECK_ACT;
            ice.FetchAttributes = new PathsCollection();
            // The StepAs steps in these paths and the hard cast to INTOXICATION_EVENT both assume
            // the act's ambulance event is of that type. The cast throws InvalidCastException for
            // any other type.
            ice.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), AMBULANCE_EVENT.sicAmbulanceRecords }));
            ice.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), EVENT_BASE.siaCloseDate }));
            ice.FetchAttributes.Add(new Path(INTOXICATION_CHECK_ACT.sicIntoxicationActChoiseLinks));
            ice.Fetch(false);
            INTOXICATION_EVENT ie = (INTOXICATION_EVENT)ice.AmbulanceEvent;
            // A null CloseDate means the event is still open. The act is then taken out of the
            // event's records and passed to INTOXICATION_Notify. A closed event calls Abort
            // instead.
            if (ie.CloseDate.IsNull)
            {
                ie.AmbulanceRecords.Remove(ice);
                INTOXICATION_Notify(process, sourceObject);
            }
            else
            {
                process.Abort("Нельзя удалить акт закрытого случая мед. освидетельствования!");
            }
        }
        else if (sourceObject is INTOXICATION_REJECTION)
        {
            // The same open-event rule as for acts: an open event loses this rejection from its
            // records and the rejection goes through INTOXICATION_Notify, while a closed event
            // calls Abort.
            INTOXICATION_REJECTION ir = sourceObject as INTOXICATION_REJECTION;
            ir.FetchAttributes = new PathsCollection();
            ir.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), AMBULANCE_EVENT.sicAmbulanceRecords }));
            ir.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), EVENT_BASE.siaCloseDate }));
            ir.FetchAttributes.Add(new Path(INTOXICATION_REJECTION.sicIntoxicationActChoiseLinks));
            ir.Fetch(false);
            INTOXICATION_EVENT ie = (INTOXICATION_EVENT)ir.AmbulanceEvent;
            if (ie.CloseDate.IsNull)
            {
                ie.AmbulanceRecords.Remove(ir);
                INTOXICATION_Notify(process, sourceObject);
            }
            else
            {
                process.Abort("Нельзя удалить отказ закрытого случая мед. освидетельствования!");
            }
        }
        else if (sourceObject is INTOXICATION_RESULT)
        {
            // For results, the open-event rule only removes the result from the event's records.
            // There is no INTOXICATION_Notify call and no choice links are fetched.
            INTOXICATION_RESULT ir = sourceObject as INTOXICATION_RESULT;
            ir.FetchAttributes = new PathsCollection();
            ir.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), AMBULANCE_EVENT.sicAmbulanceRecords }));
            ir.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT"), EVENT_BASE.siaCloseDate }));
            ir.Fetch(false);
            INTOXICATION_EVENT ie = (INTOXICATION_EVENT)ir.AmbulanceEvent;
            if (ie.CloseDate.IsNull)
            {
                ie.AmbulanceRecords.Remove(ir);
            }
            else
            {
                process.Abort("Нельзя удалить заключение закрытого случая мед. освидетельствования!");
            }
        }
        else if (sourceObject is AMBULANCE_SURGICAL_OPERATION)
        {
            // The ambulance surgical operation applies the same ACCEPTED storage invoice rule as
            // HOSPITAL_SERVICE, using the same fetch path.
            AMBULANCE_SURGICAL_OPERATION asur = (AMBULANCE_SURGICAL_OPERATION)sourceObject;
            asur.FetchAttributes = new PathsCollection();
            asur.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState }));
            asur.Fetch();
            // Executions without an invoice item are skipped. An accepted storage invoice on any
            // remaining one calls Abort before the executions are emptied.
            foreach (PATIENT_APPOINTMENT_EXECUTION executionService in asur.PatientAppointmentExecutions)
            {
                if (executionService.InvoiceItem != null)
                {
                    if (executionService.InvoiceItem.StorageInvoice.State.Value == (short)STOR.Common.StorDocumentState.ACCEPTED)
                    {
                        process.Abort("Запрещено удалять услугу, так как есть проведенная накладная на пациента!");
                    }
                }
            }
            asur.PatientAppointmentExecutions.RemoveAll();
        }
        else if (sourceObject is VISION_DIAGNOSTICS)
        {
            // The vision diagnostics record fetches its five sub-record links and sets each to
            // null. No guard applies.
            var vd = (VISION_DIAGNOSTICS)sourceObject;
            vd.FetchAttributes = new PathsCollection();
            vd.FetchAttributes.Add(VISION_DIAGNOSTICS.silVisionAcuity);
            vd.FetchAttributes.Add(VISION_DIAGNOSTICS.silFieldOfVision);
            vd.FetchAttributes.Add(VISION_DIAGNOSTICS.silKeratorefractometry);
            vd.FetchAttributes.Add(VISION_DIAGNOSTICS.silGonioscopy);
            vd.FetchAttributes.Add(VISION_DIAGNOSTICS.silEyeglassesSelection);
            vd.Fetch();
            vd.VisionAcuity = null;
            vd.FieldOfVision = null;
            vd.Keratorefractometry = null;
            vd.Gonioscopy = null;
            vd.EyeglassesSelection = null;
        }
        else if (sourceObject is AMBULANCE_CARD_RECORD)
        {
            // Last branch of the main chain, with its own inner chain of AMBULANCE_CARD_RECORD
            // subtypes where again the first match wins. A record of none of the listed subtypes
            // leaves with only its service relationships cleared.
            AMBULANCE_CARD_RECORD ambulanceRecord = sourceObject as AMBULANCE_CARD_RECORD;
            // Four types share this branch. The cast on the next line targets VACCINATION_ACCEPT,
            // so the other three must be VACCINATION_ACCEPT subtypes or the cast throws
            // InvalidCastException.
            if (ambulanceRecord is VACCINATION_ACCEPT
                || ambulanceRecord is BCG_ACCEPT
                || ambulanceRecord is MANTU_ACCEPT
                || ambulanceRecord is INOCULATION_ACCEPT)
            {
                VACCINATION_ACCEPT va = (VACCINATION_ACCEPT)process.Object;
                va.FetchAttributes = new PathsCollection(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
                va.FetchAttributes.Add(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
                va.FetchAttributes.Add(VACCINATION_ACCEPT.sicVaccinationToPlanLinks);
                va.FetchAttributes.Add(new Path(new ILexem[] { VACCINATION_ACCEPT.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState }));
                va.Fetch();
                // Same ACCEPTED storage invoice check as for hospital services, run before the
                // executions, library links and plan links are emptied.
                foreach (PATIENT_APPOINTMENT_EXECUTION executionService in va.PatientAppointmentExecutions)
                {
                    if (executionService.InvoiceItem != null)
                    {
                        if (executionService.InvoiceItem.StorageInvoice.State.Value == (short)STOR.Common.StorDocumentState.ACCEPTED)
                        {
                            process.Abort("Запрещено удалять услугу, так как есть проведенная накладная на пациента!");
                        }
                    }
                }
                va.PatientAppointmentExecutions.RemoveAll();
                va.VaccinationLinkLibrarys.RemoveAll();
                va.VaccinationToPlanLinks.RemoveAll();
            }
            else if (ambulanceRecord is DISPANSERISATION_INIT)
            {
                // A dispanserisation init can be deleted only while it has no DispanserisationEnd.
                // The pregnant subtype adds stricter checks and much wider cleanup.
                DISPANSERISATION_INIT disparInit = ambulanceRecord as DISPANSERISATION_INIT;
                disparInit.FetchAttributes = new PathsCollection();
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.silDispanserisationEnd);
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.sicDispanserisationEventss);
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.sicDispanserisationMovenments);
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.sicDispanserisationPresences);
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.sicConcomitantDiseasess);
                disparInit.FetchAttributes.Add(DISPANSERISATION_INIT.sicMedicalExaminationDatas);
                // A pregnant init needs its event and the patient's status counter. It also needs
                // every sibling init on the same card with its end and obstetric stage, two levels
                // of record relationships, and all history collections and risk questionnaire
                // sub-records that are cleared below.
                if (disparInit is PREGNANT_DISPANSERISATION)
                {
                    disparInit.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichDispanserisationInitStatus }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sipObstetricHospitalStage }));
                    //MEDICAL_RECORD
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
                    //PREGNANT_DISPANSERISATION
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sipObstetricHospitalStage }));
                    // MonitoringState is fetched here because the pregnancy guard below compares
                    // it with NO.
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sichMonitoringState }));
                    //PREGNANT_DISPANSERISATION
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sichMonitoringState }));
                    //PREGNANT_DISPANSERISATION
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sichMonitoringState }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.silWomensConsultation }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.silPrenatalScreening }));
                    // The vaccination history is loaded together with its other-vaccinations
                    // children, so both levels can be cleared below.
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations }));
                    // The previous pregnancies are loaded with their complication and newborn
                    // children, which the loop below empties for each one.
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanciesLinkComplications }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicContraceptionHistorys }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicUterusScarInformationHistorys }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicResponsiblePostHistorys }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPregnantTransferredOperationss }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicPregnantAntiRhesusIgHistorys }));

                    //risk anketa delete
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1 }));
                    // Each risk questionnaire's single sub-record links are loaded here,
                    // presumably for ClearAnketa below.
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4 }));
                    disparInit.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.PREGNANT_DISPANSERISATION"), PREGNANT_DISPANSERISATION.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.silFetusComplications }));
                }
                // One Fetch call covers the common paths and, for a pregnant init, all the
                // additions above.
                disparInit.Fetch();
                // A recorded DispanserisationEnd calls Abort. Only an init without an end reaches
                // the cleanup in the else part.
                if (disparInit.DispanserisationEnd != null)
                {
                    process.Abort("Запрещено удалять сведения о диспансерном учете!");
                }
                else
                {
                    // Events, movements, presences and concomitant diseases are cleared for every
                    // init kind before any pregnant-specific work.
                    disparInit.DispanserisationEventss.RemoveAll();
                    disparInit.DispanserisationMovenments.RemoveAll();
                    disparInit.DispanserisationPresences.RemoveAll();
                    disparInit.ConcomitantDiseasess.RemoveAll();

                    // Examination data that names this init as its current one is kept. Each item
                    // is unlinked and saved by its own KernelUpdateProcess with a KERNEL_UPDATE
                    // dependency.
                    foreach (MEDICAL_EXAMINATION_DATA examinationData in disparInit.MedicalExaminationDatas)
                    {
                        examinationData.CurrentDispanserisationInit = null;

                        VCLib.Common.Process krupdate = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(examinationData);
                        process.SetDependencyOn("KERNEL_UPDATE", examinationData);
                        process.Add(krupdate);
                    }

                    // Everything from here to the stored procedure applies only to pregnant inits.
                    if (disparInit is PREGNANT_DISPANSERISATION)
                    {
                        PREGNANT_DISPANSERISATION pd = disparInit as PREGNANT_DISPANSERISATION;
                        // For a pregnant init, a set ObstetricHospitalStage or any MonitoringState
                        // other than NO calls Abort. Example: a MonitoringState of any non-NO
                        // value is enough to block.
                        if (pd.ObstetricHospitalStage != null || pd.MonitoringState.Value != (short)PREGNANT_MONITORING_STATE.NO)
                        {
                            process.Abort("Запрещено удалять сведения об учете по беременности!");
                        }

                        // The consultation and screening records are single links and are simply
                        // set to null.
                        pd.WomensConsultation = null;
                        pd.PrenatalScreening = null;

                        // The history's children are cleared first. Once the link is set to null,
                        // the history object would no longer be reachable from pd.
                        if (pd.PregnantVaccinationInfoHistory != null)
                        {
                            pd.PregnantVaccinationInfoHistory.PregnantOtherVaccinations.RemoveAll();
                            pd.PregnantVaccinationInfoHistory = null;
                        }

                        // The children of each previous pregnancy are emptied before the
                        // collection itself, so nested records are cleared level by level.
                        if (pd.PreviousPregnanciesInformations.Count > 0)
                        {
                            foreach (PREVIOUS_PREGNANCIES_INFORMATION c in pd.PreviousPregnanciesInformations)
                            {
                                c.PreviousPregnanciesLinkComplications.RemoveAll();
                                c.PreviousPregnanicesNewbornInformations.RemoveAll();
                            }
                            pd.PreviousPregnanciesInformations.RemoveAll();
                        }

                        // Relationships are held on both records. For each link, the linked
                        // record's back references are found and removed, then pd's own
                        // relationships are emptied after the loop.
                        foreach (MEDICAL_RECORD_RELATIONSHIP relationship in pd.Relationships)
                        {
                            // Matches are collected first and removed in a second loop, so the
                            // collection is not changed while the inner foreach enumerates it.
                            List<MEDICAL_RECORD_RELATIONSHIP> remove = new List<MEDICAL_RECORD_RELATIONSHIP>();
                            foreach (MEDICAL_RECORD_RELATIONSHIP linkToPregnant in relationship.MedicalRecordLink.Relationships)
                            {
                                // A back reference counts when its MedicalRecordLink equals this
                                // relationship's MedicalRecord.
                                if (linkToPregnant.MedicalRecordLink.Equals(relationship.MedicalRecord))
                                {
                                    remove.Add(linkToPregnant);
                                }
                            }

                            foreach (MEDICAL_RECORD_RELATIONSHIP item in remove)
                            {
                                relationship.MedicalRecordLink.Relationships.Remove(item);
                            }
                        }
                        // Cleared only after the loop, because the loop enumerates
                        // pd.Relationships.
                        pd.Relationships.RemoveAll();

                        // delete risk anketa
                        foreach (OBSTETRICS_RISKS_ANKETA anketa in pd.ObstetricsRisksAnketas)
                        {
                            // Each questionnaire is emptied through ClearAnketa before the
                            // questionnaire collection is cleared.
                            anketa.ClearAnketa();
                        }
                        pd.ObstetricsRisksAnketas.RemoveAll();

                        // The remaining history collections of the pregnant init are emptied in
                        // turn.
                        pd.ContraceptionHistorys.RemoveAll();
                        pd.UterusScarInformationHistorys.RemoveAll();
                        pd.PregnantTransferredDiagnosiss.RemoveAll();
                        pd.ResponsiblePostHistorys.RemoveAll();
                        pd.PregnantTransferredOperationss.RemoveAll();
                        pd.PregnantHospitalizationInfos.RemoveAll();
                        pd.PregnantAntiRhesusIgHistorys.RemoveAll();

                        //remove pregnant status if pregnant dispanserization is last and alive
                        bool isAliveLastPregnant = false;
                        // Scans the card's dispanserisation inits for pd itself with no end and no
                        // obstetric stage. Only that match sets isAliveLastPregnant, and the other
                        // inits on the card never do.
                        foreach (BaseObject ci in pd.AmbulanceCard.DispanserisationInits)
                        {
                            PREGNANT_DISPANSERISATION pregnantDi = ci as PREGNANT_DISPANSERISATION;
                            if (pregnantDi != null
                                && BaseObject.Equals(pd, pregnantDi)
                                && pregnantDi.DispanserisationEnd == null
                                && pregnantDi.ObstetricHospitalStage == null)
                                isAliveLastPregnant = true;
                        }

                        // Without such a match, the patient's DispanserisationInitStatus goes down
                        // by one. Example: status 1 with pd absent from the card's loaded inits
                        // becomes 0.
                        if (!isAliveLastPregnant)
                            pd.AmbulanceCard.Patient.DispanserisationInitStatus.Value -= 1;
                        // The stored procedure sp_UpdateEventType runs at once with the event ID,
                        // setting the event type to TREATMENT_EVENT. It runs whether or not the
                        // status was decremented.
                        PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_UpdateEventType",
                            new Dictionary<string, object>()
                            {
                                {"AmbulanceEventId", pd.AmbulanceEvent.EventID.Value },
                                {"EventType", "TREATMENT_EVENT" }
                            });
                    }
                }
            }
            else if (ambulanceRecord is VACCINATION_CANCEL)
            {
                // A vaccination cancel fetches and clears only its vaccination type links.
                VACCINATION_CANCEL destinationObject = (VACCINATION_CANCEL)sourceObject;
                destinationObject.FetchAttributes = new PathsCollection(VACCINATION_CANCEL.sicVaccinationLinkVtypes);
                destinationObject.Fetch(false);
                destinationObject.VaccinationLinkVtypes.RemoveAll();
            }
            else if (ambulanceRecord is X_RAY_DIAGNOSTICS)
            {
                // An X-ray diagnostics record fetches and clears its research collection.
                X_RAY_DIAGNOSTICS diagnostics = sourceObject as X_RAY_DIAGNOSTICS;
                diagnostics.FetchAttributes = new PathsCollection(X_RAY_DIAGNOSTICS.sicXRayResearchess);
                diagnostics.Fetch(false);
                diagnostics.XRayResearchess.RemoveAll();
            }
            else if (ambulanceRecord is DIAGNOSTICS_RESULTS)
            {
                // Research results split into intoxication research results, which need an open
                // event, and all other results, which get LIS and schedule-entry checks.
                DIAGNOSTICS_RESULTS diag = sourceObject as DIAGNOSTICS_RESULTS;
                //_____________________НАРКОЛОГИЯ_________________________
                if (diag is INTOXICATION_RESEARCH_RESULT)
                {
                    // An intoxication research result may be cleared only while its intoxication
                    // event has no CloseDate. Otherwise Abort is called with a closed-case
                    // message.
                    INTOXICATION_RESEARCH_RESULT irr = diag as INTOXICATION_RESEARCH_RESULT;
                    irr.FetchAttributes = new PathsCollection();
                    irr.FetchAttributes.Add(new Path(new ILexem[] { INTOXICATION_RESEARCH_RESULT.sipIntoxicationEvent, EVENT_BASE.siaCloseDate }));
                    irr.FetchAttributes.Add(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink);
                    irr.FetchAttributes.Add(new Path(INTOXICATION_RESEARCH_RESULT.sicInitialResearchMethods));
                    irr.FetchAttributes.Add(new Path(INTOXICATION_RESEARCH_RESULT.sicConfirmingResearchMethods));
                    irr.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters));
                    irr.Fetch();
                    // An open event lets parameters, both research method collections and the
                    // analysis result link be cleared.
                    if (irr.IntoxicationEvent.CloseDate.IsNull)
                    {
                        irr.Parameters.RemoveAll();
                        irr.InitialResearchMethods.RemoveAll();
                        irr.ConfirmingResearchMethods.RemoveAll();
                        irr.AnalysisDiagnosticResultLink = null;
                    }
                    else
                    {
                        process.Abort("Нельзя удалить исследование закрытого случая мед. освидетельствования!");
                    }
                }
                else //Исследования
                {
                    // The ordinary results fetch loads what the checks below need: the ambulance
                    // event, the relationships to linked records, and the research, post and
                    // posting date used to find the schedule entry.
                    diag.FetchAttributes = new PathsCollection();
                    diag.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                    diag.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
                    diag.FetchAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
                    diag.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                    diag.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                    diag.FetchAttributes.Add(DIAGNOSTICS_RESULTS.sicParameters);
                    diag.FetchAttributes.Add(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles);
                    diag.FetchAttributes.Add(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink);
                    diag.FetchAttributes.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState }));
                    // A single Fetch call, after which Parameters, files and the analysis link are
                    // cleared at once.
                    diag.Fetch();
                    diag.Parameters.RemoveAll();
                    diag.AnalysisDiagnosticResultLink = null;
                    diag.DiagnosticsResultsFiles.RemoveAll();
                    // Same ACCEPTED storage invoice rule as for hospital services, applied to this
                    // result's executions.
                    foreach (PATIENT_APPOINTMENT_EXECUTION executionService in diag.PatientAppointmentExecutions)
                    {
                        if (executionService.InvoiceItem != null)
                        {
                            if (executionService.InvoiceItem.StorageInvoice.State.Value == (short)STOR.Common.StorDocumentState.ACCEPTED)
                            {
                                process.Abort("Запрещено удалять услугу так как есть проведенная накладная на пациента!");
                            }
                        }
                    }
                    diag.PatientAppointmentExecutions.RemoveAll();
                    Query qr;
                    {
                        // The ID list holds this result's MedicalRecordID plus the IDs of every
                        // linked record that is itself a DIAGNOSTICS_RESULTS. Example: result 10
                        // linked to results 11 and 12 and to one other record gives the list 10,
                        // 11, 12.
                        LexemList lexemlist = new LexemList();
                        lexemlist.Add(new ConstOperand(diag.MedicalRecordID.Value));
                        foreach (MEDICAL_RECORD_RELATIONSHIP itm2 in diag.Relationships)
                        {
                            if (itm2.MedicalRecordLink is DIAGNOSTICS_RESULTS)
                                lexemlist.Add(new ConstOperand(itm2.MedicalRecordLink.MedicalRecordID.Value));
                        }
                        qr = new Query();
                        qr.Top = 1;
                        qr.EntityName = IHE_CLINICALDOCUMENT_EVENT._Entity;
                        // An In criterion matches any listed ID against ResultId. Top = 1 is
                        // enough to learn whether one exists.
                        qr.Condition = new Criterion(IHE_CLINICALDOCUMENT_EVENT.siaResultId, lexemlist, PriteTra.Expression.CriterionOperator.In);
                        QueryResult qres = qr.Run();
                        // A matching IHE clinical document event means the result came from the
                        // LIS, and Abort is called.
                        if (qres.Count > 0)
                        {
                            process.Abort("Результат создан ЛИС, удаление невозможно!");
                        }

                        // The schedule entry is adjusted only when the result belongs to an
                        // ambulance event.
                        if (diag.AmbulanceEvent != null)
                        {
                            {
                                // The criteria look for an entry with the same event, research
                                // service, post and date as this result.
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(diag.AmbulanceEvent)));
                                criteria.Add(new Criterion(ENTRY_TO_MEDSERVICE.sipMedicalService, new BaseObjectOperand(diag.Research)));
                                criteria.Add(new Criterion(ENTRY_BASE.sipResource, new BaseObjectOperand(diag.Post)));
                                criteria.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(diag.PostingDate.Value)));
                                // The or group adds one more requirement: ExtraEntryDate equals
                                // the posting date, or ExtraResource equals the post. The true
                                // third argument is passed to both criteria as given.
                                Criteria orCriteria = new Criteria(ConditionType.Or);
                                Criterion crresdate = new Criterion(ENTRY_AMBULANCE.siaExtraEntryDate, new ConstOperand(diag.PostingDate.Value), true);
                                Criterion crresdeiter = new Criterion(ENTRY_AMBULANCE.sipExtraResource, new BaseObjectOperand(diag.Post), true);
                                orCriteria.Add(crresdate);
                                orCriteria.Add(crresdeiter);
                                criteria.Add(orCriteria);
                                Query select = new Query(ENTRY_TO_MEDSERVICE._Entity, criteria);

                                select.ReturnAttributes.Add(ENTRY_AMBULANCE.siaExtraEntryDate);
                                select.ReturnAttributes.Add(ENTRY_AMBULANCE.sipExtraResource);
                                // Top = 2 is enough to tell exactly one match from several. With
                                // zero or two or more matches, the entry is left unchanged.
                                select.Top = 2;

                                QueryResult result = select.Run();
                                // With one match, the entry's date and resource are overwritten
                                // with its extra date and resource and saved by a SaveProcess
                                // added to process. Its dependency is registered under
                                // KERNEL_UPDATE.
                                if (result.Count == 1)
                                {
                                    // The hard cast requires the found ENTRY_TO_MEDSERVICE row to
                                    // be an ENTRY_AMBULANCE.
                                    ENTRY_AMBULANCE entry = (ENTRY_AMBULANCE)result[0];
                                    entry.EntryDate.Value = entry.ExtraEntryDate.Value;
                                    entry.Resource = entry.ExtraResource;
                                    VCLib.Common.Process pr = PriteTra.Processes.SaveProcess.Create(entry);
                                    process.Add(pr);
                                    process.SetDependencyOn("KERNEL_UPDATE", pr.Object as PriteTra.Common.BaseObject);
                                }
                            }
                        }
                    }
                }
            }
            else if (ambulanceRecord is CARD_NOTE)
            {
                // Card notes take one of three routes: a forced delete, a full delete after EMDR
                // registration checks, or, for MSE referral documents, a soft delete that marks
                // the note as deleted and stops processing.
                CARD_NOTE cardNote = sourceObject as CARD_NOTE;
                cardNote.FetchAttributes = new PathsCollection();
                cardNote.FetchAttributes.Add(CARD_NOTE.silCardNoteFile);
                cardNote.FetchAttributes.Add(CARD_NOTE.sicEmdrMessages);
                cardNote.FetchAttributes.Add(new Path(new ILexem[] { CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID }));
                cardNote.FetchAttributes.Add(new Path(new ILexem[] { CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState }));
                cardNote.FetchAttributes.Add(new Path(new ILexem[] { CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaWarnings }));
                cardNote.FetchAttributes.Add(CARD_NOTE.silCardNoteDeleted);
                cardNote.FetchAttributes.Add(cardNote.silCdaDocument);
                cardNote.FetchAttributes.Add(new Path(new ILexem[] { CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures }));
                cardNote.FetchAttributes.Add(CARD_NOTE.sichWhereToSend);
                cardNote.FetchAttributes.Add(CARD_NOTE.silOldCardNoteReplace);
                cardNote.FetchAttributes.Add(CARD_NOTE.siaReadyToBeSent);
                cardNote.FetchAttributes.Add(CARD_NOTE.silCdaDocumentedEventInfo);
                cardNote.FetchAttributes.Add(CARD_NOTE.silCdaPaymentSourceInfo);
                cardNote.FetchAttributes.Add(CARD_NOTE.silCdaRouteInfo);
                // The fetch covers the EMDR messages with their ID, registration state and
                // warnings. It also covers the file with its signatures and every CDA link cleared
                // below.
                cardNote.Fetch(false);
                bool del = false;

                // Both parameters are read as plain objects. Only a real bool counts, so any other
                // type or a missing parameter acts as false.
                var deletemse = process.GetParameter("DELETE_MSE");
                var forceDelete = process.GetParameter("ForceDelete");
                // ForceDelete true skips every registration check and clears the deleted mark,
                // replacement link, file, CDA links and EMDR messages directly.
                if (forceDelete is bool && (bool)forceDelete)
                {
                    cardNote.CardNoteDeleted = null;
                    cardNote.OldCardNoteReplace = null;
                    cardNote.CardNoteFile = null;
                    cardNote.CdaDocumentedEventInfo = null;
                    cardNote.CdaRouteInfo = null;
                    cardNote.CdaPaymentSourceInfo = null;
                    cardNote.EmdrMessages.RemoveAll();

                    if (cardNote.CdaDocument != null)
                    {
                        cardNote.CdaDocument = null;
                    }

                }
                else
                {

                // del stays false unless DELETE_MSE is supplied as a bool.
                if (deletemse is bool)
                {
                    del = (bool)deletemse;
                }

                // Full delete for any note whose CdaDocument is not a CDA_MSE_REFERRAL, or for an
                // MSE referral when DELETE_MSE is true. An MSE referral without that flag takes
                // the soft-delete path in the else part.
                if (!(cardNote.CdaDocument is CDA_MSE_REFERRAL) || del)
                {
                    // Becomes false as soon as one message has RegistrationState _0 or _1, so it
                    // really means that no message is in either state. Example: states 2, 2, 1
                    // give false at the third message.
                    bool allMessagesRegistered = true;
                    foreach (PriteTra.Common.BaseObject bo in cardNote.EmdrMessages)
                    {
                        if (((EMDR_MESSAGE)bo).RegistrationState.Value == (short)EMDR_MESSAGE._RegistrationState._0 || ((EMDR_MESSAGE)bo).RegistrationState.Value == (short)EMDR_MESSAGE._RegistrationState._1)
                        {
                            allMessagesRegistered = false;
                            break;
                        }
                    }
                    // Starts empty so the fallback text is used whenever IsDocumentRegistered does
                    // not run or leaves its out message empty.
                    string isDocumentRegisteredMessage = string.Empty;
                    // Deletion needs no message in state _0 or _1, plus either
                    // AllMessagesInCreatedOrErrorStatus returning true or IsDocumentRegistered
                    // returning false. Because of short-circuiting, IsDocumentRegistered runs and
                    // fills its message only when the first helper returns false.
                    if (allMessagesRegistered && (AllMessagesInCreatedOrErrorStatus(cardNote) || !IsDocumentRegistered(cardNote, out isDocumentRegisteredMessage)))
                    {
                        // The ?. skips signatures when there is no file. Signatures are cleared
                        // before CardNoteFile is set to null, after which the file could no longer
                        // be reached.
                        cardNote.CardNoteFile?.CardNoteSignatures.RemoveAll();
                        cardNote.EmdrMessages.RemoveAll();
                        // The three Actual* message links are cleared along with the messages, so
                        // no pointer to a removed message remains.
                        cardNote.ActualIemkEmdrMessage = null;
                        cardNote.ActualRemdEmdrMessage = null;
                        cardNote.ActualVimisEmdrMessage = null;
                        cardNote.CardNoteDeleted = null;
                        cardNote.OldCardNoteReplace = null;
                        cardNote.CardNoteFile = null;
                        cardNote.CdaDocumentedEventInfo = null;
                        cardNote.CdaRouteInfo = null;
                        cardNote.CdaPaymentSourceInfo = null;

                        if (cardNote.CdaDocument != null)
                        {
                            cardNote.CdaDocument = null;
                        }
                    }
                    else
                    {
                        // A non-empty message from IsDocumentRegistered takes priority. Otherwise
                        // a fixed text says the document was sent or registered and can't be
                        // deleted. The throw ends the method.
                        string falseInformation = "Данная мед документация была отправлена или уже зарегистрирована. Её удалить нельзя!";
                        throw new VCLib.Exceptions.ClientInformationException(string.IsNullOrEmpty(isDocumentRegisteredMessage) ? falseInformation : isDocumentRegisteredMessage);
                    }
                }
                else
                {
                    // Soft delete: if a CardNoteDeleted mark already exists, the note's Deleted
                    // flag is set and StopProcessing is raised, so no new mark is created.
                    if (cardNote.CardNoteDeleted != null)
                    {
                        cardNote.Deleted.Value = true;
                        process.StopProcessing = true;
                    }
                    else
                    {
                        // Any message with a non-empty EmdrID raises StopProcessing. The return
                        // below then leaves the note without a Deleted flag or a new mark.
                        foreach (PriteTra.Common.BaseObject emdrMessage in cardNote.EmdrMessages)
                        {
                            if (!((EMDR_MESSAGE)emdrMessage).EmdrID.IsEmpty)
                            {
                                process.StopProcessing = true;
                                break;
                            }
                        }

                        if (process.StopProcessing)
                        {
                            return;
                        }

                        // Otherwise the note is flagged as deleted and a new deletion mark is
                        // created for it.
                        cardNote.Deleted.Value = true;

                        CARD_NOTE_DELETED deletedMark = CARD_NOTE_DELETED.GetInstance(true);
                        // GetTheSame takes the note and the current user into the mark's own
                        // apartment before they are assigned.
                        deletedMark.CardNote = cardNote.GetTheSame<CARD_NOTE>(deletedMark.Apartment);
                        deletedMark.DateTime.Value = LocalConfiguration.GetDateTime();
                        deletedMark.Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>(deletedMark.Apartment);
                        // The mark is inserted right away by running a KernelInsertProcess, rather
                        // than being added to process.
                        PriteTra.Processes.LowLevel.KernelInsertProcess.Create(deletedMark).Run();

                        // StopProcessing is raised after the insert, so the soft delete ends work
                        // on the process in every case of this else part.
                        process.StopProcessing = true;
                    }
                }
                }
            }
            else if (ambulanceRecord is MILK_RECIPE)
            {
                // Milk recipes can never be deleted. The exception tells the user to mark the
                // recipe as rejected instead.
                throw new VCLib.Exceptions.ClientInformationException("Выписанные рецепты нельзя удалять. Пользуйтесь отбраковкой.");
            }
            else if (ambulanceRecord is CONSILIUM)
            {
                // A consilium clears its post links and sets its main decision link to null.
                CONSILIUM consilium = sourceObject as CONSILIUM;
                consilium.FetchAttributes = new PathsCollection();
                consilium.FetchAttributes.Add(CONSILIUM.sicConsiliumLinkPosts);
                consilium.FetchAttributes.Add(CONSILIUM.silConsiliumDecisionMain);
                consilium.Fetch();
                consilium.ConsiliumLinkPosts.RemoveAll();
                consilium.ConsiliumDecisionMain = null;
            }
            else if (ambulanceRecord is RNB_REGISTER_RECORD)
            {
                // An RNB register record clears its visits and sets its cancel-statcontrol link to
                // null.
                RNB_REGISTER_RECORD rnbRecord = sourceObject as RNB_REGISTER_RECORD;
                rnbRecord.FetchAttributes = new PathsCollection();
                rnbRecord.FetchAttributes.Add(RNB_REGISTER_RECORD.sicRnbRegisterVisits);
                rnbRecord.FetchAttributes.Add(RNB_REGISTER_RECORD.silRnbCancelStatcontrol);
                rnbRecord.Fetch();
                rnbRecord.RnbRegisterVisits.RemoveAll();
                rnbRecord.RnbCancelStatcontrol = null;
            }
            else if (ambulanceRecord is OUTCOME_OF_INSPECTION)
            {
                // Outcomes split three ways: conscript consultation results, movement results, and
                // any other outcome.
                OUTCOME_OF_INSPECTION outcomeOfInspection = sourceObject as OUTCOME_OF_INSPECTION;

                if (outcomeOfInspection is OUTCOME_OF_CONSCRIPT_CONSULTATION)
                {
                    // A conscript consultation outcome fetches and clears three collections:
                    // causes, discrepancy reasons and recommendations.
                    OUTCOME_OF_CONSCRIPT_CONSULTATION outcomeOfConscriptConsultation = (OUTCOME_OF_CONSCRIPT_CONSULTATION)outcomeOfInspection;
                    outcomeOfConscriptConsultation.FetchAttributes = new PathsCollection();
                    outcomeOfConscriptConsultation.FetchAttributes.Add(OUTCOME_OF_CONSCRIPT_CONSULTATION.sipAmbulanceEvent);
                    outcomeOfConscriptConsultation.FetchAttributes.Add(OUTCOME_OF_CONSCRIPT_CONSULTATION.sicCausesLongInspection);
                    outcomeOfConscriptConsultation.FetchAttributes.Add(OUTCOME_OF_CONSCRIPT_CONSULTATION.sicReasonsForDiscrDiagnosis);
                    outcomeOfConscriptConsultation.FetchAttributes.Add(OUTCOME_OF_CONSCRIPT_CONSULTATION.sicRecommendations);
                    outcomeOfConscriptConsultation.Fetch();
                    outcomeOfConscriptConsultation.CausesLongInspection.RemoveAll();
                    outcomeOfConscriptConsultation.ReasonsForDiscrDiagnosis.RemoveAll();
                    outcomeOfConscriptConsultation.Recommendations.RemoveAll();
                }
                else if (outcomeOfInspection is MOVEMENT_RESULT)
                {
                    MOVEMENT_RESULT movementResult = (MOVEMENT_RESULT)outcomeOfInspection;
                    // Loads the hospital records with CreatedWithResult and the reanimation
                    // syndrome collections for DAY_IN_REANIMATION records. It also loads the
                    // register items, the side collections and the emergency event's CloseDate
                    // used below.
                    movementResult.FetchAttributes =
                        new PathsCollection
                        {
                                        new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, HOSPITAL_RECORD.siaCreatedWithResult }),
                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                        MOVEMENT_RESULT.sicAccompanyingDiseasess,
                                        MOVEMENT_RESULT.sicHospitalReestrItems,
                                        MOVEMENT_RESULT.sicIvlSummaryInformations,
                                        new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sicDayInReanimSyndromeCollections }),
                                        new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate })
                        };
                    movementResult.Fetch();

                    // A result already listed in hospital register items calls Abort and returns
                    // at once, so no link below is touched.
                    if (movementResult.HospitalReestrItems.Count > 0)
                    {
                        process.Abort("ВЫПИСКА УЧТЕНА В СЧЕТ-РЕЕСТРЕ.УДАЛЕНИЕ ЗАПРЕЩЕНО");
                        return;
                    }
                    else
                    {
                        // A SCHET_SLUCH row whose Event equals this result's MedicalRecordID
                        // blocks deletion the same way. Top = 1 only tests for existence.
                        Query schetSluchQuery = new Query(SCHET_SLUCH._Entity);
                        schetSluchQuery.Condition = new Criterion(SCHET_SLUCH.siaEvent, new ConstOperand(movementResult.MedicalRecordID.Value));
                        schetSluchQuery.Top = 1;
                        if (schetSluchQuery.Run().Count > 0)
                        {
                            process.Abort("ВЫПИСКА УЧТЕНА В СЧЕТ-РЕЕСТРЕ.УДАЛЕНИЕ ЗАПРЕЩЕНО");
                            return;
                        }
                    }

                    // Finds every movements division card whose OutcomeRecord is this result. The
                    // return paths load MovementTypeOut, the emergency event's CloseDate and the
                    // reanimation cards.
                    Query mdcQuery = new Query(MOVEMENTS_DIVISION_CARD._Entity);

                    mdcQuery.Condition = new Criterion(MEDICAL_EPISODE.sipOutcomeRecord, new BaseObjectOperand(movementResult));
                    mdcQuery.ReturnAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord);
                    mdcQuery.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
                    mdcQuery.ReturnAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate }));
                    mdcQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards));

                    QueryResult queryResult = mdcQuery.Run();
                    bool changed = false;

                    // Each found card loses its OutcomeRecord link and is saved by its own
                    // KernelUpdateProcess with a KERNEL_UPDATE dependency.
                    foreach (MOVEMENTS_DIVISION_CARD cardForDelete in queryResult)
                    {
                        cardForDelete.OutcomeRecord = null;

                        VCLib.Common.Process updateProcess = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(cardForDelete);
                        process.SetDependencyOn("KERNEL_UPDATE", cardForDelete);
                        process.Add(updateProcess);

                        // Only the first card with MovementTypeOut _1, _6, _7 or _3 is considered
                        // for reopening, and changed blocks the check for later cards. Example:
                        // cards of types _6 then _1 reopen only the _6 card's event.
                        if (!changed)
                        {
                            if (cardForDelete.MovementTypeOut.Value == (short)MOVEMENTS_DIVISION_CARD._MovementTypeOut._1
                                || cardForDelete.MovementTypeOut.Value == (short)MOVEMENTS_DIVISION_CARD._MovementTypeOut._6
                                || cardForDelete.MovementTypeOut.Value == (short)MOVEMENTS_DIVISION_CARD._MovementTypeOut._7
                                || cardForDelete.MovementTypeOut.Value == (short)MOVEMENTS_DIVISION_CARD._MovementTypeOut._3)
                            {
                                changed = true;

                                // changed is set even when CloseDate is already null, so a later
                                // matching card still isn't checked.
                                if (!cardForDelete.Movement.EmergencyEvent.CloseDate.IsNull)
                                {
                                    // Setting IsNull to true clears the close date, and the
                                    // emergency event is then saved by its own
                                    // KernelUpdateProcess.
                                    cardForDelete.Movement.EmergencyEvent.CloseDate.IsNull = true;
                                    updateProcess = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(cardForDelete.Movement.EmergencyEvent);
                                    process.SetDependencyOn("KERNEL_UPDATE", cardForDelete.Movement.EmergencyEvent);
                                    process.Add(updateProcess);
                                }
                            }
                        }
                    }

                    movementResult.AccompanyingDiseasess.RemoveAll();
                    movementResult.IvlSummaryInformations.RemoveAll();

                    // Hospital records that are DAY_IN_REANIMATION or have CreatedWithResult true
                    // are collected for removal. All others stay and only lose their
                    // MovementResult link.
                    List<BaseObject> remove = new List<BaseObject>();
                    foreach (HOSPITAL_RECORD hr in movementResult.HospitalRecords)
                    {
                        if (hr is DAY_IN_REANIMATION || hr.CreatedWithResult.Value)
                        {
                            remove.Add(hr);
                        }
                        else
                        {
                            // The link is set to null before the KernelUpdateProcess is created
                            // for the kept record.
                            hr.MovementResult = null;

                            VCLib.Common.Process updateProcess = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(hr);
                            process.SetDependencyOn("KERNEL_UPDATE", hr);
                            process.Add(updateProcess);
                        }
                    }

                    // Removal happens after the loop, so HospitalRecords is not changed while the
                    // foreach enumerates it.
                    foreach (BaseObject bo in remove)
                    {
                        movementResult.HospitalRecords.Remove(bo);
                    }
                }
                else
                {
                    // The medical episodes are added to the existing FetchAttributes rather than
                    // to a fresh collection, so any paths already in it are fetched as well.
                    outcomeOfInspection.FetchAttributes.Add(OUTCOME_OF_INSPECTION.sicMedicalEpisodes);
                    outcomeOfInspection.Fetch();

                    // Each episode that has an OutcomeRecord gets a KernelUpdateProcess with a
                    // KERNEL_UPDATE dependency and then has the link set to null. Episodes without
                    // one are skipped.
                    foreach (MEDICAL_EPISODE me in outcomeOfInspection.MedicalEpisodes)
                    {
                        if (me.OutcomeRecord != null)
                        {
                            VCLib.Common.Process updateProcess = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(me);
                            process.Add(updateProcess);
                            process.SetDependencyOn("KERNEL_UPDATE", me);

                            me.OutcomeRecord = null;
                        }
                    }
                }
            }
            else if (ambulanceRecord is RECEPTION_DIAGNOSIS)
            {
                // A reception diagnosis fetches and clears its registration diagnosis links.
                RECEPTION_DIAGNOSIS rd = sourceObject as RECEPTION_DIAGNOSIS;
                rd.FetchAttributes = new PathsCollection();
                rd.FetchAttributes.Add(RECEPTION_DIAGNOSIS.sicRegistrationLinkDiagnosiss);
                rd.Fetch();
                rd.RegistrationLinkDiagnosiss.RemoveAll();
            }
            else if (ambulanceRecord is MENTAL_DISPANSERISATION_INIT)
            {
                // The four shared attributes are gathered in one collection. It becomes the fetch
                // list for a PSYCHO or NARCOLOGY init, each with one extra path.
                MENTAL_DISPANSERISATION_INIT mdi = ambulanceRecord as MENTAL_DISPANSERISATION_INIT;
                PathsCollection paths = new PathsCollection();
                paths.Add(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd);
                paths.Add(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationConcomitantDiseasess);
                paths.Add(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationMovenments);
                paths.Add(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationPresences);
                // Only the two named subtypes assign paths and call Fetch, and each clears its own
                // extra collection.
                if (mdi is PSYCHO_DISPANSERISATION_INIT)
                {
                    PSYCHO_DISPANSERISATION_INIT pdi = mdi as PSYCHO_DISPANSERISATION_INIT;
                    pdi.FetchAttributes = paths;
                    pdi.FetchAttributes.Add(PSYCHO_DISPANSERISATION_INIT.sicMentalDiseaseRecords);
                    pdi.Fetch();
                    pdi.MentalDiseaseRecords.RemoveAll();
                }
                else if (mdi is NARCOLOGY_DISPANSERISATION_INIT)
                {
                    NARCOLOGY_DISPANSERISATION_INIT ndi = mdi as NARCOLOGY_DISPANSERISATION_INIT;
                    ndi.FetchAttributes = paths;
                    ndi.FetchAttributes.Add(NARCOLOGY_DISPANSERISATION_INIT.sicNarcologyDispanserisationFiles);
                    ndi.Fetch();
                    ndi.NarcologyDispanserisationFiles.RemoveAll();
                }
                // The four shared links are cleared after the subtype step, for every
                // MENTAL_DISPANSERISATION_INIT.
                mdi.MentalDispanserisationEnd = null;
                mdi.MentalDispanserisationMovenments.RemoveAll();
                mdi.MentalDispanserisationConcomitantDiseasess.RemoveAll();
                mdi.MentalDispanserisationPresences.RemoveAll();
            }
            else if (ambulanceRecord is ANESTHESIOLOGICAL_CARE_CARD)
            {
                // An anesthesiological care card fetches its parameters and movement link. It then
                // detaches the movement and empties the parameters.
                ANESTHESIOLOGICAL_CARE_CARD care = ambulanceRecord as ANESTHESIOLOGICAL_CARE_CARD;
                care.FetchAttributes = new PathsCollection();
                care.FetchAttributes.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters));
                care.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
                care.Fetch();
                care.Movement = null;
                care.AnesthesiologicalCareParameters.RemoveAll();
            }
        }
    }
	}
}
