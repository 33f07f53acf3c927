/*
 * Turns medical-organisation registry entities (buildings, territorial departments, air ambulance
 * posts, equipment, mobile departments, house grounds and care sites) into JSON request bodies
 * built from DataObject trees. CreateJsonBuilding writes into a DataObject the caller supplies,
 * while every other method starts its own root with DataObject.GetNewInstance and returns it as
 * compact JSON text. All of them follow the same pattern: plain strings and flags are copied
 * straight from each field's Value, and optional values are checked with IsNull and left out of
 * the output when empty. Reference values become nested code/name objects, and nested collections
 * become lists. Any address is filled in by calling CreateJsonAddress on a nested "address"
 * object.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using RestSharp;
using RestSharp.Authenticators;
using VCLib.SDProcessing;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : VCLib.Common.HolderBase
    {

        /// <summary>
        /// Fills obj in place and returns nothing, so the caller owns obj and decides where this
        /// building sits in a larger body. Keys are written in a fixed order. Nested lists such as
        /// floors, rooms and work periods, and the address block, are built under obj by the same
        /// SetDataObject/SetList calls.
        /// </summary>
        private void CreateJsonBuilding(FRMO_building building, DataObject obj)
        {
            obj.SetBool("rent", building.rent.Value);

            obj.SetString("id", building.id.Value);
            obj.SetString("lawSubject", building.lawSubject.Value);
            obj.SetString("lawType", building.lawType.Value);
            obj.SetString("lawObject", building.lawObject.Value);
            obj.SetString("cadastralNumber", building.cadastralNumber.Value);
            obj.SetString("encumbrances", building.encumbrances.Value);
            obj.SetString("lawDescription", building.lawDescription.Value);
            
            // Every date in this file uses the pattern "yyyy-MM-ddTHH:mm:sszzz", which is ISO 8601
            // style with the local offset in hours and minutes, such as "+03:00". When the date is
            // null the key is left out of the JSON rather than sent empty.
            if (!building.regDate.IsNull)
                obj.SetString("regDate", building.regDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            
            obj.SetString("regNumber", building.regNumber.Value);
            
            obj.SetString("landlord", building.landlord.Value);
            obj.SetString("renter", building.renter.Value);

            // Optional counts are only written when present, so a missing capacity is absent from
            // the body rather than sent as zero.
            if (!building.capacityVisitors.IsNull)
                obj.SetInt("capacityVisitors", building.capacityVisitors.Value);
            if (!building.capacityBeds.IsNull)
                obj.SetInt("capacityBeds", building.capacityBeds.Value);

            obj.SetString("buildName", building.building.Value);
            obj.SetInt("buildYear", building.buildYear.Value);

            obj.SetString("beginDate", building.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            if (!building.liquidationDate.IsNull)
                obj.SetString("liquidationDate", building.liquidationDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
         
            // liquidationReasonId is a reference, not a plain field, so it is tested against null
            // and sent as a nested object whose "id" is the reference's IdEHR value.
            if (building.liquidationReasonId != null)
                obj.SetDataObject("liquidationReasonId").SetInt("id", building.liquidationReasonId.IdEHR.Value);

            obj.SetInt("floorCount", building.floorCount.Value);
            obj.SetBool("hasTrouble", building.hasTrouble.Value);
            if (!building.cardiologicalDepartments.IsNull)
                obj.SetInt("cardiologicalDepartments", building.cardiologicalDepartments.Value);
            
            obj.SetString("fundament", building.fundament.Value);
            obj.SetString("fundamentDescription", building.fundamentDescription.Value);
            
            obj.SetString("supportingStructures", building.supportingStructures.Value);

            // Coded attributes become a {code, name} pair. The code is the stored integer, and the
            // name is that attribute's display text read through GetAttributeAsString with the
            // matching lexem. The free-text description beside it is written whether or not a code
            // is set.
            if (!building.roofCovering.IsNull)
            {
                DataObject item = obj.SetDataObject("roofCovering");
                item.SetInt("code", building.roofCovering.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichroofCovering));
            }
            obj.SetString("roofCoveringDescription", building.roofCoveringDescription.Value);

            if (!building.wallsMaterial.IsNull)
            {
                DataObject item = obj.SetDataObject("wallsMaterial");
                item.SetInt("code", building.wallsMaterial.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichwallsMaterial));
            }
            obj.SetString("wallsMaterialDescription", building.wallsMaterialDescription.Value);

            if (!building.ceilingMaterial.IsNull)
            {
                DataObject item = obj.SetDataObject("ceilingMaterial");
                item.SetInt("code", building.ceilingMaterial.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichceilingMaterial));
            }
            obj.SetString("ceilingMaterialDescription", building.ceilingMaterialDescription.Value);

            if (!building.rightToUse.IsNull)
            {
                DataObject item = obj.SetDataObject("rightToUse");
                item.SetInt("code", building.rightToUse.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichrightToUse));
            }
            obj.SetString("rightToUseDescription", building.rightToUseDescription.Value);
            
            obj.SetBool("isAdapted", building.isAdapted.Value);
            obj.SetBool("isAccessibleEnv", building.isAccessibleEnv.Value);
            obj.SetBool("isHistorical", building.isHistorical.Value);
            obj.SetBool("isWeb", building.isWeb.Value);

            // The area and cost figures are optional decimals. Each one is written only when it
            // has a value, so the receiver sees a missing figure as an absent key.
            if (!building.buildingArea.IsNull)
                obj.SetDecimal("buildingArea", building.buildingArea.Value);

            if (!building.builtUpArea.IsNull)
                obj.SetDecimal("builtUpArea", building.builtUpArea.Value);

            if (!building.startCost.IsNull)
                obj.SetDecimal("startCost", building.startCost.Value);

            if (!building.depreciationCost.IsNull)
                obj.SetDecimal("depreciationCost", building.depreciationCost.Value);

            // The stored factor is not a decimal, so it is cast explicitly to fit SetDecimal.
            if (!building.depreciationFactor.IsNull)
                obj.SetDecimal("depreciationFactor", (decimal)building.depreciationFactor.Value);

            obj.SetString("lastTechnicalSurveyYear", building.lastTechnicalSurveyYear.Value);
            obj.SetString("lastTechnicalSurveyAct", building.lastTechnicalSurveyAct.Value);

            // The reconstruction year is stored as a number but sent as its ToString text, so it
            // arrives in the JSON as a string.
            if (!building.reconstructionYear.IsNull)
                obj.SetString("reconstructionYear", building.reconstructionYear.Value.ToString());

            if (!building.reconstructionArea.IsNull)
                obj.SetDecimal("reconstructionArea", building.reconstructionArea.Value);

            obj.SetString("troubleActDetails", building.troubleActDetails.Value);

            obj.SetBool("needDestruction", building.needDestruction.Value);
            
            if (!building.destructionDocumentDate.IsNull)
                obj.SetString("destructionDocumentDate", building.destructionDocumentDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
         
            obj.SetString("destructionDocumentNumber", building.destructionDocumentNumber.Value);

            obj.SetBool("needReconstruction", building.needReconstruction.Value);
            if (!building.requiredReconstructionArea.IsNull)
                obj.SetDecimal("requiredReconstructionArea", building.requiredReconstructionArea.Value);
                      
            obj.SetBool("needDestruction", building.needDestruction.Value);
            obj.SetBool("needRepair", building.needRepair.Value);

            if (!building.repairDocumentDate.IsNull)
                obj.SetString("repairDocumentDate", building.repairDocumentDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
           
            obj.SetString("repairDocumentNumber", building.repairDocumentNumber.Value);

            if (!building.objectTarget.IsNull)
            {
                DataObject item = obj.SetDataObject("objectTarget");
                item.SetInt("code", building.objectTarget.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichobjectTarget));
            }

            if (!building.objectType.IsNull)
            {
                DataObject item = obj.SetDataObject("objectType");
                item.SetInt("code", building.objectType.Value);
                item.SetString("name", building.GetAttributeAsString(FRMO_building.sichobjectType));
            }

            // The floors list is only created when the building has a floor collection. Inside it,
            // each floor gets a "rooms" list only when its own room collection is non-null. Each
            // room's area is written only when set.
            if (building.FrmoFloors != null)
            {
                DataObjectList il = obj.SetList("floors");
                foreach (FRMO_floor floor in building.FrmoFloors)
                {
                    DataObject item = il.Add("x");
                    item.SetString("floorId", floor.floorId.Value);
                    item.SetString("floor", floor.floorName.Value);
                    if (floor.FrmoRoomss != null)
                    {
                        DataObjectList li = item.SetList("rooms");

                        foreach (FRMO_rooms room in floor.FrmoRoomss)
                        {
                            DataObject itemi = li.Add("x");
                            itemi.SetString("roomId", room.roomId.Value);
                            itemi.SetString("roomName", room.roomName.Value);

                            if (!room.roomArea.IsNull)
                                itemi.SetDecimal("roomArea", room.roomArea.Value);
                        }
                    }
                }
            }

            // Each work period becomes one entry with its day and its start and end times, all
            // copied as strings.
            if (building.FrmoWorkPeriods != null)
            {
                DataObjectList il = obj.SetList("workPeriod");
                foreach (FRMO_workPeriod wp in building.FrmoWorkPeriods)
                {
                    DataObject item = il.Add("x");
                    item.SetString("workDay", wp.workDay.Value);
                    item.SetString("workTimeBegin", wp.workTimeBegin.Value);
                    item.SetString("workTimeEnd", wp.workTimeEnd.Value);
                }
            }

            // The territorial department identifier is reached through the organisation (FrmoMo)
            // path. That path is added to FetchAttributes and Fetch(false) is run first, so the
            // attribute is loaded before the next line reads it. Adding the path after Fetch would
            // not load it in time for this read.
            if (building.FrmoTerritorialDepart != null)
            {
                building.FetchAttributes.Add(new Path(new ILexem[] { FRMO_building.sipFrmoMo, FRMO_mo.sicFrmoTerritorialDeparts, FRMO_territorialDepart.siamoTerritorialDepartId }));
                building.Fetch(false);

                obj.SetString("moTerritorialDepartId", building.FrmoTerritorialDepart.moTerritorialDepartId.Value);
            }

            // The buildingAddress block is always written. It reads FrmoBuildingAddress and its
            // FrmoAddressLink without a null check, so the building is expected to have both.
            DataObject addrObj = obj.SetDataObject("buildingAddress");
            addrObj.SetString("addrRegion", building.FrmoBuildingAddress.addrRegion.Value);
            addrObj.SetString("postIndex", building.FrmoBuildingAddress.postIndex.Value);
            DataObject addrLink = addrObj.SetDataObject("address");
            // The nested "address" object is created empty here and handed to CreateJsonAddress to
            // fill in.
            CreateJsonAddress(addrLink, building.FrmoBuildingAddress.FrmoAddressLink);

            addrObj.SetString("cadastralNumber", building.FrmoBuildingAddress.cadastralNumber.Value);
            addrObj.SetDecimal("latitude", building.FrmoBuildingAddress.latitude.Value);
            // The JSON key is "longitude", but its value comes from the entity field spelled
            // longtitude.
            addrObj.SetDecimal("longitude", building.FrmoBuildingAddress.longtitude.Value);
        }

        /// <summary>
        /// Builds a compact JSON body that holds the department name, a list of the department's
        /// building ids and a list of its marks.
        /// </summary>
        private string CreateJsonTerritorialDepart(FRMO_territorialDepart td)
        {
            var js = DataObject.GetNewInstance("y");
            js.SetString("moTerritorialDepartName", td.moTerritorialDepartName.Value);

            // The list is created before the count check, so a department with no buildings still
            // sends an empty "buildings" array rather than leaving the key out.
            DataObjectList list = js.SetList("buildings");
            if (td.FrmoBuildings.Count > 0)
            {
                foreach (FRMO_building b in td.FrmoBuildings)
                {
                    DataObject item = list.Add("buildings");
                    item.SetString("buildingId", b.id.Value);
                }
            }

            // The same list variable is reused for "marks", which is also always present and may
            // be empty.
            list = js.SetList("marks");
            if (td.FrmoMoMarks.Count > 0)
            {
                foreach (FRMO_mo_mark mm in td.FrmoMoMarks)
                {
                    DataObject item = list.Add("x");
                    // A mark link whose marks reference is null still adds an entry, which stays
                    // an empty object in the array.
                    if (mm.marks != null)
                    {
                        item.SetInt("code", mm.marks.IdEHR.Value);
                        item.SetString("name", mm.marks.NameEHR.Value);
                    }
                }
            }
            return js.SerializeToJson(indented: false);
        }

        /// <summary>
        /// Builds the air ambulance body. It holds the name, an optional department code, the base
        /// address with its coordinates, the helicopter and helipad settings, and two address lists
        /// that split the helipad records by their type.
        /// </summary>
        private string CreateJsonAirAmbulance(FRMO_airAmbulance aa)
        {
            var js = DataObject.GetNewInstance("requestBody");
            js.SetString("airAmbulanceName", aa.airAmbulanceName.Value);
            // The department is identified only by its OID, sent as "code" inside a "depart"
            // object.
            if (aa.FrmoMoDepart != null)
            {
                DataObject item = js.SetDataObject("depart");
                item.SetString("code", aa.FrmoMoDepart.OID.Value);
            }

            DataObject addrLink = js.SetDataObject("address");
            CreateJsonAddress(addrLink, aa.FrmoAddress);

            js.SetDecimal("addressLatitude", aa.addressLatitude.Value);
            js.SetDecimal("addressLongitude", aa.addressLongitude.Value);
            
            js.SetBool("hasHelicopter", aa.hasHelicopter.Value);
            js.SetBool("nightStart", aa.nightStart.Value);
            js.SetInt("helipadCount", aa.helipadCount.Value);

            // These two values are optional and are left out when null.
            if (!aa.nightStartPossibility.IsNull)
                js.SetInt("nightStartPossibility", aa.nightStartPossibility.Value);
            if (!aa.farHelipadCount.IsNull)
                js.SetInt("farHelipadCount", aa.farHelipadCount.Value);
            
            // The four restriction and night-start values are only sent when at least one helipad
            // is recorded. For example, with helipadCount 2 all four keys appear, but with
            // helipadCount 0 (or a negative count) none of them are written.
            if (aa.helipadCount.Value > 0)
            {
                js.SetInt("weightRestrictions", aa.weightRestrictions.Value);
                js.SetInt("farHelipadNightStart", aa.farHelipadNightStart.Value);
                js.SetInt("farHelipadWeightRestrictions", aa.farHelipadWeightRestrictions.Value);
                js.SetInt("helipadNightStart", aa.helipadNightStart.Value);
            }
            
            // Both lists are created before the loop, so each appears in the JSON even when no
            // record of its kind exists.
            DataObjectList helipadAddresses = js.SetList("helipadAddresses");
            DataObjectList reanimobileAddresses = js.SetList("reanimobileAddresses");

            // Records without an address are skipped entirely. Of the rest, type 0 goes to
            // helipadAddresses and any other type value goes to reanimobileAddresses, each entry
            // holding the address and its own coordinates.
            foreach (FRMO_helipadAddresses hadr in aa.FrmoHelipadAddressess)
            {
                if (hadr.FrmoAddress != null)
                {
                    if (hadr.type.Value == 0)//вертолетные площадки
                    {
                        DataObject item = helipadAddresses.Add("address");
                        DataObject addrLink2 = item.SetDataObject("address");
                        CreateJsonAddress(addrLink2, hadr.FrmoAddress);
                        item.SetDecimal("latitude", hadr.latitude.Value);
                        item.SetDecimal("longitude", hadr.longitude.Value);
                    }
                    else
                    {
                        DataObject item = reanimobileAddresses.Add("f");
                        DataObject addrLink2 = item.SetDataObject("address");
                        CreateJsonAddress(addrLink2, hadr.FrmoAddress);
                        item.SetDecimal("latitude", hadr.latitude.Value);
                        item.SetDecimal("longitude", hadr.longitude.Value);
                    }
                }
            }

            // The three counts are always written, whether or not any address records were emitted
            // above.
            js.SetInt("reanimationHelipadCount", aa.reanimationHelipadCount.Value);
            js.SetInt("nonReanimationHelipadCount", aa.nonReanimationHelipadCount.Value);
            js.SetInt("reanimobileCount", aa.reanimobileCount.Value);


            return js.SerializeToJson(indented: false);
        }

        /// <summary>
        /// Builds the equipment body. It holds where the equipment sits (the building with its
        /// floors and rooms, and optionally the department with its subdivisions and rooms), then
        /// its type, an optional alternate address, the model, registration, identification and
        /// service-life data.
        /// </summary>
        private string CreateJsonEquipment(FRMO_mo_equipment eq)
        {
            var js = DataObject.GetNewInstance("requestBody");

            DataObject building = js.SetDataObject("building");
            building.SetString("buildingId", eq.FrmoEquipmentBuilding.buildingId.ToString());
            building.SetString("buildingName", eq.FrmoEquipmentBuilding.buildingName.ToString());

            // The floor list is only added when the equipment's building has floors. Each floor
            // always gets a "buildingRoom" list, which may be empty.
            if (eq.FrmoEquipmentBuilding.FrmoFloors.Count > 0)
            {
                DataObjectList li = building.SetList("floor");
                foreach (FRMO_floor fl in eq.FrmoEquipmentBuilding.FrmoFloors)
                {
                    DataObject item = li.Add("x");
                    item.SetString("floorId", fl.floorId.ToString());
                    item.SetString("floorName", fl.floorName.ToString());

                    DataObjectList li2 = item.SetList("buildingRoom");
                    foreach (FRMO_rooms ro in fl.FrmoRoomss)
                    {
                        DataObject item2 = li2.Add("x");
                        item2.SetString("roomId", ro.roomId.Value);
                        item2.SetString("roomName", ro.roomName.Value);
                    }
                }
            }

            // The depart block appears only when a department is linked. Its subdivision and room
            // lists are each added only when the matching collection is non-empty.
            if (eq.FrmoEquipmentDepart != null)
            {
                DataObject depart = js.SetDataObject("depart");
                depart.SetString("departId", eq.FrmoEquipmentDepart.departId.Value);
                depart.SetString("departName", eq.FrmoEquipmentDepart.departName.Value);

                if (eq.FrmoEquipmentDepart.FrmoSubdivisions.Count > 0)
                {
                    DataObjectList li = depart.SetList("subdivision");
                    foreach (FRMO_subdivision fl in eq.FrmoEquipmentDepart.FrmoSubdivisions)
                    {
                        DataObject item = li.Add("x");
                        item.SetString("subdivisionId", fl.subdivisionId.Value);
                        item.SetString("subdivisionName", fl.subdivisionName.Value);
                    }
                }

                if (eq.FrmoEquipmentDepart.FrmoRoomss.Count > 0)
                {
                    DataObjectList li = depart.SetList("room");
                    foreach (FRMO_rooms rm in eq.FrmoEquipmentDepart.FrmoRoomss)
                    {
                        DataObject item = li.Add("x");
                        item.SetString("roomId", rm.roomId.Value);
                        item.SetString("roomName", rm.roomName.Value);
                    }
                }
            }

            // The type is sent as its display text from GetAttributeAsString, not as its numeric
            // code.
            if (eq.type != null)
                js.SetString("type", eq.GetAttributeAsString(FRMO_mo_equipment.sichtype));

            // An alternate address is only written when one is linked, but the reason text is
            // always sent.
            if (eq.FrmoAddress != null)
            {
                DataObject addrLink = js.SetDataObject("anotherAddress");
                CreateJsonAddress(addrLink, eq.FrmoAddress);
            }
            js.SetString("anotherAddressReason", eq.anotherAddressReason.Value);

            // The "equipmentType" object is always present. It carries a "code" only when the
            // reference is set and otherwise stays an empty object.
            DataObject typeRef = js.SetDataObject("equipmentType");
            if (eq.equipmentType != null)
                typeRef.SetInt("code", eq.equipmentType.IdEHR.Value);

            js.SetString("equipmentName", eq.equipmentName.Value);
            if (eq.equipmentSection != null)
            {
                DataObject required = js.SetDataObject("equipmentSection");
                required.SetInt("code", eq.equipmentSection.IdEHR.Value);
                required.SetString("name", eq.equipmentSection.NameEHR.Value);
            }

            // equipmentTypeId is sent as a bare integer key, unlike equipmentType, which is
            // wrapped in an object.
            if (eq.equipmentTypeId != null)
                js.SetInt("equipmentTypeId", eq.equipmentTypeId.IdEHR.Value);

            js.SetString("vendor", eq.vendor.Value);
            js.SetString("oksmId", eq.oksmId.Value);


            // The source of the model depends on the type. Type 0 takes the name of the model
            // reference, and any other value takes the free-text modelText. When the type is null,
            // no "model" key is written.
            if (!eq.type.IsNull)
            {
                if (eq.type.Value == 0)
                    js.SetString("model", eq.model.NameEHR.Value);
                else
                    js.SetString("model", eq.modelText.Value);
            }

            js.SetString("registrationCertificate", eq.registrationCertificate.Value);

            // Only the registration and end dates are optional here. The product and begin dates
            // below are always formatted and written.
            if (!eq.registrationDate.IsNull)
                js.SetString("registrationDate", eq.registrationDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            js.SetString("serialNumber", eq.serialNumber.Value);
            js.SetString("inventoryNumber", eq.inventoryNumber.Value);
            js.SetString("productDate", eq.productDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            js.SetString("beginDate", eq.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            js.SetInt("lifeTime", eq.lifeTime.Value);
            js.SetBool("needReplace", eq.needReplace.Value);
            js.SetBool("isShared", eq.isShared.Value);
            js.SetInt("count", eq.count.Value);

            if (!eq.endDate.IsNull)
                js.SetString("endDate", eq.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            js.SetString("endReason", eq.endReason.Value);

            return js.SerializeToJson(indented: false);
        }

        /// <summary>
        /// Builds the mobile department body. It holds the identity, the optional department and
        /// building links, the payment source and type references, an optional patient count, the
        /// vehicle list and the address list.
        /// </summary>
        private string CreateJsonMobileDeparts(FRMO_mobileDeparts md)
        {
            var js = DataObject.GetNewInstance("requestBody");
            js.SetString("mobileDepartId", md.mobileDepartId.Value);
            js.SetString("mobileDepartName", md.mobileDepartName.Value);
            // The department is sent by its OID together with its name, as flat keys on the root
            // rather than in a nested object.
            if (md.FrmoMoDepart != null)
            {
                js.SetString("departId", md.FrmoMoDepart.OID.Value);
                js.SetString("departName", md.FrmoMoDepart.departName.Value);
            }
            if (md.FrmoBuilding != null)
            {
                js.SetString("buildingId", md.FrmoBuilding.id.Value);
                js.SetString("buildingName", md.FrmoBuilding.building.Value);
            }
            js.SetInt("departureCount", md.departureCount.Value);

            // paymentSourceId and typeId are always written as {code, name} objects and are read
            // without a null check, so both references are expected to be set.
            DataObject item = js.SetDataObject("paymentSourceId");
            item.SetInt("code", md.paymentSourceId.IdEHR.Value);
            item.SetString("name", md.paymentSourceId.NameEHR.Value);

            DataObject item2 = js.SetDataObject("typeId");
            item2.SetInt("code", md.typeId.IdEHR.Value);
            item2.SetString("name", md.typeId.NameEHR.Value);

            if (!md.patientCount.IsNull)
                js.SetInt("patientCount", md.patientCount.Value);

            // The "vehicle" key only appears when at least one vehicle exists. An empty collection
            // leaves it out instead of sending an empty array.
            if (md.FrmoVehicles.Count > 0)
            {
                DataObjectList il = js.SetList("vehicle");
                foreach (FRMO_vehicle v in md.FrmoVehicles)
                {
                    DataObject item3 = il.Add("x");
                    item3.SetString("vehicleId", v.vehicleId.Value);
                    item3.SetBool("hasRegistrationCertificate", v.hasRegistrationCertificate.Value);
                    item3.SetString("registrationCertificate", v.registrationCertificate.Value);
                    item3.SetString("productYear", v.productYear.Value);
                    item3.SetString("beginYear", v.beginYear.Value);
                    item3.SetBool("isForPacient", v.isForPacient.Value);
                    item3.SetBool("isParamedic", v.isParamedic.Value);
                    item3.SetString("ownerOrg", v.ownerOrg.Value);
                    // The vehicle's right of use is sent only as display text, unlike the
                    // code/name pair used for buildings.
                    item3.SetString("rightToUse", v.GetAttributeAsString(FRMO_vehicle.sichrightToUse));
                    item3.SetString("VIN", v.VIN.Value);
                    item3.SetString("carMark", v.carMark.Value);
                    item3.SetString("carModel", v.carModel.Value);
                    item3.SetString("releaseDate", v.releaseDate.Value);
                    // The use date and mileage are the only optional vehicle values. Every other
                    // vehicle field is copied as is.
                    if (!v.useDate.IsNull)
                    {
                        item3.SetString("useDate", v.useDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                    }

                    if (!v.mileage.IsNull)
                        item3.SetDecimal("mileage", v.mileage.Value);

                    item3.SetBool("isNavigation", v.isNavigation.Value);
                    item3.SetString("codeNavigation", v.codeNavigation.Value);
                }
            }

            // The "addresses" array is always present. Each entry wraps its data in a
            // "mobileDepartAddress" object that holds the address id, the GAR guid, an optional
            // region code and optional coordinates.
            DataObjectList il2 = js.SetList("addresses");
            foreach (FRMO_mobileDepartAddress ma in md.FrmoMobileDepartAddresss)
            {
                DataObject item3 = il2.Add("x");
                DataObject item4 = item3.SetDataObject("mobileDepartAddress");
                item4.SetString("mobileDepartAddressId", ma.mobileDepartAddressId.Value);
                item4.SetString("GARguid", ma.GARguid.Value);
                // The region is a reference, so it is null-checked and sent as its IdEHR integer.
                if(ma.regionId != null)
                    item4.SetInt("regionId", ma.regionId.IdEHR.Value);
                
                if (!ma.latitude.IsNull)
                    item4.SetDecimal("latitude", ma.latitude.Value);

                if (!ma.longitude.IsNull)
                    item4.SetDecimal("longitude", ma.longitude.Value);

            }

            return js.SerializeToJson(indented: false);
        }

        /// <summary>
        /// Builds the house ground body. It holds the name and contact details, and an address
        /// block that always carries its id and postal index.
        /// </summary>
        private string CreateJsonHouseGround(FRMO_mo_house_ground hg)
        {
            var js = DataObject.GetNewInstance("requestBody");
            js.SetString("houseGround", hg.houseGround.Value);
            js.SetString("contactPerson", hg.contactPerson.Value);
            js.SetString("contactPhone", hg.contactPhone.Value);

            DataObject addr = js.SetDataObject("houseGroundAddress");
            addr.SetString("houseGroundAddressId", hg.houseGroundAddress.houseGroundAddressId.Value);
            addr.SetString("postIndex", hg.houseGroundAddress.postIndex.Value);

            // The linked address, the cadastral number and the coordinates are only written when
            // an address link exists. Inside that branch each coordinate is checked on its own, so
            // one can be present without the other.
            if (hg.houseGroundAddress.FrmoAddressLink != null)
            {
                DataObject addrLink = addr.SetDataObject("address");
                CreateJsonAddress(addrLink, hg.houseGroundAddress.FrmoAddressLink);

                addr.SetString("cadastralNumber", hg.houseGroundAddress.cadastralNumber.Value);
                if (!hg.houseGroundAddress.latitude.IsNull)
                    addr.SetDecimal("latitude", hg.houseGroundAddress.latitude.Value);
                if (!hg.houseGroundAddress.longtitude.IsNull)
                    addr.SetDecimal("longitude", hg.houseGroundAddress.longtitude.Value);
            }

            return js.SerializeToJson(indented: false);
        }

        /// <summary>
        /// Builds the care site body. It holds the name and dates, an optional type reference, a
        /// category list decoded from a bit mask, the attached patient count, the staff assignments
        /// and the site addresses.
        /// </summary>
        private string CreateJsonSites(FRMO_sites sites)
        {
            var js = DataObject.GetNewInstance("requestBody");
            js.SetString("siteName", sites.siteName.Value);
            js.SetString("beginDate", sites.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            if (sites.type != null)
            {
                DataObject item = js.SetDataObject("type");
                item.SetInt("code", sites.type.IdEHR.Value);
                item.SetString("name", sites.type.NameEHR.Value);
            }

            // The category is a bit mask. Bit 1 adds code 1 and bit 2 adds code 2, each with a
            // fixed Russian label. For example, a value of 3 gives two entries, 2 gives only code
            // 2, and 0 gives an empty "category" array. Bits above 2 are ignored.
            if (sites.category != null)
            {
                DataObjectList il = js.SetList("category");
                if ((sites.category.Value & 1) != 0)
                {
                    DataObject item = il.Add("x");
                    item.SetInt("code", 1);
                    item.SetString("name", "Взрослые");
                }
                if ((sites.category.Value & 2) != 0)
                {
                    DataObject item = il.Add("x");
                    item.SetInt("code", 2);
                    item.SetString("name", "Дети");
                }
            }

            // The attached patient count and the end date are optional and are left out when null.
            if (!sites.patientAttached.IsNull)
                js.SetInt("patientAttached", sites.patientAttached.Value);
            if (!sites.endDate.IsNull)
                js.SetString("endDate", sites.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            // The "sitePersons" array is always present. Each entry carries the assignment id, its
            // begin date and optional end date, and the room data.
            DataObjectList il2 = js.SetList("sitePersons");
            foreach (FRMO_sitePerson sp in sites.FrmoSitePersons)
            {
                DataObject item3 = il2.Add("x");
                item3.SetString("sitePersonId", sp.sitePersonId.Value);
                item3.SetString("beginDate", sp.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!sp.endDate.IsNull)
                    item3.SetString("endDate", sp.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                item3.SetString("regRoomSingleOid", sp.regRoomSingleOid.Value);
                // The room reference's IdEHR is converted to text, and its NameEHR fills
                // regRoomName, so this reference is expected to be set for every site person.
                item3.SetString("regRoomOid", sp.regRoomOid.IdEHR.Value.ToString());
                item3.SetString("regRoomName", sp.regRoomOid.NameEHR.Value);
                item3.SetString("personOid", sp.regRoomOid.IdEHR.Value.ToString());
                item3.SetString("personFio", sp.personFio.Value);
            }

            // The "siteAddresses" array is always present. Each entry holds its id, an address
            // filled by CreateJsonAddress, a begin date that is always written and an end date
            // that is written only when set.
            DataObjectList il3 = js.SetList("siteAddresses");
            foreach (FRMO_siteAddress sa in sites.FrmoSiteAddresss)
            {
                DataObject item4 = il3.Add("x");

                item4.SetString("siteAddressId", sa.siteAdressId.Value);

                DataObject addrLink = item4.SetDataObject("address");
                CreateJsonAddress(addrLink, sa.FrmoAddress);

                item4.SetString("beginDate", sa.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!sa.endDate.IsNull)
                    item4.SetString("endDate", sa.endDate?.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            }

            return js.SerializeToJson(indented: false);
        }
    }
}
