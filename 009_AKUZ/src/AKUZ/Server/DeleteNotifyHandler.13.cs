/*
 * Holds per-type handlers inside the partial DeleteNotifyHandler for FRMO, FRMR, COVID registry,
 * epicrisis service, vaccination and temperature-list entities. Each handler takes a Process,
 * casts its Object to one entity type and replaces FetchAttributes with the relations it will
 * touch. It then calls Fetch and, for each fetched relation, calls RemoveAll on a collection,
 * assigns null to a single link, or calls Delete on the linked object. The handlers keep no fields
 * and share no state, and each reaches only one level below its object, except the FRMR person,
 * pregnancy and temperature-list handlers, which fetch through two-segment paths. Chains such as
 * license to application to application object are therefore handled one link per handler, each by
 * the handler for its own type.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using System;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class DeleteNotifyHandler : PriteTra.Common.BaseHandler
    {
        #region ФРМО (FRMO)

        /// <summary>
        /// Handles an FRMO_mo_staff by loading its staff-details collection and calling RemoveAll
        /// on it; the note on the Add line names that relation as FRMO_mo_staff.FRMO_staff_details.
        /// </summary>
        private void FRMO_mo_staff_Notify(Process process)
        {
            // The cast is direct, so if process.Object holds another type it throws
            // InvalidCastException and nothing below runs; every handler here casts the same way.
            AKUZ.Entities.FRMO_mo_staff obj = (AKUZ.Entities.FRMO_mo_staff)process.Object;

            // Assigning a new PathsCollection discards whatever paths FetchAttributes held before,
            // so the following Fetch is asked for exactly the relations added here.
            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_mo_staff.sicFrmoStaffDetails)); // связь типа FRMO_mo_staff.FRMO_staff_details
            // Fetch runs only after the paths are filled in, and the property used below is the
            // one named in that path; a relation touched below but not added above would not be
            // part of this fetch.
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoStaffDetails.RemoveAll();
        }

        /// <summary>
        /// Same pattern for FRMO_servicesInfo, with the services collection as its only fetched
        /// relation.
        /// </summary>
        private void FRMO_servicesInfo_Notify(Process process)
        {
            AKUZ.Entities.FRMO_servicesInfo obj = (AKUZ.Entities.FRMO_servicesInfo)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_servicesInfo.sicFrmoServices));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoServices.RemoveAll();
        }

        /// <summary>
        /// FRMO_mo_equipment has three single links rather than collections, so all three are
        /// fetched in one call and each is then set to null; no Delete call is made on the
        /// building, department or address objects here.
        /// </summary>
        private void FRMO_mo_equipment_Notify(Process process)
        {
            AKUZ.Entities.FRMO_mo_equipment obj = (AKUZ.Entities.FRMO_mo_equipment)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_mo_equipment.silFrmoEquipmentBuilding));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_mo_equipment.silFrmoEquipmentDepart));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_mo_equipment.silFrmoAddress));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoEquipmentBuilding = null;
            // Each link assigned null here was listed in FetchAttributes above; adding a new link
            // to this block also means adding its path to that list.
            obj.FrmoEquipmentDepart = null;
            obj.FrmoAddress = null;
        }

        /// <summary>
        /// Handles an FRMO_equipment_building by fetching and clearing its floors collection.
        /// </summary>
        private void FRMO_equipment_building_Notify(Process process)
        {
            AKUZ.Entities.FRMO_equipment_building obj = (AKUZ.Entities.FRMO_equipment_building)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_equipment_building.sicFrmoFloors));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoFloors.RemoveAll();
        }

        /// <summary>
        /// Two collections, subdivisions and rooms, come back in one Fetch and are cleared in the
        /// order their paths were added.
        /// </summary>
        private void FRMO_equipment_depart_Notify(Process process)
        {
            AKUZ.Entities.FRMO_equipment_depart obj = (AKUZ.Entities.FRMO_equipment_depart)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_equipment_depart.sicFrmoSubdivisions));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_equipment_depart.sicFrmoRoomss));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoSubdivisions.RemoveAll();
            obj.FrmoRoomss.RemoveAll();
        }

        /// <summary>
        /// Site address has a single address link, which is set to null after the fetch.
        /// </summary>
        private void FRMO_siteAddress_Notify(Process process)
        {
            AKUZ.Entities.FRMO_siteAddress obj = (AKUZ.Entities.FRMO_siteAddress)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_siteAddress.silFrmoAddress));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoAddress = null;
          
        }

        /// <summary>
        /// Only the license's link to its application is set to null; the application's own
        /// collection is handled by FRMO_nrPmuLicApplication_Notify when that object is processed.
        /// </summary>
        private void FRMO_licenses_Notify(Process process)
        {
            AKUZ.Entities.FRMO_licenses obj = (AKUZ.Entities.FRMO_licenses)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_licenses.silFrmoNrPmuLicApplication));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoNrPmuLicApplication = null;

        }

        /// <summary>
        /// Middle step of the license chain: clears the application's collection of application
        /// objects, whose own links are handled by FRMO_nrPmuLicAppobj_Notify.
        /// </summary>
        private void FRMO_nrPmuLicApplication_Notify(Process process)
        {
            AKUZ.Entities.FRMO_nrPmuLicApplication obj = (AKUZ.Entities.FRMO_nrPmuLicApplication)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_nrPmuLicApplication.sicFrmoNrPmuLicAppobjs));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoNrPmuLicAppobjs.RemoveAll();

        }

        /// <summary>
        /// Mixes one single link and one collection in the same fetch, so the address is set to
        /// null while the services collection gets RemoveAll.
        /// </summary>
        private void FRMO_nrPmuLicAppobj_Notify(Process process)
        {
            AKUZ.Entities.FRMO_nrPmuLicAppobj obj = (AKUZ.Entities.FRMO_nrPmuLicAppobj)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_nrPmuLicAppobj.silFrmoAddress));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_nrPmuLicAppobj.sicFrmoNrPmuLicAppobjServices));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoAddress = null;
            obj.FrmoNrPmuLicAppobjServices.RemoveAll();

        }

        /// <summary>
        /// Fetches and nulls the house-ground address record's FrmoAddressLink.
        /// </summary>
        private void FRMO_houseGroundAddress_Notify(Process process)
        {
            AKUZ.Entities.FRMO_houseGroundAddress obj = (AKUZ.Entities.FRMO_houseGroundAddress)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_houseGroundAddress.silFrmoAddressLink));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoAddressLink = null;
        }

        /// <summary>
        /// Fetches and nulls the house-ground record's houseGroundAddress link, the one relation
        /// this handler touches.
        /// </summary>
        private void FRMO_mo_house_ground_Notify(Process process)
        {
            AKUZ.Entities.FRMO_mo_house_ground obj = (AKUZ.Entities.FRMO_mo_house_ground)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_mo_house_ground.silhouseGroundAddress));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.houseGroundAddress = null;
        }

        /// <summary>
        /// Same single-link pattern as the site address handler, for helipad addresses.
        /// </summary>
        private void FRMO_helipadAddresses_Notify(Process process)
        {
            AKUZ.Entities.FRMO_helipadAddresses obj = (AKUZ.Entities.FRMO_helipadAddresses)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_helipadAddresses.silFrmoAddress));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoAddress = null;
        }

        /// <summary>
        /// Clears the department's education types; each type's specialities are cleared separately
        /// by FRMO_educationType_Notify.
        /// </summary>
        private void FRMO_eo_depart_Notify(Process process)
        {
            AKUZ.Entities.FRMO_eo_depart obj = (AKUZ.Entities.FRMO_eo_depart)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_eo_depart.sicFrmoEducationTypes));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoEducationTypes.RemoveAll();
        }

        /// <summary>
        /// Second level of the education chain, clearing the specs collection of one education
        /// type.
        /// </summary>
        private void FRMO_educationType_Notify(Process process)
        {
            AKUZ.Entities.FRMO_educationType obj = (AKUZ.Entities.FRMO_educationType)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_educationType.sicFrmoEducationSpecs));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoEducationSpecs.RemoveAll();
        }

        /// <summary>
        /// Fetches and clears the buildings collection of a telemedicine record.
        /// </summary>
        private void FRMO_telemedicine_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMO_telemedicine obj = (AKUZ.Entities.FRMO_telemedicine)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_telemedicine.sicFrmoBuildingss));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmoBuildingss.RemoveAll();
        }

        #endregion
        #region ФРМР (FRMR)
        /// <summary>
        /// The largest handler: thirteen paths, covering two single links, ten collections and one
        /// nested path through the address records, all loaded in one Fetch.
        /// </summary>
        private void FRMR_person_Notify(Process process)
        {
            AKUZ.Entities.FRMR_person obj = (AKUZ.Entities.FRMR_person)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sipFrmrPersonEducationCommon));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sipFrmrPersonEducationAccreditation));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonAddresss));
            // This two-segment path reaches through each person address record to its linked
            // address, so those nested links arrive in the same fetch as the collection itself.
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonAddresss, AKUZ.Entities.FRMR_person_address.silFrmrAddress));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonCards));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonDocuments));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationCerts));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationExts));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationPostgraduates));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationProfs));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonEducationQualifications));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonNominations));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person.sicFrmrPersonProfOrganizations));
            obj.Fetch(false);
            // Unlike the FRMO handlers, these two single links are not nulled but have Delete
            // called on the linked object; the null checks skip a person without such a record,
            // where calling Delete would throw NullReferenceException.
            if (obj.FrmrPersonEducationCommon != null)
                obj.FrmrPersonEducationCommon.Delete();
            if (obj.FrmrPersonEducationAccreditation != null)
                obj.FrmrPersonEducationAccreditation.Delete();
            // The ten collections are handled only after both Delete calls; their order here
            // matches the order their paths were added.
            obj.FrmrPersonAddresss.RemoveAll();
            obj.FrmrPersonCards.RemoveAll();
            obj.FrmrPersonDocuments.RemoveAll();
            obj.FrmrPersonEducationCerts.RemoveAll();
            obj.FrmrPersonEducationExts.RemoveAll();
            obj.FrmrPersonEducationPostgraduates.RemoveAll();
            obj.FrmrPersonEducationProfs.RemoveAll();
            obj.FrmrPersonEducationQualifications.RemoveAll();
            obj.FrmrPersonNominations.RemoveAll();
            obj.FrmrPersonProfOrganizations.RemoveAll();
        }
        /// <summary>
        /// Calls Delete on the address linked from one person address record when that link is
        /// present after the fetch.
        /// </summary>
        private void FRMR_person_address_Notify(Process process)
        {
            AKUZ.Entities.FRMR_person_address obj = (AKUZ.Entities.FRMR_person_address)process.Object;

            // The PathsCollection constructor taking a Path fills the collection in the same step
            // as the separate new and Add calls used by the other handlers.
            obj.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.FRMR_person_address.silFrmrAddress));
            obj.Fetch(false);
            if (obj.FrmrAddress != null) obj.FrmrAddress.Delete();
        }
        /// <summary>
        /// Clears the profCourses collection of a common education record.
        /// </summary>
        private void FRMR_person_education_common_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_person_education_common obj = (AKUZ.Entities.FRMR_person_education_common)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person_education_common.sicprofCourses));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.profCourses.RemoveAll();
        }
        /// <summary>
        /// Clears the courses collection of a professional education record.
        /// </summary>
        private void FRMR_person_education_prof_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_person_education_prof obj = (AKUZ.Entities.FRMR_person_education_prof)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person_education_prof.sicFrmrCourses));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmrCourses.RemoveAll();
        }
        /// <summary>
        /// Clears the procedures of an accreditation record; a person's accreditation record
        /// reaches this handler through the Delete call in FRMR_person_Notify.
        /// </summary>
        private void FRMR_person_education_accreditation_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_person_education_accreditation obj = (AKUZ.Entities.FRMR_person_education_accreditation)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person_education_accreditation.sicaccreditationProcedures));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.accreditationProcedures.RemoveAll();
        }
        /// <summary>
        /// Clears the secretaries collection and, when present, calls Delete on the accreditation
        /// key, whose document is in turn deleted by FRMR_accreditationKey_Notify.
        /// </summary>
        private void FRMR_accreditationProcedure_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_accreditationProcedure obj = (AKUZ.Entities.FRMR_accreditationProcedure)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_accreditationProcedure.sicFrmrSecretariess));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_accreditationProcedure.silFrmrAccreditationKey));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmrSecretariess.RemoveAll();
            // The key link may be empty after the fetch, and the check keeps Delete from being
            // called on null.
            if (obj.FrmrAccreditationKey != null)
                obj.FrmrAccreditationKey.Delete();
        }

        private void FRMR_secretaries_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_secretaries obj = (AKUZ.Entities.FRMR_secretaries)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.Fetch(false);

            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_secretaries.silFrmrAccreditationDocument));
        }

        /// <summary>
        /// Last step of the accreditation chain: person, accreditation record, procedure, key,
        /// document, with Delete used at each single link.
        /// </summary>
        private void FRMR_accreditationKey_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_accreditationKey obj = (AKUZ.Entities.FRMR_accreditationKey)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_accreditationKey.silFrmrAccreditationDocument));

            obj.Fetch(false);
            // Calls Delete on the document only when the fetched key actually links one.
            if (obj.FrmrAccreditationDocument != null)
                obj.FrmrAccreditationDocument.Delete();
        }

        /// <summary>
        /// Clears a person card's services and temporary dereliction collections, both loaded in
        /// one Fetch.
        /// </summary>
        private void FRMR_person_card_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.FRMR_person_card obj = (AKUZ.Entities.FRMR_person_card)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person_card.sicFrmrServices));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.FRMR_person_card.sictemporaryDerelictions));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.FrmrServices.RemoveAll();
            obj.temporaryDerelictions.RemoveAll();
        }

        #endregion
        #region COVID

        /// <summary>
        /// Удалить этап с COVID
        /// </summary>
        private void COVID_REGISTRY_STAGE_Notify(VCLib.Common.Process process)
        {
            // Five collections hang off a registry stage and are all loaded before any is cleared.
            AKUZ.Entities.COVID_REGISTRY_STAGE obj = (AKUZ.Entities.COVID_REGISTRY_STAGE)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicDeathcerts));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicExams));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicAntivirals));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicDailies));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicInstrExams));
            // This handler passes true to Fetch where its sibling handlers pass false.
            obj.Fetch(true);

            // Удалим ссылки к дочерним объектам
            obj.Deathcerts.RemoveAll();
            obj.Exams.RemoveAll();
            obj.Antivirals.RemoveAll();
            obj.Dailies.RemoveAll();
            obj.InstrExams.RemoveAll();
        }

        /// <summary>
        /// Выписной ПДУ
        /// </summary>
        private void COVID_REGISTRY_STAGE_PPD_Notify(VCLib.Common.Process process)
        {
            // Same three collections as COVID_REGISTRY_STAGE_FPD_Notify: complications,
            // accompanies and files, each cleared after a single fetch.
            AKUZ.Entities.COVID_REGISTRY_STAGE_PPD obj = (AKUZ.Entities.COVID_REGISTRY_STAGE_PPD)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_PPD.sicComplications));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_PPD.sicAccompanies));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_PPD.sicFiles));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.Complications.RemoveAll();
            obj.Accompanies.RemoveAll();
            obj.Files.RemoveAll();
        }

        /// <summary>
        /// Выписной ФПДУ
        /// </summary>
        private void COVID_REGISTRY_STAGE_FPD_Notify(VCLib.Common.Process process)
        {
            // Mirrors the previous handler for the FPD stage type, with identical paths and
            // clearing order.
            AKUZ.Entities.COVID_REGISTRY_STAGE_FPD obj = (AKUZ.Entities.COVID_REGISTRY_STAGE_FPD)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_FPD.sicComplications));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_FPD.sicAccompanies));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_FPD.sicFiles));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.Complications.RemoveAll();
            obj.Accompanies.RemoveAll();
            obj.Files.RemoveAll();
        }

        /// <summary>
        /// Свидетельство о смерти
        /// </summary>
        private void COVID_REGISTRY_STAGE_DEATHCERT_Notify(VCLib.Common.Process process)
        {
            // Clears the Oics and Files collections of a death certificate stage.
            AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT obj = (AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.sicOics));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE_DEATHCERT.sicFiles));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.Oics.RemoveAll();
            obj.Files.RemoveAll();
        }

        /// <summary>
        /// Окончательный клинико-диагностический эпикриз
        /// </summary>
        private void COVID_REGISTRY_FINAL_CLINICAL_DIAG_Notify(VCLib.Common.Process process)
        {
            // Clears the complications and accompanies collections of the final clinical diagnosis
            // record.
            AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG obj = (AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.sicComplications));
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.sicAccompanies));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.Complications.RemoveAll();
            obj.Accompanies.RemoveAll();
        }

        private void COVID_REGISTRY_EMERGENCY_NOTICE_Notify(VCLib.Common.Process process)
        {
            // Clears the additional addresses of an emergency notice.
            AKUZ.Entities.COVID_REGISTRY_EMERGENCY_NOTICE obj = (AKUZ.Entities.COVID_REGISTRY_EMERGENCY_NOTICE)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.COVID_REGISTRY_EMERGENCY_NOTICE.sicAdditionalAddresses));
            obj.Fetch(false);

            // Удалим ссылки к дочерним объектам
            obj.AdditionalAddresses.RemoveAll();
        }
        #endregion

        /// <summary>
        /// Clears the parameter collection of an epicrisis service.
        /// </summary>
        private void EPICRIS_SERVICE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.EPICRIS_SERVICE obj = (AKUZ.Entities.EPICRIS_SERVICE)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.EPICRIS_SERVICE.sicEpicrisServiceParameters));
            // Fetch is called here with no argument, unlike the FRMO, FRMR and COVID handlers,
            // which pass an explicit value.
            obj.Fetch();

            // Удалим ссылки к дочерним объектам
            obj.EpicrisServiceParameters.RemoveAll();
        }

        /// <summary>
        /// Clears the complaint-link collection of a vaccination observation, calling Fetch with no
        /// argument as above.
        /// </summary>
        private void VACCINATED_REGISTRY_OBSERVATION_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.VACCINATED_REGISTRY_OBSERVATION obj = (AKUZ.Entities.VACCINATED_REGISTRY_OBSERVATION)process.Object;

            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(AKUZ.Entities.VACCINATED_REGISTRY_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks));
            obj.Fetch();

            // Удалим ссылки к дочерним объектам
            obj.VaccinatedRegistryObsComplaintLinks.RemoveAll();
        }

        /// <summary>
        /// Handles two levels at once: the pregnancy record's children and each child's anomalies,
        /// plus the exams collection.
        /// </summary>
        private void VACCINATED_PREGNANCY_INFO_Notify(VCLib.Common.Process process)
        {
            VACCINATED_PREGNANCY_INFO obj = (VACCINATED_PREGNANCY_INFO)process.Object;

            obj.FetchAttributes = new PathsCollection();
            // The two-segment path loads each child together with its anomalies collection, so the
            // loop below can read them without a separate fetch per child.
            obj.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyChilds, VACCINATED_PREGNANCY_CHILD.sicVaccinatedPregnancyChildAnomalys));
            obj.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyExams));
            obj.Fetch();


            // The loop runs before the children collection gets its own RemoveAll, so
            // grandchildren are handled first; with two children holding three and zero anomalies,
            // RemoveAll runs twice in the loop, then once on children and once on exams.
            foreach (VACCINATED_PREGNANCY_CHILD child in obj.VaccinatedPregnancyChilds)
            {
                child.VaccinatedPregnancyChildAnomalys.RemoveAll();
            }

            // Удалим ссылки к дочерним объектам
            obj.VaccinatedPregnancyChilds.RemoveAll();
            obj.VaccinatedPregnancyExams.RemoveAll();
        }

        private void TEMPERATURE_LIST_NEW_Notify(Process process)
        {
            TEMPERATURE_LIST_NEW obj = (TEMPERATURE_LIST_NEW)process.Object;

            // The initializer calls Add for each entry: a two-segment path through parameter
            // values to their parameter, and a bare member, which compiles only because
            // PathsCollection has an Add accepting that type.
            obj.FetchAttributes = new PathsCollection { new Path(TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter),
                                                        TEMPERATURE_LIST_NEW.sicFetusTemperatureListNews };
            obj.Fetch(false);
            // The nested parameter is fetched with each value but not touched here; only the
            // values and fetus temperature lists get RemoveAll.
            obj.TemperatureListParameterValues.RemoveAll();
            obj.FetusTemperatureListNews.RemoveAll();
        }
    }
}
