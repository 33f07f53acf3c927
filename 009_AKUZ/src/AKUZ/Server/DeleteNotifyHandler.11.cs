/*
 * Delete-time hooks for a set of entity types: each method gets a process whose Object is the
 * record being deleted, casts it to its concrete type, and then either vetoes the delete or
 * prepares for it. Most methods follow one sequence: replace FetchAttributes with a fresh
 * PathsCollection, add the child paths they need, call Fetch, and then call RemoveAll on the
 * loaded collections. The paths must be added before Fetch, or the collections read afterwards are
 * never requested. A veto comes either from process.Abort with a message or from a thrown
 * ClientInformationException. A few methods instead detach children through queued KERNEL_UPDATE
 * processes, set a dependency on another pending delete, or check a calculation date under a lock
 * keyed by the LPU id.
 */
using PriteTra.Expression;
using System;
using PriteTra.Common;
using VCLib.Exceptions;
using VCLib.Common.Processing;
using VCLib.Common;
using System.Data;
using System.Data.SqlClient;
using PriteTra.Expression.Syntax;
using VCLib.Server;
namespace AKUZ.Server
{
    partial class DeleteNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Refuses to delete a role while it still has PostSignRoles entries. The one-path Fetch
        /// loads that collection, and any count above zero calls Abort with a message and returns.
        /// With zero entries the method does nothing else, so the delete goes on.
        /// </summary>
        private void SIGN_ROLE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.SIGN_ROLE a = ((AKUZ.Entities.SIGN_ROLE)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.SIGN_ROLE.sicPostSignRoles));
            a.Fetch();

            if (a.PostSignRoles.Count > 0)
            {
                process.Abort("Нельзя удалить роль сотрудника, т.к. имеется связка должности и роли.");
                return;
            }
        }
        /// <summary>
        /// Same veto pattern, with two collections fetched in one call. The delete is aborted if
        /// either SignRoles or EmdrTemplates holds at least one record, so a type with no roles but
        /// one template is still refused.
        /// </summary>
        private void EMDR_DOC_TYPE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.EMDR_DOC_TYPE a = ((AKUZ.Entities.EMDR_DOC_TYPE)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EMDR_DOC_TYPE.sicSignRoles));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EMDR_DOC_TYPE.sicEmdrTemplates));
            a.Fetch();

            if ((a.SignRoles.Count > 0 || a.EmdrTemplates.Count > 0))
            {
                process.Abort("Нельзя удалить тип документа, т.к. имеется связанные записи ролей сотрудников и шаблонов документов.");
                return;
            }
        }
        /// <summary>
        /// Casts the process object to EGISSO_MESSAGES, so any other type throws
        /// InvalidCastException here. Both child collections are fetched together and then cleared,
        /// and nothing in this method blocks the delete.
        /// </summary>
        private void SMEV_MESSAGE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.EGISSO_MESSAGES a = ((AKUZ.Entities.EGISSO_MESSAGES)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EGISSO_MESSAGES.sicEgissoMessageLinkMszs));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EGISSO_MESSAGES.sicEgissoMessagesElementss));
            a.Fetch();
            a.EgissoMessageLinkMszs.RemoveAll();
            a.EgissoMessagesElementss.RemoveAll();
        }
        private void MILK_PRODUCTS_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.MILK_PRODUCTS a = ((AKUZ.Entities.MILK_PRODUCTS)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            // The path constant is passed to Add as it is, not wrapped in a new Path as several
            // other methods in this class do. Both forms are accepted by the same Add call.
            a.FetchAttributes.Add(AKUZ.Entities.MILK_PRODUCTS.sicMilkProductsLinkLpus);
            a.Fetch();
            a.MilkProductsLinkLpus.RemoveAll();
        }
        /// <summary>
        /// Loads the DICOM storage and research collections in one Fetch, then clears both before
        /// the equipment record is removed.
        /// </summary>
        private void ADDING_EQUIPMENT_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.ADDING_EQUIPMENT a = ((AKUZ.Entities.ADDING_EQUIPMENT)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.ADDING_EQUIPMENT.sicDicomStorages);
            a.FetchAttributes.Add(AKUZ.Entities.ADDING_EQUIPMENT.sicEquipmentResearchs);
            a.Fetch();
            a.DicomStorages.RemoveAll();
            a.EquipmentResearchs.RemoveAll();
        }
        /// <summary>
        /// Three collections are requested in a single Fetch and cleared one after another. A new
        /// child collection needs both an Add before Fetch and a RemoveAll after it, or the
        /// RemoveAll runs on an unloaded collection.
        /// </summary>
        private void PRG_DEVICE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.PRG_DEVICE a = ((AKUZ.Entities.PRG_DEVICE)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.PRG_DEVICE.sicDicomStorages);
            a.FetchAttributes.Add(AKUZ.Entities.PRG_DEVICE.sicPrgDeviceServices);
            a.FetchAttributes.Add(AKUZ.Entities.PRG_DEVICE.sicPrgDeviceDowntimes);
            a.Fetch();
            a.DicomStorages.RemoveAll();
            a.PrgDeviceServices.RemoveAll();
            a.PrgDeviceDowntimes.RemoveAll();
        }
        /// <summary>
        /// Does nothing unless the process parameter Context equals the string Delete. The
        /// as-string cast turns a missing or non-string parameter into null, which fails the
        /// comparison, so such calls leave all children in place. Occurrences specific to a subtype
        /// are cleared first, then the print forms shared by every certificate.
        /// </summary>
        private void MEDICAL_DEATH_CERTIFICATE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE a = ((AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE)(process.Object));

            if ((process.GetParameter("Context") as string) == "Delete")
            {
                // A certificate that is neither DEATH_CERTIFICATE nor PERINATAL_DEATH_CERTIFICATE
                // skips both branches and gets only the print-form cleanup below.
                if (a is AKUZ.Entities.DEATH_CERTIFICATE)
                {
                    AKUZ.Entities.DEATH_CERTIFICATE b = ((AKUZ.Entities.DEATH_CERTIFICATE)(a));
                    ((BaseObject)(b)).FetchAttributes = new PathsCollection();
                    b.FetchAttributes.Add(new Path(AKUZ.Entities.DEATH_CERTIFICATE.sicDeathOccurences));
                    b.Fetch(false);
                    b.DeathOccurences.RemoveAll();
                }
                else if (a is AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE)
                {
                    AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE c = ((AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE)(a));
                    ((BaseObject)(c)).FetchAttributes = new PathsCollection();
                    c.FetchAttributes.Add(new Path(AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE.sicPerinatalDeathOccurences));
                    c.Fetch(false);
                    c.PerinatalDeathOccurences.RemoveAll();
                }
                ((BaseObject)(a)).FetchAttributes = new PathsCollection();
                // FetchAttributes was replaced just above because b or c is the same object as a
                // and still carries the subtype path from the branch. The reset means this Fetch
                // requests only the print-forms path.
                a.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms));
                a.Fetch(false);
                a.PrintDeathCertificateForms.RemoveAll();
            }
        }
        /// <summary>
        /// Clears the Jobs collection of the parent record after loading it with Fetch(false).
        /// </summary>
        private void PATIENT_PARENTS_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.PATIENT_PARENTS a = ((AKUZ.Entities.PATIENT_PARENTS)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT_PARENTS.sicJobs));
            a.Fetch(false);
            a.Jobs.RemoveAll();
        }
        /// <summary>
        /// Loads and clears the MNN links of the register record; there is no veto, so the delete
        /// always goes on from here.
        /// </summary>
        private void BSK_REGISTER_RECORDS_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.BSK_REGISTER_RECORDS a = ((AKUZ.Entities.BSK_REGISTER_RECORDS)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns);
            a.Fetch(false);
            a.BskRegisterLinkMnns.RemoveAll();

        }

        /// <summary>
        /// Clears the AddClarifyQuestions collection that hangs off the question record.
        /// </summary>
        private void ADD_CLARIFY_QUESTIONS_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.ADD_CLARIFY_QUESTIONS a = ((AKUZ.Entities.ADD_CLARIFY_QUESTIONS)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions);
            a.Fetch(false);
            a.AddClarifyQuestions.RemoveAll();

        }

        /// <summary>
        /// Clears the answers that belong to the dictionary entry before the entry itself is
        /// removed.
        /// </summary>
        private void CLARIFYING_QUESTION_DICTIONARY_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY a = ((AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.CLARIFYING_QUESTION_DICTIONARY.sicClarifyingQuestionAnswers);
            a.Fetch(false);
            a.ClarifyingQuestionAnswers.RemoveAll();

        }

        /// <summary>
        /// Four link collections (drugs, drugs MI, medical services and rehab instruments) are
        /// requested in one Fetch and cleared in the same order they were added.
        /// </summary>
        private void REK_EXPERTISE_PROF_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.REK_EXPERTISE_PROF a = ((AKUZ.Entities.REK_EXPERTISE_PROF)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfExpLinkDrugs);
            a.FetchAttributes.Add(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfExpLinkDrugsMI);
            a.FetchAttributes.Add(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfLinkMedicalServices);
            a.FetchAttributes.Add(AKUZ.Entities.REK_EXPERTISE_PROF.sicProfLinkRehabInstruments);
            a.Fetch(false);
            a.ProfExpLinkDrugs.RemoveAll();
            a.ProfExpLinkDrugsMI.RemoveAll();
            a.ProfLinkMedicalServices.RemoveAll();
            a.ProfLinkRehabInstruments.RemoveAll();

        }

        /// <summary>
        /// Clears the send-info records for the hospitalisation result.
        /// NOTIFICATION_END_HOSPITALIZATION below clears a collection of the same name, using
        /// Fetch() instead of Fetch(false).
        /// </summary>
        private void NOTIFICATION_RESULT_HOSPITALISATION_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION a = ((AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.NOTIFICATION_RESULT_HOSPITALISATION.sicNotificationAboutHospitalSendInfos));
            a.Fetch(false);
            a.NotificationAboutHospitalSendInfos.RemoveAll();

        }

        /// <summary>
        /// Handles REK_REFFERAL objects, spelled as they stand in the entity names, and clears
        /// their status links.
        /// </summary>
        private void REK_REFERRAL_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.REK_REFFERAL a = ((AKUZ.Entities.REK_REFFERAL)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.REK_REFFERAL.sicRekRefferalLinkStatuss));
            a.Fetch(false);
            a.RekRefferalLinkStatuss.RemoveAll();
        }

        /// <summary>
        /// Two collections are fetched together and both are cleared, so neither the send infos nor
        /// the operations are left pointing at the removed notification.
        /// </summary>
        private void NOTIFICATION_END_HOSPITALIZATION_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.NOTIFICATION_END_HOSPITALIZATION a = ((AKUZ.Entities.NOTIFICATION_END_HOSPITALIZATION)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.NOTIFICATION_END_HOSPITALIZATION.sicNotificationAboutHospitalSendInfos));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.NOTIFICATION_END_HOSPITALIZATION.sicNotificationEndHospitalizationOperations));
            a.Fetch();
            a.NotificationAboutHospitalSendInfos.RemoveAll();
            a.NotificationEndHospitalizationOperations.RemoveAll();

        }

        /// <summary>
        /// Clears the direction data rows of the benefits direction.
        /// </summary>
        private void PATIENT_BENEFITS_DIRECTION_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.PATIENT_BENEFITS_DIRECTION a = ((AKUZ.Entities.PATIENT_BENEFITS_DIRECTION)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION.sicPatientBenefitsDirectionDatas));
            a.Fetch(false);
            a.PatientBenefitsDirectionDatas.RemoveAll();

        }

        /// <summary>
        /// Unlike most handlers here, this one keeps the child tomography records instead of
        /// calling RemoveAll on them.
        /// </summary>
        private void PULMO_HOSPITAL_MOVEMENT_CARD_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.PULMO_HOSPITAL_MOVEMENT_CARD a = ((AKUZ.Entities.PULMO_HOSPITAL_MOVEMENT_CARD)(process.Object));
            a.FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.PULMO_HOSPITAL_MOVEMENT_CARD.sicPulmoComputerTomographys));
            a.Fetch();

            // For every tomography, the back-reference to this card is set to null and a
            // KERNEL_UPDATE child process is added to the current process to carry that change. An
            // empty collection queues no updates.
            foreach (BaseObject b in a.PulmoComputerTomographys)
            {
                AKUZ.Entities.PULMO_COMPUTER_TOMOGRAPHY c = ((AKUZ.Entities.PULMO_COMPUTER_TOMOGRAPHY)(b));
                c.PulmoHospitalMovementCard = null;
                process.Add(new VCLib.Common.Process("KERNEL_UPDATE", c));
            }
        }

        /// <summary>
        /// Clears the medicament rows of the BSK direction data.
        /// </summary>
        private void BSK_BENEFITS_DIRECTION_DATA_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.BSK_BENEFITS_DIRECTION_DATA a = ((AKUZ.Entities.BSK_BENEFITS_DIRECTION_DATA)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.BSK_BENEFITS_DIRECTION_DATA.sicBskBenefitsDirectionMedicamentss));
            a.Fetch(false);
            a.BskBenefitsDirectionMedicamentss.RemoveAll();

        }
        /// <summary>
        /// Blocks the delete if any execution already has an invoice item; otherwise it clears all
        /// executions.
        /// </summary>
        private void WRITE_OFF_ON_PATIENT_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.WRITE_OFF_ON_PATIENT a = ((AKUZ.Entities.WRITE_OFF_ON_PATIENT)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            // The two-segment path loads the executions together with their InvoiceItem, so the
            // loop below can read InvoiceItem without another fetch.
            a.FetchAttributes.Add(new Path(AKUZ.Entities.WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            a.Fetch(false);
            // The exception is thrown on the first execution that has an invoice item, before
            // RemoveAll runs. For example, with three executions where only the second has an
            // invoice, the exception fires on the second and none of the three is removed.
            foreach (var item in a.PatientAppointmentExecutions)
            {
                if (((AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION)item).InvoiceItem != null)
                { throw new ClientInformationException("Уже создана накладная! Удаление запрещено!"); }
            }
            a.PatientAppointmentExecutions.RemoveAll();
        }




        /// <summary>
        /// Clears the indicator rows of the lab result entry.
        /// </summary>
        private void CDA_MSE_REFERRAL_PROC_RESLAB_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESLAB a = ((AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESLAB)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESLAB.sicCdaMseReferralReslabIndicators));
            a.Fetch(false);
            a.CdaMseReferralReslabIndicators.RemoveAll();
        }

        /// <summary>
        /// Removes no children. It only fetches the CardNoteAssociation reference so it can find a
        /// related pending delete.
        /// </summary>
        private void CDA_MSE_REFERRAL_PROC_RESINSTR_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESINSTR a = ((AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESINSTR)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation));
            a.Fetch(false);

            // GetSuchProcess looks for a KERNEL_DELETE process for the association. When none
            // exists, the method ends without changes.
            VCLib.Common.Process deleteAttachProcess = process.GetSuchProcess(new VCLib.Common.Process("KERNEL_DELETE", a.CardNoteAssociation));
            if (deleteAttachProcess != null)
            {
                // The pending delete of the association is made to depend on the KERNEL_DELETE of
                // this object, tying the two deletions together.
                deleteAttachProcess.SetDependencyOn("KERNEL_DELETE", a);
            }
        }
        /// <summary>
        /// Two single references are set to null rather than removed, and only the contacts
        /// collection is cleared. All three paths are fetched first so the assignments and
        /// RemoveAll work on loaded values.
        /// </summary>
        private void CDA_MSE_REFERRAL_GUARDIAN_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN a = ((AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianAuthorityDoc));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianIdentityDoc));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN.sicCdaMseReferralGuardianContacts));
            a.Fetch();
            a.CdaMseReferralGuardianAuthorityDoc = null;
            a.CdaMseReferralGuardianIdentityDoc = null;
            a.CdaMseReferralGuardianContacts.RemoveAll();
        }

        /// <summary>
        /// Clears the contacts of the payment source record.
        /// </summary>
        private void CDA_MSE_REFERRAL_SOURCE_PAYMENT_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT a = ((AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SOURCE_PAYMENT.sicCdaMseReferralSourcePaymentContacts));
            a.Fetch(false);
            a.CdaMseReferralSourcePaymentContacts.RemoveAll();
        }

        /// <summary>
        /// Clears both the recipients and the linked files of the memo record, fetched together in
        /// one call.
        /// </summary>
        private void EVENT_MEMO_RECORD_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.EVENT_MEMO_RECORD a = ((AKUZ.Entities.EVENT_MEMO_RECORD)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_MEMO_RECORD.sicMemoRecordRecipients));
            a.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_MEMO_RECORD.sicMemoLinkFiles));
            a.Fetch(false);
            a.MemoRecordRecipients.RemoveAll();
            a.MemoLinkFiles.RemoveAll();
        }
        /// <summary>
        /// Refuses to delete a movement whose DateIn is on or before the latest PostingDate among
        /// the LPU's MOVEMENTS_LPU rows that match the calculation criterion. The check runs under
        /// a lock keyed by the LPU id.
        /// </summary>
        private void MOVEMENTS_DIVISION_CARD_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.MOVEMENTS_DIVISION_CARD a = ((AKUZ.Entities.MOVEMENTS_DIVISION_CARD)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
            // The three-step path loads Division, then Branch, then LpuMain in one Fetch, so the
            // chain on the next line can be walked without further loads.
            a.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
            a.Fetch(false);
            AKUZ.Entities.LPU_MAIN lpuMain = a.Division.Branch.LpuMain;
            Guid lpuId = lpuMain.LpuID.Value;
            // Wait takes a lock named by the LPU id string and returns a token. The finally block
            // passes that token to Set, so Set runs whether the check passes or throws.
            string lock_ = PIX_Locker.Wait(lpuId.ToString());
            try
            {
                // The default is used when the query returns no row or a null maximum. In that
                // case any DateIn later than this 1900 value passes the check.
                DateTime lastCalcDateTime = new DateTime(1900, 01, 01);
                Criteria calcCondition = new Criteria();
                // The criterion compares CalculateDateTime with a null constant and passes the
                // extra flag true. It is combined with a match on this LpuMain.
                calcCondition.Add(new Criterion(AKUZ.Entities.MOVEMENTS_LPU.siaCalculateDateTime, new ConstOperand((ConstOperand)null), true));
                calcCondition.Add(new Criterion(AKUZ.Entities.MOVEMENTS_LPU.sipLpuMain, new BaseObjectOperand(lpuMain, null)));
                // Asks for the maximum PostingDate at ReadUncommitted isolation. At that level the
                // query does not wait on other transactions' locks and can see rows they have not
                // yet committed.
                QueryValue calcQuery = new QueryValue()
                {
                    EntityName = "AKUZ.MOVEMENTS_LPU",
                    IsolationLevel = System.Data.IsolationLevel.ReadUncommitted,
                    Value = new Maximum(AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate),
                    Condition = calcCondition,
                };

                QueryValueResult calcDbResult = calcQuery.Run();
                // Uses the result only when exactly one row comes back and its single cell is not
                // null; an aggregate over zero matching rows leaves the default in place.
                if ((calcDbResult.Count == 1) && calcDbResult[0, 0] != null)
                {
                    lastCalcDateTime = (DateTime)calcDbResult[0, 0];
                }

                // The comparison is inclusive: if DateIn equals the latest posting date, the
                // delete is refused. The date in the message is formatted with {0:d}, the short
                // date pattern of the current culture.
                if (a.DateIn.Value <= lastCalcDateTime)
                {
                    throw new ClientInformationException(string.Format("Нельзя удалить движение, так как был произведен расчет по МО. Дата последнего расчёта: {0:d}", lastCalcDateTime));
                }
            }
            finally {
                PIX_Locker.Set(lock_);
            }
        }

        /// <summary>
        /// Clears the library links of the vaccination route bundle.
        /// </summary>
        private void VACCINATION_ROUTE_BUNDLE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.VACCINATION_ROUTE_BUNDLE a = ((AKUZ.Entities.VACCINATION_ROUTE_BUNDLE)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(new Path(AKUZ.Entities.VACCINATION_ROUTE_BUNDLE.sicVaccinationRouteLibraryLinks));
            a.Fetch();
            a.VaccinationRouteLibraryLinks.RemoveAll();
        }

        /// <summary>
        /// Clears the drug info rows of the registry record.
        /// </summary>
        private void VACCINATED_REGISTRY_RECORD_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.VACCINATED_REGISTRY_RECORD a = ((AKUZ.Entities.VACCINATED_REGISTRY_RECORD)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.VACCINATED_REGISTRY_RECORD.sicVaccineRegistryDrugInfos);
            a.Fetch();
            a.VaccineRegistryDrugInfos.RemoveAll();
        }

        /// <summary>
        /// Clears both the research parameters and the research files before the device research is
        /// removed.
        /// </summary>
        private void ICL_DEVICE_RESEARCH_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.ICL_DEVICE_RESEARCH a = ((AKUZ.Entities.ICL_DEVICE_RESEARCH)(process.Object));
            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.ICL_DEVICE_RESEARCH.sicIclResearchParams);
            a.FetchAttributes.Add(AKUZ.Entities.ICL_DEVICE_RESEARCH.sicIclResearchFiles);
            a.Fetch();
            a.IclResearchParams.RemoveAll();
            a.IclResearchFiles.RemoveAll();
        }

        /// <summary>
        /// Clears the drug barcodes recorded for the execution status.
        /// </summary>
        private void DEST_EXECUTE_ELEMENT_STATUS_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS a = ((AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes);
            a.Fetch();
            a.DestExecuteDrugBarcodes.RemoveAll();
        }

        /// <summary>
        /// Works on a PHARM entity rather than an AKUZ one, using the same fetch-then-clear
        /// sequence for the template's attributes.
        /// </summary>
        private void BARCODE_TEMPLATE_Notify(VCLib.Common.Process process)
        {
            PHARM.Entities.BARCODE_TEMPLATE a = ((PHARM.Entities.BARCODE_TEMPLATE)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(PHARM.Entities.BARCODE_TEMPLATE.sicBarcodeTemplateAttributes);
            a.Fetch();
            a.BarcodeTemplateAttributes.RemoveAll();
        }

        /// <summary>
        /// Both collections are loaded in one Fetch and then cleared. Clearing in the reverse of
        /// the Add order has no effect on what is fetched.
        /// </summary>
        private void BARCODE_TEMPLATE_ATTRIBUTE_Notify(VCLib.Common.Process process)
        {
            PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE a = ((PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)(process.Object));

            ((BaseObject)(a)).FetchAttributes = new PathsCollection();
            a.FetchAttributes.Add(PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE.sicAdditionalBarcodeAttributes);
            a.FetchAttributes.Add(PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE.sicBarcodeTemplateAttributes);
            a.Fetch();
            a.BarcodeTemplateAttributes.RemoveAll();
            a.AdditionalBarcodeAttributes.RemoveAll();
        }
    }
}
