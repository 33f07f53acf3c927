/*
 * Imports indicator criteria from an uploaded zip into an INDICATOR_FILE, one import at a time.
 * Prepare holds the shared event for the whole run. It writes the zip bytes from process.Object
 * into a fresh temp folder, extracts them with 7za.exe, and reads the M_MKRIT table through an OLE
 * DB FoxPro connection on that folder. Each selected row becomes a child item of the file passed
 * as the RRFile parameter, with its post and indicator looked up by code in storages loaded
 * beforehand. The finally block always removes the temp folder and releases the event.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Threading;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    internal class LoadIndicatorCriteriesProcessHandler : BaseHandler
    {
        /// <summary>
        /// Shared by all instances and starting signalled, it lets only one import run at a time.
        /// </summary>
        static AutoResetEvent autoResetEvent = new AutoResetEvent(true);
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("LoadIndicatorCriteriesProcess", null));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Blocks until no other import is running. The matching Set is in finally, so a
            // failing run still lets the next one in.
            autoResetEvent.WaitOne();
            // Stays null unless the import branch creates its folder, which tells
            // DeleteWorkDirectory there is nothing to remove.
            string workDirPath = null;
            try
            {
                if (process.Name == "LoadIndicatorCriteriesProcess")
                {
                    var rrFile = process.GetParameterValue("RRFile") as INDICATOR_FILE;
                    // A new GUID folder for each run keeps the extracted tables of separate runs
                    // apart.
                    var tempDirPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
                    workDirPath = tempDirPath;
                    System.IO.Directory.CreateDirectory(tempDirPath);
                    var zipFilePath = System.IO.Path.Combine(tempDirPath, System.Guid.NewGuid().ToString() + ".zip");
                    File.WriteAllBytes(zipFilePath, (byte[])process.Object);
                    
                    var extractorPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe");
                    // Extracts with paths stripped and overwrite on, straight into this run's temp
                    // folder, where the FoxPro provider below reads M_MKRIT. A non-zero exit code
                    // fails the import.
                    using (var zipper = System.Diagnostics.Process.Start(extractorPath, "e -y -o\"" + tempDirPath + "\" \"" + zipFilePath + "\""))
                    {
                        zipper.WaitForExit();
                        if (zipper.ExitCode != 0)
                        {
                            throw new System.Exception("Не удалось распаковать архив");
                        }
                    }

                    BaseObjectStorage<string, LPU_MAIN>.Create(LPU_MAIN.siaCode, null,
                        ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.LPU_MAIN"));
                    // Posts are keyed by medical worker code, and indicators by code restricted to
                    // those whose View is 3. The rows below look them up by their trimmed KOD_MR
                    // and KOD values.
                    var medicalWorkerRoles = BaseObjectStorage<string, POST>.Create(POST.siaMedicalWorkerCode, null,
                        new Criterion(POST.siaMedicalWorkerCode, new ConstOperand((ConstOperand)null), true), null,
                        ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POST"));
                    var indicators = BaseObjectStorage<string, INDICATOR>.Create(DICTIONARY_BASE.siaCode, null,
                        new Criterion(INDICATOR.sichView, new ConstOperand(3)), null,
                        ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.INDICATOR"));

                    using (var connection = PELVETEC.Common.Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(tempDirPath))
                    {
                        connection.Open();
                        // Only rows with DOPKOD 3 and KOD below 1000 are imported.
                        using (var command = new OleDbCommand($"SELECT * FROM M_MKRIT WHERE DOPKOD = 3 AND KOD < 1000", connection))
                        {
                            var o = command.ExecuteReader();
                            while (o.Read())
                            {
                                var rriItem = rrFile.IndicatorFileItems.AddNewChild() as INDICATOR_FILE_ITEM;
                                rriItem.Post = medicalWorkerRoles[o["KOD_MR"].ToString().Trim()];
                                rriItem.Indicator = indicators[o["KOD"].ToString().Trim()];
                                decimal value;
                                // PKZ1 is required: a value that does not parse as a decimal under
                                // the current culture stops the whole import. An unparsable PKZ2
                                // just leaves Element2Value unset.
                                if (decimal.TryParse(o["PKZ1"].ToString(), out value))
                                {
                                    rriItem.Element1Value.Value = value;
                                }
                                else
                                {
                                    throw new System.Exception("Не определен показатель №1");
                                }
                                if (decimal.TryParse(o["PKZ2"].ToString(), out value))
                                {
                                    rriItem.Element2Value.Value = value;
                                }
                            }
                            // Save runs once, after the loop, so a row that throws ends the run
                            // before this call is reached.
                            rrFile.Save();
                        }
                        connection.Close();
                    }
                    processOutput[process] = true;
                }
            }
            catch (System.Exception ex)
            {
                // Marks the process as failed before rethrowing. A process with another name gets
                // no output entry at all.
                processOutput[process] = false;
                throw ex;
            }
            finally
            {
                DeleteWorkDirectory(workDirPath);
                autoResetEvent.Set();
            }
        }

        /// <summary>
        /// Deletes the run's folder recursively and swallows IO and access errors, so a file still
        /// locked in temp cannot replace the import's own result or exception.
        /// </summary>
        private static void DeleteWorkDirectory(string path)
        {
            if (path == null)
            {
                return;
            }
            try
            {
                System.IO.Directory.Delete(path, true);
            }
            catch (System.IO.IOException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }
        }
    }
}
