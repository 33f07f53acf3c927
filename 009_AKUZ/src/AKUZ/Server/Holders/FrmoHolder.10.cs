/*
 * Builds attribute-path lists for three entity kinds and copies a DataObject's fields onto an
 * FRMO_mo. Each Fetch method creates a new PathsCollection and fills it with Path objects. Each
 * Path starts at one root entity and may step through link and collection members down to a leaf
 * attribute. The method then returns the collection; nothing is read or written there. Fill_mo is
 * static and works only on its two arguments: it sets scalar attributes by key, guarding the date,
 * decimal and int reads with IsNullOrEmpty. It then hands the same pair to
 * Fill_mo_childs_and_links and then Fill_parents_mo.
 */
using PriteTra.Expression;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Common;
using VCLib.SDProcessing;
using Newtonsoft.Json;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
        // Установка Equipment(оборудование)
        private PathsCollection FetchEquipment()
        {
            // A new collection is built on every call, so the list returned by one call is never
            // the same instance as that of another.
            PathsCollection paths = new PathsCollection();
            // Single-member paths name attributes held directly on the equipment object; every
            // longer path below starts from the same root and adds one member per level it
            // descends.
            paths.Add(new Path(FRMO_mo_equipment.sichObjectStatus));
            paths.Add(new Path(FRMO_mo_equipment.siaequipmentId));
            paths.Add(new Path(FRMO_mo_equipment.siaequipmentName));
            paths.Add(new Path(FRMO_mo_equipment.siamodelText));
            // building
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.siabuildingId));
            // The building branch repeats the link member silFrmoEquipmentBuilding at the head of
            // each path, then names a field of the linked building, so id and name are two
            // separate paths.
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.siabuildingName));
            // floor
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.sicFrmoFloors, FRMO_floor.siafloorId));
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.sicFrmoFloors, FRMO_floor.siafloorName));
            // rooms
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomId));
            // Paths grow one member per level: the room name here is reached as building link,
            // then floors collection, then rooms collection, then siaroomName, four members after
            // the root.
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomName));
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentBuilding, FRMO_equipment_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomArea));
            // departs
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.siadepartId));
            // The depart branch has the same shape as the building branch: the
            // silFrmoEquipmentDepart link first, then the depart's own id and name.
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.siadepartName));
            // subdivison
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.sicFrmoSubdivisions, FRMO_subdivision.siasubdivisionId));
            // Subdivisions are a collection hanging off the depart link, so each subdivision field
            // takes a three-member path.
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.sicFrmoSubdivisions, FRMO_subdivision.siasubdivisionName));
            // rooms
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.sicFrmoRoomss, FRMO_rooms.siaroomId));
            // Room id, name and area are listed twice in this method: once through building and
            // floors, and here straight through the depart's own rooms collection with no floor
            // step.
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.sicFrmoRoomss, FRMO_rooms.siaroomName));
            paths.Add(new Path(FRMO_mo_equipment.silFrmoEquipmentDepart, FRMO_equipment_depart.sicFrmoRoomss, FRMO_rooms.siaroomArea));
            //   siatype
            paths.Add(new Path(FRMO_mo_equipment.sichtype));
            // silFrmoAddress

            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress));
            //siavendor
            paths.Add(new Path(FRMO_mo_equipment.siavendor));
            //sipmodel
            paths.Add(new Path(FRMO_mo_equipment.sipmodel, EHR_RUS_SF8U7PKK0U.siaNameEHR));
            //siaoksmId
            paths.Add(new Path(FRMO_mo_equipment.siaoksmId));

            //siaregistrationCertificate
            paths.Add(new Path(FRMO_mo_equipment.siaregistrationCertificate));
            //siaregistrationDate
            paths.Add(new Path(FRMO_mo_equipment.siaregistrationDate));
            // sipmodel
            paths.Add(new Path(FRMO_mo_equipment.sipmodel));

            //sil_siaaoidArea 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaaoidArea));
            //sil_siaaoidStreet 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaaoidStreet));
            //sil_siahouseid 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siahouseid));
            //sil_siaGARguid 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaGARguid));
            //sil_siahouseguid 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siahouseguid));
            //sil_sipregionId 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            //sil_sipregionNAME 
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            //sil_siaCODE_FNS
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            //sil_siaSTATUS
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            //sil_sia_areaName
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaareaName));
            //sil_siaprefixArea
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaprefixArea));
            //sil_siastreetName
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siastreetName));
            //sil_siaprefixStreet
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaprefixStreet));
            //sil_siahouse
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siahouse));
            //sil_siabuilding
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siabuilding));
            //sil_siastructmo
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siastructmo));
            //sil_siaflat
            paths.Add(new Path(FRMO_mo_equipment.silFrmoAddress, FRMO_address.siaflat));

            //siaanotherAddressReason
            paths.Add(new Path(FRMO_mo_equipment.siaanotherAddressReason));

            //sipequipmentSection
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentSection, EHR_RUS_S30BA2S9NO.siaIdEHR));
            // Lookup links such as sipequipmentSection are not listed bare; instead the id and the
            // name of the referenced EHR_RUS record are listed as two separate two-member paths.
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentSection, EHR_RUS_S30BA2S9NO.siaNameEHR));
            //sipequipmentType
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentType, EHR_RUS_6UJK3AJQ27.siaIdEHR));
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentType, EHR_RUS_6UJK3AJQ27.siaNameEHR));

            //sipequipmentTypeId
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentTypeId, EHR_RUS_SQU9KCA8B9.siaIdEHR));
            // sipequipmentTypeId is a different link from sipequipmentType and points at a
            // different EHR_RUS type, so both pairs of id and name paths are needed.
            paths.Add(new Path(FRMO_mo_equipment.sipequipmentTypeId, EHR_RUS_SQU9KCA8B9.siaNameEHR));
            //siaserialNumber
            paths.Add(new Path(FRMO_mo_equipment.siaserialNumber));
            //siainventoryNumber
            paths.Add(new Path(FRMO_mo_equipment.siainventoryNumber));
            //siaproductDate
            paths.Add(new Path(FRMO_mo_equipment.siaproductDate));
            //siabeginDate
            paths.Add(new Path(FRMO_mo_equipment.siabeginDate));
            //sialifeTime
            paths.Add(new Path(FRMO_mo_equipment.sialifeTime));
            //sianeedReplace
            paths.Add(new Path(FRMO_mo_equipment.sianeedReplace));
            //siaisShared
            paths.Add(new Path(FRMO_mo_equipment.siaisShared));
            //siacount
            paths.Add(new Path(FRMO_mo_equipment.siacount));
            //siaendDate
            paths.Add(new Path(FRMO_mo_equipment.siaendDate));
            //siaendReason
            paths.Add(new Path(FRMO_mo_equipment.siaendReason));

            // Only the list of paths is returned; no entity is loaded or checked against it in
            // this method.
            return paths;
        }

        // Установка Departs(подразделение)
        private PathsCollection FetchMobileDepart()
        {
            // As in the equipment list, a fresh collection is created per call and filled with
            // paths rooted at the mobile depart.
            PathsCollection paths = new PathsCollection();
            // Status, id and name sit directly on the mobile depart record and need one-member
            // paths.
            paths.Add(new Path(FRMO_mobileDeparts.sichObjectStatus));
            paths.Add(new Path(FRMO_mobileDeparts.siamobileDepartId));
            paths.Add(new Path(FRMO_mobileDeparts.siamobileDepartName));
            // The building and mo_depart are reached through single links, and for each the id and
            // a descriptive field are listed.
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoBuilding, FRMO_building.siaid));
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoBuilding, FRMO_building.siabuilding));
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoMoDepart, FRMO_mo_depart.siaOID));
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoMoDepart, FRMO_mo_depart.siadepartName));
            // Through the sipFrmoMo link the paths reach the whole buildings and departs
            // collections of the related mo, but only their ids (siaid and siaOID), unlike the
            // directly linked building and depart above which also carry names.
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoMo, FRMO_mo.sicFrmoBuildings, FRMO_building.siaid));
            paths.Add(new Path(FRMO_mobileDeparts.sipFrmoMo, FRMO_mo.sicFrmoMoDeparts, FRMO_mo_depart.siaOID));
            paths.Add(new Path(FRMO_mobileDeparts.siadepartureCount));
            // sippaymentSourceId is listed both bare and with the id and name of its EHR_RUS
            // record, so the link itself and its two fields are all named.
            paths.Add(new Path(FRMO_mobileDeparts.sippaymentSourceId));
            paths.Add(new Path(FRMO_mobileDeparts.sippaymentSourceId, EHR_RUS_MMDM8ST77O.siaIdEHR));
            paths.Add(new Path(FRMO_mobileDeparts.sippaymentSourceId, EHR_RUS_MMDM8ST77O.siaNameEHR));
            // The type link, by contrast, is listed only through its id and name leaves.
            paths.Add(new Path(FRMO_mobileDeparts.siptypeId, EHR_RUS_BHTN86UA7E.siaIdEHR));
            paths.Add(new Path(FRMO_mobileDeparts.siptypeId, EHR_RUS_BHTN86UA7E.siaNameEHR));
            paths.Add(new Path(FRMO_mobileDeparts.siapatientCount));
            // vehicle
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles));
            // The vehicles collection is named bare on the previous line and then once for every
            // vehicle field, each as a two-member path from the mobile depart.
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siavehicleId));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siahasRegistrationCertificate));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaregistrationCertificate));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaproductYear));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siabeginYear));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaisForPacient));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaisParamedic));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaownerOrg));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.sichrightToUse));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaVIN));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siacarMark));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siacarModel));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siareleaseDate));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siauseDate));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siamileage));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siaisNavigation));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoVehicles, FRMO_vehicle.siacodeNavigation));
            // new Address 
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.siamobileDepartAddressId));
            // The addresses collection carries id, GAR guid, region and the latitude and longitude
            // pair, each as its own path.
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.siaGARguid));
            // The region is listed bare and then with id and name of EHR_RUS_J5PHS5F9RA, the same
            // record type the equipment address uses for its region.
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.sipregionId));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.sipregionId, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.sipregionId, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.sialatitude));
            paths.Add(new Path(FRMO_mobileDeparts.sicFrmoMobileDepartAddresss, FRMO_mobileDepartAddress.sialongitude));

            // The filled collection is returned to the caller as is.
            return paths;
        }

        // Установка telemedicine
        private PathsCollection FetchTelemedicine()
        {
            // Telemedicine paths are gathered into a new collection in the same way as the two
            // lists above.
            PathsCollection paths = new PathsCollection();

            // Status, id, name, cabinet and subdivision code and name, the security flag and the
            // schedule are all plain attributes on the telemedicine record, not links.
            paths.Add(new Path(FRMO_telemedicine.sichObjectStatus));
            paths.Add(new Path(FRMO_telemedicine.siatelemedicineId));
            paths.Add(new Path(FRMO_telemedicine.sianame));
            paths.Add(new Path(FRMO_telemedicine.siacabinet_code));
            paths.Add(new Path(FRMO_telemedicine.siacabinet_name));
            // The depart OID is reachable two ways, through the directly linked depart and through
            // every depart of the related mo, and both paths are listed.
            paths.Add(new Path(FRMO_telemedicine.sipFrmoMoDepart, FRMO_mo_depart.siaOID));
            paths.Add(new Path(FRMO_telemedicine.sipFrmoMo, FRMO_mo.sicFrmoMoDeparts, FRMO_mo_depart.siaOID));
            paths.Add(new Path(FRMO_telemedicine.siasubdivision_code));
            paths.Add(new Path(FRMO_telemedicine.siasubdivision_name));
            paths.Add(new Path(FRMO_telemedicine.siaisSecure));
            paths.Add(new Path(FRMO_telemedicine.sichschedule));
            // building
            paths.Add(new Path(FRMO_telemedicine.sicFrmoBuildingss, FRMO_buildings.siabuildingId));
            // Buildings here come from a collection of FRMO_buildings, a different type from the
            // FRMO_building reached from the mobile depart, with buildingId and buildingName as
            // leaves.
            paths.Add(new Path(FRMO_telemedicine.sicFrmoBuildingss, FRMO_buildings.siabuildingName));
            // Returns the list; the telemedicine paths go no deeper than two members.
            return paths;

        }

        /// <summary>
        /// Keys are read from the DataObject by name and written to matching FRMO_mo attributes;
        /// the method is static and touches nothing but its two arguments.
        /// </summary>
        private static void Fill_mo(DataObject data, FRMO_mo mo)
        {
            // String fields are written without any check, so whatever GetString yields for a
            // missing or empty key is stored on the attribute.
            mo.SetAttribute(FRMO_mo.sianameFull, data.GetString("nameFull"));
            mo.SetAttribute(FRMO_mo.sianameShort, data.GetString("nameShort"));
            // The source key is headOid while the target attribute is siaparentId, so a search by
            // either name alone will not find the other.
            mo.SetAttribute(FRMO_mo.siaparentId, data.GetString("headOid"));
            mo.SetAttribute(FRMO_mo.siainn, data.GetString("inn"));
            mo.SetAttribute(FRMO_mo.siakpp, data.GetString("kpp"));
            mo.SetAttribute(FRMO_mo.siaogrn, data.GetString("ogrn"));
            // Dates, decimals and ints are guarded: if ogrnDate is null or empty, SetAttribute is
            // not called and siaogrnDate keeps whatever value mo already had; if it holds a date,
            // GetDateTime's result is stored.
            if (!data.IsNullOrEmpty("ogrnDate"))
            {
                mo.SetAttribute(FRMO_mo.siaogrnDate, data.GetDateTime("ogrnDate"));
            }
            if (!data.IsNullOrEmpty("parkingArea"))
            {
                // parkingArea is read as a decimal under the same guard, so an empty value leaves
                // the attribute unchanged rather than forcing a conversion.
                mo.SetAttribute(FRMO_mo.siaparkingArea, data.GetDecimal("parkingArea"));
            }
            mo.SetAttribute(FRMO_mo.siacertSeries, data.GetString("certSeries"));
            mo.SetAttribute(FRMO_mo.siacertNumber, data.GetString("certNumber"));
            if (!data.IsNullOrEmpty("certDate"))
            {
                // certDate follows the same rule as ogrnDate: skipped when empty, set from
                // GetDateTime otherwise.
                mo.SetAttribute(FRMO_mo.siacertDate, data.GetDateTime("certDate"));
            }
            mo.SetAttribute(FRMO_mo.siaregOrgName, data.GetString("regOrgName"));
            if (!data.IsNullOrEmpty("regDate"))
            {
                mo.SetAttribute(FRMO_mo.siaregDate, data.GetDateTime("regDate"));
            }
            mo.SetAttribute(FRMO_mo.siaregOrg, data.GetString("regOrg"));
            mo.SetAttribute(FRMO_mo.sialawFormNameFull, data.GetString("lawFormNameFull"));
            mo.SetAttribute(FRMO_mo.siafounder, data.GetString("founder"));
            if (!data.IsNullOrEmpty("deleteDate"))
            {
                // For deleteDate an absent value means siadeleteDate is not written at all in this
                // call.
                mo.SetAttribute(FRMO_mo.siadeleteDate, data.GetDateTime("deleteDate"));
            }
            mo.SetAttribute(FRMO_mo.siaoldOid, data.GetString("oldOid"));
            mo.SetAttribute(FRMO_mo.siaemail, data.GetString("email"));
            mo.SetAttribute(FRMO_mo.siasite, data.GetString("site"));
            if (!data.IsNullOrEmpty("attachedPeople"))
            {
                // attachedPeople is read with GetInt only when present, under the same guard as
                // the dates.
                mo.SetAttribute(FRMO_mo.siaattachedPeople, data.GetInt("attachedPeople"));
            }
            // Bool fields have no IsNullOrEmpty guard, so unlike dates and numbers they are
            // written on every call with whatever GetBool returns.
            mo.SetAttribute(FRMO_mo.siamedicalInformationSystem, data.GetBool("medicalInformationSystem"));
            mo.SetAttribute(FRMO_mo.siaroutingOKS, data.GetString("routingOKS"));
            mo.SetAttribute(FRMO_mo.siaroutingNumber, data.GetString("routingNumber"));
            mo.SetAttribute(FRMO_mo.siaprimaryVascular, data.GetBool("primaryVascular"));
            if (!data.IsNullOrEmpty("maxServiceDistance"))
            {
                // maxServiceDistance is the last guarded value; it too is read with GetInt only
                // when non-empty.
                mo.SetAttribute(FRMO_mo.siamaxServiceDistance, data.GetInt("maxServiceDistance"));
            }
            mo.SetAttribute(FRMO_mo.siafounder, data.GetString("founder"));
            // Only after every scalar attribute has been set are the same data and mo handed on,
            // first to Fill_mo_childs_and_links and then to Fill_parents_mo; both calls run on
            // every invocation, whichever guarded fields were skipped above.
            Fill_mo_childs_and_links(data, mo);
            Fill_parents_mo(data, mo);
        }
    }
}
