/*
 * Processes incoming synchronization packets and serves three request-response calls to an
 * external message service. For DictionaryLoadProcess, the packet body is parsed and sender code,
 * recipient code, packet type and ID are read from its header. The recipient code, or else the
 * sender code, is then looked up in AKUZ.LPU_MAIN, and a match leads to PrepareToRunSp with the
 * collected arguments. The timeout, schedule and referral-files requests fetch attributes of a
 * referral entity and pack them into a DataObject. They send it through an EVVEVIK.MsgService
 * client and return the response data as the process output. The ISZL flag read from the
 * synchronization holder decides which header element names are read, so Initialize must run
 * before Prepare.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Proxies;
using VCLib.Common;
using VCLib.Communication;
using VCLib.Communication.Entities;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    public partial class EVVEVIKHospitalizationHandler : BaseHandler
    {
        const string LockGroupName = "Hospitalization";

        /// <summary>
        /// Process names matched in Prepare; the first four are the ones GetProcessKeys registers.
        /// </summary>
        public const string DictionaryLoadProcess = "DictionaryLoadProcess";
        public const string GetTimeOutEVVEVIK = "GetTimeOutEVVEVIK";
        public const string GetScheduleEVVEVIK = "GetScheduleEVVEVIK";
        public const string GetFilesOnReferralFormEVVEVIK = "GetFilesOnReferralFormEVVEVIK";
        public const string EVVEVIKExport = "EVVEVIKExport";

        /// <summary>
        /// Each packet type maps to two procedures; the first is presumably the EVVEVIK variant and the
        /// second the ISZL one, picked by the useIszl flag in PrepareToRunSp.
        /// </summary>
        static Dictionary<string, string[]> packetProcedures = new Dictionary<string, string[]>
        {
            {
                "BRANCH", new string[]
                    {
                        "sp_EVVEVIK_BranchXml",
                        "sp_ISZL_BranchXml"
                    }
            },
            {
                "DIVISION", new string[]
                    {
                        "sp_EVVEVIK_DivisionXml", 
                        "sp_ISZL_DivisionXml"
                    }
            },
            {
                "AMOUNT_BED", new string[]
                    {
                        "sp_EVVEVIK_AmountXml", 
                        "sp_ISZL_AmountXml"
                    }
            },
            {
                "HOSPITALISATION_REFERRAL", new string[]
                    {
                        "sp_EVVEVIK_ReferralXml",
                        "sp_ISZL_ReferralXml"
                    }
            },
            {
                "CANCEL_HOSPITALISATION_REFERRAL", new string[]
                    {
                        "sp_EVVEVIK_CancelReferralXml",
                        "sp_ISZL_CancelReferralXml"
                    }
            }
        };

        /// <summary>
        /// Stored once by Initialize; Prepare reads its WorkWithISZL flag for every packet, so it
        /// has to be set first.
        /// </summary>
        ComponentInfo _EVVEVIKSynchronizationHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _EVVEVIKSynchronizationHolder = info.Provider.GetComponentInfo(EVVEVIKSynchronizationHolder.Key);
        }

        /// <summary>
        /// Adds four of the names declared above to the keys registered by the base handler.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();

            processKeys.Add(new ProcessKey(DictionaryLoadProcess));
            processKeys.Add(new ProcessKey(GetTimeOutEVVEVIK));
            processKeys.Add(new ProcessKey(GetFilesOnReferralFormEVVEVIK));
            processKeys.Add(new ProcessKey(GetScheduleEVVEVIK));

            return processKeys;
        }

        /// <summary>
        /// DictionaryLoadProcess always sets its output to true, even on failure, and reports
        /// problems through EVVEVIKSynchronizationHolder.SetError; the three EVVEVIK requests either return
        /// the service data or throw.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var processname = process.Name;
            if (processname == DictionaryLoadProcess)
            {
                // The process object must be a SyncObject; any other type gives null here and the
                // next line throws.
                var syncObject = process.Object as SyncObject;
                // Parsed before the try block, so an unparsable body leaves Prepare with the
                // exception instead of being recorded through SetError.
                var xml = XDocument.Parse(syncObject.Body);
                // Declared outside the try so the catch can report the sender code if it was read
                // before the failure.
                string lpuCodeFrom = null;
                try
                {
                    var serverName = syncObject.ServerName;
                    bool useIszl = _EVVEVIKSynchronizationHolder.Get<EVVEVIKSynchronizationHolder>().WorkWithISZL;
                    // ISZL mode reads the MO and MO_TO header elements, otherwise LPU and LPU_TO.
                    // Example: with useIszl true and a header whose MO is 123 and MO_TO is empty,
                    // lpuCodeFrom becomes 123 and lpuCodeTo stays null.
                    var lpuCodeFromElement = xml.Root.XPathSelectElement(string.Format(@"header/{0}", useIszl ? "MO" : "LPU"));

                    // An empty element counts as missing and leaves the code null.
                    if (lpuCodeFromElement != null && lpuCodeFromElement.Value != string.Empty)
                    {
                        lpuCodeFrom = lpuCodeFromElement.Value;
                    }
                    string type = null;
                    var typeElement = xml.Root.XPathSelectElement("header/TYPE");

                    if (typeElement != null && typeElement.Value != string.Empty)
                    {
                        type = typeElement.Value;
                    }

                    // Text of the whole parsed document, handed on as the Xml argument.
                    var xmlStr = xml.ToString();

                    string lpuCodeTo = null;
                    var lpuCodeToElement = xml.Root.XPathSelectElement(string.Format(@"header/{0}", useIszl ? "MO_TO" : "LPU_TO"));

                    if (lpuCodeToElement != null && lpuCodeToElement.Value != string.Empty)
                    {
                        lpuCodeTo = lpuCodeToElement.Value;
                    }

                    // Single-row query on the organization code. The recipient code is the filter
                    // when present, otherwise the sender code; in the example above the filter is
                    // 123.
                    QueryValue q = new QueryValue();
                    q.EntityName = "AKUZ.LPU_MAIN";
                    q.Top = 1;
                    q.Value = LPU_MAIN.siaLpuCode;

                    Criteria c = new Criteria();
                    if (!String.IsNullOrEmpty(lpuCodeTo))
                    {
                        c.Add(new Criterion(new Path(LPU_MAIN.siaLpuCode),
                                                new ConstOperand(lpuCodeTo)));
                    }
                    else
                    {
                        c.Add(new Criterion(new Path(LPU_MAIN.siaLpuCode), new ConstOperand(lpuCodeFrom)));
                    }

                    q.Condition = c;
                    List<object[]> lpu = null;
                    // Security checks are bypassed for this query only; the finally resets the
                    // flag even if the query throws.
                    SecurityManager.BypassSecurity = true;
                    try
                    {
                        lpu = q.Run();
                    }
                    finally
                    {
                        SecurityManager.BypassSecurity = false;
                    }

                    // With no matching organization on this server, the error is recorded with
                    // code 2 against the recipient code and no procedure runs, yet the output is
                    // still set to true below.
                    if (lpu.Count == 0)
                    {
                        var descriptionmessage = string.Format("На текущем сервере нет подходящей МО для загрузки пакета. МО отправителя:{0}. МО получателя:{1}", lpuCodeFrom, lpuCodeTo);
                        EVVEVIKSynchronizationHolder.SetError(syncObject, lpuCodeTo, descriptionmessage, null, 2, null);
                    }
                    else
                    {
                        Dictionary<string, object> args = new Dictionary<string, object>();
                        // The same code that matched the lookup is passed on.
                        args.Add("LpuCode", !String.IsNullOrEmpty(lpuCodeTo) ? lpuCodeTo : lpuCodeFrom);
                        args.Add("Xml", xmlStr);
                        // IsNew is true only for the exact, case-sensitive TYPE value Insert; any
                        // other or missing type gives false.
                        if (type == "Insert")
                        {
                            args.Add("IsNew", true);
                        }
                        else
                        {
                            args.Add("IsNew", false);
                        }
                        var idElement = xml.Root.XPathSelectElement("header/ID");
                        if (idElement != null && idElement.Value != string.Empty)
                        {
                            // A header ID not in Guid format throws here and ends in the catch
                            // below with code 3; a missing or empty ID is replaced by the default
                            // Guid value.
                            args.Add("ID", new Guid(idElement.Value));
                        }
                        else
                        {
                            args.Add("ID", new Guid());
                        }
                        // Hands over the arguments together with the packet type and the ISZL flag
                        // read above.
                        PrepareToRunSp(process, syncObject, args, type, useIszl);
                    }
                    processOutput[process] = true;
                }
                catch (Exception e)
                {
                    // The output is true here as on success, so the caller sees the packet as
                    // handled; the failure is recorded with code 3 against the sender code.
                    processOutput[process] = true;
                    EVVEVIKSynchronizationHolder.SetError(syncObject, lpuCodeFrom, "Ошибка обработки пакета!", e, 3, null);
                }
            }
            else if (processname == "DoReforwardingDataProcess")
            {

            }
            else if (processname == GetTimeOutEVVEVIK)
            {
                // If the object is not a HOSPITALIZATION_REFERRAL, this branch sets no output.
                if (process.Object is HOSPITALIZATION_REFERRAL)
                {
                    HOSPITALIZATION_REFERRAL referral = (HOSPITALIZATION_REFERRAL)process.Object;
                    // Only the bed structure code, referral date and organization code are fetched
                    // for the request.
                    referral.FetchAttributes = new PathsCollection(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaCode));
                    referral.FetchAttributes.Add(new Path(REFERRAL.siaReferralDate));
                    referral.FetchAttributes.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaLpuCode));
                    referral.Fetch();
                    DataObject timeout = DataObject.GetNewInstance("EVVEVIKTimeOutRequest");
                    // Bed structure and organization are optional and left out when absent. The
                    // date is required and written as day, month and four-digit year, separated by
                    // dots.
                    if (referral.StructureBed != null)
                    {
                        timeout.SetInt("StructureBed", referral.StructureBed.Code.Value);
                    }
                    timeout.SetString("Date", referral.ReferralDate.Value.ToString("dd.MM.yyyy"));
                    if (referral.Lpu != null)
                    {
                        timeout.SetString("Lpu", referral.Lpu.LpuCode.Value);
                    }
                    MsgRequest message = new MsgRequest();
                    message.Name = "process_EvvevikTimeOut";

                    MsgResponse response = null;
                    message.Data = DataObject.SerializeToByteArray(timeout, DataObject.XmlVersion.V1);
                    // The client is disposed when the block ends, including when the error path
                    // throws.
                    using (MsgServiceClient agent = new MsgServiceClient("EVVEVIK.MsgService"))
                    {
                        response = agent.Operation(message);
                        // Any result name other than error counts as success, and the raw response
                        // data becomes the output.
                        if (response.ResultName != "error")
                        {
                            processOutput[process] = response.Data;
                            return;
                        }
                        else
                        {
                            // On error the service returns a serialized DataObject; its full
                            // description goes to the trace and its short description becomes the
                            // exception message.
                            DataObject obj = DataObject.Deserialize(response.XML, DataObject.XmlVersion.V1);
                            TraceWrapper.WriteLine(obj.GetString("FullDescription"));
                            throw new Exception(obj.GetString("Description"));
                        }
                    }
                }
            }
            else if (processname == GetScheduleEVVEVIK)
            {
                if (process.Object is HOSPITALIZATION_REFERRAL)
                {

                    HOSPITALIZATION_REFERRAL referral = (HOSPITALIZATION_REFERRAL)process.Object;
                    referral.FetchAttributes = new PathsCollection(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaCode));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
                    referral.FetchAttributes.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaLpuCode));
                    referral.FetchAttributes.Add(new Path(REFERRAL.sipDivision, DIVISION.siaCode));
                    referral.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipBranch, BRANCH.siaBranchCode));
                    referral.Fetch();
                    DataObject schedule = DataObject.GetNewInstance("EVVEVIKScheduleRequest");
                    // Unlike the timeout request, all four references are read without null
                    // checks, so the referral must have bed structure, organization, division and
                    // branch set.
                    schedule.SetInt("StructureBed", referral.StructureBed.Code.Value);
                    schedule.SetString("Lpu", referral.Lpu.LpuCode.Value);
                    schedule.SetString("Division", referral.Division.Code.Value);
                    schedule.SetString("Branch", referral.Branch.BranchCode.Value);

                    MsgRequest message = new MsgRequest();
                    message.Name = "process_EvvevikSchedule";

                    MsgResponse response = null;
                    message.Data = DataObject.SerializeToByteArray(schedule, DataObject.XmlVersion.V1);
                    // Same exchange as the timeout request, sent under the schedule message name.
                    using (MsgServiceClient agent = new MsgServiceClient("EVVEVIK.MsgService"))
                    {
                        response = agent.Operation(message);
                        if (response.ResultName != "error")
                        {
                            processOutput[process] = response.Data;
                            return;
                        }
                        else
                        {
                            DataObject obj = DataObject.Deserialize(response.XML, DataObject.XmlVersion.V1);
                            TraceWrapper.WriteLine(obj.GetString("FullDescription"));
                            throw new Exception(obj.GetString("Description"));
                        }
                    }
                }
            }
            else if (processname == GetFilesOnReferralFormEVVEVIK)
            {
                if (process.Object is EVVEVIK_HOSPITALIZATION_REFERRAL)
                {
                    // Only the referral ID is fetched; it is sent in its string form inside an
                    // EVVEVIK_FILES_REQUEST object.
                    EVVEVIK_HOSPITALIZATION_REFERRAL referral = (EVVEVIK_HOSPITALIZATION_REFERRAL)process.Object;
                    referral.FetchAttributes = new PathsCollection();
                    referral.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaID);
                    referral.Fetch();
                    DataObject req = DataObject.GetNewInstance("EVVEVIK_FILES_REQUEST");
                    req.SetString("ID", referral.ID.Value.ToString());

                    MsgRequest message = new MsgRequest();
                    message.Name = "process_GetFilesOnReferral";

                    MsgResponse response = null;
                    message.Data = DataObject.SerializeToByteArray(req, DataObject.XmlVersion.V1);
                    using (MsgServiceClient agent = new MsgServiceClient("EVVEVIK.MsgService"))
                    {
                        // Success and error are handled as in the other two requests: data
                        // returned on success, otherwise traced and thrown with the short
                        // description.
                        response = agent.Operation(message);
                        if (response.ResultName != "error")
                        {
                            processOutput[process] = response.Data;
                            return;
                        }
                        else
                        {
                            DataObject obj = DataObject.Deserialize(response.XML, DataObject.XmlVersion.V1);
                            TraceWrapper.WriteLine(obj.GetString("FullDescription"));
                            throw new Exception(obj.GetString("Description"));
                        }

                    }
                }
            }
            return;
        }
    }
}
