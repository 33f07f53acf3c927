/*
 * Handles delete notifications for many entity types. Each handler casts process.Object to its
 * expected type and loads the navigations it needs by setting FetchAttributes before Fetch. It
 * then calls process.Abort when a business rule forbids the deletion, and otherwise empties child
 * collections or queues further work on the same process. That work can be deletes, updates, entry
 * cancellations or stored procedure calls. Cascaded deletes made by SetDependencyOn wait on the
 * KERNEL_DELETE of the triggering service. The indicator-panel handlers share state only through
 * the BranchID parameter on the head process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using VCLib.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;

using AKUZ.Entities;
using Ent = AKUZ.Entities;

namespace AKUZ.Server
{
    partial class DeleteNotifyHandler : PriteTra.Common.BaseHandler
    {

        /// <summary>
        /// Задачи услуги
        /// </summary>
        /// <param name="process"></param> 
        private void EVENT_SERVICE_Notify(VCLib.Common.Process process)
        {
            // The cast fails with InvalidCastException unless the process carries an
            // EVENT_SERVICE. Every navigation read below has to be listed in FetchAttributes
            // first.
            EVENT_SERVICE eventService = (EVENT_SERVICE)process.Object;
            // These paths cover the contract, sibling services and their contracts, the event's
            // inspections, records and entries, and the child collections to clear. They also
            // cover entries with their record, examination and ticket, the result, the paid flag
            // and the payment bases.
            eventService.FetchAttributes = new PathsCollection(Ent.EVENT_SERVICE.sipContract);
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipMedicalService, Ent.MEDICAL_SERVICE.siaName));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.EVENT_BASE.siaCloseDate));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicEventServices, Ent.EVENT_SERVICE.sipContract));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicDoctorInspections));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicAmbulanceRecords));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicEntryAmbulances));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicEntryToDoctorInspections));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicAmbulanceRecords));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEventServiceParameters));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicIncludedEventServices));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEventServicePerformers));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEntryToMedservices, Ent.ENTRY_AMBULANCE.sipMedicalExamination));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEntryToMedservices, Ent.ENTRY_AMBULANCE.sipAmbulanceRecord));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEntryToMedservices, Ent.ENTRY_BASE.silTicket));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicEntryToMedservices, Ent.ENTRY_BASE.silTicket, Ent.TICKET.sipEntryBase));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.silEventServiceResult));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicServiceRelationShips, Ent.SERVICE_RELATION_SHIPS.sipMedicalRecord));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.siaIsPaidService));
            eventService.FetchAttributes.Add(new Path(Ent.EVENT_SERVICE.sicPaymentBases));

            eventService.Fetch(false);

            if (eventService.EventServiceResult != null || (bool)eventService.GetAttribute(Ent.EVENT_SERVICE.siaIsPaidService))
            {
                process.Abort("Нельзя удалять оплаченные либо проведенные услуги\r\nСведения об услуге: " + eventService.MedicalService.Name.Value);
            }

            // Empties the owned child collections loaded above before the service itself is
            // removed.
            eventService.PaymentBases.RemoveAll();
            eventService.ServiceRelationShips.RemoveAll();
            eventService.EventServiceParameters.RemoveAll();
            eventService.IncludedEventServices.RemoveAll();
            eventService.EventServicePerformers.RemoveAll();

            // A physical contract goes with the service only when no other service of the same
            // ambulance event uses it. For example, services A and B share contract C: deleting A
            // finds B on C, so C stays. Later, deleting B alone queues C's deletion.
            bool deleteContract = false;
            if (eventService.Contract is PHYSICAL_CONTRACT)
            {
                deleteContract = true;
                foreach (EVENT_SERVICE eventService1 in eventService.AmbulanceEvent.EventServices)
                {
                    // EventServices also holds the service being deleted, so BaseObject.Equals
                    // skips it. Otherwise the service would always count as another user of its
                    // own contract.
                    if (!BaseObject.Equals(eventService1, eventService) && BaseObject.Equals(eventService1.Contract, eventService.Contract))
                    {
                        deleteContract = false;
                        break;
                    }
                }
                if (deleteContract)
                {
                    // The contract delete depends on this service's KERNEL_DELETE, so it waits for
                    // the service removal.
                    Process deleteProcess = DeleteProcess.Create(eventService.Contract);
                    deleteProcess.SetDependencyOn("KERNEL_DELETE", eventService);
                    process.Add(deleteProcess, true, true);
                }
            }

            // If any linked entry already has an ambulance record or a medical examination, the
            // whole deletion is aborted. Otherwise every linked entry is cancelled.
            if (eventService.EntryToMedservices.Count > 0)
            {
                bool nofund = false;
                foreach (ENTRY_AMBULANCE item in eventService.EntryToMedservices)
                {
                    if (item.AmbulanceRecord != null || item.GetAttribute(new Path(Ent.ENTRY_AMBULANCE.sipMedicalExamination)) != null)
                    {
                        nofund = true;
                        break;
                    }
                }

                if (!nofund)
                {
                    // Copies the entries first, because the loop removes items from
                    // EntryToMedservices while iterating.
                    List<BaseObject> list = new List<BaseObject>();
                    list.AddRange(eventService.EntryToMedservices.ToList());
                    foreach (ENTRY_AMBULANCE item in list)
                    {
                        // Each entry is cancelled through
                        // RegistrationEntryProcess.DeleteEntryProcess with the reason text "Услуга
                        // удалена". The instance passed is the one returned by GetTheSame.
                        Process deleteProcess = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(item.GetTheSame<ENTRY_AMBULANCE>(), true, 1, null, "Услуга удалена");
                        deleteProcess.SetDependencyOn("KERNEL_DELETE", eventService);
                        process.Add(deleteProcess);
                        // The entry is removed from both collections. The empty-event check below
                        // counts AmbulanceEvent.EntryAmbulances, so it must already exclude the
                        // entries cancelled here.
                        eventService.EntryToMedservices.Remove(item);
                        eventService.AmbulanceEvent.EntryAmbulances.Remove(item);
                        // Marks the head process with DeleteEntryProcess = true. This is set once
                        // per cancelled entry, with the same value each time.
                        process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", true);
                    }
                }
                else
                {
                    process.Abort("Услугу с выполненными назначениями удалить нельзя.");
                }
            }

            // The ambulance event is deleted too when nothing else remains on it. That means no
            // inspections, no records, no entries left after the removals above, and no service
            // other than this one. For example, an event whose only service is this one, with one
            // entry just removed, has all counts at zero, so its delete is queued after this
            // service's KERNEL_DELETE.
            if (eventService.AmbulanceEvent.DoctorInspections.Count == 0 && eventService.AmbulanceEvent.AmbulanceRecords.Count == 0 && eventService.AmbulanceEvent.EntryAmbulances.Count == 0 && eventService.AmbulanceEvent.EventServices.Cast<BaseObject>().Count(s => !BaseObject.Equals(s, eventService)) == 0)
            {
                Process deleteProcess = DeleteProcess.Create(eventService.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>());
                deleteProcess.SetDependencyOn("KERNEL_DELETE", eventService);
                process.Add(deleteProcess);
            }

        }


        /// <summary>
        /// Задачи удаления договора
        /// </summary>
        /// <param name="process"></param>
        private void CONTRACT_Notify(VCLib.Common.Process process)
        {
            // The cast assumes the process carries a PHYSICAL_CONTRACT. The fetch paths load the
            // display name, payments with their bases and costs, guarantee letters with their
            // links, files, the contract's services, and the event's services with their paid
            // flags.
            PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)process.Object;
            contract.FetchAttributes = new PathsCollection();
            contract.FetchAttributes.Add(new Path(Ent.PAID_SERVICE_CONTRACT.sicContractFiles));
            contract.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sicGuaranteePayLetters, Ent.GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicDoctorInspections));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicAmbulanceRecords));
            contract.FetchAttributes.Add(new Path(Ent.PAID_SERVICE_CONTRACT.sicEventServices));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicPhysicalContracts));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sicContractPayments, Ent.CONTRACT_PAYMENT.sicPaymentBases));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sicContractPayments, Ent.CONTRACT_PAYMENT.sicPaymentBases, Ent.PAYMENT_BASE.siaCost));
            contract.FetchAttributes.Add(new Path(Ent.PHYSICAL_CONTRACT.sipAmbulanceEvent, Ent.AMBULANCE_EVENT.sicEventServices, Ent.EVENT_SERVICE.siaIsPaidService));            
            contract.Fetch(false);
            // The paid-flag check runs over all services of the contract's ambulance event, not
            // only this contract's EventServices. Any paid service aborts. The message shows the
            // DisplayName loaded via SSDisplayName.
            foreach (EVENT_SERVICE eventService in contract.AmbulanceEvent.EventServices)
            {
                if ((bool)eventService.GetAttribute(Ent.EVENT_SERVICE.siaIsPaidService))
                {
                    process.Abort("Нельзя удалять договора с оплаченными услугами\r\nДоговор :" + contract.DisplayName);
                }
            }
         
  
            // After the check, the contract's payments, guarantee letters, files and services are
            // emptied.
            contract.ContractPayments.RemoveAll();
            contract.GuaranteePayLetters.RemoveAll();
            contract.ContractFiles.RemoveAll();
            contract.EventServices.RemoveAll();

            Query query;
            Criteria criteria;

            // Examination requests that point at this contract are not deleted. The query finds
            // them by comparing sipContract with the contract object, and the loop below detaches
            // each one.
            query = new Query("AKUZ.EXAMINATION_REQUEST");
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(Ent.EXAMINATION_REQUEST.sipContract), new BaseObjectOperand(contract)));
            query.Condition = criteria;

            // Each request found has its Contract set to null. When the query returns nothing,
            // there is nothing to unlink.
            foreach (EXAMINATION_REQUEST item in query.Run())
            {
                item.Contract = null;
            }

        }


        private void CONTRACT_PAYMENT_Notify(VCLib.Common.Process process)
        {
            // Never refuses deletion. It loads only cost and creation date so that the attempt can
            // be written to the trace.
            Ent.CONTRACT_PAYMENT contractPayment = (Ent.CONTRACT_PAYMENT)process.Object;
            contractPayment.FetchAttributes = new PathsCollection();
            contractPayment.FetchAttributes.Add(new Path(Ent.CONTRACT_PAYMENT.siaCost));
            contractPayment.FetchAttributes.Add(new Path(Ent.CONTRACT_PAYMENT.siaCreateDate));
            contractPayment.Fetch(false);
            // "{0:C2}" formats Cost as currency with two decimals in the current culture, so 1500
            // prints as 1500.00 with that culture's currency symbol.
            TraceWrapper.WriteLine("Попытка удаления квитанции об оплате медицинских услуг от " + contractPayment.CreateDate.ToShortDateString() + " на сумму " + string.Format("{0:C2}", contractPayment.Cost.Value));
        }

        private void GUARANTEE_PAY_LETTER_Notify(VCLib.Common.Process process)
        {
            // The variable named contractPayment holds a GUARANTEE_PAY_LETTER. Its links are
            // fetched together with each linked service's paid flag.
            Ent.GUARANTEE_PAY_LETTER contractPayment = (Ent.GUARANTEE_PAY_LETTER)process.Object;
            contractPayment.FetchAttributes = new PathsCollection();
            contractPayment.FetchAttributes.Add(new Path(Ent.GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices));
            contractPayment.FetchAttributes.Add(new Path(Ent.GUARANTEE_PAY_LETTER.sicGuaranteePayFiles));
            contractPayment.FetchAttributes.Add(new Path(Ent.GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, Ent.PAYMENT_BASE.sipEventService, Ent.EVENT_SERVICE.siaIsPaidService));
            contractPayment.Fetch(false);
            // Any link whose service has the paid flag set aborts the deletion. The cast assumes
            // every link is a PAYMENT_GUARANTEE and that EventService is never null.
            foreach (Ent.PAYMENT_GUARANTEE paymentBase in contractPayment.GuaranteeLinkMedservices)
            {
                if ((bool)paymentBase.EventService.GetAttribute(Ent.EVENT_SERVICE.siaIsPaidService))
                {
                    process.Abort("Нельзя удалять гарантийные письма с оплаченными услугами\r\nПисьмо :" + contractPayment.DisplayName);
                }
            }
            // After the check, the letter's service links and files are emptied.
            contractPayment.GuaranteeLinkMedservices.RemoveAll();
            contractPayment.GuaranteePayFiles.RemoveAll();
        }

        private void PAYMENT_BASE_Notify(VCLib.Common.Process process)
        {
            // A payment link is deletable only when it has no ContractPayment. Links tied to a
            // payment receipt are refused, while others pass with no further work.
            Ent.PAYMENT_BASE paymentBase = (Ent.PAYMENT_BASE)process.Object;
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(Ent.PAYMENT_BASE.sipContractPayment));
            paymentBase.FetchAttributes = paths;
            paymentBase.Fetch(false);

            if (paymentBase.ContractPayment != null)
            {
                process.Abort("Нельзя удалять связи между услугами и квитанциямми об оплате");
            }
        }


        #region Удаление отторжений

        private void NORRIRIA_REESTR_Notify(VCLib.Common.Process process)
        {
            // An accepted register (IsTaked) may not be deleted. Otherwise its items are handed to
            // the stored procedure sp_DeleteNorririaReestrItems, keyed by the register's primary
            // key.
            Ent.NORRIRIA_REESTR reestr = (Ent.NORRIRIA_REESTR)process.Object;
            reestr.FetchAttributes = new PathsCollection(Ent.NORRIRIA_REESTR.siaIsTaked);
            reestr.Fetch(true);
            if (reestr.IsTaked.Value)
            {
                process.Abort("Принятый счет-реестр нельзя удалить.");
            }

            // The primary key is passed under the parameter name "Reestr", which must match the
            // procedure's parameter.
            Hashtable ht = new Hashtable() 
            {
                {"Reestr", reestr.PrimaryKey}
            };

            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteNorririaReestrItems", ht));
        }

        private void RENLELIX_REESTR_MAIN_Notify(VCLib.Common.Process process)
        {
            // Follows the same check-then-procedure pattern as the NORRIRIA_REESTR handler, but
            // calls sp_DeleteRenlelixReestrItems.
            Ent.RENLELIX_REESTR_MAIN reestr = (Ent.RENLELIX_REESTR_MAIN)process.Object;

            reestr.FetchAttributes = new PathsCollection(Ent.RENLELIX_REESTR_MAIN.siaIsTaked);
            reestr.Fetch(true);
            if (reestr.IsTaked.Value)
            {
                process.Abort("Принятый счет-реестр нельзя удалить.");
            }

            Hashtable ht = new Hashtable() 
            {
                {"Reestr", reestr.PrimaryKey}
            };

            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteRenlelixReestrItems", ht));
        }

        private void UNLOADING_ATTACHED_HEADER_Notify(VCLib.Common.Process process)
        {
            // Needs only the primary key, so nothing is fetched and nothing is checked. It queues
            // sp_DeleteUnloadingPatientsData with the key as UnloadingAttachedHeaderID.
            UNLOADING_ATTACHED_HEADER uah = (UNLOADING_ATTACHED_HEADER)process.Object;

            Hashtable ht = new Hashtable() 
            {
                { "UnloadingAttachedHeaderID", uah.PrimaryKey }
            };

            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteUnloadingPatientsData", ht));

        }

        private void UNLOADING_ATTACHED_DATA_Notify(VCLib.Common.Process process)
        {
            // Loads the contacts and errors collections so that both can be emptied before this
            // record goes.
            UNLOADING_ATTACHED_DATA uad = (UNLOADING_ATTACHED_DATA)process.Object;
            uad.FetchAttributes = new PathsCollection();
            uad.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sicUnloadingAttachedErrors));
            uad.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sicUnloadingAttachedContacts));
            uad.Fetch(true);
            uad.UnloadingAttachedContacts.RemoveAll();
            uad.UnloadingAttachedErrors.RemoveAll();
        }

        #endregion Удаление отторжений


        #region Индикатор занятости

        /// <summary>
        /// Задачи удаления контроллера
        /// </summary>
        /// <param name="process"></param>
        private void INDICATOR_PANEL_CONTROLLER_Notify(VCLib.Common.Process process)
        {
            // BranchID on the head process is filled by whichever indicator handler runs first
            // within that head process, using the branch's LpuID. Later handlers see a non-null
            // value and skip the fetch entirely.
            if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
            {
                INDICATOR_PANEL_CONTROLLER controller = (INDICATOR_PANEL_CONTROLLER)process.Object;
                controller.FetchAttributes = new PathsCollection(Ent.INDICATOR_PANEL_CONTROLLER.sipBranch);
                controller.Fetch(false);
                process.GetHeadProcess().SetParameterValue("BranchID", controller.Branch.LpuID.Value);
            }
        }

        /// <summary>
        /// Задачи удаления группы
        /// </summary>
        /// <param name="process"></param>
        private void INDICATOR_PANEL_Notify(VCLib.Common.Process process)
        {
            if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
            {
                INDICATOR_PANEL panel = (INDICATOR_PANEL)process.Object;
                // Reaches the branch through two hops: panel to controller to branch.
                panel.FetchAttributes = new PathsCollection(new Path(Ent.INDICATOR_PANEL.sipIndicatorPanelController, Ent.INDICATOR_PANEL_CONTROLLER.sipBranch));
                panel.Fetch(false);
                process.GetHeadProcess().SetParameterValue("BranchID", panel.IndicatorPanelController.Branch.LpuID.Value);
            }
        }

        /// <summary>
        /// Задачи удаления связи 
        /// </summary>
        /// <param name="process"></param>
        private void INDICATOR_PANEL_LINK_Notify(VCLib.Common.Process process)
        {
            if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
            {
                INDICATOR_PANEL_LINK link = (INDICATOR_PANEL_LINK)process.Object;
                // Reaches the branch through three hops: link to group panel to controller to
                // branch.
                link.FetchAttributes = new PathsCollection(new Path(Ent.INDICATOR_PANEL_LINK.sipGroupPanel, Ent.INDICATOR_PANEL.sipIndicatorPanelController, Ent.INDICATOR_PANEL_CONTROLLER.sipBranch));
                link.Fetch(false);
                process.GetHeadProcess().SetParameterValue("BranchID", link.GroupPanel.IndicatorPanelController.Branch.LpuID.Value);
            }
        }

        /// <summary>
        /// Задачи удаления места приема
        /// </summary>
        /// <param name="process"></param>
        private void VISIT_PLACE_Notify(VCLib.Common.Process process)
        {
            if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
            {
                VISIT_PLACE place = (VISIT_PLACE)process.Object;
                // A visit place links to its branch directly, so a single path is enough.
                place.FetchAttributes = new PathsCollection(new Path(Ent.VISIT_PLACE.sipBranch));
                place.Fetch(false);
                process.GetHeadProcess().SetParameterValue("BranchID", place.Branch.LpuID.Value);
            }
        }

        #endregion Индикатор занятости

        #region Доплаты

        private void DP_REESTR_Notify(VCLib.Common.Process process)
        {
            Ent.DP_REESTR reestr = (Ent.DP_REESTR)process.Object;
            reestr.FetchAttributes = new PathsCollection(Ent.DP_REESTR.siaIsTaked);
            // A main register (DP_REESTR_MAIN) loads only its items. Other registers also load
            // each item's DpReestrItemInMain, which the loop below edits.
            DP_REESTR_MAIN mainReestr = reestr as DP_REESTR_MAIN;
            if (mainReestr != null)
            {
                reestr.FetchAttributes.Add(Ent.DP_REESTR.sicDpReestrItems);
            }
            else
            {
                reestr.FetchAttributes.Add(new Path(Ent.DP_REESTR.sicDpReestrItems, Ent.DP_REESTR_ITEM.sipDpReestrItemInMain));
            }
            reestr.Fetch();
            // An accepted register may not be deleted.
            if (reestr.IsTaked.Value)
            {
                process.Abort("Принятый счет-реестр нельзя удалить.");
            }

            // For a register that is not main, each item's counterpart in the main register is
            // detached and an update is queued before the item's delete. A sub-register with two
            // items therefore queues update, delete, update, delete. A main register only queues
            // the deletes.
            foreach (DP_REESTR_ITEM reestrItem in reestr.DpReestrItems)
            {
                if (mainReestr == null)
                {
                    // Assumes every item of a register that is not main has a DpReestrItemInMain.
                    reestrItem.DpReestrItemInMain.DpReestr = null;
                    process.Add(KernelUpdateProcess.Create(reestrItem.DpReestrItemInMain));
                }
                process.Add(KernelDeleteProcess.Create(reestrItem));
            }
        }

        private void DP_REESTR_ITEM_Notify(VCLib.Common.Process process)
        {
            Ent.DP_REESTR_ITEM reestrItem = (Ent.DP_REESTR_ITEM)process.Object;
            reestrItem.FetchAttributes = new PathsCollection();
            // An item cannot be deleted once its main register is accepted. This assumes the item
            // has a DpReestrMain.
            reestrItem.FetchAttributes.Add(new Path(Ent.DP_REESTR_ITEM.sipDpReestrMain, Ent.DP_REESTR.siaIsTaked));
            reestrItem.Fetch(false);
            if (reestrItem.DpReestrMain.IsTaked.Value)
            {
                process.Abort("Принятый элемент счета-реестра удалить нельзя.");
            }
        }

        #endregion Доплаты

        #region Удаление анкет и отчетов

        private void LIST_QUALITY_Notify(VCLib.Common.Process process)
        {
            // Loads the questionnaire's questions and empties them before it is removed.
            Ent.LIST_QUALITY listQuality = (Ent.LIST_QUALITY)process.Object;
            listQuality.FetchAttributes = new PathsCollection(Ent.LIST_QUALITY.sicListQualityQuestions);
            listQuality.Fetch(true);
            listQuality.ListQualityQuestions.RemoveAll();

        }

        private void LEK_PR_Notify(VCLib.Common.Process process)
        {
            Ent.LEK_PR lekPr = (Ent.LEK_PR)process.Object;
            // Loads and empties the LekPrDateInjLinks links.
            lekPr.FetchAttributes = new PathsCollection(Ent.LEK_PR.sicLekPrDateInjLinks);
            lekPr.Fetch(false);
            lekPr.LekPrDateInjLinks.RemoveAll();
        }

        private void LEK_PREP_Notify(VCLib.Common.Process process)
        {
            Ent.LEK_PREP lekPrep = (Ent.LEK_PREP)process.Object;
            // The LekDose link is set to null rather than deleted.
            lekPrep.FetchAttributes = new PathsCollection(Ent.LEK_PREP.silLekDose);
            lekPrep.Fetch(false);
            lekPrep.LekDose = null;
        }

        private void SAMPLE_LIST_QUALITY_Notify(VCLib.Common.Process process)
        {
            Ent.SAMPLE_LIST_QUALITY sampleListQuality = (Ent.SAMPLE_LIST_QUALITY)process.Object;
            // Loads and empties the template's question list.
            sampleListQuality.FetchAttributes = new PathsCollection(Ent.SAMPLE_LIST_QUALITY.sicSampleListQuestions);
            sampleListQuality.Fetch(false);
            sampleListQuality.SampleListQuestions.RemoveAll();
        }

        private void SCHET_Notify(VCLib.Common.Process process)
        {
            Ent.SCHET schet = (Ent.SCHET)process.Object;
            // An accepted invoice may not be deleted. SchetBuilders is fetched so it can be
            // emptied below.
            schet.FetchAttributes = new PathsCollection(Ent.SCHET.siaIsTaked);
            schet.FetchAttributes.Add(Ent.SCHET.sicSchetBuilders);
            schet.Fetch();

            if (schet.IsTaked.Value)
            {
                process.Abort("Принятый счет-реестр нельзя удалить.");
            }

            Hashtable ht = new Hashtable() 
            {
                {"SchetID", schet.PrimaryKey}
            };

            // Queues sp_DeleteSchetZaps, keyed by SchetID.
            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteSchetZaps", ht));

            schet.SchetBuilders.RemoveAll();
            // SchetZaps is not in the fetch paths. It is cleared through GetRealList().Clear() on
            // the underlying list instead of the RemoveAll used for the other collections.
            schet.SchetZaps.GetRealList().Clear();
        }
        #endregion Удаление анкет и отчетов



    }
}
