/*
 * Registers a registry menu command for issuing documents and chooses the UI form to open for card
 * notes and related records. The choice depends on the entity name and on the context string sent
 * with the open-form process. Prepare runs the document-issuing loop and opens forms for copies
 * and recipients. Notify runs after an open-form process and picks a form for each card-note
 * document entity by context. In doctor and recipe contexts it may first ask the user for a
 * template and build the file content from it. DefineCommands swaps or removes toolbar commands
 * for card notes and templates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Acts both as a client module, through the Prepare and Notify overrides, and as a command
    /// provider for object toolbars. Card-note entities get their forms in Notify, while copies and
    /// recipients get theirs in Prepare.
    /// </summary>
    class IssuedDocumentsClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Module identity that IsLoaded passes to the module processor; other code can call
        /// IsLoaded to check whether this module is present before relying on it.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "IssuedDocumentsClientModule");
        /// <summary>
        /// Passed twice to the issuance form opened in Prepare. Notify compares the open-form
        /// context parameter against this value, and a card note opened with it gets
        /// MedicalDocumentsInfoForm.
        /// </summary>
        private const string Context = "Issueddocument";

        /// <summary>
        /// The command added under the "Регистратура" menu starts DocumentMakeProcess, which
        /// Prepare handles without sending it to the server.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            commands.GetCollectionForMenu("Регистратура").AddToMenu(new ProcessCommand("Выдача справок", DocumentMakeProcess.ProcessName));
        }

        /// <summary>
        /// Extends the base list so that an open-form process for each entity in
        /// CARD_NOTE.CardNoteEntities reaches Notify; Notify does the form selection for those
        /// entities.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            foreach (string entity in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey(OpenFormProcess.Name, entity));
            }
            return keys;
        }

        /// <summary>
        /// Claims DocumentMakeProcess with no object, open-form for every card-note entity, and
        /// open-form for copies and recipients. For card-note entities Prepare finds no matching
        /// case and adds no form, so the form is chosen later in Notify.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(DocumentMakeProcess.ProcessName, null));
            foreach (string entity in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey(OpenFormProcess.Name, entity));
            }
            keys.Add(new ProcessKey(OpenFormProcess.Name, CARD_NOTE_COPYS._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, CARD_NOTE_RECIPIENT._Entity));
            return keys;
        }

        /// <summary>
        /// Static check that other modules can use without holding an instance of this class.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Dispatches on the process name. Names other than the two handled cases pass through
        /// untouched, with SendOnServer left as it was.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case DocumentMakeProcess.ProcessName:
                    {
                        // Keeps the issuing process on the client, because all of its work is done
                        // by the form loop below.
                        process.SendOnServer = false;
                        AMBULANCE_EVENT ambulanceEvent;
                        Process creationProcess;
                        // Reopens the issuance form each time its run returns an AMBULANCE_EVENT,
                        // so the user can issue several documents in a row. Run returns results
                        // keyed by process, and the "as" cast yields null for a missing or
                        // differently typed result, which ends the loop. Example: two runs
                        // returning events and then a close that returns nothing give three form
                        // openings.
                        do
                        {
                            creationProcess =
                                OpenFormProcess.Create(
                                    new IssuanceofDocumentsFormNew(Context, CARD_NOTE._Entity, Context)
                                    {
                                        SchemaComponent = this
                                    }, true);
                            var processResult =
                                creationProcess.Run()[creationProcess] as AMBULANCE_EVENT;
                            ambulanceEvent = processResult;
                        } while (ambulanceEvent != null);
                        break;
                    }
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        // The process object must be a BaseObject; any other type throws here.
                        BaseObject bo = (BaseObject)process.Object;

                        IForm form = null;
                        // Only copies and recipients get a form at this stage; every other entity
                        // leaves form null, and no child process is added.
                        switch (bo.Description.Name)
                        {
                            case CARD_NOTE_COPYS._Entity:
                                form = new CopyMedicalDocumentsInfoForm();
                                break;
                            case CARD_NOTE_RECIPIENT._Entity:
                                form = new CardNoteRecipientForm();
                                break;
                        }

                        if (form != null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                            // The form travels inside a nested open-form process added to the
                            // current one, which carries the bound data and this module as schema
                            // component.
                            process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        }

                        // Set whether or not a form was found, so open-form processes claimed by
                        // this module never go to the server from Prepare.
                        process.SendOnServer = false;
                        break;
                    }
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Applied to every notified process and stage, including those the branch below
            // ignores.
            process.SendOnServer = false;
            // Only the After stage of open-form is handled; the Before stage and other process
            // names change nothing beyond SendOnServer.
            if (stage == NotifyStage.After && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                // Если в процесс отправлен объект CARD_NOTE.Entity, то необходимо определить из какой 
                // формы(контекста) был вызван процесс после того, как будет произведен поиск этой формы
                BaseObject bo = (BaseObject)process.Object;
                // A non-string parameter or a missing one gives null, which matches none of the
                // named contexts below and so falls to ThirdPartyDocumentsAddForm.
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

                IForm form = null;
                // All card-note document entities share one context-driven branch; an entity name
                // not listed leaves form null and opens nothing here. A new document entity type
                // must be added to this case list to get a form.
                switch (bo.Description.Name)
                {
                    case CARD_NOTE._Entity:
                    case CN_CDA_HOSPITAL_EPICRIS._Entity:
                    case CN_CDA_TELECONSULTATION._Entity:
                    case CN_CDA_DISPANSERISATION._Entity:
                    case CN_CDA_LABORATORY_PROTOCOL._Entity:
                    case CN_CDA_MEDICAL_CERTIFICATE._Entity:
                    case CN_CDA_BIRTH_SERTIFICATE._Entity:
                    case CN_CDA_DEATH_SERTIFICATE._Entity:
                    case CN_CDA_DISPENSARY_STATUS._Entity:
                    case CN_CDA_DOC_PREOP_EPICRIS._Entity:
                    case CN_CDA_ONC_CONS_PROTOCOL._Entity:
                    case CN_CDA_NEED_ELDERLY_CARE._Entity:
                    case CN_CDA_KID_SANATORY_CARD._Entity:
                    case CN_CDA_MSE_REFERRAL._Entity:
                    case CN_CDA_PROTOCOL_VRT._Entity:
                    case CN_CDA_ELECTRMEDDOC._Entity:
                    case CN_CDA_CONSULTATION_DOCUMENT._Entity:
                    case CN_CDA_ONKO_PRESCRIBING_DRUG._Entity:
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
                    case CN_CDA_RECIPE._Entity:
                    case CN_CDA_WEAPON._Entity:
                    case CN_CDA_TICKET._Entity:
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
                        // Context checks run in order, and the first match decides the form;
                        // MedicalDocumentsInfoForm is reached only with the Context constant used
                        // by the issuance loop in Prepare.
                        if (context == Context)
                        {
                            form = new MedicalDocumentsInfoForm();
                        }
                        else if (context == AddInfoAboutDocumentForm.AdditionalContext)
                        {
                            form = new AddInfoAboutDocumentForm();
                        }
                        else if (context == MakeCopyForm.AdditionalContext)
                        {
                            form = new MakeCopyForm();
                        }
                        else if (context == DoctorDoneListForm.Context || context == DoctorListForm.Context || context == RecipeClientModule.RecipeContext)
                        {
                            // The cast assumes each listed entity type is a CARD_NOTE; otherwise
                            // it throws before any form is chosen.
                            CARD_NOTE cardNote = (CARD_NOTE)bo;
                            // Template selection runs only for a new note with neither an EMDR
                            // document type nor a file; existing or already filled notes open
                            // CardNoteForm directly.
                            if (bo.IsNew && cardNote.EmdrDocType == null && cardNote.CardNoteFile == null)
                            {
                                BaseObjectDescription boDescription =
                                    BaseObject.GetObjectDescription(MEDICAL_EXAMINATION._Entity);
                                // The filter is built on the template's EMDR template link and is
                                // given to the list through HiddenFilterLexem.
                                Criteria cr = new Criteria();
                                cr.Add(new Criterion(
                                    new Path(CARD_NOTE_TEMPLATE.sipEmdrTemplate),
                                    new BaseObjectOperand(EMDR_TEMPLATE._Entity, null, null)));
                                // Single selection from the card-note template list in the
                                // caller's context. The fetch paths load the name, content, file
                                // description and document type, which are exactly the values read
                                // from the chosen template below.
                                StandardListFormParameters param = new StandardListFormParameters();
                                param.Entity = CARD_NOTE_TEMPLATE._Entity;
                                param.AutoSelectNewObject = true;
                                param.MultiSelect = false;
                                param.Context = context;
                                param.FetchAttributes = new PathsCollection();
                                param.FetchAttributes.Add(new Path(FILE.siaName));
                                param.FetchAttributes.Add(new Path(FILE.siaContent));
                                param.FetchAttributes.Add(new Path(FILE.siaFileDescription));
                                param.FetchAttributes.Add(new Path(CARD_NOTE_TEMPLATE.sichTypeDocument));
                                param.HiddenFilterLexem = cr;

                                // A cancelled list, or a selection that is not a
                                // CARD_NOTE_TEMPLATE, becomes null and takes the else branch.
                                object listObject = OpenListProcess.OpenListModal(param);
                                CARD_NOTE_TEMPLATE template = listObject as CARD_NOTE_TEMPLATE;

                                if (template != null)
                                {
                                    // The file is created in the note's own apartment and linked
                                    // both ways, through cardFile.CardNote and
                                    // cardNote.CardNoteFile, before content is generated.
                                    CARD_NOTE_FILE cardFile = (CARD_NOTE_FILE)cardNote.Apartment.GetInstance(CARD_NOTE_FILE._Entity, true);
                                    cardFile.CardNote = cardNote;
                                    cardFile.Name.Value = template.Name.Value;
                                    cardFile.FileDescription.Value = template.FileDescription.Value;
                                    cardNote.CardNoteFile = cardFile;
                                    cardNote.DocumentType.Value = template.TypeDocument.Value;
                                    cardNote.EmdrBaseObjectName.Value = CARD_NOTE._Entity;
                                    cardNote.EmdrBaseObjectID.Value = cardNote.MedicalRecordID.Value.ToString();
                                    // One timestamp is read, so posting date, record time and
                                    // record date agree; RecordDate keeps only the date part, so
                                    // 14:35 on a given day is stored as midnight of that day.
                                    DateTime current = LocalConfiguration.GetDateTime();
                                    cardNote.PostingDate.Value = current;
                                    cardNote.RecordTime.Value = current;
                                    cardNote.RecordDate.Value = current.Date;
                                    // Post and division come from the current local configuration,
                                    // so the note is attributed to the signed-in post's division.
                                    cardNote.Post = LocalConfiguration.CurrentPost;
                                    cardNote.Division = LocalConfiguration.CurrentPost.Division;
                                    cardNote.Name.Value = template.Name.Value;
                                    cardNote.Descr.Value = cardNote.Description.Description;

                                    // Generates the document from the template content and name
                                    // through a client process, then stores the first report's
                                    // content in the new file; this relies on the run returning at
                                    // least one result.
                                    Process documentCreatingProcess = new Process(CardNotesProcessNames.CREATE_DOCUMENT_FROM_MEMORY, cardNote);
                                    documentCreatingProcess.SetParameterValue(CardNoteClientModule.TEMPLATE_CONTENT_PARAMETER, template.Content.Value);
                                    documentCreatingProcess.SetParameterValue(CardNoteClientModule.TEMPLATE_NAME_PARAMETER, template.Name.Value);
                                    documentCreatingProcess.SetParameterValue("NEED_FETCH", true);
                                    documentCreatingProcess.SetParameterValue(CardNoteClientModule.SMART_FETCH_MEMORY_PARAMETER, true);
                                    ReportResults results = (ReportResults)documentCreatingProcess.Run()[documentCreatingProcess];
                                    cardFile.SetContent(results[0].Content);
                                }
                                else
                                {
                                    // The process is flagged to stop when no template was chosen;
                                    // form assignment below still runs in this case.
                                    process.StopProcessing = true;
                                }
                            }
                            form = new CardNoteForm();
                        }
                        else if (context == "request_run_type")
                        {
                            // Loads the EMDR template's lexem and document type through
                            // FetchCardNoteData before the copy below reads
                            // EmdrTemplate.EmdrDocType. Without that fetch the type may not be
                            // available.
                            CARD_NOTE cardNote = (CARD_NOTE)bo;
                            cardNote.FetchAttributes = FetchCardNoteData();
                            cardNote.Fetch();
                            cardNote.EmdrBaseObjectName.Value = CARD_NOTE._Entity;
                            cardNote.EmdrBaseObjectID.Value = cardNote.MedicalRecordID.Value.ToString();
                            DateTime current = LocalConfiguration.GetDateTime();
                            cardNote.PostingDate.Value = current;
                            cardNote.RecordTime.Value = current;
                            cardNote.RecordDate.Value = current.Date;
                            // The document type is copied only when the template carries one;
                            // otherwise the note keeps its current EmdrDocType.
                            if (cardNote?.EmdrTemplate?.EmdrDocType != null)
                            {
                                cardNote.EmdrDocType = cardNote.EmdrTemplate.EmdrDocType;
                            }

                            form = new CardNoteForm();
                        }
                        else if (context == Contexts.TEMPLATE_CONTEXT ||
                            context == Contexts.CARD_NOTE_CONTEXT ||
                            context == Contexts.CARD_NOTE_CONTEXT_REG ||
                            context == Contexts.CDA_DOCUMENT_CONTEXT ||
                            context == Contexts.OTHER_CONTEXT ||
                            context == Contexts.SENT_CONTEXT ||
                            context == Contexts.CARD_NOTE_CONTEXT_MO_SIGN ||
                            context == Contexts.CONTEXT_WITH_ERRORS ||
                            context == Contexts.ASYNC_CONTEXT ||
                            context == Contexts.USER_FOLDER_CONTEXT)
                        {
                        }
                        else
                        {
                            // Any other context, including a null one, opens the form for adding
                            // third-party documents.
                            form = new ThirdPartyDocumentsAddForm();
                        }
                        break;
                }

                // Same attach step as in Prepare: the chosen form gets the object and this module,
                // and it is wrapped in a child open-form process.
                if (form != null)
                {
                    form.Data = bo;
                    form.SchemaComponent = this;
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }

                process.SendOnServer = false;
            }
        }

        /// <summary>
        /// Builds fetch paths through the note's EMDR template: its lexem and its document type's
        /// code and name. The "request_run_type" branch uses this so the template's document type
        /// is loaded before it is copied onto the note.
        /// </summary>
        public static PathsCollection FetchCardNoteData()
        {
            PathsCollection fetchAttribute = new PathsCollection();
            fetchAttribute.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaLexem));
            fetchAttribute.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaCode));
            fetchAttribute.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));

            return fetchAttribute;
        }

        /// <summary>
        /// Explicit interface member, so it is called only through ICommandsProvider.
        /// </summary>
        void ICommandsProvider.DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // For card notes the properties command is replaced: it is removed, and an open-form
            // command with the properties icon is added both to the toolbar and to all command
            // places, so the usual properties action opens the form chosen in Notify.
            if (bo is CARD_NOTE)
            {
                collection.RemoveByName(Commands.PROPERTIES_COMMAND_NAME);
                collection.AddToToolBar(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Name, ProcessCommandPurpose.Open), ClientRoot.CLIENT_BASE_ICONS_PATH, "VCLib.Client.DbControls.Icons.Properties.ico");
                collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Name, ProcessCommandPurpose.Open), ClientRoot.CLIENT_BASE_ICONS_PATH, "VCLib.Client.DbControls.Icons.Properties.ico");
            }
            else
            if (bo is CARD_NOTE_TEMPLATE)
            {
                // Templates shown in doctor lists or the recipe context lose the command named
                // "Удалить"; the match is by that exact display name, so other contexts keep it.
                if (context == DoctorListForm.Context || context == DoctorDoneListForm.Context || context == RecipeClientModule.RecipeContext)
                {
                    collection.RemoveByName("Удалить");
                }
            }

        }

    }
}
