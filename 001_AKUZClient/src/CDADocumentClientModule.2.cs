/*
 * Handles the module's processes on the client before they would go to the server, and marks each
 * process it handles as not to be sent. A birth-certificate print loads the links it needs, builds
 * the print blank and queues the certificate form. The open-form command picks a data form from
 * the object's description name and the "Context" string. For top-level documents it first
 * validates reference books, initialises the holder and loads the stored document text. The
 * default branch answers a cached reference-book lookup, renders a recipe template to text, or
 * reopens an ambulance-card editor until a card is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AKUZ.Common.CardNoteFactories;
using AKUZ.Common.CDAValidators;
using PELVETEC.Common.MessageObjects;
using AKUZ.Entities;
using AKUZ.Reports.Custom;
using EHR.Entities.MessageObjects;
using PriteTra.Data.Entity;
using PriteTra.Data.Lql;
using PriteTra.Expression;
using PriteTra.Processes.Dictionaries;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;
using VCLib.Extensions.CollectionExtensions;
using VCLib.Extensions.Reflection;
using VCLib.Reporting;
using AKUZ.Common.ApiClient;
using AKUZ.Client.DataForms.CDAForms.VIMIS;
using AKUZ.Client.DataForms.AmbulanceCard;
using AKUZ.Client.DataForms.CDAForms;
using AKUZ.Client.DataForms.CDAForms.SectionExecutor;
using AKUZ.Client.DataForms.CDAForms.VaccincationCertificate;
using AKUZ.Client.DataForms.CDAForms.DriverLicenseMedCertificate;
using AKUZ.Client.DataForms.CDAForms.DirectionForIVF;
using AKUZ.Reports.WinForms.AKUZReport;
using AKUZ.Client.DataForms.CDAForms.Renmezo;
using AKUZ.Client.DataForms.CDAForms.Onkology49;
using AKUZ.Common.MessageObjects.Firesbird;
using VCLib.Entities.Process;

namespace AKUZ.Client
{
  /// <summary>
  /// Class custom client-side process execution.
  /// </summary>
  internal partial class CDADocumentClientModule : VCLib.Client.ClientModuleBase, PriteTra.ICommandsProvider
  {
    #region Overridden members

    /// <summary>
    /// Process the processing functions before sending a query to the server.
    /// </summary>
    /// <param name="process">Query to server.</param>
    public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
    {
      // Every branch reads the process object through this base type. The cast throws
      // InvalidCastException if process.Object is some other type. Cases that need a concrete
      // entity cast again from data. Some of them replace data before it is attached to a form, so
      // the form may receive a different object than the process carried.
      var data = (PriteTra.Common.BaseObject)process.Object;

      // The process name picks the handling path. Only PrintBirthSertificate and COMMAND_OPEN_FORM
      // have their own case labels. The other names this module handles are tested one by one
      // inside default. Any name not matched there passes through untouched, and its SendOnServer
      // flag stays as it was.
      switch (process.Name)
      {
        #region CDA BIRTH SERTIFICATE

        // Prints a birth certificate entirely on the client. The document is fetched with its
        // sections and card-note links, the print blank is built from it, and then the linked
        // BirthCertificate entity is opened in its own form.
        case "PrintBirthSertificate":
          // Set before anything else, so the process is kept off the server even if the method
          // leaves early through the break on a missing BirthCertificate.
          process.SendOnServer = false;

          var cdaBirthSertificate = (CDA_BIRTH_SERTIFICATE)data;
          // FetchAttributes only lists what the next Fetch loads. Adding the section links here
          // lets CreatePrintBirthBlank read the participant, document-info, delivery, mother and
          // newborn sections without loading each one lazily.
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silCdaParticipantBirthCert);
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silCdaSectionDocinfoBirthCert);
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silCdaSectionLabodeli);
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silCdaSectionMothinfoBirthCert);
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silCdaSectionNbinfo);
          cdaBirthSertificate.FetchAttributes.Add(CDA_BIRTH_SERTIFICATE.silBirthCertificate);
          // Path expressions walk links from the document. Here the walk goes to the card note and
          // then to its posting date. The next three paths reach the worker's last, first and
          // father name through the card note's post, so the print can show the author without
          // separate queries.
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
          // The speciality name is reached through RESOURCE.sipSpeciality on the same card-note
          // post. The fetch therefore relies on the post also exposing the RESOURCE link.
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
          // This is the longest path. It goes card note, post, division, branch, main LPU, chief
          // doctor, which lets the blank show the chief doctor's value without a second fetch. A
          // break anywhere along the chain leaves that value empty and does not stop the fetch.
          cdaBirthSertificate.FetchAttributes.Add(new PriteTra.Expression.Path(CDA_BIRTH_SERTIFICATE.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaChiefDoctor));
          // The fetch has to run before CreatePrintBirthBlank. Otherwise the blank would be built
          // from whatever the object held before the listed attributes and paths were loaded.
          cdaBirthSertificate.Fetch();
          CreatePrintBirthBlank(cdaBirthSertificate);

          // The print blank is produced even when no BirthCertificate is linked. Only the
          // follow-up form is skipped in that case.
          if (cdaBirthSertificate.BirthCertificate == null)
            break;

          // data now points at the linked certificate entity and no longer at the document. The
          // form below edits that entity, not the section document that came with the process.
          data = cdaBirthSertificate.BirthCertificate;
          // birthForm is built, given its data and schema component, and only then handed over.
          // That order makes the form fully set up before the open-form process can use it.
          IForm birthForm = new NewBirthCertificateForm();
          birthForm.Data = data;
          birthForm.SchemaComponent = this;

          // The form is not shown here. An open-form process wrapping it is appended to this
          // process with Add, unlike the card-note path further down, which runs its form at once.
          process.Add(PriteTra.Processes.UI.OpenFormProcess.Create(birthForm, true));

          break;

        #endregion CDA BIRTH SERTIFICATE

        #region CDA_FORM

        // Opens the form that fits the process object. Top-level documents (CDA_DOCUMENT) go
        // through reference-book checks, stored-text loading and the document switch. Any other
        // object goes to the large section switch further down. Every path ends at one shared tail
        // that attaches data and queues the form.
        case "COMMAND_OPEN_FORM":
          // The "Context" parameter read as a string. It is null when the parameter is missing or
          // is not a string. It is compared with the module's Context member and with fixed
          // context literals, both to choose a form and to choose among variants of one entity's
          // form. The same value is passed on to the opened form as its context.
          var newGuid = process.GetParameter("Context") as string;
          IForm form = null;
          // A safe cast. Any object that is not a CDA_DOCUMENT gives null and takes the section
          // branch further down.
          var cdaDocument = data as CDA_DOCUMENT;

          if (cdaDocument != null)
          {
            // Opens the stored card note instead of a document form. All three conditions must
            // hold: CardNoteField has no value, the call is not the new-document-in-own-context
            // case, and the context is not the additional-info one. For example, an existing
            // document opened with context null passes: no value, not new, and not
            // "CdaAddInfoContext". A new document opened with context equal to Context fails the
            // middle test.
            if (!cdaDocument.CardNoteField.HasValue && (newGuid != Context || !data.IsNew) && newGuid != "CdaAddInfoContext")
            {
              ///Загрузка заметки для просмотра документа в формате EMDR_TEMPLATE
              cdaDocument.FetchAttributes.Add(new PriteTra.Expression.Path(cdaDocument.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
              // The replaced-card-note link is fetched along with the posting date, so the
              // card-note form can show what the note replaced without another round trip.
              cdaDocument.FetchAttributes.Add(new PriteTra.Expression.Path(cdaDocument.sipCardNote, AKUZ.Entities.CARD_NOTE.silReplacedCardNote));
              // Fetch is called here with true, unlike the plain Fetch calls elsewhere in this
              // method.
              cdaDocument.Fetch(true);

              // When no card note is linked, nothing is opened at all. form stays null, so the
              // shared tail queues nothing, although SendOnServer is still cleared.
              if (cdaDocument.CardNote != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(cdaDocument.CardNote, true, "AsyncSendingContext");
            }
            else
            {
              // A new document opened in this module's own context first gets the patient search
              // form. That form takes the document in its constructor, which is why the shared
              // tail skips setting its Data.
              if (data.IsNew && newGuid == Context)
                form = new CDADocumentsPatientFindForm(cdaDocument);

              // The VIMIS consultation document gets its form here rather than in the switch.
              // Since the switch runs only while form is still null, this choice is never
              // overwritten. The preceding check keeps the patient search form for new documents
              // in own context.
              if (form == null && data.Description.Name.Equals("AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT"))
                form = new VimisCdaSszConsultationProtocolForm();

              // The additional-info context replaces any earlier choice with
              // CdaAdditionalInformationForm. It also skips reference-book validation, holder
              // initialisation, stored-text loading and the type switch.
              if (newGuid == "CdaAddInfoContext")
              {
                form = new CdaAdditionalInformationForm();

                // Fills the additional-info form from the document before it is queued. The as
                // cast cannot be null here because the object was just created with that type.
                formAddInfoForCda(cdaDocument, form as CdaAdditionalInformationForm);
              }
              else
              {
                // New documents and existing documents get the same two steps, reference-book
                // validation then holder initialisation. For new documents the steps are skipped
                // when the call comes from an asynchronous process.
                if (data.IsNew)
                {
                  // GetParameterValue returns null when "fromAsyncProcess" was not supplied. Any
                  // non-null value, whatever it is, suppresses both steps for a new document.
                  if (process.GetParameterValue("fromAsyncProcess") == null)
                  {
                    // Validation runs only while ValidatedRefBooks is null. A document object that
                    // already carries a result is not validated again when its form is reopened.
                    if (cdaDocument.ValidatedRefBooks == null)
                    {
                      CDAEhrUtils.ValidateRefBooks(cdaDocument);
                    }

                    // Runs after validation, so the holder is initialised from a document whose
                    // reference books have already been checked. Keep this order when adding
                    // steps.
                    HolderInitialization(cdaDocument);
                  }
                }
                else
                {
                  // Existing documents are always validated if not yet done, and always get holder
                  // initialisation. The asynchronous flag has no effect on them.
                  if (cdaDocument.ValidatedRefBooks == null)
                  {
                    CDAEhrUtils.ValidateRefBooks(cdaDocument);
                  }

                  HolderInitialization(cdaDocument);
                }

                /// заполнение CdaDocument.SerializedCompletedDocument шаблоном документа для последующей обработки
                if (!data.IsNew && cdaDocument.SerializedCompletedDocument == null)
                {
                  // Only the posting date path is added before this fetch. The card-note reference
                  // itself is presumably fetched with the document, since cdaDocument.CardNote is
                  // read right after.
                  cdaDocument.FetchAttributes.Add(new PriteTra.Expression.Path(cdaDocument.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));

                  cdaDocument.Fetch();

                  // The stored completed text is rebuilt from the card note's file. With no card
                  // note, SerializedCompletedDocument is explicitly set back to null.
                  var cardNote = cdaDocument.CardNote;

                  if (cardNote != null)
                  {
                    // The file fields are fetched on the object returned by GetTheSame, not on
                    // cardNote itself. The EmdrTemplate encoding, however, is read from the
                    // original cardNote.
                    var cardNoteForModify = cardNote.GetTheSame<AKUZ.Entities.CARD_NOTE>();
                    // Three attributes of the card-note file are requested: content, encoding and
                    // the zipped flag. Only content is used below. The text is decoded from
                    // GetContent, so how zipped files are handled depends on that method.
                    cardNoteForModify.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CARD_NOTE.silCardNoteFile,
                      VCLib.Entities.FILE.siaContent));
                    cardNoteForModify.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CARD_NOTE.silCardNoteFile,
                      VCLib.Entities.FILE.siaEncoding));
                    cardNoteForModify.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CARD_NOTE.silCardNoteFile,
                      AKUZ.Entities.CARD_NOTE_FILE.siaZipped));

                    // One fetch loads all three file attributes through the silCardNoteFile link.
                    cardNoteForModify.Fetch();

                    // A missing file or a null content value both give a null stored text rather
                    // than an empty string. Later code can therefore tell "no stored document"
                    // apart from an empty one.
                    if (cardNoteForModify.CardNoteFile != null &&
                        !cardNoteForModify.CardNoteFile.Content.IsNull)
                    {
                      // The null-conditional operator makes encoding null when the card note has
                      // no EMDR template. The branch below then falls back to UTF-8.
                      string encoding = cardNote.EmdrTemplate?.Encoding.Value;

                      if (encoding != null)
                        cdaDocument.SerializedCompletedDocument = System.Text.Encoding.GetEncoding(encoding).
                          GetString(cardNoteForModify.CardNoteFile.GetContent()).Trim('\uFEFF');
                      else
                        cdaDocument.SerializedCompletedDocument = System.Text.Encoding.UTF8.GetString(cardNoteForModify.CardNoteFile.GetContent()).Trim('\uFEFF');
                    }
                    else
                      cdaDocument.SerializedCompletedDocument = null;
                  }
                  else
                    cdaDocument.SerializedCompletedDocument = null;
                }

                // The switch runs only when no earlier rule picked a form. It runs after the
                // reference-book and stored-text steps, so the chosen form receives a document
                // that is already prepared.
                if (form == null)
                {
                  // Description.Name is the full entity name, prefix included, and the C# switch
                  // matches it exactly and case-sensitively. A document type with no case leaves
                  // form null, so nothing opens and no error is raised.
                  switch (data.Description.Name)
                  {
                    // Most cases just construct a form. Data, schema component, context and the
                    // read-only flag are attached once after both switches, so a new document type
                    // usually needs only a case line and a constructor here.
                    case "AKUZ.CDA_HOSPITAL_EPICRIS":
                      form = new CdaHospitalEpicrisForm();
                      break;
                    case "AKUZ.CDA_MATERINITY_EPICRIS":
                      form = new CdaMaternityEpicrisForm();
                      break;
                    // A CDA_BIRTH_SERTIFICATE opened through this command gets the editing form.
                    // The print command above handles the same entity differently.
                    case "AKUZ.CDA_BIRTH_SERTIFICATE":
                      form = new CdaBirthCertificateForm();
                      break;
                    case "AKUZ.CDA_DEATH_SERTIFICATE":
                      // Death certificates pick their form from the perinatal flag. That attribute
                      // is fetched on the spot, so the decision reflects the stored value even
                      // when the document was loaded without it.
                      var dc = (data as CDA_DEATH_SERTIFICATE);
                      dc.FetchAttributes.Add(CDA_DEATH_SERTIFICATE.siaIsPerinatal);
                      dc.Fetch();
                      // True gives the perinatal certificate form, and false gives the ordinary
                      // one. Both forms edit the same entity type.
                      if (dc.IsPerinatal.Value)
                      {
                        form = new CdaPerinatalDeathCertificateForm();
                      }
                      else
                      {
                        form = new CdaDeathCertificateForm();
                      }
                      break;
                    // The V5 death certificate is a separate entity name with its own form, and it
                    // has no perinatal split.
                    case "AKUZ.CDA_DEATH_CERTIFICATE_V5":
                      form = new CdaDeathCertificateV5Form();
                      break;
                    case "AKUZ.CDA_TELECONSULTATION":
                      form = new CdaTeleconsultationForm();
                      break;
                    // The same consultation-protocol form class appears only here. The VIMIS
                    // variant of the consultation document is handled before the switch.
                    case "AKUZ.CDA_CONSULTATION_DOCUMENT":
                      form = new CdaSszConsultationProtocolForm();
                      break;
                    case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT":
                      form = new CdaInstrumentalResearchForm();
                      break;
                    case "AKUZ.CDA_ADMISSION_TO_DRIVING":
                      form = new CDAMedCertOfAdmissionToDrivingForm();
                      break;
                    case "AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS":
                      form = new CdaRefHospRehabExamConsForm();
                      break;
                    case "AKUZ.CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN":
                      form = new CdaProtocolPathologAnatomicExaminForm();
                      break;
                    // CDA_HEMOTRANSFUSION_DOCUMENT also appears in the section switch with the
                    // same form. Which label runs depends on whether the object is a CDA_DOCUMENT,
                    // not on its name.
                    case "AKUZ.CDA_HEMOTRANSFUSION_DOCUMENT":
                      form = new CdaHemotransfusionProtocolForm();
                      break;
                    case "AKUZ.CDA_AMBULATORY_SUMMARY_DOCUMENT":
                      form = new CdaAmbulatorySummaryForm();
                      break;
                    case "AKUZ.CDA_RECIPE":
                      // The recipe form depends on its type. For stored recipes, FetchAttributes
                      // is replaced so that only TypeOfRecipe is reloaded. New recipes use
                      // whatever TypeOfRecipe they were created with.
                      var recipe = data as CDA_RECIPE;
                      if (!recipe.IsNew)
                      {
                        recipe.FetchAttributes = new PathsCollection { CDA_RECIPE.sichTypeOfRecipe };
                        recipe.Fetch();
                      }
                      // The integer type is compared with the Custom and Commercial enum values.
                      // Custom opens the ordinary recipe form and Commercial the commercial one.
                      // Any other value leaves form null, so the recipe does not open.
                      switch (recipe.TypeOfRecipe.Value)
                      {
                        case (int)AKUZ.Common.CdaRecipe.CdaRecipeEnumsTypes.TypeOfRecipe.Custom:
                          form = new CdaRecipeForm();
                          break;
                        case (int)AKUZ.Common.CdaRecipe.CdaRecipeEnumsTypes.TypeOfRecipe.Commercial:
                          form = new CdaCommercialRecipeForm();
                          break;
                      }
                      break;
                    // Cases from here on are plain name-to-form mappings until the doctor-visit
                    // case. Several of these names also appear in the section switch, where the
                    // same form is chosen for objects that are not CDA_DOCUMENTs.
                    case "AKUZ.CDA_DOCUMENT_COUPON_SPACARD":
                      form = new CdaDocumentCouponSpacardForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_CHEMICAL_POISONING":
                      form = new CdaDocumentChemicalPoisoningForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING":
                      form = new CdaDocumentNeonatalScreeningForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_MEDRECORD_EXTRACT":
                      form = new CdaDocumentMedrecordExtractForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_PROVISION_VOUCHER_VMP":
                      form = new CdaDocumentProvisionVoucherVmpForm();
                      break;
                    case "AKUZ.CDA_DOC_CHILD_SANATORY_CARD":
                      form = new CdaDocChildSanatoryCardForm();
                      break;
                    case "AKUZ.CDA_DOC_ADOPT_MED_EXAMINATION":
                      form = new CdaDocAdoptMedExaminationForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_STAGE_EPICRISIS":
                      form = new CdaDocumentStageEpicrisisForm();
                      break;
                    case "AKUZ.CDA_DOC_PREOP_EPICRIS":
                      form = new CdaDocPreopEpicrisisForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_RETURN_REF_EXAM":
                      form = new CdaDocumentReturnRefExamForm();
                      break;
                    // The dispanserisation document's own sections are mapped in the section
                    // switch under the CDA_SECTION_DOCINFO_DISPANSERISATION and related names.
                    case "AKUZ.CDA_DISPANSERISATION":
                      form = new CdaDispanserisationForm();
                      break;
                    case "AKUZ.CDA_MEDICAL_SERVICES_PAYMENT":
                      form = new CdaMedicalServicesPaymentForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_VMPSMP_DIRECTION":
                      form = new CdaDocumentVmpsmpDirectionForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_MEDEXAMINFO":
                      form = new CdaDocumentMedexaminfoForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT":
                      form = new CdaDocumentProtocolextractForm();
                      break;
                    // Revision 2 of the protocol extract has its own entity name and form. The
                    // earlier revision keeps CdaDocumentProtocolextractForm.
                    case "AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT_REV2":
                      form = new CdaDocumentProtocolextractRev2Form();
                      break;
                    case "AKUZ.CDA_DOCUMENT_PRELIMINARYMEDEXAM":
                      form = new CdaDocumentPreliminarymedexamForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE":
                      form = new CdaDocumentMedicsocialexamrefuseForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_HEIGHTWORKCONCLUSION":
                      form = new CdaDocumentHeightworkconclusionForm();
                      break;
                    case "AKUZ.CDA_STUDENT_TEMPORARY_DISABILITY":
                      form = new CdaStudentTemporaryDisabilityForm();
                      break;
                    case "AKUZ.CDA_WORK_EXEMPTION_FORDONOR":
                      form = new CdaWorkExemptionFordonorForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_PREGNANCY_RECORD":
                      form = new CdaDocumentPregnancyRecordForm();
                      break;
                    case "AKUZ.CDA_CONTRAINDICATIONS_TO_GUN":
                      form = new CdaContraindicationsToGunForm();
                      break;
                    // Version 3 instrumental research has a separate form from the version without
                    // a suffix handled earlier in this switch.
                    case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3":
                      form = new CdaInstrumentalResearchDocumentV3Form();
                      break;
                    case "AKUZ.CDA_POISONING_NOTIFICATION":
                      form = new CdaPoisoningNotificationForm();
                      break;
                    case "AKUZ.CDA_SANATORIUM_TREATMENT_CERTIFICATE":
                      form = new CdaSanatoriumTreatmentCertificateForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY":
                      form = new CdaDocumentPathoanatomicAutopsyForm();
                      break;
                    // V4 consultation protocol. Its sections are mapped in the section switch
                    // under names ending in CONS_PROT_V4 and CONS_V4.
                    case "AKUZ.CDA_CONSULTATION_PROTOCOL_V4":
                      form = new CdaConsultationProtocolV4Form();
                      break;
                    case "AKUZ.CDA_COUPON_NUMBER_2":
                      form = new CdaCouponNumber2Form();
                      break;
                    case "AKUZ.CDA_ROUTE_TO_CONSULTATION":
                      form = new CdaRouteToConsultationForm();
                      break;
                    case "AKUZ.CDA_TRAVELLING_ABROAD_MED_CERT":
                      form = new CdaTravellingAbroadMedCertForm();
                      break;
                    case "AKUZ.CDA_ROUTE_TO_TREATMENT_PLACE":
                      form = new CdaRouteToTreatmentPlaceForm();
                      break;
                    case "AKUZ.CDA_MEDICAL_CERTIFICATE":
                      form = new CdaMedicalCertificateForm();
                      break;
                    case "AKUZ.CDA_WEAPON":
                      form = new CdaWeaponForm();
                      break;
                    case "AKUZ.CDA_NO_CONTRAINDICATIONS_SPORT":
                      form = new CdaNoContraindicationsSportForm();
                      break;
                    case "AKUZ.CDA_CHILD_HEALTH_STATE":
                      form = new CdaChildHealthStateForm();
                      break;
                    case "AKUZ.CDA_POOL":
                      form = new CdaPoolForm();
                      break;
                    case "AKUZ.CDA_MINOR_PHYSICAL_EDUCATION":
                      form = new CdaMinorPhysicalEducationForm();
                      break;
                    case "AKUZ.CDA_DISPENSARY_STATUS":
                      form = new CdaDispensaryStatusForm();
                      break;
                    case "AKUZ.CDA_ABSENCE_CONTACTS_INFECTIOUS":
                      form = new CdaAbsenceContactsInfectiousForm();
                      break;
                    case "AKUZ.CDA_PASSING_NARCOLOGICAL_DISPENSARY":
                      form = new CdaPassingNarcologicalDispensaryForm();
                      break;
                    case "AKUZ.CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS":
                      form = new CdaChemicalToxicologicalStudiesResultsForm();
                      break;
                    case "AKUZ.CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL":
                      form = new CdaConsultationInDispensaryProtocolForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_SANATORY_CARD":
                      form = new CdaDocumentSanatoryCardForm();
                      break;
                    case "AKUZ.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET":
                      form = new CdaDocMedcontrAbsenceStateSecretForm();
                      break;
                    case "AKUZ.CDA_VACCINATIONS_CERTIFICATE":
                      form = new CdaVaccinationsCertificateForm();
                      break;
                    case "AKUZ.CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE":
                      form = new CdaNeuropsychiatricDispensaryExaminationCertificateForm();
                      break;
                    case "AKUZ.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL":
                      form = new CdaCytologicalExaminationProtocolForm();
                      break;
                    // V4 ambulatory summary. Its V4 sections are grouped near the end of the
                    // section switch.
                    case "AKUZ.CDA_AMBULATORY_SUMMARY_DOCUMENT_V4":
                      form = new CdaAmbulatorySummaryDocumentV4Form();
                      break;
                    case "AKUZ.CDA_CONCLUSION_VETERAN_PROSTHESES":
                      form = new CdaConclusionVeteranProsthesesForm();
                      break;
                    case "AKUZ.CDA_MEDICAL_INDICATIONS_CHILD":
                      form = new CdaMedicalIndicationsChildForm();
                      break;
                    case "AKUZ.CDA_NEED_ELDERLY_CARE":
                      form = new CdaNeedElderlyCareForm();
                      break;
                    case "AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT":
                      form = new CdaPostvaccinationComplicationsDocumentForm();
                      break;
                    case "AKUZ.CDA_MEDICAL_REPORT_RESULTS":
                      form = new CdaMedicalReportResultsForm();
                      break;
                    case "AKUZ.CDA_DRIVER_LICENSE_MED_CERTIFICATE":
                      form = new CdaDriverLicenseMedCertificateForm();
                      break;
                    case "AKUZ.CDA_EXAMINATION_ATTENDING_DOCTOR":
                      form = new CdaExaminationAttendingDoctorForm();
                      break;
                    case "AKUZ.CDA_BLOOD_DONATION_DOCUMENT":
                      form = new CdaBloodDonationDocumentForm();
                      break;
                    case "AKUZ.CDA_MEDICAL_MANIPULATION_PROTOCOL":
                      form = new CdaMedicalManipulationProtocolForm();
                      break;
                    case "AKUZ.CDA_CONCLUSION_PRESENCE_DISEASE":
                      form = new CdaConclusionPresenceDiseaseForm();
                      break;
                    case "AKUZ.CDA_KID_SANATORY_CARD":
                      form = new CdaKidSanatoryCardForm();
                      break;
                    case "AKUZ.CDA_ONC_CONS_PROTOCOL":
                      form = new CdaOncConsProtocolForm();
                      break;
                    case "AKUZ.CDA_SURG_INTERVENTION_PROTOCOL":
                      form = new CdaSurgInterventionProtocolForm();
                      break;
                    case "AKUZ.CDA_DROPOUT_PERSON_STATIC_CARD":
                      form = new CdaDropoutPersonStaticCardForm();
                      break;
                    case "AKUZ.CDA_REPORT_FOR_ELMK":
                      form = new CdaReportForElmkForm();
                      break;
                    case "AKUZ.CDA_ADDITIONALEXAM":
                      form = new CdaAdditionalexamForm();
                      break;
                    case "AKUZ.CDA_MEDCERTIFICATE":
                      form = new CdaMedcertificateForm();
                      break;
                    case "AKUZ.CDA_ELECTRMEDDOC":
                      form = new CdaElectrmeddocForm();
                      break;
                    case "AKUZ.CDA_ROUTTODIAG":
                      form = new CdaRouttodiagForm();
                      break;
                    case "AKUZ.CDA_DOCINSPECT":
                      form = new CdaDocinspectForm();
                      break;
                    case "AKUZ.CDA_AUTOPSY":
                      form = new CdaAutopsyForm();
                      break;
                    // Cases through CDA_PROTOCOL_VRT keep the simple construct-only pattern. The
                    // VIMIS entries that follow do too, except the consultation-protocol variants
                    // handled elsewhere.
                    case "AKUZ.CDA_NOT_IDENTIFIED":
                      form = new CdaNotIdentifiedForm();
                      break;
                    case "AKUZ.CDA_TICKET":
                      form = new CdaTicketForm();
                      break;
                    case "AKUZ.CDA_REF_MEDICAL_SERVICES":
                      form = new CdaRefMedicalServisesForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_VITRO_FERTILIZATION":
                      form = new CdaDocumentVitroFertilizationForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_DIRECTION_VRT":
                      form = new CdaDocumentDirectionVrtForm();
                      break;
                    case "AKUZ.CDA_PROTOCOL_VRT":
                      form = new CdaProtocolVrtForm();
                      break;
                    // Forms for VIMIS documents. The VIMIS consultation document itself never
                    // reaches this switch because its form is picked earlier.
                    case "AKUZ.VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT":
                      form = new VIMISInstrumentalResearchForm();
                      break;
                    case "AKUZ.VIMIS_HOSPITAL_EPICRISIS":
                      form = new VimisHospitalEpicrisForm();
                      break;
                    case "AKUZ.CDA_COMPLETED_PRESCRIPTIONS":
                      form = new CdaCompletedPrescriptionsForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_COMPLETED_MED_APP":
                      form = new CdaDocumentCompletedMedAppForm();
                      break;
                    // AKUZ.VIMIS_CDA_CONSULTATION_PROTOCOL maps to the same form here and in the
                    // section switch.
                    case "AKUZ.VIMIS_CDA_CONSULTATION_PROTOCOL":
                      form = new VimisCdaConsultationProtocolForm();
                      break;
                    case "AKUZ.CDA_SUR_OPERATION_DOCUMENT":
                      form = new CdaSurOperationDocumentForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_SUR_PROTOCOL":
                      form = new CdaDocumentSurProtocolForm();
                      break;
                    case "AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES":
                      form = new CdaHospdissummaryIndiprofilesForm();
                      break;
                    // The doctor-visit document has two forms. The entity's
                    // IsCdaSectionComplntsDocvisitCtx flag switches to the complaints-section
                    // form. The cast uses as, so the entity must really be
                    // CDA_DOCUMENT_DOCTOR_VISIT for the flag to be read.
                    case "AKUZ.CDA_DOCUMENT_DOCTOR_VISIT":
                      CDA_DOCUMENT_DOCTOR_VISIT cdaDocumentDoctorVisit = data as CDA_DOCUMENT_DOCTOR_VISIT;
                      // When the flag is false, the full doctor-visit form opens. The section
                      // switch's doctor-visit case always uses the full form.
                      if (cdaDocumentDoctorVisit.IsCdaSectionComplntsDocvisitCtx)
                        form = new CdaSectionComplntsDocvisitForm();
                      else
                        form = new CdaDocumentDoctorVisitForm();
                      break;
                    case "AKUZ.CDA_QUESTIONNAIRE_PROTOCOL":
                      form = new CdaQuestionnaireProtocolForm();
                      break;
                    case "AKUZ.CDA_MEDMANIPULATION_PROTOCOL":
                      form = new CdaMedmanipulationProtocolForm();
                      break;
                    case "AKUZ.CDA_DSIPANDPMO_EPICRIS":
                      form = new CdaDsipandpmoEpicrisForm();
                      break;
                    case "AKUZ.VIMIS_PRENATAL_RISKS_CALCULATION":
                      form = new VimisPrenatalRisksCalculationForm();
                      break;
                    case "AKUZ.BIRTH_HISTORY_PROTOCOL":
                      form = new BirthHistoryProtocolForm();
                      break;

                    #region Renmezo

                    // Renmezo documents. Many of their section forms below check the calling form
                    // through the "Owner" data value, so the form opened here affects which
                    // section forms appear later.
                    case "AKUZ.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES":
                      form = new CDARenmezoReferralProvisionMedicalServicesForm();
                      break;
                    case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO":
                      form = new CdaInstrumentalResearchProtocolRenmezoForm();
                      break;
                    case "AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO":
                      form = new CdaLaborotoryProtocolRenmezoForm();
                      break;
                    case "AKUZ.CDA_CONSULTATION_PROTOCOL_RENMEZO":
                      form = new CdaConsultationProtocolRenmezoForm();
                      break;
                    case "AKUZ.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO":
                      form = new CdaHospitalDischargeEpicrisisRenmezoForm();
                      break;
                    case "AKUZ.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO":
                      form = new CdaMatherinityHospDischargeEpicrisisRenmezoForm();
                      break;
                    // AKUZ.CDA_KAS_RENMEZO opens CdaNorviNexForm. The section switch tests for
                    // CdaNorviNexForm and CdaSectionDgnNorviNexForm as owners to choose
                    // KAS-specific section forms.
                    case "AKUZ.CDA_KAS_RENMEZO":
                      form = new CdaNorviNexForm();
                      break;

                    #endregion Renmezo

                    #region CDA ONKO

                    // Onko documents. Their sections are mapped in the section switch under names
                    // starting with CDA_ONKO_ and several unprefixed onko names.
                    case "AKUZ.CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE":
                      form = new CdaOnkoRouteForm();
                      break;
                    case "AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL":
                      form = new CdaOnkoConsultationProtocol();
                      break;
                    case "AKUZ.CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT":
                      form = new CdaOnkoInstrumentalResearchDocumentForm();
                      break;
                    case "AKUZ.CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL":
                      form = new CdaOnkoAnatomicalExaminationProtocolForm();
                      break;
                    case "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL":
                      form = new CdaOnkoConciliumProtocolForm();
                      break;
                    case "AKUZ.CDA_ONKO_DISPANSERISATION_INIT":
                      form = new CdaOnkoDispanserisationInitForm();
                      break;
                    case "AKUZ.CDA_ONKO_INPATIENT_TREATMENT":
                      form = new CdaOnkoInpatientTreatmentForm();
                      break;
                    case "AKUZ.CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL":
                      form = new CdaOnkoCytologyResearchProtocolForm();
                      break;
                    case "AKUZ.CDA_ONKO_SURGICAL_OPERATION_PROTOCOL":
                      form = new CdaOnkoSurgicalOperationProtocolForm();
                      break;
                    case "AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL":
                      form = new CdaOnkoNeglectedProtocolForm();
                      break;
                    // V4 neglected protocol, separate from the earlier neglected protocol entry.
                    case "AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL_V4":
                      form = new CdaOnkoNeglectedProtocolV4Form();
                      break;
                    case "AKUZ.CDA_ONKO_PRESCRIBING_DRUG":
                      form = new CdaOnkoPrescribingDrugForm();
                      break;
                    case "AKUZ.CDA_ONKO_AMBULANCE_EPICRISIS":
                      form = new CdaOnkoAmbulanceEpicrisisForm();
                      break;
                    case "AKUZ.CDA_ONKO_VMP_TALON":
                      form = new CdaOnkoVmpTalonForm();
                      break;
                    case "AKUZ.CDA_DOCUMENT_ONKO_VMP_TALON":
                      form = new CdaDocumentOnkoVmpTalonForm();
                      break;
                    case "AKUZ.CDA_ONKO_RETROSPECTIVE_DATA":
                      form = new CdaOnkoRetrospectiveDataForm();
                      break;
                    // Both retrospective-data entity names above have their own forms. The section
                    // switch adds the retro-data sections.
                    case "AKUZ.CDA_DOCUMENT_ONKO_RETRO_DATA":
                      form = new CdaDocumentOnkoRetroDataForm();
                      break;
                    case "AKUZ.CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO":
                      form = new CdaNewlyMalignantNeoplazmNotOnkoForm();
                      break;

                    #endregion CDA ONKO

                    // The custom VIMIS consultation protocol must have a main diagnosis before its
                    // form opens. The link is fetched alone, because FetchAttributes is replaced
                    // with a new collection holding only that path.
                    case "AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM":
                      var model = (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)data;
                      model.FetchAttributes = new PathsCollection();
                      model.FetchAttributes.Add(
                        new PriteTra.Expression.Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain));
                      model.Fetch();

                      // After the fetch, a null link means none is stored. A new main-diagnosis
                      // object is then created and attached in memory, so the form always has one
                      // to bind to.
                      if (((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)data).CdaVimisDiagnosisMain == null)
                      {
                        // GetInstance is given data.Apartment, which ties the new diagnosis to the
                        // same apartment as the protocol.
                        var cdaVimisDiagnosisMain = CDA_VIMIS_DIAGNOSIS_MAIN.GetInstance(true, data.Apartment);
                        ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)data).CdaVimisDiagnosisMain = cdaVimisDiagnosisMain;
                      }

                      // The fully qualified name picks the VIMIS namespace's "New" form, next to
                      // the VIMIS form types used elsewhere in this method.
                      form = new AKUZ.Client.DataForms.CDAForms.VIMIS.VimisCdaSszConsultationProtocolFormNew();
                      break;
                    // V4 concilium protocol is the last document type. Names not listed leave form
                    // null.
                    case "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_V4":
                      form = new CdaOnkoConciliumProtocolV4Form();
                      break;
                  }
                }
              }
            }
          }
          else
          {
            // The object is not a CDA_DOCUMENT, so it is a section or detail entity. No
            // reference-book validation, holder initialisation or stored-text loading happens on
            // this path. The form is chosen from the name plus, in some cases, the context string
            // or the "Owner" data value.
            switch (data.Description.Name)
            {
              // As in the document switch, most cases construct a form and leave all wiring to the
              // shared tail after the switch.
              case "AKUZ.CDA_PAYMENT_SOURCE_INFO":
                form = new CdaPaymentSourceInfoForm();
                break;
              case "AKUZ.CDA_ROUTE_INFO":
                form = new CdaRouteInfoForm();
                break;
              case "AKUZ.CDA_DOCUMENTED_EVENT_INFO":
                form = new CdaDocumentedEventInfoForm();
                break;
              case "AKUZ.CDA_DOCUMENTED_EVENT":
                form = new CdaDocumentedEventForm();
                break;
              case "AKUZ.CDA_FILE":
                form = new CdaFileForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS":
                form = new CdaDiagnosisForm();
                break;
              case "AKUZ.CDA_MEDICAMENT":
                form = new CdaMedicamentForm();
                break;
              case "AKUZ.CDA_NON_MEDICAMENT":
                form = new CdaNonMedicamentForm();
                break;
              case "AKUZ.CDA_OPERATION":
                form = new CdaOperationForm();
                break;
              case "AKUZ.CDA_SECTION_HOSP":
                form = new CdaSectionHospForm();
                break;
              case "AKUZ.CDA_SECTION_LINK_DIAGNOSIS":
                // The bool passed to the link-diagnosis form is true only for the contexts
                // "hospForm" and "needPathologiesListView". Any other context, including null,
                // passes false.
                form = new CdaSectionLinkDiagnosisForm(newGuid == "hospForm" || newGuid == "needPathologiesListView");
                break;
              case "AKUZ.CDA_SECTION_OPERATION":
                form = new CdaSectionOperationForm();
                break;
              case "AKUZ.CDA_SECTION_SOCANAM":
                // GetDataValue("Owner") returns the calling form when one was passed. With no
                // owner, every is test below is false, so only the context string chooses the
                // variant.
                var socanamOwner = process.GetDataValue("Owner");
                // The social-anamnesis variant depends on the calling form (the "Owner" data
                // value) as well as the context string. The Renmezo checks are tested first.
                if (newGuid == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext" || socanamOwner is CdaConsultationProtocolRenmezoForm || socanamOwner is CdaHospitalDischargeEpicrisisRenmezoForm)
                  form = new CdaSectionSocanamMatherinityRenmezoForm();
                else if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionSocanamForm();
                else
                  form = new CdaSectionSocanamForm();
                break;
              case "AKUZ.CDA_PREFERENTIAL_CATEGORY":
                form = new CdaPreferentialCategoryForm();
                break;
              case "AKUZ.CDA_HARMFUL_SOCIAL_FACTOR":
                form = new CdaHarmfulSocialFactorForm();
                break;
              case "AKUZ.CDA_OCCUPATIONAL_HAZARD":
                form = new CdaOccupationalHazardForm();
                break;
              case "AKUZ.CDA_BAD_HABBIT":
                form = new CdaBadHabbitForm();
                break;
              case "AKUZ.CDA_SECTION_SUM":
                // The form is created before the owner check, so the fixed sizes set below apply
                // to this instance only and not to other uses of the form.
                form = new CdaSectionSumForm();
                var sectionSumOwner = process.GetDataValue("Owner");
                // When called from these Renmezo owner forms, the section summary form is pinned to
                // 758×470. Equal minimum and maximum sizes stop the user from resizing it.
                if (sectionSumOwner is CdaHospitalDischargeEpicrisisRenmezoForm || sectionSumOwner is CdaNewbornRenmezoForm || sectionSumOwner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)
                {
                  ((AKUZDataForm)form).MinimumSize = new System.Drawing.Size(758, 470);
                  ((AKUZDataForm)form).MaximumSize = new System.Drawing.Size(758, 470);
                  ((AKUZDataForm)form).Size = new System.Drawing.Size(758, 470);
                }
                break;
              // Names from here to the newborn entries are plain mappings without context or owner
              // checks.
              case "AKUZ.CDA_RESEARCH":
                form = new CdaResearchForm();
                break;
              case "AKUZ.CDA_SECTION_PROC":
                form = new CdaSectionProcForm();
                break;
              case "AKUZ.CDA_SECTION_PROC_HOSP_EPICRIS":
                form = new CdaSectionProcHospEpicrisForm();
                break;
              case "AKUZ.CDA_HOSP_EPICRIS_LAB_RESEARCH":
                form = new CdaHospEpicrisLabResearchForm();
                break;
              case "AKUZ.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP":
                form = new CdaHospEpicrisLabResIndGroupForm();
                break;
              case "AKUZ.CDA_HOSP_EPICRIS_LAB_INDICATOR":
                form = new CdaHospEpicrisLabIndicatorForm();
                break;
              case "AKUZ.CDA_HOSP_LAB_INDIC_EQUIP":
                form = new CdaHospLabIndicEquipForm();
                break;
              case "AKUZ.CDA_PROCEDURE":
                form = new CdaProcedureForm();
                break;
              case "AKUZ.CDA_SECTION_PROCEDURE":
                form = new CdaSectionProcedureForm();
                break;
              case "AKUZ.CDA_PROCEDURE_TELE":
                form = new CdaProcedureTeleForm();
                break;
              case "AKUZ.CDA_SECTION_ALL":
                form = new CdaSectionAllForm();
                break;
              case "AKUZ.CDA_PATHOLOGICAL_REACTION":
                form = new CdaPathologicalReactionForm();
                break;
              case "AKUZ.CDA_SECTION_STATEADM":
                form = new CdaSectionStateadmForm();
                break;
              case "AKUZ.CDA_SECTION_STATEADM_STATEDIS":
                form = new CdaSectionStateadmStatedisForm();
                break;
              case "AKUZ.CDA_SECTION_IMM":
                // The context "VimisCdaConsultationDocumentContext" picks a VIMIS variant of a
                // shared section. The same test repeats for vital parameters, docinfo, resinfo,
                // addinfo, diagnosis and medical-card sections, so a VIMIS consultation document
                // must pass this exact context string to its child forms.
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionImmForm();
                else
                  form = new CdaSectionImmForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO":
                // Only the exact context "admissionToDriving" selects the driving docinfo form.
                // The IsNullOrEmpty test cannot change the outcome, since a null or empty string
                // never equals that literal.
                if (!string.IsNullOrEmpty(newGuid) && newGuid == "admissionToDriving")
                  form = new CdaSectionAdmToDrivingDocinfoForm();
                else
                  form = new CdaSectionDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_BIRTH_CERT":
                form = new CdaSectionDocinfoBirthCertForm();
                break;
              case "AKUZ.CDA_SECTION_MOTHINFO_BIRTH_CERT":
              // The birth-certificate and perinatal-death mother-info sections share one form. A
              // change to CdaSectionMothinfoForm affects both documents.
              case "AKUZ.CDA_SECTION_MOTHINFO_PERIN_DEATH":
                form = new CdaSectionMothinfoForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI":
                form = new CdaSectionLabodeliForm();
                break;
              case "AKUZ.CDA_SECTION_NBINFO":
                form = new CdaSectionNbinfoForm();
                break;
              case "AKUZ.CDA_SECTION_REGIME":
                form = new CdaSectionRegimeForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionVitalparamForm();
                else
                  form = new CdaSectionVitalparamForm();
                break;
              case "AKUZ.CDA_VITALPARAM":
                // CDA_VITALPARAM opens CdaVitalParamFormOld. The differently named CDA_VITAL_PARAM
                // near the end of the switch has a separate form.
                form = new CdaVitalParamFormOld();
                break;
              case "AKUZ.CDA_SECTION_SERVICES":
                form = new CdaSectionServicesForm();
                break;
              case "AKUZ.CDA_SERVICE":
                form = new CdaServiceForm();
                break;
              case "AKUZ.CDA_SECTION_ABOUTDEATH":
                form = new CdaSectionAboutdeathForm();
                break;
              case "AKUZ.CDA_SECTION_ABOUTDEATH_V5":
                form = new CdaSectionAboutdeathV5Form();
                break;
              case "AKUZ.CDA_SECTION_DEADPATINFO":
                form = new CdaSectionDeadpatinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DEADPATINFO_V5":
                form = new CdaSectionDeadpatinfoV5Form();
                break;
              case "AKUZ.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC":
                form = new CdaDeathCertificateV5IdentityDocForm();
                break;
              case "AKUZ.CDA_SECTION_DEATH_DOCINFO":
                form = new CdaSectionDeathDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DEATH_DOCINFO_V5":
                form = new CdaSectionDeathDocinfoV5Form();
                break;
              case "AKUZ.ABOUTDEATH_LINK_DIAGNOSIS":
                form = new AboutdeathLinkDiagnosisForm();
                break;
              case "AKUZ.ABOUTDEATH_LINK_DIAGNOSIS_V5":
                form = new CdaAboutdeathLinkDiagnosisV5Form();
                break;
              case "AKUZ.CDA_SECTION_SBINFO":
                form = new CdaSectionSbinfoForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_SHORT":
                form = new CdaSectionLabodeliShortForm();
                break;
              case "AKUZ.CDA_SECTION_ABOUTDEATH_SHORT":
                form = new CdaSectionAboutdeathShortForm();
                break;
              case "AKUZ.CDA_SECTION_CHILD_ABOUTDEATH_SHORT":
                form = new CdaSectionChildAboutdeathShortForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_TELE":
                form = new CdaSectionDocinfoTeleForm();
                break;
              case "AKUZ.CDA_VITALPARAM_BASE":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaVitalparamBaseForm();
                else
                  form = new CdaVitalparamBaseForm();
                break;
              case "AKUZ.CDA_SECTION_AMBS":
                form = new CdaSectionAmbsForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_TELE":
                form = new CdaSectionResinfoTeleForm();
                break;
              case "AKUZ.CDA_VITALPARAM_MEASURING":
                form = new CdaVitalparamMeasuringForm();
                break;
              case "AKUZ.CDA_SECTION_ORGINFO":
                form = new CdaSectionOrginfoForm();
                break;
              case "AKUZ.CDA_SECTION_DEADPATINFO_PERINATAL":
                form = new CdaSectionDeadpatinfoPerinatalForm();
                break;
              case "AKUZ.CDA_ADDRESS":
                form = new CdaAddressForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionDocinfoProtocolConsultationForm();
                else
                  form = new CdaSectionDocinfoProtocolConsultationForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_CONSULTATION":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionResinfoConsultationForm();
                else
                  form = new CdaSectionResinfoConsultationForm();
                break;
              case "AKUZ.CDA_PARTICIPANT_BIRTH_CERT":
                form = new CdaParticipantBirthCertForm();
                break;
              case "AKUZ.CDA_PARTICIPANT_DEATH_CERT":
                form = new CdaParticipantDeathCertForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO":
                form = new CdaInstrumentalResearchInfoForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE":
                form = new CdaInstrumentalResearchServiceForm();
                break;
              case "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO":
                form = new CdaSectionInstrumentalResearchDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_RESEARCH":
                form = new CdaSectionResinfoInstrumentalResearchForm();
                break;
              case "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisCdaSectionConsultationAddinfoForm();
                else
                  form = new CdaSectionConsultationAddinfoForm();
                break;
              case "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_NEURO":
                form = new CdaSectionConsultationAddinfoNeuroForm();
                break;
              case "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO":
                form = new CdaSectionConsultationAddinfoCardioForm();
                break;
              case "AKUZ.CDA_CONSULTATION_ADDINFO_CARDIO_OKS":
                form = new CdaConsultationAddinfoCardioOksForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_MATERNITY_EPICRISIS":
                form = new CdaSectionMaternityEpicrisisLabodeliForm();
                break;
              // Newborn sections have their own forms, separate from the same-named sections
              // without the NEWBORN suffix.
              case "AKUZ.CDA_NEWBORN":
                form = new CdaNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_NBINFO_NEWBORN":
                form = new CdaSectionNbinfoNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_IMM_NEWBORN":
                form = new CdaSectionImmNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_ALL_NEWBORN":
                form = new CdaSectionAllNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_NEWBORN":
                form = new CdaSectionServicesNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_REGIME_NEWBORN":
                form = new CdaSectionRegimeNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_PROC_NEWBORN":
                form = new CdaSectionProcNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_PROCEDURE_NEWBORN":
                form = new CdaSectionProcedureNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_OPERATION_NEWBORN":
                form = new CdaSectionOperationNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_SCORES_NEWBORN":
                form = new CdaSectionScoresNewbornForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_RECIPE":
                // "needCommercialForm" switches the recipe docinfo section to its commercial form.
                // This matches the recipe-type split in the document switch.
                if (newGuid == "needCommercialForm")
                  form = new CdaSectionDocinfoCommercialRecipeForm();
                else
                  form = new CdaSectionDocinfoRecipeForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_RECIPE":
                form = new CdaSectionBenefitsRecipeForm();
                break;
              case "AKUZ.CDA_SECTION_RECIPE":
                form = new CdaSectionRecipeForm();
                break;
              case "AKUZ.CDA_COMMERCIAL_RECIPE":
                form = new CdaCommercialRecipeInformationForm();
                break;
              // This name also appears in the document switch. Here it is reached only when the
              // object is not a CDA_DOCUMENT.
              case "AKUZ.CDA_MEDICAL_SERVICES_PAYMENT":
                form = new CdaMedicalServicesPaymentForm();
                break;
              case "AKUZ.CDA_SECTION_PAYMENT_DOCINFO":
                form = new CdaSectionPaymentDocinfoForm();
                break;
              case "AKUZ.CDA_DOCUMENT_VMPSMP_DIRECTION":
                form = new CdaDocumentVmpsmpDirectionForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_VMPSMP":
                form = new CdaSectionDocinfoVmpsmpForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_VMPSMP":
                form = new CdaSectionBenefitsVmpsmpForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_VMPSMP":
                form = new CdaSectionDgnVmpsmpForm();
                break;
              case "AKUZ.CDA_DGN_VMPSMP":
                form = new CdaDgnVmpsmpForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_VMPSMP":
                form = new CdaSectionLinkdocsVmpsmpForm();
                break;
              case "AKUZ.CDA_LINKDOCS_VMPSMP":
                form = new CdaLinkdocsVmpsmpForm();
                break;
              case "AKUZ.CDA_DOCUMENT_MEDEXAMINFO":
                form = new CdaDocumentMedexaminfoForm();
                break;
              case "AKUZ.CDA_SECTION_MEDEXAMINFO":
                form = new CdaSectionMedexaminfoForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_MEDEXAMINFO":
                form = new CdaSectionDgnMedexaminfoForm();
                break;
              case "AKUZ.CDA_DGN_MEDEXAMINFO":
                form = new CdaDgnMedexaminfoForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_MEDEXAMINFO":
                form = new CdaSectionVitalparamMedexaminfoForm();
                break;
              case "AKUZ.CDA_VITALPARAMS_MEDEXAMINFO":
                form = new CdaVitalparamsMedexaminfoForm();
                break;
              case "AKUZ.CDA_VITALPARAM_MEDEXAMINFO":
                form = new CdaVitalparamMedexaminfoForm();
                break;
              case "AKUZ.CDA_SECTION_ORDER_MEDEXAMINFO":
                form = new CdaSectionOrderMedexaminfoForm();
                break;
              case "AKUZ.CDA_ORDER_MEDEXAMINFO":
                form = new CdaOrderMedexaminfoForm();
                break;
              case "AKUZ.CDA_DOCUMENT_PROTOCOLEXTRACT":
                form = new CdaDocumentProtocolextractForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PROTOCOLEXTRACT":
                form = new CdaSectionDocinfoProtocolextractForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_PROTOCOLEXTRACT":
                form = new CdaSectionDgnProtocolextractForm();
                break;
              case "AKUZ.CDA_DGN_PROTOCOLEXTRACT":
                form = new CdaDgnProtocolextractForm();
                break;
              // Special and high-tech care sections, followed by the preliminary-exam, refusal,
              // height-work and student-disability documents with their docinfo sections.
              case "AKUZ.CDA_SECTION_SPECMEDCARE":
                form = new CdaSectionSpecmedcareForm();
                break;
              case "AKUZ.CDA_SECTION_HIGHTECHMEDCARE":
                form = new CdaSectionHightechmedcareForm();
                break;
              case "AKUZ.CDA_DOCUMENT_PRELIMINARYMEDEXAM":
                form = new CdaDocumentPreliminarymedexamForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM":
                form = new CdaSectionDocinfoPreliminarymedexamForm();
                break;
              case "AKUZ.CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE":
                form = new CdaDocumentMedicsocialexamrefuseForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE":
                form = new CdaSectionDocinfoMedicsocialexamrefuseForm();
                break;
              case "AKUZ.CDA_DOCUMENT_HEIGHTWORKCONCLUSION":
                form = new CdaDocumentHeightworkconclusionForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_HEIGHTWORK":
                form = new CdaSectionDocinfoHeightworkForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_HEIGHTWORK":
                form = new CdaSectionResinfoHeightworkForm();
                break;
              case "AKUZ.CDA_RESINFO_HEIGHTWORK":
                form = new CdaResinfoHeightworkForm();
                break;
              case "AKUZ.CDA_STUDENT_TEMPORARY_DISABILITY":
                form = new CdaStudentTemporaryDisabilityForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_STUDENTTEMPDIS":
                form = new CdaSectionDocinfoStudentTempDisForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_STUDENTTEMPDIS":
                form = new CdaSectionDgnStudentTempDisForm();
                break;
              case "AKUZ.CDA_WORK_EXEMPTION_FORDONOR":
                form = new CdaWorkExemptionFordonorForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR":
                form = new CdaSectionDocinfoWorkExemptionFordonorForm();
                break;
              case "AKUZ.CDA_DOCUMENT_PREGNANCY_RECORD":
                form = new CdaDocumentPregnancyRecordForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PREGNANCY_RECORD":
                form = new CdaSectionDocinfoPregnancyRecordForm();
                break;
              case "AKUZ.CDA_CONTRAINDICATIONS_TO_GUN":
                form = new CdaContraindicationsToGunForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN":
                form = new CdaSectionDocinfoContraindicationstogunForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN":
                form = new CdaSectionLinkdocsContraindicationstogunForm();
                break;
              case "AKUZ.CDA_LINKDOCS_CONTRAINDICATIONSTOGUN":
                form = new CdaLinkdocsContraindicationstogunForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3":
                form = new CdaInstrumentalResearchDocumentV3Form();
                break;
              case "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3":
                form = new CdaSectionInstrumentalResearchDocinfoV3Form();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO_V3":
                form = new CdaInstrumentalResearchInfoV3Form();
                break;
              case "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3":
                form = new CdaSectionInstrumentalResearchResinfoV3Form();
                break;
              // The "NEW" Renmezo sample-info entity maps to CdaStudySapmleInfoRenmezoNewForm. The
              // older AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO has its own case later.
              case "AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW":
                form = new CdaStudySapmleInfoRenmezoNewForm();
                break;
              case "AKUZ.CDA_POISONING_NOTIFICATION":
                form = new CdaPoisoningNotificationForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_POISONING":
                form = new CdaSectionDocinfoPoisoningForm();
                break;
              case "AKUZ.CDA_SECTION_PATINFO":
                form = new CdaSectionPatinfoForm();
                break;
              case "AKUZ.CDA_WORKPLACE":
                form = new CdaWorkplaceForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_POISONING":
                form = new CdaSectionDgnPoisoningForm();
                break;
              case "AKUZ.CDA_DGN_POISONING":
                form = new CdaDgnPoisoningsForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_TRAVELLING":
                form = new CdaSectionDocinfoTravellingForm();
                break;
              case "AKUZ.CDA_SANATORIUM_TREATMENT_CERTIFICATE":
                form = new CdaSanatoriumTreatmentCertificateForm();
                break;
              case "AKUZ.CDA_SECTION_RECOTHER_SANATORIUM":
                form = new CdaSectionRecotherSanatoriumForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_SANATORIUM":
                form = new CdaSectionDocinfoSanatoriumForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_SANATORIUM":
                form = new CdaSectionDgnSanatoriumForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_SANATORIUM":
                form = new CdaSectionBenefitsSanatoriumForm();
                break;
              case "AKUZ.CDA_CONCOMITANT_DISEASES":
                form = new CdaConcomitantDiseasesForm();
                break;
              case "AKUZ.CDA_SECTION_WORK_MED_CERTIFICATE":
                form = new CdaSectionWorkMedCertificateForm();
                break;
              case "AKUZ.CDA_SECTION_PRVDS":
                form = new CdaSectionPrvdsForm();
                break;
              case "AKUZ.CDA_TRANSFERRED_DISEASES":
                form = new CdaTransferredDiseasesForm();
                break;
              case "AKUZ.CDA_SECTION_IMM_MED_CERT":
                form = new CdaSectionImmMedCertForm();
                break;
              case "AKUZ.CDA_SECTION_RESCONS_MED_CERT":
                form = new CdaSectionResconsMedCertForm();
                break;
              case "AKUZ.CDA_CONSULTATION_RESULT_MED_CERT":
                form = new CdaConsultationResultMedCertForm();
                break;
              case "AKUZ.CDA_SECTION_RESINSTR_MED_CERT":
                form = new CdaSectionResinstrMedCertForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_MED_CERT":
                form = new CdaSectionReslabMedCertForm();
                break;
              case "AKUZ.CDA_LABORATORY_RESEARCH_MED_CERT":
                form = new CdaLaboratoryResearchMedCertForm();
                break;
              case "AKUZ.CDA_LAB_INDICATOR_GROUP_MED_CERT":
                form = new CdaLabIndicatorGroupMedCertForm();
                break;
              case "AKUZ.CDA_LAB_INDICATOR_MED_CERT":
                form = new CdaLabIndicatorMedCertForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_MED_CERT":
                form = new CdaSectionResinfoMedCertForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS":
                form = new CdaSectionLinkdocsForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_WEAPON":
                // Weapon docinfo has two forms, chosen by the contexts "WeaponContext" and
                // "NarcoContext". Any other context leaves form null, so the section does not
                // open.
                if (newGuid == "WeaponContext")
                  form = new CdaSectionDocinfoWeaponForm();
                else if (newGuid == "NarcoContext")
                  form = new CdaSectionDocinfoNarcoForm();
                break;
              // From here the mappings cover sport, child, VMP voucher, sanatory-card and
              // state-secret sections, all without conditions.
              case "AKUZ.CDA_CONNECTED_DOC":
                form = new CdaConnectedDocForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_SPORT":
                form = new CdaSectionDocinfoSportForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_CHILD":
                form = new CdaSectionDgnChildForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_CHILD":
                form = new CdaSectionVitalparamChildForm();
                break;
              case "AKUZ.CDA_DOCUMENT_PROVISION_VOUCHER_VMP":
                form = new CdaDocumentProvisionVoucherVmpForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_VOUCHER_VMP":
                form = new CdaSectionDocinfoVoucherVmpForm();
                break;
              case "AKUZ.CDA_SECTION_PREFERENTIAL_CATEG_INFO":
                form = new CdaSectionPreferentialCategInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DIAGNOSIS_INFO_VMP":
                form = new CdaSectionDiagnosisInfoVmpForm();
                break;
              case "AKUZ.CDA_SECTION_CONSENT_VMP":
                form = new CdaSectionConsentVmpForm();
                break;
              case "AKUZ.CDA_SECTION_RELATED_DOC":
                form = new CdaSectionRelatedDocForm();
                break;
              case "AKUZ.CDA_DOC_RELATED_DETAIL":
                form = new CdaDocRelatedDetailForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD":
                form = new CdaSectionDocinfoSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_SANATORY_CARD":
                form = new CdaSectionBenefitsSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_COMPLNTS_SANATORY_CARD":
                form = new CdaSectionComplntsSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM_SANATORY_CARD":
                form = new CdaSectionAnamSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_SANATORY_CARD":
                form = new CdaSectionLinkdocsSanatoryCardForm();
                break;
              case "AKUZ.CDA_LINKDOCS_TIE_SANATORY_CARD":
                form = new CdaLinkdocsSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_SANATORY_CARD":
                form = new CdaSectionDgnSanatoryCardForm();
                break;
              case "AKUZ.CDA_COM_DISEASE_TIE_SANATORY_CARD":
                form = new CdaComDiseaseSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_SANATORY_CARD":
                form = new CdaSectionResinfoSanatoryCardForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_STATE_SECRET":
                form = new CdaSectionDocinfoStateSecretForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT":
                form = new CdaSectionDocinfoMedrecordExtractForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_MEDRECORD_EXTRACT":
                form = new CdaSectionDgnMedrecordExtractForm();
                break;
              case "AKUZ.CDA_DGN_MEDRECORD_EXTRACT":
                form = new CdaDgnMedrecordExtractForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CHILD_SAN_CARD":
                form = new CdaSectionDocinfoChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_CHILD_SAN_CARD":
                form = new CdaSectionBenefitsChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM_CHILD_SAN_CARD":
                form = new CdaSectionLanamChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_COMPLNTS_CHILD_SAN_CARD":
                form = new CdaSectionComplntsChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM_CHILD_SAN_CARD":
                form = new CdaSectionAnamChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CHILD_SAN_CARD":
                form = new CdaSectionLinkdocsChildSanCardForm();
                break;
              case "AKUZ.CDA_LINKDOCS_CHILD_SAN_CARD":
                form = new CdaLinkdocsChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_CHILD_SAN_CARD":
                form = new CdaSectionDgnChildSanCardForm();
                break;
              case "AKUZ.CDA_DGN_CHILD_SAN_CARD":
                form = new CdaDgnChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_CHILD_SAN_CARD":
                form = new CdaSectionResinfoChildSanCardForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT":
                form = new CdaSectionLinkdocsMedrecordExtractForm();
                break;
              case "AKUZ.CDA_LINKDOCS_MEDRECORD_EXTRACT":
                form = new CdaLinkdocsMedrecordExtractForm();
                break;
              case "AKUZ.CDA_CONSULT_STATE_SECRET":
                form = new CdaConsultStateSecretForm();
                break;
              case "AKUZ.CDA_DGN_CHILD":
                form = new CdaDgnChildForm();
                break;
              case "AKUZ.CDA_VITALPARAMS_CHILD":
                form = new CdaVitalparamsChildForm();
                break;
              case "AKUZ.CDA_SECTION_WORK_CHILD":
                form = new CdaSectionWorkChildForm();
                break;
              // Stage-epicrisis detail entities. Each has its own form under a name ending in
              // STAGE_EPICRISIS.
              case "AKUZ.CDA_SECTION_HOSP_STAGE_EPICRISIS":
                form = new CdaSectionHospStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SECTION_NEWBORN_DATA":
                form = new CdaSectionNewbornDataForm();
                break;
              case "AKUZ.CDA_SECTION_PREGNANCY_CHILDBIRTH":
                form = new CdaSectionPregnancyChildbirthForm();
                break;
              case "AKUZ.CDA_SECTION_MATERIALS_INFO":
                form = new CdaSectionMaterialsInfoForm();
                break;
              case "AKUZ.CDA_STUDY_SAMPLE_INFO":
                form = new CdaStudySampleInfoForm();
                break;
              case "AKUZ.CDA_SECTION_NEWBORN_TRANSFUSION":
                form = new CdaSectionNewbornTransfusionForm();
                break;
              case "AKUZ.CDA_PATOBJ_STAGE_EPICRISIS":
                form = new CdaPatobjStageEpicrisisForm();
                break;
              case "AKUZ.CDA_ANAM_STAGE_EPICRISIS":
                form = new CdaAnamStageEpicrisisForm();
                break;
              case "AKUZ.CDA_LANAM_STAGE_EPICRISIS":
                form = new CdaLanamStageEpicrisisForm();
                break;
              case "AKUZ.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS":
                form = new CdaDisInfoLanamStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SOC_FACTOR_STAGE_EPICRISIS":
                form = new CdaSocFactorStageEpicrisisForm();
                break;
              case "AKUZ.CDA_OCUP_HAZARD_STAGE_EPICRISIS":
                form = new CdaOcupHazardStageEpicrisisForm();
                break;
              case "AKUZ.CDA_BAD_HABIT_STAGE_EPICRISIS":
                form = new CdaBadHabitStageEpicrisisForm();
                break;
              case "AKUZ.CDA_STATEADM_STAGE_EPICRISIS":
                form = new CdaStateadmStageEpicrisisForm();
                break;
              case "AKUZ.CDA_STATECUR_STAGE_EPICRISIS":
                form = new CdaStatecurStageEpicrisisForm();
                break;
              case "AKUZ.CDA_DGN_STAGE_EPICRISIS":
                form = new CdaDgnStageEpicrisisForm();
                break;
              case "AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS":
                form = new CdaDgnChildStageEpicrisisForm();
                break;
              case "AKUZ.CDA_RESCONS_STAGE_EPICRISIS":
                form = new CdaResconsStageEpicrisisForm();
                break;
              case "AKUZ.CDA_CONS_STAGE_EPICRISIS":
                form = new CdaConsStageEpicrisisForm();
                break;
              case "AKUZ.CDA_CONSILIUM_STAGE_EPICRISIS":
                form = new CdaConsiliumStageEpicrisisForm();
                break;
              case "AKUZ.CDA_RESLAB_STAGE_EPICRISIS":
                form = new CdaReslabStageEpicrisisForm();
                break;
              case "AKUZ.CDA_RESINSTR_STAGE_EPICRISIS":
                form = new CdaResinstrStageEpicrisisForm();
                break;
              case "AKUZ.CDA_GISTRESULT_STAGE_EPICRISIS":
                form = new CdaGistresultStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SUM_STAGE_EPICRISIS":
                form = new CdaSumStageEpicrisisForm();
                break;
              case "AKUZ.CDA_DRUG_STAGE_EPICRISIS":
                form = new CdaDrugStageEpicrisisForm();
                break;
              case "AKUZ.CDA_PLANACTIVE_STAGE_EPICRISIS":
                form = new CdaPlanactiveStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SCORES_INFO_STAGE_EPICRISIS":
                form = new CdaScoresInfoStageEpicrisisForm();
                break;
              case "AKUZ.CDA_RESINFO_STAGE_EPICRISIS":
                form = new CdaResinfoStageEpicrisisForm();
                break;
              // Preoperative-epicrisis sections follow. CDA_SECTION_SUR_PREOR_EPICRIS is matched
              // as written and opens CdaSectionSurPreopEpicrisForm.
              case "AKUZ.CDA_SECTION_PATOBJ_PREOP_EPICRIS":
                form = new CdaSectionPatobjPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SCORES_STAGE_EPICRISIS":
                form = new CdaScoresStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM_PREOP_EPICRIS":
                form = new CdaSectionAnamPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM_PREOP_EPICRIS":
                form = new CdaSectionLanamPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_PREOP_EPICRIS":
                form = new CdaSectionDgnPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_PROC_PREOP_EPICRIS":
                form = new CdaSectionProcPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_SUM_PREOP_EPICRIS":
                form = new CdaSectionSumPreopEpicrisForm();
                break;
              case "AKUZ.CDA_NONDRUG_PREOP_EPICRIS":
                form = new CdaNondrugPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_PREOR_EPICRIS":
                form = new CdaSectionSurPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SUR_PREOP_EPICRIS":
                form = new CdaSurPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_PLANSUR_PREOP_EPICRIS":
                form = new CdaSectionPlansurPreopEpicrisForm();
                break;
              case "AKUZ.CDA_COMPL_PREOP_EPICRIS":
                form = new CdaComplPreopEpicrisForm();
                break;
              case "AKUZ.CDA_OPER_TEAM_PREOP_EPICRIS":
                form = new CdaOperTeamPreopEpicrisForm();
                break;
              case "AKUZ.CDA_MATERIAL_PREOP_EPICRIS":
                form = new CdaMaterialPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_SCORES_PREOP_EPICRIS":
                form = new CdaSectionScoresPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SCORES_PREOP_EPICRIS":
                form = new CdaScoresPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_PREOP_EPICRIS":
                form = new CdaSectionLinkdocsPreopEpicrisForm();
                break;
              case "AKUZ.CDA_LINKDOCS_PREOP_EPICRIS":
                form = new CdaLinkdocsPreopEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_RETURN_REF_EXAM":
                form = new CdaSectionDocinfoReturnRefExamForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CHILD":
                form = new CdaSectionDocinfoChildForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_POOL":
                form = new CdaSectionDocinfoPoolForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION":
                form = new CdaSectionDocinfoPhysicalEducationForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_DISP_STATUS":
                form = new CdaSectionDocinfoDispStatusForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS":
                form = new CdaSectionDocinfoAbsenceContactsInfectiousForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CHEM_TOX":
                form = new CdaSectionDocinfoChemToxForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CHEM_TOX":
                form = new CdaSectionLinkdocsChemToxForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_CHEM_TOX":
                form = new CdaSectionReslabChemToxForm();
                break;
              case "AKUZ.CDA_LAB_RESEARCH_CHEM_TOX":
                form = new CdaLabResearchChemToxForm();
                break;
              case "AKUZ.CDA_LAB_PARAMETER_CHEM_TOX":
                form = new CdaLabParameterChemToxForm();
                break;
              case "AKUZ.CDA_EXECUTOR_CHEM_TOX":
                form = new CdaExecutorChemToxForm();
                break;
              // Vaccination-certificate, neuropsychiatric, cytology and route sections follow,
              // mapped one-to-one.
              case "AKUZ.CDA_SECTION_IMM_VAC_CERT":
                form = new CdaSectionImmVacCertForm();
                break;
              case "AKUZ.CDA_COMPLICATIONS_VAC_CERT":
                form = new CdaComplicationsVacCertForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP":
                form = new CdaSectionDocinfoNeuropsychiatricDispForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP":
                form = new CdaSectionLinkdocsNeuropsychiatricDispForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CYT_EXAM":
                form = new CdaSectionDocinfoCytExamForm();
                break;
              case "AKUZ.CDA_MKB_REFERENCE_CYT_EXAM":
                form = new CdaMkbReferenceCytExamForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CYT_EXAM":
                form = new CdaSectionLinkdocsCytExamForm();
                break;
              case "AKUZ.CDA_SECTION_SPECIMENS_CYT_EXAM":
                form = new CdaSectionSpecimensCytExamForm();
                break;
              case "AKUZ.CDA_MATERIAL_SAMPLE":
                form = new CdaMaterialSampleForm();
                break;
              case "AKUZ.CDA_SECTION_ANALYSERS_CYT_EXAM":
                form = new CdaSectionAnalysersCytExamForm();
                break;
              case "AKUZ.CDA_ANALYSER_CYT_EXAM":
                form = new CdaAnalyserCytExamForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_CYT_EXAM":
                form = new CdaSectionReslabCytExamForm();
                break;
              case "AKUZ.CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM":
                form = new CdaCytologicalParameterCytExamForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_ROUTE":
                form = new CdaSectionDocinfoRouteForm();
                break;
              case "AKUZ.CDA_SECTION_DISABILITY_ROUTE":
                form = new CdaSectionDisabilityRouteForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_ROUTE":
                form = new CdaSectionResinfoRouteForm();
                break;
              case "AKUZ.CDA_SECTION_SCOPORG_ROUTE_TO_CONS":
                form = new CdaSectionScoporgRouteToConsForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_ROUTE_TO_CONS":
                form = new CdaSectionDgnRouteToConsForm();
                break;
              case "AKUZ.CDA_DGN_ROUTE_TO_CONS":
                form = new CdaDgnRouteToConsForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_COUPON2":
                form = new CdaSectionDocinfoCoupon2Form();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CONS_PROT_V4":
                form = new CdaSectionDocinfoConsProtV4Form();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_CONS_V4":
                form = new CdaSectionBenefitsConsV4Form();
                break;
              case "AKUZ.CDA_MKB_REF_CONS_PROT_V4":
                form = new CdaMkbRefConsProtV4Form();
                break;
              case "AKUZ.CDA_SECTION_RESCONS_CONS_PROT_V4":
                form = new CdaSectionResconsConsProtV4Form();
                break;
              // This hemotransfusion case runs for non-document objects with this name. The
              // document switch has the same mapping for CDA_DOCUMENT instances.
              case "AKUZ.CDA_HEMOTRANSFUSION_DOCUMENT":
                form = new CdaHemotransfusionProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_TRANSFUSION":
                form = new CdaSectionTransfusionForm();
                break;
              case "AKUZ.LABORATORY_INDICATOR_GROUP":
                form = new LaboratoryIndicatorGroupForm();
                break;
              case "AKUZ.LABORATORY_INDICATOR":
                form = new LaboratoryIndicatorForm();
                break;
              case "AKUZ.CDA_SECTION_TRANSFUSINFORESLAB":
                form = new CdaSectionTransfusinforeslabForm();
                break;
              case "AKUZ.CDA_TRANSFUSINFO_RESLAB":
                form = new CdaTransfusinfoReslabForm();
                break;
              case "AKUZ.LABORATORY_INDICATOR_RESLAB":
                form = new LaboratoryIndicatorReslabForm();
                break;
              case "AKUZ.EQUIPMENT_AND_CONSUMABLE":
                form = new EquipmentAndConsumableForm();
                break;
              case "AKUZ.CDA_TRANSFUSINFO_RESLABRES":
                form = new CdaTransfusinfoReslabresForm();
                break;
              case "AKUZ.LABORATORY_INDICATOR_RESLABRES":
                form = new LaboratoryIndicatorReslabresForm();
                break;
              case "AKUZ.CDA_SECTION_OBSTETRICANAMN":
                form = new CdaSectionObstetricanamnForm();
                break;
              case "AKUZ.CDA_SECTION_TRANSFUSRSRCH":
                form = new CdaSectionTransfusrsrchForm();
                break;
              case "AKUZ.CDA_TRANSFUSRSRCH_RESLAB":
                form = new CdaTransfusrsrchReslabForm();
                break;
              case "AKUZ.CDA_SECTION_TRANSVITALPARAM":
                form = new CdaSectionTransvitalparamForm();
                break;
              case "AKUZ.CDA_TRANSFUSINFO_VITALPARAM":
                form = new CdaTransfusinfoVitalparamForm();
                break;
              // VIMIS diagnosis, section-diagnosis and medical-card entities all have "New" forms
              // tied to the VIMIS consultation context. VIMIS_INNER_DIAGNOSIS always uses the new
              // form.
              case "AKUZ.VIMIS_DIAGNOSIS":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisDiagnosisFormNew();
                else
                  form = new VimisDiagnosisForm();
                break;
              case "AKUZ.VIMIS_INNER_DIAGNOSIS":
                form = new VimisInnerDiagnosisFormNew();
                break;
              case "AKUZ.VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT":
                form = new VimisInstrumentalResearchEquipmentForm();
                break;
              case "AKUZ.VIMIS_SECTION_ANALYSERS":
                form = new VimisSectionAnalysersForm();
                break;
              case "AKUZ.VIMIS_SECTION_DGN":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisSectionDgnFormNew();
                else
                  form = new VimisSectionDgnForm();
                break;
              case "AKUZ.VIMIS_SECTION_INFORMATION":
                form = new VimisSectionInformationForm();
                break;
              case "AKUZ.VIMIS_SECTION_VIMIS_INSTRUMENTAL_INFORMATION":
                form = new VimisSectionVimisInstrumentalInformationForm();
                break;
              case "AKUZ.VIMIS_SECTION_MEDICAL_CARD":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisSectionMedicalCardFormNew();
                else
                  form = new VimisSectionMedicalCardForm();
                break;
              case "AKUZ.VIMIS_MEDICAL_CARD":
                if (newGuid == "VimisCdaConsultationDocumentContext")
                  form = new VimisMedicalCardFormNew();
                else
                  form = new VimisMedicalCardForm();
                break;
              case "AKUZ.VIMIS_BED_PROFILE_RECEIPTS":
                form = new VimisBedProfileReceiptsForm();
                break;
              case "AKUZ.VIMIS_PATIENT_STAYING_HOSPITALISATION":
                form = new VimisPatientStayingHospitalisationForm();
                break;
              case "AKUZ.VIMIS_SECTION_EPICRISIS_DEPARTMENTS":
                form = new VimisSectionEpicrisisDepartmentsForm();
                break;
              case "AKUZ.VIMIS_VMP":
                form = new VimisVmpForm();
                break;
              case "AKUZ.VIMIS_DIAG_CLARIFICATION_ONMK":
                form = new VimisDiagClarificationOnmkForm();
                break;
              case "AKUZ.VIMIS_DIAG_CLARIFICATION_OKS":
                form = new VimisDiagClarificationOksForm();
                break;
              case "AKUZ.VIMIS_OKS_SURGICAL_TREATMENT":
                form = new VimisOksSurgicalTreatmentForm();
                break;
              case "AKUZ.VIMIS_INSTR_RES_REFERENCE_DOC":
                form = new VimisInstrResReferenceDocForm();
                break;
              case "AKUZ.VIMIS_SECTION_REFERENCE_DOCS":
                form = new VimisSectionReferenceDocsForm();
                break;
              case "AKUZ.CDA_COMPLETED_PRESCRIPTIONS":
                form = new CdaCompletedPrescriptionsForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS":
                form = new CdaSectionDgnMedicinalPrescriptionsForm();
                break;
              case "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT":
                // A safe cast. If the object is not CDA_DGN_NOSOLOGICAL_UNIT, the case ends with
                // no form.
                var nosologicalUnit = data as CDA_DGN_NOSOLOGICAL_UNIT;
                if (nosologicalUnit == null)
                  break;
                // A nosological unit reached through a medicinal-prescriptions section that
                // belongs to completed prescriptions gets the standard form. Every other unit,
                // such as one with no section or a section without completed prescriptions, gets
                // the consilium form.
                if (nosologicalUnit.CdaSectionDgnMedicinalPrescriptions != null && nosologicalUnit.CdaSectionDgnMedicinalPrescriptions.CdaCompletedPrescriptions != null)
                  form = new CdaDgnNosologicalUnitForm();
                else
                  form = new CdaDgnNosologicalUnitConsiliumForm();
                break;
              case "AKUZ.CDA_DGN_CARDIOLOGY":
                // The cardiology diagnosis uses the same parent-chain test as the nosological
                // unit, but through its CdaDgnNosologicalUnit link, and its form also depends on
                // the context.
                var dgnCardiology = data as CDA_DGN_CARDIOLOGY;
                if (data == null)
                  break;
                if (dgnCardiology.CdaDgnNosologicalUnit.CdaSectionDgnMedicinalPrescriptions != null && dgnCardiology.CdaDgnNosologicalUnit.CdaSectionDgnMedicinalPrescriptions.CdaCompletedPrescriptions != null)
                {
                  // The cardiology entity's description has a choice attribute, "CurrentContext".
                  // Its first four item strings, at indexes 0 to 3, are the context values this
                  // case recognises. Reading them from the description keeps the comparison in
                  // line with the entity's choice list.
                  var currentContextDescription = (PriteTra.Description.IChoiceAttributeDescription)PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CDA_DGN_CARDIOLOGY").Attributes["CurrentContext"];
                  // Item 0 gives the basic cardiology form. Items 1 and 2 both give the two-link
                  // form, which receives the context to tell them apart. Item 3 gives the
                  // heart-failure form. Any other context leaves form null.
                  if (newGuid == currentContextDescription.GetItemString(0))
                    form = new CdaDgnCardiologyForm();
                  else if (newGuid == currentContextDescription.GetItemString(1))
                    form = new CdaDgnCardiologyTwoLinkForm(newGuid);
                  else if (newGuid == currentContextDescription.GetItemString(2))
                    form = new CdaDgnCardiologyTwoLinkForm(newGuid);
                  else if (newGuid == currentContextDescription.GetItemString(3))
                    form = new CdaDgnCardiologyHeartFailureForm();
                }
                else
                  form = new CdaDgnCardiologyConsiliumForm();
                break;
              case "AKUZ.CDA_DGN_ACS_SUR_TREAT":
                form = new CdaDgnAcsSurTreatsForm();
                break;
              case "AKUZ.CDA_DGN_NEUROLOGY":
                form = new CdaDgnNeurologyForm();
                break;
              case "AKUZ.CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS":
                form = new CdaSectionAllMedicinalPrescriptionsForm();
                break;
              case "AKUZ.CDA_ALL_ALLERGIC_REACTION":
                form = new CdaAllAllergicReactionForm();
                break;
              case "AKUZ.CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS":
                form = new CdaSectionPrescribeMedprescriptionsForm();
                break;
              case "AKUZ.CDA_SECTION_DRUG_MEDPRESCRIPTIONS":
                form = new CdaSectionDrugMedprescriptionsForm();
                break;
              case "AKUZ.CDA_DRUG_SPEC_INSTR":
                form = new CdaDrugSpecInstructionForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_MEDPRESCRIPTIONS":
                form = new CdaSectionServicesMedprescriptionsForm();
                break;
              case "AKUZ.CDA_SERVICES_PRESCRIBE":
                form = new CdaServicesPrescribeForm();
                break;
              case "AKUZ.CDA_COMPLETED_PRESCRIBE":
                form = new CdaCompletedPrescribeForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS":
                form = new CdaSectionLinkdocsMedprescriptionsForm();
                break;
              case "AKUZ.CDA_LINKDOCS_MEDPRESCRIPTIONS":
                form = new CdaLinkdocsMedprescriptionsForm();
                break;
              case "AKUZ.VIMIS_CDA_CONSULTATION_PROTOCOL":
                form = new VimisCdaConsultationProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_COMPLNTS":
                form = new CdaSectionComplntsForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM_CONSULTATION":
                form = new CdaSectionAnamConsultationForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM_CONSULTATION":
                form = new CdaSectionLanamConsultationForm();
                break;
              case "AKUZ.CDA_SECTION_PATOBJ_CONSULTATION":
                form = new CdaSectionPatobjConsultationForm();
                break;
              case "AKUZ.CDA_SECTION_SIGNSTUD_CONSULTATION":
                form = new CdaSectionSignstudConsultationForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_RESINFO":
                form = new CdaSignstudResinfoForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_RESINFO_EQUIPMENT":
                form = new CdaSignstudResinfoEquipmentForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_RESINFO_MKB_LINK":
                form = new CdaSignstudResinfoPathologyForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_RESLAB":
                form = new CdaSignstudReslabForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_RESLAB_PARAMETER":
                form = new CdaSignstudReslabParameterForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_ANALYSER":
                // AKUZ.CDA_SIGNSTUD_ANALYSER reuses the cytology analyser form. A change to
                // CdaAnalyserCytExamForm also affects this entity.
                form = new CdaAnalyserCytExamForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_GISTRESULT":
                form = new CdaSignstudGistresultForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_GISTRESULT_MKB_LINK":
                form = new CdaSignstudGistresultMkbLinkForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK":
                form = new CdaSignstudGistresult5p7qt9v2nbLinkForm();
                break;
              // Consilium entities, with diagnosis, staging, risk, confirmation and treatment-plan
              // details, each open their own form.
              case "AKUZ.CDA_SECTION_CONSILIUM":
                form = new CdaSectionConsiliumForm();
                break;
              case "AKUZ.CDA_CONSILIUM_SPECOPINION":
                form = new CdaConsiliumSpecopinionForm();
                break;
              case "AKUZ.CDA_CONSILIUM_DGN":
                form = new CdaConsiliumDgnForm();
                break;
              case "AKUZ.DGN_CLARIFICATION_ONKO":
                form = new DgnClarificationOnkoForm();
                break;
              case "AKUZ.DGN_OBSTETRICS_AND_GYNECOLOGY":
                form = new DgnObstetricsAndGynecologyForm();
                break;
              case "AKUZ.CONSILIUM_DGN_STAGING_SYSTEM":
                form = new ConsiliumDgnStagingSystemForm();
                break;
              case "AKUZ.CONSILIUM_DGN_RISKGROUP":
                form = new ConsiliumDgnRiskgroupsForm();
                break;
              case "AKUZ.CONSILIUM_DGN_CONF_METHOD":
                form = new ConsiliumDgnConfMethodForm();
                break;
              case "AKUZ.DGN_FETUS_ADDITIONAL_INFORMATION":
                form = new DgnFetusAdditionalInformationForm();
                break;
              case "AKUZ.CDA_CONSILIUM_CONSILIUMDECISION":
                form = new CdaConsiliumConsiliumdecisionForm();
                break;
              case "AKUZ.CDA_CONSILIUM_OBSPLAN":
                form = new CdaConsiliumObsplanForm();
                break;
              case "AKUZ.CDA_CONSILIUM_TRTMPLAN":
                form = new CdaConsiliumTrtmplanForm();
                break;
              case "AKUZ.CONSILIUM_TRTMPLAN_CHEMOTHERAPY":
                form = new ConsiliumTrtmplanChemotherapyForm();
                break;
              case "AKUZ.CONSILIUM_TRTMPLAN_DATA":
                form = new ConsiliumTrtmplanDataForm();
                break;
              case "AKUZ.CONSILIUM_TRTMPLAN_RADIOTHERAPY":
                form = new ConsiliumTrtmplanRadiotherapyForm();
                break;
              case "AKUZ.CONSILIUM_TRTMPLAN_SURGICAL":
                form = new ConsiliumTrtmplanSurgicalForm();
                break;
              case "AKUZ.DRUG_INSTR_ASSERTION":
                form = new DrugInstrAssertionForm();
                break;
              case "AKUZ.TRTMPLAN_CHEMOTHERAPY_DRUG":
                form = new TrtmplanChemotherapyDrugForm();
                break;
              case "AKUZ.TRTMPLAN_DRUG_INSTR":
                form = new TrtmplanDrugInstrForm();
                break;
              case "AKUZ.CDA_SECTION_SCOPORG":
                form = new CdaSectionScoporgForm();
                break;
              case "AKUZ.CDA_SCOPORG_CONSULTATION":
                form = new CdaScoporgConsultationForm();
                break;
              case "AKUZ.CDA_SECTION_CONSULTATION_LINKDOCS":
                form = new CdaSectionConsultationLinkdocsForm();
                break;
              case "AKUZ.CDA_CONSULTATION_LINKDOCS":
                form = new CdaConsultationLinkdocsForm();
                break;
              case "AKUZ.CDA_CONSULTATION_LINKDOCS_DGN":
                form = new CdaConsultationLinkdocsDgnForm();
                break;
              case "AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES":
                form = new CdaHospdissummaryIndiprofilesForm();
                break;
              // In-vitro-fertilisation and VRT entities follow. They also appear in the document
              // switch for CDA_DOCUMENT instances.
              case "AKUZ.CDA_DOCUMENT_VITRO_FERTILIZATION":
                form = new CdaDocumentVitroFertilizationForm();
                break;
              case "AKUZ.CDA_SECTION_COMPLETED_VRT":
                form = new CdaSectionCompletedVrtForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_LINKDOCS":
                form = new CdaSectionVrtLinkdocsForm();
                break;
              case "AKUZ.CDA_VRT_LINKDOCS":
                form = new CdaVrtLinkdocsForm();
                break;
              case "AKUZ.CDA_DOCUMENT_DIRECTION_VRT":
                form = new CdaDocumentDirectionVrtForm();
                break;
              case "AKUZ.CDA_PROTOCOL_VRT":
                form = new CdaProtocolVrtForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_LANAM":
                form = new CdaSectionVrtLanamForm();
                break;
              case "AKUZ.CDA_VRT_LANAM":
                // The VRT life-anamnesis entity reuses CdaHospLanamForm, the same form the
                // AKUZ.CDA_HOSP_LANAM case opens.
                form = new CdaHospLanamForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_VRT_PROTOCOL":
                form = new CdaSecionDgnVrtProtocolForm();
                break;
              case "AKUZ.CDA_DGN_VRT_PROTOCOL":
                form = new CdaDgnVrtProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_SUM_VRT":
                form = new CdaSectionSumVrtForm();
                break;
              case "AKUZ.CDA_VRT_PRESCRIBED_DRUG":
                form = new CdaVrtPrescribedDrugForm();
                break;
              case "AKUZ.CDA_VRT_SUM":
                form = new CdaVrtSumForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_PROC":
                form = new CdaSectionVrtProcForm();
                break;
              case "AKUZ.CDA_VRT_RESINFO":
                form = new CdaVrtResinfoForm();
                break;
              case "AKUZ.CDA_VRT_FOLLICLE_SIZE":
                form = new CdaVrtFollicleSizeForm();
                break;
              case "AKUZ.CDA_VRT_EQUIPMENT_DEVICE":
                form = new CdaVrtEquipmentDeviceForm();
                break;
              case "AKUZ.CDA_VRT_OVARIAL_FOLLICLES_PUNCTION":
                form = new CdaVrtOvarialFolliclesPunctionForm();
                break;
              case "AKUZ.CDA_VRT_PUNCTION_COMPL":
                form = new CdaVrtPunctionComplForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_ASSISTREPTECH":
                form = new CdaSectionVrtAssistreptechForm();
                break;
              case "AKUZ.CDA_TRANSFERRED_EMBRYOS":
                form = new CdaTransferredEmbryosForm();
                break;
              case "AKUZ.CDA_VRT_PROTOCOL_VARIANT":
                form = new CdaVrtProtocolVariantForm();
                break;
              case "AKUZ.CDA_VRT_STAGE":
                form = new CdaVrtStageForm();
                break;
              case "AKUZ.CDA_VRT_OOCYTES_INFO":
                form = new CdaVrtOocytesInfoForm();
                break;
              case "AKUZ.CDA_SECTION_EMBRYOS_TRANSFER_DATA":
                form = new CdaSectionEmbryosTranserDataForm();
                break;
              case "AKUZ.CDA_EMBRYOS_TRANSFER_DATA":
                form = new CdaEmbryosTransferDataForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_REGIME":
                form = new CdaSectionVrtRegimeForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_PROTOCOL_LINKDOCS":
                form = new CdaSectionVrtProtocolLinkdocsForm();
                break;
              case "AKUZ.CDA_VRT_PROTOCOL_LINKDOCS":
                form = new CdaVrtProtocolLinkdocsForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_RESULT":
                form = new CdaSectionVrtResultForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_OOCYTES_INFO":
                form = new CdaSectionVrtOocytesInfoForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_PURPOSE":
                form = new CdaSectionVrtPurposeForm();
                break;
              case "AKUZ.CDA_SECTION_VRT_DGN":
                form = new CdaSectionVrtDgnForm();
                break;
              case "AKUZ.CDA_VRT_DIAGNOSIS":
                form = new CdaVrtDiagnosisForm();
                break;
              // Hospital VIMIS sections. Anamnesis, state, vital-parameter and patient-route
              // entities come in CDA_ and unprefixed pairs, each with its own form.
              case "AKUZ.CDA_SECTION_HOSP_VIMIS":
                form = new CdaSectionHospVimisForm();
                break;
              case "AKUZ.CDA_HOSP_ANAM":
                form = new CdaHospAnamForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM":
                form = new CdaHospLanamForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_SOCANAM":
                form = new CdaHospLanamSocanamForm();
                break;
              case "AKUZ.HOSP_LANAM_SOCANAM_EDU":
                form = new HospLanamSocanamEduForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_DISABILITY":
                form = new CdaHospLanamDisabilityForm();
                break;
              case "AKUZ.HOSP_LANAM_DISABILITY":
                form = new HospLanamDisabilityForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_PRVDS":
                form = new CdaHospLanamPrvdsForm();
                break;
              case "AKUZ.HOSP_LANAM_PRVDS":
                form = new HospLanamPrvdsForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_SUR":
                form = new CdaHospLanamSurForm();
                break;
              case "AKUZ.HOSP_LANAM_SUR":
                form = new HospLanamSurForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_GENETICD":
                form = new CdaHospLanamGeneticdForm();
                break;
              case "AKUZ.HOSP_LANAM_GENETICD":
                form = new HospLanamGeneticdForm();
                break;
              case "AKUZ.HOSP_LANAM_GENETICD_DIS":
                form = new HospLanamGeneticdDisForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_ALL":
                form = new CdaHospLanamAllForm();
                break;
              case "AKUZ.HOSP_LANAM_ALL":
                form = new HospLanamAllForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_TRANSFUSANAMN":
                form = new CdaHospLanamTransfusanamnForm();
                break;
              case "AKUZ.HOSP_LANAM_TRANSFUSANAMN_BLOOD":
                form = new HospLanamTransfusanamnBloodForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_OBSTETRICANAMN":
                form = new CdaHospLanamObstetricanamnForm();
                break;
              case "AKUZ.HOSP_LANAM_OBSTETRICANAMN":
                form = new HospLanamObstetricanamnForm();
                break;
              case "AKUZ.LANAM_OBSTETRICANAMN_MKB308_LINK":
                form = new LanamObstetricanamnMkb308LinkForm();
                break;
              case "AKUZ.CDA_HOSP_LANAM_EPIDEM":
                form = new CdaHospLanamEpidemForm();
                break;
              case "AKUZ.CDA_HOSP_STATEADM":
                form = new CdaHospStateadmForm();
                break;
              case "AKUZ.HOSP_STATEADM_DGN":
                form = new HospStateadmDgnForm();
                break;
              case "AKUZ.CDA_HOSP_VITALPARAM":
                form = new CdaHospVitalparamForm();
                break;
              case "AKUZ.HOSP_VITALPARAM":
                form = new HospVitalparamForm();
                break;
              case "AKUZ.HOSP_VITALPARAM_VALUE":
                form = new HospVitalparamValueForm();
                break;
              case "AKUZ.CDA_HOSP_PATIENTROUTE":
                form = new CdaHospPatientrouteForm();
                break;
              case "AKUZ.HOSP_PATIENTROUTE":
                form = new HospPatientrouteForm();
                break;
              case "AKUZ.HOSP_PATIENTROUTE_DEPARTINFO":
                form = new HospPatientrouteDepartinfoForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_PROC":
                form = new PatientrouteDepartinfoProcForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_PROC_RESCONS":
                form = new CdaDepartinfoProcResconsForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESCONS":
                form = new DepartinfoProcResconsForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESCONS_DGN":
                form = new DepartinfoProcResconsDgnForm();
                break;
              case "AKUZ.PROC_SECTIONS_MEDSERVICE":
                form = new ProcSectionsMedserviceForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_PROC_CONSILIUM":
                form = new CdaDepartinfoProcConsiliumForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_CONSILIUM":
                form = new DepartinfoProcConsiliumForm();
                break;
              case "AKUZ.PROC_CONSILIUM_POST_LINK":
                form = new ProcConsiliumPostLinkForm();
                break;
              case "AKUZ.PROC_CONSILIUM_DGN":
                form = new ProcConsiliumDgnForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_PROC_RESINFO":
                form = new CdaDepartinfoProcResinfoForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESINFO":
                form = new DepartinfoProcResinfoForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESINFO_DEV":
                form = new DepartinfoProcResinfoDevForm();
                break;
              case "AKUZ.PROC_RESINFO_DGN":
                form = new ProcResinfoDgnForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESLAB":
                form = new DepartinfoProcReslabForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_RESLAB_INFO":
                form = new DepartinfoProcReslabInfoForm();
                break;
              case "AKUZ.PROC_RESLAB_INFO":
                form = new ProcReslabInfoForm();
                break;
              case "AKUZ.PROC_RESLAB_INFO_SAMPLE":
                form = new ProcReslabInfoSampleForm();
                break;
              case "AKUZ.PROC_RESLAB_INFO_LABPARAM":
                form = new ProcReslabInfoLabparamForm();
                break;
              case "AKUZ.RESLAB_INFO_LABPARAM_EQUIPMENT":
                form = new ReslabInfoLabparamEquipmentForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_SCORES":
                form = new DepartinfoProcScoresForm();
                break;
              case "AKUZ.PROC_SCORES_PRSCALE":
                // The prescale scores entity opens the doctor-visit scores form under context
                // "CdaScoresDocvisit", and the general form otherwise.
                if (newGuid == "CdaScoresDocvisit")
                  form = new CdaScoresDocvisitForm();
                else
                  form = new ProcScoresPrscaleForm();
                break;
              case "AKUZ.PROC_SCORES_PRSCALE_PARAM":
                form = new ProcScoresPrscaleParamForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_PROC_GISTRESULT":
                form = new CdaDepartinfoProcGistresultForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_GISTRESULT":
                form = new DepartinfoProcGistresultForm();
                break;
              case "AKUZ.DEPARTINFO_PROC_GISTRESULT_DGN":
                form = new DepartinfoProcGistresultDgnForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_SUM":
                form = new PatientrouteDepartinfoSumForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_SUM_DRUG":
                form = new CdaDepartinfoSumDrugForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_DRUG":
                form = new DepartinfoSumDrugForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG":
                // The prescribed-drug entity opens the doctor-visit variant under context
                // "DocvisitSumPrescribdrug", and the department-info form otherwise.
                if (newGuid == "DocvisitSumPrescribdrug")
                  form = new DocvisitSumPrescribdrugForm();
                else
                  form = new DepartinfoSumPrescribdrugForm();
                break;
              case "AKUZ.SUM_PRESCRIBDRUG_INSTRUCTION":
                form = new SumPrescribdrugInstructionForm();
                break;
              case "AKUZ.SUM_SECTIONS_SPECINSTRUCTION":
                form = new SumSectionsSpecinstructionForm();
                break;
              case "AKUZ.SUM_SECTIONS_MEDSERVICE":
                form = new SumSectionsMedserviceForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_SUM_NONDRUG":
                form = new CdaDepartinfoSumNondrugForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_NONDRUG":
                form = new DepartinfoSumNondrugForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_NONDRUGTREAT":
                form = new DepartinfoSumNondrugtreatForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_SUM_POLT":
                form = new CdaDepartinfoSumPoltForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_POLT":
                form = new DepartinfoSumPoltForm();
                break;
              case "AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY":
                form = new CdaDepartinfoSumRadiotherapyForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_RADIOTHERAPY":
                form = new DepartinfoSumRadiotherapyForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY":
                form = new DepartinfoSumRadiotherapyentryForm();
                break;
              case "AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN":
                form = new DepartinfoSumRadiotherapyDgnForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_SUR":
                form = new PatientrouteDepartinfoSurForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_SURGERY":
                form = new PatientrouteDepartinfoSurgeryForm();
                break;
              case "AKUZ.DEPARTINFO_SURGERY_CODING":
                form = new DepartinfoSurgeryCodingForm();
                break;
              case "AKUZ.DEPARTINFO_SURGERY_CODING_POST":
                form = new DepartinfoSurgeryCodingPostForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_VENTILATOR":
                form = new PatientrouteDepartinfoVentilatorForm();
                break;
              case "AKUZ.PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR":
                form = new PatientrouteDepartinfoLungventilatorForm();
                break;
              case "AKUZ.DEPARTINFO_LUNGVENTILATOR_CODING":
                form = new DepartinfoLungventilatorCodingForm();
                break;
              case "AKUZ.CDA_HOSP_LABODELI":
                form = new CdaHospLabodeliForm();
                break;
              case "AKUZ.HOSP_STATEDIS_ENTRY":
                form = new HospStatedisEntryForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_VIMIS":
                form = new CdaSectionLinkdocsVimisForm();
                break;
              case "AKUZ.CDA_LINKDOC_VIMIS":
                form = new CdaLinkdocVimisForm();
                break;
              case "AKUZ.CDA_SECTION_REFTREAT_VIMIS":
                form = new CdaSectionReftreatVimisForm();
                break;
              case "AKUZ.CDA_REFTREAT_VIMIS":
                form = new CdaReftreatVimisForm();
                break;
              case "AKUZ.CDA_SECTION_ORDER_VIMIS":
                form = new CdaSectionOrderVimisForm();
                break;
              case "AKUZ.CDA_ORDER_VIMIS":
                form = new CdaOrderVimisForm();
                break;
              // Here the doctor-visit name always opens the full form. The complaints-section
              // split exists only in the document switch.
              case "AKUZ.CDA_DOCUMENT_DOCTOR_VISIT":
                form = new CdaDocumentDoctorVisitForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_DOCVISIT":
                form = new CdaSectionDocinfoDocvisitForm();
                break;
              case "AKUZ.CDA_DOCVISIT_MEDSERVICES":
                form = new CdaDocvisitMedservicesForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_DOCVISIT":
                form = new CdaSectionBenefitsDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM_DOCVISIT":
                form = new CdaSectionAnamDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM_DOCVISIT":
                form = new CdaSectionLanamDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_DOCVISIT":
                form = new CdaSectionVitalparamDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_EXAMINFO_DOCVISIT":
                form = new CdaSectionExaminfoDocvisitForm();
                break;
              case "AKUZ.CDA_EXAMINFO_DOCVISIT_NEUROLOGY":
                form = new CdaExaminfoDocvisitNeurologyForm();
                break;
              case "AKUZ.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY":
                form = new CdaExaminfoDocvisitCardiologyForm();
                break;
              case "AKUZ.CDA_EXAMINFO_DOCVISIT_ONKO":
                form = new CdaExaminfoDocvisitOnkoForm();
                break;
              case "AKUZ.CDA_EXAMINFO_DOCVISIT_OBSTETRICS":
                form = new CdaExaminfoDocvisitObstetricsForm();
                break;
              case "AKUZ.CDA_SECTION_SCORES_DOCVISIT":
                form = new CdaSectionScoresDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_DISPENSOBS_DOCVISIT":
                form = new CdaSectionDispensobsDocvisitForm();
                break;
              case "AKUZ.CDA_DISPENSOBS_DOCVISIT":
                form = new CdaDispensobsDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_IMM_DOCVISIT":
                form = new CdaSectionImmDocvisitForm();
                break;
              case "AKUZ.CDA_IMM_DOCVISIT":
                form = new CdaImmDocvisitForm();
                break;
              case "AKUZ.CDA_IMM_DOCVISIT_VACCREACTION":
                form = new CdaImmDocvisitVaccreactionForm();
                break;
              case "AKUZ.CDA_SECTION_ASSISTREPTECH_DOCVISIT":
                form = new CdaSectionAssistreptechDocvisitForm();
                break;
              case "AKUZ.CDA_ASSISTREPTECH_PREVIOUS":
                form = new CdaAssistreptechPreviousForm();
                break;
              case "AKUZ.CDA_DOCTOR_VISIT_MKB_LINK":
                form = new CdaDoctorVisitMkbLinkForm();
                break;
              case "AKUZ.CDA_ASSISTREPTECH_VRTCONTRA":
                form = new CdaAssistreptechVrtcontraForm();
                break;
              case "AKUZ.CDA_ASSISTREPTECH_RESEARCH":
                form = new CdaAssistreptechResearchForm();
                break;
              case "AKUZ.CDA_ASSISTREPTECH_EMBRYOTRANSFER":
                form = new CdaAssistreptechEmbryotransferForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_DOCVISIT":
                form = new CdaSectionLabodeliDocvisitForm();
                break;
              case "AKUZ.CDA_LABODELI_NBINFO":
                form = new CdaLabodeliNbinfoForm();
                break;
              case "AKUZ.LABODELI_NBINFO_VITALPARAM":
                // The newborn vital-parameter entity reuses the child vital-parameters form.
                form = new CdaVitalparamsChildForm();
                break;
              case "AKUZ.LABODELI_NBINFO_SCORES":
                form = new LabodeliNbinfoScoresForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_DOCVISIT":
                form = new CdaSectionResinfoDocvisitForm();
                break;
              case "AKUZ.CDA_RESINFO_REGIME_DOCVISIT":
                form = new CdaResinfoRegimeDocvisitForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_DOCVISIT":
                form = new CdaSectionLinkdocsDocvisitForm();
                break;
              case "AKUZ.CDA_LINKDOCS_DOCVISIT":
                form = new CdaLinkdocsDocvisitForm();
                break;
              case "AKUZ.CDA_QUESTIONNAIRE_PROTOCOL":
                form = new CdaQuestionnaireProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_FORM":
                form = new CdaSectionFormForm();
                break;
              case "AKUZ.QUESTIONNAIRE_PROTOCOL_MKB_LINK":
                form = new QuestionnaireProtocolMkbLinkForm();
                break;
              case "AKUZ.CDA_MEDMANIPULATION_PROTOCOL":
                form = new CdaMedmanipulationProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_NONDRUG_MEDMANIPULATION":
                form = new CdaSectionNondrugMedmanipulationForm();
                break;
              case "AKUZ.CDA_NONDRUG_MEDMANIPULATION":
                form = new CdaNondrugMedmanipulationForm();
                break;
              case "AKUZ.NONDRUG_MEDMANIPULATION_MEDSERVICE":
                form = new NondrugMedmanipulationMedserviceForm();
                break;
              case "AKUZ.NONDRUG_MEDMANIPULATION_SPECINSTR":
                form = new NondrugMedmanipulationSpecinstrForm();
                break;
              case "AKUZ.CDA_SECTION_IMM_MEDMANIPULATION":
                form = new CdaSectionImmMedmanipulationForm();
                break;
              case "AKUZ.CDA_IMM_MEDMANIPULATION":
                form = new CdaImmMedmanipulationForm();
                break;
              case "AKUZ.CDA_DSIPANDPMO_EPICRIS":
                form = new CdaDsipandpmoEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_DSIPANDPMO":
                form = new CdaSectionBenefitsDsipandpmoForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM_DSIPANDPMO":
                form = new CdaSectionLanamDsipandpmoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_DSIPANDPMO":
                form = new CdaSectionDocinfoDsipandpmoForm();
                break;
              case "AKUZ.CDA_SECTION_PROC_DSIPANDPMO":
                form = new CdaSectionProcDsipandpmoForm();
                break;
              case "AKUZ.CDA_PROC_VITALPARAM_DSIP":
                form = new CdaProcVitalparamDsipForm();
                break;
              case "AKUZ.PROC_VITALPARAM_DSIP":
                form = new ProcVitalparamDsipForm();
                break;
              case "AKUZ.CDA_SECTION_PATOBJ_DSIPANDPMO":
                form = new CdaSectionPatobjDsipandpmoForm();
                break;
              case "AKUZ.CDA_PROC_SERVICES_DSIP":
                form = new CdaProcServicesDsipForm();
                break;
              case "AKUZ.PROC_SERVICES_DSIP":
                form = new ProcServicesDsipForm();
                break;
              case "AKUZ.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO":
                form = new CdaSectionMedexaminfoDsipandpmoForm();
                break;
              case "AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO":
                form = new CdaMedexaminfoDsipandpmoForm();
                break;
              case "AKUZ.CDA_MEDEXAMINFO_MKB_LINK":
                form = new CdaMedexaminfoMkbLinkForm();
                break;
              case "AKUZ.CDA_MEDEXAMINFO_DIRECTION":
                form = new CdaMedexaminfoDirectionForm();
                break;
              case "AKUZ.CDA_SECTION_RISKFACTORS_DSIPANDPMO":
                form = new CdaSectionRiskfactorsDsipandpmoForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_DSIPANDPMO":
                form = new CdaSectionDgnDsipandpmoForm();
                break;
              case "AKUZ.CDA_DGN_DSIPANDPMO":
                form = new CdaDgnDsipandpmoForm();
                break;
              case "AKUZ.CDA_SECTION_REGIME_DSIPANDPMO":
                form = new CdaSectionRegimeDsipandpmoForm();
                break;
              case "AKUZ.CDA_REGIME_DSIPANDPMO":
                form = new CdaRegimeDsipandpmoForm();
                break;
              // Pathological-autopsy entities. Several later names in other groups reuse the
              // autopsy diagnosis forms, so changes to those forms reach beyond autopsy documents.
              case "AKUZ.CDA_SECTION_DOCINFO_PATH_AUTOPSY":
                form = new CdaSectionDocinfoPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DEADPATINFO_PATH_AUTOPSY":
                form = new CdaSectionDeadpatinfoPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_PATH_AUTOPSY":
                form = new CdaSectionDgnPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_MAIN_PATH_AUTOPSY":
                form = new CdaDgnMainPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_CHARACTER_PATH_AUTOPSY":
                form = new CdaDgnCharacterPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_STADING_MAL_PATH_AUTOPSY":
                form = new CdaDgnStadingMalPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_METAS_LOC_PATH_AUTOPSY":
                form = new CdaDgnMetasLocPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_DIS_METAS_PATH_AUTOPSY":
                form = new CdaDgnDisMetasPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_PATIENT_RISK_PATH_AUTOPSY":
                form = new CdaDgnPatientRiskPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_METHOD_PATH_AUTOPSY":
                form = new CdaDgnMethodPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_CONCOM_PATH_AUTOPSY":
                form = new CdaDgnConcomPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_COML_PATH_AUTOPSY":
                form = new CdaDgnComlPathAutopsyForm();
                break;
              case "AKUZ.CDA_DGN_METHOD_CHILD_PATH_AUTOPSY":
                form = new CdaDgnMethodChildPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_AUTOPSY_PATH_AUTOPSY":
                form = new CdaSectionAutopsyPathAutopsyForm();
                break;
              case "AKUZ.CDA_HIST_MATERIAL_PATH_AUTOPSY":
                form = new CdaHistMaterialPathAutopsyForm();
                break;
              case "AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY":
                form = new CdaAddStudiesPathAutopsyForm();
                break;
              case "AKUZ.CDA_HIST_RESULT_PATH_AUTOPSY":
                form = new CdaHistResultPathAutopsyForm();
                break;
              case "AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY":
                form = new CdaAddHistResultPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_PATHANATDGN_PATH_AUTOPSY":
                form = new CdaSectionPathanatdgnPathAutopsyForm();
                break;
              case "AKUZ.CDA_PATHANATDGN_MAIN_PATH_AUTOPSY":
                // The main, concomitant and complication pathoanatomical diagnoses reuse the
                // autopsy diagnosis forms from the group above.
                form = new CdaDgnMainPathAutopsyForm();
                break;
              case "AKUZ.CDA_PATHANATDGN_CON_PATH_AUTOPSY":
                form = new CdaDgnConcomPathAutopsyForm();
                break;
              case "AKUZ.CDA_PATHANATDGN_COML_PATH_AUTOPSY":
                form = new CdaDgnComlPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY":
                form = new CdaSectionAutopsyresinfoPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_PATH_AUTOPSY":
                form = new CdaSectionLinkdocsPathAutopsyForm();
                break;
              case "AKUZ.CDA_LINKDOCS_PATH_AUTOPSY":
                form = new CdaLinkddocsPathAutopsyForm();
                break;
              case "AKUZ.CDA_PATHANATDGN_CHILD":
                form = new CdaPathanatdgnChildForm();
                break;
              case "AKUZ.CDA_SECTION_SCORES_EPICRIS":
                form = new CdaSectionScoresEpicrisForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_EPICRIS":
                form = new CdaSectionLinkdocsEpicrisForm();
                break;
              case "AKUZ.CDA_LINKDOCS_EPICRIS":
                form = new CdaLinkdocsEpicrisForm();
                break;
              case "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION":
                form = new CdaScoporgRefMedicalServiceSectionForm();
                break;
              case "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE":
                form = new CdaScoporgRefMedicalServiceForm();
                break;
              case "AKUZ.CDA_SECTION_REF_MEDICAL_SERVICES":
                form = new CdaSectionRefMedicalServicesForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS":
                form = new CdaSectionBenefitsForm();
                break;
              case "AKUZ.CDA_SECTION_WORK":
                form = new CdaSectionWorkForm();
                break;
              case "AKUZ.CDA_SECTION_DGN":
                form = new CdaSectionDgnForm();
                break;
              case "AKUZ.CDA_DGN":
                form = new CdaDgnForm();
                break;
              case "AKUZ.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS":
                form = new CdaDgnPerformedSurgicalTreatmentAcsForm();
                break;
              case "AKUZ.CDA_SECTION_ELU":
                form = new CdaSectionEluForm();
                break;
              case "AKUZ.CDA_SECTION_CATINFO":
                form = new CdaSectionCatinfoForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_DRVNG_ADDMISSION":
                form = new CdaSectionResinfoDrvngAddmissionForm();
                break;
              case "AKUZ.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD":
                form = new CdaSectionScoporgRefMedicalServiceSemdForm();
                break;
              case "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD":
                form = new CdaScoporgRefMedicalServiceSemdForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_SEMD":
                form = new CdaSectionDgnSemdForm();
                break;
              case "AKUZ.CDA_SECTION_GISTCASE":
                form = new CdaSectionGistcaseForm();
                break;
              case "AKUZ.CDA_GISTCASE":
                form = new CdaGistcaseForm();
                break;
              case "AKUZ.CDA_SECTION_GISTSPECIMENS":
                form = new CdaSectionGistspecimensForm();
                break;
              case "AKUZ.CDA_DELIVERED_MATERIAL":
                form = new CdaDeliveredMaterialForm();
                break;
              case "AKUZ.CDA_TYPE_OF_PAINT":
                form = new CdaTypeOfPaintForm();
                break;
              case "AKUZ.CDA_HISTOLOGICAL_BLOCK":
                form = new CdaHistologicalBlockForm();
                break;
              case "AKUZ.CDA_SECTION_GISTRESULT":
                form = new CdaSectionGistresultForm();
                break;
              case "AKUZ.CDA_GISTRESULT":
                form = new CdaGistresultForm();
                break;
              case "AKUZ.CDA_PATHOLOGY":
                form = new CdaPathologyForm();
                break;
              case "AKUZ.CDA_SECTION_RECOTHER":
                form = new CdaSectionRecotherForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_SEMD":
                form = new CdaSectionServicesSemdForm();
                break;
              case "AKUZ.CDA_SERVICE_SEMD":
                form = new CdaServiceSemdForm();
                break;
              case "AKUZ.CDA_SECTION_AMBS_AMBULATORY_EPICRISIS":
                form = new CdaSectionAmbsAmbulatoryEpicrisisForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS_PATHOLOGY":
                form = new CdaDiagnosisPathologyForm();
                break;
              case "AKUZ.CDA_SECTION_COMMERCIAL_RECIPE":
                form = new CdaSectionCommercialRecipeForm();
                break;
              case "AKUZ.CDA_SECTION_MED_PROD_RECIPE":
                form = new CdaSectionMedProdRecipeForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CONS_DISP":
                form = new CdaSectionDocinfoConsDispForm();
                break;
              case "AKUZ.CDA_MKB_REFERENCE":
                form = new CdaMkbReferenceForm();
                break;
              case "AKUZ.CDA_SECTION_ANAM":
                form = new CdaSectionAnamForm();
                break;
              case "AKUZ.CDA_SECTION_LANAM":
                form = new CdaSectionLanamForm();
                break;
              case "AKUZ.CDA_DISABILITY":
                form = new CdaDisabilityForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_CONS_DISP":
                form = new CdaSectionVitalparamConsDispForm();
                break;
              case "AKUZ.CDA_VITALPARAMS":
                form = new CdaVitalparamsForm();
                break;
              case "AKUZ.CDA_VITALPARAM_CONS_DISP":
                form = new CdaVitalparamConsDispForm();
                break;
              case "AKUZ.CDA_SECTION_RESCONS_CONS_DISP":
                form = new CdaSectionResconsConsDispForm();
                break;
              case "AKUZ.CDA_VACCINE":
                // AKUZ.CDA_VACCINE opens the VIMIS vaccine form with no context check.
                form = new VimisCdaVaccineForm();
                break;
              case "AKUZ.CDA_DOCUMENT_COUPON_SPACARD":
                form = new CdaDocumentCouponSpacardForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_COUPON_SPACARD":
                form = new CdaSectionDocinfoCouponSpacardForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_DIAGNOSIS":
                form = new CdaSectionDngDiagnosisForm();
                break;
              case "AKUZ.CDA_DGN_CONCOMINANT_DISEASE":
                form = new CdaDgnConcominantDiseasesForm();
                break;
              case "AKUZ.CDA_DGN_EST_CONCOMINANT_DISEASE":
                form = new CdaDgnEstConcominantDiseasesForm();
                break;
              case "AKUZ.CDA_SECTION_TREATMENT_INFO":
                form = new CdaSectionTreatmentInfoForm();
                break;
              case "AKUZ.CDA_SECTION_TREATMENT_RECOMMEND":
                form = new CdaSectionTreatmentRecommendForm();
                break;
              case "AKUZ.CDA_DOCUMENT_CHEMICAL_POISONING":
                form = new CdaDocumentChemicalPoisoningForm();
                break;
              case "AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING":
                form = new CdaDocumentNeonatalScreeningForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_CHEMICAL_POISONING":
                form = new CdaSectionDocinfoChemicalPoisoningForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_CHEMICAL_POISONING":
                form = new CdaSectionDgnChemicalPoisoningForm();
                break;
              case "AKUZ.CDA_SECTION_DEATH_CHEM_POISON":
                form = new CdaSectionDeathChemPoisonForm();
                break;
              case "AKUZ.CDA_DOC_ADOPT_MED_EXAMINATION":
                form = new CdaDocAdoptMedExaminationForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_ADOPT_MED_EXAM":
                form = new CdaSectionDocinfoAdoptMedExamForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM":
                form = new CdaSectionLinkdocksAdoptMedExamForm();
                break;
              case "AKUZ.CDA_LINKDOCS_ADOPT_MED_EXAM":
                form = new CdaLinkdocsAdoptMedExamForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS_V2":
                form = new CdaDiagnosisV2Form();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE_V2":
                form = new CdaMedicalServiceV2Form();
                break;
              case "AKUZ.CDA_RELATED_DOCUMENT_DETAILS":
                form = new CdaRelatedDocumentDetailsForm();
                break;
              case "AKUZ.CDA_SECTION_DIAGNOSIS":
                form = new CdaSectionDiagnosisForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_PROTOCOLV2":
                form = new CdaSectionDocinfoProtocolv2Form();
                break;
              case "AKUZ.CDA_SECTION_HIGHTECH_CARE":
                form = new CdaSectionHightechCareForm();
                break;
              case "AKUZ.CDA_SECTION_LINKED_DOCS":
                form = new CdaSectionLinkedDocsForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_PROVIDED":
                form = new CdaSectionServicesProvidedForm();
                break;
              case "AKUZ.CDA_SECTION_SPECIALIZED_CARE":
                form = new CdaSectionSpecializedCareForm();
                break;
              case "AKUZ.CDA_SECTION_DOCUMENT_INFORMATION":
                form = new CdaSectionDocumentInformationForm();
                break;
              case "AKUZ.CDA_SECTION_VETERAN_BENEFITS":
                form = new CdaSectionVeteranBenefitsForm();
                break;
              case "AKUZ.CDA_VETERAN_LINKDOCS":
                form = new CdaVeteranLinkdocsForm();
                break;
              case "AKUZ.CDA_NAME_REC_PROSTHESIS":
                form = new CdaNameRecProsthesisForm();
                break;
              case "AKUZ.CDA_PREFERENTIAL_CATEGORY_INFO":
                form = new CdaPreferentialCategoryInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_INDICATIONS":
                form = new CdaSectionDocinfoIndicationsForm();
                break;
              case "AKUZ.CDA_SECTION_CHILD_DGN":
                form = new CdaSectionChildDgnForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CHILD":
                form = new CdaSectionLinkdocsChildForm();
                break;
              case "AKUZ.INFORMATION_EDUCATIONAL_INSTITUTION":
                form = new InformationEducationalInstitutionForm();
                break;
              case "AKUZ.ORGANIZATION_CONTACTS":
                form = new OrganizationContactsForm();
                break;
              case "AKUZ.CDA_SECTION_ELDERLY_DOCINFO":
                form = new CdaSectionElderlyDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_ELDERLY":
                form = new CdaSectionLinkdocsElderlyForm();
                break;
              case "AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY":
                form = new CdaRestrictionsVitalActivityForm();
                break;
              case "AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO":
                form = new CdaPostvaccinationComplicationsDocinfoForm();
                break;
              case "AKUZ.CDA_POSTVACCINATION_LINKDOCS":
                form = new CdaPostvaccinationLinkdocsForm();
                break;
              case "AKUZ.CDA_POSTVACCINATION_LINKDOCS_DETAIL":
                form = new CdaPostvaccinationLinkdocsDetailForm();
                break;
              case "AKUZ.CDA_LINKDOCS_INFORMATION":
                form = new CdaLinkdocsInformationForm();
                break;
              case "AKUZ.CDA_SECTION_MEDICAL_REPORT_DOCINFO":
                form = new CdaSectionMedicalReportDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_MEDICAL_REPORT_LINKDOCS":
                form = new CdaSectionMedicalReportLinkdocsForm();
                break;
              case "AKUZ.CDA_SECTION_PSYCHO_EXAMINATION":
                form = new CdaSectionPsychoExaminationForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_DOCINFO":
                form = new CdaSectionDriverLicenseDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO":
                form = new CdaSectionDriverLicenseExaminfoForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_EXAMINFO_DETAIL":
                form = new CdaSectionDriverLicenseExaminfoDetailForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINSTR":
                form = new CdaSectionDriverLicenseResinstrForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESLAB":
                form = new CdaSectionDriverLicenseReslabForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB":
                form = new CdaSectionDriverResearchReslabForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL":
                form = new CdaSectionDriverResearchReslabDetailForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL":
                form = new CdaSectionDriverReslabParamDetailForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_CATINFO":
                form = new CdaSectionDriverLicenseCatinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESINFO":
                form = new CdaSectionDriverLicenseResinfoForm();
                break;
              case "AKUZ.CDA_CLINICAL_SCALE_INFO":
                form = new CdaClinicalScaleInfoForm();
                break;
              case "AKUZ.CDA_CLINICAL_SCALE_PARAMETER":
                form = new CdaClinicalScaleParameterForm();
                break;
              case "AKUZ.CDA_IDENTIFIED_PATH":
                form = new CdaIdentifiedPathForm();
                break;
              case "AKUZ.CDA_INDICATION_NOSOLOGICAL_UNIT":
                // The indication's diagnosis-info section decides the form. When it links to a
                // document inspection, the docinspect variant opens. The direct cast means the
                // object must be CDA_INDICATION_NOSOLOGICAL_UNIT.
                if (((CDA_INDICATION_NOSOLOGICAL_UNIT)data).CdaSectionDiagnosisInfo.CdaDocinspect != null)
                  form = new CdaIndicationNosologicalUnitDocinspectForm();
                else
                  form = new CdaIndicationNosologicalUnitForm();
                break;
              case "AKUZ.CDA_INSTRUCTIONS_USE_DRUG":
                form = new CdaInstructionsUseDrugForm();
                break;
              case "AKUZ.CDA_LINKED_DOCUMENTS_INFO":
                form = new CdaLinkedDocumentsInfoForm();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE_INFO":
                form = new CdaMedicalServiceInfoForm();
                break;
              case "AKUZ.CDA_PRESCRIBED_DRUG_INFO":
                form = new CdaPrescribedDrugInfoForm();
                break;
              case "AKUZ.CDA_SECTION_APPOINTMENTS":
                form = new CdaSectionAppointmentsForm();
                break;
              case "AKUZ.CDA_SECTION_BLOOD_SYSTEM":
                form = new CdaSectionBloodSystemForm();
                break;
              case "AKUZ.CDA_SECTION_DIAGNOSIS_INFO":
                form = new CdaSectionDiagnosisInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DIGESTIVE_SYSTEM":
                form = new CdaSectionDigestiveSystemForm();
                break;
              case "AKUZ.CDA_SECTION_EXAMINATION_MEDICAL":
                form = new CdaSectionExaminationMedicalForm();
                break;
              case "AKUZ.CDA_SECTION_GENITOURINARY_SYSTEM":
                form = new CdaSectionGenitourinarySystemForm();
                break;
              case "AKUZ.CDA_SECTION_LINKED_DOCUMENTS":
                form = new CdaSectionLinkedDocumentsForm();
                break;
              case "AKUZ.CDA_SECTION_LOCAL_STATUS":
                form = new CdaSectionLocalStatusForm();
                break;
              case "AKUZ.CDA_SECTION_MEDICAL_INTERVENTIONS":
                form = new CdaSectionMedicalInterventionsForm();
                break;
              case "AKUZ.CDA_SECTION_MENTAL_STATUS":
                form = new CdaSectionMentalStatusForm();
                break;
              case "AKUZ.CDA_SECTION_MUSCULOSKELETAL_SYSTEM":
                form = new CdaSectionMusculoskeletalSystemForm();
                break;
              case "AKUZ.CDA_SECTION_NERVOUS_SYSTEM":
                form = new CdaSectionNervousSystemForm();
                break;
              case "AKUZ.CDA_SECTION_NONDRUG_TREATMENT":
                form = new CdaSectionNondrugTreatmentForm();
                break;
              case "AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT":
                form = new CdaSectionObjectiveAssessmentForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_DISEASE":
                form = new CdaSectionPatientAnamnesisDiseaseForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_ANAMNESIS_LIFE":
                form = new CdaSectionPatientAnamnesisLifeForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_COMPLAINTS":
                form = new CdaSectionPatientComplaintsForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_INFO":
                form = new CdaSectionPatientInfoForm();
                break;
              case "AKUZ.CDA_SECTION_PLANNED_EVENTS":
                form = new CdaSectionPlannedEventsForm();
                break;
              case "AKUZ.CDA_SECTION_PRESCRIBED_DRUGS":
                form = new CdaSectionPrescribedDrugsForm();
                break;
              case "AKUZ.CDA_SECTION_RESPIRATORY_SYSTEM":
                form = new CdaSectionRespiratorySystemForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_RENDERED":
                form = new CdaSectionServicesRenderedForm();
                break;
              case "AKUZ.CDA_SECTION_SKIN":
                form = new CdaSectionSkinForm();
                break;
              case "AKUZ.CDA_SECTION_STAGE_EPICRISIS":
                form = new CdaSectionStageEpicrisisForm();
                break;
              case "AKUZ.CDA_SECTION_SURVEY":
                form = new CdaSectionSurveyForm();
                break;
              case "AKUZ.CDA_SECTION_TREATMENT_PLAN":
                form = new CdaSectionTreatmentPlanForm();
                break;
              case "AKUZ.CDA_SECTION_VITAL_PARAMETERS":
                form = new CdaSectionVitalParametersForm();
                break;
              case "AKUZ.CDA_SPECIAL_INSTRUCTIONS_DRUG":
                form = new CdaSpecialInstructionsDrugForm();
                break;
              case "AKUZ.CDA_VITAL_PARAMETER_INFO":
                form = new CdaVitalParameterInfoForm();
                break;
              case "AKUZ.CDA_SECTION_BLOOD_DONATION_DOCINFO":
                form = new CdaSectionBloodDonationDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS":
                form = new CdaSectionBloodDonationLinkdocsForm();
                break;
              case "AKUZ.CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL":
                form = new CdaSectionBloodDonationLinkdocsDetailForm();
                break;
              case "AKUZ.CDA_LINKED_DOCS_IMM_INFO":
                form = new CdaLinkedDocsImmInfoForm();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE_CODE":
                form = new CdaMedicalServiceCodeForm();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE_CODING_IMM":
                form = new CdaMedicalServiceCodingImmForm();
                break;
              case "AKUZ.CDA_SECTION_IMMUNIZATION":
                form = new CdaSectionImmunizationForm();
                break;
              case "AKUZ.CDA_SECTION_LINKED_DOCS_IMM":
                form = new CdaSectionLinkedDocsImmForm();
                break;
              case "AKUZ.CDA_SECTION_NONDRUG":
                form = new CdaSectionNondrugForm();
                break;
              case "AKUZ.CDA_SECTION_VITAL":
                form = new CdaSectionVitalForm();
                break;
              case "AKUZ.CDA_VITALS":
                form = new CdaVitalsForm();
                break;
              case "AKUZ.CDA_TALRAFEN_PARAMETER":
                form = new CdaTalrafenParameterForm();
                break;
              case "AKUZ.CDA_SECTION_DOCUMENT_INFORMATION_CIVIL":
                form = new CdaSectionDocumentInformationCivilForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_CIVIL":
                form = new CdaSectionLinkdocsCivilForm();
                break;
              case "AKUZ.CDA_LINKDOCS_CIVIL":
                form = new CdaLinkdocsCivilForm();
                break;
              case "AKUZ.CDA_SECTION_KID_SANATORY_CARD_DOCINFO":
                form = new CdaSectionKidSanatoryCardDocinfoForm();
                break;
              case "AKUZ.CDA_SECTION_KID_SANATORY_CARD_DGN":
                form = new CdaSectionKidSanatoryCardDgnForm();
                break;
              case "AKUZ.CDA_SECTION_KID_SANATORY_CARD_SUM":
                form = new CdaSectionKidSanatoryCardSumForm();
                break;
              case "AKUZ.CDA_SECTION_KID_SANATORY_CARD_RECTREAT":
                form = new CdaSectionKidSanatoryCardRectreatForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_ANAM":
                form = new CdaSectionOncConsAnamForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_PATOBJ":
                form = new CdaSectionOncConsPatobjForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_SCORES":
                form = new CdaSectionOncConsScoresForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SCORES_DETAIL":
                form = new CdaOncConsScoresDetailForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SCORES_DETAIL_PARAM":
                form = new CdaOncConsScoresDetailParamForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_PROC":
                form = new CdaSectionOncConsProcForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RESCONS":
                form = new CdaSectionOncConsResconsForm();
                break;
              case "AKUZ.CDA_ONC_CONS_RESCONS_DETAIL":
                form = new CdaOncConsResconsDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RESINSTR":
                form = new CdaSectionOncConsResinstrForm();
                break;
              case "AKUZ.CDA_ONC_CONS_RESINSTR_DETAIL":
                form = new CdaOncConsResinstrDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RESLAB":
                form = new CdaSectionOncConsReslabForm();
                break;
              case "AKUZ.CDA_ONC_CONS_RESLAB_DETAIL":
                form = new CdaOncConsReslabDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_GISTRESULT":
                form = new CdaSectionOncConsGistresultForm();
                break;
              case "AKUZ.CDA_ONC_CONS_GISTRESULT_DETAIL":
                form = new CdaOncConsGistresultDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_SUR":
                form = new CdaSectionOncConsSurForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SUR_DETAIL":
                form = new CdaOncConsSurDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_SUM":
                form = new CdaSectionOncConsSumForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SUM_DETAIL":
                form = new CdaOncConsSumDetailForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SUM_DETAIL_COMPL":
                form = new CdaOncConsSumDetailComplForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_CONSILIUM":
                form = new CdaSectionOncConsConsiliumForm();
                break;
              case "AKUZ.CDA_ONC_CONS_OPINION":
                form = new CdaOncConsOpinionForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_DGN":
                form = new CdaSectionOncConsDgnForm();
                break;
              case "AKUZ.CDA_ONC_CONS_DGN_DETAIL":
                form = new CdaOncConsDgnDetailForm();
                break;
              case "AKUZ.CDA_ONC_CONS_TUMOR_TOPOGRAPHY":
                form = new CdaOncConsTumorTopographyForm();
                break;
              case "AKUZ.CDA_ONC_CONS_ANAT_LOC_TUMOR":
                form = new CdaOncConsAnatLocTumorForm();
                break;
              case "AKUZ.CDA_ONC_CONS_STAG_MAL_NEOPLASM":
                form = new CdaOncConsStagMalNeoplasmForm();
                break;
              case "AKUZ.CDA_ONC_CONS_STAG_PARAMS":
                form = new CdaOncConsStagParamsForm();
                break;
              case "AKUZ.CDA_ONC_CONS_TREATMENT_PARAM":
                form = new CdaOncConsTreatmentParamForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_DISPENSOBS":
                form = new CdaSectionOncConsDispensobsForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_REGIME":
                form = new CdaSectionOncConsRegimeForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RECTREAT":
                form = new CdaSectionOncConsRectreatForm();
                break;
              case "AKUZ.CDA_ONC_CONS_RECTREAT_DETAIL":
                form = new CdaOncConsRectreatDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RECEXAM":
                form = new CdaSectionOncConsRecexamForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_RECOTHER":
                form = new CdaSectionOncConsRecotherForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_SERVICES":
                form = new CdaSectionOncConsServicesForm();
                break;
              case "AKUZ.CDA_ONC_CONS_SERVICES_DETAIL":
                form = new CdaOncConsServicesDetailForm();
                break;
              case "AKUZ.CDA_SECTION_ONC_CONS_LINKDOCS":
                form = new CdaSectionOncConsLinkdocsForm();
                break;
              case "AKUZ.CDA_ONC_CONS_LINKDOCS_DETAIL":
                form = new CdaOncConsLinkdocsDetailForm();
                break;
              // Surgical-intervention sections, followed by the dropout static-card, ELMK report,
              // additional-exam and route-to-diagnostics entities.
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_PATINFO":
                form = new CdaSectionSurgInterventionPatinfoForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_BEFORESUR":
                form = new CdaSectionSurgInterventionBeforesurForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN":
                form = new CdaSectionSurgInterventionDgnForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_DGN_DETAIL":
                form = new CdaSurgInterventionDgnDetailForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_SCORES":
                form = new CdaSectionSurgInterventionScoresForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_SCORES_DETAIL":
                form = new CdaSurgInterventionScoresDetailForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_SCORES_PARAM":
                form = new CdaSurgInterventionScoresParamForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_SUR":
                form = new CdaSectionSurgInterventionSurForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL":
                form = new CdaSurgInterventionSurBiomaterialForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES":
                form = new CdaSurgInterventionsSurConsumablesForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_AFTERSUR":
                form = new CdaSectionSurgInterventionAftersurForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE":
                form = new CdaSectionSurgInterventionPrescribeForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_SERVICES":
                form = new CdaSectionSurgInterventionServicesForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_SERVICES_DETAIL":
                form = new CdaSurgInterventionServicesDetailForm();
                break;
              case "AKUZ.CDA_SECTION_SURG_INTERVENTION_LINKDOCS":
                form = new CdaSectionSurgInterventionLinkdocsForm();
                break;
              case "AKUZ.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL":
                form = new CdaSurgInterventionLinkdocsDetailForm();
                break;
              case "AKUZ.CDA_DROPOUT_PERSON_STATIC_CARD":
                form = new CdaDropoutPersonStaticCardForm();
                break;
              case "AKUZ.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS":
                form = new CdaDropoutEntranceConditionDiagnosForm();
                break;
              case "AKUZ.CDA_DROPOUT_STAY_DEPARTINFO":
                form = new CdaDropoutStayDepartinfoForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION":
                form = new CdaSectionDropoutEntranceConditionForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_PERSON_INFO":
                form = new CdaSectionDropoutPersonInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_STAY_INFO":
                form = new CdaSectionDropoutStayInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_SURGERY":
                form = new CdaSectionDropoutSurgeryForm();
                break;
              case "AKUZ.CDA_DROPOUT_SURGERY_LINK":
                form = new CdaDropoutSurgeryLinkForm();
                break;
              case "AKUZ.CDA_DROPOUT_VITALPARAM":
                form = new CdaDropoutVitalparamForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_VITALPARAM":
                form = new CdaSectionDropoutVitalparamForm();
                break;
              case "AKUZ.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION":
                form = new CdaSectionDropoutDischargeConditionForm();
                break;
              case "AKUZ.CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO":
                form = new CdaDropoutIncapacityCertificateInfoForm();
                break;
              case "AKUZ.CDA_DROPOUT_WORK_RELEASE_INFO":
                form = new CdaDropoutWorkReleaseInfoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK":
                form = new CdaSectionDocinfoReportForElmkForm();
                break;
              case "AKUZ.CDA_DOCINFO_PAST_INFECTIOUS_DISEASE":
                form = new CdaDocinfoPastInfectiousDiseaseForm();
                break;
              case "AKUZ.CDA_DOCINFO_PREVENTIVE_VACCINATION":
                form = new CdaDocinfoPreventiveVaccinationForm();
                break;
              case "AKUZ.CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK":
                form = new CdaSectionExaminfoReportForElmkForm();
                break;
              case "AKUZ.CDA_EXAMINFO_REPORT_FOR_ELMK":
                form = new CdaExaminfoReportForElmkForm();
                break;
              case "AKUZ.CDA_SECTION_RESINSTR_REPORT_FOR_ELMK":
                form = new CdaSectionResinstrReportForElmkForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_REPORT_FOR_ELMK":
                form = new CdaSectionReslabReportForElmkForm();
                break;
              case "AKUZ.CDA_RESLAB_REPORT_FOR_ELMK":
                form = new CdaReslabReportForElmkForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_ADDITIONALEXAM":
                form = new CdaSectionDocinfoAdditionalexamForm();
                break;
              case "AKUZ.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM":
                form = new CdaSectionAddexaminfoAdditionalexamForm();
                break;
              case "AKUZ.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM":
                form = new CdaAddexaminfoEventinfoAdditionalexamForm();
                break;
              case "AKUZ.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM":
                form = new CdaEventinfoAddexameventAdditionalexamForm();
                break;
              case "AKUZ.CDA_ADDEXAMEVENT_ADDITIONALEXAM":
                form = new CdaAddexameventAdditionalexamForm();
                break;
              case "AKUZ.CDA_SECTION_CONSENT_ADDITIONALEXAM":
                form = new CdaSectionConsentAdditionalexamForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_MEDCERTIFICATE":
                form = new CdaSectionDocinfoMedcertificateForm();
                break;
              case "AKUZ.CDA_OTHER_INFORMATION_MEDCERTIFICATE":
                form = new CdaOtherInformationMedcertificateForm();
                break;
              case "AKUZ.CDA_IMMUNBIOLDRUG_MEDCERTIFICATE":
                form = new CdaImmunbioldrugMedcertificateForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_ELECTRMEDDOC":
                form = new CdaSectionVitalparamElectrmeddocForm();
                break;
              case "AKUZ.CDA_SECTION_SCOPORG_ROUTTODIAG":
                form = new CdaSectionScoporgRouttodiagForm();
                break;
              case "AKUZ.CDA_SECTION_SPECIMENS_ROUTTODIAG":
                form = new CdaSectionSpecimensRouttodiagForm();
                break;
              case "AKUZ.CDA_SPECIMENS_ROUTTODIAG":
                form = new CdaSpecimensRouttodiagForm();
                break;
              case "AKUZ.CDA_SECTION_BIOFACTOR_ROUTTODIAG":
                form = new CdaSectionBiofactorRouttodiagForm();
                break;
              case "AKUZ.CDA_BIOFACTOR_ROUTTODIAG":
                form = new CdaBiofactorRouttodiagForm();
                break;
              case "AKUZ.CDA_BIO_FACTOR_ROUTTODIAG":
                form = new CdaChildBioFactorRouttodiagForm();
                break;
              case "AKUZ.CDA_SECTION_EPIDEM_ROUTTODIAG":
                form = new CdaSectionEpidemRouttodiagForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_ROUTTODIAG":
                form = new CdaSectionPatientRouttodiagForm();
                break;
              case "AKUZ.CDA_REPRESENTATIVE_ROUTTODIAG":
                form = new CdaRepresentativeRouttodiagForm();
                break;
              case "AKUZ.CDA_CONTACT_ROUTTODIAG":
                form = new CdaContactRouttodiagForm();
                break;
              case "AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG":
                form = new CdaIdentificationDocumentRouttodiagForm();
                break;
              case "AKUZ.CDA_AUTHORITY_DOC_ROUTTODIAG":
                form = new CdaAuthorityDocRouttodiagForm();
                break;
              case "AKUZ.CDA_SECTION_PATINFO_DOCINSPECT":
                form = new CdaSectionPatinfoDocinspectForm();
                break;
              case "AKUZ.CDA_FIRST_DIAG_INDIC_NOS_UNIT":
                form = new CdaFirstDiagIndicNosUnitForm();
                break;
              case "AKUZ.CDA_ADD_INF_INDIC_NOS_UNIT":
                form = new CdaAddInfIndicNosUnitForm();
                break;
              case "AKUZ.CDA_DEFEKT_DOG_AUTOPSY":
                form = new CdaDefektDogAutopsyForm();
                break;
              case "AKUZ.CDA_DEFEKT_GOS_AUTOPSY":
                form = new CdaDefektGosAutopsyForm();
                break;
              case "AKUZ.CDA_DIAGN_UKAZ_AUTOPSY":
                form = new CdaDiagnUkazAutopsyForm();
                break;
              case "AKUZ.CDA_DOPOLN_ISS_AUTOPSY":
                form = new CdaDopolnIssAutopsyForm();
                break;
              case "AKUZ.CDA_PRICHIN_SM_AUTOPSY":
                form = new CdaPrichinSmAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_ABDOMEN_AUTOPSY":
                // The body-system autopsy sections share CdaSectionSystemsBodyAutopsyForm:
                // abdomen, body exam, cardiovascular, cranium, digestion, endocrine,
                // hematopoietic, musculoskeletal, respiratory, thorax and urogenital. A change to
                // that form affects each of these sections.
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_AUTOPSYRESINFO_AUTOPSY":
                form = new CdaSectionAutopsyresinfoAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_AUTOPSY_AUTOPSY":
                form = new CdaSectionAutopsyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_BODYEXAM_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_CARDIOVASCULAR_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_CLAEPICRISIS_AUTOPSY":
                form = new CdaSectionClaepicrisisAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_CRANIUM_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DEADPATINFO_AUTOPSY":
                form = new CdaSectionDeadpatinfoAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_AUTOPSY":
                form = new CdaSectionDgnAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DIGESTION_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_AUTOPSY":
                form = new CdaSectionDocinfoAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_ENDOCRINE_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_HEMATOPOIETIC_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_PATHANATDGN_END_AUTOPSY":
                // The END and PRED pathoanatomical diagnosis sections share one form.
                form = new CdaSectionPathanatdgnAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_PATHANATDGN_PRED_AUTOPSY":
                form = new CdaSectionPathanatdgnAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_RESPIRATORY_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_THORAX_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_UROGENITAL_AUTOPSY":
                form = new CdaSectionSystemsBodyAutopsyForm();
                break;
              case "AKUZ.CDA_SVEDEN_MAT_AUTOPSY":
                form = new CdaSvedenMatAutopsyForm();
                break;
              case "AKUZ.CDA_SVEDEN_VIT_AUTOPSY":
                form = new CdaSvedenVitAutopsyForm();
                break;
              case "AKUZ.CDA_VITALJN_PA_AUTOPSY":
                form = new CdaVitaljnPaAutopsyForm();
                break;
              case "AKUZ.CDA_VZYATI_MAT_AUTOPSY":
                form = new CdaVzyatiMatAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_AUTOPSY":
                form = new CdaSectionLinkdocsAutopsyForm();
                break;
              case "AKUZ.CDA_SVEDEN_SVY_AUTOPSY":
                form = new CdaSvedenSvyAutopsyForm();
                break;
              case "AKUZ.CDA_PROCHI_VAZ_AUTOPSY":
                form = new CdaProchiVazAutopsyForm();
                break;
              case "AKUZ.CDA_PROVED_OPER_VMESHAT_AUTOPSY":
                form = new CdaProvedOperVmeshatAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_NOT_IDENTIFIED":
                form = new CdaSectionDocinfoNotIdentifiedForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_TICKET":
                form = new CdaSectionDocinfoTicketForm();
                break;
              case "AKUZ.CDA_SECTION_ERDGN_TICKET":
                // The ERDGN and DGN ticket sections both open CdaDgnTicketForm.
                form = new CdaDgnTicketForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_TICKET":
                form = new CdaDgnTicketForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_TICKET":
                form = new CdaSectionSurTicketForm();
                break;
              case "AKUZ.CDA_SVEDEN_REZU_TICKET":
                form = new CdaSvedenRezuTicketForm();
                break;
              // Renmezo section and detail entities start here. Several read the "Owner" data
              // value because one entity can belong to different Renmezo documents.
              case "AKUZ.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO":
                form = new CdaSectionScoporgRefMedicalServiceRenmezoForm();
                break;
              case "AKUZ.CDA_MO_REFERRAL_RENMEZO":
                form = new CdaMORefRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_RENMEZO":
                form = new CdaSectionServicesRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_RENMEZO":
                form = new CdaSectionBenefitsRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_RENMEZO":
                // The owner form is tested before the context. A maternity discharge owner or a
                // KAS owner wins over the hospital-discharge context. With none of them, the
                // common Renmezo diagnosis form opens.
                var sectionDgnOwner = process.GetDataValue("Owner");
                if (sectionDgnOwner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)
                  form = new CdaSectionDgnMatherinityEpicrisisRenmezoForm();
                else if (sectionDgnOwner is CdaNorviNexForm)
                  form = new CdaSectionDgnNorviNexForm();
                else if (newGuid == "CdaHospitalDischargeEpicrisisRenmezoFormContext")
                  form = new CdaSectionEpicrisisDgnRenmezoForm();
                else
                  form = new CdaSectionDgnRenmezoForm();
                break;
              case "AKUZ.CDA_DGN_COMMON_RENMEZO":
                form = new CdaDgnRenmezoForm();
                break;
              case "AKUZ.CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO":
                // The "Owner" value is taken as AKUZDataForm, and then its own Owner is read. The
                // test therefore looks two levels up, for a KAS diagnosis section. Then the
                // newborn context is checked, and the default form is the last fallback.
                if (((PriteTra.UI.BaseForm)(process.GetDataValue("Owner") as AKUZDataForm)).Owner is CdaSectionDgnNorviNexForm)
                  form = new CdaDgnSpecifiedDegreeOfValidityNorviNexForm();
                else if (newGuid == "NewBornRenmezoContext")
                  form = new CdaDgnSpDegValNewBornRenmezoForm();
                else
                  form = new CdaDgnSpecifiedDegreeOfValidityRenmezoForm();
                break;
              case "AKUZ.CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO":
                form = new CdaFetusAdditionalInformationRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_REFERENCE_DOCS_RENMEZO":
                form = new CdaSectionReferenceDocsRenmezoForm();
                break;
              case "AKUZ.CDA_REFERENCE_DOC_RENMEZO":
                form = new CdaReferenceDocRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_RENMEZO":
                form = new CdaSectionDocinfoRenmezoForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO":
                form = new CdaInstrumentalResearchRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO":
                form = new CdaSectionInstrumentalResearchAdditionalDataRenmezoForm();
                break;
              case "AKUZ.CDA_FETUS_DATA_RENMEZO":
                form = new CdaFetusDataRenmezoForm();
                break;
              case "AKUZ.CDA_LABOROTORY_EMPLOYEE_RENMEZO":
                form = new CdaLaborotoryEmployeeRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SPECIMENS_RENMEZO":
                form = new CdaSectionSpecimensRenmezoForm();
                break;
              case "AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO":
                form = new CdaStudySampleInfoRenmezoForm();
                break;
              case "AKUZ.CDA_SAMPLE_DESC_RENMEZO":
                form = new CdaSampleDescRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_DOCINFO_DISPANSERISATION":
                form = new CdaSectionDocinfoDispanserisationForm();
                break;
              case "AKUZ.CDA_SECTION_DSP_PAYMENT_SOURCE":
                form = new CdaSectionDspPaymentSourceForm();
                break;
              case "AKUZ.CDA_SECTION_RISKFACTOR":
                form = new CdaSectionRiskfactorForm();
                break;
              case "AKUZ.CDA_SECTION_REFERRAL":
                form = new CdaSectionReferralForm();
                break;
              case "AKUZ.CDA_PATIENT_DOCUMENT":
                form = new CdaDispPatientDocumentForm();
                break;
              case "AKUZ.CDA_REFERRAL_ISSUED":
                form = new CdaReferralIssuedForm();
                break;
              case "AKUZ.CDA_DETECTED_DIAGNOSIS":
                form = new CdaDetectedDiagnosisForm();
                break;
              case "AKUZ.CDA_SCALE_ESTIMATION":
                form = new CdaScaleEstimationForm();
                break;
              case "AKUZ.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO":
                form = new CdaBloodTypeRhesusAffilationRenmezoForm();
                break;
              case "AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO":
                form = new CdaPreviousIllnessesRenmezoForm();
                break;
              case "AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO":
                form = new CdaPreviousPregnancyRenmezoForm();
                break;
              case "AKUZ.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO":
                form = new CdaPreviousPregnancyInfoRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_OBSTETRICANAMN_RENMEZO":
                form = new CdaSectionObstetricanamnRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO":
                form = new CdaSectionConsultDocGynaecolRenmezoForm();
                break;
              case "AKUZ.CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO":
                form = new CdaFetusAddInfoConsPrRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_RENMEZO":
                form = new CdaSectionResinfoRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_IMM_RENMEZO":
                form = new CdaSectionImmRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_ANALYSERS_RENMEZO":
                form = new CdaSectionAnalysersRenmezoForm();
                break;
              case "AKUZ.CDA_CONSUMABLES_RENMEZO":
                form = new CdaConsumablesRenmezoForm();
                break;
              case "AKUZ.CDA_ANALYSER_RENMEZO":
                form = new CdaAnalyserRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_RENMEZO":
                form = new CdaSectionReslabRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_RESEARCH_RENMEZO":
                form = new CdaLabResearchRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_PARAMETER_RENMEZO":
                form = new CdaLabParameterRenmezoForm();
                break;
              case "AKUZ.CDA_SERVICE_RENMEZO":
                form = new CdaServiceRenmezoForm();
                break;
              case "AKUZ.CDA_FINAL_DGN_RENMEZO":
                // Inside a KAS diagnosis section, the common Renmezo diagnosis form is used. The
                // break leaves the switch at once.
                if (process.GetDataValue("Owner") is CdaSectionDgnNorviNexForm)
                {
                  form = new CdaDgnRenmezoForm();
                  break;
                }
                // Only a new record opened under the exact context string, trailing space
                // included, gets DgnType preset to 1. Existing records keep their stored type.
                if (newGuid == "FinalDgnContext " && data.IsNew)
                  ((CDA_FINAL_DGN_RENMEZO)data).DgnType.Value = 1;
                form = new CdaFinalDgnRenmezoForm();
                break;
              case "AKUZ.CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO":
                form = new CdaFinalDgnConcomitantPathologyRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_HOSP_RENMEZO":
                form = new CdaSectionHospRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_STATEADM_RENMEZO":
                form = new CdaSectionStateadmRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO":
                form = new CdaSectionVitalparamEpicrisisRenmezoForm();
                break;
              case "AKUZ.CDA_VP_IN_SECTION_RENMEZO":
                form = new CdaVpInSectionRenmezoForm();
                break;
              case "AKUZ.CDA_VP_RENMEZO":
                var vpRenmezo = (CDA_VP_RENMEZO)data;
                // A vital parameter whose section chain reaches a KAS document opens the KAS form,
                // unless the context is "NewbornKAS". A missing section, or a section with no KAS
                // link, gives the standard Renmezo form.
                if (vpRenmezo.CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo != null && vpRenmezo.CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo.CdaNorviNex != null && newGuid != "NewbornKAS")
                  form = new CdaVpNorviNexForm();
                else
                  form = new CdaVpRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESINSTR_RENMEZO":
                form = new CdaSectionResinstrRenmezoForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO":
                form = new CdaInstrumentalResearchResinstrRenmezoForm();
                break;
              case "AKUZ.CDA_EXECUTOR_RENMEZO":
                form = new CdaExecutorRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_ALL_RENMEZO":
                form = new CdaSectionAllRenmezoForm();
                break;
              case "AKUZ.CDA_PATHOLOGICAL_REACTION_RENMEZO":
                form = new CdaPathologicalReactionRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO":
                form = new CdaSectionReslabEpicrisisRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_RESEARCH_EPICRISIS_RENMEZO":
                form = new CdaLabResearchEpicrisisRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_GROUP_RENMEZO":
                form = new CdaLabGroupRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_INDICATOR_RENMEZO":
                form = new CdaLabIndicatorRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESCONS_RENMEZO":
                form = new CdaSectionResconsRenmezoForm();
                break;
              case "AKUZ.CDA_CONS_RESULT_RENMEZO":
                form = new CdaConsResultRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_RENMEZO":
                form = new CdaSectionSurRenmezoForm();
                break;
              case "AKUZ.CDA_OPERATION_RENMEZO":
                form = new CdaOperationRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_PROCEDURE_RENMEZO":
                form = new CdaSectionProcedureRenmezoForm();
                break;
              case "AKUZ.CDA_PROCEDURE_RENMEZO":
                form = new CdaProcedureRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_RENMEZO":
                form = new CdaSectionLabodeliRenmezoForm();
                break;
              case "AKUZ.CDA_NEWBORN_RENMEZO":
                // A newborn entity opened from the consultation labour-and-delivery section gets
                // the consultation newborn form. Other owners get the general Renmezo newborn
                // form.
                if (process.GetDataValue("Owner") is CdaSectionLabodeliConsultRenmezoForm)
                  form = new CdaNewbornConsultationRenmezoForm();
                else
                  form = new CdaNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SCORES_LABODELI_RENMEZO":
                form = new CdaSectionScoresLabodeliRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO":
                form = new CdaSectionReslabMatherinityRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_RESEARCH_MATHERINITY_RENMEZO":
                form = new CdaLabResearchMatherinityRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_GROUP_MATHERINITY_RENMEZO":
                form = new CdaLabGroupMatherinityRenmezoForm();
                break;
              case "AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO":
                form = new CdaLabIndicatorBloodRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_HOSP_NEWBORN_RENMEZO":
                form = new CdaSectionHospNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_CONSULT_RENMEZO":
                var labodeliConsultOwner = process.GetDataValue("Owner");
                form = new CdaSectionLabodeliConsultRenmezoForm();
                // Only when the owner is the hospital discharge epicrisis form is this section
                // fixed at 500×105, with equal minimum and maximum so it cannot be resized. Other
                // owners get the form's own size.
                if (labodeliConsultOwner is CdaHospitalDischargeEpicrisisRenmezoForm)
                {
                  ((AKUZDataForm)form).MinimumSize = new System.Drawing.Size(500, 105);
                  ((AKUZDataForm)form).MaximumSize = new System.Drawing.Size(500, 105);
                  ((AKUZDataForm)form).Size = new System.Drawing.Size(500, 105);
                }
                break;
              case "AKUZ.CDA_SECTION_STATEDIS_RENMEZO":
                form = new CdaSectionStatedisRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_CRITPERCON_RENMEZO":
                form = new CdaSectionCritperconRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_CRITPERCONDEST_RENMEZO":
                form = new CdaSectionCritpercondestRenmezoForm();
                break;
              // The KAS scores, surgery, consultation, research and newborn entities all open
              // NorviNex-named forms.
              case "AKUZ.CDA_SECTION_SCORES_KAS_RENMEZO":
                form = new CdaSectionScoresNorviNexForm();
                break;
              case "AKUZ.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO":
                form = new CdaClinicalScaleParameterRenmezoForm();
                break;
              case "AKUZ.CDA_PROGNOSTIC_SCALE_RENMEZO":
                form = new CdaPrognosticScaleRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_STATE_RENMEZO":
                form = new CdaSectionStateRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SUM_RENMEZO":
                form = new CdaSectionSumRenmezoForm();
                break;
              case "AKUZ.CDA_VASOPRESSOR_DRUG":
                form = new CdaVasopressorDrugForm();
                break;
              case "AKUZ.CDA_MEDICAMENT_RENMEZO":
                form = new CdaMedicamentRenmezoForm();
                break;
              case "AKUZ.CDA_NON_MEDICAMENT_RENMEZO":
                form = new CdaNonMedicamentRenmezoForm();
                break;
              case "AKUZ.CDA_BLOOD_COMPONENT_RENMEZO":
                form = new CdaBloodComponentRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_KAS_RENMEZO":
                form = new CdaSectionSurNorviNexForm();
                break;
              case "AKUZ.CDA_OPERATION_KAS_RENMEZO":
                form = new CdaOperationNorviNexForm();
                break;
              // Three KAS diagnosis entity names share CdaDgnNorviNexForm.
              case "AKUZ.CDA_OPERATION_DGN_KAS_RENMEZO":
              case "AKUZ.CDA_DGN_CONSULTATION_KAS_RENMEZO":
              case "AKUZ.CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO":
                form = new CdaDgnNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_DISTPERCONSACT_RENMEZO":
                form = new CdaSectionDistperconsactRenmezoForm();
                break;
              case "AKUZ.CDA_VISITING_TEAM_ACTIONS_RENMEZO":
                form = new CdaVisitingTeamActionsRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_TELCONSULT_RENMEZO":
                form = new CdaSectionTelconsultRenmezoForm();
                break;
              case "AKUZ.CDA_SECTION_RESCONS_KAS_RENMEZO":
                form = new CdaSectionResconsNorviNexForm();
                break;
              case "AKUZ.CDA_CONSULTATION_KAS_RENMEZO":
                form = new CdaConsultationNorviNexForm();
                break;
              // Three KAS service entity names share CdaServiceNorviNexForm.
              case "AKUZ.CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO":
              case "AKUZ.CDA_CONSULTATION_SERVICE_KAS_RENMEZO":
              case "AKUZ.CDA_RESLAB_SERVICE_KAS_RENMEZO":
                form = new CdaServiceNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_KAS_RENMEZO":
                form = new CdaSectionResinfoNorviNexForm();
                break;
              case "AKUZ.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO":
                form = new CdaInstrumentalResearchNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_RESLAB_KAS_RENMEZO":
                form = new CdaSectionReslabNorviNexForm();
                break;
              case "AKUZ.CDA_LAB_RESEARCH_KAS_RENMEZO":
                form = new CdaLabResearchNorviNexForm();
                break;
              case "AKUZ.CDA_LAB_PARAMETER_KAS_RENMEZO":
                form = new CdaLabParameterNorviNexForm();
                break;
              case "AKUZ.CDA_STUDIED_MAT_INFO_KAS_RENMEZO":
                form = new CdaStudiedMatInfoNorviNexForm();
                break;
              case "AKUZ.CDA_SAMPLE_INFO_KAS_RENMEZO":
                form = new CdaSampleInfoNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO":
                form = new CdaSectionResinfoSummaryNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_DEATH_KAS_RENMEZO":
                form = new CdaSectionDeathNorviNexForm();
                break;
              case "AKUZ.CDA_SECTION_LABODELI_KAS_RENMEZO":
                form = new CdaSectionLabodeliNorviNexForm();
                break;
              case "AKUZ.CDA_NEWBORN_KAS_RENMEZO":
                form = new CdaNewbornNorviNexForm();
                break;
              // Newborn Renmezo detail entities, each with its own form.
              case "AKUZ.CDA_DGN_NEWBORN_RENMEZO":
                form = new CdaDgnNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_IMM_NEWBORN_RENMEZO":
                form = new CdaImmNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_EPICRISIS_NEWBORN_DEPARTMENTS":
                form = new CdaEpicrisisNewbornDepartmentsForm();
                break;
              case "AKUZ.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO":
                form = new CdaPathologicalReactionsNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_PROCEDURE_NEWBORN_RENMEZO":
                form = new CdaProcedureNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_RESCONS_NEWBORN_RENMEZO":
                form = new CdaResconsNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_RESINSTR_NEWBORN_RENMEZO":
                form = new CdaResinstrNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_RESLAB_NEWBORN_RENMEZO":
                form = new CdaReslabNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SCORES_LABODELI_NEWBORN_RENMEZO":
                form = new CdaScoresLabodeliNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SERVICES_NEWBORN_RENMEZO":
                form = new CdaServicesNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SUM_NEWBORN_RENMEZO":
                form = new CdaSumNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_SUR_NEWBORN_RENMEZO":
                form = new CdaSurNewbornRenmezoForm();
                break;
              case "AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO":
                form = new CdaVitalparamNewbornRenmezoForm();
                break;
              // Onko section and detail entities begin here and continue to the retro-data
              // entries.
              case "AKUZ.CDA_ONKO_BIO_MATERIAL":
                form = new CdaOnkoBioMaterialForm();
                break;
              case "AKUZ.CDA_ONKO_DGN":
                form = new CdaOnkoDgnForm();
                break;
              case "AKUZ.CDA_ONKO_CODE_DGN":
                form = new CdaOnkoCodeDgnForm();
                break;
              case "AKUZ.CDA_ONKO_CODE_DGN_FINAL":
                form = new CdaOnkoCodeDgnFinalForm();
                break;
              case "AKUZ.CDA_ONKO_REFERENCE_DOC":
                form = new CdaOnkoReferenceDocForm();
                break;
              case "AKUZ.CDA_ONKO_SCOPORG_SERVICE_LINK":
                form = new CdaOnkoScoporgServiceLinkForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_BIO_MATERIAL_TAKING":
                form = new CdaOnkoSectionBioMaterialTakingForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DGN":
                form = new CdaOnkoSectionDgnForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_ANAM":
                form = new CdaOnkoSectionAnamForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG":
                form = new CdaOnkoSectionPatientappealsmedorgForm();
                break;
              case "AKUZ.CDA_ONKO_PATIENTAPPEALSMEDORG":
                form = new CdaOnkoPatientappealsmedorgForm();
                break;
              case "AKUZ.CDA_PATIENTAPPEALSMEDORG_CHILD":
                form = new CdaPatientappealsmedorgChildForm();
                break;
              case "AKUZ.CDA_ONKO_PROC":
                form = new CdaOnkoProcForm();
                break;
              case "AKUZ.CDA_SIGNSTUD_ONKO":
                form = new CdaSignstudOnkoForm();
                break;
              case "AKUZ.CDA_UNDERLYING_DISEASE_ONKO":
                form = new CdaUnderlyingDiseaseOnkoForm();
                break;
              case "AKUZ.CDA_UNDERLYING_DISEASE_CHILD":
                form = new CdaUnderlyingDiseaseChildForm();
                break;
              case "AKUZ.CDA_OTHER_DISEASE_ONKO":
                form = new CdaOtherDiseaseOnkoForm();
                break;
              case "AKUZ.CDA_RESLAB_ONKO":
                form = new CdaReslabOnkoForm();
                break;
              case "AKUZ.CDA_RESLAB_ONKO_CHILD":
                form = new CdaReslabOnkoChildForm();
                break;
              case "AKUZ.CDA_SAMPLE_INFO_ONKO":
                form = new CdaSampleInfoOnkoForm();
                break;
              case "AKUZ.CDA_LAB_PARAMETER_ANALYSER":
                form = new CdaLabParameterAnalyserForm();
                break;
              case "AKUZ.CDA_MED_SERVICE_ONKO":
                form = new CdaMedServiceOnkoForm();
                break;
              case "AKUZ.CDA_GISTRESULT_ONKO":
                // The onko histology result reuses DepartinfoProcGistresultForm from the
                // patient-route group.
                form = new DepartinfoProcGistresultForm();
                break;
              case "AKUZ.CDA_GISTRESULT_MAIN_ONKO":
                form = new CdaGistresultMainOnkoForm();
                break;
              case "AKUZ.CDA_ONKO_SUM":
                form = new CdaOnkoSumForm();
                break;
              case "AKUZ.CDA_DRUG_INSTRUCTION_INFO_ONKO":
                form = new CdaDrugInstructionInfoOnkoForm();
                break;
              case "AKUZ.CDA_DRUG_ONKO":
                form = new CdaDrugOnkoForm();
                break;
              case "AKUZ.CDA_DRUG_INSTRUCTION_ONKO":
                form = new CdaDrugInstructionOnkoForm();
                break;
              case "AKUZ.CDA_LAB_PARAMETER_ONKO":
                form = new CdaLabParameterOnkoForm();
                break;
              case "AKUZ.CDA_RESINFO_SIGNSTUD":
                form = new CdaResinfoSignstudForm();
                break;
              case "AKUZ.CDA_PATHOLOGIES_SIGNSTUD":
                // The signstud pathologies entity reuses CdaPatientappealsmedorgChildForm, the
                // same form as the patient-appeals child entity above.
                form = new CdaPatientappealsmedorgChildForm();
                break;
              case "AKUZ.CDA_DGN_ONKO_PROC":
                form = new CdaDgnOnkoProcForm();
                break;
              case "AKUZ.CDA_EQUIPMENT_SIGNSTUD":
                form = new CdaEquipmentSignstudForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DIRECTION_INFO":
                form = new CdaOnkoSectionDirectionInfoForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_REFERENCE_DOCS":
                form = new CdaOnkoSectionReferenceDocsForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SCOPORG":
                form = new CdaOnkoSectionScoporgForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_TREATMENT_INFO":
                form = new CdaOnkoSectionTreatmentInfoForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_CONSULTATION_PURPOSE":
                form = new CdaOnkoSectionConsultationPurposeForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_INFORMATION":
                form = new CdaOnkoSectionInformationForm();
                break;
              case "AKUZ.CDA_ONKO_INFORMATION_USED_EQUIPMENT":
                form = new CdaOnkoInformationUsedEquipmentForm();
                break;
              case "AKUZ.CDA_SECTION_CONCILIUM_MEMBERS":
                form = new CdaSectionConciliumMembersForm();
                break;
              case "AKUZ.CDA_CONCILIUM_MEMBER":
                form = new CdaConciliumMemberForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL":
                form = new CdaOnkoSectionConsiliumProtocolForm();
                break;
              case "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT":
                form = new CdaOnkoConciliumProtocolPlannedTreatmentForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SOCANAM":
                form = new CdaOnkoSectionSocanamForm();
                break;
              case "AKUZ.CDA_ONKO_SOCANAM_BENEFIT":
                form = new CdaOnkoSocanamBenefitForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION":
                form = new CdaOnkoSectionDispansaryObservationForm();
                break;
              case "AKUZ.CDA_ONKO_CHEMOTHERAPY_CYCLE":
                form = new CdaOnkoChemotherapyCycleForm();
                break;
              case "AKUZ.CDA_ONKO_HORMONE_THERAPY_DESCRIPTION":
                form = new CdaOnkoHormoneTherapyDescriptionForm();
                break;
              case "AKUZ.CDA_ONKO_RADIATION_THERAPY_METHOD":
                form = new CdaOnkoRadiationTherapyMethodForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SUM":
                form = new CdaOnkoSectionSumForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_CHEMOTHERAPY":
                form = new CdaOnkoSumChemotherapyForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY":
                form = new CdaOnkoSumHormoneTherapyForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY":
                form = new CdaOnkoSumRadiationTherapyForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_VMP":
                form = new CdaOnkoSumVmpForm();
                break;
              case "AKUZ.CDA_ONKO_SUR_OPERATION":
                form = new CdaOnkoSurOperationForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SUR":
                form = new CdaOnkoSectionSurForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK":
                form = new CdaOnkoSectionDispansaryObservationCheckForm();
                break;
              case "AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_CHECK":
                form = new CdaOnkoDispansaryObservationCheckForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD":
                form = new CdaOnkoSectionDispansaryObservationPeriodForm();
                break;
              case "AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD":
                form = new CdaOnkoDispansaryObservationPeriodForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_HOSP":
                form = new CdaOnkoSectionHospForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_STATEADM":
                form = new CdaOnkoSectionStateadmForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_STATEDIS":
                form = new CdaOnkoSectionStatedisForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SCORES":
                form = new CdaOnkoSectionScoresForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_PROC":
                form = new CdaOnkoSectionProcForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_EPICRISIS_DAILY":
                form = new CdaOnkoSectionEpicrisisDailyForm();
                break;
              case "AKUZ.CDA_ONKO_EPICRISIS_DAILY_DRUG_DOSE":
                form = new CdaOnkoEpicrisisDailyDrugDoseForm();
                break;
              case "AKUZ.CDA_ONKO_PROC_RESCONS":
                form = new CdaOnkoProcResconsForm();
                break;
              case "AKUZ.CDA_ONKO_RESCONS_SERVICE_LINK":
                form = new CdaOnkoResconsServiceLinkForm();
                break;
              case "AKUZ.CDA_ONKO_PROC_RESINSTR":
                form = new CdaOnkoProcResinstrForm();
                break;
              case "AKUZ.CDA_ONKO_RESINSTR_SERVICE_LINK":
                form = new CdaOnkoResinstrServiceLinkForm();
                break;
              case "AKUZ.CDA_ONKO_PROC_RESLAB":
                form = new CdaOnkoProcReslabForm();
                break;
              case "AKUZ.CDA_ONKO_RESLAB_INDICATOR":
                form = new CdaOnkoReslabIndicatorForm();
                break;
              case "AKUZ.CDA_ONKO_INDICATOR_RESULT":
                form = new CdaOnkoIndicatorResultForm();
                break;
              case "AKUZ.CDA_ONKO_INDICATOR_RESULT_EQUIPMENT":
                form = new CdaOnkoIndicatorResultEquipmentForm();
                break;
              case "AKUZ.CDA_ONKO_INDICATOR_RESULT_MATERIAL":
                form = new CdaOnkoIndicatorResultMaterialForm();
                break;
              case "AKUZ.CDA_ONKO_PROC_RESMOR":
                form = new CdaOnkoProcResmorForm();
                break;
              case "AKUZ.CDA_ONKO_RESMOR_SERVICE_LINK":
                form = new CdaOnkoResmorServiceLinkForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_RESMOR":
                form = new CdaOnkoSectionResmorForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_SERVICES":
                form = new CdaOnkoSectionServicesForm();
                break;
              case "AKUZ.CDA_ONKO_SERVICES":
                form = new CdaOnkoServicesForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_STATE":
                form = new CdaOnkoSectionStateForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_CANCER_INFO":
                form = new CdaOnkoSectionCancerInfoForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DRUG":
                form = new CdaOnkoSectionDrugForm();
                break;
              case "AKUZ.CDA_ONKO_DRUG":
                form = new CdaOnkoDrugForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_AMBS":
                form = new CdaOnkoSectionAmbsForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_AMBSV":
                form = new CdaOnkoSectionAmbsvForm();
                break;
              case "AKUZ.CDA_ONKO_AMBSV_VISIT":
                form = new CdaOnkoAmbsvVisitForm();
                break;
              case "AKUZ.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS":
                form = new CdaOnkoAmbsvVisitDiagnosisForm();
                break;
              case "AKUZ.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK":
                form = new CdaOnkoAmbsvVisitServiceLinkForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_VMP_COUPON":
                form = new CdaOnkoSectionVmpCouponForm();
                break;
              case "AKUZ.CDA_SECTION_PATINFO_RETRO_DATA":
                form = new CdaSectionPatinfoRetroDataForm();
                break;
              case "AKUZ.CDA_SECTION_DISPENSOBS_RETRO_DATA":
                form = new CdaSectionDispensobsRetroDataForm();
                break;
              case "AKUZ.CDA_DISPENSOBS_RETRO_DATA":
                form = new CdaDispensobsRetroDataForm();
                break;
              case "AKUZ.CDA_MAIN_DGN_RETRO_DATA":
                // The retro-data main diagnosis and the completed medical-application diagnosis
                // both reuse CdaDgnMainPathAutopsyForm.
                form = new CdaDgnMainPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_COMPLETED_MEDAPP":
                form = new CdaSectionDgnCompletedMedappForm();
                break;
              case "AKUZ.CDA_DGN_COMPLETED_MEDAPP":
                form = new CdaDgnMainPathAutopsyForm();
                break;
              case "AKUZ.CDA_PRESCRIBE_MEDAPP":
                form = new CdaPrescribeMedappForm();
                break;
              case "AKUZ.CDA_SECTION_PRESCRIBE_MEDAPP":
                form = new CdaSectionPrescribeMedappForm();
                break;
              case "AKUZ.CDA_CONCOM_DNG_RETRO_DATA":
                // Retro-data concomitant diagnoses use the planned-surgery concomitant diagnosis
                // form.
                form = new CdaPlansurDgnConcomForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_RETRO_DATA":
                form = new CdaSectionDgnRetroDataForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_DRUG":
                form = new CdaOnkoSumDrugForm();
                break;
              case "AKUZ.CDA_ONKO_SUM_NONDRUG":
                form = new CdaOnkoSumNondrugForm();
                break;
              case "AKUZ.CDA_ONKO_PLANSUR_MKB_LINK":
                form = new CdaOnkoPlansurMkbLinkForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_PLANSUR":
                form = new CdaOnkoSectionPlansurForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_ONKO":
                form = new CdaSectionDgnOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_DOC_ONKO":
                form = new CdaSectionLinkdocsDocOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_ORGINFO_ONKO":
                form = new CdaSectionOrginfoOnkoForm();
                break;
              case "AKUZ.CDA_DGN_CANCER_STAGING_SYSTEM_ONKO":
                form = new CdaDgnCancerStagingSystemOnkoForm();
                break;
              case "AKUZ.CDA_DGN_NOSOLOGICAL_ONKO":
                form = new CdaDgnNosologicalOnkoForm();
                break;
              case "AKUZ.CDA_DGN_CONFIRMATION_METHOD_ONKO":
                form = new CdaDgnConfirmationMethodOnkoForm();
                break;
              case "AKUZ.CDA_DGN_DOCUMENT_ENCODING_ONKO":
                form = new CdaDgnDocumentEncodingOnkoForm();
                break;
              case "AKUZ.CDA_DGN_PATIENT_RISK_GROUP_ONKO":
                form = new CdaDgnPatientRiskGroupOnkoForm();
                break;
              case "AKUZ.CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO":
                form = new CdaDgnRefinementMethodConfirmDiagnosisOnkoForm();
                break;
              // Coding, planned-study and onko-diagnosis detail entities follow. Each has its own
              // form.
              case "AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP":
                form = new CdaCodingDocumentMedicalHelpForm();
                break;
              case "AKUZ.CDA_CODING_IDENTIFIED_PATH":
                form = new CdaCodingIdentifiedPathForm();
                break;
              case "AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL":
                form = new CdaCodingOpinionMemberCouncilForm();
                break;
              case "AKUZ.CDA_CODING_PREDICTIVE_ONKO":
                form = new CdaCodingPredictiveOnkoForm();
                break;
              case "AKUZ.CDA_CODING_TICKET":
                form = new CdaCodingTicketForm();
                break;
              case "AKUZ.CDA_DATA_PLANNED_TREATMENT":
                form = new CdaDataPlannedTreatmentForm();
                break;
              case "AKUZ.CDA_DATA_PLANNED_TREATMENT2":
                form = new CdaDataPlannedTreatment2Form();
                break;
              case "AKUZ.CDA_DATA_PLANNED_TREATMENT3":
                form = new CdaDataPlannedTreatment3Form();
                break;
              case "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY":
                form = new CdaDgnNosologicalUnitComorbidityForm();
                break;
              case "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION":
                form = new CdaDgnNosologicalUnitComplicationForm();
                break;
              case "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE":
                form = new CdaDgnNosologicalUnitMajorDiseaseForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS_CODING":
                form = new CdaDiagnosisCodingForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS_ONKO":
                form = new CdaDiagnosisOnkoForm();
                break;
              case "AKUZ.CDA_INFORMATION_MATERIALS":
                form = new CdaInformationMaterialsForm();
                break;
              case "AKUZ.CDA_INF_USED_EQUIPMENT":
                form = new CdaInfUsedEquipmentForm();
                break;
              case "AKUZ.CDA_INSTRUCTIONS_USE_PREPARATION":
                form = new CdaInstructionsUsePreparationForm();
                break;
              case "AKUZ.CDA_LAB_PARAM_CODING":
                form = new CdaLabParamCodingForm();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE_CODING":
                form = new CdaMedicalServiceCodingForm();
                break;
              case "AKUZ.CDA_PARAM_CLINICAL_SCALES":
                form = new CdaParamClinicalScalesForm();
                break;
              case "AKUZ.CDA_PLANNED_INSTRUMENTAL_STUDY":
                form = new CdaPlannedInstrumentalStudyForm();
                break;
              case "AKUZ.CDA_PLANNED_LAB_EXAM":
                form = new CdaPlannedLabExamForm();
                break;
              case "AKUZ.CDA_PLANNED_PATH_ANAT_STUDY":
                form = new CdaPlannedPathAnatStudyForm();
                break;
              case "AKUZ.CDA_PRESCRIBED_DRUG":
                form = new CdaPrescribedDrugForm();
                break;
              case "AKUZ.CDA_SECTION_ANAMNESIS_LIFE":
                form = new CdaSectionAnamnesisLifeForm();
                break;
              case "AKUZ.CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY":
                form = new CdaSectionConclusionInstrumentalStudyForm();
                break;
              case "AKUZ.CDA_SECTION_CONSILIUM_ONKO":
                form = new CdaSectionConsiliumOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_COUNCIL_DECISION":
                form = new CdaSectionCouncilDecisionForm();
                break;
              case "AKUZ.CDA_SECTION_DIAGNOSIS_ONKO":
                form = new CdaSectionDiagnosisOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_HISTORY_DISEASE_ONKO":
                form = new CdaSectionHistoryDiseaseOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST":
                form = new CdaSectionImportantDiagnosisLabTestForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_COUNCIL":
                form = new CdaSectionLinkdocsCouncilForm();
                break;
              case "AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO":
                form = new CdaSectionObjectiveAssessmentOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_OBJECTIVE_DATA":
                form = new CdaSectionObjectiveDataForm();
                break;
              // VIMIS prenatal-risk detail entities. The prenatal-risk document itself is mapped
              // in the document switch.
              case "AKUZ.CDA_VIMIS_RESULTS_PRENATAL_RISKS":
                form = new CdaVimisResultsPrenatalRisksForm();
                break;
              case "AKUZ.CDA_VIMIS_SCREENING_CODING":
                form = new CdaVimisScreeningCodingForm();
                break;
              case "AKUZ.CDA_VIMIS_TRISOMY_RISK":
                form = new CdaVimisTrisomyRiskForm();
                break;
              case "AKUZ.CDA_VIMIS_PREGNANCY_RISK":
                form = new CdaVimisPregnancyRiskForm();
                break;
              case "AKUZ.CDA_VIMIS_SCREENING_PREGNANCY":
                form = new CdaVimisScreeningPregnancyForm();
                break;
              case "AKUZ.CDA_SECTION_PATIENT_COMPLAINTS_ONKO":
                form = new CdaSectionPatientComplaintsOnkoForm();
                break;
              case "AKUZ.CDA_SECTION_PURPOSE_REFERRAL":
                form = new CdaSectionPurposeReferralForm();
                break;
              case "AKUZ.CDA_SECTION_RESULT_INTRAVITAL_EXAM":
                form = new CdaSectionResultIntravitalExamForm();
                break;
              case "AKUZ.CDA_SECTION_SURVEY_PLAN":
                form = new CdaSectionSurveyPlanForm();
                break;
              case "AKUZ.CDA_SPECIAL_INSTRUCTIONS":
                form = new CdaSpecialInstructionsForm();
                break;
              case "AKUZ.CDA_SPECIAL_INSTRUCTIONS2":
                form = new CdaSpecialInstructions2Form();
                break;
              case "AKUZ.CDA_STUDY_SAMPLE_INF":
                form = new CdaStudySampleInfForm();
                break;
              case "AKUZ.CDA_TREATMENT_PLAN":
                form = new CdaTreatmentPlanForm();
                break;
              case "AKUZ.CDA_EQUIPMENT":
                form = new CdaEquipmentForm();
                break;
              case "AKUZ.CDA_SECTION_RESULT_LAB_STUDIES":
                form = new CdaSectionResultLabStudiesForm();
                break;
              case "AKUZ.CDA_ANAMNESIS_LIFE":
                form = new CdaAnamnesisLifeForm();
                break;
              case "AKUZ.CDA_APGAR_SCORE_CODING":
                form = new CdaApgarScoreCodingForm();
                break;
              case "AKUZ.CDA_CLINIC_PARAMS_BIRTH":
                form = new CdaClinicParamsBirthForm();
                break;
              case "AKUZ.CDA_CLINIC_PARAM_DELIVERY":
                form = new CdaClinicParamDeliveryForm();
                break;
              case "AKUZ.CDA_CODING_PRED_SCALES":
                form = new CdaCodingPredScalesForm();
                break;
              case "AKUZ.CDA_CODING_VITAL_PARAM":
                form = new CdaCodingVitalParamForm();
                break;
              case "AKUZ.CDA_COMPLICATIONS_MKB":
                form = new CdaComplicationsMkbForm();
                break;
              case "AKUZ.CDA_DATETIME_AMNIOTIC":
                form = new CdaDatetimeAmnioticForm();
                break;
              case "AKUZ.CDA_DEGREE_RISK_OPERATION":
                form = new CdaDegreeRiskOperationForm();
                break;
              case "AKUZ.CDA_DELIVERY_PLAN":
                form = new CdaDeliveryPlanForm();
                break;
              case "AKUZ.CDA_DIAGNOSIS_BIRTH":
                form = new CdaDiagnosisBirthForm();
                break;
              case "AKUZ.CDA_DOCUMENT_CODING":
                form = new CdaDocumentCodingForm();
                break;
              case "AKUZ.CDA_EPIDEM_ANAMNESIS":
                form = new CdaEpidemAnamnesisForm();
                break;
              case "AKUZ.CDA_EQUIPMENT_DEVICE":
                form = new CdaEquipmentDeviceForm();
                break;
              case "AKUZ.CDA_EXAMINATION_SPECIALIST":
                form = new CdaExaminationSpecialistForm();
                break;
              case "AKUZ.CDA_EXECUTOR":
                form = new CdaExecutorForm();
                break;
              case "AKUZ.CDA_FRUITS_DESC":
                form = new CdaFruitsDescForm();
                break;
              case "AKUZ.CDA_INDICATIONS_MKB":
                form = new CdaIndicationsMkbForm();
                break;
              case "AKUZ.CDA_INF_POSTNATAL_CHECKUPS":
                form = new CdaInfPostnatalCheckupsForm();
                break;
              case "AKUZ.CDA_INF_PRENATAL_CHECKUPS":
                form = new CdaInfPrenatalCheckupsForm();
                break;
              case "AKUZ.CDA_INSTRUCTIONS_TAKING":
                form = new CdaInstructionsTakingForm();
                break;
              case "AKUZ.CDA_INTRAOPERATIVE_MKB":
                form = new CdaIntraoperativeMkbForm();
                break;
              case "AKUZ.CDA_LINKDOCS":
                form = new CdaLinkdocsForm();
                break;
              case "AKUZ.CDA_MEDICAL_SERVICE":
                form = new CdaMedicalServiceForm();
                break;
              case "AKUZ.CDA_NEWBORN_CHILD":
                form = new CdaNewbornChildForm();
                break;
              case "AKUZ.CDA_NOSOLOGICAL_UNIT":
                form = new CdaNosologicalUnitForm();
                break;
              case "AKUZ.CDA_OBJ_ASSESSMENT_NEWBORN":
                form = new CdaObjAssessmentNewbornForm();
                break;
              case "AKUZ.CDA_OBJ_ASSESSMENT_PATIENT":
                form = new CdaObjAssessmentPatientForm();
                break;
              case "AKUZ.CDA_PARAMETER_SCALE":
                form = new CdaParameterScaleForm();
                break;
              case "AKUZ.CDA_PREGNANCY_BIRTH":
                form = new CdaPregnancyBirthForm();
                break;
              case "AKUZ.CDA_PRESCRIBED_DRUGS":
                form = new CdaPrescribedDrugsForm();
                break;
              case "AKUZ.CDA_PRESC_DRUG":
                form = new CdaPrescDrugForm();
                break;
              case "AKUZ.CDA_RESEARCH_PROCEDURES":
                form = new CdaResearchProceduresForm();
                break;
              case "AKUZ.CDA_RESULTS_RESEARCH":
                form = new CdaResultsResearchForm();
                break;
              case "AKUZ.CDA_SPECIAL_INSTRUCT":
                form = new CdaSpecialInstructForm();
                break;
              case "AKUZ.CDA_SURGERY_PREGNANCY":
                form = new CdaSurgeryPregnancyForm();
                break;
              case "AKUZ.CDA_SURGICAL_INTERVENTIONS":
                form = new CdaSurgicalInterventionsForm();
                break;
              case "AKUZ.CDA_VITAL_PARAM":
                form = new CdaVitalParamForm();
                break;
              case "AKUZ.CDA_VITAL_PARAMETERS":
                form = new CdaVitalParametersForm();
                break;
              case "AKUZ.CDA_VITAL_PARAMETERS_CODING":
                form = new CdaVitalParametersCodingForm();
                break;
              case "AKUZ.CDA_VITAL_PARAMETER_CODING":
                form = new CdaVitalParameterCodingForm();
                break;
              case "AKUZ.CDA_VITAL_PARAMS_NEWBORN":
                form = new CdaVitalParamsNewbornForm();
                break;
              case "AKUZ.CDA_VIMIS_PAST_ILLNESSES":
                form = new CdaVimisPastIllnessesForm();
                break;
              case "AKUZ.CDA_VIMIS_PAST_OPERATIONS":
                form = new CdaVimisPastOperationsForm();
                break;
              case "AKUZ.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS":
                form = new CdaVimisAllergicReactAnamnesisForm();
                break;
              case "AKUZ.CDA_VIMIS_DIAGNOSIS_ADDITIONAL":
                form = new CdaVimisDiagnosisAdditionalForm();
                break;
              case "AKUZ.CDA_VIMIS_CODING_DISEASE":
                form = new CdaVimisCodingDiseaseForm();
                break;
              case "AKUZ.CDA_VIMIS_IDENTIFIED_PATH":
                form = new CdaVimisIdentifiedPathForm();
                break;
              case "AKUZ.CDA_VIMIS_INSTRUCTIONS_USE_DRUG":
                form = new CdaVimisInstructionsUseDrugForm();
                break;
              case "AKUZ.CDA_VIMIS_PLANNED_LAB_STUDY":
                form = new CdaVimisPlannedLabStudyForm();
                break;
              case "AKUZ.CDA_VIMIS_PRESCRIBED_DRUG":
                form = new CdaVimisPrescribedDrugForm();
                break;
              case "AKUZ.CDA_VIMIS_RELATIVES_PATIENT":
                form = new CdaVimisRelativesPatientForm();
                break;
              case "AKUZ.CDA_VIMIS_SPECIAL_INSTRUCTIONS":
                form = new CdaVimisSpecialInstructionsForm();
                break;
              // V4 ambulatory-summary detail entities follow, each named with a V4 suffix.
              case "AKUZ.CDA_AMBS_DGN_MKB_LINK_V4":
                form = new CdaAmbsDgnMkbLinkV4Form();
                break;
              case "AKUZ.CDA_AMBS_DGN_V4":
                form = new CdaAmbsDgnV4Form();
                break;
              case "AKUZ.CDA_AMBSV_VISIT_V4":
                form = new CdaAmbsvVisitV4Form();
                break;
              case "AKUZ.CDA_BENEFIT_V4":
                form = new CdaBenefitV4Form();
                break;
              case "AKUZ.CDA_IMM_VACCINE_V4":
                form = new CdaImmVaccineV4Form();
                break;
              case "AKUZ.CDA_PROCEDURE_V4":
                form = new CdaProcedureV4Form();
                break;
              case "AKUZ.CDA_PROC_RESCONS_V4":
                form = new CdaProcResconsV4Form();
                break;
              case "AKUZ.CDA_PROC_RESINSTR_SERVICE_LINK_V4":
                form = new CdaProcResinstrServiceLinkV4Form();
                break;
              case "AKUZ.CDA_PROC_RESINSTR_V4":
                form = new CdaProcResinstrV4Form();
                break;
              case "AKUZ.CDA_PROC_RESLAB_V4":
                form = new CdaProcReslabV4Form();
                break;
              case "AKUZ.CDA_PROC_RESMOR_SERVICE_LINK_V4":
                form = new CdaProcResmorServiceLinkV4Form();
                break;
              case "AKUZ.CDA_PROC_RESMOR_V4":
                form = new CdaProcResmorV4Form();
                break;
              case "AKUZ.CDA_RESCONS_SERVICE_LINK_V4":
                form = new CdaResconsServiceLinkV4Form();
                break;
              case "AKUZ.CDA_RESLAB_ELEMENT_DEVICE_LINK_V4":
                form = new CdaReslabElementDeviceLinkV4Form();
                break;
              case "AKUZ.CDA_RESLAB_GROUP_ELEMENT_V4":
                form = new CdaReslabGroupElementV4Form();
                break;
              case "AKUZ.CDA_RESLAB_GROUP_V4":
                form = new CdaReslabGroupV4Form();
                break;
              case "AKUZ.CDA_SECTION_AMBS_INFO_V4":
                form = new CdaSectionAmbsInfoV4Form();
                break;
              case "AKUZ.CDA_SECTION_AMBSV_INFO_V4":
                form = new CdaSectionAmbsvInfoV4Form();
                break;
              case "AKUZ.CDA_SECTION_BENEFITS_V4":
                form = new CdaSectionBenefitsV4Form();
                break;
              case "AKUZ.CDA_SECTION_IMM_V4":
                form = new CdaSectionImmV4Form();
                break;
              case "AKUZ.CDA_SECTION_PROCEDURE_V4":
                form = new CdaSectionProcedureV4Form();
                break;
              case "AKUZ.CDA_SECTION_PROC_V4":
                form = new CdaSectionProcV4Form();
                break;
              case "AKUZ.CDA_SECTION_SERVICES_V4":
                form = new CdaSectionServicesV4Form();
                break;
              case "AKUZ.CDA_SECTION_SOCANAM_INFO_V4":
                form = new CdaSectionSocanamInfoV4Form();
                break;
              case "AKUZ.CDA_SECTION_SUM_V4":
                form = new CdaSectionSumV4Form();
                break;
              case "AKUZ.CDA_SECTION_SUR_V4":
                form = new CdaSectionSurV4Form();
                break;
              case "AKUZ.CDA_SECTION_VITALPARAM_V4":
                form = new CdaSectionVitalparamV4Form();
                break;
              case "AKUZ.CDA_SERVICES_V4":
                form = new CdaServicesV4Form();
                break;
              case "AKUZ.CDA_SUM_MEDICAMENT_V4":
                form = new CdaSumMedicamentV4Form();
                break;
              case "AKUZ.CDA_SUM_NON_MEDICAMENT_V4":
                form = new CdaSumNonMedicamentV4Form();
                break;
              case "AKUZ.CDA_SUR_OPERATION_V4":
                form = new CdaSurOperationV4Form();
                break;
              case "AKUZ.CDA_VITALPARAM_MEASURE_V4":
                form = new CdaVitalparamMeasureV4Form();
                break;
              case "AKUZ.CDA_VITALPARAM_V4":
                form = new CdaVitalparamV4Form();
                break;
              case "AKUZ.CDA_SECTION_SUR_PLANNED":
                form = new CdaSectionSurPlannedForm();
                break;
              case "AKUZ.CDA_SUR_PLANNED_RISK":
                form = new CdaSurPlannedRiskForm();
                break;
              case "AKUZ.CDA_SECTION_PLANSUR":
                form = new CdaSectionPlansurForm();
                break;
              case "AKUZ.CDA_PLANSUR_INDICATIONS":
                form = new CdaPlansurIndicationsForm();
                break;
              case "AKUZ.CDA_PLANSUR_RISK":
                form = new CdaPlansurRiskForm();
                break;
              case "AKUZ.CDA_PLANSUR_DGN_LINK":
                form = new CdaPlansurDgnLinkForm();
                break;
              case "AKUZ.CDA_PLANSUR_DGN_MAIN":
                form = new CdaPlansurDgnMainForm();
                break;
              case "AKUZ.CDA_PLANSUR_DGN_COMPL":
                // The planned-surgery complication diagnosis reuses the autopsy complication
                // diagnosis form.
                form = new CdaDgnComlPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_SUR":
                form = new CdaSectionSurForm();
                break;
              case "AKUZ.CDA_SUR_MED_SERVICE":
                // The surgical medical-service entity reuses the doctor-visit medical-services
                // form.
                form = new CdaDocvisitMedservicesForm();
                break;
              case "AKUZ.CDA_SUR_BIOMATERIAL_DESC":
                form = new CdaSurBiomaterialDescForm();
                break;
              case "AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL":
                form = new CdaSurIntraoperativeComplForm();
                break;
              case "AKUZ.CDA_SUR_CAESAREAN_STAGE":
                form = new CdaSurCaesareanStageForm();
                break;
              case "AKUZ.CDA_PLANSUR_DGN_CONCOM":
                form = new CdaPlansurDgnConcomForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_SUR_PROTOCOL":
                form = new CdaSectionDgnSurProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_DGN_SUR_PRE":
              // The pre-operative and post-operative diagnosis sections share
              // CdaSectionDgnSurForm.
              case "AKUZ.CDA_SECTION_DGN_SUR_POST":
                form = new CdaSectionDgnSurForm();
                break;
              case "AKUZ.CDA_SUR_DGN":
                form = new CdaSurDgnForm();
                break;
              case "AKUZ.CDA_SUR_DGN_OKS_TREATMENT_LINK":
                form = new CdaSurDgnOksTreatmentLinkForm();
                break;
              case "AKUZ.CDA_SUR_COMP":
                form = new CdaSurCompForm();
                break;
              case "AKUZ.CDA_SECTION_LINKDOCS_SUR_PROTOCOL":
                form = new CdaSectionLinkdocsSurProtocolForm();
                break;
              case "AKUZ.CDA_LINKDOCS_SUR_PROTOCOL":
                form = new CdaLinkdocsSurProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_OPERATION":
                form = new CdaSectionSurOperationForm();
                break;
              case "AKUZ.CDA_DRUG_SUR_PROTOCOL":
                form = new CdaDrugSurProtocolForm();
                break;
              case "AKUZ.CDA_DRUG_INSTRUCTION":
                form = new CdaDrugInstructionForm();
                break;
              case "AKUZ.CDA_DRUG_SPECIAL_INSTRUCTION":
                form = new CdaDrugSpecialInstructionForm();
                break;
              case "AKUZ.CDA_SUR_OPERATION_SERVICE_LINK":
                form = new CdaSurOperationServiceLinkForm();
                break;
              case "AKUZ.CDA_SECTION_DRUG_SUR_PROTOCOL":
                form = new CdaSectionDrugSurProtocolForm();
                break;
              case "AKUZ.CDA_SECTION_APPOINTMENT":
                form = new CdaSectionAppointmentForm();
                break;
              case "AKUZ.CDA_APPOINTMENT_MEDICAMENT_LINK":
                form = new CdaAppointmentMedicamentLinkForm();
                break;
              case "AKUZ.CDA_MEDICAMENT_INSTRUCTION":
                form = new CdaMedicamentInstructionForm();
                break;
              case "AKUZ.CDA_INSTRUCTION_ADD_INFO":
                form = new CdaInstructionAddInfoForm();
                break;
              case "AKUZ.CDA_NONGRUG_ONKO":
                // The onko non-drug entity reuses the department-info non-drug treatment form. Its
                // name is matched as written.
                form = new DepartinfoSumNondrugtreatForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_ANALYSISCLINICCASE":
                form = new CdaOnkoSectionAnalysiscliniccaseForm();
                break;
              case "AKUZ.CDA_ONKO_SECTION_DGN_NEW":
                // The new onko diagnosis section reuses the pathological-autopsy diagnosis section
                // form.
                form = new CdaSectionDgnPathAutopsyForm();
                break;
              case "AKUZ.CDA_SECTION_SUR_LINKED_DOCS":
                form = new CdaSectionSurLinkedDocsForm();
                break;
              case "AKUZ.CDA_SUR_LINKED_DOC":
                form = new CdaSurLinkedDocForm();
                break;
            }
          }

          // The shared tail for both switches and the pre-switch rules. When no rule chose a form,
          // nothing is queued and the process just ends.
          if (form != null)
          {
            // The patient search form already received the document in its constructor, so it is
            // the only form whose Data is not set here. For every other form, data is the object
            // from the process.
            if (!(form is CDADocumentsPatientFindForm))
              form.Data = data;
            // Each form gets this module as its schema component, so forms can issue further
            // processes through it.
            form.SchemaComponent = this;
            // Convert.ToBoolean turns a missing parameter into false, parses strings such as
            // "True", and throws FormatException for other strings.
            bool readOnly = Convert.ToBoolean(process.GetParameter("ForceReadOnly"));
            // The form is queued as a child open-form process with the context string and
            // read-only flag. The opened form thus sees the same context that chose it.
            process.Add(PriteTra.Processes.UI.OpenFormProcess.Create(form, true, newGuid, readOnly));
          }

          // Set on every open-form path, including the card-note path and the paths that chose no
          // form.
          process.SendOnServer = false;
          break;

        #endregion CDA_FORM

        // The three remaining process names are handled by name comparison. Any other name falls
        // through with no change.
        default:
          #region CDA RECIPE

          // Answers a reference-book lookup by code and document type from
          // CurrentFormEhrRefBookHolder, without a server call.
          if (process.Name == GET_CACHED_EHR_VALUE_PROCESS)
          {
            // Both keys are read with as string, so a missing or non-string value becomes null and
            // takes part in the key as null.
            string ehrCode = process.GetParameterValue("EhrCode") as string;
            string ehrType = process.GetParameterValue("EhrDocumentType") as string;
            // The lookup key combines the EHR code and the document type, so the same code under
            // two document types is looked up separately.
            EhrRefBookStruct refBookStruct = new EhrRefBookStruct(ehrCode, ehrType);
            EhrRefBooks ehrRefBooks;

            // When the key is absent, an empty EhrRefBooks is used. The four parameters are still
            // set, holding that object's default values.
            if (!CurrentFormEhrRefBookHolder.TryGetValue(refBookStruct, out ehrRefBooks) && ehrRefBooks == null)
              ehrRefBooks = new EhrRefBooks();

            // The code, code system, system name and current version are copied into process
            // parameters. Callers can read them either from the parameters or from the output
            // object.
            process.SetParameterValue("Code", ehrRefBooks.Code);
            process.SetParameterValue("CodeSystem", ehrRefBooks.CodeSystem);
            process.SetParameterValue("CodeSystemName", ehrRefBooks.CodeSystemName);
            process.SetParameterValue("CurrVersion", ehrRefBooks.CurrVersion);

            // The whole reference-book object is also stored as this process's output in
            // processOutput.
            processOutput[process] = ehrRefBooks;
            process.SendOnServer = false;
          }
          else if (process.Name == CDA_TEMPLATE_PROCESS)
          {
            // The document is read from the parameter whose name is the module's Context value,
            // with an as cast, so it is null if that parameter is missing or not a CDA_DOCUMENT.
            CDA_DOCUMENT cdaDocumentData = process.GetParameterValue(Context) as CDA_DOCUMENT;
            List<ReportResult> results = null;

            // Only recipes are rendered here, with the CdaRecipe template. The two true arguments
            // are passed to Utils.GenerateReport unchanged.
            if (cdaDocumentData is CDA_RECIPE)
            {
              results = (List<ReportResult>)Utils.GenerateReport(cdaDocumentData, CdaRecipe, true, true);
            }

            process.SendOnServer = false;
            // The output is the first report result's Content bytes, decoded with that result's
            // own Encoding, so the caller receives the rendered template as a string.
            processOutput[process] = (results[0]).Encoding.GetString(results[0].Content);
          }

          #endregion CDA RECIPE

          else if (process.Name == OPEN_AMBULANCE_CARD_SEARCH_WITH_OBJECT_CREATION)
          {
            // Opens the ambulance-card editor repeatedly until it returns a card, then passes that
            // card back through the "AmbulanceCard" parameter.
            AMBULANCE_CARD newAmbulanceCard;
            do
            {
              // A new editor form is built on each pass, with the "doctor_self" value for both
              // constructor arguments and this module as its schema component.
              var ambulanceCardProcess = PriteTra.Processes.UI.OpenFormProcess.Create(new AmbulanceCardEditForm("doctor_self", "doctor_self")
                                                                                { SchemaComponent = this }, true);
              // Run returns an output map keyed by the process. A missing entry, or any object
              // that is not an AMBULANCE_CARD, gives null and reopens the form.
              newAmbulanceCard =
                ambulanceCardProcess.Run()[ambulanceCardProcess] as AMBULANCE_CARD;
            } while (newAmbulanceCard == null);

            // Only a non-null card reaches this line. It is stored as a parameter, and the process
            // is kept off the server.
            process.SetParameterValue("AmbulanceCard", newAmbulanceCard);
            process.SendOnServer = false;
          }
          break;
      }
    }

    #endregion
  }
}
