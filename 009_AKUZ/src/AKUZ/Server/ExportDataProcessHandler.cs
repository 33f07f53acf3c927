/*
 * Registers a set of export process names with the server's process framework and sends each one
 * to a routine that builds the export. Each result is stored in processOutput under its process,
 * either as raw archive bytes or as a FileZip. Most exports run inside Prepare, one at a time,
 * because a static AutoResetEvent is shared by every instance of the handler. Only
 * Export263decreeExecute waits for Execute, where it runs in a transaction. The DBF exports write
 * their tables into a folder under "temp" beside the assembly. MakeFile then packs them with
 * 7za.exe, reads the archive back and deletes it.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Server.Processing;
using PriteTra.LogFile;
using PriteTra.Parsing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using VCLib.Common;
using File = AKUZ.MessageObjects.File;
using Process = VCLib.Common.Process;
using Path = System.IO.Path;

namespace AKUZ.Server
{
    class ExportDataProcessHandler : BaseHandler
    {
        /// <summary>
        /// Created signaled, so the first Prepare passes at once. WaitOne resets it, so a
        /// concurrent Prepare on any instance blocks until the finally in Prepare sets it again.
        /// </summary>
        private static AutoResetEvent autoResetEvent = new AutoResetEvent(true);
        #region IProcessHandler Members
        /// <summary>
        /// Looked up once in Initialize and handed to both personified-data exporters; it stays
        /// null until Initialize has run.
        /// </summary>
        ComponentInfo _enumHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }
        
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base class's list and adds to it, so keys the base registers are
            // kept.
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("ExportPacRtOnlyProcess", null));
            keys.Add(new ProcessKey("CreateExportAttachmentsProcess", null));
            keys.Add(new ProcessKey("Export263decree", null));
            keys.Add(new ProcessKey("Export263decreeExecute", null));
            keys.Add(new ProcessKey("ExportToASPOL", null));
            keys.Add(new ProcessKey("ExportPersonifiedDataProcess", null));
            keys.Add(new ProcessKey("ExportPacRtProcess", null));
            keys.Add(new ProcessKey("ExportPacRfProcess", null));
            keys.Add(new ProcessKey("ExportIndicatorFile", null));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // This variant only asks for a transaction and returns before taking the lock. Its
            // work runs later in Execute, which takes that transaction from
            // ServerProcessor.GetTransaction.
            if (process.Name == "Export263decreeExecute")
            {
                process.NeedTransaction = true;
                return;
            }
            // Blocks while another export is in Prepare. The finally below releases the lock even
            // when an export throws.
            autoResetEvent.WaitOne();
            try
            {
                // Default working folder: a "temp" directory next to the running assembly's file.
                string exportFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "temp");

                string requestedFolder = process.Object as string;
                // Only a string in process.Object is treated as a subfolder, and it is checked to
                // stay inside exportFolder. Any other object, such as the dictionary for
                // Export263decree or the INDICATOR_FILE, makes the as-cast yield null and falls
                // back to exportFolder.
                string folder = requestedFolder == null ? exportFolder : ResolveExportFolder(exportFolder, requestedFolder);
                switch (process.Name)
                {
                    case "ExportToASPOL":
                        ExportToASPOL(process, processOutput, folder);
                        break;
                    case "ExportPersonifiedDataProcess":
                        // Gets exportFolder rather than the resolved folder; here the Object
                        // string is a mode flag compared with "stac", not a folder.
                        ExportPersonifiedDataProcess(process, processOutput, exportFolder);
                        break;
                    case "ExportPacRtProcess":
                        ExportPacRtProcess(process, processOutput);
                        break;
                    case "ExportPacRtOnlyProcess":
                        ExportPacRtOnlyProcess(process, processOutput);
                        break;
                    case "ExportIndicatorFile":
                        ExportIndicatorFile(process, processOutput, folder);
                        break;                    
                    case "CreateExportAttachmentsProcess":
                        processOutput[process] = ExportAttachmentsProcess(process, processOutput);
                        break;
                    case "Export263decree":
                        processOutput[process] = Export263decree((Dictionary<string, ILexem>)process.Object);
                        break;
                }
            }
            finally
            {
                autoResetEvent.Set();
            }
        }
        
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "Export263decreeExecute")
            {
                Export263decree(process, processOutput);
            }
        }
        #endregion       
        
        /// <summary>
        /// Evaluates the lexem under the "Укажите дату" key to a DateTime. It then runs a separate
        /// Export263decreeExecute process with that date, which Prepare marks as needing a
        /// transaction. The FileZip is read back from that run's output.
        /// </summary>
        private FileZip Export263decree(Dictionary<string, ILexem> dict)
        {
            DateTime toDate = (DateTime)dict["Укажите дату"].Evaluate(null, null);
            Process process = new Process("Export263decreeExecute", toDate);
            return (FileZip)process.Run()[process];
        }

        /// <summary>
        /// Runs sp_Export263decree66Xml for the main LPU and the date, and turns the rows into a
        /// FileZip. The first row gives the archive name. Each later row gives a file name in
        /// column 0 and XML text in column 1. Rows whose text is DBNull add no file.
        /// </summary>
        private void Export263decree(Process process, ProcessOutput processOutput) 
        {
            DateTime toDate = (DateTime)process.Object;

            CancellationToken cancellationToken;
            // The command must be bound to both the transaction requested in Prepare and that
            // transaction's connection. The cancellation token is passed through to the execution.
            IDbTransaction tr = ServerProcessor.GetTransaction(out cancellationToken);
            using (IDbCommand cm = Parser.Current.GetCommand())
            {
                cm.Transaction = tr;
                cm.Connection = tr.Connection;
                cm.CommandText = "sp_Export263decree66Xml";
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                cm.Parameters.Add(Parser.Current.CreateParameter("lpuMain", LocalConfiguration.LpuMain.LpuID.Value));
                cm.Parameters.Add(Parser.Current.CreateParameter("date", toDate));
                using (IDataReader rd = cm.ExecuteAndLog(SqlCommandType.Reader, cancellationToken))
                {
                    FileZip fz = new FileZip();
                    while (rd.Read())
                    {
                        string fileName = (string)rd.GetValue(0);
                        // The first row read supplies only the archive name, and its second column
                        // is ignored. If that name is null or empty, the following row is taken as
                        // the name instead.
                        if (string.IsNullOrEmpty(fz.Name))
                        {
                            fz.Name = fileName;
                            continue;
                        }
                        object value = rd.GetValue(1);
                        if (value != DBNull.Value)
                        {
                            string content = (string)value;
                            // Re-indents the XML. If the text cannot be parsed, the empty catch
                            // keeps the original text unchanged.
                            try
                            {
                                StringBuilder sb = new StringBuilder();
                                using (StringReader sr = new StringReader(content))
                                using (XmlReader xr = XmlReader.Create(sr))
                                {
                                    XmlWriterSettings xwSettings = new XmlWriterSettings { Indent = true };
                                    using (XmlWriter xw = XmlWriter.Create(sb, xwSettings))
                                        xw.WriteNode(xr, true);
                                }
                                content = sb.ToString();
                            }
                            catch { }

                            File file = new File();
                            file.Name = fileName;
                            // Stored as bytes in code page 1251, the Windows Cyrillic encoding.
                            file.Content = Encoding.GetEncoding(1251).GetBytes(content);
                            fz.Files.Add(file);
                        }
                    }
                    processOutput[process] = fz;
                }
            }

        }

        private void ExportIndicatorFile(Process process, ProcessOutput processOutput, string folder)
        {
            // Opens a Visual FoxPro OLE DB connection whose data source is the folder, so
            // ExportIndicatorFile.Run writes its tables into that folder. The connection is closed
            // before k_pokaz.DBF is packed into PK.7z.
            using (OleDbConnection cn = new OleDbConnection("Provider=VFPOLEDB;Data Source=" + folder))
            {
                cn.Open();
                AKUZ.Server.ExportIndicatorFile.Run(cn, (INDICATOR_FILE)process.Object);                
                cn.Close();
                processOutput[process] = MakeFile("7za.exe", $"a PK.7z k_pokaz.DBF", "PK.7z", folder);
            }
        }

        private void ExportPacRtOnlyProcess(Process process, ProcessOutput processOutput)
        {
            // The archive is named K plus the report date as two-digit year, month and day, then
            // ".zip".
            DateTime reportDate = (DateTime)process.GetParameterValue("ReportDate");
            // Differs from ExportPacRtProcess only in passing true here and packing PAC_RT.DBF
            // alone. Both pack from the folder that ExportPacRt.Run returns.
            string pacFolder = ExportPacRt.Run((LPU_MAIN)process.GetParameterValue("Lpu_Main"), reportDate, true);
            string outFileName = "K" + reportDate.ToString("yyMMdd") + ".zip";
            string pacCmd = $"a {outFileName} \"{Path.Combine(pacFolder, "PAC_RT.DBF")}\"";
            processOutput[process] = MakeFile("7za.exe", pacCmd, outFileName, pacFolder);
        }

        private void ExportPacRtProcess(Process process, ProcessOutput processOutput)
        {
            DateTime reportDate = (DateTime)process.GetParameterValue("ReportDate");
            string pacFolder = ExportPacRt.Run((LPU_MAIN)process.GetParameterValue("Lpu_Main"), reportDate, false);
            string outFileName = "K" + reportDate.ToString("yyMMdd") + ".zip";
            // Packs both PAC_RF.DBF and PAC_RT.DBF, quoting each full path so paths with spaces
            // still reach 7za as one argument.
            string pacCmd = $"a {outFileName} \"{Path.Combine(pacFolder, "PAC_RF.DBF")}\" \"{Path.Combine(pacFolder, "PAC_RT.DBF")}\"";
            processOutput[process] = MakeFile("7za.exe", pacCmd, outFileName, pacFolder);
        }

        private void ExportPersonifiedDataProcess(Process process, ProcessOutput processOutput, string exportFolder)
        {
            // Kvartal arrives zero-based and Year arrives as a decimal. For example, Kvartal 1
            // becomes kvartal 2. The range then runs from day 1 of month 4 to DaysInMonth(year, 6)
            // = 30 of month 6.
            int kvartal = (int)process.GetParameterValue("Kvartal") + 1;
            int year = (int)(decimal)process.GetParameterValue("Year");
            DateTime fromDate = new DateTime(year, (kvartal - 1) * 3 + 1, 1);
            DateTime toDate = new DateTime(year, kvartal * 3, DateTime.DaysInMonth(year, kvartal * 3));
            LPU_MAIN LpuMain = (LPU_MAIN)process.GetParameterValue("Lpu_Main");
            
            // "stac" selects the hospital export. Any other string, or null, selects the general
            // one; an Object that is not a string makes this cast throw.
            if ((string)process.Object == "stac")
            {
                string z1 = Path.Combine(exportFolder, "7za.exe");
                processOutput[process] = ExportHospitalPersonifiedData.Run(fromDate, toDate, LpuMain, _enumHolder);
            }
            else 
            {
                string z1 = Path.Combine(exportFolder, "7za.exe");
                processOutput[process] = ExportPersonifiedData.Run(fromDate, toDate, LpuMain, _enumHolder);
            }          
        }

        private void ExportToASPOL(Process process, ProcessOutput processOutput, string folder)
        {
            using (OleDbConnection cn = new OleDbConnection("Provider=VFPOLEDB;Data Source=" + folder))
            {
                cn.Open();
                ExportASPOLData.Run(cn);
                cn.Close();
                // Packs every X_*.DBF, XS_*.FPT, XS_*.DBF and S_*.DBF file that the ASPOL export
                // left in the folder into import.zip.
                processOutput[process] = MakeFile("7za.exe", "a import.zip X_*.DBF XS_*.FPT XS_*.DBF S_*.DBF", "import.zip", folder);
            }
        }

        private FileZip ExportAttachmentsProcess(Process process, ProcessOutput processOutput)
        {
            DateTime fromDate = (DateTime)process.GetParameterValue("d1");
            DateTime toDate = (DateTime)process.GetParameterValue("d2");
            List<string> smoCodes = (List<string>)process.GetParameterValue("SmoCodes");

            // ExchangeAttachments.Run writes DBF files into a directory and returns its path. Only
            // the .dbf files at that directory's top level are collected.
            string tempPath = ExchangeAttachments.Run(process, smoCodes, fromDate, toDate);

            string[] files = Directory.GetFiles(tempPath, "*.dbf", SearchOption.TopDirectoryOnly);

            FileZip fz = new FileZip();
            // Named MO2, then the main LPU code, then today's date as yyyyMMdd, then ".zip".
            fz.Name = "MO2" + LocalConfiguration.LpuMain.LpuCode.Value + DateTime.Now.ToString("yyyyMMdd") + ".zip";

            foreach (string path in files)
            {
                File file = new File();
                file.Name = Path.GetFileName(path);
                file.Content = System.IO.File.ReadAllBytes(path);
                fz.Files.Add(file);
            }

            // Runs only after every file has been read into memory. The directory delete that
            // follows is not recursive, so it throws if anything other than the collected .dbf
            // files remains.
            foreach (string dbfFile in files)
            {
                if (System.IO.File.Exists(dbfFile))
                    System.IO.File.Delete(dbfFile);
            }

            if (System.IO.Directory.Exists(tempPath))
                System.IO.Directory.Delete(tempPath);

            return fz;
        }

        /// <summary>
        /// Combines the requested folder with baseFolder and rejects any result outside it. For
        /// example, base "C:\app\temp" with "..\x" resolves to "C:\app\x\", which does not start
        /// with "C:\app\temp\" and throws. The trailing separator on both sides also rejects a
        /// sibling such as "temp2". A rooted folder replaces the base in Path.Combine and is
        /// rejected unless it lies inside.
        /// </summary>
        private static string ResolveExportFolder(string baseFolder, string folder)
        {
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseFolder, folder));
            string checkPath = fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!checkPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Export folder must be inside " + basePath);
            return fullPath;
        }

        /// <summary>
        /// Deletes any stale archive first, then runs the packer from the assembly's directory with
        /// workDir as its working directory, and waits for it to exit. If no archive appears,
        /// ReadAllBytes throws. The finally removes the archive in every case, so only the returned
        /// bytes remain.
        /// </summary>
        private byte[] MakeFile(string packer, string pacCmd, string outFileName, string workDir)
        {
            string file = Path.Combine(workDir, outFileName);
            try
            {
                if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(Path.Combine
                    (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), packer), pacCmd)
                { WorkingDirectory = workDir };
                using (System.Diagnostics.Process packerProcess = System.Diagnostics.Process.Start(psi))
                    packerProcess.WaitForExit();
                return System.IO.File.ReadAllBytes(file);
            }
            finally
            {
                if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
            }
        }
    }
}
