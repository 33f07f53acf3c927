/*
 * Loads Russian address-registry data (the older FIAS XML files and the newer GAR XML files) into
 * SQL tables and keeps a list of GAR versions fetched from a REST service. Prepare dispatches on
 * the process name: "LoadFIASFiles" does all its work there, "FiasVersionsUpdate" calls the
 * service and inserts unseen versions, and "LoadGARFIAS" only resolves the source folder. Execute
 * then does the GAR load for "LoadGARFIAS", reading the "filePath" parameter that Prepare stored.
 * GAR files are grouped by table name and either bulk-copied straight into the main tables or
 * merged through temp tables, and the version is then marked loaded. The REST client is shared
 * state, created in OnStart and disposed in OnStop.
 */
using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Xml;
using System.Collections.Generic;
using VCLib.Common;
using System.IO.Compression;
using Microsoft.Data.SqlClient;
using System.Data;
using RestSharp;
using PriteTra.Common;
using PriteTra.Expression;
using System.Net;
using FIAS.Entities;
using System.Diagnostics;
using System.Text;
using System.Linq;
using System.Threading;
using PriteTra.Common.UI;
using VCLib.SDProcessing;
using VCLib.Entities;
using PriteTra.Description;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;

namespace FIAS.Server
{
    partial class LoadFIASProcessHandler : BaseHandler
    {
        /// <summary>
        /// Creates the REST client only when none exists, so a repeated start keeps the existing
        /// client. Its base address comes from Configuration.URLService, and "FiasVersionsUpdate"
        /// depends on it being non-null.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            if (restClient == null)
            {
                var options = new RestClientOptions(Configuration.URLService);
                restClient = new RestClient(options);
            }
        }

        /// <summary>
        /// Disposes the client and clears the field, so the next OnStart builds a new one. Until
        /// then, "FiasVersionsUpdate" fails with its own exception instead of using a disposed
        /// client.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            restClient?.Dispose();
            restClient = null;
        }

        /// <summary>
        /// Upper-case name fragments that Prepare matches with Contains against upper-cased file
        /// names. Files are collected fragment by fragment in this order, so a file name that
        /// contains two fragments is added once for each.
        /// </summary>
        static List<string> filesFIAS = new List<string>()
        {
            "NORMDOC",
            "STEAD",
            "HOUSE",
            "ROOM",
            "ADDROBJ"
        }; //Файлы, которые надо обрабатывать
        /// <summary>
        /// Shared by all Prepare calls on this handler. It is null before OnStart and after OnStop.
        /// </summary>
        private RestClient restClient;

        /// <summary>
        /// Adds the three process names this handler serves to the base keys. Prepare and Execute
        /// compare against these exact strings.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("LoadFIASFiles"));
            keys.Add(new ProcessKey("LoadGARFIAS"));
            keys.Add(new ProcessKey("FiasVersionsUpdate"));
            return keys;
        }

        /// <summary>
        /// Runs all of "LoadFIASFiles" and "FiasVersionsUpdate". For "LoadGARFIAS" it only resolves
        /// the source folder or saves the version, and leaves the bulk load to Execute.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var name = process.Name;
            if (name == "LoadFIASFiles")
            {
                // Holds bare upper-cased file names, not full paths. They are combined with the
                // folder again when each file is opened.
                var loadedFiles = new List<string>();
                process.SetProcesStatus(0, "Подготовка процесса...");
                // For this process ParamZip must be a folder path. Any other value fails the cast,
                // which is caught below and rethrown with the common error text.
                var path = (string)process.GetParameterValue("ParamZip");
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Async = true;
                
                try
                {
                    foreach (string neededFile in filesFIAS)
                    {
                        // Lists only the top level of the folder, not subfolders, and is repeated
                        // for each fragment.
                        var files = Directory.GetFiles(path);
                        foreach (string f in files)
                        {
                            // Upper-casing makes the match against the upper-case fragments
                            // case-insensitive; for example, "as_house_x.xml" becomes
                            // "AS_HOUSE_X.XML" and matches "HOUSE".
                            var f1 = System.IO.Path.GetFileName(f).ToUpper();
                            if (f1.Contains(neededFile))
                                loadedFiles.Add(f1);
                        }
                    }
                    // When no file matches, nothing is written and the status stays at the
                    // preparation message, without reaching 100.
                    if (loadedFiles.Count > 0)
                    {
                        process.SetProcesStatus(5, "Обработка XML-файлов...");
                        // Spreads 95 percent over the files with integer division. For example, 4
                        // files give 23 each, so n runs 28, 51, 74, 97 and the reported status is
                        // 29, 52, 75, 98. With more than 95 files the step is 0.
                        int valuePercent = 95 / loadedFiles.Count;
                        int n = 5; //процент выполнения

                        // Set only when a file whose name contains "DEL" is actually loaded in
                        // this run. Skipped files do not set it.
                        var needRemoveOld = false;
                        foreach (string f in loadedFiles)
                        {
                            // Advanced before the duplicate check, so files skipped as already
                            // loaded still move the progress forward.
                            n += valuePercent;
                            // Looks up at most one FIAS_FILE row with the same upper-cased name.
                            // Any match means the file was already loaded and is skipped, so
                            // running the same folder twice loads each name once.
                            var query = new Query("FIAS.FIAS_FILE");
                            var cond = new Criteria();
                            cond.Add(new Criterion(new Path(FIAS_FILE.siaFileName), new ConstOperand(f)));
                            query.Condition = cond;
                            query.Top = 1;
                            var o = query.Run();
                            if (o.Count <= 0)
                            {
                                // Records the file name and load time before the copy starts. A
                                // later run therefore skips this name even if the copy below
                                // throws.
                                FIAS_FILE ff = (FIAS_FILE)BaseObject.GetInstance("FIAS.FIAS_FILE");

                                ff.FileName.Value = f;
                                ff.DateLoad.Value = DateTime.Now;
                                ff.Save();

                                using (Stream xmlfile = new FileStream(System.IO.Path.Combine(path, f), FileMode.Open))
                                using (XmlTextReader reader = new XmlTextReader(xmlfile))
                                using (var sqlBulkCopy = GetSqlBulkCopy(null))
                                {
                                    sqlBulkCopy.BatchSize = 1000;
                                    // Builds the bracketed target name. For example, a name with
                                    // "DEL" and "HOUSE" gives "[FIAS].[T_DEL_HOUSE]", and a plain
                                    // "HOUSE" file gives "[FIAS].[T_HOUSE]".
                                    string destinationTableName = "[FIAS].[T_";
                                    if (f.Contains("DEL"))
                                    {
                                        needRemoveOld = true;
                                        destinationTableName += "DEL_";
                                    }
                                    // The first fragment found in this order chooses the mapping,
                                    // reader and table. Every collected name contains at least one
                                    // fragment, so one branch always runs.
                                    if (f.Contains("NORMDOC"))
                                    {
                                        // Reports 1 + n: the percentage reached after this file
                                        // plus one.
                                        process.SetProcesStatus(1 + n, $"Обработка XML-файла {f}...");
                                        // Maps source ordinals to column names. The matching data
                                        // reader must yield its fields in exactly this ordinal
                                        // order.
                                        SqlBulkCopyAddNormDoc(sqlBulkCopy);
                                        destinationTableName += "NORMDOC]";
                                        sqlBulkCopy.DestinationTableName = destinationTableName;
                                        var dataReader = new NormDocDataReader(reader);
                                        // On PostgreSQL the same object, with its mappings and
                                        // table name already set, goes to WriteToPostgre instead
                                        // of SqlBulkCopy.WriteToServer.
                                        if (IsPostgre)
                                            WriteToPostgre(sqlBulkCopy, dataReader);
                                        else
                                            sqlBulkCopy.WriteToServer(dataReader);

                                    }
                                    else if (f.Contains("STEAD"))
                                    {
                                        process.SetProcesStatus(1 + n, $"Обработка XML-файла {f}...");
                                        SqlBulkCopyAddStead(sqlBulkCopy);
                                        destinationTableName += "STEAD]";
                                        sqlBulkCopy.DestinationTableName = destinationTableName;
                                        var dataReader = new SteadDataReader(reader);
                                        if (IsPostgre)
                                            WriteToPostgre(sqlBulkCopy, dataReader);
                                        else
                                            sqlBulkCopy.WriteToServer(dataReader);
                                    }
                                    else if (f.Contains("HOUSE"))
                                    {
                                        process.SetProcesStatus(1 + n, $"Обработка XML-файла {f}...");
                                        SqlBulkCopyAddHouse(sqlBulkCopy);
                                        destinationTableName += "HOUSE]";
                                        sqlBulkCopy.DestinationTableName = destinationTableName;
                                        var dataReader = new HouseDataReader(reader);
                                        if (IsPostgre)
                                            WriteToPostgre(sqlBulkCopy, dataReader);
                                        else
                                            sqlBulkCopy.WriteToServer(dataReader);
                                    }
                                    else if (f.Contains("ROOM"))
                                    {
                                        process.SetProcesStatus(1 + n, $"Обработка XML-файла {f}...");
                                        SqlBulkCopyAddRoom(sqlBulkCopy);
                                        destinationTableName += "ROOM]";
                                        sqlBulkCopy.DestinationTableName = destinationTableName;
                                        var dataReader = new RoomDataReader(reader);
                                        if (IsPostgre)
                                            WriteToPostgre(sqlBulkCopy, dataReader);
                                        else
                                            sqlBulkCopy.WriteToServer(dataReader);
                                    }
                                    else if (f.Contains("ADDROBJ"))
                                    {
                                        process.SetProcesStatus(1 + n, $"Обработка XML-файла {f}...");
                                        SqlBulkCopyAddAddrObj(sqlBulkCopy);
                                        destinationTableName += "ADDROBJ]";
                                        sqlBulkCopy.DestinationTableName = destinationTableName;
                                        var dataReader = new AddrObjDataReader(reader);
                                        if (IsPostgre)
                                            WriteToPostgre(sqlBulkCopy, dataReader);
                                        else
                                            sqlBulkCopy.WriteToServer(dataReader);
                                    }
                                }

                            }
                        }

                        // Runs once, after every file has been copied, and only if at least one
                        // deletion file was loaded in this run.
                        if (needRemoveOld)
                            PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_FIAS_Delete_Old");

                        process.SetProcesStatus(100, "Готово...");
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "LoadFIAS", VCLib.Common.Logging.LogLevel.Error);
                    throw new Exception("При загрузке справочников ФИАС произошла ошибка: " + ex.Message);
                }
            }
            else if (name == "FiasVersionsUpdate")
            {
                // The client is missing when OnStart has not run or OnStop has already disposed
                // it.
                if (restClient == null)
                {
                    throw new Exception("LoadFIASProcessHandler - Не удалось создать подключение к сервису(См. лог сервера)!");
                }

                string caption = "Обновление данных о версиях";
                var request = new RestRequest(Configuration.URLService);

                // A synchronous call. Any status other than 200, or an empty body, falls through
                // to the error message box below.
                var response = restClient.Execute(request);
                if ((response.StatusCode == System.Net.HttpStatusCode.OK) && !string.IsNullOrEmpty(response.Content))
                {
                    // Reads only the VersionId column of every GAR_VERSION row. Each result row is
                    // an object array whose first item is the id, cast to int below.
                    var query = new QueryValue() { EntityName = "FIAS.GAR_VERSION" };
                    var values = new LexemList();
                    values.Add(new Path(GAR_VERSION.siaVersionId));
                    query.Value = values;
                    var queryPathResult = query.Run(); //получить все данные о версиях, чтобы отфильтровать загруженные версии

                    HashSet<int> dbIds = new HashSet<int>();
                    foreach (object[] data in queryPathResult)
                    {
                        dbIds.Add((int)data[0]);
                    }

                    // The body is expected to hold an "Objects" list whose items carry VersionId,
                    // TextVersion, Date, GarXMLFullURL and GarXMLDeltaURL.
                    DataObject objects = DataObject.GetFromJson(response.Content); //распарсим, чтобы найти новые версии
                    var updateList = objects.GetList("Objects");
                    Process insertVersions = new Process("BLANK_PROCESS"); //процесс для вставки новых версий
                    string latestUpLoadDate = string.Empty;
                    string earlierUpLoadDate = string.Empty;
                    foreach (DataObject obj in updateList)
                    {
                        var versionId = obj.GetInt("VersionId");
                        // Only versions whose id is not already stored in the database become
                        // insert steps.
                        if (!dbIds.Contains(versionId))
                        {
                            GAR_VERSION garVer = GAR_VERSION.GetInstance(true);
                            garVer.VersionId.Value = versionId;
                            garVer.TextVersion.Value = obj.GetString("TextVersion");
                            garVer.UpLoadDate.Value = Convert.ToDateTime(obj.GetString("Date"));
                            // Keeps the Date text of the first new item as earlierUpLoadDate and
                            // overwrites latestUpLoadDate with every new item. For new items dated
                            // A, B, C in response order, earlierUpLoadDate is A and
                            // latestUpLoadDate is C.
                            if (string.IsNullOrEmpty(latestUpLoadDate))
                            {
                                earlierUpLoadDate = obj.GetString("Date");
                            }
                            latestUpLoadDate = obj.GetString("Date");
                            garVer.GarFullUrl.Value = obj.GetString("GarXMLFullURL");
                            garVer.GarDeltaUrl.Value = obj.GetString("GarXMLDeltaURL");
                            // Inserts are queued on one blank process and executed together
                            // afterwards, not saved one by one.
                            insertVersions.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(garVer));                            
                        }
                    }
                    // Also runs when nothing new was queued, in which case the process has no
                    // steps.
                    insertVersions.Run(); //вставка новых версий
                    // Picks one of three texts. No new items gives "current versions are up to
                    // date". Equal first and last date strings (one version, or several with the
                    // same date text) give a single date. Otherwise it gives the range, with
                    // latest then earlier. In the A, B, C example the text reads "from C to A".
                    var latestVersionDate = string.IsNullOrEmpty(latestUpLoadDate) ? "текущие версии актуальны" : latestUpLoadDate == earlierUpLoadDate ? $"загружена версия ГАР ФИАС от {latestUpLoadDate}" : $"загружены данные о версиях ГАР ФИАС с {latestUpLoadDate} по {earlierUpLoadDate}";
                    
                    // The client sees the result through the processOutput entry "successMessage",
                    // which holds a message-box process. The method returns so the error box is
                    // not added as well.
                    processOutput["successMessage"] = new Process("GenerateMessageBoxOnClient",
                    new ClientMessageBoxInfo
                    {
                        Caption = caption,
                        Text = $"Обновление прошло успешно, {latestVersionDate}",
                        Icon = MessageBoxIcon.Information,
                        Buttons = MessageBoxButtons.OK
                    });
                    return;
                }
                // Reached on a non-OK status or an empty body. It shows RestSharp's ErrorMessage,
                // which may be empty when the server answered with an error status.
                processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient",
                    new ClientMessageBoxInfo
                    {
                        Caption = caption,
                        Text = $"Не удалось обновить данные ({response.ErrorMessage})",
                        Icon = MessageBoxIcon.Error,
                        Buttons = MessageBoxButtons.OK
                    });
                return;
            }
            else if (name == "LoadGARFIAS")
            {
                // A non-null ParamZip means files must be loaded. Without it, the version is only
                // marked as loaded here, during Prepare.
                if (process.GetParameterValue("ParamZip") != null)
                {
                    // Returns null when ParamZip is neither bytes nor a string.
                    // Directory.Exists(null) returns false, so that case aborts as well.
                    string filePath = GetDirectory(process);
                    if (Directory.Exists(filePath))
                    {
                        // Execute reads "filePath" later. NeedTransaction makes the server open
                        // the transaction that MergeGar takes through
                        // ServerProcessor.GetTransaction.
                        process.SetParameterValue("filePath", filePath);
                        process.NeedTransaction = true;
                    }
                    else
                    {
                        process.Abort($"Папки {filePath} не существует");
                    }
                }
                else
                {
                    SaveVersion(process);
                }
            }
        }

        /// <summary>
        /// Marks a GAR version as loaded. It takes the object id from "VersionId" and a required
        /// boolean "IsFull"; the cast throws if "IsFull" is missing or not a bool. GarStatus
        /// becomes 1 for a delta load and 0 for a full load, and the change is written with
        /// KernelUpdateProcess.
        /// </summary>
        private void SaveVersion(Process process)
        {
            var objectId = process.GetParameter("VersionId");
            var isFull = (bool)process.GetParameter("IsFull");

            var garVersion = GAR_VERSION.GetInstance(objectId);
            // Limits the fetch to the four attributes that are changed below.
            garVersion.FetchAttributes = new PathsCollection
            {
                new Path(GAR_VERSION.sichGarStatus),
                new Path(GAR_VERSION.siaGarLoaded),
                new Path(GAR_VERSION.siaLoadDate),
                new Path(GAR_VERSION.sipBaseUsers)
            };
            garVersion.Fetch(false);
            garVersion.GarLoaded.Value = true;
            garVersion.GarStatus.Value = !isFull ? 1 : 0;
            garVersion.LoadDate.Value = DateTime.Now;
            garVersion.BaseUsers = BASE_USERS.GetCurrentUser();
            PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(garVersion).Run();
        }

        /// <summary>
        /// Resolves the folder to load from ParamZip. Bytes are treated as a zip archive, a string
        /// is used unchanged, and any other value gives null.
        /// </summary>
        private string GetDirectory(Process process)
        {
            var filesToLoad = process.GetParameter("ParamZip");
            switch (filesToLoad)
            {
                case byte[] b:
                    {
                        using (var memoryStream = new MemoryStream(b))
                        using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Read))
                        {
                            // The target is UnpackFolder plus a backslash plus VersionId. For
                            // example, "D:\gar" and 42 give "D:\gar\42". A null UnpackFolder
                            // leaves just "\42".
                            var directory = (process.GetParameterValue("UnpackFolder") as string) +
                                            $"\\{process.GetParameterValue("VersionId")}";
                            // Entries with an empty Name are folder entries and are skipped. Each
                            // file's subfolder is created first, and existing files are
                            // overwritten.
                            foreach (var entry in archive.Entries.Where(en => en.Name.Length > 0))
                            {
                                var file = System.IO.Path.Combine(directory, entry.FullName);
                                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                                entry.ExtractToFile(file, true); //распаковали файлы в папку
                            }
                            // Replaces the archive bytes with the folder path, so a later
                            // GetDirectory call takes the string branch and does not unpack again.
                            process.SetParameterValue("ParamZip", directory);
                            return directory;
                        }
                    }
                case string s:
                    {
                        return s;
                    }
            }
            return null;
        }

        /// <summary>
        /// Only "LoadGARFIAS" does work here. It expects Prepare to have stored "filePath", and it
        /// requires the "IsFull" parameter.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "LoadGARFIAS")
            {
                var filePath = process.GetParameterValue("filePath") as string;
                // A fresh map from each GAR name fragment to an empty file list. It is filled
                // below.
                var garFias = GetGarDictionary();
                // the archive's names end in .XML; the pattern "*.xml" is case-sensitive under Mono on Linux
                var allFiles = Directory.GetFiles(filePath, "*", SearchOption.AllDirectories)
                    .Where(f => f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)).ToArray(); //выбор файлов
                // Counts only files that matched a fragment; unmatched XML files are ignored. It
                // is a decimal so the percentage in Bulk is computed in decimal arithmetic.
                decimal count = 0;
                foreach (var file in allFiles)
                {
                    foreach (var obj in garFias)
                    {
                        // Matches on the whole path, not just the file name. The first fragment
                        // found claims the file, and the break stops it from being added to a
                        // second list.
                        if (file.Contains(obj.Key))
                        {
                            obj.Value.Add(file);
                            ++count;
                            break;
                        }
                    }
                }
                // A full load (IsFull true) bulk-copies straight into the main tables. Otherwise
                // the new data is merged by key into the existing rows.
                var isMerge = !(bool)process.GetParameterValue("IsFull");
                LoadGar(process, garFias, count, isMerge);

                // Reached only if LoadGar finished without throwing, so a failed load leaves the
                // version not marked as loaded.
                SaveVersion(process);
            }
        }

        /// <summary>
        /// Processes every GAR name, including names with no files. In merge mode an empty name
        /// still creates its temp table and runs an update and insert that change nothing. The
        /// first exception stops the loop.
        /// </summary>
        private void LoadGar(Process process,
            Dictionary<string, List<string>> garFias,
            decimal count, bool isMerge = false)
        {
            process.SetProcesStatus(0, "Загрузка ГАР ФИАС...");
            var sw = Stopwatch.StartNew();
            int n = 0;
            foreach (var content in garFias)
            {
                try
                {
                    if (isMerge)
                    {
                        MergeGar(content, process, count, ref n);
                    }
                    else
                    {
                        // For example, "_ADDR_OBJ" gives "[FIAS].[T_ADDR_OBJ]". The leading
                        // underscore of the key supplies the separator after "T".
                        var table = "[FIAS].[T" + content.Key + "]";
                        Bulk(content, table, process, count, ref n);
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "LoadFIAS", VCLib.Common.Logging.LogLevel.Error);
                    throw new Exception("При загрузке справочников ФИАС произошла ошибка: " + ex.Message);
                }
            }
            sw.Stop();
            // Formats the elapsed time as days, hours and minutes; for example, 1 day 2 hours 5
            // minutes appears as "1 02:05".
            process.SetProcesStatus(100, $"Готово! Общее время загрузки: {sw.Elapsed:d\\ hh\\:mm}");
            // Blocks the thread for 1.5 seconds after the final status is set.
            Thread.Sleep(1500);
        }

        /// <summary>
        /// On PostgreSQL it returns the holder from GetMappingHolder. With no transaction it opens
        /// a new table-locked connection from the server connection string. Otherwise it joins the
        /// given transaction's connection, so the copy commits or rolls back with it.
        /// </summary>
        private SqlBulkCopy GetSqlBulkCopy(SqlTransaction sqlTransaction)
        {
            if (IsPostgre)
                return GetMappingHolder();
            if (sqlTransaction == null)
                return new SqlBulkCopy(PriteTra.Server.Configuration.ConnectionString, SqlBulkCopyOptions.TableLock);
            return new SqlBulkCopy(sqlTransaction.Connection, SqlBulkCopyOptions.TableLock, sqlTransaction);
        }

        /// <summary>
        /// Copies each file of one GAR name into the given table, creating a new bulk copy object
        /// per file. When a transaction is passed, every file shares that transaction's connection.
        /// </summary>
        private void Bulk(KeyValuePair<string, List<string>> content,
            string table,
            Process process, decimal count, ref int n,
            SqlTransaction sqlTransaction = null)
        {
            foreach (var fileName in content.Value)
            {
                using (Stream stream = new FileStream(fileName, FileMode.Open))
                using (XmlTextReader xmlTextReader = new XmlTextReader(stream))
                using (var sqlBulkCopy = GetSqlBulkCopy(sqlTransaction))
                {
                    sqlBulkCopy.BulkCopyTimeout = 100;
                    sqlBulkCopy.BatchSize = 10000;
                    // The percentage is fixed once per file from the shared counter before it is
                    // incremented. For example, with 8 files the values are 0, 12, 25, 37, 50, 62,
                    // 75 and 87. Count is never 0 when this runs, because a file exists.
                    var valuePercent = (int)(n++ * 100 / count);
                    Stopwatch sw = Stopwatch.StartNew();
                    // Fires SqlRowsCopied every 1000 rows. The handler reports the elapsed time
                    // and rows copied for the current file, while the percentage stays fixed for
                    // the whole file.
                    sqlBulkCopy.NotifyAfter = 1000;
                    sqlBulkCopy.SqlRowsCopied += (sender, e) =>
                    {
                        process.SetProcesStatus(valuePercent,
                             string.Format("{0:hh\\:mm\\:ss}, обработано {1} строк файла:{2}{3}...",
                             sw.Elapsed, e.RowsCopied, Environment.NewLine, fileName));
                    };
                    // Sets the ordinal mappings for this GAR name and returns the matching reader.
                    // Names it does not know throw NotSupportedException.
                    var xmlReader = AddColumnMappings(content.Key, sqlBulkCopy, xmlTextReader);
                    sqlBulkCopy.DestinationTableName = table;
                    if (IsPostgre)
                        WriteToPostgre(sqlBulkCopy, xmlReader);
                    else
                        sqlBulkCopy.WriteToServer(xmlReader);
                    sw.Stop();
                }
            }
        }

        /// <summary>
        /// Сначала создает временную таблицу, копирует в нее данные,
        /// а потом сливает в основную таблицу (по гуиду)
        /// </summary>
        /// <param name="content"></param>
        /// <param name="process"></param>
        /// <param name="count"></param>
        /// <param name="n"></param>
        private void MergeGar(KeyValuePair<string, List<string>> content, Process process, decimal count, ref int n)
        {
            // PostgreSQL has its own merge routine, which receives the same counter.
            if (IsPostgre)
            {
                MergeGarPostgre(content, process, count, ref n);
                return;
            }
            CancellationToken token;
            // Requires the transaction opened because Prepare set NeedTransaction. The temp table,
            // the bulk copy and the merge all run on its connection.
            var transaction = (SqlTransaction)PriteTra.Server.Processing.ServerProcessor.GetTransaction(out token);
            var table = "[FIAS].[T" + content.Key + "]";
            //определяем название pk
            var pk = content.Key == "_OBJECT_LEVELS" ? "LEVEL" : "ID";
            //Создаем временные таблицы, по текущему справочнику без ограничений и индексов
            //заливаем данные
            //потом обновляем старые и добавляем отсутствующие данные в основную таблицу
            var tempTable = "#" + content.Key.Substring(1);
            using (var command = PriteTra.Parsing.Parser.Current.GetCommand())
            {
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
                // Builds the temp table from the entity's metadata columns and types, with only a
                // clustered index on the key. The index speeds up the joins in the merge.
                command.CommandText = $@"CREATE TABLE {tempTable}({getColumns(tempTable, 2)});
                    CREATE CLUSTERED INDEX CIX_ID ON {tempTable} ({pk})";
                command.ExecuteNonQuery();
            }
            // Fills the temp table inside the same transaction, advancing the same progress
            // counter as a direct load would.
            Bulk(content, tempTable, process, count, ref n, transaction);
            using (var command2 = PriteTra.Parsing.Parser.Current.GetCommand())
            {
                command2.Connection = transaction.Connection;
                command2.Transaction = transaction;
                // Runs the update-then-insert from the temp table into the main table. The timeout
                // of 10000 allows for large tables, and the text is written to the trace first.
                command2.CommandText = GetUpdateCommand(table, tempTable, pk);
                command2.CommandTimeout = 10000;
                TraceWrapper.WriteLine(command2.CommandText);
                command2.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a new map from each GAR name to an empty list, with 13 names. Longer names
        /// precede names they contain (for example, _ADDR_OBJ_PARAMS before _ADDR_OBJ, and
        /// _HOUSES_PARAMS before _HOUSES), so the Contains matching in Execute assigns the longer
        /// name first when the map is enumerated in this order.
        /// </summary>
        private Dictionary<string, List<string>> GetGarDictionary()
        {
            var sourceGarNames = new List<string>(13)
            {
                "_ADDR_OBJ_DIVISION",
                "_ADDR_OBJ_PARAMS",
                "_ADDR_OBJ_TYPES",
                "_ADDR_OBJ",
                "_ADM_HIERARCHY",
                "_HOUSES_PARAMS",
                "_ADDHOUSE_TYPES",
                "_HOUSE_TYPES",
                "_HOUSES",
                "_MUN_HIERARCHY",
                "_OBJECT_LEVELS",
                "_OPERATION_TYPES",
                 "_PARAM_TYPES"
            };
            var garFias = new Dictionary<string, List<string>>();
            foreach (var name in sourceGarNames)
            {
                garFias.Add(name, new List<string>());
            }

            return garFias;
        }

        /// <summary>
        /// Produces two statements. The first overwrites every non-key column of rows that already
        /// exist by key. The second inserts rows with no match. For example, with key ID, a temp
        /// table holding IDs 1 and 2, and a target holding 1, row 1 is updated and row 2 is
        /// inserted. SELECT * requires the temp table's column order to match the target's.
        /// </summary>
        private string GetUpdateCommand(string target, string source, string pk, bool isPg = false)
        {
            return $@"UPDATE t
                        SET {getColumns(source, 1)}
                        FROM {target} t INNER JOIN {source} s
                        ON t.{pk} = s.{pk};
                        INSERT INTO {target}
                        SELECT * FROM {source} s
                        WHERE NOT EXISTS (SELECT * FROM {target} t WHERE t.{pk} = s.{pk})";
        }

        /// <summary>
        /// Получить список всех колонок таблицы из метаописания
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="mode">
        /// Режим вывода
        /// 1 - записываются все колонки кроме пк (для обновления таблиц после заливки)
        /// 2 - записываются все колонки с типами (для создания таблицы)</param>
        /// <returns></returns>
        private string getColumns(string entityName, int mode)
        {
            // Drops the one-character prefix of the given name ("#" for a temp table) and looks
            // the name up under "FIAS.". For example, "#ADDR_OBJ" becomes "FIAS.ADDR_OBJ".
            entityName = "FIAS." + entityName.Substring(1);
            var objDescr = BaseObject.GetObjectDescription(entityName);
            var res = new List<string>();
            foreach (IAttributeDescription columnDescr in objDescr.Attributes)
            {
                // Only attributes stored in the database count; parent links and calculated
                // attributes have no column of their own here.
                if (columnDescr.IsMappedToDB
                    && !columnDescr.IsParent
                    && !columnDescr.IsCalculating)
                {
                    switch (mode)
                    {
                        case 1:
                            {
                                // Inside the switch, continue skips to the next attribute, so the
                                // key is never assigned by the UPDATE.
                                if (columnDescr.IsPrimaryKey)
                                    continue;
                                // For example, an attribute NAME gives "t.[NAME] = s.[NAME]". The
                                // aliases t and s must match those in GetUpdateCommand.
                                res.Add($"t.[{columnDescr.Name}] = s.[{columnDescr.Name}]");
                                break;
                            }
                        case 2:
                            {
                                var typeDict = new Dictionary<DataType, string>(5)
                                {
                                    { DataType.Integer, "int" },
                                    { DataType.Long, "bigint" },
                                    { DataType.String, "varchar(1000)" },
                                    { DataType.Guid, "uniqueidentifier" },
                                    { DataType.Bool, "bit" }
                                };
                                // Any type missing from the map uses its lower-cased enum name as
                                // the SQL type, so that name must be a valid SQL Server type. For
                                // example, an Integer ID and a String NAME give "[ID] int,[NAME]
                                // varchar(1000)".
                                if (!typeDict.TryGetValue(columnDescr.Type, out var typeName))
                                {
                                    typeName = columnDescr.Type.ToString().ToLower();
                                }
                                res.Add($"[{columnDescr.Name}] {typeName}");
                                break;
                            }
                    }
                }
            }
            // A mode other than 1 or 2 adds nothing and returns an empty string.
            return string.Join(",", res);
        }

        /// <summary>
        /// Sets one ordinal-to-column mapping per field and returns a reader over the XML. Each
        /// reader must yield its fields in the same order as these ordinals.
        /// </summary>
        private static XmlDataReader AddColumnMappings(string name, SqlBulkCopy sqlBulkCopy, XmlTextReader xmlTextreader)
        {
            switch (name)
            {
                case "_ADDR_OBJ_DIVISION":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "PARENTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "CHILDID"));
                        return new ADDR_OBJ_DIVISION_DataReader(xmlTextreader);
                    }
                case "_ADDR_OBJ_PARAMS":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "TYPEID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "VALUE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ENDDATE"));
                        return new ADDR_OBJ_PARAMS_DataReader(xmlTextreader);
                    }
                case "_ADDR_OBJ_TYPES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "LEVEL"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "SHORTNAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "DESC"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "ISACTIVE"));
                        return new ADDR_OBJ_TYPES_DataReader(xmlTextreader);
                    }
                case "_ADDR_OBJ":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "OBJECTGUID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "TYPENAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "LEVEL"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "OPERTYPEID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "ISACTUAL"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "ISACTIVE"));
                        return new ADDR_OBJ_DataReader(xmlTextreader);
                    }
                case "_ADM_HIERARCHY":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "PARENTOBJID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "REGIONCODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "AREACODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "CITYCODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "PLACECODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "PLANCODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "STREETCODE"));
                        return new ADM_HIERARCHY_DataReader(xmlTextreader);
                    }
                case "_HOUSES_PARAMS":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "TYPEID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "VALUE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ENDDATE"));
                        // Reuses the address-object params reader; its seven mappings are the same
                        // as those for _ADDR_OBJ_PARAMS.
                        return new ADDR_OBJ_PARAMS_DataReader(xmlTextreader);
                    }
                case "_ADDHOUSE_TYPES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "SHORTNAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "DESC"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "ISACTIVE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ENDDATE"));
                        return new ADDHOUSE_TYPES_DataReader(xmlTextreader);
                    }
                case "_HOUSE_TYPES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "SHORTNAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "DESC"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "ISACTIVE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ENDDATE"));
                        return new HOUSE_TYPES_DataReader(xmlTextreader);
                    }
                case "_HOUSES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "OBJECTGUID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "HOUSENUM"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "ADDNUM1"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "ADDNUM2"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "HOUSETYPE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ADDTYPE1"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "ADDTYPE2"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "OPERTYPEID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(12, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(13, "ISACTUAL"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(14, "ISACTIVE"));
                        return new HOUSES_DataReader(xmlTextreader);
                    }
                case "_MUN_HIERARCHY":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "OBJECTID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "PARENTOBJID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "OKTMO"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ISACTIVE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "PATH"));
                        return new MUN_HIERARCHY_DataReader(xmlTextreader);
                    }
                case "_OBJECT_LEVELS":
                    {
                        // LEVEL is ordinal 0 here and serves as the key that MergeGar uses for
                        // this table.
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "LEVEL"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "SHORTNAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ISACTIVE"));
                        return new OBJECT_LEVELS_DataReader(xmlTextreader);
                    }
                case "_OPERATION_TYPES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "SHORTNAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "DESC"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ISACTIVE"));
                        return new OPERATION_TYPES_DataReader(xmlTextreader);
                    }
                case "_PARAM_TYPES":
                    {
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "ID"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NAME"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "CODE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "DESC"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "UPDATEDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "STARTDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ENDDATE"));
                        sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ISACTIVE"));
                        return new PARAM_TYPES_DataReader(xmlTextreader);
                    }
            }
            // Reached only for names outside GetGarDictionary, which the Execute grouping never
            // produces.
            throw new NotSupportedException(name);
        }

        /// <summary>
        /// Maps the five fields of NormDocDataReader, in order, to the NORMDOC table columns for
        /// the FIAS load.
        /// </summary>
        private void SqlBulkCopyAddNormDoc(SqlBulkCopy sqlBulkCopy)
        {
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "NormDocID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "DocName"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "DocDate"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "DocNum"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "DocType"));
        }

        /// <summary>
        /// Maps the 22 SteadDataReader fields, in reader order, to STEAD columns. The order here is
        /// the contract with that reader.
        /// </summary>
        private void SqlBulkCopyAddStead(SqlBulkCopy sqlBulkCopy)
        {
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "STEADGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "NUMBER"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "REGIONCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "POSTALCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "IFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "TERRIFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "TERRIFNSUL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "OKATO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "UPDATEDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "PARENTGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "STEADID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "PREVID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(12, "OPERSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(13, "STARTDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(14, "ENDDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(15, "NEXTID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(16, "OKTMO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(17, "LIVESTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(18, "CADNUM"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(19, "DIVTYPE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(20, "NORMDOC"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(21, "IFNSUL"));
        }
        /// <summary>
        /// Maps 23 HouseDataReader fields by ordinal to HOUSE columns. Inserting a column in the
        /// middle would shift every later ordinal.
        /// </summary>
        private void SqlBulkCopyAddHouse(SqlBulkCopy sqlBulkCopy)
        {
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "HouseID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "HouseGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "AOGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "HouseNum"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "BUILDNUM"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "StrucNum"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "StrStatus"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ESTSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "StatStatus"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "IFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "IFNSUL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "TERRIFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(12, "TERRIFNSUL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(13, "OKATO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(14, "OKTMO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(15, "PostalCode"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(16, "StartDate"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(17, "UpdateDate"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(18, "Counter"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(19, "NormDOC"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(20, "CadNum"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(21, "DIVTYPE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(22, "EndDate"));
        }

        /// <summary>
        /// Maps 17 RoomDataReader fields by ordinal to ROOM columns.
        /// </summary>
        private void SqlBulkCopyAddRoom(SqlBulkCopy sqlBulkCopy)
        {
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "RoomID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "RoomGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "HouseGUID"));

            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "REGIONCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "FLATNUMBER"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "FLATTYPE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "ROOMNUMBER"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "ROOMTYPE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "CadNum"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "POSTALCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "UPDATEDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "PREVID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(12, "NEXTID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(13, "StartDate"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(14, "EndDate"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(15, "LiveStatus"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(16, "Normdoc"));
        }

        /// <summary>
        /// Maps 37 AddrObjDataReader fields, ordinals 0 to 36, to ADDROBJ columns, in the reader's
        /// field order.
        /// </summary>
        private void SqlBulkCopyAddAddrObj(SqlBulkCopy sqlBulkCopy)
        {
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(0, "AOID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(1, "AOGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(2, "PARENTGUID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(3, "PREVID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(4, "NEXTID"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(5, "FORMALNAME"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(6, "OFFNAME"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(7, "SHORTNAME"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(8, "AOLEVEL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(9, "REGIONCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(10, "AREACODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(11, "AUTOCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(12, "CITYCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(13, "CTARCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(14, "PLACECODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(15, "PLANCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(16, "STREETCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(17, "EXTRCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(18, "SEXTCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(19, "PLAINCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(20, "CODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(21, "CURRSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(22, "ACTSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(23, "LIVESTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(24, "CENTSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(25, "OPERSTATUS"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(26, "IFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(27, "TERRIFNSFL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(28, "IFNSUL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(29, "TERRIFNSUL"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(30, "OKATO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(31, "OKTMO"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(32, "POSTALCODE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(33, "STARTDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(34, "ENDDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(35, "UPDATEDATE"));
            sqlBulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(36, "NORMDOC"));
        }
    }
}
