/*
 * Save-time hooks for several entity types: each method receives the save Process and the object
 * being saved, and either adjusts that object's fields, adds a dependency between queued
 * processes, or stops the save. The HOSPITAL_STANDART and FRMO handlers stamp edit metadata, and
 * most FRMO handlers also queue a change-history record keyed by the entity's own id. The referral
 * handler trims name fields and passes addresses on to ProcessAddress. The COVID and
 * MEDICAL_SERVICE handlers look up stored data and refuse duplicates, by aborting the process or
 * by throwing a client-facing exception.
 */
using AKUZ.Entities;
using AKUZ.Server.Holders.FRMR;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Server;

namespace AKUZ.Server
{
    internal partial class SaveNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Stamps the current user and the current configured time on a modified hospital standard;
        /// an unmodified object is left untouched, so a no-op save does not move the last-edit
        /// date. It casts process.Object, not obj, so the process must carry a HOSPITAL_STANDART.
        /// </summary>
        private void HOSPITAL_STANDART_Notify(Process process, BaseObject obj)
        {
            if (obj.IsModified())
            {
                var EObj = (HOSPITAL_STANDART)process.Object;
                EObj.LastEditor = LocalConfiguration.CurrentUser;
                EObj.LastEditDate.Value = LocalConfiguration.GetDateTime();
            }
        }

        /// <summary>
        /// Acts only when the process object is a CDA_MSE_REFERRAL; any other document type passes
        /// through unchanged.
        /// </summary>
        private void CDA_DOCUMENT_Notify(Process process, BaseObject obj)
        {
            if (process.Object is CDA_MSE_REFERRAL entity)
            {
                // Only names edited in this save and holding a value are trimmed, so an empty
                // field is never touched; for example "  Ivanov " becomes "Ivanov".
                if (entity.LastName.WasEdited && !entity.LastName.IsEmpty)
                {
                    entity.LastName.Value = entity.LastName.Value.Trim();
                }
                if (entity.FirstName.WasEdited && !entity.FirstName.IsEmpty)
                {
                    entity.FirstName.Value = entity.FirstName.Value.Trim();
                }
                if (entity.FatherName.WasEdited && !entity.FatherName.IsEmpty)
                {
                    entity.FatherName.Value = entity.FatherName.Value.Trim();
                }
                // The boolean tells ProcessAddress whether the GAR/FIAS update holder is running
                // right now; both address fields are passed by property name.
                ProcessAddress(process, entity, _GarFiasUpdateHolder.State == ExecutionState.Running, nameof(CDA_MSE_REFERRAL.RealAddress), nameof(CDA_MSE_REFERRAL.LegalAddress));
            }
        }

        /// <summary>
        /// Links this object's save to a pending delete of its card-note association, if one is
        /// queued in the same process tree.
        /// </summary>
        private void CDA_MSE_REFERRAL_PROC_RESINSTR_Notify(Process process)
        {
            var cda_MSE_REFERRAL_PROC_RESINSTR = (CDA_MSE_REFERRAL_PROC_RESINSTR)process.Object;

            // FetchAttributes is replaced, not extended, so the fetch loads only the card-note
            // association needed to build the delete lookup below.
            cda_MSE_REFERRAL_PROC_RESINSTR.FetchAttributes = new PathsCollection();
            cda_MSE_REFERRAL_PROC_RESINSTR.FetchAttributes.Add(CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation);
            cda_MSE_REFERRAL_PROC_RESINSTR.Fetch();

            // GetSuchProcess is asked for a "Delete" process matching the associated object; a
            // null result means no such delete is queued, and then no dependency is added.
            var dProcess = process.GetSuchProcess(new Process("Delete", cda_MSE_REFERRAL_PROC_RESINSTR.CardNoteAssociation));
            if (dProcess != null)
            {
                dProcess.SetDependencyOn("KERNEL_UPDATE", cda_MSE_REFERRAL_PROC_RESINSTR);
            }
        }

        /// <summary>
        /// Rejects a new movement record when another non-deleted movement already exists for the
        /// same registry entry; existing records are not checked again on later saves.
        /// </summary>
        private void COVID_REGISTRY_REG_MOVEMENT_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                var entity = (COVID_REGISTRY_REG_MOVEMENT)obj;

                // Top = 1 caps the result at one row, so Count can only be 0 or 1. The third
                // criterion is built from this record's own movement ID with the extra flag set to
                // true.
                var query = new QueryValue
                {
                    Top = 1,
                    EntityName = "AKUZ.COVID_REGISTRY_REG_MOVEMENT",
                    Condition = new Criteria(new Criterion(COVID_REGISTRY_REG_MOVEMENT.siaDeleted, new ConstOperand(false)),
                                             new Criterion(COVID_REGISTRY_REG_MOVEMENT.sipCovidRegistryReg, new ConstOperand(entity.CovidRegistryReg.CovidRegistryRegID.Value)),
                                             new Criterion(COVID_REGISTRY_REG_MOVEMENT.siaCovidRegistryRegMovementID, new ConstOperand(entity.CovidRegistryRegMovementID.Value), true)),
                    Value = new ConstOperand(1)
                };

                var result = query.Run();

                // One hit means a matching movement is already stored, so the process is aborted
                // with a duplicate-arrival message; zero lets the save go on.
                if (result.Count == 1)
                {
                    process.Abort("Сохранение отклонено. Дубликат записи о прибытии пациентов из другой страны.");
                }

            }
        }

        /// <summary>
        /// Only an existing, modified organisation record is touched, and no history record is
        /// written here. It is reset to status 2 with a fresh modifyDate when the status was edited
        /// to anything but 3, or when it currently holds 4 or 5, even if unedited. For example, an
        /// unedited status 4 becomes 2, while an edit to 3 is kept.
        /// </summary>
        private void FRMO_mo_Notify(Process process, BaseObject obj)
        {
            var frmo_mo = (FRMO_mo)obj;
            if (frmo_mo.IsModified() && !frmo_mo.IsNew)
            {
                if ((frmo_mo.ObjectStatus.WasEdited && frmo_mo.ObjectStatus.Value != 3) || (frmo_mo.ObjectStatus.Value == 5 || frmo_mo.ObjectStatus.Value == 4))
                {
                    frmo_mo.ObjectStatus.Value = 2;
                    frmo_mo.modifyDate.Value = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// The FRMO sub-entity handlers below share one pattern. They skip new, unmodified or
        /// status-1 objects and saves flagged by an isSend parameter. They fetch the entity's key,
        /// set any status other than 3 to 2, and then write one change-history record for that key.
        /// </summary>
        private void FRMO_mo_depart_Notify(Process process, BaseObject obj)
        {
            FRMO_mo_depart entity = (FRMO_mo_depart)obj;

            // isSend marks saves that must not change the status or write history; when it is true
            // the whole block below is skipped.
            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // The key attribute (OID here) is added to the existing FetchAttributes and
                    // fetched so that CreateRecord below has an id; the status is read again after
                    // this fetch.
                    entity.FetchAttributes.Add(FRMO_mo_depart.siaOID);
                    entity.Fetch();
                    // Any status other than 3, including 4 and 5, ends up as 2 with a new
                    // modifyDate; a status of 3 is left as it is.
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    // After the step above the status is either 3 or 2, so exactly one history
                    // record is written: code 2 for status 3, code 0 for status 2.
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.OID.Value, "AKUZ.FRMO_mo_depart", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.OID.Value, "AKUZ.FRMO_mo_depart", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern above, keyed by the building's id attribute.
        /// </summary>
        private void FRMO_building_Notify(Process process, BaseObject obj)
        {
            FRMO_building entity = (FRMO_building)obj;
            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasReaded || entity.ObjectStatus.WasEdited)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend && !obj.IsNew && obj.IsModified())
                {
                    // Unlike some siblings, the key is added wrapped in a Path object; the fetched
                    // id is what the history records use.
                    entity.FetchAttributes.Add(new Path(FRMO_building.siaid));
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.id.Value, "AKUZ.FRMO_building", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.id.Value, "AKUZ.FRMO_building", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern, keyed by moTerritorialDepartId.
        /// </summary>
        private void FRMO_territorialDepart_Notify(Process process, BaseObject obj)
        {
            FRMO_territorialDepart entity = (FRMO_territorialDepart)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Loads moTerritorialDepartId so both history branches below have a key to
                    // record.
                    entity.FetchAttributes.Add(new Path(FRMO_territorialDepart.siamoTerritorialDepartId));
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.moTerritorialDepartId.Value, "AKUZ.FRMO_territorialDepart", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.moTerritorialDepartId.Value, "AKUZ.FRMO_territorialDepart", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for air ambulance entries, keyed by airAmbulanceId; the
        /// guard checks the same four conditions in a different order.
        /// </summary>
        private void FRMO_airAmbulance_Notify(Process process, BaseObject obj)
        {
            FRMO_airAmbulance entity = (FRMO_airAmbulance)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasReaded || entity.ObjectStatus.WasEdited)
            {
                if (!obj.IsNew && obj.IsModified() && entity.ObjectStatus.Value != 1 && !isSend)
                {
                    // Fetches airAmbulanceId before the status is tested again and the history
                    // record is written.
                    entity.FetchAttributes.Add(new Path(FRMO_airAmbulance.siaairAmbulanceId));
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.airAmbulanceId.Value, "AKUZ.FRMO_airAmbulance", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.airAmbulanceId.Value, "AKUZ.FRMO_airAmbulance", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for equipment, keyed by equipmentId.
        /// </summary>
        private void FRMO_mo_equipment_Notify(Process process, BaseObject obj)
        {
            FRMO_mo_equipment entity = (FRMO_mo_equipment)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (!obj.IsNew && obj.IsModified() && entity.ObjectStatus.Value != 1 && !isSend)
                {
                    // Adds the equipment key to FetchAttributes so the history record can
                    // reference the row.
                    entity.FetchAttributes.Add(FRMO_mo_equipment.siaequipmentId);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.equipmentId.Value, "AKUZ.FRMO_mo_equipment", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.equipmentId.Value, "AKUZ.FRMO_mo_equipment", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for mobile departments, keyed by mobileDepartId, with
        /// one difference noted below.
        /// </summary>
        private void FRMO_mobileDeparts_Notify(Process process, BaseObject obj)
        {
            FRMO_mobileDeparts entity = (FRMO_mobileDeparts)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    entity.FetchAttributes.Add(FRMO_mobileDeparts.siamobileDepartId);
                    entity.Fetch();
                    // Here modifyDate is set for every qualifying save, before the status test, so
                    // it is refreshed even when the status stays 3.
                    entity.modifyDate.Value = DateTime.Now;
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.ObjectStatus.Value = 2;
                    }

                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.mobileDepartId.Value, "AKUZ.FRMO_mobileDeparts", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.mobileDepartId.Value, "AKUZ.FRMO_mobileDeparts", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for house grounds, keyed by houseGroundId; the isSend
        /// test comes first in the guard.
        /// </summary>
        private void FRMO_mo_house_ground_Notify(Process process, BaseObject obj)
        {
            FRMO_mo_house_ground entity = (FRMO_mo_house_ground)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasReaded || entity.ObjectStatus.WasEdited)
            {
                if (!isSend && entity.ObjectStatus.Value != 1 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Loads houseGroundId, the id used in both history branches.
                    entity.FetchAttributes.Add(FRMO_mo_house_ground.siahouseGroundId);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.houseGroundId.Value, "AKUZ.FRMO_mo_house_ground", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.houseGroundId.Value, "AKUZ.FRMO_mo_house_ground", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for sites, keyed by uSiteNameId, but this handler resets
        /// the status without setting modifyDate.
        /// </summary>
        private void FRMO_sites_Notify(Process process, BaseObject obj)
        {
            FRMO_sites entity = (FRMO_sites)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Fetches uSiteNameId so the history record has an id.
                    entity.FetchAttributes.Add(FRMO_sites.siauSiteNameId);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.ObjectStatus.Value = 2;
                    }

                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.uSiteNameId.Value, "AKUZ.FRMO_sites", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.uSiteNameId.Value, "AKUZ.FRMO_sites", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for staff, keyed by staffId.
        /// </summary>
        private void FRMO_mo_staff_Notify(Process process, BaseObject obj)
        {
            FRMO_mo_staff entity = (FRMO_mo_staff)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasReaded || entity.ObjectStatus.WasEdited)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Adds staffId to the fetch list before the status is tested again.
                    entity.FetchAttributes.Add(FRMO_mo_staff.siastaffId);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.staffId.Value, "AKUZ.FRMO_mo_staff", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.staffId.Value, "AKUZ.FRMO_mo_staff", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for service info, keyed by guid.
        /// </summary>
        private void FRMO_servicesInfo_Notify(Process process, BaseObject obj)
        {
            FRMO_servicesInfo entity = (FRMO_servicesInfo)obj;

            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Loads the guid attribute used as the key of the history record.
                    entity.FetchAttributes.Add(FRMO_servicesInfo.siaguid);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.guid.Value, "AKUZ.FRMO_servicesInfo", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.guid.Value, "AKUZ.FRMO_servicesInfo", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for telemedicine entries, keyed by telemedicineId.
        /// </summary>
        private void FRMO_telemedicine_Notify(Process process, BaseObject obj)
        {
            FRMO_telemedicine entity = (FRMO_telemedicine)obj;
            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Fetches telemedicineId before the status is reset and history is written.
                    entity.FetchAttributes.Add(FRMO_telemedicine.siatelemedicineId);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.telemedicineId.Value, "AKUZ.FRMO_telemedicine", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.telemedicineId.Value, "AKUZ.FRMO_telemedicine", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared FRMO pattern for eo departments, keyed by eoDepartOid.
        /// </summary>
        private void FRMO_eo_depart_Notify(Process process, BaseObject obj)
        {
            FRMO_eo_depart entity = (FRMO_eo_depart)obj;
            process.TryGetParameterValue("isSend", out bool isSend);

            if (entity.ObjectStatus.WasEdited || entity.ObjectStatus.WasReaded)
            {
                if (entity.ObjectStatus.Value != 1 && !isSend 
                    && !obj.IsNew && obj.IsModified())
                {
                    // Loads eoDepartOid so both history branches have a key.
                    entity.FetchAttributes.Add(FRMO_eo_depart.siaeoDepartOid);
                    entity.Fetch();
                    if (entity.ObjectStatus.Value != 3 || entity.ObjectStatus.Value == 5 || entity.ObjectStatus.Value == 4)
                    {
                        entity.modifyDate.Value = DateTime.Now;
                        entity.ObjectStatus.Value = 2;
                    }
                    if (entity.ObjectStatus.Value == 3)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.eoDepartOid.Value, "AKUZ.FRMO_eo_depart", 2);
                    }
                    else if (entity.ObjectStatus.Value == 2)
                    {
                        AKUZ.Entities.FRMO_CHANGE_HISTORY.CreateRecord(entity.eoDepartOid.Value, "AKUZ.FRMO_eo_depart", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Hands the whole process object to FrmrHolder.SaveFrmr; the cast throws
        /// InvalidCastException if the process object does not implement IFrmr.
        /// </summary>
        private void FRMR_Notify(Process process, BaseObject obj)
        {
            FrmrHolder.SaveFrmr((IFrmr)process.Object);
        }

        /// <summary>
        /// Rejects adding an exchange point that the stored service already has. It runs only for
        /// objects flagged new on entry, and the IsNew test after the fetch decides whether stored
        /// data exists to compare against.
        /// </summary>
        private void MEDICAL_SERVICE_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                var medicalService = (MEDICAL_SERVICE)obj;

                // FetchAttributes is replaced with one path, from the links through each link's
                // exchange point to its Name, so the loop and the error message can read point
                // names.
                medicalService.FetchAttributes = new PathsCollection();
                medicalService.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                        MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                        POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
                medicalService.Fetch();

                if (!medicalService.IsNew)
                {
                    // The clone is fetched with Fetch(true) over the same path, and its links are
                    // then compared against the links on the object being saved.
                    var medicalServiceClone = (MEDICAL_SERVICE)medicalService.Clone();
                    medicalServiceClone.FetchAttributes = new PathsCollection();
                    medicalServiceClone.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                  MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                  POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
                    medicalServiceClone.Fetch(true);

                    foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK medicalServicePointExchangeLink in medicalService.MedicalServicePointExchangeLinks)
                    {
                        // Only links added in this save are checked; links that already existed
                        // are not compared.
                        if (medicalServicePointExchangeLink.IsNew)
                        {
                            foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK medicalServicePointExchangeLinkFetch in medicalServiceClone.MedicalServicePointExchangeLinks)
                            {
                                // Links are matched by their exchange point, compared with
                                // BaseObject.Equals. For example, if the clone already holds a
                                // link to point P and a new link also targets P, the save stops
                                // with an error naming P and asking the user to refresh the form.
                                if (BaseObject.Equals(medicalServicePointExchangeLinkFetch.PointExchangeClinicaldocument, medicalServicePointExchangeLink.PointExchangeClinicaldocument))
                                {
                                    throw new ClientInformationException($"Невозможно добавить {medicalServicePointExchangeLinkFetch.PointExchangeClinicaldocument.Name.Value} - данная точка обмена уже имеется у услуги. Обновите форму и проверьте список точек обмена.",
                                                                         "Ошибка выполнения операции", MessageBoxIcon.Error, null, null);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
