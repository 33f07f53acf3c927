/*
 * Supplies static helpers that turn an Event value into an object-description name and build
 * Criteria that filter events by their type for a given form context. As a data form it also
 * manages card notes, the documents made from EMDR templates, for an AMBULANCE_CARD_RECORD or
 * another object on the form. DefineCommands loads the matching templates once into etDict and
 * hands them, with attrsHash, to EMDRClientModule to build commands. BeforeValidate fetches the
 * record's notes and removes those that DegenerateCda accepts. It then creates notes for templates
 * that still lack one, or lists them in requiredDocuments, which makes IsValid fail. The
 * editedAfterCnCreated flag links these steps: SetDirty raises it, and each note creation or save
 * check lowers it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.WinForms.Controls;
using PriteTra.Processes.UI;
using PriteTra.Attributes;
using PriteTra.Description;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form whose static members can be used without an instance, while its instance members
	/// drive card note creation around validation.
	/// </summary>
	public class AKUZDataForm : VCLibDataForm
	{
        /// <summary>
        /// Maps each named Event to its description name, for example Event.Prg gives
        /// "AKUZ.PRG_EVENT". DefaultEventType returns the caller's defaultEventType unchanged, even
        /// if it is null. Any other value, such as a number cast to Event, throws
        /// InvalidEnumArgumentException carrying that number.
        /// </summary>
        public static string GetEventType(Event currentEvent, string defaultEventType)
        {
            switch (currentEvent)
            {
                case Event.MentalInspection:
                    return "AKUZ.MENTAL_INSPECTION_EVENT";
                case Event.Conscript:
                    return "AKUZ.CONSCRIPT_CONSULTATION_EVENT";
                case Event.Traumatology:
                    return "AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT";
                case Event.Motherhood:
                    return "AKUZ.MOTHERHOOD_EVENT";
                case Event.Prg:
                    return "AKUZ.PRG_EVENT";
                case Event.Mmg:
                    return "AKUZ.MMG_EVENT";
                case Event.Emergency:
                    return "AKUZ.EMERGENCY_EVENT";
                case Event.EmergencyCall:
                    return "AKUZ.EMERGENCY_CALL_EVENT";
                case Event.Examination:
                    return "AKUZ.EXAMINATION_BASE";
                case Event.VaccinationEvent:
                    return "AKUZ.VACCINATION_EVENT";
                case Event.DefaultEventType:
                    return defaultEventType;
                default:
                    throw new InvalidEnumArgumentException(currentEvent.ToString(), (int)currentEvent, currentEvent.GetType());
            }
        }

        /// <summary>
        /// Chooses the event filter by an exact, case-sensitive match on the context string. A
        /// context that matches no case, including null (a null string matches no case label in
        /// C#), falls to the default branch and gets GetAmbulanceEventCriteria.
        /// </summary>
        public static Criteria CriteriaByFormContext(string context)
        {
            switch (context)
            {
                // фильтруются по результатам отдельно
                case "MedicalCertificatePrintCtx":
                    // An empty Criteria adds no restriction on event type here.
                    Criteria criteria = new Criteria();
                    return criteria;

                //Наблюдение беременных
                case "PRGClientModule.OperatorContext":
                case "PRGClientModule.RegistryContext":
                    return GetPrgEventCriteria();

                case "MMGClientModule.OperatorContext":
                case "MMGClientModule.RegistryContext":
                    return GetMmgEventCriteria();

                //Срочный вызов. Опьянение
                case "IntoxicationContext":
                    return GetIntoxicationEventCriteria();

                //Срочный вызов.Неотложка
                case "emergency":
                    return GetEmergenceEventCriteria();

                //clinical
                default:
                    return GetAmbulanceEventCriteria();
            }
        }

        /// <summary>
        /// Adds five criteria on siaType, one for each of five event descriptions, each built with
        /// the extra true argument that the single-type helpers below leave out. The descriptions
        /// are looked up by name on every call, so nothing is cached between calls.
        /// </summary>
        public static Criteria GetAmbulanceEventCriteria()
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index), true));
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index), true));
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index), true));
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.CLINICAL_AMBULANCE_EVENT").Index), true));
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
            return criteria;
        }

        /// <summary>
        /// Single criterion comparing siaType with the index of the emergency event description.
        /// </summary>
        public static Criteria GetEmergenceEventCriteria()
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index)));
            return criteria;
        }

        /// <summary>
        /// Single criterion comparing siaType with the index of the MMG event description.
        /// </summary>
        public static Criteria GetMmgEventCriteria()
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index)));
            return criteria;
        }

        /// <summary>
        /// Single criterion comparing siaType with the index of the PRG event description.
        /// </summary>
        public static Criteria GetPrgEventCriteria()
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index)));
            return criteria;
        }

        /// <summary>
        /// Single criterion comparing siaType with the index of the intoxication event description.
        /// </summary>
        public static Criteria GetIntoxicationEventCriteria()
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index)));
            return criteria;
        }
        /// <summary>
        /// Keyed by string, each entry mapping a Path to a nullable int. This form only creates it
        /// and passes it to EMDRClientModule.AppendMedicalDocumentationCommands; any filling
        /// happens there.
        /// </summary>
        private Dictionary<string, Dictionary<Path, int?>> attrsHash = new Dictionary<string, Dictionary<Path, int?>>();
        /// <summary>
        /// True once SetDirty has run since the last card note creation or save check.
        /// BeforeValidate passes a note to DegenerateCda only while this is true.
        /// </summary>
        private bool editedAfterCnCreated = false;
        /// <summary>
        /// Set back to null when a card note is created in ExecCommand, together with the context
        /// command state notification.
        /// </summary>
        private CommandCollection contextCommands = null;
        /// <summary>
        /// Lines naming documents that must be created by hand. While it is non-empty, IsValid
        /// shows it and fails. CreateCdaDocuments rebuilds it, and BeforeValidate clears it when no
        /// template is pending.
        /// </summary>
        StringBuilder requiredDocuments = new StringBuilder();
        /// <summary>
        /// Templates for the current record, each paired with two flags that start as false. It is
        /// built on the first DefineCommands call that has a record and is never rebuilt here, so
        /// later calls reuse the same templates.
        /// </summary>
        protected Dictionary<EMDR_TEMPLATE, KeyValuePair<bool, bool>> etDict;
        /// <summary>
        /// Ctrl+Enter is handled only on a top-level form, where ParentControl is null. It closes
        /// the form through CloseFormProcess if a default FormCommand coded "DefaultCommandOK"
        /// exists. The key is reported as handled either way, so the base class never sees it.
        /// Forms nested in another control pass the key to the base unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter | Keys.Control) && this.ParentControl == null)
            {
                foreach (Command command in this.FormCommands)
                {
                    FormCommand FcCommand = command as FormCommand;
                    if (FcCommand != null && FcCommand.Default && FcCommand.Code == "DefaultCommandOK")
                    {
                        CloseFormProcess.Run(this);
                        break;
                    }
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Переопределяется для добавления команд для формы.
        /// </summary>
        /// <param name="collection">Коллекция команд</param>
        /// <param name="bo">Объект на форме</param>
        /// <param name="context">Контекст открытия формы</param>
        /// <param name="requestType">Тип запроса при создании команд</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Base commands are added first, and EMDR commands are appended after them only when
            // the EMDR module is loaded and the form holds a record.
            base.DefineCommands(collection, bo, context, requestType);
            if (EMDRClientModule.IsLoaded)
            {
                AMBULANCE_CARD_RECORD acr = DataObject as AMBULANCE_CARD_RECORD;
                if (acr != null)
                {
                    if (etDict == null)
                    {
                        var entTypeDescrs = new List<int>();
                        var currObjDescr = ((AMBULANCE_CARD_RECORD)acr).Description;
                        var stopDescr = BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD").BaseDescription;
                        // Collects the record's own description index and those of its ancestors,
                        // comparing by Name and stopping before the base of
                        // AKUZ.AMBULANCE_CARD_RECORD, so AMBULANCE_CARD_RECORD itself is included.
                        // For a subtype X of it the list is [X.Index,
                        // AMBULANCE_CARD_RECORD.Index]. If the chain never meets that name, it
                        // runs up to the root.
                        for (var descr = currObjDescr; descr != null && descr.Name != stopDescr.Name; descr = descr.BaseDescription)
                        {
                            entTypeDescrs.Add(descr.Index);
                        }
                        var prc = new Process("GetEMDRTemplatesProcess");
                        prc.SendOnServer = false;
                        prc.SetParameterValue("ConvertionFromEntity", entTypeDescrs);
                        prc.SetParameterValue("context", Context);
                        // The process result is read by indexing the returned results with the
                        // process itself.
                        var ets = prc.Run()[prc] as List<EMDR_TEMPLATE>;
                        etDict = new Dictionary<EMDR_TEMPLATE, KeyValuePair<bool, bool>>(ets.Count);
                        foreach (var et in ets)
                        {
                            etDict.Add(et, new KeyValuePair<bool, bool>(false, false));
                        }
                    }
                    EMDRClientModule.AppendMedicalDocumentationCommands(collection, acr, this, requestType, etDict, attrsHash);
                }
            }
        }
        /// <summary>
        /// Clears both references on the record and marks them as not edited, so the clearing does
        /// not count as a user change. The base step then runs for any object.
        /// </summary>
        protected override void CutAmbulanceCardAndEvent(BaseObject bo)
        {
            AMBULANCE_CARD_RECORD acr = bo as AMBULANCE_CARD_RECORD;
            if (acr != null)
            {
                acr.Fields["AmbulanceCard"].IsNull = true;
                acr.Fields["AmbulanceCard"].WasEdited = false;

                acr.Fields["AmbulanceEvent"].IsNull = true;
                acr.Fields["AmbulanceEvent"].WasEdited = false;
            }
            base.CutAmbulanceCardAndEvent(bo);
        }
        /// <summary>
        /// Only CreateCardNoteAsyncProcess is handled here. It runs a clone of the command's
        /// process, so the process stored on the command is not the one that runs. The method
        /// returns null whatever the result, and every other command goes to the base.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            ProcessCommand pc = command as ProcessCommand;
            if (pc != null && pc.ProcessName == "CreateCardNoteAsyncProcess")
            {
                Process p = pc.Process.Clone() as Process;
                object returnedVal = p.Run()[p];
                if (returnedVal is CARD_NOTE)
                {
                    // Order matters. SetDirty raises editedAfterCnCreated through the override
                    // below, the commands are invalidated and the data reloaded, and the flag is
                    // lowered last so the new note itself does not count as an edit. If the result
                    // is not a CARD_NOTE, none of this happens.
                    SetDirty();
                    contextCommands = null;
                    SendContextCmdStateChanged();
                    RefreshData();
                    editedAfterCnCreated = false;
                }
                return null;
            }
            return base.ExecCommand(command);
        }
        /// <summary>
        /// Pending required documents block validation with a warning before any base check runs.
        /// </summary>
        public override bool IsValid()
        {
            if (requiredDocuments.Length > 0)
            {
                MessageBox.Show(requiredDocuments.ToString(), "Мед. документация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else return base.IsValid();
        }
        /// <summary>
        /// Поиск созданных ранее интеропных документов определенного типа для данного объекта
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        protected virtual CARD_NOTE FindExistingCda(int entityId)
        {
            return null;
        }
        /// <summary>
        /// Создание интеропных документов по шаблонам"
        /// </summary>
        /// <returns></returns>
        protected override bool BeforeValidate()
        {
            // If base pre-validation fails, no card note work is done.
            if (!base.BeforeValidate())
            {
                return false;
            }
            List<CARD_NOTE> cardNotesDeleted = new List<CARD_NOTE>();
            if (EMDRClientModule.IsLoaded)
            {
                AMBULANCE_CARD_RECORD acr = DataObjectAtPath as AMBULANCE_CARD_RECORD;
                if (acr != null)
                {
                    // One fetch loads each note's signed and deleted flags, its template and its
                    // messages' registration states, plus the patient's SNILS, before the loop
                    // reads them.
                    PathsCollection fetchPaths = new PathsCollection();
                    fetchPaths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaSigned));
                    fetchPaths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaDeleted));
                    fetchPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSNILS, SNILS.siaSnils));
                    fetchPaths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate));
                    fetchPaths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                    acr.FetchAttributes = fetchPaths;
                    acr.Fetch(false);
                    EMDRClientModule.GetPatientVmcl(acr, new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
                    // A note is protected when it is signed, or when any of its messages is in
                    // registration state 1 or 3; one such message is enough, so the loop stops
                    // there.
                    for (int i = 0; i < acr.CardNotes.Count; i++)
                    {
                        CARD_NOTE cn = acr.CardNotes[i] as CARD_NOTE;
                        bool doDegenerate = false;
                        if ((bool)cn.GetAttribute(CARD_NOTE.siaSigned))
                        {
                            doDegenerate = true;
                        }
                        else
                        {
                            foreach (EMDR_MESSAGE passedMessage in cn.EmdrMessages)
                            {
                                if (passedMessage.RegistrationState.Value == 1 || passedMessage.RegistrationState.Value == 3)
                                {//зарегистрирован или регистрируется
                                    doDegenerate = true;
                                    break;
                                }
                            }
                        }
                        // при каждом сохранении из-за того что акузевские документы двусторонние обновляется СпВм и ИБ
                        // поэтому после сохранения этот документ удаляется и процесс это создания заново.
                        if (!doDegenerate && cn.DataIndex != BaseObject.GetObjectDescription("AKUZ.CARD_NOTE").Index && editedAfterCnCreated && DegenerateCda(cn))
                        {
                            cardNotesDeleted.Add(cn);
                        }
                    }
                    // Lowered after every pass over the notes, so a later save without new edits
                    // leaves the notes alone.
                    editedAfterCnCreated = false;
                    // Notes are removed after the loop, because removing them during the index
                    // loop would shift the list and skip the next note.
                    foreach (CARD_NOTE cn in cardNotesDeleted)
                    {
                        acr.CardNotes.Remove(cn);
                    }
                    // Templates still lacking a live note are created only if IsValid passes. At
                    // this point IsValid still sees requiredDocuments from the previous pass.
                    // Removed notes are reported through the first argument, so commands refresh
                    // even when nothing is created automatically.
                    List<EMDR_TEMPLATE> ets = findTemplatesForCreating();
                    if (ets.Count > 0)
                    {
                        if (IsValid())
                        {
                            CreateCdaDocuments(cardNotesDeleted.Count > 0, ets);
                            return true;
                        }
                        return false;
                    }
                    // With nothing pending, earlier required-document messages are cleared so
                    // IsValid no longer fails on them.
                    requiredDocuments = new StringBuilder();
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Если нужно, то этот метод переопределяется в наследуемых классах.
        /// Проверяет, является ли данный интероп документ сдегенеративным.
        /// Если нужно, то устанавливает ему параметр Deleted
        /// </summary>
        /// <param name="cn"></param>
        /// <returns>Если документ является сдегенеративным, то возвращает True. Если нет - False</returns>
        protected virtual bool DegenerateCda(CARD_NOTE cn)
        {
            return false;
        }
        /// <summary>
        /// Проверяет, является ли данный интероп документ сдегенеративным.
        /// Если нужно, то устанавливает ему параметр Deleted
        /// </summary>
        /// <param name="cn"></param>
        /// <returns>Если документ является сдегенеративным, то возвращает True. Если нет - False</returns>
        protected static bool DegeneRateCdaStatis(CARD_NOTE cn)
        {
            if (!cn.IsNew)
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaTriggerLexem));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaLexem));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity));
                // The paths load the template's lexemes, file and report settings, the source
                // record, the messages, the CDA document and the file signatures, so that the
                // steps below can read them.
                paths.Add(new Path(CARD_NOTE.sipAmbulanceCardRecord));//из вм 
                paths.Add(new Path(CARD_NOTE.sicEmdrMessages));//EmdrMessages
                paths.Add(new Path(cn.silCdaDocument));
                paths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
                paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                cn.FetchAttributes = paths;
                cn.Fetch(false);
            }

            // Errors while parsing, fetching for or evaluating the trigger are written to the
            // trace rather than thrown. A result that is not a bool, or is true, lets the method
            // go on to the conversion step.
            if (cn.EmdrTemplate.TriggerLexem.Value != null)
            {   // триггерное условие создания документа
                PriteTra.Expression.Lexem lexemTrigger = null;
                try
                {
                    lexemTrigger = PriteTra.Expression.LexemProcessor.Parse(cn.EmdrTemplate.TriggerLexem.Value);
                }
                catch (Exception ex)
                {
                    PriteTra.Common.TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                }
                try
                {
                    PathsCollection paths = new PathsCollection();
                    paths.Add(LexemProcessor.GetRequiredAttributes(lexemTrigger, null));
                    cn.AmbulanceCardRecord.FetchAttributes = paths;
                    cn.AmbulanceCardRecord.Fetch(false);
                }
                catch (Exception ex)
                {
                    PriteTra.Common.TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов триггерной лексемы объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                }
                try
                {
                    // Evaluation runs inside a description context built from a copy of the
                    // current set; the using block ends that context even when evaluation throws.
                    using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                    {
                        Hashtable vars = new Hashtable();
                        object ok = lexemTrigger.Evaluate(cn.AmbulanceCardRecord, vars);
                        if (ok is bool)
                        {
                            bool switcher = (bool)ok;
                            if (!switcher)
                            {
                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PriteTra.Common.TraceWrapper.WriteLine("Ошибка выполнения триггерной лексемы объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                }
            }

            //дегенеративная лексема
            if (!cn.EmdrTemplate.Lexem.IsEmpty)
            {
                PriteTra.Expression.Lexem lexem = null;
                try
                {
                    lexem = PriteTra.Expression.LexemProcessor.Parse(cn.EmdrTemplate.Lexem.Value);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка парсинга лексемы превращения объектов для объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                }
                try
                {
                    PathsCollection paths = new PathsCollection();
                    paths.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
                    cn.FetchAttributes = paths;
                    cn.Fetch(false);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка фетча необходимых атрибутов лексемы превращения объектов", ex);
                }
                try
                {
                    using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                    {
                        Hashtable vars = new Hashtable();
                        new VariableLexem("from").PushValue(vars, cn.AmbulanceCardRecord);
                        new VariableLexem("to").PushValue(vars, cn.CdaDocument);
                        lexem.Evaluate(cn, vars);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка выполнения лексемы превращения объектов", ex);
                }
            }
			//получить документы
            try
            {
                // A failed rebuild does not throw. It clears the note's file and stores the full
                // exception text in ErrorDocMessage, and the note is still kept because the method
                // returns false.
                EMDRClientModule.CreateDocumentFromTemplate(cn, cn.EmdrTemplate, false, null, true, true);
            }
            catch (Exception ex)
            {
                cn.CardNoteFile = null;
                cn.ErrorDocMessage.Value = ex.ToString();
            }
            return false;
        }
        /// <summary>
        /// Returns templates the process reports as needed for the object but that have no live
        /// note yet. For a record the ancestor list is built as in DefineCommands; any other object
        /// sends only its own index. The process receives a clone of the object, not the object
        /// itself.
        /// </summary>
        private List<EMDR_TEMPLATE> findTemplatesForCreating()
        {
            List<EMDR_TEMPLATE> templates = new List<EMDR_TEMPLATE>();
            List<int> entTypeDescrs = new List<int>();

            IObjectDescription currObjDescr = DataObjectAtPath.Description;
            if (DataObjectAtPath is AMBULANCE_CARD_RECORD)
            {
                IObjectDescription stopDescr = BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD").BaseDescription;
                for (IObjectDescription descr = currObjDescr; descr != null && descr.Name != stopDescr.Name; descr = descr.BaseDescription)
                {
                    entTypeDescrs.Add(descr.Index);
                }
            }
            else
            {
                entTypeDescrs.Add(currObjDescr.Index);
            }
            Process prc = new Process("GetEMDRTemplatesRequiringCreatingProcess");
            prc.SendOnServer = false;
            prc.SetParameterValue("ConvertionFromEntity", entTypeDescrs);
            prc.SetParameterValue("context", Context);
            prc.SetParameterValue("ConvertionFromObject", DataObjectAtPath.Clone());
            var ets = prc.Run()[prc] as List<EMDR_TEMPLATE>;
            // For a record, a template counts as covered by a non-deleted note whose template
            // EqualsTo it. For other objects, FindExistingCda decides using the template's
            // document entity ID. Templates with no match are returned.
            if (ets.Count > 0)
            {
                CARD_NOTE cardNote;
                foreach (EMDR_TEMPLATE et in ets)
                {
                    cardNote = null;
                    if (DataObjectAtPath is AMBULANCE_CARD_RECORD)
                    {
                        AMBULANCE_CARD_RECORD acr = DataObjectAtPath as AMBULANCE_CARD_RECORD;
                        foreach (CARD_NOTE cn in acr.CardNotes)
                        {
                            if (!cn.Deleted.Value && cn.EmdrTemplate != null && cn.EmdrTemplate.EqualsTo(et))
                            {
                                cardNote = cn;
                                break;
                            }
                        }
                    }
                    else
                    {
                        cardNote = FindExistingCda(et.EmdrDocType.SemdEntity.EntityID.Value);
                    }
                    if (cardNote == null)
                    {
                        templates.Add(et);
                    }
                }
            }
            return templates;
        }
        /// <summary>
        /// Создание интероп документов
        /// </summary>
        /// <param name="ets">список шаблонов</param>
        public void CreateCdaDocuments(bool deleted, List<EMDR_TEMPLATE> ets)
        {
            requiredDocuments = new StringBuilder();
            bool f = false;
            foreach (EMDR_TEMPLATE tpl in ets)
            {
                if (tpl.AutoCreating.Value)
                {

                    // The note name is the file description, or the template name when the
                    // description is null.
                    string name = tpl.FileDescription.Value ?? tpl.Name.Value;
                    Process p = new Process("CreateCardNoteAsyncProcess");
                    p.SetParameterValue("ObjectFromConvert", DataObjectAtPath);
                    p.SetParameterValue("Owner", this);
                    p.SetParameterValue("EMDRTemplate", tpl);
                    p.SetParameterValue("OpenForms", false);
                    p.SetParameterValue("CardNoteName", name);
                    p.Run();
                    editedAfterCnCreated = false;
                    f = true;
                }
                else
                {
                    requiredDocuments.AppendLine("Необходимо создать " + tpl.EmdrDocType.Name.Value);
                }
            }
            // Commands are refreshed if notes were removed before this call or at least one was
            // created here.
            if (deleted | f)
            {//необходимо, чтобы команда создания нового документа исчезла из списка команд
                SelectEmdrTemplateForm.NeedScope = true;
                SendContextCmdStateChanged();
            }
        }
        /// <summary>
        /// Adds no behaviour of its own; it calls the base refresh.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
        }
        /// <summary>
        /// Walks the whole control tree depth first, children before the control itself. Data
        /// controls are made read-only through ForceReadOnly, and every other control is disabled.
        /// The control passed in is not changed itself.
        /// </summary>
        private void DisableControls(Control control)
        {
            foreach (Control control1 in control.Controls)
            {
                if (control1.Controls.Count > 0)
                    DisableControls(control1);
                IDataControl control2 = control1 as IDataControl;
                if (control2 != null)
                    control2.ForceReadOnly = true;
                else
                    control1.Enabled = false;
            }
        }
        /// <summary>
        /// Checks the given control and then all its descendants. Every DbcCollapsePanel found,
        /// nested ones included, is bound to the current object step and connected to this form.
        /// </summary>
        public void ConnectCollapsePanels(Control control)
        {
            DbcCollapsePanel dbcCollapsePanel = control as DbcCollapsePanel;
            if (dbcCollapsePanel != null)
            {
                dbcCollapsePanel.SetDataPath(Step.CurrentObject);
                this.Connect(dbcCollapsePanel);
            }
            foreach (Control control1 in control.Controls)
            {
                ConnectCollapsePanels(control1);
            }
        }

        /// <summary>
        /// The flag is raised before the base call, so any edit after a note was created allows
        /// DegenerateCda to run on the next save.
        /// </summary>
        public override void SetDirty()
        {
            editedAfterCnCreated = true;
            base.SetDirty();
        }
        /// <summary>
        /// Turns automatic fetching off; BeforeValidate and DegeneRateCdaStatis fetch the paths
        /// they need themselves.
        /// </summary>
        private void InitializeComponent()
		{
			this.FetchMode = FetchMode.None;
			this.Name = "AKUZDataForm";
		}
    }
}
