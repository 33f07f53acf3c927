/*
 * Loads pharmacies from S_APTEKA.DBF and passes them to RefreshImport, which works against the
 * PHARMACY entity. The DBF is read over an OLE DB connection into an in-memory DataTable, and the
 * results are recorded in an ImportCollector that becomes the process output. A static
 * AutoResetEvent lets only one Prepare call run at a time across all handler instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Diagnostics;

namespace AKUZ.Server
{
    class ImportPharmacyProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("ImportPahrmacyProcess"));
            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The process object is the folder that holds the DBF; if it is null, the configured
            // base folder plus ws\data is used, and a non-string object makes the cast throw.
            String vPathBase = (String)process.Object;
            if (vPathBase == null)
            {
                vPathBase = Path.Combine(PELVETEC.Common.ImportConfiguration.VpolFolder, @"ws\data");
            }

            // The event starts signalled, so the first caller passes straight through and resets
            // it; callers that come later wait until the finally block calls Set.
            autoResetEvent.WaitOne();
            try
            {
                // A collector passed in as a parameter lets a caller gather results from several
                // imports; otherwise a new one is used.
                ImportCollector collector = (ImportCollector)(process.GetParameterValue("Collector") ?? new ImportCollector());
                ImportResult result = new ImportResult();
                DataTable dataTable;
                if (process.Name == "ImportPahrmacyProcess")
                {
                    if (File.Exists(Path.Combine(vPathBase, "S_APTEKA.DBF")))
                    {
                        dataTable = new DataTable("PHARMACY");
                        dataTable.Columns.Add("Code", typeof(String));
                        dataTable.Columns.Add("Name", typeof(String));
                        dataTable.Columns.Add("NameFull", typeof(String));
                        dataTable.Columns.Add("OGRN", typeof(String));
                        dataTable.Columns.Add("Terr", typeof(String));
                        dataTable.Columns.Add("OKATO", typeof(String));
                        dataTable.Columns.Add("DateBegin", typeof(DateTime));
                        dataTable.Columns.Add("DateEnd", typeof(DateTime));
                        dataTable.Columns.Add("RegisterDate", typeof(DateTime));

                        // Data Source is the folder, and each DBF file in it is queried as a table
                        // of the same name.
                        using (OleDbConnection connect = new OleDbConnection(string.Format("Provider=VFPOLEDB.1;Data Source={0};Collating Sequence=MACHINE", vPathBase)))
                        {
                            connect.Open();
                            OleDbCommand command = new OleDbCommand("SELECT CODE, NAME, NAME_FUL, OGRN, TERR, OKATO, DATE_B, DATE_E, DAT_SPR" +
                                                                    " FROM S_APTEKA", connect);
                            OleDbDataReader reader = command.ExecuteReader();
                            while (reader.Read())
                            {
                                DateTime DateBegin, DateEnd, RegisterDate;
                                // Begin date and registration date are required: one unparsable
                                // row throws and stops the whole file before anything reaches
                                // RefreshImport. The end date is optional and stored as empty when
                                // it does not parse.
                                if (DateTime.TryParse(reader[6].ToString(), out DateBegin) && DateTime.TryParse(reader[8].ToString(), out RegisterDate))
                                {
                                    String Code = reader[0].ToString().Trim();
                                    String Name = reader[1].ToString().Trim();
                                    String NameFul = reader[2].ToString().Trim();
                                    String OGRN = reader[3].ToString().Trim();
                                    String Terr = reader[4].ToString().Trim();
                                    String OKATO = reader[5].ToString().Trim();
                                    if (DateTime.TryParse(reader[7].ToString(), out DateEnd))
                                    {
                                        dataTable.Rows.Add(Code, Name, NameFul, OGRN, Terr, OKATO, DateBegin, DateEnd, RegisterDate);
                                    }
                                    else
                                    {
                                        dataTable.Rows.Add(Code, Name, NameFul, OGRN, Terr, OKATO, DateBegin, null, RegisterDate);
                                    }
                                }
                                else
                                {
                                    throw new Exception("Ошибка при парсинге S_APTEKA.DBF");
                                }
                            }
                            // The Code column is tied to PHARMACY.siaCode through the constructor,
                            // apart from the other column mappings added after it.
                            RefreshImport<String, PHARMACY> import = new RefreshImport<String, PHARMACY>(dataTable,
                                new LinkItem(PHARMACY.siaCode, "Code"), null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(PHARMACY._Entity));
                            import.Add(new LinkItem(PHARMACY.siaName, "Name"));
                            import.Add(new LinkItem(PHARMACY.siaNameFull, "NameFull"));
                            import.Add(new LinkItem(PHARMACY.siaOGRN, "OGRN"));
                            import.Add(new LinkItem(PHARMACY.siaTerr, "Terr"));
                            import.Add(new LinkItem(PHARMACY.siaOKATO, "OKATO"));
                            import.Add(new LinkItem(PHARMACY.siaDateBegin, "DateBegin"));
                            import.Add(new LinkItem(PHARMACY.siaDateEnd, "DateEnd"));
                            import.Add(new LinkItem(PHARMACY.siaRegisterDate, "RegisterDate"));
                            import.Import(collector);
                            connect.Close();
                        }
                    }
                    else
                    {
                        throw new Exception("Не найден файл S_APTEKA.DBF");
                    }
                }
                // Set even for other process names, in which case the collector holds nothing from
                // this call.
                processOutput[process] = collector;
            }
            finally
            {
                autoResetEvent.Set();
            }
        }
        /// <summary>
        /// Shared by every instance because it is static; it starts signalled, so the first call is
        /// never blocked.
        /// </summary>
        static private AutoResetEvent autoResetEvent = new AutoResetEvent(true);
    }
}
