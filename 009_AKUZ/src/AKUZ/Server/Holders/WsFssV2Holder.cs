/*
 * Sends electronic sick-leave certificate operations to the FSS web service, builds the XML bodies
 * for those messages, and hands out certificate numbers from a locally stored pool. Prepare
 * handles sends: it puts the outgoing bytes into the static FssMessageInspector.FssMessage, calls
 * runFssOperation, turns the reply into a send status and user text, queues certificate and number
 * saves, records the exchange with trySaveFssInfo, and returns a follow-up process. For XML
 * creation it serialises whichever info object the process carries and wraps the result in a
 * method-named root element. A number request runs in three steps: Prepare fetches the
 * certificate's OGRN and asks for a transaction, Execute takes the first free number under a write
 * lock, and PostExecute reports when none was found. Service addresses are read into the load data
 * in OnLoad, copied into fields in OnStart and cleared in OnUnload, so sends only work between
 * start and unload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections.Concurrent;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Exceptions;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using AKUZ.Common.Messaging;
using PriteTra.Common.UI;
using PriteTra.Common.Caching;
using PriteTra.Description;
using VCLib.Extensions.BaseObject;
using VCLib.Interfaces.Logging;
using ru.ibs.fss.ln.ws;
using www.fss.ru.integration.types;
using VCLib.Common.Logging;
using System.Data;
using System.Threading;
using PriteTra.Processes.LowLevel;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;
using LogLevel = VCLib.Common.Logging.LogLevel;

namespace AKUZ.Server.Holders
{

    /// <summary>
    /// Холдер передачи информации о БЛ в ФСС
    /// </summary>
    public class WsFssV2Holder : HolderBase
    {
        /// <summary>
        /// Read on every call of runFssOperation: when enabled, the reserve address is used instead
        /// of the main one, so toggling it affects the next send without reloading the holder.
        /// </summary>
        static private BooleanSwitch FssReserveServiceAddressSwitch = BooleanSwitchHolder.Create("FssReserveServiceAddressSwitch", "Использовать резервный адрес для передачи информации о БЛ в ФСС", null, null);

        /// <summary>
        /// Уникальный ключ ТОЛЬКО для идентификации холдера в коде
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "WsFssV2Holder");

        /// <summary>
        /// Название компонента сборки: только то, по чему холдер загружается уже из СКАЗа
        /// </summary>
        public const string HolderName = "WsFssV2Holder";

        /// <summary>
        /// Set in OnStart from the value OnLoad put into the data dictionary and reset to null in
        /// OnUnload; runFssOperation throws a ClientInformationException while the selected address
        /// is null or empty.
        /// </summary>
        private string mainServiceAddress;
        private string reserveServiceAddress;
        /// <summary>
        /// Obtained once in Initialize and passed to LNDataOutToCertificate.WriteData when
        /// certificate data read from FSS is written onto a certificate.
        /// </summary>
        private ComponentInfo _enumHolder;
        /// <summary>
        /// Taken as a write lock in Execute around the search for a free number and its update, so
        /// two number requests through this holder instance cannot both read the same free number
        /// before either marks it used.
        /// </summary>
        private readonly ReaderWriterLockSlim numberLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Конструктор холдера
        /// </summary>
        public WsFssV2Holder()
        {
            // Only the description text is set here; parameters and service addresses are loaded
            // later in OnLoad.
            Description = "Холдер передачи информации о БЛ в ФСС";
        }

        /// <summary>
        /// Инициализация компонента
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Looked up through the component provider so that the enum holder's info is ready
            // before any process reaches Prepare.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Обработчик для загрузки компонента
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);

            // Reading the parameters is guarded: a failure is only logged, the two keys are then
            // missing from the data, and OnStart leaves the address fields as they were.
            try
            {
                string mainFssServiceAddress = GetParameterValue("MainServiceAddress");
                string reserveFssServiceAddress = GetParameterValue("ReserveServiceAddress");
                data["MainServiceAddress"] = mainFssServiceAddress;
                data["ReserveServiceAddress"] = reserveFssServiceAddress;
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), HolderName, LogLevel.Error);
            }
        }

        /// <summary>
        /// Обработчик для запуска компонента
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            // TryGetValue keeps a missing key from throwing; the cast expects a string, and a
            // stored null becomes a null address.
            if (data.TryGetValue("MainServiceAddress", out object val1))
            {
                mainServiceAddress = (string)val1;
            }

            if (data.TryGetValue("ReserveServiceAddress", out object val2))
            {
                reserveServiceAddress = (string)val2;
            }

            // The address fields are assigned before the base start logic runs.
            base.OnStart(data);
        }

        /// <summary>
        /// Обработчик для выгрузки компонента
        /// </summary>
        protected override void OnUnload()
        {
            base.OnUnload();
            // After unload both addresses are null, so any send fails with the missing-address
            // error until the holder is started again.
            mainServiceAddress = null;
            reserveServiceAddress = null;
        }

        /// <summary>
        /// Adds the four process keys this holder reacts to: XML creation and message sending with
        /// no object type, number allocation bound to MEDICAL_CERTIFICATE, and KERNEL_DELETE on
        /// MEDICAL_CERTIFICATE_NUMBER.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("MedCertCreateXmlProcessName", null));
            keys.Add(new ProcessKey("FssSendMessageProcessName", null));
            keys.Add(new ProcessKey("MedCertFssGetNumberProcessName", "AKUZ.MEDICAL_CERTIFICATE"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MEDICAL_CERTIFICATE_NUMBER"));
            return keys;
        }

        /// <summary>
        /// Метод-обработчик событий
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name.Equals("FssSendMessageProcessName"))
            {
                // The raw message bytes are published in a static field for the whole send;
                // runFssOperation's error record and trySaveFssInfo below read them, and the
                // finally block clears the field whether the send succeeds or throws.
                FssMessageInspector.FssMessage = (byte[])process.Object;

                try
                {
                    // Unboxing casts: a missing parameter makes the Guid and int casts throw
                    // before any service call is made.
                    Guid medCertId = (Guid)process.GetParameterValue("MedicalCertificateIdParameter");
                    int sendType = (int)process.GetParameterValue("FssMessageTypeParameter");
                    string numberStr = (string)process.GetParameterValue("MedicalCertificateNumberParameter");
                    DateTime startDateTime = LocalConfiguration.GetDateTime();
                    // Status codes used in this method: 0 success, 1 rejected or empty reply, 2
                    // from a WSResult status of 0 for types 4 and 5, 4 failure while handling a
                    // good reply; runFssOperation records 3 for call failures.
                    int sendStatus = 0;

                    // Throws after recording a status 3 entry when the call fails; the exception
                    // then leaves Prepare and only the finally block runs.
                    object operationResult = runFssOperation(medCertId, numberStr, startDateTime, sendType);
                    // Default text for a good reply; any failure path below replaces the whole
                    // content through formErrorMessage.
                    StringBuilder sbErrorMessage = new StringBuilder("Сообщение успешно отправлено и обработано ФСС");

                    string handlingError = null;
                    Process fssSignatureInvalidationProcess = null;
                    // A null reply is a rejection: status 1 skips the per-type handling, and the
                    // null is still recorded as the text "<NULL>".
                    if (operationResult == null)
                    {
                        sendStatus = 1;
                        sbErrorMessage = new StringBuilder("Сервис ФСС вернул пустое сообщение");
                    }
                    else if (sendType == 4)
                    {
                        // Types 4 and 5 carry their WSResult in a nested field, so the status
                        // mapping and detailed error list come from GetDetailedInformationByError.
                        prParseFilelnlpuResponse response = (prParseFilelnlpuResponse)operationResult;
                        GetDetailedInformationByError(response.prParseFilelnlpuResponse1, ref sendStatus, sbErrorMessage);
                    }
                    else if (sendType == 5) // DisableLn
                    {
                        disableLnResponse response = (disableLnResponse)operationResult;
                        GetDetailedInformationByError(response.disableLnResponse1, ref sendStatus, sbErrorMessage);
                    }
                    else
                    {
                        // Every other reply type must expose IProvideWSResult; otherwise
                        // NotImplementedException leaves Prepare before anything is recorded.
                        IProvideWSResult provider = operationResult as IProvideWSResult;
                        WSResult wsResult;
                        if (provider != null)
                        {
                            wsResult = provider.WSResult;
                        }
                        else
                        {
                            throw new NotImplementedException();
                        }
                        // Only a status of 0 counts as a rejection for these types; any other
                        // status leaves sendStatus at 0 and the reply is processed.
                        if (wsResult.status == 0)
                        {
                            sendStatus = 1;
                            formErrorMessage(sbErrorMessage, wsResult.mess);
                        }
                    }

                    // Reply-specific work runs only for a good reply; an exception inside it is
                    // not rethrown but stored as status 4 with its full text as the handling
                    // error.
                    if (sendStatus == 0)
                    {
                        try
                        {
                            switch (sendType)
                            {
                                case 1:
                                case 2:
                                    // May be null; the number rows then keep whatever OGRN they
                                    // already hold.
                                    string ogrn = process.GetParameter("OGRNCode") as string;
                                    // A fresh apartment holds the number objects created for this
                                    // reply.
                                    Apartment ap = new Apartment();

                                    var numbers = new List<string>();
                                    // The defaults stay 0 for a range reply, so range numbers are
                                    // saved with NumberState 0, exactly the free pool that Execute
                                    // searches; a single number gets state 1 and FSS status 5
                                    // because it is attached to the certificate at once.
                                    var usageType = 0;
                                    var lnStatus = 0;

                                    if (operationResult is getNewLNNumResponse result1)
                                    {
                                        if (result1.getNewLNNumResponse1 != null)
                                        {
                                            // For a single number the certificate is loaded by id,
                                            // given the new number and saved through a child
                                            // process of this send.
                                            var certificate = (AKUZ.Entities.MEDICAL_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE", medCertId);
                                            numberStr = result1.getNewLNNumResponse1.data;
                                            certificate.CertificateNumber.Value = numberStr;
                                            process.Add(SaveProcess.Create(certificate));
                                            usageType = 1;
                                            lnStatus = 5;
                                            numbers.Add(numberStr);
                                        }
                                    }
                                    else if (operationResult is getNewLNNumRangeResponse result2)
                                    {
                                        // A null or empty range leaves the list empty, so no
                                        // number rows are saved.
                                        if (result2.getNewLNNumRangeResponse1 != null && result2.getNewLNNumRangeResponse1.data != null && result2.getNewLNNumRangeResponse1.data.Length > 0)
                                        {
                                            numbers.AddRange(result2.getNewLNNumRangeResponse1.data);
                                        }
                                    }

                                    foreach (string num in numbers)
                                    {
                                        // Each number is instantiated by its own key, initialised
                                        // and flagged new, so it is saved as a new row; a range of
                                        // 10 numbers yields 10 save child processes.
                                        var head = (AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER)ap.GetInstance("AKUZ.MEDICAL_CERTIFICATE_NUMBER", num);
                                        head.InitNumber();
                                        head.OGRNCode.Value = ogrn ?? head.OGRNCode.Value;
                                        head.FssLnStatus.Value = lnStatus;
                                        head.NumberState.Value = usageType;
                                        head.SetIsNewFlag();
                                        process.Add(SaveProcess.Create(head));
                                    }

                                    break;
                                case 3:
                                    getLNDataResponse responseGetLNData = (getLNDataResponse)operationResult;
                                    // The as-cast gives null when the parameter is absent or not a
                                    // bool, which compares unequal to true and selects the full
                                    // data import.
                                    bool isCheckStatusOnly = (process.GetParameterValue("CheckStatusOnlyParameter") as bool?) == true;
                                    if (isCheckStatusOnly)
                                    {
                                        // В случае, если признак проверки статуса ЛН, должно быть внешнее сообщение
                                        // о состоянии ЛН, процессы сохранения не выполняются
                                        if (responseGetLNData.getLNDataResponse1 != null &&
                                            responseGetLNData.getLNDataResponse1.data != null &&
                                            responseGetLNData.getLNDataResponse1.data.outRowset != null &&
                                            responseGetLNData.getLNDataResponse1.data.outRowset.responseRow != null)
                                        {
                                            ResponseRow responseRow = responseGetLNData.getLNDataResponse1.data.outRowset.responseRow;
                                            // If lnState does not parse, no status box is built
                                            // here; the follow-up stays null and the generic box
                                            // further down is created instead.
                                            if (int.TryParse(responseRow.lnState, out lnStatus))
                                            {
                                                // The choice description of the certificate's FSS
                                                // status attribute turns the numeric state into its
                                                // display text for the box.
                                                IChoiceAttributeDescription status = (IChoiceAttributeDescription)PriteTra.Common.BaseObject.GetAttributeDescription("AKUZ.MEDICAL_CERTIFICATE", new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sichFssLnStatus));
                                                fssSignatureInvalidationProcess = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                                                {
                                                    Caption = "Проверка состояния листа нетрудоспособности",
                                                    Text = $"ЛН №:{responseRow.lnCode} находится в состоянии: \"{status.GetString(lnStatus)}\"",
                                                    Buttons = MessageBoxButtons.OK,
                                                    Icon = MessageBoxIcon.Information
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Loads at most one stored certificate with this id,
                                        // including its child collections and signature fields, so
                                        // WriteData and the signature cleanup see the complete
                                        // object.
                                        var query = new Query("AKUZ.MEDICAL_CERTIFICATE", new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(medCertId)))
                                        {
                                            Top = 1
                                        };
                                        query.ReturnAttributes = new PathsCollection(Step.All);
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas, Step.All));
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateMseInfo, Step.All));
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose, Step.All));
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, Step.All));
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject));
                                        query.ReturnAttributes.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureType));
                                        query.ReturnAttributes.Add(AKUZ.Entities.MEDICAL_CERTIFICATE.sipObjectSignature);
                                        QueryResult queryResult = query.Run();
                                        AKUZ.Entities.MEDICAL_CERTIFICATE medCert;
                                        // No stored certificate yet: a new object with this id is
                                        // flagged new, initialised, and two of its fields are
                                        // reset before the reply data is written on it.
                                        if (queryResult.Count == 0)
                                        {
                                            medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE", medCertId);
                                            medCert.SetIsNewFlag();
                                            medCert.InitCertificate();
                                            medCert.ResetField(medCert.Fields[AKUZ.Entities.MEDICAL_CERTIFICATE.siaOnCareSnils].Description);
                                            medCert.ResetField(medCert.Fields[AKUZ.Entities.MEDICAL_RECORD.sipPost].Description);
                                        }
                                        else
                                        {
                                            medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)queryResult[0];
                                        }
                                        // The cleanup runs only when WriteData returns true; it
                                        // removes invalid signatures from every prolongation, the
                                        // close block and the violation info.
                                        if (LNDataOutToCertificate.WriteData(responseGetLNData, medCert, _enumHolder))
                                        {
                                            foreach (var prolongation in medCert.MedicalCertificateProlongations)
                                            {
                                                MedCertProlongationInfo.RemoveInvalidSignature(prolongation);
                                                ProlongationVkInfo.RemoveInvalidSignature(prolongation);
                                            }
                                            MedCertCloseInfo.RemoveInvalidSignature(medCert.MedicalCertificateClose);
                                            MedCertViolationInfo.RemoveInvalidSignature(medCert);

                                            // Удяляем подпись сертификата из коллекции подписей,
                                            // так как функционально подпись сертифката в ФСС не используется.
                                            var certSignature = MedCertInfo.GetSignature(medCert);
                                            // The certificate's own signature is dropped from the
                                            // signature collection, as the comment above explains.
                                            if (certSignature != null)
                                                medCert.MedicalCertificateSignatures.Remove(certSignature);
                                        }
                                        PriteTra.Common.BaseObject.CleanNotModifiedFields(medCert);

                                        // Данные о сертификате были изменены, но есть возможность пользовательского
                                        // подписания: выполняются процессы проверки актуальности существующих подписей
                                        // непосредственно после текущего процесса получения данных
                                        medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)medCert.Clone();
                                        fssSignatureInvalidationProcess = new Process("MedCertFssSignatureInvalidation", medCert);
                                        // Queues an insert or update of the number row with the
                                        // status from the reply.
                                        appendCertificateStateChange(process, numberStr, operationResult, medCert);
                                    }
                                    break;
                                case 4: // регистрация эл. больничного
                                    // For registration the number status comes from the first info
                                    // row of the parse reply.
                                    appendCertificateStateChange(process, numberStr, operationResult);
                                    break;
                                case 5: // аннулирование эл. больничного
                                    // For annulment appendCertificateStateChange sets the number
                                    // status to 90.
                                    appendCertificateStateChange(process, numberStr, operationResult);
                                    break;
                                case 6: // запрос перечня существующих больничных для СНИЛС
                                    // Rows are copied into the output parameter with the
                                    // organisation name looked up by OGRN; with no rows the
                                    // parameter is not set at all.
                                    getLNListBySnilsResponse responseGetLNListBySnils = (getLNListBySnilsResponse)operationResult;
                                    if (responseGetLNListBySnils != null && responseGetLNListBySnils.getLNListBySnilsResponse1 != null &&
                                        responseGetLNListBySnils.getLNListBySnilsResponse1.Data != null &&
                                        responseGetLNListBySnils.getLNListBySnilsResponse1.Data.outRowsetLNListbySnils != null &&
                                        responseGetLNListBySnils.getLNListBySnilsResponse1.Data.outRowsetLNListbySnils.Length > 0)
                                    {
                                        List<LnRowGetLNListBySnils> existingCertificates = new List<LnRowGetLNListBySnils>();
                                        foreach (RowLNbySnils certInfo in responseGetLNListBySnils.getLNListBySnilsResponse1.Data.outRowsetLNListbySnils)
                                        {
                                            var ln = new AKUZ.Common.Messaging.LnRowGetLNListBySnils();
                                            ln.LnCode = certInfo.lnCode;
                                            ln.LnDate = certInfo.lnDate;
                                            ln.LnState = certInfo.lnState;
                                            ln.LpuOgrn = certInfo.lpuOgrn;
                                            // Uses the static name cache; an OGRN with no
                                            // directory entry gives a null name.
                                            ln.LpuName = GetMONameByOGRN(certInfo.lpuOgrn);
                                            existingCertificates.Add(ln);
                                        }
                                        processOutput["MedCertFssGetLNListBySnilsParameter"] = existingCertificates;
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A handling failure keeps the reply but marks the record with status
                            // 4 and replaces the user text with the exception message.
                            sendStatus = 4;
                            handlingError = ex.ToString();
                            formErrorMessage(sbErrorMessage, ex.Message, "Ошибка обработки ответа от ФСС:");
                        }
                    }

                    // The reply, or "<NULL>", is serialised to XML text so it can be kept in the
                    // send record together with the request bytes.
                    var builder = new StringBuilder();
                    serializeObjToBuilder(operationResult, builder);
                    // The record is saved right away and also returned as an output parameter; a
                    // failed save throws out of Prepare.
                    processOutput["MedicalCertificateFssInfoParameter"] = trySaveFssInfo(medCertId, numberStr, sendType, sendStatus, startDateTime, builder.ToString(), FssMessageInspector.FssMessage, handlingError);

                    // When no follow-up was set above and the type is not 6, a message box is
                    // built whose caption is the display text of the send type and whose icon
                    // reflects success or failure.
                    if (fssSignatureInvalidationProcess == null && sendType != 6)
                    {
                        var sendTypeDescription = (IChoiceAttributeDescription)PriteTra.Common.BaseObject.GetAttributeDescription("AKUZ.MEDICAL_CERTIFICATE_FSS_INFO", new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_FSS_INFO.sichSendType));
                        var messageType = sendStatus == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                        fssSignatureInvalidationProcess = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                        {
                            Caption = sendTypeDescription.GetString(sendType),
                            Text = sbErrorMessage.ToString(),
                            Buttons = MessageBoxButtons.OK,
                            Icon = messageType
                        });
                    }
                    // The follow-up is stored under the process itself; for type 6 without a
                    // status box it is null.
                    processOutput[process] = fssSignatureInvalidationProcess;
                }
                finally
                {
                    FssMessageInspector.FssMessage = null;
                }
            }
            else if (process.Name.Equals("MedCertCreateXmlProcessName"))
            {
                // The first matching type among the five info classes decides the rowset, method
                // element name and namespace indexes; e.g. a prolongation uses service namespace 1
                // and element namespace 1, a VK prolongation service namespace 1 but element
                // namespace 0.
                object rowset = null;
                string methodName = null;
                int serviceNamespaceIndex = 0;
                int attrNamespaceIndex = 0;
                MedCertCloseInfo medCertCloseInfo = process.Object as MedCertCloseInfo;
                if (medCertCloseInfo != null)
                {
                    rowset = RowsetRowLnResult.Create(medCertCloseInfo);
                    methodName = "lnResult";
                }
                else
                {
                    MedCertViolationInfo medCertViolationInfo = process.Object as MedCertViolationInfo;
                    if (medCertViolationInfo != null)
                    {
                        rowset = RowsetRowHospitalBreach.Create(medCertViolationInfo);
                        methodName = "hospitalBreach";
                    }
                    else
                    {
                        MedCertProlongationInfo medCertProlongationInfo = process.Object as MedCertProlongationInfo;
                        if (medCertProlongationInfo != null)
                        {
                            rowset = TreatFullPeriodMoTreatPeriod.Create(medCertProlongationInfo);
                            methodName = "treatPeriod";
                            serviceNamespaceIndex = 1;
                            attrNamespaceIndex = 1;
                        }
                        else
                        {
                            ProlongationVkInfo prolongationVkInfo = process.Object as ProlongationVkInfo;
                            if (prolongationVkInfo != null)
                            {
                                rowset = TreatFullPeriodMo.Create(prolongationVkInfo);
                                methodName = "treatFullPeriod";
                                serviceNamespaceIndex = 1;
                            }
                            else
                            {
                                MedCertInfo medCert = process.Object as MedCertInfo;
                                if (medCert != null)
                                {
                                    rowset = Rowset.Create(medCert);
                                    methodName = "rowset";
                                }
                            }
                        }
                    }
                }

                // An unrecognised object leaves rowset null, so no XML and no output are produced.
                if (rowset != null)
                {
                    var ns = new XmlSerializerNamespaces();
                    // The wrapper element lookup further down relies on this call having
                    // registered the prefixes tns0, tns1 and so on for the namespace list.
                    ElnSignedXml.AppendNameSpaces(ns, MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2, 0);
                    using (var dataStream = new MemoryStream())
                    {
                        var overrides = new XmlAttributeOverrides();
                        var attrs = new XmlAttributes();
                        attrs.XmlRoot = new XmlRootAttribute();
                        // The root namespace is overridden per rowset type so the serialised root
                        // lands in the chosen service namespace.
                        attrs.XmlRoot.Namespace = MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2[serviceNamespaceIndex];
                        overrides.Add(rowset.GetType(), attrs);
                        var serializer = new XmlSerializer(rowset.GetType(), overrides);
                        // Disposing the writer flushes all buffered output into the stream before
                        // it is rewound and read back.
                        using (var writer = XmlWriter.Create(dataStream))
                        {
                            serializer.Serialize(writer, rowset, ns);
                        }

                        // Rewind so XmlDocument.Load reads from the start of what was just
                        // written.
                        dataStream.Position = 0;
                        var doc = new XmlDocument();
                        doc.Load(dataStream);

                        var xmlNs = new XmlNamespaceManager(doc.NameTable);
                        ElnSignedXml.AppendNameSpaces(xmlNs, MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2, 0);
                        if (!string.IsNullOrEmpty(methodName))
                        {
                            // An XmlElement cannot be renamed, so a new element named by the
                            // method is built, the old root's attributes and children are moved
                            // into it one at a time from index 0, since each move removes them
                            // from the old root, and then it replaces the root.
                            XmlNode methodNameNode = doc.CreateElement($"tns{attrNamespaceIndex}", methodName, xmlNs.LookupNamespace($"tns{attrNamespaceIndex}"));
                            while (doc.DocumentElement.Attributes.Count > 0)
                                methodNameNode.Attributes.Append(doc.DocumentElement.Attributes[0]);
                            while (doc.DocumentElement.ChildNodes.Count > 0)
                                methodNameNode.AppendChild(doc.DocumentElement.ChildNodes[0]);
                            doc.ReplaceChild(methodNameNode, doc.DocumentElement);
                        }

                        // Truncate the stream so the rewritten document does not leave old bytes
                        // after its end.
                        dataStream.SetLength(0);
                        using (var writer = XmlWriter.Create(dataStream))
                        {
                            doc.WriteTo(writer);
                        }

                        // ToArray returns the whole stream content regardless of the current
                        // position.
                        processOutput[process] = dataStream.ToArray();
                    }
                }
            }
            else if (process.Name.Equals("MedCertFssGetNumberProcessName"))
            {
                // Only the OGRN is fetched because Execute filters free numbers by it; the
                // transaction flag makes allocation and update run inside one transaction.
                AKUZ.Entities.MEDICAL_CERTIFICATE medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)process.Object;
                medCert.FetchAttributes = new PathsCollection(AKUZ.Entities.MEDICAL_CERTIFICATE.siaOGRNCode);
                medCert.Fetch();

                process.NeedTransaction = true;
            }
        }

        /// <summary>
        /// Status 1 leaves everything untouched; 0 maps to send status 2, 2 maps to 1, and any
        /// other value keeps send status 0 but still replaces the user text with the service
        /// message and the error list of the first info row.
        /// </summary>
        private void GetDetailedInformationByError(WSResult wsResult, ref int sendStatus, StringBuilder messageForUser)
        {
            if (wsResult.status != 1)
            {
                switch (wsResult.status)
                {
                    case 0: sendStatus = 2; break;
                    case 2: sendStatus = 1; break;
                }

                formErrorMessage(messageForUser, wsResult.mess);
                if (wsResult.info != null && wsResult.info.infoRowset != null && wsResult.info.infoRowset.Length > 0 && wsResult.info.infoRowset[0].errors != null)
                {
                    InfoInfoRow infoRow = wsResult.info.infoRowset[0];
                    if (infoRow.errors.Length > 0)
                    {
                        // Two blank lines separate the service message from the per-error lines,
                        // each written as "code: text".
                        messageForUser.AppendLine();
                        messageForUser.AppendLine();
                        messageForUser.AppendLine("Подробная информация:");
                        messageForUser.AppendLine("--------------------------------------");
                        for (int i = 0; i < infoRow.errors.Length; i++)
                        {
                            InfoInfoRowError err = infoRow.errors[i];
                            messageForUser.AppendLine($"{err.errCode}: {err.errMess}");
                        }
                        messageForUser.AppendLine("--------------------------------------");
                    }
                }
            }
        }

        /// <summary>
        /// Picks a free number for the certificate's OGRN: NumberState 0 and no certificate already
        /// holding it, checked by a NOT EXISTS subquery whose path refers to the outer number row
        /// through OwnerQueryLevel 1.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            if (process.Name.Equals("MedCertFssGetNumberProcessName"))
            {
                AKUZ.Entities.MEDICAL_CERTIFICATE medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)process.Object;
                var numberQuery = new Criteria();
                numberQuery.Add(new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER.siaOGRNCode, new ConstOperand(medCert.OGRNCode.Value)));
                numberQuery.Add(new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER.sichNumberState, new ConstOperand(0)));
                numberQuery.Add(new CriterionExists("AKUZ.MEDICAL_CERTIFICATE",
                    new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE.siaCertificateNumber,
                        new Path(AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER.siaNumber) { OwnerQueryLevel = 1 })) { Not = true });
                // Only the first row by number order is read, and ReadUncommitted lets the query
                // see rows other transactions have not committed yet.
                var qr = new QueryValue("AKUZ.MEDICAL_CERTIFICATE_NUMBER", numberQuery)
                {
                    Top = 1,
                    IsolationLevel = IsolationLevel.ReadUncommitted,
                    Value = AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER.siaNumber
                };
                qr.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER.siaNumber);

                // The lock spans the query and the update run, so a second request through this
                // instance waits until the first number is already marked used.
                numberLock.EnterWriteLock();
                try
                {
                    var result = qr.Run();
                    if (result.Count == 0)
                    {
                        // No free number: the certificate stays without one, which PostExecute
                        // detects and reports.
                        return;
                    }

                    var certificate = (AKUZ.Entities.MEDICAL_CERTIFICATE)medCert.GetTheSame();
                    certificate.CertificateNumber.Value = (string)result[0, 0];
                    var createProcess = KernelUpdateProcess.Create(certificate);

                    var numberObj = (AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER)certificate.Apartment.GetInstance("AKUZ.MEDICAL_CERTIFICATE_NUMBER", result[0, 0]);
                    // The taken number moves to state 1 with FSS status 5, the same values a
                    // single number from FSS gets in Prepare, and both updates run as one process.
                    numberObj.NumberState.Value = 1;
                    numberObj.FssLnStatus.Value = 5;
                    createProcess.Add(KernelUpdateProcess.Create(numberObj));

                    createProcess.Run();
                }
                finally
                {
                    numberLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Re-fetches just the certificate number after Execute; a null number means the pool for
        /// this organisation had nothing free and a client error box is returned.
        /// </summary>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            if (process.Name.Equals("MedCertFssGetNumberProcessName"))
            {
                AKUZ.Entities.MEDICAL_CERTIFICATE medCert = (AKUZ.Entities.MEDICAL_CERTIFICATE)process.Object;
                medCert.FetchAttributes = new PathsCollection(AKUZ.Entities.MEDICAL_CERTIFICATE.siaCertificateNumber);
                medCert.Fetch();

                if (medCert.CertificateNumber.IsNull)
                {
                    processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                    {
                        Caption = "Получение номера ЛН",
                        Text = "Не удалось получить номер, список запрошенных номеров ЛН для МО исчерпан",
                        Buttons = MessageBoxButtons.OK,
                        Icon = MessageBoxIcon.Error
                    });
                }
            }
        }

        /// <summary>
        /// Updates the number row from one of three reply shapes; any other reply, or an unparsable
        /// lnState, queues nothing.
        /// </summary>
        private static void appendCertificateStateChange(Process process, string numberStr, object result, AKUZ.Entities.MEDICAL_CERTIFICATE cert = null)
        {
            var responseFileParse = result as prParseFilelnlpuResponse;
            if (responseFileParse != null && responseFileParse.prParseFilelnlpuResponse1 != null &&
                responseFileParse.prParseFilelnlpuResponse1.info != null && responseFileParse.prParseFilelnlpuResponse1.info.infoRowset != null &&
                responseFileParse.prParseFilelnlpuResponse1.info.infoRowset.Length > 0)
            {
                // Registration reply: the first info row's lnState becomes the number's FSS
                // status.
                var number = (AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE_NUMBER", numberStr);
                if (int.TryParse(responseFileParse.prParseFilelnlpuResponse1.info.infoRowset[0].lnState, out int lnStatus))
                {
                    number.FssLnStatus.Value = lnStatus;
                    process.Add(KernelUpdateProcess.Create(number));
                }
            }
            else
            {
                var responseGetLnData = result as getLNDataResponse;
                int lnDataStatus;
                if (responseGetLnData != null && responseGetLnData.getLNDataResponse1 != null &&
                    responseGetLnData.getLNDataResponse1.data != null && responseGetLnData.getLNDataResponse1.data.outRowset != null &&
                    responseGetLnData.getLNDataResponse1.data.outRowset.responseRow != null &&
                    int.TryParse(responseGetLnData.getLNDataResponse1.data.outRowset.responseRow.lnState, out lnDataStatus))
                {
                    var number = (AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE_NUMBER", numberStr);
                    // Existence check only: Value is set to Null, so the query just tells whether
                    // a row with this number is stored.
                    var sqlQuery = new QueryValue("AKUZ.MEDICAL_CERTIFICATE_NUMBER", new Criterion(MEDICAL_CERTIFICATE_NUMBER.siaNumber, new ConstOperand(numberStr)))
                    {
                        Top = 1,
                        IsolationLevel = IsolationLevel.ReadUncommitted,
                        Value = new Null()
                    };
                    var queryResult = sqlQuery.Run();

                    number.FssLnStatus.Value = lnDataStatus;
                    if (cert != null)
                    {
                        // When a certificate is passed, it is linked to this number object.
                        cert.MedicalCertificateNumber = number;
                    }
                    if (queryResult.Count == 0)
                    {
                        // Unknown number: it is initialised, takes the OGRN from the reply or
                        // keeps its own, gets state 2 and is inserted; a known number is only
                        // updated.
                        number.InitNumber();
                        number.OGRNCode.Value = responseGetLnData.getLNDataResponse1.data.outRowset.responseRow.lpuOgrn ?? number.OGRNCode.Value;
                        number.NumberState.Value = 2;
                        number.SetIsNewFlag();
                        process.Add(KernelInsertProcess.Create(number));
                    }
                    else
                    {
                        process.Add(KernelUpdateProcess.Create(number));
                    }
                }
                else if (result is disableLnResponse)
                {
                    // Annulment reply: the number's FSS status is set to 90 without checking the
                    // reply's content.
                    var number = (AKUZ.Entities.MEDICAL_CERTIFICATE_NUMBER)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE_NUMBER", numberStr);
                    number.FssLnStatus.Value = 90;
                    process.Add(KernelUpdateProcess.Create(number));
                }
            }
        }

        /// <summary>
        /// Writes obj as XML into the builder, or "&lt;NULL&gt;" for a null; disposing the writer
        /// flushes everything into the builder.
        /// </summary>
        private static void serializeObjToBuilder(object obj, StringBuilder builder)
        {
            if (obj == null)
            {
                builder.Append("<NULL>");
                return;
            }

            var ns = new XmlSerializerNamespaces();
            ElnSignedXml.AppendNameSpaces(ns, MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2, 0);

            var serializer = new XmlSerializer(obj.GetType());
            using (var writer = XmlWriter.Create(builder))
            {
                serializer.Serialize(writer, obj, ns);
            }
        }

        /// <summary>
        /// Picks the main or reserve address from the switch, creates a client for the configured
        /// endpoint "ElnFssEndpoint" at that address, and disposes it once the chosen operation
        /// returns.
        /// </summary>
        private object runFssOperation(Guid id, string numberStr, DateTime startDateTime, int sendType)
        {
            try
            {
                EndpointAddress targetAddress = null;
                if (!FssReserveServiceAddressSwitch.Enabled)
                {
                    if (string.IsNullOrEmpty(mainServiceAddress))
                    {
                        throw new ClientInformationException("В параметрах холдера WsFssV2Holder не указан основной адрес сервиса ФСС", "Ошибка выполнения операции");
                    }
                    targetAddress = new EndpointAddress(mainServiceAddress);
                }
                else
                {
                    if (string.IsNullOrEmpty(reserveServiceAddress))
                    {
                        throw new ClientInformationException("В параметрах холдера WsFssV2Holder не указан резервный адрес сервиса ФСС", "Ошибка выполнения операции");
                    }
                    targetAddress = new EndpointAddress(reserveServiceAddress);
                }

                using (var service = new FileOperationsLnServiceClient("ElnFssEndpoint", targetAddress))
                {
                    FileOperationsLnService client = service;
                    // The send type selects the operation: 1 one new number, 2 a range of 10
                    // numbers, 3 certificate data, 4 file parsing, 5 annulment, 6 list by SNILS.
                    switch (sendType)
                    {
                        case 1:
                            return client.GetNewLNNum(new getNewLNNumRequest1(new GetNewLNNumRequest { ogrn = "1000000000000" }));
                        case 2:
                            return client.GetNewLNNumRange(new getNewLNNumRangeRequest1(new GetNewLNNumRangeRequest { ogrn = "1000000000000", cntLnNumbers = 10 }));
                        case 3:
                            return client.GetLNData(new getLNDataRequest1(new GetLNDataRequest { ogrn = "1000000000000", lnCode = "000000000000", snils = "000-000-000 00" }));
                        case 4:
                            return client.PrParseFilelnlpu(new prParseFilelnlpuRequest1(new PrParseFilelnlpuRequest { ogrn = null, pXmlFile = null }));
                        case 5:
                            return client.DisableLn(new disableLnRequest1(new DisableLnRequest { ogrn = "1000000000000", lnCode = "000000000000", snils = "000-000-000 00", reasonCode = "010", reason = "Тест" }));
                        case 6:
                            return client.GetLNListBySnils(new getLNListBySnilsRequest1(new GetLNListBySnilsRequest() { ogrn = "1000000000000", snils = "000-000-000 00" }));
                        default:
                            throw new NotImplementedException($"Операция сервиса ФСС с типом {sendType} не поддерживается.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing address and an unknown send type, is logged,
                // recorded with status 3 and rethrown as a plain Exception.
                var msg = $"Ошибка обращения к сервису ФСС по работе с больничными, тип операции - {sendType}: ";
                TraceWrapper.WriteLine($"{msg}{ex}", "ElnFssService", LogLevel.Error);
                // If recording fails, the exception from trySaveFssInfo propagates instead of the
                // wrapped one below.
                trySaveFssInfo(id, numberStr, sendType, 3, startDateTime, ex.ToString(), FssMessageInspector.FssMessage);
                // The original exception's full text, stack included, is embedded in the new
                // message.
                throw new Exception($"{msg}{ex}");
            }
        }

        /// <summary>
        /// Builds and saves one send record; an empty number or empty Guid leaves the matching
        /// owner field unset, and message must not be null, because Encoding.UTF8.GetString throws
        /// on null.
        /// </summary>
        private static AKUZ.Entities.MEDICAL_CERTIFICATE_FSS_INFO trySaveFssInfo(Guid medCertId, string numberStr, int sendType, int sendStatus, DateTime start, string fssAnswer, byte[] message, string handlingError = null)
        {
            try
            {
                var info = (AKUZ.Entities.MEDICAL_CERTIFICATE_FSS_INFO)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE_FSS_INFO", true);
                info.SendDate.Value = start;
                info.FSSAnswer.Value = fssAnswer;
                info.AnswerDate.Value = LocalConfiguration.GetDateTime();
                if (!string.IsNullOrEmpty(numberStr))
                    info.OwnerCertificateNumber.Value = numberStr;
                if (medCertId != Guid.Empty)
                    info.OwnerCertificateID.Value = medCertId;
                info.SendStatus.Value = sendStatus;
                info.SendType.Value = sendType;
                info.CertificateInfo.Value = Encoding.UTF8.GetString(message);
                info.HandlingError.Value = handlingError;
                // Saved directly here instead of being added as a child process of the send.
                info.Save();
                return info;
            }
            catch (Exception ex)
            {
                var msg = "Ошибка сохранения результата отправки листа нетрудоспособности: ";
                TraceWrapper.WriteLine($"{msg}{ex}", "ElnFssService", LogLevel.Error);
                // Any save failure is logged and rethrown with the original as inner exception.
                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Replaces the builder's content completely: header, a separator line, the error text and
        /// a closing separator with no trailing line break; e.g. error "X" gives four lines ending
        /// in dashes.
        /// </summary>
        private static void formErrorMessage(StringBuilder errorBuilder, string error, string header = "Сервис ФСС вернул сообшение об ошибке:")
        {
            errorBuilder.Length = 0;
            errorBuilder.Capacity = 0;
            errorBuilder.AppendLine(header);
            errorBuilder.AppendLine("--------------------------------------");
            errorBuilder.AppendLine(error);
            errorBuilder.Append("--------------------------------------");
        }

        /// <summary>
        /// Static, so it is shared by every holder instance; only names actually found are cached,
        /// so an unknown OGRN is queried again on each call.
        /// </summary>
        static ConcurrentDictionary<string, string> ogrnMoNameDict = new ConcurrentDictionary<string, string>();
        public static string GetMONameByOGRN(string ogrn)
        {
            // ConcurrentDictionary rejects null keys, so a null OGRN throws ArgumentNullException
            // here.
            if (ogrnMoNameDict.TryGetValue(ogrn, out var name))
            {
                return name;
            }
            var query = new Criteria();
            query.Add(new Criterion(EHR.Entities.EHR_RUS_MDR308.siaogrn, new ConstOperand(ogrn)));
            var returnAttrs = new PathsCollection();
            returnAttrs.Add(EHR.Entities.EHR_RUS_MDR308.sianameShort);
            // The short name comes from the first directory entry whose OGRN matches.
            var result = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.LPU_MAIN", "EhrRusMdr308", query, returnAttrs, 1);
            if (result.Count > 0)
            {
                string newName = ((EHR.Entities.EHR_RUS_MDR308)result[0]).nameShort.Value;
                // TryAdd keeps the first stored name if another thread cached this OGRN at the
                // same time; each caller still returns the name it read.
                ogrnMoNameDict.TryAdd(ogrn, newName);
                return newName;
            }
            return null;

        }
    }
}
