/*
 * Signs medical document records (CARD_NOTE) and wires this client module into form opening and
 * command menus. It also renders document XML to HTML through an XSLT template and gathers the ids
 * of the selected records. The signing path walks query results and signs pending signatures. It
 * resolves each signer's post and sign role through the shared PostSignRoles cache, which it
 * reads, refreshes and prunes as it goes. Once every signature on a record is signed, it numbers
 * the record, queues one outgoing message per destination and saves a clone. Notify runs before a
 * COMMAND_OPEN_FORM process and swaps in a module-specific form chosen by entity type and context.
 * DefineCommands reshapes the menu for the same contexts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms;
using STOR.Client;
using VCLib.Client;
using VCLib.Client.Controls;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Expressions;
using SELSARIA.Client;

namespace AKUZ.Client
{
    internal partial class EMDRClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Returns the collected error text, which only externalSign mode fills. It returns an
        /// empty string early if the retry dialog is closed with no result, dropping any text
        /// collected so far. Records already counted as signed are saved as clones, so the
        /// QueryResult objects are never saved directly.
        /// </summary>
        private string TraverseCardNotesAndSign(QueryResult qr, int signType, Process process, bool reTry = true, bool externalSign = false)
        {
            // When the list form was opened with the user-folder context, only signatures whose
            // Post equals the current post are handled below; all others are skipped.
            bool userFolderOpening = false;
            StringBuilder errorSB = new StringBuilder();
            StandardListFormParameters parameters = process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters;
            if (parameters != null)
            {
                //Для открытия формы папок, когда нужно реагировать на логику - у папки должен быть контекст User_folder_... , в противном случае не реагируем.
                userFolderOpening = parameters.Context == USER_FOLDER_OPENING;
            }
            // The typed foreach casts every item, so each entry in qr must be a CARD_NOTE.
            foreach (CARD_NOTE cardNote in qr)
            {
                // Records carrying an error message are skipped as a whole: nothing is signed,
                // numbered, queued or saved for them.
                if (cardNote.ErrorDocMessage.IsEmpty)
                {
                    bool hasDelete = false;
                    // A message already AddedToIntegrationBus or Registered marks the record as
                    // sent, and hasDelete then blocks all signing for it.
                    foreach (EMDR_MESSAGE msg in cardNote.EmdrMessages)
                    {
                        if (msg.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.AddedToIntegrationBus || msg.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered)
                        {
                            hasDelete = true;
                            break;
                        }
                    }
                    if (!hasDelete)
                    {
                        // signedCount counts signatures signed before or during this call and
                        // decides whether messages are queued. signingCount counts only those
                        // signed now and decides whether the record is saved.
                        int signedCount = 0;
                        int signingCount = 0;
                        for (int i = 0; i < cardNote.CardNoteFile.CardNoteSignatures.Count; i++)
                        {
                            CARD_NOTE_SIGNATURE cardNoteSign = (CARD_NOTE_SIGNATURE)cardNote.CardNoteFile.CardNoteSignatures[i];
                            if (cardNoteSign.Signed.Value)
                            {
                                signedCount++;
                            }
                            else
                            {
                                // Unsigned signatures whose type equals signType are skipped and
                                // never counted. Example: of 3 signatures, 1 is already signed, 1
                                // is unsigned of signType and 1 gets signed now. That gives
                                // signedCount 2 of 3, so no number or messages are created, but
                                // signingCount is 1 and the record is still saved.
                                if (cardNoteSign.SignType.Value == signType)
                                    continue;

                                if (userFolderOpening && !BaseObject.Equals(cardNoteSign.Post, LocalConfiguration.CurrentPost))
                                    continue;

                                // The outer try exists for the retry dialog. The inner catch
                                // rethrows only when externalSign is false, so this is the path
                                // that reaches the retry handling below.
                                try
                                {
                                    bool has_error = false;
                                    try
                                    {
                                        POST_SIGN_ROLE psr = null;
                                        Dictionary<POST, POST_SIGN_ROLE> postPsrs;
                                        // Cache key for PostSignRoles, made of role code, sign
                                        // type and document type id joined by slashes, e.g.
                                        // "5/0/12".
                                        string currPSRKey = string.Format("{0}/{1}/{2}", cardNoteSign.RoleCode.Value, cardNoteSign.SignType.Value, cardNoteSign.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value);
                                        // Sign type 0 needs a post. With none set, the first post
                                        // cached under this key is taken and mapped to the
                                        // signature's apartment; the break keeps only that first
                                        // entry.
                                        if (cardNoteSign.SignType.Value == 0 && cardNoteSign.Post == null)
                                        {
                                            if (PostSignRoles.TryGetValue(currPSRKey, out postPsrs))
                                            {
                                                foreach (POST post in postPsrs.Keys)
                                                {
                                                    cardNoteSign.Post = post.GetTheSame<POST>(POST.GetPcForSemd(), cardNoteSign.Apartment);
                                                    break;
                                                }
                                            }
                                            // Without a cached post, a modal form asks the user to
                                            // pick one; the choice is read back from the static
                                            // PostSignRoleChangePostForm.post field.
                                            if (cardNoteSign.Post == null)
                                            {
                                                OpenFormProcess.Run(new PostSignRoleChangePostForm(cardNoteSign.CardNoteFile.CardNote.EmdrDocType.Name.Value, cardNoteSign.RoleName.Value, currPSRKey) { SchemaComponent = this }, true);
                                                if (PostSignRoleChangePostForm.post != null)
                                                    cardNoteSign.Post = PostSignRoleChangePostForm.post.GetTheSame<POST>(POST.GetPcForSemd(), cardNoteSign.Apartment);
                                            }
                                        }
                                        // The cached role is refreshed when the key is missing or
                                        // the post is missing under it. It is also refreshed when
                                        // CheckActualityPsr returns true for the cached role's
                                        // name plus id and its update time. Because of the
                                        // short-circuit, postPsrs is left null when the key itself
                                        // is absent.
                                        if (cardNoteSign.SignType.Value == 0 && cardNoteSign.Post != null)
                                        {
                                            //Для подписантов - должностей проверяем актуальность признака несоответствия для должности.
                                            if (!PostSignRoles.TryGetValue(currPSRKey, out postPsrs) || !postPsrs.TryGetValue(cardNoteSign.Post, out psr) || CheckActualityPsr(psr.DataName + psr.PostSignRoleID.Value.ToString(), psr.UpdateTime))
                                            {
                                                // A stale cached role is dropped and psr cleared so
                                                // it is loaded again. A missing key gets a fresh
                                                // dictionary registered. When the key exists but the
                                                // post does not, neither branch runs and the
                                                // existing dictionary is reused.
                                                if (psr != null)
                                                {
                                                    PostSignRoles[currPSRKey].Remove(cardNoteSign.Post);
                                                    psr = null;
                                                }
                                                else if (postPsrs == null)
                                                {
                                                    postPsrs = new Dictionary<POST, POST_SIGN_ROLE>();
                                                    PostSignRoles.Add(currPSRKey, postPsrs);
                                                }
                                                if (psr == null)
                                                {
                                                    // A role found in data is cached under the post. If
                                                    // none is found and the dictionary is empty, the key
                                                    // is removed so the cache keeps no empty entries.
                                                    psr = CARD_NOTE.GetPostSignRole(cardNoteSign);
                                                    if (psr != null)
                                                        postPsrs.Add(cardNoteSign.Post, psr);
                                                    else if (postPsrs.Count == 0)
                                                        PostSignRoles.Remove(currPSRKey);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // All other sign types, and type 0 when no post could
                                            // be resolved, load the role directly without touching
                                            // the cache.
                                            psr = CARD_NOTE.GetPostSignRole(cardNoteSign);
                                        }
                                        // A missing role or a false result from SignDocument marks
                                        // the signature as failed without an exception. It is then
                                        // left uncounted, and the loop moves on without any
                                        // message or retry.
                                        if (psr == null || !CardNoteForm.SignDocument(this, cardNoteSign, psr, externalSign, PostSignRoles, false))
                                        {
                                            has_error = true;
                                        }
                                    }
                                    catch (System.Exception exc)
                                    {
                                        has_error = true;
                                        if(externalSign)
                                        {
                                            errorSB.AppendLine(exc.Message);
                                        } else
                                        {
                                            throw;
                                        }
                                    }
                                    finally
                                    {
                                        // The finally also runs when the inner catch rethrows;
                                        // has_error is true then, so only successful signings are
                                        // counted.
                                        if (!has_error)
                                        {
                                            signedCount++;
                                            signingCount++;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // With reTry, the failure is shown in a retry object form.
                                    // Status 0 repeats the same signature, since i-- cancels the
                                    // loop's increment. Status 1 stops this record's remaining
                                    // signatures but still runs the count check and save below.
                                    // Any other status moves on to the next signature.
                                    if (reTry)
                                    {
                                        CARD_NOTE_SENDING_RETRY retry = (CARD_NOTE_SENDING_RETRY)BaseObject.GetInstance(CARD_NOTE_SENDING_RETRY._Entity, true);
                                        retry.CardNote = cardNote;
                                        retry.Exception.Value = ex.Message;
                                        Process showRetry = OpenFormProcess.Create(retry, true);
                                        CARD_NOTE_SENDING_RETRY rt = showRetry.Run()[showRetry] as CARD_NOTE_SENDING_RETRY;
                                        if (rt != null)
                                        {
                                            if (rt.Status.Value == 0)
                                            {
                                                i--; continue;
                                            }
                                            else if (rt.Status.Value == 1)
                                                break;
                                        }
                                        else
                                            return string.Empty;
                                    }
                                    else if (externalSign)
                                    {
                                        errorSB.AppendLine(ex.Message);
                                    }
                                    else
                                        throw ex;
                                }
                            }
                        }

                        // Queuing happens only when every signature on the record is signed. A
                        // missing document number is generated first so the queued messages refer
                        // to a numbered record.
                        if (signedCount == cardNote.CardNoteFile.CardNoteSignatures.Count)
                        {
                            if (cardNote.DocumentNumber.IsEmpty)
                            {
                                cardNote.GenerateDocNumber();
                            }
                            // Only messages in the NoConnection state count as already queued.
                            // Example: destinations {1, 2} with an existing NoConnection message
                            // for 1 create a single new message for 2; a message for 1 in any
                            // other state would not prevent a new one.
                            List<int> usedCodes = new List<int>();
                            foreach (EMDR_MESSAGE message in cardNote.EmdrMessages)
                            {
                                if (message.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NoConnection)
                                {
                                    usedCodes.Add(message.WhereToSend.Value);
                                }
                            }

                            // One timestamp is taken so every message created in this pass gets
                            // the same CreatedDate.
                            DateTime currentDateTime = DateTime.Now;
                            foreach (int wts in cardNote.GetWhereToSend())
                            {
                                if (!usedCodes.Contains(wts))
                                {
                                    EMDR_MESSAGE msg = (cardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE);
                                    // Each new message gets a fresh GUID string as its id and
                                    // starts in the NoConnection state for its destination code.
                                    msg.MessageID.Value = System.Guid.NewGuid().ToString();
                                    msg.CreatedDate.Value = currentDateTime;
                                    msg.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NoConnection;
                                    msg.WhereToSend.Value = wts;
                                    // Only messages addressed to Vimis carry the record's Vimis
                                    // profiles.
                                    if (wts == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                                    {
                                        msg.VimisProfiles.Value = cardNote.VimisProfiles.Value;
                                    }

                                }
                            }
                        }
                        // The record is saved through a clone, and only when at least one
                        // signature was signed in this call.
                        if (signingCount > 0)
                            cardNote.Clone().Save();
                    }
                }
            }
            return errorSB.ToString();
        }

        /// <summary>
        /// Every notification clears SendOnServer. Only the Before stage of COMMAND_OPEN_FORM is
        /// acted on; all other processes pass through unchanged.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            process.SendOnServer = false;
            if (stage == NotifyStage.Before)
            {
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    IForm newForm = null;
                    // The process object is cast directly, so a non-BaseObject would throw here;
                    // the entity class name then selects the form.
                    BaseObject newObject = (BaseObject)process.Object;
                    string context = process.GetParameter("Context") as string;
                    string objClassName = newObject.Description.Name;
                    switch (objClassName)
                    {
                        case AKUZ.Entities.EMDR_TEMPLATE._Entity:
                            newForm = new EmdrTemplateForm();
                            break;
                        case AKUZ.Entities.EMDR_MESSAGE._Entity:
                            // Messages get their own form only in the two card note contexts; the
                            // "_modal" variant also forces the form to open modally. In any other
                            // context, no form is chosen and the default opening proceeds.
                            if (context == EMDR_CARD_NOTE_CONTEXT)
                                newForm = new EmdrMessageForm();
                            else if (context == "emdr_card_note_modal")
                            {
                                newForm = new EmdrMessageForm();
                                process.SetParameterValue("ForceModal", true);
                            }
                            break;
                        case AKUZ.Entities.CN_CDA_RECIPE._Entity:
                        case AKUZ.Entities.CN_CDA_WEAPON._Entity:
                        case AKUZ.Entities.CN_CDA_TICKET._Entity:
                        case AKUZ.Entities.CARD_NOTE._Entity:
                        case AKUZ.Entities.CN_CDA_HOSPITAL_EPICRIS._Entity:
                        case AKUZ.Entities.CN_CDA_TELECONSULTATION._Entity:
                        case AKUZ.Entities.CN_CDA_DISPANSERISATION._Entity:
                        case AKUZ.Entities.CN_CDA_LABORATORY_PROTOCOL._Entity:
                        case AKUZ.Entities.CN_CDA_MEDICAL_CERTIFICATE._Entity:
                        case AKUZ.Entities.CN_CDA_BIRTH_SERTIFICATE._Entity:
                        case AKUZ.Entities.CN_CDA_DEATH_SERTIFICATE._Entity:
                        case AKUZ.Entities.CN_CDA_DISPENSARY_STATUS._Entity:
                        case AKUZ.Entities.CN_CDA_DOC_PREOP_EPICRIS._Entity:
                        case AKUZ.Entities.CN_CDA_ONC_CONS_PROTOCOL._Entity:
                        case AKUZ.Entities.CN_CDA_NEED_ELDERLY_CARE._Entity:
                        case AKUZ.Entities.CN_CDA_KID_SANATORY_CARD._Entity:
                        case AKUZ.Entities.CN_CDA_MSE_REFERRAL._Entity:
                        case AKUZ.Entities.CN_CDA_PROTOCOL_VRT._Entity:
                        case AKUZ.Entities.CN_CDA_ELECTRMEDDOC._Entity:
                        case AKUZ.Entities.CN_CDA_CONSULTATION_DOCUMENT._Entity:
                        case AKUZ.Entities.CN_CDA_ONKO_PRESCRIBING_DRUG._Entity:
                        case CN_CDA_DOCUMENT_DOCTOR_VISIT._Entity:
                        case CN_CDA_DOCUMENT_SUR_PROTOCOL._Entity:
                        case CN_CDA_ROUTE_TO_CONSULTATION._Entity:
                        case CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT._Entity:
                        case CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY._Entity:
                        case CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM._Entity:
                        case CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4._Entity:
                        case CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE._Entity:
                        case CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP._Entity:
                        case CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE._Entity:
                        case CN_CDA_ADMISSION_TO_DRIVING._Entity:
                        case CN_CDA_DEATH_CERTIFICATE_V5._Entity:
                        case CN_VIMIS_HOSPITAL_EPICRISIS._Entity:
                        case CN_CDA_REF_MEDICAL_SERVICES._Entity:
                        case CN_CDA_DOCUMENT_MEDEXAMINFO._Entity:
                        case CN_CDA_REF_HOSP_REAHAB_EXAM_CONS._Entity:
                        case CN_CDA_DOCUMENT_PREGNANCY_RECORD._Entity:
                        case CN_CDA_DOCUMENT_VMPSMP_DIRECTION._Entity:
                        case CN_CDA_DOC_ADOPT_MED_EXAMINATION._Entity:
                        case CN_CDA_MEDICAL_INDICATIONS_CHILD._Entity:
                        case CN_CDA_MATERINITY_EPICRIS._Entity:
                        case CN_CDA_DSIPANDPMO_EPICRIS._Entity:
                        case CN_BIRTH_HISTORY_PROTOCOL._Entity:
                        case CN_CDA_CHILD_HEALTH_STATE._Entity:
                        case CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN._Entity:
                        case CN_CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO._Entity:
                        case CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3._Entity:
                        case CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET._Entity:
                        case CN_CDA_AMBULATORY_SUMMARY_DOCUMENT._Entity:
                        case CN_VIMIS_CDA_CONSULTATION_DOCUMENT._Entity:
                        case CN_VIMIS_CDA_CONSULTATION_PROTOCOL._Entity:
                        case CN_CDA_HOSPDISSUMMARY_INDIPROFILES._Entity:
                        case CN_CDA_ABSENCE_CONTACTS_INFECTIOUS._Entity:
                        case CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM._Entity:
                        case CN_CDA_DOCUMENT_CHEMICAL_POISONING._Entity:
                        case CN_CDA_DOCUMENT_NEONATAL_SCREENING._Entity:
                        case CN_CDA_CONCLUSION_PRESENCE_DISEASE._Entity:
                        case CN_CDA_HEMOTRANSFUSION_DOCUMENT._Entity:
                        case CN_CDA_ONKO_INPATIENT_TREATMENT._Entity:
                        case CN_CDA_MEDICAL_SERVICES_PAYMENT._Entity:
                        case CN_CDA_ONKO_AMBULANCE_EPICRISIS._Entity:
                        case CN_CDA_DOCUMENT_STAGE_EPICRISIS._Entity:
                        case CN_CDA_DOCUMENT_ONKO_RETRO_DATA._Entity:
                        case CN_CDA_MEDMANIPULATION_PROTOCOL._Entity:
                        case CN_CDA_MINOR_PHYSICAL_EDUCATION._Entity:
                        case CN_CDA_ROUTE_TO_TREATMENT_PLACE._Entity:
                        case CN_CDA_CONSULTATION_PROTOCOL_V4._Entity:
                        case CN_CDA_VACCINATIONS_CERTIFICATE._Entity:
                        case CN_CDA_CONTRAINDICATIONS_TO_GUN._Entity:
                        case CN_CDA_DOCUMENT_PROTOCOLEXTRACT._Entity:
                        case CN_CDA_DOCUMENT_RETURN_REF_EXAM._Entity:
                        case CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT._Entity:
                        case CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL._Entity:
                        case CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE._Entity:
                        case CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL._Entity:
                        case CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO._Entity:
                        case CN_CDA_CONSULTATION_PROTOCOL_RENMEZO._Entity:
                        case CN_VIMIS_PRENATAL_RISKS_CALCULATION._Entity:
                        case CN_CDA_DOCUMENT_VITRO_FERTILIZATION._Entity:
                        case CN_CDA_STUDENT_TEMPORARY_DISABILITY._Entity:
                        case CN_CDA_EXAMINATION_ATTENDING_DOCTOR._Entity:
                        case CN_CDA_LABOROTORY_PROTOCOL_RENMEZO._Entity:
                        case CN_CDA_ONKO_CONSULTATION_PROTOCOL._Entity:
                        case CN_CDA_ONKO_DISPANSERISATION_INIT._Entity:
                        case CN_CDA_DROPOUT_PERSON_STATIC_CARD._Entity:
                        case CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4._Entity:
                        case CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4._Entity:
                        case CN_CDA_DOCUMENT_COMPLETED_MED_APP._Entity:
                        case CN_CDA_DOCUMENT_MEDRECORD_EXTRACT._Entity:
                        case CN_CDA_NO_CONTRAINDICATIONS_SPORT._Entity:
                        case CN_CDA_TRAVELLING_ABROAD_MED_CERT._Entity:
                        case CN_CDA_SURG_INTERVENTION_PROTOCOL._Entity:
                        case CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO._Entity:
                        case CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT._Entity:
                        case CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL._Entity:
                        case CN_CDA_KAS_RENMEZO._Entity:
                        case CN_CDA_ROUTTODIAG._Entity:
                        case CN_CDA_DOCINSPECT._Entity:
                        case CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES._Entity:
                        case CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL._Entity:
                        case CN_CDA_ONKO_CONCILIUM_PROTOCOL._Entity:
                        case CN_CDA_ONKO_NEGLECTED_PROTOCOL._Entity:
                        case CN_CDA_ONKO_RETROSPECTIVE_DATA._Entity:
                        case CN_CDA_COMPLETED_PRESCRIPTIONS._Entity:
                        case CN_CDA_DOCUMENT_ONKO_VMP_TALON._Entity:
                        case CN_CDA_WORK_EXEMPTION_FORDONOR._Entity:
                        case CN_CDA_BLOOD_DONATION_DOCUMENT._Entity:
                        case CN_CDA_DOCUMENT_COUPON_SPACARD._Entity:
                        case CN_CDA_DOC_CHILD_SANATORY_CARD._Entity:
                        case CN_CDA_ONKO_VMP_TALON._Entity:
                        case CN_CDA_ADDITIONALEXAM._Entity:
                        case CN_CDA_MEDCERTIFICATE._Entity:
                        case CN_CDA_NOT_IDENTIFIED._Entity:
                        case CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity:
                        case CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE._Entity:
                        case CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION._Entity:
                        case CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2._Entity:
                        case CN_CDA_CONCLUSION_VETERAN_PROSTHESES._Entity:
                        case CN_CDA_MEDICAL_MANIPULATION_PROTOCOL._Entity:
                        case CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO._Entity:
                        case CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity:
                        case CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY._Entity:
                        case CN_CDA_SUR_OPERATION_DOCUMENT._Entity:
                        case CN_CDA_QUESTIONNAIRE_PROTOCOL._Entity:
                        case CN_CDA_DOCUMENT_DIRECTION_VRT._Entity:
                        case CN_CDA_POISONING_NOTIFICATION._Entity:
                        case CN_CDA_DOCUMENT_SANATORY_CARD._Entity:
                        case CN_CDA_MEDICAL_REPORT_RESULTS._Entity:
                        case CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS._Entity:
                        case CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT._Entity:
                        case CN_CDA_POOL._Entity:
                        case CN_CDA_COUPON_NUMBER_2._Entity:
                        case CN_CDA_REPORT_FOR_ELMK._Entity:
                        case CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE._Entity:
                        case CN_CDA_AUTOPSY._Entity:
                            // Every document entity type listed above shares CardNoteForm, but
                            // only in these contexts; in any other context newForm stays null and
                            // the default opening proceeds.
                            if (context == EMDR_CARD_NOTE_CONTEXT ||
                                context == EMDR_CARD_NOTE_MO_SIGN ||
                                context == "emdr_card_note_reg" ||
                                context == "cda_document" ||
                                context == "emdr_other_folder_context" ||
                                context == ASYNC_SENDING_CONTEXT ||
                                context == USER_FOLDER_OPENING ||
                                context == EMDR_WITH_ERROR_CONTEXT ||
                                context == EMDR_SENT_CONTEXT)
                            {
                                newForm = new CardNoteForm();
                            }
                            // The "cda_document" context also opens the card note form modally.
                            if (context == "cda_document")
                            {
                                process.SetParameterValue("ForceModal", true);
                            }
                            break;
                        default:
                            break;
                    }
                    // The chosen form receives the object and this module as schema component,
                    // then runs as a child COMMAND_OPEN_FORM process added to the current one.
                    if (newForm != null)
                    {
                        newForm.Data = newObject;
                        newForm.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", newForm), true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Stores a form/object pair under the key, replacing any earlier pair with the same key.
        /// It then wakes the template holder's receive loop so the new request is picked up without
        /// waiting for its next cycle.
        /// </summary>
        public static void RequestedDocsAdd(string key, BaseForm form, object obj)
        {
            RequestedDocs[key] = new KeyValuePair<BaseForm, object>(form, obj);
            EMDRDocumentTemplatesHolder.receiveLoop.WakeUp();
        }

        /// <summary>
        /// Changes the command collection only for CARD_NOTE, EMDR_MESSAGE and SIGN_ROLE objects;
        /// others and unlisted contexts leave it untouched.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is AKUZ.Entities.CARD_NOTE)
            {
                AKUZ.Entities.CARD_NOTE cn = (AKUZ.Entities.CARD_NOTE)bo;

                switch (context)
                {
                    // In the doctor form, records get a menu item that runs CheckSignatureProcess
                    // on this module.
                    case "doctorform":
                        {
                            collection.AddToMenu(ProcessCommand.CreateForObject("Просмотр подписей", new Process("CheckSignatureProcess", this), ProcessCommandPurpose.List));
                            break;
                        }
                    // Card note list, async sending and user folder contexts lose the "new"
                    // command. The "regenerate document" command, which does not wait for a
                    // result, is added to the document-actions submenu only when the supervisor
                    // module is loaded.
                    case EMDR_CARD_NOTE_CONTEXT:
                    case ASYNC_SENDING_CONTEXT:
                    case USER_FOLDER_OPENING:
                        {
                            collection.RemoveByName("Новый");
                            if (SupervisorClientModule.IsLoaded)
                            {
                                CommandCollection cc = collection.GetCollection("Действия с документом");
                                Process degenerateProcess = new Process("DegenerateCdaDocProcessName", cn) {NeedReturn = false };
                                ProcessCommand degenerateCmd = ProcessCommand.CreateForObjectDefault("Перегенерировать документ", degenerateProcess, ProcessCommandPurpose.Other);
                                cc.AddToAll(degenerateCmd, "AKUZ.Client", "AKUZ.Client.Resources.arrow_refresh.ico");
                            }
                        }
                    break;
                    // The registration context removes both create and delete, leaving records
                    // read-only in that list.
                    case "emdr_card_note_reg":
                        {
                            collection.RemoveByName("Новый");
                            collection.RemoveByName("Удалить");
                        }
                        break;
                    case "cda_document":
                        collection.RemoveByName("Новый");
                        break;
                    // Records with errors get both a registration-state request and a command that
                    // changes patient data in GIP and resends. Sent records below get only the
                    // state request.
                    case EMDR_WITH_ERROR_CONTEXT:
                        collection.AddToAll(ProcessCommand.CreateForObjectDefault("Запросить результат регистрации", EMDRIntegrationProcess.CreateRequestRegistrationStateProcess(cn), ProcessCommandPurpose.Other), "AKUZ.Client", "AKUZ.Client.Resources.Other2.ico");
                        collection.AddToAll(ProcessCommand.CreateForObjectDefault("Изменить данные в ГИП и переотправить документ", EMDRIntegrationProcess.ChangeDataInGIPForCardNotePatientAndResendDocumentProcess(cn), ProcessCommandPurpose.Other), "AKUZ.Client", "AKUZ.Client.Resources.gip_resend.ico");
                        break;
                    case EMDR_SENT_CONTEXT:
                        collection.AddToAll(ProcessCommand.CreateForObjectDefault("Запросить результат регистрации", EMDRIntegrationProcess.CreateRequestRegistrationStateProcess(cn), ProcessCommandPurpose.Other), "AKUZ.Client", "AKUZ.Client.Resources.Other2.ico");
                        break;
                }
            }
            else if (bo is AKUZ.Entities.EMDR_MESSAGE)
            {
                // Messages always get the standard open-form command. Resending is offered only in
                // the card note context when the local admin module is loaded.
                collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
                    "COMMAND_OPEN_FORM", ProcessCommandPurpose.List), "VCLib.Client",
                    "VCLib.Client.DbControls.Icons.Properties.ico");
                if (context == EMDR_CARD_NOTE_CONTEXT && LocalAdminClientModule.IsLoaded)
                {
                    collection.AddToAll(ProcessCommand.CreateForObjectDefault("Повторно отправить документ", EMDRIntegrationProcess.CreateResendDocumentProcess(bo), ProcessCommandPurpose.Other), "AKUZ.Client", "AKUZ.Client.Resources.Other2.ico");
                }
            }
            else if (bo is AKUZ.Entities.SIGN_ROLE)
            {
                // Sign roles always get the open-form command, plus the resend command in the
                // admin post sign role context when the administration module is loaded.
                collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
                    "COMMAND_OPEN_FORM", ProcessCommandPurpose.List), "VCLib.Client",
                    "VCLib.Client.DbControls.Icons.Properties.ico");
                if (context == "admin_post_sign_role_context" && AdministrationClientModule.IsLoaded())
                {
                    collection.AddToAll(ProcessCommand.CreateForObjectDefault("Повторно отправить документ", EMDRIntegrationProcess.CreateResendDocumentProcess(bo), ProcessCommandPurpose.Other), "AKUZ.Client", "AKUZ.Client.Resources.Other2.ico");
                }
            }
        }

        /// <summary>
        /// Turns CDA XML text into HTML with an XSLT file named by shablon in Templates\IEMKXslt
        /// beside the executing assembly. The template is loaded and compiled on every call.
        /// </summary>
        public static string GetHTML(string strCDA, string shablon)
        {
            try
            {
                // Escaped angle brackets in the text are replaced with words before parsing.
                // Because of this the output carries words instead of the brackets, for example "a
                // &lt; b" comes out as "a  меньше  b".
                string str = strCDA.Replace("&lt;", " меньше ").Replace("&gt;", " больше ").Trim();

                // A template name that does not exist there makes Load throw, and the exception
                // reaches the caller.
                string fileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Templates\IEMKXslt\" + shablon);
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(fileName);
                StringBuilder sb = new StringBuilder();
                using (StringReader factoryReader = new StringReader(str))
                {
                    using (StringWriter factoryWriter = new StringWriter(sb))
                    {
                        using (XmlTextWriter outputWriter = new XmlTextWriter(factoryWriter))
                        {
                            // No XSLT arguments are passed, and the reader's XmlResolver is null,
                            // so external entities and DTDs in the input are not fetched.
                            transform.Transform(new XmlTextReader(factoryReader) { XmlResolver = null }, null, outputWriter);
                        }
                    }
                    // The builder is read only after both writers are disposed, which flushes any
                    // buffered output into it.
                    return sb.ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Collects MedicalRecordID values of selected records. With a GROUP parent, it reads every
        /// sibling subprocess's object; otherwise it reads only this process's object. Objects that
        /// are not CARD_NOTE are skipped.
        /// </summary>
        private List<Guid> GetIdCardNote(Process process)
        {
            List<Guid> guidX = new List<Guid>();
            process.SendOnServer = false;
            // The head process's "GetSelection" flag lets only the first call gather ids. In a
            // group run, every later call for the other selected items returns an empty list, so
            // the ids are not collected twice. The flag counts once present as a bool, even if set
            // to false.
            if (process.GetHeadProcess().GetParameterValue("GetSelection") is bool)
            {
                return guidX;
            }
            // The flag is set before gathering, so it stays set for the head process even when no
            // CARD_NOTE is found and the list comes back empty.
            process.GetHeadProcess().SetParameterValue("GetSelection", true);
            //если выбрано несколько документов
            if ((process.ParentProcess != null) && (process.ParentProcess.Name == "GROUP"))
            {

                foreach (Process subProc in process.ParentProcess)
                {
                    CARD_NOTE card_note;
                    card_note = subProc.Object as CARD_NOTE;
                    if (card_note != null)
                    {
                        if (card_note != null)
                            guidX.Add(((MEDICAL_RECORD)card_note).MedicalRecordID.Value);
                    }
                }
            }
            else //только один выбран
            {
                CARD_NOTE cardNote;
                cardNote = process.Object as CARD_NOTE;
                if (cardNote != null)
                    if (cardNote != null)
                        guidX.Add(((MEDICAL_RECORD)cardNote).MedicalRecordID.Value);
            }
            return guidX;
        }
    }
}
