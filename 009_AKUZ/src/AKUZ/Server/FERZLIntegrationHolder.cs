/*
 * Turns named processes into requests for a set of FERZL SOAP service operations and maps each
 * reply into a VCLib DataObject tree. GetProcessKeys publishes four process names, and Prepare
 * switches on the same names. Each case reads typed parameters from the Process, fills a generated
 * request wrapper stamped with a fresh GUID, inspects the response's errors array and payload, and
 * stores the mapped object in processOutput under that process. Every validation failure, service
 * error and empty reply goes through ExceptionProcessing. That method may trace the message and
 * the XML of the request and response, and it always throws, so it ends the current case. Holder
 * settings (Host, Version, WriteToLog) are read through the inherited GetParameterValue methods.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VCLib.Crypto;

using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder component; the public static strings below are lookup names, either holder parameters
    /// or service path suffixes, and not the values themselves.
    /// </summary>
    public class FERZLIntegrationHolder : HolderBase
    {

        /// <summary>
        /// Component identity, built from the module name and the class name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "FERZLIntegrationHolder");
        /// <summary>
        /// Name of the holder parameter whose value getEndpoint uses as the URL prefix.
        /// </summary>
        public static string Host = "Host";
        /// <summary>
        /// Name of the holder parameter whose value getEndpoint places between "/api/mo/ws/" and
        /// "/wsdl/".
        /// </summary>
        public static string Version = "Version";
        /// <summary>
        /// Name of the boolean holder parameter that ExceptionProcessing checks before writing any
        /// trace output.
        /// </summary>
        public static string WriteToLog = "WriteToLog";
        /// <summary>
        /// Service name strings, used as the last path segment in the getEndpoint URL pattern.
        /// </summary>
        public static string AttachMoServiceName = "attachMoService";
        public static string InsuranceStatusServiceName = "insuranceStatusService";
        public static string MpiAsyncOperationsServiceName = "mpiAsyncOperationsService";
        /// <summary>
        /// These three hold service name strings in the same form as the ones above, though their
        /// field names lack the Name suffix.
        /// </summary>
        public static string MpiNRService = "mpiNRService";
        public static string MpiPersonInfoService = "mpiPersonInfoService";
        public static string NilService = "nilService";

        /// <summary>
        /// Joins the Host and Version parameter values into a WSDL URL with no slash handling; with
        /// Host H, Version V and service "nilService" the result is
        /// "H/api/mo/ws/V/wsdl/nilService", so a Host ending in a slash produces a double slash.
        /// </summary>
        private string getEndpoint(string service)
        {
            return $"{GetParameterValue(FERZLIntegrationHolder.Host)}/api/mo/ws/{GetParameterValue(FERZLIntegrationHolder.Version)}/wsdl/{service}";
        }

        /// <summary>
        /// Supplies the token value that getTokenHeader wraps.
        /// </summary>
        private string getToken()
        {
            return "";
        }

        /// <summary>
        /// Добавление в запрос заголовка, содержащего токен
        /// </summary>
        private MessageHeader getTokenHeader()
        {
            // The token is fetched on every call, so each header carries whatever getToken returns
            // at that moment; GetUntypedHeader then names the header "X-Auth-Token".
            var messageHeader = new MessageHeader<string>(getToken());
            return messageHeader.GetUntypedHeader("X-Auth-Token", "");
        }

        /// <summary>
        /// Extends the base list with the four names handled in Prepare; Prepare matches
        /// process.Name with exact, case-sensitive string comparison, so any new process needs the
        /// same literal here and as a case label there.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("registerAttachMo"));
            list.Add(new ProcessKey("getPersonData"));
            list.Add(new ProcessKey("createUpdateNil"));
            list.Add(new ProcessKey("getNRData"));
            return list;
        }

        /// <summary>
        /// Always ends by throwing, whether or not logging is on, so callers use it as a
        /// terminating error path even though it returns void. When WriteToLog is true it first
        /// traces the message and then, if given, the request and the response as XML. Callers pass
        /// only the message for parameter errors, and the body (and sometimes the result) for
        /// service errors.
        /// </summary>
        private void ExceptionProcessing(string ex, object req = null, object resp = null)
        {
            if (GetParameterValueBool(WriteToLog))
            {
                TraceWrapper.WriteLine(ex);
                if (req != null)
                {
                    TraceWrapper.WriteLine($"Запрос:");
                    // The serializer is built from the runtime type, so any generated request or
                    // response wrapper can be dumped without a type-specific branch.
                    var xmlSerializer = new XmlSerializer(req.GetType());
                    using (var textWriter = new StringWriter())
                    {
                        using (var xmlWriter = XmlWriter.Create(textWriter))
                        {
                            xmlSerializer.Serialize(xmlWriter, req);
                            TraceWrapper.WriteLine(textWriter.ToString());
                        }
                    }
                }
                if (resp != null)
                {
                    TraceWrapper.WriteLine($"Ответ:");
                    var xmlSerializer = new XmlSerializer(resp.GetType());
                    using (var textWriter = new StringWriter())
                    {
                        using (var xmlWriter = XmlWriter.Create(textWriter))
                        {
                            xmlSerializer.Serialize(xmlWriter, resp);
                            TraceWrapper.WriteLine(textWriter.ToString());
                        }
                    }
                }
            }
            // Thrown as a plain Exception whose message is exactly ex; the XML dumps appear only
            // in the trace, never in the exception.
            throw new Exception(ex);
        }
        /// <summary>
        /// Each case follows the same pattern: build the request body, validate the parameters,
        /// check the response for null, then for errors, then for an empty payload, and finally
        /// write processOutput[process]. A process name not listed in the switch falls through and
        /// leaves processOutput untouched.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "registerAttachMo":
                    {
                        // externalRequestId is a new GUID string on every call, so two identical
                        // calls still carry distinct request ids.
                        var body = new Services.FERZLIntegration.AttachMoService.registerAttachMoRequest()
                        {
                            attachMoRequest = new Services.FERZLIntegration.AttachMoService.attachMoRequest() { externalRequestId = Guid.NewGuid().ToString() }
                        };
                        // The "as byte[]" cast turns both a missing parameter and a parameter of
                        // another type into null. Because ExceptionProcessing throws, the checks
                        // for sign, certificate and data run in that order, and the first missing
                        // one decides the error message.
                        var sign = process.GetParameterValue("sign") as byte[];
                        if (sign != null)
                            body.attachMoRequest.sign = sign;
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: отсутствует подпись");
                        var cert = process.GetParameterValue("certificate") as byte[];
                        if (cert != null)
                            body.attachMoRequest.certificate = cert;
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: отсутствует сертификат");
                        var data = process.GetParameterValue("data") as byte[];
                        if (data != null)
                            body.attachMoRequest.data = data;
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: отсутствуют данные");

                        var result = (Services.FERZLIntegration.AttachMoService.registerAttachMoResponse)null;
                        // A null attachMoResponse is reported as an empty reply, logged with both
                        // the body and the result.
                        if (result.attachMoResponse != null)
                        {
                            // A non-empty errors array takes priority over any payload. Each error
                            // becomes one line of the form "code: message." with the optional tag
                            // and value appended. For example, code E1, message bad and tag a/b
                            // yield "E1: bad. Путь: a/b". Only the request body is passed for
                            // logging.
                            if (result.attachMoResponse.errors != null && result.attachMoResponse.errors.Length > 0)
                            {
                                var exStr = new StringBuilder();
                                foreach (var responseErrorData in result.attachMoResponse.errors)
                                {
                                    var str = responseErrorData.code + ": " +  responseErrorData.message + ".";
                                    if (!string.IsNullOrEmpty(responseErrorData.tag))
                                        str = str + " Путь: " + responseErrorData.tag;
                                    if (!string.IsNullOrEmpty(responseErrorData.value))
                                        str = str + " Значение: " + responseErrorData.value;
                                    exStr.AppendLine(str);
                                }
                                ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: {exStr}", body);
                            }
                            else
                            {
                                // Maps the current attachment onto a DataObject named "attach".
                                // Required fields are copied as-is, even when null. Optional
                                // strings are copied only when non-empty, and optional dates only
                                // when their Specified flag is set.
                                var currAttach = result.attachMoResponse.currAttach;
                                if (currAttach != null)
                                {
                                    var attachObject = VCLib.SDProcessing.DataObject.GetNewInstance("attach");
                                    attachObject.SetString("enp", currAttach.enp);
                                    attachObject.SetDateTime("dateAttachB", currAttach.dateAttachB);
                                    // XmlSerializer marks optional value-type fields with
                                    // companion *Specified flags. Copying dateAttachE without
                                    // checking the flag would store DateTime's default value as if
                                    // the service had sent it.
                                    if (currAttach.dateAttachESpecified)
                                        attachObject.SetDateTime("dateAttachE", currAttach.dateAttachE);
                                    attachObject.SetString("attachMethod", currAttach.attachMethod);
                                    attachObject.SetString("areaType", currAttach.areaType);
                                    if (!string.IsNullOrEmpty(currAttach.areaId))
                                        attachObject.SetString("areaId", currAttach.areaId);
                                    if (!string.IsNullOrEmpty(currAttach.moId))
                                        attachObject.SetString("moId", currAttach.moId);
                                    attachObject.SetString("moCode", currAttach.moCode);
                                    if (!string.IsNullOrEmpty(currAttach.moFid))
                                        attachObject.SetString("moFid", currAttach.moFid);
                                    if (!string.IsNullOrEmpty(currAttach.snilsDoctor))
                                        attachObject.SetString("snilsDoctor", currAttach.snilsDoctor);
                                    if (currAttach.doctorSinceSpecified)
                                        attachObject.SetDateTime("doctorSince", currAttach.doctorSince);
                                    attachObject.SetString("attachStatus", currAttach.attachStatus);
                                    attachObject.SetString("dsource", currAttach.dsource);
                                    attachObject.SetString("dsourceType", currAttach.dsourceType);
                                    attachObject.SetString("moOkato", currAttach.moOkato);
                                    attachObject.SetString("moDepId", currAttach.moDepId);
                                    // The output is keyed by the process instance, so the caller
                                    // reads the result back from processOutput using the same
                                    // process.
                                    processOutput[process] = attachObject;
                                }
                                else
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: сервис предоставил пустой ответ", body, result);
                            }
                        }
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса registerAttachMo: сервис предоставил пустой ответ", body, result);
                        
                        break;
                    }
                case "getPersonData":
                    {
                        // The generated operation wrapper (suffix 1) holds the actual message
                        // object, getPersonDataRequest, which carries the GUID request id.
                        var body = new Services.FERZLIntegration.MpiPersonInfoService.getPersonDataRequest1()
                        {
                            getPersonDataRequest = new Services.FERZLIntegration.MpiPersonInfoService.getPersonDataRequest() { externalRequestId = Guid.NewGuid().ToString() }
                        };
                        // The search parameter containers are always created, so the request
                        // carries an empty personSearchInfo even when no search criteria are
                        // supplied.
                        body.getPersonDataRequest.personDataSearchParams = new Services.FERZLIntegration.MpiPersonInfoService.PersonDataSearchParamsType();
                        body.getPersonDataRequest.personDataSearchParams.personSearchInfo = new Services.FERZLIntegration.MpiPersonInfoService.PersonCommonSearchParamsType();
                        var pcyType = process.GetParameterValue("pcyType") as string;
                        var enp = process.GetParameterValue("enp") as string;
                        var pcySer = process.GetParameterValue("pcySer") as string;
                        var pcyNum = process.GetParameterValue("pcyNum") as string;
                        var dudlSer = process.GetParameterValue("dudlSer") as string;
                        var dudlNum = process.GetParameterValue("dudlNum") as string;
                        var dudlType = process.GetParameterValue("dudlType") as string;

                        // Search criteria are applied by priority: ENP alone wins; otherwise any
                        // of pcyType, pcySer or pcyNum builds a policy search; otherwise both
                        // dudlNum and dudlType are needed for the document branch. For example, if
                        // both enp and pcyNum are set, only enp is sent.
                        if (!string.IsNullOrEmpty(enp))
                        {
                            body.getPersonDataRequest.personDataSearchParams.personSearchInfo.pcy = new Services.FERZLIntegration.MpiPersonInfoService.PcyData() { enp = enp };
                        }
                        else if (!string.IsNullOrEmpty(pcyType) || !string.IsNullOrEmpty(pcySer) || !string.IsNullOrEmpty(pcyNum))
                        {
                            body.getPersonDataRequest.personDataSearchParams.personSearchInfo.pcy = new Services.FERZLIntegration.MpiPersonInfoService.PcyData() { pcyType = pcyType, pcySer = pcySer, pcyNum = pcyNum };
                        }
                        else if (!string.IsNullOrEmpty(dudlNum) && !string.IsNullOrEmpty(dudlType))
                        {
                            // dudlSer is optional here; only dudlNum and dudlType gate this
                            // branch.
                            var searchInfo = new Services.FERZLIntegration.MpiPersonInfoService.PersonCommonSearchParamsTypeDudl()
                            {
                                dudlSer = dudlSer,
                                dudlNum = dudlNum,
                                dudlType = dudlType
                            };
                            // dudlDateB is set only when the parameter can be read as a DateTime,
                            // and its Specified flag is raised with it so the serializer emits the
                            // value.
                            if (process.TryGetParameterValue<DateTime>("dudlDateB", out DateTime dudlDateB))
                            {
                                searchInfo.dudlDateB = dudlDateB;
                                searchInfo.dudlDateBSpecified = true;
                            }
                        }

                        // The optional "as of" date dt follows the same pattern: the value is
                        // paired with dtSpecified, and neither is set when the parameter is
                        // absent.
                        if (process.TryGetParameterValue<DateTime>("dt", out DateTime dt))
                        {
                            body.getPersonDataRequest.personDataSearchParams.dt = dt;
                            body.getPersonDataRequest.personDataSearchParams.dtSpecified = true;
                        }

                        // Only null is filtered here, unlike the IsNullOrEmpty checks above, so
                        // any non-null string value is passed through unchanged.
                        var show = process.GetParameterValue("show") as string;
                        if (show != null)
                        {
                            body.getPersonDataRequest.personDataSearchParams.show = show;
                        }

                        var result = (Services.FERZLIntegration.MpiPersonInfoService.getPersonDataResponse1)null;
                        if (result.getPersonDataResponse!=null)
                        {
                            // Same error formatting as registerAttachMo; the errors are joined
                            // into one exception message, and only the body is logged.
                            if (result.getPersonDataResponse.errors != null && result.getPersonDataResponse.errors.Length > 0)
                            {
                                var exStr = new StringBuilder();
                                foreach (var responseErrorData in result.getPersonDataResponse.errors)
                                {
                                    var str = responseErrorData.code + ": " + responseErrorData.message + ".";
                                    if (!string.IsNullOrEmpty(responseErrorData.tag))
                                        str = str + " Путь: " + responseErrorData.tag;
                                    if (!string.IsNullOrEmpty(responseErrorData.value))
                                        str = str + " Значение: " + responseErrorData.value;
                                    exStr.AppendLine(str);
                                }
                                ExceptionProcessing($"Возникла ошибка при отправке запроса getPersonData: {exStr}", body);
                            }
                            else
                            {
                                // A response without errors but with a null pd counts as an empty
                                // reply.
                                if (result.getPersonDataResponse.pd != null)
                                {
                                    var pd = result.getPersonDataResponse.pd;
                                    var pdObj = VCLib.SDProcessing.DataObject.GetNewInstance("pd");
                                    pdObj.SetString("oip", pd.oip);
                                    var person = pd.person;
                                    // Only the first element of the person array is mapped into
                                    // the "person" sub-object; any further entries are ignored.
                                    if (person != null && person.Length > 0)
                                    {
                                        var personInfo = person[0];
                                        var personObj = pdObj.SetDataObject("person");
                                        personObj.SetString("firstName", personInfo.firstName);
                                        personObj.SetString("surname", personInfo.surname);
                                        // The patronymic is copied only when non-empty, while
                                        // firstName and surname are copied as-is.
                                        if (!string.IsNullOrEmpty(personInfo.patronymic))
                                            personObj.SetString("patronymic", personInfo.patronymic);
                                        personObj.SetDateTime("birthDay", personInfo.birthDay);
                                        personObj.SetString("gender", personInfo.gender);
                                        if (personInfo.deathDateSpecified)
                                            personObj.SetDateTime("deathDate", personInfo.deathDate);
                                        if (personInfo.whenMergedSpecified)
                                            personObj.SetDateTime("whenMerged", personInfo.whenMerged);
                                    }
                                    var policy = pd.policy;
                                    if (policy != null && policy.Length > 0)
                                    {
                                        // Each policy becomes one "policy" entry in the
                                        // "policyArr" list, in response order; the list is created
                                        // only when at least one policy exists.
                                        var policyObjects = pdObj.SetList("policyArr");
                                        foreach (var omsPolicy in policy)
                                        {
                                            var policyObj = policyObjects.Add("policy");
                                            if (!string.IsNullOrEmpty(omsPolicy.pcySer))
                                                policyObj.SetString("pcySer", omsPolicy.pcySer);
                                            if (!string.IsNullOrEmpty(omsPolicy.pcyNum))
                                                policyObj.SetString("pcyNum", omsPolicy.pcyNum);
                                            policyObj.SetString("enp", omsPolicy.enp);
                                            policyObj.SetDateTime("pcyDateB", omsPolicy.pcyDateB);
                                            if (omsPolicy.pcyDateESpecified)
                                                policyObj.SetDateTime("pcyDateE", omsPolicy.pcyDateE);
                                            policyObj.SetString("pcyType", omsPolicy.pcyType);
                                            policyObj.SetString("pcyStatus", omsPolicy.pcyStatus);
                                            policyObj.SetString("okato", omsPolicy.okato);
                                            if (!string.IsNullOrEmpty(omsPolicy.gender))
                                                policyObj.SetString("gender", omsPolicy.gender);
                                            if (!string.IsNullOrEmpty(omsPolicy.insurfName))
                                                policyObj.SetString("insurfName", omsPolicy.insurfName);
                                            if (!string.IsNullOrEmpty(omsPolicy.insurfOgrn))
                                                policyObj.SetString("insurfOgrn", omsPolicy.insurfOgrn);
                                            if (!string.IsNullOrEmpty(omsPolicy.insurfCode))
                                                policyObj.SetString("insurfCode", omsPolicy.insurfCode);
                                        }
                                    }
                                    var attach = pd.attach;
                                    if (attach != null && attach.Length > 0)
                                    {
                                        // Attachments go into "attachArr" with one "attach" entry
                                        // each, created only when the array is non-empty.
                                        var attachObjects = pdObj.SetList("attachArr");
                                        foreach (var att in attach)
                                        {
                                            var attachObj = attachObjects.Add("attach");
                                            attachObj.SetString("areaType", att.areaType);
                                            attachObj.SetString("attachMethod", att.attachMethod);
                                            attachObj.SetDateTime("dateAttachB", att.dateAttachB);
                                            if (att.dateAttachESpecified)
                                                attachObj.SetDateTime("dateAttachE", att.dateAttachE);
                                            attachObj.SetString("moCode", att.moCode);
                                            // This output key is "moFId", while registerAttachMo
                                            // writes "moFid", so consumers of the two outputs must
                                            // use the exact casing of each.
                                            if (!string.IsNullOrEmpty(att.moFId))
                                                attachObj.SetString("moFId", att.moFId);
                                            attachObj.SetString("moOkato", att.moOkato);
                                            attachObj.SetString("attachStatus", att.attachStatus);
                                            if (!string.IsNullOrEmpty(att.depId))
                                                attachObj.SetString("depId", att.depId);
                                        }
                                    }
                                    // The pd object is stored even if it holds only oip, because
                                    // empty person, policy and attach arrays are simply skipped.
                                    processOutput[process] = pdObj;
                                }
                                else
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса getPersonData: сервис предоставил пустой ответ", body, result);
                            }

                        }
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса getPersonData: сервис предоставил пустой ответ", body, result);

                        break;
                    }
                case "createUpdateNil":
                    {
                        // This case checks certificate, sign and data in that order, unlike
                        // registerAttachMo, which checks sign first; each missing value throws
                        // before the body is built.
                        var cert = process.GetParameterValue("certificate") as byte[];
                        if (cert == null)
                            ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: отсутствует сертификат");
                        var sign = process.GetParameterValue("sign") as byte[];
                        if (sign == null)
                            ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: отсутствует подпись");
                        var data = process.GetParameterValue("data") as byte[];
                        if (data == null)
                            ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: отсутствуют данные");
                        // Built only after all three byte arrays have passed their null checks, so
                        // the request never carries a null certificate, sign or data.
                        var body = new Services.FERZLIntegration.NilService.createUpdateNilRequest1()
                        {
                            createUpdateNilRequest = new Services.FERZLIntegration.NilService.createUpdateNilRequest()
                            {
                                externalRequestId = Guid.NewGuid().ToString(),
                                certificate = cert,
                                sign = sign,
                                data = data
                            }
                        };

                        var result = (Services.FERZLIntegration.NilService.createUpdateNilResponse1)null;
                        if (result.createUpdateNilResponse != null)
                        {
                            // Same error formatting as the other cases; only the body is logged.
                            if (result.createUpdateNilResponse.errors != null && result.createUpdateNilResponse.errors.Length > 0)
                            {
                                var exStr = new StringBuilder();
                                foreach (var responseErrorData in result.createUpdateNilResponse.errors)
                                {
                                    var str = responseErrorData.code + ": " + responseErrorData.message + ".";
                                    if (!string.IsNullOrEmpty(responseErrorData.tag))
                                        str = str + " Путь: " + responseErrorData.tag;
                                    if (!string.IsNullOrEmpty(responseErrorData.value))
                                        str = str + " Значение: " + responseErrorData.value;
                                    exStr.AppendLine(str);
                                }
                                ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: {exStr}", body);
                            }
                            else
                            {
                                // Success needs at least one of nLr or oip to be non-empty, and
                                // each is copied only when non-empty; with both empty the reply is
                                // reported as empty.
                                if (!string.IsNullOrEmpty(result.createUpdateNilResponse.nLr) || !string.IsNullOrEmpty(result.createUpdateNilResponse.oip))
                                {
                                    var nilObj = VCLib.SDProcessing.DataObject.GetNewInstance("nil");
                                    if (!string.IsNullOrEmpty(result.createUpdateNilResponse.nLr))
                                        nilObj.SetString("nLr", result.createUpdateNilResponse.nLr);
                                    if (!string.IsNullOrEmpty(result.createUpdateNilResponse.oip))
                                        nilObj.SetString("oip", result.createUpdateNilResponse.oip);
                                    // The "nil" object can therefore hold only nLr, only oip, or
                                    // both.
                                    processOutput[process] = nilObj;
                                }
                                else
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: сервис предоставил пустой ответ", body, result);
                            }

                        }
                        else
                            ExceptionProcessing($"Возникла ошибка при отправке запроса createUpdateNil: сервис предоставил пустой ответ", body, result);
                        break;
                    }
                case "getNRData":
                    {
                        // Two inputs are possible: an NRDocs DataObject, which takes precedence,
                        // or a plain oip parameter, which is used only when NRDocs is absent.
                        var body = new Services.FERZLIntegration.MpiNRService.getNRDataRequest1()
                        {
                            getNRDataRequest = new Services.FERZLIntegration.MpiNRService.getNRDataRequest() {externalRequestId = Guid.NewGuid().ToString()}
                        };
                        {
                            // A value that is not a DataObject becomes null through "as" and falls
                            // through to the oip branch.
                            var nrDocs = process.GetParameterValue("NRDocs") as VCLib.SDProcessing.DataObject;
                            if (nrDocs != null)
                            {
                                // docType is created up front so that the type switch and the spr
                                // assignment below can write into it.
                                var nrDocType = new Services.FERZLIntegration.MpiNRService.NRDocType() {docType = new Services.FERZLIntegration.MpiNRService.docType()};
                                var type = nrDocs.GetString("type");
                                // A null type throws here, before the switch is reached.
                                if (type == null)
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: передан документ НР без типа документа");
                                // Only the strings "33", "14" and "354" are accepted, each mapped
                                // to the matching typeD member; any other value throws through the
                                // default branch.
                                switch (type)
                                {
                                    case "33":
                                    {
                                        nrDocType.docType.type = Services.FERZLIntegration.MpiNRService.typeD.Item33;
                                        break;
                                    }
                                    case "14":
                                    {
                                        nrDocType.docType.type = Services.FERZLIntegration.MpiNRService.typeD.Item14;
                                        break;
                                    }
                                    case "354":
                                    {
                                        nrDocType.docType.type = Services.FERZLIntegration.MpiNRService.typeD.Item354;
                                        break;
                                    }
                                    default:
                                    {
                                        ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: передан неверный документ НР");
                                        break;
                                    }
                                }
                                // spr is set to the same sprType member for every document type.
                                nrDocType.docType.spr = Services.FERZLIntegration.MpiNRService.sprType.ЭМД;
                                object item;
                                // idSemd takes precedence over docNR, and its raw value is stored
                                // in Item without conversion. If neither key is present, Item
                                // stays unassigned.
                                if (nrDocs.TryGetValue("idSemd", out item))
                                {
                                    nrDocType.Item = item;
                                }
                                else 
                                {
                                    object docNRObj;

                                    if (nrDocs.TryGetValue("docNR", out docNRObj))
                                    {
                                        object docSer, docNum;
                                        // docNR is cast directly to DataObject, which throws
                                        // InvalidCastException for other types. Both docSer and
                                        // docNum must be present, and each is cast to string.
                                        if (((VCLib.SDProcessing.DataObject)docNRObj).TryGetValue("docSer", out docSer) && ((VCLib.SDProcessing.DataObject)docNRObj).TryGetValue("docNum", out docNum))
                                        {
                                            var docNRType = new Services.FERZLIntegration.MpiNRService.docNRType()
                                            {
                                                docSer = (string) docSer,
                                                docNum = (string) docNum
                                            };
                                            nrDocType.Item = docNRType;
                                        }
                                        else
                                        {
                                            ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: не передана серия или номер документа НР");
                                        }
                                    }
                                }
                                body.getNRDataRequest.NRDocs = nrDocType;
                            }
                            else
                            {
                                object oip;
                                // The oip parameter is read untyped and cast to string, so a
                                // non-string value throws InvalidCastException.
                                if (process.TryGetParameterValue("oip", out oip))
                                {
                                    body.getNRDataRequest.oip = (string)oip;
                                }
                                else
                                {
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: не переданы данные о НР");
                                }
                            }

                            var result = (Services.FERZLIntegration.MpiNRService.getNRDataResponse1)null;
                            if (result.getNRDataResponse != null)
                            {
                                // Unlike the other cases, this error path passes the result along
                                // with the body, so the trace includes the response XML.
                                if (result.getNRDataResponse.errors != null && result.getNRDataResponse.errors.Length > 0)
                                {
                                    var exStr = new StringBuilder();
                                    foreach (var responseErrorData in result.getNRDataResponse.errors)
                                    {
                                        var str = responseErrorData.code + ": " + responseErrorData.message + ".";
                                        if (!string.IsNullOrEmpty(responseErrorData.tag))
                                            str = str + " Путь: " + responseErrorData.tag;
                                        if (!string.IsNullOrEmpty(responseErrorData.value))
                                            str = str + " Значение: " + responseErrorData.value;
                                        exStr.AppendLine(str);
                                    }
                                    ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: {exStr}", body, result);
                                }
                                else
                                {
                                    var nrs = result.getNRDataResponse.NR;
                                    // A null or empty NR array is reported as an empty reply, so a
                                    // successful output always holds at least one "NR" entry.
                                    if (nrs!=null && nrs.Length>0)
                                    {
                                        // The output root is a DataObjectList named "NRs", holding
                                        // one "NR" entry per response element in order.
                                        var listObj = new VCLib.SDProcessing.DataObjectList("NRs");
                                        for (var i = 0; i < nrs.Length; i++)
                                        {
                                            var nr = nrs[i];
                                            var nrObj = listObj.Add("NR");
                                            nrObj.SetString("moOkato", nr.moOkato);
                                            nrObj.SetString("moCode", nr.moCode);
                                            nrObj.SetString("moId", nr.moId);
                                            nrObj.SetString("oip", nr.oip);
                                            // Each NR gets a "docs" list with one "doc" entry per
                                            // element of nr.docs.
                                            var docsObj = nrObj.SetList("docs");
                                            for (var ir = 0; ir < nr.docs.Length; ir++)
                                            {
                                                var doc = nr.docs[ir];
                                                var docObj = docsObj.Add("doc");
                                                docObj.SetString("docSer", doc.docSer);
                                                docObj.SetString("docNum", doc.docNum);
                                                docObj.SetString("semdID", doc.semdID);
                                                // Reverses the input mapping into integer codes:
                                                // Item33 becomes 0, Item14 becomes 1 and Item354
                                                // becomes 2. For example, a document of type Item14
                                                // is stored with docType 1, and any other member
                                                // leaves docType unset.
                                                switch (doc.docType.type)
                                                {
                                                    case Services.FERZLIntegration.MpiNRService.typeD.Item33:
                                                        docObj.SetInt("docType", 0);
                                                        break;
                                                    case Services.FERZLIntegration.MpiNRService.typeD.Item14:
                                                        docObj.SetInt("docType", 1);
                                                        break;
                                                    case Services.FERZLIntegration.MpiNRService.typeD.Item354:
                                                        docObj.SetInt("docType", 2);
                                                        break;
                                                }
                                            }
                                            // Plain int fields are written unconditionally, while
                                            // birthday, deathday, nbLoc and nbPerformer are
                                            // written only when their Specified flags are set.
                                            nrObj.SetString("surnameEstim", nr.surnameEstim);
                                            nrObj.SetInt("gender", nr.gender);
                                            if (nr.birthdaySpecified)
                                                nrObj.SetDateTime("birthday", nr.birthday);
                                            if (nr.deathdaySpecified)
                                                nrObj.SetDateTime("deathday", nr.deathday);
                                            nrObj.SetInt("birthOutcome", nr.birthOutcome);
                                            nrObj.SetInt("nbWeight", nr.nbWeight);
                                            nrObj.SetInt("nbHeight", nr.nbHeight);
                                            nrObj.SetInt("pregnancyRate", nr.pregnancyRate);
                                            nrObj.SetInt("seqTotal", nr.seqTotal);
                                            nrObj.SetInt("seqNum", nr.seqNum);
                                            nrObj.SetInt("seqTotalNum", nr.seqTotalNum);
                                            if (!string.IsNullOrEmpty(nr.moIdBirth))
                                                nrObj.SetString("moIdBirth", nr.moIdBirth);
                                            nrObj.SetString("moName", nr.moName);
                                            if (nr.nbLocSpecified)
                                                nrObj.SetInt("nbLoc", nr.nbLoc);
                                            if (nr.nbPerformerSpecified)
                                                nrObj.SetInt("nbPerformer", nr.nbPerformer);
                                            // The legalPerson sub-object is always created, and
                                            // its fields are copied from nr.legalPerson; only the
                                            // patronymic is optional.
                                            var legalPerson = nrObj.SetDataObject("legalPerson");
                                            legalPerson.SetString("oip", nr.legalPerson.oip);
                                            legalPerson.SetString("enp", nr.legalPerson.enp);
                                            legalPerson.SetString("surname", nr.legalPerson.surname);
                                            legalPerson.SetString("firstName", nr.legalPerson.firstName);
                                            if (!string.IsNullOrEmpty(nr.legalPerson.patronymic))
                                                legalPerson.SetString("patronymic", nr.legalPerson.patronymic);
                                            legalPerson.SetDateTime("birthDate", nr.legalPerson.birthDate);
                                            legalPerson.SetInt("gender", nr.legalPerson.gender);
                                        }

                                        // The whole list is stored as the process output,
                                        // replacing any earlier value for this process.
                                        processOutput[process] = listObj;
                                    }
                                    else
                                        ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: сервис предоставил пустой ответ", body, result);
                                }

                            }
                            else
                                ExceptionProcessing($"Возникла ошибка при отправке запроса getNRData: сервис предоставил пустой ответ", body, result);
                        }
                        break;
                    }
            }
        }
    }
}
