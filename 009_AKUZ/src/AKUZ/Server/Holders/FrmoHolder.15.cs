/*
 * Turns a department entity and all its nested collections into one JSON request body, and can
 * also turn a single building into JSON on its own. CreateJsonDepart walks the department from the
 * top down. It writes plain fields and flags, then id/name reference objects, then lists of
 * profiles, forms, conditions, services, localities, buildings with floors and rooms, registry
 * rooms, hospital subdivisions with beds, labs, ambulance brigades, cars and marks. Everything is
 * added to one DataObject tree, which is serialized once at the end. Every building entry, nested
 * or standalone, is filled by the two-argument CreateJsonBuilding overload, so building JSON has
 * the same shape wherever it appears. Neither method reads or writes class fields; each builds its
 * own DataObject per call.
 */
#region ?????????? using
using System;
using System.Security.Authentication;
using System.Web;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Exchange;
using PriteTra.Common.Fields;
using PriteTra.Connector.Connectors;
using PriteTra.Entities.Base;
using PriteTra.Entities.Service.Models;
using PriteTra.KafkaTools.KafkaExtensions;
using PriteTra.KafkaTools.Serializer;
using PriteTra.Trace.Core.Processing;
using PriteTra.WebApi;
using PriteTra.WebApi.Enums.HeaderAttribute;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Access;
using VCLib.Entities.Constants;
using VCLib.Entities.Enums;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Server.Core;
using VCLib.Tools;
using VCLib.WebApi;
using VCLib.WebApi.Constants;
using VCLib.Xml;
using VCLib.Exceptions;

#endregion ?????????? using

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// ????????????????? ?? ?????? ? ????? "?????????"
    /// </summary>
    public partial class FrmoHolder : HolderBase
    {
        #region ?????????? ??????

        /// <summary>
        /// Returns the department as a JSON string. Optional scalar fields are written only when
        /// IsNull is false, and reference objects only when they are not null. A missing value
        /// therefore drops its key instead of showing up as null. Other fields are written straight
        /// from .Value. Most collection keys are added only when the collection holds at least one
        /// item.
        /// </summary>
        private string CreateJsonDepart(FRMO_mo_depart depart, bool put = false)
        {
            // The root collects every part of the body. Each nested object and list below is
            // created from it, or from one of its children, through SetDataObject, SetList and
            // Add, so all of them end up in this single tree.
            var requestBody = DataObject.GetNewInstance("f");
            requestBody.SetString("departName", depart.departName.Value);
            requestBody.SetInt("medicalSubjectId", depart.medicalSubjectId.Value);
            // departStructure and admissionDepart are created without any condition, so both
            // nested objects are always present, each holding two string fields.
            var departStructure = requestBody.SetDataObject("departStructure");
            departStructure.SetString("level", depart.departStructure_level.Value);
            departStructure.SetString("headDepart", depart.departStructure_headDepart.Value);
            var admissionDepart = requestBody.SetDataObject("admissionDepart");
            admissionDepart.SetString("admissionDepartId", depart.admissionDepartId.Value);
            admissionDepart.SetString("admissionDepartName", depart.admissionDepartName.Value);


            // Unlike the other collection lists, this one is created before the count check. The
            // healthCareProfile key is therefore set on the body even when the department has no
            // profiles; the check only guards the loop.
            var healthCareProfileObj = requestBody.SetList("healthCareProfile");
            if (depart.FrmoHealthCareProfiles.Count > 0)
            {
                foreach (FRMO_healthCareProfile item in depart.FrmoHealthCareProfiles)
                {
                    // Each profile becomes an item with a numeric code and a name, both read from
                    // the same referenced entry (IdEHR and NameEHR). Forms, conditions, services
                    // and marks below use this same code/name shape.
                    var script1 = healthCareProfileObj.Add("x");
                    script1.SetInt("code", item.EhrRusBo2nf8pt7n.IdEHR.Value);
                    script1.SetString("name", item.EhrRusBo2nf8pt7n.NameEHR.Value);
                }
            }

            if (depart.FrmoHealthCareForms.Count > 0)
            {
                // Here the list is created inside the count check, so a department with no forms
                // leaves out healthCareForm entirely.
                var healthCareForm = requestBody.SetList("healthCareForm");


                foreach (FRMO_healthCareForm item in depart.FrmoHealthCareForms)
                {
                    var script1 = healthCareForm.Add("x");
                    script1.SetInt("code", item.EhrRusPrk470.IdEHR.Value);
                    script1.SetString("name", item.EhrRusPrk470.NameEHR.Value);
                }
            }

            if (depart.FrmoHealthCareConditionss.Count > 0)
            {
                // Conditions follow the forms pattern: the key appears only when at least one
                // condition exists, and each item is a code/name pair.
                var healthCareConditions = requestBody.SetList("healthCareConditions");
                foreach (FRMO_healthCareConditions item in depart.FrmoHealthCareConditionss)
                {
                    var cond = healthCareConditions.Add("x");
                    cond.SetInt("code", item.EhrRusC42001.IdEHR.Value);
                    cond.SetString("name", item.EhrRusC42001.NameEHR.Value);
                }
            }

            // The new-model, e-prescription, telemedicine, elvovexId and north-area flags are written
            // only when the department type id is not 6. For type 6 these keys are absent from the
            // body, not sent as false.
            if (depart.departTypeId == null || depart.departTypeId.IdEHR.Value != 6)
            {
                {
                    requestBody.SetBool("isNewModel", depart.isNewModel.Value);
                    requestBody.SetBool("isElectronicPrescription", depart.isElectronicPrescription.Value);
                    requestBody.SetBool("isTelemedicine", depart.isTelemedicine.Value);


                    requestBody.SetBool("elvovexId", depart.elvovexId.Value);
                    requestBody.SetBool("isNorthArea", depart.isNorthArea.Value);
                }
            }
            // isPlanned is written for every department, including type 6, unlike the flags in the
            // block above.
            requestBody.SetBool("isPlanned", depart.isPlanned.Value);
            // The five numeric fields below are optional. Each key appears only when its source
            // value is set, so a department with none of them produces no pcCount, ARMCount, area,
            // radius or distance keys. The counts are sent as integers and the three measurements
            // as decimals.
            if (!depart.pcCount.IsNull)
            {
                requestBody.SetInt("pcCount", depart.pcCount.Value);
            }

            if (!depart.ARMCount.IsNull)
            {
                requestBody.SetInt("ARMCount", depart.ARMCount.Value);
            }

            if (!depart.departServiceArea.IsNull)
            {
                requestBody.SetDecimal("departServiceArea", depart.departServiceArea.Value);
            }

            if (!depart.departServiceRadius.IsNull)
            {
                requestBody.SetDecimal("departServiceRadius", depart.departServiceRadius.Value);
            }

            if (!depart.moSecondLevelDistance.IsNull)
            {
                requestBody.SetDecimal("moSecondLevelDistance", depart.moSecondLevelDistance.Value);
            }
            if (depart.FrmoServices.Count > 0)
            {
                // Each service becomes a code/name pair from the referenced service entry. The
                // services key is left out when the department has none.
                var subdivSVO = requestBody.SetList("services");

                foreach (FRMO_service subd in depart.FrmoServices)
                {
                    var script1 = subdivSVO.Add("x");
                    script1.SetInt("code", subd.services.IdEHR.Value);
                    script1.SetString("name", subd.services.NameEHR.Value);
                }
            }

            if (depart.FrmoServiceLocalitys.Count > 0)
            {
                var subdivSVO = requestBody.SetList("serviceLocality");
                foreach (FRMO_serviceLocality subd in depart.FrmoServiceLocalitys)
                {
                    // Each locality item holds a string code plus a nested localityAddress object.
                    // That object contains the address GUID, an optional region id, and the
                    // longitude and latitude.
                    var timeComponent = subdivSVO.Add("x");
                    timeComponent.SetString("code", subd.serviceLocalityId.Value);
                    var service = timeComponent.SetDataObject("localityAddress");
                    service.SetString("GARguid", subd.localityAddress.GARguid.Value);
                    // The null check is made on regionId.IdEHR, not on regionId itself, so
                    // regionId must be non-null here or reading IdEHR throws. Only the numeric id
                    // may be missing; in that case the lower-case regionid key is left out.
                    if (!subd.localityAddress.regionId.IdEHR.IsNull) service.SetInt("regionid", subd.localityAddress.regionId.IdEHR.Value);
                    // The source fields longitude and latitude go out under different key names,
                    // localityLongitude and localityLatitude.
                    service.SetDecimal("localityLongitude", subd.localityAddress.longitude.Value);
                    service.SetDecimal("localityLatitude", subd.localityAddress.latitude.Value);
                }
            }


            // The kind and type references are each sent as an object with id and a name. The name
            // key differs per object (departKind, departType), and each object is skipped entirely
            // when its reference is null.
            if (depart.departKindId != null)
            {
                var departKindId = requestBody.SetDataObject("departKindId");
                departKindId.SetInt("id", depart.departKindId.IdEHR.Value);
                departKindId.SetString("departKind", depart.departKindId.NameEHR.Value);
            }

            // This is the same departTypeId tested for the type-6 rule above. A type-6 department
            // therefore still reports its type object even though its flags were left out.
            if (depart.departTypeId != null)
            {
                var departTypeId = requestBody.SetDataObject("departTypeId");
                departTypeId.SetInt("id", depart.departTypeId.IdEHR.Value);
                departTypeId.SetString("departType", depart.departTypeId.NameEHR.Value);
            }

            requestBody.SetBool("separateDepart", depart.separateDepart.Value);
            // brigadeCountPerShift is optional and omitted when null, while separateDepart just
            // above is always written.
            if (!depart.brigadeCountPerShift.IsNull)
                requestBody.SetInt("brigadeCountPerShift", depart.brigadeCountPerShift.Value);


            if (depart.FrmoDepartBuildingss.Count > 0)
            {
                // Each building entry has its name and id, plus up to twelve optional counts for
                // attachment, service and visits per shift. Each count is written only when set,
                // and every entry gets a floors list.
                var school = requestBody.SetList("departBuildings");
                foreach (FRMO_departBuildings edu in depart.FrmoDepartBuildingss)
                {
                    var eduWhat = school.Add("x");
                    eduWhat.SetString("buildingName", edu.buildingName.Value);
                    eduWhat.SetString("buildingId", edu.buildingId.Value);
                    if (!edu.patientAttached.IsNull) eduWhat.SetInt("patientAttached", edu.patientAttached.Value);
                    if (!edu.childAttached.IsNull) eduWhat.SetInt("childAttached", edu.childAttached.Value);
                    if (!edu.patientAttachedWomen.IsNull) eduWhat.SetInt("patientAttachedWomen", edu.patientAttachedWomen.Value);
                    if (!edu.patientAttachedAged.IsNull) eduWhat.SetInt("patientAttachedAged", edu.patientAttachedAged.Value);
                    if (!edu.patientService.IsNull) eduWhat.SetInt("patientService", edu.patientService.Value);
                    if (!edu.patientServiceWomen.IsNull) eduWhat.SetInt("patientServiceWomen", edu.patientServiceWomen.Value);
                    if (!edu.patientServiceChild.IsNull) eduWhat.SetInt("patientServiceChild", edu.patientServiceChild.Value);
                    if (!edu.patientServiceAged.IsNull) eduWhat.SetInt("patientServiceAged", edu.patientServiceAged.Value);
                    if (!edu.visitPerShift.IsNull) eduWhat.SetInt("visitPerShift", edu.visitPerShift.Value);
                    if (!edu.visitPerShiftChild.IsNull) eduWhat.SetInt("visitPerShiftChild", edu.visitPerShiftChild.Value);
                    if (!edu.visitPerShiftWomen.IsNull) eduWhat.SetInt("visitPerShiftWomen", edu.visitPerShiftWomen.Value);
                    if (!edu.visitPerShiftAged.IsNull) eduWhat.SetInt("visitPerShiftAged", edu.visitPerShiftAged.Value);

                    // The floors list is created for every building without a count check, so a
                    // building with no floors still gets the key.
                    var floors = eduWhat.SetList("floors");
                    foreach (FRMO_floor subd in edu.FrmoFloors)
                    {
                        var floor = floors.Add("x");
                        floor.SetString("floorId", subd.floorId.Value);
                        floor.SetString("floor", subd.floorName.Value);

                        // Each floor gets its own nested list of room items. A room carries its id
                        // and name, and its decimal area only when that value is set.
                        var locations = floor.SetList("floors");
                        foreach (FRMO_rooms obj in subd.FrmoRoomss)
                        {
                            var eddWhat = locations.Add("x");
                            eddWhat.SetString("roomId", obj.roomId.Value);
                            eddWhat.SetString("roomName", obj.roomName.Value);
                            if (!obj.roomArea.IsNull) eddWhat.SetDecimal("roomArea", obj.roomArea.Value);
                        }
                    }
                }
            }

            // The custom format writes the date, a literal T, the time to whole seconds, and then
            // zzz. zzz is the offset from UTC as a sign, hours, a colon and minutes, for example
            // +03:00. The cars' useDate and the subdivisions' liquidationDate use the same format.
            if (!depart.liquidationDate.IsNull)
                requestBody.SetString("liquidationDate", depart.liquidationDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            // departReg is an optional nested object. When it is present, the PMSP flag and both
            // home-visit flags are always written, and visitorsCount only when it is set.
            if (depart.departReg != null)
            {
                var departReg = requestBody.SetDataObject("departReg");

                departReg.SetBool("isCreatedOrReplacedPMSP", depart.departReg.isCreatedOrReplacedPMSP.Value);
                if (!depart.departReg.visitorsCount.IsNull)
                {
                    departReg.SetInt("visitorsCount", depart.departReg.visitorsCount.Value);
                }

                // The source field visitHome is sent under the key isHomeVisit.
                departReg.SetBool("isHomeVisit", depart.departReg.visitHome.Value);
                departReg.SetBool("isHomeVisitChild", depart.departReg.isHomeVisitChild.Value);

                if (depart.departReg.rooms.Count > 0)
                {
                    // Each registry room is identified by its OID. It can carry a profile list, a
                    // services list, a subdivision reference and a buildings list.
                    var rooms = departReg.SetList("room");
                    foreach (FRMO_room objectWrite in depart.departReg.rooms)
                    {
                        var roomObject = rooms.Add("x");
                        roomObject.SetString("oid", objectWrite.OID.Value);
                        // The profile and service lists here use the same code/name shape as at
                        // department level. Each is left out when the room has none, and the
                        // subdivision object is left out when its reference is null.
                        if (objectWrite.FrmoHealthCareProfiles.Count > 0)
                        {
                            var healthCareProfile = roomObject.SetList("healthCareProfile");
                            foreach (FRMO_healthCareProfile item in objectWrite.FrmoHealthCareProfiles)
                            {
                                var script1 = healthCareProfile.Add("x");
                                script1.SetInt("code", item.EhrRusBo2nf8pt7n.IdEHR.Value);
                                script1.SetString("name", item.EhrRusBo2nf8pt7n.NameEHR.Value);
                            }
                        }

                        if (objectWrite.FrmoServices.Count > 0)
                        {
                            var subdivSvo = roomObject.SetList("services");

                            foreach (FRMO_service subd in objectWrite.FrmoServices)
                            {
                                var script1 = subdivSvo.Add("x");
                                script1.SetInt("code", subd.services.IdEHR.Value);
                                script1.SetString("name", subd.services.NameEHR.Value);
                            }
                        }

                        if (objectWrite.subdivisionId != null)
                        {
                            var subdivisionId = roomObject.SetDataObject("subdivisionId");
                            subdivisionId.SetInt("id", objectWrite.subdivisionId.IdEHR.Value);
                            subdivisionId.SetString("name", objectWrite.subdivisionId.NameEHR.Value);
                        }

                        {
                            var eduBuilding = roomObject.SetList("buildings");
                            foreach (FRMO_building edu in objectWrite.FrmoBuildings)
                            {
                                var eduWhat = eduBuilding.Add("x");
                                // The list item just added is passed to the two-argument overload,
                                // which fills its building content in place.
                                CreateJsonBuilding(edu, eduWhat);
                            }
                        }
                    }
                }
            }

            if (depart.departHospital != null)
            {
                // departHospital is optional. Inside it, hospitalModeId is written as a bare
                // integer, not an id/name object. The ambulance flag and homeBuildingName are
                // always written, and homeBedCount only when set.
                var departРор = requestBody.SetDataObject("departHospital");

                if (depart.departHospital.hospitalModeId != null)
                {
                    departРор.SetInt("hospitalModeId",
                        depart.departHospital.hospitalModeId.IdEHR.Value);
                }

                departРор.SetBool("ambulance", depart.departHospital.ambulance.Value);
                if (!depart.departHospital.homeBedCount.IsNull)
                {
                    departРор.SetInt("homeBedCount", depart.departHospital.homeBedCount.Value);
                }

                departРор.SetString("homeBuildingName", depart.departHospital.homeBuildingName.Value);

                if (depart.departHospital.hospitalSubdivisions.Count > 0)
                {
                    // Each hospital subdivision item has the same profile, service, subdivision
                    // and building parts as a registry room. It also has its own name, an optional
                    // liquidation date in the same timestamp format, and a list of bed entries.
                    var hospitalSubdivisions = departРор.SetList("hospitalSubdivision");

                    foreach (FRMO_hospitalSubdivision objectWrite in depart.departHospital.hospitalSubdivisions)
                    {
                        var roomObject = hospitalSubdivisions.Add("h");
                        roomObject.SetString("oid", objectWrite.OID.Value);
                        roomObject.SetString("subdivisionName", objectWrite.subdivisionName.Value);

                        if (objectWrite.FrmoHealthCareProfiles.Count > 0)
                        {
                            var healthCareProfile = roomObject.SetList("healthCareProfile");
                            foreach (FRMO_healthCareProfile item in objectWrite.FrmoHealthCareProfiles)
                            {
                                var script1 = healthCareProfile.Add("x");
                                script1.SetInt("code", item.EhrRusBo2nf8pt7n.IdEHR.Value);
                                script1.SetString("name", item.EhrRusBo2nf8pt7n.NameEHR.Value);
                            }
                        }

                        if (objectWrite.FrmoServices.Count > 0)
                        {
                            var subdivSVO = roomObject.SetList("services");

                            foreach (FRMO_service subd in objectWrite.FrmoServices)
                            {
                                var script1 = subdivSVO.Add("x");
                                script1.SetInt("code", subd.services.IdEHR.Value);
                                script1.SetString("name", subd.services.NameEHR.Value);
                            }
                        }

                        if (objectWrite.subdivisionId != null)
                        {
                            var subdivisionId = roomObject.SetDataObject("subdivisionId");
                            subdivisionId.SetInt("id", objectWrite.subdivisionId.IdEHR.Value);
                            subdivisionId.SetString("name", objectWrite.subdivisionId.NameEHR.Value);
                        }

                        if (!objectWrite.liquidationDate.IsNull)
                            roomObject.SetString("liquidationDate",
                                objectWrite.liquidationDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

                        if (objectWrite.FrmoBuildings.Count > 0)
                        {
                            var eduBuilding = roomObject.SetList("buildings");
                            foreach (FRMO_building edu in objectWrite.FrmoBuildings)
                            {
                                var eduWhat = eduBuilding.Add("x");
                                CreateJsonBuilding(edu, eduWhat);
                            }
                        }

                        if (objectWrite.hospitalSubdivisionBeds.Count > 0)
                        {
                            var rr = roomObject.SetList("hospitalSubdivisionBeds");
                            foreach (FRMO_hospitalSubdivisionBed bed in objectWrite.hospitalSubdivisionBeds)
                            {
                                // A bed entry includes only the parts whose source is set.
                                // bedCount, for example, is written only when it is not null.
                                var dwwd = rr.Add("x");

                                if (bed.id != null)
                                {
                                    dwwd.SetInt("id", bed.id.IdEHR.Value);
                                }

                                if (bed.id != null)
                                {
                                    dwwd.SetDataObject("bedProfileId").SetInt("id", Convert.ToInt32(bed.id.IdEHR.Value));
                                }

                                if (!bed.bedCount.IsNull) dwwd.SetInt("bedCount", bed.bedCount.Value);
                            }
                        }
                    }
                }
            }

            if (depart.departLabs.Count > 0)
            {
                // Each lab item is identified by labOid. It can carry profiles, services, a room
                // type object, optional room and exam-per-shift counts, and a buildings list. Each
                // part is left out when empty or null.
                var departLabs = requestBody.SetList("departLabs");
                foreach (FRMO_departLab labObject in depart.departLabs)
                {
                    var roomObject = departLabs.Add("x");
                    roomObject.SetString("labOid", labObject.labOid.Value);

                    if (labObject.FrmoHealthCareProfiles.Count > 0)
                    {
                        var healthCareProfile = roomObject.SetList("healthCareProfile");
                        foreach (FRMO_healthCareProfile item in labObject.FrmoHealthCareProfiles)
                        {
                            var script1 = healthCareProfile.Add("x");
                            script1.SetInt("code", item.EhrRusBo2nf8pt7n.IdEHR.Value);
                            script1.SetString("name", item.EhrRusBo2nf8pt7n.NameEHR.Value);
                        }
                    }

                    if (labObject.FrmoServices.Count > 0)
                    {
                        var subdivSVO = roomObject.SetList("services");

                        foreach (FRMO_service subd in labObject.FrmoServices)
                        {
                            var script1 = subdivSVO.Add("x");
                            script1.SetInt("code", subd.services.IdEHR.Value);
                            script1.SetString("name", subd.services.NameEHR.Value);
                        }
                    }

                    if (labObject.roomTypeId != null)
                    {
                        var subdivisionId = roomObject.SetDataObject("roomTypeId");
                        subdivisionId.SetInt("id", labObject.roomTypeId.IdEHR.Value);
                        subdivisionId.SetString("subdivision", labObject.roomTypeId.NameEHR.Value);
                    }

                    if (!labObject.roomCount.IsNull) roomObject.SetInt("roomCount", labObject.roomCount.Value);

                    if (!labObject.examPerShift.IsNull) roomObject.SetInt("examPerShift", labObject.examPerShift.Value);

                    if (labObject.FrmoBuildings.Count > 0)
                    {
                        var eduBuilding = roomObject.SetList("buildings");
                        foreach (FRMO_building edu in labObject.FrmoBuildings)
                        {
                            var eduWhat = eduBuilding.Add("x");
                            CreateJsonBuilding(edu, eduWhat);
                        }
                    }
                }
            }

            if (depart.departAmbulances.Count > 0)
            {
                // Each brigade item always has its id, both brigade counts, the three
                // departure-per-shift strings and the brigade profile object. carCount and
                // departurePerShift appear only when set.
                var departAmbulances = requestBody.SetList("departAmbulances");
                foreach (FRMO_departAmbulance ambulance in depart.departAmbulances)
                {
                    var dwwd = departAmbulances.Add("x");
                    dwwd.SetString("id", ambulance.id.Value);
                    dwwd.SetInt("brigadeCount", ambulance.brigadeCount.Value);
                    dwwd.SetInt("brigadeCountSingle", ambulance.brigadeCountSingle.Value);
                    if (!ambulance.carCount.IsNull)
                    {
                        dwwd.SetInt("carCount", ambulance.carCount.Value);
                    }

                    if (!ambulance.departurePerShift.IsNull)
                    {
                        dwwd.SetInt("departurePerShift", ambulance.departurePerShift.Value);
                    }

                    dwwd.SetString("departurePerShiftOms", ambulance.departurePerShiftOms.Value);
                    dwwd.SetString("departurePerShiftBudget", ambulance.departurePerShiftBudget.Value);
                    dwwd.SetString("departurePerShiftExtra", ambulance.departurePerShiftExtra.Value);
                    // brigadeProfileId has no null check, unlike brigadeSpecId and brigadeTypeId
                    // below. Every ambulance must therefore have a profile reference, or reading
                    // its IdEHR throws.
                    var brigadeProfileId = dwwd.SetDataObject("brigadeProfileId");
                    brigadeProfileId.SetInt("id", ambulance.brigadeProfileId.IdEHR.Value);
                    brigadeProfileId.SetString("brigadeProfile", ambulance.brigadeProfileId.NameEHR.Value);

                    if (ambulance.brigadeSpecId != null)
                    {
                        var brigadeSpecId = dwwd.SetDataObject("brigadeSpecId");
                        brigadeSpecId.SetInt("id", ambulance.brigadeSpecId.IdEHR.Value);
                        brigadeSpecId.SetString("brigadeSpec", ambulance.brigadeSpecId.NameEHR.Value);
                    }

                    if (ambulance.brigadeTypeId != null)
                    {
                        var brigadeTypeId = dwwd.SetDataObject("brigadeTypeId");
                        brigadeTypeId.SetInt("id", ambulance.brigadeTypeId.IdEHR.Value);
                        brigadeTypeId.SetString("brigadeType", ambulance.brigadeTypeId.NameEHR.Value);
                    }

                    // The buildings list is set on every ambulance item, even one whose building
                    // collection is empty.
                    var departbrigadesBuilding = dwwd.SetList("buildings");
                    foreach (FRMO_building edu in ambulance.FrmoBuildings)
                    {
                        var eduWhat = departbrigadesBuilding.Add("x");
                        CreateJsonBuilding(edu, eduWhat);
                    }
                }
            }

            if (depart.FrmoBrigadeCars.Count > 0)
            {
                // Each car item always carries its id, VIN, make, model, mileage, navigation
                // fields, the patient and paramedic flags, and the owner. releaseDate is sent as
                // an integer and useDate as a formatted timestamp, each only when set.
                var brigadeCars = requestBody.SetList("brigadeCar");
                foreach (FRMO_brigadeCar car in depart.FrmoBrigadeCars)
                {
                    var dwwd = brigadeCars.Add("x");
                    dwwd.SetString("id", car.id.Value);
                    dwwd.SetString("VIN", car.VIN.Value);
                    dwwd.SetString("carMark", car.carMark.Value);
                    dwwd.SetString("carModel", car.carModel.Value);

                    if (!car.releaseDate.IsNull)
                    {
                        dwwd.SetInt("releaseDate", car.releaseDate.Value);
                    }

                    if (!car.useDate.IsNull)
                    {
                        dwwd.SetString("useDate", car.useDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                    }

                    // Mileage is sent as the string from ToString on its value, not as a JSON
                    // number.
                    dwwd.SetString("mileage", car.mileage.Value.ToString());
                    dwwd.SetBool("isNavigation", car.isNavigation.Value);
                    dwwd.SetString("codeNavigation", car.codeNavigation.Value);
                    dwwd.SetBool("isForPacient", car.isForPacient.Value);
                    dwwd.SetBool("isParamedic", car.isParamedic.Value);
                    dwwd.SetString("ownerOrg", car.ownerOrg.Value);
                }
            }

            if (depart.marks.Count > 0)
            {
                // Marks are code/name pairs taken from each mark's referenced entry, and are added
                // only when the department has at least one.
                var marks = requestBody.SetList("marks");

                foreach (FRMO_mo_mark js in depart.marks)
                {
                    var script1 = marks.Add("x");
                    script1.SetInt("code", js.marks.IdEHR.Value);
                    script1.SetString("name", js.marks.NameEHR.Value);
                }
            }

            // Nothing is serialized before this point. The whole tree built above becomes one JSON
            // string here, and that string is returned as is.
            return requestBody.SerializeToJson(false);
        }


        /// <summary>
        /// Serializes a single building on its own. A new root object is filled by the same
        /// two-argument overload used for nested building items and then serialized, so standalone
        /// building JSON matches the building entries inside a department body.
        /// </summary>
        private string CreateJsonBuilding(FRMO_building building)
        {
            var json = DataObject.GetNewInstance("requestBody");

            CreateJsonBuilding(building, json);
            return json.SerializeToJson(false);
        }
        #endregion ?????????? ??????
    }
}
