/*
 * Copies values from incoming DataObject payloads onto FRMO entity objects: buildings, territorial
 * departments, building addresses, work periods, floors, tpgg records, service info and air
 * ambulances. Plain strings and booleans are written unconditionally. Optional numbers, dates and
 * coded values are written only when their key has content, so the entity keeps its earlier value
 * otherwise. Coded fields store the integer "code" of a nested object, and EHR references are
 * resolved to a primary key through GetBaseObjectPrimaryKeyById and left unset when none is found.
 * Nested lists become new children through AddNewChild and are filled by the matching Fill method,
 * while single linked objects such as addresses are created in the owner's Apartment on first use
 * and back-linked before they are filled.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
       
        /// <summary>
        /// Fills one building and everything hanging off it: floors, work periods, address,
        /// territorial department link and liquidation reason. Each guarded field follows the same
        /// rule: a missing or empty key leaves the attribute untouched rather than clearing it, so
        /// the same building can be refilled from a partial payload without losing those values.
        /// </summary>
        private static void Fill_building(DataObject data, FRMO_building building)
        {
            building.SetAttribute(FRMO_building.siaid, data.GetString("id"));
            building.SetAttribute(FRMO_building.siarent, data.GetBool("rent"));
            building.SetAttribute(FRMO_building.sialawSubject, data.GetString("lawSubject"));
            building.SetAttribute(FRMO_building.sialawType, data.GetString("lawType"));
            building.SetAttribute(FRMO_building.sialawObject, data.GetString("lawObject"));
            building.SetAttribute(FRMO_building.sialawDescription, data.GetString("lawDescription"));
            building.SetAttribute( FRMO_building.siacadastralNumber , data.GetString("cadastralNumber"));
            building.SetAttribute( FRMO_building.siaencumbrances , data.GetString("encumbrances"));
            // regDate is read as a date only when present, so an absent registration date never
            // reaches GetDateTime.
            if (!data.IsNullOrEmpty("regDate"))
                building.SetAttribute( FRMO_building.siaregDate , data.GetDateTime("regDate"));
            building.SetAttribute( FRMO_building.siaregNumber , data.GetString("regNumber"));
            building.SetAttribute( FRMO_building.sialandlord , data.GetString("landlord"));
            building.SetAttribute( FRMO_building.siarenter , data.GetString("renter"));
            building.SetAttribute( FRMO_building.siatenancy , data.GetString("tenancy"));
            if (!data.IsNullOrEmpty("capacityVisitors"))
                building.SetAttribute( FRMO_building.siacapacityVisitors , data.GetInt("capacityVisitors"));
            if (!data.IsNullOrEmpty("capacityBeds"))
                building.SetAttribute( FRMO_building.siacapacityBeds , data.GetInt("capacityBeds"));
            if (!data.IsNullOrEmpty("capacityHospital"))
                building.SetAttribute( FRMO_building.siacapacityHospital , data.GetInt("capacityHospital"));
            building.SetAttribute( FRMO_building.siabuilding , data.GetString("buildName"));
            if (!data.IsNullOrEmpty("buildYear"))
                building.SetAttribute( FRMO_building.siabuildYear , data.GetInt("buildYear"));
            if (!data.IsNullOrEmpty("beginDate"))
                building.SetAttribute( FRMO_building.siabeginDate , data.GetDateTime("beginDate"));
            if (!data.IsNullOrEmpty("liquidationDate"))
            {
                // A liquidation date that comes back as DateTime.MinValue is treated as "no date"
                // and is not stored, even though the key itself had content.
                DateTime liq = data.GetDateTime("liquidationDate");
                if (liq != DateTime.MinValue)
                    building.SetAttribute(FRMO_building.sialiquidationDate, liq);
            }
            if (!data.IsNullOrEmpty("floorCount"))
                building.SetAttribute( FRMO_building.siafloorCount , data.GetInt("floorCount"));
            building.SetAttribute( FRMO_building.siahasTrouble , data.GetBool("hasTrouble"));
            if (!data.IsNullOrEmpty("cardiologicalDepartments"))
                building.SetAttribute( FRMO_building.siacardiologicalDepartments , data.GetInt("cardiologicalDepartments"));
            building.SetAttribute( FRMO_building.siafundament , data.GetString("fundament"));
            building.SetAttribute( FRMO_building.siafundamentDescription , data.GetString("fundamentDescription"));
            if (!data.IsNullOrEmpty("roofCovering"))
                building.SetAttribute( FRMO_building.sichroofCovering , data.GetDataObject("roofCovering").GetInt("code"));
            building.SetAttribute( FRMO_building.siasupportingStructures , data.GetString("supportingStructures"));
            building.SetAttribute( FRMO_building.siaroofCoveringDescription , data.GetString("roofCoveringDescription"));
            if (!data.IsNullOrEmpty("wallsMaterial"))
                building.SetAttribute( FRMO_building.sichwallsMaterial , data.GetDataObject("wallsMaterial").GetInt("code"));
            building.SetAttribute( FRMO_building.siawallsMaterialDescription , data.GetString("wallsMaterialDescription"));
            if (!data.IsNullOrEmpty("ceilingMaterial"))
                building.SetAttribute( FRMO_building.sichceilingMaterial , data.GetDataObject("ceilingMaterial").GetInt("code"));
            building.SetAttribute( FRMO_building.siaceilingMaterialDescription , data.GetString("ceilingMaterialDescription"));
            if (!data.IsNullOrEmpty("buildingSize"))
                building.SetAttribute( FRMO_building.siabuildingSize , data.GetInt("buildingSize"));
            if (!data.IsNullOrEmpty("rightToUse"))
                building.SetAttribute( FRMO_building.sichrightToUse , data.GetDataObject("rightToUse").GetInt("code"));
            building.SetAttribute( FRMO_building.siarightToUseDescription , data.GetString("rightToUseDescription"));
            building.SetAttribute( FRMO_building.siaisAdapted , data.GetBool("isAdapted"));
            building.SetAttribute( FRMO_building.siaisAccessibleEnv , data.GetBool("isAccessibleEnv"));
            building.SetAttribute( FRMO_building.siaisHistorical , data.GetBool("isHistorical"));
            building.SetAttribute( FRMO_building.siaisWeb , data.GetBool("isWeb"));
            if (!data.IsNullOrEmpty("buildingArea"))
                building.SetAttribute( FRMO_building.siabuildingArea , data.GetDecimal("buildingArea"));
            if (!data.IsNullOrEmpty("builtUpArea"))
                building.SetAttribute( FRMO_building.siabuiltUpArea , data.GetDecimal("builtUpArea"));
            if (!data.IsNullOrEmpty("startCost"))
                building.SetAttribute( FRMO_building.siastartCost , data.GetDecimal("startCost"));
            if (!data.IsNullOrEmpty("depreciationCost"))
                building.SetAttribute( FRMO_building.siadepreciationCost , data.GetDecimal("depreciationCost"));
            if (!data.IsNullOrEmpty("depreciationFactor"))
                building.SetAttribute( FRMO_building.siadepreciationFactor , data.GetDecimal("depreciationFactor"));
            building.SetAttribute( FRMO_building.sialastTechnicalSurveyYear , data.GetString("lastTechnicalSurveyYear"));
            building.SetAttribute( FRMO_building.sialastTechnicalSurveyAct , data.GetString("lastTechnicalSurveyAct"));
            // reconstructionYear is read as a decimal, unlike buildYear, which is read as an int.
            if (!data.IsNullOrEmpty("reconstructionYear"))
                building.SetAttribute( FRMO_building.siareconstructionYear , data.GetDecimal("reconstructionYear"));
            if (!data.IsNullOrEmpty("reconstructionArea"))
                building.SetAttribute( FRMO_building.siareconstructionArea , data.GetDecimal("reconstructionArea"));
            building.SetAttribute( FRMO_building.siatroubleActDetails , data.GetString("troubleActDetails"));
            building.SetAttribute( FRMO_building.sianeedDestruction , data.GetBool("needDestruction"));
            if (!data.IsNullOrEmpty("destructionDocumentDate"))
                building.SetAttribute( FRMO_building.siadestructionDocumentDate , data.GetDateTime("destructionDocumentDate"));
            building.SetAttribute( FRMO_building.siadestructionDocumentNumber , data.GetString("destructionDocumentNumber"));
            building.SetAttribute( FRMO_building.sianeedReconstruction , data.GetBool("needReconstruction"));
            if (!data.IsNullOrEmpty("requiredReconstructionArea"))
                building.SetAttribute( FRMO_building.siarequiredReconstructionArea , data.GetDecimal("requiredReconstructionArea"));
            building.SetAttribute( FRMO_building.sianeedRepair , data.GetBool("needRepair"));
            if (!data.IsNullOrEmpty("repairDocumentDate"))
                building.SetAttribute( FRMO_building.siarepairDocumentDate , data.GetDateTime("repairDocumentDate"));
            building.SetAttribute( FRMO_building.siarepairDocumentNumber , data.GetString("repairDocumentNumber"));
            if (!data.IsNullOrEmpty("objectTarget"))
                building.SetAttribute( FRMO_building.sichobjectTarget , data.GetDataObject("objectTarget").GetInt("code"));
            if (!data.IsNullOrEmpty("objectType"))
                building.SetAttribute( FRMO_building.sichobjectType , data.GetDataObject("objectType").GetInt("code"));
            // This branch tests GetString against null instead of calling IsNullOrEmpty, so an
            // empty id string still enters the lookup below.
            if (data.GetString("moTerritorialDepartId") != null)
            {
                // Registers a fetch path from the building through its MO to each territorial
                // department's id, then calls Fetch so that the loop can read
                // moTerritorialDepartId on every department.
                building.FetchAttributes.Add(new Path(FRMO_building.sipFrmoMo, FRMO_mo.sicFrmoTerritorialDeparts, FRMO_territorialDepart.siamoTerritorialDepartId));
                building.Fetch();
                // The first department whose id equals the payload id is linked and the loop
                // stops. If none matches, the building's department link is left as it was.
                foreach (FRMO_territorialDepart item in building.FrmoMo.FrmoTerritorialDeparts)
                {
                    if (item.moTerritorialDepartId.Value == data.GetString("moTerritorialDepartId"))
                    {
                        building.SetAttribute(FRMO_building.sipFrmoTerritorialDepart, item);
                        break;
                    }
                }
            }
            if (!data.IsNullOrEmpty("liquidationReasonId"))
            {
                // The liquidation reason is taken from the nested object's "id" field, not from
                // "code". That value is turned into a primary key of the named EHR dictionary;
                // when no key is found, liquidationReasonId is left unchanged.
                int crutch = data.GetDataObject("liquidationReasonId").GetInt("id");
                int? primarykeyOfBaseObject = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_FH7VS3VFVG", crutch);
                if (primarykeyOfBaseObject != null)
                    building.liquidationReasonId = EHR.Entities.EHR_RUS_FH7VS3VFVG.GetInstance(primarykeyOfBaseObject);
            }
            // Each floor in the list is appended as a new child and filled by Fill_floors. This
            // method removes no existing floors, so the collection grows with every call that
            // carries floors.
            if (data.GetList("floors").Count != 0)
            {
                
                foreach (DataObject chDataObject in data.GetList("floors"))
                {
                    FRMO_floor floors = (FRMO_floor)building.FrmoFloors.AddNewChild();
                    Fill_floors(chDataObject, floors);
                }
            }
            // Work periods are appended the same way as floors, one new child per list item, each
            // filled by Fill_workPeriod.
            if (data.GetList("workPeriod").Count != 0)
            {

                foreach (DataObject chDataObject in data.GetList("workPeriod"))
                {
                    FRMO_workPeriod workPeriod = (FRMO_workPeriod)building.FrmoWorkPeriods.AddNewChild();
                    Fill_workPeriod(chDataObject, workPeriod);
                }
            }
            // The address is a single linked object. It is created in the building's Apartment
            // only when the building has none, and it is back-linked to the building before
            // Fill_buildingAddress writes into it; an existing address is reused and overwritten.
            if (!data.IsNullOrEmpty("buildingAddress"))
            {
                if (building.FrmoBuildingAddress == null)
                {
                    building.FrmoBuildingAddress = (FRMO_buildingAddress)building.Apartment.GetInstance("AKUZ.FRMO_buildingAddress", true);
                    building.FrmoBuildingAddress.FrmoBuilding = building;
                }
                Fill_buildingAddress(data.GetDataObject("buildingAddress"), building.FrmoBuildingAddress);
            }
        }
        /// <summary>
        /// Copies a territorial department's id and name, then appends one FRMO_buildings child per
        /// listed building and one mark child per listed mark.
        /// </summary>
        public static void Fill_territorialDepart(DataObject data, FRMO_territorialDepart territorialDepart)
        {
            territorialDepart.SetAttribute(FRMO_territorialDepart.siamoTerritorialDepartId, data.GetString("moTerritorialDepartId"));
            territorialDepart.SetAttribute(FRMO_territorialDepart.siamoTerritorialDepartName, data.GetString("moTerritorialDepartName"));
            if (data.GetList("buildings").Count != 0)
            {

                foreach (DataObject dta in data.GetList("buildings"))
                {
                    // These building children hold only an id and a name, not a full
                    // FRMO_building, so nothing here calls Fill_building.
                    BaseObject building = (FRMO_buildings)territorialDepart.FrmoBuildingss.AddNewChild();
                    building.SetAttribute(FRMO_buildings.siabuildingId, dta.GetString("buildingId"));
                    building.SetAttribute(FRMO_buildings.siabuildingName, dta.GetString("buildingName"));
                }
            }
            if (data.GetList("marks").Count > 0)
            {
                // The mark child is added before its code is resolved. If
                // GetBaseObjectPrimaryKeyById finds no key for the code, the child stays in the
                // collection with marks unset.
                foreach (DataObject mark in data.GetList("marks"))
                {
                    FRMO_mo_mark mo_mark = (FRMO_mo_mark)territorialDepart.FrmoMoMarks.AddNewChild();
                    int crutchFIxMarks = mark.GetInt("code");
                    int? primarykeyOfBaseObject = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BCVQU912P4", crutchFIxMarks);
                    if (primarykeyOfBaseObject != null)
                        mo_mark.marks = EHR.Entities.EHR_RUS_BCVQU912P4.GetInstance(primarykeyOfBaseObject);
                }
            }
        }
        /// <summary>
        /// Copies the region, post index, cadastral number and coordinates onto a building address,
        /// then fills its linked FRMO_address from the nested "address" object.
        /// </summary>
        public static void Fill_buildingAddress(DataObject data, FRMO_buildingAddress buildingAddress)
        {
            buildingAddress.SetAttribute(FRMO_buildingAddress.siaaddrRegion, data.GetString("addrRegion"));
            buildingAddress.SetAttribute(FRMO_buildingAddress.siapostIndex, data.GetString("postIndex"));
            buildingAddress.SetAttribute(FRMO_buildingAddress.siacadastralNumber, data.GetString("cadastralNumber"));
            if (!data.IsNullOrEmpty("latitude"))
                buildingAddress.SetAttribute(FRMO_buildingAddress.sialatitude, data.GetDecimal("latitude"));
            // The payload key "longitude" is stored in the attribute named sialongtitude.
            if (!data.IsNullOrEmpty("longitude"))
                buildingAddress.SetAttribute(FRMO_buildingAddress.sialongtitude, data.GetDecimal("longitude"));

                // This nested address follows the same create-if-missing, back-link, then fill
                // order as the building address, and is delegated to Fill_Address.
                if (!data.IsNullOrEmpty("address"))
                {
                   
                if (buildingAddress.FrmoAddressLink == null)
                {
                    buildingAddress.FrmoAddressLink = (FRMO_address)buildingAddress.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    buildingAddress.FrmoAddressLink.FrmoBuildingAddress = buildingAddress;
                }
                Fill_Address(data.GetDataObject("address"), buildingAddress.FrmoAddressLink);
                 }
        }
        /// <summary>
        /// The day and both times are stored as raw strings, with no parsing or check that the
        /// begin time precedes the end time.
        /// </summary>
        public static void Fill_workPeriod(DataObject data, FRMO_workPeriod workPeriod)
        {
            workPeriod.SetAttribute(FRMO_workPeriod.siaworkDay, data.GetString("workDay"));
            workPeriod.SetAttribute(FRMO_workPeriod.siaworkTimeBegin, data.GetString("workTimeBegin"));
            workPeriod.SetAttribute(FRMO_workPeriod.siaworkTimeEnd, data.GetString("workTimeEnd"));
        }

        /// <summary>
        /// Sets the floor id, takes the floor name from the "floor" key, and appends one FRMO_rooms
        /// child per item in "rooms".
        /// </summary>
        private static void Fill_floors(DataObject data, FRMO_floor floor)
        {
            floor.SetAttribute(FRMO_floor.siafloorId, data.GetString("floorId"));
            floor.SetAttribute(FRMO_floor.siafloorName, data.GetString("floor"));
            if (data.GetList("rooms").Count != 0)
            {

                foreach (DataObject chDataObject in data.GetList("rooms"))
                {
                    FRMO_rooms rooms = (FRMO_rooms)floor.FrmoRoomss.AddNewChild();
                    rooms.SetAttribute(FRMO_rooms.siaroomId, chDataObject.GetString("roomId"));
                    // Both "roomName" and "room" write the same siaroomName attribute, and "room"
                    // is checked second. For a payload with roomName "A" and room "B", the stored
                    // name is "B"; with only roomName "A", it is "A".
                    if (chDataObject.Contains("roomName") && !chDataObject.IsNullOrEmpty("roomName"))
                        rooms.SetAttribute(FRMO_rooms.siaroomName, chDataObject.GetString("roomName"));
                    if (chDataObject.Contains("room") && !chDataObject.IsNullOrEmpty("room"))
                        rooms.SetAttribute(FRMO_rooms.siaroomName, chDataObject.GetString("room"));
                    // Room area is stored as a decimal only when the key exists and has content;
                    // otherwise the new room has no area set.
                    if (chDataObject.Contains("roomArea") && !chDataObject.IsNullOrEmpty("roomArea"))
                        rooms.SetAttribute(FRMO_rooms.siaroomArea, chDataObject.GetDecimal("roomArea"));
                }
            }
        }
        /// <summary>
        /// Writes the tpgg guid unconditionally, then year, visitCount and visitOms as integers,
        /// each only when its key has content.
        /// </summary>
        private static void Fill_tpgg(DataObject data, FRMO_tpgg tpgg)
        {

            tpgg.SetAttribute(FRMO_tpgg.siaguid, data.GetString("guid"));
            if (!data.IsNullOrEmpty("year"))
                tpgg.SetAttribute(FRMO_tpgg.siayear, data.GetInt("year"));
            if (!data.IsNullOrEmpty("visitCount"))
                tpgg.SetAttribute(FRMO_tpgg.siavisitCount, data.GetInt("visitCount"));
            if (!data.IsNullOrEmpty("visitOms"))
                tpgg.SetAttribute(FRMO_tpgg.siavisitOms, data.GetInt("visitOms"));

        }
        /// <summary>
        /// Unlike the other fill methods here, this one is an instance method. It stores the guid,
        /// the activity code taken from the nested "activity" object, and one service child per
        /// listed item.
        /// </summary>
        private  void Fill_serviceInfo(DataObject data , FRMO_servicesInfo servicesInfo)
        {
            servicesInfo.SetAttribute(FRMO_servicesInfo.siaguid , data.GetString("guid"));
            if (!data.IsNullOrEmpty("activity"))
                servicesInfo.SetAttribute(FRMO_servicesInfo.sichactivity, data.GetDataObject("activity").GetInt("code"));
            if (data.GetList("services").Count > 0)
            {
                foreach (DataObject service in data.GetList("services"))
                {
                    // As with marks, the service child is added before its code is resolved, so an
                    // unresolved code in the EHR dictionary leaves a child whose services
                    // reference is unset.
                    FRMO_service fRMO_Service = (FRMO_service)servicesInfo.FrmoServices.AddNewChild();
                    int crutchFIxServises = service.GetInt("code");
                    int? primarykeyOfBaseObject = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_B3VF35HG9R", crutchFIxServises);
                    if (primarykeyOfBaseObject != null)
                        fRMO_Service.services = EHR.Entities.EHR_RUS_B3VF35HG9R.GetInstance(primarykeyOfBaseObject);
                }
            }
        }
        /// <summary>
        /// Fills an air ambulance record: id and name, the linked MO department, coordinates,
        /// helicopter and night-start flags, helipad and reanimobile counts, its address, and two
        /// lists of addresses.
        /// </summary>
        static void Fill_airAmbulance(DataObject data,FRMO_airAmbulance airAmbulance)
        {
            airAmbulance.SetAttribute(FRMO_airAmbulance.siaairAmbulanceId , data.GetString("airAmbulanceId"));
            airAmbulance.SetAttribute(FRMO_airAmbulance.siaairAmbulanceName , data.GetString("airAmbulanceName"));
            if (!data.IsNullOrEmpty("depart"))
            {
                // The department is matched by comparing each MO department's OID value with the
                // "code" string of the nested "depart" object. The loop reads airAmbulance.FrmoMo
                // directly and performs no Fetch, so the ambulance must already be linked to its
                // MO with departments loaded. If no department matches, FrmoMoDepart keeps its
                // previous value.
                foreach(FRMO_mo_depart item in airAmbulance.FrmoMo.FrmoMoDeparts)
                {
                    if(item.OID.Value == data.GetDataObject("depart").GetString("code"))
                    {
                        airAmbulance.FrmoMoDepart = item;
                        break;
                    }
                }
            }
            if (!data.IsNullOrEmpty("addressLatitude"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siaaddressLatitude, data.GetDecimal("addressLatitude"));
            if (!data.IsNullOrEmpty("addressLongitude"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siaaddressLongitude, data.GetDecimal("addressLongitude"));
            // hasHelicopter and nightStart are written on every call, while the numeric
            // night-start and helipad fields below are guarded and kept when absent.
            airAmbulance.SetAttribute(FRMO_airAmbulance.siahasHelicopter, data.GetBool("hasHelicopter"));
            airAmbulance.SetAttribute(FRMO_airAmbulance.sianightStart, data.GetBool("nightStart"));
            if (!data.IsNullOrEmpty("nightStartPossibility"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.sianightStartPossibility, data.GetInt("nightStartPossibility"));
            if (!data.IsNullOrEmpty("helipadCount"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siahelipadCount, data.GetInt("helipadCount"));
            if (!data.IsNullOrEmpty("helipadNightStart"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siahelipadNightStart, data.GetInt("helipadNightStart"));
            if (!data.IsNullOrEmpty("weightRestrictions"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siaweightRestrictions, data.GetInt("weightRestrictions"));
            if (!data.IsNullOrEmpty("farHelipadCount"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siafarHelipadCount, data.GetInt("farHelipadCount"));
            if (!data.IsNullOrEmpty("farHelipadNightStart"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siafarHelipadNightStart, data.GetInt("farHelipadNightStart"));
            if (!data.IsNullOrEmpty("farHelipadWeightRestrictions"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siafarHelipadWeightRestrictions, data.GetInt("farHelipadWeightRestrictions"));
            if (!data.IsNullOrEmpty("reanimationHelipadCount"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siareanimationHelipadCount, data.GetInt("reanimationHelipadCount"));
            if (!data.IsNullOrEmpty("nonReanimationHelipadCount"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.sianonReanimationHelipadCount, data.GetInt("nonReanimationHelipadCount"));
            if (!data.IsNullOrEmpty("reanimobileCount"))
                airAmbulance.SetAttribute(FRMO_airAmbulance.siareanimobileCount, data.GetInt("reanimobileCount"));
            // The ambulance address is created in the Apartment and back-linked only when missing,
            // then filled by Fill_Address, in the same order used for building addresses.
            if (!data.IsNullOrEmpty("address"))
            {

                if (airAmbulance.FrmoAddress == null)
                {
                    airAmbulance.FrmoAddress = (FRMO_address)airAmbulance.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    airAmbulance.FrmoAddress.FrmoAirAmbulance = airAmbulance;
                }
                Fill_Address(data.GetDataObject("address"), airAmbulance.FrmoAddress);
            }
            // Each helipad address becomes a new child of FrmoHelipadAddressess and is filled by
            // Fill_helipadAddresses; existing entries are not cleared first.
            if (data.GetList("helipadAddresses").Count != 0)
            {
                
                foreach (DataObject chDataObject in data.GetList("helipadAddresses"))
                {
                    FRMO_helipadAddresses addr = (FRMO_helipadAddresses)airAmbulance.FrmoHelipadAddressess.AddNewChild();
                    Fill_helipadAddresses(chDataObject, addr);
                }
            }
            // Reanimobile addresses use the same FRMO_helipadAddresses type and fill method as
            // helipads, but they are appended to the separate FrmoReanimobileAddressess
            // collection.
            if (data.GetList("reanimobileAddresses").Count != 0)
            {

                foreach (DataObject chDataObject in data.GetList("reanimobileAddresses"))
                {
                    FRMO_helipadAddresses addr = (FRMO_helipadAddresses)airAmbulance.FrmoReanimobileAddressess.AddNewChild();
                    Fill_helipadAddresses(chDataObject, addr);
                }
            }
        }



    }
}
