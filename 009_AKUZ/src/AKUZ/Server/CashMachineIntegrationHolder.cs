/*
 * Moves contract payments between the server and cash machines over RabbitMQ, in two directions.
 * The inbound process takes a message already fetched from a queue and reads its body as an
 * XML-serialized list of semicolon-separated lines. For each line whose 35th field parses as a
 * GUID, it loads that contract payment, sets its state to 2 and saves it. The outbound process
 * fetches a physical-payment contract with the attribute paths the receipt needs, builds one or
 * two check documents with getXml according to the contract type, and publishes each through
 * rabbitSend. rabbitSend opens its own connection and channel for every message, so no RabbitMQ
 * state is kept between calls.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.CashMachine;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server.Processing;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using VCLib.Common;
using VCLib.Common.Logging;
using Path = PriteTra.Expression.Path;
namespace AKUZ.Server
{
    public class CashMachineIntegrationHolder : HolderBase
    {
        /// <summary>
        /// Process name for the inbound direction; rabbitSend also passes it as the key for its
        /// connection factory.
        /// </summary>
        public const string CashMachineProcess = "CashMachineProcess";
        public const string Log = "CashMachineIntegrationHolder";
        /// <summary>
        /// Operation types written into Check.operationType; Prepare passes Sale and CashReturn,
        /// and Correction only changes which payment lines getXml selects.
        /// </summary>
        private const int Sale = 1;
        private const int CashReturn = 2;
        private const int Correction = 11;

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CashMachineIntegrationHolder");

        public CashMachineIntegrationHolder()
        {
            Description = "Холдер интеграции с кассовыми аппаратами";
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            // Registered without an object type; Prepare expects the Object of this process to be
            // a RabbitMQ BasicGetResult.
            processKeys.Add(new ProcessKey(CashMachineProcess, null));
            processKeys.Add(new ProcessKey("CashMachineSendProcess", "AKUZ.CONTRACT_PAYMENT"));
            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case CashMachineProcess:
                    try
                    {
                        // If Object is not a BasicGetResult, res is null and the next line throws,
                        // which the catch below only logs.
                        BasicGetResult res = process.Object as BasicGetResult;
                        SyncObject obj = new SyncObject(res.BasicProperties, null);
                        List<string> lines;
                        obj.SetBody(res.Body.ToArray());
                        string xml = obj.Body;
                        lines = new List<string>();
                        using (StringReader reader = new StringReader(xml))
                        {
                            // The body must be the XmlSerializer form of List<string>; the empty
                            // list created above only supplies the type for the serializer.
                            lines = (List<string>)new XmlSerializer(lines.GetType()).Deserialize(reader);
                        }
                        // Пошли строки
                        foreach (string line in lines)
                        {
                            Guid idContractPayment;
                            // Index 34 is the 35th semicolon-separated field. A line with fewer
                            // fields throws IndexOutOfRangeException, which leaves the loop and is
                            // logged by the outer catch, so the remaining lines of that message
                            // are not processed.
                            if (Guid.TryParse(line.Split(";".ToCharArray())[34], out idContractPayment))
                            {
                                CONTRACT_PAYMENT cp = (CONTRACT_PAYMENT)BaseObject.GetInstance("AKUZ.CONTRACT_PAYMENT", idContractPayment);
                                // Each matched payment is saved on its own, so lines handled
                                // before a later failure keep their new state.
                                cp.State.Value = 2;
                                cp.Save();
                            }
                            else
                            {
                                TraceWrapper.WriteLine("RabbitGetContractOutput: Неверный формат записи идентификатора: " + line, Log, LogLevel.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("RabbitGetContractOutput: " + ex.Message, Log, LogLevel.Error);
                    }
                    // The output is set to true whether or not parsing and saving succeeded,
                    // because errors above are caught and only logged.
                    processOutput[process] = true;
                    break;
                case "CashMachineSendProcess":
                    {
                        BaseObject obj = (BaseObject)process.Object;
                        if (obj is CONTRACT_PAYMENT)
                        {
                            // These paths let the single Fetch below load the state, the contract
                            // type, the returned contract's number and date, and each physical
                            // payment's cost, service name, code, parameters and costs, which the
                            // switch and getXml then read.
                            PathsCollection paths = new PathsCollection();
                            paths.Add(new Path(CONTRACT_PAYMENT.sichState));
                            paths.Add(new Path(CONTRACT_PAYMENT.sichContractType));
                            paths.Add(new Path(CONTRACT_PAYMENT.sipReturnPaymentContract, CONTRACT_PAYMENT.siaPaymentNumber));
                            paths.Add(new Path(CONTRACT_PAYMENT.sipReturnPaymentContract, CONTRACT_PAYMENT.siaCreateDate));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.siaCost));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService, MEDICAL_SERVICE.siaCode));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.siaCost));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.siaCostD));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaCost));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.siaCostD));
                            paths.Add(new Path(CONTRACT_PAYMENT.sicPaymentBases, new StepAs("AKUZ.PAYMENT_PHYSICAL"), PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, Step.All));
                            paths.Add(new Path(CONTRACT_PAYMENT.siaCost));

                            CONTRACT_PAYMENT cp = (CONTRACT_PAYMENT)obj;
                            cp.FetchAttributes = paths;
                            cp.Fetch();

                            // CashCode is optional; when present, rabbitSend appends it to the
                            // routing key, so it must be a boxed int for the cast there.
                            object code = process.GetParameterValue("CashCode");

                            try
                            {
                                // Only contracts whose first payment basis is a PAYMENT_PHYSICAL
                                // are sent; a contract without bases, or whose first basis is of
                                // another type, produces no message.
                                if (cp.PaymentBases.Count > 0 && cp.PaymentBases[0] is PAYMENT_PHYSICAL)
                                {
                                    string xml;
                                    switch (cp.ContractType.Value)
                                    {
                                        case CONTRACT_TYPE.Original:    // Договор на услугу
                                            // A sale check is dated with the contract's own
                                            // creation date; getXml returns null when no line
                                            // qualifies, and then nothing is sent.
                                            xml = getXml(cp, Sale, cp.CreateDate.Value);
                                            if (xml != null)
                                            {
                                                rabbitSend(xml, code);
                                            }
                                            break;
                                        case CONTRACT_TYPE.ReturnAll:   // Возврат на весь чек
                                            // A full return sends two checks in order: the return
                                            // of this contract's lines, then a new sale for the
                                            // contract it refers to, both dated with this
                                            // contract's creation date. getXml returns null only
                                            // for Sale, so the return check is always sent.
                                            xml = getXml(cp, CashReturn, cp.CreateDate.Value);
                                            rabbitSend(xml, code);
                                            xml = getXml(cp.ReturnPaymentContract, Sale, cp.CreateDate.Value);
                                            if (xml != null)
                                            {
                                                rabbitSend(xml, code);
                                            }
                                            break;
                                        case CONTRACT_TYPE.ReturnPartial:// Частичный возврат
                                            // Partial returns produce no message.
                                            break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine("CreateContractInput: " + ex.Message, Log, LogLevel.Error);
                                // A failure in building or sending, including the rethrow from
                                // rabbitSend, marks the contract as RabbitError; if the first of
                                // the two ReturnAll sends succeeded, that message stays published.
                                cp.State.Value = CONTRACT_STATE.RabbitError;
                            }
                        }
                        break;
                    }
            }
        }

        private static void rabbitSend(string xml, object code)
        {
            Encoding rabbitEncoding = Encoding.UTF8;
            byte[] body = rabbitEncoding.GetBytes(xml);
            ConnectionFactory factory = Configuration.GetConnectionFactory(CashMachineProcess, true);
            using (IConnection conn = factory.CreateConnection())
            {
                using (IModel channel = conn.CreateModel())
                {
                    IBasicProperties props = channel.CreateBasicProperties();
                    // AMQP timestamps count seconds from the Unix epoch, so the elapsed UTC time
                    // is truncated to whole seconds.
                    props.Timestamp = new AmqpTimestamp((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds);
                    // Persistent delivery asks the broker to keep the message on disk when the
                    // queue is durable.
                    props.Persistent = true;
                    props.ContentType = "Xml";
                    props.Headers = null;
                    props.UserId = factory.UserName;
                    props.ContentEncoding = rabbitEncoding.WebName.ToString();
                    string exchangekey = Configuration.GetRoutingKey();
                    if (code != null)
                    {
                        // With routing key R and code 5 the key becomes R.5; the cast unboxes, so
                        // a code stored as any type other than int throws InvalidCastException.
                        exchangekey = string.Format("{0}.{1}", Configuration.GetRoutingKey(), (int)code);
                    }
                    try
                    {
                        // A publish failure is logged and passed on to the caller, which marks the
                        // payment state.
                        channel.BasicPublish(string.Empty, exchangekey, props, body);
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("RabbitSendContract: " + ex.Message, Log, LogLevel.Error);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Check XML from a contract's physical payments. Each selected payment adds
        /// either one service line for its event service or one line per event-service parameter,
        /// priced as cost times (1 − Coefficient). Returns null for a sale with no lines; other
        /// operation types are serialized even when the list is empty.
        /// </summary>
        string getXml(CONTRACT_PAYMENT cp, int operationType, DateTime docDate)
        {
            Check check = new Check();
            check.docTypeCode = 1;
            check.docID = cp.ContractPaymentID.Value;
            // The document number is the payment number offset by 10^12; for example, payment
            // number 42 gives 1000000000042.
            check.docNumber = 1000000000000L + cp.PaymentNumber.Value;
            check.operationType = operationType;
            check.docDateTime = docDate;
            check.Services = new List<Service>();
            foreach (PAYMENT_BASE pb in cp.PaymentBases)
            {
                PAYMENT_PHYSICAL pp = pb as PAYMENT_PHYSICAL;
                if (pp == null)
                {
                    continue;
                }
                // && binds tighter than ||: for Correction only payments with cost zero or below
                // are taken, and for every other operation type only those with cost above zero.
                if (operationType == Correction && pp.Cost.Value <= 0 || operationType != Correction && pp.Cost.Value > 0)
                {
                    // An event service with zero CostD and at least one included service becomes a
                    // single line at its own cost instead of being split by parameters.
                    if (pp.EventService.CostD.Value == 0 && pp.EventService.IncludedEventServices.Count > 0)
                    {
                        // The price is the cost reduced by the coefficient: cost 1000 with
                        // coefficient 0.1 gives 900. The count is the event service's
                        // ServiceCount.
                        check.Services.Add(AddService(pp.EventService.MedicalService.Code.Value, pp.EventService.Cost.Value * (1 - pp.EventService.Coefficient.Value), pp.EventService.ServiceCount.Value));
                    }
                    else
                    {
                        if (pp.EventService.EventServiceParameters.Count > 0)
                        {
                            foreach (EVENT_SERVICE_PARAMETER ep in pp.EventService.EventServiceParameters)
                            {
                                // Each parameter uses its own code and cost but the parent event
                                // service's coefficient and count, so a service with three
                                // parameters yields three lines.
                                check.Services.Add(AddService(ep.MedicalService.Code.Value, ep.Cost.Value * (1 - pp.EventService.Coefficient.Value), pp.EventService.ServiceCount.Value));
                            }
                        }
                        else
                        {
                            check.Services.Add(AddService(pp.EventService.MedicalService.Code.Value, pp.EventService.Cost.Value * (1 - pp.EventService.Coefficient.Value), pp.EventService.ServiceCount.Value));
                        }
                    }
                }
            }
            if (operationType == Sale && check.Services.Count == 0)
            {
                // Ничего не пробиваем
                return null;
            }

            StringBuilder sb = new StringBuilder();
            // Disposing the XmlWriter before reading sb flushes all serialized output into the
            // builder.
            XmlSerializer xs = new XmlSerializer(typeof(Check));
            using (XmlWriter wr = XmlWriter.Create(sb))
            {
                xs.Serialize(wr, check);
            }
            return sb.ToString();
        }

        private Service AddService(string Code, decimal Cost, int Count)
        {
            return new Service()
            {
                codeType = 2,
                servCode = Code,
                count = Count,
                cost = Cost
            };
        }
    }
}
