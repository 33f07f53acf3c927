/*
 * Handlers that run on an object being deleted: each one casts the process's object to its entity
 * type, loads the child collections and links it will touch, then either aborts the process or
 * detaches those dependents. Each handler keeps the same order: it replaces FetchAttributes with a
 * fresh PathsCollection, adds paths, calls Fetch, and only then checks guards and clears children,
 * so the paths name exactly what the later checks and RemoveAll calls read. The invoice chain
 * (SCHET_PACK, SCHET_ZAP, SCHET_SLUCH, SCHET_USL) reaches the owning SCHET's IsTaked flag through
 * a fetched path and aborts when it is set. A few handlers add further delete processes to the
 * same process instead. The methods share no state beyond the process passed in.
 */
using AKUZ.Entities;
using PriteTra.Config;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using System;
using System.IO;
using System.ServiceModel;

namespace AKUZ.Server
{
    partial class DeleteNotifyHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Guards a package of an invoice and detaches its documents and records; the cast throws
        /// InvalidCastException if the process holds another type.
        /// </summary>
        private void SCHET_PACK_Notify(VCLib.Common.Process process)
        {
            SCHET_PACK schetPack = (SCHET_PACK)process.Object;

            // A new collection discards any paths set earlier on this object, so only the three
            // paths below are loaded by the next Fetch.
            schetPack.FetchAttributes = new PathsCollection();
            // The multi-step path loads the owning SCHET together with its IsTaked attribute,
            // which the guard below reads through schetPack.Schet.
            schetPack.FetchAttributes.Add(new Path(SCHET_PACK.sipSchet, SCHET.siaIsTaked));
            schetPack.FetchAttributes.Add(new Path(SCHET_PACK.sicSchetDokts));
            schetPack.FetchAttributes.Add(new Path(SCHET_PACK.sicSchetZaps));
            schetPack.Fetch();

            // The cast to bool assumes IsTaked was loaded by the path above; the guard runs before
            // any child is removed.
            if ((bool)schetPack.Schet.IsTaked)
            {
                process.Abort("Пакет принятого счета нельзя удалять.");
            }

            // Children are detached only after the guard, so a package of an accepted invoice
            // keeps its documents and records when the process is aborted.
            schetPack.SchetDokts.RemoveAll();
            schetPack.SchetZaps.RemoveAll();
        }

        /// <summary>
        /// Same pattern one level down: guard on the owning invoice, then detach the record's Z_SL
        /// children and cases.
        /// </summary>
        private void SCHET_ZAP_Notify(VCLib.Common.Process process)
        {
            SCHET_ZAP schetZap = (SCHET_ZAP)process.Object;

            schetZap.FetchAttributes = new PathsCollection();
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sipSchet, SCHET.siaIsTaked));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetZSls));
            // Each path here starts at the cases and goes one or two levels deeper, so the nested
            // collections of every case and of every case's services are loaded in this single
            // fetch before the cases are removed.
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetSluchLinkF014s));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetKslps));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetNazs));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetNaprs));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetSanks));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetKsgKpg));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.silSchetOnkSls));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.sicSchetSluchLinkF014s));
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkUsls));
            // StepAs narrows the cases to DV_SCHET_SLUCH_16 so the path can reach SchetLss, a
            // collection declared only on that subclass.
            schetZap.FetchAttributes.Add(new Path(SCHET_ZAP.sicSchetSluchs, new StepAs("AKUZ.DV_SCHET_SLUCH_16"), DV_SCHET_SLUCH_16.sicSchetLss)); //Fix for single table inheritance FetchAttributes
            schetZap.Fetch();

            if ((bool)schetZap.Schet.IsTaked)
            {
                process.Abort("Запись принятого счета нельзя удалять.");
            }

            // Only the two direct collections are cleared here; the deeper collections fetched
            // above are reached through the cases.
            schetZap.SchetZSls.RemoveAll();
            schetZap.SchetSluchs.RemoveAll();
        }

        /// <summary>
        /// Guard on the invoice two links up, then detach every child collection and single link of
        /// the case, including those that exist only on particular subclasses.
        /// </summary>
        private void SCHET_SLUCH_Notify(VCLib.Common.Process process)
        {
            SCHET_SLUCH schetSluch = (SCHET_SLUCH)process.Object;

            schetSluch.FetchAttributes = new PathsCollection();
            // Goes case to record to invoice, so schetSluch.SchetZap.Schet.IsTaked is available to
            // the guard.
            schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaIsTaked));
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetSluchLinkF014s);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetKslps);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetNazs);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetNaprs);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetSanks);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicSchetConss);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.silSchetKsgKpg);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.silSchetOnkSls);
            schetSluch.FetchAttributes.Add(SCHET_SLUCH.sicLekPrSls);
            schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH.sicSchetUsls, SCHET_USL.sicSchetSluchLinkF014s));
            schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkUsls));
            // Subclass paths are added only when the runtime type has that collection; adding them
            // for a plain SCHET_SLUCH would name a member the object lacks.
            if (schetSluch is DV_SCHET_SLUCH_16)
            {
                schetSluch.FetchAttributes.Add(new Path(DV_SCHET_SLUCH_16.sicSchetLss)); //Fix for single table inheritance FetchAttributes  
            }
            if (schetSluch is SCHET_SLUCH_82)
            {
                schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH_82.sicSchetLs82s)); //Fix for single table inheritance FetchAttributes   
            }
            if (schetSluch is SCHET_SLUCH_92)
            {
                schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH_92.sicSchetLs92s)); //Fix for single table inheritance FetchAttributes  
            }
            // For SCHET_SLUCH_116 the services' SchetOnkSls link is loaded as well, so it is
            // present when the services are removed below.
            if (schetSluch is SCHET_SLUCH_116)
            {
                schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH_116.sicSchetLs116s)); //Fix for single table inheritance FetchAttributes  
                schetSluch.FetchAttributes.Add(new Path(SCHET_SLUCH.sicSchetUsls, SCHET_USL.silSchetOnkSls));
            }

            // Fetch(false) is used here, unlike the parameterless Fetch of the package and record
            // handlers.
            schetSluch.Fetch(false);

            // The path fetched above must have loaded SchetZap and its Schet, otherwise this chain
            // cannot be read.
            if ((bool)schetSluch.SchetZap.Schet.IsTaked)
            {
                process.Abort("Случай принятого счета нельзя удалять.");
            }

            // Removal mirrors the conditional fetches above: each subclass clears only the
            // collection it declares, with a cast to reach it.
            if (schetSluch is DV_SCHET_SLUCH_16)
            {
                ((DV_SCHET_SLUCH_16)schetSluch).SchetLss.RemoveAll();
            }
            if (schetSluch is SCHET_SLUCH_82)
            {
                ((SCHET_SLUCH_82)schetSluch).SchetLs82s.RemoveAll();
            }
            if (schetSluch is SCHET_SLUCH_92)
            {
                ((SCHET_SLUCH_92)schetSluch).SchetLs92s.RemoveAll();
            }
            if (schetSluch is SCHET_SLUCH_116)
            {
                ((SCHET_SLUCH_116)schetSluch).SchetLs116s.RemoveAll();
            }
            // The remaining collections and links are common to all cases; single links such as
            // SchetKsgKpg and SchetOnkSls are detached by setting them to null rather than by
            // RemoveAll.
            schetSluch.SchetUsls.RemoveAll();
            schetSluch.SchetConss.RemoveAll();
            schetSluch.SchetKslps.RemoveAll();
            schetSluch.SchetNazs.RemoveAll();
            schetSluch.SchetNaprs.RemoveAll();
            schetSluch.SchetSanks.RemoveAll();
            schetSluch.SchetKsgKpg = null;
            schetSluch.SchetOnkSls = null;
            schetSluch.LekPrSls.RemoveAll();
            schetSluch.SchetSluchLinkF014s.RemoveAll();
        }

        /// <summary>
        /// No guard here: the oncology service only loads and clears its medicine entries.
        /// </summary>
        private void SCHET_ONK_USL_Notify(VCLib.Common.Process process)
        {
            SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)process.Object;
            schetOnkUsl.FetchAttributes = new PathsCollection();
            schetOnkUsl.FetchAttributes.Add(SCHET_ONK_USL.sicSchetLekPrs);
            schetOnkUsl.Fetch(false);
            schetOnkUsl.SchetLekPrs.RemoveAll();
        }

        /// <summary>
        /// Guard on the invoice three links up, then detach the service's link, device and
        /// service-list children and its oncology link.
        /// </summary>
        private void SCHET_USL_Notify(VCLib.Common.Process process)
        {
            SCHET_USL schetUsl = (SCHET_USL)process.Object;
            schetUsl.FetchAttributes = new PathsCollection();
            // Service to case to record to invoice, so the guard can read IsTaked without further
            // loads.
            schetUsl.FetchAttributes.Add(new Path(SCHET_USL.sipSchetSluch, SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaIsTaked));
            schetUsl.FetchAttributes.Add(SCHET_USL.sicSchetSluchLinkF014s);
            schetUsl.FetchAttributes.Add(SCHET_USL.sicSchetMrUslNs);
            schetUsl.FetchAttributes.Add(SCHET_USL.sicSchetMedDevs);
            schetUsl.FetchAttributes.Add(SCHET_USL.silSchetOnkUsls);
            // SchetOnkSls is fetched only for SCHET_USL_116, and the matching null assignment
            // below is limited to the same subclass.
            if (schetUsl is SCHET_USL_116)
            {
                schetUsl.FetchAttributes.Add(SCHET_USL.silSchetOnkSls); //Fix for single table inheritance FetchAttributes  
            }
            schetUsl.Fetch(false);

            if ((bool)schetUsl.SchetSluch.SchetZap.Schet.IsTaked)
            {
                process.Abort("Услугу принятого счета нельзя удалять.");
            }

            schetUsl.SchetSluchLinkF014s.RemoveAll();
            schetUsl.SchetMedDevs.RemoveAll();
            schetUsl.SchetMrUslNs.RemoveAll();
            // SchetOnkUsls is a single link, so it is cleared with null rather than RemoveAll.
            schetUsl.SchetOnkUsls = null;
            if (schetUsl is SCHET_USL_116)
            {
                schetUsl.SchetOnkSls = null;
            }
        }

        /// <summary>
        /// Clears the three child collections of an oncology case, with no guard.
        /// </summary>
        private void SCHET_ONK_SL_Notify(VCLib.Common.Process process)
        {
            SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)process.Object;
            schetOnkSl.FetchAttributes = new PathsCollection();
            schetOnkSl.FetchAttributes.Add(SCHET_ONK_SL.sicSchetBDiags);
            schetOnkSl.FetchAttributes.Add(SCHET_ONK_SL.sicSchetBProts);
            schetOnkSl.FetchAttributes.Add(SCHET_ONK_SL.sicSchetOnkUsls);
            schetOnkSl.Fetch(false);
            schetOnkSl.SchetBDiags.RemoveAll();
            schetOnkSl.SchetOnkUsls.RemoveAll();
            schetOnkSl.SchetBProts.RemoveAll();
        }

        /// <summary>
        /// Clears the file links and cases of a Z_SL entry; uses the parameterless Fetch like the
        /// package and record handlers.
        /// </summary>
        private void SCHET_Z_SL_Notify(VCLib.Common.Process process)
        {
            SCHET_Z_SL schetZSl = (SCHET_Z_SL)process.Object;
            schetZSl.FetchAttributes = new PathsCollection();
            schetZSl.FetchAttributes.Add(SCHET_Z_SL.sicSchetFileSluchs);
            schetZSl.FetchAttributes.Add(SCHET_Z_SL.sicSchetSluchs);
            schetZSl.Fetch();
            schetZSl.SchetFileSluchs.RemoveAll();
            schetZSl.SchetSluchs.RemoveAll();
        }

        /// <summary>
        /// Clears the dose entries of a medicine entry.
        /// </summary>
        private void SCHET_LEK_PR_SL_Notify(VCLib.Common.Process process)
        {
            SCHET_LEK_PR_SL schetLekPrSl = (SCHET_LEK_PR_SL)process.Object;
            schetLekPrSl.FetchAttributes = new PathsCollection();
            schetLekPrSl.FetchAttributes.Add(SCHET_LEK_PR_SL.sicLekDoseSls);
            schetLekPrSl.Fetch();
            schetLekPrSl.LekDoseSls.RemoveAll();

        }

        /// <summary>
        /// The object is held as BaseObject, so the collection is reached by the string key
        /// "WorkerHolidayTransfers"; the key must match the field name or the lookup and cast fail.
        /// </summary>
        private void WORKER_HOLIDAY_Notify(VCLib.Common.Process process)
        {
            PriteTra.Common.BaseObject item = (WORKER_HOLIDAY)process.Object;
            // The PathsCollection constructor takes the first path directly instead of an Add
            // call.
            item.FetchAttributes = new PathsCollection(WORKER_HOLIDAY.sicWorkerHolidayTransfers);
            item.Fetch();
            ((PriteTra.Common.Collections.ChildList)item.Fields["WorkerHolidayTransfers"]).RemoveAll();
        }

        /// <summary>
        /// The division link is set to null first, then the profiles are fetched and removed.
        /// </summary>
        private void MOVEMENTS_SEVEN_Notify(VCLib.Common.Process process)
        {
            MOVEMENTS_SEVEN movementsSeven = (MOVEMENTS_SEVEN)process.Object;
            movementsSeven.MovementsDivision = null;

            movementsSeven.FetchAttributes = new PathsCollection(MOVEMENTS_SEVEN.sicMovementsSevenProfiles);
            movementsSeven.Fetch(false);
            movementsSeven.MovementsSevenProfiles.RemoveAll();
        }

        /// <summary>
        /// Both link collections are fetched in one call with Fetch(true) and then cleared.
        /// </summary>
        private void APPOINTMENT_DICTIONARY_Notify(VCLib.Common.Process process)
        {
            APPOINTMENT_DICTIONARY appointmentDictionary = (APPOINTMENT_DICTIONARY)process.Object;
            appointmentDictionary.FetchAttributes = new PathsCollection(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments);
            appointmentDictionary.FetchAttributes.Add(APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures);
            appointmentDictionary.Fetch(true);
            appointmentDictionary.AppointmentDirLinkMedicaments.RemoveAll();
            appointmentDictionary.AppointmentDirLinkProcedures.RemoveAll();
        }

        /// <summary>
        /// Clears the standard links, with one path added after construction.
        /// </summary>
        private void STANDART_APPOINTMENT_DICTIONARY_Notify(VCLib.Common.Process process)
        {
            STANDART_APPOINTMENT_DICTIONARY standartAppointmentDictionary = (STANDART_APPOINTMENT_DICTIONARY)process.Object;
            standartAppointmentDictionary.FetchAttributes = new PathsCollection();
            standartAppointmentDictionary.FetchAttributes.Add(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks);
            standartAppointmentDictionary.Fetch(true);
            standartAppointmentDictionary.StandartLinks.RemoveAll();
        }

        /// <summary>
        /// Two guards come before any removal: an assignment already entered on the execution sheet
        /// or already requested from the pharmacy aborts the process.
        /// </summary>
        private void DESTINATION_Notify(VCLib.Common.Process process)
        {
            DESTINATION destination = (DESTINATION)process.Object;
            destination.FetchAttributes = new PathsCollection(DESTINATION.sicDestinationComponentss);
            destination.FetchAttributes.Add(DESTINATION.sicExpendableMaterialss);
            destination.FetchAttributes.Add(DESTINATION.sicDestinationExecutionDates);
            destination.FetchAttributes.Add(DESTINATION.sicFarmacyDocLinkDestinations);
            destination.Fetch(true);

            // Example: one execution-date row gives Count 1, which is greater than 0, so the
            // process is aborted before the pharmacy check is reached.
            if (destination.DestinationExecutionDates.Count > 0)
            {
                process.Abort("Нельзя удалить назначение уже внесенное в лист назначений");
            }
            if (destination.FarmacyDocLinkDestinations.Count > 0)
            {
                process.Abort("Нельзя удалить назначение уже затребованное в аптеке");
            }

            // Execution dates and pharmacy links are never cleared here; only components and
            // expendable materials are removed.
            destination.DestinationComponentss.RemoveAll();
            destination.ExpendableMaterialss.RemoveAll();
        }

        /// <summary>
        /// Casts to X_RAY_ADD_INFO, so any other object type in the process raises
        /// InvalidCastException.
        /// </summary>
        private void ROUTE_TO_DIAGNOSTICS_ADD_INFO_Notify(VCLib.Common.Process process)
        {
            X_RAY_ADD_INFO rDAI = (X_RAY_ADD_INFO)process.Object;
            rDAI.FetchAttributes = new PathsCollection(X_RAY_ADD_INFO.sicXRayAddParamss);
            rDAI.Fetch(false);
            rDAI.XRayAddParamss.RemoveAll();
        }

        /// <summary>
        /// Clears the codes of an analysis template.
        /// </summary>
        private void ANALYSIS_TEMPLATE_Notify(VCLib.Common.Process process)
        {
            ANALYSIS_TEMPLATE analysisTemplate = (ANALYSIS_TEMPLATE)process.Object;
            analysisTemplate.FetchAttributes = new PathsCollection();
            analysisTemplate.FetchAttributes.Add(ANALYSIS_TEMPLATE.sicAnalysisCodess);
            analysisTemplate.Fetch(false);
            analysisTemplate.AnalysisCodess.RemoveAll();
        }

        /// <summary>
        /// Clears the work factors and, when a base examination is linked, that examination's type
        /// links before unlinking it.
        /// </summary>
        private void EXAMINATION_PATIENT_Notify(VCLib.Common.Process process)
        {
            EXAMINATION_PATIENT examinationPatient = (EXAMINATION_PATIENT)process.Object;
            examinationPatient.FetchAttributes = new PathsCollection();
            examinationPatient.FetchAttributes.Add(EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors);
            // The path goes through ExaminationPro into EXAMINATION_BASE, so its type links are
            // loaded in the same fetch.
            examinationPatient.FetchAttributes.Add(new Path(EXAMINATION_PATIENT.silExaminationPro, EXAMINATION_BASE.sicExaminationTypeLinks));
            examinationPatient.Fetch(false);
            examinationPatient.ExaminationPatientBaseExaminationWorkFactors.RemoveAll();
            // ExaminationPro is optional, so the type links are cleared and the link set to null
            // only when it exists.
            if (examinationPatient.ExaminationPro != null)
            {
                ((EXAMINATION_BASE)examinationPatient.ExaminationPro).ExaminationTypeLinks.RemoveAll();
                examinationPatient.ExaminationPro = null;
            }
        }

        /// <summary>
        /// Clears the patients listed under an organisation examination.
        /// </summary>
        private void EXAMINATION_ORG_Notify(VCLib.Common.Process process)
        {
            EXAMINATION_ORG examinationOrg = (EXAMINATION_ORG)process.Object;
            examinationOrg.FetchAttributes = new PathsCollection();
            examinationOrg.FetchAttributes.Add(EXAMINATION_ORG.sicExaminationPatients);
            examinationOrg.Fetch(false);
            examinationOrg.ExaminationPatients.RemoveAll();
        }

        /// <summary>
        /// Clears the houses of an address.
        /// </summary>
        private void STATE_ADDRESS_Notify(VCLib.Common.Process process)
        {
            STATE_ADDRESS stateAddress = (STATE_ADDRESS)process.Object;
            stateAddress.FetchAttributes = new PathsCollection();
            stateAddress.FetchAttributes.Add(STATE_ADDRESS.sicStateAddressHouses);
            stateAddress.Fetch(false);
            stateAddress.StateAddressHouses.RemoveAll();
        }

        /// <summary>
        /// Clears the teeth and the mouth-state entries of a dental card; both are loaded in one
        /// fetch.
        /// </summary>
        private void TOOTH_CARD_Notify(VCLib.Common.Process process)
        {
            TOOTH_CARD toothCard = (TOOTH_CARD)process.Object;
            toothCard.FetchAttributes = new PathsCollection();
            toothCard.FetchAttributes.Add(TOOTH_CARD.sicStateOfMouth);
            toothCard.FetchAttributes.Add(new Path(TOOTH_CARD.sicTooths));
            toothCard.Fetch(false);
            toothCard.Tooths.RemoveAll();
            toothCard.StateOfMouth.RemoveAll();
        }

        /// <summary>
        /// Clears the state entries of a single tooth.
        /// </summary>
        private void TOOTH_Notify(VCLib.Common.Process process)
        {
            TOOTH tooth = (TOOTH)process.Object;
            tooth.FetchAttributes = new PathsCollection();
            tooth.FetchAttributes.Add(TOOTH.sicStateOfTooths);
            tooth.Fetch(false);
            tooth.StateOfTooths.RemoveAll();
        }

        /// <summary>
        /// Clears the links of a resource group.
        /// </summary>
        private void RESOURCE_GROUP_Notify(VCLib.Common.Process process)
        {
            RESOURCE_GROUP resourceGroup = (RESOURCE_GROUP)process.Object;
            resourceGroup.FetchAttributes = new PathsCollection();
            resourceGroup.FetchAttributes.Add(RESOURCE_GROUP.sicResourceGroupLinks);
            resourceGroup.Fetch();
            resourceGroup.ResourceGroupLinks.RemoveAll();
        }

        /// <summary>
        /// When an outcome-of-inspection record is linked to a route record that has no other
        /// relationship, deleting this relationship also deletes that route record.
        /// </summary>
        private void MEDICAL_RECORD_RELATIONSHIP_Notify(VCLib.Common.Process process)
        {
            MEDICAL_RECORD_RELATIONSHIP rel = (MEDICAL_RECORD_RELATIONSHIP)process.Object;
            rel.FetchAttributes = new PathsCollection();
            // Loads both ends of the relationship; the second path also loads each relationship of
            // the linked record with its own target, which the loop compares.
            rel.FetchAttributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, MEDICAL_RECORD.sicRelationships));
            rel.FetchAttributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            rel.Fetch();

            // The type checks restrict the cascade to the outcome-to-route direction; other record
            // pairs are left as they are.
            if ((rel.MedicalRecord is OUTCOME_OF_INSPECTION) && (rel.MedicalRecordLink is ROUTE_RECORD))
            {
                foreach (MEDICAL_RECORD_RELATIONSHIP relLink in rel.MedicalRecordLink.Relationships)
                {
                    // Example: route record R has exactly one relationship, pointing at outcome O,
                    // which is rel.MedicalRecord. The IDs match and Count is 1, so a delete of R
                    // is added. With two relationships Count is 2 and nothing is added, so at most
                    // one delete is queued.
                    if (relLink.MedicalRecordLink.MedicalRecordID == rel.MedicalRecord.MedicalRecordID && rel.MedicalRecordLink.Relationships.Count == 1)
                        process.Add(PriteTra.Processes.DeleteProcess.Create(rel.MedicalRecordLink));
                }
            }
        }

        /// <summary>
        /// A consultation that still has an onsite visit aborts the process; otherwise the record's
        /// post links are loaded and cleared.
        /// </summary>
        private void AIR_MEDICAL_SERVICE_BASE_RECORD_Notify(VCLib.Common.Process process)
        {
            AIR_MEDICAL_SERVICE_BASE_RECORD rec = (AIR_MEDICAL_SERVICE_BASE_RECORD)process.Object;
            // The as-cast yields null for any base record that is not a consultation, which skips
            // the visit check.
            AIR_MEDICAL_SERVICE_CONSULTATION consult = rec as AIR_MEDICAL_SERVICE_CONSULTATION;
            if (consult != null)
            {
                // Only the onsite visit link is loaded here, with fetchSecondaryRecords false.
                consult.FetchAttributes = new PathsCollection(AIR_MEDICAL_SERVICE_CONSULTATION.silAirMedicalServiceOnsiteVisit);
                consult.Fetch(false, fetchSecondaryRecords : false);
                if (consult.AirMedicalServiceOnsiteVisit != null)
                {
                    process.Abort("Сначала удалите выезд, соответствующий этой консультации!");
                }
                else
                {
                    // consult is the same object as rec, so this assignment keeps rec pointing at
                    // it.
                    rec = consult;
                }
            }
            // FetchAttributes is replaced again, so the second fetch loads only the post links and
            // not the visit.
            rec.FetchAttributes = new PathsCollection(AIR_MEDICAL_SERVICE_BASE_RECORD.sicAirMedicalServiceBaseRecordPostLinks);
            rec.Fetch(false, fetchSecondaryRecords: false);
            rec.AirMedicalServiceBaseRecordPostLinks.RemoveAll();
        }

        /// <summary>
        /// A call cannot be deleted while any consultation or visit record refers to it; the
        /// handler removes nothing itself.
        /// </summary>
        private void AIR_MEDICAL_SERVICE_CALL_Notify(VCLib.Common.Process process)
        {
            AIR_MEDICAL_SERVICE_CALL call = (AIR_MEDICAL_SERVICE_CALL)process.Object;

            call.FetchAttributes = new PathsCollection(AIR_MEDICAL_SERVICE_CALL.sicAirMedicalServiceBaseRecords);
            call.Fetch(false);
            if (call.AirMedicalServiceBaseRecords.Count > 0)
            {
                process.Abort("Сначала удалите консультации и выезды, соответствующие этому звонку!");
            }
        }

        /// <summary>
        /// Sets the Users field to LocalConfiguration.CurrentUser, with no fetch or guard.
        /// </summary>
        private void CANCEL_HOSPITALIZATION_REFERRAL_Notify(VCLib.Common.Process process)
        {
            CANCEL_HOSPITALIZATION_REFERRAL chr = (CANCEL_HOSPITALIZATION_REFERRAL)process.Object;
            chr.Users = LocalConfiguration.CurrentUser;
        }

        /// <summary>
        /// GetReferral(null) looks up a related EVVEVIK_HOSPITALIZATION_REFERRAL; when one exists,
        /// a delete of it is added to the same process.
        /// </summary>
        private void HOSPITALIZATION_REFERRAL_Notify(VCLib.Common.Process process)
        {
            EVVEVIK_HOSPITALIZATION_REFERRAL existing = ((HOSPITALIZATION_REFERRAL)process.Object).GetReferral(null);
            if (existing != null)
            {
                process.Add(PriteTra.Processes.DeleteProcess.Create(existing));
            }
        }
    }
}
