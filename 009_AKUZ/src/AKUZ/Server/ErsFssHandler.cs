/*
 * Handles two named server processes for childbirth certificates (ERS) against the external FSS
 * ERS service. OnStart builds one XML serializer per request type, and Prepare uses them in the
 * "GenerateErsXmlProcessName" branch to turn a domain info object into a request body XML string.
 * The "ChildbirthCertFssMessageProcessName" branch takes ready message bytes and places them in
 * the static FssMessageInspector.FssMessage. It then calls doOperation with a numeric send type
 * and updates talons, visits or bills from the reply. Every attempt, successful or failed, is
 * recorded through trySaveFssInfo and answered with a client message box process. The send type
 * numbers 0 to 14 must mean the same operation in doOperation, in Prepare's response switch and in
 * trySaveFssInfo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using ru.ibs.fss.ln.ws;
using VCLib.Common;
using VCLib.SDProcessing;
using www.fss.ru.integration.types;
using PriteTra.Common.UI;
using System.ServiceModel.Channels;
using System.ServiceModel;
using VCLib.Common.Logging;
using Logging = VCLib.Common.Logging;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Server handler registered under the two process keys from GetProcessKeys; OnStart must run
    /// before Prepare, because the static serializers used by the XML generation branch are only
    /// assigned there.
    /// </summary>
    public class ErsFssHandler : BaseHandler
    {
        /// <summary>
        /// Serializers are static and built once in OnStart. XmlSerializer instances created with
        /// XmlAttributeOverrides are not cached by .NET, so building them per request would
        /// generate a new serialization assembly each time.
        /// </summary>
        private static XmlSerializer _createErsRequest1Serializer;
        private static XmlSerializer _getErsDataRequest1Serializer;
        private static XmlSerializer _putTicket1Request1Serializer;
        private static XmlSerializer _putTicket2Request1Serializer;
        private static XmlSerializer _putTicket3Request1Serializer;
        private static XmlSerializer _getResultByIdRequest1Serializer;
        private static XmlSerializer _disableErsRequest1Serializer;
        private static XmlSerializer _disableTicketRequest1Serializer;
        private static XmlSerializer _putVisitInfoRequest1Serializer;
        private static XmlSerializer _registerObstetricStatusRequestSerializer;
        private static XmlSerializer _registerChildErsRequest1Serializer;
        private static XmlSerializer _putTicketsPayRequest1Serializer;
        private static XmlSerializer _getTicketsPayStatusRequest1Serializer;
        private static XmlSerializer _disableTicketsPayRequest1Serializer;
        /// <summary>
        /// Despite its name, this serializer handles getTicketsRequest1 and is chosen in Prepare
        /// for RegistryAskInfo objects.
        /// </summary>
        private static XmlSerializer s_RegistryAskInfo;

        /// <summary>
        /// Per-ERS-number accumulator for the registry reply (send type 13). Each array has four
        /// slots indexed by contractServiceType - 1. Slot 0 is TALON_1, slot 1 is TALON_2, slot 2
        /// is TALON_3 of category 1 and slot 3 is any other TALON_3.
        /// </summary>
        class PeriodTicketInfo
        {
            public string ersNumber;
            /// <summary>
            /// serviceTypes[i] is set true only when the registry listed a ticket with
            /// contractServiceType i + 1 for this ERS; only those slots are emitted into the
            /// "fss_tickets" output.
            /// </summary>
            public bool[] serviceTypes;
            public int[] talonState;
            /// <summary>
            /// Filled from the local talon found by the query; a slot with no matching local talon
            /// keeps its default Guid value and is still emitted if its serviceTypes flag is set.
            /// </summary>
            public Guid[] talonsIds;
            /// <summary>
            /// Taken only from a local TALON_1; childrenCount is taken from a local TALON_3, the
            /// last one read for this ERS number.
            /// </summary>
            public bool isHelpServiceDone;
            public int childrenCount;       

            /// <summary>
            /// Creates empty four-slot arrays so that later writes by contractServiceType - 1 never
            /// need allocation; a contractServiceType outside 1..4 would throw
            /// IndexOutOfRangeException there.
            /// </summary>
            public PeriodTicketInfo(string ersNumber)
            {
                talonState = new int[4];
                serviceTypes = new bool[4];
                talonsIds = new Guid[4];
                this.ersNumber = ersNumber;
                this.isHelpServiceDone = false;
                this.childrenCount = 0;
            }
        }

        /// <summary>
        /// Runs the base start logic, then rebuilds all fifteen static serializers, replacing any
        /// built by an earlier start.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            // One XmlAttributes object, carrying only a root element override, is reused for every
            // request type, so all generated XML roots share one namespace.
            XmlAttributes attributes = new XmlAttributes();
            attributes.XmlRoot = new XmlRootAttribute();
            // The first entry of ErsOpenServiceNamespaceUrls becomes the root namespace;
            // serializeAnwser later declares the whole list as prefixes for replies.
            attributes.XmlRoot.Namespace = CHILDBIRTH_CERTIFICATE_SIGNATURE.ErsOpenServiceNamespaceUrls[0];
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();

            // Заполняем атрибуты
            overrides.Add(typeof(www.fss.ru.integration.types.createErsRequest1), attributes);
            _createErsRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.createErsRequest1), overrides);
            // A new XmlAttributeOverrides is created for each type, so each serializer receives an
            // override table holding only its own type.
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.getErsDataRequest1), attributes);
            _getErsDataRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.getErsDataRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.putTicket1Request1), attributes);
            _putTicket1Request1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.putTicket1Request1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.putTicket2Request1), attributes);
            _putTicket2Request1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.putTicket2Request1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.putTicket3Request1), attributes);
            _putTicket3Request1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.putTicket3Request1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.getResultByIdRequest1), attributes);
            _getResultByIdRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.getResultByIdRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.disableErsRequest1), attributes);
            _disableErsRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.disableErsRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.disableTicketRequest1), attributes);
            _disableTicketRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.disableTicketRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.putVisitInfoRequest1), attributes);
            _putVisitInfoRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.putVisitInfoRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.registerObstetricStatusRequest), attributes);
            _registerObstetricStatusRequestSerializer = new XmlSerializer(typeof(www.fss.ru.integration.types.registerObstetricStatusRequest), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.registerChildErsRequest1), attributes);
            _registerChildErsRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.registerChildErsRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.putTicketsPayRequest1), attributes);
            _putTicketsPayRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.putTicketsPayRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.getTicketsPayStatusRequest1), attributes);
            _getTicketsPayStatusRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.getTicketsPayStatusRequest1), overrides);
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.disableTicketsPayRequest1), attributes);
            _disableTicketsPayRequest1Serializer = new XmlSerializer(typeof(www.fss.ru.integration.types.disableTicketsPayRequest1), overrides);
            // The registry request serializer follows the same pattern but is stored in
            // s_RegistryAskInfo.
            overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(www.fss.ru.integration.types.getTicketsRequest1), attributes);
            s_RegistryAskInfo = new XmlSerializer(typeof(www.fss.ru.integration.types.getTicketsRequest1), overrides);
        }

        /// <summary>
        /// Appends the two process names this handler answers to the base list; Prepare switches on
        /// exactly these strings, and any other name passes through it with no output.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new PriteTra.Common.ProcessKey("GenerateErsXmlProcessName"));
            keys.Add(new PriteTra.Common.ProcessKey("ChildbirthCertFssMessageProcessName"));
            return keys;
        }

        /// <summary>
        /// Fills processOutput for the given process. Only the two names from GetProcessKeys
        /// produce output, and both write the result under the process itself as the key.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var processName = process.Name;
            switch (processName)
            {
                // Converts process.Object into an FSS request type and returns its serialized body
                // as a string; nothing is sent over the network in this branch.
                case "GenerateErsXmlProcessName":
                    object fssXMlBody = null;
                    XmlSerializer xmlSerializer = null;
                    // Type pattern switch; an object of an unlisted type, or a null object,
                    // matches no case and leaves fssXMlBody null.
                    switch (process.Object)
                    {
                        case ChildbirthCertCreateInfo createInfo:
                            fssXMlBody = www.fss.ru.integration.types.createErsRequest.Convert(createInfo);
                            xmlSerializer = _createErsRequest1Serializer;
                            break;
                        case ChildbirthCertGetDataInfo getInfo:
                            fssXMlBody = www.fss.ru.integration.types.getErsDataRequest.Convert(getInfo);
                            xmlSerializer = _getErsDataRequest1Serializer;
                            break;
                        case ChildbirthCertTick1PutInfo tick1PutInfo:
                            fssXMlBody = www.fss.ru.integration.types.putTicket1Request.Convert(tick1PutInfo);
                            xmlSerializer = _putTicket1Request1Serializer;
                            break;
                        case ChildbirthCertTick2PutInfo tick2PutInfo:
                            fssXMlBody = www.fss.ru.integration.types.putTicket2Request.Convert(tick2PutInfo);
                            xmlSerializer = _putTicket2Request1Serializer;
                            break;
                        case ChildbirthCertTick3PutInfo tick3PutInfo:
                            fssXMlBody = www.fss.ru.integration.types.putTicket3Request.Convert(tick3PutInfo);
                            xmlSerializer = _putTicket3Request1Serializer;
                            break;
                        case GetResultByIdInfo getResultById:
                            fssXMlBody = www.fss.ru.integration.types.getResultByIdRequest.Convert(getResultById);
                            xmlSerializer = _getResultByIdRequest1Serializer;
                            break;
                        case CloseErsInfo closeErs:
                            fssXMlBody = www.fss.ru.integration.types.disableErsRequest.Convert(closeErs);
                            xmlSerializer = _disableErsRequest1Serializer;
                            break;
                        case DisableTicketInfo disableTicket:
                            fssXMlBody = www.fss.ru.integration.types.disableTicketRequest.Convert(disableTicket);
                            xmlSerializer = _disableTicketRequest1Serializer;
                            break;
                        case VisitsInfo visitsInfo:
                            // A VisitsInfo with a non-null visit is converted by the consultation
                            // converter and written with the put-visit serializer. Otherwise it
                            // goes through the visit converter and is written with the obstetric
                            // status serializer.
                            if (visitsInfo.visit != null)
                            {
                                fssXMlBody = www.fss.ru.integration.types.putConsultationInfoRequest.Convert(visitsInfo);
                                xmlSerializer = _putVisitInfoRequest1Serializer;
                            }
                            else
                            {
                                fssXMlBody = www.fss.ru.integration.types.putVisitInfoRequest.Convert(visitsInfo);
                                xmlSerializer = _registerObstetricStatusRequestSerializer;
                            }
                            break;
                        case AttachChildInfo attachChildInfo:
                            fssXMlBody = www.fss.ru.integration.types.registerChildErsRequest.Convert(attachChildInfo);
                            xmlSerializer = _registerChildErsRequest1Serializer;
                            break;
                        case BillCreateInfo createBillInfo:
                            fssXMlBody = www.fss.ru.integration.types.putTicketsPayRequest.Convert(createBillInfo);
                            xmlSerializer = _putTicketsPayRequest1Serializer;
                            break;
                        case BillAskInfo askBillInfo:
                            fssXMlBody = www.fss.ru.integration.types.getTicketsPayStatusRequest.Convert(askBillInfo);
                            xmlSerializer = _getTicketsPayStatusRequest1Serializer;
                            break;
                        case BillCloseInfo closeBillInfo:
                            fssXMlBody = www.fss.ru.integration.types.disableTicketsPayRequest.Convert(closeBillInfo);
                            xmlSerializer = _disableTicketsPayRequest1Serializer;
                            break;
                        case RegistryAskInfo registryAskInfo:
                            fssXMlBody = www.fss.ru.integration.types.getTicketsRequest.Convert(registryAskInfo);
                            xmlSerializer = s_RegistryAskInfo;
                            break;
                    }
                    // No converter matched, or the converter returned null: the method exits this
                    // branch without writing any output for the process.
                    if (fssXMlBody == null) break;
                    try
                    {
                        // The XmlWriter is disposed inside its own using block before the stream
                        // is read. That flushes all written XML into the stream; reading first
                        // could load a truncated document.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (XmlWriter writer = XmlWriter.Create(ms))
                            { xmlSerializer.Serialize(writer, fssXMlBody); }
                            // Rewinds the stream so XmlDocument.Load reads from the first byte
                            // written.
                            ms.Position = 0;
                            XmlDocument xd0 = new XmlDocument();
                            xd0.Load(ms);
                            XmlDocument xd = new XmlDocument();
                            // LastChild of the loaded document is the serialized root element, and
                            // its InnerXml is reparsed as a new document. This drops the wrapper
                            // root and requires exactly one child element inside it. With several
                            // children LoadXml throws, the catch below logs it, and no output is
                            // written.
                            xd.LoadXml(xd0.LastChild.InnerXml);
                            var xml = xd.OuterXml;
                            // The unwrapped XML string is the branch's result, stored under the
                            // process key.
                            processOutput[process] = xml;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure, including a null serializer when OnStart has not run, is
                        // only traced, and processOutput stays unset for this process.
                        TraceWrapper.WriteLine(string.Format("{0} {1}", e.Message, e), "ErsOpenService", Logging.LogLevel.Error);
                    }
                    break;
                // Sends one prepared message to the FSS service, interprets the reply by send
                // type, records the exchange and returns a message box process to the client.
                case "ChildbirthCertFssMessageProcessName":
                    // The bytes are kept in a static property for the duration of the call.
                    // doOperation itself passes only empty request objects, and trySaveFssInfo
                    // later stores these same bytes as PacketData. The finally block resets the
                    // property to null.
                    FssMessageInspector.FssMessage = (byte[])process.Object;

                    // These casts run before the try block, so a missing or mistyped parameter
                    // leaves Prepare without any FSS info record being saved. Unboxing a null into
                    // Guid or int throws.
                    var certificateId = (Guid)process.GetParameterValue("ChildbirthCertIdParamName");
                    var certificateFromId = (Guid?)process.GetParameterValue("ChildbirthCertFromObjIdParam");
                    var fssInfoId = process.GetParameterValue("FssInfoIdName") as string;
                    var sendType = (int)process.GetParameterValue("ChildbirthCertMessageTypeName");
                    var numberStr = (string)process.GetParameterValue("ChildbirthCertNumberParamName");
                    var ogrn = (string)process.GetParameterValue("ChildbirthCertOGRNParamName");
                    // BillMarkName is optional; when absent the exchange is linked to a talon
                    // rather than a bill in trySaveFssInfo.
                    var isBill = false;
                    if(process.GetParameterValue("BillMarkName") != null)
                    {
                        isBill = (bool)process.GetParameterValue("BillMarkName");
                    }    
                    // Send time is captured before the call so the saved record can show both send
                    // and answer times.
                    var startDateTime = LocalConfiguration.GetDateTime();

                    // Saved send status: 2 stays when doOperation throws, 0 means a non-null reply
                    // arrived, and 1 means the service returned null.
                    var sendStatus = 2;
                    responseInfo fssResponse = null;

                    // answerString receives the serialized raw reply stored in the record, while
                    // messageString holds the short text shown to the user.
                    StringBuilder answerString = new StringBuilder();
                    StringBuilder messageString = new StringBuilder();
                    try
                    {
                        // doOperation wraps every failure in a new Exception, so the catch below
                        // handles transport errors and unknown send types alike.
                        var fssResult = doOperation(sendType);
                        sendStatus = 0;

                        // A null reply is not treated as an exception: it is recorded with
                        // sendStatus 1 and an explanatory message, and fssResponse stays null.
                        if (fssResult == null)
                        {
                            messageString.AppendLine("Сервис ФСС вернул пустое сообщение");
                            sendStatus = 1;
                        }
                        else
                        {
                            // The cases use the same send type numbers as doOperation, so each
                            // reply is cast to the response type that doOperation's matching call
                            // returns.
                            switch (sendType)
                            {
                                // Send types 0 to 4, 7 to 9, 11, 12 and 14 only extract
                                // responseInfo for the status message and the saved record.
                                case 0:
                                    fssResponse = ((createErsResponse1)fssResult).responseInfo;
                                    break;
                                case 1:
                                    fssResponse = ((putTicket1Response)fssResult).responseInfo;
                                    break;
                                case 2:
                                    fssResponse = ((putTicket2Response)fssResult).responseInfo;
                                    break;
                                case 3:
                                    fssResponse = ((putTicket3Response)fssResult).responseInfo;
                                    break;
                                case 4:
                                    fssResponse = ((putTicketsPayResponse1)fssResult).responseInfo;
                                    break;
                                case 5:
                                    // Send type 5 reads ERS data and, when the reply carries an
                                    // ERS number, updates the local talon identified by
                                    // certificateId.
                                    var fssDataResult = ((getErsDataResponse1)fssResult);
                                    fssResponse = fssDataResult.getErsDataResponse.responseInfo;
                                    if (fssDataResult.getErsDataResponse.ersData != null && fssDataResult.getErsDataResponse.ersData.ersNumber != null)
                                    {
                                        // The Description parameter holds the talon's type name,
                                        // such as "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1". It
                                        // selects both the loaded object type and which ticket
                                        // status applies below.
                                        var talonName = process.GetParameterValue("Description") as string;
                                        var talonInfoObj = (CHILDBIRTH_CERTIFICATE_TALON)BaseObject.GetInstance(talonName, certificateId);
                                        PathsCollection talonPathCollcetion = new PathsCollection();
                                        talonPathCollcetion.Add(CHILDBIRTH_CERTIFICATE_TALON.sichErsState);
                                        talonPathCollcetion.Add(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
                                        talonPathCollcetion.Add(CHILDBIRTH_CERTIFICATE_TALON.sichTalonState);
                                        talonPathCollcetion.Add(CHILDBIRTH_CERTIFICATE_TALON.silChildbirthCertificateClose);
                                        // Paths prefixed with StepAs apply only when the talon is
                                        // of that subtype, so one fetch list serves all talon
                                        // kinds.
                                        talonPathCollcetion.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1"), CHILDBIRTH_CERTIFICATE_TALON_1.sicChildbirthCertificateVisitInfos, PriteTra.Expression.Step.All }));
                                        talonPathCollcetion.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1"), CHILDBIRTH_CERTIFICATE_TALON_1.sichObstetricState }));
                                        talonPathCollcetion.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1"), CHILDBIRTH_CERTIFICATE_TALON_1.siaAbortionDate }));
                                        talonPathCollcetion.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2"), CHILDBIRTH_CERTIFICATE_TALON_2.sichObstetricState }));
                                        talonPathCollcetion.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2"), CHILDBIRTH_CERTIFICATE_TALON_2.siaAbortionDate }));

                                        (talonInfoObj as BaseObject).FetchAttributes = talonPathCollcetion;
                                        (talonInfoObj as BaseObject).Fetch();
                                        // Stays 0 when the reply lacks the ticket for this talon
                                        // kind or the type name matches no case; it is still
                                        // written to TalonState below.
                                        var newState = 0;
                                        switch (talonName)
                                        {
                                            case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1":
                                                if (fssDataResult.getErsDataResponse.ersData.ticket1 != null)
                                                    newState = fssDataResult.getErsDataResponse.ersData.ticket1.status;
                                                break;
                                            case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2":
                                                if (fssDataResult.getErsDataResponse.ersData.ticket2 != null)
                                                    newState = fssDataResult.getErsDataResponse.ersData.ticket2.status;
                                                break;
                                            case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3":
                                                // For TALON_3 the "Category" parameter selects the
                                                // reply ticket: 1 reads ticket31, any other value
                                                // reads ticket32. A missing parameter throws on the
                                                // int cast.
                                                if ((int)process.GetParameterValue("Category") == 1)
                                                {
                                                    if (fssDataResult.getErsDataResponse.ersData.ticket31 != null)
                                                        newState = fssDataResult.getErsDataResponse.ersData.ticket31.status;
                                                }
                                                else
                                                {
                                                    if (fssDataResult.getErsDataResponse.ersData.ticket32 != null)
                                                        newState = fssDataResult.getErsDataResponse.ersData.ticket32.status;
                                                }
                                                break;
                                        }
                                        // Only TALON_1 carries visit records. Its obstetric status
                                        // is synchronized only when the reply contains at least
                                        // one visit, whereas TALON_2 below updates it whenever
                                        // pregnancyInfo specifies a status.
                                        if (talonInfoObj is CHILDBIRTH_CERTIFICATE_TALON_1)
                                        {
                                            CHILDBIRTH_CERTIFICATE_TALON_1 talonInfo1Obj = talonInfoObj as CHILDBIRTH_CERTIFICATE_TALON_1;
                                            if (fssDataResult.getErsDataResponse.ersData.visitInfo != null && fssDataResult.getErsDataResponse.ersData.visitInfo.Length > 0)
                                            {
                                                // The Specified flag distinguishes an absent
                                                // obstetricStatus from a default zero, so an omitted
                                                // status never overwrites the local value.
                                                if (fssDataResult.getErsDataResponse.ersData.pregnancyInfo != null && fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatusSpecified)
                                                {
                                                    if (talonInfo1Obj.ObstetricState.Value != fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatus)
                                                    {
                                                        talonInfo1Obj.ObstetricState.Value = fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatus;
                                                        // The abortion date is copied only when the status
                                                        // actually changes to 2 and the reply includes a
                                                        // date; an unchanged status leaves the stored date
                                                        // as it is.
                                                        if (talonInfo1Obj.ObstetricState.Value == 2 && fssDataResult.getErsDataResponse.ersData.pregnancyInfo.abortionDateSpecified)
                                                        {
                                                            talonInfo1Obj.AbortionDate.Value = fssDataResult.getErsDataResponse.ersData.pregnancyInfo.abortionDate;
                                                        }
                                                    }
                                                }

                                                // Each remote visit entry is matched against local
                                                // visit records by date. A match updates the record
                                                // in place, and an unmatched entry that is still
                                                // actual adds a new record. An unmatched entry
                                                // marked not actual is ignored.
                                                foreach (visitInfoListType visitInfo in fssDataResult.getErsDataResponse.ersData.visitInfo)
                                                {
                                                    // Entries recording an absent visit are compared by
                                                    // exact DateTime equality, unlike full visits below,
                                                    // which compare only the date part.
                                                    if (visitInfo.visitFullInfo.Item is noVisitInfo noVisitInfoElement)
                                                    {
                                                        bool infoFounded = false;
                                                        for (int i = 0; i < talonInfo1Obj.ChildbirthCertificateVisitInfos.Count; i++)
                                                        {
                                                            var currentVisitInfo = (CHILDBIRTH_CERTIFICATE_VISIT_INFO)talonInfo1Obj.ChildbirthCertificateVisitInfos[i];
                                                            var currentDateTime = currentVisitInfo.VisitInfoDate.Value;
                                                            // DateTime.Parse uses the current culture and throws
                                                            // on an unparsable date; the outer catch then
                                                            // records the whole exchange as failed.
                                                            if (currentDateTime.Equals(DateTime.Parse(noVisitInfoElement.noVisitInfoDate)))
                                                            {
                                                                infoFounded = true;
                                                                (talonInfo1Obj.ChildbirthCertificateVisitInfos as PriteTra.Common.Fields.ObjectField_).WasEdited = true;
                                                                // Marking the collection edited makes the save
                                                                // include the modified child. StateFSS is raised
                                                                // from 0 to 1 only, so other nonzero states are
                                                                // kept.
                                                                if (currentVisitInfo.StateFSS.Value == 0)
                                                                    currentVisitInfo.StateFSS.Value = 1;
                                                                currentVisitInfo.IsNotActual.Value = noVisitInfoElement.isNotActual;
                                                                break;
                                                            }
                                                        }
                                                        if (!infoFounded)
                                                        {
                                                            if (!noVisitInfoElement.isNotActual)
                                                            {
                                                                // A new absent-visit record is created already
                                                                // confirmed (StateFSS 1) and flagged IsNoVisitInfo,
                                                                // with the parsed date as its key for later
                                                                // matching.
                                                                var newInfo = (CHILDBIRTH_CERTIFICATE_VISIT_INFO)talonInfo1Obj.ChildbirthCertificateVisitInfos.AddNewChild();
                                                                newInfo.StateFSS.Value = 1;
                                                                newInfo.IsNotActual.Value = false;
                                                                newInfo.IsNoVisitInfo.Value = true;
                                                                newInfo.VisitInfoDate.Value = DateTime.Parse(noVisitInfoElement.noVisitInfoDate);
                                                            }
                                                        }
                                                    }
                                                    else if (visitInfo.visitFullInfo.Item is www.fss.ru.integration.types.visitInfo visitInfoElement)
                                                    {
                                                        bool infoFounded = false;
                                                        for (int i = 0; i < talonInfo1Obj.ChildbirthCertificateVisitInfos.Count; i++)
                                                        {
                                                            var currentVisitInfo = (CHILDBIRTH_CERTIFICATE_VISIT_INFO)talonInfo1Obj.ChildbirthCertificateVisitInfos[i];
                                                            // Time of day is stripped on both sides, so a local
                                                            // record at 10:30 matches a remote visit on the same
                                                            // day at 00:00.
                                                            var checkDateTime = DateTime.Parse(visitInfoElement.visitDate);
                                                            var currentDateTime = currentVisitInfo.VisitInfoDate.Value;
                                                            currentDateTime = currentDateTime.Date;
                                                            if (currentDateTime.Equals(checkDateTime.Date))
                                                            {
                                                                infoFounded = true;
                                                                (talonInfo1Obj.ChildbirthCertificateVisitInfos as PriteTra.Common.Fields.ObjectField_).WasEdited = true;
                                                                if (currentVisitInfo.StateFSS.Value == 0)
                                                                    currentVisitInfo.StateFSS.Value = 1;
                                                                currentVisitInfo.IsNotActual.Value = visitInfoElement.isNotActual;
                                                                break;
                                                            }
                                                        }
                                                        if (!infoFounded)
                                                        {
                                                            if (!visitInfoElement.isNotActual)
                                                            {
                                                                var newInfo = (CHILDBIRTH_CERTIFICATE_VISIT_INFO)talonInfo1Obj.ChildbirthCertificateVisitInfos.AddNewChild();
                                                                newInfo.StateFSS.Value = 1;
                                                                newInfo.IsNotActual.Value = false;
                                                                newInfo.IsNoVisitInfo.Value = false;
                                                                newInfo.VisitInfoDate.Value = DateTime.Parse(visitInfoElement.visitDate);
                                                                // Optional remote fields are copied only when their
                                                                // Specified flag is set, leaving the new record's
                                                                // fields unset otherwise.
                                                                if (visitInfoElement.pregnancyTimeOnVisitDateSpecified)
                                                                    newInfo.PregnancyTimeOnVisitDate.Value = visitInfoElement.pregnancyTimeOnVisitDate;
                                                                if (visitInfoElement.scheduledVisitDateSpecified)
                                                                    newInfo.ScheduledVisitDate.Value = DateTime.Parse(visitInfoElement.scheduledVisitDate);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (talonInfoObj is CHILDBIRTH_CERTIFICATE_TALON_2)
                                        {
                                            CHILDBIRTH_CERTIFICATE_TALON_2 talonInfo2Obj = talonInfoObj as CHILDBIRTH_CERTIFICATE_TALON_2;
                                            // TALON_2 only synchronizes the obstetric status and
                                            // abortion date, with the same change and status 2
                                            // rules as TALON_1.
                                            if (fssDataResult.getErsDataResponse.ersData.pregnancyInfo != null && fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatusSpecified)
                                            {
                                                if (talonInfo2Obj.ObstetricState.Value != fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatus)
                                                {
                                                    talonInfo2Obj.ObstetricState.Value = fssDataResult.getErsDataResponse.ersData.pregnancyInfo.obstetricStatus;
                                                    if (talonInfo2Obj.ObstetricState.Value == 2 && fssDataResult.getErsDataResponse.ersData.pregnancyInfo.abortionDateSpecified)
                                                    {
                                                        talonInfo2Obj.AbortionDate.Value = fssDataResult.getErsDataResponse.ersData.pregnancyInfo.abortionDate;
                                                    }
                                                }
                                            }
                                        }
                                        // An ERS number already stored locally is never
                                        // overwritten; only an empty or null one is filled from
                                        // the reply.
                                        if (talonInfoObj.ErsNumber.IsNull || string.IsNullOrEmpty(talonInfoObj.ErsNumber.Value))
                                            talonInfoObj.ErsNumber.Value = fssDataResult.getErsDataResponse.ersData.ersNumber;
                                        // TalonState and ErsState are always replaced by the reply
                                        // values, even when newState fell back to 0.
                                        talonInfoObj.TalonState.Value = newState;
                                        talonInfoObj.ErsState.Value = fssDataResult.getErsDataResponse.ersData.status;
                                        // ERS state 3 keeps a close record linked: one is created
                                        // with CloseReason 0 if missing, and any other state
                                        // unlinks an existing one. The talon's close link thus
                                        // always follows the remote state after this save.
                                        if (talonInfoObj.ChildbirthCertificateClose == null && talonInfoObj.ErsState.Value == 3)
                                        {
                                            talonInfoObj.ChildbirthCertificateClose = CHILDBIRTH_CERTIFICATE_CLOSE.GetInstance(true, talonInfoObj.Apartment);
                                            talonInfoObj.ChildbirthCertificateClose.CloseReason.Value = 0;
                                        }
                                        else if (talonInfoObj.ChildbirthCertificateClose != null && talonInfoObj.ErsState.Value != 3)
                                        {
                                            talonInfoObj.ChildbirthCertificateClose = null;
                                        }
                                        // The save is attached to the current process through a
                                        // SaveProcess instead of being executed here.
                                        process.Add(SaveProcess.Create(talonInfoObj));
                                    }
                                    break;
                                case 6:
                                    // Send type 6 polls the result of an earlier request
                                    // identified by fssInfoId, the id of a previously saved FSS
                                    // info record.
                                    fssResponse = ((getResultByIdResponse1)fssResult).getResultByIdResponse.responseInfo;
                                    // When the polled request was an ERS creation, the new
                                    // identifier replaces numberStr, so trySaveFssInfo stores it
                                    // as the certificate number. It is also returned as
                                    // "ersNumber" in the output.
                                    var createErsResult = fssResponse.processingResult?.extInfo?.Item as createErsResponse;
                                    if (createErsResult != null)
                                    {
                                        numberStr = createErsResult.ersIdentifier;
                                        processOutput["ersNumber"] = createErsResult.ersIdentifier;
                                    }
                                    // Guid.Parse throws on a null or malformed fssInfoId, and the
                                    // outer catch records the exchange as failed.
                                    var fssInfo = CHILDBIRTH_CERTIFICATE_FSS_INFO.GetInstance(Guid.Parse(fssInfoId));
                                    PathsCollection infoCollection = new PathsCollection();
                                    infoCollection.Add(CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType);
                                    infoCollection.Add(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId);
                                    (fssInfo as BaseObject).FetchAttributes = infoCollection;
                                    fssInfo.Fetch();
                                    // When the polled request was a visit submission (send type 8)
                                    // and the service reports it processed, the referenced visit
                                    // record is marked confirmed. It is saved immediately, not
                                    // through a SaveProcess.
                                    if (fssInfo.SendType.Value == 8
                                        && fssResponse.requestStatus == dicRequestStatus.PROCESSED)
                                    {
                                        var visitInfo = CHILDBIRTH_CERTIFICATE_VISIT_INFO.GetInstance(fssInfo.ChildbirthCertificateObjectId.Value);
                                        visitInfo.StateFSS.Value = 1;
                                        visitInfo.Save();
                                    }
                                    break;
                                case 7:
                                    fssResponse = ((disableErsResponse1)fssResult).disableErsResponse.responseInfo;
                                    break;
                                case 8:
                                    fssResponse = ((putVisitInfoResponse)fssResult).responseInfo;
                                    break;
                                case 9:
                                    fssResponse = ((registerObstetricStatusResponse)fssResult).responseInfo;
                                    break;
                                case 10:
                                    // Send type 10 fetches the bill's payment status and updates
                                    // the local bill whose id is certificateId.
                                    var fssBillResult = ((getTicketsPayStatusResponse1)fssResult);
                                    fssResponse = fssBillResult.getTicketsPayStatusResponse.responseInfo;

                                    var billObj = (CHILDBIRTH_CERTIFICATE_BILL)BaseObject.GetInstance("AKUZ.CHILDBIRTH_CERTIFICATE_BILL", certificateId);
                                    PathsCollection billPathCollcetion = new PathsCollection();
                                    billPathCollcetion.Add(new Path(new ILexem[] { CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateBillTalons, CHILDBIRTH_CERTIFICATE_BILL_TALON.siaErsNumber }));
                                    billPathCollcetion.Add(new Path(new ILexem[] { CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateBillTalons, CHILDBIRTH_CERTIFICATE_BILL_TALON.sichContractServiceType }));

                                    (billObj as BaseObject).FetchAttributes = billPathCollcetion;
                                    billObj.Fetch();
                                    // BillStatus is changed only when the reply includes a status
                                    // block, but the bill is queued for saving either way.
                                    if (fssBillResult.getTicketsPayStatusResponse.billStatus != null)
                                    {
                                        billObj.BillStatus.Value = fssBillResult.getTicketsPayStatusResponse.billStatus.billStatus;
                                    }
                                    process.Add(SaveProcess.Create(billObj));
                                    break;
                                case 11:
                                    fssResponse = ((registerChildErsResponse1)fssResult).responseInfo;
                                    break;
                                case 12:
                                    fssResponse = ((disableTicketsPayResponse1)fssResult).disableTicketsPayResponse.responseInfo;
                                    break;
                                case 13:
                                    // Optional "TicketType" parameter: 0 or absent means all talon
                                    // kinds. 1 and 2 mean TALON_1 and TALON_2, 3 means TALON_3
                                    // category 1 and 4 means TALON_3 category 2.
                                    var registryInfoKind = 0;
                                    var infoKind = process.GetParameterValue("TicketType");
                                    if (infoKind != null)
                                        registryInfoKind = (int)infoKind;
                                    var fssRegistryResult = ((getTicketsResponse1)fssResult);
                                    fssResponse = fssRegistryResult.getTicketsResponse.responseInfo;

                                    // Формируем обновления талонов по реестру
                                    var processList = new List<VCLib.Common.Process>();
                                    // With no ticket list nothing is updated and "fss_tickets" is
                                    // not written to the output.
                                    if (fssRegistryResult.getTicketsResponse.ticketList != null)
                                    {
                                        LexemList ersLexemList = new LexemList();
                                        Dictionary<string, PeriodTicketInfo> periodTicketDictionary = new Dictionary<string, PeriodTicketInfo>();
                                        var resultDataObj = DataObject.GetNewInstance("fss_tickets");
                                        var resultListDataObj = resultDataObj.SetList("fssTicketList");
                                        // Groups registry tickets by ERS number. For example,
                                        // tickets (ersNumber N, contractServiceType 1, status 2)
                                        // and (N, 3, 5) give one record with serviceTypes[0] and
                                        // serviceTypes[2] true and talonState[0] = 2,
                                        // talonState[2] = 5. A repeated type for the same ERS
                                        // keeps the last status.
                                        for (int i = 0; i < fssRegistryResult.getTicketsResponse.ticketList.Length; i++)
                                        {
                                            var ticket = fssRegistryResult.getTicketsResponse.ticketList[i];
                                            // Every ticket adds its ERS number, so a number
                                            // repeats in the IN list once per ticket; this does
                                            // not change the query's matches.
                                            ersLexemList.Add(new ConstOperand(ticket.ersNumber));
                                            if(!periodTicketDictionary.ContainsKey(ticket.ersNumber))
                                            {
                                                var newRecord = new PeriodTicketInfo(ticket.ersNumber);
                                                newRecord.serviceTypes[ticket.contractServiceType - 1] = true;
                                                newRecord.talonState[ticket.contractServiceType - 1] = ticket.ticketStatus;
                                                periodTicketDictionary[ticket.ersNumber] = newRecord;
                                            }
                                            else
                                            {
                                                var record = periodTicketDictionary[ticket.ersNumber];
                                                record.serviceTypes[ticket.contractServiceType - 1] = true;
                                                record.talonState[ticket.contractServiceType - 1] = ticket.ticketStatus;
                                            }
                                        }
                                        Query ersListQuery;
                                        switch(registryInfoKind)
                                        {
                                            // The query type narrows the local talons loaded: an
                                            // unknown kind falls back to the base talon type, and
                                            // kinds 3 and 4 both query TALON_3.
                                            case 0:
                                            default:
                                                ersListQuery = new Query("AKUZ.CHILDBIRTH_CERTIFICATE_TALON");
                                                break;
                                            case 1:
                                                ersListQuery = new Query("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1");
                                                break;
                                            case 2:
                                                ersListQuery = new Query("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2");  
                                                break;
                                            case 3:
                                            case 4:
                                                ersListQuery = new Query("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3");
                                                break;
                                        }
                                        // Local talons must match one of the registry's ERS
                                        // numbers and the caller's OGRN code.
                                        Criteria cr = new Criteria()
                                        {
                                            new Criterion(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber, ersLexemList, CriterionOperator.In),
                                            new Criterion(CHILDBIRTH_CERTIFICATE_TALON.siaOGRNCode, new ConstOperand(ogrn))
                                        };
                                        // Kinds 3 and 4 further limit TALON_3 by category, so only
                                        // the talons reported for that slot are touched.
                                        if(registryInfoKind == 3)
                                        {
                                            cr.Add(new Criterion(CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory, new ConstOperand(1)));
                                        }
                                        else if (registryInfoKind == 4)
                                        {
                                            cr.Add(new Criterion(CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory, new ConstOperand(2)));
                                        }
                                        ersListQuery.Condition = cr;
                                        PathsCollection paths = new PathsCollection();
                                        paths.Add(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
                                        paths.Add(CHILDBIRTH_CERTIFICATE_TALON.sichTalonState);
                                        paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1"), CHILDBIRTH_CERTIFICATE_TALON_1.siaIsHelpServiceDone }));
                                        paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3"), CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory }));
                                        paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3"), CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory }));
                                        paths.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3"), CHILDBIRTH_CERTIFICATE_TALON_3.sicChildbirthCertificateChildInfos }));
                                        ersListQuery.ReturnAttributes = paths;

                                        // For each local talon the registry status for its slot
                                        // becomes currState. Talons whose stored state differs are
                                        // updated and queued for saving.
                                        foreach (CHILDBIRTH_CERTIFICATE_TALON ersInfo in ersListQuery.Run())
                                        {
                                            // Indexing the dictionary throws if a returned talon's
                                            // ERS number is not an exact key, for example through
                                            // differing case or spacing. The outer catch then
                                            // fails the whole exchange.
                                            var periodRecord = periodTicketDictionary[ersInfo.ErsNumber.Value];
                                            // Stays -1 for a talon whose type name matches none of
                                            // the cases below; the comparison that follows then
                                            // sets such a talon to -1.
                                            var currState = -1;
                                            switch (ersInfo.Description.Name)
                                            {
                                                case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1":
                                                    periodRecord.talonsIds[0] = (ersInfo as AKUZ.Entities.MEDICAL_RECORD).MedicalRecordID.Value;
                                                    periodRecord.isHelpServiceDone = (ersInfo as CHILDBIRTH_CERTIFICATE_TALON_1).IsHelpServiceDone.Value;
                                                    currState = periodRecord.talonState[0];
                                                    break;
                                                case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2":
                                                    periodRecord.talonsIds[1] = (ersInfo as AKUZ.Entities.MEDICAL_RECORD).MedicalRecordID.Value;
                                                    currState = periodRecord.talonState[1];
                                                    break;
                                                case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3":
                                                    var talon_3_1info = (ersInfo as CHILDBIRTH_CERTIFICATE_TALON_3);
                                                    // childrenCount comes from the TALON_3 read last for
                                                    // this ERS number when several match.
                                                    periodRecord.childrenCount = talon_3_1info.ChildbirthCertificateChildInfos.Count;
                                                    // Category 1 maps to slot 2, and every other
                                                    // category maps to slot 3, matching the registry's
                                                    // contractServiceType 3 and 4.
                                                    if (talon_3_1info.TalonCategory.Value == 1)
                                                    {                                                        
                                                        periodRecord.talonsIds[2] = (ersInfo as AKUZ.Entities.MEDICAL_RECORD).MedicalRecordID.Value;
                                                        currState = periodRecord.talonState[2];
                                                    }
                                                    else
                                                    {   
                                                        periodRecord.talonsIds[3] = (ersInfo as AKUZ.Entities.MEDICAL_RECORD).MedicalRecordID.Value;
                                                        currState = periodRecord.talonState[3];
                                                    }
                                                    break;
                                            }
                                            // Only talons whose state actually changes are saved,
                                            // so an unchanged registry produces an empty
                                            // processList.
                                            if(ersInfo.TalonState.Value != currState)
                                            {
                                                ersInfo.TalonState.Value = currState;
                                                processList.Add(SaveProcess.Create(ersInfo));
                                            }
                                        }

                                        // Builds the "fss_tickets" output list from the grouped
                                        // registry data, one entry per reported slot, whether or
                                        // not a local talon was found.
                                        foreach (KeyValuePair<string, PeriodTicketInfo> kv in periodTicketDictionary)
                                        {
                                            for(int i = 0; i < kv.Value.serviceTypes.Length; i++)
                                            {
                                                // With kind 0 every reported slot is emitted;
                                                // otherwise only slot kind - 1. For example, kind 3
                                                // emits only i = 2, written back as
                                                // contractServiceType 3.
                                                if((registryInfoKind == 0 || (registryInfoKind - 1) == i) && kv.Value.serviceTypes[i])
                                                {
                                                    var ticketResultDataObj = resultListDataObj.Add("fssTicket");
                                                    ticketResultDataObj.SetString("ersNumber", kv.Value.ersNumber);
                                                    ticketResultDataObj.SetInt("contractServiceType", i + 1);
                                                    ticketResultDataObj.SetInt("ticketStatus", kv.Value.talonState[i]);
                                                    ticketResultDataObj.SetGuid("ticketId", kv.Value.talonsIds[i]);
                                                    ticketResultDataObj.SetBool("isHelpServiceDone", kv.Value.isHelpServiceDone);
                                                    ticketResultDataObj.SetInt("childrenCount", kv.Value.childrenCount);
                                                }
                                            }
                                        }
                                        // The collected saves run here, synchronously inside this
                                        // branch, before the output is returned.
                                        GroupProcess.Run(processList);
                                        processOutput["fss_tickets"] = resultDataObj;
                                    }
                                    break;
                                case 14:
                                    fssResponse = ((disableTicketResponse1)fssResult).disableTicketResponse.responseInfo;
                                    break;
                            }
                        }
                        // Only requestStatus values with a case below add text; any other status
                        // leaves the message box text empty.
                        if (fssResponse != null)
                        {
                            switch (fssResponse.requestStatus)
                            {
                                case dicRequestStatus.PROCESSING_ERROR:
                                    // For a processing error the first result message is shown;
                                    // the same text is passed to trySaveFssInfo as the handling
                                    // error.
                                    messageString.Append("Ошибка: " + fssResponse.processingResult?.results[0].message);
                                    break;
                                case dicRequestStatus.REGISTERED:
                                    messageString.Append("Запрос передан на обработку");
                                    break;
                                case dicRequestStatus.READY_TO_PROCESS:
                                    messageString.Append("Запрос подготовлен к обработке");
                                    break;
                                case dicRequestStatus.PROCESSED:
                                    messageString.Append("Запрос обработан");
                                    break;
                            }
                        };

                        // The raw reply, or "<NULL>" when it is null, is serialized into
                        // answerString for storage.
                        serializeAnwser(fssResult, answerString);
                        // Records the exchange. requestId and status come from fssResponse when
                        // present, and the captured message bytes are still available because the
                        // static property is cleared only in finally.
                        trySaveFssInfo(certificateId, certificateFromId, numberStr, ogrn,
                            sendType, sendStatus, startDateTime, answerString.ToString(),
                            FssMessageInspector.FssMessage, fssResponse?.requestId,
                            (int?)fssResponse?.requestStatus, fssInfoId, isBill,
                            fssResponse?.requestStatus == dicRequestStatus.PROCESSING_ERROR ? fssResponse.processingResult?.results[0].message : null);
                        // The choice list of the FSS info SendType attribute supplies the display
                        // name of this send type, used as the message box caption.
                        var ownerType = BaseObject.GetAttributeDescription("AKUZ.CHILDBIRTH_CERTIFICATE_FSS_INFO",
                                new Path(CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType)) as IChoiceAttributeDescription;
                        // The icon reflects only whether a reply arrived (sendStatus 0); a
                        // PROCESSING_ERROR from the service still shows the information icon.
                        var msgIcon = sendStatus == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                        var msgBox = new VCLib.Common.Process("GenerateMessageBoxOnClient",
                            new ClientMessageBoxInfo()
                            {
                                Caption = ownerType.GetString(sendType),
                                Text = messageString.ToString(),
                                Buttons = MessageBoxButtons.OK,
                                Icon = msgIcon
                            });
                        // The client message box process replaces any result for this process key;
                        // other outputs such as "ersNumber" and "fss_tickets" use their own keys.
                        processOutput[process] = msgBox;
                    }
                    catch (Exception fssException)
                    {
                        // On failure the record is saved with no request id or status, and with
                        // the exception text as its handling error. If this save itself throws,
                        // the exception leaves Prepare after the finally block runs.
                        trySaveFssInfo(certificateId, certificateFromId, numberStr, ogrn,
                                sendType, sendStatus, startDateTime, answerString.ToString(),
                                FssMessageInspector.FssMessage, null, null, fssInfoId, isBill, fssException.ToString());
                        messageString.AppendLine(answerString.ToString());
                        // The user sees the full exception text under a fixed error caption.
                        var msgBox = new VCLib.Common.Process("GenerateMessageBoxOnClient",
                                new ClientMessageBoxInfo()
                                {
                                    Caption = "Ошибка при обращении к сервису ФСС",
                                    Text = fssException.ToString(),
                                    Buttons = MessageBoxButtons.OK,
                                    Icon = MessageBoxIcon.Error
                                });
                        processOutput[process] = msgBox;
                    }
                    finally
                    {
                        // Clears the static message bytes on every exit path of the try block, so
                        // the next call starts without the previous message.
                        FssMessageInspector.FssMessage = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Calls one FSS operation selected by sendType and returns its reply object. The numbering
        /// here defines the casts Prepare applies to the result.
        /// </summary>
        private object doOperation(int sendType)
        {
            try
            {
                // A new client is created per call from the "ErsFssEndpoint" configuration and
                // disposed at the end. If the channel is faulted, the Close performed by Dispose
                // can throw, and the catch below handles that too.
                using (var fssProxyClient = new ErsOpenServiceClient("ErsFssEndpoint"))
                {
                    // Calls go through the service interface; each request object is created empty
                    // here.
                    var fssProxy = fssProxyClient as ErsOpenService;
                    switch (sendType)
                    {
                        case 0:
                            return fssProxy.createErs(new createErsRequest1());
                        case 1:
                            return fssProxy.putTicket1(new putTicket1Request1());
                        case 2:
                            return fssProxy.putTicket2(new putTicket2Request1());
                        case 3:
                            return fssProxy.putTicket3(new putTicket3Request1());
                        case 4:
                            return fssProxy.putTicketsPay(new putTicketsPayRequest1());
                        case 5:
                            return fssProxy.getErsData(new getErsDataRequest1());
                        case 6:
                            return fssProxy.getResultById(new getResultByIdRequest1());
                        case 7:
                            return fssProxy.disableErs(new disableErsRequest1());
                        case 8:
                            return fssProxy.putVisitInfo(new putVisitInfoRequest1());
                        case 9:
                            return fssProxy.registerObstetricStatus(new registerObstetricStatusRequest());
                        case 10:
                            return fssProxy.getTicketsPayStatus(new getTicketsPayStatusRequest1());
                        case 11:
                            return fssProxy.registerChildErs(new registerChildErsRequest1());
                        case 12:
                            return fssProxy.disableTicketsPay(new disableTicketsPayRequest1());
                        case 13:
                            return fssProxy.getTickets(new getTicketsRequest1());
                        case 14:
                            return fssProxy.disableTicket(new disableTicketRequest1());
                        // Any number outside 0..14 throws; the catch below wraps it like a
                        // transport error.
                        default:
                            throw new Exception(string.Format("Неизвестный тип операции {0}", sendType));
                    }
                }
            }
            catch (Exception e)
            {
                var msg = String.Format("Ошибка обращения к сервису ФСС по работе с родовыми сертификатами, тип операции - {0}: ", sendType);
                TraceWrapper.WriteLine(String.Format("{0}{1}", msg, e), "ErsOpenService", Logging.LogLevel.Error);
                // The rethrown exception carries the original only as text in its message, not as
                // InnerException. Callers see one flat exception that includes the send type.
                throw new Exception(String.Format("{0}{1}", msg, e));
            }
        }

        /// <summary>
        /// Writes the reply object as XML into builder for storage; null becomes the line
        /// "&lt;NULL&gt;" instead of throwing.
        /// </summary>
        private void serializeAnwser(object anwser, StringBuilder builder)
        {
            if (anwser == null)
            {
                builder.AppendLine("<NULL>");
                return;
            }

            // Prefix declarations for the FSS namespaces are collected so the stored XML uses the
            // same namespaces as the service definitions.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ElnSignedXml.AppendNameSpaces(ns, CHILDBIRTH_CERTIFICATE_SIGNATURE.ErsOpenServiceNamespaceUrls);

            // A serializer is built from the reply's runtime type; the XmlSerializer(Type)
            // constructor is cached by .NET, so repeated calls reuse the generated code.
            XmlSerializer xmlSerializer = new XmlSerializer(anwser.GetType());
            // XmlWriter.Create appends to the existing builder contents; disposing the writer
            // flushes the rest of the XML into it.
            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                xmlSerializer.Serialize(writer, anwser, ns);
            }
        }

        /// <summary>
        /// Fills an FSS info object with one exchange's data and saves it. Any failure is traced
        /// and rethrown with the original as InnerException.
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_FSS_INFO trySaveFssInfo(Guid id, Guid? fromId, string numberStr, string ogrn,
            int sendType, int sendStatus, DateTime start, string fssAnswer,
            byte[] message, string requestId, int? requestStatus, string fssInfoId, bool isBill,
            string handlingError = null)
        {
            try
            {
                // All fields below are set on the object obtained here, then persisted by one Save
                // call at the end.
                var fssInfo = (CHILDBIRTH_CERTIFICATE_FSS_INFO)BaseObject.GetInstance("AKUZ.CHILDBIRTH_CERTIFICATE_FSS_INFO", true);
                fssInfo.SendDateTime.Value = start;
                fssInfo.AnswerData.Value = fssAnswer;
                fssInfo.AnswerDateTime.Value = LocalConfiguration.GetDateTime();
                fssInfo.OGRNCode.Value = ogrn;
                // An empty number leaves the certificate number unset instead of storing an empty
                // string.
                if (!string.IsNullOrEmpty(numberStr))
                {
                    fssInfo.ChildbirthCertificateNumber.Value = numberStr;
                }
                // A non-empty id links the record to a bill when isBill is set, otherwise to a
                // talon. The id also becomes the default source object id when fromId is null.
                if (id != Guid.Empty)
                {
                    if (isBill)
                    {
                        fssInfo.ChildbirthCertificateBill = (CHILDBIRTH_CERTIFICATE_BILL)BaseObject.GetInstance("AKUZ.CHILDBIRTH_CERTIFICATE_BILL", id);
                    }
                    else
                    {
                        fssInfo.ChildbirthCertificateTalon = (CHILDBIRTH_CERTIFICATE_TALON)BaseObject.GetInstance("AKUZ.CHILDBIRTH_CERTIFICATE_TALON", id);
                    }
                    if (!fromId.HasValue)
                        fromId = id;
                }
                if (fromId.HasValue)
                {
                    // For result polling (send type 6) the object id points to the polled FSS info
                    // record, the one Prepare's case 6 reads back. For every other type it is the
                    // source object, for example the visit record a send type 8 concerned.
                    fssInfo.ChildbirthCertificateObjectId.Value = sendType == 6 ? Guid.Parse(fssInfoId) : fromId.Value;
                }
                fssInfo.RequestId.Value = requestId;
                // A null status, as on failed calls, leaves FssStatus at whatever the object
                // already holds.
                if (requestStatus.HasValue)
                    fssInfo.FssStatus.Value = requestStatus.Value;
                fssInfo.SendStatus.Value = sendStatus;
                fssInfo.SendType.Value = sendType;
                // The sent bytes are stored as UTF-8 text; a null message makes GetString throw,
                // and the catch below turns that into a save failure.
                fssInfo.PacketData.Value = Encoding.UTF8.GetString(message);
                fssInfo.HandlingError.Value = handlingError;
                fssInfo.Save();
                return fssInfo;
            }
            catch (Exception e)
            {
                var msg = "Ошибка сохранения результата отправки данных родового сертификата: ";
                TraceWrapper.WriteLine(String.Format("{0}{1}", msg, e), "ErsOpenService", Logging.LogLevel.Error);
                // Rethrown with the original as inner exception; when called from Prepare's own
                // catch, this exception leaves Prepare.
                throw new Exception(msg, e);
            }
        }
    }
}
