/*
 * Cascades deletions: each private method takes a Process whose Object is the record being
 * deleted, loads that record's related collections or links through fetch paths, and then clears
 * those children or queues follow-up processes so that they go with the parent. Every method sets
 * FetchAttributes before calling Fetch, so the children it reads afterwards have been loaded. Some
 * handlers block the deletion instead, by throwing a ClientInformationException or calling
 * process.Abort. This happens when the record is counted in a register, is flagged as reported or
 * taken, or is deleted without the expected caller parameter.
 */
namespace AKUZ.Server
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using VCLib.Expressions;
    using VCLib.Entities;
    using VCLib.Common;
    using VCLib.Exceptions;

    using PriteTra.Common;
    using PriteTra.Common.UI;

    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Logic;
    using PriteTra.Options;
    using PriteTra.Processes;
    using PriteTra.Reporting;
    using PriteTra.Storage;

    using AKUZ.Entities;

    using PriteTra.Entities.Admin;
    using PriteTra.Logic.Admin;
    using PriteTra.Processes.Admin;

    internal partial class DeleteNotifyHandler : BaseHandler
    {
        #region MOVEMENT

        /// <summary>
        /// Runs the register check before touching any child, so a blocked deletion leaves nothing
        /// queued or cleared. If the check passes, it queues deletion of the linked permission,
        /// unlinks ambulance records and clears every other loaded child collection.
        /// </summary>
        private void MOVEMENT_Notify(Process process)
        {
            // The cast assumes the process was raised for a MOVEMENT; any other object type throws
            // InvalidCastException here.
            MOVEMENT movement = (MOVEMENT)process.Object;

            // дополнительная загрузка
            movement.FetchAttributes = new PathsCollection();
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementResults));
            movement.FetchAttributes.Add(new Path(MOVEMENT.silPermissionMovenments));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicAccompanys));
            // This two-step path loads the emergency event together with its ambulance records,
            // which the loop below walks through.
            movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHistoryEatTables));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalSummaryEpicriss));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicLocationPatients));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsCards));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicOperationsPlans));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicPatientMovements));
            movement.FetchAttributes.Add(new Path(MOVEMENT.sicTransfusionRequests));
            // Every collection cleared further down must appear among these paths, because that is
            // what gets loaded by this call.
            movement.Fetch();
            //проверяем на имеющиеся медзаписи, на которые есть ссылка в реестре
            if (movement.MovementResults.Count > 0)
            {
                // Collects the medical record id of each movement result for a single IN query.
                // For example, results pointing at records A and B give the condition "event in
                // {A, B}".
                List<Guid> mrIds = new List<Guid>();
                foreach (MOVEMENT_RESULT movementResult in movement.MovementResults)
                {
                    // Reads .Value directly, so each movement result is expected to carry a
                    // medical record id.
                    mrIds.Add(movementResult.MedicalRecordID.Value);
                }
                Query query = new Query("AKUZ.SCHET_SLUCH");
                Criteria c = new Criteria();
                c.Add(new Criterion(SCHET_SLUCH.siaEvent, new ConstOperand(mrIds.ToArray()), CriterionOperator.In));
                query.Condition = c;
                // Only existence matters here: one matching register row is enough to refuse, so
                // the query stops after the first row.
                query.Top = 1; // достаточно одной записи
                QueryResult result = query.Run();
                if (result.Count > 0)
                {
                    // Throwing stops the handler before any child is cleared or any subprocess is
                    // added, and the message is shown to the client.
                    throw new ClientInformationException("Существуют объекты учтенные в Счет-реестре. \r\nУдаление запрещено!", "Удаление объекта \"Движение\"");
                }
            }
            //Удаляем ассоциированные задания
            if (movement.PermissionMovenments != null)
            {
                // The permission is a single linked object, not a collection. It is removed
                // through its own delete process, and the parent process is made dependent on that
                // delete.
                process.Add(DeleteProcess.Create(movement.PermissionMovenments));
                process.SetDependencyOn("KERNEL_DELETE", movement.PermissionMovenments);
            }
            //Удаляем ассоциированные с движением назначения сопровождающих лиц          
            movement.Accompanys.RemoveAll();

            // Ambulance records are kept rather than deleted. Each one has its link to this
            // movement cleared and is saved by a separate update process that the parent process
            // depends on.
            foreach (AMBULANCE_CARD_RECORD record in movement.EmergencyEvent.AmbulanceRecords)
            {
                record.Movement = null;
                process.Add(new Process("KERNEL_UPDATE", record));
                process.SetDependencyOn("KERNEL_UPDATE", record);
            }

            // These child collections are cleared without any per-item check, unlike the movement
            // results, which were checked against the register above.
            movement.HistoryEatTables.RemoveAll();
            movement.HospitalSummaryEpicriss.RemoveAll();
            movement.LocationPatients.RemoveAll();
            movement.MovementResults.RemoveAll();
            movement.MovementsCards.RemoveAll();
            movement.MovementsDivisionCards.RemoveAll();
            movement.OperationsPlans.RemoveAll();
            movement.PatientMovements.RemoveAll();
            movement.TransfusionRequests.RemoveAll();
        }

        #endregion

        #region WARRANTY_PROGRAM_DETAIL

        /// <summary>
        /// Clears the rate rows of a guarantee program item after loading them.
        /// </summary>
        private void WARRANTY_PROGRAM_ITEM_Notify(Process process)
        {
            WARRANTY_PROGRAM_ITEM item = (WARRANTY_PROGRAM_ITEM)process.Object;

            // дополнительная загрузка
            item.FetchAttributes = new PathsCollection();
            item.FetchAttributes.Add(new Path(WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates));
            // Uses Fetch(false), like the other warranty program handlers and the register row
            // handlers below, while most handlers here call Fetch() with no argument.
            item.Fetch(false);

            item.WarrantyProgramItemRates.RemoveAll();
        }

        /// <summary>
        /// A group owns both rates and items, so both collections are loaded and then cleared.
        /// </summary>
        private void WARRANTY_PROGRAM_GROUP_Notify(Process process)
        {
            WARRANTY_PROGRAM_GROUP group = (WARRANTY_PROGRAM_GROUP)process.Object;

            // дополнительная загрузка
            group.FetchAttributes = new PathsCollection();
            group.FetchAttributes.Add(new Path(WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems));
            group.FetchAttributes.Add(new Path(WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates));
            group.Fetch(false);

            group.WarrantyProgramGroupRates.RemoveAll();
            group.WarrantyProgramItems.RemoveAll();
        }

        /// <summary>
        /// Clears the group filters attached to a medical organisation filter of a warranty
        /// program.
        /// </summary>
        private void WARRANTY_PROGRAM_MO_FILTER_Notify(Process process)
        {
            WARRANTY_PROGRAM_MO_FILTER filter = (WARRANTY_PROGRAM_MO_FILTER)process.Object;

            // дополнительная загрузка
            filter.FetchAttributes = new PathsCollection();
            filter.FetchAttributes.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters));
            filter.Fetch(false);

            filter.WarrantyProgramGroupFilters.RemoveAll();
        }

        #endregion

        #region RESOURCE_SCHEDULE

        /// <summary>
        /// Clears the items of a resource schedule.
        /// </summary>
        private void RESOURCE_SCHEDULE_Notify(Process process)
        {
            RESOURCE_SCHEDULE schedule = (RESOURCE_SCHEDULE)process.Object;

            // Appends to the existing FetchAttributes instead of replacing them, so any paths
            // already set on the object are fetched too.
            schedule.FetchAttributes.Add(new Path(RESOURCE_SCHEDULE.sicScheduleItems));
            schedule.Fetch();

            schedule.ScheduleItems.RemoveAll();
        }

        #endregion

        #region MEDICAL_SERVICE_PRG_DEVICE_LINK

        /// <summary>
        /// Clears the device schedule lists of a medical service and device link, appending to the
        /// existing fetch paths as the schedule handler above does.
        /// </summary>
        private void MEDICAL_SERVICE_PRG_DEVICE_LINK_Notify(Process process)
        {
            MEDICAL_SERVICE_PRG_DEVICE_LINK link = (MEDICAL_SERVICE_PRG_DEVICE_LINK)process.Object;

            link.FetchAttributes.Add(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists));
            link.Fetch();

            link.DeviceScheduleLists.RemoveAll();
        }

        #endregion

        #region DEVICE_SCHEDULE_LIST

        /// <summary>
        /// Clears the device schedules held by a device schedule list.
        /// </summary>
        private void DEVICE_SCHEDULE_LIST_Notify(Process process)
        {
            DEVICE_SCHEDULE_LIST list = (DEVICE_SCHEDULE_LIST)process.Object;

            list.FetchAttributes.Add(new Path(DEVICE_SCHEDULE_LIST.sicDeviceSchedules));
            list.Fetch();

            list.DeviceSchedules.RemoveAll();
        }

        #endregion

        #region RESOURCE_QUOTA_LINK

        /// <summary>
        /// Clears the resource quotas that belong to a quota link.
        /// </summary>
        private void RESOURCE_QUOTA_LINK_Notify(Process process)
        {
            RESOURCE_QUOTA_LINK link = (RESOURCE_QUOTA_LINK)process.Object;

            // Builds the path collection directly from one attribute instead of adding a Path,
            // which loads the same single collection.
            link.FetchAttributes = new PathsCollection(RESOURCE_QUOTA_LINK.sicResourceQuotas);
            link.Fetch();

            link.ResourceQuotas.RemoveAll();
        }

        #endregion

        #region SCHEDULE_ITEM

        /// <summary>
        /// Clears all six child collections of a schedule item, each of them loaded by the path
        /// list just below.
        /// </summary>
        private void SCHEDULE_ITEM_Notify(Process process)
        {
            SCHEDULE_ITEM item = (SCHEDULE_ITEM)process.Object;

            //дополнительная загрузка
            item.FetchAttributes = new PathsCollection();
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicScheduleFreetimes));
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicScheduleItemTickets));
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicEntryChannelTimes));
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicEntryPlaceTimes));
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicMedicalServiceTimes));
            item.FetchAttributes.Add(new Path(SCHEDULE_ITEM.sicScheduleTimes));
            item.Fetch();

            //заменить все подчиненные связи
            item.ScheduleFreetimes.RemoveAll();
            item.ScheduleItemTickets.RemoveAll();
            item.EntryPlaceTimes.RemoveAll();
            item.MedicalServiceTimes.RemoveAll();
            item.ScheduleTimes.RemoveAll();
            item.EntryChannelTimes.RemoveAll();
        }

        #endregion

        #region DEVICE_SCHEDULE

        /// <summary>
        /// Clears the elements of a device schedule.
        /// </summary>
        private void DEVICE_SCHEDULE_Notify(Process process)
        {
            DEVICE_SCHEDULE schedule = (DEVICE_SCHEDULE)process.Object;

            schedule.FetchAttributes = new PathsCollection();
            schedule.FetchAttributes.Add(new Path(DEVICE_SCHEDULE.sicDeviceScheduleElements));
            schedule.Fetch();

            schedule.DeviceScheduleElements.RemoveAll();           
        }

        #endregion

        #region RESOURCE_QUOTA

        /// <summary>
        /// Clears both the group rows and the remote user rows of a resource quota.
        /// </summary>
        private void RESOURCE_QUOTA_Notify(Process process)
        {
            RESOURCE_QUOTA quota = (RESOURCE_QUOTA)process.Object;

            quota.FetchAttributes = new PathsCollection();
            quota.FetchAttributes.Add(new Path(RESOURCE_QUOTA.sicResourceQuotaGroups));
            quota.FetchAttributes.Add(new Path(RESOURCE_QUOTA.sicResourceQuotaRemoteUsers));
            quota.Fetch();

            quota.ResourceQuotaGroups.RemoveAll();
            quota.ResourceQuotaRemoteUsers.RemoveAll();
        }

        #endregion

        #region TOOTH_TEMPLATE

        /// <summary>
        /// Clears the medical service links of a tooth template.
        /// </summary>
        private void TOOTH_TEMPLATE_Notify(Process process)
        {
            TOOTH_TEMPLATE template = (TOOTH_TEMPLATE)process.Object;

            template.FetchAttributes = new PathsCollection();
            template.FetchAttributes.Add(new Path(TOOTH_TEMPLATE.sicToothTemplateLinkMedicalServices));
            template.Fetch();

            template.ToothTemplateLinkMedicalServices.RemoveAll();
        }

        #endregion

        #region ENTRY_CHANNEL_TIME

        /// <summary>
        /// Clears the directors attached to an entry channel time.
        /// </summary>
        private void ENTRY_CHANNEL_TIME_Notify(Process process)
        {
            ENTRY_CHANNEL_TIME channel = (ENTRY_CHANNEL_TIME)process.Object;

            //дополнительная загрузка
            channel.FetchAttributes = new PathsCollection(ENTRY_CHANNEL_TIME.sicEntryChannelDirectors);
            channel.Fetch();

            //заменить все подчиненные связи
            channel.EntryChannelDirectors.RemoveAll();
        }

        #endregion

        #region DIRECTION_BASE

        /// <summary>
        /// Handles the base direction type by testing the concrete type. A military direction
        /// clears its conscript rows, and a remote direction clears its history entries. Any other
        /// direction type passes through this handler without any change.
        /// </summary>
        private void DIRECTION_BASE_Notify(Process process)
        {
            MILITARY_DIRECTION military = process.Object as MILITARY_DIRECTION;
            if (military != null)
            {
                military.FetchAttributes = new PathsCollection();
                military.FetchAttributes.Add(new Path(MILITARY_DIRECTION.sicConscriptDirectionFors));
                military.Fetch();
                military.ConscriptDirectionFors.RemoveAll();
            }
            else
            {
                // The remote branch is reached only when the object is not a military direction.
                REMOTE_DIRECTION remote = process.Object as REMOTE_DIRECTION;
                if (remote != null)
                {
                    // Проверяем, что процесс запущен из удаления талона
                    if(process.GetParameterValue("DeleteEntryProcess") == null)
                    {
                        process.Abort("Удаление направления запрещено.");
                    }
                    remote.FetchAttributes = new PathsCollection();
                    remote.FetchAttributes.Add(new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys));
                    remote.Fetch();
                    remote.RemoteDirectionHistoryEntrys.RemoveAll();
                }
            }
        }

        #endregion

        #region PRESCRIPTION

        /// <summary>
        /// Deletes the linked prescription record through its own delete process, made dependent on
        /// the deletion of this prescription.
        /// </summary>
        private void PRESCRIPTION_Notify(Process process)
        {
            PRESCRIPTION presc = (PRESCRIPTION)process.Object;

            presc.FetchAttributes = new PathsCollection();
            presc.FetchAttributes.Add(new Path(PRESCRIPTION.sipPrescriptionRecord));
            presc.Fetch();

            // The dependency is set on the subprocess, pointing at the prescription, so the
            // record's deletion is ordered after the parent's KERNEL_DELETE step. The movement
            // handler instead sets the dependency on the parent process.
            Process subp = DeleteProcess.Create(presc.PrescriptionRecord);
            subp.SetDependencyOn("KERNEL_DELETE", presc);
            process.Add(subp);
        }

        #endregion

        #region DRUG_DEMAND

        /// <summary>
        /// Clears the pharmacy demand rows under a drug demand.
        /// </summary>
        private void DRUG_DEMAND_Notify(Process process)
        {
            DRUG_DEMAND drugDemand = (DRUG_DEMAND)process.Object;
            drugDemand.FetchAttributes = new PathsCollection();
            drugDemand.FetchAttributes.Add(new Path(DRUG_DEMAND.sicPharmacyDrugDemands));
            drugDemand.Fetch();

            drugDemand.PharmacyDrugDemands.RemoveAll();
        }

        #endregion

        #region PHARMACY_DRUG_DEMAND

        /// <summary>
        /// Clears the patient demand rows under a pharmacy drug demand, one level below the drug
        /// demand handler above.
        /// </summary>
        private void PHARMACY_DRUG_DEMAND_Notify(Process process)
        {
            PHARMACY_DRUG_DEMAND pharmacyDrugDemand = (PHARMACY_DRUG_DEMAND)process.Object;
            pharmacyDrugDemand.FetchAttributes = new PathsCollection();
            pharmacyDrugDemand.FetchAttributes.Add(new Path(PHARMACY_DRUG_DEMAND.sicPatientDrugDemands));
            pharmacyDrugDemand.Fetch();

            pharmacyDrugDemand.PatientDrugDemands.RemoveAll();
        }

        #endregion

        #region SPECIAL_DRUG

        /// <summary>
        /// Clears the pharmacy links of a special drug.
        /// </summary>
        private void SPECIAL_DRUG_Notify(Process process)
        {
            SPECIAL_DRUG specialDrug = (SPECIAL_DRUG)process.Object;

            // дополнительная загрузка
            specialDrug.FetchAttributes = new PathsCollection();
            specialDrug.FetchAttributes.Add(new Path(SPECIAL_DRUG.sicSpecialDrugPahrmacys));
            specialDrug.Fetch();

            // заменить все подчиненные связи
            specialDrug.SpecialDrugPahrmacys.RemoveAll();
        }

        #endregion

        #region KVD_ANALYSIS

        /// <summary>
        /// Clears the lab analysis rows of an analysis record.
        /// </summary>
        private void KVD_ANALYSIS_Notify(Process process)
        {
            KVD_ANALYSIS analysis = (KVD_ANALYSIS)process.Object;

            analysis.FetchAttributes = new PathsCollection();
            analysis.FetchAttributes.Add(new Path(KVD_ANALYSIS.sicKvdLabAnalysis));
            analysis.Fetch();

            analysis.KvdLabAnalysis.RemoveAll();
        }

        #endregion

        #region AMBMAIN

        /// <summary>
        /// Loads only the IsTaked flag and uses it to choose between refusing the deletion and
        /// handing the child rows to a stored procedure.
        /// </summary>
        private void AMBMAIN_Notify(Process process)
        {
            AMBMAIN ambMain = (AMBMAIN)process.Object;
            ambMain.FetchAttributes = new PathsCollection(AMBMAIN.siaIsTaked);
            // Reads .Value without a null check, so the flag is expected to be set once this fetch
            // has run.
            ambMain.Fetch(true);

            //Если есть хоть один сформированный счет-фактура, то удалять нельзя
            if (ambMain.IsTaked.Value)
            {
                process.Abort("Отчётный счет-реестр нельзя удалить!");
            }
            else
            {
                // The primary key is passed under the name AmbMainId, and the procedure named
                // below then removes the child items on the database side instead of through
                // RemoveAll.
                Hashtable parameters = new Hashtable();
                parameters.Add("AmbMainId", ambMain.PrimaryKey);

                process.Add(ExecStoredProcedureProcess.Create("sp_DeleteAmbMainItems", parameters));
            }
        }

        /// <summary>
        /// Clears the two loaded child collections and drops the single AmbTf link by setting it to
        /// null, without creating a delete process for any of them.
        /// </summary>
        private void AMBREE_Notify(Process process)
        {
            AMBREE ambree = (AMBREE)process.Object;
            ambree.FetchAttributes = new PathsCollection();
            ambree.FetchAttributes.Add(new Path(AMBREE.sicAmbSers));
            ambree.FetchAttributes.Add(new Path(AMBREE.sicAmbSops));
            ambree.FetchAttributes.Add(new Path(AMBREE.silAmbTf));            
            ambree.Fetch(false);

            //Удаляем все связанные объекты, не проверяя процесса удаления
            ambree.AmbSers.RemoveAll();
            ambree.AmbSops.RemoveAll();
            ambree.AmbTf = null;
        }

        #endregion

        #region HOSPITAL_BMAIN

        /// <summary>
        /// Follows the same pattern as the AMBMAIN handler, this time driven by the IsReported
        /// flag: a reported register is refused, and otherwise its items are removed by a stored
        /// procedure.
        /// </summary>
        private void HOSPITAL_BMAIN_Notify(Process process)
        {
            HOSPITAL_BMAIN bMain = (HOSPITAL_BMAIN)process.Object;
            bMain.FetchAttributes = new PathsCollection(HOSPITAL_BMAIN.siaIsReported);
            bMain.Fetch(true);

            //Если есть хоть один сформированный счет-фактура, то удалять нельзя
            if (bMain.IsReported.Value)
            {
                process.Abort("Отчётный счет-реестр нельзя удалить!");
            }
            else
            {
                Hashtable parameters = new Hashtable();
                // The key is named bMainId here, unlike AmbMainId in the ambulatory handler, and
                // it goes to a different procedure.
                parameters.Add("bMainId", bMain.PrimaryKey);

                process.Add(ExecStoredProcedureProcess.Create("sp_DeleteBMainItems", parameters));
            }
        }

        /// <summary>
        /// Loads six child collections and one single link, clears every collection and sets the
        /// bTf link to null.
        /// </summary>
        private void HOSPITAL_BREE_Notify(Process process)
        {
            HOSPITAL_BREE bRee = (HOSPITAL_BREE)process.Object;
            bRee.FetchAttributes = new PathsCollection();
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbSops));            
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbInts));
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbIntlcs));
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbIntmets));
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbIntsops));
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.sicbMedser));
            bRee.FetchAttributes.Add(new Path(HOSPITAL_BREE.silbTf));            
            bRee.Fetch(false);

            //Удаляем все связанные объекты, не проверяя процесса удаления
            bRee.bSops.RemoveAll();
            bRee.bIntsops.RemoveAll();
            bRee.bIntlcs.RemoveAll();
            bRee.bIntmets.RemoveAll();
            bRee.bInts.RemoveAll();
            bRee.bMedser.RemoveAll();
            bRee.bTf = null;
        }

        #endregion
    }
}
