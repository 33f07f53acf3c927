/*
 * Imports the MKB dictionary from three FoxPro DBF tables into AKUZ.MKB records and rebuilds their
 * parent links. Prepare loads all stored records sorted by tree level and code. It then feeds each
 * table through ProcessFile, which matches rows to existing records or creates new ones and picks
 * a parent for each. SaveObjects adds one KERNEL_INSERT or KERNEL_UPDATE child process per new or
 * changed record. Execute disables the AKUZ.T_MKB triggers in the current transaction before
 * base.Execute, and PostExecute re-enables them; when children were queued, it also runs
 * RecalcMKBTreeParams, which calls the RecalculateMKB procedure. The static Apartment set in
 * Prepare is shared with ProcessFile.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using AKUZ.Common;
using PELVETEC.Common;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Server.Processing;
using System.Threading;
using PriteTra.LogFile;

namespace AKUZ.Server
{
    internal class ImportProcessHandler : BaseHandler
    {
        /// <summary>
        /// Set in Prepare from the first stored record, or a new Apartment when none exist.
        /// ProcessFile creates every new MKB in it. Being static, it is shared by all instances and
        /// overwritten on each import.
        /// </summary>
        private static Apartment ap;
        private static string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey("ImportMKBProcess", null));
            result.Add(new ProcessKey(RecalcTreeParamsProcess.Name, null));
            return result;
        }

        /// <summary>
        /// Groups the recalculation process name with a factory. Both GetProcessKeys and
        /// PostExecute use it, so the name stays in one place.
        /// </summary>
        static class RecalcTreeParamsProcess
        {
            public const string Name = "RecalcMKBTreeParams";

            public static Process Create()
            {
                return new Process(Name);
            }
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // A caller-supplied Collector lets results and the log writer be shared across
            // imports. Otherwise a fresh collector is used, and it is reachable only through
            // processOutput.
            ImportCollector collector = (ImportCollector)process.GetParameterValue("Collector") ?? new ImportCollector();
            switch (process.Name)
            {
                case "ImportMKBProcess":
                    {
                        // process.Object may override the dictionary folder; null falls back to
                        // the configured folder.
                        string dictionaryPath = (string)process.Object ?? ImportConfiguration.ACDictionariesFolder;
                        LogBegin(collector, "AKUZ.MKB");

                        var listMKBStoring = new Query("AKUZ.MKB")
                        {
                            ReturnAttributes = new PathsCollection()
                        };
                        listMKBStoring.ReturnAttributes.Add(MKB.siaDescr);
                        listMKBStoring.ReturnAttributes.Add(MKB.siaMCBCode);
                        listMKBStoring.ReturnAttributes.Add(MKB.siaName);
                        listMKBStoring.ReturnAttributes.Add(MKB.sipParentID);
                        listMKBStoring.ReturnAttributes.Add(MKB.siaEndCode);
                        listMKBStoring.ReturnAttributes.Add(MKB.sipLinkedDisease);
                        listMKBStoring.ReturnAttributes.Add(MKB.siaTreeLevel);

                        var list = (QueryResult)listMKBStoring.Run();
                        var sortColl = new LexemList();
                        sortColl.Add(MKB.siaTreeLevel);
                        sortColl.Add(MKB.siaMCBCode);
                        // Sorting by TreeLevel, then code, puts shallower records first. The
                        // forward match loops in ProcessFile hit them first, while the backward
                        // parent search sees deeper and later-added entries first.
                        list.Sort(sortColl);
                        ap = list.Count == 0 ? new Apartment() : list[0].Apartment;

                        // Only these four columns are read by ProcessFile: code, name, comment and
                        // EXTEN.
                        string sqlText = "SELECT MKB, MKBNAM, COMM, EXTEN FROM ";

                        DataTable tableDLIMK_Z = VfpProvider.GetTable(dictionaryPath, sqlText + "S_MKB_Z.DBF ORDER BY MKB");
                        DataTable tableDLIMKP = VfpProvider.GetTable(dictionaryPath, sqlText + "S_MKB_P.DBF ORDER BY MKB");
                        DataTable tableDLIMK = VfpProvider.GetTable(dictionaryPath, sqlText + "S_MKB.DBF ORDER BY MKB");

                        var result = collector.GetResult("AKUZ.MKB");
                        // Table order is significant. Records from the level 0 table are in the
                        // list before level 1 rows look for parents, and both come before level 2
                        // rows look up parents and linked diseases.
                        ProcessFile(result, tableDLIMK_Z, list, 0);
                        ProcessFile(result, tableDLIMKP, list, 1);
                        ProcessFile(result, tableDLIMK, list, 2);

                        SaveObjects(result, process, list);
                        LogComplete(collector, "AKUZ.MKB");
                        // The save-start line is logged only when something was queued for saving.
                        if (result.NewCount + result.UpdatedCount > 0)
                        {
                            SaveLogBegin(collector);
                        }
                        break;
                    }
                case RecalcTreeParamsProcess.Name:
                    // Marked here in Prepare so that Execute can obtain a transaction for the
                    // stored procedure call.
                    process.NeedTransaction = true;
                    break;
            }
            processOutput[process] = collector;
        }

        public override void Execute(Process process, ProcessOutput processOutput)
        {
            // Runs in the same transaction that base.Execute and PostExecute use. The triggers
            // disabled here are re-enabled in PostExecute.
            if (process.Name == "ImportMKBProcess")
            {
                CancellationToken ctn;
                IDbTransaction trans = PriteTra.Server.Processing.ServerProcessor.GetTransaction(out ctn);
                IDbCommand com = PriteTra.Parsing.Parser.Current.GetCommand();
                com.Transaction = trans;
                com.Connection = trans.Connection;
                com.CommandText = "alter table AKUZ.T_MKB disable trigger all";
                com.CommandType = CommandType.Text;
                SqlLogFile.ExecuteAndLog(com, SqlCommandType.NonQuery, ctn);
            }
            else if (process.Name == RecalcTreeParamsProcess.Name)
            {
                CancellationToken ctn;
                IDbTransaction trans = PriteTra.Server.Processing.ServerProcessor.GetTransaction(out ctn);
                IDbCommand com = PriteTra.Parsing.Parser.Current.GetCommand();
                com.Transaction = trans;
                com.Connection = trans.Connection;
                com.CommandText = "RecalculateMKB";
                com.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so the recalculation may run for up to 6000
                // seconds.
                com.CommandTimeout = 6000;
                SqlLogFile.ExecuteAndLog(com, SqlCommandType.NonQuery, ctn);
            }
            base.Execute(process, processOutput);
        }

        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            ImportCollector collector = (ImportCollector)process.GetParameterValue("Collector") ?? new ImportCollector();
            // The triggers disabled in Execute are enabled again once the queued inserts and updates
            // have run, whether or not anything changed.
            if (process.Name == "ImportMKBProcess")
            {
                CancellationToken ctn;
                IDbTransaction trans = PriteTra.Server.Processing.ServerProcessor.GetTransaction(out ctn);
                IDbCommand com = PriteTra.Parsing.Parser.Current.GetCommand();
                com.Transaction = trans;
                com.Connection = trans.Connection;
                com.CommandText = "alter table AKUZ.T_MKB enable trigger all";
                com.CommandType = CommandType.Text;
                SqlLogFile.ExecuteAndLog(com, SqlCommandType.NonQuery, ctn);
            }
            // process.Count is checked to be above zero before recalculating tree parameters and
            // writing the save summary. SaveObjects adds one child process per new or modified
            // record.
            if (process.Name == "ImportMKBProcess" && process.Count > 0)
            {
                RecalcTreeParamsProcess.Create().Run();

                SaveLogComlate(collector, true, "AKUZ.MKB");
            }
            base.PostExecute(process, processOutput);
        }

        /// <summary>
        /// Encodes value into bytes with trg, then decodes those bytes with src's decoder.
        /// ProcessFile calls it with code page 866 as src and Encoding.Default as trg, so DBF text
        /// read through the default code page is reinterpreted as 866. GetCharCount sizes the array
        /// so GetChars fills it exactly.
        /// </summary>
        static public string cConvert(string value, Encoding src, Encoding trg)
        {
            Decoder dec = src.GetDecoder();
            byte[] mybytes = trg.GetBytes(value);
            var cArr = new char[dec.GetCharCount(mybytes, 0, mybytes.Length)];
            dec.GetChars(mybytes, 0, mybytes.Length, cArr, 0);
            return new string(cArr);
        }

        /// <summary>
        /// The level argument selects the rules: 0 and 1 treat EXTEN as the end of a code range
        /// stored in EndCode, and 2 treats EXTEN as the code of a linked disease. Every row is
        /// counted in result.Total, matched or created, and then given a parent unless it is level
        /// 0.
        /// </summary>
        private void ProcessFile(ImportResult result, DataTable data, QueryResult listMKB, int level)
        {
            var encoding = Encoding.GetEncoding(866);
            foreach (DataRow row in data.Rows)
            {
                result.Total++;
                // MKB and MKBNAM are cast directly, so a DBNull in either throws. COMM and EXTEN
                // go through as, so DBNull becomes null and stays null.
                string MCBCode = improveString((string)row["MKB"]);
                string name = improveString(cConvert((string)row["MKBNAM"], encoding, Encoding.Default));

                string descr = row["COMM"] as string;
                if (descr != null)
                    descr = improveString(cConvert(descr, encoding, Encoding.Default));

                string endCode = row["EXTEN"] as string;
                if (endCode != null)
                    endCode = improveString(endCode);

                MKB mkb = null;
                // At level 2, a row matches a stored record with the same code, empty EndCode and
                // TreeLevel above 1. At other levels, a row matches on both code and EndCode; two
                // rows with equal code and equal empty EXTEN match the same record.
                if (level == 2)
                    foreach (MKB disease in listMKB)
                    {
                        if (disease.MCBCode.Value == MCBCode && disease.EndCode.IsEmpty && disease.TreeLevel.Value > 1)
                        {
                            mkb = disease;
                            break;
                        }
                    }
                else
                    foreach (MKB disease in listMKB)
                    {
                        if (disease.MCBCode.Value == MCBCode && disease.EndCode.Value == endCode)
                        {
                            mkb = disease;
                            break;
                        }
                    }

                if (mkb == null)
                {
                    mkb = ap.GetInstance("AKUZ.MKB", true) as MKB;
                    mkb.MCBCode.Value = MCBCode;
                    mkb.Name.Value = name;
                    mkb.Descr.Value = descr;
                    // A level 2 link is set only when some record's code equals EXTEN; otherwise
                    // LinkedDisease stays unset.
                    if (level < 2)
                    {
                        mkb.EndCode.Value = endCode;
                    }
                    else if (endCode != null)
                    {
                        foreach (MKB disease in listMKB)
                        {
                            if (disease.MCBCode.Value == endCode)
                            {
                                mkb.LinkedDisease = disease;
                                break;
                            }
                        }
                    }
                    // Appending makes the new record visible as a match or parent to later rows
                    // and to the later tables.
                    listMKB.Add(mkb);
                }
                else
                {
                    if (mkb.Name.Value != name)
                        mkb.Name.Value = name;
                    if (mkb.Descr.Value != descr)
                        mkb.Descr.Value = descr;
                    // The compared values are only reassigned when they differ. At level 2 a
                    // matched record has empty EndCode, so any non-null EXTEN enters this branch,
                    // and the link is replaced only if it points elsewhere.
                    if (mkb.EndCode.Value != endCode)
                    {
                        if (level < 2)
                        {
                            mkb.EndCode.Value = endCode;
                        }
                        else if (endCode != null)
                        {
                            foreach (MKB disease in listMKB)
                            {
                                if (disease.MCBCode.Value == endCode)
                                {
                                    if (disease.EqualsTo(mkb.LinkedDisease))
                                        break;

                                    mkb.LinkedDisease = disease;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Level 0 rows are roots; their ParentID is never touched here.
                if (level == 0)
                {
                    continue;
                }

                // A dotted code takes the part before the first dot as its parent code. For
                // example, "A01.1" looks for the latest entry coded exactly "A01"; if there is
                // none, the parent becomes null.
                bool isSubDisease = mkb.MCBCode.Value.IndexOf('.') > -1;
                string parentCode = String.Empty;
                if (isSubDisease)
                {
                    parentCode = mkb.MCBCode.Value.Substring(0, mkb.MCBCode.Value.IndexOf('.'));
                }

                MKB parentMKB = null;

                // Scans from the end of the list, so deeper and more recently added records win
                // over shallower ones with the same qualifying range.
                for (int i = listMKB.Count - 1; i >= 0; i--)
                {
                    var curr = listMKB[i] as MKB;
                    if (isSubDisease)
                    {
                        if (parentCode != curr.MCBCode.Value)
                            continue;

                        parentMKB = curr;
                        break;
                    }

                    // Dotted codes never act as range parents for undotted records.
                    if (curr.MCBCode.Value.IndexOf('.') > -1)
                        continue;

                    if (curr.EqualsTo(mkb))
                        continue;

                    // Same code, and neither record has a range. The candidate becomes parent when
                    // mkb is new, or when the candidate sits at a lower TreeLevel; a candidate
                    // with null TreeLevel qualifies only for a new mkb.
                    if (mkb.EndCode.IsEmpty && curr.EndCode.IsEmpty && String.Compare(curr.MCBCode.Value, mkb.MCBCode.Value) == 0)
                    {
                        if (mkb.IsNew || (!curr.TreeLevel.IsNull && curr.TreeLevel.Value < mkb.TreeLevel.Value))
                        {
                            parentMKB = curr;
                            break;
                        }
                    }

                    // A plain code inside a candidate's range: with candidate "A00" to "B99" and
                    // mkb "A15", the candidate's code sorts at or before "A15" and its end at or
                    // after it. A candidate with null EndCode fails, since String.Compare orders
                    // null first.
                    if (mkb.EndCode.IsEmpty && 
                        String.Compare(curr.MCBCode.Value, mkb.MCBCode.Value) < 1 &&
                        String.Compare(curr.EndCode.Value, mkb.MCBCode.Value) > -1)
                    {
                        parentMKB = curr;
                        break;
                    }

                    // A range nested in a range: mkb "A00" to "A09" falls under candidate "A00" to
                    // "B99" because the start is not after and the end is not before.
                    if (!mkb.EndCode.IsEmpty &&
                        String.Compare(curr.MCBCode.Value, mkb.MCBCode.Value) < 1 && 
                        String.Compare(curr.EndCode.Value, mkb.EndCode.Value) > -1)
                    {
                        parentMKB = curr;
                        break;
                    }
                }

                // When no candidate qualifies, parentMKB is null and any existing parent is
                // cleared.
                if (!BaseObject.Equals(mkb.ParentID, parentMKB))
                {
                    mkb.ParentID = parentMKB;
                }
            }
        }

        /// <summary>
        /// Trims, and turns an all-blank value into null. A null argument throws, so callers pass
        /// only non-null strings.
        /// </summary>
        private static string improveString(string startcode)
        {
            startcode = startcode.Trim();
            if (startcode.Length == 0)
            {
                startcode = null;
            }
            return startcode;
        }

        /// <summary>
        /// A new object is counted only as new, and never also as updated. Unchanged existing
        /// objects queue nothing.
        /// </summary>
        static public void SaveObjects(ImportResult result, Process p, IList<BaseObject> list)
        {
            foreach (BaseObject obj in list)
            {
                if (obj.IsNew)
                {
                    p.Add(new Process("KERNEL_INSERT", obj));
                    result.NewCount++;
                    continue;
                }
                if (obj.IsModified())
                {
                    p.Add(new Process("KERNEL_UPDATE", obj));
                    result.UpdatedCount++;
                }
            }
        }

        /// <summary>
        /// These logging helpers do nothing when the collector has no LogWriter.
        /// </summary>
        static public void LogBegin(ImportCollector collector, string entity)
        {
            if (collector.LogWriter != null)
            {
                collector.LogWriter.WriteLine("Начало импорта [" + BaseObject.GetObjectDescription(entity).Description + "]");
            }
        }

        static public void LogComplete(ImportCollector collector, string entity)
        {
            if (collector.LogWriter != null)
            {
                var result = collector.GetResult(entity);
                // Reports totals for the given entity from the collector's shared ImportResult,
                // including the count of collected exceptions.
                string line = String.Format("Обработано {0} объектов, ошибок {1}", result.Total, result.Exceptions.Count);
                collector.LogWriter.WriteLine(line);
                line = String.Format("Подготовлено для сохранения: {0} новых, {1} измененных", result.NewCount, result.UpdatedCount);
                collector.LogWriter.WriteLine(line);
                collector.LogWriter.WriteLine();
            }
        }

        static public void SaveLogBegin(ImportCollector collector)
        {
            if (collector.LogWriter != null)
            {
                collector.LogWriter.WriteLine("Начало сохранения.");
            }
        }

        /// <summary>
        /// Writes one saved-count line per entity, built from the same NewCount and UpdatedCount
        /// that SaveObjects incremented. The closing line is written only when endLine is true, and
        /// a blank line always follows.
        /// </summary>
        static public void SaveLogComlate(ImportCollector collector, bool endLine, params string[] entities)
        {
            if (collector.LogWriter != null)
            {
                foreach (string entity in entities)
                {
                    var result = collector.GetResult(entity);
                    string name = BaseObject.GetObjectDescription(entity).Description;
                    string line = String.Format("Сохранено {0} объектов: {1} новых, {2} изменено; Ошибок:0", result.NewCount + result.UpdatedCount, result.NewCount, result.UpdatedCount);
                    collector.LogWriter.WriteLine("[" + name + "] " + line);
                }
                if (endLine)
                {
                    collector.LogWriter.WriteLine("Конец сохранения.");
                }
                collector.LogWriter.WriteLine();
            }
        }
    }
}
