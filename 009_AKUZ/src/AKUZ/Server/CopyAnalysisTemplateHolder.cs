/*
 * Exports and imports analysis-template settings through the stored procedure
 * sp_copyAnalysisTemplate, under one process name registered twice. With an ANALYSIS_TEMPLATE
 * object it exports: it runs the procedure inside the process transaction with the template's root
 * as RootID and returns the XML result zipped into a byte array. With any other object it imports:
 * it reads XML from a zip byte array and passes it to the same procedure with a null RootID.
 * Prepare marks the process as needing a transaction before Execute runs.
 */
using System.Collections.Generic;
using System.Data;
using VCLib.Common;
using PriteTra.Server.Processing;
using PriteTra.Common;
using PriteTra.Processes;
using System.Collections;
using AKUZ.Entities;
using PriteTra.Parsing;
using PriteTra.LogFile;
using System.Xml;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Server
{
    public class CopyAnalysisTemplateHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CopyAnalysisTemplateHolder");

        public CopyAnalysisTemplateHolder()
        {
            Description = "Холдер операций копирования и вставки настроек шаблонов анализов";
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CopyAnalysisTemplateProcess")
            {
                // Set before Execute so the process runs in a transaction; the export command
                // below is bound to that transaction.
                process.NeedTransaction = true;
            }
            
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();
            res.Add(new ProcessKey("CopyAnalysisTemplateProcess", "AKUZ.ANALYSIS_TEMPLATE"));
            // The null-object key serves the import path, where Object is the zip byte array.
            res.Add(new ProcessKey("CopyAnalysisTemplateProcess", null));
            return res;
        }

        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CopyAnalysisTemplateProcess")
            {
                if (process.Object is ANALYSIS_TEMPLATE)
                {
                    ANALYSIS_TEMPLATE at = (ANALYSIS_TEMPLATE)process.Object;
                    CancellationToken token;
                    IDbTransaction trans = ServerProcessor.GetTransaction(out token);
                    using (IDbCommand cmd = Parser.Current.GetCommand())
                    {
                        cmd.Connection = trans.Connection;
                        cmd.Transaction = trans;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_copyAnalysisTemplate";
                        cmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                        // The copy is rooted at the template's top parent, so exporting any
                        // template in a tree starts from its root; xmlstring is null here, while
                        // import passes the XML and a null RootID.
                        cmd.Parameters.Add(Parser.Current.CreateParameter("RootID", at.RootParent.PrimaryKey));
                        cmd.Parameters.Add(Parser.Current.CreateParameter("xmlstring", null));

                        using (XmlReader reader = (XmlReader)SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.Xml, token))
                        {
                            using (MemoryStream strm = new MemoryStream())
                            {
                                using (ZipOutputStream zos = new ZipOutputStream(strm))
                                {
                                    // SharpZipLib compression levels run from 0 to 9; level 3
                                    // favours speed over size.
                                    zos.SetLevel(3);
                                    // Each pass moves to the next content node and writes it, with
                                    // its subtree, into a new entry named analysisTemplates.xml. A
                                    // result with several top-level nodes therefore gives several
                                    // entries of that name, and import reads only the first.
                                    while (!reader.EOF)
                                    {
                                        reader.MoveToContent();
                                        ZipEntry ze = new ZipEntry(ZipEntry.CleanName("analysisTemplates.xml"));
                                        zos.PutNextEntry(ze);

                                        XmlWriterSettings settings = new XmlWriterSettings();
                                        settings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(zos, settings))
                                        {
                                            writer.WriteNode(reader, true);
                                        }

                                        zos.CloseEntry();
                                        zos.Flush();
                                    }
                                }
                                // Read after the zip stream is disposed, which finishes the
                                // archive; MemoryStream.ToArray still works once the stream is
                                // closed.
                                processOutput[process] = strm.ToArray();
                            }
                        }
                    }
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    using (MemoryStream strm = new MemoryStream((byte[])process.Object))
                    {
                        using (ZipInputStream zis = new ZipInputStream(strm))
                        {
                            // Only the first entry is read; the cast requires Object to be a byte
                            // array, and the archive must hold at least one entry for Load to get
                            // XML.
                            zis.GetNextEntry();
                            doc.Load(zis);
                        }
                    }

                    Hashtable ht = new Hashtable();
                    ht.Add("RootID", null);
                    ht.Add("xmlstring", doc.OuterXml);
                    // The import runs through ExecStoredProcedureProcess with the whole document
                    // as a string; the process output is null because nothing is returned to the
                    // caller.
                    ExecStoredProcedureProcess.Create("sp_copyAnalysisTemplate", ht).Run();
                    processOutput[process] = null;
                }
            }
        }

    }
}
