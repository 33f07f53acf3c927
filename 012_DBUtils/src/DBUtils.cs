/*
 * Loads data into a database through an IDbConnection by running plain SQL script files, XML
 * scripts that the dialect turns into SQL, and XML record files that become INSERT or
 * update-or-insert statements or are turned into SQL by XSLT. The public Process methods collect
 * files from fixed subfolders of a data folder, order them by file name and pass each one to
 * ParseCommands, processRecordFile or the dialect's model transform. Every path from those methods
 * ends in executeCommand, which runs one batch on the shared connection and optional transaction.
 * The dialect object chooses the batch separator by its Name and supplies the parameter prefix,
 * the update-or-insert template and the model transform. A failure on any file is rethrown with
 * the file path and stops the remaining files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace DBUtils {
    public class DBUtils {
        /// <summary>
        /// The dialect's Name ("POSTGRE", "MSSQL2000" or "ORACLE") selects batch separators and
        /// skipped script folders; it also provides ParameterPrefix, UpdateInsertRecordFormat and
        /// DoModelTransform.
        /// </summary>
        private readonly DBDialectBase _dialect;
        private readonly IDbConnection _connection;
        /// <summary>
        /// When null, commands are created without an explicit transaction.
        /// </summary>
        private readonly IDbTransaction _transaction;
        /// <summary>
        /// IDbCommand.CommandTimeout is in seconds, so the default 60 * 60 allows one hour per
        /// batch.
        /// </summary>
        private readonly int _commandTimeout;

        /// <summary>
        /// Only stores its arguments; nothing is opened here, and commands later run on the
        /// connection as passed.
        /// </summary>
        public DBUtils(DBDialectBase dbDialect, IDbConnection connection, IDbTransaction transaction = null, int commandTimeout = 60 * 60) {
            _dialect = dbDialect;
            _connection = connection;
            _transaction = transaction;
            _commandTimeout = commandTimeout;
        }

        /// <summary>
        /// Runs every *.xml file under Metadata, then every *.xml and *.sql file under Records,
        /// searching subfolders too. Each group is ordered by file name regardless of folder, and
        /// all metadata comes before all records; XML files go to processRecordFile and SQL files
        /// to ParseCommands. The file count is returned only when every file succeeded.
        /// </summary>
        public int ProcessRecords(string dataFolder, params string[] xsltFolders) {
            // The bool value marks XML (true) versus SQL (false), which picks the handler in the
            // loop below.
            var metadata = new SortedList<string, bool>(new FileNamesComparer()); // возможно, здесь не только метадата, но это не важно
            var records = new SortedList<string, bool>(new FileNamesComparer());

            var mdFolder = Path.Combine(dataFolder, "Metadata");
            // Falls back to "MetaData" only when "Metadata" does not exist, which matters on file
            // systems where folder names are case-sensitive.
            if ( !Directory.Exists(mdFolder) ) {
                mdFolder = Path.Combine(dataFolder, "MetaData");
            }
            var recFolder = Path.Combine(dataFolder, "Records");

            foreach ( var filename in getFiles(mdFolder, "*.xml") ) {
                metadata.Add(filename, true);
            }
            foreach ( var filename in getFiles(recFolder, "*.xml") ) {
                records.Add(filename, true);
            }
            foreach ( var filename in getFiles(recFolder, "*.sql") ) {
                records.Add(filename, false);
            }
            // Concat keeps the metadata entries ahead of the record entries, each list already
            // sorted by its comparer.
            var files = metadata.Concat(records);
            foreach ( var filename in files ) {
                try {
                    DBTraceWrapper.WriteInfo("Processing record file - " + filename.Key + "\n");
                    if ( filename.Value )
                        processRecordFile(filename.Key, dataFolder, xsltFolders);
                    else
                        using ( var fileStream = new StreamReader(filename.Key, true) ) {
                            ParseCommands(fileStream);
                        }
                }
                catch ( Exception e ) {
                    // The message gains the file path and the original error stays as
                    // InnerException; files after this one are not processed.
                    throw new Exception($"Records file executing error ({filename.Key}). ", e);
                }
            }

            // Count() enumerates the concatenation again and equals the metadata entries plus the
            // record entries.
            return files.Count();
        }

        /// <summary>
        /// Runs each *.xml file directly in the Users folder, without subfolders, through
        /// processRecordFile in the order Directory.GetFiles returns them; unlike ProcessRecords it
        /// does not sort. A missing folder gives 0.
        /// </summary>
        public int ProcessUsers(string dataFolder, params string[] xsltFolders) {
            var USfolder = Path.Combine(dataFolder, "Users");
            var files = getFiles(USfolder, "*.xml", false);

            foreach ( var filename in files ) {
                try {
                    DBTraceWrapper.WriteInfo("Processing users record file - " + filename + "\n");

                    processRecordFile(filename, dataFolder, xsltFolders);
                }
                catch ( Exception e ) {
                    throw new Exception($"Users file executing error ({filename}). ", e);
                }
            }

            return files.Length;
        }

        /// <summary>
        /// Runs the Scripts folder tree for the current dialect. The other dialects' subfolders and
        /// files with their suffixes (.ms.sql, .pg.sql, .ol.sql) are skipped, and the rest run
        /// sorted by file name. XML scripts are converted to SQL text by _dialect.DoModelTransform
        /// before splitting; SQL files are split directly.
        /// </summary>
        public void ProcessScripts(string dataFolder) {
            // FullName makes the folder absolute, so the paths getFiles returns start with the
            // same text as the skip entries built from it and the StartsWith test in toSkipScript
            // can match.
            var scFolder = new FileInfo(Path.Combine(dataFolder, "Scripts")).FullName;
            var skipList = new HashSet<string>();
            if ( _dialect.Name == "POSTGRE" ) {
                skipList.Add(Path.Combine(scFolder, "MSSQL2000"));
                skipList.Add(Path.Combine(scFolder, "ORACLE"));
                foreach ( var filename in getFiles(scFolder, "*.ms.sql").Concat(getFiles(scFolder, "*.ol.sql")) ) {
                    skipList.Add(filename);
                }
            }
            else if ( _dialect.Name == "MSSQL2000" ) {
                skipList.Add(Path.Combine(scFolder, "POSTGRE"));
                skipList.Add(Path.Combine(scFolder, "ORACLE"));
                foreach ( var filename in getFiles(scFolder, "*.pg.sql").Concat(getFiles(scFolder, "*.ol.sql")) ) {
                    skipList.Add(filename);
                }
            }
            else if ( _dialect.Name == "ORACLE" ) {
                skipList.Add(Path.Combine(scFolder, "POSTGRE"));
                skipList.Add(Path.Combine(scFolder, "MSSQL2000"));
                foreach ( var filename in getFiles(scFolder, "*.ms.sql").Concat(getFiles(scFolder, "*.pg.sql")) ) {
                    skipList.Add(filename);
                }
            }
            else {
                // Any other dialect name fails before a single script runs.
                throw new Exception($"Not expected dialect {_dialect.Name}");
            }

            // Only file names are compared first, so "Scripts/A/001.sql" sorts before
            // "Scripts/002.sql"; skipped files stay in the list and are filtered while looping.
            var scripts = new SortedList<string, bool>(new FileNamesComparer()); 
            foreach ( var filename in getFiles(scFolder, "*.xml") ) {
                scripts.Add(filename, true);
            }
            // The *.sql mask also returns the *.ms.sql, *.pg.sql and *.ol.sql files; the skip list
            // removes those for other dialects, and files with no dialect suffix run on every
            // dialect.
            foreach ( var filename in getFiles(scFolder, "*.sql") ) {
                scripts.Add(filename, false);
            }

            foreach ( var script in scripts ) {
                try {
                    if ( !toSkipScript(script.Key, skipList) ) {
                        DBTraceWrapper.WriteInfo("Starting script - " + script.Key + "\n");

                        if ( script.Value ) {
                            var doc = new XmlDocument();
                            doc.Load(script.Key);
                            // For ORACLE, ParseCommands recognises no separator, so the whole
                            // transformed text runs as one command.
                            using ( var s = new StringReader(_dialect.DoModelTransform(doc)) ) {
                                ParseCommands(s);
                            }
                            // continue keeps the XML branch from also reading the file as plain
                            // SQL.
                            continue;
                        }

                        using ( var f = new StreamReader(script.Key, true) ) {
                            ParseCommands(f);
                        }
                    }
                } catch ( Exception e ) {
                    throw new Exception($"Script executing error ({script.Key}). ", e);
                }
            }
        }

        /// <summary>
        /// A file is skipped when its path equals a skip entry (a file with another dialect's
        /// suffix) or starts with one (a file inside another dialect's folder).
        /// </summary>
        static bool toSkipScript(string fileName, IEnumerable<string> skipList) {
            if ( skipList.Contains(fileName) ) {
                return true;
            }
            foreach ( var skip in skipList ) {
                if ( fileName.StartsWith(skip) ) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Orders paths by file name, then by full path to separate equal names in different
        /// folders. It returns 0 only for identical paths, so SortedList.Add throws only if the
        /// same path is added twice. Both comparisons use the current culture.
        /// </summary>
        private class FileNamesComparer : IComparer<string> {

            #region IComparer<string> Members

            public int Compare(string s1, string s2) {
                var res = String.Compare(Path.GetFileName(s1), Path.GetFileName(s2));
                return res == 0 ? String.Compare(s1, s2) : res;
            }

            #endregion
        }

        /// <summary>
        /// Peeks at the root element: a root named Records marks a table data file for
        /// processTableRecords, and any other root is sent through the XSLT files matching
        /// *.Data.&lt;dialect name&gt;.xslt, e.g. "*.Data.POSTGRE.xslt". Those come from the top
        /// level of dataFolder when no xsltFolders are given, otherwise from each non-empty entry.
        /// The peeking reader is closed before the file is opened again.
        /// </summary>
        private void processRecordFile(string filename, string dataFolder, params string[] xsltFolders) {
            var isDataFile = false;
            using ( var fileStream = XmlReader.Create(filename) ) {
                fileStream.MoveToContent();
                isDataFile = fileStream.NodeType == XmlNodeType.Element && fileStream.Name == "Records";
            }
            if ( !isDataFile ) {
                var xsltPattern = $"*.Data.{_dialect.Name}.xslt";
                var xsltFiles = new List<string>();

                if ( xsltFolders.Length == 0 ) {
                    xsltFiles.AddRange(Directory.GetFiles(dataFolder, xsltPattern));
                }
                else {
                    xsltFiles.AddRange(xsltFolders.Where(f => !String.IsNullOrEmpty(f)).SelectMany(f => Directory.GetFiles(f, xsltPattern)));
                }

                using ( var fileStream = File.OpenRead(filename) ) {
                    // The generated SQL is executed batch by batch through executeCommand2 as the
                    // writer meets separator lines.
                    DoDataTransform(_dialect.Name, fileStream, xsltFiles, executeCommand2);
                }
                return;
            }

            var doc = new XmlDocument();
            doc.Load(filename);
            processTableRecords(doc, dataFolder);
        }

        /// <summary>
        /// Runs every transform whose file name does not start with "VCLib.Data." into one shared
        /// ExecStringWriter. The "VCLib.Data." transforms are applied only as a fallback, when none
        /// of the others made the writer execute a batch. Text still buffered runs when the writer
        /// is disposed at the end of the using block, and the input must be seekable because each
        /// transform rewinds it.
        /// </summary>
        public static void DoDataTransform(string dialect, Stream input, IEnumerable<string> xsltFiles, ExecStringWriter.ExecCommand execCommand, bool noWhiteSpace = true) {
            using ( var writer = new ExecStringWriter(dialect, execCommand, noWhiteSpace) ) {
                foreach ( var xsltFile in xsltFiles ) {
                    if ( !Path.GetFileName(xsltFile).StartsWith("VCLib.Data.") ) {
                        doXsltTransform(input, xsltFile, writer);
                    }
                }
                // Executed is set after a batch has been passed to execCommand, at a separator
                // line or on a Flush; output still buffered without a separator does not count.
                if ( writer.Executed ) {
                    return;
                }

                foreach ( var xsltFile in xsltFiles ) {
                    if ( Path.GetFileName(xsltFile).StartsWith("VCLib.Data.") ) {
                        doXsltTransform(input, xsltFile, writer);
                    }
                }
            }
        }

        /// <summary>
        /// Each call compiles the stylesheet again. TrustedXslt enables the document() function and
        /// embedded script blocks, and XmlUrlResolver resolves imports and includes relative to the
        /// stylesheet path.
        /// </summary>
        static void doXsltTransform(Stream input, string xsltFile, TextWriter writer) {
            var transform = new XslCompiledTransform();
            transform.Load(xsltFile, XsltSettings.TrustedXslt, new XmlUrlResolver());
            // Rewinding lets several stylesheets read the same stream. XmlReader.Create leaves the
            // stream open by default (CloseInput is false), so the stream is still usable for the
            // next transform.
            input.Position = 0;

            using
            (var inputReader =
                XmlReader.Create(input, new XmlReaderSettings {
                    IgnoreComments = true,
                    IgnoreProcessingInstructions = true,
                    IgnoreWhitespace = true
                }))
                transform.Transform(inputReader, new XsltArgumentList(), writer);
        }

        private void processTableRecords(XmlDocument doc, string dataFolder) {
            foreach ( XmlNode table in doc.DocumentElement.SelectNodes("Table") ) {
                if ( table.NodeType != XmlNodeType.Element ) {
                    continue;
                }
                // The TableName attribute and the Schema and Data children must be present; each
                // is dereferenced without a check.
                var tableName = table.Attributes["TableName"].Value;

                // fillSchema
                var schemaFields = new List<KeyValuePair<string, string>>();
                // Holds the single field used in the WHERE clause; it stays null when no field is
                // marked, which selects the plain INSERT path.
                string updateField = null;
                var schemaNode = table.SelectSingleNode("Schema");
                foreach ( XmlNode fldNode in schemaNode.ChildNodes ) {
                    if ( fldNode.NodeType != XmlNodeType.Element ) {
                        continue;
                    }
                    var fldElement = (XmlElement)fldNode;
                    if ( fldElement.Name != "Field" ) {
                        continue;
                    }
                    schemaFields.Add(new KeyValuePair<string, string>(fldElement.Attributes["Name"].Value, fldElement.Attributes["Type"].Value));
                    if ( fldElement.Attributes["UpdateKey"] != null && fldElement.Attributes["UpdateKey"].Value == "1" ) {
                        if ( updateField != null ) {
                            throw new Exception("Ключ обновления должен быть указан только для одного поля");
                        }
                        updateField = fldElement.Attributes["Name"].Value;
                    }
                }

                // fillData
                var dataNode = table.SelectSingleNode("Data");
                foreach ( XmlNode row in dataNode.ChildNodes ) {
                    if ( row.NodeType != XmlNodeType.Element ) {
                        continue;
                    }
                    var rowElement = (XmlElement)row;
                    if ( rowElement.Name != "Record" ) {
                        continue;
                    }

                    // Maps each binary file name to its parameter alias for this record only; the
                    // INSERT and UPDATE texts share it, so both refer to the same parameters.
                    var binaryParamToField = new Dictionary<string, string>();
                    // формирование строки запроса
                    var cols = new StringBuilder();
                    cols.Append("INSERT INTO ").Append(tableName).Append(" (");
                    var vals = new StringBuilder();
                    foreach ( var columnData in schemaFields ) {
                        switch ( columnData.Value ) {
                            case "N":
                                // числа
                                vals.Append(rowElement.Attributes[columnData.Key].Value);
                                break;
                            case "S":
                                // строки
                                vals.Append("'").Append(rowElement.Attributes[columnData.Key].Value.Replace("'", "''")).Append("'");
                                break;
                            case "D":
                                // даты
                                vals.Append("'").Append(rowElement.Attributes[columnData.Key].Value).Append("'");
                                break;
                            case "I":
                                // имя бинарного файла, значение передаётся параметром
                                var paramName = rowElement.Attributes[columnData.Key].Value;
                                string aliasParamName;
                                if ( !binaryParamToField.TryGetValue(paramName, out aliasParamName) ) {
                                    aliasParamName = "a" + binaryParamToField.Count;
                                    binaryParamToField.Add(paramName, aliasParamName);
                                }
                                // The SQL text carries the prefixed name, while the parameter
                                // added later is named by the bare alias.
                                vals.Append(_dialect.ParameterPrefix).Append(aliasParamName);
                                break;
                        }
                        cols.Append(columnData.Key).Append(", ");
                        vals.Append(", ");
                    }
                    // Drops the trailing ", " left after the last column and the last value.
                    cols.Remove(cols.Length - 2, 2);
                    vals.Remove(vals.Length - 2, 2);

                    // With entity_type, the insert also fills type_ with the EntityID looked up in
                    // T_ENTITIES by that name.
                    var entType = ((XmlElement)table).HasAttribute("entity_type") ? table.Attributes["entity_type"].Value : null;

                    if ( entType != null ) {
                        cols.Append(", type_) VALUES (").Append(vals).Append(", (SELECT EntityID FROM T_ENTITIES WHERE EntName = '").Append(entType).Append("')) ");
                    }
                    else {
                        cols.Append(") VALUES (").Append(vals).Append(") ");
                    }

                    // команда
                    string script;
                    StringBuilder updateScript = null;
                    if ( updateField != null ) {
                        // выражение для UPDATE
                        var updCols = new StringBuilder();
                        updCols.Append("UPDATE ").Append(tableName).Append(" SET ");
                        var updWhere = new StringBuilder(" WHERE ");
                        foreach ( var colData in schemaFields ) {
                            // The key field's "name = value" goes to the WHERE builder and every
                            // other field goes to SET, so the key itself is never updated.
                            var updColsOrWhere = colData.Key == updateField ? updWhere : updCols;
                            updColsOrWhere.Append(colData.Key).Append(" = ");
                            switch ( colData.Value ) {
                                case "N":
                                    // числа
                                    updColsOrWhere.Append(rowElement.Attributes[colData.Key].Value);
                                    break;
                                case "S":
                                    // строки
                                    updColsOrWhere.Append("'").Append(rowElement.Attributes[colData.Key].Value.Replace("'", "''")).Append("'");
                                    break;
                                case "D":
                                    // даты
                                    updColsOrWhere.Append("'").Append(rowElement.Attributes[colData.Key].Value).Append("'");
                                    break;
                                case "I":
                                    // имя бинарного файла, значение передаётся параметром
                                    var paramName = rowElement.Attributes[colData.Key].Value;
                                    string aliasParamName;
                                    if ( !binaryParamToField.TryGetValue(paramName, out aliasParamName) ) {
                                        aliasParamName = "a" + binaryParamToField.Count;
                                        binaryParamToField.Add(paramName, aliasParamName);
                                    }
                                    updColsOrWhere.Append(_dialect.ParameterPrefix).Append(aliasParamName);
                                    break;
                            }
                            // Only SET items get a comma; the WHERE part holds one condition.
                            if ( colData.Key != updateField ) {
                                updCols.Append(", ");
                            }
                        }
                        // After the last ", " is trimmed the WHERE clause is appended, so updCols
                        // now holds the complete UPDATE statement.
                        updCols.Remove(updCols.Length - 2, 2).Append(updWhere);
                        updateScript = updCols;
                        // Format arguments: {0} the table name, {1} the WHERE clause, {2} the full
                        // UPDATE and {3} the full INSERT; the dialect's template decides how they
                        // combine.
                        script = string.Format(_dialect.UpdateInsertRecordFormat, tableName, updWhere, updCols, cols);
                    }
                    else {
                        script = cols.ToString();
                    }
                    // создание параметров
                    var parameters = new Dictionary<string, object>();
                    // Binary files are read from the Binary subfolder of dataFolder, by the name
                    // given in the record.
                    var binPath = Path.Combine(dataFolder, "Binary");

                    foreach ( var name in binaryParamToField ) {
                        // The whole file is loaded into memory; a missing file throws and aborts
                        // the data file.
                        var bin = File.ReadAllBytes(Path.Combine(binPath, name.Key));
                        parameters.Add(name.Value, bin);
                    }
                    // исполнение команды
                    if ( updateScript != null && parameters.Count > 0 && _dialect.Name == "POSTGRE" ) {
                        // the parameters cannot reach into the update-or-insert DO block: the update, and the
                        // insert when it found no row
                        if ( executeCommand(updateScript.ToString(), parameters) == 0 ) {
                            executeCommand(cols.ToString(), parameters);
                        }
                    }
                    else {
                        // Every other case runs one statement, which with an update key is the
                        // dialect's update-or-insert text.
                        executeCommand(script, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Splits text into batches and runs each through executeCommand. A trimmed line equal to
        /// "go" (MSSQL2000) or "--pgsql:go" (POSTGRE), case-insensitive, ends a batch and is left
        /// out of it; other dialects never split, so all the text is one command. The last batch
        /// runs at end of input even without a separator. With report, each batch appends
        /// "&lt;n&gt; row(s) affected." with nothing between entries, and empty batches report 0.
        /// Example: lines "A", "go", "B" under MSSQL2000 run "A" and then "B", each with a line
        /// break.
        /// </summary>
        public void ParseCommands(TextReader reader, System.Text.StringBuilder report = null) {
            var command = new StringBuilder();
            var lastLine = reader.ReadLine();
            while ( lastLine != null ) {
                bool executeNow = false;
                if ( String.Equals(lastLine.Trim(), "go", StringComparison.InvariantCultureIgnoreCase) && _dialect.Name == "MSSQL2000" ||
                    String.Equals(lastLine.Trim(), "--pgsql:go", StringComparison.InvariantCultureIgnoreCase) && _dialect.Name == "POSTGRE" ) {
                    executeNow = true;
                }
                else {
                    command.AppendLine(lastLine);
                }
                // Reading ahead here is what detects the end of input, so the final batch executes
                // in the same pass as its last line.
                lastLine = reader.ReadLine();
                if ( executeNow || (lastLine == null) ) {
                    string entireCommand = command.ToString();
                    command.Remove(0, command.Length); // команду необходимо очистить вне зависимости от того была она выполнена, или нет
                    int affected = executeCommand(entireCommand);
                    if ( report != null ) {
                        report.AppendFormat("{0} row(s) affected.", affected.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adapts executeCommand to the void ExecStringWriter.ExecCommand delegate and discards the
        /// affected-row count.
        /// </summary>
        private void executeCommand2(string command) {
            executeCommand(command);
        }

        /// <summary>
        /// Whitespace-only text returns 0 without touching the database. Otherwise it runs the text
        /// with the instance timeout and transaction and returns the count that ExecuteNonQuery
        /// reports. Parameter names are used exactly as given, without the dialect prefix.
        /// </summary>
        private int executeCommand(string command, Dictionary<string, object> parameters = null) {
            if ( isEmpty(command) ) {
                return 0;
            }
            DBTraceWrapper.WriteInfo(command);

            using ( var  cmd = _connection.CreateCommand() ) {
                cmd.CommandText = command;
                cmd.CommandTimeout = _commandTimeout;
                cmd.CommandType = CommandType.Text;
                if ( _transaction != null ) {
                    cmd.Transaction = _transaction;
                }
                if ( parameters != null ) {
                    foreach ( var p in parameters ) {
                        var parameter = cmd.CreateParameter();
                        parameter.ParameterName = p.Key;

                        parameter.Value = p.Value;
                        cmd.Parameters.Add(parameter);
                    }
                }
                int result = -1;
                try {
                    result = cmd.ExecuteNonQuery();
                }
                catch ( Exception e ) {
                    // Logs the failure with a time stamp; throw then rethrows the same exception
                    // with its stack trace.
                    DBTraceWrapper.WriteInfo(string.Format("{0:HH:mm:ss.fff}: {1}", DateTime.Now, e));
                    throw;
                }

                DBTraceWrapper.WriteInfo("Succesfull.\n");

                return result;
            }
        }

        /// <summary>
        /// Works like executeCommand but with no transaction, a fixed one-hour timeout, no success
        /// trace and no result, for callers that hold only a connection.
        /// </summary>
        public static void ExecuteCommand(IDbConnection connection, string command, Dictionary<string, object> parameters = null) {
            if ( isEmpty(command) ) {
                return;
            }

            using var cmd = connection.CreateCommand();
            cmd.CommandText = command;
            cmd.CommandTimeout = 60 * 60;
            cmd.CommandType = CommandType.Text;
            if ( parameters != null ) {
                foreach ( var p in parameters ) {
                    var parameter = cmd.CreateParameter();
                    parameter.ParameterName = p.Key;

                    parameter.Value = p.Value;
                    cmd.Parameters.Add(parameter);
                }
            }

            try {
                cmd.ExecuteNonQuery();
            }
            catch ( Exception e ) {
                DBTraceWrapper.WriteInfo(string.Format("{0:HH:mm:ss.fff}: {1}", DateTime.Now, e));
                throw;
            }
        }

        /// <summary>
        /// Only space, tab, CR and LF count as blank; any other character, including other Unicode
        /// spaces, makes the command non-empty.
        /// </summary>
        private static bool isEmpty(string command) {
            if ( String.IsNullOrEmpty(command) ) {
                return true;
            }
            for ( var i = 0; i < command.Length; i++ ) {
                var ch = command[i];
                if ( ch != '\r' && ch != '\n' && ch != '\t' && ch != ' ' ) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A missing folder yields an empty array instead of an exception; subfolders are searched
        /// unless isRecurseSubdirectories is false.
        /// </summary>
        private static string[] getFiles(string initFolder, string mask, bool isRecurseSubdirectories = true) {
            return
                !Directory.Exists(initFolder)
                    ? new string[0]
                    : Directory.GetFiles(initFolder,
                                           mask,
                                           isRecurseSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }
    }
}
