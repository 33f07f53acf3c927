/*
 * Keeps the readiness and signing flags of card notes in step with their signatures and EMDR
 * messages, as a handler subscribed to kernel insert, update and delete processes. Prepare leaves
 * a marker in the head process's data, keyed by the card note's MedicalRecordID string. For a
 * signature the marker is its FileID; for a card note whose file has no signatures it is the
 * MedicalRecordID itself. PostExecute acts only when the marker it reads back equals the value its
 * own branch would have stored, then recomputes NeedMoSign, ReadyToBeSent or Registered and saves
 * the card note through a nested KERNEL_UPDATE. Both branches share one key per medical record and
 * never overwrite it, so whichever Prepare writes first decides which branch does the
 * recalculation within that head process.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
  /// <summary>
  /// Process handler for card notes, their signatures and EMDR messages; it keeps no fields, and
  /// all state passed from Prepare to PostExecute lives in the head process's data values.
  /// </summary>
  public class CardNotesEventHandler : PriteTra.Server.BaseObjectProcessHandler
  {
    /// <summary>
    /// Builds the list of (process name, entity name) pairs this handler is attached to; the
    /// switches in Prepare and PostExecute only act on names that appear here.
    /// </summary>
    public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
    {
      List<PriteTra.Common.ProcessKey> processKeys = new List<PriteTra.Common.ProcessKey>();

      // Signatures are registered for delete as well, so removing a signature also runs Prepare
      // and the recount in PostExecute, since neither signature case looks at which kernel process
      // is running.
      processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_INSERT", "AKUZ.CARD_NOTE_SIGNATURE"));
      processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_UPDATE", "AKUZ.CARD_NOTE_SIGNATURE"));
      processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_DELETE", "AKUZ.CARD_NOTE_SIGNATURE"));

      // Card note entities get insert and update keys, but no delete key, so deleting a card note
      // never enters this handler.
      foreach (string cardNoteEntityName in AKUZ.Entities.CARD_NOTE.CardNoteEntities)
        processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_INSERT", cardNoteEntityName));

      foreach (string cardNoteEntityName in AKUZ.Entities.CARD_NOTE.CardNoteEntities)
        processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_UPDATE", cardNoteEntityName));

      // EMDR messages are handled on update only, and Prepare has no case for them, so they are
      // processed solely in PostExecute.
      processKeys.Add(new PriteTra.Common.ProcessKey("KERNEL_UPDATE", "AKUZ.EMDR_MESSAGE"));

      return processKeys;
    }

    /// <summary>
    /// Returns an empty list, so the handler subscribes to no notification keys.
    /// </summary>
    public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
    {
      return new List<PriteTra.Common.ProcessKey>();
    }

    /// <summary>
    /// Records, before the operation, which object should drive the flag recalculation for a
    /// medical record. It writes at most one data value per record into the head process and never
    /// replaces an existing one.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      // The base preparation runs first, before any marker is written.
      base.Prepare(process, processOutput);

      // A hard cast, so a process object that is not a BaseObject throws InvalidCastException
      // here; names not matched below, such as the EMDR message, do nothing in Prepare.
      PriteTra.Common.BaseObject bo = (PriteTra.Common.BaseObject)process.Object;
      switch (bo.Description.Name)
      {
        case "AKUZ.CARD_NOTE_SIGNATURE":
          AKUZ.Entities.CARD_NOTE_SIGNATURE signature = process.Object as AKUZ.Entities.CARD_NOTE_SIGNATURE;
          // Loads the card note reached through the signature's file, since the delete check and
          // the key below both read signature.CardNoteFile.CardNote.
          signature.FetchAttributes = new PathsCollection { new Path(AKUZ.Entities.CARD_NOTE_SIGNATURE.sipCardNoteFile, AKUZ.Entities.CARD_NOTE_FILE.sipCardNote) };
          signature.Fetch(false);

          // When the same head process also contains a KERNEL_DELETE of this card note, no marker
          // is written, and PostExecute then finds none and skips the recount.
          if (process.GetHeadProcess().GetSuchProcess(new Process("KERNEL_DELETE", signature.CardNoteFile.CardNote)) != null)
            break;

          // The key is the string form of the record's MedicalRecordID; PostExecute builds the
          // same string, and the card note branch below uses the same key, so both branches
          // compete for one slot per record.
          string key = signature.CardNoteFile.CardNote.MedicalRecordID.Value.ToString();
          Process root = process.GetHeadProcess();
          // First writer wins: if another signature or a card note already set the marker for this
          // record, it is kept as is.
          if (root.GetDataValue(key) != null)
            break;
          // Stores the FileID rather than anything unique to this signature, so every signature of
          // the same file later passes the check in PostExecute. Example: signatures of files A
          // and B for one record in one head process; if A's signature is prepared first, only
          // signatures with FileID A trigger the recount.
          root.SetDataValue(key, signature.FileID.Value);
          break;

        // The names in this list repeat the list in PostExecute; a card note type missing from
        // either list is simply ignored by that method.
        case "AKUZ.CN_CDA_MSE_REFERRAL":
        case "AKUZ.CN_CDA_PROTOCOL_VRT":
        case "AKUZ.CN_CDA_ELECTRMEDDOC":
        case "AKUZ.CARD_NOTE":
        case "AKUZ.CN_CDA_HOSPITAL_EPICRIS":
        case "AKUZ.CN_CDA_TELECONSULTATION":
        case "AKUZ.CN_CDA_DISPANSERISATION":
        case "AKUZ.CN_CDA_LABORATORY_PROTOCOL":
        case "AKUZ.CN_CDA_MEDICAL_CERTIFICATE":
        case "AKUZ.CN_CDA_BIRTH_SERTIFICATE":
        case "AKUZ.CN_CDA_DEATH_SERTIFICATE":
        case "AKUZ.CN_CDA_DISPENSARY_STATUS":
        case "AKUZ.CN_CDA_DOC_PREOP_EPICRIS":
        case "AKUZ.CN_CDA_ONC_CONS_PROTOCOL":
        case "AKUZ.CN_CDA_NEED_ELDERLY_CARE":
        case "AKUZ.CN_CDA_KID_SANATORY_CARD":
        case "AKUZ.CN_CDA_CONSULTATION_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_PRESCRIBING_DRUG":
        case "AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT":
        case "AKUZ.CN_CDA_DOCUMENT_SUR_PROTOCOL":
        case "AKUZ.CN_CDA_ROUTE_TO_CONSULTATION":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY":
        case "AKUZ.CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM":
        case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4":
        case "AKUZ.CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE":
        case "AKUZ.CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP":
        case "AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE":
        case "AKUZ.CN_CDA_ADMISSION_TO_DRIVING":
        case "AKUZ.CN_CDA_DEATH_CERTIFICATE_V5":
        case "AKUZ.CN_VIMIS_HOSPITAL_EPICRISIS":
        case "AKUZ.CN_CDA_REF_MEDICAL_SERVICES":
        case "AKUZ.CN_CDA_DOCUMENT_MEDEXAMINFO":
        case "AKUZ.CN_CDA_REF_HOSP_REAHAB_EXAM_CONS":
        case "AKUZ.CN_CDA_DOCUMENT_PREGNANCY_RECORD":
        case "AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION":
        case "AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION":
        case "AKUZ.CN_CDA_MEDICAL_INDICATIONS_CHILD":
        case "AKUZ.CN_CDA_MATERINITY_EPICRIS":
        case "AKUZ.CN_CDA_DSIPANDPMO_EPICRIS":
        case "AKUZ.CN_BIRTH_HISTORY_PROTOCOL":
        case "AKUZ.CN_CDA_CHILD_HEALTH_STATE":
        case "AKUZ.CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN":
        case "AKUZ.CN_CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3":
        case "AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET":
        case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT":
        case "AKUZ.CN_VIMIS_CDA_CONSULTATION_DOCUMENT":
        case "AKUZ.CN_VIMIS_CDA_CONSULTATION_PROTOCOL":
        case "AKUZ.CN_CDA_HOSPDISSUMMARY_INDIPROFILES":
        case "AKUZ.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS":
        case "AKUZ.CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM":
        case "AKUZ.CN_CDA_DOCUMENT_CHEMICAL_POISONING":
        case "AKUZ.CN_CDA_DOCUMENT_NEONATAL_SCREENING":
        case "AKUZ.CN_CDA_CONCLUSION_PRESENCE_DISEASE":
        case "AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_INPATIENT_TREATMENT":
        case "AKUZ.CN_CDA_MEDICAL_SERVICES_PAYMENT":
        case "AKUZ.CN_CDA_ONKO_AMBULANCE_EPICRISIS":
        case "AKUZ.CN_CDA_DOCUMENT_STAGE_EPICRISIS":
        case "AKUZ.CN_CDA_DOCUMENT_ONKO_RETRO_DATA":
        case "AKUZ.CN_CDA_MEDMANIPULATION_PROTOCOL":
        case "AKUZ.CN_CDA_MINOR_PHYSICAL_EDUCATION":
        case "AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE":
        case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_V4":
        case "AKUZ.CN_CDA_VACCINATIONS_CERTIFICATE":
        case "AKUZ.CN_CDA_CONTRAINDICATIONS_TO_GUN":
        case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT":
        case "AKUZ.CN_CDA_DOCUMENT_RETURN_REF_EXAM":
        case "AKUZ.CN_CDA_RECIPE":
        case "AKUZ.CN_CDA_WEAPON":
        case "AKUZ.CN_CDA_TICKET":
        case "AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL":
        case "AKUZ.CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE":
        case "AKUZ.CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO":
        case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO":
        case "AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION":
        case "AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION":
        case "AKUZ.CN_CDA_STUDENT_TEMPORARY_DISABILITY":
        case "AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR":
        case "AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_DISPANSERISATION_INIT":
        case "AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD":
        case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4":
        case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4":
        case "AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP":
        case "AKUZ.CN_CDA_DOCUMENT_MEDRECORD_EXTRACT":
        case "AKUZ.CN_CDA_NO_CONTRAINDICATIONS_SPORT":
        case "AKUZ.CN_CDA_TRAVELLING_ABROAD_MED_CERT":
        case "AKUZ.CN_CDA_SURG_INTERVENTION_PROTOCOL":
        case "AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL":
        case "AKUZ.CN_CDA_KAS_RENMEZO":
        case "AKUZ.CN_CDA_ROUTTODIAG":
        case "AKUZ.CN_CDA_DOCINSPECT":
        case "AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES":
        case "AKUZ.CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_RETROSPECTIVE_DATA":
        case "AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS":
        case "AKUZ.CN_CDA_DOCUMENT_ONKO_VMP_TALON":
        case "AKUZ.CN_CDA_WORK_EXEMPTION_FORDONOR":
        case "AKUZ.CN_CDA_BLOOD_DONATION_DOCUMENT":
        case "AKUZ.CN_CDA_DOCUMENT_COUPON_SPACARD":
        case "AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD":
        case "AKUZ.CN_CDA_ONKO_VMP_TALON":
        case "AKUZ.CN_CDA_ADDITIONALEXAM":
        case "AKUZ.CN_CDA_MEDCERTIFICATE":
        case "AKUZ.CN_CDA_NOT_IDENTIFIED":
        case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4":
        case "AKUZ.CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE":
        case "AKUZ.CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION":
        case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2":
        case "AKUZ.CN_CDA_CONCLUSION_VETERAN_PROSTHESES":
        case "AKUZ.CN_CDA_MEDICAL_MANIPULATION_PROTOCOL":
        case "AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL":
        case "AKUZ.CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY":
        case "AKUZ.CN_CDA_SUR_OPERATION_DOCUMENT":
        case "AKUZ.CN_CDA_QUESTIONNAIRE_PROTOCOL":
        case "AKUZ.CN_CDA_DOCUMENT_DIRECTION_VRT":
        case "AKUZ.CN_CDA_POISONING_NOTIFICATION":
        case "AKUZ.CN_CDA_DOCUMENT_SANATORY_CARD":
        case "AKUZ.CN_CDA_MEDICAL_REPORT_RESULTS":
        case "AKUZ.CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS":
        case "AKUZ.CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT":
        case "AKUZ.CN_CDA_POOL":
        case "AKUZ.CN_CDA_COUPON_NUMBER_2":
        case "AKUZ.CN_CDA_REPORT_FOR_ELMK":
        case "AKUZ.CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE":
        case "AKUZ.CN_CDA_AUTOPSY":
          // Each listed card note type is read as a CARD_NOTE, so all share the same handling.
          AKUZ.Entities.CARD_NOTE note1 = process.Object as AKUZ.Entities.CARD_NOTE;

          // A card note being deleted in the same head process is skipped before any fetch is
          // made.
          if (process.GetHeadProcess().GetSuchProcess(new Process("KERNEL_DELETE", bo)) != null)
            break;

          // Loads the card note's file together with that file's signature collection for the
          // count below.
          note1.FetchAttributes = new PathsCollection { new Path(AKUZ.Entities.CARD_NOTE.silCardNoteFile, AKUZ.Entities.CARD_NOTE_FILE.sicCardNoteSignatures) };
          note1.Fetch(false);

          // A marker is written only for a note that has a file with zero signatures; a note with
          // no file, or with one signature or more, writes nothing, and its PostExecute does
          // nothing.
          if (note1.CardNoteFile != null && note1.CardNoteFile.CardNoteSignatures.Count == 0)
          {
            string key2 = note1.MedicalRecordID.Value.ToString();
            Process root2 = process.GetHeadProcess();
            // Does not overwrite an existing marker, for example a FileID written earlier by a
            // signature of the same record.
            if (root2.GetDataValue(key2) == null)
              root2.SetDataValue(key2, note1.MedicalRecordID.Value);
          }
          break;
      }
    }

    /// <summary>
    /// Reads back the markers left by Prepare and, when one belongs to the current object,
    /// recomputes the card note's flags and saves them through a nested update.
    /// </summary>
    public override void PostExecute(Process process, ProcessOutput processOutput)
    {
      PriteTra.Common.BaseObject bo = (PriteTra.Common.BaseObject)process.Object;
      switch (bo.Description.Name)
      {
        case "AKUZ.CARD_NOTE_SIGNATURE":
          AKUZ.Entities.CARD_NOTE_SIGNATURE signature = process.Object as AKUZ.Entities.CARD_NOTE_SIGNATURE;
          Process root = process.GetHeadProcess();
          // With no head process the stored value is null, and the check below leaves the switch.
          object storedFileId = root == null ? null : root.GetDataValue(signature.CardNoteFile.CardNote.MedicalRecordID.Value.ToString());
          // The is-Guid test rejects a missing marker, and the equality test rejects a marker
          // written for another file or by the card note branch, whose stored MedicalRecordID
          // would have to equal this FileID to pass.
          if (!(storedFileId is Guid) || !((Guid)storedFileId).Equals(signature.FileID.Value))
            break;

          var cardNote = signature.CardNoteFile.CardNote;

          // Queries every signature whose file belongs to this card note, not just those of the
          // current file, returning only Signed and SignType.
          Query signaturesQuery = new Query("AKUZ.CARD_NOTE_SIGNATURE");
          signaturesQuery.Condition = new Criterion(new Path(AKUZ.Entities.CARD_NOTE_SIGNATURE.sipCardNoteFile, AKUZ.Entities.CARD_NOTE_FILE.sipCardNote), new BaseObjectOperand(cardNote, (string)null));
          signaturesQuery.ReturnAttributes = new PathsCollection { AKUZ.Entities.CARD_NOTE_SIGNATURE.siaSigned, AKUZ.Entities.CARD_NOTE_SIGNATURE.sichSignType };
          PriteTra.Common.QueryResult signatures = signaturesQuery.Run();

          int personalSignCount = 0;
          int personalSignedCount = 0;
          bool organizationSigned = false;
          // Counts signatures of SignType 0, and how many of them are signed, and notes whether
          // any signature of SignType 1 is signed.
          foreach (AKUZ.Entities.CARD_NOTE_SIGNATURE item in signatures)
          {
            if (item.SignType.Value == 0)
            {
              if (item.Signed.Value)
                personalSignedCount++;
              personalSignCount++;
            }
            else if (item.SignType.Value == 1 && item.Signed.Value)
              organizationSigned = true;

            // Any unsigned signature of any type clears ReadyToBeSent.
            if (!item.Signed.Value)
              cardNote.ReadyToBeSent.Value = false;
          }

          // Example: two type-0 signatures, both signed, and no signed type-1 signature give
          // NeedMoSign true. With one of the two unsigned, the counts are 2 and 1, so NeedMoSign
          // is false. A note with no signatures at all has counts 0 and 0, so NeedMoSign is true.
          cardNote.NeedMoSign.Value = !organizationSigned && personalSignCount == personalSignedCount;

          // Runs after the loop, so it overrides a false set there: one signed and one unsigned
          // type-1 signature, with every type-0 signature signed, end with ReadyToBeSent true.
          // When neither this line nor the loop applies, ReadyToBeSent keeps its fetched value.
          if (organizationSigned && personalSignCount == personalSignedCount)
            cardNote.ReadyToBeSent.Value = true;

          // No nested update is run when the card note reports no change after the assignments
          // above.
          if (!cardNote.IsModified())
            break;

          // Saves the recomputed flags of the card note as a separate KERNEL_UPDATE run from
          // inside this handler.
          Process updateProcess = new Process("KERNEL_UPDATE", cardNote);
          updateProcess.Run();
          break;

        // These names repeat the list in Prepare; the branch marks a note with an unsigned-free,
        // signature-free file as ready to be sent.
        case "AKUZ.CN_CDA_MSE_REFERRAL":
        case "AKUZ.CN_CDA_PROTOCOL_VRT":
        case "AKUZ.CN_CDA_ELECTRMEDDOC":
        case "AKUZ.CARD_NOTE":
        case "AKUZ.CN_CDA_HOSPITAL_EPICRIS":
        case "AKUZ.CN_CDA_TELECONSULTATION":
        case "AKUZ.CN_CDA_DISPANSERISATION":
        case "AKUZ.CN_CDA_LABORATORY_PROTOCOL":
        case "AKUZ.CN_CDA_MEDICAL_CERTIFICATE":
        case "AKUZ.CN_CDA_BIRTH_SERTIFICATE":
        case "AKUZ.CN_CDA_DEATH_SERTIFICATE":
        case "AKUZ.CN_CDA_DISPENSARY_STATUS":
        case "AKUZ.CN_CDA_DOC_PREOP_EPICRIS":
        case "AKUZ.CN_CDA_ONC_CONS_PROTOCOL":
        case "AKUZ.CN_CDA_NEED_ELDERLY_CARE":
        case "AKUZ.CN_CDA_KID_SANATORY_CARD":
        case "AKUZ.CN_CDA_CONSULTATION_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_PRESCRIBING_DRUG":
        case "AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT":
        case "AKUZ.CN_CDA_DOCUMENT_SUR_PROTOCOL":
        case "AKUZ.CN_CDA_ROUTE_TO_CONSULTATION":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY":
        case "AKUZ.CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM":
        case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4":
        case "AKUZ.CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE":
        case "AKUZ.CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP":
        case "AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE":
        case "AKUZ.CN_CDA_ADMISSION_TO_DRIVING":
        case "AKUZ.CN_CDA_DEATH_CERTIFICATE_V5":
        case "AKUZ.CN_VIMIS_HOSPITAL_EPICRISIS":
        case "AKUZ.CN_CDA_REF_MEDICAL_SERVICES":
        case "AKUZ.CN_CDA_DOCUMENT_MEDEXAMINFO":
        case "AKUZ.CN_CDA_REF_HOSP_REAHAB_EXAM_CONS":
        case "AKUZ.CN_CDA_DOCUMENT_PREGNANCY_RECORD":
        case "AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION":
        case "AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION":
        case "AKUZ.CN_CDA_MEDICAL_INDICATIONS_CHILD":
        case "AKUZ.CN_CDA_MATERINITY_EPICRIS":
        case "AKUZ.CN_CDA_DSIPANDPMO_EPICRIS":
        case "AKUZ.CN_BIRTH_HISTORY_PROTOCOL":
        case "AKUZ.CN_CDA_CHILD_HEALTH_STATE":
        case "AKUZ.CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN":
        case "AKUZ.CN_CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3":
        case "AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET":
        case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT":
        case "AKUZ.CN_VIMIS_CDA_CONSULTATION_DOCUMENT":
        case "AKUZ.CN_VIMIS_CDA_CONSULTATION_PROTOCOL":
        case "AKUZ.CN_CDA_HOSPDISSUMMARY_INDIPROFILES":
        case "AKUZ.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS":
        case "AKUZ.CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM":
        case "AKUZ.CN_CDA_DOCUMENT_CHEMICAL_POISONING":
        case "AKUZ.CN_CDA_DOCUMENT_NEONATAL_SCREENING":
        case "AKUZ.CN_CDA_CONCLUSION_PRESENCE_DISEASE":
        case "AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_INPATIENT_TREATMENT":
        case "AKUZ.CN_CDA_MEDICAL_SERVICES_PAYMENT":
        case "AKUZ.CN_CDA_ONKO_AMBULANCE_EPICRISIS":
        case "AKUZ.CN_CDA_DOCUMENT_STAGE_EPICRISIS":
        case "AKUZ.CN_CDA_DOCUMENT_ONKO_RETRO_DATA":
        case "AKUZ.CN_CDA_MEDMANIPULATION_PROTOCOL":
        case "AKUZ.CN_CDA_MINOR_PHYSICAL_EDUCATION":
        case "AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE":
        case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_V4":
        case "AKUZ.CN_CDA_VACCINATIONS_CERTIFICATE":
        case "AKUZ.CN_CDA_CONTRAINDICATIONS_TO_GUN":
        case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT":
        case "AKUZ.CN_CDA_DOCUMENT_RETURN_REF_EXAM":
        case "AKUZ.CN_CDA_RECIPE":
        case "AKUZ.CN_CDA_WEAPON":
        case "AKUZ.CN_CDA_TICKET":
        case "AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL":
        case "AKUZ.CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE":
        case "AKUZ.CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL":
        case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO":
        case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO":
        case "AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION":
        case "AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION":
        case "AKUZ.CN_CDA_STUDENT_TEMPORARY_DISABILITY":
        case "AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR":
        case "AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_DISPANSERISATION_INIT":
        case "AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD":
        case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4":
        case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4":
        case "AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP":
        case "AKUZ.CN_CDA_DOCUMENT_MEDRECORD_EXTRACT":
        case "AKUZ.CN_CDA_NO_CONTRAINDICATIONS_SPORT":
        case "AKUZ.CN_CDA_TRAVELLING_ABROAD_MED_CERT":
        case "AKUZ.CN_CDA_SURG_INTERVENTION_PROTOCOL":
        case "AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT":
        case "AKUZ.CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL":
        case "AKUZ.CN_CDA_KAS_RENMEZO":
        case "AKUZ.CN_CDA_ROUTTODIAG":
        case "AKUZ.CN_CDA_DOCINSPECT":
        case "AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES":
        case "AKUZ.CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL":
        case "AKUZ.CN_CDA_ONKO_RETROSPECTIVE_DATA":
        case "AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS":
        case "AKUZ.CN_CDA_DOCUMENT_ONKO_VMP_TALON":
        case "AKUZ.CN_CDA_WORK_EXEMPTION_FORDONOR":
        case "AKUZ.CN_CDA_BLOOD_DONATION_DOCUMENT":
        case "AKUZ.CN_CDA_DOCUMENT_COUPON_SPACARD":
        case "AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD":
        case "AKUZ.CN_CDA_ONKO_VMP_TALON":
        case "AKUZ.CN_CDA_ADDITIONALEXAM":
        case "AKUZ.CN_CDA_MEDCERTIFICATE":
        case "AKUZ.CN_CDA_NOT_IDENTIFIED":
        case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4":
        case "AKUZ.CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE":
        case "AKUZ.CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION":
        case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2":
        case "AKUZ.CN_CDA_CONCLUSION_VETERAN_PROSTHESES":
        case "AKUZ.CN_CDA_MEDICAL_MANIPULATION_PROTOCOL":
        case "AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO":
        case "AKUZ.CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL":
        case "AKUZ.CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY":
        case "AKUZ.CN_CDA_SUR_OPERATION_DOCUMENT":
        case "AKUZ.CN_CDA_QUESTIONNAIRE_PROTOCOL":
        case "AKUZ.CN_CDA_DOCUMENT_DIRECTION_VRT":
        case "AKUZ.CN_CDA_POISONING_NOTIFICATION":
        case "AKUZ.CN_CDA_DOCUMENT_SANATORY_CARD":
        case "AKUZ.CN_CDA_MEDICAL_REPORT_RESULTS":
        case "AKUZ.CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS":
        case "AKUZ.CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT":
        case "AKUZ.CN_CDA_POOL":
        case "AKUZ.CN_CDA_COUPON_NUMBER_2":
        case "AKUZ.CN_CDA_REPORT_FOR_ELMK":
        case "AKUZ.CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE":
        case "AKUZ.CN_CDA_AUTOPSY":
          AKUZ.Entities.CARD_NOTE note = process.Object as AKUZ.Entities.CARD_NOTE;
          Process headProcess = process.GetHeadProcess();
          // Reads the marker under this note's MedicalRecordID key; a missing head process gives
          // null.
          object storedRecordId = headProcess == null ? null : headProcess.GetDataValue(note.MedicalRecordID.Value.ToString());
          // Passes only when the stored value is this note's own MedicalRecordID, meaning the card
          // note branch of Prepare wrote it; a signature's FileID marker stops here unless the two
          // Guids are equal.
          if (!(storedRecordId is Guid) || !((Guid)storedRecordId).Equals(note.MedicalRecordID.Value))
            break;

          // Loads the file and its signatures, and also ReadyToBeSent, which is tested next.
          note.FetchAttributes = new PathsCollection
          {
            new Path(AKUZ.Entities.CARD_NOTE.silCardNoteFile, AKUZ.Entities.CARD_NOTE_FILE.sicCardNoteSignatures),
            AKUZ.Entities.CARD_NOTE.silCardNoteFile,
            AKUZ.Entities.CARD_NOTE.siaReadyToBeSent
          };
          note.Fetch(false);

          // Leaves the switch when the note is already ready, has no file, or its file now has at
          // least one signature. Only a note with a file and zero signatures goes on.
          if (note.ReadyToBeSent.Value || note.CardNoteFile == null || note.CardNoteFile.CardNoteSignatures.Count != 0)
            break;

          // A note inserted by this same process can still carry IsNew; the flag is dropped before
          // the note is passed to a KERNEL_UPDATE.
          if (note.IsNew)
            note.DropIsNewFlag();

          // A note whose file has no signatures needs no signing, so it is marked ready and saved
          // right away.
          note.ReadyToBeSent.Value = true;
          Process noteUpdateProcess = new Process("KERNEL_UPDATE", note);
          noteUpdateProcess.Run();
          break;

        case "AKUZ.EMDR_MESSAGE":
          AKUZ.Entities.EMDR_MESSAGE emdrMsg = process.Object as AKUZ.Entities.EMDR_MESSAGE;
          // Loads the registration state and the linked card note, both read below.
          emdrMsg.FetchAttributes = new PathsCollection { AKUZ.Entities.EMDR_MESSAGE.sichRegistrationState, AKUZ.Entities.EMDR_MESSAGE.sipCardNote };
          emdrMsg.Fetch(false);

          // Only a RegistrationState value of 3 changes anything; any other value leaves the card
          // note untouched.
          if (emdrMsg.RegistrationState.Value == 3)
          {
            // Marks the linked card note as registered and saves it with its own KERNEL_UPDATE.
            emdrMsg.CardNote.Registered.Value = true;
            VCLib.Common.Process proc = new VCLib.Common.Process("KERNEL_UPDATE", emdrMsg.CardNote);
            proc.Run();
          }
          break;
      }
      // The base post-processing runs last, for every object type, because each break above only
      // leaves the switch.
      base.PostExecute(process, processOutput);
    }
  }
}
