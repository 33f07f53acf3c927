/*
 * Handles three client-side processes: completing a recipe before printing, printing it, and
 * building the signed XML for a recipe signature. The print path first runs the completion process
 * on the same handler and goes on only if that returns true. It then fetches the recipe with its
 * signatures and card notes, and checks that the recipe is signed. Next it reuses or regenerates a
 * stored print form kept as a card note file, and opens that file through the files-watcher
 * component resolved in Initialize. The signature path picks a certificate, checks it, wraps the
 * recipe XML with an XML signature, and can add a CMS signature to an attached message before
 * running the process on. The static CertForMass, when set, replaces the certificate dialog for
 * every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using AKUZ.Client.Signing;
using AKUZ.Entities;
using AKUZ.MessageObjects.DarsModels;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using GostCryptography.Pkcs;
using Newtonsoft.Json;
using Recipe.Common.Signing;
using VCLib.Client;
using VCLib.Client.Exceptions;
using VCLib.Client.Holders;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Exceptions;
using FILE = VCLib.Entities.FILE;
using Path = PriteTra.Expression.Path;
using DialogResult = System.Windows.Forms.DialogResult;

namespace AKUZ.Client.Holders
{
    /// <summary>
    /// Registers its processes in GetProcessKeys and does all its work in Prepare, choosing the
    /// branch by process name.
    /// </summary>
    class RecipePrintHolder : HolderBase
    {
        /// <summary>
        /// The print process builds and runs a process with this completion name itself, passing
        /// the same handler object.
        /// </summary>
        public const string ClientPrintRecipeProcess = "ClientPrintRecipeProcess";
        public const string ClientRecipeCompleteProcess = "ClientRecipeCompleteProcess";
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RecipePrintHolder");
        /// <summary>
        /// When not null, every FormRecipeXmlProcess signs with this certificate and no dialog is
        /// shown; being static, it is shared by all instances.
        /// </summary>
        public static X509Certificate2 CertForMass = null;
        /// <summary>
        /// Stays null until Initialize runs, so Initialize must come before any print, because the
        /// print path opens the file through it.
        /// </summary>
        private ComponentInfo _filesWatcherHolder;
				
        public RecipePrintHolder() : base()
        {
            base.Description = "Холдер печати рецептов";
        }
        
        /// <summary>
        /// The base class is initialized first, then the files-watcher component is looked up
        /// through the provider from the same info.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _filesWatcherHolder = info.Provider.GetComponentInfo(FilesWatcherHolder.Key);
        }
        
        /// <summary>
        /// The first two keys carry a null second argument; only the XML-forming key is paired with
        /// "AKUZ.RECIPE_SIGNATURE".
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(ClientPrintRecipeProcess, null));
            result.Add(new ProcessKey(ClientRecipeCompleteProcess, null));
            result.Add(new ProcessKey("FormRecipeXmlProcess", "AKUZ.RECIPE_SIGNATURE"));
            return result;
        }
        
        /// <summary>
        /// A process whose name matches none of the three constants passes through with nothing
        /// set.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processName = process.Name;
            if (ClientRecipeCompleteProcess == processName)
            {
                // The completion check runs only on the client; its verdict is a boolean written
                // to processOutput under this process.
                process.SendOnServer = false;
                Boolean isValid = true;
                IRecipePrintHandler printer = (IRecipePrintHandler) process.Object;
                // Only new recipes are completed. If Complete returns false the recipe counts as
                // invalid, and the save prompt below is skipped because it also needs isValid.
                if (printer.Recipe.IsNew)
                {
                    if (printer.Complete())
                    {
                        printer.Recipe.Deleted.Value = false;
                        // A serial is generated only when none is set, and a null number gets -1,
                        // so both fields have values before saving.
                        if (String.IsNullOrEmpty(printer.Recipe.Serial.Value))
                        {
                            printer.Recipe.Serial.Value = RECIPE.GetSerial(printer.Recipe);
                        }
                        if (printer.Recipe.Number.IsNull)
                        {
                            printer.Recipe.Number.Value = -1L;
                        }
                    }
                    else
                    {
                        isValid = false;
                    }
                }
                // A dirty form needs the user's consent to save; answering No makes the whole
                // completion fail. After DoSave the form is tested for dirtiness before
                // RefreshData. A save that leaves changes pending therefore yields false.
                if (printer.Form.IsDirty && isValid)
                {
                    if (ClientMessageBoxInfo.Show("Сохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                    {
                        printer.Form.DoSave();
                        isValid = !printer.Form.IsDirty;
                        printer.Form.RefreshData();
                    }
                    else
                    {
                        isValid = false;
                    }
                }
                // The print branch reads this value back as a nullable boolean; anything but true
                // stops printing.
                processOutput[process] = isValid;
            }
            else if (ClientPrintRecipeProcess == processName)
            {
                process.SendOnServer = false;
                // If the stock-control settings are invalid, printing stops after the message.
                // Nothing is written to processOutput.
                if (!DrugRequestClientModule.IsValidControlPrescription())
                {
                    ClientMessageBoxInfo.Show("Ошибка выписки рецепта! Неверные настройки контроля остатков!", "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                IRecipePrintHandler printer = (IRecipePrintHandler) process.Object;
                // The Printed flag is set before the completion step runs, so a save made there
                // can include it.
                if (printer.Recipe is RECIPE_GENERAL)
                {
                    (printer.Recipe as RECIPE_GENERAL).Printed.Value = true;
                }
                Process completeProcess = new Process(ClientRecipeCompleteProcess, printer);
                // A null or false result skips printing entirely and only refreshes the form.
                Nullable<Boolean> isComplete = completeProcess.Run()[completeProcess] as Nullable<Boolean>;
                if (isComplete != null && isComplete.GetValueOrDefault())
                {
                    Boolean isTrn = false;
                    Boolean forPreview = false;
                    // Both parameters are optional and default to false. The "Print" value is
                    // stored as forPreview and later decides how OpenFile is called.
                    if (process.GetParameter("Trn") != null)
                    {
                        isTrn = (Boolean) process.GetParameter("Trn");
                    }
                    if (process.GetParameter("Print") != null)
                    {
                        forPreview = (Boolean) process.GetParameter("Print");
                    }
                    // The fetch list is replaced by what the handler needs for printing. Paths are
                    // then added for the worker's name, the division, number, serial, signature
                    // date/state, card-note files with content, name and zipped flag, and CDA
                    // documents. The fetch locks for update at ReadCommitted.
                    printer.Recipe.FetchAttributes = printer.GetRequiredAttributes(new PrintRecipeContext());
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision }));
                    printer.Recipe.FetchAttributes.Add(new Path(RECIPE_BASE.siaNumber));
                    printer.Recipe.FetchAttributes.Add(new Path(RECIPE_BASE.siaSerial));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_BASE.sicRecipeSignatures, RECIPE_SIGNATURE.siaSignatureDateTime }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_BASE.sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_BASE.sicRecipeSignatures, RECIPE_SIGNATURE.sichSignedObject }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silCardNoteFile, FILE.siaContent }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silCardNoteFile, FILE.siaName }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped }));
                    printer.Recipe.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sicCardNotes, new StepAs("AKUZ.CN_CDA_RECIPE"), CN_CDA_RECIPE.silCdaDocument }));
                    printer.Recipe.Fetch(forUpdate : true, isolationLevel : IsolationLevel.ReadCommitted);
                    // When a signature is required for this recipe type, a SignaStatus of 2 or -1
                    // blocks printing. Otherwise the signatures are sorted by date and only the
                    // first one's DataState is checked; the value 2 blocks printing.
                    if ((RecipeClientModule.RequireDigitalSignature && printer.Recipe is RECIPE_GENERAL) 
                        || (CommercialRecipeClientModule.RequireDigitalSignature && printer.Recipe is RECIPE_FORM))
                    {
                        Int32 stat = RECIPE_BASE.SignaStatus(printer.Recipe);
                        if ((stat == 2) || (stat == -1))
                        {
                            ClientMessageBoxInfo.Show("Рецепт не подписан!", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        printer.Recipe.RecipeSignatures.Sort(new LexemList(new ILexem[] { RECIPE_SIGNATURE.siaSignatureDateTime }), new [] { true });
                        if (printer.Recipe.RecipeSignatures.Count > 0)
                        {
                            RECIPE_SIGNATURE signature = printer.Recipe.RecipeSignatures[0] as RECIPE_SIGNATURE;
                            if ((signature != null) && (signature.DataState.Value == 2))
                            {
                                ClientMessageBoxInfo.Show("Рецепт не подписан!", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    // General recipes always need at least one signature, even when the
                    // digital-signature setting is off. Form recipes need one only when that
                    // setting is on.
                    if (printer.Recipe is RECIPE_GENERAL 
                        || (CommercialRecipeClientModule.RequireDigitalSignature && printer.Recipe is RECIPE_FORM))
                    {
                        if (printer.Recipe.RecipeSignatures.Count == 0)
                        {
                            ClientMessageBoxInfo.Show("Рецепт не подписан!", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // file ends up holding the card note file to open, whether newly created or
                    // refetched from an earlier print.
                    CARD_NOTE_FILE file = null;
                    CARD_NOTE previousCardNote = null;
                    // The first card note with no CDA document is taken as the earlier print; the
                    // cast assumes the recipe is an AMBULANCE_CARD_RECORD.
                    foreach (CARD_NOTE note in (printer.Recipe as AMBULANCE_CARD_RECORD).CardNotes)
                    {
                        if (note.CdaDocument == null)
                        {
                            previousCardNote = note;
                            break;
                        }
                    }
                    CARD_NOTE tempNote = null;
                    if (previousCardNote != null)
                    {
                        // Answering No (print a new one) keeps a copy of the old note for
                        // deletion, removes it from the in-memory list and clears previousCardNote
                        // so the loop creates a fresh form. Answering Yes keeps the stored file as
                        // a duplicate.
                        if (ClientMessageBoxInfo.Show("Рецепт печатается повторно. Напечатать дубликат(Да) или новый(НЕТ)?", "Повторная печать рецепта!", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.No)
                        {
                            tempNote = previousCardNote.GetTheSame();
                            (printer.Recipe as AMBULANCE_CARD_RECORD).CardNotes.GetRealList().Remove(previousCardNote);
                            previousCardNote = null;
                        }
                    }
                    // The loop ends after a file is opened, when the user declines, or by return
                    // when form generation fails. It repeats only when a duplicate has no content
                    // and the user asks for a new blank.
                    while (true)
                    {
                        if (previousCardNote == null)
                        {
                            // NEED_FETCH is false because the recipe was just fetched with the
                            // attributes the form needs; only the first report result is used.
                            Process createPrintProcess = new Process("CreateRecipePrintForm", printer.Recipe);
                            createPrintProcess.SetParameterValue("NEED_FETCH", false);
                            ReportResult result = (createPrintProcess.Run()[createPrintProcess] as ReportResults)[0];
                            if (result != null)
                            {
                                // The new note's references are brought into its own Apartment
                                // with GetTheSame, and the generated file is linked both ways with
                                // the note.
                                previousCardNote = CARD_NOTE.GetInstance(isNew : true);
                                previousCardNote.DocumentType.Value = 1;
                                previousCardNote.Name.Value = printer.Recipe.Description.Description;
                                previousCardNote.Descr.Value = printer.Recipe.Description.Description;
                                previousCardNote.AmbulanceCardRecord = (printer.Recipe as RECIPE_BASE).GetTheSame<RECIPE_BASE>(previousCardNote.Apartment);
                                previousCardNote.AmbulanceCard = printer.Recipe.AmbulanceEvent.AmbulanceCard.GetTheSame<AMBULANCE_CARD>(previousCardNote.Apartment);
                                previousCardNote.AmbulanceEvent = printer.Recipe.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(previousCardNote.Apartment);
                                file = previousCardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true) as CARD_NOTE_FILE;
                                previousCardNote.CardNoteFile = file;
                                file.CardNote = previousCardNote;
                                file.Name.Value = result.FileName;
                                file.SetContent(result.Content);
                                previousCardNote.PostingDate.Value = LocalConfiguration.GetDateTime();
                                previousCardNote.Post = printer.Recipe.Post.GetTheSame<POST>(previousCardNote.Apartment);
                                previousCardNote.DocumentNumber.Value = printer.Recipe.Number.Value.ToString();
                                previousCardNote.Series.Value = printer.Recipe.Serial.Value;
                                // The note points back to the recipe through the medical record id
                                // and the type name "AKUZ.RECIPE_BASE".
                                previousCardNote.EmdrBaseObjectID.Value = printer.Recipe.MedicalRecordID.Value.ToString();
                                previousCardNote.EmdrBaseObjectName.Value = "AKUZ.RECIPE_BASE";
                                previousCardNote.Division = printer.Recipe.Post.Division.GetTheSame<DIVISION>(previousCardNote.Apartment);
                                // When an old note was replaced, its delete is added to the same
                                // save process, so both happen in one Run.
                                Process saveProcess = SaveProcess.Create(previousCardNote);
                                if (tempNote != null)
                                {
                                    saveProcess.Add(DeleteProcess.Create(tempNote));
                                }
                                saveProcess.Run();
                            }
                            else
                            {
                                ClientMessageBoxInfo.Show("Не удалось сформировать бланк рецепта! Обратитесь к администратору!", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            // A duplicate refetches the stored file with only its content and
                            // zipped flag, since the earlier fetch loaded the card notes into a
                            // different object.
                            CARD_NOTE_FILE tempFile = previousCardNote.CardNoteFile;
                            PathsCollection paths = new PathsCollection();
                            paths.Add(FILE.siaContent);
                            paths.Add(CARD_NOTE_FILE.siaZipped);
                            file = tempFile.GetTheSame(paths);
                        }
                        // An empty content means the duplicate cannot be printed, which leads to
                        // the prompt below.
                        if (!file.Content.IsNull)
                        {
                            // The file opens with the negation of forPreview and with forPreview
                            // as its two flags, plus the stored zipped flag. Then the history is
                            // filled with isTrn, and the form is refreshed before leaving the
                            // loop.
                            _filesWatcherHolder.Get<FilesWatcherHolder>().OpenFile(file, null, !forPreview, forPreview, file.Zipped.Value);
                            RECIPE.FillHistory((printer.Recipe as RECIPE_BASE).GetTheSame(), isTrn, true);
                            printer.Form.DoRefresh();
                            break;
                        }
                        else if (ClientMessageBoxInfo.Show("Печать дубликата невозможна. Распечатать новый бланк рецепта(Да)?", "Повторная печать рецепта!", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                        {
                            // Clearing previousCardNote sends the next pass into the creation
                            // branch.
                            previousCardNote = null;
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // Completion failed or was declined, so the form is only refreshed to show its
                    // current state.
                    printer.Form.DoRefresh();
                }
            }
            else if ("FormRecipeXmlProcess" == processName)
            {
                // Objects that are not RECIPE_SIGNATURE leave Prepare without changes.
                RECIPE_SIGNATURE signature = process.Object as RECIPE_SIGNATURE;
                if (signature != null)
                {
                    // The fetch list is replaced with the doctor's names and SNILS, the recipe
                    // date, its signatures and deleted flag, plus this signature's signed-object
                    // flag and XML data.
                    signature.FetchAttributes = new PathsCollection();
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, RECIPE_BASE.siaRecipeDate }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, RECIPE_BASE.sicRecipeSignatures }));
                    signature.FetchAttributes.Add(new Path(new ILexem[] { RECIPE_SIGNATURE.sipRecipeBase, RECIPE_BASE.siaDeleted }));
                    signature.FetchAttributes.Add(new Path(RECIPE_SIGNATURE.sichSignedObject));
                    signature.FetchAttributes.Add(new Path(RECIPE_SIGNATURE.siaXmlData));
                    signature.Fetch();
                    X509Certificate2 cert = null;
                    if (CertForMass != null)
                    {
                        cert = CertForMass;
                    }
                    else
                    {
                        // The dialog title is the worker's last, first and father name joined by
                        // spaces.
                        String title = string.Format("{0} {1} {2}",
                                                     signature.RecipeBase.Post.Worker.LastName.Value,
                                                     signature.RecipeBase.Post.Worker.FirstName.Value,
                                                     signature.RecipeBase.Post.Worker.FatherName.Value);
                        cert = SelectCertificateForm.SelectCertificate(
                            this, 
                            "Подпись рецепта", 
                            "Выберите сертификат врача",
                            "Post",
                            title);
                    }
                    // With no certificate the process stays on the client and FormRecipeXmlResult
                    // is false. It throws only when SignedObject is 1; otherwise it returns
                    // quietly.
                    if (cert == null)
                    {
                        process.SendOnServer = false;
                        processOutput["FormRecipeXmlResult"] = false;
                        if (signature.SignedObject.Value == 1)
                            throw new ClientInformationException("Сертификат не выбран!");
                        return;
                    }
                    // Signer details come from the certificate, evaluated at today's date. The
                    // validity check compares dates only: a certificate ending on day 10 rejects a
                    // recipe dated day 11 but accepts one dated day 10.
                    SignerInfo signerInfo = SignMethods.GetSignerInfo(cert, LocalConfiguration.GetDateTime().Date);
                    if ((cert.NotBefore.Date > signature.RecipeBase.RecipeDate.Value) 
                        || (cert.NotAfter.Date < signature.RecipeBase.RecipeDate.Value))
                    {
                        throw new ClientInformationException("Дата выписки рецепта не попадает в диапазон действия сертификата!");
                    }
                    
                    // The identity check runs only when the recipe has exactly one signature and
                    // the setting for its type is on. Both outcomes only warn, and signing goes
                    // on.
                    if (signature.RecipeBase.RecipeSignatures.Count == 1)
                    {
                        if (((signature.RecipeBase is RECIPE_GENERAL) && RecipeClientModule.FIOCheck) || ((signature.RecipeBase is RECIPE_FORM) && CommercialRecipeClientModule.FIOCheck))
                        {
                            // The stored SNILS is compared after removing spaces and hyphens, so
                            // "123-456-789 01" matches "12345678901". The name check runs only
                            // when the SNILS check raised no warning, and it ignores case and the
                            // father name.
                            if (!string.IsNullOrEmpty(signerInfo.SNILS)
                                && !string.IsNullOrEmpty(signature.RecipeBase.Post.Worker.Snils.Value)
                                && signerInfo.SNILS != signature.RecipeBase.Post.Worker.Snils.Value.Replace(" ", string.Empty).Replace("-", string.Empty))
                            {
                                ClientMessageBoxInfo.Show("Снилс врача не совпадает с данными в сертификате!", "Проверка сертификата", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            else if (!string.Equals(signerInfo.SignerLastName, signature.RecipeBase.Post.Worker.LastName.Value, StringComparison.OrdinalIgnoreCase)
                                || !string.Equals(signerInfo.SignerFirstName, signature.RecipeBase.Post.Worker.FirstName.Value, StringComparison.OrdinalIgnoreCase))
                            {
                                ClientMessageBoxInfo.Show("ФИО врача не совпадает с данными в сертификате!", "Проверка сертификата", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                        }
                    }
                    // The check mode is recorded as 1 when online CRL checking is configured, else
                    // 2. CheckCertificate's result replaces cert; a null result skips all signing
                    // below, so no XML is written and the process is not run.
                    if (((signature.RecipeBase is RECIPE_GENERAL) && RecipeClientModule.CheckInCertCenter) || ((signature.RecipeBase is RECIPE_FORM) && CommercialRecipeClientModule.CheckInCertCenter))
                    {
                        signature.CheckCertCentre.Value = LocalConfiguration.CRL_CheckOnline ? 1 : 2;
                        cert = SignMethods.CheckCertificate(LocalConfiguration.GetDateTime().Date, cert, false);
                    }
                    if (cert != null)
                    {
                        // Without a private key the XML and CMS signatures cannot be made, so this
                        // throws before any signature field is changed.
                        if (!cert.HasPrivateKey)
                        {
                            throw new ClientInformationException("В сертификате отсутствует закрытый ключ!");
                        }
                        signature.LastName.Value = signerInfo.SignerLastName;
                        signature.FirstName.Value = signerInfo.SignerFirstName;
                        signature.SNILS.Value = signerInfo.SNILS;
                        signature.CertificateFingerprint.Value = cert.Thumbprint;

                        // The stored XML is parsed from its UTF-8 bytes with the resolver
                        // disabled, so no external resources are fetched during load.
                        XmlDocument tempDoc = new XmlDocument();
                        tempDoc.XmlResolver = null;
                        using (MemoryStream stream = new MemoryStream(Encoding.GetEncoding("UTF-8").GetBytes(signature.XmlData.Value)))
                        {
                            tempDoc.Load(stream);
                        }
                        XmlDocument doc = new XmlDocument();
                        // Only the RECIPE or COMMERCIAL_RECIPE subtree is copied into doc, and
                        // that subtree is what gets signed; for other recipe types doc stays
                        // empty.
                        if (signature.RecipeBase is RECIPE_GENERAL)
                        {
                            using (var xr = XmlReader.Create(new StringReader(tempDoc.SelectSingleNode("//RECIPE").OuterXml)))
                            {
                                doc.Load(xr);
                            }
                        }
                        else if (signature.RecipeBase is RECIPE_FORM)
                        {
                            using (var xr = XmlReader.Create(new StringReader(tempDoc.SelectSingleNode("//COMMERCIAL_RECIPE").OuterXml)))
                            {
                                doc.Load(xr);
                            }
                        }
                        // The output root holds a Security element first, then the signed content.
                        // Security is a deep copy of any existing one from the stored XML, so
                        // earlier signatures are kept, and the new signature is appended after
                        // them.
                        XmlElement element = tempDoc.SelectSingleNode("//Security") as XmlElement;
                        XmlDocument document = new XmlDocument();
                        XmlElement docNode = signature.RecipeBase is RECIPE_GENERAL ?
                            document.CreateElement("RECIPE_SIGNATURE") :
                            document.CreateElement("COMMERCIAL_RECIPE_SIGNATURE");
                        XmlElement securityNode;
                        if (element != null)
                        {
                            securityNode = (XmlElement)document.ImportNode(element, true);
                        }
                        else
                        {
                            securityNode = document.CreateElement("Security");
                        }
                        XmlElement signature1 = (XmlElement)document.ImportNode(RecipeSignedXml.SignXml(cert, doc, "SIGNED_BY_DOCTOR"), true);
                        securityNode.AppendChild(signature1);
                        docNode.AppendChild(securityNode);
                        XmlElement msg = (XmlElement)document.ImportNode(doc.DocumentElement, true);
                        docNode.AppendChild(msg);
                        document.AppendChild(docNode);
                        // The optional DARS message is JSON. The cancellation text is signed when
                        // present, otherwise the prescription text, and the content is passed with
                        // detached set to true.
                        MESSAGE_TO_DARS messageToDars = process.GetParameterValue("MessageToDars") as MESSAGE_TO_DARS;
                        if (messageToDars != null)
                        {
                            byte[] byteMessage;
                            SignaturePrescription signaturePrescription = JsonConvert.DeserializeObject<SignaturePrescription>(messageToDars.Message.Value);
                            if (signaturePrescription.cancelPrescription != null)
                                byteMessage = Encoding.UTF8.GetBytes(signaturePrescription.cancelPrescription);
                            else
                                byteMessage = Encoding.UTF8.GetBytes(signaturePrescription.prescription);
                            CmsSigner cmsSigner = new CmsSigner(cert);
                            GostSignedCms newSignature = new GostSignedCms(new ContentInfo(byteMessage), true);
                            newSignature.ComputeSignature(cmsSigner, false);
                            var data = newSignature.Encode();
                            
                            // The Base64 signature is appended to the list already in the message,
                            // and the updated JSON is stored back on the process parameter.
                            signaturePrescription.signatures.Add(Convert.ToBase64String(data));
                            messageToDars.Message.Value = JsonConvert.SerializeObject(signaturePrescription);
                            process.SetParameterValue("MessageToDars", messageToDars);
                        }

                        // The XML is written as UTF-8 without a byte-order mark, then saved into
                        // XmlData. The process is run with the updated signature, and its output
                        // is merged into the current one.
                        using (var ms = new MemoryStream())
                        {
                            var xmlWriterSettings = new XmlWriterSettings();
                            xmlWriterSettings.Encoding = new UTF8Encoding(false);
                            using (var xw = XmlWriter.Create(ms, xmlWriterSettings))
                            {
                                document.Save(xw);
                            }
                            signature.XmlData.Value = Encoding.UTF8.GetString(ms.ToArray());
                            process.Object = signature;
                            processOutput.Merge(process.Run());
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// An empty context type passed to GetRequiredAttributes to ask for the attributes needed to
    /// print.
    /// </summary>
    class PrintRecipeContext: RequiredAttributeContext
    {
        public PrintRecipeContext() : base() {}
    }
}
