/*
 * Handles the "ImportRequestProcess" process and loads an uploaded spreadsheet into the AKUZ
 * examination temp table in two steps. Prepare runs first: it writes the uploaded bytes to a
 * temporary file and, for an .xls source, replaces the process object with XLS converter settings
 * and asks for a transaction. Execute then runs inside that transaction. It deletes the current
 * user's earlier rows, bulk-loads the file, numbers the new rows and stamps them with the user,
 * and removes the temporary file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Parsing;
using VCLib.Tools;
using PriteTra.LogFile;
using PriteTra.Server.Processing;
using VCLib.SDProcessing;
using System.Data;
using Newtonsoft.Json;
using VCLib.Entities;
using PriteTra.Description;

namespace AKUZ.Server
{
    class ImportViolationProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            // Keeps the keys from the base handler and adds this process name, so this handler
            // also receives import requests.
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("ImportRequestProcess"));
            return keys;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "ImportRequestProcess")
            {
                // Only a byte array is handled, and the file name parameter must also be present;
                // otherwise the process object is left unchanged.
                byte[] bytes = process.Object as byte[];
                if (bytes != null)
                {
                    string sourceFileName = process.GetParameterValue("FileNameParam") as string;
                    if (!string.IsNullOrEmpty(sourceFileName))
                    {
                        // GetTempFileName creates an empty file, and the uploaded bytes overwrite
                        // it.
                        string tempFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.WriteAllBytes(tempFileName, bytes);
                        process.Object = tempFileName;
                        // The extension is compared case-insensitively, so ".XLS" also counts as a
                        // spreadsheet.
                        if (System.IO.Path.GetExtension(sourceFileName).Equals(".xls", StringComparison.InvariantCultureIgnoreCase))
                        {
                            XLSConverterParam param = new XLSConverterParam() 
                            {
                                DropExistingTables = false,
                                DoNotCreateTables = true,
                                FilePaths = new List<FileToSQLItem> { new FileToSQLItem(tempFileName, "T_EXAMINATION_TEMP_TABLE") },
                                IsBulkLoad = true,
                                DetectColumnTypes = false,
                                SQLSchemaName = "AKUZ"
                            };
                            process.Object = param;
                            // Execute calls ServerProcessor.GetTransaction, so the delete, the
                            // load and the update share this transaction.
                            process.NeedTransaction = true;
                        }
                        else
                        {
                            // For other extensions the temporary file is removed, but the process
                            // object stays a path string, so Execute's cast to ConverterParam
                            // gives null and it does nothing.
                            System.IO.File.Delete(tempFileName);
                        }
                    }
                }
            }
        }

        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "ImportRequestProcess")
            {
                ConverterParam param = process.Object as ConverterParam;
                if (param != null)
                {
                    // Clears the process object so the converter settings are not carried past
                    // this step.
                    process.Object = null;
                    CancellationToken ct;
                    IDbTransaction transaction = ServerProcessor.GetTransaction(out ct);
                    param.Transaction = transaction;
                    param.SQLDbName = transaction.Connection.Database;
                    string sql = "delete from {0} where {1} = '{2}'";
                    // Numbers the rows whose user column is still null, which are the ones just
                    // loaded, from 1 upward by primary key. For example, keys 501, 502 and 503
                    // give Excel IDs 1, 2 and 3. The same statement then fills in the user ID.
                    string updateSql = "update {0} set {1} = {2} - (select MIN({2}) from {0} where {3} is null) + 1, {3} = '{4}' where {3} is null";
                    IObjectDescription tableDescription = BaseObject.GetObjectDescription("AKUZ.EXAMINATION_TEMP_TABLE");
                    IAttributeDescription excelIdProperty = BaseObject.GetAttributeDescription(tableDescription, new PriteTra.Expression.Path(EXAMINATION_TEMP_TABLE.siaExcelID), false);
                    IAttributeDescription usersIdProperty = BaseObject.GetAttributeDescription(tableDescription, new PriteTra.Expression.Path(EXAMINATION_TEMP_TABLE.sipUsers), false);
                    Converter converter = null;
                    if (param is XLSConverterParam)
                        converter = new XLSConverter((XLSConverterParam)param);
                    if (converter != null)
                    {
                        try
                        {
                            // Removes the current user's rows left by an earlier import. Without
                            // it, old rows would remain beside the new ones, since the converter
                            // neither drops nor creates tables.
                            string command = string.Format(sql, tableDescription.MappingInfo.DefaultTable.Name, usersIdProperty.MappingInfo.WrappedName, ((BASE_USERS)LocalConfiguration.CurrentUser).UserID.Value);
                            using (IDbCommand cmd = Parser.Current.GetCommand())
                            {
                                cmd.Transaction = transaction;
                                cmd.Connection = transaction.Connection;
                                cmd.CommandText = command;
                                cmd.CommandType = CommandType.Text;
                                SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.NonQuery, ct);
                            }
                            // Loads the file into the temp table only after the delete. The update
                            // below relies on the new rows still having no user set.
                            converter.Start();
                            command = string.Format(updateSql, 
                                tableDescription.MappingInfo.DefaultTable.Name,
                                excelIdProperty.MappingInfo.WrappedName,
                                tableDescription.PrimaryKey.MappingInfo.WrappedName,
                                usersIdProperty.MappingInfo.WrappedName,
                                ((BASE_USERS)LocalConfiguration.CurrentUser).UserID.Value);
                            using (IDbCommand cmd = Parser.Current.GetCommand())
                            {
                                cmd.Transaction = transaction;
                                cmd.Connection = transaction.Connection;
                                cmd.CommandText = command;
                                cmd.CommandType = CommandType.Text;
                                SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.NonQuery, ct);
                            }
                        }
                        finally
                        {
                            // Runs even when the delete, the load or the update throws, so the
                            // temporary file from Prepare does not remain.
                            if (System.IO.File.Exists(param.FilePaths[0].FilePath))
                                System.IO.File.Delete(param.FilePaths[0].FilePath);
                        }
                    }
                }
            }         
        }
    }
}
