/*
 * Builds fixed collections of member paths for FRMO_mo and several of its child entity types. Each
 * private method creates a new PathsCollection, adds a Step cast from a member or a Path chaining
 * members from the root type through related types, and returns it. Paths that share a prefix and
 * differ only in their last step select several members of the same related record. The methods
 * share no fields and do not call each other, so they can be called in any order and each call
 * returns its own new collection.
 */
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;

    // /*
    //  * Холдер для работы с сущностью Frmo
    //  */

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Lists the root's own sichObjectStatus and then, for each child collection of FRMO_mo,
        /// the collection step followed by a two-step Path from that collection into the child
        /// type's sichObjectStatus. To add a child collection in the same way, add both entries of
        /// such a pair.
        /// </summary>
        private PathsCollection FetchMoChilds()
        {
            PathsCollection fc = new PathsCollection();
            
            // Status of the root record itself; every later entry here starts at one of the root's
            // child collections.
            fc.Add((Step)FRMO_mo.sichObjectStatus);
            fc.Add((Step)FRMO_mo.sicFrmoAirAmbulances);
            // Example of the pair pattern: the previous entry names the air-ambulance collection,
            // and this Path goes from it into FRMO_airAmbulance to reach sichObjectStatus.
            fc.Add(new Path(FRMO_mo.sicFrmoAirAmbulances, FRMO_airAmbulance.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoMoDeparts);
            fc.Add(new Path(FRMO_mo.sicFrmoMoDeparts, FRMO_mo_depart.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoBuildings);
            fc.Add(new Path(FRMO_mo.sicFrmoBuildings, FRMO_building.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoTerritorialDeparts);
            fc.Add(new Path(FRMO_mo.sicFrmoTerritorialDeparts, FRMO_territorialDepart.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoMoEquipments);
            fc.Add(new Path(FRMO_mo.sicFrmoMoEquipments, FRMO_mo_equipment.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoMobileDepartss);
            fc.Add(new Path(FRMO_mo.sicFrmoMobileDepartss, FRMO_mobileDeparts.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoMoHouseGrounds);
            fc.Add(new Path(FRMO_mo.sicFrmoMoHouseGrounds, FRMO_mo_house_ground.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoSitess);
            fc.Add(new Path(FRMO_mo.sicFrmoSitess, FRMO_sites.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoMoStaffs);
            fc.Add(new Path(FRMO_mo.sicFrmoMoStaffs, FRMO_mo_staff.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoServicesInfos);
            fc.Add(new Path(FRMO_mo.sicFrmoServicesInfos, FRMO_servicesInfo.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoTelemedicines);
            fc.Add(new Path(FRMO_mo.sicFrmoTelemedicines, FRMO_telemedicine.sichObjectStatus));
            fc.Add((Step)FRMO_mo.sicFrmoEoDeparts);
            fc.Add(new Path(FRMO_mo.sicFrmoEoDeparts, FRMO_eo_depart.sichObjectStatus));
            // Only these last two collections are added as bare steps, with no Path down to a
            // status member of their element type.
            fc.Add((Step)FRMO_mo.sicFrmoLicensess);
            fc.Add((Step)FRMO_mo.sicFrmoTpggs);
 
            // Nothing is cached, so every call builds and returns a new collection.
            return fc;
        }

        /// <summary>
        /// Selects three members of FRMO_servicesInfo itself, then goes through its sicFrmoServices
        /// collection and each service's sipservices step into EHR_RUS_B3VF35HG9R.
        /// </summary>
        private PathsCollection FetchServicesInfo()
        {
            PathsCollection fc = new PathsCollection();
            // Single members are wrapped here as a one-step new Path((Step)...), whereas
            // FetchMoChilds adds the Step directly.
            fc.Add(new Path((Step)FRMO_servicesInfo.sichObjectStatus));
            fc.Add(new Path((Step)FRMO_servicesInfo.siaguid));
            fc.Add(new Path((Step)FRMO_servicesInfo.sichactivity));
            // Both entries share the prefix sicFrmoServices, sipservices and differ only in the
            // last step, so together they request siaIdEHR and siaNameEHR of each referenced
            // EHR_RUS_B3VF35HG9R record.
            fc.Add(new Path(FRMO_servicesInfo.sicFrmoServices, FRMO_service.sipservices, EHR_RUS_B3VF35HG9R.siaIdEHR));
            fc.Add(new Path(FRMO_servicesInfo.sicFrmoServices, FRMO_service.sipservices, EHR_RUS_B3VF35HG9R.siaNameEHR));

            return fc;
        }

        /// <summary>
        /// Selects the status, id and name of FRMO_territorialDepart, the siaid of its buildings,
        /// and its marks with their EHR_RUS_BCVQU912P4 reference.
        /// </summary>
        private PathsCollection FetchTerritorialDepart()
        {
            PathsCollection fc = new PathsCollection();
            fc.Add(new Path((Step)FRMO_territorialDepart.sichObjectStatus));
            fc.Add(new Path((Step)FRMO_territorialDepart.siamoTerritorialDepartId));
            fc.Add(new Path((Step)FRMO_territorialDepart.siamoTerritorialDepartName));
            // From each building only siaid is requested; no other FRMO_building member is listed.
            fc.Add(new Path(FRMO_territorialDepart.sicFrmoBuildings, FRMO_building.siaid));

            // This path stops at sipmarks itself, while the next two continue through it to
            // siaIdEHR and siaNameEHR of EHR_RUS_BCVQU912P4.
            fc.Add(new Path(FRMO_territorialDepart.sicFrmoMoMarks, FRMO_mo_mark.sipmarks));
            fc.Add(new Path(FRMO_territorialDepart.sicFrmoMoMarks, FRMO_mo_mark.sipmarks, EHR_RUS_BCVQU912P4.siaIdEHR));
            fc.Add(new Path(FRMO_territorialDepart.sicFrmoMoMarks, FRMO_mo_mark.sipmarks, EHR_RUS_BCVQU912P4.siaNameEHR));
            // The last mark path ends at the mark's sipFrmoTerritorialDepart step rather than at
            // an attribute.
            fc.Add(new Path(FRMO_territorialDepart.sicFrmoMoMarks, FRMO_mo_mark.sipFrmoTerritorialDepart));

            return fc;
        }

        /// <summary>
        /// Selects five members of FRMO_mo_house_ground, then reaches everything else through its
        /// silhouseGroundAddress link, most of it one level further through silFrmoAddressLink into
        /// FRMO_address.
        /// </summary>
        private PathsCollection FetchHouseGrounds()
        {
            PathsCollection fc = new PathsCollection();

            fc.Add(new Path((Step)FRMO_mo_house_ground.sichObjectStatus));
            fc.Add(new Path((Step)FRMO_mo_house_ground.siahouseGroundId));
            fc.Add(new Path((Step)FRMO_mo_house_ground.siahouseGround));
            fc.Add(new Path((Step)FRMO_mo_house_ground.siacontactPerson));
            fc.Add(new Path((Step)FRMO_mo_house_ground.siacontactPhone));
            // Path length shows the target: two steps stop at FRMO_houseGroundAddress, three steps
            // via silFrmoAddressLink reach FRMO_address, and four steps via sipregion reach
            // EHR_RUS_J5PHS5F9RA.
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.siahouseGroundAddressId));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.siapostIndex));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaaoidArea));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaaoidStreet));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siahouseid));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siahouseguid));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaGARguid));
            // The region is requested as four paths with the same prefix, one for each of
            // siaIdEHR, siaNameEHR, siaCODE_FNS and siaSTATUS.
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaareaName));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaprefixArea));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siastreetName));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaprefixStreet));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siahouse));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siabuilding));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siastructmo));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.silFrmoAddressLink, FRMO_address.siaflat));
            // After the FRMO_address members, the last three paths return to
            // FRMO_houseGroundAddress for siacadastralNumber, sialatitude and sialongtitude.
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.siacadastralNumber));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.sialatitude));
            fc.Add(new Path(FRMO_mo_house_ground.silhouseGroundAddress, FRMO_houseGroundAddress.sialongtitude));

            return fc;
        }

        /// <summary>
        /// Selects members of FRMO_sites and its siptype reference, then each entry of two child
        /// collections: sicFrmoSitePersons and sicFrmoSiteAddresss.
        /// </summary>
        private PathsCollection FetchSites()
        {
            PathsCollection fc = new PathsCollection();

            fc.Add(new Path((Step)FRMO_sites.sichObjectStatus));
            fc.Add(new Path((Step)FRMO_sites.siauSiteNameId));
            fc.Add(new Path((Step)FRMO_sites.siasiteName));
            fc.Add(new Path((Step)FRMO_sites.siabeginDate));
            // The type reference is followed through siptype into EHR_RUS_FL82IUUTIB for siaIdEHR
            // and siaNameEHR; the site's own members continue after it.
            fc.Add(new Path(FRMO_sites.siptype, EHR_RUS_FL82IUUTIB.siaIdEHR));
            fc.Add(new Path(FRMO_sites.siptype, EHR_RUS_FL82IUUTIB.siaNameEHR));
            fc.Add(new Path((Step)FRMO_sites.sichcategory));
            fc.Add(new Path((Step)FRMO_sites.siapatientAttached));
            fc.Add(new Path((Step)FRMO_sites.siaendDate));
            // Every person path is two steps through sicFrmoSitePersons except the sipregRoomOid
            // entries, which take a third step into EHR_RUS_MPD46.
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siasitePersonId));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siabeginDate));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siaendDate));
            // siaregRoomSingleOid is requested as a plain member while sipregRoomOid is followed
            // into EHR_RUS_MPD46 for its id and name, so both forms are selected.
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siaregRoomSingleOid));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.sipregRoomOid, EHR_RUS_MPD46.siaIdEHR));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.sipregRoomOid, EHR_RUS_MPD46.siaNameEHR));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siapersonOid));
            fc.Add(new Path(FRMO_sites.sicFrmoSitePersons, FRMO_sitePerson.siapersonFio));
            // Site addresses reach FRMO_address through silFrmoAddress instead of
            // silFrmoAddressLink, with FRMO_address members much like those in FetchHouseGrounds
            // but no cadastral number or coordinates.
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.siasiteAdressId));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.siabeginDate));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.siaendDate));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaaoidArea));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaaoidStreet));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaprefixArea));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaprefixStreet));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siahouseid));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siahouseguid));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaGARguid));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaareaName));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaprefixArea));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siastreetName));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siahouse));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siabuilding));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siastructmo));
            fc.Add(new Path(FRMO_sites.sicFrmoSiteAddresss, FRMO_siteAddress.silFrmoAddress, FRMO_address.siaflat));

            return fc;
        }
        /// <summary>
        /// Selects six members of FRMO_mo_staff, then every other entry goes through its
        /// sicFrmoStaffDetails collection into FRMO_staffDetail.
        /// </summary>
        private PathsCollection FetchStaff()
        {
            PathsCollection fc = new PathsCollection();

            fc.Add(new Path((Step)FRMO_mo_staff.sichObjectStatus));
            fc.Add(new Path((Step)FRMO_mo_staff.siastaffId));
            fc.Add(new Path((Step)FRMO_mo_staff.siastaffNum));
            fc.Add(new Path((Step)FRMO_mo_staff.siastaffCreateDate));
            fc.Add(new Path((Step)FRMO_mo_staff.siabeginDate));
            fc.Add(new Path((Step)FRMO_mo_staff.siaendDate));
            // All detail paths start with sicFrmoStaffDetails; the two-step ones stop at a
            // FRMO_staffDetail member.
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sianrPmuDepartHospitalSubdivisionId));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sianrPmuDepartId));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siadepartName));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siahospitalName));
            // Two references are followed with different member sets: sippostFedCode into
            // EHR_RUS_LE9DN2D3AE for siaIdEHR, siaCodeEHR and siaNameEHR, and sippost into
            // EHR_RUS_UK23AMLFL7 for siaNameEHR, siaIdEHR and siafederal_code.
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippostFedCode, EHR_RUS_LE9DN2D3AE.siaIdEHR));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippostFedCode, EHR_RUS_LE9DN2D3AE.siaCodeEHR));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippostFedCode, EHR_RUS_LE9DN2D3AE.siaNameEHR));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippost, EHR_RUS_UK23AMLFL7.siaNameEHR));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippost, EHR_RUS_UK23AMLFL7.siaIdEHR));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.sippost, EHR_RUS_UK23AMLFL7.siafederal_code));
            // The remaining entries are plain FRMO_staffDetail members, from siaflCount through
            // siastaffNote, each a two-step path.
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siaflCount));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siaaverageAge));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siarate));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siabusyRate));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siatotalRate));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siaexternalRate));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siavacancy));
            fc.Add(new Path(FRMO_mo_staff.sicFrmoStaffDetails, FRMO_staffDetail.siastaffNote));

            return fc;
        }        
    }
}
