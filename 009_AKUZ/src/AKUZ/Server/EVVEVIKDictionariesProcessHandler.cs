/*
 * Handles two process names for reference-dictionary synchronization.
 * DictionariesUpdateProcessName reads a synchronization config entity and then takes one of two
 * paths. It either runs the configured stored procedure directly against an import path, or builds
 * a small XML request and hands it to EVVEVIKSendProcess for a queue. It then answers the client
 * with a message box. DictionariesSendProcessName looks up a config by the string key passed as
 * the process object and, for process type 0, runs EVVEVIKRunXMLProcedure under a lock, recording
 * a failure through EVVEVIKSynchronizationHolder.SetError instead of throwing. Initialize must run
 * before Prepare, because the send branch reads the component info it stores.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Proxies;
using VCLib.Common;
using VCLib.Communication;
using VCLib.Communication.Entities;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Entities;
using PriteTra.Expression;
using System.Xml.XPath;
using AKUZ.Entities;
using AKUZ.Server.Processes;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using System.Collections;
using VCLib.Tools;
using PriteTra.Processes;
using RabbitMQ.Client;
using System.Configuration;
using static AKUZ.Server.EVVEVIKHospitalizationHandler;
using static AKUZ.Server.EVVEVIKSmoHandler;
using VCLib.SmevEntities;

namespace AKUZ.Server
{
    class EVVEVIKDictionariesProcessHandler : BaseHandler
    {
        /// <summary>
        /// Passed as the LockGroup of the stored-procedure run in the send branch; the update
        /// branch sets only a LockResource and no group.
        /// </summary>
        const string LockGroupName = "Dictionaries";
        private string qName;
        /// <summary>
        /// The queue name is read from the EVVEVIKDictionariesQueue app setting on first use and
        /// cached; a missing setting yields null and is read again on every later call.
        /// </summary>
        private string QueueName
        {
            get
            {
                if (qName == null)
                {
                    qName = ConfigurationManager.AppSettings["EVVEVIKDictionariesQueue"];
                }
                return qName;
            }
        }
        /// <summary>
        /// Component info stored by Initialize and later read with
        /// Get&lt;EVVEVIKSynchronizationHolder&gt;() to find a config by key; it is null until
        /// Initialize has run.
        /// </summary>
        private ComponentInfo _EVVEVIKSynchronizationHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _EVVEVIKSynchronizationHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds the two process names that Prepare dispatches on to the keys the base handler
        /// registers.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();

            processKeys.Add(new ProcessKey("DictionariesUpdateProcessName"));
            processKeys.Add(new ProcessKey("DictionariesSendProcessName"));

            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string src = process.Name;
            if (src == "DictionariesUpdateProcessName")
            {
                // The process object must be this config entity, or the cast throws; only the four
                // attributes read below are fetched.
                EVVEVIK_SYNCHRONIZATION_CONFIG entity = (EVVEVIK_SYNCHRONIZATION_CONFIG)process.Object;
                entity.FetchAttributes = new PathsCollection();
                entity.FetchAttributes.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaPathToImportServer);
                entity.FetchAttributes.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaMessageType);
                entity.FetchAttributes.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.siaProcessName);
                entity.FetchAttributes.Add(EVVEVIK_SYNCHRONIZATION_CONFIG.sichProcessType);
                entity.Fetch(false);
                // Type 0 with an import path set runs the configured procedure locally; a nonzero
                // type or a null path goes to the queue request in the else branch.
                if (entity.ProcessType.Value == 0 && !entity.PathToImportServer.IsNull)
                {
                    Hashtable ht = new Hashtable();
                    // The stored procedure receives the import path as its single PATH argument.
                    ht.Add("PATH", entity.PathToImportServer.Value);
                    ExecStoredProcedureProcess.Run(entity.ProcessName.Value, ht);
                    processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                    {
                        Caption = "Обновление справочников",
                        Text = "Обновление успешно произведено",
                        Buttons = MessageBoxButtons.OK,
                        Icon = MessageBoxIcon.Information
                    });
                }
                else
                {
                    string xml;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        XmlWriterSettings settings = new XmlWriterSettings
                        {
                            Encoding = new UTF8Encoding(false)
                        };
                        // The writer is disposed at the end of this using block, so its buffered
                        // output reaches the stream before the stream is rewound and read. The
                        // document is the message-type element holding a header whose TYPE is
                        // FTLoad.
                        using (XmlWriter w = XmlWriter.Create(ms, settings))
                        {
                            w.WriteStartElement(entity.MessageType.Value);
                            w.WriteStartElement("header");
                            w.WriteElementString("TYPE", "FTLoad");
                            w.WriteEndElement();

                            w.WriteEndElement();
                        }

                        // Rewinds the stream so XmlDocument.Load reads from the start rather than
                        // from the end of the written data.
                        ms.Position = 0;
                        var doc = new XmlDocument();
                        doc.Load(ms);
                        xml = doc.OuterXml;
                    }
                    var p = new Process("EVVEVIKSendProcess", xml);
                    // The message type serves both as lock resource and as dictionary type, and
                    // the cached queue name tells the send process where to post.
                    p.SetParameterValue("LockResource", entity.MessageType.Value);
                    p.SetParameterValue("TypeDictionary", entity.MessageType.Value);
                    p.SetParameterValue("QueueName", QueueName);
                    var processOutput1 = p.Run();

                    // The flag lives on the head process, so every process under that head shares
                    // it. On the first call it is null, gets set to true and a message box is
                    // produced. A later call under the same head finds true and leaves this
                    // process without output.
                    var lastResult = process.GetHeadProcess().GetDataValue("SendProcessResultSent") as bool?;
                    if (lastResult == null || !lastResult.Value)
                    {
                        process.GetHeadProcess().SetDataValue("SendProcessResultSent", true);
                        // The send process reports a bool under its own key: true gives the
                        // success message, false the error message.
                        if ((bool)processOutput1[p])
                        {
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                            {
                                Caption = "Обновление справочников",
                                Text = "Запрос на обновление успешно отправлен.",
                                Buttons = MessageBoxButtons.OK,
                                Icon = MessageBoxIcon.Information
                            });
                        }
                        else
                        {
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                            {
                                Caption = "Обновление справочников",
                                Text = "Не удалось выполнить запрос на обновление.",
                                Buttons = MessageBoxButtons.OK,
                                Icon = MessageBoxIcon.Error
                            });
                        }
                    }
                }
            }
            else if (src == "DictionariesSendProcessName")
            {
                // The process object is the string key of the config inside the synchronization
                // holder.
                var entity = _EVVEVIKSynchronizationHolder.Get<EVVEVIKSynchronizationHolder>()[(string)process.Object];
                // Only process type 0 is handled; for any other type nothing runs and no output is
                // set.
                if (entity.ProcessType.Value == 0)
                {
                    var args = new Dictionary<string, object>();
                    args.Add("QueueName", entity.EvvevikQueue.Value);
                    args.Add("dateTime", LocalConfiguration.GetDateTime());
                    var p = new Process("EVVEVIKRunXMLProcedure", args);
                    p.SetParameterValue("ProcName", entity.ProcessName.Value);
                    p.SetParameterValue("LockResource", entity.MessageType.Value);
                    p.SetParameterValue("LockGroup", LockGroupName);
                    // On failure the output stays unset. The error is recorded with code 0 against
                    // a SyncObject built from the message type and queue, and is not rethrown.
                    try
                    {
                        p.Run();
                        processOutput[process] = true;
                    }
                    catch (Exception e)
                    {
                        EVVEVIKSynchronizationHolder.SetError(new SyncObject(entity.MessageType.Value, entity.EvvevikQueue.Value),
                            entity.MessageType.Value, String.Format("Не удалось выполнить хранимую процедуру {0}.", entity.ProcessName.Value), e, 0, null);
                    }
                }
            }
        }
    }
}
