/*
 * Builds, validates, sends and polls EGISSO message packages for EGISSO_MESSAGES records, which
 * BaseHandler dispatches here by process name. CreatePackage turns selected rows into an XML
 * package and sets Status to 1. Validate checks the stored XML against XSD files. SendMessage runs
 * only at Status 1: it uploads a supplied file to FTP, sends a SMEV request that carries an
 * attachment header, and sets Status to 2. GetResponce fetches the SMEV answer, sets Status to 3
 * or 4 from its protocol, and adds update, insert and acknowledge processes to the current
 * process.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using GostCryptography.Gost_R3411;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Server;
using VCLib.Smev;
using VCLib.Smev.SMEV311;
using VCLib.Tools;
using AttributeValue = VCLib.Server.AttributeValue;

namespace AKUZ.Server
{
    /// <summary>
    /// Status codes shared across methods: 1 means the package XML is created, 2 means it was
    /// handed to SMEV, 3 means the response listed error records, and 4 means the response had no
    /// error records or no primary content.
    /// </summary>
    class SmevProcessHandler : BaseHandler
    {
        /// <summary>
        /// Each key binds a process name to the AKUZ.EGISSO_MESSAGES entity, and every name must
        /// match a case in Prepare to have any effect.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("CreateEgissoPackage", "AKUZ.EGISSO_MESSAGES"));
            keys.Add(new ProcessKey("ValidateEgissoPackage", "AKUZ.EGISSO_MESSAGES"));
            keys.Add(new ProcessKey("SendEgissoPackage", "AKUZ.EGISSO_MESSAGES"));
            keys.Add(new ProcessKey("CancelEgissoPackage", "AKUZ.EGISSO_MESSAGES"));
            keys.Add(new ProcessKey("EgissoGetResponce", "AKUZ.EGISSO_MESSAGES"));

            return keys;
        }

        #region Prepare...

        /// <summary>
        /// Casts process.Object to EGISSO_MESSAGES for every handled name, so an object of another
        /// type fails with InvalidCastException; a name with no case is ignored without error.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "CreateEgissoPackage":
                    CreatePackage(process, processOutput, (EGISSO_MESSAGES)process.Object);
                    break;
                case "ValidateEgissoPackage":
                    Validate(process, processOutput, (EGISSO_MESSAGES)process.Object);
                    break;
                case "SendEgissoPackage":
                    SendMessage(process, processOutput, (EGISSO_MESSAGES)process.Object);
                    break;
                case "EgissoGetResponce":
                    GetResponce(process, processOutput, (EGISSO_MESSAGES)process.Object);
                    break;
                // Registered in GetProcessKeys but does nothing here.
                case "CancelEgissoPackage":
                    break;
            }
        }

        /// <summary>
        /// Loads the message with its MSZ links, attributes and namespaces, then queries each
        /// linked entity for rows not yet recorded in EGISSO_MESSAGES_ELEMENTS. It writes one
        /// element tree per row under ns42:elements and records each row as a new element child. It
        /// throws when there are no links, when no link query returns rows, when the XML is empty,
        /// or when it exceeds 1 GiB.
        /// </summary>
        private void CreatePackage(Process process, ProcessOutput processOutput, EGISSO_MESSAGES em)
        {
            // These paths start at a link, so they are appended to sicEgissoMessageLinkMszs below
            // to reach from the message down to attributes and entity names.
            Path sicEgissoMszAttributess = new Path(AKUZ.Entities.EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz, AKUZ.Entities.EGISSO_MSZ.sicEgissoMszAttributess);
            Path sipEntities = new Path(AKUZ.Entities.EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz, AKUZ.Entities.EGISSO_MSZ.sipEntities);
            Path sicEgissoMessageLinkMszs = new Path(EGISSO_MESSAGES.sicEgissoMessageLinkMszs);
            Path sicNamespaces = new Path(EGISSO_MESSAGES.sipEgissoMessageType, AKUZ.Entities.EGISSO_MESSAGE_TYPE.sicNamespaces);
            PathsCollection paths = new PathsCollection();
            paths.Add(sicEgissoMessageLinkMszs + sicEgissoMszAttributess + EGISSO_MSZ_ATTRIBUTES.siaVal);
            paths.Add(sicEgissoMessageLinkMszs + sicEgissoMszAttributess + EGISSO_MSZ_ATTRIBUTES.siaPath);
            paths.Add(sicEgissoMessageLinkMszs + sicEgissoMszAttributess + EGISSO_MSZ_ATTRIBUTES.siaOrderNum);
            paths.Add(sicEgissoMessageLinkMszs + sipEntities + ENTITIES.siaEntName);
            paths.Add(sicEgissoMessageLinkMszs + EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz + EGISSO_MSZ.siaLMSZID);
            paths.Add(sicEgissoMessageLinkMszs + EGISSO_MESSAGE_LINK_MSZ.sipEgissoMsz + EGISSO_MSZ.siaCategoryID);
            paths.Add(sicEgissoMessageLinkMszs + EGISSO_MESSAGE_LINK_MSZ.siaCriteria);
            paths.Add(sicEgissoMessageLinkMszs + EGISSO_MESSAGE_LINK_MSZ.siaRecords);
            paths.Add(sicNamespaces + NAMESPACE.siaAlias);
            paths.Add(sicNamespaces + NAMESPACE.siaUri);
            // Setting FetchAttributes before Fetch loads the nested values that the loops below
            // read.
            em.FetchAttributes = paths;
            em.Fetch(true, true);

            // Clearing and saving this message's recorded elements first lets rows it recorded on
            // an earlier build be selected again, because the NOT EXISTS filter below reads the
            // saved table.
            em.EgissoMessagesElementss.RemoveAll();
            em.Save();

            if (em.EgissoMessageLinkMszs.Count > 0)
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlDeclaration xmldecl;
                xmldecl = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "yes");
                xmlDocument.InsertBefore(xmldecl, xmlDocument.DocumentElement);
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDocument.NameTable);

                // Registers every alias of the message type so that LookupNamespace can resolve
                // "ns51", "ns42" and the prefixes used in attribute paths.
                foreach (NAMESPACE ns in em.EgissoMessageType.Namespaces)
                    manager.AddNamespace(ns.Alias.Value, ns.Uri.Value);

                XmlNode data = xmlDocument.AppendChild(xmlDocument.CreateElement("ns51", "data", manager.LookupNamespace("ns51")));//<data>
                // Makes the xmldsig namespace the default namespace of the root element.
                data.Attributes.Append(xmlDocument.CreateAttribute("xmlns")).Value = "http://www.w3.org/2000/09/xmldsig#";

                // The predefined "xmlns" prefix resolves to the xmlns namespace URI, so each alias
                // is written as an xmlns:alias declaration on the root.
                foreach (NAMESPACE ns in em.EgissoMessageType.Namespaces)
                    data.Attributes.Append(xmlDocument.CreateAttribute("xmlns", ns.Alias.Value, manager.LookupNamespace("xmlns"))).Value = ns.Uri.Value;

                XmlNode package = data.AppendChild(xmlDocument.CreateElement("ns42", "package", manager.LookupNamespace("ns42")));//<package>
                package.AppendChild(xmlDocument.CreateElement("ns42", "packageID", manager.LookupNamespace("ns42"))).InnerText = em.SmevMessageID.Value.ToString();//<packageID>
                XmlNode Elements = package.AppendChild(xmlDocument.CreateElement("ns42", "elements", manager.LookupNamespace("ns42")));//<elements>

                // Stays true until at least one link query returns a row; links that return
                // nothing are skipped.
                bool error = true;
                foreach (EGISSO_MESSAGE_LINK_MSZ emlm in em.EgissoMessageLinkMszs)
                {
                    // Sorting by OrderNum matters because the first attribute of each row creates
                    // that row's element and later attributes attach to it.
                    emlm.EgissoMsz.EgissoMszAttributess.Sort(new LexemList(EGISSO_MSZ_ATTRIBUTES.siaOrderNum));
                    PathsCollection paths0 = new PathsCollection();
                    // Collects the fields each attribute's expression needs, so the query returns
                    // everything that Evaluate reads below.
                    foreach (EGISSO_MSZ_ATTRIBUTES attribute in emlm.EgissoMsz.EgissoMszAttributess)
                        paths0.Add(LexemProcessor.GetRequiredAttributes(attribute.LexemValue));

                    Query query = new Query();
                    query.EntityName = emlm.EgissoMsz.Entities.EntName.Value;
                    query.ReturnAttributes = paths0;

                    Criteria criteria = new Criteria();

                    // Excludes source rows whose primary key already appears as OwnerId in
                    // EGISSO_MESSAGES_ELEMENTS; OwnerQueryLevel = 1 makes the key refer to the
                    // outer query's entity. Only OwnerId is compared.
                    CriterionExists ce = new CriterionExists();
                    ce.Not = true;
                    ce.EntityName = "AKUZ.EGISSO_MESSAGES_ELEMENTS";
                    ce.Condition = new Criterion(new Path(EGISSO_MESSAGES_ELEMENTS.siaOwnerId), new Path(new StepString(BaseObject.GetObjectDescription(emlm.EgissoMsz.Entities.EntName.Value).PrimaryKey.Name)) { OwnerQueryLevel = 1 });
                    criteria.Add(ce);
                    // An optional extra filter stored as serialized text, read back into a lexem
                    // and added to the same criteria.
                    if (!emlm.Criteria.IsNull)
                    {
                        ILexem e = (ILexem)XmlHRSerializer.ReadString(emlm.Criteria.Value);
                        criteria.Add(e);
                    }
                    query.Condition = criteria;
                    // Records, when set, caps the number of rows taken per link.
                    if (!emlm.Records.IsNull)
                        query.Top = emlm.Records.Value;

                    query.TempTableMode = true;
                    QueryResult qr = query.Run();

                    if (qr.Count > 0)
                    {
                        error = false;
                        foreach (BaseObject dr in qr)
                        {
                            // nne is true only for a row's first attribute, so makeXPath creates a
                            // new element under ns42:elements and returns it. Later attributes
                            // start from that element. Example: paths "ns42:el/ns42:a" then
                            // "ns42:el/ns42:b" give one ns42:el holding a and b.
                            bool nne = true;
                            XmlNode currentxpath = null;
                            foreach (EGISSO_MSZ_ATTRIBUTES eazs in emlm.EgissoMsz.EgissoMszAttributess)
                            {
                                // The value is computed from the current row; an object field is
                                // unwrapped to its raw value, and null becomes an empty string.
                                object val = eazs.LexemValue.Evaluate(dr);
                                if (val is IObjectField)
                                    val = ((IObjectField)val).Value;
                                if (nne || currentxpath == null)
                                    currentxpath = Elements;
                                currentxpath = makeXPath(xmlDocument, currentxpath, eazs.Path.Value, val == null ? string.Empty : val.ToString(), manager, nne);
                                nne = false;
                            }

                            // Recording each emitted row marks it as sent, so later builds of
                            // other messages exclude it through the NOT EXISTS filter.
                            EGISSO_MESSAGES_ELEMENTS eme = (EGISSO_MESSAGES_ELEMENTS)em.EgissoMessagesElementss.AddNewChild();
                            eme.Entities = emlm.EgissoMsz.Entities;
                            eme.OwnerId.Value = dr.PrimaryKeyAsString;
                        }
                    }
                }

                if (error)
                    throw new Exception("Нет данных. Ошибка!");

                em.Message.Value = xmlDocument.OuterXml;
                if (!string.IsNullOrEmpty(em.Message.Value))
                {
                    // The limit is 1 << 30 = 1,073,741,824 bytes of UTF-8.
                    if (Encoding.GetEncoding("UTF-8").GetBytes(em.Message.Value).Length > (1 << 30))
                        throw new Exception("Размер сообщения больше 1гб. Ошибка!");

                    em.Status.Value = 1; //создано сообщение
                    em.Save();
                    // The output gets the message returned by GetTheSame, taken after the save.
                    processOutput[process] = em.GetTheSame<EGISSO_MESSAGES>(null);
                }
                else
                    throw new Exception("Xml пуста. Ошибка!");
            }
            else
                throw new Exception("Не указаны меры соцзащиты. Ошибка!");
        }

        /// <summary>
        /// Only reorders the value and namespace-manager arguments for the recursive overload.
        /// </summary>
        private static XmlNode makeXPath(XmlDocument doc, XmlNode parent, string xpath, string val, XmlNamespaceManager manager, bool newElement)
        {
            return makeXPath(doc, parent, xpath, manager, val, newElement);
        }

        /// <summary>
        /// Walks a slash-separated path of optionally prefixed names under parent and creates
        /// elements where a step is missing; text is set only on a newly created last step, so an
        /// existing leaf keeps its text. With newElement true the first step is always created and
        /// returned; otherwise parent is returned.
        /// </summary>
        private static XmlNode makeXPath(XmlDocument doc, XmlNode parent, string xpath, XmlNamespaceManager manager, string val, bool newElement)
        {
            string[] parts = xpath.Trim('/').Split('/');
            string next = parts[0];
            string[] namespaces = next.Split(':');
            string name = namespaces.Length > 1 ? namespaces[1] : namespaces[0];
            string ns = namespaces.Length > 1 ? namespaces[0] : string.Empty;

            // The first step matches parent itself when parent's qualified name equals it, such as
            // "ns42:el"; otherwise it is searched among children through the namespace manager.
            XmlNode node = newElement ? null : (parent.Name == next) ? parent : parent.SelectSingleNode(next, manager);
            if (node == null)
            {
                node = parent.AppendChild(doc.CreateElement(ns, name, manager.LookupNamespace(ns)));
                if (parts.Length == 1)
                    node.InnerText = val;
            }
            // Example: "ns42:el/ns42:a" has next "ns42:el" of length 7, so Substring(8) leaves
            // "ns42:a" for the recursive call.
            string subpath = parts.Length > 1 ? xpath.Substring(next.Length + 1) : string.Empty;
            if (!string.IsNullOrEmpty(subpath))
                makeXPath(doc, node, subpath, manager, val, false);
            return newElement ? node : parent;
        }

        /// <summary>
        /// Does nothing unless Status is 1 and the message text is non-empty. The "File" parameter
        /// is what gets uploaded and hashed, and "Sign" is its PKCS#7 signature. The stored message
        /// XML itself is not sent here.
        /// </summary>
        private void SendMessage(Process process, ProcessOutput processOutput, EGISSO_MESSAGES em)
        {
            em.FetchAttributes = new PathsCollection(SMEV_MESSAGE.siaMessage);
            em.FetchAttributes.Add(new Path(SMEV_MESSAGE.sichStatus));
            em.Fetch(true);
            if (em.Status.Value == 1 && !string.IsNullOrEmpty(em.Message.Value))
            {
                byte[] sign = (byte[])process.GetParameterValue("Sign");//подпись с помощью ЭП
                byte[] file = (byte[])process.GetParameterValue("File");//файл для отправки
                // The same key names the FTP directory and becomes the attachment uuid, so SMEV
                // can link the header to the uploaded file.
                string key = GuidGenerator.GenerateTimeBasedGuid().ToString(); //ключ в SMEV-FTP

                try
                {
                    FtpUpload(key, em.SmevMessageID.Value.ToString(), file);
                    TraceWrapper.WriteLine($"SmevProcessHandler файл успешло отправлен на SMEV-FTP(ID сообщения - {em.SmevMessageID.Value})");
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"SmevProcessHandler ошибка загрузки файла на SMEV-FTP(ID сообщения - {em.SmevMessageID.Value}). {ex.ToString()}");
                    // Rethrows with the full exception text as the message, which stops the send
                    // before any request or status change.
                    throw new Exception(ex.ToString());
                }

                RefAttachmentHeaderList refAttachmentHeaderList = new RefAttachmentHeaderList();
                RefAttachmentHeaderType att = new RefAttachmentHeaderType();

                // The header carries the GOST R 34.11-94 hash of the file bytes, Base64-encoded.
                Gost_R3411_94_HashAlgorithm hash = new Gost_R3411_94_HashAlgorithm();
                byte[] hashData = hash.ComputeHash(file);
                att.Hash = Convert.ToBase64String(hashData);

                att.MimeType = "application/xml";
                att.SignaturePKCS7 = sign; //для подписи с помощью ЭП 
                att.uuid = key;

                RefAttachmentHeaderType[] lt = { att };
                refAttachmentHeaderList.RefAttachmentHeader = lt;

                // Only the attachment flag is set on the request, and its serialized XML becomes
                // the argument of the SMEV send process.
                global::AKUZ.Server.Services.Egisso.request request = new global::AKUZ.Server.Services.Egisso.request();
                request.attachment = true;

                StringBuilder stringBuiderEgissoRequest = new StringBuilder();
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuiderEgissoRequest, new System.Xml.XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true }))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(global::AKUZ.Server.Services.Egisso.request));
                    serializer.Serialize(writer, request);
                }
                string xmlSigned = stringBuiderEgissoRequest.ToString();

                Process ProccessRequest = new Process("SendSMEVRequestProcess", xmlSigned);
                ProccessRequest.SetParameterValue("SMEVRefAttachmentHeaderList", refAttachmentHeaderList);
                // The send process result is read from the process output under the process
                // itself.
                object retValue = ProccessRequest.Run()[ProccessRequest];

                // Guid.Parse throws if the returned value is not a GUID, and in that case Status
                // stays 1 and nothing is saved.
                em.SmevId.Value = Guid.Parse(retValue.ToString());
                em.Status.Value = 2; //отправлено микросервису СМЭВ
                em.Save();
            }
        }

        private void FtpUpload(string uuid, string messageId, byte[] file, string userName = "anonymous", string password = "")
        {
            string ftpPath = CI.GetParameterValue("SmevFtp");
            if (!string.IsNullOrEmpty(ftpPath))
            {
                FtpWebRequest request;
                request = WebRequest.Create(new Uri(string.Format("ftp://{0}/{1}/", ftpPath, uuid))) as FtpWebRequest;
                request.Method = "MKD";
                request.Credentials = new NetworkCredential(userName, password);
                // Any FTP failure surfaces from GetResponse as an exception that SendMessage
                // catches and rethrows.
                FtpWebResponse dirResponse = (FtpWebResponse)request.GetResponse();
                dirResponse.Close();

                request = (FtpWebRequest)WebRequest.Create(new Uri(string.Format("ftp://{0}/{1}/{2}", ftpPath, uuid, string.Format("{0}-{1}", messageId, uuid))));
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(userName, password);
                request.ContentLength = file.Length;

                using (System.IO.Stream sw = request.GetRequestStream())
                {
                    sw.Write(file, 0, file.Length);
                    sw.Close();
                }
                FtpWebResponse uploadResponse = (FtpWebResponse)request.GetResponse();
                uploadResponse.Close();
            }
        }

        /// <summary>
        /// Loads SmevId and asks the SMEV response process for a response whose root is "request"
        /// in the given EGISSO namespace. A result of any other type leaves the message untouched.
        /// </summary>
        private void GetResponce(Process process, ProcessOutput processOutput, EGISSO_MESSAGES em)
        {
            em.FetchAttributes = new PathsCollection();
            em.FetchAttributes.Add(new Path(SMEV_MESSAGE.siaSmevId));
            em.Fetch(true);

            Process ProccessGetResponse = new Process("GetSMEVResponseProcess", em.SmevId.Value);
            ProccessGetResponse.SetParameterValue("SMEVRootElementNameParam", "request");
            ProccessGetResponse.SetParameterValue("SMEVRootElementNamespaceParam", "urn://egisso-ru/msg/10.10.I/1.0.2");
            var ret = ProccessGetResponse.Run()[ProccessGetResponse] as GetResponseResponseResponseMessage;
            if (ret != null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuilder, new System.Xml.XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true }))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(global::VCLib.Smev.SMEV311.Response));
                    serializer.Serialize(writer, ret.Response);
                }
                // The serialized Response is kept as text for the SMEV_ANSWERS record created
                // below.
                string r = stringBuilder.ToString();
                if (ret.Response.SenderProvidedResponseData.MessagePrimaryContent != null)
                {
                    global::AKUZ.Server.Services.Egisso.response egissoResp;
                    using (System.IO.StringReader stringReader = new System.IO.StringReader(ret.Response.SenderProvidedResponseData.MessagePrimaryContent.OuterXml))
                    {
                        using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stringReader))
                        {
                            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(global::AKUZ.Server.Services.Egisso.response));
                            egissoResp = (global::AKUZ.Server.Services.Egisso.response)xmlSerializer.Deserialize(reader);
                        }
                    }
                    // If the protocol item is not a tPackageResult1, Status stays as it was.
                    var packageResult1 = egissoResp.protocol.Item as global::AKUZ.Server.Services.Egisso.tPackageResult1;
                    if (packageResult1 != null)
                    {
                        if (packageResult1.errorRecords != null && packageResult1.errorRecords.Length > 0)
                            em.Status.Value = 3;
                        else em.Status.Value = 4;
                    }
                }
                else em.Status.Value = 4;

                // The update, the answer insert and the acknowledgement are added to the current
                // process as child processes instead of being run here.
                process.Add(new Process("KERNEL_UPDATE", em));
                SMEV_ANSWERS r_o = (SMEV_ANSWERS)BaseObject.GetInstance("AKUZ.SMEV_ANSWERS", true);
                r_o.Answer.Value = r;
                r_o.Id_Message.Value = em.SmevMessageID.Value;
                r_o.MessageType.Value = ret.Response.MessageMetadata.MessageType.ToString();
                process.Add(new Process("KERNEL_INSERT", r_o));

                // Acknowledges the response by the same SmevId with accepted set to true.
                Process ProccessAck = new Process("AckSMEVResponseProcess", em.SmevId.Value);
                ProccessAck.SetParameterValue("SMEVAckAcceptedParam", true);
                process.Add(ProccessAck);
            }
        }

        /// <summary>
        /// Reads every .xsd under xsd/Egisso next to the executing assembly and throws if there is
        /// none. It then parses the stored message with schema validation and collects error
        /// messages. Output is set only when errors were collected, and malformed XML throws from
        /// Load.
        /// </summary>
        private void Validate(Process process, ProcessOutput processOutput, EGISSO_MESSAGES em)
        {
            StringBuilder sb;
            em.FetchAttributes = new PathsCollection(SMEV_MESSAGE.siaMessage);
            em.FetchAttributes.Add(new Path(SMEV_MESSAGE.sichStatus));
            em.Fetch(true);
            byte[] xmlBytes = Encoding.GetEncoding("UTF-8").GetBytes(em.Message.Value);

            var dllDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var xsdPath = $"{dllDir}{System.IO.Path.DirectorySeparatorChar}xsd{System.IO.Path.DirectorySeparatorChar}Egisso{System.IO.Path.DirectorySeparatorChar}";
            List<string> xsdFiles = new List<string>();
            foreach (var file in System.IO.Directory.GetFiles(xsdPath, "*.xsd"))
                xsdFiles.Add(file);

            if (xsdFiles.Count > 0)
            {
                sb = new StringBuilder();
                using (System.IO.MemoryStream fsx = new System.IO.MemoryStream(xmlBytes))
                {
                    System.Xml.Schema.XmlSchemaSet set = new System.Xml.Schema.XmlSchemaSet();
                    foreach (string xsdFile in xsdFiles)
                    {
                        // Schema parse problems go to the same handler, so they end up in the same
                        // error text as validation errors.
                        using (System.Xml.XmlTextReader fXsd = new System.Xml.XmlTextReader(xsdFile))
                            set.Add(System.Xml.Schema.XmlSchema.Read(fXsd, (object sender, System.Xml.Schema.ValidationEventArgs e) => ValidationEventHandler(sender, e, sb)));
                    }

                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.ValidationType = System.Xml.ValidationType.Schema;
                    settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                    settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation;
                    settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                    settings.IgnoreComments = true;
                    settings.IgnoreWhitespace = true;
                    settings.IgnoreProcessingInstructions = true;
                    settings.Schemas.Add(set);
                    settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
                    // The lambda captures sb so each validation event appends to this call's
                    // buffer.
                    settings.ValidationEventHandler += (object sender, System.Xml.Schema.ValidationEventArgs e) => ValidationEventHandler(sender, e, sb);

                    System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fsx, settings);
                    System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                    document.Load(reader);

                    if (sb.Length > 0)
                        processOutput[process] = sb.ToString();
                }
            }
            else
                throw new Exception("В заданном каталоге нет ни одной схемы для проверки!");
        }

        /// <summary>
        /// Keeps only Error severity; warnings are reported to the handler but discarded.
        /// </summary>
        private void ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e, StringBuilder sb)
        {
            switch (e.Severity)
            {
                case System.Xml.Schema.XmlSeverityType.Error:
                    {
                        sb.AppendLine(string.Format("Error: {0}", e.Message));
                    }
                    break;
            }
        }
        #endregion
    }
}
