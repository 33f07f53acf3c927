/*
 * Clears the dependents of many entity types, with one private handler per type. Each handler
 * takes a Process and casts its Object to the type it handles. Every handler then follows the same
 * steps: it assigns a new PathsCollection to the entity's FetchAttributes, adds the related
 * members to load, and calls Fetch (some handlers pass false). It then empties each loaded
 * collection with RemoveAll and sets each loaded single reference to null. The drug barcode
 * handler also checks its executions first and throws a client-facing exception, leaving
 * everything in place, if any execution's invoice item belongs to a storage invoice whose state
 * value is 1.
 */
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class DeleteNotifyHandler
    {
        /// <summary>
        /// Refuses the operation when a linked storage invoice has state value 1, and otherwise
        /// empties both execution collections. The cast throws InvalidCastException if
        /// process.Object is some other type, before anything is fetched.
        /// </summary>
        private void DEST_EXECUTE_DRUG_BARCODE_Notify(Process process)
        {
            var entity = (Entities.DEST_EXECUTE_DRUG_BARCODE)process.Object;

            // A new collection is assigned instead of adding to the existing one, so the paths
            // added below are the whole request for this Fetch.
            entity.FetchAttributes = new PathsCollection();
            // This multi-step path starts at the executions and goes through
            // PATIENT_DRUG_DELIVERY's invoice item and INVOICE_ITEM's storage invoice to
            // STORAGE_INVOICE's state. That is the chain the loop below reads for each execution.
            entity.FetchAttributes.Add(new Path(Entities.DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions,
                                                STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem,
                                                STOR.Entities.INVOICE_ITEM.sipStorageInvoice,
                                                STOR.Entities.STORAGE_INVOICE.sichState));
            // This second collection is loaded only so it can be emptied at the end; the loop
            // never inspects it.
            entity.FetchAttributes.Add(new Path(Entities.DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutionWithoutStorages));

            entity.Fetch();

            // Every execution is checked before anything is removed, so a rejected call throws
            // with both collections still intact. Example: with three executions where the second
            // has an invoice item whose storage invoice state is 1, the loop throws on the second
            // and never looks at the third.
            foreach (var execution in entity.PatientAppointmentExecutions)
            {
                // The null test skips executions with no invoice item. Only a state value of
                // exactly 1 blocks the operation; for example, a value of 0 or 2 lets the loop
                // continue.
                if (execution.InvoiceItem != null && execution.InvoiceItem.StorageInvoice.State.Value == 1)
                {
                    // The exception carries a user-facing message, saying execution is forbidden
                    // because a posted invoice exists for the patient, and a title. Throwing here
                    // ends the method, so neither RemoveAll below runs.
                    throw new VCLib.Exceptions.ClientInformationException("Запрещено выполнение назначения, так как есть проведенная накладная на пациента!", "Ошибка выполнения операции");
                }
            }

            // This is reached only after the whole loop has passed without throwing.
            entity.PatientAppointmentExecutions.RemoveAll();
            entity.PatientAppointmentExecutionWithoutStorages.RemoveAll();
        }

        /// <summary>
        /// Loads the bill's talons, FSS infos and signatures in one Fetch and then empties all
        /// three. No condition is checked first, so any call that returns normally has cleared all
        /// three collections.
        /// </summary>
        private void CHILDBIRTH_CERTIFICATE_BILL_Notify(Process process)
        {
            var entity = (Entities.CHILDBIRTH_CERTIFICATE_BILL)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateBillTalons));
            entity.FetchAttributes.Add(new Path(Entities.CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateFssInfos));
            entity.FetchAttributes.Add(new Path(Entities.CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateSignatures));

            entity.Fetch();

            entity.ChildbirthCertificateBillTalons.RemoveAll();
            entity.ChildbirthCertificateFssInfos.RemoveAll();
            entity.ChildbirthCertificateSignatures.RemoveAll();
        }

        private void MOVEMENT_RESULT_LEK_PREP_LINK_Notify(Process process)
        {
            var entity = (Entities.MOVEMENT_RESULT_LEK_PREP_LINK)process.Object;

            entity.FetchAttributes = new PathsCollection();
            // The member is passed straight to Add instead of being wrapped in new Path, and the
            // next two handlers do the same. Apart from that, the load-then-clear steps match the
            // other handlers.
            entity.FetchAttributes.Add(Entities.MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps);

            entity.Fetch();
            entity.LekPreps.RemoveAll();
        }

        /// <summary>
        /// Handles a single collection: it loads the template's device links and then empties them.
        /// </summary>
        private void PATIENT_MONITORING_PROGRAM_TEMPLATE_Notify(Process process)
        {
            var entity = (Entities.PATIENT_MONITORING_PROGRAM_TEMPLATE)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(Entities.PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks);

            entity.Fetch();
            entity.MonitoringProgramTemplateDeviceLinks.RemoveAll();
        }

        /// <summary>
        /// Handles a single collection: it loads the device link's measuring schedules and then
        /// empties them.
        /// </summary>
        private void MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK_Notify(Process process)
        {
            var entity = (Entities.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(Entities.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules);

            entity.Fetch();
            entity.MonitoringProgramTemplateMeasuringSchedules.RemoveAll();
        }

        /// <summary>
        /// Handles a single collection: it loads the scotomas and then empties them.
        /// </summary>
        private void FIELD_OF_VISION_Notify(Process process)
        {
            var entity = (Entities.FIELD_OF_VISION)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(Entities.FIELD_OF_VISION.sicScotomas);

            entity.Fetch();
            entity.Scotomas.RemoveAll();
        }

        /// <summary>
        /// Loads 23 related members in one call: 20 collections, marks among them, and 3 single
        /// address references, each listed by its own path. Every one of them is then cleared
        /// below, the collections with RemoveAll and the addresses by assigning null.
        /// </summary>
        private void FRMO_mo_Notify(Process process)
        {
            var entity = (Entities.FRMO_mo)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMoDeparts));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoBuildings));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoTpggs));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoTerritorialDeparts));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoAirAmbulances));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMoEquipments));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMobileDepartss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMoHouseGrounds));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoSitess));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMoStaffs));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoLicensess));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoServicesInfos));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoTelemedicines));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoStructures));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoLandss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicmarks));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMedicalSubjectIds));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMedicalAidForms));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoMedicalAidConditionss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.silFrmoMoAddress));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.silFrmoAddress));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.silFrmoRegOrgAddress));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo.sicFrmoEoDeparts));

            // This passes false, unlike the parameterless Fetch used by the drug barcode,
            // childbirth and several FRMO handlers. Each handler here uses one form or the other.
            entity.Fetch(false);

            // The collections are emptied in a different order from the one their paths were added
            // in. Nothing in this method reads one collection after another has been cleared.
            entity.FrmoMoDeparts.RemoveAll();
            entity.FrmoBuildings.RemoveAll();
            entity.FrmoTpggs.RemoveAll();
            entity.FrmoTerritorialDeparts.RemoveAll();
            entity.FrmoAirAmbulances.RemoveAll();
            entity.FrmoMoEquipments.RemoveAll();
            entity.FrmoMobileDepartss.RemoveAll();
            entity.FrmoMoHouseGrounds.RemoveAll();
            entity.FrmoSitess.RemoveAll();
            entity.FrmoMoStaffs.RemoveAll();
            entity.FrmoLicensess.RemoveAll();
            entity.FrmoServicesInfos.RemoveAll();
            entity.FrmoTelemedicines.RemoveAll();
            entity.FrmoStructures.RemoveAll();
            entity.FrmoLandss.RemoveAll();
            entity.FrmoMedicalAidConditionss.RemoveAll();
            entity.FrmoMedicalAidForms.RemoveAll();
            entity.FrmoMedicalSubjectIds.RemoveAll();
            entity.FrmoEoDeparts.RemoveAll();
            // Only the three address members, loaded through the three sil paths, are set to null
            // instead of emptied. The marks collection is cleared last, after them.
            entity.FrmoRegOrgAddress = null;
            entity.FrmoAddress = null;
            entity.FrmoMoAddress = null;
            entity.marks.RemoveAll();
        }

        /// <summary>
        /// Loads 18 members and clears 17 of them: departReg and departHospital are set to null and
        /// 15 collections are emptied. sichObjectStatus is fetched with the others but is not
        /// cleared or nulled in this method.
        /// </summary>
        private void FRMO_mo_depart_Notify(Process process)
        {
            var entity = (Entities.FRMO_mo_depart)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sichObjectStatus));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoHealthCareProfiles));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoHealthCareForms));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoHealthCareConditionss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoServices));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoMobileDepartss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoServiceLocalitys));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoDepartBuildingss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicdepartLabs));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicdepartAmbulances));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoBrigadeCars));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicmarks));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sildepartReg));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sildepartHospital));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicphones));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoBuildings));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoTelemedicines));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mo_depart.sicFrmoAirAmbulances));

            entity.Fetch(false);

            // The two single references are nulled before any collection is emptied, which is the
            // reverse of the order in FRMO_mo_Notify.
            entity.departReg = null;
            entity.departHospital = null;
            entity.FrmoMobileDepartss.RemoveAll();
            entity.FrmoAirAmbulances.RemoveAll();
            entity.FrmoTelemedicines.RemoveAll();
            entity.FrmoHealthCareProfiles.RemoveAll();
            entity.FrmoHealthCareForms.RemoveAll();
            entity.FrmoHealthCareConditionss.RemoveAll();
            entity.FrmoServices.RemoveAll();
            entity.FrmoServiceLocalitys.RemoveAll();
            entity.FrmoDepartBuildingss.RemoveAll();
            entity.departLabs.RemoveAll();
            entity.departAmbulances.RemoveAll();
            entity.FrmoBrigadeCars.RemoveAll();
            entity.FrmoBuildings.RemoveAll();
            entity.marks.RemoveAll();
            entity.phones.RemoveAll();
        }

        /// <summary>
        /// Loads the rooms collection with the parameterless Fetch and empties it.
        /// </summary>
        private void FRMO_departReg_Notify(Process process)
        {
            var entity = (Entities.FRMO_departReg)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departReg.sicrooms));

            entity.Fetch();
            entity.rooms.RemoveAll();
        }

        /// <summary>
        /// Clears the same three collections as FRMO_room_Notify: health care profiles, services
        /// and buildings. FRMO_hospitalSubdivision_Notify clears these three plus its beds.
        /// </summary>
        private void FRMO_departLab_Notify(Process process)
        {
            var entity = (Entities.FRMO_departLab)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departLab.sicFrmoHealthCareProfiles));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departLab.sicFrmoServices));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departLab.sicFrmoBuildings));

            entity.Fetch();
            entity.FrmoHealthCareProfiles.RemoveAll();
            entity.FrmoServices.RemoveAll();
            entity.FrmoBuildings.RemoveAll();
        }

        /// <summary>
        /// Its load and clear steps are the same as FRMO_departLab_Notify's, applied to a different
        /// entity type.
        /// </summary>
        private void FRMO_room_Notify(Process process)
        {
            var entity = (Entities.FRMO_room)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_room.sicFrmoHealthCareProfiles));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_room.sicFrmoServices));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_room.sicFrmoBuildings));

            entity.Fetch();

            entity.FrmoHealthCareProfiles.RemoveAll();
            entity.FrmoServices.RemoveAll();
            entity.FrmoBuildings.RemoveAll();
        }

        /// <summary>
        /// This entity has no collection to clear. Its only loaded member is the locality address
        /// reference, which is set to null.
        /// </summary>
        private void FRMO_serviceLocality_Notify(Process process)
        {
            var entity = (Entities.FRMO_serviceLocality)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_serviceLocality.sillocalityAddress));

            entity.Fetch(false);

            entity.localityAddress = null;
        }

        /// <summary>
        /// Loads the floors with Fetch(false) and empties them. FRMO_building_Notify also empties a
        /// floors collection but uses the parameterless Fetch.
        /// </summary>
        private void FRMO_departBuildings_Notify(Process process)
        {
            var entity = (Entities.FRMO_departBuildings)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departBuildings.sicFrmoFloors));

            entity.Fetch(false);

            entity.FrmoFloors.RemoveAll();
        }

        /// <summary>
        /// Handles a single collection: it loads the buildings with Fetch(false) and empties them.
        /// </summary>
        private void FRMO_departAmbulance_Notify(Process process)
        {
            var entity = (Entities.FRMO_departAmbulance)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departAmbulance.sicFrmoBuildings));

            entity.Fetch(false);

            entity.FrmoBuildings.RemoveAll();
        }

        /// <summary>
        /// Loads the hospital subdivisions with Fetch(false) and empties them.
        /// </summary>
        private void FRMO_departHospital_Notify(Process process)
        {
            var entity = (Entities.FRMO_departHospital)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_departHospital.sichospitalSubdivisions));

            entity.Fetch(false);

            entity.hospitalSubdivisions.RemoveAll();
        }

        /// <summary>
        /// Loads four collections, empties them all, and starts with the buildings.
        /// </summary>
        private void FRMO_hospitalSubdivision_Notify(Process process)
        {
            var entity = (Entities.FRMO_hospitalSubdivision)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_hospitalSubdivision.sicFrmoHealthCareProfiles));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_hospitalSubdivision.sicFrmoServices));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_hospitalSubdivision.sicFrmoBuildings));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_hospitalSubdivision.sichospitalSubdivisionBeds));

            entity.Fetch();

            entity.FrmoBuildings.RemoveAll();
            entity.FrmoHealthCareProfiles.RemoveAll();
            entity.FrmoServices.RemoveAll();
            entity.hospitalSubdivisionBeds.RemoveAll();
        }

        /// <summary>
        /// Handles both kinds of member: it empties three collections and nulls the building
        /// address reference, all loaded by one parameterless Fetch.
        /// </summary>
        private void FRMO_building_Notify(Process process)
        {
            var entity = (Entities.FRMO_building)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_building.sicFrmoFloors));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_building.sicFrmoWorkPeriods));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_building.silFrmoBuildingAddress));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_building.sicFrmoMobileDepartss));

            entity.Fetch();

            entity.FrmoMobileDepartss.RemoveAll();
            entity.FrmoFloors.RemoveAll();
            entity.FrmoWorkPeriods.RemoveAll();
            entity.FrmoBuildingAddress = null;
        }

        /// <summary>
        /// Nothing is emptied here. The single address link reference is loaded and then set to
        /// null.
        /// </summary>
        private void FRMO_buildingAddress_Notify(Process process)
        {
            var entity = (Entities.FRMO_buildingAddress)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_buildingAddress.silFrmoAddressLink));

            entity.Fetch(false);

            entity.FrmoAddressLink = null;
        }

        /// <summary>
        /// Loads the rooms of one floor and empties them.
        /// </summary>
        private void FRMO_floor_Notify(Process process)
        {
            var entity = (Entities.FRMO_floor)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_floor.sicFrmoRoomss));

            entity.Fetch();

            entity.FrmoRoomss.RemoveAll();
        }

        /// <summary>
        /// FrmoBuildingss and FrmoBuildings are two separate members with their own paths, and both
        /// are emptied along with the marks collection.
        /// </summary>
        private void FRMO_territorialDepart_Notify(Process process)
        {
            var entity = (Entities.FRMO_territorialDepart)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_territorialDepart.sicFrmoBuildingss));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_territorialDepart.sicFrmoMoMarks));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_territorialDepart.sicFrmoBuildings));

            entity.Fetch(false);

            entity.FrmoBuildings.RemoveAll();
            entity.FrmoBuildingss.RemoveAll();
            entity.FrmoMoMarks.RemoveAll();
        }

        /// <summary>
        /// Loads only the address reference and then sets it to null.
        /// </summary>
        private void FRMO_moAddress_Notify(Process process)
        {
            var entity = (Entities.FRMO_moAddress)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_moAddress.silFrmoAddress));

            entity.Fetch(false);

            entity.FrmoAddress = null;
        }

        /// <summary>
        /// Empties the helipad addresses collection and nulls the single address reference, both
        /// loaded by one Fetch(false).
        /// </summary>
        private void FRMO_airAmbulance_Notify(Process process)
        {
            var entity = (Entities.FRMO_airAmbulance)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_airAmbulance.sicFrmoHelipadAddressess));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_airAmbulance.silFrmoAddress));

            entity.Fetch(false);

            entity.FrmoHelipadAddressess.RemoveAll();
            entity.FrmoAddress = null;
        }

        /// <summary>
        /// Loads the vehicles and mobile depart addresses and empties both.
        /// </summary>
        private void FRMO_mobileDeparts_Notify(Process process)
        {
            var entity = (Entities.FRMO_mobileDeparts)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mobileDeparts.sicFrmoVehicles));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_mobileDeparts.sicFrmoMobileDepartAddresss));

            entity.Fetch(false);

            entity.FrmoVehicles.RemoveAll();
            entity.FrmoMobileDepartAddresss.RemoveAll();
        }

        /// <summary>
        /// The two collections are cleared in the reverse of the order in which their paths were
        /// added. Nothing here reads one after the other has been emptied, so that order has no
        /// visible effect in this method.
        /// </summary>
        private void FRMO_sites_Notify(Process process)
        {
            var entity = (Entities.FRMO_sites)process.Object;

            entity.FetchAttributes = new PathsCollection();
            entity.FetchAttributes.Add(new Path(Entities.FRMO_sites.sicFrmoSitePersons));
            entity.FetchAttributes.Add(new Path(Entities.FRMO_sites.sicFrmoSiteAddresss));

            entity.Fetch(false);

            entity.FrmoSiteAddresss.RemoveAll();
            entity.FrmoSitePersons.RemoveAll();
        }
    }
}
