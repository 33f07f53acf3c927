/*
 * Bridges kernel changes in the hospital data to an external integration. Notify listens to
 * insert, update and delete on movements, movement results, movements cards, doctor-inspection
 * entries and destinations, and turns them into DataObject messages that Publish sends to a
 * RabbitMQ exchange with the LPU code as routing key. Update and delete need values that are gone
 * after the change, so the Before stage queries or fetches them into the process data, and the
 * After stage reads them back to build the message's old-state block. Prepare serves six named
 * processes: a bulk re-send over a date range, three WCF calls that return URLs, and two REST
 * calls, one with a bearer token from GetToken and one with basic authentication. OnStart builds
 * the REST clients and the LPU filter list from holder parameters, OnStop disposes the clients,
 * and CheckRegion gates every notification on an LPU preference bit and a configured AMQP
 * connection.
 */
using VCLib.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Exceptions;
using VCLib.Tools;
using VCLib.Common.Logging;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.IO;
using System.Threading;
using ExcelDataReader;
using RabbitMQ.Client;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using VCLib.Crypto;
using Confluent.Kafka;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson;
using Avro;
using Avro.Generic;
using Avro.IO;
using MongoDB.Driver;
using AKUZ.Entities;
using PHARM.Entities;
using Path = PriteTra.Expression.Path;
using System.ServiceModel;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder whose notify keys route kernel events to Notify and whose process keys route named
    /// processes to Prepare; its instance fields hold the REST clients, the cached bearer token and
    /// the LPU filter, and every call on this instance shares them.
    /// </summary>
    public class GarneNorIntegrationHolder : HolderBase
    {
        /// <summary>
        /// Bearer token returned by GetToken and reused by later GetPharmaSoftServiceUrlProcess
        /// calls; it is set to null when the service answers 401, so a later pass logs in again.
        /// OnStop does not clear it, so a token survives a stop and start of the holder.
        /// </summary>
        private string serviceToken;

        /// <summary>
        /// Only sets the description of the holder; the components, clients and the LPU list are
        /// set up later in Initialize and OnStart.
        /// </summary>
        public GarneNorIntegrationHolder()
        {
            this.Description = "Холдер интеграции с Волга Мед";
        }

        /// <summary>
        /// Key under which this holder is registered, so other components can resolve it the same
        /// way Initialize resolves LpuSettingsHolder.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "GarneNorIntegrationHolder");

        /// <summary>
        /// Adds LpuSettingsHolder to the base references; Initialize resolves that component
        /// through the provider and CheckRegion reads per-LPU settings from it.
        /// </summary>
        public override System.Collections.Generic.IList<ComponentKey> GetReferences()
        {
            System.Collections.Generic.IList<ComponentKey> references = base.GetReferences();

            references.Add(AKUZ.Entities.LpuSettingsHolder.Key);

            return references;
        }

        #region Fields

        /// <summary>
        /// Resolved in Initialize; CheckRegion uses it only when no local LPU settings exist and
        /// the object is a doctor-inspection entry.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        /// <summary>
        /// Enum holder used to compare division types with the DivisionType entry 6 and the
        /// patient's sex with the Sex entry 1.
        /// </summary>
        private ComponentInfo _enumHolder;
        /// <summary>
        /// Supplies the channel factory and the UserId that Publish puts on each message.
        /// </summary>
        private ComponentInfo _rabbitMQPublishHolder;
        /// <summary>
        /// Client built from the ServiceAddress parameter; GetToken and the
        /// GetPharmaSoftServiceUrlProcess branch use it, and it stays null when the parameter is
        /// empty, which makes that branch throw.
        /// </summary>
        private RestClient restClient;
        /// <summary>
        /// Built from the ServiceAddressEpicris parameter and used only by the
        /// GetPharmaSoftServiceEpicrisDataProcess branch, which throws while it is null.
        /// </summary>
        private RestClient restClientPharmaSoft; /*Сервис открытия назначений и эпикриза*/
        /// <summary>
        /// Every Publish call sends to this exchange; only the routing key, taken from an LPU code,
        /// changes between messages.
        /// </summary>
        public const string Exchange = "mo.mis.data.mcr.out";
        /// <summary>
        /// LPU codes allowed to receive doctor-inspection entry messages; null means the
        /// SendLpuCodes parameter was absent, and then no such message is sent. ArrayList.Contains
        /// compares with Equals, so a code must match exactly, including case and spaces.
        /// </summary>
        private ArrayList SendToGarneNorLpu;

        #endregion

        #region Component methods
        /// <summary>
        /// Resolves the three components once; Notify, Publish and CheckRegion dereference these
        /// fields, so they rely on Initialize having run first.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            this._lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
            this._enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
            this._rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }

        /// <summary>
        /// Subscribes to kernel insert, update and delete of the five entity types that Notify
        /// handles. No KERNEL_UPDATE key is added for ENTRY_TO_DOCTOR_INSPECTION, and KERNEL_UPDATE
        /// on MOVEMENTS_CARD reaches Notify but falls to the default case in both stages.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            System.Collections.Generic.List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.MOVEMENT"));
            keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.MOVEMENT"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MOVEMENT"));
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.MOVEMENT_RESULT"));
            keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.MOVEMENT_RESULT"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MOVEMENT_RESULT"));
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.MOVEMENTS_CARD"));
            keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.MOVEMENTS_CARD"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MOVEMENTS_CARD"));
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"));
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DESTINATION"));
            keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.DESTINATION"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DESTINATION"));

            return keys;
        }

        /// <summary>
        /// Runs on every start: each REST client is built only while its field is null, and OnStop
        /// nulls them, so a stop and start rebuilds them from the current parameters. A missing
        /// address is only traced and leaves that client null.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            if (restClient == null)
            {
                string serviceAddress = this.CI.GetParameterValue("ServiceAddress");
                if (string.IsNullOrEmpty(serviceAddress))
                {
                    TraceWrapper.WriteLine("GarneNorIntegrationHolder: Отсутствует или пуст параметр холдера \"ServiceAddress\"");
                }
                else
                {
                    // The options carry the service address as base, yet the request paths in
                    // Prepare and GetToken are still built by concatenating the same parameter
                    // value.
                    RestClientOptions options = new RestClientOptions(serviceAddress);
                    this.restClient = new RestClient(options);
                }
            }

            if (restClientPharmaSoft == null)
            {
                string serviceAddress = this.CI.GetParameterValue("ServiceAddressEpicris");
                if (string.IsNullOrEmpty(serviceAddress))
                {
                    TraceWrapper.WriteLine("GarneNorIntegrationHolder: Отсутствует или пуст параметр холдера \"ServiceAddressEpicris\"");
                }
                else
                {
                    RestClientOptions options = new RestClientOptions(serviceAddress);
                    this.restClientPharmaSoft = new RestClient(options);
                }
            }   
            //Загружаем параметр SendLpuCodes (список МО разделённый символом | ). 
            //Если список присвоен - создаём коллекцию SendToGarneNorLpu и заполняем её кодами МО
            //В дальнейших проверках используем коллекцию SendToGarneNorLpu.Contains()
            string list = this.CI.GetParameterValue("SendLpuCodes");
            // Resetting to null first means a start without SendLpuCodes turns the filter off even
            // if an earlier start had filled it.
            SendToGarneNorLpu = null;
            if (list != null)
            {
                // Split keeps every piece as written, without trimming; "0101|0102" yields the
                // codes "0101" and "0102", while " 0101" would keep its leading space and never
                // match an LPU code.
                string[] lpuCodes = list.Split('|');
                foreach (string lc in lpuCodes)
                {
                    // The list is created afresh on each start, so a restart of the
                    // component reads the codes again.
                    if (SendToGarneNorLpu == null)
                    {
                        // Created inside the loop on the first piece; Split returns at least one
                        // element, so any non-null parameter leaves a non-null list.
                        SendToGarneNorLpu = new ArrayList();
                    }
                    SendToGarneNorLpu.Add(lc);
                }
            }
        }

        /// <summary>
        /// Disposes both REST clients and nulls them so OnStart can recreate them; REST processes
        /// run after this find the clients null and throw in Prepare.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            if (restClient != null)
            {
                restClient.Dispose();
                restClient = null;
            }

            if (restClientPharmaSoft != null)
            {
                restClientPharmaSoft.Dispose();
                restClientPharmaSoft = null;
            }
        }

        /// <summary>
        /// Handles both notify stages of one kernel operation. Before reads values that will be
        /// gone after an update or delete and stores them as process data; After builds and sends
        /// the message chosen by object type and process name. Exceptions raised inside the try are
        /// traced with the object's name and kernel id instead of leaving Notify.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // The cast sits outside the try block, and the catch block below uses _object for its
            // log line.
            BaseObject _object = (BaseObject)process.Object;

            try
            {
                // Before stage: the database row still holds the values from before the change, so
                // the queries here see the old state.
                if (stage == NotifyStage.Before)
                {
                    // For a doctor-inspection entry without local LPU settings, CheckRegion
                    // fetches the entry's LPU and replaces its FetchAttributes before the code
                    // below runs.
                    if (CheckRegion(_object))
                    {
                        if (process.Name == "KERNEL_UPDATE")
                        {
                            if (_object is MOVEMENT)
                            {
                                MOVEMENT movement = (MOVEMENT)_object;

                                // Queries the stored row instead of reading the in-memory object,
                                // whose attributes may already hold the new values. Columns 0 to 3
                                // are card number, movement date, TFOMS code of the division's LPU
                                // and division type code, read by index below.
                                PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
                                query.EntityName = "AKUZ.MOVEMENT";
                                query.Value = new PriteTra.Expression.LexemList(new ILexem[]
                                { new Path(AKUZ.Entities.MOVEMENT.siaMedCardNumber),
                              new Path(AKUZ.Entities.MOVEMENT.siaMovementDate),
                              new Path(AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                                  new Path(AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode)
                                }
                                );

                                query.Condition = new Criterion(AKUZ.Entities.MOVEMENT.siaMovementID, new PriteTra.Expression.BaseObjectOperand(movement.Description.Name,
                                    movement.PrimaryKey));


                                PriteTra.Common.QueryValueResult result = (PriteTra.Common.QueryValueResult)query.Run();

                                // A movement that is not found sets StopProcessing on the process,
                                // and no old values are stored for the After stage.
                                if (result.Count > 0)
                                {
                                    // Null columns become empty strings. An empty oldDate later
                                    // reaches DateTime.Parse in the After stage, which throws;
                                    // Notify's catch traces it and no message is sent. An empty
                                    // oldNumber with a valid date makes HospitalizationUpdate send
                                    // a plain registration instead of an update.
                                    string oldNumber = result[0, 0] == null ? string.Empty : result[0, 0].ToString();
                                    string oldDate = result[0, 1] == null ? string.Empty : result[0, 1].ToString();
                                    string oldCode = result[0, 2] == null ? string.Empty : result[0, 2].ToString();
                                    process.SetDataValue("oldNumber", oldNumber);
                                    process.SetDataValue("oldDate", oldDate);
                                    process.SetDataValue("oldCode", oldCode);
                                    // Unboxing cast: the division type column must hold an int; a
                                    // null there throws and the catch traces it.
                                    process.SetDataValue("HospitalizationType", (int)result[0, 3]);
                                }
                                else
                                {
                                    process.StopProcessing = true;
                                }
                            }
                            else if (_object is MOVEMENT_RESULT)
                            {
                                // Same snapshot for a discharge result, filtered on
                                // siaMedicalRecordID against the result's primary key. Unlike the
                                // movement branch, an empty result does not stop the process and
                                // leaves the data keys unset.
                                MOVEMENT_RESULT movementResult = (MOVEMENT_RESULT)_object;

                                PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
                                query.EntityName = "AKUZ.MOVEMENT_RESULT";
                                query.Value = new PriteTra.Expression.LexemList(new ILexem[]
                                { new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber),
                        new Path(AKUZ.Entities.MOVEMENT_RESULT.siaDatOut),
                          new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                                new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode)
                                }
                                );

                                query.Condition = new Criterion(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.BaseObjectOperand(movementResult.Description.Name,
                                    movementResult.PrimaryKey));


                                PriteTra.Common.QueryValueResult result = (PriteTra.Common.QueryValueResult)query.Run();

                                if (result.Count > 0)
                                {
                                    string oldNumber = result[0, 0] == null ? "" : result[0, 0].ToString();
                                    string oldDate = result[0, 1] == null ? "" : result[0, 1].ToString();
                                    string oldCode = result[0, 2] == null ? "" : result[0, 2].ToString();
                                    process.SetDataValue("oldNumber", oldNumber);
                                    process.SetDataValue("oldDate", oldDate);
                                    process.SetDataValue("oldCode", oldCode);
                                    process.SetDataValue("HospitalizationType", (int)result[0, 3]);
                                }
                            }
                        }
                        else if (process.Name == "KERNEL_DELETE")
                        {
                            if (_object is MOVEMENT)
                            {
                                MOVEMENT movement = (MOVEMENT)_object;

                                PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
                                query.EntityName = "AKUZ.MOVEMENT";
                                query.Value = new PriteTra.Expression.LexemList(new ILexem[]
                                { new Path(AKUZ.Entities.MOVEMENT.siaMedCardNumber),
                              new Path(AKUZ.Entities.MOVEMENT.siaMovementDate),
                              new Path(AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                              new Path(AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuCode),
                                new Path(AKUZ.Entities.MOVEMENT.sipDivision,AKUZ.Entities.DIVISION.sipDivisionType,VCLib.Entities.ENUMS.siaCode)
                                }
                                );

                                query.Condition = new Criterion(AKUZ.Entities.MOVEMENT.siaMovementID, new PriteTra.Expression.BaseObjectOperand(movement.Description.Name,
                                    movement.PrimaryKey));


                                PriteTra.Common.QueryValueResult result = (PriteTra.Common.QueryValueResult)query.Run();

                                // Here column 3 is the LPU code and the division type moves to
                                // column 4, so the indexes differ from the update branch.
                                if (result.Count > 0)
                                {
                                    string oldNumber = result[0, 0] == null ? "" : result[0, 0].ToString();
                                    string oldDate = result[0, 1] == null ? "" : result[0, 1].ToString();
                                    string oldCode = result[0, 2] == null ? "" : result[0, 2].ToString();
                                    string routingKey = result[0, 3] == null ? "" : result[0, 3].ToString();
                                    process.SetDataValue("oldNumber", oldNumber);
                                    process.SetDataValue("oldDate", oldDate);
                                    process.SetDataValue("oldCode", oldCode);
                                    process.SetDataValue("LpuCode", routingKey);
                                    process.SetDataValue("HospitalizationType", (int)result[0, 4]);
                                }
                            }
                            else
                  if (_object is MOVEMENTS_CARD)
                            {
                                MOVEMENTS_CARD movementsCard = (MOVEMENTS_CARD)_object;

                                // Card snapshot with seven columns: card number through the
                                // registration, posting date of the movements LPU, TFOMS code,
                                // division code, LPU code, the movements division's type code and
                                // the card division's type code. The After stage uses the two type
                                // codes to decide whether a delete message is sent.
                                PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
                                query.EntityName = "AKUZ.MOVEMENTS_CARD";
                                query.Value = new PriteTra.Expression.LexemList(new ILexem[]
                                { new Path(AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber),
                              new Path(AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate),
                              new Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                                     new Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision,AKUZ.Entities.DIVISION.siaCode),
                              new Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuCode),
                                    new Path(AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision,AKUZ.Entities.DIVISION.sipDivisionType,VCLib.Entities.ENUMS.siaCode),
                                   new Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision,AKUZ.Entities.DIVISION.sipDivisionType,VCLib.Entities.ENUMS.siaCode)
                                }
                                );
                                PriteTra.Expression.Criteria conditions = new PriteTra.Expression.Criteria();
                                conditions.Add(new Criterion(AKUZ.Entities.MOVEMENTS_CARD.siaMovementsCardID, new PriteTra.Expression.BaseObjectOperand(movementsCard.Description.Name,
                                    movementsCard.PrimaryKey)));
                                // Only cards with movement type 1 produce a row, matching the
                                // check in MovementAdd; for other cards the keys stay unset and
                                // the After stage finds no parsable type and sends nothing.
                                conditions.Add(new Criterion(AKUZ.Entities.MOVEMENTS_CARD.sichMovementType, new PriteTra.Expression.ConstOperand(1)));

                                query.Condition = conditions;


                                PriteTra.Common.QueryValueResult result = (PriteTra.Common.QueryValueResult)query.Run();

                                if (result.Count > 0)
                                {
                                    string oldNumber = result[0, 0] == null ? "" : result[0, 0].ToString();
                                    string oldDate = result[0, 1] == null ? "" : result[0, 1].ToString();
                                    string oldCode = result[0, 2] == null ? "" : result[0, 2].ToString();
                                    // oldDivision is the card's division code, which
                                    // MovementDelete sends as DepartmentCode.
                                    string oldDivision = result[0, 3] == null ? "" : result[0, 3].ToString();
                                    string routingKey = result[0, 4] == null ? "" : result[0, 4].ToString();
                                    string movementsDivisionType = result[0, 5] == null ? "" : result[0, 5].ToString();
                                    string divisionType = result[0, 6] == null ? "" : result[0, 6].ToString();
                                    process.SetDataValue("oldNumber", oldNumber);
                                    process.SetDataValue("oldDate", oldDate);
                                    process.SetDataValue("oldCode", oldCode);
                                    process.SetDataValue("oldDivision", oldDivision);
                                    process.SetDataValue("LpuCode", routingKey);
                                    process.SetDataValue("MovementsDivisionType", movementsDivisionType);
                                    process.SetDataValue("DivisionType", divisionType);
                                }
                            }
                            else if (_object is MOVEMENT_RESULT)
                            {
                                // Discharge delete snapshot; column 3 is the LPU code used as
                                // routing key and column 4 the division type.
                                MOVEMENT_RESULT movementResult = (MOVEMENT_RESULT)_object;

                                PriteTra.Expression.QueryValue query = new PriteTra.Expression.QueryValue();
                                query.EntityName = "AKUZ.MOVEMENT_RESULT";
                                query.Value = new PriteTra.Expression.LexemList(new ILexem[]
                                { new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber),
                        new Path(AKUZ.Entities.MOVEMENT_RESULT.siaDatOut),
                         new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaTFomsCode),
                              new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuCode),
                                new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode)
                                }
                                );

                                query.Condition = new Criterion(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.BaseObjectOperand(movementResult.Description.Name,
                                    movementResult.PrimaryKey));


                                PriteTra.Common.QueryValueResult result = (PriteTra.Common.QueryValueResult)query.Run();

                                if (result.Count > 0)
                                {
                                    string oldNumber = result[0, 0] == null ? "" : result[0, 0].ToString();
                                    string oldDate = result[0, 1] == null ? "" : result[0, 1].ToString();
                                    string oldCode = result[0, 2] == null ? "" : result[0, 2].ToString();
                                    string routingKey = result[0, 3] == null ? "" : result[0, 3].ToString();
                                    process.SetDataValue("oldNumber", oldNumber);
                                    process.SetDataValue("oldDate", oldDate);
                                    process.SetDataValue("oldCode", oldCode);
                                    process.SetDataValue("LpuCode", routingKey);
                                    process.SetDataValue("HospitalizationType", (int)result[0, 4]);
                                }
                            }
                            else if (_object is ENTRY_TO_DOCTOR_INSPECTION)
                            {
                                //Загружаем данные для Волга Мед в процессе Before. При наступлении Notify 
                                //при Kernel_delete объекта непосредстенно по таблице ENTRY_TO_DOCTOR_INSPECTION атрибуты из других таблиц уже недоступны поэтому их нужно загрузить в процессе before
                                _object.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource,
                                                      RESOURCE.sipDivision, 
                                                      DIVISION.sipBranch,
                                                      BRANCH.sipLpuMain,
                                                      LPU_MAIN.siaLpuCode
                                                      ));
                                _object.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource,
                                                      RESOURCE.sipDivision, 
                                                      DIVISION.sipBranch,
                                                      BRANCH.siaName
                                                      )); 
                                // Fetch loads exactly the LPU code and branch name that
                                // EntryToDoctorInspectionDelete reads in the After stage. The
                                // paths are added to the existing collection, so when CheckRegion
                                // has just replaced it, the LpuMain path set there is fetched as
                                // well.
                                _object.Fetch(false);
                            }
                        }
                    }
                }
                else if ((stage == NotifyStage.After) && (CheckRegion(_object)))
                {
                    if (_object is MOVEMENT)
                    {
                        VCLib.SDProcessing.DataObject od;

                        switch (process.Name)
                        {
                            // An insert sends a plain HospitalizationRegistration built from the
                            // saved movement.
                            case "KERNEL_INSERT":
                                HospitalizationUpdate((MOVEMENT)_object, null);
                                break;

                            case "KERNEL_UPDATE":
                                // The old-state object is named operationDescriptionBefore so
                                // that, merged into the update message, it sits beside the
                                // operationDescription block that HospitalizationUpdate fills with
                                // current values.
                                VCLib.SDProcessing.DataObject odBefore = VCLib.SDProcessing.DataObject.GetNewInstance("operationDescriptionBefore");
                                odBefore.SetString("HistoryNumber", process.GetDataValue("oldNumber").ToString());
                                // oldDate came from ToString on the stored value; when that value
                                // is a DateTime, ToString and DateTime.Parse both use the current
                                // culture, so the round trip holds on one server.
                                odBefore.SetDateTime("OperationDate", DateTime.Parse(process.GetDataValue("oldDate").ToString()));
                                odBefore.SetString("OrganizationCode", process.GetDataValue("oldCode").ToString());
                                odBefore.SetInt("HospitalizationType", Int32.Parse(process.GetDataValue("HospitalizationType").ToString()));

                                HospitalizationUpdate((MOVEMENT)_object, odBefore);
                                break;

                            // The routing key is the LPU code captured in the Before stage, since
                            // the deleted movement is not fetched again.
                            case "KERNEL_DELETE":
                                od = VCLib.SDProcessing.DataObject.GetNewInstance("operationDescription");
                                od.SetString("HistoryNumber", process.GetDataValue("oldNumber").ToString());
                                od.SetDateTime("OperationDate", DateTime.Parse(process.GetDataValue("oldDate").ToString()));
                                od.SetString("OrganizationCode", process.GetDataValue("oldCode").ToString());
                                od.SetInt("HospitalizationType", Int32.Parse(process.GetDataValue("HospitalizationType").ToString()));

                                HospitalizationDelete(od, process.GetDataValue("LpuCode").ToString());
                                break;

                            default:
                                break;
                        }
                    }
                    else
              if (_object is MOVEMENTS_CARD)
                    {
                        // Only insert and delete of a movements card send anything; KERNEL_UPDATE
                        // lands in default.
                        switch (process.Name)
                        {
                            case "KERNEL_INSERT":
                                MovementAdd((MOVEMENTS_CARD)_object);
                                break;
                            case "KERNEL_DELETE":
                                // A delete is sent only when both stored type codes parse and
                                // neither equals the code of the DivisionType entry 6, the same
                                // rule MovementAdd applies before sending. For example, if that
                                // entry's code is X and the card division's type code is X, the
                                // first test passes, the second fails and nothing is sent.
                                int divisionType = 0;
                                EnumHolder holder = _enumHolder.Get<EnumHolder>();
                                if (Int32.TryParse((string)process.GetDataValue("MovementsDivisionType"), out divisionType) &&
                                    divisionType != holder["DivisionType", 6].Code.Value)
                                {
                                    if ((Int32.TryParse((string)process.GetDataValue("DivisionType"), out divisionType)) &&
                                     (divisionType != holder["DivisionType", 6].Code.Value))
                                    {
                                        // Guards DateTime.Parse below against a missing oldDate.
                                        object oldDate = process.GetDataValue("oldDate");
                                        if (oldDate != null)
                                        {
                                            VCLib.SDProcessing.DataObject odBefore = VCLib.SDProcessing.DataObject.GetNewInstance("operationDescription");
                                            odBefore.SetString("HistoryNumber", process.GetDataValue("oldNumber").ToString());
                                            odBefore.SetDateTime("OperationDate", DateTime.Parse(oldDate.ToString()));
                                            odBefore.SetString("OrganizationCode", process.GetDataValue("oldCode").ToString());
                                            // Here "HospitalizationType" takes the type of the
                                            // target division, as MovementAdd sends it.
                                            odBefore.SetInt("HospitalizationType", Int32.Parse(process.GetDataValue("DivisionType").ToString()));
                                            // oldDivision becomes the DepartmentCode of the delete
                                            // message and LpuCode its routing key.
                                            MovementDelete(odBefore, process.GetDataValue("oldDivision").ToString(), process.GetDataValue("LpuCode").ToString());
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else if (_object is MOVEMENT_RESULT)
                    {
                        switch (process.Name)
                        {
                            case "KERNEL_INSERT":
                                // An insert sends a plain HospitalizationDischarge.
                                ResultUpdate((MOVEMENT_RESULT)_object, null);
                                break;
                            case "KERNEL_UPDATE":
                                // Update passes the old card number, date, TFOMS code and type;
                                // ResultUpdate wraps them and adds the new discharge date as
                                // OperationDateNew.
                                VCLib.SDProcessing.DataObject odBefore = VCLib.SDProcessing.DataObject.GetNewInstance("operationDescription");
                                odBefore.SetString("HistoryNumber", process.GetDataValue("oldNumber").ToString());
                                odBefore.SetDateTime("OperationDate", DateTime.Parse(process.GetDataValue("oldDate").ToString()));
                                odBefore.SetString("OrganizationCode", process.GetDataValue("oldCode").ToString());
                                odBefore.SetInt("HospitalizationType", Int32.Parse(process.GetDataValue("HospitalizationType").ToString()));
                                ResultUpdate((MOVEMENT_RESULT)_object, odBefore);
                                break;
                            case "KERNEL_DELETE":
                                // odBefore was declared in the KERNEL_UPDATE section; all sections
                                // of a C# switch share one scope, so the variable is reused here
                                // and given a new object before use.
                                odBefore = VCLib.SDProcessing.DataObject.GetNewInstance("operationDescription");
                                odBefore.SetString("HistoryNumber", process.GetDataValue("oldNumber").ToString());
                                odBefore.SetDateTime("OperationDate", DateTime.Parse(process.GetDataValue("oldDate").ToString()));
                                odBefore.SetString("OrganizationCode", process.GetDataValue("oldCode").ToString());
                                odBefore.SetInt("HospitalizationType", Int32.Parse(process.GetDataValue("HospitalizationType").ToString()));
                                // The routing key is the LPU code taken in the Before stage.
                                ResultDelete(odBefore, process.GetDataValue("LpuCode").ToString());
                                break;
                            default:
                                break;
                        }
                    }
                    else if (_object is ENTRY_TO_DOCTOR_INSPECTION)
                    {

                        switch (process.Name)
                        {
                            case "KERNEL_INSERT":
                                // Insert fetches everything it needs inside
                                // EntryToDoctorInspectionInsert.
                                EntryToDoctorInspectionInsert((ENTRY_TO_DOCTOR_INSPECTION)_object);
                                break;
                            case "KERNEL_DELETE":
                                // Delete relies on the LPU code and branch name fetched on this
                                // object in the Before stage.
                                EntryToDoctorInspectionDelete((ENTRY_TO_DOCTOR_INSPECTION)_object);
                                break;
                            default:
                                break;
                        }
                    }
                    else if ((_object is DESTINATION)
                               && (!String.IsNullOrEmpty(AKUZ.Entities.LocalConfiguration.IntegrationUserName))
                               && (!String.IsNullOrEmpty(AKUZ.Entities.LocalConfiguration.IntegrationPassword)))
                    {
                        AKUZ.Entities.DESTINATION od = (AKUZ.Entities.DESTINATION)_object;
                        // The first fetch replaces FetchAttributes with just enough to test the
                        // chain: the event must be an EMERGENCY_EVENT with a registration whose
                        // card number is set, and the destination must have at least one execution
                        // date.
                        od.FetchAttributes = new PriteTra.Expression.PathsCollection(new Path(DESTINATION.sipListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                        od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationExecutionDates));
                        od.FetchAttributes.Add(new Path(DESTINATION.siaDateCancel));
                        od.Fetch(false);
                        // The && operators short-circuit, so each cast runs only after the earlier
                        // test has passed.
                        if ((od.ListOfDestination.AmbulanceEvent is EMERGENCY_EVENT) 
                            && (((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration != null)
                            && (((MOVEMENT)((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration).MedCardNumber.IsNull == false)
                            && (od.DestinationExecutionDates.Count > 0))
                        {
                            // A second fetch loads the LPU code, TFOMS code and movement date
                            // needed by both message forms.
                            od.FetchAttributes = new PriteTra.Expression.PathsCollection(new Path(DESTINATION.sipListOfDestination,
                                                                                              LIST_OF_DESTINATION.sipAmbulanceEvent, 
                                                                                              EVENT_BASE.sipAmbulanceCard, 
                                                                                              AMBULANCE_CARD.sipCardLpu,
                                                                                              LPU_MAIN.siaLpuCode)
                                                                                    );
                            od.FetchAttributes.Add(new Path(DESTINATION.sipListOfDestination,
                                                            LIST_OF_DESTINATION.sipAmbulanceEvent, 
                                                            EVENT_BASE.sipAmbulanceCard, 
                                                            AMBULANCE_CARD.sipCardLpu,
                                                            LPU_MAIN.siaTFomsCode)
                                                  );
                            od.FetchAttributes.Add(new Path(DESTINATION.sipListOfDestination,
                                                            LIST_OF_DESTINATION.sipAmbulanceEvent,
                                                            new StepAs("AKUZ.EMERGENCY_EVENT"), 
                                                            EMERGENCY_EVENT.sipMedicalcardRegistration,
                                                            MOVEMENT.siaMovementDate)
                                                   );
                            od.Fetch(false);
                           
                            DataObject prescription = null;
                            // A destination without a cancel date is sent as a Prescription with
                            // its components and times; one with a cancel date is sent as a
                            // CancelPrescription.
                            if (od.DateCancel.IsNull)
                            {
                                // These paths are added to the collection of the second fetch
                                // rather than replacing it, so the third fetch loads those paths
                                // again as well.
                                od.FetchAttributes.Add(new Path(DESTINATION.siaDataBegin));
                                od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaOtherID));
                                od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameRus));
                                od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.siaDose));
                                od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationExecutionDates, DESTINATION_EXECUTION_DATE.sicAppointmentExecutionTimes, DESTINATION_EXECUTION_TIME.siaTimeBegin));
                                od.FetchAttributes.Add(new Path(DESTINATION.sicDestinationExecutionDates, DESTINATION_EXECUTION_DATE.siaDateExecution));
                                od.FetchAttributes.Add(new Path(DESTINATION.siaDescr));
                                od.Fetch(false);
                                                                                 
                                prescription = DataObject.GetNewInstance("Prescription");
                                // The begin date is unboxed straight to DateTime, so a missing
                                // value throws and Notify's catch traces it.
                                prescription.SetDateTime("Date", (DateTime)od.GetAttribute(new Path(DESTINATION.siaDataBegin)));
                                prescription.SetString("Id", od.DestinationID.Value.ToString());
                                prescription.SetString("OrganizationCode", ((EVENT_BASE)od.ListOfDestination.AmbulanceEvent).AmbulanceCard.CardLpu.TFomsCode.Value);
                                prescription.SetString("HistoryNumber", ((MOVEMENT)((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration).MedCardNumber.Value.ToString());
                                prescription.SetDateTime("HospitalizationDate", ((MOVEMENT)((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration).MovementDate.Value);
                                prescription.SetString("PrescriptionName", od.Descr.Value);
                                DataObjectList odlist = prescription.SetList("Components");
                                // Components whose CMnn is missing or has no OtherID are skipped,
                                // so the Components list can end up empty.
                                foreach (DESTINATION_COMPONENTS od_comp in od.DestinationComponentss)
                                {
                                    if ((od_comp.CMnn != null) && (!od_comp.CMnn.OtherID.IsNull))
                                    {
                                        DataObject drug = odlist.Add("MEDICAMENTS");
                                        drug.SetInt("DrugId", od_comp.CMnn.OtherID.Value);
                                        // Invariant culture keeps '.' as the decimal separator
                                        // whatever the server locale, so a dose of 2.5 is sent as
                                        // "2.5", never "2,5".
                                        drug.SetString("Dose", od_comp.Dose.Value.ToString(CultureInfo.InvariantCulture));
                                        drug.SetString("UnitName", od_comp.Dose.Value.ToString(CultureInfo.InvariantCulture));
                                        drug.SetString("DrugName", od_comp.CMnn.NameRus.Value);
                                    }

                                }
                                // Times are flattened across all execution dates and only
                                // TimeBegin is sent; two dates with three times each give six time
                                // entries and no separate dates.
                                odlist = prescription.SetList("PrescriptionTime");
                                foreach (DESTINATION_EXECUTION_DATE ed in od.DestinationExecutionDates)
                                {
                                    foreach (DESTINATION_EXECUTION_TIME et in ed.AppointmentExecutionTimes)
                                    {
                                        odlist.Add("time").SetDateTime("Time", et.TimeBegin.Value);
                                    }
                                }
                                // Destinations are handed to SaveNotifyHandler.SetIXEvent keyed by
                                // the destination id instead of going through Publish.
                                SaveNotifyHandler.SetIXEvent(od.DestinationID.Value.ToString(), prescription, true,
                                    "DESTINATION", "DESTINATION", 
                                    "Document", null, true);
                            }
                            else
                            {
                                // The cancel message carries only the cancel date, the
                                // prescription id and the identifiers of the hospitalization, with
                                // no components or times.
                                prescription = DataObject.GetNewInstance("CancelPrescription");
                                prescription.SetDateTime("CancelDate", od.DateCancel.Value);
                                prescription.SetString("PrescriptionId", od.DestinationID.Value.ToString());
                                prescription.SetString("OrganizationCode", ((EVENT_BASE)od.ListOfDestination.AmbulanceEvent).AmbulanceCard.CardLpu.TFomsCode.Value);
                                prescription.SetString("HistoryNumber", ((MOVEMENT)((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration).MedCardNumber.Value.ToString());
                                prescription.SetDateTime("HospitalizationDate", ((MOVEMENT)((EMERGENCY_EVENT)od.ListOfDestination.AmbulanceEvent).MedicalcardRegistration).MovementDate.Value);
                                SaveNotifyHandler.SetIXEvent(od.DestinationID.Value.ToString(), prescription, true,
                                     "DESTINATION", "DESTINATION",
                                     "Document", null, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is traced and swallowed; Notify returns normally afterwards.
                TraceWrapper.WriteLine(string.Format("{0} | {1} | ObjectName: {2} | ObjectId: {3} | Exception: {4}", DateTime.Now, this.GetType().Name, _object.DataName, _object.KernelId, ex.ToString()), "GarneNorIntegrationHolder", LogLevel.Error);
            }
        }

        /// <summary>
        /// Sends one DataObject to Exchange. Each call opens a fresh channel and the using block
        /// closes it. Any failure, from resolving the holder to publishing, is traced with the
        /// message XML and not rethrown, so callers carry on and no retry is made here.
        /// </summary>
        private void Publish(VCLib.SDProcessing.DataObject dObj, string routingKey)
        {
            try
            {
                RabbitMQPublishHolder HolderRabbitMQ = this._rabbitMQPublishHolder.Get<RabbitMQPublishHolder>();

                using (IModel channel = HolderRabbitMQ.CreateModel())
                {
                    IBasicProperties ibp = channel.CreateBasicProperties();
                    // AMQP timestamps are whole seconds of Unix time; UtcNow keeps the value
                    // independent of the server time zone and the long cast drops the fraction.
                    ibp.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                    ibp.Persistent = true; //Признак, что сообщение должно быть доставлено и сохранено
                    // A new GUID per message gives every publish its own MessageId, including
                    // re-sends of the same data from SendHospitalizationRegistration.
                    ibp.MessageId = Guid.NewGuid().ToString();
                    ibp.AppId = "Cyrizo.AKUZ";
                    ibp.ContentType = "DataObject";
                    ibp.ContentEncoding = "utf-8";
                    ibp.Headers = null;
                    // Type carries the DataObject's root name, such as HospitalizationRegistration
                    // or HospitalizationDischargeDelete, so the message kinds can be told apart
                    // without parsing the body.
                    ibp.Type = dObj.Name;
                    ibp.UserId = HolderRabbitMQ.UserId;   //Для того, чтобы сервер мог проверить Publisher, без этого свойства отправка сообщения даже в дефолтный exchange не пройдет
                    // The body is the serialized DataObject encoded as UTF-8, matching
                    // ContentEncoding.
                    string content = DataObject.Serialize(dObj);
                    channel.BasicPublish(Exchange, routingKey, ibp, System.Text.Encoding.UTF8.GetBytes(content));
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(string.Format("{0} | {1}.Publish | Message: {2} | Exception: {3}",
                                        DateTime.Now, this.GetType().Name, dObj.Xml, ex.ToString()), 
                                        "GarneNorIntegrationHolder", LogLevel.Error);
            }
        }

        /// <summary>
        /// Builds and sends a registration for one movement. FetchAttributes is replaced, not
        /// extended, with every path read below, and a movement without a card number is skipped. A
        /// non-null odBefore with a non-empty HistoryNumber turns the message into
        /// HospitalizationRegistrationUpdate carrying the old block; otherwise a plain
        /// HospitalizationRegistration is sent. Called from Notify for insert and update and from
        /// the bulk export.
        /// </summary>
        private void HospitalizationUpdate(MOVEMENT m, VCLib.SDProcessing.DataObject odBefore)
        {
            m.FetchAttributes = new PriteTra.Expression.PathsCollection();
            m.FetchAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaCode));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            m.FetchAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
            m.FetchAttributes.Add(new Path(MOVEMENT.siaMovementDate));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
            m.FetchAttributes.Add(new Path(MOVEMENT.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
            // Child number read through a CHILD_REGISTRATION step; it is used only when the
            // movement is a CHILD_REGISTRATION.
            m.FetchAttributes.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
            m.Fetch(false);
            if (m.MedCardNumber.IsNull) { return; }

            VCLib.SDProcessing.DataObject od;

            if ((odBefore != null) && (odBefore.GetString("HistoryNumber") != string.Empty))
            {
                od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationRegistrationUpdate");
                // SetDataObject creates a child named after odBefore and MergeFrom copies its
                // values into it, so the old state travels under its own name.
                od.SetDataObject(odBefore.Name).MergeFrom(odBefore, true);
            }
            else
            {
                od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationRegistration");
            }

            DataObject operationDescription = od.SetDataObject("operationDescription");
            // The child case is tested before the medical card case; for a child the history
            // number joins card number and child number with a backslash, so card "1234" and child
            // "2" give "1234\2". A movement of any other type gets no HistoryNumber.
            if (m is CHILD_REGISTRATION)
            {
                operationDescription.SetString("HistoryNumber",
                    string.Format("{0}\\{1}", m.GetAttributeAsString(MOVEMENT.siaMedCardNumber), m.GetAttributeAsString(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber))));
            }
            else
                if (m is MEDICALCARD_REGISTRATION)
            {
                operationDescription.SetString("HistoryNumber",
                    m.GetAttributeAsString(MOVEMENT.siaMedCardNumber));
            }
            operationDescription.SetDateTime("OperationDate", m.MovementDate.Date);
            operationDescription.SetString("OrganizationCode", m.GetAttributeAsString(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode)));
            operationDescription.SetInt("HospitalizationType", m.Division.DivisionType.Code.Value);

            DataObject registrationData = od.SetDataObject("registrationData");
            // BusinessTypeCode is sent as null when the payment type has no code.
            registrationData.SetString("BusinessTypeCode", (!m.PaymentType.Code.IsNull) ? m.PaymentType.Code.Value.ToString() : null);
            registrationData.SetString("DepartmentCode", m.GetAttributeAsString(new Path(MOVEMENT.sipDivision, DIVISION.siaCode)));
            registrationData.SetString("DiagnosisCode", m.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb)));

            DataObject patient = registrationData.SetDataObject("Patient");
            patient.SetDateTime("BirthDate", m.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date);
            patient.SetString("FirstName", m.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName)));
            patient.SetString("LastName", m.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
            patient.SetString("ParentName", m.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName)));
            patient.SetInt("Sex", m.EmergencyEvent.AmbulanceCard.Patient.Sex.Code.Value);

            // The routing key is the LPU code of the movement's division.
            string routingKey = m.GetAttributeAsString(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));

            Publish(od, routingKey);
        }

        /// <summary>
        /// Skips the delete when the old card number was empty, which the Before stage stores for a
        /// null column, matching HospitalizationUpdate's skip of movements without a card number.
        /// </summary>
        private void HospitalizationDelete(VCLib.SDProcessing.DataObject odBefore, string routingKey)
        {
            if (odBefore.GetString("HistoryNumber") == string.Empty) { return; }

            VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationRegistrationDelete");
            // The old block is wrapped under its own name, operationDescription, inside
            // HospitalizationRegistrationDelete.
            od.SetDataObject(odBefore.Name).MergeFrom(odBefore, true);
            Publish(od, routingKey);
        }

        /// <summary>
        /// Sends a HospitalizationMoving for a movements card of type 1 only. Neither the movements
        /// division's type nor the card division's type may equal the DivisionType entry 6, and a
        /// card without a division sends nothing. The delete in Notify tests the same rule, so
        /// inserts and deletes of a card are filtered alike. Called from Notify on insert and from
        /// the bulk export.
        /// </summary>
        private void MovementAdd(MOVEMENTS_CARD mc)
        {
            if (mc.MovementType.Value == 1)
            {
                mc.FetchAttributes = new PriteTra.Expression.PathsCollection();
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.siaCode));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
                mc.FetchAttributes.Add(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
                mc.Fetch(false);

                EnumHolder holder = _enumHolder.Get<EnumHolder>();
                if (!(mc.MovementsDivision.Division.DivisionType.EqualsTo(holder["DivisionType", 6])))
                {
                    if ((mc.Division != null) &&
                                        (!(mc.Division.DivisionType.EqualsTo(holder["DivisionType", 6]))))
                    {
                        VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationMoving");
                        DataObject odBefore = od.SetDataObject("operationDescriptfion");
                        odBefore.SetString("HistoryNumber", mc.GetAttributeAsString(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber)));
                        // The operation date is the posting date of the movements LPU, the same
                        // value the Before stage stores as oldDate for a card delete.
                        odBefore.SetDateTime("OperationDate", mc.MovementsDivision.MovementsLpu.PostingDate.Value);
                        odBefore.SetString("OrganizationCode", mc.GetAttributeAsString(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode)));
                        odBefore.SetInt("HospitalizationType", mc.Division.DivisionType.Code.Value);
                        // DepartmentCode sits at the top level of the message, not in the
                        // operation block; MovementDelete puts the old division code in the same
                        // place.
                        od.SetString("DepartmentCode", mc.Division.Code.Value);
                        string routingKey = mc.GetAttributeAsString(new Path(MOVEMENTS_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                        Publish(od, routingKey);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the stored old block in HospitalizationMovingDelete and adds the old division code
        /// as DepartmentCode; it has no empty-number check.
        /// </summary>
        private void MovementDelete(VCLib.SDProcessing.DataObject odBefore, string codeBefore, string routingKey)
        {
            VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationMovingDelete");
            od.SetDataObject(odBefore.Name).MergeFrom(odBefore, true);
            od.SetString("DepartmentCode", codeBefore);
            Publish(od, routingKey);
        }

        /// <summary>
        /// Builds and sends a discharge for one movement result, skipping a result without a
        /// medical card registration. Any non-null odBefore selects HospitalizationDischargeUpdate
        /// with the old block and the new discharge date as OperationDateNew, even when the old
        /// number is empty; a null one builds HospitalizationDischarge from current values. The
        /// dischargeData block with diagnosis, result and outcome codes is added in both cases.
        /// </summary>
        private void ResultUpdate(MOVEMENT_RESULT mr, VCLib.SDProcessing.DataObject odBefore)
        {
            mr.FetchAttributes = new PriteTra.Expression.PathsCollection();
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.siaDatOut));
            mr.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP));
            mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome, V012_OUTCOME.siaIDIZ));
            mr.Fetch(false);
            if (mr.MedicalcardRegistration != null)
            {
                VCLib.SDProcessing.DataObject od;
                if (odBefore != null)
                {
                    od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationDischargeUpdate");
                    od.SetDataObject(odBefore.Name).MergeFrom(odBefore, true);
                    od.SetDateTime("OperationDateNew", mr.DatOut.Value);
                }
                else
                {
                    od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationDischarge");
                    DataObject operationDescription = od.SetDataObject("operationDescription");
                    operationDescription.SetString("HistoryNumber", mr.GetAttributeAsString(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber)));
                    operationDescription.SetDateTime("OperationDate", mr.DatOut.Value);
                    operationDescription.SetString("OrganizationCode", mr.GetAttributeAsString(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode)));
                    operationDescription.SetInt("HospitalizationType", mr.Division.DivisionType.Code.Value);
                }

                DataObject dischargeData = od.SetDataObject("dischargeData");
                dischargeData.SetString("DiagnosisCode", mr.MKBCode.Value);
                dischargeData.SetString("HospitalizationResultCode", mr.GetAttributeAsString(new Path(MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP)));
                dischargeData.SetString("TreatmentResultCode", mr.GetAttributeAsString(new Path(MOVEMENT_RESULT.sipTreatmentOutcome, V012_OUTCOME.siaIDIZ)));

                // The routing key is the LPU code of the result's division.
                string routingKey = mr.GetAttributeAsString(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));

                Publish(od, routingKey);
            }
        }

        /// <summary>
        /// Wraps the stored old block in HospitalizationDischargeDelete and publishes it without
        /// checking its contents.
        /// </summary>
        private void ResultDelete(VCLib.SDProcessing.DataObject odBefore, string routingKey)
        {
            VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("HospitalizationDischargeDelete");
            od.SetDataObject(odBefore.Name).MergeFrom(odBefore, true);
            Publish(od, routingKey);
        }

        /// <summary>
        /// Sends a PutRecordPatient for a new doctor-inspection entry, but only when its LPU code
        /// is in SendToGarneNorLpu and its resource is a POST. Missing name parts become empty
        /// strings. Publishing is queued on the thread pool, so Notify returns without waiting for
        /// RabbitMQ.
        /// </summary>
        private void EntryToDoctorInspectionInsert(ENTRY_TO_DOCTOR_INSPECTION etdi)
        {
            etdi.FetchAttributes = new PriteTra.Expression.PathsCollection();
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            etdi.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            etdi.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            etdi.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
            etdi.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.siaCode));
            etdi.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            etdi.Fetch(false);

            string routingKey = etdi.Resource.Division.Branch.LpuMain.LpuCode.Value;

            if (SendToGarneNorLpu != null && SendToGarneNorLpu.Contains(routingKey) && (etdi.Resource is POST))
            {
                VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("PutRecordPatient");
                od.SetString("PatientCard", etdi.AmbulanceEvent.AmbulanceCard.Number.Value);
                od.SetDateTime("BirthDate", etdi.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value);
                od.SetString("FirstName", etdi.AmbulanceEvent.AmbulanceCard.Patient.FirstName.IsNull ? string.Empty : etdi.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value);
                od.SetString("LastName", etdi.AmbulanceEvent.AmbulanceCard.Patient.LastName.IsNull ? string.Empty : etdi.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value);
                od.SetString("FatherName", etdi.AmbulanceEvent.AmbulanceCard.Patient.FatherName.IsNull ? string.Empty : etdi.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value);
                od.SetInt("Sex", etdi.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value);
                // The entry's id is sent as RecordInformationId, the same value
                // DeleteRecordPatient sends for this entry.
                od.SetGuid("RecordInformationId", etdi.EntryBaseID.Value);
                od.SetGuid("CaseId", etdi.AmbulanceEvent.EventID.Value);
                od.SetDateTime("RecordDate", etdi.Ticket.TicketTime.Value);
                od.SetString("LPUCode", routingKey);
                od.SetString("LPUName", etdi.Resource.Division.Branch.Name.Value);
                od.SetString("DoctorCode", ((POST)(etdi.Resource)).Code.Value);
                // Routing key and message travel as one object array that PublishMethod unpacks in
                // this order. Thread-pool work items carry no ordering guarantee between each
                // other.
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(PublishMethod), new object[] { routingKey, od });
            }
        }

        /// <summary>
        /// Sends a DeleteRecordPatient under the same filter as the insert. It does no fetch of its
        /// own and reads the LPU code and branch name fetched in Notify's Before stage.
        /// </summary>
        private void EntryToDoctorInspectionDelete(ENTRY_TO_DOCTOR_INSPECTION etdi)
        {
            string routingKey = etdi.Resource.Division.Branch.LpuMain.LpuCode.Value;

            if (SendToGarneNorLpu != null && SendToGarneNorLpu.Contains(routingKey) && (etdi.Resource is POST))
            {
                VCLib.SDProcessing.DataObject od = VCLib.SDProcessing.DataObject.GetNewInstance("DeleteRecordPatient");
                od.SetGuid("RecordInformationId", etdi.EntryBaseID.Value);
                od.SetString("LPUCode", routingKey);
                od.SetString("LPUName", etdi.Resource.Division.Branch.Name.Value);
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(PublishMethod), new object[] { routingKey, od });
            }
        }
        /// <summary>
        /// Thread-pool entry point that unpacks routing key and message and publishes. Publish
        /// already catches its own failures, so this catch covers a wrong argument shape; in .NET
        /// an exception left unhandled on a thread-pool thread ends the process.
        /// </summary>
        private void PublishMethod(object o)
        {
            DataObject od = null;
            try
            {
                Object[] vars = (Object[])o;
                string routingKey = (string)vars[0];
                od = (DataObject)vars[1];
                Publish(od, routingKey);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(string.Format("{0} | {1}.Publish | Message: {2} | Exception: {3}",
                                        DateTime.Now, this.GetType().Name, (od != null) ? od.Xml : null, ex.ToString()),
                                        "GarneNorIntegrationHolder", LogLevel.Error);
            }
        }
        #region IProcessHandler Members


        /// <summary>
        /// Registers the named processes Prepare handles; SetVaccination is bound to
        /// INOCULATION_ACCEPT and GetPharmaSoftServiceUrlProcess to MEDICAL_EXAMINATION, the others
        /// to no entity.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();

            processKeys.Add(new ProcessKey("SendHospitalizationRegistration", null));
            processKeys.Add(new ProcessKey("GetDistributionUrl", null));
            processKeys.Add(new ProcessKey("GetPatientDistribution", null));
            processKeys.Add(new ProcessKey("SetVaccination", "AKUZ.INOCULATION_ACCEPT"));
            processKeys.Add(new ProcessKey("GetPharmaSoftServiceUrlProcess", "AKUZ.MEDICAL_EXAMINATION"));
            processKeys.Add(new ProcessKey("GetPharmaSoftServiceEpicrisDataProcess", null));

            return processKeys;
        }

        /// <summary>
        /// Runs one named process and returns its result through processOutput. Only
        /// SendHospitalizationRegistration catches its own errors; the other branches let
        /// exceptions, including those they throw for service error codes, leave Prepare.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string currentProcess = process.Name;

            switch (currentProcess)
            {
                // Re-sends data for a date range without CheckRegion: movements by creation time,
                // movements cards by create date and results by posting date, each through the
                // builder Notify uses for an insert. An exception stops the remaining steps and
                // sets the output to false, while messages already published stay sent.
                case "SendHospitalizationRegistration":
                    {
                        try
                        {
                            process.SetProcesStatus(5, "Выгрузка данных по госпитализации...");
                            DateTime dateBegin = (DateTime)process.GetParameterValue("DateBegin");
                            DateTime dateEnd = (DateTime)process.GetParameterValue("DateEnd");
                            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                            // Both ends are inclusive; a DateEnd at midnight leaves out records
                            // created later on that day.
                            c.Add(new Criterion(AKUZ.Entities.MOVEMENT.siaCreationDateTime, new ConstOperand(dateBegin), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                            c.Add(new Criterion(AKUZ.Entities.MOVEMENT.siaCreationDateTime, new ConstOperand(dateEnd), PriteTra.Expression.CriterionOperator.LessOrEqual));
                            PriteTra.Expression.Query queryMov = new PriteTra.Expression.Query("AKUZ.MOVEMENT", c);
                            PriteTra.Common.QueryResult movresult = queryMov.Run();
                            if (movresult.Count > 0)
                            {
                                foreach (AKUZ.Entities.MOVEMENT m in movresult)
                                {
                                    HospitalizationUpdate(m, null);
                                }
                            }
                            process.SetProcesStatus(33, "Выгрузка данных по коечному фонду...");
                            c = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                            c.Add(new Criterion(AKUZ.Entities.MOVEMENTS_CARD.siaCreateDate, new ConstOperand(dateBegin), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                            c.Add(new Criterion(AKUZ.Entities.MOVEMENTS_CARD.siaCreateDate, new ConstOperand(dateEnd), PriteTra.Expression.CriterionOperator.LessOrEqual));
                            PriteTra.Expression.Query queryMovCard = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_CARD", c);
                            // Adds the movement type to the returned attributes, which MovementAdd
                            // tests before it fetches anything.
                            queryMovCard.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sichMovementType));
                            PriteTra.Common.QueryResult movCardresult = queryMovCard.Run();
                            if (movCardresult.Count > 0)
                            {
                                foreach (AKUZ.Entities.MOVEMENTS_CARD mc in movCardresult)
                                {
                                    MovementAdd(mc);
                                }
                            }
                            process.SetProcesStatus(66, "Выгрузка данных по выписке отделения...");
                            c = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
                            c.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(dateBegin), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                            c.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(dateEnd), PriteTra.Expression.CriterionOperator.LessOrEqual));
                            PriteTra.Expression.Query queryresultExit = new PriteTra.Expression.Query("AKUZ.MOVEMENT_RESULT", c);
                            PriteTra.Common.QueryResult exitresultExit = queryresultExit.Run();
                            if (exitresultExit.Count > 0)
                            {
                                foreach (AKUZ.Entities.MOVEMENT_RESULT mr in exitresultExit)
                                {
                                    ResultUpdate(mr, null);
                                }
                            }
                            // True when all three steps finished; Publish failures are traced
                            // inside Publish and do not make this false.
                            processOutput[process] = true;
                        }
                        catch (Exception exp)
                        {
                            TraceWrapper.WriteLine(exp.Message, "ExportHospitalizationRegistrationError", VCLib.Common.Logging.LogLevel.Error);
                            processOutput[process] = false;
                        }
                        break;
                    }
                // Builds the hospitalization from the process parameters and asks the service for
                // a URL. GetHosp never returns null, so the call depends only on PostCode and
                // DivCode being set. Code 0 returns the URL, Code -1, which GetUrl also sets on a
                // local failure, throws with its message, and any other code leaves the output
                // unset.
                case "GetDistributionUrl":
                    {
                        GarneNor.WcfService.Contracts.DistributionUrl url = new GarneNor.WcfService.Contracts.DistributionUrl();
                        string postCode = (string)process.GetParameterValue("PostCode");
                        string divCode = (string)process.GetParameterValue("DivCode");
                        DateTime dateVisit = (DateTime)process.GetParameterValue("Date");
                        GarneNor.WcfService.Contracts.Hospitalization hosp = GetHosp((string)process.GetParameterValue("OrganizationCode"),
                                                                                        (string)process.GetParameterValue("HistoryNumber"),
                                                                                        (DateTime)process.GetParameterValue("HospitalizationDate"));
                        if (postCode != null && divCode != null && hosp != null)
                        {
                            url = GetUrl(postCode, divCode, hosp, dateVisit);
                            if (url != null && url.Code == 0)
                                processOutput[process] = url.Url;
                            else
                                if (url != null && url.Code == -1)
                                throw new Exception(url.Message);
                        }

                        break;
                    }
                case "GetPatientDistribution":
                    { 
                        // Same pattern as GetDistributionUrl, without the post and division codes.
                        GarneNor.WcfService.Contracts.DistributionReportUrl url = new GarneNor.WcfService.Contracts.DistributionReportUrl();
                        GarneNor.WcfService.Contracts.Hospitalization hosp = (GarneNor.WcfService.Contracts.Hospitalization)GetHosp((string)process.GetParameterValue("OrganizationCode"),
                                                                                        (string)process.GetParameterValue("HistoryNumber"),
                                                                                        (DateTime)process.GetParameterValue("HospitalizationDate"));
                        if (hosp != null)
                        {
                            url = GetDistribution(hosp);
                            if (url != null && url.Code == 0)
                                processOutput[process] = url.Url;
                            else
                            if (url != null && url.Code == -1)
                                throw new Exception(url.Message);
                        }
                        break;
                    }
                case "SetVaccination":
                    {
                        // Builds the vaccination and patient contracts from an inoculation and
                        // returns the service URL. The drug must have a CMnn with an OtherID,
                        // otherwise an exception is thrown; a result other than Code 0 throws with
                        // the service message.
                        INOCULATION_ACCEPT ia = (INOCULATION_ACCEPT)process.Object;
                        if (ia != null)
                        {
                            ia.FetchAttributes = new PriteTra.Expression.PathsCollection();
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaTFomsCode));                  
                            ia.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, DICTIONARY_BASE.siaName));
                            ia.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sipCMnn, C_MNN.siaOtherID));
                            ia.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.siaSeria));
                            ia.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
                            ia.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                            ia.Fetch(false);
                            if ((ia.VaccineDrug.CMnn != null) && (!ia.VaccineDrug.CMnn.OtherID.IsNull))
                            {
                                GarneNor.WcfService.Contracts.VaccinationVactination vv = new GarneNor.WcfService.Contracts.VaccinationVactination();
                                vv.Id = ia.MedicalRecordID.Value.ToString();
                                vv.OrganizationCode = ia.AmbulanceCard.CardLpu.TFomsCode.Value;
                                vv.InoculationName = ia.VaccineDrug.Name.Value;
                                vv.InoculationSer = (!ia.Seria.IsNull) ? ia.Seria.Value : string.Empty;
                                vv.DrugID = ia.VaccineDrug.CMnn.OtherID.Value;
                                string diseases = string.Empty;
                                foreach (VACCINATION_LINK_LIBRARY vl in ia.VaccinationLinkLibrarys)
                                {
                                    // Disease names are joined with a dot after each, so names A
                                    // and B give "A.B."; an inoculation without linked diseases
                                    // sends an empty string.
                                    diseases = diseases + vl.VaccineLibrary.Name.Value + ".";
                                }
                                vv.InoculationDisease = diseases;
                                vv.InoculationDate = ia.PostingDate.Value;
                                vv.InoculationNumber = 0;

                                GarneNor.WcfService.Contracts.VaccinationPatient vp = new GarneNor.WcfService.Contracts.VaccinationPatient();
                                vp.LastName = ia.AmbulanceCard.Patient.LastName.IsNull ? string.Empty : ia.AmbulanceCard.Patient.LastName.Value;
                                vp.FirstName = ia.AmbulanceCard.Patient.FirstName.IsNull ? string.Empty : ia.AmbulanceCard.Patient.FirstName.Value;
                                vp.ParName = ia.AmbulanceCard.Patient.FatherName.IsNull ? string.Empty : ia.AmbulanceCard.Patient.FatherName.Value;
                                vp.DateBirth = ia.AmbulanceCard.Patient.Birthday.Value;
                                // Gender is 1 when the patient's sex equals the Sex entry 1 and 2
                                // in every other case.
                                vp.Gender = ia.AmbulanceCard.Patient.Sex.EqualsTo(_enumHolder.Get<EnumHolder>()["Sex", 1]) ? 1 : 2;
                                vp.NumberKart = ia.AmbulanceCard.Number.Value;

                                GarneNor.WcfService.Contracts.VaccinationUrl url = GetVaccinationUrl(vv, vp);
                                if ((url != null) && (url.Code == 0))
                                {
                                    processOutput[process] = url.Url;
                                }
                                else
                                {
                                    throw new Exception(url.Message);
                                }
                            }
                            else
                            {
                                throw new Exception("Не указан МНН(код МНН) у препарата!");                                
                            }
                        }
                        break;
                    }
                // Posts patient data to the prescription service and returns the response content
                // under ServiceAdress. needGetToken allows at most one login per call. With a
                // cached token, a 401 clears it, the next pass logs in and the request is retried
                // once. Without a token, the login runs first, and if that fresh token also gets a
                // 401, the next pass cannot log in again and the loop ends with no output. Any
                // other non-OK status throws.
                case "GetPharmaSoftServiceUrlProcess":
                    {
                        if (restClient == null)
                        {
                            throw new Exception("GarneNorIntegrationHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                        }

                        string baseUrl = this.CI.GetParameterValue("ServiceAddress");
                        bool needGetToken = true;
                        while (true)
                        {
                            if (string.IsNullOrEmpty(serviceToken) && needGetToken)
                            {
                                needGetToken = false;
                                // GetToken throws on a non-OK login, which leaves Prepare; an OK
                                // response without a token value ends the loop just below.
                                GetToken(baseUrl);
                            }
                            if (string.IsNullOrEmpty(serviceToken))
                            {
                                break;
                            }
                            else
                            {
                                // Paths are added to the object's existing FetchAttributes inside
                                // the loop, so a retry adds and fetches them again.
                                AKUZ.Entities.MEDICAL_EXAMINATION me = (AKUZ.Entities.MEDICAL_EXAMINATION)process.Object;
                                me.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                                me.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaInnCode));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaKppCode));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                                me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                                me.Fetch(false);

                                // The address is joined by plain concatenation, so ServiceAddress
                                // must end with a separator for "prescription" to become its own
                                // path segment.
                                var request = new RestRequest(baseUrl + "prescription", Method.Post);
                                request.AddHeader("Content-Type", "application/json");
                                request.AddHeader("Accept-Charset", "utf-8");
                                request.AddHeader("Authorization", "Bearer " + serviceToken);

                                DataObject o = DataObject.GetNewInstance(string.Empty);
                                o.SetString("firstname", me.AmbulanceCard.Patient.FirstName.Value);
                                o.SetString("middlename", me.AmbulanceCard.Patient.FatherName.Value);
                                o.SetString("lastname", me.AmbulanceCard.Patient.LastName.Value);
                                o.SetString("birthdate", me.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy-MM-dd"));
                                o.SetString("gender", me.AmbulanceCard.Patient.Sex.ShortName.Value);
                                o.SetString("snils", me.AmbulanceCard.Patient.SNILS.SnilsID.Value);                                
                                // The policy is read through a PolicyOMS step with the examination
                                // date as argument; the as cast leaves poms out of the body when
                                // no OMS_POLICY comes back.
                                OMS_POLICY policyOMS = me.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                                            AMBULANCE_CARD.sipPatient,
                                                                            new StepString("PolicyOMS", new LexemList(new ConstOperand(me.ExaminationDate.Value))))
                                                                      ) as OMS_POLICY;
                                if (policyOMS != null)
                                {
                                    o.SetString("poms", policyOMS.Number.Value);
                                }
                                o.SetString("address", me.AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                                o.SetString("doctorsnils", me.Post.Worker.Snils.Value);
                                // INN and KPP are joined with no separator, so "7700000000" and
                                // "770001001" give "7700000000770001001".
                                o.SetString("innkpp", $"{me.AmbulanceCard.CardLpu.InnCode.Value}{me.AmbulanceCard.CardLpu.KppCode.Value}");
                                o.SetString("occurid", me.AmbulanceEvent.EventID.Value.ToString());

                                request.AddJsonBody(o.SerializeToJson(false));
                                var response = restClient.Execute(request);
                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    // The result goes under the key ServiceAdress, spelled this
                                    // way, and readers of processOutput must use that exact key.
                                    processOutput["ServiceAdress"] = response.Content;
                                    break;
                                }
                                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                                {
                                    serviceToken = null;
                                }
                                else
                                {
                                    String responseErrorText = response.Content;
                                    if (string.IsNullOrEmpty(responseErrorText))
                                    {
                                        responseErrorText = !string.IsNullOrEmpty(response.ErrorMessage) ? response.ErrorException.ToString() : response.ErrorMessage;
                                    }
                                    if (string.IsNullOrEmpty(responseErrorText))
                                    {
                                        responseErrorText = "Ошибка открытия сервиса назначений. Обратитесь к администратору!";
                                    }
                                    throw new VCLib.Exceptions.ClientInformationException(responseErrorText, "Ошибка выполнения операции", MessageBoxIcon.Error);
                                }
                            }
                        }
                        break;
                    }
                // Asks the epicrisis service for the prescriptions of one event and returns them
                // as text. The event id comes from process.Object, which must be a Guid, and the
                // request uses basic authentication from the Login and Password parameters. Only
                // 201 Created counts as success; any other status throws.
                case "GetPharmaSoftServiceEpicrisDataProcess":
                    {
                        if (restClientPharmaSoft == null)
                        {
                            throw new Exception("WebiomedIntegrationHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
                        }
                        string login = this.CI.GetParameterValue("Login");
                        string password = this.CI.GetParameterValue("Password");
                        Guid eventID = (Guid)process.Object;
                        string serviceAddress = this.CI.GetParameterValue("ServiceAddressEpicris");

                        var request = new RestRequest(serviceAddress + "GetEpicrisisData", Method.Post);
                        request.AddHeader("Content-Type", "application/json");
                        request.AddHeader("Accept-Charset", "utf-8");
                        UTF8Encoding encoding = new UTF8Encoding();
                        String encodedString = $"{login}:{password}";
                        // Basic authentication encodes "login:password" as UTF-8 and then as
                        // Base64.
                        request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(encodedString)));
                        DataObject o = DataObject.GetNewInstance(String.Empty);
                        o.SetString("incident_id", eventID.ToString());

                        request.AddJsonBody(o.SerializeToJson(false));
                        var response = restClientPharmaSoft.Execute(request);
                        if (response.StatusCode == HttpStatusCode.Created)
                        {
                            DataObject od = DataObject.GetFromJson(response.Content);
                            // An empty Result throws; a present list whose cases have no
                            // PrescriptionArray produces no output key.
                            if(od.IsNullOrEmpty("Result"))
                            {
                                throw new Exception($"Result вернулся пустой."); 
                            }
                            DataObjectList listObjectCase = od.GetList("Result");
                            if (listObjectCase != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                foreach (DataObject objCase in listObjectCase)
                                {
                                    if (objCase.Contains("PrescriptionArray"))
                                    {
                                        foreach (DataObject mnn in objCase.GetList("PrescriptionArray"))
                                        {
                                            // A line break goes before every item but the first,
                                            // so items end up one per line across all cases.
                                            if (sb.Length > 0)
                                            {
                                                sb.AppendLine();
                                            }
                                            // Each line starts with the MNN, or the Nomenclature
                                            // when MNN is empty, followed by the non-empty
                                            // optional fields, each after ", ". For example MNN
                                            // "X", WayOfPlacing "per os" and DayPrescription "5"
                                            // give "X, per os, в течение 5 дней (дня)".
                                            if (!string.IsNullOrEmpty(mnn.GetString("MNN")))
                                            {
                                                sb.Append(mnn.GetString("MNN"));
                                            }
                                            else
                                            if (!string.IsNullOrEmpty(mnn.GetString("Nomenclature")))
                                            {
                                                sb.Append(mnn.GetString("Nomenclature"));
                                            }
                                            if (!string.IsNullOrEmpty(mnn.GetString("WayOfPlacing")))
                                            {
                                                sb.Append(", " + mnn.GetString("WayOfPlacing"));
                                            }
                                            if (!string.IsNullOrEmpty(mnn.GetString("МННSTANDARD_DOZE")))
                                            {
                                                sb.Append(", " + mnn.GetString("МННSTANDARD_DOZE"));
                                            }
                                            if (!string.IsNullOrEmpty(mnn.GetString("DayPrescription")))
                                            {
                                                sb.Append(", в течение " + mnn.GetString("DayPrescription") + " дней (дня)");
                                            }
                                            if (!string.IsNullOrEmpty(mnn.GetString("Period")))
                                            {
                                                sb.Append(", " + mnn.GetString("Period"));
                                            }
                                            if (!string.IsNullOrEmpty(mnn.GetString("Executed")))
                                            {
                                                sb.Append(", " + mnn.GetString("Executed") + " дней");
                                            }
                                        }
                                    }
                                }
                                if (sb.Length > 0)
                                {
                                    // Set only when at least one line was built.
                                    processOutput["GetEpicrisisData"] = sb.ToString();
                                }
                            }
                        }
                        else
                        {
                            string responseErrorText = response.Content;
                            if (string.IsNullOrEmpty(responseErrorText))
                            {
                                responseErrorText = !string.IsNullOrEmpty(response.ErrorMessage) ? response.ErrorException.ToString() : response.ErrorMessage;
                            }
                            if (string.IsNullOrEmpty(responseErrorText))
                            {
                                responseErrorText = "Ошибка открытия сервиса назначений. Обратитесь к администратору!";
                            }
                            throw new VCLib.Exceptions.ClientInformationException(responseErrorText, "Ошибка выполнения операции", MessageBoxIcon.Error);
                        }
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Opens a new WCF client per call, passes the integration credentials with the
        /// hospitalization, division and post codes and date, and closes it. On any failure the
        /// channel is aborted rather than closed, because Close on a faulted WCF channel throws,
        /// and the error comes back as Code -1 with the exception message, which Prepare rethrows.
        /// </summary>
        private static GarneNor.WcfService.Contracts.DistributionUrl GetUrl(string postCode, string divCode, GarneNor.WcfService.Contracts.Hospitalization h, DateTime date)
        {
            AKUZ.Server.Services.PrescriptionService.PrescriptionsClient client = null;
            GarneNor.WcfService.Contracts.DistributionUrl url = new GarneNor.WcfService.Contracts.DistributionUrl();
            try
            {
                client = new AKUZ.Server.Services.PrescriptionService.PrescriptionsClient();
                client.Open();
                url = client.GetDistributionUrl(AKUZ.Entities.LocalConfiguration.IntegrationUserName, AKUZ.Entities.LocalConfiguration.IntegrationPassword, h, divCode, postCode, date);

                client.Close();
                return url;
            }
            catch (Exception ex)
            {
                if (client != null)
                    client.Abort();

                TraceWrapper.WriteLine("SendDocs: " + ex.Message, "GetDistributionUrl", VCLib.Common.Logging.LogLevel.Error);
                url.Code = -1;
                url.Message = ex.Message;
                return url;
            }
        }

        /// <summary>
        /// Packs the three parameters into a Hospitalization contract; it never returns null and
        /// does not validate the values.
        /// </summary>
        private static GarneNor.WcfService.Contracts.Hospitalization GetHosp(string OrganizationCode, string HistoryNumber, DateTime HospitalizationDate)
        {
            return new GarneNor.WcfService.Contracts.Hospitalization
            {
                OrganizationCode = OrganizationCode,
                HistoryNumber = HistoryNumber,
                HospitalizationDate = HospitalizationDate
            };
        }

        /// <summary>
        /// Same open, call, close and abort-on-failure pattern as GetUrl, for the distribution
        /// report URL.
        /// </summary>
        private static GarneNor.WcfService.Contracts.DistributionReportUrl GetDistribution(GarneNor.WcfService.Contracts.Hospitalization h)
        {
            AKUZ.Server.Services.PrescriptionService.PrescriptionsClient client = null;
            GarneNor.WcfService.Contracts.DistributionReportUrl url = new GarneNor.WcfService.Contracts.DistributionReportUrl();
            try
            {
                client = new AKUZ.Server.Services.PrescriptionService.PrescriptionsClient();
                client.Open();
                url = client.GetDistributionReportUrl(AKUZ.Entities.LocalConfiguration.IntegrationUserName, AKUZ.Entities.LocalConfiguration.IntegrationPassword, h);

                client.Close();
                return url;
            }
            catch (Exception ex)
            {
                if (client != null)
                    client.Abort();

                TraceWrapper.WriteLine("SendDocs: " + ex.Message, "GetPatientDistribution", VCLib.Common.Logging.LogLevel.Error);
                url.Code = -1;
                url.Message = ex.Message;
                return url;
            }
        }

        /// <summary>
        /// Same pattern with the vaccination client; the service receives the patient before the
        /// vaccination, the reverse of this method's parameter order.
        /// </summary>
        private static GarneNor.WcfService.Contracts.VaccinationUrl GetVaccinationUrl(GarneNor.WcfService.Contracts.VaccinationVactination vv,
                                                                                     GarneNor.WcfService.Contracts.VaccinationPatient vp)
        {
            AKUZ.Server.Services.PrescriptionService.VaccinationClient client = null;
            GarneNor.WcfService.Contracts.VaccinationUrl url = new GarneNor.WcfService.Contracts.VaccinationUrl();
            try
            {
                client = new AKUZ.Server.Services.PrescriptionService.VaccinationClient();
                client.Open();
                url = client.SetVaccination(AKUZ.Entities.LocalConfiguration.IntegrationUserName, AKUZ.Entities.LocalConfiguration.IntegrationPassword, vp, vv);
                client.Close();
                return url;
            }
            catch (Exception ex)
            {
                if (client != null)
                    client.Abort();

                TraceWrapper.WriteLine("GetVaccinationUrl: " + ex.Message, "GarneNorIntegrationHolder", VCLib.Common.Logging.LogLevel.Error);
                url.Code = -1;
                url.Message = ex.Message;
                return url;
            }
        }
       #endregion
        /// <summary>
        /// Decides whether a notification is handled at all. With local LPU settings, bit 2048 of
        /// Preferences must be set: 2049 &amp; 2048 is 2048 and passes, 1024 &amp; 2048 is 0 and
        /// fails. Without local settings only a doctor-inspection entry can pass, by the settings
        /// of its own LPU, and then an AMQP connection string must be configured. Notify calls it
        /// in both stages, so the fetch below can run twice per operation.
        /// </summary>
        private bool CheckRegion(PriteTra.Common.BaseObject bo)
        {
            if (AKUZ.Entities.LocalConfiguration.LpuSettings != null)
            {
                if ((AKUZ.Entities.LocalConfiguration.LpuSettings.Preferences.Value & 2048) == 0)
                    return false;
            }
            else
            {
                if (bo is ENTRY_TO_DOCTOR_INSPECTION)
                {
                    ENTRY_TO_DOCTOR_INSPECTION etdi = (ENTRY_TO_DOCTOR_INSPECTION)bo;
                    // Replacing FetchAttributes here means the Before stage's later Add calls
                    // extend this collection.
                    etdi.FetchAttributes = new PathsCollection(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                    etdi.Fetch(false);
                    LPU_SETTINGS lpuSet = this._lpuSettingsHolder.Get<LpuSettingsHolder>().GetLpuSettings(etdi.Resource.Division.Branch.LpuMain);
                    if ((lpuSet == null) || ((lpuSet.Preferences.Value & 2048) == 0))
                        return false;
                }
                else
                    return false;
            }
            // A missing AMQP connection is traced per object and blocks the message, whichever
            // branch led here.
            if (Configuration.CheckConnectionString() == false)
            {
                TraceWrapper.WriteLine(string.Format("{0} | {1} | ObjectId: {2} | Error: {3}", DateTime.Now, this.GetType().Name, bo.KernelId, "Не задано подключение AMPQ:."), "GarneNorIntegrationHolder", LogLevel.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Logs in with the Login and Password parameters sent as email and password, and stores
        /// the returned token field in serviceToken. Any status other than OK throws a
        /// ClientInformationException to the caller; an OK body without a token value leaves
        /// serviceToken without one.
        /// </summary>
        private void GetToken(string baseUrl)
        {
            string login = this.CI.GetParameterValue("Login");
            string password = this.CI.GetParameterValue("Password");

            // The login path is joined to ServiceAddress by concatenation, like the prescription
            // path in Prepare.
            var request = new RestRequest(baseUrl + "users/login", Method.Post);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept-Charset", "utf-8");

            DataObject o = DataObject.GetNewInstance(string.Empty);
            o.SetString("email", login);
            o.SetString("password", password);
            request.AddJsonBody(o.SerializeToJson(false));
            var response = restClient.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                DataObject tokenResponse = DataObject.GetFromJson(response.Content);
                serviceToken = tokenResponse.GetString("token");
            }
            else
            {
                String responseErrorText = response.Content;
                if (string.IsNullOrEmpty(responseErrorText))
                {
                    responseErrorText = !string.IsNullOrEmpty(response.ErrorMessage) ? response.ErrorException.ToString() : response.ErrorMessage;
                }
                if (string.IsNullOrEmpty(responseErrorText))
                {
                    responseErrorText = "Ошибка получения доступа к сервису отправки назначений. Обратитесь к администратору!";
                }
                throw new VCLib.Exceptions.ClientInformationException(responseErrorText, "Ошибка выполнения операции", MessageBoxIcon.Error);
            }
        }
    }
}
