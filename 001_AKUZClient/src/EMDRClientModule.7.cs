/*
 * Helpers for card notes: they gather record IDs from a process, query card notes before signing
 * or unsigning, look up certificates, start client processes that pick a template and create or
 * open a card note, build a personal signature for requests, check a template's trigger expression
 * against an object, and turn a patient's comma-separated codes into Vmcl bit flags. Static state
 * is shared across calls: the Certificates cache with its DisabledHashCert switch, the cached
 * PersSignForRequests, IsLoaded and LocalConfiguration. Each named Process gets its parameters
 * through SetParameterValue before Run, and its result is read back by indexing the value Run
 * returns with the same process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Description.FieldControlDescription;
using PriteTra.Description.FormDescription;
using PriteTra.Expression;
using PriteTra.Interop;
using PriteTra.Reporting.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Controlling;
using PriteTra.UI.Controlling;
using PriteTra.WinForms.Controls;
using VCLib;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Crypto.GostCryptography;
using VCLib.Crypto.GostCryptography.Reflection;
using VCLib.Expressions.Commands;
using VCLib.Client;
using VCLib.Client.UI.Controlling;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.ToolStripExtended;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using VMP.Client;
using VCLib.Client.UI;
using AKUZ.Messaging;
using AKUZ.CheckUp;
using SELSARIA.Entities;
using SELSARIA.Client;
using EHR.Client;
using STOR.Client;
using VMP.Entities;
using OBSC.Entities;
using OBSC.Client;
using System.Data;
using AKUZ.Client.Documents.Controlling;


namespace AKUZ.Client
{
	internal partial class EMDRClientModule : ClientModuleBase, PriteTra.ICommandsProvider
	{
        #region Behavior

        /// <summary>
        /// Returns a lexem list of constant operands, one per CARD_NOTE MedicalRecordID, to be used
        /// as a selection. The "GetSelection" parameter on the head process acts as a guard: the
        /// first call in a head process collects the IDs, and every later call under that head
        /// process gets an empty list. So for a GROUP, the first child processed gathers the IDs of
        /// all its siblings at once.
        /// </summary>
        private LexemList GetIdCardNoteLL(Process process)
        {
            LexemList lll = new LexemList();
            // The process is marked not to be sent to the server, and this happens before the
            // guard check, so it applies even when the list comes back empty.
            process.SendOnServer = false;
            // The test is on the type only, so a stored false also counts as already collected.
            if (process.GetHeadProcess().GetParameterValue("GetSelection") is Boolean)
            {
                return lll;
            }            
            process.GetHeadProcess().SetParameterValue("GetSelection", true);

            // Under a GROUP parent, every sibling process is scanned instead of just this one.
            // Siblings whose Object is not a CARD_NOTE are skipped.
            if (process.ParentProcess != null &&
                process.ParentProcess.Name == "GROUP")
            {
                foreach (Process iProcess in process.ParentProcess)
                {
                    CARD_NOTE cardNote = iProcess.Object as CARD_NOTE;
                    if (cardNote != null)
                    {
                        lll.Add(new ConstOperand(cardNote.MedicalRecordID.Value));
                    }
                }
            }
            else
            {
                CARD_NOTE cardNote = (process.Object as CARD_NOTE);
                if (cardNote != null)
                {
                    lll.Add(new ConstOperand(cardNote.MedicalRecordID.Value));
                }
            }
            return lll;
        }

        /// <summary>
        /// Loads the card notes whose record ID is in gList and that still have at least one
        /// unsigned signature of the given signType. The query also returns the document, file,
        /// signature, doc-type role, author post, organisation and template attributes that signing
        /// reads. For an empty list, no query runs and null is returned, so callers must handle
        /// null.
        /// </summary>
        private QueryResult FetchNeededAttributesFromCardNotesQueryForSigning(List<Guid> gList, int signType)
        {
            if(gList.Count > 0)
            {
                Query q = new Query() { EntityName = CARD_NOTE._Entity };
                q.ReturnAttributes = new PathsCollection()
                {
                    new Path(CARD_NOTE.siaName),
                    new Path(CARD_NOTE.siaErrorDocMessage),
                    new Path(CARD_NOTE.sichVimisProfiles),
                    new Path(CARD_NOTE.sichWhereToSend),
                    new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState),
                    new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend),
                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path(CARD_NOTE.siaDocumentNumber),
                    new Path(CARD_NOTE.siaEmdrBaseObjectID),
                    new Path(CARD_NOTE.siaEmdrBaseObjectName),
                    new Path(CARD_NOTE.silCardNoteFile, FILE.siaName),
                    new Path(CARD_NOTE.silCardNoteFile, FILE.siaContent),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaRoleCode),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaOgrn),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sichSignType),
                    
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, BaseObject.SSDisplayName),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaRoleCode),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaRoleName),
                    new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaSigned),

                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaName),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend),
                    new Path(CARD_NOTE.sipEmdrDocType,EMDR_DOC_TYPE.sichVimisProfiles),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipSignForm, FILE.siaName),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipSignForm, FILE.siaContent),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR),

                    new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR),
                    new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR),
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR_RUS_LS9R0Q4VR4.siaIdEHR),

                    new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName),
                    new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName),
                    new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode),

                    new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName),
                    new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay)
                };
                // The two flags pair by position with the OrderBy lexems. Record date sorts
                // descending and record ID ascending, so two notes sharing a date come out in
                // ascending ID order after any later-dated notes.
                q.OrderByDescending = new ArrayList() { true, false };
                q.OrderBy = new LexemList(MEDICAL_RECORD.siaRecordDate, MEDICAL_RECORD.siaMedicalRecordID);
                // The first criterion limits results to the given IDs. The child-exists criterion
                // keeps only notes where some signature under the note's file has Signed = false
                // and a SignType equal to signType.
                q.Condition = new Criteria()
                {
                    new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(gList.ToArray()), CriterionOperator.In),
                    new CriterionChildExists()
                    {
                        EntityName = CARD_NOTE_SIGNATURE._Entity,
                        Path = new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures),
                        Condition = new Criteria()
                        {
                            new Criterion(CARD_NOTE_SIGNATURE.siaSigned, new ConstOperand(false)),
                            new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ConstOperand(signType))
                        }
                    }
                };
                return q.Run();
            }
            // Reached only when gList is empty.
            return null;
        }

        /// <summary>
        /// Unlike the signing query, this one has no empty-list check and no signature filter. It
        /// returns every card note with the given IDs, along with each signature's post, type and
        /// signed flag, the message registration states, and the doc type with its display name.
        /// </summary>
        private QueryResult FetchNeededAttributesFromCardNotesQueryForUnSigning(List<Guid> objects)
        {
            Query q = new Query()
            {
                EntityName = CARD_NOTE._Entity,
                Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(objects), CriterionOperator.In)
            };
            q.ReturnAttributes = new PathsCollection()
            {
                new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost),
                new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sichSignType),
                new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaSigned),
                new Path(BaseObject.SSDisplayName),
                new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState),
                new Path(CARD_NOTE.sipEmdrDocType),
                new Path(CARD_NOTE.sipEmdrDocType, BaseObject.SSDisplayName)
            };
            return q.Run();
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns the certificate whose thumbprint matches, or null when none is found. It checks
        /// the static Certificates cache first and otherwise searches the current user's personal
        /// store, opened read-only. A miss is never cached, so the next call searches the store
        /// again.
        /// </summary>
        public static X509Certificate2 GetSertificate(string thumbprint)
        {
            X509Certificate2 certificate = null;
            if (!Certificates.TryGetValue(thumbprint, out certificate))
            {
                X509StoreHelper store = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                try
                {

                    X509Certificate2Collection col = store.Find(X509FindType.FindByThumbprint, thumbprint, false);
                    if(col.Count > 0)
                    {
                        // When several certificates match, the first one in the collection is
                        // used.
                        certificate = col[0];
                        // With DisabledHashCert set, nothing is cached and every call reads the
                        // store.
                        if (!DisabledHashCert)
                            Certificates.Add(thumbprint, certificate);
                    }
                }
                finally
                {
                    // The store is closed even if Find throws.
                    store.Close();
                }
            }
            return certificate;
        }

        /// <summary>
        /// Resolves the doc type from semdEntity when edt is not given. It then runs
        /// GetEMDRTemplatesProcess on the client to find templates for the given entity indexes,
        /// and creates the card note from the first template found. It throws if no doc type exists
        /// or no template is returned. The result is whatever CreateCardNoteAsyncProcess stores
        /// under itself.
        /// </summary>
        public static object CallCreateCardNoteAsyncProcess(BaseObject acr, int semdEntity, AKUZDataForm owningForm, 
            List<int> entitiesIndexForTemplate, Dictionary<string, Dictionary<string, object>> paramsDict = null,
            EMDR_DOC_TYPE edt = null, bool returnStringErr = false, bool openForms = true)
        {
            Process procGetTemplate = new Process("GetEMDRTemplatesProcess");
            if (edt == null)
            {
                edt = EMDRIntegrationProcess.GetEmdrDocType(semdEntity, false);
                if (edt == null)
                    throw new Exception("Для данного документа не создан тип документа!");
            }
            // alwaysAdd is always true here, and the owning form's context is passed only when a
            // form is given.
            procGetTemplate.SetParameterValue("ConvertionFromEntity", entitiesIndexForTemplate);
            procGetTemplate.SetParameterValue("alwaysAdd", true);
            procGetTemplate.SetParameterValue("EmdrDocType", edt);
            if (owningForm != null)
            {
                procGetTemplate.SetParameterValue("context", owningForm.Context);
            }
            procGetTemplate.SendOnServer = false;

            List<EMDR_TEMPLATE> templates = procGetTemplate.Run()[procGetTemplate] as List<EMDR_TEMPLATE>;
            if (templates.Count == 0)
                throw new Exception("Не найден шаблон документа!");
            else
            {
                // Only templates[0] is used, so the order in which the template process returns
                // templates decides which template is chosen.
                Process procCreate = new Process("CreateCardNoteAsyncProcess");
                procCreate.SetParameterValue("ObjectFromConvert", acr);
                procCreate.SetParameterValue("Owner", owningForm);
                procCreate.SetParameterValue("OpenForms", openForms);
                procCreate.SetParameterValue("ReturnStringErr", returnStringErr);
                procCreate.SetParameterValue("EMDRTemplate", templates[0]);
                // ParamsDict is set only when supplied, so the process sees no value at all rather
                // than null.
                if(paramsDict != null)
                    procCreate.SetParameterValue("ParamsDict", paramsDict);
                return procCreate.Run()[procCreate];
            }
        }

        /// <summary>
        /// Same creation step as the overload above, but it takes the template directly, with no
        /// doc-type or template lookup.
        /// </summary>
        public static object CallCreateCardNoteAsyncProcess(BaseObject acr, EMDR_TEMPLATE et, AKUZDataForm owningForm, bool returnStringErr = false, bool openForms = true, Dictionary<string, Dictionary<string, object>> paramsDict = null)
        {
            Process process = new Process("CreateCardNoteAsyncProcess");
            process.SetParameterValue("ObjectFromConvert", acr);
            process.SetParameterValue("Owner", owningForm);
            process.SetParameterValue("OpenForms", openForms);
            process.SetParameterValue("ReturnStringErr", returnStringErr);           
            process.SetParameterValue("EMDRTemplate", et);
            if (paramsDict != null)
                process.SetParameterValue("ParamsDict", paramsDict);
            return process.Run()[process];
        }

        /// <summary>
        /// Opens the card note behind a CDA document on the client and returns the CdaDocument of
        /// the card note the process hands back. It returns null when the process result is not a
        /// CARD_NOTE.
        /// </summary>
        public static CDA_DOCUMENT CallOpenCardNoteProcess(
            AKUZDataForm owningForm,
            CDA_DOCUMENT cda)
        {
            // The card note's posting date is added to the CDA fetch, so it is loaded in the same
            // fetch that fills cda.CardNote.
            cda.FetchAttributes.Add(new Path(cda.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
            cda.Fetch();

            CARD_NOTE cardNote = cda.CardNote;

            Process process = new Process("CommandCardNoteOpenFormProcess");
            process.SetParameterValue("Owner", owningForm);
            process.SetParameterValue("CardNote", cardNote);
            process.SendOnServer = false;

            cardNote = process.Run()[process] as CARD_NOTE;
            return cardNote == null ? null : cardNote.CdaDocument;
        }


        /// <summary>
        /// Overload for any IForm owner. It opens the given card note and discards the process
        /// result.
        /// </summary>
        public static void CallOpenCardNoteProcess(
            IForm owningForm,
            CARD_NOTE cn)
        {
            Process process = new Process("CommandCardNoteOpenFormProcess");
            process.SetParameterValue("Owner", owningForm);
            process.SetParameterValue("CardNote", cn);
            process.SendOnServer = false;

            process.Run();
        }

        /// <summary>
        /// Builds and caches the personal signature used for requests. This happens only when EMDA
        /// integration is on and nothing is cached yet. It returns false only when the detached
        /// signature call yields null, and true in every other case, including when the block is
        /// skipped.
        /// </summary>
        public static bool GetSign(ISchemaComponent schemaComponent)
        {
            if (LocalConfiguration.EMDAIntegrationUsing && PersSignForRequests == null)
            {                
                PersonalSignatureMessaging personalSignatureMessagingBinFile = new PersonalSignatureMessaging();
                byte[] binData = null;
                POST workerPost = LocalConfiguration.CurrentPost;
                // This replaces the post's fetch list with the worker's birthday, which is read
                // below for BirthDateField.
                workerPost.FetchAttributes = new PathsCollection()
                {
                    new Path(POST.sipWorker, WORKER.siaBirthday),
                };

                workerPost.Fetch();

                // The full name is built in last, first, patronymic order and passed to the
                // signing call.
                string userFio = String.Format("{0} {1} {2}", workerPost.Worker.LastName.Value, workerPost.Worker.FirstName.Value, workerPost.Worker.FatherName.Value);
               

                // The signed data is the ASCII bytes of the configured client entity ID, and the
                // signature is detached from that content.
                binData = AKUZ.Client.Signing.SignMethods.GetDetachedSign(schemaComponent, 
                                                                "Подпись запроса", 
                                                                "Выберите сертификат пользователя", 
                                                                userFio, 
                                                                Encoding.ASCII.GetBytes(LocalConfiguration.EmdrClientEntityID));
                // PersSignForRequests stays null here, so the next call tries signing again.
                if (binData == null)
                    return false;
                personalSignatureMessagingBinFile.Content = binData;

                Crc32 c32 = new Crc32();
                // The checksum is a CRC32 of the same signature bytes, widened to long.
                personalSignatureMessagingBinFile.Checksum = Convert.ToInt64(c32.ComputeChecksum(personalSignatureMessagingBinFile.Content));

                SignerMessaging signer = new SignerMessaging();
                // The local ID is the post's ResourceID rendered as text.
                signer.LocalIdField = ((RESOURCE)workerPost).ResourceID.Value.ToString();
                signer.SurnameField = workerPost.Worker.LastName.Value;
                signer.NameField = workerPost.Worker.FirstName.Value;
                signer.PatrNameField = workerPost.Worker.FatherName.Value;
                // BirthDateFieldSpecified is set only together with an actual date. When the
                // birthday is null, both fields keep their defaults.
                if (!workerPost.Worker.Birthday.IsNull)
                {
                    signer.BirthDateField = workerPost.Worker.Birthday.Value;
                    signer.BirthDateFieldSpecified = true;
                }
                signer.SnilsField = workerPost.Worker.Snils.Value;               
                // Position and speciality are filled only when the post links to the corresponding
                // reference records. Otherwise they are left unset.
                if(workerPost.EhrRusUk23amlfl7 != null)
                    signer.PositionField = workerPost.EhrRusUk23amlfl7.IdEHR.Value.ToString();
                if (workerPost.EhrRusLS9R0Q4VR4 != null)
                    signer.SpecialityField = workerPost.EhrRusLS9R0Q4VR4.IdEHR.Value.ToString();

                personalSignatureMessagingBinFile.SignerField = signer;
                
                // Once this cache is set, later calls skip the whole block and return true.
                PersSignForRequests = personalSignatureMessagingBinFile;
            }
            return true;
        }

        /// <summary>
        /// Decides whether a template applies to an object by evaluating its trigger expression. An
        /// empty expression always passes. A parse, fetch or evaluation error is logged and yields
        /// false.
        /// </summary>
        public static bool IsTemplateValidateByTriggerLexem(EMDR_TEMPLATE template, BaseObject bo)
        {
            if (template.TriggerLexem.IsEmpty)
                return true;

            Lexem lexem = null;
            try
            {
                lexem = PriteTra.Expression.LexemProcessor.Parse(template.TriggerLexem.Value);
            }
            catch(Exception ex)
            {
                TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " + template.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                // If the expression cannot be parsed, the object is never fetched or evaluated.
                return false;
            }
            try
            {               
                PathsCollection ps = new PathsCollection();
                // Only the attributes the expression needs are fetched. Note that bo's
                // FetchAttributes list is replaced, not extended.
                ps.Add(LexemProcessor.GetRequiredAttributes(lexem));
                bo.FetchAttributes = ps;
                bo.Fetch();
            }
            catch(Exception ex)
            {
                TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов триггерной лексемы объекта " + template.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                return false;
            }
            try
            {
                // Evaluation runs inside a new description context built from the current set. The
                // using block disposes it on every exit path, including the early return false.
                using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                {
                    Hashtable ht = new Hashtable();
                    object res = lexem.Evaluate(bo, ht);
                    // Only a Boolean false rejects the template. A non-Boolean result, such as 1
                    // or null, falls through to return true.
                    if (res is Boolean)
                    {
                        bool b = (bool)res;
                        if (!b)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                TraceWrapper.WriteLine("Ошибка выполнения триггерной лексемы объекта " + template.ConvertionFromEntity.FullName + ". Ошибка: " + ex.Message);
                return false;
            }
        }

        #region VMCF

        /// <summary>
        /// Asks for the patient's code list by SNILS and stores it in Vmcl as bit flags. This
        /// happens only when the module is loaded and the path leads to a PATIENT. Codes map as
        /// 1→2, 2→8, 3→4, 4→1 and 5→16, and any other code is ignored. For example, "1, 4,9" gives
        /// 2|1 = 3.
        /// </summary>
        public static void GetPatientVmcl(BaseObject bo, Path pToPatient)
        {
            if (IsLoaded)
            {
                PATIENT p = bo.GetAttribute(pToPatient) as PATIENT;
                if (p != null)
                {
                    // Vmcl is cleared before the request, so a null reply leaves it at 0.
                    p.Vmcl.Value = 0;
                    Process process = EMDRIntegrationProcess.CreatePatientVmclGetProcess(p.SNILS.Snils.Value);
                    string vmcf = process.Run()[process] as string;

                    if (vmcf != null)
                    {
                        // Items are trimmed and parsed with Int32.Parse, so an empty or
                        // non-numeric item, such as one left by a trailing comma, throws
                        // FormatException out of this method.
                        string[] res = vmcf.Split(new char[] { ',' });
                        List<int> vmclList = new List<int>();
                        foreach (string item in res)
                        {
                            string trimedItem = item.Trim();
                            vmclList.Add(Int32.Parse(trimedItem));
                        }
                        // Because the flags are ORed onto a zeroed value, a code that appears
                        // twice sets its bit once.
                        p.Vmcl.Value = 0;
                        foreach (Int32 v in vmclList)
                        {
                            switch (v)
                            {
                                case 1:
                                    p.Vmcl.Value |= 2;//для УК на СМП в бит с весом 2 пишем факт разрешения УК
                                    break;
                                case 2:
                                    p.Vmcl.Value |= 8;//для ВК на ССМП в бит с весом 8 пишем факт разрешения ВК
                                    break;
                                case 3:
                                    p.Vmcl.Value |= 4;//для МК-ПМП в бит с весом 4 пишем факт разрешения МК
                                    break;
                                case 4:
                                    p.Vmcl.Value |= 1;// для РВК на ПМСП в бит с весом 1 пишем факт разрешения РВК                                    
                                    break;
                                case 5:
                                    p.Vmcl.Value |= 16;// для 1 ЭД в бит с весом 16 пишем факт разрешения 1 ЭД 
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
