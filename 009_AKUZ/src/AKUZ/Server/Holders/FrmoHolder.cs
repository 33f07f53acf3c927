/*
 * Loads an FRMO_mo record and its child records, sends them to a remote service, and marks or
 * unmarks child records for deletion, all driven by the process name. Prepare first finds the
 * LPU_MAIN by the OID of its linked EHR_RUS_MDR308. It then finds or creates the FRMO_mo with the
 * same OID and branches to the matching case. The Send methods follow one rule on ObjectStatus:
 * status 1 is POSTed and takes back the returned id, 2 is PUT, 3 is DELETEd, 5 is skipped, and 4
 * is stored once a request succeeds. Results pass between steps through the shared ProcessOutput
 * under "success", "errorMessage" and "successMessage", and later steps read these to decide
 * whether to go on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using Path = PriteTra.Expression.Path;
using Hl7.Fhir.Rest;
using NHapi.Model.V25.Datatype;
using RestSharp;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Tools;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
        private RestClient restClient;

        /// <summary>
        /// Adds ObjectDescriptionHolder's key to the references that the base holder declares, so
        /// this holder lists that component among the ones it depends on.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> references = base.GetReferences();

            references.Add(ObjectDescriptionHolder.Key);

            return references;
        }

        /// <summary>
        /// Appends the five process names that Prepare switches on to the base list. Each key is
        /// created with a null second argument.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();

            // These strings must match the case labels in Prepare exactly, because Prepare
            // dispatches on process.Name by string comparison. A registered name with no matching
            // case still runs the lookups at the top of Prepare and then does nothing.
            result.Add(new ProcessKey("FrmoLoad", null));
            result.Add(new ProcessKey("SendChangesFRMO", null));
            result.Add(new ProcessKey("MarkToDelete", null));
            result.Add(new ProcessKey("SendRecord", null));
            result.Add(new ProcessKey("DownloadFolder", null));

            return result;
        }

        /// <summary>
        /// Runs the lookups of the LPU_MAIN and FRMO_mo before branching, so they happen for every
        /// process name. Even MarkToDelete and SendRecord, which only work on process.Object,
        /// therefore fail with an exception when no LPU_MAIN matches the OID.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // process.Object is used only by the MarkToDelete and SendRecord branches. The cast
            // throws if the object is non-null but not a BaseObject.
            var obj = (BaseObject)process.Object;
            // The "lpu" parameter is used when it is an LPU_MAIN. A missing parameter, or one of
            // another type, falls back to LocalConfiguration.LpuMain.
            var lpu = process.GetParameterValue("lpu") as LPU_MAIN ?? LocalConfiguration.LpuMain;
            // This OID is the key shared by LPU_MAIN and FRMO_mo. Both queries below and a newly
            // created FRMO_mo instance are keyed by it.
            var oid = lpu.GetAttributeAsString(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));

            var query = new Query("AKUZ.LPU_MAIN", new Criterion(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid), new ConstOperand(oid)));
            // Top = 2 caps the read, but only the first row is used. If two LPU_MAIN rows share
            // the OID, the order of the query result decides which one is kept.
            query.Top = 2;
            QueryResult qr = query.Run();
            // With no match, the whole process stops with a client-facing error before any FRMO
            // data is read or changed.
            if (qr.Count == 0)
            {
                throw new ClientInformationException($"Не найден LPU_MAIN с oid {oid}.", "Ошибка выполнения операции");
            }
            else
            {
                // The queried instance replaces the parameter or the configured LPU_MAIN, so the
                // rest of Prepare works on the object this query returned.
                lpu = (LPU_MAIN)qr[0];
            }

            // Looks for an FRMO_mo that already has this OID. Only the LpuMain path is requested
            // here; branches that need more data set FetchAttributes and call Fetch themselves.
            var query2 = new Query("AKUZ.FRMO_mo", new Criterion(FRMO_mo.siaoid, new ConstOperand(oid)));
            query2.ReturnAttributes.Add(new Path(FRMO_mo.sipLpuMain));
            query2.Top = 1;
            qr = query2.Run();
            // True when no FRMO_mo exists yet for this OID.
            bool parametr2 = qr.Count == 0;

            // With no stored FRMO_mo, a new instance keyed by the OID is taken from the LPU_MAIN's
            // Apartment; otherwise the queried object is used.
            FRMO_mo frmoMo = parametr2 ? (FRMO_mo)(((BaseObject)lpu).Apartment.GetInstance("AKUZ.FRMO_mo", oid)) : (FRMO_mo)qr[0];
            
            if (lpu != null)
            {
                switch (process.Name)
                {
                    case "FrmoLoad":
                        {
                            // A missing FRMO_mo is flagged as new, linked to the LPU_MAIN and
                            // given status 2. That status is the one SendChangesFRMO tests before
                            // calling SendDataMo, so a loaded record is sent by the next change
                            // upload.
                            if (parametr2)
                            {
                                ((BaseObject)frmoMo).SetIsNewFlag();
                                frmoMo.LpuMain = lpu;
                                frmoMo.ObjectStatus.Value = 2;
                            }
                            else
                            {
                                ((BaseObject)frmoMo).Delete();
                                frmoMo = (FRMO_mo)new Apartment().GetInstance("AKUZ.FRMO_mo", oid);
                                ((BaseObject)frmoMo).SetIsNewFlag();
                                frmoMo.LpuMain = lpu;
                                frmoMo.ObjectStatus.Value = 2;
                            }
                            // GettingMoData fills the organization itself and reports failure by
                            // setting errorMessage. That entry is the only thing checked before
                            // the child collections are loaded and the record is saved.
                            GettingMoData(processOutput, frmoMo);

                            if (processOutput["errorMessage"] == null)
                            {
                                // Fills each child collection in turn. errorMessage is not checked
                                // again between these calls, so the record is saved even if one of
                                // them sets it.
                                GettingterritorialDepartData(frmoMo, processOutput);
                                GettingBuildingData(frmoMo, processOutput);
                                GettingTpggData(frmoMo, processOutput);
                                GettingDepartData(frmoMo, processOutput);
                                GettingServicesInfoData(frmoMo, processOutput);
                                GettingAirAmbulanceData(frmoMo, processOutput);
                                GettingMoEquipmentData(frmoMo, processOutput);
                                GettingMobileDepartData(frmoMo, processOutput);
                                GettinghouseGroundData(frmoMo, processOutput);
                                GettingSitesData(frmoMo, processOutput);
                                GettingStaffData(frmoMo, processOutput);
                                GettingLicencesData(frmoMo, processOutput);
                                GettingTelemedicineData(frmoMo, processOutput);
                                GettingEoDepartData(frmoMo, processOutput);

                                // Fetches the organization with the FetchFRMO_mo attribute set
                                // before the save below.
                                frmoMo.FetchAttributes = FetchFRMO_mo();
                                frmoMo.Fetch();

                                // Saves through a SaveProcess inside a separate BLANK_PROCESS that
                                // carries the miss_object_status parameter, rather than through
                                // frmoMo.Save() as the DownloadFolder branch does.
                                var process2 = new Process("BLANK_PROCESS");
                                process2.SetParameterValue("miss_object_status", "miss_object_status");
                                process2.Add(SaveProcess.Create(frmoMo));
                                process2.Run();

                                // Writes a change history record with code 3 for a completed load;
                                // SendChangesFRMO writes code 1 for its records.
                                FRMO_CHANGE_HISTORY.CreateRecord(frmoMo.oid.Value, "AKUZ.FRMO_mo", 3);

                                processOutput["successMessage"] = new Process(
                                    "GenerateMessageBoxOnClient",
                                    new ClientMessageBoxInfo()
                                    {
                                        Caption = "",
                                        Text = "Данные успешно загружены",
                                        Icon = MessageBoxIcon.Information,
                                        Buttons = MessageBoxButtons.OK
                                    });

                                // Returns on success. The break below is reached only when
                                // GettingMoData set errorMessage, and on that path nothing is
                                // saved and no history record is written.
                                return;
                            }
                            break;
                        }

                    // Writes the change history record with code 1 before anything is sent, so it
                    // is stored even if every send fails.
                    case "SendChangesFRMO":
                        FRMO_CHANGE_HISTORY.CreateRecord(frmoMo.oid.Value, "AKUZ.FRMO_mo", 1);
                        // Fetches the organization with the FetchMoChilds attribute set before the
                        // organization and its children are sent.
                        frmoMo.FetchAttributes = FetchMoChilds();
                        frmoMo.Fetch();
                        // Sends the organization itself only in status 2. SendAllChild is called
                        // whatever that status is, and it also receives the process.
                        if (frmoMo.ObjectStatus.Value == 2)
                        {
                            SendDataMo(frmoMo, processOutput);
                        }
                        SendAllChild(frmoMo, processOutput, process);
                        // Shows the success box only if no send wrote errorMessage. Otherwise the
                        // error entry set by the failing step is what the client gets back.
                        if (processOutput["errorMessage"] == null)
                        {
                            processOutput["successMessage"] = new Process(
                                "GenerateMessageBoxOnClient",
                                new ClientMessageBoxInfo()
                                {
                                    Caption = "Выгрузка изменений Организация",
                                    Text = "Изменения успешно отправлены",
                                    Icon = MessageBoxIcon.Information,
                                    Buttons = MessageBoxButtons.OK
                                });
                        }
                        // Status 3 is checked after the child sends, so an organization marked for
                        // deletion still has its children sent before DeletingMoData runs.
                        if (frmoMo.ObjectStatus.Value == 3)
                        {
                            DeletingMoData(frmoMo, processOutput);
                        }
                        break;

                    case "MarkToDelete":
                        // Fetches only the status attribute. The path comes from FRMO_mo_depart
                        // but is used for every child type tested below.
                        obj.FetchAttributes.Add(FRMO_mo_depart.sichObjectStatus);
                        obj.Fetch(false);
                        // This default text is replaced only when a record in status 3 is
                        // unmarked.
                        var message = "Выбранные записи помечены на удаление";
                        // Toggles the status: 3 becomes 2, and any other value except 1 becomes 3.
                        // Example: a record in status 2, 4 or 5 moves to 3, and a record in status
                        // 3 moves back to 2. A record in status 1, which the send methods POST as
                        // new, keeps its status, yet the "marked" message is still shown.
                        if (obj is FRMO_mo_depart temp && temp.ObjectStatus.Value!= 1)
                        {
                            // Unmarking always gives status 2, whatever the status was before
                            // marking. Example: a sent record goes 4 to 3 to 2 after two toggles,
                            // so the next send PUTs it again.
                            if (temp.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp.ObjectStatus.Value = 2;
                            }
                            else
                                temp.ObjectStatus.Value = 3;
                        }
                        // Applies the same toggle to FRMO_building. An object whose type is not
                        // tested in this chain is saved unchanged and still gets the "marked"
                        // message.
                        if (obj is FRMO_building temp1 && temp1.ObjectStatus.Value != 1)
                        {
                            if (temp1.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp1.ObjectStatus.Value = 2;
                            }
                            else
                                temp1.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_territorialDepart temp2 && temp2.ObjectStatus.Value != 1)
                        {
                            if (temp2.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp2.ObjectStatus.Value = 2;
                            }
                            else
                                temp2.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_airAmbulance temp3 && temp3.ObjectStatus.Value != 1)
                        {
                            if (temp3.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp3.ObjectStatus.Value = 2;
                            }
                            else
                                temp3.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_mo_equipment temp4 && temp4.ObjectStatus.Value != 1)
                        {
                            if (temp4.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp4.ObjectStatus.Value = 2;
                            }
                            else
                                temp4.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_mobileDeparts temp5 && temp5.ObjectStatus.Value != 1)
                        {
                            if (temp5.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp5.ObjectStatus.Value = 2;
                            }
                            else
                                temp5.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_mo_house_ground temp6 && temp6.ObjectStatus.Value != 1)
                        {
                            if (temp6.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp6.ObjectStatus.Value = 2;
                            }
                            else
                                temp6.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_sites temp7 && temp7.ObjectStatus.Value != 1)
                        {
                            if (temp7.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp7.ObjectStatus.Value = 2;
                            }
                            else
                                temp7.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_mo_staff temp8 && temp8.ObjectStatus.Value != 1)
                        {
                            if (temp8.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp8.ObjectStatus.Value = 2;
                            }
                            else
                                temp8.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_servicesInfo temp9 && temp9.ObjectStatus.Value != 1)
                        {
                            if (temp9.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp9.ObjectStatus.Value = 2;
                            }
                            else
                                temp9.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_telemedicine temp10 && temp10.ObjectStatus.Value != 1)
                        {
                            if (temp10.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp10.ObjectStatus.Value = 2;
                            }
                            else
                                temp10.ObjectStatus.Value = 3;
                        }
                        if (obj is FRMO_eo_depart temp11 && temp11.ObjectStatus.Value != 1)
                        {
                            if (temp11.ObjectStatus.Value == 3)
                            {
                                message = "С выбранных записей снята метка на удаление";
                                temp11.ObjectStatus.Value = 2;
                            }
                            else
                                temp11.ObjectStatus.Value = 3;
                        }
                        // Saves obj even when no branch changed its status.
                        obj.Save();
                        processOutput["successMessage"] =
                            new Process(
                                 "GenerateMessageBoxOnClient",
                                 new ClientMessageBoxInfo()
                                 {
                                     Caption = "Пометить на удаление",
                                     Text = message,
                                     Icon = MessageBoxIcon.Information,
                                     Buttons = MessageBoxButtons.OK
                                 });
                        break;

                    // Passes the single process.Object to the sender for its type, and an object
                    // of any other type is ignored. Unlike SendChangesFRMO, this branch writes no
                    // change history record.
                    case "SendRecord":
                        switch (obj)
                        {
                            case FRMO_mo record:
                                SendMo(record, processOutput);
                                break;
                            case FRMO_mo_depart record:
                                SendDepart(record, processOutput);
                                break;
                            case FRMO_building record:
                                SendBuildind(record, processOutput);
                                break;
                            case FRMO_territorialDepart record:
                                SendTerritorialDepart(record, processOutput);
                                break;
                            case FRMO_airAmbulance record:
                                SendAirAmbulance(record, processOutput);
                                break;
                            case FRMO_mo_equipment record:
                                SendEquipment(record, processOutput);
                                break;
                            case FRMO_servicesInfo record:
                                SendServices(record, processOutput);
                                break; 
                            case FRMO_mobileDeparts record:
                                SendMobileDepart(record, processOutput);
                                break;
                            case FRMO_mo_house_ground record:
                                SendHouseGround(record, processOutput);
                                break;
                            case FRMO_sites record:
                                SendSites(record, processOutput);
                                break;
                            case FRMO_mo_staff record:
                                SendStaff(record, processOutput);
                                break;
                            case FRMO_telemedicine record:
                                SendTelemedicine(record, processOutput);
                                break;
                            case FRMO_eo_depart record:
                                SendEoDepart(record, processOutput);
                                break;
                            
                        }
                        break;

                    // Reloads only the child collection that matches the entity of the list form
                    // the process was started from.
                    case "DownloadFolder":
                        if (frmoMo != null)
                        {
                            frmoMo.FetchAttributes = FetchMoChilds();
                            frmoMo.Fetch();
                            // Reads the entity name from the context object of the
                            // ListFormParametersParamName parameter. If that parameter is missing
                            // or of another type, the `as` gives null and reading Entity throws.
                            var classType = ((EntityContextProcessObject)(process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters)).Entity;

                            // Each case empties the matching collection before calling its Getting
                            // method, so reloaded records replace the existing ones rather than
                            // being added beside them. An entity name that is not listed leaves
                            // the collections as fetched.
                            switch (classType)
                            {
                                case "AKUZ.FRMO_territorialDepart":
                                    frmoMo.FrmoTerritorialDeparts.RemoveAll();
                                    GettingterritorialDepartData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_building":
                                    frmoMo.FrmoBuildings.RemoveAll();
                                    GettingBuildingData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_mo_depart":
                                    frmoMo.FrmoMoDeparts.RemoveAll();
                                    GettingDepartData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_airAmbulance":
                                    frmoMo.FrmoAirAmbulances.RemoveAll();
                                    GettingAirAmbulanceData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_mo_equipment":
                                    frmoMo.FrmoMoEquipments.RemoveAll();
                                    GettingMoEquipmentData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_servicesInfo":
                                    frmoMo.FrmoServicesInfos.RemoveAll();
                                    GettingServicesInfoData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_mobileDeparts":
                                    frmoMo.FrmoMobileDepartss.RemoveAll();
                                    GettingMobileDepartData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_mo_house_ground":
                                    frmoMo.FrmoMoHouseGrounds.RemoveAll();
                                    GettinghouseGroundData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_sites":
                                    frmoMo.FrmoSitess.RemoveAll();
                                    GettingSitesData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_mo_staff":
                                    frmoMo.FrmoMoStaffs.RemoveAll();
                                    GettingStaffData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_telemedicine":
                                    frmoMo.FrmoTelemedicines.RemoveAll();
                                    GettingTelemedicineData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_eo_depart":
                                    frmoMo.FrmoEoDeparts.RemoveAll();
                                    GettingEoDepartData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_licenses":
                                    frmoMo.FrmoLicensess.RemoveAll();
                                    GettingLicencesData(frmoMo, processOutput);
                                    break;
                                case "AKUZ.FRMO_tpgg":
                                    frmoMo.FrmoTpggs.RemoveAll();
                                    GettingTpggData(frmoMo, processOutput);
                                    break;
                            }
                            // Saves and sets the confirmation box only when IsModified(true)
                            // reports a change. Otherwise nothing is saved and no message entry is
                            // set.
                            if (frmoMo.IsModified(true))
                            {
                                frmoMo.Save();
                                processOutput["errorMessage"] =
                                    new Process(
                                        "GenerateMessageBoxOnClient",
                                        new ClientMessageBoxInfo()
                                        {
                                            Caption = string.Empty,
                                            Text = "Данные успешно загружены",
                                            Icon = MessageBoxIcon.Information,
                                            Buttons = MessageBoxButtons.OK
                                        });
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sends one FRMO_airAmbulance, using the "airAmbulance" resource and airAmbulanceId as its
        /// key. The steps are: fetch the record, remember the current success entry, issue the
        /// request for its status, and then mark status 4 and save through SaveAndSendParameter if
        /// a new success entry appeared.
        /// </summary>
        private void SendAirAmbulance(FRMO_airAmbulance record, ProcessOutput processOutput)
        {
            // Fetches the attributes before the status is tested and the JSON is built, so both
            // work on loaded values.
            record.FetchAttributes = FetchAirAmbulance();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            // Status 5 skips the record entirely. Status 4 issues no request, so nothing in this
            // method replaces the success entry and the record is not saved again.
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // POST creates the remote record, and the value CreateRequest returns becomes
                    // airAmbulanceId. The current id is passed in before it is overwritten.
                    record.airAmbulanceId.Value = CreateRequest(record, "airAmbulance", processOutput, record.airAmbulanceId.Value, RestSharp.Method.Post, CreateJsonAirAmbulance(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    // PUT updates the remote record with the id already stored; its return value
                    // is not kept.
                    CreateRequest(record, "airAmbulance", processOutput, record.airAmbulanceId.Value, RestSharp.Method.Put, CreateJsonAirAmbulance(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    // Sends DELETE with no body. The stored status stays 3 because the return
                    // below skips the status-4 step.
                    CreateRequest(record, "airAmbulance", processOutput, record.airAmbulanceId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                // Success is read from the shared processOutput, so only a "success" entry written
                // by this call marks the record as sent; a deleted record is not saved again.
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_territorialDepart to the "territorialDepart" resource, keyed by
        /// moTerritorialDepartId, with the same status rules as SendAirAmbulance.
        /// </summary>
        private void SendTerritorialDepart(FRMO_territorialDepart record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchTerritorialDepart();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, the id field is overwritten with the value CreateRequest
                    // returns for the POST.
                    record.moTerritorialDepartId.Value = CreateRequest(record, "territorialDepart", processOutput, record.moTerritorialDepartId.Value, RestSharp.Method.Post, CreateJsonTerritorialDepart(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "territorialDepart", processOutput, record.moTerritorialDepartId.Value, RestSharp.Method.Put, CreateJsonTerritorialDepart(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "territorialDepart", processOutput, record.moTerritorialDepartId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                // Compares references rather than testing for null, because several records can
                // share one ProcessOutput. Example: if an earlier record succeeded and this
                // request fails, "success" still holds the earlier entry; the reference is
                // unchanged, so this record keeps its status.
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_servicesInfo to the "servicesInfo" resource, keyed by guid, with the same
        /// status rules as the other child senders.
        /// </summary>
        private void SendServices(FRMO_servicesInfo record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchServicesInfo();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, the guid field is replaced by the value CreateRequest returns,
                    // so later PUT and DELETE calls use that value.
                    record.guid.Value = CreateRequest(record, "servicesInfo", processOutput, record.guid.Value, RestSharp.Method.Post, CreateJsonServicesInfo(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "servicesInfo", processOutput, record.guid.Value, RestSharp.Method.Put, CreateJsonServicesInfo(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "servicesInfo", processOutput, record.guid.Value, RestSharp.Method.Delete, null);
                    return;
                }
                // Status 4 is set and saved only when this call's request succeeded; a deleted
                // record is not saved again.
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends the organization itself. Only status 2 makes a request, a PUT keyed by oid built
        /// from CreateJsonMo; no POST or DELETE is made, and status 5 is not tested separately.
        /// </summary>
        private void SendMo(FRMO_mo record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchFRMO_mo();
            record.Fetch();
            if (record.ObjectStatus.Value == 2)
            {
                CreateRequest(record, "mo", processOutput, record.oid.Value, RestSharp.Method.Put, CreateJsonMo(record));
            }
            // Sets status 4 whenever processOutput holds any success entry, whether this call
            // wrote it or an earlier step did. With a status other than 2 no request is made here,
            // and the record is still marked when an entry is already present.
            if (processOutput["success"] != null)
            {
                record.ObjectStatus.Value = 4;
                SaveAndSendParameter(record);
            }
        }
        /// <summary>
        /// Sends one FRMO_mo_depart to the "depart" resource, keyed by OID, with the same status
        /// rules; CreateJsonDepart is always given false here.
        /// </summary>
        private void SendDepart(FRMO_mo_depart record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchDepart();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, the OID field is replaced by the value CreateRequest returns
                    // for the POST.
                    record.OID.Value = CreateRequest(record, "depart", processOutput, record.OID.Value, RestSharp.Method.Post, CreateJsonDepart(record, false));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "depart", processOutput, record.OID.Value, RestSharp.Method.Put, CreateJsonDepart(record, false));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "depart", processOutput, record.OID.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_building to the "building" resource, keyed by id, with the same status
        /// rules as the other child senders.
        /// </summary>
        private void SendBuildind(FRMO_building record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchBuildings();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, the id field takes the value returned by the POST, and later
                    // PUT or DELETE requests use it.
                    record.id.Value = CreateRequest(record, "building", processOutput, record.id.Value, RestSharp.Method.Post, CreateJsonBuilding(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "building", processOutput, record.id.Value, RestSharp.Method.Put, CreateJsonBuilding(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "building", processOutput, record.id.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_mobileDeparts to the "mobileDeparts" resource, keyed by mobileDepartId,
        /// with the same status rules as the other child senders.
        /// </summary>
        private void SendMobileDepart(FRMO_mobileDeparts record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchMobileDepart();
            record.Fetch();
            var previousSuccess = processOutput["success"];
                if (record.ObjectStatus.Value != 5)
                {
                    if (record.ObjectStatus.Value == 1)
                    {
                        // For status 1, mobileDepartId is overwritten with CreateRequest's return
                        // value.
                        record.mobileDepartId.Value = CreateRequest(record, "mobileDeparts", processOutput, record.mobileDepartId.Value, RestSharp.Method.Post, CreateJsonMobileDeparts(record));
                    }
                    else if (record.ObjectStatus.Value == 2)
                    {
                        CreateRequest(record, "mobileDeparts", processOutput, record.mobileDepartId.Value, RestSharp.Method.Put, CreateJsonMobileDeparts(record));
                    }
                    else if (record.ObjectStatus.Value == 3)
                    {
                        CreateRequest(record, "mobileDeparts", processOutput, record.mobileDepartId.Value, RestSharp.Method.Delete, null);
                        return;
                    }
                    // Marks status 4 only when this request produced a new success entry; a failed
                    // request leaves the status at 1 or 2, so the next send repeats it.
                    if (!ReferenceEquals(processOutput["success"], previousSuccess))
                    {
                        record.ObjectStatus.Value = 4;
                        SaveAndSendParameter(record);
                    }
                }
        }
        /// <summary>
        /// Sends one FRMO_mo_equipment to the "equipment" resource, keyed by equipmentId, with the
        /// same status rules as the other child senders.
        /// </summary>
        private void SendEquipment(FRMO_mo_equipment record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchEquipment();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, equipmentId is replaced by the id CreateRequest returns for
                    // the POST.
                    record.equipmentId.Value = CreateRequest(record, "equipment", processOutput, record.equipmentId.Value, RestSharp.Method.Post, CreateJsonEquipment(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "equipment", processOutput, record.equipmentId.Value, RestSharp.Method.Put, CreateJsonEquipment(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "equipment", processOutput, record.equipmentId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_mo_house_ground to the "houseGround" resource, keyed by houseGroundId,
        /// with the same status rules as the other child senders.
        /// </summary>
        private void SendHouseGround(FRMO_mo_house_ground record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchHouseGrounds();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, houseGroundId is replaced by the value CreateRequest returns
                    // for the POST.
                    record.houseGroundId.Value = CreateRequest(record, "houseGround", processOutput, record.houseGroundId.Value, RestSharp.Method.Post, CreateJsonHouseGround(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "houseGround", processOutput, record.houseGroundId.Value, RestSharp.Method.Put, CreateJsonHouseGround(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "houseGround", processOutput, record.houseGroundId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_sites to the "sites" resource, keyed by uSiteNameId, with the same status
        /// rules as the other child senders.
        /// </summary>
        private void SendSites(FRMO_sites record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchSites();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, uSiteNameId is replaced by the value CreateRequest returns for
                    // the POST.
                    record.uSiteNameId.Value = CreateRequest(record, "sites", processOutput, record.uSiteNameId.Value, RestSharp.Method.Post, CreateJsonSites(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "sites", processOutput, record.uSiteNameId.Value, RestSharp.Method.Put, CreateJsonSites(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "sites", processOutput, record.uSiteNameId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    SaveAndSendParameter(record);
                }
            }
        }
        /// <summary>
        /// Sends one FRMO_mo_staff to the "staff" resource, keyed by staffId, with the same status
        /// rules as the other child senders.
        /// </summary>
        private void SendStaff(FRMO_mo_staff record, ProcessOutput processOutput)
        {
            record.FetchAttributes = FetchStaff();
            record.Fetch();
            var previousSuccess = processOutput["success"];
            if (record.ObjectStatus.Value != 5)
            {
                if (record.ObjectStatus.Value == 1)
                {
                    // For status 1, staffId is replaced by the value CreateRequest returns for the
                    // POST.
                    record.staffId.Value = CreateRequest(record, "staff", processOutput, record.staffId.Value, RestSharp.Method.Post, CreateJsonStaff(record));
                }
                else if (record.ObjectStatus.Value == 2)
                {
                    CreateRequest(record, "staff", processOutput, record.staffId.Value, RestSharp.Method.Put, CreateJsonStaff(record));
                }
                else if (record.ObjectStatus.Value == 3)
                {
                    CreateRequest(record, "staff", processOutput, record.staffId.Value, RestSharp.Method.Delete, null);
                    return;
                }
                if (!ReferenceEquals(processOutput["success"], previousSuccess))
                {
                    record.ObjectStatus.Value = 4;
                    // Within this method, only this call stores the new status and an id assigned
                    // by a POST. When the request fails, neither is saved here.
                    SaveAndSendParameter(record);
                }
            }
        }
    }
}
