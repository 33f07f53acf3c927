/*
 * Copies one department record, held as a DataObject tree, onto an FRMO_mo_depart entity and
 * builds the entity's child collections from it. Scalars are set directly, and optional ones only
 * when their key reads as non-null. A coded value becomes a reference in two steps:
 * GetBaseObjectPrimaryKeyById looks the code up under a type name, and that type's GetInstance
 * wraps the key it returns. Nested sections add new children and hand sub-objects to the sibling
 * Fill_ helpers. The registry rooms, hospital subdivisions and beds, labs, ambulance units and
 * cars all work this way. Buildings are matched against the parent organisation's building
 * collection, fetched through depart, and reused on an id match; otherwise they are created and
 * attached to both their owner and the organisation.
 */
namespace AKUZ.Server.Holders;

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;

public partial class FrmoHolder : VCLib.Common.HolderBase
{
    /// <summary>
    /// Fills depart in place and returns nothing. Sections run in a fixed order, so later sections
    /// see what earlier ones put on shared objects such as departReg and the organisation's
    /// buildings. Collections are appended to, never cleared, so a second call on the same entity
    /// adds every child again. Some nested objects are read without a null test: departStructure,
    /// and within their sections hospitalModeId, roomTypeId, subdivisionId, brigadeProfileId and
    /// brigadeTypeId. If GetDataObject yields null for any of them, the chained getter throws
    /// NullReferenceException.
    /// </summary>
    private void Fill_depart(DataObject data, FRMO_mo_depart depart)
    {
        // The oid and departName are copied as strings with no presence check, so whatever
        // GetString returns, null included, is passed to SetAttribute.
        depart.SetAttribute(FRMO_mo_depart.siaOID, data.GetString("oid"));
        depart.SetAttribute(FRMO_mo_depart.siadepartName, data.GetString("departName"));

        // Each comma-separated piece is parsed with Convert.ToInt32 and written to the same
        // attribute, one SetAttribute call per piece; "3,12" passes 3 and then 12. "3, 12" still
        // parses, because leading spaces are accepted. An empty piece, as in "3,,12", makes
        // Convert.ToInt32 throw FormatException. If GetString returns null for this key, the Split
        // call itself throws.
        foreach (string bbb in data.GetString("medicalSubjectId").Split(','))
        {
            depart.SetAttribute(FRMO_mo_depart.sichmedicalSubjectId, Convert.ToInt32(bbb));
        }

        // Both level and headDepart come from the same nested departStructure object, which is
        // fetched once per line and must be present.
        depart.SetAttribute(FRMO_mo_depart.siadepartStructure_level, data.GetDataObject("departStructure").GetString("level"));
        depart.SetAttribute(FRMO_mo_depart.siadepartStructure_headDepart, data.GetDataObject("departStructure").GetString("headDepart"));
        // Optional scalars all follow this shape: GetString tests that the key has a value, and
        // only then does the typed getter (GetBool, GetInt or GetDecimal) run. An absent key
        // therefore leaves the attribute as it was instead of writing a default such as false or
        // 0.
        if (data.GetString("isPlanned") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaisPlanned, data.GetBool("isPlanned"));
        }

        // admissionDepart is an optional nested object. When it is present, its id and name are
        // both copied as strings, without further checks on either field.
        if (data.GetDataObject("admissionDepart") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaadmissionDepartId, data.GetDataObject("admissionDepart").GetString("admissionDepartId"));
            depart.SetAttribute(FRMO_mo_depart.siaadmissionDepartName, data.GetDataObject("admissionDepart").GetString("admissionDepartName"));
        }

        if (data.GetString("isNewModel") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaisNewModel, data.GetBool("isNewModel"));
        }

        if (data.GetString("pcCount") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siapcCount, data.GetInt("pcCount"));
        }

        if (data.GetString("ARMCount") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaARMCount, data.GetInt("ARMCount"));
        }

        if (data.GetString("isElectronicPrescription") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaisElectronicPrescription, data.GetBool("isElectronicPrescription"));
        }

        if (data.GetString("isTelemedicine") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaisTelemedicine, data.GetBool("isTelemedicine"));
        }

        if (data.GetString("departServiceArea") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siadepartServiceArea, data.GetDecimal("departServiceArea"));
        }

        if (data.GetString("departServiceRadius") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siadepartServiceRadius, data.GetDecimal("departServiceRadius"));
        }

        if (data.GetString("isNorthArea") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaisNorthArea, data.GetBool("isNorthArea"));
        }

        if (data.GetString("moSecondLevelDistance") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siamoSecondLevelDistance, data.GetDecimal("moSecondLevelDistance"));
        }

        if (data.GetString("elvovexId") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siasmpId, data.GetBool("elvovexId"));
        }

        if (data.GetString("separateDepart") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siaseparateDepart, data.GetBool("separateDepart"));
        }

        if (data.GetString("brigadeCountPerShift") != null)
        {
            depart.SetAttribute(FRMO_mo_depart.siabrigadeCountPerShift, data.GetInt("brigadeCountPerShift"));
        }

        // IsNullOrEmpty screens out a missing or blank value before GetDateTime is called. A
        // parsed DateTime.MinValue is then treated as no date. In neither case is the liquidation
        // date written, so only a real date reaches the entity.
        if (!data.IsNullOrEmpty("liquidationDate"))
        {
            DateTime liquidationDate = DateTime.MinValue;
            liquidationDate = data.GetDateTime("liquidationDate");

            if (liquidationDate != DateTime.MinValue)
            {
                depart.SetAttribute(FRMO_mo_depart.sialiquidationDate, liquidationDate);
            }
        }

        // Each entry first adds a new profile child and only then resolves its code. When
        // GetBaseObjectPrimaryKeyById returns null, the child stays in the collection with no
        // reference set. The Count test only matters for an empty list, which the foreach would
        // skip anyway.
        if (data.GetList("healthCareProfile").Count != 0)
        {
            foreach (DataObject hcp in data.GetList("healthCareProfile"))
            {
                FRMO_healthCareProfile FhealthCareProfile = (FRMO_healthCareProfile)depart.FrmoHealthCareProfiles.AddNewChild();

                int hcpCode = hcp.GetInt("code");
                // The string names the coded type to search and hcpCode is the code taken from the
                // input. A non-null key is wrapped by the same type's GetInstance(key, null) and
                // stored on the child.
                var bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BO2NF8PT7N", hcpCode);

                if (bofid != null)
                {
                    FhealthCareProfile.EhrRusBo2nf8pt7n = EHR_RUS_BO2NF8PT7N.GetInstance(bofid, null);
                }
            }
        }

        // Care forms follow the same add-then-resolve pattern: every input entry produces a child,
        // and the reference is set only when its code resolves.
        if (data.GetList("healthCareForm").Count != 0)
        {
            foreach (DataObject hcf in data.GetList("healthCareForm"))
            {
                FRMO_healthCareForm FhealthCareForm = (FRMO_healthCareForm)depart.FrmoHealthCareForms.AddNewChild();

                int hcfCode = hcf.GetInt("code");
                var bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_PRK470", hcfCode);

                if (bofid != null)
                {
                    FhealthCareForm.EhrRusPrk470 = EHR_RUS_PRK470.GetInstance(bofid, null);
                }
            }
        }

        // Care conditions use the same pattern, with the code read by GetInt, so a code missing
        // from an entry reaches the lookup as whatever GetInt returns for it.
        if (data.GetList("healthCareConditions").Count != 0)
        {
            foreach (DataObject hcc in data.GetList("healthCareConditions"))
            {
                FRMO_healthCareConditions FhealthCareConditions = (FRMO_healthCareConditions)depart.FrmoHealthCareConditionss.AddNewChild();

                int hccCode = hcc.GetInt("code");
                var bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_C42001", hccCode);

                if (bofid != null)
                {
                    FhealthCareConditions.EhrRusC42001 = EHR_RUS_C42001.GetInstance(bofid, null);
                }
            }
        }

        // Each service entry adds a service child, and its code resolves into the services
        // reference only when a key is found.
        if (data.GetList("services").Count != 0)
        {
            foreach (DataObject service in data.GetList("services"))
            {
                FRMO_service Fservice = (FRMO_service)depart.FrmoServices.AddNewChild();

                int serviceCode = service.GetInt("code");
                var bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_B3VF35HG9R", serviceCode);

                if (bofid != null)
                {
                    Fservice.services = EHR_RUS_B3VF35HG9R.GetInstance(bofid, null);
                }
            }
        }

        // Each service locality child gets its id as a string and its own address object. If
        // localityAddress is still null, the address is created through the entity's Apartment by
        // type name and linked back to the locality. Fill_mobileDepartAddress then fills it from
        // the nested localityAddress object.
        if (data.GetList("serviceLocality").Count != 0)
        {
            foreach (DataObject servloc in data.GetList("serviceLocality"))
            {
                FRMO_serviceLocality Fservloc = (FRMO_serviceLocality)depart.FrmoServiceLocalitys.AddNewChild();
                Fservloc.SetAttribute(FRMO_serviceLocality.siaserviceLocalityId, servloc.GetString("serviceLocalityId"));

                if (Fservloc.localityAddress == null)
                {
                    Fservloc.localityAddress = (FRMO_mobileDepartAddress)Fservloc.Apartment.GetInstance("AKUZ.FRMO_mobileDepartAddress", true);
                    Fservloc.localityAddress.FrmoServiceLocality = Fservloc;
                }

                Fill_mobileDepartAddress(servloc.GetDataObject("localityAddress"), Fservloc.localityAddress);
            }
        }

        // The phones list holds plain values rather than objects. Each entry's Value is written as
        // the phone attribute of a new phone child.
        if (data.GetList("phones").Count != 0)
        {
            foreach (DataObject oPhone in data.GetList("phones"))
            {
                FRMO_phone Fphone = (FRMO_phone)depart.phones.AddNewChild();
                Fphone.SetAttribute(FRMO_phone.siaphone, oPhone.Value);
            }
        }

        // Single references such as the department kind are guarded by Count on the nested object
        // rather than a null test, so the object itself must be present. An empty object skips the
        // lookup and leaves departKindId untouched. The lookup key here is the nested id, not a
        // code.
        if (data.GetDataObject("departKindId").Count != 0)
        {
            int departKindId_id = data.GetDataObject("departKindId").GetInt("id");
            int? bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_OOVP672A8N", departKindId_id);

            if (bofid != null)
            {
                depart.departKindId = EHR_RUS_OOVP672A8N.GetInstance(bofid, null);
            }
        }

        // The department type is resolved the same way from departTypeId.id; an unresolved id
        // leaves departTypeId as it was.
        if (data.GetDataObject("departTypeId").Count != 0)
        {
            int departTypeId_id = data.GetDataObject("departTypeId").GetInt("id");
            int? bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_VB3OR9TT02", departTypeId_id);

            if (bofid != null)
            {
                depart.departTypeId = EHR_RUS_VB3OR9TT02.GetInstance(bofid, null);
            }
        }

        // Each building row gets buildingId and buildingName as strings, and its attached-patient,
        // served-patient and visits-per-shift counts only where the keys have values. Then each
        // entry of its floors list becomes one floor child, filled by Fill_floors. The floors list
        // is iterated without a null test.
        if (data.GetList("departBuildings").Count != 0)
        {
            foreach (DataObject departBuilding in data.GetList("departBuildings"))
            {
                FRMO_departBuildings FdepartBuilding = (FRMO_departBuildings)depart.FrmoDepartBuildingss.AddNewChild();
                FdepartBuilding.SetAttribute(FRMO_departBuildings.siabuildingId, departBuilding.GetString("buildingId"));
                FdepartBuilding.SetAttribute(FRMO_departBuildings.siabuildingName, departBuilding.GetString("buildingName"));
                if (departBuilding.GetString("patientAttached") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientAttached, departBuilding.GetInt("patientAttached"));
                }

                if (departBuilding.GetString("patientAttachedAged") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientAttachedAged, departBuilding.GetInt("patientAttachedAged"));
                }

                if (departBuilding.GetString("childAttached") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siachildAttached, departBuilding.GetInt("childAttached"));
                }

                if (departBuilding.GetString("patientAttachedWomen") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientAttachedWomen, departBuilding.GetInt("patientAttachedWomen"));
                }

                if (departBuilding.GetString("patientServiceAged") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientServiceAged, departBuilding.GetInt("patientServiceAged"));
                }

                if (departBuilding.GetString("patientService") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientService, departBuilding.GetInt("patientService"));
                }

                if (departBuilding.GetString("patientServiceWomen") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientServiceWomen, departBuilding.GetInt("patientServiceWomen"));
                }

                if (departBuilding.GetString("patientServiceChild") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientServiceChild, departBuilding.GetInt("patientServiceChild"));
                }

                if (departBuilding.GetString("patientServiceAged") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siapatientServiceAged, departBuilding.GetInt("patientServiceAged"));
                }

                if (departBuilding.GetString("visitPerShift") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siavisitPerShift, departBuilding.GetInt("visitPerShift"));
                }

                if (departBuilding.GetString("visitPerShiftChild") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siavisitPerShiftChild, departBuilding.GetInt("visitPerShiftChild"));
                }

                if (departBuilding.GetString("visitPerShiftWomen") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siavisitPerShiftWomen, departBuilding.GetInt("visitPerShiftWomen"));
                }

                if (departBuilding.GetString("visitPerShiftAged") != null)
                {
                    FdepartBuilding.SetAttribute(FRMO_departBuildings.siavisitPerShiftAged, departBuilding.GetInt("visitPerShiftAged"));
                }

                foreach (DataObject departFloor in departBuilding.GetList("floors"))
                {
                    FRMO_floor floor = (FRMO_floor)FdepartBuilding.FrmoFloors.AddNewChild();
                    Fill_floors(departFloor, floor);
                }
            }
        }

        // The departReg block further down is skipped once departReg has been set up here.
        if (data.GetDataObject("departReg") != null)
        {
            // departReg is created only when the entity has none. An existing one is reused: its
            // attributes are overwritten where the input has them, and new rooms are appended to
            // its rooms collection.
            if (depart.departReg == null)
            {
                depart.departReg = (FRMO_departReg)depart.Apartment.GetInstance("AKUZ.FRMO_departReg", true);
                depart.departReg.FrmoMoDepart = depart;
            }

            if (data.GetDataObject("departReg") != null)
            {
                if (data.GetDataObject("departReg").GetString("isCreatedOrReplacedPMSP") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siaisCreatedOrReplacedPMSP, data.GetDataObject("departReg").GetBool("isCreatedOrReplacedPMSP"));
                }

                if (data.GetDataObject("departReg").GetString("visitorsCount") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siavisitorsCount, data.GetDataObject("departReg").GetInt("visitorsCount"));
                }

                if (data.GetDataObject("departReg").GetString("isHomeVisitChild") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siaisHomeVisitChild, data.GetDataObject("departReg").GetBool("isHomeVisitChild"));
                }

                if (data.GetDataObject("departReg").GetString("isHomeVisit") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siavisitHome, data.GetDataObject("departReg").GetBool("isHomeVisit"));
                }
            }

            // Each room in the room list gets its oid, then profile and service children filled by
            // Fill_healthCareProfile and Fill_services, then a subdivision reference and its
            // buildings.
            foreach (DataObject departReg in data.GetDataObject("departReg").GetList("room"))
            {
                FRMO_room room = (FRMO_room)depart.departReg.rooms.AddNewChild();
                room.SetAttribute(FRMO_room.siaOID, departReg.GetString("oid"));

                foreach (DataObject hcp in departReg.GetList("healthCareProfile"))
                {
                    FRMO_healthCareProfile Fhcp = (FRMO_healthCareProfile)room.FrmoHealthCareProfiles.AddNewChild();
                    Fill_healthCareProfile(hcp, Fhcp);
                }

                foreach (DataObject service in departReg.GetList("services"))
                {
                    FRMO_service Fservice = (FRMO_service)room.FrmoServices.AddNewChild();
                    Fill_services(service, Fservice);
                }

                // The subdivision reference is resolved only while it is unset. The input's
                // subdivisionId.id is looked up, and a lookup without a value leaves the reference
                // null.
                if (room.subdivisionId == null)
                {
                    int bid = departReg.GetDataObject("subdivisionId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_KG386", bid);

                    if (bop.HasValue)
                    {
                        room.subdivisionId = EHR_RUS_KG386.GetInstance(bop, null);
                    }
                }

                // For every building entry, a fetch path from depart through its organisation to
                // that organisation's buildings, including their id attribute, is added and Fetch
                // runs. This loads FrmoMo.FrmoBuildings before the scan below reads it. The path
                // is added and the fetch repeated once per entry.
                foreach (DataObject building in departReg.GetList("buildings"))
                {
                    depart.FetchAttributes.Add(new Path(
                                FRMO_mo_depart.sipFrmoMo,
                                FRMO_mo.sicFrmoBuildings,
                                FRMO_building.siaid));
                    depart.Fetch(false);

                    bool isFoundBuilding = false;

                    // Matching is a linear scan that compares each organisation building's
                    // id.Value with the input id string and stops at the first equal one. Take
                    // organisation buildings "3" and "7" and input entries "7" and "9". Entry "7"
                    // links the existing building to the room, while "9" matches nothing and falls
                    // through to creation.
                    foreach (FRMO_building departBuilding in depart.FrmoMo.FrmoBuildings)
                    {
                        if (departBuilding.id.Value == building.GetString("id"))
                        {
                            room.FrmoBuildings.AddChild(departBuilding);
                            isFoundBuilding = true;
                            break;
                        }
                    }

                    // A building that was not found is created as a new child of the room. It is
                    // also added to the organisation's collection with FrmoMo pointing back, so
                    // later scans in this call iterate it too. Those scans can come from other
                    // rooms, subdivisions, labs or ambulance units. Fill_building fills it from
                    // the input entry.
                    if (!isFoundBuilding)
                    {
                        FRMO_building Fbuilding = (FRMO_building)room.FrmoBuildings.AddNewChild();
                        depart.FrmoMo.FrmoBuildings.AddChild(Fbuilding);
                        Fbuilding.FrmoMo = depart.FrmoMo;

                        Fill_building(building, Fbuilding);
                    }
                }
            }
        }

        // departHospital is created or reused exactly as departReg is. Its ambulance flag, home
        // bed count and home building name are written only when the input has them.
        if (data.GetDataObject("departHospital") != null)
        {
            if (depart.departHospital == null)
            {
                depart.departHospital = (FRMO_departHospital)depart.Apartment.GetInstance("AKUZ.FRMO_departHospital", true);
                depart.departHospital.FrmoMoDepart = depart;
            }

            if (data.GetDataObject("departHospital") != null)
            {
                if (data.GetDataObject("departHospital").GetString("ambulance") != null)
                {
                    depart.departHospital.SetAttribute(FRMO_departHospital.siaambulance, data.GetDataObject("departHospital").GetBool("ambulance"));
                }

                if (data.GetDataObject("departHospital").GetString("homeBedCount") != null)
                {
                    depart.departHospital.SetAttribute(FRMO_departHospital.siahomeBedCount, data.GetDataObject("departHospital").GetInt("homeBedCount"));
                }

                if (data.GetDataObject("departHospital").GetString("homeBuildingName") != null)
                {
                    depart.departHospital.SetAttribute(FRMO_departHospital.siahomeBuildingName, data.GetDataObject("departHospital").GetString("homeBuildingName"));
                }
            }

            // hospitalModeId is read without a null test, so a departHospital object must carry
            // it. Its code sets hospitalModeId only when the lookup returns a key.
            int hospitalModeId_code = data.GetDataObject("departHospital").GetDataObject("hospitalModeId").GetInt("code");
            int? bofidCl = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_CL261DD4SE", hospitalModeId_code);

            if (bofidCl != null)
            {
                depart.departHospital.hospitalModeId = EHR_RUS_CL261DD4SE.GetInstance(bofidCl, null);
            }

            // Each hospital subdivision copies oid and subdivisionName and applies the same
            // liquidation-date screen as the department. It then adds profile and service children
            // through the shared helpers.
            foreach (DataObject hs in data.GetDataObject("departHospital").GetList("hospitalSubdivision"))
            {
                FRMO_hospitalSubdivision hospitalSubdivision = (FRMO_hospitalSubdivision)depart.departHospital.hospitalSubdivisions.AddNewChild();
                hospitalSubdivision.SetAttribute(FRMO_hospitalSubdivision.siaOID, hs.GetString("oid"));
                hospitalSubdivision.SetAttribute(FRMO_hospitalSubdivision.siasubdivisionName, hs.GetString("subdivisionName"));

                if (!hs.IsNullOrEmpty("liquidationDate"))
                {
                    DateTime liquidationDate = DateTime.MinValue;
                    liquidationDate = hs.GetDateTime("liquidationDate");

                    if (liquidationDate != DateTime.MinValue)
                    {
                        hospitalSubdivision.SetAttribute(FRMO_hospitalSubdivision.sialiquidationDate, liquidationDate);
                    }
                }

                foreach (DataObject hcp2 in hs.GetList("healthCareProfile"))
                {
                    FRMO_healthCareProfile FhealthCareProfile = (FRMO_healthCareProfile)hospitalSubdivision.FrmoHealthCareProfiles.AddNewChild();
                    Fill_healthCareProfile(hcp2, FhealthCareProfile);
                }

                foreach (DataObject service2 in hs.GetList("services"))
                {
                    FRMO_service Fservice = (FRMO_service)hospitalSubdivision.FrmoServices.AddNewChild();
                    Fill_services(service2, Fservice);
                }

                // As for rooms, the subdivision reference is filled only while unset, and the
                // nested subdivisionId object must be present for the id read to succeed.
                if (hospitalSubdivision.subdivisionId == null)
                {
                    int bid = hs.GetDataObject("subdivisionId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_KG386", bid);

                    if (bop != null)
                    {
                        hospitalSubdivision.subdivisionId = EHR_RUS_KG386.GetInstance(bop, null);
                    }
                }

                // Subdivision buildings are matched against the organisation's collection and
                // created when missing, just as for rooms. Buildings created for earlier rooms in
                // this call are therefore found here as well.
                foreach (DataObject building in hs.GetList("buildings"))
                {
                    depart.FetchAttributes.Add(new Path(
                                FRMO_mo_depart.sipFrmoMo,
                                FRMO_mo.sicFrmoBuildings));
                    depart.Fetch(false);

                    bool isFoundBuilding = false;

                    foreach (FRMO_building departBuilding in depart.FrmoMo.FrmoBuildings)
                    {
                        if (departBuilding.id.Value == building.GetString("id"))
                        {
                            hospitalSubdivision.FrmoBuildings.AddChild(departBuilding);
                            isFoundBuilding = true;
                            break;
                        }
                    }

                    if (!isFoundBuilding)
                    {
                        FRMO_building Fbuilding = (FRMO_building)hospitalSubdivision.FrmoBuildings.AddNewChild();
                        depart.FrmoMo.FrmoBuildings.AddChild(Fbuilding);
                        Fbuilding.FrmoMo = depart.FrmoMo;

                        Fill_building(building, Fbuilding);
                    }
                }

                // Each bed row adds a child and copies bedCount when it has a value. The bed
                // profile reference is then resolved from up to two sources, in a fixed order.
                foreach (DataObject bedProfile in hs.GetList("hospitalSubdivisionBeds"))
                {
                    FRMO_hospitalSubdivisionBed FbedProfile = (FRMO_hospitalSubdivisionBed)hospitalSubdivision.hospitalSubdivisionBeds.AddNewChild();

                    if (bedProfile.GetString("bedCount") != null)
                    {
                        FbedProfile.SetAttribute(FRMO_hospitalSubdivisionBed.siabedCount, bedProfile.GetInt("bedCount"));
                    }

                    // The first source is bedProfileId.id, read as a string and parsed with
                    // Convert.ToInt32. A non-numeric id throws FormatException; an absent object
                    // or id skips this source.
                    if (bedProfile.GetDataObject("bedProfileId") != null && bedProfile.GetDataObject("bedProfileId").GetString("id") != null)
                    {
                        int bedId = Convert.ToInt32(bedProfile.GetDataObject("bedProfileId").GetString("id"));
                        int? bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_FNJC2AVCAP", bedId);

                        if (bofid != null)
                        {
                            FbedProfile.id = EHR_RUS_FNJC2AVCAP.GetInstance(bofid, null);
                        }
                    }

                    // The second source is the row's own id, and when it is non-empty it runs
                    // after the first. A key it finds replaces the earlier reference. With
                    // bedProfileId.id "5" and id 8, the reference ends up for 8 when 8 resolves.
                    // If 8 does not resolve, the reference for 5 stays.
                    if (!bedProfile.IsNullOrEmpty("id"))
                    {
                        int id = bedProfile.GetInt("id");
                        int? bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_FNJC2AVCAP", id);
                        if (bofid != null)
                        {
                            FbedProfile.id = EHR_RUS_FNJC2AVCAP.GetInstance(bofid, null);
                        }
                    }
                }
            }
        }

        // The block above always sets depart.departReg when departReg is present, so this block
        // never runs and rooms are not added a second time under depart.departReg.rooms.
        if (data.GetDataObject("departReg") != null && depart.departReg == null)
        {
            if (depart.departReg == null)
            {
                depart.departReg = (FRMO_departReg)depart.Apartment.GetInstance("AKUZ.FRMO_departReg", true);
                depart.departReg.FrmoMoDepart = depart;
            }

            if (data.GetDataObject("departReg") != null)
            {
                if (data.GetDataObject("departReg").GetString("isCreatedOrReplacedPMSP") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siaisCreatedOrReplacedPMSP, data.GetDataObject("departReg").GetBool("isCreatedOrReplacedPMSP"));
                }

                depart.departReg.SetAttribute(FRMO_departReg.siavisitorsCount, Convert.ToInt32(data.GetDataObject("departReg").GetString("visitorsCount")));

                if (data.GetDataObject("departReg").GetString("isHomeVisitChild") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siaisHomeVisitChild, data.GetDataObject("departReg").GetBool("isHomeVisitChild"));
                }

                if (data.GetDataObject("departReg").GetString("isHomeVisit") != null)
                {
                    depart.departReg.SetAttribute(FRMO_departReg.siavisitHome, data.GetDataObject("departReg").GetBool("isHomeVisit"));
                }
            }

            foreach (DataObject departReg in data.GetDataObject("departReg").GetList("room"))
            {
                FRMO_room room = (FRMO_room)depart.departReg.rooms.AddNewChild();
                room.SetAttribute(FRMO_room.siaOID, departReg.GetString("oid"));
                foreach (DataObject hcp in departReg.GetList("healthCareProfile"))
                {
                    FRMO_healthCareProfile Fhcp = (FRMO_healthCareProfile)room.FrmoHealthCareProfiles.AddNewChild();
                    Fill_healthCareProfile(hcp, Fhcp);
                }

                foreach (DataObject service in departReg.GetList("services"))
                {
                    FRMO_service Fservice = (FRMO_service)room.FrmoServices.AddNewChild();
                    Fill_services(service, Fservice);
                }

                if (room.subdivisionId == null)
                {
                    int bid = departReg.GetDataObject("subdivisionId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_KG386", bid);
                    if (bop.HasValue)
                    {
                        room.subdivisionId = EHR_RUS_KG386.GetInstance(bop, null);
                    }
                }

                foreach (DataObject building in departReg.GetList("buildings"))
                {
                    depart.FetchAttributes.Add(new Path(
                                FRMO_mo_depart.sipFrmoMo,
                                FRMO_mo.sicFrmoBuildings));
                    depart.Fetch(false);

                    bool isFoundBuilding = false;

                    foreach (FRMO_building departBuilding in depart.FrmoMo.FrmoBuildings)
                    {
                        if (departBuilding.id.Value == building.GetString("id"))
                        {
                            room.FrmoBuildings.AddChild(departBuilding);
                            isFoundBuilding = true;
                            break;
                        }
                    }

                    if (!isFoundBuilding)
                    {
                        FRMO_building Fbuilding = (FRMO_building)room.FrmoBuildings.AddNewChild();
                        depart.FrmoMo.FrmoBuildings.AddChild(Fbuilding);
                        Fbuilding.FrmoMo = depart.FrmoMo;

                        Fill_building(building, Fbuilding);
                    }
                }
            }
        }

        // Each lab row gets labOid as a string, optional room and exam counts, and profile and
        // service children through the shared helpers. It also gets a room type reference and its
        // buildings.
        if (data.GetList("departLabs").Count != 0)
        {
            foreach (DataObject labs in data.GetList("departLabs"))
            {
                FRMO_departLab Flab = (FRMO_departLab)depart.departLabs.AddNewChild();
                Flab.SetAttribute(FRMO_departLab.sialabOid, labs.GetString("labOid"));
                if (labs.GetString("roomCount") != null)
                {
                    Flab.SetAttribute(FRMO_departLab.siaroomCount, labs.GetInt("roomCount"));
                }

                if (labs.GetString("examPerShift") != null)
                {
                    Flab.SetAttribute(FRMO_departLab.siaexamPerShift, labs.GetInt("examPerShift"));
                }

                foreach (DataObject hcp in labs.GetList("healthCareProfile"))
                {
                    FRMO_healthCareProfile Fhcp = (FRMO_healthCareProfile)Flab.FrmoHealthCareProfiles.AddNewChild();
                    Fill_healthCareProfile(hcp, Fhcp);
                }

                foreach (DataObject service in labs.GetList("services"))
                {
                    FRMO_service Fservice = (FRMO_service)Flab.FrmoServices.AddNewChild();
                    Fill_services(service, Fservice);
                }

                if (Flab.roomTypeId == null)
                {
                    // roomTypeId must be present on every lab row, because its id is read without
                    // a null test whenever the lab's room type is still unset.
                    int bid = labs.GetDataObject("roomTypeId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_MPD46", bid);
                    if (bop != null)
                    {
                        Flab.roomTypeId = EHR_RUS_MPD46.GetInstance(bop, null);
                    }
                }

                // Lab buildings go through the same fetch, scan and create steps as room
                // buildings, so one input building id shared by a room and a lab ends up as a
                // single organisation building.
                foreach (DataObject building in labs.GetList("buildings"))
                {
                    depart.FetchAttributes.Add(new Path(
                                FRMO_mo_depart.sipFrmoMo,
                                FRMO_mo.sicFrmoBuildings));

                    depart.Fetch(false);

                    bool isFoundBuilding = false;

                    foreach (FRMO_building departBuilding in depart.FrmoMo.FrmoBuildings)
                    {
                        if (departBuilding.id.Value == building.GetString("id"))
                        {
                            Flab.FrmoBuildings.AddChild(departBuilding);
                            isFoundBuilding = true;
                            break;
                        }
                    }

                    if (!isFoundBuilding)
                    {
                        FRMO_building Fbuilding = (FRMO_building)Flab.FrmoBuildings.AddNewChild();
                        depart.FrmoMo.FrmoBuildings.AddChild(Fbuilding);
                        Fbuilding.FrmoMo = depart.FrmoMo;

                        Fill_building(building, Fbuilding);
                    }
                }
            }
        }

        // Unlike the other lists, this one is guarded by a null test rather than Count; an empty
        // list simply skips the loop.
        if (data.GetList("departAmbulances") != null)
        {
            foreach (DataObject ambulances in data.GetList("departAmbulances"))
            {
                FRMO_departAmbulance FdepartAmbulance = (FRMO_departAmbulance)depart.departAmbulances.AddNewChild();
                // The ambulance unit's id is copied as a string, and its brigade, car and
                // departures-per-shift counts are written only when present.
                FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siaid, ambulances.GetString("id"));

                if (ambulances.GetString("brigadeCount") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siabrigadeCount, ambulances.GetInt("brigadeCount"));
                }

                if (ambulances.GetString("brigadeCountSingle") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siabrigadeCountSingle, ambulances.GetInt("brigadeCountSingle"));
                }

                if (ambulances.GetString("carCount") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siacarCount, ambulances.GetInt("carCount"));
                }

                if (ambulances.GetString("departurePerShift") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siadeparturePerShift, ambulances.GetInt("departurePerShift"));
                }

                if (ambulances.GetString("departurePerShiftOms") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siadeparturePerShiftOms, ambulances.GetInt("departurePerShiftOms"));
                }

                if (ambulances.GetString("departurePerShiftBudget") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siadeparturePerShiftBudget, ambulances.GetInt("departurePerShiftBudget"));
                }

                if (ambulances.GetString("departurePerShiftExtra") != null)
                {
                    FdepartAmbulance.SetAttribute(FRMO_departAmbulance.siadeparturePerShiftExtra, ambulances.GetInt("departurePerShiftExtra"));
                }

                if (FdepartAmbulance.brigadeProfileId == null)
                {
                    // brigadeProfileId is required. Its id is read as a string and parsed with
                    // Convert.ToInt32, so a non-numeric id throws FormatException, while a null
                    // string converts to 0 and 0 is what gets looked up.
                    int b_p = Convert.ToInt32(ambulances.GetDataObject("brigadeProfileId").GetString("id"));
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_FI6VBUTJKU", b_p);

                    if (bop != null)
                    {
                        FdepartAmbulance.brigadeProfileId = EHR_RUS_FI6VBUTJKU.GetInstance(bop, null);
                    }
                }

                // brigadeSpecId is optional: the nested object is tested for null before its id is
                // read and resolved.
                if (ambulances.GetDataObject("brigadeSpecId") != null && FdepartAmbulance.brigadeSpecId == null)
                {
                    int b_s = ambulances.GetDataObject("brigadeSpecId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_RQT6A5B5H3", b_s);
                    if (bop != null)
                    {
                        FdepartAmbulance.brigadeSpecId = EHR_RUS_RQT6A5B5H3.GetInstance(bop, null);
                    }
                }

                // brigadeTypeId has no null test, so every ambulance unit must carry it for its id
                // to be read.
                if (FdepartAmbulance.brigadeTypeId == null)
                {
                    int b_t = ambulances.GetDataObject("brigadeTypeId").GetInt("id");
                    int? bop = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_AIGKAMVSOU", b_t);

                    if (bop != null)
                    {
                        FdepartAmbulance.brigadeTypeId = EHR_RUS_AIGKAMVSOU.GetInstance(bop, null);
                    }
                }

                // Buildings of an ambulance unit are matched and created the same way as for
                // rooms, and newly created ones also join the organisation's collection.
                foreach (DataObject bui in ambulances.GetList("buildings"))
                {
                    depart.FetchAttributes.Add(new Path(
                                FRMO_mo_depart.sipFrmoMo,
                                FRMO_mo.sicFrmoBuildings));

                    depart.Fetch(false);

                    bool isFoundBuilding = false;

                    foreach (FRMO_building departBuilding in depart.FrmoMo.FrmoBuildings)
                    {
                        if (departBuilding.id.Value == bui.GetString("id"))
                        {
                            FdepartAmbulance.FrmoBuildings.AddChild(departBuilding);
                            isFoundBuilding = true;
                            break;
                        }
                    }

                    if (!isFoundBuilding)
                    {
                        FRMO_building Fbuilding = (FRMO_building)FdepartAmbulance.FrmoBuildings.AddNewChild();
                        depart.FrmoMo.FrmoBuildings.AddChild(Fbuilding);
                        Fbuilding.FrmoMo = depart.FrmoMo;

                        Fill_building(bui, Fbuilding);
                    }
                }
            }
        }

        if (data.GetList("brigadeCar").Count != 0)
        {
            foreach (DataObject brigadeCars in data.GetList("brigadeCar"))
            {
                // Each car copies id, VIN, mark, model, codeNavigation and ownerOrg as strings
                // with no presence checks. Each of releaseDate (read with GetInt), useDate
                // (GetDateTime), mileage (GetDecimal) and the navigation flag is written only when
                // present.
                FRMO_brigadeCar FbrigadeCars = (FRMO_brigadeCar)depart.FrmoBrigadeCars.AddNewChild();
                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaid, brigadeCars.GetString("id"));
                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaVIN, brigadeCars.GetString("VIN"));
                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siacarMark, brigadeCars.GetString("carMark"));
                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siacarMark, brigadeCars.GetString("carMark"));
                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siacarModel, brigadeCars.GetString("carModel"));

                if (brigadeCars.GetString("releaseDate") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siareleaseDate, brigadeCars.GetInt("releaseDate"));
                }

                if (brigadeCars.GetString("useDate") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siauseDate, brigadeCars.GetDateTime("useDate"));
                }

                if (brigadeCars.GetString("mileage") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siamileage, brigadeCars.GetDecimal("mileage"));
                }

                if (brigadeCars.GetString("isNavigation") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaisNavigation, brigadeCars.GetBool("isNavigation"));
                }

                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siacodeNavigation, brigadeCars.GetString("codeNavigation"));

                foreach (DataObject cbc in brigadeCars.GetList("equipment"))
                {
                    FbrigadeCars.equipment.Value = 1;
                    switch (cbc.Value.ToString())
                    {
                        case "Электрокардиограф":
                            FbrigadeCars.equipment.Value += 1;
                            break;
                        case "Дефибрилятор":
                            FbrigadeCars.equipment.Value += 1;
                            break;
                        case "Монитор транспортный":
                            FbrigadeCars.equipment.Value += 1;
                            break;
                        case "Оборудование для дистанционной передачи ЭКГ":
                            FbrigadeCars.equipment.Value += 1;
                            break;
                    }
                }

                // The patient-transport and paramedic flags follow the usual optional pattern:
                // read with GetBool only when GetString finds a value.
                if (brigadeCars.GetString("isForPacient") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaisForPacient, brigadeCars.GetBool("isForPacient"));
                }

                if (brigadeCars.GetString("isParamedic") != null)
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaisParamedic, brigadeCars.GetBool("isParamedic"));
                }

                FbrigadeCars.SetAttribute(FRMO_brigadeCar.siaownerOrg, brigadeCars.GetString("ownerOrg"));

                // rightToUse is guarded by Contains instead of the GetString null test used for
                // the other optional fields. When Contains passes, the string is written as
                // GetString returns it.
                if (brigadeCars.Contains("rightToUse"))
                {
                    FbrigadeCars.SetAttribute(FRMO_brigadeCar.siarightToUse, brigadeCars.GetString("rightToUse"));
                }
            }
        }

        if (data.GetList("marks").Count != 0)
        {
            // Each mark entry adds a mark child and resolves its code the same way as the other
            // coded lists. A code that does not resolve leaves a child with no marks reference.
            foreach (DataObject oMark in data.GetList("marks"))
            {
                FRMO_mo_mark Fmark = (FRMO_mo_mark)depart.marks.AddNewChild();

                int Mcode = oMark.GetInt("code");
                int? bofid = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BCVQU912P4", Mcode);

                if (bofid != null)
                {
                    Fmark.marks = EHR_RUS_BCVQU912P4.GetInstance(bofid, null);
                }
            }
        }
    }
}
