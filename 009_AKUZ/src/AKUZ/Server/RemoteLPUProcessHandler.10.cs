/*
 * Builds a data object describing one medical organisation found by its code in the shared
 * settings holder: names, chiefs, tax codes, holidays with transfers, structured and string
 * address, and every branch with its own address and attributes. An MD5 hash of the finished XML
 * is then added to it. GetLpus walks all settings entries, calls GetLpuBranches with a freshly
 * built request for each, and merges only the successful answers into one list. Failures come back
 * as error data objects rather than exceptions, so callers tell them apart by the object name.
 */
using System;
using System.Collections.Generic;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.Server;
using VCLib.SDProcessing;

using PELVETEC.Processes;
using AKUZ.Entities;
using EHR.Entities;

using AKUZ.Server;
using AKUZ.Server.Services;
using AKUZ.Server.EirMetaHolders;

namespace AKUZ.Server
{
    internal partial class RemoteLPUProcessHandler : BaseHandler
    {

        /// <summary>
        /// Поиск филиалов указанной МО
        /// </summary>
        static DataObject GetLpuBranches(DataObject processObject)
        {
            // An empty or missing code returns an error object at once, before any holder is
            // touched.
            string lpuCode = processObject.GetString("lpu_code");
            if (string.IsNullOrEmpty(lpuCode))
            {
                return MsgService.GetErrorDataObject("Не указан Код МО");
            }

            // The null-conditional calls make a missing holder, an unknown code and settings
            // without an LpuMain all end in the same "not found" error below.
            LPU_SETTINGS ls = _lpuSettingsHolder.Get<LpuSettingsHolder>()?.GetValue(lpuCode);
            LPU_MAIN lpu = ls?.LpuMain;

            if (lpu == null)
            {
                return MsgService.GetErrorDataObject($"Не найдена МО с указанным кодом: {lpuCode}");
            }

            // These attributes are registered before Fetch so that the KPP, INN and OGRN values
            // read further down are loaded.
            lpu.FetchAttributes.Add(LPU_MAIN.siaKppCode);
            lpu.FetchAttributes.Add(LPU_MAIN.siaInnCode);
            lpu.FetchAttributes.Add(LPU_MAIN.siaOGRNCode);

            lpu.Fetch();

            // Holiday data is keyed by the organisation's ID; when it comes back null, no
            // "holidays" list is written at all.
            WorkerHolidayHolder.LpuHoliday lpuHoliday = _workerHolidayHolder.Get<WorkerHolidayHolder>().GetValue(lpu.LpuID.Value, true);

            DataObject result = DataObject.GetNewInstance("LpuBranches");
            result.SetString("Code", lpuCode);
            // Null text fields become empty strings, so every key is always present in the output.
            result.SetString("Name", lpu.Name.IsNull ? string.Empty : lpu.Name.Value);
            result.SetString("MOCode", lpu.LpuCode.IsNull ? string.Empty : lpu.LpuCode.Value);
            result.SetString("ChiefAccountant", lpu.ChiefAccountant.IsNull ? string.Empty : lpu.ChiefAccountant.Value);
            result.SetString("ChiefDoctor", lpu.ChiefDoctor.IsNull ? string.Empty : lpu.ChiefDoctor.Value);

            result.SetString("kpp", lpu.KppCode.IsNull ? string.Empty : lpu.KppCode.Value);
            result.SetString("inn", lpu.InnCode.IsNull ? string.Empty : lpu.InnCode.Value);
            result.SetString("ogrn", lpu.OGRNCode.IsNull ? string.Empty : lpu.OGRNCode.Value);

            if (lpuHoliday != null)
            {
                // The list is created whenever holiday data exists, so a null Holidays collection
                // still yields an empty "holidays" list.
                DataObjectList holidaysList = result.SetList("holidays");
                if (lpuHoliday.Holidays!=null)
                foreach (WorkerHolidayHolder.DateInterval di in lpuHoliday.Holidays)
                {
                    // An interval already ended before the configured current time is kept only if
                    // some transfer date is at or after that time. The check scans all of the
                    // organisation's transfers, not just ones inside this interval. Example: a
                    // holiday that ended yesterday with one transfer dated tomorrow is kept; if
                    // every transfer is in the past, it is skipped.
                    if (di.End < LocalConfiguration.GetDateTime())
                    {
                        bool noNewTransfer = true;
                        foreach (KeyValuePair<DateTime, DateTime> kv in lpuHoliday.Transfers)
                        {
                            if (kv.Key >= LocalConfiguration.GetDateTime())
                            {
                                noNewTransfer = false;
                                break;
                            }

                        }
                        if (noNewTransfer) continue;
                    }
                    DataObject h = holidaysList.Add("holiday");
                    h.SetDateTime("begin", di.Begin);
                    h.SetDateTime("end", di.End);
                    // Every emitted holiday carries the full transfer set: the key is the working
                    // day moved to, the value the holiday it replaces.
                    DataObjectList transferList = h.SetList("transfers");
                    foreach (KeyValuePair<DateTime, DateTime> kv in lpuHoliday.Transfers)
                    {
                        DataObject transfer = transferList.Add("transfer");
                        transfer.SetDateTime("transfer", kv.Key);
                        transfer.SetDateTime("holiday", kv.Value);
                    }
                }
            }

            // The structured address is written only when an address entity exists; the rajon and
            // district codes additionally need their parent city or street.
            if (lpu.Address != null)
            {
                DataObject addressObj = result.SetDataObject("AddressObject");
                if (lpu.Address.City != null)
                {
                    if (lpu.Address.City.Rajon != null)
                    {
                        addressObj.SetString("rajon_code", lpu.Address.City.Rajon.Code.Value);
                    }
                    addressObj.SetString("city_code", lpu.Address.City.Code.Value);
                }
                if (lpu.Address.Street != null)
                {
                    if (lpu.Address.Street.District != null)
                    {
                        addressObj.SetString("district_code", lpu.Address.Street.District.Code.Value);
                    }
                    addressObj.SetString("street_code", lpu.Address.Street.Code.Value);
                }

                if (!lpu.Address.House.IsNull)
                {
                    addressObj.SetString("house", lpu.Address.House.Value);
                }
                if (!lpu.Address.Block.IsNull)
                {
                    addressObj.SetString("block", lpu.Address.Block.Value);
                }


            }

            // A stored address string takes priority; DisplayName is used only when that string is
            // null and an address entity exists, otherwise the value is empty.
            if (lpu.AddressString.IsNull && lpu.Address != null)
            {
                result.SetString("Address", lpu.Address.DisplayName);
            }
            else
            {
                result.SetString("Address", lpu.AddressString.IsNull ? string.Empty : lpu.AddressString.Value);
            }

            DataObjectList branches = result.SetList("Branches");
            // Each branch repeats the organisation's address rules: a structured object when an
            // address exists, then the same string fallback.
            foreach (BRANCH b in lpu.Branchs)
            {
                DataObject branch = branches.Add("Branch");
                branch.SetString("Code", b.BranchCode.Value);
                branch.SetString("Name", b.Name.IsNull ? string.Empty : b.Name.Value);

                if (b.Address != null)
                {
                    DataObject addressObj = branch.SetDataObject("AddressObject");
                    if (b.Address.City != null)
                    {
                        if (b.Address.City.Rajon != null)
                        {
                            addressObj.SetString("rajon_code", b.Address.City.Rajon.Code.Value);
                        }
                        addressObj.SetString("city_code", b.Address.City.Code.Value);
                    }
                    if (b.Address.Street != null)
                    {
                        if (b.Address.Street.District != null)
                        {
                            addressObj.SetString("district_code", b.Address.Street.District.Code.Value);
                        }
                        addressObj.SetString("street_code", b.Address.Street.Code.Value);
                    }

                    if (!b.Address.House.IsNull)
                    {
                        addressObj.SetString("house", b.Address.House.Value);
                    }
                    if (!b.Address.Block.IsNull)
                    {
                        addressObj.SetString("block", b.Address.Block.Value);
                    }
                }

                if (b.AddressString.IsNull && b.Address != null)
                {
                    branch.SetString("Address", b.Address.DisplayName);
                }
                else
                {
                    branch.SetString("Address", b.AddressString.IsNull ? string.Empty : b.AddressString.Value);
                }
                branch.SetString("NameFull", b.NameFull.IsNull ? string.Empty : b.NameFull.Value);
                branch.SetString("RegistryPhones", b.RegistryPhones.IsNull ? string.Empty : b.RegistryPhones.Value);
                // Numeric fields are written straight from Value, with no empty-value substitution
                // as for the text fields.
                branch.SetInt("LpuType", b.LpuType.Value);
                branch.SetInt("Category", b.Category.Value);
            }

            // The hash is taken before the "hash" key is added, so it covers every other field and
            // changes whenever any of them changes.
            string hash = U.GetMD5Hash(result.Xml);
            result.SetString("hash", hash);

            return result;
        }

        /// <summary>
        /// The incoming processObject is not read; the list always covers every entry in the
        /// settings holder.
        /// </summary>
        static DataObject GetLpus(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance("Lpus");
            DataObjectList lpus = result.SetList("LpusList");

            foreach (LPU_SETTINGS ls in _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues())
            {
                LPU_MAIN lpu = ls.LpuMain;
                // Settings entries without an organisation record are skipped silently.
                if (lpu == null) continue;
                // A request object is built so the single-organisation lookup can be reused
                // unchanged; only "lpu_code" is read from it.
                DataObject objLpu= DataObject.GetNewInstance("GetLpuBranches");
                objLpu.SetString("lpu_code", lpu.Code.Value);
                DataObject lpuResult = GetLpuBranches(objLpu);
                // Error objects carry a different name, so failed lookups are dropped without
                // appearing in the list.
                if (lpuResult.Name == "LpuBranches")
                {
                     // Each successful result, its hash included, is merged into a new "lpu" item.
                     lpus.Add("lpu").MergeFrom(lpuResult, true);
                }

            }

            return result;
        }
    }
}
