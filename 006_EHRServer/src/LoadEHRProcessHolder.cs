/*
 * Loads reference books ("refbooks") into the database, either from a SOAP service or from CSV
 * files in the folder named by the LoadRefBooksPath parameter, and answers queries about which
 * refbooks and versions are available. Prepare switches on the process name. The list and version
 * queries call the SOAP client and, when the service cannot be reached, fall back to scanning the
 * folder. GetRefbook builds an insert process for ordinary refbooks; for refbooks whose codes are
 * in EhrData it only asks for a transaction, and Execute then bulk-copies the rows into a temp
 * table and runs a per-code stored procedure. The static loadings dictionary stops two loads of
 * the same code and version from running at once, and the dependent holders are refreshed after
 * loads, deletes and reference switches.
 */
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Processing;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;
using System.IO;
using Path = System.IO.Path;
using System.ServiceModel;
using System.Threading;
using System.Collections.Concurrent;
using System.Configuration;
using System.Xml;
using Microsoft.Data.SqlClient;

namespace EHR.Server
{
    /// <summary>
    /// Process holder registered under Key. The names it adds in GetProcessKeys are handled in
    /// Prepare, and GetRefbook is also handled in Execute for bulk-loaded codes.
    /// </summary>
    internal class LoadEHRProcessHolder : HolderBase
    {
        /// <summary>
        /// Settings for the bulk path of one refbook: the temp table that BulkLoad creates and
        /// fills, and the procedure that RunStoredProcedure calls afterwards on the same
        /// transaction.
        /// </summary>
        private class EhrLargeData
        {
            public string RefbookCode;
            public string TempTableName;
            public string SqlProcedureName;
        }

        /// <summary>
        /// Retries allowed after a failed partial request. The counter must exceed this value
        /// before the exception is rethrown, so with 3 a part is requested at most four times.
        /// </summary>
        private const int _maxRefBookTries = 3;
        /// <summary>
        /// Download URL template. DownloadRefBook fills the placeholders with the OID, the version
        /// and the part number.
        /// </summary>
        private const string EhrRusApiMask = "https://nsi.telritec.ru/api/downloadData?identifier={0}&version={1}&format=CSV&filePartNumber={2}";

        public static readonly ComponentKey Key = new ComponentKey("EHR", "LoadEHRProcessHolder");
        /// <summary>
        /// Keys of loads in progress, each made of the code followed by the version. Only the keys
        /// matter; the byte value is always 0. The field is static, so the guard covers every
        /// instance of this holder in the process.
        /// </summary>
        private static ConcurrentDictionary<string, byte> loadings = new ConcurrentDictionary<string, byte>();
        /// <summary>
        /// When Enabled, CheckColumns compares the incoming columns with the entity structure, and
        /// LoadEhrData rejects unknown columns. The flag is also passed to the bulk stored
        /// procedure.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch CheckMatching = BooleanSwitchHolder.Create("CheckMatching", "Проверять справочники на соответствие структур при загрузке", "1", null);

        /// <summary>
        /// Holder for references. It is refreshed after GetRefbook and after the second phase of
        /// UpdateReferences.
        /// </summary>
        private ComponentInfo _ehrReferenceHolder;
        /// <summary>
        /// Holder for the refbook list. It is refreshed after DeleteRefbookDescription and after
        /// the second phase of UpdateReferences; GetXmlRefbook also reads its FilePath parameter.
        /// </summary>
        private ComponentInfo _ehrRefBooksHolder;
        /// <summary>
        /// User key for every SOAP call. Only GetRefbookList checks it for emptiness; other
        /// operations pass it as read.
        /// </summary>
        private string EhrRusUserID = ConfigurationManager.AppSettings["EhrRusUserID"];
        /// <summary>
        /// Codes that take the bulk path. For these, Prepare sets NeedTransaction only, and Execute
        /// loads the rows through TempTableName and SqlProcedureName. Any other code is loaded by
        /// LoadEhrData in Prepare.
        /// </summary>
        private Dictionary<string, EhrLargeData> EhrData = new Dictionary<string, EhrLargeData>
        {
            { "BR9AP1S2QB", new EhrLargeData { RefbookCode = "BR9AP1S2QB", TempTableName = "#BR9AP1S2QB", SqlProcedureName = "ehr.sp_Process_BR9AP1S2QB" } },
            { "EP3FVD4DUL", new EhrLargeData { RefbookCode = "EP3FVD4DUL", TempTableName = "#EP3FVD4DUL", SqlProcedureName = "ehr.sp_Process_EP3FVD4DUL" } },
            { "2M69I03GTD", new EhrLargeData { RefbookCode = "2M69I03GTD", TempTableName = "#2M69I03GTD", SqlProcedureName = "ehr.sp_Process_2M69I03GTD" } },
            { "PN8K8VMPD5", new EhrLargeData { RefbookCode = "PN8K8VMPD5", TempTableName = "#PN8K8VMPD5", SqlProcedureName = "ehr.sp_Process_PN8K8VMPD5" } },
            { "V2LJ680EAR", new EhrLargeData { RefbookCode = "V2LJ680EAR", TempTableName = "#V2LJ680EAR", SqlProcedureName = "ehr.sp_Process_V2LJ680EAR" } },
            { "SF8U7PKK0U", new EhrLargeData { RefbookCode = "SF8U7PKK0U", TempTableName = "#SF8U7PKK0U", SqlProcedureName = "ehr.sp_Process_SF8U7PKK0U" } }
        };

        /// <summary>
        /// Resolves the two dependent holders once. RefreshHolder later works on the ComponentInfo
        /// objects stored here.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _ehrReferenceHolder = info.Provider.GetComponentInfo(EhrReferenceHolder.Key);
            _ehrRefBooksHolder = info.Provider.GetComponentInfo(EHRRefBooksHolder.Key);
        }

        /// <summary>
        /// Extends the base process names with the operations that Prepare and Execute switch on.
        /// Each name here must match a case string exactly.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetRefbookList"));
            keys.Add(new ProcessKey("GetVersionList"));
            keys.Add(new ProcessKey("GetLastVersion"));
            keys.Add(new ProcessKey("GetRefbook"));
            keys.Add(new ProcessKey("GetXmlRefbook"));
            keys.Add(new ProcessKey("DeleteRefbookDescription"));
            keys.Add(new ProcessKey("UpdateReferences"));
            keys.Add(new ProcessKey("UpdateRefsWithoutReplacement"));
            return keys;
        }

        /// <summary>
        /// Returns the value of the first child whose key matches, ignoring case. It returns an
        /// empty string when nothing matches, so a missing key and an empty value give the same
        /// result.
        /// </summary>
        public string GetValueToKeyName(ws.telritec.nsi.Map node, string key)
        {
            foreach (var item in node.children.item)
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(item.key, key) == 0)
                    return item.value;
            }
            return "";
        }
        /// <summary>
        /// Writes a refbook as an XML file with a book/entries/entry structure and saves it to
        /// path. Parts 1 to partsCount are fetched one at a time, and each row becomes an entry
        /// whose children are named after the field keys. If getPartsCount gives -1 or 0, the loop
        /// is skipped and a document with an empty entries element is saved.
        /// </summary>
        private void XmlLoadEhrDataFromParts(Process process, int positionProcess, ws.telritec.nsi.SOAPServPortTypeClient client, String userKey,
          String oid, String version, String path)
        {
            int partsCount = getPartsCount(client, userKey, oid, version);
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmldecl);
            XmlElement bookNode = doc.CreateElement("book");
            doc.AppendChild(bookNode);
            XmlElement entriesNode = doc.CreateElement("entries");
            bookNode.AppendChild(entriesNode);


            // Parts are numbered from 1. The status position goes up by one per part, starting at
            // positionProcess + 1.
            for (int i = 1; i <= partsCount; i++)
            {
                process.SetProcesStatus(positionProcess + i, "Выполнение запроса к ЕИП..(шаг " + i.ToString() + " из " + partsCount.ToString() + ")");
                ws.telritec.nsi.Map[] res_node = null;
                int idxTries = 0;
                // The loop repeats while no result has arrived. Each exception raises idxTries,
                // and the exception that takes the count past _maxRefBookTries is rethrown
                // unchanged.
                do
                {
                    try
                    {
                        res_node = client.getRefbookPartial(userKey, oid, version, i.ToString()).item;
                    }
                    catch
                    {
                        idxTries++;
                        if (idxTries > _maxRefBookTries)
                        {
                            throw;
                        }
                    }
                } while (res_node == null && idxTries <= _maxRefBookTries);

                // Rows are appended in the order the service returns them. Empty values get no
                // element, so entries can have different sets of children.
                foreach (ws.telritec.nsi.Map node in res_node)
                {
                    {
                        XmlElement entryNode = doc.CreateElement("entry");
                        entriesNode.AppendChild(entryNode);
                        foreach (ws.telritec.nsi.Map children in node.children.item)
                        {
                            if (!string.IsNullOrEmpty(children.value))
                            {
                                // The service key becomes the XML element name as it stands, so
                                // the key must be a valid XML name or CreateElement throws.
                                XmlElement itemNode = doc.CreateElement(children.key);
                                entryNode.AppendChild(itemNode);
                                itemNode.InnerText = children.value;
                            }
                        }
                    }
                }
            }

            process.SetProcesStatus(positionProcess + partsCount, "Запись в xml..");
            doc.Save(path);
        }
        /// <summary>
        /// Bulk path for the service. It requests each part with the same retry rule, bulk-copies
        /// every part into the refbook's temp table, and then runs the refbook's procedure once
        /// after the last part. If refbookCode is not in EhrData, only the parts count is requested
        /// and nothing is loaded.
        /// </summary>
        private void BulkLoadEhrDataFromParts(Process process, int positionProcess, ws.telritec.nsi.SOAPServPortTypeClient client, String userKey,
            string refbookCode, string version, string name, string oid, IObjectDescription od, string oldVersion, string gettingMethod)
        {
            int partsCount = getPartsCount(client, userKey, oid, version);
            EhrLargeData data;
            if (EhrData.TryGetValue(refbookCode, out data))
            {
                CancellationToken token;
                // Takes the transaction that the server opened for this process, because Prepare
                // set NeedTransaction. A # temp table exists only on the connection that created
                // it, so BulkLoad and RunStoredProcedure must use this same transaction.
                IDbTransaction sqlTransaction = ServerProcessor.GetTransaction(out token);

                for (int i = 1; i <= partsCount; i++)
                {
                    // Progress covers 70 steps. For example, with positionProcess 5 and 4 parts,
                    // part 2 reports 5 + 2/4 × 70 = 40.
                    process.SetProcesStatus(positionProcess + (int)((double)i / (double)partsCount * 70), "Выполнение запроса к ЕИП..(шаг " + i.ToString() + " из " + partsCount.ToString() + ")");
                    ws.telritec.nsi.Map[] res_node = null;
                    int idxTries = 0;
                    do
                    {
                        try
                        {
                            res_node = client.getRefbookPartial(userKey, oid, version, i.ToString()).item;
                        }
                        catch
                        {
                            idxTries++;
                            if (idxTries > _maxRefBookTries)
                            {
                                throw;
                            }
                        }
                    } while (res_node == null && idxTries <= _maxRefBookTries);

                    // Only the first part is checked, and only its first row is used as the sample
                    // of the structure.
                    if (i == 1 && LoadEHRProcessHolder.CheckMatching.Enabled)
                    {
                        CheckColumns(od, res_node[0], oid);
                    }
                    // firstCall is true for part 1 only. The temp table is created once, and later
                    // parts append to it.
                    BulkLoad(process, res_node, data, sqlTransaction, i == 1);
                }
                RunStoredProcedure(process, sqlTransaction, data, refbookCode, name, version, oid);
            }
        }

        /// <summary>
        /// Reads the number of parts from getRefbookParts. The reply must be a single node whose
        /// own key is partsAmount, or whose first child is partsAmount. Otherwise the result is -1;
        /// if the value does not parse, TryParse leaves 0. In both cases the callers' loops
        /// starting at 1 run zero times.
        /// </summary>
        private int getPartsCount(ws.telritec.nsi.SOAPServPortTypeClient client, string userKey, string oid, string version)
        {
            int partsCount = -1;
            ws.telritec.nsi.Map[] result = client.getRefbookParts(userKey, oid, version).item;
            if (result.Length == 1)
            {
                // Checks the node's own key first. The branch after it, which reads the first
                // child, is used only when the node itself is not a non-empty partsAmount entry.
                if (result[0].key != null && StringComparer.OrdinalIgnoreCase.Compare(result[0].key, "partsAmount") == 0 && !string.IsNullOrEmpty(result[0].value))
                {
                    int.TryParse(result[0].value, out partsCount);
                }
                else if (result[0].children.item.Length != 0)
                {
                    ws.telritec.nsi.Map resultValues = result[0].children.item[0];
                    string tmp_key = resultValues.key;
                    string tmp_value = resultValues.value;
                    if (StringComparer.OrdinalIgnoreCase.Compare(tmp_key, "partsAmount") == 0 && !string.IsNullOrEmpty(tmp_value))
                    {
                        int.TryParse(tmp_value, out partsCount);
                    }
                }
            }
            return partsCount;
        }

        /// <summary>
        /// Collects all parts into one array without retries, so any failed request ends the load.
        /// Progress covers 50 steps: part 2 of 4 with positionProcess 5 reports 5 + 0.5 × 50 = 30.
        /// </summary>
        private ws.telritec.nsi.Map[] GetXmlNodesFromParts(Process process, int positionProcess, ws.telritec.nsi.SOAPServPortTypeClient client,
            String userKey, String oid, String version)
        {
            List<ws.telritec.nsi.Map> all_nodes = new List<ws.telritec.nsi.Map>();
            int partsCount = getPartsCount(client, userKey, oid, version);
            for (int i = 1; i <= partsCount; i++)
            {
                process.SetProcesStatus(positionProcess + (int)((double)i / (double)partsCount * 50), "Выполнение запроса к ЕИП..(шаг " + i.ToString() + " из " + partsCount.ToString() + ")");
                ws.telritec.nsi.Map[] res_node = client.getRefbookPartial(userKey, oid, version, i.ToString()).item;
                all_nodes.AddRange(res_node);
            }
            return all_nodes.ToArray();
        }

        /// <summary>
        /// Runs the operation named by process.Name. Any exception from a case or from base.Prepare
        /// is traced and rethrown, wrapped with the operation name. base.Prepare runs only after a
        /// case completes without throwing.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            try
            {
                var procName = process.Name;
                switch (procName)
                {
                    case "GetRefbookList":
                        // Maps each refbook key to a pair [name, second value]. The second value
                        // is the OID when the list comes from the service, and the first part of
                        // the file name when it comes from files.
                        Dictionary<string, string[]> refbook_list = new Dictionary<string, string[]>();
                        using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
                        {
                            // The user ID is checked inside the using block, so the client has
                            // already been created when this throws.
                            if (string.IsNullOrEmpty(EhrRusUserID))
                                throw new NullReferenceException("В конфигурационном файле сервера не задан параметр EhrRusUserID.");
                            var userKey = EhrRusUserID;
                            ws.telritec.nsi.Map[] refbook_nodes = null;
                            try
                            {
                                refbook_nodes = client.getRefbookList(userKey).item;
                                if (refbook_nodes != null)
                                {
                                    // A single error node from the service throws here, before any
                                    // entries are read.
                                    ErrorFinding(refbook_nodes);
                                    foreach (var node in refbook_nodes)
                                    {
                                        var code = GetValueToKeyName(node, "S_CODE");
                                        var oid = GetValueToKeyName(node, "OID");
                                        var name = new[]
                                        {
                                        GetValueToKeyName(node, "S_NAME"),
                                        oid
                                        };
                                        // Uses the code as the key, or the OID when the code is
                                        // empty. A repeated key makes Add throw, and the outer
                                        // catch wraps that error.
                                        refbook_list.Add(string.IsNullOrEmpty(code) ? oid : code, name);
                                    }
                                }
                            }
                            catch (CommunicationException ex)
                            {
                                // Any communication failure switches to offline mode: the list is
                                // cleared and rebuilt from the CSV files in LoadRefBooksPath. If
                                // the parameter is missing or the folder does not exist, only a
                                // message is set and the list stays empty.
                                var EhrData_path = this.GetParameterValue("LoadRefBooksPath");
                                refbook_list.Clear();
                                if (EhrData_path != null)
                                {
                                    if(Directory.Exists(EhrData_path))
                                    {
                                        processOutput["message"] = "Доступно только оффлайн обновление, так как при обращении к сервису произошла ошибка: " + ex.Message;
                                        var allfiles = Directory.GetFiles(EhrData_path, "*.csv", SearchOption.TopDirectoryOnly);
                                        foreach (var file in allfiles)
                                        {
                                            var fileName = Path.GetFileNameWithoutExtension(file);
                                            // File names are expected in the form OID_VERSION, as
                                            // written by GetCsvFileName. A name without an
                                            // underscore makes the index [1] throw.
                                            var fileParts = fileName.Split('_');
                                            var code = fileParts[0];
                                            var version = fileParts[1];
                                            var infoFile = file + ".info";
                                            if (!File.Exists(infoFile))
                                                throw new ClientInformationException("Файл " + infoFile + " с информацией о справочнике не найден на сервере!");
                                            // The first line of the .info file holds "code|name",
                                            // as written by CreateFileInfo. Its code becomes the
                                            // key, so an offline listing is keyed by refbook code,
                                            // not by OID.
                                            var infoData = File.ReadAllLines(infoFile)[0].Split('|');
                                            var refbookCode = infoData[0];
                                            var refbookName = infoData[1];
                                            var refbookInfo = new[] { refbookName, code };
                                            // Several versions of one refbook share the same code
                                            // key, so only the first file found for each code is
                                            // listed.
                                            if (!refbook_list.ContainsKey(refbookCode))
                                            {
                                                refbook_list.Add(refbookCode, refbookInfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        processOutput["message"] = "Онлайн обновление недоступно, так как при обращении к сервису произошла ошибка: " + ex.Message + " Оффлайн обновление, также, недоступно из-за того что папка, указанная в параметре \"Путь до папки загрузки EHR-справочников\"(LoadRefBooksPath) у холдера \"Холдер загрузки EHR-справочников\"(LoadEHRProcessHolder) не существует на сервере";
                                    }
                                }
                                else
                                {
                                    processOutput["message"] = "Онлайн обновление недоступно, так как при обращении к сервису произошла ошибка: " + ex.Message + " Оффлайн обновление, также, недоступно из-за того, что необходимо настроить параметр \"Путь до папки загрузки EHR-справочников\"(LoadRefBooksPath) у холдера \"Холдер загрузки EHR-справочников\"(LoadEHRProcessHolder)";
                                }                                
                            }
                        }
                        // The output is the dictionary, which is empty when the offline fallback
                        // could not read any folder.
                        processOutput[process] = refbook_list;
                        break;

                    case "GetLastVersion":
                        // process.Object holds the code; the OID comes from a parameter. The
                        // online lookup uses the OID, and the file fallback uses the code.
                        var code_gl = (string)process.Object;
                        var oid_gl = process.GetParameterValue("oid") as string;
                        string lastVersion_gl = string.Empty;
                        //В случае ошибки выполнения операции получим ошибку выше по стеку
                        try
                        {
                            using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
                            {
                                ws.telritec.nsi.Map[] refbook_nodes = client.getVersionList(EhrRusUserID, oid_gl).item;
                                if (refbook_nodes != null && refbook_nodes.Length != 0)
                                {
                                    ErrorFinding(refbook_nodes);
                                    // Takes the S_VERSION of the last node, relying on the order
                                    // in which the service returns versions. The result stays
                                    // empty when the list is empty or the last node has no
                                    // children.
                                    ws.telritec.nsi.Map last_node = refbook_nodes.Last();
                                    if (last_node.children.item.Length != 0)
                                    {
                                        lastVersion_gl = GetValueToKeyName(last_node, "S_VERSION");
                                    }
                                }
                            }
                        }
                        catch (EndpointNotFoundException)
                        {
                            // Returns null when no .info file carries this code.
                            lastVersion_gl = GetLastVersionFromFiles(code_gl);
                        }

                        processOutput[process] = lastVersion_gl;
                        break;

                    case "GetVersionList":
                        var code_gvl = (string)process.Object;
                        var oid_gvl = process.GetParameterValue("oid") as string;
                        // Collects the S_VERSION of every node that has children.
                        List<string> refbounds = new List<string>();
                        try
                        {
                            using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
                            {
                                ws.telritec.nsi.Map[] refbook_nodes = client.getVersionList(EhrRusUserID, oid_gvl).item;
                                foreach (var node in refbook_nodes)
                                {
                                    if (refbook_nodes != null && refbook_nodes.Length != 0)
                                    {
                                        ErrorFinding(refbook_nodes);
                                        if (node.children.item.Length != 0)
                                        {
                                            refbounds.Add(GetValueToKeyName(node, "S_VERSION"));
                                        }
                                    }
                                }
                            }
                        }
                        catch (CommunicationException ex)
                        {
                            // On a communication error, versions are taken from file names. If
                            // LoadRefBooksPath is not set, Directory.GetFiles throws and the outer
                            // catch wraps the error.
                            processOutput["message"] = "Доступно только оффлайн обновление, так как при обращении к сервису произошла ошибка: " + ex.Message;

                            refbounds.Clear();
                            var folderPath = this.GetParameterValue("LoadRefBooksPath");
                            var allfiles = Directory.GetFiles(folderPath, "*.csv", SearchOption.TopDirectoryOnly);
                            foreach (var file in allfiles)
                            {
                                var fileName = Path.GetFileNameWithoutExtension(file);
                                var fileParts = fileName.Split('_');
                                var code = fileParts[0];
                                var version = fileParts[1];
                                // Here the first part of the file name is compared with the OID,
                                // while GetLastVersionFromFiles matches the code stored in the
                                // .info file. Repeated versions are added once.
                                if (oid_gvl == code && !refbounds.Contains(version))
                                {
                                    refbounds.Add(version);
                                }
                            }
                        }
                        processOutput[process] = refbounds;
                        break;

                    case "DeleteRefbookDescription":
                        // The refbook object is passed as @IdRefB, and the delete happens in the
                        // stored procedure. After that the refbook list holder is refreshed.
                        Hashtable par_del = new Hashtable();
                        par_del["@IdRefB"] = process.Object;
                        ExecStoredProcedureProcess.Create("ehr.sp_EhrDeleteRefBooks", par_del).Run();
                        RefreshHolder(_ehrRefBooksHolder, procName);
                        break;

                    // TryAdd on code + version acts as a lock. A second request for a pair that is
                    // already loading gets a warning message-box process as its output and does no
                    // work. The key is removed in finally, so a failed load releases it as well.
                    case "GetRefbook":

                        string code_fe = (string)process.Object;
                        var version_fe = (string)process.GetParameterValue("version");
                        var gettingMethod_fe = (string)process.GetParameterValue("gettingMethod");
                        if (loadings.TryAdd(code_fe + version_fe, 0))
                        {
                            try
                            {
                                // Ordinary codes are fully loaded here. For EhrData codes only
                                // NeedTransaction is set, and the key is released when Prepare
                                // ends, before Execute loads the rows.
                                if (!EhrData.ContainsKey(code_fe))
                                {
                                    var name_fe = (string)process.GetParameterValue("name");
                                    var oid_fe = (string)process.GetParameterValue("OID");
                                    var entity_fe = (ENTITIES)process.GetParameterValue("entity");
                                    EHR_RUS_REF_BOOKS refbook_fe;
                                    var loadproc_fe = LoadEhrData(process, code_fe, version_fe, name_fe, oid_fe, entity_fe, gettingMethod_fe, 
                                        out refbook_fe);

                                    // A null book means the source returned no rows, so nothing is
                                    // saved and no holder is refreshed.
                                    if (refbook_fe != null)
                                    {
                                        // The status steps are quarters of 100: saving reports 75,
                                        // and the dependency step reports 99.
                                        process.SetProcesStatus(25 * 3, "Сохранение..");
                                        loadproc_fe.Run();

                                        process.SetProcesStatus(25 * 4 - 1, "Обновление зависимостей..");
                                        // If the dependency procedure fails, the error is only
                                        // traced. The refbook inserted just before it stays saved.
                                        try
                                        {
                                            ExecStoredProcedureProcess.Create("ehr.sp_EhrRefUpdate", 
                                                new Hashtable { { "IdRefB", refbook_fe.EhrRusRefBooksID.Value }}).Run();      
                                        }
                                        catch (Exception ex)
                                        {
                                            TraceWrapper.WriteLine($"LoadEHRProcessHolder: Не удалось заполнить записи в сущности зависимостей справочников. EhrRusRefBooksID: {refbook_fe.EhrRusRefBooksID.Value}. Ошибка: {ex}");
                                        }

                                        RefreshHolder(_ehrReferenceHolder, procName);
                                    }
                                }
                                else
                                {
                                    process.NeedTransaction = true;
                                }
                            }
                            finally
                            {
                                byte val;
                                loadings.TryRemove(code_fe + version_fe, out val);
                            }
                        }
                        else
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                            {
                                Buttons = MessageBoxButtons.OK,
                                Caption = "Невозможно загрузить справочник",
                                Icon = MessageBoxIcon.Warning,
                                Text = $"Справочник \"{code_fe}\" версии {version_fe} уже в процессе загрузки!"
                            });
                        break;

                    case "UpdateReferences":
                        // Runs in two phases. Phase one (FilledAll false) creates a replacement
                        // record and fills it. Phase two (FilledAll true) takes that record back
                        // from the parameters and applies it. The output is false unless phase two
                        // completes.
                        var references_ur = (List<EHR_REFERENCE>)process.GetParameterValue("references");
                        var newVersion_ur = process.GetParameterValue("newVersion").ToString();
                        var oldVersion_ur = process.GetParameterValue("oldVersion").ToString();
                        var filledAll_ur = (bool)process.GetParameterValue("FilledAll");
                        EHR_REPLACEMENT ehrReplReplacement_ur = null;
                        processOutput[process] = false;
                        if (filledAll_ur == false)
                        {

                            var code_ur = process.GetParameterValue("code").ToString();
                            ehrReplReplacement_ur = EHR_REPLACEMENT.GetInstance();
                            ehrReplReplacement_ur.DateCreate.Value = LocalConfiguration.GetDateTime();
                            ehrReplReplacement_ur.OldEhrRefBook = (EHR_RUS_REF_BOOKS)process.GetParameterValue("oldEhrRefBook");
                            ehrReplReplacement_ur.NewEhrRefBook = (EHR_RUS_REF_BOOKS)process.GetParameterValue("newEhrRefBook");
                            // The replacement is saved before the fill calls, because each call
                            // receives its primary key as the parent. It is also put in the output
                            // so that the caller can pass it back for phase two.
                            ehrReplReplacement_ur.Save();
                            processOutput["EHR_REPLACEMENT"] = ehrReplReplacement_ur;
                            var blankproc_ur = new Process("BLANK_PROCESS");

                            // OnlyUpdate is false only while the first reference is handled, and
                            // true for every later one. It stays true even when the first
                            // reference produced no call.
                            bool onlyUpd_ur = false;
                            foreach (var eRef in references_ur)
                            {
                                var attrDescRef = BaseObject.GetAttributeDescription(eRef.Entities.EntityID.Value, new PriteTra.Expression.Path(new StepString(eRef.AttributeName.Value)));
                                // Only parent attributes mapped to a real table, not a view, get a
                                // fill call. Other references are skipped in this phase.
                                if (attrDescRef is PriteTra.Description.Realization.ParentAttributeDescription
                                 && attrDescRef.MappingInfo.Table != null && !attrDescRef.MappingInfo.Table.IsView)
                                {
                                    blankproc_ur.Add(ExecStoredProcedureProcess.Create("ehr.SP_EHR_REPLACEMENT_FILL", new Hashtable
                                    {
                                        {"oldVersion", oldVersion_ur},
                                        {"newVersion", newVersion_ur},
                                        {"code", code_ur},
                                        {"parent", ehrReplReplacement_ur.PrimaryKey},
                                        {"Entity", attrDescRef.MappingInfo.Table.Name},
                                        {"Attr", eRef.AttributeName.Value},
                                        {"OnlyUpdate", onlyUpd_ur}
                                    }));
                                }
                                onlyUpd_ur = true;
                            }
                            // All fill calls are queued in one blank process and run together
                            // after the loop.
                            blankproc_ur.Run();
                        }
                        else
                        {
                            ehrReplReplacement_ur = (EHR_REPLACEMENT)(process.GetParameterValue("EHR_REPLACEMENT"));
                        }
                        // Phase two needs the replacement passed in through the parameters; if it
                        // is null, nothing is applied and the output stays false.
                        if (ehrReplReplacement_ur != null && filledAll_ur == true)
                        {
                            ehrReplReplacement_ur.FetchAttributes = new PathsCollection();
                            // Fetches the old refbook's name, which EhrReferenceChangeLog writes
                            // to the trace.
                            ehrReplReplacement_ur.FetchAttributes.Add(new PriteTra.Expression.Path(EHR_REPLACEMENT.sipOldEhrRefBook, EHR_RUS_REF_BOOKS.siaName));
                            ehrReplReplacement_ur.Fetch(false);
                            var blankproc_ur = new Process("BLANK_PROCESS");

                            foreach (var eRef in references_ur)
                            {
                                var attrDescRef = BaseObject.GetAttributeDescription(eRef.Entities.EntityID.Value,
                                        new PriteTra.Expression.Path(new StepString(eRef.AttributeName.Value)));
                                var updatetable = (attrDescRef is PriteTra.Description.Realization.ParentAttributeDescription)
                                                      && attrDescRef.MappingInfo.Table != null && !attrDescRef.MappingInfo.Table.IsView;
                                // A reference that is not on a table uses a name built from the
                                // declaring owner: for schema S and short name X the name is
                                // S.T_X. UpdateTable tells the procedure which of the two cases
                                // applies.
                                string vView = updatetable ? attrDescRef.MappingInfo.Table.Name :
                                    (attrDescRef.DeclaringOwner.SchemaName + ".T_" + attrDescRef.DeclaringOwner.ShortName);

                                blankproc_ur.Add(ExecStoredProcedureProcess.Create("ehr.SP_EHR_RUS_ChangeRefs", new Hashtable
                                {
                                    {"Table", vView},
                                    {"Attr", eRef.AttributeName.Value},
                                    {"EhrReplacement", ehrReplReplacement_ur.EhrReplacementID.Value},
                                    {"UpdateTable", updatetable},
                                    {"EhrRef", eRef.EhrReferenceID.Value}
                                }));
                            }


                            // The apply date and user are saved before the change procedures run,
                            // and both holders are refreshed after them.
                            ehrReplReplacement_ur.DateApply.Value = LocalConfiguration.GetDateTime();
                            ehrReplReplacement_ur.BaseUsers = LocalConfiguration.CurrentUser;
                            ehrReplReplacement_ur.Save();
                            blankproc_ur.Run();
                            RefreshHolder(_ehrReferenceHolder, procName);
                            RefreshHolder(_ehrRefBooksHolder, procName);

                            // Logs one line per reference, recording that the links were replaced.
                            EhrReferenceChangeLog(ehrReplReplacement_ur.OldEhrRefBook.Name.Value, oldVersion_ur, newVersion_ur, references_ur, true);

                            processOutput[process] = true;
                        }
                        break;

                    case "GetXmlRefbook":

                        string code_fxe = (string)process.Object;
                        var version_fxe = (string)process.GetParameterValue("version");
                        // The file is named code.xml inside the FilePath of the refbooks holder.
                        // CombineInFolder throws if the code would place the file outside that
                        // folder.
                        var filePath_fxe = CombineInFolder(CI.Provider.GetComponentInfo(EHRRefBooksHolder.Key).GetParameterValue("FilePath"), code_fxe + ".xml");
                        var oid_fxe = (string)process.GetParameterValue("OID");
                        GetXmlFromNodes(process, oid_fxe, version_fxe, filePath_fxe);
                        break;
                }

                base.Prepare(process, processOutput);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "EIP_service_loader", LogLevel.Error);
                throw new Exception($"Ошибка в операции {process.Name} при загрузке/удалении справочника.", ex);
            }
        }

        /// <summary>
        /// Checks every 100 ms while the holder is still starting, then calls Refresh only if its
        /// start failed. A holder in any other state is left alone. All errors are traced and not
        /// rethrown, so a failed refresh never fails the calling operation.
        /// </summary>
        void RefreshHolder(ComponentInfo holder, string procName)
        {
            try
            {
                while(holder.State == ExecutionState.Starting) //чуть-чуть подождем, мало ли кто создал его перед нами
                {
                    System.Threading.Thread.Sleep(100);
                }
                if(holder.State == ExecutionState.InitFailed) //пробуем создать
                {
                    holder.Refresh();
                }
                //в других состояниях не стартуем холдер
            }
            catch(Exception ex)
            {
                TraceWrapper.WriteLine($"{procName}: Не удалось перестартовать холдер: {holder.Key}. Ошибка: {ex}");
            }
        }

        /// <summary>
        /// Builds one process that inserts a new refbook record and one entity object per source
        /// row, followed by ParentID updates for tree entities. Nothing is run here; Prepare runs
        /// the result. The result is null when the source has no rows or gettingMethod is neither
        /// "service" nor "file".
        /// </summary>
        private Process LoadEhrData(Process process, string code, string version, string name,
            string oid, ENTITIES entity, string gettingMethod, out EHR_RUS_REF_BOOKS book)
        {
            Process resProcess = null;
            book = null;
            var idEhrs = new Dictionary<string, List<EHRDataObject>>();
            var isIdEhr = false;
            // Attribute that holds the parent key. It defaults to PCodeEHR and switches to PidEHR
            // as soon as any column maps to PidEHR.
            StepString stepModelKey = new StepString("PCodeEHR");

            var query = new Query(EHR_RUS_REF_BOOKS.EntName);
            query.Top = 1;
            var criteria = new Criteria();
            criteria.Add(new Criterion(EHR_RUS_REF_BOOKS.sipEntities, new BaseObjectOperand(entity)));
            criteria.Add(new Criterion(EHR_RUS_REF_BOOKS.siaCurrVersion, new ConstOperand(version)));
            criteria.Add(new Criterion(EHR_RUS_REF_BOOKS.siaDeleted, new ConstOperand(false)));
            query.Condition = criteria;
            // Refuses a version that is already loaded, not deleted, for the same entity. Only one
            // match is needed, so Top is 1.
            if (query.Run().Count > 0)
            {
                throw new ClientInformationException("Данная версия справочника уже загружена");
            }

            ws.telritec.nsi.Map[] res_node = null;
            if (gettingMethod == "service")
            {
                using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
                {

                    process.SetProcesStatus(5, "Выполнение запроса к ЕИП..");
                    res_node = GetXmlNodesFromParts(process, 5, client, EhrRusUserID, oid, version);
                }
            }
            else if (gettingMethod == "file")
            {
                res_node = GetMapFromFile(process, oid, version, code, name);
            }

            process.SetProcesStatus(55, "Разбор ответа..");
            var od_gres = BaseObject.GetObjectDescription(entity.EntityID.Value);
            if (res_node != null && res_node.Length != 0)
            {
                ErrorFinding(res_node);
                if (LoadEHRProcessHolder.CheckMatching.Enabled)
                {
                    CheckColumns(od_gres, res_node[0], oid);
                }
                // The book is created before the rows. Each row object is made in the book's
                // apartment and linked to the book through EhrRusRefBooks.
                book = (EHR_RUS_REF_BOOKS)BaseObject.GetInstance(EHR_RUS_REF_BOOKS.EntName, true);
                book.Code.Value = code;
                book.Name.Value = name;
                book.OID.Value = oid;
                book.CurrVersion.Value = version;
                book.UpdateDate.Value = LocalConfiguration.GetDateTime();
                book.Entities = entity;
                book.UserUploadedRefBook = LocalConfiguration.CurrentUser;
                resProcess = KernelInsertProcess.Create(book);

                var tmpCount = res_node.Length;
                var mainValPos = 0;
                var curPos = 0;
                foreach (ws.telritec.nsi.Map node in res_node)
                {
                    var eHRObj = (EHRDataObject)book.Apartment.GetInstance(entity.EntityID.Value, true);
                    eHRObj.SetAttribute(new StepString("EhrRusRefBooks"), book);

                    curPos++;
                    // Progress covers 40 steps from 55 and is sent only when the whole number
                    // changes. With 1000 rows that happens about every 25 rows.
                    var curVal = 55 + (int)((double)curPos / (double)tmpCount * 40);
                    if (mainValPos != curVal)
                    {
                        mainValPos = curVal;
                        process.SetProcesStatus(curVal, "Разбор ответа..");
                    }
                    foreach (ws.telritec.nsi.Map childrens in node.children.item)
                    {
                        string childrensKey = childrens.key;
                        string childrensValue = childrens.value;
                        var objAttrName = childrensKey;
                        // Custom maps a source column to an attribute name. An empty mapping means
                        // the column name itself is used as the attribute name.
                        var myKey = od_gres.Custom[childrensKey];
                        if (!string.IsNullOrEmpty(myKey))
                        {
                            objAttrName = myKey;
                        }
                        IAttributeDescription attributeDesc;
                        if (od_gres.Attributes.TryGetValue(objAttrName, out attributeDesc))
                        {
                            // isIdEhr is never reset. From the first row that has IdEHR onward,
                            // FillDictEhr groups rows by IdEHR instead of CodeEHR.
                            if (objAttrName == "IdEHR")
                            {
                                isIdEhr = true;
                            }
                            else if (objAttrName == "PidEHR")
                            {
                                stepModelKey = new StepString("PidEHR");
                            }

                            // Only plain stored values are written. Child, calculated, custom,
                            // enum, link and parent attributes are skipped even when a column
                            // matches them.
                            if (!attributeDesc.IsChild && !attributeDesc.IsCalculating && !attributeDesc.IsCustom && !attributeDesc.IsEnum &&
                                !attributeDesc.IsLink && !attributeDesc.IsParent)
                            {
                                if (attributeDesc.IsValue)
                                {
                                    IValueAttributeDescription valAttDesc = (IValueAttributeDescription)attributeDesc;
                                    if (valAttDesc.Type == DataType.String)
                                    {
                                        // A string longer than the column aborts the process; a
                                        // maximum length of 0 or less is not checked. For example,
                                        // a maximum of 10 with a 12-character value aborts.
                                        if (!string.IsNullOrEmpty(childrensValue) && valAttDesc.CharacterMaximumLength > 0
                                         && valAttDesc.CharacterMaximumLength < childrensValue.Length)
                                        //если длины не установлено, то not a Max - особенность s-codecs. Своя искусственная - посттгре-понимает, что это только text. А на сиквеле лимит варчар(макс)
                                        {
                                            process.Abort(string.Format("В сущности {0} атрибут {1} имеет длину поля {2}. Данные в справочнике превышают эту длину({4}): {3}",
                                                od_gres.Name, objAttrName, valAttDesc.CharacterMaximumLength, childrensValue, childrensValue.Length));
                                        }
                                    }
                                    else if (valAttDesc.Type == DataType.Int32)
                                    {
                                        // An empty numeric value becomes null, so the attribute is
                                        // cleared instead of receiving an empty string.
                                        if (string.IsNullOrEmpty(childrensValue))
                                        {
                                            childrensValue = null;
                                        }
                                    }
                                    else if (valAttDesc.Type == DataType.Decimal)
                                    {
                                        if (string.IsNullOrEmpty(childrensValue))
                                        {
                                            childrensValue = null;
                                        }
                                    }
                                    else if (valAttDesc.Type == DataType.Double)
                                    {
                                        if (string.IsNullOrEmpty(childrensValue))
                                        {
                                            childrensValue = null;
                                        }
                                    }
                                    else if (valAttDesc.Type == DataType.Boolean)
                                    {
                                        // Booleans are set here, from "0"/"false", "1"/"true" or
                                        // empty (null). Any other value aborts the process.
                                        if (childrensValue == "0" || childrensValue == "false") //В нансе, например, есть такие варианты
                                        {
                                            eHRObj.SetAttribute(new StepString(attributeDesc.Name), false);
                                        }
                                        else if (childrensValue == "1" || childrensValue == "true")
                                        {
                                            eHRObj.SetAttribute(new StepString(attributeDesc.Name), true);
                                        }
                                        else if (string.IsNullOrEmpty(childrensValue))
                                        {
                                            eHRObj.SetAttribute(new StepString(attributeDesc.Name), null);
                                        }
                                        else
                                        {
                                            process.Abort(string.Format("В сущности {0} атрибут {1} имеет тип поля Boolean. " +
                                                "При загрузке справочника в это поле была предпринята попытка записать значение {2}",
                                                od_gres.Name, objAttrName, childrensValue));
                                        }
                                    }
                                }

                                // Booleans are skipped because they were already set above. An
                                // empty DateTime is skipped and left unset. Everything else,
                                // including numerics turned into null, is set as the string.
                                if (!(attributeDesc.Type == DataType.Boolean || (attributeDesc.Type == DataType.DateTime && childrensValue == string.Empty)))
                                {
                                    eHRObj.SetAttribute(new StepString(attributeDesc.Name), childrensValue);
                                }
                            }
                        }
                        else
                        {
                            // A column with no matching attribute is an error only when
                            // CheckMatching is on; otherwise it is ignored.
                            if (LoadEHRProcessHolder.CheckMatching.Enabled)
                            {
                                throw new ClientInformationException("Ошибка загрузки справочника " + book.Code.Value + ". Обнаружено критическое несоответствие структур");
                            }
                        }
                    }

                    // Entities that can be grouped as a tree collect each row by its key, for the
                    // parent linking done after the loop.
                    if ((od_gres.CanGroupInTreeListBy != null) && (od_gres.CanGroupInTreeListBy.Length > 0))
                    {
                        FillDictEhr(eHRObj, isIdEhr, ref idEhrs);
                    }

                    resProcess.Add(KernelInsertProcess.Create(eHRObj));
                }
            }

            // Links children to parents. The stepModelKey value of each row is looked up among the
            // collected IdEHR or CodeEHR keys, and the first row with that key becomes the
            // ParentID. For example, a row with PCodeEHR "A1" gets the first row whose CodeEHR is
            // "A1". These updates come after all the inserts.
            if ((od_gres.CanGroupInTreeListBy != null) && (od_gres.CanGroupInTreeListBy.Length > 0))
            {
                foreach (KeyValuePair<string, List<EHRDataObject>> kvpChild in idEhrs)
                {
                    foreach (EHRDataObject child in kvpChild.Value)
                    {
                        List<EHRDataObject> parent;
                        if (idEhrs.TryGetValue(Convert.ToString(child.GetAttribute(stepModelKey)), out parent))
                        {
                            // The update uses a separate instance fetched by the child's primary
                            // key.
                            var tmpUpdater = (EHRDataObject)BaseObject.GetInstance(od_gres.Name, child.PrimaryKey);
                            tmpUpdater.SetAttribute(new StepString("ParentID"), parent[0]);
                            resProcess.Add(KernelUpdateProcess.Create(tmpUpdater));
                        }
                    }
                }
            }            

            return resProcess;
        }

        /// <summary>
        /// Groups rows by their IdEHR string, or by their CodeEHR string when isIdEhr is false.
        /// Rows with the same key are appended to one list, and parent linking uses only the first
        /// row of each list.
        /// </summary>
        private void FillDictEhr(EHRDataObject e, bool isIdEhr, ref Dictionary<string, List<EHRDataObject>> dictEhr)
        {
            List<EHRDataObject> address;
            if (isIdEhr)
            {
                string id = e.GetAttributeAsString(new StepString("IdEHR"));
                if (dictEhr.TryGetValue(id, out address))
                {
                    dictEhr[id].Add(e);
                }
                else
                {
                    address = new List<EHRDataObject>();
                    address.Add(e);
                    dictEhr[id] = address;
                }
            }
            else
            {
                string id = e.GetAttributeAsString(new StepString("CodeEHR"));
                if (dictEhr.TryGetValue(id, out address))
                {
                    dictEhr[id].Add(e);
                }
                else
                {
                    address = new List<EHRDataObject>();
                    address.Add(e);
                    dictEhr[id] = address;
                }
            }
        }
        /// <summary>
        /// Opens a client for one export. The client is disposed after XmlLoadEhrDataFromParts has
        /// saved the file.
        /// </summary>
        private void GetXmlFromNodes(Process process, string oid, string version, string filePath)
        {
            using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
            {
                process.SetProcesStatus(5, "Выполнение запроса к ЕИП..");
                XmlLoadEhrDataFromParts(process, 5, client, EhrRusUserID, oid, version, filePath);
            }
        }
        /// <summary>
        /// Treats a reply of exactly one node whose first child key starts with "03x" as a service
        /// error and throws with that key and its value. A reply of any other shape passes.
        /// </summary>
        private void ErrorFinding(ws.telritec.nsi.Map[] nodes)
        {
            if ((nodes.Length == 1) && nodes[0].children.item.Length != 0)
            {
                string key = nodes[0].children.item[0].key;
                if (!string.IsNullOrEmpty(key) && key.StartsWith("03x"))
                {
                    throw new Exception(string.Format("Ошибка {0}: {1}", key, nodes[0].children.item[0].value));
                }
            }
        }

        /// <summary>
        /// Second stage of GetRefbook, run inside the transaction that Prepare requested. The
        /// service path loads part by part. The file path bulk-loads the whole file as one part and
        /// then runs the procedure. Only EhrData codes load anything here, although the service
        /// branch still requests the parts count for other codes.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            try
            {
                if (process.Name == "GetRefbook")
                {
                    string code_fe = (string)process.Object;
                    var version_fe = (string)process.GetParameterValue("version");
                    var name_fe = (string)process.GetParameterValue("name");
                    var oid_fe = (string)process.GetParameterValue("OID");
                    var entity_fe = (ENTITIES)process.GetParameterValue("entity");
                    var gettingMethod_fe = (string)process.GetParameterValue("gettingMethod");

                    if(gettingMethod_fe == "service")
                    {
                        using (ws.telritec.nsi.SOAPServPortTypeClient client = ws.telritec.nsi.SOAPServPortTypeClient.Create())
                        {

                            process.SetProcesStatus(5, "Выполнение запроса к ЕИП..");
                            var od = BaseObject.GetObjectDescription(entity_fe.EntityID.Value);
                            BulkLoadEhrDataFromParts(process, 5, client, EhrRusUserID, code_fe, version_fe, name_fe, oid_fe, od, null, gettingMethod_fe);
                        }
                    }
                    else if (gettingMethod_fe == "file")
                    {
                        EhrLargeData data;
                        if (EhrData.TryGetValue(code_fe, out data))
                        {
                            // The file route may download and unpack the archive before it reads
                            // the CSV.
                            ws.telritec.nsi.Map[] res_node = GetMapFromFile(process, oid_fe, version_fe, code_fe, name_fe);
                            IDbTransaction sqlTransaction;
                            CancellationToken token;
                            sqlTransaction = ServerProcessor.GetTransaction(out token);
                            BulkLoad(process, res_node, data, sqlTransaction, true);
                            RunStoredProcedure(process, sqlTransaction, data, code_fe, name_fe, version_fe, oid_fe);
                        }
                    }
                }

                base.Execute(process, processOutput);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "EIP_service_loader", LogLevel.Error);
                throw new Exception($"Ошибка в операции {process.Name} при загрузке справочника.", ex);
            }
        }

        /// <summary>
        /// Compares the columns of a sample row with the entity and throws when they differ. The
        /// expected names are every Custom alias whose target attribute exists, plus each DB-mapped
        /// field declared on this entity that is not a parent or primary key and is not already the
        /// target of an own alias.
        /// </summary>
        private void CheckColumns(IObjectDescription od, ws.telritec.nsi.Map map, string code)
        {
            var allAttr = new List<string>();
            var allAttInDesc = new List<string>();
            foreach (var odCust in od.Custom.AllKeys)
            {
                IAttributeDescription ad;
                if (od.Attributes.TryGetValue(od.Custom[odCust], out ad))
                {
                    // Only attributes declared on this entity are excluded from the field list. An
                    // alias to an inherited attribute is still expected as a column.
                    if (ad.DeclaringOwner.Name == od.Name)
                    {
                        allAttInDesc.Add(ad.Name);
                    }
                    allAttr.Add(odCust);
                }
            }

            for (int i = 0; i < od.Fields.Count; i++)
            {
                IAttributeDescription ad = od.Fields[i];
                if (ad.DeclaringOwner.Name == od.Name && ad.IsMappedToDB && !ad.IsParent && !ad.IsPrimaryKey && !allAttInDesc.Contains(ad.Name))
                {
                    allAttr.Add(ad.Name);
                }
            }

            var noATTList = new List<string>();
            var noAtt_Aliases = new List<string>();
            foreach (ws.telritec.nsi.Map children in map.children.item)
            {
                var foundAtt = false;
                // Stops at the first exact or case-only match. A case-only match that comes
                // earlier in allAttr is recorded as an alias even if a later name matches exactly.
                foreach (var attrDesc in allAttr)
                {
                    if (string.Equals(attrDesc, children.key))
                    {
                        foundAtt = true;
                        break;
                    }
                    if (string.Equals(attrDesc, children.key, StringComparison.OrdinalIgnoreCase))
                    {
                        noAtt_Aliases.Add(children.key);
                        break;
                    }
                }
                if (!foundAtt)
                {
                    if (!noAtt_Aliases.Contains(children.key))
                        noATTList.Add(children.key);
                }
            }

            StringBuilder message = new StringBuilder();
            message.Append("Ошибка загрузки справочника ");
            message.Append(od.Name);
            message.Append(". Обнаружено несоответствие структур.");

            StringBuilder advancedMessage = new StringBuilder();
            advancedMessage.Append(message);
            advancedMessage.AppendLine();
            // Missing fields take priority: case differences are reported only when nothing is
            // missing. With neither, the method returns without throwing.
            if (noATTList.Count > 0)
            {
                advancedMessage.Append("Недостающие поля:");
                advancedMessage.Append(string.Join(",", noATTList));
                advancedMessage.AppendLine();
            }
            else if (noAtt_Aliases.Count > 0)
            {
                advancedMessage.Append("Наименование полей, у которых различается регистр букв: ");
                advancedMessage.Append(string.Join(", ", noAtt_Aliases));
                advancedMessage.AppendLine();
            }
            else
            {
                //На всякий случай.
                return;
            }

            // The full list is traced and attached as the advanced exception, while the short
            // message becomes the main exception text.
            TraceWrapper.WriteLine(advancedMessage.ToString());
            throw new ClientInformationException(message.ToString(), "Ошибка загрузки справочника", MessageBoxIcon.Warning,
                advancedException: new ClientInformationException(advancedMessage.ToString()));
        }

        /// <summary>
        /// Writes one trace line per reference, naming its entity and attribute. withChangeRefs
        /// only chooses which phrase goes into the message.
        /// </summary>
        private void EhrReferenceChangeLog(string EhrRefBookName, string oldVersion, string newVersion,
            List<EHR_REFERENCE> ListEr, bool withChangeRefs)
        {
            string msg = "";
            if (withChangeRefs)
            {
                msg = "с заменой связей";
            }
            else
            {
                msg = "без замены связей";
            }
            foreach (var eRef in ListEr)
            {                
                TraceWrapper.WriteLine("Был совершен переход на новую версию справочника " + msg + ". " + "Справочник: " + EhrRefBookName + "; старая версия: " + oldVersion + 
                    "; новая версия " + newVersion + "; Сущность: " + eRef.Entities.EntName.Value + "; Атрибут: " + eRef.AttributeName.Value);
            }
        }
        private ws.telritec.nsi.Map[] GetMapFromFile(Process process, string oid, string version, string code, string name)
        {
            // LoadRefBooksPath must be set and must exist before any file is looked up or
            // downloaded.
            if (this.GetParameterValue("LoadRefBooksPath") == null)
            {
                throw new ClientInformationException("Для использования метода загрузки справочников в виде файлов, необходимо настроить " +
                    "параметр \"Путь до папки загрузки EHR-справочников\"(LoadRefBooksPath) у холдера \"Холдер загрузки EHR-справочников\"(LoadEHRProcessHolder)");
            }
            if (!Directory.Exists(this.GetParameterValue("LoadRefBooksPath")))
            {
                throw new ClientInformationException("Ошибка при использовании параметра \"Путь до папки загрузки EHR-справочников\"(LoadRefBooksPath) у холдера \"Холдер загрузки EHR-справочников\"(LoadEHRProcessHolder)" +
                    ". Данная папка не существует на сервере.");
            }
            var csvFile = GetCsvFileName(oid, version);
            var folderPath = this.GetParameterValue("LoadRefBooksPath");
            var csvFileFullName = CombineInFolder(folderPath, csvFile);

            // Downloads only when the OID_VERSION.csv file is not already in the folder, so a file
            // that is already there is reused for later loads.
            if (!File.Exists(csvFileFullName))
            {
                process.SetProcesStatus(5, "Загрузка архива со справочником...");
                var zipFilesFullNames = DownloadRefBook(oid, version);

                process.SetProcesStatus(5, "Распаковка справочника из архива...");
                // Only the first archive path is passed. In multipart mode that is the .001
                // volume, and 7za reads the volumes that follow it.
                UnpackRefBook(zipFilesFullNames[0]);

                process.SetProcesStatus(5, "Создание info-файла для справочника...");
                // The .info file is what lets the offline listing and GetLastVersionFromFiles map
                // this CSV to its code and name.
                CreateFileInfo(csvFileFullName, code, name);

                process.SetProcesStatus(5, "Удаление архива...");
                DeleteArchives(zipFilesFullNames);
            }

            process.SetProcesStatus(5, "Чтение файла справочника...");

            return FillStructFromCsvFile(csvFileFullName);
        }

        /// <summary>
        /// Downloads the archive into LoadRefBooksPath. Part 0 is tried as a single archive first
        /// and returned if it succeeds. A 404 on part 0 switches to multipart mode: parts 1, 2 and
        /// so on are saved with .001, .002 suffixes until a 404. For example, with parts 1–3
        /// present: 404 at 0, three downloads, 404 at 4, and three paths returned. A 404 on part 1
        /// throws "not found". Errors other than 404 are rethrown.
        /// </summary>
        private string[] DownloadRefBook(string oid, string version)
        {
            var retArchives = new List<string>();
            var multipartDownload = false;

            using (var client = new WebClient())
            {
                var i = 0;
                while (true)
                {
                    // In multipart mode the suffix is the part number padded to three digits: part
                    // 1 gives ".001" and part 12 gives ".012".
                    var numGenerated = multipartDownload ? ("." + i.ToString().PadLeft(3, '0')) : string.Empty;
                    var fileName = $"{oid}_{version}_csv.zip{numGenerated}";
                    var uri = string.Format(EhrRusApiMask, oid, version, i);
                    var filePath = CombineInFolder(this.GetParameterValue("LoadRefBooksPath"), fileName);

                    try
                    {
                        client.DownloadFile(uri, filePath);
                        retArchives.Add(filePath);

                        if (!multipartDownload)
                        {
                            return retArchives.ToArray();
                        }
                    }
                    catch (WebException ex)
                    {
                        if (ex.Response != null && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            if (i > 0)
                            {
                                if (retArchives.Count == 0)
                                {
                                    throw new ClientInformationException($"Файл для скачивания справочника {oid} версии {version} не найден на сервере!");
                                }
                                else
                                {
                                    return retArchives.ToArray();
                                }
                            }
                            multipartDownload = true;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Runs 7za, taken from the assembly folder on Windows or from PATH on Unix, and waits for
        /// it to exit. Other platforms throw.
        /// </summary>
        private void UnpackRefBook(string zipFileFullName)
        {
            var exeName = string.Empty;

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                exeName = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "7za.exe");

            }
            else if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                exeName = "7za";
            }
            else
            {
                throw new Exception("Распаковка не удалась, операционная система не поддерживается.");
            }

            // "x" extracts with paths, "-y" answers yes to prompts such as overwrites, and "-o"
            // puts the output in the archive's own folder. Both paths are quoted so that spaces
            // survive.
            var arguments = String.Format("x -y -o\"{0}\" \"{1}\"", Path.GetDirectoryName(zipFileFullName), zipFileFullName);
            System.Diagnostics.Process tmpProc = new System.Diagnostics.Process
            {
                StartInfo =
                            {
                                FileName = exeName,
                                Arguments = arguments,
                                UseShellExecute = false,
                                CreateNoWindow = true
                            }
            };
            tmpProc.Start();
            tmpProc.WaitForExit();
        }
        /// <summary>
        /// Deletes only the archives that still exist, so a path that is already gone is skipped.
        /// </summary>
        private void DeleteArchives(string[] zipFilesFullNames)
        {
            foreach (var curZipFile in zipFilesFullNames)
            {
                if (File.Exists(curZipFile))
                {
                    File.Delete(curZipFile);
                }
            }
        }

        /// <summary>
        /// Writes one line, "code|name". Readers split on '|' and take fields 0 and 1, so a '|'
        /// inside the name cuts off the rest of the name when it is read back.
        /// </summary>
        private void CreateFileInfo(string csvFileFullName, string code, string name)
        {
            using (FileStream fs = File.Create(csvFileFullName + ".info"))
            {
                using (var sw = new StreamWriter(fs))
                {
                    sw.WriteLine(code + "|" + name);
                }
            }
        }

        /// <summary>
        /// RefBookCsvParser turns the CSV into the same Map rows that the service returns, so both
        /// sources share LoadEhrData and BulkLoad.
        /// </summary>
        private ws.telritec.nsi.Map[] FillStructFromCsvFile(string csvFileName)
        {
            using (TextReader trCsvReader = File.OpenText(csvFileName))
            {
                using (var csvParser = new RefBookCsvParser(trCsvReader))
                {
                    return csvParser.Parse();
                }
            }
        }

        /// <summary>
        /// The offline code splits this name on '_' to recover the OID and the version.
        /// </summary>
        private string GetCsvFileName(string oid, string version)
        {
            return $"{oid}_{version}.csv";
        }

        /// <summary>
        /// Resolves the folder and the file to absolute paths and throws unless the file lands
        /// directly inside the folder. The path must start with the folder (ignoring case), must
        /// not equal it, and must have no separator after it. With folder /data, "../x.csv"
        /// resolves to /x.csv and throws, and "sub/x.csv" throws because of the separator. The
        /// method returns the plain combination of the folder and the name as given.
        /// </summary>
        private static string CombineInFolder(string folderPath, string fileName)
        {
            var baseFolder = Path.GetFullPath(folderPath);
            // A trailing separator is added so that a folder /data does not also accept a path in
            // /database.
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFolder.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }
            var fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase)
                || fullPath.Length == baseFolder.Length
                || fullPath.IndexOfAny(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, baseFolder.Length) >= 0)
            {
                throw new ClientInformationException("Недопустимое имя файла справочника: " + fileName);
            }
            return Path.Combine(folderPath, fileName);
        }

        /// <summary>
        /// Scans every CSV file; a missing .info file for any of them throws. Among the files whose
        /// .info code equals code, the highest version wins by System.Version, so 1.10 beats 1.9.
        /// The result is null when no file matches. System.Version needs at least two parts, so a
        /// bare "5" throws when it is compared.
        /// </summary>
        private string GetLastVersionFromFiles(string code)
        {
            var folderPath = this.GetParameterValue("LoadRefBooksPath");
            var allfiles = Directory.GetFiles(folderPath, "*.csv", SearchOption.TopDirectoryOnly);
            string lastVersion = null;
            foreach(var file in allfiles)
            {
                var fileName = Path.GetFileNameWithoutExtension(file);
                var fileParts = fileName.Split('_');
                var version = fileParts[1];
                var infoFile = file + ".info";
                if (!File.Exists(infoFile))
                    throw new ClientInformationException("Файл " + infoFile + " с информацией о справочнике не найден на сервере!");
                var infoData = File.ReadAllLines(infoFile)[0].Split('|');
                var refbookCode = infoData[0];
                if(code == refbookCode)
                {
                    if(lastVersion == null)
                    {
                        lastVersion = version;
                    }
                    else
                    {
                        if(new Version(lastVersion) < new Version(version))
                        {
                            lastVersion = version;
                        }
                    }
                }
            }
            return lastVersion;
        }

        /// <summary>
        /// On the MSSQL2000 dialect, the first call creates the temp table: one varchar(max) column
        /// per field of the first row, plus EhrRusID int. Each call then bulk-copies its rows. The
        /// POSTGRE dialect throws, and any other dialect does nothing.
        /// </summary>
        private void BulkLoad(Process process, ws.telritec.nsi.Map[] maps, EhrLargeData data, IDbTransaction sqlTransaction,
            bool firstCall)
        {
            process.SetProcesStatus(5, "Подготовка данных для быстрой загрузки...");
            XmlTableReader tableReader = new XmlTableReader(maps);
            if (Parser.CurrentDialect == "MSSQL2000")
            {
                if (firstCall)
                {
                    using (IDbCommand command = Parser.Current.GetCommand())
                    {
                        command.Connection = sqlTransaction.Connection;
                        command.Transaction = sqlTransaction;
                        command.CommandText = $"CREATE TABLE {data.TempTableName}({tableReader.GetNameWithTypes()}, EhrRusID int)";
                        command.ExecuteNonQuery();
                    }
                }

                // The cast needs the transaction to be a SqlTransaction on a SqlConnection, which
                // matches the dialect check above.
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy((SqlConnection)sqlTransaction.Connection,
                            SqlBulkCopyOptions.Default, (SqlTransaction)sqlTransaction))
                {
                    // Columns are mapped by position. EhrRusID, added last, gets no mapping and is
                    // left NULL by the copy. Every row must have its fields in the same order as
                    // the first row.
                    for (int i = 0; i < tableReader.FieldCount; i++)
                    {
                        bulkCopy.ColumnMappings.Add(i, i);
                    }
                    bulkCopy.DestinationTableName = data.TempTableName;
                    // The timeout is set to the largest int number of seconds, so a long copy is
                    // not cut off.
                    bulkCopy.BulkCopyTimeout = int.MaxValue;
                    bulkCopy.WriteToServer(tableReader);

                }
            }
            else if(Parser.CurrentDialect == "POSTGRE")
            {
                throw new ClientInformationException("Загрузка на ПГ не реализована!");
            }
        }

        private void RunStoredProcedure(Process process, IDbTransaction sqlTransaction, EhrLargeData data,
            string code, string name, string version, string oid)
        {
            try
            {
                process.SetProcesStatus(5, "Выполнение процедуры загрузки справочника...");
                using (IDbCommand command = Parser.Current.GetCommand())
                {
                    command.Connection = sqlTransaction.Connection;
                    command.Transaction = sqlTransaction;
                    command.CommandText = data.SqlProcedureName;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 6000;
                    command.Parameters.Add(Parser.Current.CreateParameter("@Code", code));
                    command.Parameters.Add(Parser.Current.CreateParameter("@Name", name));
                    command.Parameters.Add(Parser.Current.CreateParameter("@CurrVersion", version));
                    command.Parameters.Add(Parser.Current.CreateParameter("@OID", oid));
                    command.Parameters.Add(Parser.Current.CreateParameter("@oldVersion", null));
                    command.Parameters.Add(Parser.Current.CreateParameter("@CheckMatching", LoadEHRProcessHolder.CheckMatching.Enabled));
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new ClientInformationException(ex.ToString());
            }
        }

        /// <summary>
        /// Forward-only IDataReader over the service rows, used as the source for SqlBulkCopy.
        /// Read, FieldCount, GetName, GetFieldType, GetString and GetValue work; every other member
        /// throws NotSupportedException. Names and the field count come from the first row, and
        /// values are read by position from the current row.
        /// </summary>
        private class XmlTableReader : IDataReader
        {
            private ws.telritec.nsi.Map[] nodes_part;
            /// <summary>
            /// Starts before the first row, and Read moves it forward. GetString and GetValue index
            /// with it, so they work only after a Read that returned true.
            /// </summary>
            private int CurrentIdx = -1;

            public XmlTableReader(ws.telritec.nsi.Map[] nodes_part)
            {
                this.nodes_part = nodes_part;
            }

            public object this[int i]
            {
                get { throw new NotSupportedException(); }
            }

            public object this[string name]
            {
                get { throw new NotSupportedException(); }
            }

            public int Depth
            {
                get { throw new NotSupportedException(); }
            }

            public bool IsClosed
            {
                get { throw new NotSupportedException(); }
            }

            public int RecordsAffected
            {
                get { throw new NotSupportedException(); }
            }

            public int FieldCount
            {
                // Taken from the first row. An empty array throws here.
                get { return nodes_part[0].children.item.Length; }
            }

            public void Close()
            {
                throw new NotSupportedException();
            }

            public void Dispose()
            {
                throw new NotSupportedException();
            }

            public bool GetBoolean(int i)
            {
                throw new NotSupportedException();
            }

            public byte GetByte(int i)
            {
                throw new NotSupportedException();
            }

            public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
            {
                throw new NotSupportedException();
            }

            public char GetChar(int i)
            {
                throw new NotSupportedException();
            }

            public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
            {
                throw new NotSupportedException();
            }

            public IDataReader GetData(int i)
            {
                throw new NotSupportedException();
            }

            public string GetDataTypeName(int i)
            {
                throw new NotSupportedException();
            }

            public DateTime GetDateTime(int i)
            {
                throw new NotSupportedException();
            }

            public decimal GetDecimal(int i)
            {
                throw new NotSupportedException();
            }

            public double GetDouble(int i)
            {
                throw new NotSupportedException();
            }

            public Type GetFieldType(int i)
            {
                // Every column is reported as a string, matching the varchar(max) columns in
                // GetNameWithTypes.
                return typeof(string);
            }

            public float GetFloat(int i)
            {
                throw new NotSupportedException();
            }

            public Guid GetGuid(int i)
            {
                throw new NotSupportedException();
            }

            public short GetInt16(int i)
            {
                throw new NotSupportedException();
            }

            public int GetInt32(int i)
            {
                throw new NotSupportedException();
            }

            public long GetInt64(int i)
            {
                throw new NotSupportedException();
            }

            public string GetName(int i)
            {
                return nodes_part[0].children.item[i].key;
            }

            public int GetOrdinal(string name)
            {
                throw new NotSupportedException();
            }

            public DataTable GetSchemaTable()
            {
                throw new NotSupportedException();
            }

            public string GetString(int i)
            {
                return nodes_part[CurrentIdx].children.item[i].value;
            }

            public object GetValue(int i)
            {
                // Returns the raw string value, which may be null.
                return nodes_part[CurrentIdx].children.item[i].value;
            }

            public int GetValues(object[] values)
            {
                throw new NotSupportedException();
            }

            public bool IsDBNull(int i)
            {
                throw new NotSupportedException();
            }

            public bool NextResult()
            {
                throw new NotSupportedException();
            }

            public bool Read()
            {
                // Moves to the next row and reports false once the index passes the last row.
                CurrentIdx++;
                return CurrentIdx < nodes_part.Length;
            }

            /// <summary>
            /// Column list for CREATE TABLE. Each key is put in brackets with any ']' doubled and
            /// typed varchar(max); a null key becomes []. For example, keys ID and a]b give "[ID]
            /// varchar(max),[a]]b] varchar(max)".
            /// </summary>
            public string GetNameWithTypes()
            {
                return string.Join(",", nodes_part[0].children.item.Select(x => "[" + (x.key ?? string.Empty).Replace("]", "]]") + "] varchar(max)"));
            }
        }
    }
}
