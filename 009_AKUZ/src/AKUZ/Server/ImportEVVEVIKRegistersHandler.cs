/*
 * Handles the registry exchange processes: it turns incoming registry messages into stored records
 * or stored-procedure calls, and sends registry update requests out to a queue. An incoming
 * EVVEVIKReestrProcess carries a SyncObject whose XML body is routed by message type, either to a
 * saved RABBIT_RECEIVE_OBJECT or to the sp_FR_UpdateBeneficiaries procedure. The two request
 * processes build a small XML request and pass it to evvevikSend, which runs EVVEVIKSendProcess
 * against the queue named in configuration. They then return a client message box process as their
 * output. The queue name is the only state kept on the handler, read lazily and cached.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    public class ImportEVVEVIKRegistersHandler : BaseHandler
    {
        /// <summary>
        /// Passed as the LockGroup parameter of EVVEVIKRunXMLProcedure, alongside the message type
        /// as LockResource.
        /// </summary>
        private const string LockGroupName = "DLORegistry";

        /// <summary>
        /// Public so other code can start this process by name; the same constant is registered in
        /// GetProcessKeys and matched in Prepare.
        /// </summary>
        public const string EVVEVIKReestrProcess = "EVVEVIKReestrProcess";

        #region Properties

        private string qName; 
        /// <summary>
        /// The app setting is read on first use and cached in qName. If the key is missing, qName
        /// stays null, the lookup repeats on every access, and null is sent as QueueName.
        /// </summary>
        private string QueueName
        {
            get
            {
                if (qName == null)
                {
                    qName = ConfigurationManager.AppSettings["EVVEVIKRegistryQueue"];
                }

                return qName;
            }
        }

        #endregion

        /// <summary>
        /// Extends the base keys with the three process names that Prepare switches on.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey(EVVEVIKReestrProcess, null));
            result.Add(new ProcessKey("ImportDLOAccessedPostProcess", null));
            result.Add(new ProcessKey("ImportFederalBeneficiariesProcess", null));
            return result;
        }

        /// <summary>
        /// Does all the work during Prepare, synchronously, and writes the result into
        /// processOutput under the same process.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case EVVEVIKReestrProcess:
                    {
                        // Requires process.Object to be a SyncObject; any other object leaves sObj
                        // null, and the next line throws.
                        var sObj = process.Object as SyncObject;
                        string server = sObj.ServerName;
                        // The body is parsed before the message type is checked, so malformed XML
                        // throws for every type. A message type matching neither case below is
                        // parsed and then ignored, with no output set.
                        var doc = XDocument.Parse(sObj.Body);

                        switch (sObj.MessageType)
                        {
                            case "DirectionForInclusionDloAccessedPosts":
                                {
                                    var rec = (RABBIT_RECEIVE_OBJECT)PriteTra.Common.BaseObject.GetInstance("AKUZ.RABBIT_RECEIVE_OBJECT", true);
                                    var encoding = Encoding.GetEncoding(sObj.ContentEncoding);

                                    rec.ContentEncoding.Value = sObj.ContentEncoding;
                                    // CONDITION is required: XPathSelectElement returns null when
                                    // it is absent and .Value then throws. FAILURE_REASON below is
                                    // optional and only copied when present.
                                    rec.Condition.Value = doc.Root.XPathSelectElement("body/CONDITION").Value;

                                    XElement reasonEl = doc.Root.XPathSelectElement("body/FAILURE_REASON");
                                    if (reasonEl != null)
                                        rec.Reply.Value = reasonEl.Value;

                                    rec.ObjectID.Value = sObj.MessageId;
                                    rec.Headers.Value = null;
                                    rec.Type.Value = sObj.MessageType;
                                    rec.ReceiveDateTime.Value = LocalConfiguration.GetDateTime();
                                    rec.ServerName.Value = server;
                                    rec.Save();

                                    processOutput[process] = true;
                                    break;
                                }
                            // This message type uses the same name that the
                            // ImportFederalBeneficiariesProcess branch further down sends as
                            // TypeDictionary.
                            case "ImportFederalBeneficiariesProcess":
                                string message = null;

                                {
                                    // A header/Message element suppresses the import entirely. The
                                    // process is still marked done at the end of this branch.
                                    var nodeMessage = doc.Root.XPathSelectElement("header/Message");
                                    if (nodeMessage != null)
                                        message = nodeMessage.ToString();
                                }

                                if (message == null)
                                {
                                    // The whole body element, including its own tag, is passed as
                                    // the Xml parameter. Version must parse as an integer;
                                    // Int32.Parse sits outside the try, so a bad or missing
                                    // version throws instead of being recorded.
                                    string data = doc.Root.XPathSelectElement("body").ToString();
                                    string ver = doc.Root.XPathSelectElement("header/Version").Value;

                                    var dict = new Dictionary<string, object>();
                                    var date = LocalConfiguration.GetDateTime();
                                    dict.Add("Date", date);
                                    dict.Add("Ver", Int32.Parse(ver));
                                    dict.Add("Xml", data);

                                    string procName = "sp_FR_UpdateBeneficiaries";
                                    var proc = new Process("EVVEVIKRunXMLProcedure", dict);
                                    proc.SetParameterValue("ProcName", procName);
                                    proc.SetParameterValue("LockResource", sObj.MessageType);
                                    proc.SetParameterValue("LockGroup", LockGroupName);

                                    // A failing procedure is recorded through
                                    // EVVEVIKSynchronizationHolder.SetError and not rethrown, so
                                    // processOutput is still set to true.
                                    try
                                    {
                                        proc.Run();
                                    }
                                    catch (Exception ex)
                                    {
                                        EVVEVIKSynchronizationHolder.SetError(sObj, null, String.Format("Не удалось выполнить хранимую процедуру {0}.", procName), ex, 0, null);
                                    }
                                }
                                processOutput[process] = true;
                                break;
                        }
                        break;
                    }

                case "ImportDLOAccessedPostProcess":
                        {
                            // The optional LPU parameter is used both as the request's header
                            // content and as the lock resource for the send. For example, "42"
                            // yields
                            // <REESTR_IMPORT_DLO_ACCESSED_POST><header><LPU>42</LPU></header></REESTR_IMPORT_DLO_ACCESSED_POST>.
                            var lpu = process.GetParameterValue("LPU") as string;
                            StringBuilder builder = new StringBuilder();
                            builder.Append("<REESTR_IMPORT_DLO_ACCESSED_POST><header>");
                            if (lpu != null)
                                builder.Append("<LPU>" + lpu + "</LPU>");
                            builder.Append("</header></REESTR_IMPORT_DLO_ACCESSED_POST>");

                            this.evvevikSend(builder.ToString(), "ReestrImportDloAccessedPost", lpu);

                            // The output is a new process that shows a confirmation on the client.
                            // It is not run here.
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                            {
                                Caption = "Обновление регистра врачей по DLO",
                                Text = "Запрос на обновление отправлен.",
                                Buttons = MessageBoxButtons.OK,
                                Icon = MessageBoxIcon.Information
                            });
                            break;
                        }
                case "ImportFederalBeneficiariesProcess":
                        {
 
                            // Reads the highest siaVersion among FEDERAL_REGISTER_LOAD records,
                            // and it is sent as the request's Version.
                            var res = new QueryValue()
                            {
                                EntityName = "AKUZ.FEDERAL_REGISTER_LOAD",
                                Value = new Maximum(FEDERAL_REGISTER_LOAD.siaVersion)
                            }.Run();

                            string xml;

                            using (var buffer = new MemoryStream())
                            {
                                // Writes UTF-8 without a byte order mark into the buffer.
                                var settings = new XmlWriterSettings()
                                {
                                    Encoding = new UTF8Encoding(false)
                                };

                                using (var writer = XmlWriter.Create(buffer, settings))
                                {
                                    writer.WriteStartElement("IMPORT_FEDERAL_BENEFICIARIES");
                                    writer.WriteStartElement("header");

                                    // With no loaded versions the header is written empty, without
                                    // a Version element.
                                    if (res != null && res.Count > 0)
                                        writer.WriteElementString("Version", String.Format("{0}", res[0, 0]));

                                    writer.WriteEndElement();
                                    writer.WriteEndElement();
                                }

                                // The writer has been disposed by this point, so its output is
                                // flushed. The buffer is rewound so XmlDocument.Load reads from
                                // the start.
                                buffer.Position = 0;

                                var doc = new XmlDocument();
                                doc.Load(buffer);
                                xml = doc.OuterXml;
                            }

                            this.evvevikSend(xml, "ImportFederalBeneficiariesProcess", null);

                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                            {
                                Caption = "Обновление регистра фед. льготников",
                                Text = "Запрос на обновление отправлен.",
                                Buttons = MessageBoxButtons.OK,
                                Icon = MessageBoxIcon.Information
                            });
                            break;
                        }
            }
        }

        /// <summary>
        /// Runs EVVEVIKSendProcess immediately with the payload as its object and the dictionary
        /// type, configured queue and lock resource as parameters. Any exception it throws
        /// propagates out of Prepare.
        /// </summary>
        private void evvevikSend(string res, string typeDictionary, string lockResource)
        {
            var evvevikProcess = new Process("EVVEVIKSendProcess", res);
            evvevikProcess.SetParameterValue("TypeDictionary", typeDictionary);
            evvevikProcess.SetParameterValue("QueueName", this.QueueName);
            evvevikProcess.SetParameterValue("LockResource", lockResource);
            evvevikProcess.Run();
        }
    }
}
