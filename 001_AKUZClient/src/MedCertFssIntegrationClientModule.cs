/*
 * Connects the client's sick-leave certificate (ЛН) records to the FSS electronic exchange: it
 * registers menus and toolbar commands, prepares each FSS request on the client and opens the
 * related forms. InitializeModule reads feature flags into static fields, and those flags then
 * steer Prepare, GetCurrentPost and TryGetCertificateAndMchd, so it has to run before any of them.
 * The request branches of Prepare all follow one path: fetch the needed attributes, check them and
 * show errors, pick a post and a signing certificate, fill a report template into an XML body, and
 * queue an FssSendMessageProcess with a signed envelope. Notify adds the FSS diagnosis code before
 * interactive saves and seeds new number records. The request processes never start when checks
 * fail or the certificate dialog is cancelled.
 */
using AKUZ.Common;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using AKUZ.Processes;
using VCLib.Client;
using PriteTra.CardIndex;
using PriteTra.Client.ClientModules;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.Support;
using PriteTra.Processes;
using PriteTra.Search;
using PriteTra.Search.UI;
using PriteTra.Tables;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics.Contracts;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.Client.Reporting;
using VCLib.Client.Processes.CardProcesses;
using VCLib.Client.UserInterface;
using System.Text;
using PriteTra;
using Path = PriteTra.Expression.Path;
using DataObject = VCLib.SDProcessing.DataObject;
using TextImageRelation = System.Windows.Forms.TextImageRelation;

namespace AKUZ.Client
{
	/// <summary>
	/// Модуль, предоставляющий функциональность для подсистемы интегарции с ФСС
	/// </summary>
	internal class MedCertFssIntegrationClientModule : ClientModuleBase, ICommandsProvider
	{
		/// <summary>
		/// Identity of this module in the client module registry; IsLoaded asks
		/// ClientModulesProcessor about exactly this key.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "MedCertFssIntegrationClientModule");

        /// <summary>Если value = true - используются предварительно получаемые номера ЛН.</summary>
        public static bool UsePregeneratedLpuNumbers = false;

        /// <summary>Признак разрешения получения номера ЛН из ФСС.</summary>
        public static bool AllowAquireLpuNumbers = false;

        /// <summary>Признак отсутствия отправки сообщений
        /// в ФСС в случае совпадения УЗ на сертификате с УЗ МО. True - отсутствие отправки.</summary>
        public static bool OneCabinetModeEnabled = false;

        /// <summary>Признак, определяющий возможность ввода даты открытия.
        /// True - даты открытия реадоступно для ввода (редактирования).</summary>
        public static bool EditableOpeningDate = false;
        
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Each flag is true only when its key is present in the features table; the value
            // stored under the key is never read, so any entry, even null, turns the feature on.
            UsePregeneratedLpuNumbers = features.Contains("UsePregeneratedLpuNumbers");
            AllowAquireLpuNumbers = features.Contains("AllowAquireLpuNumbers");
            OneCabinetModeEnabled = features.Contains("OneCabinetModeEnabled");
            EditableOpeningDate = features.Contains("EditableOpeningDate");
            // Only a features entry of this exact type enables private diagnosis mapping; anything
            // else leaves PrivateMkbCodes unchanged, and Notify then sends a null FssMkbCode.
            var pmkb = features["PrivateMkbCodes"] as MEDICAL_CERTIFICATE_PRIVATE_MKB;
			if (pmkb != null)
			{
				// Loads all mapping links once at start-up, so the later GetMkbForFss lookups in
				// Notify run against this preloaded object.
				pmkb.FetchAttributes = new PathsCollection { new Path(MEDICAL_CERTIFICATE_PRIVATE_MKB.sicMedicalCertificatePrivateMkbLinks, Step.All) };
				pmkb.Fetch();
				PrivateMkbCodes = pmkb;
			}

            //settings
            if (LocalAdminClientModule.IsLoaded && !VCLib.Client.AdministratorClientModule.IsLoaded())
            {
                // The crypto settings command appears only when the local admin module is loaded
                // and the administrator module is not, so the two never offer it together.
                commands.GetCollectionForMenu("Настройки").AddToMenu(new ProcessCommand("Настройка крипто-провайдера", EditCryptoSettingProcess));
            }
            //FSS
            var fss = commands.GetCollection("ФСС");
            // Each list below gets its own parameters instance, so the caption, entity and filter
            // of one list do not carry over to the next.
            var parameters = new StandardListFormParameters();

            //номера лн
            parameters.Caption = "Номера ЛН";
            parameters.Entity = MEDICAL_CERTIFICATE_NUMBER._Entity;
            parameters.Context = MedCertFssCtx;
            parameters.MultiSelect = true;
            // With a main LPU configured, only numbers issued for its OGRN are listed; without
            // one, no hidden filter is set and every number record is shown.
            if (LocalConfiguration.LpuMain != null)
                parameters.HiddenFilterLexem = new Criterion(MEDICAL_CERTIFICATE_NUMBER.siaOGRNCode,
                                                      new ConstOperand(LocalConfiguration.LpuMain.OGRNCode.Value));
            fss.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

            //листы нетрудоспособности
            parameters = new StandardListFormParameters();
            parameters.Caption = "Листы нетрудоспособности";
            parameters.Entity = MEDICAL_CERTIFICATE._Entity;
            parameters.Context = MedCertFssCtx;
            parameters.MultiSelect = false;
            // Style key shared by both certificate lists; it is passed through to the list form
            // unchanged.
            parameters.StyleType = "FSS_COLOR_TYPE";
            // The certificate is tied to the main LPU through its post, division and branch, so a
            // certificate whose post has no division or branch does not match the filter.
            if (LocalConfiguration.LpuMain != null)
                parameters.HiddenFilterLexem =
                    new Criterion(new Path(MEDICAL_CERTIFICATE.sipPost, POST.sipDivision, DIVISION.sipBranch,
                                           BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

            // Wrapped as a root command so the third list can be nested under it as a child entry.
            var poomCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters));
            fss.Add(poomCommand);

            //лн на подписи пред ВК
            //по фсс и фсна
            if (LocalConfiguration.CurrentPost != null)
            {
                parameters = new StandardListFormParameters();
                parameters.Caption = "На подпись пред ВК";
                parameters.Entity = MEDICAL_CERTIFICATE._Entity;
                parameters.Context = MedCertFssCtx;
                parameters.MultiSelect = false;
                parameters.StyleType = "FSS_COLOR_TYPE";

                // Conditions added to this collection are combined with AND, as the explicit Or on
                // the status group further down suggests.
                var criteria = new Criteria();


                // The card's LPU is compared with a named parameter rather than a constant, so the
                // value is taken from the CURRENT_LPU_MAIN parameter and not fixed when the menu
                // is built.
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID),
                    new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
                //пред ВК надо показать ЛН без подписей от ВК (всех случаев, т.е. ФСВ,ФСС,ФСНР,ФСВ от ВК
                var countVkProlongationsCount = new ChildCount(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations),
                    new Count(),
                    new Criterion(
                        new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipVKPost),
                        new BaseObjectOperand(POST._Entity), true));
                // Counts the certificate's signatures whose type is the choice value _1, for
                // comparison with the count of prolongations matched above.
                var countVkSignaturesCount = new ChildCount(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures),
                    new Count(),
                    new Criterion(
                        new Path(MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureType),
                        new ChoiceOperand((int)MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._1, MEDICAL_CERTIFICATE_SIGNATURE._Entity, "SignatureType"))
                    );
                // Keeps a certificate only when both counts are equal: two matched prolongations
                // and two type _1 signatures pass, while two prolongations and one signature are
                // hidden.
                criteria.Add(new Criterion(countVkProlongationsCount,
                 countVkSignaturesCount,
                CriterionOperator.Equal));

                // An OR group, so a certificate passes either by one of the listed statuses or by
                // having no status at all.
                var statusCriteria = new Criteria(ConditionType.Or);
                var statuses = new LexemList();
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.PREPARED, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	//Подготовлено к отправке
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.ERROR, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Ошибка при отправке
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.PENDING, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// В очереди на отправку
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.CONFIRM_OK, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Подтверждено сервером. Ошибок нет.
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.CONFIRM_MADE_CORRECTIONS, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Подтверждено сервером. Ошибки есть, но она устранена.
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.LOAD_LN_WAITING, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Ожидание загрузки запрошенного ЛН
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.LN_LOADED, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// ЛН загружен из ФСС
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.CHECK_DUPLICATE_WAITING, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Ожидание проверки наличия дубликата ЛН в ФСС
                statuses.Add(new ChoiceOperand((int) MEDICAL_CERTIFICATE.FSS_LN_STATUS.CHECK_PREVIOUS_WAITING, MEDICAL_CERTIFICATE._Entity, "FssLnStatus"));	// Ожидание проверки наличия предыдущего ЛН в ФСС
                // The nine listed statuses are tested in a single IN comparison against the status
                // choice field.
                statusCriteria.Add(new Criterion(new Path(MEDICAL_CERTIFICATE.sichFssLnStatus), statuses, CriterionOperator.In));
                statusCriteria.Add(new Criterion(
                    new Path(MEDICAL_CERTIFICATE.sichFssLnStatus), //null - есть неотправленные подписи или продления или их и не было с начала
                    new Null()));
                // Nesting the OR group makes the full filter: same LPU AND equal counts AND
                // (listed status OR no status).
                criteria.Add(statusCriteria);
                parameters.HiddenFilterLexem = criteria;
                var countVkProlongations = ProcessCommand.CreateOpenListCommand(parameters);
                // Added as a child of the general certificate list command, not as a separate
                // top-level FSS entry.
                poomCommand.Commands.Add(countVkProlongations);
            }
        }

        /// <summary>
        /// COMMAND_CREATE is subscribed for every entity, so Notify has to check the object itself;
        /// INTERACTIVE_SAVE is subscribed only for certificates, which is why Notify can cast it
        /// directly.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_CREATE"));
            keys.Add(new ProcessKey("INTERACTIVE_SAVE", MEDICAL_CERTIFICATE._Entity));
            return keys;
        }

        /// <summary>
        /// Every process name that Prepare switches on is listed here, and the two
        /// COMMAND_OPEN_FORM keys match the two entities that Prepare can open a form for; a case
        /// with no key here would never reach Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("MedCertCreateXmlProcessName", MEDICAL_CERTIFICATE._Entity));

            //ФСС
            keys.Add(new ProcessKey("MedCertFssGetNumberProcessName",MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey("MedCertFssGetLNListBySnilsProcessName"));
			keys.Add(new ProcessKey("MedCertFssSignatureInvalidation",MEDICAL_CERTIFICATE._Entity));

			keys.Add(new ProcessKey(MedCertFssGetNumberRangeProcess, MEDICAL_CERTIFICATE_NUMBER._Entity));
            keys.Add(new ProcessKey(MedCertFssSendProcess, MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey(MedCertFssLoadProcess, MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey(MedCertFssCheckPreviousProcess, MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey(MedCertFssCheckDuplicateProcess, MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey(MedCertFssDiscardProcess, MEDICAL_CERTIFICATE._Entity));
            keys.Add(new ProcessKey(CleanSelectedCertificatesCashe));
            keys.Add(new ProcessKey(EditCryptoSettingProcess));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_CERTIFICATE_FSS_INFO"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICAL_CERTIFICATE_NUMBER._Entity));
            return keys;
        }

        /// <summary>
        /// Marks the process as client-side first; only the pregenerated-number branch switches it
        /// back to the server. Each branch either returns early, leaving no child processes after a
        /// failed check or a cancelled dialog, or adds the child processes that do the work.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
			process.SendOnServer = false;
            switch (process.Name)
            {
				// Builds a confirmation text whose wording depends on whether the certificate's
				// signature collection holds deleted items, then passes the certificate on only
				// after the user confirms.
				case "MedCertFssSignatureInvalidation":
					{
						process.SendOnServer = false;
						var medCert = (MEDICAL_CERTIFICATE)process.Object;
						var sb = new StringBuilder();
						// With no deleted signatures the FSS hash is reloaded and flagged as
						// edited, even though its value is not changed here.
						if (medCert.MedicalCertificateSignatures.DeletedItems.Count == 0)
						{
							sb.AppendLine("Сообщение успешно отправлено и обработано ФСС");
							sb.AppendLine("Применить изменения к текущему ЛН?");
							medCert.FetchAttributes = new PathsCollection(MEDICAL_CERTIFICATE.siaFssHash);
							medCert.Fetch(false);
							medCert.FssHash.WasEdited = true;
						}
						else
						{
							sb.AppendLine("Внимание, произошло изменение подписанных данных. Будут удалены следующие подписи:");
							
							// Each removed signature is listed as its object and type in quotes,
							// one per line, under the warning header.
							foreach (MEDICAL_CERTIFICATE_SIGNATURE medCertSignature in medCert.MedicalCertificateSignatures.DeletedItems)
							{
								sb.AppendLine(string.Format("      \"{0}\"" + " - тип подписи "+"\"{1}\"", medCertSignature.SignatureObject.ToString(null, null), medCertSignature.SignatureType.ToString(null, null)));
							}
						}
						// On Cancel the method returns before MedicalCertificateIdParameter is
						// set, so the caller gets no certificate in the output.
						if (MessageBox.Show(sb.ToString(), "Получение информации о ЛН из ФСС", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
							return;
						processOutput["MedicalCertificateIdParameter"] = medCert;
					}
					return;
                case CleanSelectedCertificatesCashe:
                {
                    // Clears the certificates remembered by the selection dialog, so the next
                    // request asks for a certificate again instead of reusing a cached choice.
                    SelectCertificateForm.CleanCachedCertificates();
                    return;
                }
                case EditCryptoSettingProcess:
                {
                    // The crypto settings form is opened as a child process with this module
                    // attached as its schema component.
                    process.Add(
                        OpenFormProcess.Create(new CryptoConfigForm { SchemaComponent = this }, true));
                    return;
                }
                case "MedCertCreateXmlProcessName":
                {
                    var medCert = (MEDICAL_CERTIFICATE) process.Object;
                    // Works on the shared instance of the certificate and loads all attributes
                    // that MedCertInfo needs before building the XML.
                    medCert = medCert.GetTheSame();
                    medCert.FetchAttributes = MedCertInfo.GetRequiredAttributes();
                    medCert.Fetch(false);
                    // When MedCertInfo already finds a signature, this branch removes it and saves
                    // without asking for a certificate; a new signature is made only when none is
                    // found.
                    var signature = MedCertInfo.GetSignature(medCert);
                    if (signature != null)
                    {
                        //реквест при подписании более одного доп файла -> первая подпись удаляется и происходит реквест без этой подписи
                        medCert.MedicalCertificateSignatures.Remove(signature);
                        process.Add(InteractiveSaveProcess.Create(medCert));
                        return;
                    }
                    // Selections are cached under LpuCacheId, the same key that
                    // TryGetCertificateAndMchd uses, so one remembered certificate serves both
                    // paths.
                    var cert = SelectCertificateForm.SelectCertificate(this, "Подпись листа нетрудоспособности",
                    	 "Выберите сертификат лечебного учреждения", LpuCacheId);
                    if (cert == null)
                        return;
                    var info = new MedCertInfo(medCert);
                    // The new signature uses object _0 and type _2, and its actor id is derived
                    // from the OGRN and those two values, so the stored record and the signed XML
                    // carry the same identifiers.
                    signature = MEDICAL_CERTIFICATE_SIGNATURE.GetInstance(true, medCert.Apartment);
                	signature.SignatureObject.Value = (int) MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0;
                	signature.SignatureType.Value = (int) MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._2;
					signature.RefUri.Value = info.RefUri;
					signature.ActorId.Value = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(info.OGRN,
						signature.SignatureType.Value, signature.SignatureObject.Value);
                    // The unsigned body comes from the same builder that the send branch uses, so
                    // the stored signature covers the same XML that a later send will wrap.
                    var body = sendLNMessageBody(info);
					signature.Signature.Value = ElnSignedXml.SignXml(cert, body, signature.ActorId.Value, signature.RefUri.Value, null, (int) MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0);
                	medCert.MedicalCertificateSignatures.Add(signature);
                    // Nothing is written until this interactive save runs with the signature added
                    // to the collection.
                    process.Add(InteractiveSaveProcess.Create(medCert));
                }
                break;
                case "MedCertFssGetNumberProcessName"://получение номера ЛН из ФСС
                {
                    // With pregenerated numbers no FSS request is built: the process is sent to
                    // the server, which assigns the number on first save.
                    if (UsePregeneratedLpuNumbers)
                    {
                        //Номер выделяется на сервере автоматом при первом сохранении
                        process.SendOnServer = true;
                        break;
                    }

	                // The post path is fetched as well because GetCurrentPost reads
	                // certificate.Post when one-cabinet mode is on.
	                var attributes = new PathsCollection();
	                attributes.Add(MEDICAL_CERTIFICATE.siaOGRNCode);
	                attributes.Add(MEDICAL_CERTIFICATE.siaCertificateNumber);
	                attributes.Add(MEDICAL_RECORD.sipPost);

                    var medCert = ((MEDICAL_CERTIFICATE)process.Object).GetTheSame(attributes);
                    medCert.FetchAttributes = attributes;
                    medCert.Fetch(false);
                    // A certificate that already has a number is refused, so a second request
                    // cannot replace it.
                    if (!medCert.CertificateNumber.IsEmpty)
                    {
                        MessageBox.Show("Номер листа нетрудоспособности уже заполнен", "Лист нетрудоспособности",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if(medCert.OGRNCode.IsEmpty)
                    {
                        MessageBox.Show("Невозможно получить номер листа нетрудоспособности - не указан ОГРН МО",
						"Лист нетрудоспособности", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The OGRN is stored on the outer process as a parameter, separately from the
                    // envelope it is also signed into.
                    process.SetParameterValue("OGRNCode", medCert.OGRNCode.Value);

                    var currentPost = GetCurrentPost(medCert);
                    X509Certificate2 cert;
                    string mchdID;
                    // A cancelled certificate dialog ends the branch with no request queued.
                    if (!TryGetCertificateAndMchd("Подпись запроса на получение номера", out cert, out mchdID, currentPost))
                    {
                        return;
                    }
                    // The same reference URI goes into the body and the envelope so the signed
                    // reference points at the body element.
                    var refUri = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(medCert.OGRNCode.Value);
                    var body = getLNNumMessageBody(medCert.OGRNCode.Value, refUri);
                    var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(medCert.OGRNCode.Value);
                    // The last argument selects the message kind: this branch passes 1, the range
                    // request 2, the load and both check requests share 3, sending 4, cancellation
                    // 5 and the SNILS list 6.
                    process.Add(FssSendMessageProcess.Create(medCert.MedicalRecordID.Value, null,
                                                              ElnSignedXml.PrepareEnvelope(cert, body, actorId, refUri, mchdID: mchdID), 1));
                	break;
                }
				case "MedCertFssGetLNListBySnilsProcessName":
					{
						var medRecord = ((MEDICAL_CERTIFICATE) process.Object);
						var attributes = new PathsCollection();
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaOGRNCode));
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
						attributes.Add(MEDICAL_RECORD.sipPost);
						medRecord.FetchAttributes = attributes;
						// OGRN and SNILS are read through the ambulance event, card, LPU and
						// patient chain, so any missing link in that chain fails here instead of
						// in the message.
						medRecord.Fetch(false);

						var ogrn = medRecord.AmbulanceEvent.AmbulanceCard.CardLpu.OGRNCode.Value;
						var snils = medRecord.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value;
						var medRecId = medRecord.MedicalRecordID.Value;
						if (string.IsNullOrEmpty(ogrn)) 
						{
							MessageBox.Show("Невозможно получить список всех ЭЛН по СНИЛС - не указан ОГРН МО",
						"Лист нетрудоспособности", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// A SNILS made only of blank padding counts as missing, just like null or
						// empty.
						if (string.IsNullOrEmpty(snils) || snils == "              ")
						{
							MessageBox.Show("Невозможно получить список всех ЭЛН по СНИЛС - не указан СНИЛС",
						"Лист нетрудоспособности", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						var currentPost = GetCurrentPost(medRecord);
						X509Certificate2 cert;
						string mchdID;
						if (!TryGetCertificateAndMchd("Подпись запроса на получение списка ЭЛН по СНИЛС", out cert, out mchdID, currentPost))
						{
							return;
						}
						var refUri = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(ogrn);
						// Separators are stripped before sending: "123-456-789 01" becomes
						// "12345678901".
						var body = getLNListBySnilsMessageBody(ogrn, snils.Replace("-", string.Empty).Replace(" ", string.Empty), refUri);
						var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(ogrn);
						process.Add(FssSendMessageProcess.Create(medRecId, null,
																  ElnSignedXml.PrepareEnvelope(cert, body, actorId, refUri, mchdID: mchdID), 6));
						break;
					}
                case MedCertFssGetNumberRangeProcess://получение количества номеров для ЛН
                {
                    var currentLpu = (MEDICAL_CERTIFICATE_NUMBER) process.Object;
                    // These paths are appended to the object's existing fetch list instead of
                    // replacing it, so attributes requested earlier are loaded too.
                    currentLpu.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_NUMBER.siaOGRNCode));
                    currentLpu.FetchAttributes.Add(MEDICAL_CERTIFICATE_NUMBER.siaNumber);
                    currentLpu.Fetch(false);
                    if (currentLpu.Number.IsEmpty)
                    {
                        MessageBox.Show("Не указано количество запрашиваемых номеров", "Лист нетрудоспособности",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Both the count and the OGRN must be present before any certificate dialog is
                    // shown.
                    if (currentLpu.OGRNCode.IsEmpty)
                    {
						MessageBox.Show("Невозможно получить диапазон номеров листов нетрудоспособности - не указан ОГРН МО",
                                        "Лист нетрудоспособности", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    process.SetParameterValue("OGRNCode", currentLpu.OGRNCode.Value);

                    // No certificate is involved, so the current workstation post is always used,
                    // whatever the one-cabinet setting.
                    var currentPost = GetCurrentPost(null);
                    X509Certificate2 cert;
                    string mchdID;
                    if (!TryGetCertificateAndMchd("Подпись запроса на получение диапазона номеров", out cert, out mchdID, currentPost))
                    {
                        return;
                    }
                    var refUri = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(currentLpu.OGRNCode.Value);
                    // The count is checked only for emptiness; a non-numeric value makes int.Parse
                    // throw a FormatException here.
                    var body = getLNNumRangeMessageBody(currentLpu.OGRNCode.Value, int.Parse(currentLpu.Number.Value), refUri);
                    var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(currentLpu.OGRNCode.Value);
                    // A range request is not tied to any certificate record, so an empty Guid
                    // stands for the record id.
                    process.Add(FssSendMessageProcess.Create(Guid.Empty, null,
                                                              ElnSignedXml.PrepareEnvelope(cert, body, actorId, refUri, mchdID: mchdID), 2));
                    break;
                }
                case MedCertFssSendProcess: //подпись и отправка блоба в ФСС
                {
                    var medCert = (MEDICAL_CERTIFICATE) process.Object;
                    medCert = medCert.GetTheSame();
                    medCert.FetchAttributes = MedCertInfo.GetRequiredAttributes();
                    // Signature objects are also fetched, because the loop below filters
                    // signatures by them.
                    medCert.FetchAttributes.Add(
                        new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures,MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject));
                    medCert.Fetch(false);
                    var info = new MedCertInfo(medCert);
                    var signedValues = new List<string>();
                    var contains = true;
                    // Collects the signatures that FSS does not already hold, so the envelope can
                    // carry them along with the new data.
                    if (medCert.MedicalCertificateSignatures.Count > 0)
                    {
                        foreach (MEDICAL_CERTIFICATE_SIGNATURE signature in medCert.MedicalCertificateSignatures)
                        {
                            // Object 0 or below is always included; for others bit 2^object of
                            // ObjectsFromFss is tested. Example: object 3 gives mask 8, and
                            // ObjectsFromFss 5 (bits 1 and 4) gives 5 & 8 = 0, so that signature
                            // is included.
                            if (signature.SignatureObject.Value < 1 || (signature.MedicalCertificate.ObjectsFromFss.Value & ((int) Math.Pow(2, signature.SignatureObject.Value))) == 0)
                            {
                                signedValues.Add(signature.Signature.Value);
                                // When an included signature already refers to this certificate's
                                // own URI, no new signing certificate is needed and the dialog is
                                // skipped.
                                if (string.Equals(signature.RefUri.Value, info.RefUri))
                                    contains = false;
                            }
                        }
                    }

                    // Stays null when an existing signature covers the URI; PrepareEnvelope is
                    // then called with no certificate and no MCHD id.
                    X509Certificate2 cert = null;
                    string mchdID = null;
                    if (contains)
                    {
                        var currentPost = GetCurrentPost(medCert);
                        if (!TryGetCertificateAndMchd("Подпись запроса на отправку листа нетрудоспособности",
                                                      out cert, out mchdID, currentPost))
                        {
                            return;
                        }
                    }

                    var body = sendLNMessageBody(info);
                    var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(info.OGRN);

                    string newSignature;
                    // PrepareEnvelope also returns any signature it produced, which is stored
                    // below only when it is not null.
                    process.Add(FssSendMessageProcess.Create(medCert.MedicalRecordID.Value, medCert.CertificateNumber.Value,
                                                              ElnSignedXml.PrepareEnvelope(cert, body, actorId, info.RefUri, signedValues, out newSignature, mchdID: mchdID), 4));
                    if (newSignature != null)
                    {
                        // The new signature is saved as a separate record with object _0 and type
                        // _2, added after the send process so that it follows the send in the
                        // child list.
                        var sign = MEDICAL_CERTIFICATE_SIGNATURE.GetInstance(true);
                        sign.MedicalCertificate = medCert.GetTheSame();
                        sign.SignatureObject.Value = (int)MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0;
                        sign.SignatureType.Value = (int)MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._2;
                        sign.RefUri.Value = info.RefUri;
                        sign.ActorId.Value = actorId;
                        sign.Signature.Value = newSignature;
                        process.Add(SaveProcess.Create(sign));
                    }
                    break;
                }
                // Three requests share one body and validation path; they differ only in which
                // number is sent and whether the reply is used for a status check only.
                case MedCertFssCheckDuplicateProcess:
                case MedCertFssLoadProcess://загрузка ЛН из ФСС
                case MedCertFssCheckPreviousProcess://загрузка ЛН из ФСС
                {	
					var attributes = new PathsCollection();
                    attributes.Add(MEDICAL_CERTIFICATE.siaOGRNCode);
 					attributes.Add(MEDICAL_CERTIFICATE.siaCertificateNumber);
                    attributes.Add(MEDICAL_CERTIFICATE.siaPreviousMedcertNumber);
 					attributes.Add(MEDICAL_CERTIFICATE.siaInReplaceForNumber);
					attributes.Add(MEDICAL_CERTIFICATE.siaSentSNILS);
					attributes.Add(MEDICAL_RECORD.sipPost);
					
					var medCert = ((MEDICAL_CERTIFICATE) process.Object).GetTheSame(attributes);
					medCert.FetchAttributes = attributes;
					medCert.Fetch(false);
					
					string numberToSend;
                    // Load sends the certificate's own number, check-previous sends the previous
                    // certificate's number, and check-duplicate sends the number it replaces.
                    if (process.Name == MedCertFssLoadProcess)
                        numberToSend = medCert.CertificateNumber.Value;
                    else if (process.Name == MedCertFssCheckPreviousProcess)
                        numberToSend = medCert.PreviousMedcertNumber.Value;
                    else
                        numberToSend = medCert.InReplaceForNumber.Value;
                    
                    // Each problem is added on its own line with " - "; the header is inserted at
                    // position 0 only when at least one problem was found, giving for example
                    // "header\n - Не указан ОГРН МО".
                    var sb = new StringBuilder();
					if (string.IsNullOrEmpty(numberToSend))
					{
						sb.AppendLine();
						sb.Append(" - ").Append("Не установлен номер листа нетрудоспособности");
					}
					
					string errorMessage;
					if (!medCert.OGRNCode.IsEmpty)
					{
						string messageOGRN;
						// The format of the OGRN is validated only when it is present; a missing
						// OGRN gets its own message instead.
						if (!VCLib.SDProcessing.U.IsOgrnValid(medCert.OGRNCode.Value, out messageOGRN))
						{
							sb.AppendLine();
							sb.Append(" - ").Append(messageOGRN);
						}
					}
					else
					{
						sb.AppendLine();
						sb.Append(" - ").Append("Не указан ОГРН МО");
					}
					
					// The SNILS is always validated, and its error text comes from the validator
					// itself.
					if (!VCLib.SDProcessing.U.IsSnilsValid(medCert.SentSNILS.Value, out errorMessage, true))
					{
						sb.AppendLine();
						sb.Append(" - ").Append(errorMessage);
					}
					
					// All problems are shown together in one dialog, so the user sees every
					// missing field at once.
					if (sb.Length > 0)
					{
						sb.Insert(0, "Невозможно запросить лист нетрудоспособности из ФСС:");
						MessageBox.Show(sb.ToString(), "Лист нетрудоспобности", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					
                    var currentPost = GetCurrentPost(medCert);
                    X509Certificate2 cert;
                    string mchdID;
                    if (!TryGetCertificateAndMchd("Подпись запроса на получение листа нетрудоспособности",
                                                  out cert, out mchdID, currentPost))
                    {
                        return;
                    }
                    var refUri = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(medCert.OGRNCode.Value);
                    var body = getLnDataMessageBody(medCert.OGRNCode.Value, numberToSend, medCert.SentSNILS.Value, refUri);
                    var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(medCert.OGRNCode.Value);
                    var process1 = FssSendMessageProcess.Create(medCert.MedicalRecordID.Value, numberToSend,
                                                              ElnSignedXml.PrepareEnvelope(cert, body, actorId, refUri, mchdID: mchdID), 3);
                    // Both check requests mark the send process to check status only, while a
                    // plain load does not set this flag.
                    if (process.Name == MedCertFssCheckPreviousProcess || process.Name == MedCertFssCheckDuplicateProcess)
                         process1.SetParameterValue("CheckStatusOnlyParameter", true);
                    process.Add(process1);
                    break;
                }
                // Cancellation uses the same checks as loading but always sends the certificate's
                // own number.
                case MedCertFssDiscardProcess: //аннулирование из ФСС
                {
                    var attributes = new PathsCollection();
                    attributes.Add(MEDICAL_CERTIFICATE.siaOGRNCode);
                    attributes.Add(MEDICAL_CERTIFICATE.siaCertificateNumber);
                    attributes.Add(MEDICAL_CERTIFICATE.siaSentSNILS);
                    attributes.Add(MEDICAL_RECORD.sipPost);
                    
                    var medCert = ((MEDICAL_CERTIFICATE) process.Object).GetTheSame(attributes);
                    medCert.FetchAttributes = attributes;
                    medCert.Fetch(false);
                    var sb = new StringBuilder();
                    if (medCert.CertificateNumber.IsEmpty)
                    {
                        sb.AppendLine();
                        sb.Append(" - ").Append("Не установлен номер листа нетрудоспособности");
                    }
                    string errorMessage;
                    if (!medCert.OGRNCode.IsEmpty)
                    {
                        string messageOGRN;
                        if (!VCLib.SDProcessing.U.IsOgrnValid(medCert.OGRNCode.Value, out messageOGRN))
                        {
                            sb.AppendLine();
                            sb.Append(" - ").Append(messageOGRN);
                        }
                    }
                    else
                    {
                        sb.AppendLine();
                        sb.Append(" - ").Append("Не указан ОГРН МО");
                    }

                    if (!VCLib.SDProcessing.U.IsSnilsValid(medCert.SentSNILS.Value, out errorMessage, true))
                    {
                        sb.AppendLine();
                        sb.Append(" - ").Append(errorMessage);
                    }
                    if (sb.Length > 0)
                    {
                        sb.Insert(0, "Невозможно отправить сообщение об отмене листа нетрудоспособности в ФСС:");
                        MessageBox.Show(sb.ToString(), "Лист нетрудоспобности", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var currentPost = GetCurrentPost(medCert);
                    X509Certificate2 cert;
                    string mchdID;
                    if (!TryGetCertificateAndMchd("Подпись запроса на аннулирование листа нетрудоспособности",
                                                  out cert, out mchdID, currentPost))
                    {
                        return;
                    }

                    var refUri = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(medCert.OGRNCode.Value);
                    // Holds the reason code that AppendFssCommands put on the command's process
                    // ("010" or "030"), not a certificate number.
                    var numberToDiscard = (string)process.GetParameterValue(MedCertFssDiscardReasonParam);
                    var body = disableLNMessageBody(medCert.OGRNCode.Value, medCert.CertificateNumber.Value, medCert.SentSNILS.Value, numberToDiscard, refUri);
                    var actorId = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(medCert.OGRNCode.Value);
                    // The envelope is signed and queued only after every check above passed and a
                    // certificate was chosen.
                    process.Add(FssSendMessageProcess.Create(medCert.MedicalRecordID.Value, medCert.CertificateNumber.Value,
                                                              ElnSignedXml.PrepareEnvelope(cert, body, actorId, refUri, mchdID: mchdID), 5));
                    break;
                }
                case "COMMAND_OPEN_FORM":
                {
                    process.GetParameter("Context");
                    IForm form = null;
                    BaseObject bo = (BaseObject) process.Object;
                    // The form is chosen by entity name; for any other entity no form is made and
                    // nothing is added.
                    switch (bo.Description.Name)
                    {
                        case "AKUZ.MEDICAL_CERTIFICATE_FSS_INFO":
                            {
                            form = new MedicalCertificateFssInfoForm();
                            }
                            break;
                        case MEDICAL_CERTIFICATE_NUMBER._Entity:
                            {
                                form = new MedicalCertificateNumberForm();
                            }
                            break;
                    }
                    if (form != null)
                    {
                        // The form gets the object and this module before it is wrapped in a new
                        // child process with the same name.
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                   }
                }
                break;
            }
        }

        /// <summary>
        /// Certificates get the FSS command set; number records get nothing extra, and other
        /// entities are ignored.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            switch (bo.Description.Name)
            {
                case MEDICAL_CERTIFICATE._Entity:
                {
                    // On the toolbar a certificate that already has a number loses the "Получить
                    // номер ЛН" command, while menus keep it.
                    AppendFssCommands(collection);
                    //if medical cert already has a number
                    if (requestType == CommandsRequestType.ToolBar &&
                        !((MEDICAL_CERTIFICATE)bo).CertificateNumber.IsEmpty)
                    {
                        // Removed by its name, the command text that AppendFssCommands gives it.
                        collection.RemoveByName("Получить номер ЛН");
                    }
                    break;
                }
                case MEDICAL_CERTIFICATE_NUMBER._Entity:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Acts only at the Before stage, so the parameters and replaced objects are in place
        /// before the save or create runs.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                switch (process.Name)
                {
                    case "INTERACTIVE_SAVE":
                        {
                            // FssMkbCode is always set: null without a mapping, otherwise the FSS
                            // code that GetMkbForFss returns for the certificate's diagnosis.
                            MEDICAL_CERTIFICATE medCert = (MEDICAL_CERTIFICATE)process.Object;
                            string mkb = null;
                            if (PrivateMkbCodes != null)
                            {
                                medCert.FetchAttributes = new PathsCollection { MEDICAL_CERTIFICATE.siaMKBCode };
                                medCert.Fetch(false);
                                mkb = PrivateMkbCodes.GetMkbForFss(medCert.MKBCode.Value);
                            }
                            process.SetParameterValue("FssMkbCode", mkb);
                        }
                        break;
                    case "COMMAND_CREATE":
                        {
                            // The create command carries the entity name as its object; only for
                            // number records is it swapped for an initialised new instance, shown
                            // modally.
                            if (Equals(process.Object, MEDICAL_CERTIFICATE_NUMBER._Entity))
                            {
                                var createdEntity = MEDICAL_CERTIFICATE_NUMBER.GetInstance("1");
                                createdEntity.InitNumber();
                                createdEntity.SetIsNewFlag();
                                process.Object = createdEntity;
                                process.SetParameterValue("ForceModal", true);
                            }
                        }
                        break;
                }
            }
        }

		/// <summary>
		/// Lets other code check whether this module is active without holding a reference to it.
		/// </summary>
		internal static bool IsLoaded
		{
			get
			{
				return ClientModulesProcessor.IsModuleLoaded(Key);
			}
		}
		
        /// <summary>
        /// Static so other modules can add the same FSS commands; the toolbar removal in
        /// DefineCommands relies on the get-number caption used here.
        /// </summary>
        internal static void AppendFssCommands(CommandCollection collection)
        {
            //Get number
            collection.AddToAll(ProcessCommand.CreateForObject("Получить номер ЛН", "MedCertFssGetNumberProcessName"), "AKUZ.Client"
                                                                                                            , "AKUZ.Client.Resources.LogAuditSuccess.ico"
                                                                                                            , "Получить номер листа нетрудоспособности"
                                                                                                            , CommandDisplayStyle.ImageAndText, TextImageRelation.ImageAboveText, true);

            //send to fss

            collection.AddToAll(ProcessCommand.CreateForObject("Отправить ЛН в ФСС", MedCertFssSendProcess), "AKUZ.Client"
                                                                                                            , "AKUZ.Client.Resources.send_message.ico"
                                                                                                            , CommandDisplayStyle.ImageAndText);

            //load from fss
            collection.AddToAll(ProcessCommand.CreateForObject("Запросить ЛН из ФСС", MedCertFssLoadProcess), "AKUZ.Client"
                                                                                                            , "AKUZ.Client.Resources.load.ico"
                                                                                                            , "Снять подписи и запросить информацию по ЛН из ФСС"
                                                                                                            , CommandDisplayStyle.ImageAndText, TextImageRelation.ImageAboveText);
            
            

            //Discard
            var discardCollection = collection.GetCollection("Аннулировать");
            // Each cancellation entry carries its own process with a preset reason, which the
            // discard branch of Prepare reads back under MedCertFssDiscardReasonParam.
            var discard1 = new Process(MedCertFssDiscardProcess);
            discard1.SetParameterValue(MedCertFssDiscardReasonParam, "010");
            discardCollection.AddToAll(ProcessCommand.CreateForObject("Отмена оформления", discard1), "AKUZ.Client"
                                                                                                         , "AKUZ.Client.Resources.send_error.ico"
                                                                                                         , CommandDisplayStyle.ImageAndText);
            var discard2 = new Process(MedCertFssDiscardProcess);
            discard2.SetParameterValue(MedCertFssDiscardReasonParam, "030");
            discardCollection.AddToAll(ProcessCommand.CreateForObject("Выдан ЛН-дубликат", discard2), "AKUZ.Client"
                                                                                                         , "AKUZ.Client.Resources.send_error.ico"
                                                                                                         , CommandDisplayStyle.ImageAndText);
			//reset cache
			collection.AddToAll(ProcessCommand.CreateForEntity("Очистить список используемых сертификатов", new Process(CleanSelectedCertificatesCashe)),
								"VCLib.Client"
								, "VCLib.Client.Resources.red_list.ico", true);
        }

        //не подписываются
        private static byte[] sendLNMessageBody(MedCertInfo info)
        {
            // The raw certificate XML is parsed, and only the outer XML of its root element is
            // embedded, so any XML declaration is dropped from the DATA field.
            var body = MedCertCreateXmlProcess.Run(info);
            var xmlDoc = new XmlDocument();
            using (var stream = new MemoryStream(body))
                xmlDoc.Load(stream);
            var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
            obj.SetString("REF", info.RefUri);
            obj.SetString("OGRN", info.OGRN);
            obj.SetString("DATA", xmlDoc.DocumentElement.OuterXml);
            // Only the content of the first generated report is used as the message body.
            var result = Utils.GenerateReport(obj, "sendLNTemplatev2")[0].Content;
            return result;
        }
        /// <summary>
        /// Each body builder fills named fields (REF, OGRN and request fields) that its template
        /// reads, then takes the first report's content; REF must match the URI later passed to the
        /// envelope.
        /// </summary>
        private static byte[] getLNNumRangeMessageBody(string ogrn, int count, string uri)
        {
            var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
            obj.SetString("REF", uri);
            obj.SetString("OGRN", ogrn);
            obj.SetInt("NUMBERS", count);
            return Utils.GenerateReport(obj, "getLNNumRangeTemplatev2")[0].Content;
        }

        /// <summary>
        /// The number request needs only the reference and the OGRN.
        /// </summary>
        private static byte[] getLNNumMessageBody(string ogrn, string uri)
        {
            var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
            obj.SetString("REF", uri);
            obj.SetString("OGRN", ogrn);
            return Utils.GenerateReport(obj, "getLNNumTemplatev2")[0].Content;
        }

        /// <summary>
        /// Load and check requests share this builder; LN_CODE is whichever number the calling
        /// branch selected.
        /// </summary>
        private static byte[] getLnDataMessageBody(string ogrn, string lnCode, string snils, string uri)
        {
            var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
            obj.SetString("REF", uri);
            obj.SetString("OGRN", ogrn);
            obj.SetString("LN_CODE", lnCode);
            obj.SetString("SNILS", snils);
            return Utils.GenerateReport(obj, "getLNDataTemplatev2")[0].Content;
        }

        /// <summary>
        /// REASON carries the cancellation code chosen in the menu.
        /// </summary>
        private static byte[] disableLNMessageBody(string ogrn, string lnCode, string snils, string reason, string uri)
        {
            var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
            obj.SetString("REF", uri);
            obj.SetString("OGRN", ogrn);
            obj.SetString("LN_CODE", lnCode);
            obj.SetString("SNILS", snils);
            obj.SetString("REASON", reason);
            return Utils.GenerateReport(obj, "disableLNTemplatev2")[0].Content;
        }

		/// <summary>
		/// The SNILS arrives here already stripped of separators.
		/// </summary>
		private static byte[] getLNListBySnilsMessageBody(string ogrn, string snils, string uri)
		{
			var obj = DataObject.GetNewInstance(MEDICAL_CERTIFICATE._Entity);
			obj.SetString("REF", uri);
			obj.SetString("OGRN", ogrn);
			obj.SetString("SNILS", snils);
			return Utils.GenerateReport(obj, "getLNListBySnilsTemplatev2")[0].Content;
		}

        /// <summary>
        /// Returns the post whose MCHD id and worker name steer certificate selection, or null when
        /// no post is available.
        /// </summary>
        private POST GetCurrentPost(MEDICAL_CERTIFICATE certificate)
        {
            POST post = null;
            var attributes = new PathsCollection();
            attributes.Add(POST.siaMchdFssID);
            attributes.Add(new Path(POST.sipWorker, WORKER.siaLastName));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
            attributes.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
            // In one-cabinet mode the certificate's own post is used, so callers must have fetched
            // the post path first; otherwise the workstation's current post is used.
            if (certificate != null && OneCabinetModeEnabled)
            {
                post = certificate.Post.GetTheSame(attributes);
            }
            else
            {
                post = LocalConfiguration.CurrentPost != null ? LocalConfiguration.CurrentPost.GetTheSame(attributes) : null;
            }
            if (post != null)
            {
                // The MCHD id and worker name parts are loaded so that TryGetCertificateAndMchd
                // can read them without another fetch.
                post.FetchAttributes = attributes;
                post.Fetch(false);
            }
            return post;
        }

        /// <summary>
        /// Returns false and a null MCHD id when the dialog is cancelled; otherwise it returns true
        /// with the certificate and the MCHD id to use in the envelope.
        /// </summary>
        private bool TryGetCertificateAndMchd(string selectCertificateFormTitle, out X509Certificate2 cert,
            out string mchdID, POST currentPost)
        {
            mchdID = null;
            string mchdWorker = null;
            if (currentPost != null)
            {
                mchdID = currentPost.MchdFssID.Value;
                if (!string.IsNullOrEmpty(mchdID))
                {
                    // The worker's full name is built as last, first and father name separated by
                    // spaces, and is used only when the post has an MCHD id.
                    mchdWorker = currentPost.Worker.LastName.Value + " " + currentPost.Worker.FirstName.Value + " " +
                                 currentPost.Worker.FatherName.Value;
                }
            }
            // Subject checking is requested only with an MCHD id present, outside one-cabinet mode
            // and outside debug mode.
            var useCheckSubject = (mchdID != null) && !OneCabinetModeEnabled && !MainForm.Form.DebugMode;
            cert = SelectCertificateForm.SelectCertificate(this, selectCertificateFormTitle,
                "Выберите сертификат лечебного учреждения", LpuCacheId, mchdWorker, null, false, useCheckSubject);
            if (cert == null)
            {
                // The MCHD id is cleared on cancel so callers never get one without a certificate.
                mchdID = null;
                return false;
            }

            // Сертификат от ОГРН
            if (cert.Subject.Contains("OGRN") || cert.Subject.Contains("ОГРН"))
            {
                // An organisation certificate marked with OGRN in Latin or Cyrillic letters drops
                // the MCHD id, which is kept only for other certificates.
                mchdID = null;
            }
            return true;
        }

        /// <summary>
        /// Shared static mapping set once in InitializeModule and read by every INTERACTIVE_SAVE
        /// notification.
        /// </summary>
        public static MEDICAL_CERTIFICATE_PRIVATE_MKB PrivateMkbCodes;
		
		/// <summary>
		/// List context passed to every FSS list opened from the menus.
		/// </summary>
		public const string MedCertFssCtx = "MedicalCertificateFssCtx";
		/// <summary>
		/// These names must match both GetProcessKeys and the cases in Prepare, or the commands
		/// reach no handler.
		/// </summary>
		public const string MedCertFssGetNumberRangeProcess = "MedCertFssGetNumberRangeProcessName";
		public const string MedCertFssSendProcess = "MedCertFssSendProcessName";
        public const string MedCertFssLoadProcess = "MedCertFssLoadProcessName";
        public const string MedCertFssCheckPreviousProcess = "MedCertFssCheckPreviousProcessName";
		public const string MedCertFssCheckDuplicateProcess = "MedCertFssCheckDuplicateProcessName";
		public const string MedCertFssDiscardProcess = "MedCertFssDiscardProcessName";
        public const string EditCryptoSettingProcess = "EditCryptoSettingProcess";
		public const string CleanSelectedCertificatesCashe = "CleanSelectedCertificatesCasheProcessName";

		/// <summary>
		/// Key under which cancellation commands store their reason code.
		/// </summary>
		public const string MedCertFssDiscardReasonParam = "MedCertFssDiscardReasonParam";
        public const string PostCacheId = "FssPostCertificateCache";
        /// <summary>
        /// One cache key for all FSS certificate dialogs, so a certificate picked for one request
        /// is offered for the next until the cache is cleared.
        /// </summary>
        private const string LpuCacheId = "FssMessageLpuCertCache";
	}
}
