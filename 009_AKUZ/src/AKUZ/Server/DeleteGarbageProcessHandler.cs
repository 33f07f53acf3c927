/*
 * Server-side handlers that react to the deletion of domain objects. Each *_Notify method takes a
 * Process whose Object is the entity being deleted and loads the child or link attributes it needs
 * by setting FetchAttributes and then calling Fetch. It then either clears dependent child
 * collections with RemoveAll or refuses the deletion by throwing ClientInformationException or
 * calling process.Abort. Helper methods clear every non-calculated child and link of an arbitrary
 * object, judge whether a card note's register messages and the external registry replies permit
 * deletion, and tie an object's KERNEL_DELETE to its parent's within the current transaction.
 * DeleteObjectsFromClientHandler registers the DeleteObjectsFromClient key and answers it by
 * running a DeleteProcess on the process's object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Description;
using AKUZ.Common;
using AKUZ.Common.EDSS;
using VCLib.Services.Entities;
using VCLib.Services.Engines;
using VCLib.Services.Common;
using Step = PriteTra.Expression.Step;
using Path = PriteTra.Expression.Path;
using FILE = VCLib.Entities.FILE;
using PriteTra.Common.Collections;
using AKUZ.Common.Processes;
using PriteTra.Common.Engine;
using PriteTra.Common.ORMapping;
using VCLib.Exceptions;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : BaseHandler
    {

        #region Конструктор

        public DeleteNotifyHandler()
        {
        }

        #endregion

        #region Сборка мусора

        /// <summary>
        /// Dispatches on the runtime type of the file. The first matching subtype is handled and
        /// returns, so an object matching CARD_NOTE_ASSOCIATION never reaches the later type
        /// checks.
        /// </summary>
        private void FILE_Notify(Process process)
        {
            //при удалении карты нужно удалить все связи и всех дочерних

            FILE file = (FILE)process.Object;

            CARD_NOTE_ASSOCIATION cardNoteAssociation = file as CARD_NOTE_ASSOCIATION;
            if (cardNoteAssociation != null)
            {
                // A new PathsCollection replaces any fetch attributes set earlier, so only these
                // two child collections are loaded before both are emptied.
                cardNoteAssociation.FetchAttributes = new PathsCollection();
                cardNoteAssociation.FetchAttributes.Add(CARD_NOTE_ASSOCIATION.sicSignerInfoLinks);
                cardNoteAssociation.FetchAttributes.Add(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations);
                cardNoteAssociation.Fetch(false);
                cardNoteAssociation.SignerInfoLinks.RemoveAll();
                cardNoteAssociation.CardNoteAssociations.RemoveAll();
                return;
            }

            CARD_NOTE_FILE cardNoteFile = file as CARD_NOTE_FILE;
            if (cardNoteFile != null)
            {
                // Signatures must be fetched before RemoveAll so that the list holds the stored
                // rows to remove.
                cardNoteFile.FetchAttributes = new PathsCollection(CARD_NOTE_FILE.sicCardNoteSignatures);
                cardNoteFile.Fetch(false);
                cardNoteFile.CardNoteSignatures.RemoveAll();
                return;
            }

            DIAGNOSTICS_RESULTS_FILE diagnosticsResultsFile = file as DIAGNOSTICS_RESULTS_FILE;
            if (diagnosticsResultsFile != null)
            {
                // The LIS check runs only when the fromLis parameter is absent or converts to
                // false. A parameter that converts to true skips the query, and the file deletion
                // goes ahead.
                if (process.GetParameter("fromLis") == null || !Convert.ToBoolean(process.GetParameter("fromLis")))
                {
                    diagnosticsResultsFile.FetchAttributes = new PathsCollection(DIAGNOSTICS_RESULTS_FILE.sipDiagnosticsResult);
                    diagnosticsResultsFile.Fetch(false);
                    var emdrSectionQuery = new Query();
                    emdrSectionQuery.Top = 1;
                    emdrSectionQuery.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
                    // The diagnostics result is cast to MEDICAL_RECORD, and its MedicalRecordID is
                    // compared with the event's result id. Top = 1 is enough because only the
                    // existence of a row matters.
                    emdrSectionQuery.Condition = new Criterion(IHE_CLINICALDOCUMENT_EVENT.siaResultId, new ConstOperand(((MEDICAL_RECORD)diagnosticsResultsFile.DiagnosticsResult).MedicalRecordID.Value), CriterionOperator.Equal);
                    var rows = emdrSectionQuery.Run();
                    if (rows.Count > 0)
                    {
                        // A matching event aborts the process instead of throwing, unlike most of
                        // the other checks in this class.
                        process.Abort("Результат создан ЛИС, удаление вложенного файла невозможно!");
                    }
                }
                
            }

        }

        private void MEDICAL_SERVICE_POINT_EXCHANGE_LINK_Notify(Process process)
        {
            MEDICAL_SERVICE_POINT_EXCHANGE_LINK msPointExchangeLink = (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)process.Object;
            msPointExchangeLink.FetchAttributes = new PathsCollection();
            msPointExchangeLink.FetchAttributes.Add(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService));
            msPointExchangeLink.FetchAttributes.Add(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument));
            msPointExchangeLink.Fetch();

            // Looks for at least one default exchange point tied to both this link's medical
            // service and its clinical-document exchange point. The single requested value is the
            // exchange id, and only the row count is used.
            QueryValue query = new QueryValue();
            query.EntityName = "AKUZ.DEFAULT_EXCHANGE_POINT";
            query.Top = 1;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(DEFAULT_EXCHANGE_POINT.sipResearch), new BaseObjectOperand(msPointExchangeLink.MedicalService)));
            criteria.Add(new Criterion(new Path(DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument), new BaseObjectOperand(msPointExchangeLink.PointExchangeClinicaldocument)));
            query.Condition = criteria;
            query.Value = DEFAULT_EXCHANGE_POINT.siaLpuResearchExchangeID;
            if (query.Run().Count > 0)
            {
                // Any such default point blocks the deletion, so a link still referenced as a
                // default cannot be removed.
                throw new ClientInformationException("Имеется точка обмена по умолчанию на эту услугу. Удаление запрещено!");
            }
        }

        private void MESSAGE_TO_PORTAVITA_Notify(Process process)
        {
            MESSAGE_TO_PORTAVITA edssMessage = (MESSAGE_TO_PORTAVITA)process.Object;
            edssMessage.FetchAttributes = new PathsCollection();
            // The child parameter records are loaded and then removed, so none are left behind for
            // the deleted message.
            edssMessage.FetchAttributes.Add(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs);
            edssMessage.Fetch();
            edssMessage.MessageToPortavitaParametrs.RemoveAll();
        }

        private void EQUEUE_TABLO_Notify(Process process)
        {
            EQUEUE_TABLO eqTablo = (EQUEUE_TABLO)process.Object;
            eqTablo.FetchAttributes = new PathsCollection();
            eqTablo.FetchAttributes.Add(EQUEUE_TABLO.sicEqueueTabloVisitPlaceLinks);
            eqTablo.Fetch(true);
            eqTablo.EqueueTabloVisitPlaceLinks.RemoveAll();
        }

        /// <summary>
        /// Unlike the other handlers, this one works on the object passed in rather than
        /// process.Object. It reaches the child list through Fields by its string name and clears
        /// it without setting fetch attributes first.
        /// </summary>
        private void INTOXICATION_Notify(Process process, BaseObject obj)
        {
            string relationName = "IntoxicationActChoiseLinks";
            ((ChildList)obj.Fields[relationName]).RemoveAll();
        }

        private void KKM_SETTINGS_Notify(Process process)
        {
            KKM_SETTINGS kkmSettings = (KKM_SETTINGS)process.Object;
            kkmSettings.FetchAttributes = new PathsCollection
            {
                new Path(KKM_SETTINGS.sicKkmWorkerLinks),
            };
            kkmSettings.Fetch(false);
            kkmSettings.KkmWorkerLinks.RemoveAll();
        }

        private void WAITING_LIST_Notify(Process process)
        {
            WAITING_LIST waitingList = (WAITING_LIST)process.Object;
            waitingList.FetchAttributes = new PathsCollection
            {
                new Path(WAITING_LIST.sicWaitingListCalls),
            };
            waitingList.Fetch(false);

            waitingList.WaitingListCalls.RemoveAll();
        }

        private void PATIENT_MEDICATIONS_LIST_Notify(Process process)
        {
            PATIENT_MEDICATIONS_LIST patientMedicationsList = (PATIENT_MEDICATIONS_LIST)process.Object;
            patientMedicationsList.FetchAttributes = new PathsCollection();
            patientMedicationsList.FetchAttributes.Add(new Path(PATIENT_MEDICATIONS_LIST.sipCreateUsers));
            patientMedicationsList.FetchAttributes.Add(new Path(PATIENT_MEDICATIONS_LIST.siaPatientAccording));
            patientMedicationsList.Fetch(false);

            // Deletion is allowed only when PatientAccording is true and the current user equals
            // CreateUsers. For example, a list created by another user throws even when
            // PatientAccording is true.
            if (!patientMedicationsList.PatientAccording.Value || !BaseObject.Equals(LocalConfiguration.CurrentUser, patientMedicationsList.CreateUsers))
            {
                throw new ClientInformationException("Удаление запрещено!");
            }
        }

        private void MASS_SCREENING_DATA_ARCHIVE_Notify(Process process)
        {
            MASS_SCREENING_DATA_ARCHIVE archive = process.Object as MASS_SCREENING_DATA_ARCHIVE;

            // The second path reaches into each data file's PrgDiagnostics, so the Any check below
            // reads values that are already loaded.
            archive.FetchAttributes = new PathsCollection()
            {
                MASS_SCREENING_DATA_ARCHIVE.sichProcessingStatus,
                new Path(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles, MASS_SCREENING_DATA_FILE.sipPrgDiagnostics),
            };

            archive.Fetch();

            // Only an archive whose processing status equals _0 may be deleted. Any other status
            // throws before the files are inspected.
            if (archive.ProcessingStatus.Value!=(int)AKUZ.Entities.MASS_SCREENING_DATA_ARCHIVE._ProcessingStatus._0)
            {
                throw new ClientInformationException("Удаление архива запрещено - можно удалять архив, только со статусом \"Обрабатывается оператором\"");

            }
            // A single file with a non-null PrgDiagnostics is enough to refuse deletion of the
            // whole archive.
            if (archive.MassScreeningDataFiles.Cast<MASS_SCREENING_DATA_FILE>().Any(file => file.PrgDiagnostics != null))
            {
                throw new ClientInformationException("Удаление архива запрещено - есть файлы с внесенными результатами");

            }

            // Files are removed only after both checks pass, so a refused deletion leaves the
            // archive's files untouched.
            archive.MassScreeningDataFiles.RemoveAll();
        }

        private void USER_ANESTHETIC_TEMPLATE_Notify(Process process)
        {
            USER_ANESTHETIC_TEMPLATE anestheticTemplate = (USER_ANESTHETIC_TEMPLATE)process.Object;
            anestheticTemplate.FetchAttributes = new PathsCollection
            {
                new Path(USER_ANESTHETIC_TEMPLATE.sicCareCardDestinations),
            };
            anestheticTemplate.Fetch(false);
            anestheticTemplate.CareCardDestinations.RemoveAll();
        }

        private void CARE_CARD_INFUSION_DESTINATION_Notify(Process process)
        {
            // Uses as with a null check, so an object of another type is ignored instead of
            // causing a cast failure.
            CARE_CARD_INFUSION_DESTINATION destination = process.Object as CARE_CARD_INFUSION_DESTINATION;
            if (destination != null)
            {
                destination.FetchAttributes = new PathsCollection
                {
                    new Path(CARE_CARD_INFUSION_DESTINATION.sicCareCardInfusionAddeds),
                };
                destination.Fetch(false);
                destination.CareCardInfusionAddeds.RemoveAll();
            }
        }
        private static readonly PriteTra.Threading.Locker<string> PIX_Locker = new PriteTra.Threading.Locker<string>();
        private static HashSet<string> _sectionsForDetele = new HashSet<string>();

        /// <summary>
        /// Clears every stored child and link of an object whose attributes are read from its
        /// description at run time. The first pass collects the attribute names to fetch, and after
        /// a single Fetch the second pass empties child lists and clears links. Calculated
        /// attributes are skipped in both passes.
        /// </summary>
        private void RemoveCdaDocument(BaseObject bo)
        {
            bo.FetchAttributes = new PathsCollection();

            var desc = bo.Description;

            foreach (var attrDesc in desc.Attributes.Values)
            {
                if (attrDesc.IsChild || attrDesc.IsLink)
                {
                    if (!attrDesc.IsCalculating)
                    {
                        StepString step = new StepString(attrDesc.Name);

                        bo.FetchAttributes.Add(step);
                    }
                }
            }

            // An object with no child or link attributes is never fetched and is left unchanged.
            if (bo.FetchAttributes.Count > 0)
            {
                bo.Fetch(false);

                foreach (var attrDesc in desc.Attributes.Values)
                {
                    if (attrDesc.IsChild || attrDesc.IsLink)
                    {
                        if (!attrDesc.IsCalculating)
                        {
                            // Child attributes lose all their rows. Link attributes are set to
                            // null only when they hold a value, so links that are already empty
                            // are left as they are.
                            if (attrDesc.IsChild)
                            {
                                ((ChildList)bo.Fields[attrDesc]).RemoveAll();
                            }
                            else if (attrDesc.IsLink && bo.Fields[attrDesc].Value != null)
                            {
                                bo.Fields[attrDesc].Value = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a message passes when its RegistrationState is
        /// 0. It also passes when the state is 2 and Warnings is null or contains none of the three
        /// phrases. For example, state 2 with warnings containing the second phrase fails, which
        /// makes the whole result false. All returns true for a card note that has no messages.
        /// </summary>
        private bool AllMessagesInCreatedOrErrorStatus(CARD_NOTE cardNote)
        {
            return cardNote.EmdrMessages.All(x => ((EMDR_MESSAGE)x).RegistrationState.Value == 0
                                               || ((EMDR_MESSAGE)x).RegistrationState.Value == 2
                                               && (((EMDR_MESSAGE)x).Warnings.Value == null || !((EMDR_MESSAGE)x).Warnings.Value.Contains("зарегистрирован"))
                                               && (((EMDR_MESSAGE)x).Warnings.Value == null || !((EMDR_MESSAGE)x).Warnings.Value.Contains("Идентификатор загружаемого документа с указанным реквизитом ID совпадает с ранее загруженным документом"))
                                               && (((EMDR_MESSAGE)x).Warnings.Value == null || !((EMDR_MESSAGE)x).Warnings.Value.Contains("Отправьте запрос checkStatus, чтобы получить сведения о регистрации этого документа")));
        }

        /// <summary>
        /// Returns true, sometimes with a non-empty error, in three groups of cases: the note is
        /// sent to Iemk; the note is sent to Remd and the registry search finds matches, reports
        /// errors or gives no reply; or an address equals 2 and a message with an EmdrID gets a
        /// check-status reply that is approved, rejected, carries errors or is missing. Otherwise
        /// it returns false with an empty error.
        /// </summary>
        private bool IsDocumentRegistered(CARD_NOTE cardNote, out string error)
        {
            error = string.Empty;
            string docNotRegMsg = "При проверке результата регистрации в РЭМД возникли ошибки, удаление документа невозможно! Повторите попытку позже!";
            var whereToSend = cardNote.GetWhereToSend();
            if (whereToSend.Any(x => EMDR_MESSAGE.AddressCodes.Iemk == (EMDR_MESSAGE.AddressCodes)x))
            {
                return true;
            }

            if (whereToSend.Any(x => EMDR_MESSAGE.AddressCodes.Remd == (EMDR_MESSAGE.AddressCodes)x))
            {
                Process searchProcess;
                // Region _11 uses the RIEMK documents query, keyed by localUid as a string. Every
                // other region searches the registry by LocalUid.
                if (LocalConfiguration.LpuSettings.Region != LPU_SETTINGS._Region._11) 
                {
                    searchProcess = EMDRIntegrationProcess.CreateSearchRegistryItemProcess(new AKUZ.Messaging.SearchRegistryMessage() { LocalUid = cardNote.MedicalRecordID.Value });
                }
                else
                {
                    searchProcess = RIEMKIntegrationProcess.CreateRIEMKGetDocumentsProcess(new Dictionary<string, string>()
                                                                     {
                                                                         {"localUid", cardNote.MedicalRecordID.Value.ToString()},
                                                                     });
                }
                // The reply is taken from the result keyed by the process itself. A reply of any
                // other type becomes null and is treated like a missing reply.
                AKUZ.Messaging.SearchRegistryMessage reply = searchProcess.Run()[searchProcess] as AKUZ.Messaging.SearchRegistryMessage;
                if (reply != null)
                {
                    // The null-conditional chain treats a missing Matches object or list as no
                    // match. Control then falls to the error check and, if that finds nothing, on
                    // to the address-2 check.
                    if (reply.Matches?.SearchMatchesList?.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        if (reply.ErrorList?.Count > 0)
                        {
                            error = docNotRegMsg;
                            // The error codes and messages are joined one per line and traced
                            // under the handler and method name, while the caller gets only the
                            // generic message.
                            TraceWrapper.WriteLine(string.Join(Environment.NewLine, reply.ErrorList.Select(x => x.Code + " " + x.Message).ToList()), nameof(DeleteNotifyHandler) + nameof(IsDocumentRegistered));
                            return true;
                        }
                    }
                }
                else
                {
                    error = docNotRegMsg;
                    return true;
                }
            }
            int vimisAddr = 2; 
            if (whereToSend.Any(x => vimisAddr == x))
            {
                // Messages with an empty EmdrID are skipped. The first decisive reply returns, and
                // a reply in any other state without errors moves on to the next message.
                foreach (EMDR_MESSAGE emdrMessage in cardNote.EmdrMessages)
                {
                    if (!emdrMessage.EmdrID.IsEmpty)
                    {
                        Process checkStatusProcess = EMDRIntegrationProcess.CreateCheckStatusProcess(new AKUZ.Messaging.SearchRegistryMessage() { EmdrID = emdrMessage.EmdrID.Value });
                        AKUZ.Messaging.SearchRegistryMessage reply = checkStatusProcess.Run()[checkStatusProcess] as AKUZ.Messaging.SearchRegistryMessage;
                        if (reply != null)
                        {
                            if (reply.ProcessingState == (int)AKUZ.Entities.ProcessingState.ApprovedByEMDR
                                || reply.ProcessingState == (int)AKUZ.Entities.ProcessingState.RejectedByEMDR)
                            {
                                return true;
                            }
                            else
                            {
                                if (reply.ErrorList?.Count > 0)
                                {
                                    error = docNotRegMsg;
                                    TraceWrapper.WriteLine(string.Join(Environment.NewLine, reply.ErrorList.Select(x => x.Code + " " + x.Message).ToList()), nameof(DeleteNotifyHandler) + nameof(IsDocumentRegistered));
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            error = docNotRegMsg;
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Adds the parent attribute to whatever fetch attributes are already set, then fetches bo.
        /// It then finds, within the current transaction, the KERNEL_DELETE process for the parent
        /// object and calls SetDependencyOn on it with KERNEL_DELETE and bo. If there is no
        /// transaction or no such process, nothing is linked.
        /// </summary>
        private void SetDependency(BaseObject bo, StepString parentAttr, Process process)
        {
            if (bo.FetchAttributes == null)
            {
                bo.FetchAttributes = new PathsCollection();
            }
            bo.FetchAttributes.Add(parentAttr);
            bo.Fetch(false);
            Process deleteTransaction = process.GetTransactionProcess();
            if (deleteTransaction != null)
            {
                deleteTransaction = deleteTransaction.GetSuchProcess(new Process("KERNEL_DELETE", bo.GetAttribute(parentAttr)));
            }
            if (deleteTransaction != null)
            {
                deleteTransaction.SetDependencyOn("KERNEL_DELETE", bo);
            }
        }
        #endregion

    }

    /// <summary>
    /// Обработчик процесса "DeleteObjectsFromClient".
    /// </summary>
    internal class DeleteObjectsFromClientHandler : BaseHandler
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public DeleteObjectsFromClientHandler()
        {

        }

        /// <summary>
        /// Возвращает список ключей обработчика.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            // Extends the base handler's keys instead of replacing them, so the keys the base
            // class registers stay in effect.
            var keys = base.GetProcessKeys();
            keys.Add(new PriteTra.Common.ProcessKey("DeleteObjectsFromClient"));
            return keys;
        }

        /// <summary>
        /// Выполняет необходимую обработку.
        /// </summary>
        /// <param name="process"></param>
        /// <param name="processOutput"></param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Other process names are ignored. For this one, the object is cast to BaseObject and
            // a DeleteProcess is created for it and run.
            if (process.Name == "DeleteObjectsFromClient")
            {
                DeleteProcess.Create((BaseObject)process.Object).Run();
                return;
            }
        }
    }

}
