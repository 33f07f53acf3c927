/*
 * Builds recipe documents in the CDA format and renders card-note files from report templates.
 * CreateCardNoteForRecipe creates a card note and a CDA_RECIPE for a recipe, fills the recipe
 * through a conversion lexem, checks it with ValidateCDACdaRecipe and the patient checks, renders
 * it through CreateDocumentFromTemplate, adds outgoing EMDR messages and auto-signs. Failures
 * along that chain are written to the CDA document's Errors instead of thrown, and the card note
 * is returned at once. CreateDocumentFromTemplate runs the CREATE_DOCUMENT_FROM_MEMORY process
 * against a clone of the card note and merges the results back only at the end.
 * OpenCdaDocumentForm edits a clone of a CDA document in a form and merges the edits back.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Expressions;

namespace AKUZ.Client
{
	internal partial class EMDRClientModule : ClientModuleBase, PriteTra.ICommandsProvider
	{
		/// <summary>
		/// Returns fetch paths for a recipe. Each path is a chain of relation lexems ending at a
		/// leaf attribute: patient identity, SNILS, sex, addresses and phones, the clinic's name,
		/// address, region and phone, and the author's post and worker. Some paths start at
		/// AMBULANCE_CARD_RECORD lexems and others at MEDICAL_RECORD lexems.
		/// </summary>
		private PathsCollection GetPcForRecipe()
		{
			PathsCollection pc = new PathsCollection();
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaUniqueId
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaLastName
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFirstName
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFatherName
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sipSNILS, SNILS.siaSnilsID
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaBirthday
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddressFederalService
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddressFederalService
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu,
				LPU_MAIN.siaName
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu,
				LPU_MAIN.sipEhrRusMdr308
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu,
				LPU_MAIN.siaAddressString
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu,
				LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode
			}));
			pc.Add(new Path(new ILexem[] {
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu,
				LPU_MAIN.siaPhone
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipPostType,
				POST_TYPE.sipEhrRusMdp365
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipEhrRus7pjsam6gjm
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipWorker,
				WORKER.siaSnils
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipWorker,
				WORKER.siaLastName
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipWorker,
				WORKER.siaFirstName
			}));
			pc.Add(new Path(new ILexem[] {
				MEDICAL_RECORD.sipPost,
				POST.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain,
				LPU_MAIN.sipEhrRusMdr308
			}));
			// A single-lexem path fetches the ambulance event relation itself rather than an
			// attribute below it.
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			return pc;
		}

		/// <summary>
		/// Always returns the card note, even on failure. The note is attached to recipe.CardNotes
		/// right away, so a caller must read cardNote.CdaDocument.Errors to learn whether
		/// generation succeeded. Steps run in a fixed order: fill fields, fetch what the lexem
		/// needs, evaluate the lexem, validate, render, add messages, then auto-sign.
		/// </summary>
		private CARD_NOTE CreateCardNoteForRecipe(EMDR_TEMPLATE emdrTemplate, RECIPE_GENERAL recipe, PriteTra.Expression.Lexem lexem)
		{
			CN_CDA_RECIPE cardNote = CN_CDA_RECIPE.GetInstance(true, recipe.Apartment);
			recipe.CardNotes.AddChild(cardNote);
			// The CDA document is created in the same apartment as the card note, and that
			// apartment comes from the recipe.
			CDA_RECIPE cdaDocument = (CDA_RECIPE)((BaseObject)cardNote).Apartment.GetInstance("AKUZ.CDA_RECIPE", true);
			// This single timestamp is reused for RecordDate and for every message's CreatedDate.
			// PostingDate and RecordTime call GetDateTime again, so they can differ slightly.
			System.DateTime date = LocalConfiguration.GetDateTime();
			cardNote.AmbulanceCard = recipe.AmbulanceCard;
			cardNote.AmbulanceCardRecord = recipe;
			cardNote.AmbulanceEvent = recipe.AmbulanceEvent;
			cardNote.EmdrTemplate = emdrTemplate;
			// Casts the current post to RESOURCE to read its division, so the current post must be
			// a RESOURCE.
			cardNote.Division = ((RESOURCE)LocalConfiguration.CurrentPost).Division;
			cardNote.Post = LocalConfiguration.CurrentPost;
			cardNote.DocumentType.Value = 1;
			cardNote.RecordDate.Value = date;
			cardNote.EmdrDocType = emdrTemplate.EmdrDocType;
			cardNote.VimisProfiles.Value = emdrTemplate.EmdrDocType.VimisProfiles.Value;
			// EmdrDocType was set from the template a few lines above, so the delivery targets
			// come from that template's document type.
			cardNote.WhereToSend.Value = cardNote.EmdrDocType.WhereToSend.Value;
			cdaDocument.RecipeBase = (RECIPE_BASE)recipe;
			cdaDocument.TypeOfRecipe.Value = 0;
			cardNote.EmdrBaseObjectID.Value = ((BaseObject)recipe).PrimaryKeyAsString;
			cardNote.EmdrBaseObjectName.Value = ((BaseObject)recipe).Description.Name;
			cardNote.Name.Value = ((BaseObject)cdaDocument).DataName;
			cardNote.Descr.Value = ((BaseObject)cdaDocument).Description.Description;
			cardNote.CdaDocument = cdaDocument;
			cardNote.PostingDate.Value = LocalConfiguration.GetDateTime();
			cardNote.RecordTime.Value = LocalConfiguration.GetDateTime();
			// The document number is generated only after all header fields are set.
			cardNote.GenerateDocNumber();
			// The CDA document holder is initialized before the lexem runs and writes into it.
			CDADocumentClientModule.HolderInitialization(cdaDocument);
			try
			{
				// Fetches only the attributes the lexem needs. If the fetch fails, the error is
				// recorded but processing goes on to evaluate the lexem anyway.
				PathsCollection pc = new PathsCollection();
				pc.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
				((BaseObject)cardNote).FetchAttributes = pc;
				((BaseObject)cardNote).Fetch(false);
			}
			catch (System.Exception exception)
			{
				cdaDocument.Errors.Value = "Ошибка фетча необходимых атрибутов лексемы превращения объектов: " + exception;
			}
			try
			{
				using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet, null, null)))
				{
					// The hashtable holds the lexem's variable values. "from" is bound to the
					// recipe and "to" to the CDA document, and the card note is the evaluation
					// context object.
					System.Collections.Hashtable h = new System.Collections.Hashtable();
					VariableLexem _from = new VariableLexem("from");
					VariableLexem to = new VariableLexem("to");
					_from.PushValue(h, recipe);
					to.PushValue(h, cardNote.CdaDocument);
					lexem.Evaluate(cardNote, h);
				}
			}
			catch (System.Exception exception)
			{
				cdaDocument.Errors.Value = "Ошибка выполнения лексемы превращения объектов: " + exception;
				return cardNote;
			}
			// After evaluation the lexem must have set the author post on the document's card
			// note. Without it the document stops here.
			if (cdaDocument.CardNote.Post == null)
			{
				cdaDocument.Errors.Value = "Автор документа в формате CDA должен быть предзаполнен в лексеме";
				return cardNote;
			}
			string errors;
			// Passes fetch false because the values were just filled in memory by the lexem.
			if (!ValidateCDACdaRecipe(cdaDocument, false, out errors))
			{
				cdaDocument.Errors.Value = errors;
				return cardNote;
			}
			List<string> errors2 = new List<string>();
			PATIENTCDA patient = new PATIENTCDA();
			try
			{
				patient.FillCDAPatient(cdaDocument.CardNote.AmbulanceCard.Patient);
				// Patient checks run on a PATIENTCDA built from the card's patient, and their
				// messages are collected into errors2.
				cdaDocument.FillListErrors(errors2, false, false, false, patient);
			}
			catch (System.Exception exception)
			{
				cdaDocument.Errors.Value = exception.ToString();
				return cardNote;
			}
			if (errors2.Count > 0)
			{
				// The messages are concatenated with no separator between them.
				StringBuilder errorsBuilder = new StringBuilder();
				foreach (string s in errors2)
				{
					errorsBuilder.Append(s);
				}
				cdaDocument.Errors.Value = errorsBuilder.ToString();
				return cardNote;
			}
			try
			{
				// Runs with createMessages false, because the messages are added just below. The
				// returned bytes are ignored; for an EMDR template the results reach cardNote
				// through the merge inside that method.
				CreateDocumentFromTemplate(cardNote, cardNote.EmdrTemplate, false);
			}
			catch (System.Exception exception)
			{
				cdaDocument.Errors.Value = exception.ToString();
				return cardNote;
			}
			// Adds one message per delivery target, each with a fresh GUID and state 0. Only
			// target value 2 also gets the card note's VimisProfiles.
			var whereToSend = cardNote.GetWhereToSend();
			foreach (int to in whereToSend)
			{
				EMDR_MESSAGE em = cardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
				em.MessageID.Value = System.Guid.NewGuid().ToString();
				em.CreatedDate.Value = date;
				em.RegistrationState.Value = 0;
				em.WhereToSend.Value = to;
				if (to == 2)
				{
					em.VimisProfiles.Value = cardNote.VimisProfiles.Value;
				}
			}
			// Every earlier failure returns before this point, so Errors can be set here only by
			// the fetch step. In that case auto-signing is skipped.
			if (string.IsNullOrEmpty(cdaDocument.Errors.Value))
			{
				// Among the signatures prefilled during rendering, only those whose role has
				// AutoSigna set are signed automatically.
				foreach (CARD_NOTE_SIGNATURE sign in cardNote.CardNoteFile.CardNoteSignatures)
				{
					POST_SIGN_ROLE psw = AKUZ.Entities.CARD_NOTE.GetPostSignRole(sign);
					if (psw != null && psw.AutoSigna.Value)
					{
						CardNoteForm.SignDocument(this, sign, psw, true, null, false);
					}
				}
			}
			return cardNote;
		}

		/// <summary>
		/// The form works on a clone linked to the same card note. Edits are merged into the card
		/// note's document only when the process returns a CDA_DOCUMENT. Otherwise null is returned
		/// and the original stays as it was.
		/// </summary>
		private CDA_DOCUMENT OpenCdaDocumentForm(CARD_NOTE cn, PriteTra.UI.Common.IForm owner)
		{
			CDA_DOCUMENT cdaDoc = ((BaseObject)cn.CdaDocument).Clone() as CDA_DOCUMENT;
			cdaDoc.CardNote = cn;
			VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(cdaDoc, true, null, owner, null);
			process.SetParameterValue("fromAsyncProcess", new object());
			cdaDoc = process.Run()[process] as CDA_DOCUMENT;
			if (cdaDoc != null)
			{
				cn.CdaDocument.MergeFrom(cdaDoc, MergeOverwriteMode.Overwrite, null);
			}
			return cdaDoc;
		}

		/// <summary>
		/// Returns true only when the document itself validates, at least one of the five recipe
		/// sections is present, and every present section validates. Each error becomes one line in
		/// the form "Объект: key. Ошибка: name - text". If no section is present, the result is
		/// false while errors stays empty.
		/// </summary>
		public static bool ValidateCDACdaRecipe(CDA_RECIPE cdaDoc, bool fetch, out string errors)
		{
			PriteTra.Expression.PathsList sectionsList = new PriteTra.Expression.PathsList();
			sectionsList.Add(CDA_RECIPE.silCdaSectionBenefitsRecipe);
			sectionsList.Add(CDA_RECIPE.silCdaSectionCommercialRecipe);
			sectionsList.Add(CDA_RECIPE.silCdaSectionDocinfoRecipe);
			sectionsList.Add(CDA_RECIPE.silCdaSectionMedProdRecipe);
			sectionsList.Add(CDA_RECIPE.silCdaSectionRecipe);
			if (fetch)
			{
				PriteTra.ValidationContext context = new PriteTra.ValidationContext();
				// With fetch set, the fetch paths are built from the required attributes of the
				// document and of each section description, all sharing one validation context,
				// and are loaded in a single fetch.
				cdaDoc.FetchAttributes = new PathsCollection(CDA_RECIPE.GetRequiredAttributes(cdaDoc.Description, context));
				cdaDoc.FetchAttributes.GetCollection(CDA_RECIPE.silCdaSectionBenefitsRecipe).Add(CDA_RECIPE.GetRequiredAttributes("AKUZ.CDA_SECTION_BENEFITS_RECIPE", context));
				cdaDoc.FetchAttributes.GetCollection(CDA_RECIPE.silCdaSectionCommercialRecipe).Add(CDA_RECIPE.GetRequiredAttributes("AKUZ.CDA_SECTION_COMMERCIAL_RECIPE", context));
				cdaDoc.FetchAttributes.GetCollection(CDA_RECIPE.silCdaSectionDocinfoRecipe).Add(CDA_RECIPE.GetRequiredAttributes("AKUZ.CDA_SECTION_DOCINFO_RECIPE", context));
				cdaDoc.FetchAttributes.GetCollection(CDA_RECIPE.silCdaSectionMedProdRecipe).Add(CDA_RECIPE.GetRequiredAttributes("AKUZ.CDA_SECTION_MED_PROD_RECIPE", context));
				cdaDoc.FetchAttributes.GetCollection(CDA_RECIPE.silCdaSectionRecipe).Add(CDA_RECIPE.GetRequiredAttributes("AKUZ.CDA_SECTION_RECIPE", context));
				cdaDoc.Fetch(false);
			}
			errors = string.Empty;
			PriteTra.Common.ValidateErrorsCollection errs = cdaDoc.Validate();
			bool flag = true;
			StringBuilder builder = new StringBuilder();
			if (errs.Count > 0)
			{
				foreach (KeyValuePair<PriteTra.Common.KernelId, Dictionary<string, string>> entry in errs)
				{
					foreach (KeyValuePair<string, string> error in entry.Value)
					{
						builder.AppendLine(string.Format("Объект: {0}. Ошибка: {1} - {2}", entry.Key, error.Key, error.Value));
					}
				}
				flag = false;
			}
			// Sections are checked only when the document-level validation found no errors.
			if (flag)
			{
				bool hasValue = false;
				foreach (Path pt in (LexemList)sectionsList)
				{
					if (cdaDoc.GetAttribute(pt) != null)
					{
						hasValue = true;
						break;
					}
				}
				if (!hasValue)
				{
					flag = false;
				}
				else
				{
					// All present sections are validated, not just the first one that fails, so
					// every section's errors are collected.
					foreach (Path entry in (LexemList)sectionsList)
					{
						PriteTra.Common.BaseObject obj = cdaDoc.GetAttribute(entry) as BaseObject;
						if (obj != null)
						{
							errs = obj.Validate();
							if (errs.Count > 0)
							{
								foreach (KeyValuePair<PriteTra.Common.KernelId, Dictionary<string, string>> entry2 in errs)
								{
									foreach (KeyValuePair<string, string> error in entry2.Value)
									{
										builder.AppendLine(string.Format("Объект: {0}. Ошибка: {1} - {2}", entry2.Key, error.Key, error.Value));
									}
								}
								flag = false;
							}
						}
					}
				}
			}
			if (builder != null && builder.Length > 0)
			{
				errors = builder.ToString();
			}
			return flag;
		}

		/// <summary>
		/// Works on a clone of the card note. A CARD_NOTE_TEMPLATE returns the rendered bytes and
		/// leaves cn unchanged. Any other template with content builds a CARD_NOTE_FILE, validates
		/// it, merges the clone into cn and returns null. Every exception is rethrown as a new
		/// exception whose message is the joined messages of the exception chain.
		/// </summary>
		public static byte[] CreateDocumentFromTemplate(CARD_NOTE cn, VCLib.Entities.FILE template, bool createMessages = false, BaseObject templateObject = null, bool needFetch = true, bool silent = false)
		{
			// The template runs against a clone, so the caller's card note only changes at the
			// final merge; a failure before that leaves it untouched.
			CARD_NOTE _cn = cn.Clone() as CARD_NOTE;
			try
			{
				// The value -1 means "not set"; OutputFormat is passed to the process only when a
				// template supplies it.
				string formatHndlr = null;
				int processingType = -1;
				int output_format = -1;
				EMDR_TEMPLATE emdrTemplate = template as EMDR_TEMPLATE;
				if (emdrTemplate != null)
				{
					formatHndlr = emdrTemplate.ReportFileFormat.HandlerName.Value;
					processingType = emdrTemplate.ReportProcessingWay.Value;
					if (!emdrTemplate.OutputFormat.IsNull)
					{
						output_format = emdrTemplate.OutputFormat.Value;
					}
				}
				else
				{
					// A template that is neither type leaves formatHndlr null and processingType
					// -1, and still goes to the general branch below.
					CARD_NOTE_TEMPLATE cnt = template as CARD_NOTE_TEMPLATE;
					if (cnt != null)
					{
						formatHndlr = cnt.ReportFileFormat.HandlerName.Value;
						processingType = cnt.ReportProcessingWay.Value;
						if (!cnt.OutputFormat.IsNull)
						{
							output_format = cnt.OutputFormat.Value;
						}
						// A supplied templateObject replaces the clone as the process object.
						Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", templateObject != null ? templateObject : _cn);
						process.SetParameterValue("TemplateContent", (byte[])template.Content.Value);
						process.SetParameterValue("TemplateName", template.Name.Value);
						process.SetParameterValue("FormatHandler", formatHndlr);
						process.SetParameterValue("ProcessingWay", processingType);
						if (output_format != -1)
						{
							process.SetParameterValue("OutputFormat", output_format);
						}
						process.SetParameterValue("NEED_FETCH", needFetch);
						process.SetParameterValue("SMART_FETCH", false);
						VCLib.Common.Collections.ReportResult rr = null;
						try
						{
							// Only the first report result is used. Errors in this branch are
							// shown through the exception handler and return null instead of being
							// thrown.
							rr = (process.Run()[process] as VCLib.Common.Collections.ReportResults)[0];
							if (rr != null && rr.Content != null)
							{
								return rr.Content;
							}
							else
							{
								return null;
							}
						}
						catch (System.Exception exception)
						{
							PriteTra.Client.ExceptionHandler.Catch(new ClientInformationException("Произошла ошибка получения документа", "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, exception, null));
							return null;
						}
					}
				}
				if (template != null && !template.Content.IsNull)
				{
					CARD_NOTE_FILE cardNoteFile = null;
					Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", templateObject != null ? templateObject : _cn);
					process.SetParameterValue("TemplateContent", (byte[])template.Content.Value);
					process.SetParameterValue("TemplateName", template.Name.Value);
					process.SetParameterValue("FormatHandler", formatHndlr);
					process.SetParameterValue("ProcessingWay", processingType);
					if (output_format != -1)
					{
						process.SetParameterValue("OutputFormat", output_format);
					}
					process.SetParameterValue("NEED_FETCH", needFetch);
					process.SetParameterValue("SMART_FETCH", false);
					VCLib.Common.Collections.ReportResult rr = null;
					try
					{
						rr = (process.Run()[process] as VCLib.Common.Collections.ReportResults)[0];
						// A successful render clears ErrorDocMessage, so an old error does not
						// survive the merge.
						_cn.ErrorDocMessage.IsNull = true;
					}
					catch (System.Exception ex)
					{
						throw new System.Exception(string.Format("Произошла ошибка создания отчета! {0}", ex));
					}
					// If there is no report result, nothing is merged and cn is left unchanged.
					if (rr != null)
					{
						cardNoteFile = (CARD_NOTE_FILE)_cn.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
						cardNoteFile.CardNote = _cn;
						cardNoteFile.Name.Value = template.Name.Value;
						cardNoteFile.FileDescription.Value = template.FileDescription.Value;
						cardNoteFile.SetContent(rr.Content, null);
						// For any object whose data index differs from the base CARD_NOTE
						// description, the rendered bytes are decoded with the result's encoding.
						// The leading BOM is trimmed and the text is stored as the serialized CDA
						// document.
						if (_cn.DataIndex != AKUZ.Entities.CARD_NOTE.GetObjectDescription("AKUZ.CARD_NOTE").Index)
						{
							_cn.CdaDocument.SerializedCompletedDocument = rr.Encoding.GetString(rr.Content).Trim('\ufeff');
						}
						// Schematron validation runs only when the document type has a non-empty
						// schematron file. Its messages or exception text go to ErrorDocMessage,
						// and !silent is passed through to the validator.
						if (_cn.EmdrDocType.SchematronFile != null && !_cn.EmdrDocType.SchematronFile.Content.IsNull)
						{
							string schematron = System.Text.Encoding.UTF8.GetString(_cn.EmdrDocType.SchematronFile.Content.Value as byte[]).Trim('\ufeff');
							try
							{
								System.Exception validationException = null;
								string errors = AKUZ.Common.EmdrMethods.Schematron.Validate(schematron, _cn.CdaDocument.SerializedCompletedDocument, !silent, out validationException);
								if (validationException != null)
								{
									PriteTra.Client.ExceptionHandler.Catch(new ClientInformationException("Ошибка валидации по схематрону!", "Ошибка", PriteTra.Common.UI.MessageBoxIcon.Warning, validationException, null));
								}
								if (errors != null && errors.Length > 0)
								{
									_cn.ErrorDocMessage.Value = errors;
								}
							}
							catch (System.Exception ex)
							{
								_cn.ErrorDocMessage.Value = ex.ToString();
							}
						}
						cardNoteFile.CreateDateTime.Value = LocalConfiguration.GetDateTime();
						_cn.CardNoteFile = cardNoteFile;
						// Signatures are prefilled with the current PostingDate, before that date
						// is replaced below from the rendered XML.
						AKUZ.Common.EmdrMethods.PrefillCardNoteSignatures(_cn, _cn.PostingDate.Value, true);
						if (createMessages)
						{
							// Adds messages only for targets that lack a pending message with
							// state 0. For example, with a pending message for target 1 and
							// targets {1, 2}, only target 2 gets a new message. This path uses
							// DateTime.Now rather than LocalConfiguration.
							System.Collections.Generic.List<int> existingProfiles = new System.Collections.Generic.List<int>();
							foreach (EMDR_MESSAGE em in _cn.EmdrMessages)
							{
								if (em.RegistrationState.Value == 0)
								{
									existingProfiles.Add(em.WhereToSend.Value);
								}
							}
							System.DateTime date = System.DateTime.Now;
							foreach (int to in _cn.GetWhereToSend())
							{
								if (!existingProfiles.Contains(to))
								{
									EMDR_MESSAGE em = _cn.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
									em.MessageID.Value = System.Guid.NewGuid().ToString();
									em.CreatedDate.Value = date;
									em.RegistrationState.Value = 0;
									em.WhereToSend.Value = to;
									if (to == 2)
									{
										em.VimisProfiles.Value = _cn.VimisProfiles.Value;
									}
								}
							}
						}
						// PostingDate is read from the value attribute of the ClinicalDocument's
						// effectiveTime element. On failure the message replaces any schematron
						// errors in ErrorDocMessage, and a message box is shown unless silent is
						// set.
						if (_cn.CdaDocument != null)
						{
							try
							{
								using (System.IO.TextReader reader = new System.IO.StringReader(_cn.CdaDocument.SerializedCompletedDocument))
								{
									System.Xml.XPath.XPathDocument doc = new System.Xml.XPath.XPathDocument(reader);
									_cn.PostingDate.Value = VCLib.SDProcessing.U.GetDateTimeFromSpecificString(
										doc.CreateNavigator().SelectSingleNode("//*[name()='ClinicalDocument']").SelectSingleNode("*[name()='effectiveTime']").GetAttribute("value", string.Empty));
								}
							}
							catch (System.Exception ex)
							{
								if (silent)
								{
									_cn.ErrorDocMessage.Value = "Произошла ошибка получения даты документа! " + ex.Message;
								}
								else
								{
									System.Windows.Forms.MessageBox.Show("Произошла ошибка получения даты документа! " + ex.Message);
									_cn.ErrorDocMessage.Value = "Произошла ошибка получения даты документа! " + ex.Message;
								}
							}
						}
						// The merge is the only point where cn changes. The serialized document is
						// then assigned directly, so cn's CDA document holds the clone's text.
						cn.MergeFrom(_cn, MergeOverwriteMode.Overwrite, null);
						if (cn.CdaDocument != null && _cn.CdaDocument != null)
						{
							cn.CdaDocument.SerializedCompletedDocument = _cn.CdaDocument.SerializedCompletedDocument;
						}
					}
				}
				else
				{
					// A null template or empty content ends up as a thrown exception, flattened by
					// the catch below.
					throw new System.Exception("Невозможно создать документ! Нет шаблона документа или он пустой!");
				}
			}
			catch (System.Exception ex)
			{
				// Joins the message of each exception in the chain, outermost first, into one
				// message for the new exception.
				StringBuilder se = new StringBuilder();
				while (ex != null)
				{
					se.Append(ex.Message);
					ex = ex.InnerException;
				}
				throw new System.Exception(se.ToString());
			}
			// Also reached after a successful EMDR render, so callers read the results from cn,
			// not from the return value.
			return null;
		}
	}
}
