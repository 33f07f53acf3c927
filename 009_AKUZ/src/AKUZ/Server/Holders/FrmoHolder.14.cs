/*
 * Copies incoming DataObject payloads onto AKUZ entities. Each Fill_ method reads values by key,
 * writes them with SetAttribute, turns nested "code" values into entity references through
 * GetBaseObjectPrimaryKeyById and GetInstance, and appends child entities for nested lists.
 * Fill_mobileDeparts hands each address entry to Fill_mobileDepartAddress, Fill_equipment builds
 * address, building/floor/room and depart/subdivision/room subtrees and passes rooms to
 * Fill_rooms, and Fill_helipadAddresses and Fill_mo_childs_and_links attach single address
 * children and delegate to other fill methods. Values checked with IsNullOrEmpty leave the
 * attribute as it was when absent, and a lookup that returns no key leaves the reference
 * unchanged.
 */
namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Sets the id and name, fetches the buildings and departs of the linked mo, and then picks
        /// the building and depart whose ids equal the payload's buildingId and departId. Both
        /// loops read mobileDeparts.FrmoMo, so the linked mo must be reachable once Fetch(false)
        /// has run. Counts, coded references, addresses and vehicles follow.
        /// </summary>
        private static void Fill_mobileDeparts(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_mobileDeparts mobileDeparts)
        {
            mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.siamobileDepartId, data.GetString("mobileDepartId"));
            mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.siamobileDepartName, data.GetString("mobileDepartName"));
            // These fetch paths reach the building id and depart OID through the linked mo. They
            // are added before Fetch(false) so the comparison loops below have those attributes.
            mobileDeparts.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_mobileDeparts.sipFrmoMo, AKUZ.Entities.FRMO_mo.sicFrmoBuildings, AKUZ.Entities.FRMO_building.siaid));
            mobileDeparts.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_mobileDeparts.sipFrmoMo, AKUZ.Entities.FRMO_mo.sicFrmoMoDeparts, AKUZ.Entities.FRMO_mo_depart.siaOID));
            mobileDeparts.Fetch(false);

            // The loop has no break, so if several buildings share the same id the last match is
            // kept. If none match, sipFrmoBuilding is not written and keeps its previous value.
            foreach (AKUZ.Entities.FRMO_building building in mobileDeparts.FrmoMo.FrmoBuildings)
            { 
                if (building.id.Value == data.GetString("buildingId"))
                {
                    mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.sipFrmoBuilding, building);
                }
            }

            // The depart is matched by OID in the same way: the last match wins, and no match
            // leaves sipFrmoMoDepart untouched.
            foreach (AKUZ.Entities.FRMO_mo_depart depart in mobileDeparts.FrmoMo.FrmoMoDeparts)
            {
                if (depart.OID.Value == data.GetString("departId"))
                {
                    mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.sipFrmoMoDepart, depart);
                }
            }
            // Both counts are written only when the key carries a value. Otherwise the entity
            // keeps whatever count it already had.
            if (!data.IsNullOrEmpty("departureCount"))
            {
                mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.siadepartureCount, data.GetInt("departureCount"));
            }
            if (!data.IsNullOrEmpty("patientCount"))
            {
                mobileDeparts.SetAttribute(AKUZ.Entities.FRMO_mobileDeparts.siapatientCount, data.GetInt("patientCount"));
            }
            // code and id are shared by the paymentSourceId and typeId lookups and are reassigned
            // before each use.
            int code;
            int? id;
            if(!data.IsNullOrEmpty("paymentSourceId"))
            {
                // paymentSourceId arrives as a nested object whose "code" field is the lookup
                // code. For example, {"code": 5} gives code 5, which is resolved against the named
                // class. Only a returned key leads to GetInstance and the assignment.
                code = data.GetDataObject("paymentSourceId").GetInt("code");
                id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_MMDM8ST77O", code);
                if (id.HasValue)
                {
                    mobileDeparts.paymentSourceId = EHR.Entities.EHR_RUS_MMDM8ST77O.GetInstance(id);
                }
            }
            
            if (!data.IsNullOrEmpty("typeId"))
            {
                // typeId uses the same nested-code shape and the same rule: no key found means
                // typeId stays as it was.
                code = data.GetDataObject("typeId").GetInt("code");
                id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BHTN86UA7E", code);
                if (id.HasValue)
                {
                    mobileDeparts.typeId = EHR.Entities.EHR_RUS_BHTN86UA7E.GetInstance(id);
                }
            }
            // Each entry in "addresses" appends a new child address, and the entry's nested
            // "mobileDepartAddress" object is what gets filled, not the entry itself. Existing
            // children are not removed, so calling this again on the same entity appends further
            // addresses.
            if (data.GetList("addresses").Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetList("addresses"))
                {
                    AKUZ.Entities.FRMO_mobileDepartAddress mobileDepartAddress = (AKUZ.Entities.FRMO_mobileDepartAddress)mobileDeparts.FrmoMobileDepartAddresss.AddNewChild();
                    Fill_mobileDepartAddress(childDataObject.GetDataObject("mobileDepartAddress"), mobileDepartAddress);
                }
            }
            // Each vehicle entry appends a new FRMO_vehicle child. Most fields are copied without
            // checks, so whatever GetString or GetBool returns for a missing key is written.
            if (data.GetList("vehicle").Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetList("vehicle"))
                {
                    AKUZ.Entities.FRMO_vehicle vehicle = (AKUZ.Entities.FRMO_vehicle)mobileDeparts.FrmoVehicles.AddNewChild();
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siavehicleId, childDataObject.GetString("vehicleId"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siahasRegistrationCertificate, childDataObject.GetBool("hasRegistrationCertificate"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaregistrationCertificate, childDataObject.GetString("registrationCertificate"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaproductYear, childDataObject.GetString("productYear"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siabeginYear, childDataObject.GetString("beginYear"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaisForPacient, childDataObject.GetBool("isForPacient"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaisParamedic, childDataObject.GetBool("isParamedic"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaownerOrg, childDataObject.GetString("ownerOrg"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaVIN, childDataObject.GetString("VIN"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siacarMark, childDataObject.GetString("carMark"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siacarModel, childDataObject.GetString("carModel"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siareleaseDate, childDataObject.GetString("releaseDate"));
                    // useDate and mileage go through typed getters and are written only when
                    // present. When absent, the attribute is left unset instead of receiving a
                    // converted value.
                    if (!childDataObject.IsNullOrEmpty("useDate"))
                    {
                        vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siauseDate, childDataObject.GetDateTime("useDate"));
                    }
                    if (!childDataObject.IsNullOrEmpty("mileage"))
                    {
                        vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siamileage, childDataObject.GetDecimal("mileage"));
                    }
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siaisNavigation, childDataObject.GetBool("isNavigation"));
                    vehicle.SetAttribute(AKUZ.Entities.FRMO_vehicle.siacodeNavigation, childDataObject.GetString("codeNavigation"));
                }
            }
        }

        /// <summary>
        /// Fills one address of a mobile depart. Every optional key is checked with Contains before
        /// IsNullOrEmpty, and GARguid is the only value written unconditionally.
        /// </summary>
        private static void Fill_mobileDepartAddress(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_mobileDepartAddress mobileDepartAddress)
        {            
            // The address id is written only when supplied, so an address without one keeps its
            // current id.
            if (data.Contains("mobileDepartAddressId") && !data.IsNullOrEmpty("mobileDepartAddressId"))
            {
                mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.siamobileDepartAddressId, data.GetString("mobileDepartAddressId"));
            }
            mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.siaGARguid, data.GetString("GARguid"));

            if (data.Contains("latitude")&& !data.IsNullOrEmpty("latitude"))
            {
                mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.sialatitude, data.GetDecimal("latitude"));
            }
            if (data.Contains("longitude")&& !data.IsNullOrEmpty("longitude"))
            {
                mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.sialongitude, data.GetDecimal("longitude"));
            }
            // localityLatitude and localityLongitude write the same sialatitude and sialongitude
            // attributes as latitude and longitude, and they run later, so they win when both are
            // given. For example, latitude 55.1 with localityLatitude 55.7 stores 55.7.
            if (data.Contains("localityLatitude") && !data.IsNullOrEmpty("localityLatitude"))
            {
                mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.sialatitude, data.GetDecimal("localityLatitude"));
            }
            if (data.Contains("localityLongitude") && !data.IsNullOrEmpty("localityLongitude"))
            {
                mobileDepartAddress.SetAttribute(AKUZ.Entities.FRMO_mobileDepartAddress.sialongitude, data.GetDecimal("localityLongitude"));
            }
            // code 0 stands for no region and skips the lookup, so a region value of "0" in the
            // payload is treated as absent. The order of checks gives "regionId" priority, then
            // "region", then "regionid". For example, regionid "12" with region "34" and no
            // regionId yields 34. Convert.ToInt32 throws a FormatException on a non-numeric
            // string.
            int code = 0;
            if (data.Contains("regionid")&& !data.IsNullOrEmpty("regionid"))
            {
                code = System.Convert.ToInt32(data.GetString("regionid"));
            }
            if (data.Contains("regionId") && !data.IsNullOrEmpty("regionId"))
            {
                code = System.Convert.ToInt32(data.GetString("regionId"));
            }
            else if(data.Contains("region") && !data.IsNullOrEmpty("region"))
            {
                code = System.Convert.ToInt32(data.GetString("region"));
            }
            if (code != 0)
            {
                // The region reference is assigned only when the lookup returns a key. Otherwise
                // regionId keeps its previous value.
                int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_J5PHS5F9RA", code);
                if (id.HasValue)
                {
                    mobileDepartAddress.regionId = EHR.Entities.EHR_RUS_J5PHS5F9RA.GetInstance(id);
                }
            }           
        }

        /// <summary>
        /// Copies one equipment record: scalar fields and dates, coded references, a type flag that
        /// controls how "model" is read, and optional address, building and depart subtrees. Each
        /// subtree reuses an existing child entity or creates and back-links a new one.
        /// </summary>
        private static void Fill_equipment(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_mo_equipment equipment)
        {
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaequipmentId, data.GetString("equipmentId"));

            // A null type leaves sichtype untouched. The single literal in the case label maps to
            // 0, and any other string, including an empty one, maps to 1. The model handling
            // further down branches on this value.
            switch (data.GetString("type"))
            {
                case null: break;
                case "Медицинское оборудование": equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.sichtype, 0); break;
                default: equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.sichtype, 1); break;
            }

            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaanotherAddressReason, data.GetString("anotherAddressReason"));
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaequipmentName, data.GetString("equipmentName"));
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaserialNumber, data.GetString("serialNumber"));
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siainventoryNumber, data.GetString("inventoryNumber"));

            // productDate, beginDate, lifeTime, count and endDate are typed values written only
            // when present, so absent ones keep their current values.
            if (!data.IsNullOrEmpty("productDate"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaproductDate, data.GetDateTime("productDate"));
            }

            if (!data.IsNullOrEmpty("beginDate"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siabeginDate, data.GetDateTime("beginDate"));
            }

            if (!data.IsNullOrEmpty("lifeTime"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.sialifeTime, data.GetInt("lifeTime"));
            }

            // needReplace and isShared are written unconditionally from GetBool.
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.sianeedReplace, data.GetBool("needReplace"));
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaisShared, data.GetBool("isShared"));

            if (!data.IsNullOrEmpty("count"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siacount, data.GetInt("count"));
            }

            if (!data.IsNullOrEmpty("endDate"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaendDate, data.GetDateTime("endDate"));
            }

            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaendReason, data.GetString("endReason"));

            // equipmentSection is a nested object whose "code" is resolved. A code with no
            // matching key leaves equipmentSection unchanged.
            if (!data.IsNullOrEmpty("equipmentSection"))
            {
                int code = data.GetDataObject("equipmentSection").GetInt("code");
                int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_S30BA2S9NO", code);

                if (id.HasValue)
                {
                    equipment.equipmentSection = EHR.Entities.EHR_RUS_S30BA2S9NO.GetInstance(id);
                }
            }

            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siavendor, data.GetString("vendor"));
            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaoksmId, data.GetString("oksmId"));

            // "model" is processed only when type has a value, either set by the switch above or
            // already on the entity. With type 0, a numeric model such as "123" is treated as a
            // code and resolved to the model reference, while a non-numeric one such as "X-200" is
            // stored as modelText. A numeric model with no matching key sets neither of them. With
            // any other type, the raw string goes to modelText.
            if (!equipment.type.IsNull)
            {             
                if (equipment.type.Value == 0)
                {
                    if (data.GetString("model") != null)
                    {
                        int code ;
                        int? id;
                        if (int.TryParse(data.GetString("model"),out code))
                        {
                            id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_SF8U7PKK0U", code);
                            if (id.HasValue)
                            {
                                equipment.model = EHR.Entities.EHR_RUS_SF8U7PKK0U.GetInstance(id);
                            }
                        }
                        else
                        {
                            equipment.modelText.Value = data.GetString("model");
                        }
                    }
                }
                else if (data.GetString("model") != null)
                {
                    equipment.modelText.Value = data.GetString("model");
                }
            }


            equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaregistrationCertificate, data.GetString("registrationCertificate"));

            if (!data.IsNullOrEmpty("registrationDate"))
            {
                equipment.SetAttribute(AKUZ.Entities.FRMO_mo_equipment.siaregistrationDate, data.GetDateTime("registrationDate"));
            }

            // equipmentType reads its code from a nested object, while equipmentTypeId below reads
            // a plain integer from the top level. The two keys expect different payload shapes.
            if (!data.IsNullOrEmpty("equipmentType"))
            {
                int code = data.GetDataObject("equipmentType").GetInt("code");
                int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_6UJK3AJQ27", code);

                if (id.HasValue)
                {
                    equipment.equipmentType = EHR.Entities.EHR_RUS_6UJK3AJQ27.GetInstance(id);
                }
            }

            if (!data.IsNullOrEmpty("equipmentTypeId"))
            {
                int code = data.GetInt("equipmentTypeId");
                int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_SQU9KCA8B9", code);
                if (id.HasValue)
                {
                    equipment.equipmentTypeId = EHR.Entities.EHR_RUS_SQU9KCA8B9.GetInstance(id);
                }
            }

            // A missing address child is created in the entity's Apartment and linked back to the
            // equipment before Fill_Address fills it. An existing child is refilled in place.
            if (!data.IsNullOrEmpty("anotherAddress"))
            {
                if (equipment.FrmoAddress == null)
                {
                    equipment.FrmoAddress = (AKUZ.Entities.FRMO_address)equipment.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    equipment.FrmoAddress.FrmoMoEquipment = equipment;
                }
                Fill_Address(data.GetDataObject("anotherAddress"), equipment.FrmoAddress);
            }

            // The building child is reused or created and back-linked in the same way, then given
            // its id and name. After that, floors and their rooms are appended.
            if (!data.IsNullOrEmpty("building"))
            {
                if (equipment.FrmoEquipmentBuilding == null)
                {
                    equipment.FrmoEquipmentBuilding = (AKUZ.Entities.FRMO_equipment_building)equipment.Apartment.GetInstance("AKUZ.FRMO_equipment_building", true);
                    equipment.FrmoEquipmentBuilding.FrmoMoEquipment = equipment;
                }

                equipment.FrmoEquipmentBuilding.SetAttribute(AKUZ.Entities.FRMO_equipment_building.siabuildingId, data.GetDataObject("building").GetString("buildingId"));
                equipment.FrmoEquipmentBuilding.SetAttribute(AKUZ.Entities.FRMO_equipment_building.siabuildingName, data.GetDataObject("building").GetString("buildingName"));

                // Each floor entry appends a new floor, and each of its "buildingRoom" entries
                // appends a room filled by Fill_rooms. Floors already on the building are kept, so
                // repeated fills add to them.
                if (data.GetDataObject("building").GetList("floor").Count != 0)
                {
                    foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetDataObject("building").GetList("floor"))
                    {
                        AKUZ.Entities.FRMO_floor floor = (AKUZ.Entities.FRMO_floor)equipment.FrmoEquipmentBuilding.FrmoFloors.AddNewChild();
                        floor.SetAttribute(AKUZ.Entities.FRMO_floor.siafloorId, childDataObject.GetString("floorId"));
                        floor.SetAttribute(AKUZ.Entities.FRMO_floor.siafloorName, childDataObject.GetString("floorName"));

                        if (childDataObject.GetList("buildingRoom").Count != 0)
                        {
                            foreach (VCLib.SDProcessing.DataObject childDataObject2 in childDataObject.GetList("buildingRoom"))
                            {
                                AKUZ.Entities.FRMO_rooms rooms = (AKUZ.Entities.FRMO_rooms)floor.FrmoRoomss.AddNewChild();
                                Fill_rooms(childDataObject2, rooms);
                            }
                        }
                    }
                }
            }

            // The depart child follows the same reuse-or-create pattern. Its subdivisions and
            // rooms are appended as new children.
            if (!data.IsNullOrEmpty("depart"))
            {
                if (equipment.FrmoEquipmentDepart == null)
                {
                    equipment.FrmoEquipmentDepart = (AKUZ.Entities.FRMO_equipment_depart)equipment.Apartment.GetInstance("AKUZ.FRMO_equipment_depart", true);
                    equipment.FrmoEquipmentDepart.FrmoMoEquipment = equipment;
                }
                equipment.FrmoEquipmentDepart.SetAttribute(AKUZ.Entities.FRMO_equipment_depart.siadepartId, data.GetDataObject("depart").GetString("departId"));
                equipment.FrmoEquipmentDepart.SetAttribute(AKUZ.Entities.FRMO_equipment_depart.siadepartName, data.GetDataObject("depart").GetString("departName"));

                if (data.GetDataObject("depart").GetList("subdivision").Count != 0)
                {
                    foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetDataObject("depart").GetList("subdivision"))
                    {
                        // The child is held as a BaseObject because only SetAttribute is needed on
                        // it.
                        PriteTra.Common.BaseObject subdivision = (AKUZ.Entities.FRMO_subdivision)equipment.FrmoEquipmentDepart.FrmoSubdivisions.AddNewChild();
                        subdivision.SetAttribute(AKUZ.Entities.FRMO_subdivision.siasubdivisionId, childDataObject.GetString("subdivisionId"));
                        subdivision.SetAttribute(AKUZ.Entities.FRMO_subdivision.siasubdivisionName, childDataObject.GetString("subdivisionName"));
                    }
                }

                // Rooms under a depart are filled by the same Fill_rooms used for rooms under a
                // building floor.
                if (data.GetDataObject("depart").GetList("room").Count != 0)
                {
                    foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetDataObject("depart").GetList("room"))
                    {
                        AKUZ.Entities.FRMO_rooms rooms = (AKUZ.Entities.FRMO_rooms)equipment.FrmoEquipmentDepart.FrmoRoomss.AddNewChild();
                        Fill_rooms(childDataObject, rooms);
                    }
                }
            }
        }

        /// <summary>
        /// roomId and roomName are always written. roomArea is checked only with Contains, so a key
        /// that is present but empty is still written, while an absent key leaves the area
        /// unchanged. The area is stored as a string.
        /// </summary>
        private static void Fill_rooms(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_rooms rooms)
        {
            rooms.SetAttribute(AKUZ.Entities.FRMO_rooms.siaroomId, data.GetString("roomId"));
            rooms.SetAttribute(AKUZ.Entities.FRMO_rooms.siaroomName, data.GetString("roomName"));
            if (data.Contains("roomArea"))
            {
                rooms.SetAttribute(AKUZ.Entities.FRMO_rooms.siaroomArea, data.GetString("roomArea"));
            }            
        }

        /// <summary>
        /// The coordinates are written only when present. The nested "address" object fills the
        /// helipad's address child, which is created and back-linked when missing.
        /// </summary>
        private static void Fill_helipadAddresses(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_helipadAddresses helipadAddress)
        {
            if (!data.IsNullOrEmpty("longitude"))
            {
                helipadAddress.SetAttribute(AKUZ.Entities.FRMO_helipadAddresses.sialongitude, data.GetDecimal("longitude"));
            }
            if (!data.IsNullOrEmpty("latitude"))
            {
                helipadAddress.SetAttribute(AKUZ.Entities.FRMO_helipadAddresses.sialatitude, data.GetDecimal("latitude"));
            }

            if (!data.IsNullOrEmpty("address"))
            {
                if (helipadAddress.FrmoAddress == null)
                {
                    helipadAddress.FrmoAddress = (AKUZ.Entities.FRMO_address)helipadAddress.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    helipadAddress.FrmoAddress.FrmoHelipadAddresses = helipadAddress;
                }
                Fill_Address(data.GetDataObject("address"), helipadAddress.FrmoAddress);
            }
        }

        /// <summary>
        /// Attaches the mo's children: the legal, registration-organisation and mo addresses, the
        /// structure, lands and medical-subject lists, and coded marks, aid conditions and aid
        /// forms. Every list entry appends a new child, and children already present are not
        /// cleared.
        /// </summary>
        private static void Fill_mo_childs_and_links(VCLib.SDProcessing.DataObject data, AKUZ.Entities.FRMO_mo mo)
        {
            // The legal address child is reused when present, or created and linked back to the
            // mo, before Fill_Address fills it.
            if (!data.IsNullOrEmpty("legalAddress"))
            {
                if (mo.FrmoAddress == null)
                {
                    mo.FrmoAddress = (AKUZ.Entities.FRMO_address)mo.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    mo.FrmoAddress.FrmoMo = mo;
                }
                Fill_Address(data.GetDataObject("legalAddress"), mo.FrmoAddress);
            }

            // regOrgAddress is applied only when the mo has a parentId. For a mo without one, a
            // supplied regOrgAddress is ignored.
            if (!data.IsNullOrEmpty("regOrgAddress") && !mo.parentId.IsNull)
            {
                if (mo.FrmoRegOrgAddress == null)
                {
                    mo.FrmoRegOrgAddress = (AKUZ.Entities.FRMO_regOrgAddress)mo.Apartment.GetInstance("AKUZ.FRMO_regOrgAddress", true);
                    mo.FrmoRegOrgAddress.FrmoMo = mo;
                }
                Fill_regOrgAdress(data.GetDataObject("regOrgAddress"), mo.FrmoRegOrgAddress);
            }

            // Each structure entry and each land entry becomes a new child, filled by its own fill
            // method.
            if (data.GetList("structure").Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetList("structure"))
                {
                    AKUZ.Entities.FRMO_structure structure = (AKUZ.Entities.FRMO_structure)mo.FrmoStructures.AddNewChild();
                    Fill_structure(childDataObject, structure);
                }
            }
            if (data.GetList("lands").Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetList("lands"))
                {
                    AKUZ.Entities.FRMO_lands lands = (AKUZ.Entities.FRMO_lands)mo.FrmoLandss.AddNewChild();
                    Fill_lands(childDataObject, lands);
                }
            }
            // Each medicalSubjectId entry stores an integer id and a medicalSubject string on a
            // new child.
            if (data.GetList("medicalSubjectId").Count > 0)
            {
                foreach(VCLib.SDProcessing.DataObject childDataObject in data.GetList("medicalSubjectId"))
                {
                    PriteTra.Common.BaseObject medicalSubjectId = (AKUZ.Entities.FRMO_medicalSubjectId)mo.FrmoMedicalSubjectIds.AddNewChild();
                    medicalSubjectId.SetAttribute(AKUZ.Entities.FRMO_medicalSubjectId.siaid, childDataObject.GetInt("id"));
                    medicalSubjectId.SetAttribute(AKUZ.Entities.FRMO_medicalSubjectId.siamedicalSubject, childDataObject.GetString("medicalSubject"));
                }
            }
            // A mark child is appended for every entry before its code is resolved. If no key is
            // found, the child stays in the collection with its marks reference unset.
            if (data.GetList("marks").Count > 0)
            {
                foreach (VCLib.SDProcessing.DataObject childDataObject in data.GetList("marks"))
                {               
                    AKUZ.Entities.FRMO_mo_mark mark = (AKUZ.Entities.FRMO_mo_mark)mo.marks.AddNewChild();
                    int code = childDataObject.GetInt("code");
                    int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BCVQU912P4", code);
                    if (id.HasValue)
                    {
                        mark.marks = EHR.Entities.EHR_RUS_BCVQU912P4.GetInstance(id);
                    }
                }
            }
            // Aid conditions follow the same pattern: one child per entry, and the reference is
            // set only when the code resolves.
            if (data.GetList("medicalAidConditions").Count > 0)
            {
                foreach(VCLib.SDProcessing.DataObject childDataObject in data.GetList("medicalAidConditions"))
                {
                    AKUZ.Entities.FRMO_medicalAidConditions medicalAidConditions = (AKUZ.Entities.FRMO_medicalAidConditions)mo.FrmoMedicalAidConditionss.AddNewChild();
                    int code = childDataObject.GetInt("code");
                    int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_C42001", code);
                    if (id.HasValue)
                    {
                        medicalAidConditions.EhrRusC42001 = EHR.Entities.EHR_RUS_C42001.GetInstance(id);
                    }
                }
            }
            // Aid forms work the same way, so an unresolved code still leaves an appended child
            // without its reference.
            if (data.GetList("medicalAidForm").Count > 0)
            {
                foreach(VCLib.SDProcessing.DataObject childDataObject in data.GetList("medicalAidForm"))
                {
                    AKUZ.Entities.FRMO_medicalAidForm medicalAidForm = (AKUZ.Entities.FRMO_medicalAidForm)mo.FrmoMedicalAidForms.AddNewChild();
                    int code = childDataObject.GetInt("code");
                    int? id = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_PRK470", code);
                    if (id.HasValue)
                    {
                        medicalAidForm.EhrRusPrk470 = EHR.Entities.EHR_RUS_PRK470.GetInstance(id);
                    }
                }
            }
            // The mo address child is reused or created and linked back, then Fill_moAddress fills
            // it from the nested object.
            if (!data.IsNullOrEmpty("moAddress"))
            {
                if (mo.FrmoMoAddress == null)
                {
                    mo.FrmoMoAddress = (AKUZ.Entities.FRMO_moAddress)mo.Apartment.GetInstance("AKUZ.FRMO_moAddress", true);
                    mo.FrmoMoAddress.FrmoMo = mo;
                }
                Fill_moAddress(data.GetDataObject("moAddress"), mo.FrmoMoAddress);
            }
        }
    }
}
