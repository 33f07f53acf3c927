/*
 * Builds outgoing exchange packages and loads incoming replies for EVVEVIK package objects,
 * selecting the work by process name. GetProcessKeys registers the names. Prepare either does the
 * work itself (opening a card form or building a patient list) or sets NeedTransaction. Execute
 * then routes each remaining name to a handler, and that handler reads the current transaction
 * from ServerProcessor.GetTransaction. Outgoing handlers run a stored procedure whose rows hold a
 * name and an XML string, and turn them into zip or byte-array output. Incoming handlers pass XML
 * text to a stored procedure. List building queries one of four entities and inserts the package
 * with its patient rows through one insert process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading;
using System.Xml;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Parsing;
using System.Xml.Linq;
using System.IO;
using PriteTra.Server.Processing;
using PriteTra.Processes.LowLevel;
using VCLib.Processes.UI;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using Path = PriteTra.Expression.Path;
using Configuration = PriteTra.Server.Configuration;
using LogFile = PriteTra.LogFile;

namespace AKUZ.Server
{
    /// <summary>
    /// Declares no instance fields of its own. Every handler works only from the Process and
    /// ProcessOutput it is given, plus static configuration, so calls for different processes share
    /// no state here.
    /// </summary>
    class CreateDirectEVVEVIKHolder : CachedDataHolder<object, object>
    {
        /// <summary>
        /// The 'new' modifier hides the base class's static Key. Code that reads Key through this
        /// type gets the pair "AKUZ" / "CreateDirectEVVEVIKHolder", while code that reads it
        /// through the base type still sees the base value.
        /// </summary>
        public static new readonly ComponentKey Key = new ComponentKey("AKUZ", "CreateDirectEVVEVIKHolder");
        public CreateDirectEVVEVIKHolder()
        {
            // The description is only assigned here and plays no part in the name-based routing
            // below.
            Description = "Модуль взаимодействия по 88пр.";
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list so that inherited keys stay registered, then appends
            // thirteen process names. Each name must match a case label in Execute or Prepare
            // character for character. A name added here without a matching case reaches neither
            // switch and does nothing.
            var arr = base.GetProcessKeys();
            arr.Add(new ProcessKey("CreateXMLDirectionRDSSProcessHandler"));
            arr.Add(new ProcessKey("CreateXMLSMODirectionRDSSProcessHandler"));
            arr.Add(new ProcessKey("ProcessingActDirectionDispProcessHandler"));
            arr.Add(new ProcessKey("ProcessingAKProcessHandler"));
            arr.Add(new ProcessKey("ProcessingClinicExProcessHandler"));
            arr.Add(new ProcessKey("ProcessingUpdatePatientProcessHandler"));
            arr.Add(new ProcessKey("ProcessingInfoProcessHandler"));
            // The letter Н in "Нandler" is Cyrillic, both here and in the Prepare case label. The
            // two literals have to stay identical, or list building stops being dispatched.
            arr.Add(new ProcessKey("ProcessingCreateListPatientНandler"));
            arr.Add(new ProcessKey("ProcessingActDnIdentificationProcessHandler"));
            arr.Add(new ProcessKey("ProcessingActDnIdentificationISZLProcessHandler"));
            arr.Add(new ProcessKey("ProcessingActPmIdentificationISZLProcessHandler"));
            arr.Add(new ProcessKey("ProcessingDnListISZLProcessHandler"));
            arr.Add(new ProcessKey("ProcessingPmListISZLProcessHandler"));
            return arr;
        }

        /// <summary>
        /// Dispatches on process.Name alone, and a name with no case falls through silently. The
        /// card-form name and the list-building name have no case here because Prepare does all
        /// their work. Both ISZL list names share AnswerFromISZL, and the two ISZL identification
        /// names differ only in the stored procedure they pass on.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "CreateXMLDirectionRDSSProcessHandler":
                    CurDirectRDSXML(process, processOutput);
                    break;
                case "CreateXMLSMODirectionRDSSProcessHandler":
                    CurDirectRDSXMLSMO(process, processOutput);
                    break;
                case "ProcessingActDirectionDispProcessHandler":
                    // Uses the default procedure name "sp_DirectDispancerProcessingAct" declared
                    // on ProcessingActDisp.
                    ProcessingActDisp(process);
                    break;
                case "ProcessingClinicExProcessHandler":
                    ProcessingInviteDisp(process, processOutput);
                    break;
                case "ProcessingUpdatePatientProcessHandler":
                    ProcessingUpdatePatient(process, processOutput);
                    break;
                case "ProcessingInfoProcessHandler":
                    ProcessingInfo(process, processOutput);
                    break;
                case "ProcessingActDnIdentificationProcessHandler":
                    // Reuses ProcessingActDisp with another procedure, so this name accepts the
                    // same two input shapes: a SyncObject whose body carries base64 zip content,
                    // or a Guid together with the NameFileActXML parameter.
                    ProcessingActDisp(process, "sp_ActDnIdentification");
                    break;
                case "ProcessingActDnIdentificationISZLProcessHandler":
                    ISZLIdentification(process, "sp_ActDnIdentISZL");
                    break;
                case "ProcessingActPmIdentificationISZLProcessHandler":
                    ISZLIdentification(process, "sp_ActPmIdentISZL");
                    break;
                case "ProcessingDnListISZLProcessHandler":
                    AnswerFromISZL(process);
                    break;
                case "ProcessingPmListISZLProcessHandler":
                    AnswerFromISZL(process);
                    break;
            }
        }

        /// <summary>
        /// Handles a reply message only by checking it for the rejection marker. On a hit, IsFLK
        /// records the error on the sync object. Otherwise the body is read and nothing more is
        /// stored. If process.Object is not a SyncObject, the method returns without doing
        /// anything.
        /// </summary>
        private void AnswerFromISZL(Process process)
        {
            var so = process.Object as SyncObject;
            if (so != null)
            {
                var xml = so.Body.ToString();
                IsFLK(xml, so);
            }
        }

        /// <summary>
        /// Sends an incoming SyncObject's body to the named stored procedure, with the message id
        /// as GuidPackage. A process object that is not a SyncObject is ignored without error.
        /// </summary>
        private void ISZLIdentification(Process process, string procedureName)
        {
            var so = process.Object as SyncObject;
            if (so != null)
            {
                var guid = so.MessageId;
                var xml = so.Body.ToString();
                // The marker check runs before any database work, so a body containing <FLK_P> is
                // recorded as an error and never reaches the stored procedure.
                if (IsFLK(xml, so))
                {
                    return;
                }
                // Removes a leading XML declaration only when the text starts exactly with "<?xml
                // " (lower case, trailing space) at position 0. For "<?xml version=\"1.0\"?><R/>",
                // IndexOf("?>") is 19, so 21 characters are removed and "<R/>" is left. Leading
                // whitespace or a byte-order mark makes IndexOf return a non-zero value, and the
                // text is then passed on unchanged.
                if (xml.IndexOf("<?xml ") == 0)
                {
                    xml = xml.Remove(0, xml.IndexOf("?>") + 2);
                }
                CancellationToken cancellationToken;
                // Uses the transaction that Prepare requested through NeedTransaction. The command
                // is bound to both the transaction's connection and the transaction object so that
                // it runs inside it, and the returned cancellation token goes on to the logged
                // execution.
                var transaction = ServerProcessor.GetTransaction(out cancellationToken);
                using (var sqlCmd = Parser.Current.GetCommand())
                {
                    sqlCmd.Connection = transaction.Connection;
                    sqlCmd.Transaction = transaction;
                    sqlCmd.CommandText = procedureName;
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    // The long timeout comes from server configuration and is used by every
                    // stored-procedure call in this class.
                    sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", guid));
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("XML", xml));

                    // Runs as a non-query through the SQL log wrapper. Any return value is
                    // discarded, so the handler reports nothing back in processOutput.
                    LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.NonQuery, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Detects a rejection with a plain, case-sensitive substring search for the literal
        /// &lt;FLK_P&gt;; the XML is not parsed. On a hit it records a fixed error text on the sync
        /// object through EVVEVIKSynchronizationHolder.SetError, passing 5 as the last argument,
        /// and returns true so the caller can stop. On a miss it returns false and changes nothing.
        /// </summary>
        private bool IsFLK(string xml, SyncObject so)
        {
            if (xml.Contains("<FLK_P>"))
            {
                EVVEVIKSynchronizationHolder.SetError(so, null, "Не пройден ФЛК на удаленном сервере.", null, 5);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs before Execute. Two names are fully handled here. All the other registered names
        /// only get NeedTransaction set, so that their Execute handler finds an open transaction.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ProcessingAKProcessHandler":

                    // Opens a form for process.Object cast with 'as' to AMBULANCE_CARD. Any other
                    // object type is therefore passed on as null.
                    PriteTra.Processes.UI.OpenFormProcess.Create(process.Object as AMBULANCE_CARD, true).Run();
                    break;
                case "ProcessingCreateListPatientНandler":
                    // Reads the four list-building parameters. The (bool) casts unbox, so a
                    // missing (null) parameter throws NullReferenceException and a non-boolean
                    // value throws InvalidCastException. YearNumBox may be null here; it is parsed
                    // later with Int32.Parse.
                    var YearNumBox = process.GetParameter("YearNumBox") as string;
                    var StatusBar = (bool)process.GetParameter("StatusBar");
                    var isWithoutIdentification = (bool)process.GetParameter("WithoutIdentification");
                    var isWithoutRouting = (bool)process.GetParameter("WithoutRouting");
                    // List building runs entirely inside Prepare, and this name does not set
                    // NeedTransaction. Execute has no case for it, so nothing more runs after this
                    // call.
                    ProcessingList(process, processOutput, YearNumBox, StatusBar, isWithoutIdentification, isWithoutRouting);
                    break;
                case "ProcessingDnListISZLProcessHandler":
                case "ProcessingPmListISZLProcessHandler":
                case "CreateXMLDirectionRDSSProcessHandler":
                case "CreateXMLSMODirectionRDSSProcessHandler":
                case "ProcessingActDirectionDispProcessHandler":
                case "ProcessingClinicExProcessHandler":
                case "ProcessingUpdatePatientProcessHandler":
                case "ProcessingInfoProcessHandler":
                case "ProcessingActDnIdentificationProcessHandler":
                case "ProcessingActDnIdentificationISZLProcessHandler":
                case "ProcessingActPmIdentificationISZLProcessHandler":
                    {
                        // These eleven names are exactly the ones Execute handles, so every
                        // Execute handler that reads ServerProcessor.GetTransaction has asked for
                        // a transaction here first.
                        process.NeedTransaction = true;
                        break;
                    }
            }

        }

        /// <summary>
        /// Builds one zip object from the rows of a direction stored procedure and stores it in
        /// processOutput under the process. Each row supplies an entry name in column 0 and an XML
        /// string in column 1.
        /// </summary>
        private void CurDirectRDSXML(Process process, ProcessOutput processOutput)
        {
            // Unboxes process.Object as a Guid, which throws if the object is not a Guid. This
            // value is used only when no CurrentPackage parameter is set.
            var guid = (Guid)process.Object;
            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;

                // Region 12 from local configuration selects its own procedure; every other region
                // uses the general one.
                if (LocalConfiguration.LpuSettings.Region == 12)
                {
                    sqlCmd.CommandText = "sp_DirectDispancerRDSXML12";
                }
                else
                {
                    sqlCmd.CommandText = "sp_DirectDispancerRDSXML";
                }
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout =  PriteTra.Server.Configuration.LongCommandTimeout;

                // A CurrentPackage parameter takes precedence over process.Object. Its
                // RdsdispPackageID.Value becomes GuidPackage, and the Guid from process.Object is
                // then ignored.
                var evvevik_package = (EVVEVIK_DISP_PACKAGE)process.GetParameter("CurrentPackage");
                if (evvevik_package == null)
                {
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", guid));
                }
                else
                {
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", evvevik_package.RdsdispPackageID.Value));
                }
                
                
                using (var reader = LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.Reader, cancellationToken))
                {

                    // One FileZip collects every row, and its Name is overwritten on each row, so
                    // the zip is named after the last row. For rows named "A" and "B" the result
                    // is "B.zip" holding A.xml and B.xml. With no rows, an empty FileZip whose
                    // name this code never set is stored.
                    var file = new MessageObjects.FileZip();
                    while (((IDataReader)reader).Read())
                    {
                        var name = (string)((IDataRecord)reader).GetValue(0);
                        
                        file.Name = string.Format("{0}.zip", name);

                        var xml = ((IDataRecord)reader).GetValue(1) as string;
                        string tempFile = null;
                        try
                        {
                            // Each XML string is parsed and written to a temporary file as
                            // indented text in code page 1251. The file's bytes become the entry
                            // content, so malformed XML makes doc.Load throw and ends the whole
                            // handler.
                            var doc = new XmlDocument();
                            tempFile = System.IO.Path.GetTempFileName();
                            
                            using (var sr = new StringReader(xml))
                            {
                                doc.Load(sr);

                                using (var writer = new XmlTextWriter(tempFile, Encoding.GetEncoding(1251)))
                                {

                                    writer.Formatting = Formatting.Indented;

                                    doc.WriteTo(writer);
                                }
                            }


                            var content = File.ReadAllBytes(tempFile);
                            var xfile = new MessageObjects.File
                                        {
                                            Name = name + ".xml",
                                            Content = content
                                        };

                            // The temporary file is deleted before the entry is added. The catch
                            // block also deletes it when the failure came after GetTempFileName,
                            // and then rethrows so the caller still sees the original exception.
                            File.Delete(tempFile);

                            file.Files.Add(xfile);
                        }
                        catch
                        {
                            if (tempFile != null)
                            {
                                File.Delete(tempFile);
                            }
                            throw;
                        }
                    }

                    // The output is keyed by the process object itself rather than by a string.
                    processOutput[process] = file;
                }
            }
        }

        /// <summary>
        /// Формирование пакета по СМО
        /// </summary>
        /// <param name="process"></param>
        /// <param name="processOutput"></param>
        private void CurDirectRDSXMLSMO(Process process, ProcessOutput processOutput)
        {
            // Uses 'as', so a non-package object becomes null and the IsNew access throws. A
            // package with IsNew set returns immediately and leaves processOutput untouched.
            var evvevik_package = process.Object as EVVEVIK_DISP_PACKAGE;
            if (evvevik_package.IsNew)
            {
                return;
            }
            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;

                // Chooses the stored procedure. Region 8 picks between sp_DispInitToEVVEVIK_Buryat
                // and the Dir procedure by the program group's entity name. Region 12 and region 1
                // each have a fixed procedure. Every other region chooses by entity name:
                // DISPANSERISATION_INIT, ONK_REGISTRY_CARD_TALON, or the Dir procedure for
                // anything else.
                switch (LocalConfiguration.LpuSettings.Region)
                {
                    case 8:
                        {
                            // EntName is compared as an exact string, so any other entity name
                            // falls to the Dir procedure in region 8.
                            if (evvevik_package.EvvevikDispProgram.EvvevikDispProgramGroup.Entities.EntName.Value == "DISPANSERISATION_INIT")
                            {
                                sqlCmd.CommandText = "sp_DispInitToEVVEVIK_Buryat";
                            }
                            else
                            {
                                sqlCmd.CommandText = "sp_DirectDispancerRDSXMLDir";
                            }
                            break;
                        }
                    case 12:
                        {
                            sqlCmd.CommandText = "sp_DirectDispancerRDSXML12";
                            break;
                        }
                    case 1:
                        {
                            sqlCmd.CommandText = "sp_DirectDispancerRDSXML16";
                            break;
                        }
                    default:
                        {
                            // This nested switch is consulted only for regions other than 8, 12
                            // and 1.
                            switch (evvevik_package.EvvevikDispProgram.EvvevikDispProgramGroup.Entities.EntName.Value)
                            {
                                case "DISPANSERISATION_INIT":
                                    {
                                        sqlCmd.CommandText = "sp_DispanserisationInitToEVVEVIK";
                                        break;
                                    }
                                case "ONK_REGISTRY_CARD_TALON":
                                    {
                                        sqlCmd.CommandText = "sp_DirectDispancerRDSXMLOnkRegistr";
                                        break;
                                    }
                                default:
                                    {
                                        sqlCmd.CommandText = "sp_DirectDispancerRDSXMLDir";
                                        break;
                                    }
                            }  
                            break;
                        }
                }
                
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;

                // As in CurDirectRDSXML, a CurrentPackage parameter overrides the package's own id
                // for GuidPackage. The header values in the region 8 file name follow the same
                // choice.
                var currentPackage = (EVVEVIK_DISP_PACKAGE)process.GetParameter("CurrentPackage");
                if (currentPackage == null)
                {
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", evvevik_package.RdsdispPackageID.Value));
                }
                else
                {
                    sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", currentPackage.RdsdispPackageID.Value));
                }

                // The shape of the output depends on the region. Region 8 stores a List<byte[]>,
                // while region 1 and every other region store a single FileZip. Region 12 uses the
                // default branch.
                switch (LocalConfiguration.LpuSettings.Region)
                {
                    case 8:
                        {
                            #region Регион 8 (Бурятия)
                            // Each row becomes one byte array of reformatted 1251 XML. Column 0,
                            // the row name, is not read in this branch.
                            var files = new List<byte[]>();
                            using (var reader = LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.Reader, cancellationToken))
                            {

                                while (((IDataReader)reader).Read())
                                {

                                    var xml = ((IDataRecord)reader).GetValue(1) as string;
                                    string tempFile = null;
                                    try
                                    {
                                        var doc = new XmlDocument();
                                        tempFile = System.IO.Path.GetTempFileName();
                                        using (var sr = new StringReader(xml))
                                        {
                                            doc.Load(sr);

                                            using (var writer = new XmlTextWriter(tempFile, Encoding.GetEncoding(1251)))
                                            {

                                                writer.Formatting = Formatting.Indented;

                                                doc.WriteTo(writer);
                                            }
                                        }

                                        files.Add(File.ReadAllBytes(tempFile));

                                        File.Delete(tempFile);
                                    }
                                    catch
                                    {
                                        if (tempFile != null)
                                        {
                                            File.Delete(tempFile);
                                        }
                                        throw;
                                    }
                                }
                            }
                            // The name is built from the insurance company and year of
                            // CurrentPackage when it is set, otherwise of the package itself. A
                            // counter from GEN_NUMBERS follows, keyed by
                            // "AKUZ.DISPANSERISATION_INIT" and "4filename_" plus today's date as
                            // yyMMdd. That key is also used by ProcessingList, so both draw from
                            // the same daily sequence.
                            var filename = string.Format("DN{0}_{1}{2}.xml", (currentPackage ?? evvevik_package).InsuranceCompany.Value, (currentPackage ?? evvevik_package).YearDisp.Value,
                                GEN_NUMBERS.GenerateNumber("AKUZ.DISPANSERISATION_INIT",
                                string.Format("4filename_{0:yyMMdd}", LocalConfiguration.GetDateTime())));
                            // The name is appended as UTF-8 bytes after all content entries. The
                            // list therefore holds one entry per row plus the name as its final
                            // element, and a reader has to treat that last element differently
                            // from the rest.
                            files.Add(Encoding.UTF8.GetBytes(filename));
                            processOutput[process] = files;
                            #endregion
                            break;
                        }
                    case 1:
                        {
                            #region Регион 1
                            // Region 1 skips the reparse and temporary file. It stores the raw XML
                            // string as UTF-8 bytes, so the XML is not validated here, and a null
                            // column value makes GetBytes throw ArgumentNullException.
                            var file = new MessageObjects.FileZip();

                            using (var reader = LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.Reader, cancellationToken))
                            {
                                while (((IDataReader)reader).Read())
                                {
                                    var name = (string)((IDataRecord)reader).GetValue(0);

                                    // As in the other branches, the zip name is rewritten per row,
                                    // so the last row's name wins.
                                    file.Name = string.Format("{0}.zip", name);
                                    var xml = ((IDataRecord)reader).GetValue(1) as string;
                                    var xfile = new MessageObjects.File
                                    {
                                        Name = name + ".xml",
                                        Content = Encoding.UTF8.GetBytes(xml)
                                    };
                                    file.Files.Add(xfile);
                                }
                            }

                            processOutput[process] = file;
                            #endregion
                            break;
                        }
                    default:
                        {
                            #region Остальные регионы
                            // Same row handling as CurDirectRDSXML: 1251-encoded indented XML read
                            // back from a temporary file that is removed on both success and
                            // failure.
                            var file = new MessageObjects.FileZip();
                            using (var reader = LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.Reader, cancellationToken))
                            {
                                while (((IDataReader)reader).Read())
                                {
                                    var name = (string)((IDataRecord)reader).GetValue(0);

                                    file.Name = string.Format("{0}.zip", name);

                                    var xml = ((IDataRecord)reader).GetValue(1) as string;
                                    string tempFile = null;
                                    try
                                    {
                                        var doc = new XmlDocument();
                                        tempFile = System.IO.Path.GetTempFileName();

                                        using (var sr = new StringReader(xml))
                                        {
                                            doc.Load(sr);

                                            using (var writer = new XmlTextWriter(tempFile, Encoding.GetEncoding(1251)))
                                            {

                                                writer.Formatting = Formatting.Indented;

                                                doc.WriteTo(writer);
                                            }
                                        }


                                        var content = File.ReadAllBytes(tempFile);
                                        var xfile = new MessageObjects.File
                                        {
                                            Name = name + ".xml",
                                            Content = content
                                        };

                                        File.Delete(tempFile);

                                        file.Files.Add(xfile);
                                    }
                                    catch
                                    {
                                        if (tempFile != null)
                                        {
                                            File.Delete(tempFile);
                                        }
                                        throw;
                                    }
                                }
                            }

                            processOutput[process] = file;
                            #endregion
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Loads a received act into the database. It decodes the XML from the first file of a zip
        /// and calls spName with the package id and the XML text. Callers choose the procedure.
        /// Without an argument, the default act procedure is used.
        /// </summary>
        private void ProcessingActDisp(Process process, string spName = "sp_DirectDispancerProcessingAct")
        {
            string guid = null;
            MessageObjects.FileZip zipFile = null;
            var syncObj = process.Object as SyncObject;
            if (syncObj != null)
            {
                guid = syncObj.MessageId;
                // Expects the sync body to be an XML document whose root has a Content child
                // holding base64 zip bytes. A missing Content element makes .Value throw
                // NullReferenceException, and invalid base64 throws FormatException.
                var xmlText = XDocument.Parse(syncObj.Body.ToString());
                var base64 = xmlText.Root.Element("Content").Value;
                zipFile = new MessageObjects.FileZip();
                zipFile.SetContent(Convert.FromBase64String(base64));
            }
            else
            {
                // The second shape is a Guid object, with the zip supplied separately in the
                // NameFileActXML parameter. If process.Object is neither a SyncObject nor a Guid,
                // zipFile stays null and the Files access below throws.
                var ob = process.Object;
                if (ob is Guid)
                {
                    Guid guidObj = (Guid)ob;
                    guid = guidObj.ToString();
                    zipFile = (MessageObjects.FileZip)process.GetParameterValue("NameFileActXML");
                }
            }


            string xml = null;
            // Only the first file in the zip is read; any further entries are ignored. An empty
            // Files collection throws ArgumentOutOfRangeException.
            var bytes = zipFile.Files[0].Content;

            // Decodes the bytes as code page 1251 whatever encoding the XML declaration names. The
            // declaration is then stripped by the same "<?xml " rule as in ISZLIdentification.
            xml = Encoding.GetEncoding(1251).GetString(bytes);
            if (xml.IndexOf("<?xml ") == 0)
            {
                xml = xml.Remove(0, xml.IndexOf("?>") + 2);
            }

            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;
                sqlCmd.CommandText = spName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                // GuidPackage is passed as a string: the sync message id, or the Guid's default
                // ToString form (32 hex digits with hyphens).
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", guid));
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("XML", xml));

                LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.NonQuery, cancellationToken);
            }
        }

        /// <summary>
        /// Asks sp_DirectDispancerClinicEx for a single count for the package's year and branch
        /// code, and returns it in processOutput["InviteCount"]. A non-package object becomes null
        /// through 'as' and throws on YearDisp.
        /// </summary>
        private void ProcessingInviteDisp(Process process, ProcessOutput processOutput)
        {
            var objPack = process.Object as EVVEVIK_DISP_PACKAGE;

            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;
                sqlCmd.CommandText = "sp_DirectDispancerClinicEx";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("Year", objPack.YearDisp.Value));
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("BranchCode", objPack.Branch.BranchCode.Value));



                // Only the first row is read, and column 0 is unboxed as int, so a non-int column
                // type throws InvalidCastException. With no rows, InviteCount is never set and
                // callers see no key.
                using (var reader = LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.Reader, cancellationToken))
                {
                    if (((IDataReader)reader).Read())
                    {
                        var Count = (int)((IDataRecord)reader).GetValue(0);
                        processOutput["InviteCount"] = Count;
                    }
                }
            }
        }

        /// <summary>
        /// Calls sp_DirectDispancerEVVEVIKUpdate with the patient row's ambulance card id and its
        /// own id. It writes nothing to processOutput even though it receives it.
        /// </summary>
        private void ProcessingUpdatePatient(Process process, ProcessOutput processOutput)
        {
            var objPack = process.Object as EVVEVIK_DISP_PATIENT;
            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;
                sqlCmd.CommandText = "sp_DirectDispancerEVVEVIKUpdate";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("AmbulanceCardID", objPack.AmbulanceCard.AmbulanceCardID.Value));
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("EVVEVIKDirectPatientID", objPack.EvvevikDispPatientID.Value));
                LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.NonQuery, cancellationToken);
            }
        }

        /// <summary>
        /// Loads an information file into the database. The zip comes from the NameFileInfoXML
        /// parameter, only its first file is read, that file is decoded as 1251 and stripped of a
        /// leading declaration, and the text is passed as INFORDS. A missing parameter makes the
        /// cast yield null and the Files access throw.
        /// </summary>
        private void ProcessingInfo(Process process, ProcessOutput processOutput)
        {
            var zipFile = (MessageObjects.FileZip)process.GetParameterValue("NameFileInfoXML");
            string xml = null;
            var bytes = zipFile.Files[0].Content;
            xml = Encoding.GetEncoding(1251).GetString(bytes);
            if (xml.IndexOf("<?xml ") == 0)
            {
                xml = xml.Remove(0, xml.IndexOf("?>") + 2);
            }
            CancellationToken cancellationToken;
            var transaction = ServerProcessor.GetTransaction(out cancellationToken);
            using (var sqlCmd = Parser.Current.GetCommand())
            {
                sqlCmd.Connection = transaction.Connection;
                sqlCmd.Transaction = transaction;
                sqlCmd.CommandText = "sp_DirectDispancerInfo";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                sqlCmd.Parameters.Add(Parser.Current.CreateParameter("INFORDS", xml));

                LogFile.SqlLogFile.ExecuteAndLog(sqlCmd, PriteTra.Common.SqlCommandType.NonQuery, cancellationToken);
            }
        }

        /// <summary>
        /// Builds a package's patient list. It loads the package's program group and picks one of
        /// the three filter criteria. It injects the entered year into the filter and runs the
        /// query helper for the group's entity. If any patients were counted, it fills the package
        /// header and inserts everything through one insert process.
        /// </summary>
        private void ProcessingList(Process process, ProcessOutput processOutput, string YearNumBox, bool hasStatusBar, bool WithoutIdentification, bool withoutRouting)
        {
            int countInsert = 0;

            var objPack = process.Object as EVVEVIK_DISP_PACKAGE;
            #region Фильтруем необходимые атрибуты пакета
            // These attribute paths are added to FetchAttributes before Fetch. They cover the
            // month, the three criteria, the dispatch type's IDDT and the entity link that are
            // read after it.
            objPack
                .FetchAttributes
                .Add(EVVEVIK_DISP_PACKAGE.siaMONTH);

            objPack
                .FetchAttributes
                .Add(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaNew));
            objPack
                .FetchAttributes
                .Add(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaUpdate));
            objPack
                .FetchAttributes
                .Add(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaDel));

            objPack.FetchAttributes.Add(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup,
                EVVEVIK_DISP_PROGRAM_GROUP.sipV016DispType, V016_DISP_TYPE.siaIDDT));

            objPack
                   .FetchAttributes
                   .Add(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.sipEntities));

            #endregion

            objPack.Fetch();

            // The package insert process is created before any query. Every patient and
            // sub-package insert is added to it as a child, and nothing is written until ins.Run
            // at the end.
            var ins = KernelInsertProcess.Create(objPack);

            var entity = objPack.EvvevikDispProgram.EvvevikDispProgramGroup.Entities;

            Lexem filter = null;
            // Criteria are tried in a fixed order: New, then Update, then Del. Only the first
            // non-null one is used. When CriteriaNew and CriteriaDel are both set, the filter
            // comes from CriteriaNew and the type is New.
            typeOper to = typeOper.New;
            if (!objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaNew.IsNull)
            {
                filter = (Lexem)XmlHRSerializer.ReadString(objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaNew.Value);
                to = typeOper.New;
            }
            else if (!objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaUpdate.IsNull)
            {
                filter = (Lexem)XmlHRSerializer.ReadString(objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaUpdate.Value);
                to = typeOper.Update;
            }
            else if (!objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaDel.IsNull)
            {
                filter = (Lexem)XmlHRSerializer.ReadString(objPack.EvvevikDispProgram.EvvevikDispProgramGroup.CriteriaDel.Value);
                to = typeOper.Del;
            }

            // Abort is called with a message when none of the three criteria is set. The code
            // after it still uses filter, which would be null at that point.
            if (filter == null)
            {
                process.Abort(string.Format("Не задан фильтр выборки пациентов на диспансеризацию"));
            }

            // The entered year text is injected into the filter before any query runs, so filters
            // that refer to YearDisp see the value typed by the user.
            FillYearDispInLexem(filter, YearNumBox);

            List<EVVEVIK_DISP_PATIENT> withoutIdentificationList = null;
            // The helper is chosen by the entity's full name. Only the ambulance-card helper
            // receives the chosen operation type and the dispatch type. The presence helper always
            // gets New, and the other two set no TYPE. An entity matching none of the four names
            // leaves the list null and countInsert 0, so no insert runs.
            if (entity.FullName == "AKUZ.AMBULANCE_CARD")
            {
                withoutIdentificationList = PatientsForDispInAK(ins, filter, objPack.EvvevikDispProgram.EvvevikDispProgramGroup.V016DispType, to, objPack, YearNumBox, out countInsert, WithoutIdentification);
            }
            else
                if (entity.FullName == "AKUZ.DISPANSERISATION_PRESENCE")
                {
                    withoutIdentificationList = PatientsForDispInDP(ins, filter, typeOper.New, objPack, YearNumBox, out countInsert, WithoutIdentification);
                }
                else
                    if (entity.FullName == "AKUZ.DISPANSERISATION_INIT")
                    {
                        withoutIdentificationList = PatientsForDispInDI(ins, filter, objPack, out countInsert, WithoutIdentification);
                    }

                    else
                    if (entity.FullName == "AKUZ.ONK_REGISTRY_CARD_TALON")
                    {
                    withoutIdentificationList = PatientsForDispInORCT(ins, filter, objPack, out countInsert, WithoutIdentification);
                    }
            // The count is reported whether or not anything is inserted. For ambulance cards and
            // presences it counts result rows. For the other two entities it counts distinct
            // patient ids, which can be lower than the number of patient rows created.
            processOutput["count"] = countInsert;


            if (countInsert > 0)
            {
                // The header takes the organisation code from local configuration. Branch and user
                // are the configured ones, looked up in the package's own apartment through
                // GetTheSame.
                objPack.CODE_MO.Value = LocalConfiguration.LpuMain.LpuCode.Value;
                objPack.Branch = LocalConfiguration.Branch.GetTheSame(objPack.Apartment);
                objPack.Users = LocalConfiguration.CurrentUser.GetTheSame(objPack.Apartment);
                var curDate = DateTime.Now;

                switch (entity.FullName)
                {
                    case "AKUZ.AMBULANCE_CARD":
                    case "AKUZ.DISPANSERISATION_PRESENCE":
                        {
                            objPack.VERSION.Value = "2.1";
                            objPack.TimeCreate.Value = curDate;
                            objPack.DATA.Value = curDate;
                            if (objPack.MONTH.IsEmpty)
                            {
                                objPack.MONTH.Value = curDate.Month.ToString();
                            }
                            // For CODE_MO "C" at 14:05, the name is "IDDC_" followed by the
                            // six-digit yyMMdd date and "1405". Two lists built in the same minute
                            // therefore get the same FILENAME.
                            objPack.FILENAME.Value = string.Format("IDD{0}_{1:yyMMdd}{2:HHmm}", objPack.CODE_MO.Value, curDate, curDate);
                            break;
                        }
                    case "AKUZ.DISPANSERISATION_INIT":
                        {
                            objPack.VERSION.Value = "1.0";
                            objPack.DATA.Value = curDate;
                            if (objPack.MONTH.IsEmpty)
                            {
                                objPack.MONTH.Value = curDate.Month.ToString();
                            }
                            objPack.TimeCreate.Value = curDate;
                            // The suffix comes from the same daily GEN_NUMBERS key as the region 8
                            // file name in CurDirectRDSXMLSMO, so numbers are not repeated across
                            // those uses within a day. ONK_REGISTRY_CARD_TALON uses that key as
                            // well.
                            var n = GEN_NUMBERS.GenerateNumber("AKUZ.DISPANSERISATION_INIT",
                                string.Format("4filename_{0:yyMMdd}", curDate));
                            objPack.FILENAME.Value = string.Format("IDN{0}_{1:yyMMdd}{2}", objPack.CODE_MO.Value, curDate, n.ToString());
                            break;
                        }
                    case "AKUZ.ONK_REGISTRY_CARD_TALON":
                        {
                            objPack.VERSION.Value = "1.0";
                            objPack.DATA.Value = curDate;
                            if (objPack.MONTH.IsEmpty)
                            {
                                objPack.MONTH.Value = curDate.Month.ToString();
                            }
                            objPack.TimeCreate.Value = curDate;
                            var n = GEN_NUMBERS.GenerateNumber("AKUZ.DISPANSERISATION_INIT",
                                string.Format("4filename_{0:yyMMdd}", curDate));
                            objPack.FILENAME.Value = string.Format("DN{0}_{1:yyMMdd}{2}", objPack.CODE_MO.Value, curDate, n.ToString());
                            break;
                        }
                }


                // QuantumPatients takes the count above, not the number of patient objects
                // created.
                objPack.QuantumPatients.Value = countInsert;
                // When identification is skipped, the helpers return the patients instead of
                // adding their inserts. This block adds them, and with routing it first splits
                // them into child packages by SMO. When identification is not skipped, the helpers
                // have already added each patient insert to ins.
                if (WithoutIdentification)
                {
                    var dict_pack = new Dictionary<string, EVVEVIK_DISP_PACKAGE>();
                    var dict_count = new Dictionary<string, int>();
                    foreach (var patient in withoutIdentificationList)
                    {
                        if (!withoutRouting)
                        {
                            EVVEVIK_DISP_PACKAGE subPackage;

                            // A null SMO maps to the empty-string key, so all patients without an
                            // insurance company share one sub-package. That sub-package's
                            // InsuranceCompany stays null.
                            var smoKey = patient.SMO.Value ?? string.Empty;
                            if (!dict_pack.TryGetValue(smoKey, out subPackage))
                            {
                                subPackage = BaseObject.GetInstance("AKUZ.EVVEVIK_DISP_PACKAGE", true) as EVVEVIK_DISP_PACKAGE;
                                subPackage.EvvevikDispPackage = objPack;
                                subPackage.YearDisp.Value = objPack.YearDisp.Value;
                                subPackage.CODE_MO.Value = objPack.CODE_MO.Value;
                                subPackage.InsuranceCompany.Value = patient.SMO.Value;
                                subPackage.VERSION.Value = objPack.VERSION.Value;
                                // A sub-package's insert is added the first time its SMO is seen,
                                // before the insert of that SMO's first patient, so it precedes
                                // its patients in ins.
                                ins.Add(KernelInsertProcess.Create(subPackage));

                                dict_pack.Add(smoKey, subPackage);
                                dict_count.Add(smoKey, 0);
                            }

                            patient.EvvevikDispPackage = subPackage;
                            // The per-SMO counter is written back after each patient. For SMO
                            // values A, A, B, sub-package A ends with QuantumPatients 2 and B with
                            // 1, while the parent package keeps the overall count.
                            subPackage.QuantumPatients.Value = ++dict_count[smoKey];
                        }
                        // Without routing, patients keep the parent package set by the helper and
                        // are inserted directly under it.
                        ins.Add(KernelInsertProcess.Create(patient));
                    }
                }
                if (hasStatusBar)
                {
                    // A status bar request resets PacketStatus to 0 before the insert. Otherwise
                    // the stored status is left as it was.
                    objPack.PacketStatus.Value = 0;
                }

                // Runs the package insert together with all child inserts added above, including
                // those the helpers added when identification was not skipped.
                ins.Run();
            }
        }

        /// <summary>
        /// Queries ambulance cards with the filter and creates one patient row per card in the
        /// package's apartment. It either queues each row's insert on processIns or collects the
        /// rows, depending on withoutIdentification. countInsert counts every card returned.
        /// </summary>
        private List<EVVEVIK_DISP_PATIENT> PatientsForDispInAK(Process processIns, Lexem filter,
            V016_DISP_TYPE v016DispType, typeOper to, EVVEVIK_DISP_PACKAGE dp, string YearNumBox, out int countInsert, bool withoutIdentification)
        {
            var c = new Criteria();
            c.Add(filter);

            var q = new Query("AKUZ.AMBULANCE_CARD");
            q.Condition = c;

            // ReturnAttributes lists the paths read from each card below, and TempTableMode is set
            // before Run. Reading a path not listed here is outside what this query was configured
            // to return.
            q.ReturnAttributes = new PathsCollection();

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState,
                STATE.siaStateNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState,
                STATE.sipDivision, DIVISION.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState,
                STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, Step.All));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits, AMBULANCE_CARD_RECORD.siaPostingDate));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                DISPANSERISATION_INIT.sicDispanserisationPresences,
                MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));



            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                DISPANSERISATION_INIT.sicDispanserisationPresences,
                DISPANSERISATION_PRESENCE.siaAppointmentDate));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                DISPANSERISATION_INIT.sicDispanserisationPresences,
                DISPANSERISATION_PRESENCE.sichVisitLocation));


            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                DISPANSERISATION_INIT.sicDispanserisationPresences,
                DISPANSERISATION_PRESENCE.siaAppointmentDate));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sicDispanserisationInits,
                DISPANSERISATION_INIT.sicDispanserisationPresences,
                DISPANSERISATION_PRESENCE.sipLpuMain, LPU_MAIN.siaTFomsCode));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaSnils));


            q.TempTableMode = true;

            var results = q.Run();
            var patients = new List<EVVEVIK_DISP_PATIENT>();

            var cnt = 0;

            // Each result is cast to AMBULANCE_CARD in the foreach, so the query has to return
            // that entity type.
            foreach (AMBULANCE_CARD ambulance_card in results)
            {

                var patient = (EVVEVIK_DISP_PATIENT)dp.Apartment.GetInstance("AKUZ.EVVEVIK_DISP_PATIENT", true);

                patient.EvvevikDispPackage = dp;

                patient.PatientIDDispDirect.Value = ambulance_card.Patient.PatientID.Value;
                patient.ID_PAC.Value = ambulance_card.Patient.PatientID.Value.ToString();
                patient.IM.Value = ambulance_card.Patient.FirstName?.Value;
                patient.OT.Value = ambulance_card.Patient.FatherName?.Value;
                patient.FAM.Value = ambulance_card.Patient.LastName?.Value;
                patient.DR.Value = ambulance_card.Patient.Birthday.Value;
                // YEAR is parsed from the entered text for every card. A non-numeric or null
                // YearNumBox throws on the first card, before any row is queued.
                patient.YEAR.Value = Int32.Parse(YearNumBox);
                // MonthDISP is the birth month, not the current month.
                patient.MonthDISP.Value = ambulance_card.Patient.Birthday.Month;

                // The null-conditional chain stops at a missing registration, state or division,
                // but Branch itself is dereferenced without a check.
                patient.BranchCode.Value = ambulance_card.Patient.Registration?.State?.Division?.Branch.BranchCode.Value;

                if (ambulance_card.Patient.OmsPolicy != null)
                {
                    patient.VPOLIS.Value = ambulance_card.Patient.OmsPolicy.PolicyForm.Value.ToString();
                    patient.NPOLIS.Value = ambulance_card.Patient.OmsPolicy.Number.Value;
                    patient.SPOLIS.Value = ambulance_card.Patient.OmsPolicy.Serial.Value;
                }
                // Document fields are cut to fixed lengths: the type alias to its first 2
                // characters and the series to 10. An alias "ABC" becomes "AB", while shorter
                // values are copied whole.
                if (!(ambulance_card.Patient.DocType.Alias.IsNull))
                {
                    patient.DOCTYPE.Value = ambulance_card.Patient.DocType.Alias.Value.Length > 2 ? ambulance_card.Patient.DocType.Alias.Value.Substring(0, 2) : ambulance_card.Patient.DocType.Alias.Value;
                }
                if (!(ambulance_card.Patient.DocSeries.IsNull))
                {
                    patient.DOCSER.Value = ambulance_card.Patient.DocSeries.Value.Length > 10 ? ambulance_card.Patient.DocSeries.Value.Substring(0, 10) : ambulance_card.Patient.DocSeries.Value;
                }

                patient.DOCNUM.Value = ambulance_card.Patient.DocNumber?.Value;
                // SNILS is normalised by removing hyphens and spaces, so "111-222-333 44" becomes
                // "11122233344". A patient without a SNILS object yields null.
                patient.SNILS.Value = ambulance_card.Patient.SNILS?.Snils.Value.Replace("-", "").Replace(" ", "");

                // Phone numbers are read as one string attribute and cut to 128 characters. With
                // no value, TEL is left unset.
                var phoneNumbers = ambulance_card.Patient.GetAttribute(PATIENT.siaPhoneNumbersString)?.ToString();
                if (phoneNumbers != null)
                {
                    patient.TEL.Value = (phoneNumbers.Length > 128) ? phoneNumbers.ToString().Substring(0, 128) : phoneNumbers.ToString();
                }
                patient.MR.Value = ambulance_card.Patient.PlaceOfBirth?.Value;
                patient.UCH.Value = ambulance_card.Patient.Registration?.State?.StateNumber.Value.ToString();
                patient.PODR.Value = ambulance_card.Patient.Registration?.State?.Division?.Code.Value;
                patient.W.Value = ambulance_card.Patient.Sex.Code.Value;
                patient.SNILS_VR.Value = ambulance_card.State?.ResponsiblePost?.Worker.Snils.Value;
                #region Расчитываем последнюю даты осмотра для отправки в тригер
                
                // A dispatch type set on the program group is copied onto the row, and the
                // last-examination search below is skipped entirely, so DATE_NEXT, DS1, LOCATION,
                // NPR_MO and CODE_MD stay unset.
                if (v016DispType != null)
                {
                    patient.V016DispType = v016DispType;
                }
                else
                {
                    var lastDate = DateTime.MinValue;
                    var location = 0;
                    string mkb = null;
                    string lpu_main = null;
                    string workerSnils = null;
                    #region Определяем направление на диспансеризацию по последнему осмотру
                    // lastDate is raised by presence appointment dates but compared against each
                    // later init's posting date. Suppose init X, posted on day 1, has presences on
                    // day 5 and day 3. Day 5 sets lastDate, so day 3 is skipped. An init Y posted
                    // on day 4 is then skipped completely, even if it has a presence on day 10.
                    foreach (DISPANSERISATION_INIT dInit in ambulance_card.DispanserisationInits)
                    {
                        if (
                            !((AMBULANCE_CARD_RECORD)dInit).PostingDate.IsNull
                            && ((AMBULANCE_CARD_RECORD)dInit).PostingDate.Value > lastDate)
                        {
                            foreach (DISPANSERISATION_PRESENCE dPresence in dInit.DispanserisationPresences)
                            {
                                if (dPresence.AppointmentDate.Value > lastDate)
                                {
                                    // Location and LPU are reset for each newer presence, so they
                                    // always describe the same presence as lastDate rather than
                                    // keeping values from an earlier one.
                                    location = 0;
                                    lpu_main = null;
                                    mkb = dInit.Mkb.Value;
                                    lastDate = dPresence.AppointmentDate.Value;
                                    workerSnils = ((MEDICAL_RECORD)dPresence).Post.Worker.Snils.Value;
                                    // Only a TFoms code shorter than 7 characters is kept as
                                    // NPR_MO. Longer codes leave it null for this presence.
                                    if (dPresence.LpuMain != null && dPresence.LpuMain.TFomsCode.Length < 7)
                                    {
                                        lpu_main = dPresence.LpuMain.TFomsCode.Value;
                                    }
                                    if (!dPresence.VisitLocation.IsNull)
                                    {
                                        location = dPresence.VisitLocation.Value;
                                    }
                                }
                            }
                        }

                        // After each init, a still-null worker SNILS is taken from that init's own
                        // post. Once any value is set, this fallback no longer replaces it, and a
                        // later presence can still overwrite it.
                        if(workerSnils == null)
                        {
                            #region Беру по записи??!!
                            workerSnils = ((MEDICAL_RECORD)dInit).Post.Worker.Snils.Value;
                            #endregion
                        }
                    }
                    #endregion
                    // Examination fields are written only if some presence raised lastDate above
                    // DateTime.MinValue. CODE_MD is then written even when it is null.
                    if (lastDate > DateTime.MinValue)
                    {
                        patient.DATE_NEXT.Value = lastDate;
                        if (mkb != null)
                        {
                            patient.DS1.Value = mkb;
                        }
                        if (location > 0)
                        {
                            patient.LOCATION.Value = location;
                        }
                        if (lpu_main != null)
                        {
                            patient.NPR_MO.Value = lpu_main;
                        }
                        patient.CODE_MD.Value = workerSnils;
                    }


                }
                #endregion
                // TYPE holds the enum's underlying int: New is 0, Update 1 and Del 2.
                patient.TYPE.Value = (int)to;
                // The card is attached through GetTheSame with the patient's apartment, not as the
                // query result object itself.
                patient.AmbulanceCard = ambulance_card.GetTheSame(patient.Apartment);
                // SMO is filled only when identification is skipped, because ProcessingList groups
                // by it only on that path.
                if (!withoutIdentification)
                {
                    processIns.Add(KernelInsertProcess.Create(patient));
                }
                else
                {
                    if(patients == null)
                    {
                        patients = new List<EVVEVIK_DISP_PATIENT>();
                    }
                    patient.SMO.Value = ambulance_card.Patient.OmsPolicy?.InsuranceCompany?.Code.Value;
                    patients.Add(patient);
                }

                // Every card counts, whether its insert was queued or the row was collected.
                cnt++;
            }
            countInsert = cnt;
            return patients;
        }

        /// <summary>
        /// Queries presence records with the filter and builds one patient row per presence,
        /// reading patient data through the presence's init and ambulance card. The operation type
        /// comes from the caller, and countInsert counts every presence.
        /// </summary>
        private List<EVVEVIK_DISP_PATIENT> PatientsForDispInDP(Process processIns, Lexem filter, typeOper to, EVVEVIK_DISP_PACKAGE dp, string YearNumBox, out int countInsert, bool withoutIdentification)
        {

            var c = new Criteria();
            c.Add(filter);
            var q = new Query(DISPANSERISATION_PRESENCE._Entity);
            q.Condition = c;

            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPlaceOfBirth));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFreeAddressString));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaZIPCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaDistrictType));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaZIPCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaRegionType));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaDistrictType));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, Step.All));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaCurrentMkb));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpStatusBegin, ENUMS.siaCode));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationPresences, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.sichVisitLocation));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.sipLpuMain, LPU_MAIN.siaTFomsCode));

            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit,
                DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipLpuMain, LPU_MAIN.siaLpuCode));

            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard,
                 AMBULANCE_CARD.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaSnils));

            q.ReturnAttributes.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit, DISPANSERISATION_INIT.sipAmbulanceCard,
                 AMBULANCE_CARD.sipState, STATE.siaStateNumber));


            q.TempTableMode = true;

            var results = q.Run();
            var patients = new List<EVVEVIK_DISP_PATIENT>();

            var cnt = 0;

            foreach (DISPANSERISATION_PRESENCE presense in results)
            {

                var patient = (EVVEVIK_DISP_PATIENT)dp.Apartment.GetInstance(EVVEVIK_DISP_PATIENT._Entity, true);

                patient.EvvevikDispPackage = dp;

                patient.PatientIDDispDirect.Value = presense.DispanserisationInit.AmbulanceCard.Patient.PatientID.Value;
                patient.ID_PAC.Value = presense.DispanserisationInit.AmbulanceCard.Patient.PatientID.Value.ToString();
                patient.IM.Value = presense.DispanserisationInit.AmbulanceCard.Patient.FirstName?.Value;
                patient.OT.Value = presense.DispanserisationInit.AmbulanceCard.Patient.FatherName?.Value;
                patient.FAM.Value = presense.DispanserisationInit.AmbulanceCard.Patient.LastName?.Value;
                patient.DR.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Birthday.Value;
                // As in the ambulance-card helper, a YearNumBox that does not parse as an integer
                // throws here on the first row.
                patient.YEAR.Value = Int32.Parse(YearNumBox);
                patient.MonthDISP.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Birthday.Month;

                if (presense.DispanserisationInit.AmbulanceCard.Patient.Registration != null
                    && presense.DispanserisationInit.AmbulanceCard.Patient.Registration.State != null && presense.DispanserisationInit.AmbulanceCard.Patient.Registration.State.Division != null)
                {
                    // Unlike the ambulance-card helper, the registration, state and division are
                    // checked explicitly before reading the branch code.
                    patient.BranchCode.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Registration.State.Division.Branch.BranchCode.Value;
                }

                if (presense.DispanserisationInit.AmbulanceCard.Patient.OmsPolicy != null)
                {
                    patient.VPOLIS.Value = presense.DispanserisationInit.AmbulanceCard.Patient.OmsPolicy.PolicyForm.Value.ToString();
                }

                patient.NPOLIS.Value = presense.DispanserisationInit.AmbulanceCard.Patient.OmsPolicy?.Number.Value;
                patient.SPOLIS.Value = presense.DispanserisationInit.AmbulanceCard.Patient.OmsPolicy?.Serial.Value;
                // The document type alias is read without a null check and then cut to two
                // characters. "ABC" becomes "AB".
                patient.DOCTYPE.Value = presense.DispanserisationInit.AmbulanceCard.Patient.DocType.Alias.Value.ToString();
                if (patient.DOCTYPE.Value.Length > 2)
                {
                    patient.DOCTYPE.Value = patient.DOCTYPE.Value.Substring(0, 2);
                }
                patient.DOCSER.Value = presense.DispanserisationInit.AmbulanceCard.Patient.DocSeries?.Value;
                if (patient.DOCSER.Value != null && patient.DOCSER.Value.Length > 10)
                {
                    patient.DOCSER.Value = patient.DOCSER.Value.Substring(0, 10);
                }
                patient.DOCNUM.Value = presense.DispanserisationInit.AmbulanceCard.Patient.DocNumber?.Value;
                // Hyphens and spaces are removed from the SNILS the same way as in the
                // ambulance-card helper.
                patient.SNILS.Value = presense.DispanserisationInit.AmbulanceCard.Patient.SNILS?.Snils.Value.Replace("-", "").Replace(" ", "");

                var phoneNumbers = presense.DispanserisationInit.AmbulanceCard.Patient.GetAttribute(PATIENT.siaPhoneNumbersString)?.ToString();
                // Phone text over 128 characters is cut to 128. Any other value, including null,
                // is copied as it is.
                if (phoneNumbers != null && phoneNumbers.Length > 128)
                {
                    patient.TEL.Value = phoneNumbers.ToString().Substring(0, 128);
                }
                else
                {
                    patient.TEL.Value = phoneNumbers;
                }
                patient.MR.Value = presense.DispanserisationInit.AmbulanceCard.Patient.PlaceOfBirth?.Value;
                if (presense.DispanserisationInit.AmbulanceCard.Patient.Registration != null
                    && presense.DispanserisationInit.AmbulanceCard.Patient.Registration.State != null )
                {
                    patient.UCH.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Registration?.State?.StateNumber.Value.ToString();
                    patient.PODR.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Registration?.State?.Division?.Code.Value;
                }
                patient.W.Value = presense.DispanserisationInit.AmbulanceCard.Patient.Sex.Code.Value;
                patient.DATE_NEXT.Value = presense.AppointmentDate.Value;
                // LOCATION defaults to 1 when the presence has no visit location. Otherwise it
                // takes the stored value.
                patient.LOCATION.Value = presense.VisitLocation?.Value == null ? 1 : presense.VisitLocation.Value;
                // The diagnosis comes from the init's current diagnosis attribute as a string, not
                // from the Mkb field used by the ambulance-card helper.
                patient.DS1.Value = presense.DispanserisationInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb);
                patient.NPR_MO.Value = presense.LpuMain?.LpuCode.Value;
                patient.CODE_MD.Value = ((MEDICAL_RECORD)presense.DispanserisationInit).Post.Worker.Snils.Value;
                patient.SNILS_VR.Value = presense.DispanserisationInit.AmbulanceCard.State?.ResponsiblePost?.Worker.Snils.Value;
                
                patient.TYPE.Value = (int)to;
                patient.AmbulanceCard = presense.DispanserisationInit.AmbulanceCard.GetTheSame(patient.Apartment);
                if (presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal != null)
                {
                    patient.ADDRESS_P_ID.Value = presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.AddressID.Value.ToString();
                    patient.FULL_MAME.Value = presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress);
                    // DOM is assembled from the legal address as house plus block, then flat, each
                    // followed by a comma. House "5", block "А" and flat "12" give "д. 5А, к. 12,
                    // ". Missing parts leave empty gaps in the same pattern.
                    var street = string.Format("д. {0}{1}, ", presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.House?.Value, presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.Block?.Value);
                    street += string.Format("к. {0}, ", presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.Flat?.Value);
                    patient.DOM.Value = street;
                    patient.KV.Value = presense.DispanserisationInit.AmbulanceCard.Patient.AddressLegal.Flat?.Value;
                }
                // DN_ID holds the init's medical record id and APPOINTMENT_ID the presence's own
                // record id, both as strings.
                patient.DN_ID.Value = presense.DispanserisationInit.MedicalRecordID.Value.ToString();
                // DS1_PR_DATE is set only when the init's beginning status code is 21, using the
                // init's posting date.
                if (presense.DispanserisationInit.CheckUpStatusBegin.Code.Value == 21)
                {
                    patient.DS1_PR_DATE.Value = presense.DispanserisationInit.PostingDate.Value;
                }
                // DATE_OUT is set only when an end record exists and its posting date is not null.
                if (presense.DispanserisationInit.DispanserisationEnd!=null && !presense.DispanserisationInit.DispanserisationEnd.PostingDate.IsNull)
                {
                    patient.DATE_OUT.Value = presense.DispanserisationInit.DispanserisationEnd.PostingDate.Value;
                }
                patient.APPOINTMENT_ID.Value = presense.MedicalRecordID.Value.ToString();
                // Same split as the other helpers: queue the insert now, or collect the row with
                // its SMO code for routing.
                if (!withoutIdentification)
                {
                    processIns.Add(KernelInsertProcess.Create(patient));
                }
                else
                {
                    if (patients == null)
                    {
                        patients = new List<EVVEVIK_DISP_PATIENT>();
                    }
                    patient.SMO.Value = presense.DispanserisationInit.AmbulanceCard.Patient.OmsPolicy?.InsuranceCompany.Code.Value;
                    patients.Add(patient);
                }
                cnt++;
            }
            countInsert = cnt;
            return patients;
        }

        /// <summary>
        /// Queries init records with the filter and builds one patient row per init, linking each
        /// row back to its init. countInsert is the number of distinct patient ids, so a patient
        /// with two inits gives two rows but adds 1 to the count.
        /// </summary>
        private List<EVVEVIK_DISP_PATIENT> PatientsForDispInDI(Process processIns, Lexem filter, EVVEVIK_DISP_PACKAGE dp, out int countInsert, bool withoutIdentification)
        {
            var c = new Criteria();
            c.Add(filter);
            var q = new Query(DISPANSERISATION_INIT._Entity);
            q.Condition = c;

            q.ReturnAttributes = new PathsCollection();

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPhoneNumbersString));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, Step.All));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode));

            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, ENUMS.siaCode));
            
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));

            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaCurrentMkb));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaLpuCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState, STATE.sipResponsiblePost,POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState, STATE.siaStateNumber));

            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sichDiseaseRevealed));

            q.TempTableMode = true;

            var results = q.Run();
            var patients = new List<EVVEVIK_DISP_PATIENT>();

            // This set holds patient id strings only for counting. Rows are never skipped because
            // of it.
            var amb_cards = new HashSet<string>();

            foreach (DISPANSERISATION_INIT presense in results)
            {
                var patient = (EVVEVIK_DISP_PATIENT)dp.Apartment.GetInstance(EVVEVIK_DISP_PATIENT._Entity, true);

                patient.EvvevikDispPackage = dp;

                patient.PatientIDDispDirect.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.PatientID.Value;
                patient.ID_PAC.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.PatientID.Value.ToString();
                // The Contains check before Add changes nothing, since adding an existing string
                // to a HashSet is a no-op.
                if (!amb_cards.Contains(patient.ID_PAC.Value))
                {
                    amb_cards.Add(patient.ID_PAC.Value);
                }
                patient.IM.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.FirstName?.Value;
                patient.OT.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.FatherName?.Value;
                patient.FAM.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.LastName?.Value;
                patient.DR.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.Birthday.Value;
                patient.W.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.Sex.Code.Value;
                if (presense.LpuMain != null && !presense.LpuMain.LpuCode.IsNull)
                {
                    patient.NPR_MO.Value = presense.LpuMain.LpuCode.Value;
                }
                if (((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy != null)
                {
                    patient.VPOLIS.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy.PolicyForm.Value.ToString();
                    patient.NPOLIS.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy.Number.Value;
                    if (!((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy.Serial.IsNull)
                    {
                        patient.SPOLIS.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy.Serial.Value;
                    }
                }
                // SNILS is copied as stored, without the hyphen and space removal done by the
                // ambulance-card and presence helpers.
                patient.SNILS.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.SNILS?.Snils.Value;
                // Uses 'as string', so a non-string attribute value leaves TEL null. Longer text
                // is then cut to 128 characters.
                patient.TEL.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.GetAttribute(PATIENT.siaPhoneNumbersString) as string;
                if (!patient.TEL.IsNull && patient.TEL.Value.Length > 128)
                {
                    patient.TEL.Value = patient.TEL.Value.Substring(0, 128);
                }
                if (!((AMBULANCE_CARD_RECORD)presense).PostingDate.IsNull)
                {
                    patient.DS1_PR_DATE.Value = ((AMBULANCE_CARD_RECORD) presense).PostingDate.Value;
                }
                if(!presense.DiseaseRevealed.IsNull)
                {
                    patient.INFO_B.Value = presense.DiseaseRevealed.Value;
                }
                // An end record with a posting date sets DATE_OUT and status 3, and its status
                // code sets INFO_O. Without one, the status is 2 and INFO_O is not set.
                if (presense.DispanserisationEnd != null && !((AMBULANCE_CARD_RECORD)presense.DispanserisationEnd).PostingDate.IsNull)
                {
                    patient.DATE_OUT.Value = ((AMBULANCE_CARD_RECORD)presense.DispanserisationEnd).PostingDate.Value;
                    if (presense.DispanserisationEnd.CheckUpStatusEnd != null)
                    {
                        // The end status code maps to INFO_O: 31, 32 and 37 give 1; 33, 35, 36, 38
                        // and 39 give 2; 34 gives 3; any other code gives 1. A null end status
                        // object leaves INFO_O unset.
                        switch (presense.DispanserisationEnd.CheckUpStatusEnd.Code.Value)
                        {
                            case 31:
                            case 32:
                            case 37:
                                {
                                    patient.INFO_O.Value = 1;
                                    break;
                                }
                            case 33:
                            case 35:
                            case 36:
                            case 38:
                            case 39:
                                {
                                    patient.INFO_O.Value = 2;
                                    break;
                                }
                            case 34:
                                {
                                    patient.INFO_O.Value = 3;
                                    break;
                                }
                            default:
                                {
                                    patient.INFO_O.Value = 1;
                                    break;
                                }
                        }
                    }    
                    
                    patient.Status.Value = (byte)3;
                }
                else
                {
                    patient.Status.Value = (byte)2;
                }
                // DS1 is the init's current diagnosis attribute read as a string. CODE_MD is the
                // SNILS of the init's post worker.
                patient.DS1.Value = presense.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb);
                patient.CODE_MD.Value = ((MEDICAL_RECORD)presense).Post.Worker.Snils.Value;
                if (((MEDICAL_RECORD)presense).Post.V021Speciality != null)
                {
                    patient.V021SpecializationCode.Value = ((MEDICAL_RECORD)presense).Post.V021Speciality.Id.Value;
                }
                patient.UCH.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.State?.StateNumber.Value.ToString();
                patient.PODR.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.Registration?.State?.Division?.Code.Value;
                patient.SNILS_VR.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.State?.ResponsiblePost?.Worker.Snils.Value;
                
                
                patient.AmbulanceCard = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.GetTheSame(patient.Apartment);
                // The row keeps a reference to the query result init itself, while the ambulance
                // card is taken through GetTheSame in the row's apartment.
                patient.DISPANSERISATION_INIT_ID = presense;

                if (!withoutIdentification)
                {
                    processIns.Add(KernelInsertProcess.Create(patient));
                }
                else
                {
                    if (patients == null)
                    {
                        patients = new List<EVVEVIK_DISP_PATIENT>();
                    }
                    patient.SMO.Value = ((AMBULANCE_CARD_RECORD)presense).AmbulanceCard.Patient.OmsPolicy?.InsuranceCompany.Code.Value;
                    patients.Add(patient);
                }
            }
            // Counts distinct patients, not rows. Three inits for two patients give 2.
            countInsert = amb_cards.Count;
            return patients;
        }

        /// <summary>
        /// Queries talon records with the filter and builds one patient row per talon. Diagnosis,
        /// doctor and registration dates are taken from the talon's registry card, and countInsert
        /// counts distinct registry patient ids.
        /// </summary>
        private List<EVVEVIK_DISP_PATIENT> PatientsForDispInORCT(Process processIns, Lexem filter, EVVEVIK_DISP_PACKAGE dp, out int countInsert, bool withoutIdentification)
        {
            var c = new Criteria();
            c.Add(filter);
            var q = new Query(ONK_REGISTRY_CARD_TALON._Entity);
            q.Condition = c;

            q.ReturnAttributes = new PathsCollection();

            // Unlike the other three helpers, this query does not set TempTableMode before Run.
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPhoneNumbersString));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, Step.All));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCode));

            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));

            // Критерии РДС
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.siaOnkDiagnosisID));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.siaMkb));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipOnkRegistryCard, ONK_REGISTRY_CARD.siaRegistrationDate));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipOnkRegistryCard, ONK_REGISTRY_CARD.siaDeregistrationDate));

            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));
            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost, POST.sipWorker, WORKER.siaSnils));

            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkPatientConditionDatas));

            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.siaAppointedDate));

            q.ReturnAttributes.Add(new Path(ONK_REGISTRY_CARD_TALON.sipOnkRegistryCard, ONK_REGISTRY_CARD.sipLpuMain, LPU_MAIN.siaTFomsCode));
            

            var results = q.Run();

            var amb_cards = new HashSet<string>();

            var patients = new List<EVVEVIK_DISP_PATIENT>();

            foreach (ONK_REGISTRY_CARD_TALON onk_registry_card_talon in results)
            {

                var patient = (EVVEVIK_DISP_PATIENT)dp.Apartment.GetInstance("AKUZ.EVVEVIK_DISP_PATIENT", true);
                patient.EvvevikDispPackage = dp;
                patient.OnkRegistryCardTalon = onk_registry_card_talon;
                // PatientIDDispDirect and sex come from the ambulance card's patient. ID_PAC and
                // the personal fields come from the registry's patient, so the two sources are
                // read independently.
                patient.PatientIDDispDirect.Value = onk_registry_card_talon.AmbulanceCard.Patient.PatientID.Value;
                patient.W.Value = onk_registry_card_talon.AmbulanceCard.Patient.Sex.Code.Value;
                // The card is attached directly, not through GetTheSame as in the other helpers.
                patient.AmbulanceCard = onk_registry_card_talon.AmbulanceCard;

                patient.ID_PAC.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.PatientID.Value.ToString();
                if (!amb_cards.Contains(patient.ID_PAC.Value))
                {
                    amb_cards.Add(patient.ID_PAC.Value);
                }
                patient.IM.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.FirstName?.Value;
                patient.OT.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.FatherName?.Value;
                patient.FAM.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.LastName?.Value;
                patient.DR.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.Birthday.Value;

                if (onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy != null)
                {
                    // ENP and NPOLIS both take the policy number.
                    patient.ENP.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy.Number.Value;
                    patient.VPOLIS.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy.PolicyForm.Value.ToString();
                    patient.NPOLIS.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy.Number.Value;
                    if (!onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy.Serial.IsNull)
                    {
                        patient.SPOLIS.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.OmsPolicy.Serial.Value;
                    }
                }
                patient.SNILS.Value = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.SNILS?.Snils?.Value;

                // Phone text over 128 characters is cut to 128. Any other non-null string is
                // copied, and null leaves TEL unset.
                var phoneNumbers = onk_registry_card_talon.OnkRegistryCard.OnkRegistry.Patient.GetAttribute(PATIENT.siaPhoneNumbersString) as string;
                if (phoneNumbers != null && phoneNumbers.Length > 128)
                {
                    patient.TEL.Value = phoneNumbers.ToString().Substring(0, 128);
                }
                else if (phoneNumbers != null)
                {
                    patient.TEL.Value = phoneNumbers;
                }


                // Each diagnosis overwrites the same fields, so with several diagnoses the row
                // keeps the values of the last one enumerated. The registration dates are read
                // from each diagnosis's card and are written only when not null.
                foreach (
                    var subob in onk_registry_card_talon.OnkRegistryCard.OnkDiagnosiss)
                {
                    var diag = (ONK_DIAGNOSIS)subob;
                    patient.DN_ID.Value = diag.OnkDiagnosisID.Value.ToString();
                    patient.DS1.Value = diag.Mkb.Value;
                    // The path from the post through division and branch to the LPU is
                    // dereferenced without null checks.
                    patient.NPR_MO.Value = diag.Post.Division.Branch.LpuMain.TFomsCode.Value;
                    patient.CODE_MD.Value = diag.Post.Worker.Snils.Value;
                    patient.SNILS_VR.Value = diag.Post.Worker.Snils.Value;
                    if (diag.Post.V021Speciality != null)
                    {
                        patient.V021SpecializationCode.Value = diag.Post.V021Speciality.Id.Value;
                    }
                    if (!diag.OnkRegistryCard.RegistrationDate.IsNull)
                    {
                        patient.DATE_BEGIN.Value = diag.OnkRegistryCard.RegistrationDate.Value;
                    }
                    if (!diag.OnkRegistryCard.DeregistrationDate.IsNull)
                    {
                        patient.DATE_OUT.Value = diag.OnkRegistryCard.DeregistrationDate.Value;
                    }
                }

                // LOCATION is always 1 here. DATE_NEXT comes from the talon's appointed date when
                // that date is set.
                patient.LOCATION.Value = 1;
                if (!onk_registry_card_talon.AppointedDate.IsNull)
                {
                    patient.DATE_NEXT.Value = onk_registry_card_talon.AppointedDate.Value;
                }

                if (!withoutIdentification)
                {
                    processIns.Add(KernelInsertProcess.Create(patient));
                }
                else
                {
                    if (patients == null)
                    {
                        patients = new List<EVVEVIK_DISP_PATIENT>();
                    }
                    // For the SMO code, the policy, insurance company and code are each
                    // null-conditional, so a missing link gives null. ProcessingList maps that to
                    // the empty-string group.
                    patient.SMO.Value = onk_registry_card_talon.AmbulanceCard.Patient.OmsPolicy?.InsuranceCompany?.Code?.Value;
                    patients.Add(patient);
                }
            }
            countInsert = amb_cards.Count;
            return patients;
        }

        /// <summary>
        /// Resolves the user query named "YearDisp" inside the filter as a constant holding the
        /// year text. The filter object is changed in place, and a filter that never uses that name
        /// is unaffected.
        /// </summary>
        private static void FillYearDispInLexem(Lexem filter, string yearDisp)
        {
            var users_query = new Dictionary<string, ILexem>
            {
                { "YearDisp", new ConstOperand(yearDisp)}
            };
            UserQueryOperand.ImportResolvedUserQueries(filter, users_query);
        }
        /// <summary>
        /// Operation type stored as an int in the patient's TYPE field. The values follow
        /// declaration order, so reordering the members would change the numbers written.
        /// </summary>
        enum typeOper
        {
            New,
            Update,
            Del
        };
    }
}
