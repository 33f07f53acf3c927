/*
 * Deletion hooks for several entity types run whenever such an entity is deleted. Each handler
 * takes the entity from process.Object, replaces its FetchAttributes with paths to the dependents
 * it must touch, and calls Fetch so those paths are loaded. It then either empties child
 * collections with RemoveAll, or clears back-references and queues a KernelUpdateProcess for each
 * changed dependent. The card-record handler can also refuse the deletion by throwing
 * ClientInformationException. FetchAttributes must be set before Fetch in every handler, because
 * only the listed paths are requested.
 */
using System.Linq;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Exceptions;
using PriteTra.Common.UI;
using PriteTra.Common;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : BaseHandler
    {
        private void AMBULANCE_CARD_RECORD_Notify(Process process)
        {
            // The cast throws if process.Object is not this type, unlike the pattern-matched
            // handlers further down.
            AMBULANCE_CARD_RECORD cardRecord = (AMBULANCE_CARD_RECORD)process.Object;
            cardRecord.FetchAttributes = new PathsCollection();
            // Registration state, ID and warnings of every message under every note are requested
            // here, so the state checks below can read them after the single Fetch.
            cardRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
            cardRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID));
            cardRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaWarnings));
            cardRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sichWhereToSend));
            cardRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaReadyToBeSent));
            cardRecord.Fetch(true);
            if (cardRecord.CardNotes.Count > 0)
            {
                // Becomes false as soon as any message of any note is in state _1 or _3, and such
                // a state always blocks the deletion.
                bool allInCreatedOrErrorState = true;
                foreach (CARD_NOTE cardNote in cardRecord.CardNotes)
                {
                    foreach (EMDR_MESSAGE emdrMessage in cardNote.EmdrMessages)
                    {
                        if (emdrMessage.RegistrationState.Value == EMDR_MESSAGE._RegistrationState._1 || 
                            emdrMessage.RegistrationState.Value == EMDR_MESSAGE._RegistrationState._3)
                        {
                            allInCreatedOrErrorState = false;
                            // Leaves only the inner loop. The check below then ends the outer loop
                            // too, so the scan stops at the first blocking message.
                            break;
                        }
                    }
                    if (allInCreatedOrErrorState == false)
                    {
                        break;
                    }
                }
                // The lambda below captures this variable and IsDocumentRegistered writes to it,
                // so after the check it holds whatever message that call last produced.
                string error = string.Empty;
                // A note passes if AllMessagesInCreatedOrErrorStatus accepts it, or if
                // IsDocumentRegistered is false for every note. The Any only runs for notes the
                // first test rejects, so error can stay empty. Example: two notes, and every
                // message is in a state other than _1 or _3. If the first helper rejects note A
                // and IsDocumentRegistered is true for note B, All fails and the else branch
                // throws.
                if (allInCreatedOrErrorState && 
                    cardRecord.CardNotes.All(x =>
                    AllMessagesInCreatedOrErrorStatus(x as CARD_NOTE) ||
                    !cardRecord.CardNotes.Any(a => IsDocumentRegistered(a as CARD_NOTE, out error))))
                {
                    // Notes are only removed once every note has passed, so none is deleted while
                    // another still blocks.
                    cardRecord.CardNotes.RemoveAll();
                }
                else
                {
                    var message = $"{cardRecord.Description.Description} была отправлена или уже зарегистрирована. Её удалить нельзя!";
                    // A non-empty text from IsDocumentRegistered takes precedence over the generic
                    // "cannot be deleted" text built above.
                    throw new ClientInformationException(string.IsNullOrEmpty(error)? message : error, 
                        "Ошибка выполнения операции", MessageBoxIcon.Error, null, null);
                }
            }
        }

        private void MDK_POST_Notify(Process process)
        {
            MDK_POST post = (MDK_POST)process.Object;
            post.FetchAttributes = new PathsCollection();
            // Loading sipMdkPost on each task brings in the back-reference that is cleared below.
            post.FetchAttributes.Add(new Path(MDK_POST.sicRehabilitationTasks, REHABILITATION_TASK.sipMdkPost));
            post.Fetch(true);
            foreach (REHABILITATION_TASK task in post.RehabilitationTasks)
            {
                // The task is kept, not deleted. Its link to the post is cleared and saved by its
                // own kernel update.
                task.MdkPost = null;
                process.Add(KernelUpdateProcess.Create(task));
                // Ties this deletion to the KERNEL_UPDATE step for this task, so the cleared
                // reference is part of the same operation.
                process.SetDependencyOn("KERNEL_UPDATE", task);
            }
        }

        private void REHABILITATION_TARGET_Notify(Process process)
        {
            REHABILITATION_TARGET target = (REHABILITATION_TARGET)process.Object;
            target.FetchAttributes = new PathsCollection();
            target.FetchAttributes.Add(new Path(REHABILITATION_TARGET.sicRehabilitationTasks, REHABILITATION_TASK.sipRehabilitationTarget));
            target.Fetch(true);
            foreach (REHABILITATION_TASK task in target.RehabilitationTasks)
            {
                // Same pattern as for posts: the task survives, and only its target reference is
                // cleared and updated.
                task.RehabilitationTarget = null;
                process.Add(KernelUpdateProcess.Create(task));
                process.SetDependencyOn("KERNEL_UPDATE", task);
            }
        }

        private void REHABILITATION_TASK_Notify(Process process)
        {
            REHABILITATION_TASK task = (REHABILITATION_TASK)process.Object;
            task.FetchAttributes = new PathsCollection();
            task.FetchAttributes.Add(new Path(REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks));
            task.Fetch(true);
            // Removes every technology-dictionary link of the task being deleted. Unlike the tasks
            // referring to posts and targets, these links are deleted, not detached.
            task.RehabilitationTechnologyDictionaryLinks.RemoveAll();
        }

        private void MKF_DIAGNOSIS_ELEMENT_Notify(Process process)
        {
            MKF_DIAGNOSIS_ELEMENT element = (MKF_DIAGNOSIS_ELEMENT)process.Object;
            element.FetchAttributes = new PathsCollection();
            element.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_ELEMENT.sicRehabilitationTasks, REHABILITATION_TASK.sipMkfDiagnosisElement));
            element.FetchAttributes.Add(new Path(MKF_DIAGNOSIS_ELEMENT.sicMkfElementReasonDictionaryLinks, MKF_ELEMENT_REASON_DICTIONARY_LINK.sipMkfElementReasonDictionary));
            element.Fetch(true);
            foreach (MKF_ELEMENT_REASON_DICTIONARY_LINK reasonLink in element.MkfElementReasonDictionaryLinks)
            {
                // Reason links are detached from both the dictionary and the element, then updated
                // rather than deleted.
                reasonLink.MkfElementReasonDictionary = null;
                reasonLink.MkfDiagnosisElement = null;
                process.Add(KernelUpdateProcess.Create(reasonLink));
                process.SetDependencyOn("KERNEL_UPDATE", reasonLink);
            }
            // Tasks keep existing. Only their reference to this element is cleared.
            foreach (REHABILITATION_TASK task in element.RehabilitationTasks)
            {
                task.MkfDiagnosisElement = null;
                process.Add(KernelUpdateProcess.Create(task));
                process.SetDependencyOn("KERNEL_UPDATE", task);
            }
        }

        private void EVENT_REHABILITATION_CARD_Notify(Process process)
        {
            EVENT_REHABILITATION_CARD card = (EVENT_REHABILITATION_CARD)process.Object;
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation));
            card.FetchAttributes.Add(new Path(EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation));
            card.FetchAttributes.Add(new Path(EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation));
            card.Fetch(true);
            // The three phase references were requested above, so they are loaded before being set
            // to null.
            card.FirstPhaseRehabilitation = null;
            card.SecondPhaseRehabilitation = null;
            card.ThirdPhaseRehabilitation = null;
        }

        private void PHASE_REHABILITATION_Notify(Process process)
        {
            PHASE_REHABILITATION phase = (PHASE_REHABILITATION)process.Object;
            phase.FetchAttributes = new PathsCollection();
            phase.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis));
            phase.Fetch(true);
            // Clears the single diagnosis reference of the phase.
            phase.MkfDiagnosis = null;
        }

        private void MKF_DIAGNOSIS_Notify(Process process)
        {
            MKF_DIAGNOSIS diagnosis = (MKF_DIAGNOSIS)process.Object;
            diagnosis.FetchAttributes = new PathsCollection();
            diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicMkfDiagnosisElements));
            diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicRehabilitationTargets));
            diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicRehabilitationTasks));
            diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicRehabScaless));
            diagnosis.FetchAttributes.Add(new Path(MKF_DIAGNOSIS.sicMdkPosts));
            diagnosis.Fetch(true);
            // All five dependent collections are removed outright. None of them is detached.
            diagnosis.MkfDiagnosisElements.RemoveAll();
            diagnosis.MdkPosts.RemoveAll();
            diagnosis.RehabilitationTargets.RemoveAll();
            diagnosis.RehabilitationTasks.RemoveAll();
            diagnosis.RehabScaless.RemoveAll();
        }

        private void ANESTHESIOLOGICAL_CARE_PARAMETER_Notify(Process process)
        {
            // Pattern matching means any other object type is ignored silently instead of failing
            // the cast.
            if (process.Object is ANESTHESIOLOGICAL_CARE_PARAMETER anestesiologicalCareParameter)
            {
                anestesiologicalCareParameter.FetchAttributes = new PathsCollection();
                anestesiologicalCareParameter.FetchAttributes.Add(new Path(ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters));
                anestesiologicalCareParameter.FetchAttributes.Add(new Path(ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters));
                anestesiologicalCareParameter.FetchAttributes.Add(new Path(ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters));
                // Fetch(false) here and below, unlike the Fetch(true) calls above.
                anestesiologicalCareParameter.Fetch(false);
                anestesiologicalCareParameter.InhalationalAnestheticParameters.RemoveAll();
                anestesiologicalCareParameter.IntravenousBolusParameters.RemoveAll();
                anestesiologicalCareParameter.IntravenousDripParameters.RemoveAll();
            }
        }

        private void CDA_DICTONARY_BASE_Notify(Process process)
        {
            // Only the laboratory grouper subtype has dependents to remove. For any other
            // dictionary object the handler does nothing.
            if (process.Object is CDA_DIC_LABORATORY_GRUPPER cdaDicLabGrupper)
            {
                cdaDicLabGrupper.FetchAttributes = new PathsCollection();
                cdaDicLabGrupper.FetchAttributes.Add(new Path(CDA_DIC_LABORATORY_GRUPPER.sicCdaDicLaboratoryGrupperLinkers));
                cdaDicLabGrupper.Fetch(false);
                cdaDicLabGrupper.CdaDicLaboratoryGrupperLinkers.RemoveAll();
            }
        }

        private void MOVEMENTS_DIVISION_REANIMATION_CARD_Notify(Process process)
        {
            MOVEMENTS_DIVISION_REANIMATION_CARD card = (MOVEMENTS_DIVISION_REANIMATION_CARD)process.Object;
            card.FetchAttributes = new PathsCollection();
            // Attributes are added directly rather than wrapped in Path, and Fetch is called
            // without an argument.
            card.FetchAttributes.Add(MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks);
            card.FetchAttributes.Add(MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationSyndromeLinks);
            card.Fetch();
            // Both link collections are removed outright with the card.
            card.ReanimationServiceLinks.RemoveAll();
            card.ReanimationSyndromeLinks.RemoveAll();
        }
    }
}
