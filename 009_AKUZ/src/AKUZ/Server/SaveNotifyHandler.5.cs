/*
 * Server-side save notifications for several AKUZ entities, all in the partial SaveNotifyHandler
 * and each taking the running Process and the object being saved. Before the save continues, they
 * fill derived fields: creation stamps, a CRC checksum of card-note content, and combined
 * date/time values. For stored records they first set FetchAttributes and call Fetch(false) to
 * load attributes the logic needs. Depending on what they find, they add child insert processes,
 * throw a client exception or call process.Abort. The address handlers share one piece of state:
 * whether _GarFiasUpdateHolder is currently Running, which is passed to ProcessAddress.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.ExceptionProcessing;
using PriteTra.Expression;
using PriteTra.Meta;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Smev;
using AKUZ.Entities;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler: BaseHandler
    {
        /// <summary>
        /// Stamps new print and request-result files, then keeps CARD_NOTE_FILE rows consistent
        /// with their card note. The card-note part runs for new and existing files alike.
        /// </summary>
        private void FILE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                FILE file = (FILE)obj;
                // The two creation branches are exclusive: a print record gets the current user
                // and a create date, and any other new file is checked only for the request-result
                // type.
                if (file is MEDICAL_RECORDS_PRINT)
                {
                    MEDICAL_RECORDS_PRINT recordPrint = (MEDICAL_RECORDS_PRINT)file;
                    recordPrint.Users = LocalConfiguration.CurrentUser;
                    recordPrint.CreateDate.Value = LocalConfiguration.GetDateTime();
                }
                else
                {
                    if (file is REQUEST_RESULT_FILE)
                    {
                        // The date is written to process.Object cast to REQUEST_RESULT_FILE, not
                        // to the local file variable.
                        REQUEST_RESULT_FILE requestResulltFile = (REQUEST_RESULT_FILE)process.Object;
                        requestResulltFile.CreationDT.Value = LocalConfiguration.GetDateTime();
                    }
                }
            }
            CARD_NOTE_FILE cardNoteFile = obj as CARD_NOTE_FILE;
            if (cardNoteFile != null)
            {
                // The query below filters by cardNoteFile.CardNote, and the conflict branch
                // dereferences it, so the reference is loaded first when it is not already set.
                if (!cardNoteFile.Fields[CARD_NOTE_FILE.sipCardNote].HasValue)
                {
                    //из-за проблем с данными, которые исторически заполнялись в БД напрямую мы вынуждены дополнительно дозагружать необходимую запись, если она не единожды была сохранена с нуля
                    cardNoteFile.FetchAttributes = new PathsCollection { CARD_NOTE_FILE.sipCardNote };
                    cardNoteFile.Fetch(false);
                }

                // Asks for one FileID among the CARD_NOTE_FILE rows of the same card note (Top =
                // 1); only the first column of the first row is read below.
                QueryValue qva = new QueryValue
                {
                    EntityName = CARD_NOTE_FILE._Entity,
                    Value = FILE.siaFileID,
                    Condition = new Criterion(CARD_NOTE_FILE.sipCardNote, new BaseObjectOperand(cardNoteFile.CardNote)),
                    Top = 1
                };

                QueryValueResult query_value_res = qva.Run();

                // A conflict is recognised only for a file that is already stored: the stored file
                // for this card note has a different ID than the one being saved. New files skip
                // this check even when another file exists.
                if (!obj.IsNew && query_value_res.Count > 0 && !query_value_res[0][0].Equals(cardNoteFile.FileID.Value))
                {
                    // Before aborting, the card note's CardNoteFile reference is pointed at the
                    // file found by the query, using the card note's Apartment in the lookup.
                    cardNoteFile.CardNote.CardNoteFile =
                        CARD_NOTE_FILE.GetInstance(query_value_res[0][0],
                                                               cardNoteFile.CardNote.Apartment);
                    process.Abort("Контент документа был изменен другим пользователем! Подписи пересозданы.");

                    // Returning after Abort also skips the checksum update below, so nothing more
                    // is written for the rejected file.
                    return;
                }

                IObjectField contentField;
                // The checksum is recomputed only when a field named "Content" exists on this
                // object and was edited in this save; otherwise the stored checksum is left as it
                // is.
                if (cardNoteFile.Fields.TryGetField("Content", out contentField) && contentField.WasEdited)
                {
                    if (contentField.IsNull)
                    {
                        // Cleared content is marked with a checksum of 0 rather than left null.
                        cardNoteFile.Checksum.Value = 0;

                        return;
                    }

                    Crc32 alg = new Crc32();
                    // The intermediate int cast keeps the stored long within signed 32-bit range,
                    // so a checksum with its top bit set is stored as a negative number.
                    cardNoteFile.Checksum.Value = (long)(int)alg.ComputeChecksum((byte[])contentField.Value);
                }
            }
        }

        /// <summary>
        /// Keeps ProcessStartDate and ProcessStartTime of a modified death occurrence in agreement,
        /// so the time carries the date's calendar day.
        /// </summary>
        private void DEATH_OCCURENCE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsModified(true))
            {
                DEATH_OCCURENCE death_occurenceu = (DEATH_OCCURENCE)obj;

                if (!death_occurenceu.IsNew)
                {
                    // For stored records both fields are loaded before comparing them, because a
                    // save may carry only one of them.
                    death_occurenceu.FetchAttributes = new PathsCollection();
                    death_occurenceu.FetchAttributes.Add(new Path(DEATH_OCCURENCE.siaProcessStartDate));
                    death_occurenceu.FetchAttributes.Add(new Path(DEATH_OCCURENCE.siaProcessStartTime));

                    death_occurenceu.Fetch(false);
                }

                if (!death_occurenceu.ProcessStartDate.IsNull)
                {
                    // The merge runs only when one of the two was edited in this save and a time
                    // exists. For example, a date on day D and a time on day E at 14:30 become day
                    // D at 14:30.
                    if ((death_occurenceu.ProcessStartDate.WasEdited ||
                         death_occurenceu.ProcessStartTime.WasEdited) && !death_occurenceu.ProcessStartTime.IsNull)
                    {
                        death_occurenceu.ProcessStartTime.Value = death_occurenceu.ProcessStartDate.Date.Add(
                            death_occurenceu.ProcessStartTime.Value.TimeOfDay);
                    }
                }
                else
                {
                    // With no date but a time present, the date is back-filled from the time's
                    // date part; with both null nothing changes.
                    if (!death_occurenceu.ProcessStartTime.IsNull)
                    {
                        death_occurenceu.ProcessStartDate.Value = death_occurenceu.ProcessStartTime.Value.Date;
                    }
                }
            }
        }

        /// <summary>
        /// For a modified autopsy protocol, hands its "AddressLegal" field to ProcessAddress. The
        /// flag passed along is whether the _GarFiasUpdateHolder task is currently Running.
        /// </summary>
        private void AUTOPSY_PROTOCOL_Notify(Process process, BaseObject obj)
        {
            if (obj.IsModified(true))
            {
                AUTOPSY_PROTOCOL autopsyProtocol = (AUTOPSY_PROTOCOL)obj;
                ProcessAddress(process, autopsyProtocol, _GarFiasUpdateHolder.State == PriteTra.ExecutionState.Running, new string[] { "AddressLegal" });
            }
        }

        /// <summary>
        /// When a print form for a death certificate is first saved, and that certificate asks for
        /// death info, creates one DEATH_INFO per matching ambulance card of the patient.
        /// </summary>
        private void PRINT_DEATH_CERTIFICATE_FORM_Notify(Process process, BaseObject obj) {
            if (obj.IsNew) {
                PRINT_DEATH_CERTIFICATE_FORM PRINTdeath_certificate_forum = (PRINT_DEATH_CERTIFICATE_FORM) obj;
                PRINTdeath_certificate_forum.FetchAttributes = new PathsCollection();
                // StepAs narrows the MedicalDeathCertificate reference to AKUZ.DEATH_CERTIFICATE,
                // so the death date, NeedDeathInfo flag and ambulance card's patient load in one
                // Fetch.
                PRINTdeath_certificate_forum.FetchAttributes.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, new StepAs("AKUZ.DEATH_CERTIFICATE"), 
                	MEDICAL_DEATH_CERTIFICATE.siaDeathDate));
                PRINTdeath_certificate_forum.FetchAttributes.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, new StepAs("AKUZ.DEATH_CERTIFICATE"),
                                                                          MEDICAL_DEATH_CERTIFICATE.siaNeedDeathInfo));
                PRINTdeath_certificate_forum.FetchAttributes.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, new StepAs("AKUZ.DEATH_CERTIFICATE"),
                                                                          MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

                PRINTdeath_certificate_forum.Fetch(false);

                DEATH_CERTIFICATE deathCertificate = PRINTdeath_certificate_forum.MedicalDeathCertificate as DEATH_CERTIFICATE;
                // Certificates of any other type fail the as-cast and are skipped without error.
                if (deathCertificate != null) {
                    //Признак нужно ли создать информацию
                    if (deathCertificate.NeedDeathInfo != null && deathCertificate.NeedDeathInfo.Value)
                    {
                        if (!deathCertificate.DeathDate.IsNull)
                        {
                            //достаем карту на ДП - она ссылается на карту СМП
                            if (deathCertificate.AmbulanceCard != null)
                            {
                                // Selects every AMBULANCE_CARD of the same patient whose DeathInfo
                                // is matched against an empty constant operand. The loop then
                                // builds death info for each card returned.
                                Query query = new Query { EntityName = AMBULANCE_CARD._Entity };
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient),
                                                           new BaseObjectOperand(deathCertificate.AmbulanceCard.Patient)));
                                criteria.Add(new Criterion(new Path(AMBULANCE_CARD.silDeathInfo), new ConstOperand()));
                                query.Condition = criteria;

                                foreach (AMBULANCE_CARD ambulanceCard in query.Run())
                                {
                                    //для каждой карты создаем инфу
                                    DEATH_INFO deathInfo = DEATH_INFO.GetInstance();
                                    // The card is linked through GetTheSame() rather than the
                                    // query result itself.
                                    deathInfo.AmbulanceCard = ambulanceCard.GetTheSame();
                                    // IdCreatedDoc stores the certificate's ID as text, tying each
                                    // new DEATH_INFO to the certificate that produced it.
                                    deathInfo.IdCreatedDoc.Value = deathCertificate.MedicalDeathCertificateID.Value.ToString();
                                    // The last argument is true only when
                                    // CauseOfDeathFromCertOccurence is set and true; a null value
                                    // counts as false.
                                    DEATH_INFO.CreateFromMDC(deathCertificate, deathInfo, 
                                        !deathCertificate.CauseOfDeathFromCertOccurence.IsNull && deathCertificate.CauseOfDeathFromCertOccurence.Value);
                                    // Each insert is queued as a child of the current process
                                    // rather than saved directly, and CheckDispanserisation is
                                    // called with the same process for every new record.
                                    process.Add(KernelInsertProcess.Create(deathInfo));
                                    CheckDispanserisation(deathInfo, process);
                                }
                            }
                        }
                        else
                        {
                            // Reached only when NeedDeathInfo is true and no death date is set.
                            // The exception stops the save and shows an error dialog.
                            throw new ClientInformationException("Не указана дата смерти!", "Ошибка выполнения операции", MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a modified medical death certificate, processes its "Address" and "DeathPlace"
        /// fields, sets the create date when new, and keeps DeathDate and DeathTime in step.
        /// </summary>
        private void MEDICAL_DEATH_CERTIFICATE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsModified(true))
            {
                MEDICAL_DEATH_CERTIFICATE medical_death_certificate = (MEDICAL_DEATH_CERTIFICATE)obj;

                // The same ProcessAddress call as for autopsy protocols, here with two address
                // fields and the same Running flag of _GarFiasUpdateHolder.
                ProcessAddress(process, medical_death_certificate, _GarFiasUpdateHolder.State == PriteTra.ExecutionState.Running, new string[] { "Address", "DeathPlace" });

                if (medical_death_certificate.IsNew)
                {
                    medical_death_certificate.CreateDate.Value = LocalConfiguration.GetDateTime();
                }
                else
                {
                    // For stored certificates both date and time are loaded so the merge below can
                    // see the value that was not edited.
                    medical_death_certificate.FetchAttributes = new PathsCollection();
                    medical_death_certificate.FetchAttributes.Add(MEDICAL_DEATH_CERTIFICATE.siaDeathDate);
                    medical_death_certificate.FetchAttributes.Add(MEDICAL_DEATH_CERTIFICATE.siaDeathTime);

                    medical_death_certificate.Fetch(false);
                }

                // Same rule as for death occurrences: an edited date or time with a non-null time
                // puts the time onto the date's day, and a missing date is taken from the time.
                if (!medical_death_certificate.DeathDate.IsNull)
                {
                    if ((medical_death_certificate.DeathDate.WasEdited ||
                         medical_death_certificate.DeathTime.WasEdited) &&
                        !medical_death_certificate.DeathTime.IsNull)
                    {
                        medical_death_certificate.DeathTime.Value = medical_death_certificate.DeathDate.Date.Add(
                            medical_death_certificate.DeathTime.Value.TimeOfDay);
                    }
                }
                else
                {
                    if (!medical_death_certificate.DeathTime.IsNull)
                    {
                        medical_death_certificate.DeathDate.Value = medical_death_certificate.DeathTime.Value.Date;
                    }
                }
            }
        }

        /// <summary>
        /// When a new signature is added to an outcome-of-inspection record, rebuilds that
        /// inspection's diagnosis history entry; other record types and existing signatures are
        /// ignored.
        /// </summary>
        private void RECORD_SIGN_Notify(Process process, BaseObject obj)
        {
            RECORD_SIGN rs = (RECORD_SIGN)obj;

            if (rs.IsNew)
            {
                OUTCOME_OF_INSPECTION inspection = rs.MedicalRecord as OUTCOME_OF_INSPECTION;
                if (inspection != null)
                {
                    if (!inspection.IsNew)
                    {
                        // For a stored inspection, loads the patient, the current diagnosis record
                        // and the movement result's division LPU and in/out dates before
                        // rebuilding. StepAs narrows the inspection to AKUZ.MOVEMENT_RESULT.
                        inspection.FetchAttributes = new PathsCollection();
                        inspection.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipAmbulanceCard,
                                                           AMBULANCE_CARD.sipPatient));
                        inspection.FetchAttributes.Add(
                            new Path(OUTCOME_OF_INSPECTION.sipDiagnosisRecord));
                        inspection.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"),
                                                                MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch,
                                                                BRANCH.sipLpuMain));
                        inspection.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"),
                                                                MOVEMENT_RESULT.siaDatIn));
                        inspection.FetchAttributes.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"),
                                                                MOVEMENT_RESULT.siaDatOut));

                        inspection.Fetch(false);
                        if (inspection.DiagnosisRecord != null)
                        {
                            DIAGNOSIS_HISTORY diagnosisHistory = inspection.DiagnosisRecord;
                            // The reference is cleared before Delete so the inspection no longer
                            // points at the record being deleted.
                            inspection.DiagnosisRecord = null;
                            diagnosisHistory.Delete();
                        }

                        // Both branches end in CreateDiagnosisRecord; only stored inspections lose
                        // a previous diagnosis record first.
                        CreateDiagnosisRecord(inspection);
                    }
                    else
                    {
                        CreateDiagnosisRecord(inspection);
                    }
                }
            }
        }

        /// <summary>
        /// When a stored bed-count interval changes its begin or end date, collects the days it
        /// stops covering. The save is aborted if a movements card posted on one of those days also
        /// passes the AMOUNT_BED check below.
        /// </summary>
        private void AMOUNT_BED_Notify(Process process, BaseObject obj)
        {
            var amountBed = (AMOUNT_BED)obj;
            if (!amountBed.IsNew)
            {
                // New records and saves that leave both dates untouched skip the check entirely.
                if (amountBed.DateBegin.WasEdited || amountBed.DateEnd.WasEdited)
                {
                    amountBed.FetchAttributes = new PathsCollection();
                    amountBed.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed,
                                                           DIVISION_LINK_STRUCTURE_BED.sipDivision));
                    amountBed.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed,
                                                           DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
                    amountBed.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed,
                                                           DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateBegin));
                    amountBed.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed,
                                                           DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateEnd));
                    amountBed.FetchAttributes.Add(AMOUNT_BED.siaDateBegin);
                    amountBed.FetchAttributes.Add(AMOUNT_BED.siaDateEnd);
                    amountBed.Fetch(false);

                    // A second instance for the same primary key is fetched with the default
                    // Fetch; its dates are what the code compares against as the previous
                    // interval.
                    var existingAmountBed = AMOUNT_BED.GetInstance(amountBed.PrimaryKey);
                    existingAmountBed.FetchAttributes = new PathsCollection();
                    existingAmountBed.FetchAttributes.Add(AMOUNT_BED.siaDateBegin);
                    existingAmountBed.FetchAttributes.Add(AMOUNT_BED.siaDateEnd);
                    existingAmountBed.Fetch();

                    var dateBeginDif = new TimeSpan(0,0,0);
                    var dateEndDif = new TimeSpan(0,0,0);

                    // Only moving the begin later counts. For example, begin moving from day 1 to
                    // day 4 gives 3 days, and the loop adds days 1, 2 and 3; an earlier or equal
                    // begin leaves the span at zero.
                    if (amountBed.DateBegin.Value > existingAmountBed.DateBegin.Value)
                    {
                        dateBeginDif = amountBed.DateBegin.Value - existingAmountBed.DateBegin.Value;
                    }
                    // Only an end that is set and earlier than before, or newly set where none
                    // existed, counts. Widening the interval adds no dates.
                    if (!amountBed.DateEnd.IsNull)
                    {
                        if (existingAmountBed.DateEnd.IsNull || amountBed.DateEnd.Value < existingAmountBed.DateEnd.Value)
                        {
                            if (existingAmountBed.DateEnd.IsNull)
                            {
                                // With no previous end, the span runs from the new end to today's
                                // date. An end after today gives a negative span, and the loop
                                // below then adds nothing.
                                dateEndDif = LocalConfiguration.GetDateTime().Date - amountBed.DateEnd.Value;
                            }
                            else
                            {
                                // For example, an end moving from day 10 to day 7 gives 3 days,
                                // and the loop adds days 7, 8 and 9.
                                dateEndDif = existingAmountBed.DateEnd.Value - amountBed.DateEnd.Value;
                            }
                        }
                    }
                    var dateList = new LexemList();
                    // TimeSpan.Days counts whole days only, so any part of a day left in the
                    // difference is dropped.
                    for (var i = 0; i < dateBeginDif.Days; i++)
                    {
                        dateList.Add(new ConstOperand(existingAmountBed.DateBegin.Value.AddDays(i)));
                    }

                    if (!amountBed.DateEnd.IsNull)
                    {
                        for (var i = 0; i < dateEndDif.Days; i++)
                        {
                            dateList.Add(new ConstOperand(amountBed.DateEnd.Value.AddDays(i)));
                        }
                    }

                    // With no affected days there is nothing to check and the save proceeds.
                    if (dateList.Count > 0)
                    {
                        var criteria = new Criteria();
                        // Outer query: movements cards in the same division and structure bed as
                        // this interval whose LPU posting date is one of the collected days.
                        criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision), new BaseObjectOperand(amountBed.DivisionLinkStructureBed.Division)));
                        criteria.Add(new Criterion(MOVEMENTS_CARD.sipStructureBed, new BaseObjectOperand(amountBed.DivisionLinkStructureBed.StructureBed)));
                        criteria.Add(
                            new Criterion(
                                new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate),
                                dateList,
                                CriterionOperator.In));

                        // Subquery on AMOUNT_BED: uses this record's ID in a criterion with a true
                        // flag, and matches the same division and structure bed with an interval
                        // covering the card's posting date.
                        var criteriaAmountBedExists = new CriterionExists();

                        criteriaAmountBedExists.EntityName = AMOUNT_BED._Entity;
                        var criteriaAmountBedExistsCondition = new Criteria();
                        criteriaAmountBedExistsCondition.Add(new Criterion(new Path(AMOUNT_BED.siaAmountBedID),
                                                                           new ConstOperand(
                                                                               amountBed.AmountBedID.Value), true));
                        criteriaAmountBedExistsCondition.Add(
                            new Criterion(
                                new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision),
                                new BaseObjectOperand(amountBed.DivisionLinkStructureBed.Division)));
                        criteriaAmountBedExistsCondition.Add(
                            new Criterion(
                                new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed),
                                new BaseObjectOperand(amountBed.DivisionLinkStructureBed.StructureBed)));
                        // OwnerQueryLevel = 1 points this path at the outer movements card, so the
                        // card's posting date is compared with the subquery row's DateBegin.
                        criteriaAmountBedExistsCondition.Add(
                            new Criterion(
                                new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu,
                                         MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1 },
                                new Path( AMOUNT_BED.siaDateBegin),
                                CriterionOperator.GreaterOrEqual));
                        // The end side holds when the posting date is on or before DateEnd, or
                        // when DateEnd matches an empty constant operand.
                        var criteriaDateEndsCriteria = new Criteria(ConditionType.Or);
                        criteriaDateEndsCriteria.Add(new Criterion(
                                                         new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu,
                                                                  MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1 },
                                                         new Path(AMOUNT_BED.siaDateEnd),
                                                         CriterionOperator.LessOrEqual));
                        criteriaDateEndsCriteria.Add(new Criterion(
                            new Path(AMOUNT_BED.siaDateEnd), new ConstOperand()));

                        criteriaAmountBedExistsCondition.Add(criteriaDateEndsCriteria);

                        criteriaAmountBedExists.Condition = criteriaAmountBedExistsCondition;

                        criteria.Add(criteriaAmountBedExists);

                        // Top = 1 is enough because only whether any card exists matters;
                        // TempTableMode is set on the query.
                        var query = new Query(MOVEMENTS_CARD._Entity, criteria) {TempTableMode = true, Top = 1};
                        if (query.Run().Count > 0)
                        {
                            // Any matching card aborts the whole process with the
                            // interval-legitimacy message; nothing further runs in this handler.
                            process.Abort("Нарушение легитимности интервалов действия профиля");                                
                        }
                    }
                }
            }
        }
    }
}
