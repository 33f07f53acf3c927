using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Result;
using PriteTra.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VMP.Expressions.View;
using PriteTra.UI.Common;
using System.Windows.Forms;
using System.Drawing;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.WordIntegration;
using PriteTra;
using VCLib.Extensions.BaseObject;
using VCLib.Client;
using AKUZ.Messaging;
using static VCLib.Client.UserInterface.MainForm;
using PriteTra.Processes;
using PriteTra.Client;
using AKUZ.Common.MessageObjects;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Exceptions;
using AKUZ.Common.Processes;
using VCLib.Crypto;
using EHR.Entities;
using VCLib.Reporting;
using PriteTra.Report;
using VCLib.Diagnostics.Configuration;
using Newtonsoft.Json;


namespace AKUZ.Client
{
    using MessageBoxIcon = PriteTra.Common.UI.MessageBoxIcon;
    /// <summary>
    /// Модуль клиента СЭМД
    /// </summary>
    internal partial class EMDRClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        /// <summary>
        /// Добавляет необходимые обработки к процессу
        /// </summary>
        /// <param name="process">Процесс, который необходимо обработать</param>
        /// <param name="processOutput">Сводный результат исполнения соответствующего Process</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Every case starts from SendOnServer false; a process name that matches no case
            // leaves with only this change made and nothing written to processOutput.
            process.SendOnServer = false;
            IForm form = null;
            // The cast runs for every process name, so process.Object must be a BaseObject or null
            // even in cases that only read parameters; a null passes through, and
            // COMMAND_OPEN_FORM is the case that dereferences baseObject directly.
            BaseObject baseObject = (BaseObject)process.Object;
            // openForms and paramsDict are declared for the whole switch, but only
            // CreateCardNoteAsyncProcess assigns and reads them.
            bool openForms;
            Dictionary<string, Dictionary<string, Object>> paramsDict;
            // Names are matched as exact, case-sensitive strings; each background case has a
            // result case that reads a Result parameter of the same pair shape the background case
            // writes to processOutput, or an Exception.
            switch (process.Name)
            {
                case "OpenTemplatesList":
                    // Opens the template selection form; this case writes nothing to
                    // processOutput.
                    OpenFormProcess.Run(new SelectEmdrTemplateForm(), true);
                    break;

                case "RecreateDocumentProcessName":
                    {
                        // Both values go through 'as' casts, so an object that is not a CARD_NOTE
                        // or an owner that is not a PELVETECDataForm reaches RecreateCardNote as
                        // null; whatever it returns becomes the process result.
                        processOutput[process] = CardNoteForm.RecreateCardNote(process.Object as CARD_NOTE,
                            process.GetParameterValue("Owner") as PELVETECDataForm);
                        break;
                    }
                case "DELETE_MSE":
                    {
                        // The extra DELETE_MSE flag is set on the delete process only when the
                        // context parameter equals this process's own name and
                        // SupervisorClientModule is loaded; a null or different context runs a
                        // plain delete of baseObject.
                        string context = process.GetParameterValue("context") as string;
                        VCLib.Common.Process o = PriteTra.Processes.DeleteProcess.Create(baseObject);
                        if (context != null && context.Equals(process.Name) && SupervisorClientModule.IsLoaded)
                        {
                            o.SetParameterValue("DELETE_MSE", true);
                        }
                        o.Run();
                        break;
                    }
                case "SignCardNoteBackgroundProcess":
                    {
                        try
                        {
                            // The flag is raised before any query, so it is already set if an
                            // exception ends the case early; SignCardNoteBackgroundResultProcess
                            // lowers it again.
                            BackgroundCnActionStarted = true;
                            process.SendOnServer = false;


                            Lexem l = process.GetParameterValue("Filter") as Lexem;
                            // SignType must be present as a boxed int: unboxing a null throws, and
                            // the catch below turns that exception into the process result instead
                            // of letting it reach the caller.
                            int signtype = (int)process.GetParameterValue("SignType");

                            // errCnt, knCnt, babErr and offset are handed to signProcessMethod by
                            // ref, so the totals reported at the end accumulate over every page or
                            // record; maxe is the page size of 30 signatures per query.
                            int errCnt = 0;
                            int knCnt = 0;
                            string babErr = string.Empty;
                            int offset = 0;
                            int maxe = 30;

                            // A Filter lexem selects signatures by query in pages; without it the
                            // Objects parameter must hold the medical record ids of the card notes
                            // to sign, one query per id.
                            if (l != null)
                            {
                                bool moreitems = true;
                                Criteria cr = new Criteria();
                                // AddPathToCriteria receives the filter with the path from a
                                // signature through its file to the card note before the filter
                                // joins cr; keep this call ahead of cr.Add(l), since the query
                                // below is rooted at CARD_NOTE_SIGNATURE.
                                AddPathToCriteria(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote), l, 0);
                                cr.Add(l);
                                // On top of the filter, a signature qualifies only if its card
                                // note has no stored error message, it is not yet signed and it
                                // has the requested sign type; the posting-date criterion carries
                                // the extra true argument, and the id-list branch makes its own
                                // posting-date check.
                                cr.Add(new Criterion(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.siaErrorDocMessage), new ConstOperand(null)));
                                cr.Add(new Criterion(CARD_NOTE_SIGNATURE.siaSigned, new ConstOperand(false)));
                                cr.Add(new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ConstOperand(signtype)));
                                cr.Add(new Criterion(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(null), true));
                                // One page per pass: cr is built once and reused, and each pass
                                // only sets a new Offset on a fresh query.
                                while (moreitems)
                                {
                                    Query q = new Query("AKUZ.CARD_NOTE_SIGNATURE");
                                    q.Condition = cr;
                                    q.Offset = offset;
                                    q.ReturnAttributes = new PathsCollection();
                                    // These return paths preload file content, document type,
                                    // number, posting date, error text, file name, zip flag and
                                    // the signer attributes with the page, so those values arrive
                                    // with each row instead of being fetched signature by
                                    // signature.
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, FILE.siaContent));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, BaseObject.SSDisplayName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.siaDocumentNumber));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.siaErrorDocMessage));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, FILE.siaName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaSigned));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sichSignType));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaOgrn));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaSigned));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaRoleCode));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaRoleName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipPost));
                                    // Top limits a page to maxe rows, and ordering by
                                    // FILE.siaFileID gives successive Offset values a fixed row
                                    // order to page through.
                                    q.Top = maxe;
                                    q.OrderBy = new LexemList();
                                    q.OrderBy.Add(FILE.siaFileID);
                                    QueryResult qres = q.Run();
                                    // A page shorter than maxe ends the loop after it is
                                    // processed; a full page always asks for another. If the
                                    // remaining rows run out exactly at a page boundary, the last
                                    // query returns 0 rows and signProcessMethod is still called
                                    // with that empty result.
                                    if (qres.Count != maxe)
                                    {
                                        moreitems = false;
                                    }
                                    // The query here only reads offset; signProcessMethod receives
                                    // it by ref together with cr, so any advance between pages has
                                    // to come from that call.
                                    signProcessMethod(signtype, ref errCnt, ref knCnt, ref babErr, ref offset, cr, qres);
                                }
                            }
                            else
                            {
                                // Objects is read with 'as', so a missing or differently typed
                                // value makes the foreach throw, and the catch turns that into the
                                // process result.
                                foreach (Guid medId in process.GetParameterValue("Objects") as List<Guid>)
                                {
                                    Query q = new Query("AKUZ.CARD_NOTE_SIGNATURE");
                                    Criteria cr = new Criteria();
                                    // Each id gets its own query, restricted only by the record id
                                    // and the sign type; the signed state and the error message
                                    // are not part of this condition, unlike the filter branch.
                                    cr.Add(new Criterion(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(medId)));
                                    cr.Add(new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ConstOperand(signtype)));
                                    q.Condition = cr;
                                    q.ReturnAttributes = new PathsCollection();
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, FILE.siaContent));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, BaseObject.SSDisplayName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.siaDocumentNumber));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.siaErrorDocMessage));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, FILE.siaName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sichSignType));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaOgrn));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaSigned));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaRoleCode));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaRoleName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipPost));
                                    QueryResult qres = q.Run();
                                    // Ids with no signature of the requested type are skipped
                                    // without being counted. Otherwise only the first returned
                                    // signature's card note is tested for a posting date, and the
                                    // whole result goes to signProcessMethod with a null criteria.
                                    if (qres.Count > 0)
                                    {
                                        CARD_NOTE_SIGNATURE cns = qres[0] as CARD_NOTE_SIGNATURE;
                                        // The hard cast requires the card note to be an
                                        // AMBULANCE_CARD_RECORD; a card note without a posting
                                        // date is counted as an error and never reaches
                                        // signProcessMethod.
                                        if (!((AMBULANCE_CARD_RECORD)cns.CardNoteFile.CardNote).PostingDate.IsNull)
                                        {
                                            signProcessMethod(signtype, ref errCnt, ref knCnt, ref babErr, ref offset, null, qres);
                                        }
                                        else
                                        {
                                            errCnt++;
                                            // Each skipped document adds one line prefixed with
                                            // CRLF, naming its document type and number; the line
                                            // ends up in the error part of the result pair.
                                            babErr = babErr + "\r\n" + "Документ " + cns.CardNoteFile.CardNote.EmdrDocType.DisplayName + " с номером " + cns.CardNoteFile.CardNote.DocumentNumber.Value + " не подписан так как отсутствует дата события";
                                        }
                                    }
                                }
                            }
                            // Result layout read by SignCardNoteBackgroundResultProcess: Key is
                            // knCnt, Value.Key is errCnt and Value.Value is the error text,
                            // printed there as signed, not signed and signing errors.
                            processOutput[process] = new KeyValuePair<int, KeyValuePair<int, string>>(knCnt, new KeyValuePair<int, string>(errCnt, babErr));
                        }
                        catch (Exception ex)
                        {
                            // An exception replaces the counts as the result; the result case
                            // tells the two apart by type, and BackgroundCnActionStarted stays
                            // raised until that case runs.
                            processOutput[process] = ex;
                        }
                        break;
                    }
                case "SignCardNoteBackgroundResultProcess":
                    {

                        // The flag is lowered first, whatever the outcome, before the summary or
                        // the error is shown.
                        BackgroundCnActionStarted = false;
                        object processResult = process.GetParameterValue("Result");
                        // Result must be either the counts pair or an Exception; a null or any
                        // other value fails in the else branch when it is cast or its Message is
                        // read.
                        if (processResult is KeyValuePair<int, KeyValuePair<int, string>>)
                        {
                            KeyValuePair<int, KeyValuePair<int, string>> pr = (KeyValuePair<int, KeyValuePair<int, string>>)processResult;
                            // The summary opens through a ModForm naming the ErrorsForm component,
                            // with the formatted text as its only constructor argument; for
                            // example knCnt 12 and errCnt 2 give the lines Подписано: 12 and Не
                            // подписано: 2, followed by the error text.
                            VCLib.Common.Process pro = OpenFormProcess.Create(
                            new VCLib.Client.UserInterface.MainForm.ModForm(this, "PELVETEC", "ErrorsForm", null), true);
                            pro.SetParameterValue("ConstructParameters", new object[1] { String.Format("Подписано: {0}\r\nНе подписано: {1}\r\nОшибки при подписании: {2}", pr.Key, pr.Value.Key, pr.Value.Value) });
                            pro.Run();
                        }
                        else
                        {
                            Exception pr = (Exception)process.GetParameterValue("Result");
                            ExceptionHandler.Catch(new ClientInformationException(pr.Message, "Ошибка подписания", MessageBoxIcon.Error, pr));
                        }

                        // id names the form that started the batch. It is removed from
                        // ActionPatternObjects before its refresh is invoked, so each registered
                        // form is refreshed once, and a repeated result for the same id finds
                        // nothing to refresh.
                        string formid = process.GetParameterValue("id") as string;
                        object formO;
                        if (!string.IsNullOrEmpty(formid) && ActionPatternObjects.TryGetValue(formid, out formO))
                        {
                            ActionPatternObjects.Remove(formid);
                            MedicalDocumentationPattern documentInt = (MedicalDocumentationPattern)formO;
                            // The launching form is refreshed with refreshDelegateMode2 when its
                            // id equals its ARM main form's FormID and with refreshDelegate
                            // otherwise; both calls go through documentInt.Invoke.
                            if (formid.Equals(documentInt.ARMMainForm.FormID))
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegateMode2);
                            }
                            else
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegate);
                            }
                        }
                        break;
                    }
                case "GetContentBackground":
                    {
                        // Nothing is done locally here: MessageId, EmdrID, Signature and FormId
                        // are copied into a DemandContentProcess that asks for the content to be
                        // returned, with a waiting message for the indicator.
                        var requestProcess = new VCLib.Common.Process("DemandContentProcess");
                        requestProcess.SetParameterValue("MessageId", process.GetParameterValue("MessageId"));
                        requestProcess.SetParameterValue("EmdrID", process.GetParameterValue("EmdrID"));
                        requestProcess.SetParameterValue("Signature", process.GetParameterValue("Signature"));
                        requestProcess.SetParameterValue("FormId", process.GetParameterValue("FormId"));
                        requestProcess.SetParameterValue("NeedReceiveContent", true);

                        requestProcess.SetIndicationMode(false, true, false, "Ожидайте, идет загрузка документа...");
                        // This case and GetAssociatedDocsBackgroundProcess are the only ones that
                        // set SendOnServer back to true, each after replacing process.Object with
                        // the request process it built.
                        process.Object = requestProcess;
                        process.SendOnServer = true;
                        break;
                    }
                case "GetAssociatedDocsBackgroundProcess":
                    // The request parameter is hard-cast, so it must be a
                    // RequestAssociatedDocsAttrs or null; the process built from it gets FormId
                    // and a waiting message before replacing process.Object.
                    AKUZ.Messaging.RequestAssociatedDocsAttrs req =
                        (AKUZ.Messaging.RequestAssociatedDocsAttrs)process.GetParameterValue("RequestAssociatedDocsAttrs");
                    string FormId = process.GetParameterValue("FormId") as string;
                    VCLib.Common.Process assocProcess = EMDRIntegrationProcess.CreateGetAssociatedDocsProcess(req);
                    assocProcess.SetIndicationMode(false, true, false, "Ожидайте, идет загрузка документов для связи...");
                    assocProcess.SetParameterValue("FormId", FormId);
                    process.Object = assocProcess;
                    process.SendOnServer = true;
                    break;
                case "NewAssociation":
                    // process.Object is hard-cast to CARD_NOTE. The fetch list preloads the
                    // message states and EmdrIDs, the patient's SNILS and name, the organization's
                    // registry oid and name, the author's name and the existing associations in a
                    // single Fetch.
                    CARD_NOTE cnote = (CARD_NOTE)process.Object;
                    cnote.FetchAttributes = new PathsCollection();
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID));
                    cnote.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                    cnote.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaNameEHR));
                    cnote.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sicCardNoteAssociations));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.siaTarget));
                    cnote.FetchAttributes.Add(new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sichAssociationType));
                    cnote.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

                    cnote.Fetch(true);
                    string emdrId = null;
                    // Only a message in the Registered state supplies an EmdrID, and the first
                    // such message wins; a card note without one ends with an information box and
                    // no search form.
                    foreach (EMDR_MESSAGE em in cnote.EmdrMessages)
                    {
                        if (em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered)
                        {
                            emdrId = em.EmdrID.Value;
                            break;
                        }
                    }
                    if (!string.IsNullOrEmpty(emdrId))
                    {
                        EmdrRequestForm erf = new EmdrRequestForm(false);
                        erf.SchemaComponent = this;
                        DateTime now = DateTime.Now;
                        // The search defaults to the month before now: StartPeriod is
                        // now.AddMonths(-1), EndPeriod and CreationDate are now, and paging starts
                        // at page 1, with the organization and patient filled from the fetched
                        // card note.
                        erf.RegistryMessage = new SearchRegistryMessage
                        {
                            MoFrmoId = cnote.Division.Branch.LpuMain?.EhrRusMdr308.oid.Value,
                            PatientSnils = cnote.AmbulanceCard.Patient.SNILS.Snils.Value,
                            PatientFIO = cnote.AmbulanceCard.Patient.FIO.Value,
                            MoName = cnote.Division.Branch.LpuMain.EhrRusMdr308.NameEHR.Value,
                            StartPeriod = now.AddMonths(-1),
                            EndPeriod = now,
                            CreationDate = now,
                            WorkerFIO = ((BaseObject)cnote.Post).DisplayName,
                            Page = 1
                        };
                        // The request form opens modally; afterwards erf.RegistryMessage.EmdrID
                        // holds the chosen document's id, and an empty value means nothing was
                        // picked.
                        OpenFormProcess.Run(erf, true);
                        if (!string.IsNullOrEmpty(erf.RegistryMessage.EmdrID))
                        {
                            string description = "Укажите тип связи";
                            // The association type is asked through a ChoiceList operand bound to
                            // CARD_NOTE_ASSOCIATION.AssociationType; the prompt text doubles as
                            // the dictionary key used to read the answer back.
                            List<UserQueryOperand> userOperands = new List<UserQueryOperand>
                            {
                                new UserQueryOperand(DataType.ChoiceList, description)
                                {
                                    Entity = "AKUZ.CARD_NOTE_ASSOCIATION",
                                    ChoiceAttributeName = "AssociationType"
                                }
                            };
                            Dictionary<string, ILexem> userReplaceValues = null;
                            userReplaceValues = UserQueryOperand.ResolveUserQueryOperands(userOperands);
                            // A null dictionary from ResolveUserQueryOperands leaves the case
                            // through break with no association created.
                            if (userReplaceValues == null)
                            {
                                break;
                            }
                            object value = null;
                            // The answer is evaluated inside a new ObjectDescriptionContext built
                            // over an ObjectDescriptionSet made from the current set.
                            using (new ObjectDescriptionContext(
                                new PriteTra.Description.ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                            {
                                value = userReplaceValues[description].Evaluate(null, null);
                            }
                            // An association is added only when every operand got an answer and
                            // the evaluated value is non-null.
                            if (userOperands.Count == userReplaceValues.Count && value != null)
                            {
                                // The new child targets the chosen EmdrID. Its type is taken from
                                // the answer cast to ChoiceField, so the answer must be of that
                                // type, and the association is saved only when that field holds a
                                // value.
                                CARD_NOTE_ASSOCIATION cardNoteAssociation = (CARD_NOTE_ASSOCIATION)cnote.CardNoteAssociations.AddNewChild();
                                cardNoteAssociation.Target.Value = erf.RegistryMessage.EmdrID;
                                PriteTra.Common.IObjectField field = value as PriteTra.Common.IObjectField;
                                if (field != null && !field.IsNull)
                                {
                                    cardNoteAssociation.AssociationType.Value = ((PriteTra.Common.Fields.ChoiceField)value).Value;
                                    cardNoteAssociation.Save();
                                }
                                else
                                {
                                    MessageBox.Show("Не задана связь с выбранным документом.", "Выбор связи", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Не выбран документ для создания связи", "Создание связи документа", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Документ для создания связи не был зарегистрирован.", "Создание связи документа", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    break;
                case "COMMAND_OPEN_FORM":
                    {
                        // The form is chosen from the entity name of baseObject, so process.Object
                        // must be a non-null BaseObject here; the checks are independent ifs over
                        // distinct names, so at most one of them sets form.
                        string context = process.GetParameter("Context") as string;
                        if (baseObject.Description.Name.Equals("AKUZ.DOCUMENT_PACKET_CREATION"))
                        {
                            form = new DocumentPacketCreationForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.ASSOTIATED_DOC_SIGNER_INFO"))
                        {
                            form = new AssotiatedDocSignerInfoForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.CARD_NOTE_ASSOCIATION"))
                        {
                            form = new CardNoteAssociationForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.EMDR_MESSAGE_TRANSLATE_ERROR"))
                        {
                            form = new EmdrMessageTranslateErrorForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.EMDR_ASSOTIATED_DOCS_CONDITION"))
                        {
                            form = new EmdrAssotiatedDocsConditionForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.EMDR_DOC_TYPE"))
                        {
                            form = new EmdrDocTypeForm();
                        }
                        // SIGN_ROLE is the only entity whose form depends on the Context
                        // parameter: admin_post_sign_role_context opens PostSignRoleAuthorityForm,
                        // and any other value, including null, opens SignRoleForm.
                        if (baseObject.Description.Name.Equals("AKUZ.SIGN_ROLE"))
                        {
                            if (context == "admin_post_sign_role_context")
                            {
                                form = new PostSignRoleAuthorityForm();
                            }
                            else
                            {
                                form = new SignRoleForm();
                            }
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.CARD_NOTE_SENDING_RETRY"))
                        {
                            form = new MassSigningErrorForm();
                        }
                        if (baseObject.Description.Name.Equals("AKUZ.SCHEMATRON_FILE"))
                        {
                            form = new FilesForm();
                        }
                        // An entity with no form here leaves the process unchanged; otherwise the
                        // form receives the object and this module as its schema component and is
                        // queued as a child COMMAND_OPEN_FORM process.
                        if (form == null) break;
                        form.Data = baseObject;
                        ((IComponentContainer)form).SchemaComponent = this;
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                        break;
                    }
                case "UnSignDocumentBackgroundProcessName":
                    {
                        try
                        {
                            // The flag is raised before any work;
                            // UnSignDocumentBackgroundResultProcessName lowers it.
                            BackgroundCnActionStarted = true;
                            Lexem l = process.GetParameterValue("Filter") as Lexem;
                            // SignType is unboxed and must be present. Only sign type _0 loads the
                            // current post's sign roles, with their document types and sign types,
                            // before currentPost is handed to unsignProcessMethod.
                            int signType = (int)process.GetParameterValue("SignType");
                            POST currentPost = LocalConfiguration.CurrentPost;
                            if (signType == (int)CARD_NOTE_SIGNATURE._SignType._0)
                            {
                                currentPost.FetchAttributes = new PathsCollection();
                                currentPost.FetchAttributes.Add(new Path(POST.sicPostSignRoles, POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType));
                                currentPost.FetchAttributes.Add(new Path(POST.sicPostSignRoles, POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType));
                                currentPost.Fetch(false);
                            }
                            int errCnt = 0;
                            int knCnt = 0;
                            // checkCnDict is filled only inside unsignProcessMethod; being keyed
                            // by Guid it keeps one text per key, and every value is appended to
                            // errCmnts after all signatures are processed.
                            Dictionary<Guid, string> checkCnDict = new Dictionary<Guid, string>();
                            StringBuilder errCmnts = new StringBuilder();
                            if (l != null)
                            {
                                process.SendOnServer = false;

                                Criteria cr = new Criteria();
                                AddPathToCriteria(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote), l, 0);
                                cr.Add(l);
                                // In filter mode only signatures already signed with the requested
                                // type are selected.
                                cr.Add(new Criterion(CARD_NOTE_SIGNATURE.siaSigned, new ConstOperand(true)));
                                cr.Add(new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ConstOperand(signType)));

                                // QueryValue returns just the signature key, one object[] per row
                                // with the id at index 0; each signature is then loaded on its own
                                // with the post, type, signed state, card note name, message
                                // states and document type.
                                QueryValue qv = new QueryValue();
                                qv.Condition = cr;
                                qv.EntityName = "AKUZ.CARD_NOTE_SIGNATURE";
                                qv.Value = FILE.siaFileID;

                                List<object[]> qr1 = (List<object[]>)qv.Run();
                                foreach (object[] l2p in qr1)
                                {
                                    Query q = new Query("AKUZ.CARD_NOTE_SIGNATURE");
                                    q.Condition = new Criterion(FILE.siaFileID, new ConstOperand(l2p[0]));
                                    q.ReturnAttributes = new PathsCollection();
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipPost));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sichSignType));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.siaSigned));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, BaseObject.SSDisplayName));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType));
                                    q.ReturnAttributes.Add(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, BaseObject.SSDisplayName));
                                    q.Top = 1;
                                    // A signature that no longer exists at the time of this query
                                    // makes the indexer throw, which ends the whole run in the
                                    // catch.
                                    CARD_NOTE_SIGNATURE cns = q.Run()[0] as CARD_NOTE_SIGNATURE;
                                    // The type and signed state are checked again on the freshly
                                    // loaded signature before it is passed on.
                                    if (cns.SignType.Value == signType && cns.Signed.Value)
                                    {
                                        // ismrsend becomes true when any message of the card note
                                        // is Registered or Processing, and unsignProcessMethod
                                        // receives it with the signature.
                                        bool ismrsend = false;
                                        foreach (EMDR_MESSAGE em in cns.CardNoteFile.CardNote.EmdrMessages)
                                        {
                                            if (em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered
                                                || em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Processing)
                                            {
                                                ismrsend = true;
                                                break;
                                            }
                                        }
                                        unsignProcessMethod(signType, currentPost, ref errCnt, ref knCnt, checkCnDict, errCmnts, cns, ismrsend);
                                    }
                                }
                            }
                            else
                            {
                                // In id mode the card notes come from
                                // FetchNeededAttributesFromCardNotesQueryForUnSigning; a null
                                // result returns from Prepare at once, so processOutput gets no
                                // entry and BackgroundCnActionStarted stays raised.
                                List<Guid> cnIds = process.GetParameterValue("Objects") as List<Guid>;
                                QueryResult nCNards = FetchNeededAttributesFromCardNotesQueryForUnSigning(cnIds);
                                if (nCNards == null)
                                {
                                    return;
                                }
                                bool ismrsend = false;
                                foreach (CARD_NOTE cN in nCNards)
                                {
                                    // ismrsend is reset for each card note, so one sent document
                                    // does not mark the next.
                                    ismrsend = false;
                                    foreach (EMDR_MESSAGE em in cN.EmdrMessages)
                                    {
                                        if (em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered
                                            || em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Processing)
                                        {
                                            ismrsend = true;
                                            break;
                                        }
                                    }
                                    // Every signed signature of the requested type goes to
                                    // unsignProcessMethod, all of them sharing the card note's
                                    // ismrsend value.
                                    if (cN.CardNoteFile.CardNoteSignatures.Count > 0)
                                    {
                                        foreach (CARD_NOTE_SIGNATURE cns in cN.CardNoteFile.CardNoteSignatures)
                                        {
                                            if (cns.SignType.Value == signType && cns.Signed.Value)
                                            {
                                                unsignProcessMethod(signType, currentPost, ref errCnt, ref knCnt,
                                                    checkCnDict, errCmnts, cns, ismrsend);
                                            }
                                        }
                                    }
                                }
                            }
                            foreach (var kv in checkCnDict)
                            {
                                errCmnts.AppendLine(kv.Value);
                            }
                            // Layout for UnSignDocumentBackgroundResultProcessName: Key is knCnt,
                            // printed as signatures removed; Value.Key is errCnt, printed as not
                            // removed; Value.Value is the collected text.
                            processOutput[process] = new KeyValuePair<int, KeyValuePair<int, string>>(knCnt, new KeyValuePair<int, string>(errCnt, errCmnts.ToString()));
                        }
                        catch (Exception ex)
                        {
                            processOutput[process] = ex;
                        }
                        break;
                    }
                case "UnSignDocumentBackgroundResultProcessName":
                    {
                        // Same result handling as the signing pair: lower the flag, show counts or
                        // the exception, then unregister and refresh the launching form.
                        BackgroundCnActionStarted = false;
                        object processResult = process.GetParameterValue("Result");
                        if (processResult is KeyValuePair<int, KeyValuePair<int, string>>)
                        {
                            KeyValuePair<int, KeyValuePair<int, string>> pr = (KeyValuePair<int, KeyValuePair<int, string>>)processResult;
                            VCLib.Common.Process pro = OpenFormProcess.Create(
                            new VCLib.Client.UserInterface.MainForm.ModForm(this, "PELVETEC", "ErrorsForm", null), true);
                            pro.SetParameterValue("ConstructParameters", new object[1] { String.Format("Подписей удалено: {0}\r\nПодписей не удалено: {1}\r\nОшибки при подписании: {2}", pr.Key, pr.Value.Key, pr.Value.Value) });
                            pro.Run();
                        }
                        else
                        {
                            Exception pr = (Exception)process.GetParameterValue("Result");
                            ExceptionHandler.Catch(new ClientInformationException(pr.Message, "Ошибка удаления подписей", MessageBoxIcon.Error, pr));
                        }
                        string formid = process.GetParameterValue("id") as string;
                        object formO;
                        if (!string.IsNullOrEmpty(formid) && ActionPatternObjects.TryGetValue(formid, out formO))
                        {
                            ActionPatternObjects.Remove(formid);
                            MedicalDocumentationPattern documentInt = (MedicalDocumentationPattern)formO;
                            if (formid.Equals(documentInt.ARMMainForm.FormID))
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegateMode2);
                            }
                            else
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegate);
                            }
                        }
                        break;
                    }
                case "SignSendCardNote":
                    {
                        // GetIdCardNote supplies the medical record ids of the card notes to sign
                        // and send.
                        List<Guid> cnIds = GetIdCardNote(process);
                        int offset = 0;
                        while (true)
                        {
                            List<Guid> l2 = new List<Guid>();
                            // maxi is the smaller of 20 and the ids left, so 45 ids give batches
                            // of 20, 20 and 5; with no ids maxi is 0, one empty batch is fetched,
                            // and the equality check below ends the loop.
                            int maxi = cnIds.Count - offset > 20 ? 20 : cnIds.Count - offset;
                            for (int i = 0; i < maxi; i++)
                            {
                                l2.Add(cnIds[offset]);
                                offset++;
                            }
                            // A null from the fetch ends the whole loop, so later batches are not
                            // processed; TraverseCardNotesAndSign returns the messages for this
                            // batch, empty when there are none.
                            QueryResult qres = FetchNeededAttributesFromCardNotesQueryForSigning(l2, 0);
                            if (qres == null)
                            {
                                break;
                            }
                            string infoMes = TraverseCardNotesAndSign(qres, 1, process, false, true);
                            // Non-empty messages open one ErrorsForm per batch, so a run over many
                            // batches can show several forms in turn.
                            if (!infoMes.Equals(string.Empty))
                            {
                                OpenFormProcess.Run(new ErrorsForm(infoMes) { SchemaComponent = this }, true);
                            }
                            // The loop ends only when offset reaches cnIds.Count; every batch
                            // advances offset by its own size.
                            if (cnIds.Count == offset)
                            {
                                break;
                            }
                        }
                        break;
                    }
                case "SignSendCardNoteAsMO":
                    {
                        // Same batching as SignSendCardNote; this variant passes 1 to the fetch
                        // and 0 as the second argument of TraverseCardNotesAndSign.
                        List<Guid> cnIds = GetIdCardNote(process);
                        int offset = 0;
                        while (true)
                        {
                            List<Guid> l2 = new List<Guid>();
                            int maxi = cnIds.Count - offset > 20 ? 20 : cnIds.Count - offset;
                            for (int i = 0; i < maxi; i++)
                            {
                                l2.Add(cnIds[offset]);
                                offset++;
                            }
                            QueryResult qres = FetchNeededAttributesFromCardNotesQueryForSigning(l2, 1);
                            if (qres == null)
                            {
                                break;
                            }
                            string infoMes = TraverseCardNotesAndSign(qres, 0, process, false, true);
                            if (!infoMes.Equals(string.Empty))
                            {
                                OpenFormProcess.Run(new ErrorsForm(infoMes) { SchemaComponent = this }, true);
                            }
                            if (cnIds.Count == offset)
                            {
                                break;
                            }
                        }
                        break;
                    }
                case "SignSendCardNoteConcreteUser":
                    {
                        // Same batching; this variant passes 0 to the fetch, 1 to
                        // TraverseCardNotesAndSign and true as its fourth argument.
                        List<Guid> cnIds = GetIdCardNote(process);
                        int offset = 0;
                        while (true)
                        {
                            List<Guid> l2 = new List<Guid>();
                            int maxi = cnIds.Count - offset > 20 ? 20 : cnIds.Count - offset;
                            for (int i = 0; i < maxi; i++)
                            {
                                l2.Add(cnIds[offset]);
                                offset++;
                            }
                            QueryResult qres = FetchNeededAttributesFromCardNotesQueryForSigning(l2, 0);
                            if (qres == null)
                            {
                                break;
                            }
                            string infoMes = TraverseCardNotesAndSign(qres, 1, process, true, true);
                            if (!infoMes.Equals(string.Empty))
                            {
                                OpenFormProcess.Run(new ErrorsForm(infoMes) { SchemaComponent = this }, true);
                            }
                            if (cnIds.Count == offset)
                            {
                                break;
                            }
                        }
                        break;
                    }
                case "SignSendCardNoteConcreteUserAsMO":
                    {
                        // Same batching; this variant passes 1 to the fetch, and 0 and true to
                        // TraverseCardNotesAndSign.
                        List<Guid> cnIds = GetIdCardNote(process);
                        int offset = 0;
                        while (true)
                        {
                            List<Guid> l2 = new List<Guid>();
                            int maxi = cnIds.Count - offset > 20 ? 20 : cnIds.Count - offset;
                            for (int i = 0; i < maxi; i++)
                            {
                                l2.Add(cnIds[offset]);
                                offset++;
                            }
                            QueryResult qres = FetchNeededAttributesFromCardNotesQueryForSigning(l2, 1);
                            if (qres == null)
                            {
                                break;
                            }
                            string infoMes = TraverseCardNotesAndSign(qres, 0, process, true, true);
                            if (!infoMes.Equals(string.Empty))
                            {
                                OpenFormProcess.Run(new ErrorsForm(infoMes) { SchemaComponent = this }, true);
                            }
                            if (cnIds.Count == offset)
                            {
                                break;
                            }
                        }
                        break;
                    }
                case "ResendDocumentBackgroundProcess":
                    {
                        // An exception is returned as the process result, so the result case
                        // clears the flag.
                        try
                        {
                        BackgroundCnActionStarted = true;
                        // With a Filter, record ids are selected by QueryValue and each card note
                        // is loaded on its own; without one, the Objects ids are loaded in a
                        // single In query.
                        Lexem l = process.GetParameterValue("Filter") as Lexem;
                        StringBuilder babErr = new StringBuilder();
                        int errCnt = 0;
                        int knCnt = 0;
                        if (l != null)
                        {
                            QueryValue qv = new QueryValue();
                            qv.EntityName = "AKUZ.CARD_NOTE";
                            qv.Condition = l;
                            qv.Value = MEDICAL_RECORD.siaMedicalRecordID;
                            // Each row holds one medical record id at index 0; the query that
                            // follows loads the message destinations, warnings, states and
                            // creation dates, the VIMIS profiles and the display name of that card
                            // note.
                            List<object[]> values = qv.Run() as List<object[]>;
                            foreach (object[] oo in values)
                            {
                                Query q = new Query("AKUZ.CARD_NOTE",
                                    new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(oo[0])));
                                q.ReturnAttributes = new PathsCollection();
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaWarnings));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaCreatedDate));
                                q.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sichVimisProfiles));
                                q.Top = 1;
                                // q.Run()[0] needs the card note to still exist; a missing one
                                // throws, and the whole run ends in the catch.
                                CARD_NOTE cN = q.Run()[0] as CARD_NOTE;
                                // resendProcessMethod takes knCnt before errCnt, and all three
                                // accumulators carry over across every card note of the run.
                                resendProcessMethod(babErr, ref knCnt, ref errCnt, cN);
                            }
                        }
                        else
                        {
                            List<Guid> ids = process.GetParameterValue("Objects") as List<Guid>;
                            Query q = new Query("AKUZ.CARD_NOTE");
                            // ids must be a non-null List<Guid>; Top is set to its count, which
                            // caps the result at one row per requested id.
                            q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ids), CriterionOperator.In);
                            q.ReturnAttributes = new PathsCollection();
                            q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                            q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaWarnings));
                            q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                            q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaCreatedDate));
                            q.ReturnAttributes.Add(new Path(CARD_NOTE.sichVimisProfiles));
                            q.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
                            q.Top = ids.Count;
                            foreach (CARD_NOTE cN in q.Run())
                            {
                                resendProcessMethod(babErr, ref knCnt, ref errCnt, cN);
                            }
                        }
                        // The pair carries errCnt as Key, knCnt as Value.Key and the collected
                        // text as Value.Value; ResendDocumentBackgroundResultProcess formats the
                        // three slots in that order.
                        processOutput[process] = new KeyValuePair<int, KeyValuePair<int, string>>(errCnt, new KeyValuePair<int, string>(knCnt, babErr.ToString()));
                        }
                        catch (Exception ex)
                        {
                            processOutput[process] = ex;
                        }
                        break;
                    }
                case "DegenerateCdaDocProcessName":
                    {
                        process.SendOnServer = false;
                        // GetIdCardNoteLL supplies the ids as a LexemList that can sit directly in
                        // an In criterion.
                        LexemList cardNoteIds = GetIdCardNoteLL(process);
                        // One QueryValue row per card note: 0 template id, 1 medical record id, 2
                        // template file name, 3 report handler name, 4 source entity name, 5
                        // schema name.
                        QueryValue qv = new QueryValue();
                        qv.EntityName = "AKUZ.CARD_NOTE";
                        LexemList valuePaths = new LexemList();
                        valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileID));
                        valuePaths.Add(new Path(MEDICAL_RECORD.siaMedicalRecordID));
                        valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName));
                        valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
                        valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.siaEntName));
                        valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.sipSchema, SCHEMA.siaSchemaName));
                        qv.Value = valuePaths;
                        qv.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, cardNoteIds, CriterionOperator.In);
                        List<object[]> rows = (List<object[]>)qv.Run();
                        Dictionary<Guid, KeyValuePair<string, LexemList>> templateRecords = new Dictionary<Guid, KeyValuePair<string, LexemList>>(rows.Count);
                        Dictionary<Guid, KeyValuePair<string, string>> templateNames = new Dictionary<Guid, KeyValuePair<string, string>>(rows.Count);
                        StringBuilder errors = new StringBuilder();
                        // Rows are grouped by template id, so each template is loaded and analysed
                        // once; a row whose template id is not a Guid, such as one for a card note
                        // without a template, is skipped.
                        foreach (object[] row in rows)
                        {
                            if (!(row[0] is Guid templateId)) continue;
                            KeyValuePair<string, LexemList> entry;
                            // The first row of a template creates its entry, whose key is the
                            // schema and entity names joined by a dot and whose value is an empty
                            // id list.
                            if (!templateRecords.TryGetValue(templateId, out entry))
                            {
                                // The source entity's full name is built as "schema.entity". For
                                // example, schema "PELVETEC" and entity "X" give "AKUZ.X".
                                entry = new KeyValuePair<string, LexemList>((string)row[5] + "." + (string)row[4], new LexemList());
                            }
                            // KeyValuePair is a struct, but its Value is the shared LexemList, so
                            // Add changes the stored list; the write-back on the next line is what
                            // stores the pair the first time a template appears.
                            entry.Value.Add(new ConstOperand((Guid)row[1]));
                            templateRecords[templateId] = entry;
                            // Name and handler are rewritten on every row of the template, so the
                            // last row's values are kept.
                            templateNames[templateId] = new KeyValuePair<string, string>(row[2] as string, (string)row[3]);
                        }
                        // The description index of AMBULANCE_CARD_RECORD is read once and used
                        // below to test whether a source entity inherits from it.
                        int ambulanceRecordIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD").Index;
                        foreach (KeyValuePair<Guid, KeyValuePair<string, LexemList>> templateEntry in templateRecords)
                        {
                            int offset = 0;
                            LexemList recordIds = templateEntry.Value.Value;
                            // GetInstance gives the template object, and Fetch loads only its
                            // document type's IsSemd flag and SEMD entity; its file name is set
                            // from the query values rather than fetched.
                            EMDR_TEMPLATE template = EMDR_TEMPLATE.GetInstance(templateEntry.Key, null);
                            template.FetchAttributes = new PathsCollection();
                            template.FetchAttributes.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
                            template.FetchAttributes.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity));
                            template.Fetch(false);
                            ((FILE)template).Name.Value = templateNames[templateEntry.Key].Key;
                            string handlerName = templateNames[templateEntry.Key].Value;
                            IObjectDescription cardNoteDescription = null;
                            // For SEMD templates the SEMD entity's primary key string is parsed as
                            // a description index. The first parent attribute whose related
                            // description is based on CARD_NOTE gives the card note subtype, and
                            // other templates use CARD_NOTE itself.
                            if (template.EmdrDocType.IsSemd.Value)
                            {
                                foreach (IAttributeDescription atrDesc in BaseObject.GetObjectDescription(int.Parse(template.EmdrDocType.SemdEntity.PrimaryKeyAsString)).Attributes)
                                {
                                    if (atrDesc is IParentAttributeDescription parentAttribute && parentAttribute.RelatedObjectDescription.BaseDescription != null
                                        && parentAttribute.RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
                                    {
                                        cardNoteDescription = parentAttribute.RelatedObjectDescription;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                cardNoteDescription = BaseObject.GetObjectDescription("AKUZ.CARD_NOTE");
                            }
                            string entityName;
                            // The query entity is the card note subtype for SEMD templates, and
                            // the schema.entity key of the template's source entity for the
                            // others.
                            if (template.EmdrDocType.IsSemd.Value)
                            {
                                entityName = cardNoteDescription.Name;
                            }
                            else
                            {
                                entityName = templateEntry.Value.Key;
                            }
                            // GetRequiredAttributes takes the template content, its format type
                            // (derived from handler, file name and content) and entityName, and
                            // returns the paths the report reads; they are attached to the batch
                            // queries below.
                            byte[] templateContent = ((FILE)template).Content.Value as byte[];
                            PathsCollection reportAttributes = ReportMethods.GetRequiredAttributes(this, templateContent,
                                ReportHelper.GetFormatType(handlerName, ((FILE)template).Name.Value, templateContent), ((FILE)template).Name.Value, entityName);
                            // Records are regenerated 5 at a time, so 12 ids give batches of 5, 5
                            // and 2. recordIds always holds at least one id, because an entry
                            // exists only once a row has added one, so the do-while never starts
                            // on an empty list.
                            do
                            {
                                LexemList batch = new LexemList();
                                int maxi = recordIds.Count - offset > 5 ? 5 : recordIds.Count - offset;
                                for (int i = 0; i < maxi; i++)
                                {
                                    batch.Add(recordIds[offset]);
                                    offset++;
                                }
                                // Each batch loads template content and prefill lexem, file,
                                // posting date, destinations and profiles, source ids, record
                                // link, name, document type with schematron and sign roles,
                                // organization data, template format settings, message states and
                                // signatures.
                                Query q = new Query(entityName);
                                q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, batch, CriterionOperator.In);
                                q.ReturnAttributes = new PathsCollection();
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaContent));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaPrefillLexemForCardNote));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.silCardNoteFile));
                                q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sichWhereToSend));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sichVimisProfiles));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.siaEmdrBaseObjectID));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.siaEmdrBaseObjectName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipAmbulanceCardRecord));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.siaName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaIdEHR));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                                q.ReturnAttributes.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
                                // The report's data is loaded one of three ways. SEMD templates
                                // add the paths to this query directly, and a source entity
                                // inheriting from AMBULANCE_CARD_RECORD gets them under the card
                                // note's AmbulanceCardRecord cast with StepAs. Any other source is
                                // queried separately after this query.
                                IObjectDescription sourceDescription = BaseObject.GetObjectDescription(templateEntry.Value.Key);
                                bool loadSourceSeparately = false;
                                if (template.EmdrDocType.IsSemd.Value)
                                {
                                    q.ReturnAttributes.Add(reportAttributes);
                                }
                                else if (sourceDescription.IsInherited(ambulanceRecordIndex))
                                {
                                    q.ReturnAttributes.GetCollection(new Path(CARD_NOTE.sipAmbulanceCardRecord, new StepAs(templateEntry.Value.Key))).Add(reportAttributes);
                                }
                                else
                                {
                                    loadSourceSeparately = true;
                                }
                                QueryResult cardNotes = q.Run();
                                // The separate query selects source objects whose primary key is
                                // among the card notes' EmdrBaseObjectID values and adds them to
                                // the first card note's Apartment; the later GetInstance by
                                // EmdrBaseObjectName and id goes through cardNote.Apartment.
                                if (loadSourceSeparately)
                                {
                                    LexemList sourceIds = new LexemList();
                                    foreach (CARD_NOTE cn in cardNotes)
                                    {
                                        sourceIds.Add(new ConstOperand(cn.EmdrBaseObjectID.Value));
                                    }
                                    Query sourceQuery = new Query(templateEntry.Value.Key);
                                    sourceQuery.Condition = new Criterion(new StepString(sourceDescription.PrimaryKey.Name), sourceIds, CriterionOperator.In);
                                    sourceQuery.ReturnAttributes = reportAttributes;
                                    QueryResult sources = sourceQuery.Run();
                                    if (sources.Count > 0)
                                    {
                                        cardNotes[0].Apartment.AddRange(sources);
                                    }
                                }
                                foreach (CARD_NOTE cardNote in cardNotes)
                                {
                                    // A card note counts as sent when any of its messages is in a
                                    // state other than NotProcessed or Error; sent notes and
                                    // CN_CDA_MSE_REFERRAL notes are left as they are.
                                    bool wasSent = false;
                                    foreach (EMDR_MESSAGE em in cardNote.EmdrMessages)
                                    {
                                        if (em.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed
                                            && em.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.Error)
                                        {
                                            wasSent = true;
                                            break;
                                        }
                                    }
                                    if (!wasSent && !(cardNote is CN_CDA_MSE_REFERRAL))
                                    {
                                        try
                                        {
                                            // The source passed to CreateDocumentFromTemplate
                                            // depends on the card note. A subtype of CARD_NOTE
                                            // gets none, and a plain CARD_NOTE uses the object
                                            // named by EmdrBaseObjectName and EmdrBaseObjectID.
                                            // Failing that it uses its AmbulanceCardRecord, and a
                                            // note with none of these gets an error line.
                                            if (cardNote.DataIndex != BaseObject.GetObjectDescription("AKUZ.CARD_NOTE").Index)
                                            {
                                                CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, true, null, false, false);
                                                // After generation a clone of the card note is
                                                // saved, not the queried instance itself.
                                                cardNote.Clone().Save();
                                            }
                                            else if (!cardNote.EmdrBaseObjectID.IsEmpty && !cardNote.EmdrBaseObjectName.IsEmpty)
                                            {
                                                CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, true, cardNote.Apartment.GetInstance(cardNote.EmdrBaseObjectName.Value, new Guid(cardNote.EmdrBaseObjectID.Value)), false, false);
                                                cardNote.Clone().Save();
                                            }
                                            else if (cardNote.AmbulanceCardRecord != null)
                                            {
                                                CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, true, cardNote.AmbulanceCardRecord, false, false);
                                                cardNote.Clone().Save();
                                            }
                                            else
                                            {
                                                errors.AppendLine("Ошибка перегенерации документа " + cardNote.DisplayName + ": отсутствуют сведения об исходном объекте");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure on one card note is recorded with its
                                            // display name, and the loop continues with the next
                                            // note.
                                            errors.AppendLine("Ошибка перегенерации документа " + cardNote.DisplayName + ": " + ex.Message);
                                        }
                                    }
                                }
                            } while (recordIds.Count != offset);
                        }
                        // Errors from all templates are shown together in one ErrorsForm at the
                        // end; this case writes nothing to processOutput.
                        if (errors.Length > 0)
                        {
                            OpenFormProcess.Run(new ErrorsForm(errors.ToString()), true);
                        }
                        break;
                    }
                case "ResendDocumentBackgroundResultProcess":
                    {
                        // Result handling matches the other background pairs, with resend labels:
                        // Key as resent, Value.Key as not resent.
                        BackgroundCnActionStarted = false;
                        object processResult = process.GetParameterValue("Result");
                        if (processResult is KeyValuePair<int, KeyValuePair<int, string>>)
                        {
                            KeyValuePair<int, KeyValuePair<int, string>> pr = (KeyValuePair<int, KeyValuePair<int, string>>)processResult;
                            VCLib.Common.Process pro = OpenFormProcess.Create(
                            new VCLib.Client.UserInterface.MainForm.ModForm(this, "PELVETEC", "ErrorsForm", null), true);
                            pro.SetParameterValue("ConstructParameters", new object[1] { String.Format("Документов переотправлено: {0}\r\nДокументов не переотправлено: {1}\r\nОшибки при переотправке: {2}", pr.Key, pr.Value.Key, pr.Value.Value) });
                            pro.Run();
                        }
                        else
                        {
                            Exception pr = (Exception)process.GetParameterValue("Result");
                            ExceptionHandler.Catch(new ClientInformationException(pr.Message, "Ошибка переотправки документов", MessageBoxIcon.Error, pr));
                        }

                        string formid = process.GetParameterValue("id") as string;
                        object formO;
                        if (!string.IsNullOrEmpty(formid) && ActionPatternObjects.TryGetValue(formid, out formO))
                        {
                            ActionPatternObjects.Remove(formid);
                            MedicalDocumentationPattern documentInt = (MedicalDocumentationPattern)formO;
                            if (formid.Equals(documentInt.ARMMainForm.FormID))
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegateMode2);
                            }
                            else
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegate);
                            }
                        }
                        break;
                    }
                case "CreateCardNoteAsyncProcess":
                    {
                        // owner is optional. ReturnStringErr decides whether a failure comes back
                        // as its message text in processOutput or goes to ExceptionHandler, and it
                        // defaults to false when missing or not a bool.
                        IForm owner = process.GetParameterValue("Owner") as IForm;
                        if (!(process.GetParameterValue("ReturnStringErr") is bool returnStringErr))
                        {
                            returnStringErr = false;
                        }
                        try
                        {
                            process.SendOnServer = false;
                            // objectFromConvert is the object the document is built from, and an
                            // AMBULANCE_CARD_RECORD takes the record path below; EMDRTemplate is
                            // hard-cast and must be present.
                            BaseObject objectFromConvert = process.GetParameterValue("ObjectFromConvert") as BaseObject;
                            AMBULANCE_CARD_RECORD ambulanceCardRecordFromConvert = objectFromConvert as AMBULANCE_CARD_RECORD;
                            EMDR_TEMPLATE emdrTemplate = (EMDR_TEMPLATE)process.GetParameterValue("EMDRTemplate");
                            // ParamsDict is optional; OpenForms defaults to true, so forms open
                            // unless the caller passes false.
                            paramsDict = process.GetParameterValue("ParamsDict") as Dictionary<string, Dictionary<string, object>>;
                            openForms = true;
                            if (process.GetParameterValue("OpenForms") is bool obj1)
                            {
                                openForms = obj1;
                            }
                            // The template is fetched with the shared _emdrTemplateRequiredAttrs
                            // path list before any of its values are read.
                            emdrTemplate.FetchAttributes = _emdrTemplateRequiredAttrs;
                            emdrTemplate.Fetch();
                            // Создаем новую карту, так как документ в шаблоне генерируется на ее основе
                            CARD_NOTE cardNote = null;
                            IObjectDescription cardNoteDescription = null;
                            BaseObject amcNew = null;
                            // Действующий документ (в случае семд - СЭМД документ)
                            if (emdrTemplate.EmdrDocType.IsSemd.Value)
                            {
                                // Same card note description lookup as in regeneration: the SEMD
                                // entity's parent attribute based on CARD_NOTE names the subtype.
                                foreach (IAttributeDescription atrDesc in PriteTra.Common.BaseObject.GetObjectDescription(int.Parse(emdrTemplate.EmdrDocType.SemdEntity.PrimaryKeyAsString)).Attributes)
                                {
                                    if (atrDesc is PriteTra.Description.IParentAttributeDescription p && p.RelatedObjectDescription.BaseDescription != null
                                        && p.RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
                                    {
                                        cardNoteDescription = ((PriteTra.Description.IParentAttributeDescription)atrDesc).RelatedObjectDescription;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                cardNoteDescription = BaseObject.GetObjectDescription("AKUZ.CARD_NOTE");
                            }

                            //В случае отправки МО для прикладных документов идет сохранение локальных сведений, чтобы не затереть входящий объект,
                            //поэтому для них делаем отдельное действие.
                            if (ambulanceCardRecordFromConvert != null)
                            {
                                // The record is cloned, and the card note is created in the
                                // clone's apartment, so the incoming object is only written by the
                                // final MergeFrom; the clone's card and event are fetched before
                                // the card note is linked to them.
                                amcNew = ambulanceCardRecordFromConvert.Clone() as AMBULANCE_CARD_RECORD;
                                AMBULANCE_CARD_RECORD amcRecord = amcNew as AMBULANCE_CARD_RECORD;
                                cardNote = amcRecord.Apartment.GetInstance(cardNoteDescription, true) as CARD_NOTE;
                                amcRecord.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                                amcRecord.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                                amcRecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                                amcRecord.Fetch(false);
                                ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard = amcRecord.AmbulanceCard;
                                amcRecord.CardNotes.Add(cardNote);
                                ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceEvent = amcRecord.AmbulanceEvent;
                                // Descr and the EmdrBaseObjectID/EmdrBaseObjectName pair point the
                                // card note back at the source record by description, key and
                                // entity name.
                                cardNote.Descr.Value = ((BaseObject)amcRecord).Description.Description;
                                cardNote.EmdrBaseObjectID.Value = ((BaseObject)amcRecord).PrimaryKeyAsString;
                                cardNote.EmdrBaseObjectName.Value = ((BaseObject)amcRecord).Description.Name;
                                // When the record has no card of its own, the card of its event is
                                // brought into the card note's apartment with GetTheSame and used
                                // instead.
                                if (((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard == null
                                   && amcRecord.AmbulanceEvent != null
                                   && ((EVENT_BASE)amcRecord.AmbulanceEvent).AmbulanceCard != null)
                                {
                                    ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard = ((EVENT_BASE)amcRecord.AmbulanceEvent).AmbulanceCard.GetTheSame(((BaseObject)cardNote).Apartment);
                                }
                            }
                            else
                            {
                                // Any other source is cloned and referenced only through
                                // EmdrBaseObjectID and EmdrBaseObjectName.
                                amcNew = objectFromConvert.Clone();
                                cardNote = amcNew.Apartment.GetInstance(cardNoteDescription, true) as CARD_NOTE;
                                cardNote.EmdrBaseObjectID.Value = amcNew.PrimaryKeyAsString;
                                cardNote.EmdrBaseObjectName.Value = amcNew.Description.Name;
                            }

                            // Defaults come from the template's document type and the current
                            // post: name, division, author, document type _1, posting and record
                            // dates, and the destinations and VIMIS profiles of the document type.
                            cardNote.Name.Value = emdrTemplate.EmdrDocType.Name.Value;
                            cardNote.Division = LocalConfiguration.CurrentPost.Division;
                            // пост можно переопределить в лексеме, в противном случае будет установлен пост пользователя
                            ((MEDICAL_RECORD)cardNote).Post = LocalConfiguration.CurrentPost;
                            int cardType = 0;
                            cardType = (int)CARD_NOTE._DocumentType._1;
                            // now is read once and reused for RecordDate and for every message's
                            // creation date; PostingDate takes its own GetDateTime call.
                            DateTime now = LocalConfiguration.GetDateTime();
                            ((AMBULANCE_CARD_RECORD)cardNote).PostingDate.Value = LocalConfiguration.GetDateTime();
                            cardNote.DocumentType.Value = cardType;
                            ((MEDICAL_RECORD)cardNote).RecordDate.Value = now;
                            cardNote.EmdrDocType = emdrTemplate.EmdrDocType;
                            var docType = cardNote.EmdrDocType;
                            if (docType != null)
                            {
                                cardNote.WhereToSend.Value = docType.WhereToSend.Value;
                                cardNote.VimisProfiles.Value = docType.VimisProfiles.Value;
                            }
                            cardNote.EmdrTemplate = emdrTemplate;
                            // документ сгенерируется на основе лексемы трансформации объекта, перенос значений из amc в саму карту
                            if (emdrTemplate.EmdrDocType != null)
                            {
                                //Проверяем наличие CDADocumentClientModule, если его нет будет ошибка при создании документа CDA
                                if (!CDADocumentClientModule.IsLoaded())
                                {
                                    throw new ClientInformationException("Не включен модуль формирования CDA документов (CDADocumentClientModule), создание документа " + cardNote.Name.Value + " остановлено!",
                                        "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                // Entries under the key AKUZ.CARD_NOTE are written onto the card
                                // note by attribute name through StepString; they are applied
                                // before the conversion lexem runs, so the lexem can overwrite
                                // them.
                                if (paramsDict != null && paramsDict.TryGetValue("AKUZ.CARD_NOTE", out Dictionary<string, object> cnParams))
                                {
                                    foreach (KeyValuePair<string, object> keyValuePair in cnParams)
                                    {

                                        cardNote.SetAttribute(new StepString(keyValuePair.Key), keyValuePair.Value);
                                    }
                                }
                                //проверяем, является ли выбранный тип семд
                                if (emdrTemplate.EmdrDocType.IsSemd.Value)
                                {
                                    // For SEMD types a CDA document of the SEMD entity's
                                    // description is created in the same apartment and linked both
                                    // ways, and entries under AKUZ.CDA_DOCUMENT are then applied
                                    // to it.
                                    cardNote.CdaDocument = cardNote.Apartment.GetInstance(int.Parse(emdrTemplate.EmdrDocType.SemdEntity.PrimaryKeyAsString), true) as CDA_DOCUMENT;
                                    cardNote.CdaDocument.CardNote = cardNote;
                                    if (paramsDict != null && paramsDict.TryGetValue("AKUZ.CDA_DOCUMENT", out Dictionary<string, object> semdParams))
                                    {
                                        foreach (KeyValuePair<string, object> keyValuePair in semdParams)
                                        {
                                            cardNote.CdaDocument.SetAttribute(new StepString(keyValuePair.Key), keyValuePair.Value);
                                        }
                                    }
                                    try
                                    {
                                        // A reference-book validation failure is rewrapped as a
                                        // warning naming the document being created, with the
                                        // original exception kept as the inner one.
                                        CDAEhrUtils.ValidateRefBooks(cardNote.CdaDocument);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new ClientInformationException("Ошибка при валидации справочников!",
                                        "Ошибка создания документа " + cardNote.Name.Value, MessageBoxIcon.Warning, ex);
                                    }
                                    //создается отправитель, который будет холдером документа
                                    CDADocumentClientModule.HolderInitialization(cardNote.CdaDocument);
                                    // Descr is overwritten with the CDA description only when the
                                    // source was not a record, since the record path already set
                                    // it from the record.
                                    if (ambulanceCardRecordFromConvert == null)
                                    {
                                        cardNote.Descr.Value = cardNote.CdaDocument.Description.Description;
                                    }
                                    // An empty lexem skips conversion entirely. Otherwise it is
                                    // parsed, the card note fetches the attributes it needs, and
                                    // it is evaluated, each stage wrapping its own failure in a
                                    // distinct message.
                                    if (!emdrTemplate.Lexem.IsEmpty)
                                    {
                                        Lexem lex = null;
                                        try
                                        {
                                            lex = LexemProcessor.Parse(emdrTemplate.Lexem.Value);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new ClientInformationException(
                                            String.Format("Ошибка парсинга лексемы превращения объектов для объекта {0}.", emdrTemplate.ConvertionFromEntity.EntityID.Value),
                                            "Ошибка создания документа " + cardNote.Name.Value, MessageBoxIcon.Warning, ex);
                                        }

                                        try
                                        {
                                            PathsCollection pc = new PathsCollection();
                                            pc.Add(LexemProcessor.GetRequiredAttributes(lex));
                                            cardNote.FetchAttributes = pc;
                                            cardNote.Fetch();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new ClientInformationException(
                                            "Ошибка фетча необходимых атрибутов лексемы превращения объектов, создание документа остановлено! ",
                                            "Ошибка создания документа " + cardNote.Name.Value, MessageBoxIcon.Warning, ex);
                                        }

                                        try
                                        {
                                            using (new PriteTra.Description.ObjectDescriptionContext(
                                new PriteTra.Description.ObjectDescriptionSet(PriteTra.Description.ObjectDescriptionHelper.CurrentSet)))
                                            {
                                                // The lexem is evaluated with the card note as its
                                                // object and two variables: from is the cloned
                                                // source and to is the CDA document.
                                                Hashtable data = new Hashtable();
                                                new VariableLexem("from").PushValue(data, amcNew);
                                                new VariableLexem("to").PushValue(data, cardNote.CdaDocument);
                                                lex.Evaluate(cardNote, data);
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            throw new ClientInformationException("Ошибка выполнения лексемы превращения объектов, создание документа остановлено!",
                                            "Ошибка создания документа " + cardNote.Name.Value, MessageBoxIcon.Error, ex);
                                        }
                                    }
                                }
                            }

                            // A source that is itself an AMBULANCE_CARD becomes the card note's
                            // card, and the card note joins its record list.
                            AMBULANCE_CARD ambCard = amcNew as AMBULANCE_CARD;
                            if (ambCard != null)
                            {
                                ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard = ambCard;
                                ambCard.AmbulanceRecords.Add(cardNote);
                            }
                            // CDA documents other than the two death certificate types must have
                            // an ambulance card by this point, taken from the record, the source
                            // card or the lexem.
                            if (cardNote.CdaDocument != null && !(cardNote.CdaDocument is CDA_DEATH_SERTIFICATE) && !(cardNote.CdaDocument is CDA_DEATH_CERTIFICATE_V5)
                                && ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard == null)
                            {
                                throw new ClientInformationException("Амбулаторная карта медицинской документации в формате CDA должна быть предзаполнена в лексеме, создание документа " + cardNote.Name.Value + " остановлено!",
                                        "Ошибка выполнения операции", MessageBoxIcon.Warning);
                            }
                            if (cardNote.CdaDocument != null)
                            {
                                if (!(cardNote.CdaDocument is CDA_DEATH_SERTIFICATE) && !(cardNote.CdaDocument is CDA_DEATH_CERTIFICATE_V5)
                                    && ((AMBULANCE_CARD_RECORD)cardNote).AmbulanceCard == null)
                                {
                                    throw new ClientInformationException("Амбулаторная карта документа в формате CDA должна быть предзаполнена в лексеме, создание документа " + cardNote.Name.Value + " остановлено!",
                                            "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                // The lexem can reassign the author, so Post is checked before the
                                // CDA document is fetched.
                                if (((MEDICAL_RECORD)cardNote).Post == null)
                                {
                                    throw new ClientInformationException("Автор документа в формате CDA должен быть предзаполнен в лексеме, создание документа " + cardNote.Name.Value + " остановлено!",
                                            "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }

                                // A maternity epicrisis also needs its EmergencyEvent filled.
                                if (cardNote.CdaDocument is CDA_MATERINITY_EPICRIS && ((CDA_MATERINITY_EPICRIS)cardNote.CdaDocument).EmergencyEvent == null)
                                {
                                    throw new ClientInformationException("Случай госпитализации должен быть предзаполнен в лексеме, создание документа " + cardNote.Name.Value + " остановлено!",
                                        "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }

                                // Unless the destination is Iemk, the document type must link to
                                // EhrRusS2DLJAP3QT or EhrRusNjatrjirhq; either one is enough.
                                if (cardNote.EmdrDocType != null && cardNote.WhereToSend.Value != (int)EMDR_MESSAGE.AddressCodes.Iemk
                                    && cardNote.EmdrDocType.EhrRusS2DLJAP3QT == null && cardNote.EmdrDocType.EhrRusNjatrjirhq == null)
                                {
                                    throw new ClientInformationException(
                                         "Отсутствует связка со справочником виды регистрируемых ЭМД или со справочником типов документов ВИМИС.\n\r",
                                         "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                // The next checks need EmdrSystemID and EmdrClientEntityID in the
                                // local configuration, then a division, a structural-unit
                                // reference on the branch or the division, and the organization's
                                // EhrRusMdr308 link, in that order.
                                if (LocalConfiguration.EmdrSystemID == null)
                                {
                                    throw new ClientInformationException(
                                       "Не указан уникальный идентификатор МИС (EmdrSystemID)\n\r",
                                       "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                if (LocalConfiguration.EmdrClientEntityID == null)
                                {
                                    throw new ClientInformationException(
                                       "Не указан идентификатор клиента РЭМД (СlientEntityID)\n\r",
                                       "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                if (cardNote.Division == null)
                                {
                                    throw new ClientInformationException(
                                       "Не указано отделение.\n\r",
                                       "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                if (cardNote.Division.Branch.EhrRusBr9ap1s2qb == null && cardNote.Division.EhrRusBr9ap1s2qb == null)
                                {
                                    throw new ClientInformationException(
                                       "Не указана ссылка на справочник структурных подразделений ФРМО.\n\r",
                                       "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                if (cardNote.Division.Branch.LpuMain.EhrRusMdr308 == null)
                                {
                                    throw new ClientInformationException(
                                       "Не указана ссылка на справочник реестр медицинских организаций.\n\r",
                                       "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }

                                // The CDA document fetches the attributes its validation requires
                                // before it is shown or generated.
                                cardNote.CdaDocument.FetchAttributes =
                                    cardNote.CdaDocument.GetRequiredAttributes(new ValidationContext());
                                cardNote.CdaDocument.Fetch();

                                if (openForms)
                                {
                                    // With forms, OpenCdaDocumentForm takes over; a null from it
                                    // ends Prepare at once, with nothing in processOutput and no
                                    // merge into the source object.
                                    if (OpenCdaDocumentForm(cardNote, owner) == null)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Without forms, a generation failure does not stop
                                        // creation: the card note is marked WithError, loses its
                                        // file and keeps the exception text in ErrorDocMessage,
                                        // which also rules out the auto-signing step below.
                                        CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, false, null, true, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        cardNote.WithError.Value = true;
                                        cardNote.CardNoteFile = null;
                                        cardNote.ErrorDocMessage.Value = ex.ToString();
                                    }
                                }
                            }
                            else
                            {
                                //тут мы генерируем для справки, лексема превращения должна обязательно заполнять EMDRTemplate и EmdrBaseObjectID
                                if (!emdrTemplate.EmdrDocType.IsSemd.Value)
                                {
                                    // Non-SEMD templates without a CDA document need template
                                    // content. The card note gets a CARD_NOTE_FILE named and
                                    // described after the template, and the document is generated
                                    // from the object named by EmdrBaseObjectName and
                                    // EmdrBaseObjectID. Empty content stops creation with a
                                    // warning.
                                    if (!((FILE)emdrTemplate).Content.IsNull)
                                    {
                                        //назначаем карте наименование, тип, формат вывода шаблона
                                        cardNote.Descr.Value = emdrTemplate.Name.Value;
                                        // PostingDate was already set above, so this default
                                        // applies only if it has been emptied since; RecordTime
                                        // gets the same value in that case.
                                        if (((AMBULANCE_CARD_RECORD)cardNote).PostingDate.IsNull)
                                            ((AMBULANCE_CARD_RECORD)cardNote).PostingDate.Value = ((MEDICAL_RECORD)cardNote).RecordTime.Value = LocalConfiguration.GetDateTime();
                                        cardNote.EmdrTemplate = emdrTemplate;

                                        //создаем файл справки с привязкой к карте, название файла взято из шаблона
                                        CARD_NOTE_FILE cardNoteFIle = (CARD_NOTE_FILE)cardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
                                        cardNote.CardNoteFile = cardNoteFIle;
                                        cardNoteFIle.CreateDateTime.Value = System.DateTime.Now;
                                        cardNoteFIle.CardNote = cardNote;
                                        cardNoteFIle.Name.Value = emdrTemplate.Name.Value;
                                        cardNoteFIle.FileDescription.Value = emdrTemplate.FileDescription.Value;
                                        //вызываем процедуру формирования справки по ID сущности на основе которой создается карта (передали в лексеме конвертации)
                                        CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, false, cardNote.Apartment.GetInstance(cardNote.EmdrBaseObjectName.Value, new Guid(cardNote.EmdrBaseObjectID.Value)), true, false);

                                    }
                                    else
                                    {
                                        throw new ClientInformationException("Не создан шаблон справки, создание документа " + cardNote.Name.Value + " остановлено!",
                                        "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                    }
                                }
                            }

                            // One EMDR_MESSAGE is added per address returned by GetWhereToSend.
                            // Each gets a fresh random MessageID, state NotProcessed and the
                            // shared creation time, and only the Vimis address gets the VIMIS
                            // profiles.
                            foreach (int internalSendAddressCode in cardNote.GetWhereToSend())
                            {
                                EMDR_MESSAGE emdrMessage = cardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                                emdrMessage.MessageID.Value = Guid.NewGuid().ToString();
                                emdrMessage.CreatedDate.Value = now;
                                emdrMessage.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed;
                                emdrMessage.WhereToSend.Value = internalSendAddressCode;
                                if (internalSendAddressCode == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                                {
                                    emdrMessage.VimisProfiles.Value = cardNote.VimisProfiles.Value;
                                }
                            }
                            // After the required attributes are fetched, signatures are applied
                            // automatically only when validation finds nothing, a file with
                            // signatures exists and no error message is stored; each signature is
                            // signed only if its post sign role has AutoSigna set.
                            cardNote.FetchAttributes = cardNote.GetRequiredAttributes(new ValidationContext());
                            cardNote.Fetch();
                            if (cardNote.Validate().Count == 0 && (cardNote.CardNoteFile != null) &&
                                cardNote.CardNoteFile.CardNoteSignatures.Count > 0 && cardNote.ErrorDocMessage.IsEmpty)
                            {
                                foreach (CARD_NOTE_SIGNATURE _cardNoteSignature in cardNote.CardNoteFile.CardNoteSignatures)
                                {
                                    POST_SIGN_ROLE postSignRole = CARD_NOTE.GetPostSignRole(_cardNoteSignature);
                                    if (postSignRole != null && postSignRole.AutoSigna.Value)
                                    {
                                        CardNoteForm.SignDocument(this, _cardNoteSignature, postSignRole, true, null, false);
                                    }
                                }
                            }

                            if (openForms)
                            {
                                // With forms, the card note form opens in ASYNC_SENDING_CONTEXT
                                // and its returned object replaces cardNote; a null skips
                                // everything below, including the merge.
                                cardNote = OpenFormProcess.Run(cardNote, true, ASYNC_SENDING_CONTEXT, owner) as CARD_NOTE;
                            }

                            if (cardNote != null)
                            {
                                // A posting date is required at this point, and a document number
                                // is generated only when none was set earlier.
                                if (((AMBULANCE_CARD_RECORD)cardNote).PostingDate.IsNull)
                                {
                                    throw new ClientInformationException("Дата события не может быть пустой, создание документа " + cardNote.Name.Value + " остановлено!",
                                        "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                                if (cardNote.DocumentNumber.IsEmpty)
                                {
                                    cardNote.GenerateDocNumber();
                                }
                                // The card note is added to the record clone's CardNotes or, for
                                // an EXAMINATION_BASE source, to its RouteMap; other sources keep
                                // only the back reference set earlier.
                                if (ambulanceCardRecordFromConvert != null)
                                {
                                    ((AMBULANCE_CARD_RECORD)amcNew).CardNotes.Add(cardNote);
                                }
                                else
                                {
                                    if (amcNew is EXAMINATION_BASE exBase && exBase.RouteMap != null)
                                    {
                                        ((AMBULANCE_CARD_RECORD)exBase.RouteMap).CardNotes.Add(cardNote);
                                    }
                                }
                                //если провели отправку в различные внешние системы, то объект с которого происходило превращение сохранили их значения
                                objectFromConvert.MergeFrom(amcNew, MergeOverwriteMode.Overwrite, null);

                                if (owner != null)
                                {
                                    owner.SetDirty();
                                }
                                // The card note is returned under the process and also under the
                                // GeneratedCardNote key.
                                processOutput[process] = cardNote;
                                processOutput["GeneratedCardNote"] = cardNote;
                            }
                        }
                        catch (Exception ex)
                        {
                            // With ReturnStringErr only the message text is returned; otherwise
                            // ExceptionHandler shows the exception and processOutput gets no
                            // entry.
                            if (returnStringErr)
                            {
                                processOutput[process] = ex.Message;
                            }
                            else
                            {
                                ExceptionHandler.Catch(ex);
                            }

                        }
                        break;
                    }
                case "RequestRegistrationState":
                    {
                        // When the configured region equals 11, status is requested through the
                        // RIEMK integration process; all other regions use the registry requests
                        // built in the else branch.
                        if (AKUZ.Entities.LocalConfiguration.LpuMain.LpuSettings.Region == 11)
                        {
                            process.SendOnServer = false;
                            // The GetSelection flag on the head process makes a group run once:
                            // the first child collects every card note of the group and raises the
                            // flag, and later children see it and leave.
                            if (process.GetHeadProcess().GetParameterValue("GetSelection") is bool)
                            {
                                break;
                            }
                            process.GetHeadProcess().SetParameterValue("GetSelection", true);
                            List<CARD_NOTE> references = new List<CARD_NOTE>();
                            // Inside a GROUP parent every sibling's CARD_NOTE is collected;
                            // otherwise only this process's own object is.
                            if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
                            {
                                foreach (VCLib.Common.Process p in process.ParentProcess)
                                {
                                    CARD_NOTE cn = p.Object as CARD_NOTE;
                                    if (cn != null)
                                    {
                                        if (cn != null)
                                        {
                                            references.Add(cn);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                CARD_NOTE cn = process.Object as CARD_NOTE;
                                if (cn != null)
                                {
                                    if (cn != null)
                                    {
                                        references.Add(cn);
                                    }
                                }
                            }
                            // Run returns an output indexed by the process itself; only a string
                            // result is shown, in a message box.
                            VCLib.Common.Process pr = new VCLib.Common.Process(AKUZ
                                .Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetStatusProcess(references));
                            string res = pr.Run()[pr] as string;
                            if (res != null)
                            {
                                MessageBox.Show(res, "Информация о запросах");
                            }
                        }
                        else
                        {
                            if (AKUZ.Entities.LocalConfiguration.LpuMain.LpuSettings.Region == 11)
                            {
                                break;
                            }
                            process.SendOnServer = false;
                            if (process.GetHeadProcess().GetParameterValue("GetSelection") is bool)
                            {
                                break;
                            }
                            process.GetHeadProcess().SetParameterValue("GetSelection", true);
                            // mRpReq maps a medical record id to requests keyed by EmdrMessageID,
                            // and resultInfo maps the same ids to text lines; a card note that
                            // appears twice makes Add throw.
                            Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> mRpReq =
                                new Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>>();
                            Dictionary<Guid, Dictionary<Guid, string>> resultInfo =
                                new Dictionary<Guid, Dictionary<Guid, string>>();

                            if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
                            {
                                foreach (VCLib.Common.Process p in process.ParentProcess)
                                {
                                    CARD_NOTE cn = p.Object as CARD_NOTE;
                                    if (cn != null)
                                    {
                                        if (cn != null)
                                        {
                                            mRpReq.Add(cn.MedicalRecordID.Value,
                                                new Dictionary<Guid, SearchRegistryMessage>());
                                            resultInfo.Add(cn.MedicalRecordID.Value, new Dictionary<Guid, string>());
                                        }
                                    }
                                }
                            }
                            else
                            {
                                CARD_NOTE cn = process.Object as CARD_NOTE;
                                if (cn != null)
                                {
                                    if (cn != null)
                                    {
                                        mRpReq.Add(cn.MedicalRecordID.Value, new Dictionary<Guid, SearchRegistryMessage>());
                                        resultInfo.Add(cn.MedicalRecordID.Value, new Dictionary<Guid, string>());
                                    }
                                }
                            }

                            // All messages of the collected card notes are loaded with the card
                            // display name, document number, record id, state, destination and
                            // both ids that the requests and report lines need.
                            Query q = new Query("AKUZ.EMDR_MESSAGE");
                            PathsCollection pathesCollection = new PathsCollection();
                            pathesCollection.Add(new Path(EMDR_MESSAGE.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, BaseObject.SSDisplayName));
                            pathesCollection.Add(new Path(EMDR_MESSAGE.sipCardNote, CARD_NOTE.siaDocumentNumber));
                            pathesCollection.Add(new Path(EMDR_MESSAGE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID));
                            pathesCollection.Add(EMDR_MESSAGE.sichRegistrationState);
                            pathesCollection.Add(EMDR_MESSAGE.sichWhereToSend);
                            pathesCollection.Add(EMDR_MESSAGE.siaEmdrMessageID);
                            pathesCollection.Add(EMDR_MESSAGE.siaEmdrID);
                            q.ReturnAttributes = pathesCollection;
                            q.Condition = new Criterion(
                                new Path(EMDR_MESSAGE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID),
                                new ConstOperand(mRpReq.Keys), CriterionOperator.In);
                            QueryResult result = q.Run();
                            // The sort decides whether a record's Processing message is visited
                            // before or after its Error messages for the same address, which in
                            // turn decides whether an Error message is still requested.
                            result.Sort(new LexemList(EMDR_MESSAGE.sichRegistrationState));
                            Dictionary<Guid, List<int>> handledMsAr = new Dictionary<Guid, List<int>>(mRpReq.Count);
                            foreach (EMDR_MESSAGE em in result)
                            {
                                List<int> msAddrs;
                                handledMsAr.TryGetValue(em.CardNote.MedicalRecordID.Value, out msAddrs);
                                // && binds before ||: a Processing message is always requested,
                                // while an Error message is requested only if its address is not
                                // yet handled for that record. Two Error messages to one address
                                // give one request, because the first marks the address in
                                // handledMsAr.
                                if (em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Processing
                                    || (msAddrs == null ||
                                        !msAddrs.Contains(em.WhereToSend.Value))
                                    && em.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Error)
                                {
                                    SearchRegistryMessage inMes = new SearchRegistryMessage();
                                    if (msAddrs != null)
                                    {
                                        msAddrs.Add(em.WhereToSend.Value);
                                    }
                                    else
                                    {
                                        handledMsAr[em.CardNote.MedicalRecordID.Value] = new List<int> { em.WhereToSend.Value };
                                    }
                                    // Iemk requests identify the document by its record id as
                                    // LocalUid; other addresses need the message's EmdrID and its
                                    // send address.
                                    if (em.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Iemk)
                                    {
                                        inMes.LocalUid = em.CardNote.MedicalRecordID.Value;
                                        mRpReq[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] = inMes;
                                    }
                                    else
                                    {
                                        if (em.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Iemk)
                                        {
                                            resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                    .GetString(em.WhereToSend.Value) +
                                                ") - для ИЭМК проверка состояния регистрации не реализована";
                                        }
                                        else
                                        {
                                            // A message without a usable EmdrID gets an
                                            // explanatory line instead of a request, while its
                                            // address stays marked as handled.
                                            if (em.EmdrID.IsEmpty
                                                || em.EmdrID.Value.Equals(Guid.Empty.ToString()))
                                            {
                                                resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                    (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                    ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                        .GetString(em.WhereToSend.Value) +
                                                    ") - для этого документа невозможно узнать состояние регистрации, так как отсутсвует идентификатор документа";
                                                continue;
                                            }
                                            inMes.EmdrID = em.EmdrID.Value;
                                            inMes.SendAddress = em.WhereToSend.Value;
                                            mRpReq[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] = inMes;
                                        }
                                    }
                                }
                            }

                            List<Guid> emptyHol = new List<Guid>();
                            foreach (KeyValuePair<Guid, Dictionary<Guid, SearchRegistryMessage>> kv in mRpReq)
                            {
                                // The inner dictionaries are created when the keys are added
                                // above, so they are never null. Records with no request are
                                // removed from the map.
                                if (kv.Value == null || kv.Value.Count == 0) emptyHol.Add(kv.Key);
                            }
                            foreach (Guid id in emptyHol)
                            {
                                mRpReq.Remove(id);
                            }

                            // Requests are sent only when at least one remains. GetSign must
                            // succeed first, and PersSignForRequests is read only after it; a
                            // false return ends the case without any message.
                            if (mRpReq.Count > 0)
                            {
                                if (!GetSign(this))
                                {
                                    break;
                                }

                                VCLib.Common.Process pros =
                                    EMDRIntegrationProcess.CreateMassRequestRegistrationStateProcess(mRpReq,
                                        PersSignForRequests);
                                VCLib.Common.ProcessOutput pspro = pros.Run();
                                // The reply has the same shape as mRpReq. Any other result is
                                // either an exception, reported through ExceptionHandler, or
                                // answered with a message box saying no results were found.
                                if (pspro[pros] is Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> Res)
                                {
                                    // Saves are queued as children of one BLANK_PROCESS and run
                                    // together after every message is updated.
                                    VCLib.Common.Process prosave = new VCLib.Common.Process("BLANK_PROCESS");
                                    // Every loaded message is matched against the reply by record
                                    // id and EmdrMessageID; messages with no reply entry are
                                    // neither changed nor saved.
                                    foreach (EMDR_MESSAGE em in result)
                                    {
                                        Dictionary<Guid, SearchRegistryMessage> resDict = null;
                                        if (Res.TryGetValue(em.CardNote.MedicalRecordID.Value, out resDict))
                                        {
                                            SearchRegistryMessage SRM = null;
                                            if (resDict.TryGetValue(em.EmdrMessageID.Value, out SRM))
                                            {
                                                // For Iemk the first search match supplies EmdrID,
                                                // registration date and the optional store-till
                                                // date, and the message becomes Registered.
                                                if (em.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Iemk)
                                                {
                                                    if (SRM.Matches != null && SRM.Matches.SearchMatchesList != null &&
                                                        SRM.Matches.SearchMatchesList.Count > 0)
                                                    {
                                                        SearchMatch sm = SRM.Matches.SearchMatchesList[0];
                                                        em.EmdrID.Value = sm.EmdrID;
                                                        em.RegistrationDate.Value = sm.RegistrationDate;
                                                        em.RegistrationState.Value =
                                                            (int)EMDR_MESSAGE.MessageRegistrationState.Registered;
                                                        if (sm.StoreTillDate.HasValue)
                                                        {
                                                            em.StoreTillDate.Value = sm.StoreTillDate.Value;
                                                        }

                                                        resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                            (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                            ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                                .GetString(em.WhereToSend.Value) +
                                                            ")Зарегистрирован";
                                                    }
                                                    else
                                                    {
                                                        // strB collects every error in turn, and the result
                                                        // line is rewritten on each pass, so the final line
                                                        // holds all errors of the reply.
                                                        if (SRM.ErrorList != null && SRM.ErrorList.Count > 0)
                                                        {
                                                            StringBuilder strB = new StringBuilder();

                                                            foreach (Error err in SRM.ErrorList)
                                                            {
                                                                strB.AppendLine("Ошибка! Код: " + err.Code + ", Текст: " + err.Message);
                                                                resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                                (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                                ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                                    .GetString(em.WhereToSend.Value) +
                                                                ")" + strB.ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                            (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                            ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                                .GetString(em.WhereToSend.Value) +
                                                            ")Документ не был зарегистрирован в РЭМД";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // For other addresses ProcessingState decides:
                                                    // ApprovedByEMDR marks the message Registered with
                                                    // the current time, RejectedByEMDR marks it Error
                                                    // and stores the description in Warnings, Error
                                                    // reports the first error's code and text, and other
                                                    // states change nothing.
                                                    if (SRM.ProcessingState ==
                                                        (int)AKUZ.Entities.ProcessingState.ApprovedByEMDR)
                                                    {
                                                        resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                            (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                            ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                                .GetString(em.WhereToSend.Value) +
                                                            ")Зарегистрирован";
                                                        em.RegistrationDate.Value = LocalConfiguration.GetDateTime();
                                                        em.RegistrationState.Value =
                                                            (int)EMDR_MESSAGE.MessageRegistrationState.Registered;
                                                    }
                                                    else if (SRM.ProcessingState ==
                                                             (int)AKUZ.Entities.ProcessingState.RejectedByEMDR)
                                                    {
                                                        resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                   (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                    ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                        .GetString(em.WhereToSend.Value) +
                                                        ")Ошибка регистрации: " + SRM.Description;
                                                        em.RegistrationState.Value =
                                                            (int)EMDR_MESSAGE.MessageRegistrationState.Error;
                                                        em.Warnings.Value = SRM.Description;
                                                    }
                                                    else if (SRM.ProcessingState ==
                                                             (int)AKUZ.Entities.ProcessingState.Error)
                                                    {
                                                        if (SRM.ErrorList.Count > 0)
                                                        {
                                                            resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                       (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                        ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                            .GetString(em.WhereToSend.Value) +
                                                            ")Ошибка! Код: " + SRM.ErrorList[0].Code + ", ошибка: " + SRM.ErrorList[0].Message;
                                                        }
                                                        else
                                                        {
                                                            resultInfo[em.CardNote.MedicalRecordID.Value][em.EmdrMessageID.Value] =
                                                       (em.CardNote as AMBULANCE_CARD_RECORD).AmbulanceCard.DisplayName + "(" + em.CardNote.DocumentNumber.Value + ") (" +
                                                        ((IChoiceAttributeDescription)em.WhereToSend.Description)
                                                            .GetString(em.WhereToSend.Value) +
                                                            ")Неизвестная ошибка!";
                                                        }
                                                    }
                                                }

                                                // Every message with a reply entry is saved, even
                                                // when its state did not change.
                                                prosave.Add(SaveProcess.Create(em));
                                            }
                                        }
                                    }

                                    // After the saves, every collected line is shown in one
                                    // ErrorsForm, including the lines for messages that were never
                                    // requested.
                                    prosave.Run();
                                    StringBuilder eMes = new StringBuilder();
                                    foreach (KeyValuePair<Guid, Dictionary<Guid, string>> kv in resultInfo)
                                    {
                                        foreach (KeyValuePair<Guid, string> kv2 in kv.Value)
                                        {
                                            eMes.AppendLine(kv2.Value);
                                        }
                                    }
                                    OpenFormProcess.Run(new ErrorsForm(eMes.ToString()) { SchemaComponent = this }, true);
                                }
                                else
                                {
                                    Exception ex = pspro[pros] as Exception;
                                    if (ex != null)
                                    {
                                        ExceptionHandler.Catch(new ClientInformationException("Ошибка при запросе состояния регистрации", "Ошибка", MessageBoxIcon.Error, ex));
                                    }
                                    else
                                    {
                                        MessageBox.Show("Не было найдено ни одного результата!");
                                    }
                                }
                            }
                            else
                            {
                                // No message qualified for a request, so nothing was sent.
                                MessageBox.Show("Не удалось запросить результаты регистрации, так как не найдена информация, необходимая для запроса!");
                            }
                        }
                        break;
                    }
                case "GlobalCreateCardNoteAsyncForRecipeProcess":
                    {
                        process.SendOnServer = false;
                        // ListObj must be a LexemList of recipe medical record ids; a missing one
                        // fails at Count, and this case has no catch, so its exceptions leave
                        // Prepare.
                        LexemList cardNotesMedRecIds = process.GetParameterValue("ListObj") as LexemList;
                        if (cardNotesMedRecIds.Count > 0)
                        {
                            string templateParams = string.Empty;
                            // The recipe template id comes from the RecipeTemplateId parameter of
                            // the server holder EMDRDocumentTemplatesHolder; a missing or empty
                            // value throws, and a value that is not a GUID throws from new Guid.
                            var prGetTemplParams = new VCLib.Common.Process("GetServerHolderInfo");
                            prGetTemplParams.SetParameterValue("HolderName", new ComponentKey("PELVETEC", "EMDRDocumentTemplatesHolder"));
                            ProcessOutput poutput = prGetTemplParams.Run();
                            SortedList<string, string> tmpParams = poutput["Parameters"] as SortedList<string, string>;
                            if (tmpParams != null && (tmpParams.Count > 0) &&
                                 (tmpParams.TryGetValue("RecipeTemplateId", out templateParams))
                                && (!string.IsNullOrEmpty(templateParams)))
                            {
                                Query q = new Query();
                                q.EntityName = "AKUZ.EMDR_TEMPLATE";
                                Criteria crit = new Criteria();
                                crit.Add(new Criterion(new Path(EMDR_TEMPLATE.sipEmdrDocType), new BaseObjectOperand("AKUZ.EMDR_DOC_TYPE", null), true));
                                crit.Add(new Criterion(new Path(FILE.siaFileID), new ConstOperand(new Guid(templateParams))));
                                q.Condition = crit;
                                // The template query starts from _emdrTemplateRequiredAttrs and
                                // adds the document type's EhrRusS2DLJAP3QT name plus the file
                                // name, content and description.
                                q.ReturnAttributes = _emdrTemplateRequiredAttrs;
                                q.ReturnAttributes.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaNameEHR));
                                q.ReturnAttributes.Add(new Path(FILE.siaName));
                                q.ReturnAttributes.Add(new Path(FILE.siaContent));
                                q.ReturnAttributes.Add(new Path(FILE.siaFileDescription));
                                QueryResult qres = q.Run() as QueryResult;
                                if (qres.Count > 0)
                                {
                                    EMDR_TEMPLATE emdrTemplate = (EMDR_TEMPLATE)qres[0] as EMDR_TEMPLATE;
                                    Lexem lex = null;
                                    try
                                    {
                                        // The conversion lexem is parsed once and reused for every
                                        // recipe in every batch.
                                        lex = LexemProcessor.Parse(emdrTemplate.Lexem.Value);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new ClientInformationException(
                                            "Ошибка парсинга лексемы превращения объектов: " + ex.ToString(),
                                            "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                    }

                                    // Recipes are handled 20 ids at a time, with the same batching
                                    // arithmetic as the signing cases.
                                    int offset = 0;
                                    while (true)
                                    {
                                        LexemList l2 = new LexemList();
                                        int maxi = cardNotesMedRecIds.Count - offset > 20 ? 20 : cardNotesMedRecIds.Count - offset;
                                        for (int i = 0; i < maxi; i++)
                                        {
                                            l2.Add(cardNotesMedRecIds[offset]);
                                            offset++;
                                        }

                                        q = new Query();
                                        q.EntityName = "AKUZ.RECIPE_GENERAL";
                                        q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, l2, CriterionOperator.In);
                                        q.ReturnAttributes = new PathsCollection();
                                        // Each recipe loads its CDA recipe link, deleted flag, the
                                        // REMD message state of its last card note and the paths
                                        // from GetPcForRecipe.
                                        q.ReturnAttributes.Add(new Path(RECIPE_BASE.silCdaRecipe));
                                        q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaDeleted));
                                        q.ReturnAttributes.Add(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.silActualRemdEmdrMessage, EMDR_MESSAGE.sichRegistrationState));
                                        q.ReturnAttributes.Add(GetPcForRecipe());
                                        qres = q.Run() as QueryResult;
                                        QueryResult cardNotes = new QueryResult();
                                        foreach (RECIPE_GENERAL rg in qres)
                                        {
                                            // A previous card note is dropped from the recipe when
                                            // its REMD message is missing, NotProcessed or Error.
                                            // Any other state throws, ending the run after earlier
                                            // recipes and batches have already been saved and
                                            // signed.
                                            if (((BaseObject)rg).GetAttribute(new Path(RECIPE_BASE.sipLastCardNote)) is CARD_NOTE lastCardNote)
                                            {
                                                EMDR_MESSAGE emdrMessage = (EMDR_MESSAGE)((BaseObject)lastCardNote).GetAttribute(CARD_NOTE.silActualRemdEmdrMessage);
                                                if (emdrMessage == null || emdrMessage.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed ||
                                                    emdrMessage.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Error)
                                                {
                                                    ((AMBULANCE_CARD_RECORD)rg).CardNotes.Remove(lastCardNote);
                                                }
                                                else
                                                {
                                                    throw new ClientInformationException("Среди выбранных рецептов присутствуют уже отправленные в СЭМД рецепты!", "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                                }
                                            }

                                            // Deleted recipes get no card note. A new card note is
                                            // saved at once and queued for signing only if it is
                                            // not ReadyToBeSent, has a file and its CDA_RECIPE
                                            // carries no error text.
                                            if (!((RECIPE_BASE)rg).Deleted.Value)
                                            {
                                                CARD_NOTE cardNote = CreateCardNoteForRecipe(emdrTemplate, rg, lex);
                                                cardNote.Save();
                                                if (!cardNote.ReadyToBeSent.Value && cardNote.CardNoteFile != null)
                                                {
                                                    CDA_RECIPE recipe = cardNote.CdaDocument as CDA_RECIPE;
                                                    if (recipe != null && string.IsNullOrEmpty(recipe.Errors.Value))
                                                    {
                                                        cardNotes.Add(cardNote);
                                                    }
                                                }
                                            }
                                        }
                                        if (cardNotes.Count > 0)
                                        {
                                            // The signing pass runs once per batch, and the
                                            // message text it returns is not shown here.
                                            TraverseCardNotesAndSign(cardNotes, 1, process, false, false);
                                        }
                                        if (cardNotesMedRecIds.Count == offset)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    throw new ClientInformationException("По указаному в EMDRDocumentTemplatesHolder \"Идентификатору шаблона для рецептов\" не найден шаблон!", "Ошибка выполнения операции", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                throw new ClientInformationException("В EMDRDocumentTemplatesHolder не указан или указан не правильно параметр \"Идентификатор шаблона для рецептов\"!", "Ошибка выполнения операции", MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    }
                case "SemdRecipeFormProcess":
                    {
                        process.SendOnServer = false;
                        // The recipe list form is queued as a child COMMAND_OPEN_FORM process.
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", new RecipesListForEmdrForm()));
                        break;
                    }
                case "ListCardNotesForm":
                    {
                        process.SendOnServer = false;
                        // mode and type are unboxed and must be present; caption is passed both as
                        // the caption and as the last string argument.
                        Lexem hiddenFilterLexem = process.GetParameterValue("hiddenFilterLexem") as Lexem;
                        string caption = process.GetParameterValue("caption") as string;
                        string listContext = process.GetParameterValue("context") as string;
                        Lexem preferedFilter = process.GetParameterValue("preferedFilter") as Lexem;
                        ListCardNotesForm.ListCardNotesFormMode mode = (ListCardNotesForm.ListCardNotesFormMode)process.GetParameterValue("mode");
                        ListCardNotesForm.ListCardNotesFormType type = (ListCardNotesForm.ListCardNotesFormType)process.GetParameterValue("type");
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM",
                            new ListCardNotesForm(caption, listContext, hiddenFilterLexem, preferedFilter, caption, mode, type)));
                        break;
                    }
                case "CommandCardNoteOpenFormProcess":
                    {
                        PELVETECDataForm owner = process.GetParameterValue("Owner") as PELVETECDataForm;
                        CARD_NOTE cardNote = process.GetParameterValue("CardNote") as CARD_NOTE;
                        // Editing happens on a clone, and the original card note is overwritten
                        // from it only when the form returns an object, so a null result leaves
                        // the original untouched.
                        CARD_NOTE editedCardNote = cardNote.Clone() as CARD_NOTE;
                        editedCardNote = OpenFormProcess.Run(editedCardNote, true, ASYNC_SENDING_CONTEXT, owner) as CARD_NOTE;
                        if (editedCardNote == null)
                        {
                            break;
                        }
                        cardNote.MergeFrom(editedCardNote, MergeOverwriteMode.Overwrite, null);
                        if (owner != null)
                        {
                            owner.SetDirty();
                        }
                        processOutput[process] = cardNote;
                        break;
                    }
                case "PostSemdRolesProcess":
                    {
                        // Opens the sign-role editor over the current post.
                        OpenFormProcess.Run(new PostSignRoleEditForm
                        {
                            DataObject = LocalConfiguration.CurrentPost,
                            SchemaComponent = this
                        }, true);
                        break;
                    }
                case "PostSemdRolesV2Process":
                    {
                        // The V2 editor opens without a data object.
                        OpenFormProcess.Run(new PostSignRoleEditFormV2 { SchemaComponent = this }, true);
                        break;
                    }
                case "DegenerateCardnotesBackgroundProcess":
                    {
                        try
                        {
                            // The flag stays raised until
                            // DegenerateCardnotesBackgroundResultProcess; both input modes share
                            // returnAttributes and pass their grouping to degenerateProcessMethod.
                            BackgroundCnActionStarted = true;
                            List<Guid> ids = process.GetParameterValue("Objects") as List<Guid>;
                            StringBuilder errors = new StringBuilder();
                            int degeneratedCount = 0;
                            int notDegeneratedCount = 0;
                            // The same return paths serve every template group: file, posting
                            // date, destinations and profiles, source ids, record link, name,
                            // display name, organization data, message states and signatures.
                            PathsCollection returnAttributes = new PathsCollection();
                            returnAttributes.Add(new Path(CARD_NOTE.silCardNoteFile));
                            returnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                            returnAttributes.Add(new Path(CARD_NOTE.sichWhereToSend));
                            returnAttributes.Add(new Path(CARD_NOTE.sichVimisProfiles));
                            returnAttributes.Add(new Path(CARD_NOTE.siaEmdrBaseObjectID));
                            returnAttributes.Add(new Path(CARD_NOTE.siaEmdrBaseObjectName));
                            returnAttributes.Add(new Path(CARD_NOTE.sipAmbulanceCardRecord));
                            returnAttributes.Add(new Path(CARD_NOTE.siaName));
                            returnAttributes.Add(new Path(BaseObject.SSDisplayName));
                            returnAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
                            returnAttributes.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                            returnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                            returnAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                            returnAttributes.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
                            if (ids != null)
                            {
                                // In id mode each row holds 0 template id, 1 record id, 2 entity
                                // name and 3 schema name; the template id is unboxed directly, so
                                // a selected card note without a template ends the run in the
                                // catch.
                                QueryValue qv = new QueryValue();
                                qv.EntityName = "AKUZ.CARD_NOTE";
                                LexemList valuePaths = new LexemList();
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileID));
                                valuePaths.Add(MEDICAL_RECORD.siaMedicalRecordID);
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.siaEntName));
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.sipSchema, SCHEMA.siaSchemaName));
                                qv.Value = valuePaths;
                                qv.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ids), CriterionOperator.In);
                                List<object[]> rows = (List<object[]>)qv.Run();
                                Dictionary<Guid, KeyValuePair<string, LexemList>> templateRecords = new Dictionary<Guid, KeyValuePair<string, LexemList>>(rows.Count);
                                foreach (object[] row in rows)
                                {
                                    Guid templateId = (Guid)row[0];
                                    KeyValuePair<string, LexemList> entry;
                                    if (!templateRecords.TryGetValue(templateId, out entry))
                                    {
                                        // The group key is the schema and entity names joined by a
                                        // dot, taken from the first row of the template.
                                        entry = new KeyValuePair<string, LexemList>((string)row[3] + "." + (string)row[2], new LexemList());
                                    }
                                    entry.Value.Add(new ConstOperand((Guid)row[1]));
                                    templateRecords[templateId] = entry;
                                }
                                degenerateProcessMethod(errors, ref degeneratedCount, ref notDegeneratedCount, returnAttributes, templateRecords);
                            }
                            else
                            {
                                // In filter mode the column order differs, with 0 as the record id
                                // and 1 as the template id; rows without a template are skipped,
                                // and a new group is stored as soon as it is created.
                                Lexem filter = process.GetParameterValue("Filter") as Lexem;
                                QueryValue qv = new QueryValue();
                                qv.EntityName = "AKUZ.CARD_NOTE";
                                qv.Condition = filter;
                                LexemList valuePaths = new LexemList();
                                valuePaths.Add(MEDICAL_RECORD.siaMedicalRecordID);
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileID));
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.siaEntName));
                                valuePaths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity, ENTITIES.sipSchema, SCHEMA.siaSchemaName));
                                qv.Value = valuePaths;
                                QueryValueResult rows = qv.Run();
                                Dictionary<Guid, KeyValuePair<string, LexemList>> templateRecords = new Dictionary<Guid, KeyValuePair<string, LexemList>>();
                                foreach (object[] row in (List<object[]>)rows)
                                {
                                    if (row[1] is Guid templateId)
                                    {
                                        KeyValuePair<string, LexemList> entry;
                                        if (templateRecords.TryGetValue(templateId, out entry))
                                        {
                                            entry.Value.Add(new ConstOperand((Guid)row[0]));
                                        }
                                        else
                                        {
                                            entry = new KeyValuePair<string, LexemList>((string)row[3] + "." + (string)row[2], new LexemList());
                                            entry.Value.Add(new ConstOperand((Guid)row[0]));
                                            templateRecords[templateId] = entry;
                                        }
                                    }
                                }
                                degenerateProcessMethod(errors, ref degeneratedCount, ref notDegeneratedCount, returnAttributes, templateRecords);
                            }
                            // Key is degeneratedCount, Value.Key is notDegeneratedCount and
                            // Value.Value holds the errors, printed by the result case as
                            // regenerated, not regenerated and regeneration errors.
                            processOutput[process] = new KeyValuePair<int, KeyValuePair<int, string>>(degeneratedCount, new KeyValuePair<int, string>(notDegeneratedCount, errors.ToString()));
                        }
                        catch (Exception ex)
                        {
                            processOutput[process] = ex;
                        }
                        break;
                    }
                case "DegenerateCardnotesBackgroundResultProcess":
                    {
                        // Same result handling as the other background pairs, with regeneration
                        // labels.
                        BackgroundCnActionStarted = false;
                        object processResult = process.GetParameterValue("Result");
                        if (processResult is KeyValuePair<int, KeyValuePair<int, string>>)
                        {
                            KeyValuePair<int, KeyValuePair<int, string>> pr = (KeyValuePair<int, KeyValuePair<int, string>>)processResult;
                            VCLib.Common.Process pro = OpenFormProcess.Create(
                            new VCLib.Client.UserInterface.MainForm.ModForm(this, "PELVETEC", "ErrorsForm", null), true);
                            pro.SetParameterValue("ConstructParameters", new object[1] { String.Format("Документов перегенерировано: {0}\r\nДокументов не перегенерировано: {1}\r\nОшибки при перегенерации: {2}", pr.Key, pr.Value.Key, pr.Value.Value) });
                            pro.Run();
                        }
                        else
                        {
                            Exception pr = (Exception)process.GetParameterValue("Result");
                            ExceptionHandler.Catch(new ClientInformationException(pr.Message, "Ошибка перегенерации документов", MessageBoxIcon.Error, pr));
                        }

                        string formid = process.GetParameterValue("id") as string;
                        object formO;
                        if (!string.IsNullOrEmpty(formid) && ActionPatternObjects.TryGetValue(formid, out formO))
                        {
                            ActionPatternObjects.Remove(formid);
                            MedicalDocumentationPattern documentInt = (MedicalDocumentationPattern)formO;
                            if (formid.Equals(documentInt.ARMMainForm.FormID))
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegateMode2);
                            }
                            else
                            {
                                documentInt.Invoke((Delegate)documentInt.refreshDelegate);
                            }
                        }
                        break;
                    }
                case "ChangeDataInGIPForCardNotePatientAndResendDocument":
                    {
                        process.SendOnServer = false;
                        // The head process's Objects data value acts as a once-per-group flag: the
                        // first child gathers every card note of the group and sets it, and later
                        // children find it set and do nothing.
                        if (process.GetHeadProcess().GetDataValue("Objects") == null)
                        {
                            process.GetHeadProcess().SetDataValue("Objects", true);
                            LexemList ll = new LexemList();
                            foreach (CARD_NOTE cn in GroupProcess.ExtractProcessObjects<CARD_NOTE>(process))
                            {
                                ll.Add(new ConstOperand(cn.MedicalRecordID.Value));
                            }
                            // Card notes are loaded with their card number, the patient's SNILS
                            // and name parts, and the three actual message links.
                            Query q = new Query("AKUZ.CARD_NOTE");
                            PathsCollection atPath = new PathsCollection();
                            atPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                            atPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                            atPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                            atPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                            atPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                            atPath.Add(CARD_NOTE.silActualRemdEmdrMessage);
                            atPath.Add(CARD_NOTE.silActualVimisEmdrMessage);
                            atPath.Add(CARD_NOTE.silActualIemkEmdrMessage);
                            q.ReturnAttributes = atPath;
                            q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, ll, CriterionOperator.In);
                            QueryResult qr = q.Run();
                            StringBuilder sb = new StringBuilder();
                            foreach (CARD_NOTE cn in qr)
                            {
                                // Each card's patient is sent with necessarilySend set; a
                                // non-empty string result is treated as the failure text, and that
                                // document is not resent.
                                VCLib.Common.Process p = new VCLib.Common.Process("HL7PIX_SendPatient");
                                p.Object = ((AMBULANCE_CARD_RECORD)cn).AmbulanceCard;
                                p.SetParameterValue("necessarilySend", true);
                                object result = p.Run()[p];
                                sb.Append("Номер карты: ").AppendLine(((AMBULANCE_CARD_RECORD)cn).AmbulanceCard.Number.Value);
                                sb.Append("Фамилия: ").AppendLine(((AMBULANCE_CARD_RECORD)cn).AmbulanceCard.Patient.LastName.Value);
                                sb.Append("Имя: ").AppendLine(((AMBULANCE_CARD_RECORD)cn).AmbulanceCard.Patient.FirstName.Value);
                                sb.Append("Отчество: ").AppendLine(((AMBULANCE_CARD_RECORD)cn).AmbulanceCard.Patient.FatherName.Value);
                                sb.Append("СНИЛС: ").AppendLine(((AMBULANCE_CARD_RECORD)cn).AmbulanceCard.Patient.SNILS.Snils.Value);
                                sb.Append("Результат: ");

                                string actualResult;
                                if (!string.IsNullOrEmpty(actualResult = result as string))
                                {
                                    sb.AppendLine(actualResult + ". Документ не переотправлен");
                                    sb.AppendLine();
                                    continue;
                                }
                                sb.AppendLine("успешно отправлен в ГИП");
                                // The actual message before resending is taken in the order REMD,
                                // VIMIS, IEMK, using the first one present.
                                EMDR_MESSAGE oldMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualRemdEmdrMessage) as EMDR_MESSAGE;
                                if(oldMsg == null)
                                    oldMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualVimisEmdrMessage) as EMDR_MESSAGE;
                                if (oldMsg == null)
                                    oldMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualIemkEmdrMessage) as EMDR_MESSAGE;

                                VCLib.Common.Process resendProcess = EMDRIntegrationProcess.CreateResendDocumentProcess(cn);
                                VCLib.Common.ProcessOutput resendOutput = resendProcess.Run();
                                bool success = true;
                                string error;
                                // A string result marks failure with that text; a false bool means
                                // the resend was not performed, which is reported and skips the
                                // comparison.
                                if ((error = resendOutput[resendProcess] as string) != null) success = false;
                                if (resendOutput[resendProcess] is bool needReReg && needReReg == false)
                                {
                                    sb.AppendLine("Документ не был переотправлен, так как документ уже был зарегистрирован или уже находится в обработке");
                                    sb.AppendLine();
                                    continue;
                                }

                                // Обновим МП, вдруг он изменился в ответе
                                cn.FetchAttributes = new PathsCollection();
                                // The three actual message links are fetched again after the
                                // resend, and the new actual message is picked in the same order.
                                cn.FetchAttributes.Add(new Path(CARD_NOTE.silActualIemkEmdrMessage));
                                cn.FetchAttributes.Add(new Path(CARD_NOTE.silActualRemdEmdrMessage));
                                cn.FetchAttributes.Add(new Path(CARD_NOTE.silActualVimisEmdrMessage));
                                cn.Fetch(true);
                                EMDR_MESSAGE newMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualRemdEmdrMessage) as EMDR_MESSAGE;
                                if (newMsg == null)
                                    newMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualVimisEmdrMessage) as EMDR_MESSAGE;
                                if (newMsg == null)
                                    newMsg = ((BaseObject)cn).GetAttribute(CARD_NOTE.silActualIemkEmdrMessage) as EMDR_MESSAGE;

                                // An unchanged actual message yields the sent wording, or the
                                // server error text on failure; a different one yields the resent
                                // wording.
                                if (newMsg.EqualsTo(oldMsg))
                                    sb.AppendLine(success ? "Документ отправлен успешно." : "При отправке документа произошла ошибка на сервере. " + error);
                                else
                                    sb.AppendLine(success ? "Документ переотправлен успешно." : "При переотправке документа произошла ошибка.");
                                sb.AppendLine();
                            }
                            // Every processed card note adds lines, so the text window opens
                            // whenever at least one card note was loaded.
                            if (sb.Length > 0)
                            {
                                new TextShowForm("Обновление данных в ГИП и переотправка документа", null, sb.ToString(), MessageBoxButtons.OK).ShowDialog();
                            }
                        }
                        break;
                    }
            }
        }
    }
}
