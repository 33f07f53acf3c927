/*
 * Runs bulk operations over EMDR card notes: regenerating documents from their templates, queuing
 * them for resending, removing signatures, and signing them. Each method takes counters by ref and
 * a StringBuilder or error string from the caller. Per-document failures are added to those
 * counters and that text, so one call can process many documents and report a single summary. The
 * signing path shares the module's PostSignRoles cache, which maps a role/sign-type/document-type
 * key to the post sign roles found for each post. The unsigning path shares a caller-owned
 * dictionary so that each document type gets only one missing-rights message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using PriteTra.Exceptions;
using System.Text;
using RealizationFormForms = PriteTra.UI.Forms.RealizationForm;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.External;
using VCLib.UserInterface.SimpleForms.UserControls;
using VCLib.WinForms.Controls;
using PriteTra.Common.Fields;
using PriteTra.FieldControls;
using PriteTra.FieldControls.Common;
using PriteTra.FieldControls.Common.Marker;
using PriteTra.Processes;
using PriteTra.Processes.Fields;
using PriteTra.Processes.UI;
using VCLib.SD.UI.Common.AttachedFilesControl;
using PriteTra.Generator;
using PriteTra.Actions.Common;
using PriteTra.Common.Actions;
using VCLib.Processes;
using PriteTra.Processes.Actions;
using PriteTra.Report;
using PriteTra.Client.UI.Common;
using VCLib.FieldControls.Common;
using VCLib.SD;
using VCLib.SD.UI.Common;
using System.ServiceProcess;
using System.ComponentModel;
using VCLib.Processes.External;
using SystemTreeNode = System.Windows.Forms.TreeNode;
using Microsoft.Office.Interop.Word;
using VCLib.Common;
using VCLib.OfficeDocuments;
using VCLib.SD.Processes;
using PriteTra.Client.UI.Exceptions;
using PriteTra.FieldControls.Common.ToolTip;
using PriteTra.Resources;
using VCLib.Processes.External.DataGridView;
using static VCLib.Client.UserInterface.MainForm;
using VCLib.Client.Processes.UI;
using VCLib.Client.Processes.UI.TreeNode;
using PriteTra.Processes.Database;
using PriteTra.Description;
using R = Recipe.Common.Resources;
using exp = PriteTra.Expression;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль для работы с ЭМДР
    /// </summary>
    internal partial class EMDRClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        #region Методы (private)

        /// <summary>
        /// For each template file ID in dict, regenerates the card notes listed in its value. The
        /// value's Key is a source object description name, and its Value holds the medical record
        /// IDs. Notes are skipped if they are MSE referrals or have a message that is sent or
        /// registered. Successes add to degeneratedCount; every refusal or failure adds a line to
        /// sb and adds to notDegeneratedCount.
        /// </summary>
        private void degenerateProcessMethod(StringBuilder sb, ref int degeneratedCount, ref int notDegeneratedCount, PathsCollection pcMain, Dictionary<Guid, KeyValuePair<string, LexemList>> dict)
        {
            // This index is fetched once and used per record to test whether the source
            // description inherits from the ambulance card record. That test decides how the
            // report's attributes are joined into the card note query.
            int index = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD").Index;

            foreach (var templateEntry in dict)
            {
                // Loads the template by its file ID, with the report content, format handler,
                // document type flags and sign-role data needed for regeneration.
                Query q = new Query("AKUZ.EMDR_TEMPLATE", new Criterion(FILE.siaFileID, new ConstOperand(templateEntry.Key))); // найден идентификатор шаблона, по которому требуется создать документы

                q.ReturnAttributes = new PathsCollection(EMDR_TEMPLATE.siaPrefillLexemForCardNote
                    , FILE.siaName
                    , new Path(EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName)
                    , EMDR_TEMPLATE.sichReportProcessingWay
                    , EMDR_TEMPLATE.sichOutputFormat
                    , FILE.siaFileDescription
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaIdEHR)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR)
                    , new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR)
                    );

                q.Top = 1;

                // Top = 1 and index 0 assume that a template exists for every key in dict.
                EMDR_TEMPLATE et = q.Run()[0] as EMDR_TEMPLATE;
                IObjectDescription od = null;

                // Structured document types use a derived card note description. It is the first
                // attribute of the SEMD entity description that is a parent attribute whose
                // related description has AKUZ.CARD_NOTE as its base. Other types use the plain
                // card note description.
                if (et.EmdrDocType.IsSemd.Value)
                {
                    foreach (var item in BaseObject.GetObjectDescription(int.Parse(et.EmdrDocType.SemdEntity.PrimaryKeyAsString)).Attributes)
                    {
                        if (item is IParentAttributeDescription ipad && ipad.RelatedObjectDescription.BaseDescription != null && ipad.RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
                        {
                            od = ipad.RelatedObjectDescription;
                            break;
                        }
                    }
                }
                else
                {
                    od = BaseObject.GetObjectDescription("AKUZ.CARD_NOTE");
                }

                string objectDescriptionName = null;
                
                // The report's attributes are listed for the derived card note description in
                // structured documents, otherwise for the source description name given in dict.
                if (et.EmdrDocType.IsSemd.Value)
                {
                    objectDescriptionName = od.Name;
                }
                else
                {
                    objectDescriptionName = templateEntry.Value.Key;
                }
                    
                // Asks the report for the attribute paths it reads, based on the template bytes,
                // the format type detected from the handler name and file name, and the
                // description chosen above. These paths are merged into the card note query so
                // that regeneration has every field the report needs.
                PathsCollection pcAdditional = ReportMethods.GetRequiredAttributes(
                    this // ссылка на схему
                    , et.Content.Value as byte[] // массив байтов отчета
                    , ReportHelper.GetFormatType(et.ReportFileFormat.HandlerName.Value, et.Name.Value, et.Content.Value as byte[]) // тип файла отчета
                    , et.Name.Value // имя файла отчета
                    , objectDescriptionName // наименование описателя объекта, для которого будет создаваться список требующихся для отчета атрибутов
                    );

                // Each record ID gives one card note, looked up by MedicalRecordID in the
                // description chosen above. Top = 1 means only the first match is regenerated.
                foreach (var recordId in templateEntry.Value.Value)
                {
                    Query query = new Query(od.Name);
                    query.Top = 1;
                    query.Condition = new Criterion(CARD_NOTE.siaMedicalRecordID, recordId, CriterionOperator.Equal);
                    query.ReturnAttributes = pcMain;
                    IObjectDescription objDesc = BaseObject.GetObjectDescription(templateEntry.Value.Key);
                    // Set when the report's attributes cannot be reached through the card note
                    // query. In that case, the source objects are loaded by a separate query
                    // below.
                    bool alSelect = false;

                    // There are three cases. For structured documents, the report paths hang off
                    // the card note itself. If the source description inherits from the ambulance
                    // card record, they hang off the AmbulanceCardRecord link, cast with StepAs to
                    // the source description. Otherwise a separate query is needed.
                    if (et.EmdrDocType.IsSemd.Value)
                    {
                        query.ReturnAttributes.Add(pcAdditional);
                    }
                    else if (objDesc.IsInherited(index))
                    {
                        query.ReturnAttributes.GetCollection(new Path(CARD_NOTE.sipAmbulanceCardRecord, new StepAs(templateEntry.Value.Key))).Add(pcAdditional);
                    }
                    else
                    {
                        alSelect = true;
                    }

                    // The template and document type are set on the loaded note so that
                    // CreateDocumentFromTemplate below works from this template.
                    CARD_NOTE cn = query.Run()[0] as CARD_NOTE; // найдена карта вызова для перегенерации документа
                    cn.EmdrTemplate = et; // задан шаблон
                    cn.EmdrDocType = et.EmdrDocType; // задан тип документа

                    if (alSelect)
                    {
                        #region перегенерация для СЭМД для документов, основанных на описателях помимо карты вызова
                        // Loads the source object whose primary key equals the note's
                        // EmdrBaseObjectID, with the report's attributes. It is added to the
                        // note's apartment so that Apartment.GetInstance can find it when the
                        // document is built.
                        Query q1 = new Query(templateEntry.Value.Key);
                        q1.Condition = new Criterion(new StepString(objDesc.PrimaryKey.Name), new ConstOperand(cn.EmdrBaseObjectID.Value));
                        q1.ReturnAttributes = pcAdditional;
                        var _qr = q1.Run();

                        if (_qr.Count > 0)
                        {
                            cn.Apartment.AddRange(_qr);
                        }
                        #endregion
                    }

                    // A message state other than 0 or 2 blocks regeneration. For example, messages
                    // in states 0 and 2 allow it, while any message in state 1 or 3 stops it. In
                    // the resend method, 0 means queued, 1 sent, 3 registered, and 2 is checked
                    // for warnings.
                    bool isSentOrRegistered = false;

                    foreach (var item in cn.EmdrMessages)
                    {
                        if (item.RegistrationState.Value != 0 && item.RegistrationState.Value != 2)
                        {
                            isSentOrRegistered = true;
                            break;
                        }
                    }

                    if (!isSentOrRegistered)
                    {
                        if (!(cn is CN_CDA_MSE_REFERRAL)) // перегенерация для мсэ не реализована
                        {
                            try
                            {
                                // The source object passed to the template is chosen in order. A
                                // note of a derived description gets null. A base card note uses
                                // the object named by EmdrBaseObjectID and EmdrBaseObjectName, and
                                // failing that its ambulance card record. With none of these, the
                                // note is reported as having no source data.
                                if (cn.DataIndex != BaseObject.GetObjectDescription("AKUZ.CARD_NOTE").Index)
                                {
                                    CreateDocumentFromTemplate(cn, cn.EmdrTemplate, true, null, false, true);

                                    (cn.Clone() as CARD_NOTE).Save();

                                    degeneratedCount++;
                                }
                                else if (!cn.EmdrBaseObjectID.IsEmpty && !cn.EmdrBaseObjectName.IsEmpty)
                                {
                                    CreateDocumentFromTemplate(cn, cn.EmdrTemplate, true, cn.Apartment.GetInstance(cn.EmdrBaseObjectName.Value, new Guid(cn.EmdrBaseObjectID.Value)), false, true);

                                    (cn.Clone() as CARD_NOTE).Save();

                                    degeneratedCount++;
                                }
                                else if (cn.AmbulanceCardRecord != null)
                                {
                                    CreateDocumentFromTemplate(cn, cn.EmdrTemplate, true, cn.AmbulanceCardRecord, false, true);

                                    (cn.Clone() as CARD_NOTE).Save();

                                    degeneratedCount++;
                                }
                                else
                                {
                                    sb.AppendLine("Ошибка перегенерации документа " + cn.DisplayName + ": отсутствуют сведения об исходном объекте");
                                    notDegeneratedCount++;
                                }
                            }
                            catch (Exception exc)
                            {
                                sb.AppendLine("Ошибка перегенерации документа " + cn.DisplayName + ": " + exc.Message);
                                notDegeneratedCount++;
                            }
                        }
                        else
                        {
                            sb.AppendLine("Ошибка перегенерации документа " + cn.DisplayName + ": перегенерация МСЭ не реализована");
                            notDegeneratedCount++;
                        }
                    }
                    else
                    {
                        sb.AppendLine("Ошибка перегенерации документа " + cn.DisplayName + ": документ был отправлен или зарегистрирован");
                        notDegeneratedCount++;
                    }
                }
            }
        }

        /// <summary>
        /// Queues new send messages for one card note to each destination where resending is
        /// allowed. Messages are grouped by WhereToSend and then by RegistrationState.
        /// resendedCounter or notResendedCounter grows by one per note, not per destination.
        /// </summary>
        private static void resendProcessMethod(StringBuilder sb, ref int notResendedCounter, ref int resendedCounter, CARD_NOTE cn)
        {
            List<int> lstWhereToSend = new List<int>(1);

            Dictionary<int, Dictionary<int, EMDR_MESSAGE>> dict = new Dictionary<int, Dictionary<int, EMDR_MESSAGE>>();
            foreach (var item in cn.EmdrMessages)
            {
                // Only the first message for each destination/state pair is kept. The TryGetValue
                // check stops Add from throwing on a repeated state.
                if (dict.TryGetValue(item.WhereToSend.Value, out Dictionary<int, EMDR_MESSAGE> dictionary))
                {
                    if (!dictionary.TryGetValue(item.RegistrationState.Value, out EMDR_MESSAGE em))
                    {
                        dictionary.Add(item.RegistrationState.Value, item);
                    }
                }
                else
                {
                    dictionary = new Dictionary<int, EMDR_MESSAGE>();
                    dictionary.Add(item.RegistrationState.Value, item);
                    dict[item.WhereToSend.Value] = dictionary;
                }
            }

            List<string> errs = new List<string>();
            
            // Checks each destination in priority order: state 3 (registered), then 1 (sent), then
            // 0 (queued), each of which blocks resending. If only state 2 is present, resending
            // goes ahead unless a message's warnings show the ID was already loaded. Destinations
            // with none of these states are resent.
            foreach (var item in dict)
            {
                bool resend = true;
                if (item.Value.ContainsKey(3))
                {
                    errs.Add("Невозможно переотправить документ " + cn.DisplayName + " в " + EMDR_MESSAGE.getWhereToSendDesc(item.Key) + ". Документ уже зарегистрирован");
                    resend = false;
                }
                else if (item.Value.ContainsKey(1))
                {
                    errs.Add("Невозможно переотправить документ " + cn.DisplayName + " в " + EMDR_MESSAGE.getWhereToSendDesc(item.Key) + ". Документ уже отправлен");
                    resend = false;
                }
                else if (item.Value.ContainsKey(0))
                {
                    errs.Add("Невозможно переотправить документ " + cn.DisplayName + " в " + EMDR_MESSAGE.getWhereToSendDesc(item.Key) + ". Документ уже находится в очереди на отправку");
                    resend = false;
                }
                else if (item.Value.ContainsKey(2))
                {
                    // A duplicate-ID warning means the document was already accepted, so resending
                    // would be refused. The user is told to request the registration state
                    // instead.
                    foreach (var ji in item.Value)
                    {
                        if (!ji.Value.Warnings.IsNull)
                        {
                            if (ji.Value.Warnings.Value.Contains("NOT_UNIQUE_PROVIDED_ID") || ji.Value.Warnings.Value.Contains("ID совпадает с ранее загруженным документом"))
                            {
                                resend = false;
                                errs.Add("Невозможно переотправить документ " + cn.DisplayName + " в " + EMDR_MESSAGE.getWhereToSendDesc(item.Key) + ". Документ уже зарегистрирован, необходимо запросить состояние регистрации для получения регистрационных сведений");
                                break;
                            }
                        }
                    }
                }

                if (resend)
                {
                    lstWhereToSend.Add(item.Key);
                }
            }

            // Errors are written only when no destination was queued. For example, if destination
            // 1 has state 2 and destination 2 has state 3, destination 1 is queued, the note
            // counts as resent, and the destination 2 message is dropped.
            if (lstWhereToSend.Count > 0)
            {
                foreach (var item in lstWhereToSend)
                {
                    // Each new message starts in state 0, with a fresh GUID message ID and the
                    // local configuration time. This puts it in the queue that later blocks
                    // another resend.
                    EMDR_MESSAGE em = EMDR_MESSAGE.GetInstance(true, null);
                    em.MessageID.Value = Guid.NewGuid().ToString();
                    em.CreatedDate.Value = LocalConfiguration.GetDateTime();
                    em.RegistrationState.Value = 0;
                    em.WhereToSend.Value = item;
                    // Only destination 2 carries the note's VIMIS profiles.
                    if (item == 2)
                    {
                        em.VimisProfiles.Value = cn.VimisProfiles.Value;
                    }
                    // The card note is taken into the message's apartment before saving, so the
                    // message refers to a copy in its own context.
                    em.CardNote = cn.GetTheSame<CARD_NOTE>(em.Apartment);
                    em.Save();
                }
                
                resendedCounter++;
            }
            else
            {
                notResendedCounter++;
                foreach (var item in errs)
                {
                    sb.AppendLine(item);
                }
            }
        }

        /// <summary>
        /// Removes one signature, unless dontUnSing says the document was sent or registered.
        /// Changes are made on a copy that carries only Signed and Content and are saved through
        /// SaveProcess only when the signature was actually cleared. errDocTypeDict, keyed by EMDR
        /// document type ID, gathers one missing-rights message per type across calls.
        /// </summary>
        private static void unsignProcessMethod(int signType, POST post, ref int notUnsignedCounter, ref int unsignedCounter,
            Dictionary<Guid, string> errDocTypeDict, StringBuilder errSb, CARD_NOTE_SIGNATURE cns, bool dontUnSing)
        {
            if (!dontUnSing)
            {
                bool alw = false;
                CARD_NOTE_SIGNATURE cnsToSave = cns.GetTheSame<CARD_NOTE_SIGNATURE>(
                    new PathsCollection(CARD_NOTE_SIGNATURE.siaSigned, FILE.siaContent)); // найдена копия подписанного файла

                // For signType 1, an administrator may always unsign. Other users need a post sign
                // role on post that matches the document's type and sign type 1.
                if (signType == 1)
                {
                    if (AdministrationClientModule.IsLoaded())
                    {
                        cnsToSave.Signed.Value = false;
                        cnsToSave.SetContent(null);
                        unsignedCounter++;
                    }
                    else
                    {
                        // A document type already in errDocTypeDict was refused before, so the
                        // role search is skipped. alw then suppresses the per-document author
                        // message, leaving only the single message per type.
                        if (!errDocTypeDict.TryGetValue(cns.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value, out string value))
                        {
                            foreach (var psr in post.PostSignRoles)
                            {
                                if (Equals(psr.SignRole.EmdrDocType, cns.CardNoteFile.CardNote.EmdrDocType) 
                                    && psr.SignRole.SignType.Value.Equals(signType))
                                {
                                    cnsToSave.Signed.Value = false;
                                    cnsToSave.SetContent(null);
                                    unsignedCounter++;
                                    break;
                                }
                            }
                            if (cnsToSave.Signed.Value)
                            {
                                alw = true;
                                errDocTypeDict[cns.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value] = "Нет прав для удаления подписи с документа " + cns.CardNoteFile.CardNote.EmdrDocType.DisplayName;
                            }
                        }
                        else
                        {
                            alw = true;
                        }
                    }
                }
                else
                {
                    // For any other sign type, the signature can be removed by an administrator,
                    // when it has no post, or when its post is the current post.
                    if (AdministrationClientModule.IsLoaded() || (cns.Post == null || cns.Post.Equals(LocalConfiguration.CurrentPost)))
                    {
                        
                        cnsToSave.Signed.Value = false;
                        cnsToSave.SetContent(null);
                        unsignedCounter++;
                    }
                }

                // If the copy is still signed, no rule above allowed removal. The author message
                // is added only when no missing-rights message covers it.
                if (cnsToSave.Signed.Value)
                {

                    notUnsignedCounter++;

                    if (!alw)
                    {
                        errSb.AppendLine("Невозможно удалить подпись документа " + cns.CardNoteFile.CardNote.DisplayName + ", так как автор подписи - другое лицо");
                    }
                }
                else
                {
                    SaveProcess.Create(cnsToSave).Run(); // подпись удалена успешно
                }
            }
            else
            {
                errSb.AppendLine("Невозможно удалить подпись документа " + cns.CardNoteFile.CardNote.DisplayName + ", так как она отправлена или зарегистрирована");
                notUnsignedCounter++;
            }
        }

        /// <summary>
        /// Signs each CARD_NOTE_SIGNATURE in queryRes that matches signType and that the current
        /// user may sign. A matching post sign role is found through the PostSignRoles cache or by
        /// asking the user. Errors are appended to errMessage as lines. When cond is given, it gets
        /// exclusions so that later queries skip signatures of a document type and role that the
        /// user cannot sign.
        /// </summary>
        private void signProcessMethod(int signType, ref int notSignedCounter, ref int signedCounter, ref string errMessage, ref int offset, Criteria cond, QueryResult queryRes)
        {
            foreach (CARD_NOTE_SIGNATURE cns in queryRes)
            {
                // Admitted signatures are personal ones (signType 0) owned by the current post,
                // any signType 1 signature, or any signature when the administration module is
                // loaded.
                if ((signType == 0 && cns.Post != null && cns.Post.Equals(LocalConfiguration.CurrentPost)) // подпись выполняется от личного имени
                    ||
                    (signType == 1
                    ||
                    AdministrationClientModule.IsLoaded() //admin
                    ))
                {
                    // это подпись которую нужно произвести от лица
                    CARD_NOTE cn = cns.CardNoteFile.CardNote;
                    // A note that carries a document error message is reported and skipped without
                    // touching either counter.
                    if (!cn.ErrorDocMessage.IsNull)
                    {
                        errMessage += "\r\n" + string.Format("{0} с номером {1} от {2}: Невозможно подписать, так как в документе обнаружены ошибки",
                                cn.EmdrDocType.DisplayName, cn.DocumentNumber.Value, cn.PostingDate.Value);
                        continue;
                    }

                    if (cns.SignType.Value == signType)
                    {
                        // The cache key joins role code, sign type and document type key. For
                        // example, role code "R" with sign type 0 and type key 15 gives "R/0/15".
                        string psrKey = cns.RoleCode.Value + "/" + signType + "/" + cns.CardNoteFile.CardNote.EmdrDocType.PrimaryKeyAsString;
                        POST_SIGN_ROLE psr = null;

                        #region Поиск должности, которая может подписать документ

                        // A personal signature with no post takes the first post cached under its
                        // key. If none is cached, a form asks the user to pick one, and the result
                        // is read from the form's static post field after Run returns.
                        if ((cns.SignType.Value == 0) && (cns.SignType.Value == signType) && (cns.Post == null))
                        {
                            // должность не назначена, но назначение производится при внутренней подписи, так как для внутренней подписи назначение должности не нужно
                            if (PostSignRoles.TryGetValue(psrKey, out Dictionary<POST, POST_SIGN_ROLE> postPostSignRoleDict))
                            {
                                foreach (POST post in postPostSignRoleDict.Keys)
                                {
                                    cns.Post = post.GetTheSame(POST.GetPcForSemd(), cns.Apartment);
                                    break;
                                }
                            }
                            if (cns.Post == null)
                            {
                                Process changePostProcess = OpenFormProcess.Create(new ModForm(this, "AKUZ", "PostSignRoleChangePostForm"), true, "MassSignContext");
                                changePostProcess.SetParameterValue("ConstructParameters", new object[] { cns.CardNoteFile.CardNote.EmdrDocType.Name.Value, cns.RoleName.Value, psrKey});

                                changePostProcess.Run();
                                if (PostSignRoleChangePostForm.post != null)
                                {
                                    cns.Post = PostSignRoleChangePostForm.post.GetTheSame(POST.GetPcForSemd(), cns.Apartment);
                                }
                            }
                        }

                        if ((cns.SignType.Value == 0) && (cns.SignType.Value == signType) && (cns.Post != null))
                        {
                            // The cached role is fetched again when the key or post is missing, or
                            // when CheckActualityPsr returns true for the role's name and ID. A
                            // stale entry is removed first so that the Add below does not collide.
                            if ((!PostSignRoles.TryGetValue(psrKey, out Dictionary<POST, POST_SIGN_ROLE> postPostSignRoleDict2)) || (!postPostSignRoleDict2.TryGetValue(cns.Post, out psr)) || CheckActualityPsr(psr.DataName + psr.PostSignRoleID.Value.ToString(), psr.UpdateTime))
                            {
                                if (psr != null)
                                {
                                    PostSignRoles[psrKey].Remove(cns.Post);
                                    psr = null;
                                }

                                if (postPostSignRoleDict2 == null)
                                {
                                    postPostSignRoleDict2 = new Dictionary<POST, POST_SIGN_ROLE>();
                                    PostSignRoles.Add(psrKey, postPostSignRoleDict2);
                                }

                                if (psr == null)
                                {
                                    psr = CARD_NOTE.GetPostSignRole(cns);

                                    if (psr != null)
                                    {
                                        postPostSignRoleDict2.Add(cns.Post, psr);
                                    }
                                    else
                                    {
                                        // If no role was found and no other post is cached under
                                        // the key, the empty key is removed so that a later lookup
                                        // does not find a key with no posts.
                                        if (postPostSignRoleDict2.Count == 0)
                                        {
                                            PostSignRoles.Remove(psrKey);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Signatures that are not personal get their role fresh each time,
                            // without going through the cache.
                            psr = CARD_NOTE.GetPostSignRole(cns);
                        }

                        #endregion

                        try
                        {
                            if (psr != null)
                            {
                                bool signDocument = CardNoteForm.SignDocument(this, cns, psr, true, PostSignRoles, true);

                                // Once every signature on the file is signed, a document number is
                                // generated if none exists. This check runs whether or not
                                // SignDocument reported success.
                                bool bChk = true;
                                foreach (CARD_NOTE_SIGNATURE labor in cn.CardNoteFile.CardNoteSignatures)
                                {
                                    if (!labor.Signed.Value)
                                    {
                                        bChk = false;
                                        break;
                                    }
                                }
                                if (bChk && cn.DocumentNumber.IsEmpty)
                                {
                                    cn.GenerateDocNumber();
                                }

                                if (signDocument)
                                {
                                    signedCounter++;
                                    ((BaseObject)cns.Clone()).Save();
                                }
                            }
                            else
                            {
                                errMessage += "\r\n" + string.Format("{0} с номером {1} от {2}: Нет права подписи документа",
                                        cn.EmdrDocType.DisplayName, cn.DocumentNumber.Value, cn.PostingDate.Value);
                                notSignedCounter++;

                                // The added Not(type AND role code) condition keeps later batches
                                // built from cond away from signatures that would fail the same
                                // way.
                                if (cond != null)
                                {
                                    Criteria c = new Criteria(ConditionType.And);
                                    c.Add(new Criterion(new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType), new BaseObjectOperand(cns.CardNoteFile.CardNote.EmdrDocType, null)));
                                    c.Add(new Criterion(CARD_NOTE_SIGNATURE.siaRoleCode, new ConstOperand(cns.RoleCode.Value)));

                                    Not n = new Not(c);
                                    cond.Add(n);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions add to both notSignedCounter and offset. offset counts
                            // only these failures, not documents that lack a signing right.
                            errMessage += "\r\n" + string.Format("{0} с номером {1} от {2}: ", cn.EmdrDocType.DisplayName, cn.DocumentNumber.Value, cn.PostingDate.Value) + ex.Message;
                            notSignedCounter++;
                            offset++;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
