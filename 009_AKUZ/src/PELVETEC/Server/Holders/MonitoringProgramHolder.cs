/*
 * Connects monitoring-program records to a FHIR-based remote monitoring service, answering client
 * processes and taking in observations in the background. Prepare sends each named process to a
 * branch that fetches the attributes it needs, calls an IMonitoringService built per organisation
 * by createMonitoringService, then writes results back and sets processOutput. Observations arrive
 * in two ways: ObservationRequestThread polls through ObservationRequest, and UseWebSocket and
 * ListenAsync receive them over a STOMP websocket. Both routes pass them to HandleObservation,
 * which uses the Make* helpers to build or update measurements, comments and diary entries.
 * OnStart creates the polling thread, the integration flags and the cancellation source that the
 * listeners and OnStop share.
 */
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Extensions.Lexem;
using VCLib.Extensions.BaseObject;
using Hl7.Fhir.Model;
using System.Threading;
using System.Text;
using PriteTra.Expression;
using PriteTra.Description;
using Hl7.Fhir.Serialization;
using PriteTra.Common.Collections;
using AKUZ.Server.Services.MonitoringProgramService;
using AKUZ.Server.Services.MonitoringProgramService.MessageHandlers;
using VCLib.Common.Logging;
using System.Net.WebSockets;
using VCLib.WebApi.DtoModelExtensions;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// A component holder registered under Key. Between OnStart and OnStop it owns the polling
    /// thread and the websocket listeners. It reads per-organisation credentials through the
    /// LpuSettingsHolder resolved in Initialize.
    /// </summary>
    class MonitoringProgramHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "MonitoringProgramHolder");
        /// <summary>
        /// Resolved in Initialize from the provider. createMonitoringService calls
        /// Get&lt;LpuSettingsHolder&gt;() on it for every non-emulated service, so Initialize must
        /// run before any process is prepared.
        /// </summary>
        ComponentInfo _lpuSettingsHolder;

        #region Parameters
        /// <summary>
        /// Names of holder parameters read with GetParameterValue. HostAddress, ApiPath and
        /// AuthPath always come from here. The four Auth* credentials are only fallbacks, used when
        /// the organisation's settings lack the matching ppmp.* parameter.
        /// </summary>
        const string HostAddressParam = "HostAddress";
        const string ApiPathParam = "ApiPath";
        const string AuthPathParam = "AuthPath";
        const string AuthClientIdParam = "AuthClientId";
        const string AuthClientSecretParam = "AuthClientSecret";
        const string AuthUsernameParam = "AuthUsername";
        const string AuthPasswordParam = "AuthPassword";
        /// <summary>
        /// Holds a '|' separated list that OnStart parses into the two flags below.
        /// </summary>
        const string IntegrationsParam = "Integrations";
        /// <summary>
        /// Set in OnStart when the Integrations list contains the matching entry. Device
        /// registration and program sending check them to decide whether to also write an
        /// M_LINE_DATA record.
        /// </summary>
        bool MLineIntegration;
        bool SysDnIntegration;
        /// <summary>
        /// Settings-parameter names under which MonitoringSubscribe stores subscription ids.
        /// ListenObservations reads them again to choose which websocket topics to subscribe to.
        /// </summary>
        const string pmpObservationSubscription = "ppmp.subscription_observation";
        const string pmpTaskSubscription = "ppmp.subscription_task";
        #endregion

        #region Traces
        /// <summary>
        /// Enables tracing of every STOMP frame that ConnectAsync and ListenAsync send and receive,
        /// under the PmpSubscription category.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch MonitoringSubscriptionTrace = PriteTra.Common.BooleanSwitchHolder.Create("MonitoringSubscriptionTrace", "Лог сервиса подписки программы мониторинга");
        #endregion

        /// <summary>
        /// Static, so every holder instance shares it. ObservationRequest takes a write lock per
        /// program, keyed by MedicalRecordID. This lets the polling thread and a user-started
        /// ObservationRequest process skip a program rather than overlap on it.
        /// </summary>
        private static readonly WaitLocker<Guid> PMPLocker = new WaitLocker<Guid>();
        /// <summary>
        /// Created and started in OnStart and cleared in OnStop; GetThreads hands it to the
        /// framework under its ThreadName.
        /// </summary>
        private ObservationRequestThread observationRequestThread;
        /// <summary>
        /// When this switch is off, ObservationRequestThread keeps looping but skips the polling
        /// work on each round.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch ObservationRequestThreadBooleanSwitch = PriteTra.Common.BooleanSwitchHolder.Create("Temp##PMP#ObservationRequestThread", "Включение ObservationRequestThread");
        /// <summary>
        /// Gates the extra warning traces in HandleObservation and the per-program summary that the
        /// polling thread logs.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch ObservationLogging = PriteTra.Common.BooleanSwitchHolder.Create("Temp##PMP#ObservationLogging", "Включение логирования запросов Observation");
        /// <summary>
        /// Created in OnStart and passed to every websocket listener; OnStop cancels it to end
        /// their reconnect loops.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Trace category used for all websocket subscription logging.
        /// </summary>
        public static string PmpSubscription = "PmpSubscription";

        static MonitoringProgramHolder()
        {
            // Reading the property runs FhirLoggingHandler's static initialisation as soon as this
            // class is initialised, so its static members, including this switch, exist before any
            // service call. The value itself is discarded.
            _ = FhirLoggingHandler.MonitoringProgramServicesTrace.Enabled;
        }

        /// <summary>
        /// Adds LpuSettingsHolder.Key to the base references. Initialize resolves the same key
        /// through the provider, and createMonitoringService reads organisation settings from that
        /// holder.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> list = base.GetReferences();
            list.Add(LpuSettingsHolder.Key);

            return list;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }

        /// <summary>
        /// Each ProcessKey pairs a process name handled in Prepare with the entity type whose
        /// object arrives as process.Object. The last two keys carry no entity:
        /// CloseExpiredProgramms runs its own query, and MonitoringSubscribe works on the local
        /// organisation.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keysList = base.GetProcessKeys();
            keysList.Add(new ProcessKey("DeviceTestRequest", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keysList.Add(new ProcessKey("TestMeasurementRequest", "AKUZ.PATIENT_MONITORING_PROGRAM_DEVICE_LINK"));
            keysList.Add(new ProcessKey("DeviceRegisterRequest", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keysList.Add(new ProcessKey("DeviceUnregisterRequest", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keysList.Add(new ProcessKey("DeviceSearchRequest", "AKUZ.PERSONAL_MEDICAL_DEVICE"));
            keysList.Add(new ProcessKey("MonitoringRequest", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("ObservationRequest", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("SendDoctorConclusion", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("SendDiagnostConclusion", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("SendCancelMonitoringProgram", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("SendMonitoringChanges", "AKUZ.PATIENT_MONITORING_PROGRAM"));
            keysList.Add(new ProcessKey("CloseExpiredProgramms"));
            keysList.Add(new ProcessKey("MonitoringSubscribe"));

            return keysList;
        }

        /// <summary>
        /// Switches on process.Name. Each branch loads only the attributes it uses, through
        /// FetchAttributes and then Fetch, before it talks to the monitoring service. A branch
        /// reports back by assigning processOutput[process], either as a GenerateMessageBoxOnClient
        /// process or as the changed object. Branches whose preconditions fail leave no output.
        /// Errors meant for the user are raised as ClientInformationException.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Shows the device's latest observation in a message box and stores nothing. It
                // needs the device's ResourceID; when that is empty the branch ends with no output
                // at all.
                case "DeviceTestRequest":
                    {
                        var device = process.Object as PERSONAL_MEDICAL_DEVICE;
                        if (device != null)
                        {
                            device.FetchAttributes = new PriteTra.Expression.PathsCollection {
                                new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.sipLpuMain),
                                new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE.siaResourceID)
                            };
                            device.Fetch();
                            if (!string.IsNullOrEmpty(device.ResourceID.Value))
                            {
                                // The service follows the device's organisation, or is the
                                // emulation service when the process has Emulate set to true.
                                var monitoringSvc = createMonitoringService(device.LpuMain, process);

                                Observation obs = monitoringSvc.GetLastObservation(device.ResourceID.Value);
                                if (obs != null)
                                {
                                    // The observation counts only if its effective time is a valid
                                    // FHIR date-time that DateTime.TryParse accepts, and it has
                                    // either a value or components. Anything else falls through to
                                    // the warning message below.
                                    var fhirDate = obs.Effective as FhirDateTime;
                                    if (fhirDate != null && FhirDateTime.IsValidValue(fhirDate.Value)
                                        && DateTime.TryParse(fhirDate.Value, out DateTime effectiveDateTime))
                                    {
                                        if (obs.Value != null || obs.Component.Count > 0)
                                        {
                                            string value = null;
                                            var obsValue = obs.Value;
                                            // Formatting depends on the value type. An Identifier
                                            // shows its value, and a Quantity of 36.6 with unit
                                            // "C" shows "36.6 C". With no value, the components
                                            // are read. Any other value type is listed as key =
                                            // value pairs joined with commas.
                                            if (obsValue is Identifier identifier)
                                            {
                                                value = identifier.Value;
                                            }
                                            else if (obsValue is Hl7.Fhir.Model.Quantity quantity)
                                            {
                                                value = $"{quantity.Value} {quantity.Unit}";
                                            }
                                            else if (obsValue == null)
                                            {
                                                // A glucometer reading is recognised by code 3 in
                                                // the VP_OC coding. The reading shown is the
                                                // component coded 4 in VP_VT, written as value and
                                                // unit.
                                                if (obs.Code.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_OC" && c.Code == "3"))
                                                {//обработка глюкометра
                                                    var glucose = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_VT" &&
                                                                        (c.Code == "4")))?.Value as Quantity;
                                                    value = $"{glucose.Value} {glucose.Unit}";
                                                }
                                                else if (obs.Device.Type == "tonometr" || obs.Device.Type == null)
                                                {
                                                    var systolic = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_VT" &&
                                                                        (c.Code == "1")))?.Value as Quantity;
                                                    var diastolic = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_VT" &&
                                                                        (c.Code == "2")))?.Value as Quantity;
                                                    var pulse = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_VT" &&
                                                                        (c.Code == "3")))?.Value as Quantity;
                                                    value = $"{systolic?.Value}/{diastolic?.Value} {pulse?.Value}";
                                                }
                                            }
                                            else
                                            {
                                                value = string.Join(", ", obsValue.Select(o => $"{o.Key} = {o.Value}"));
                                            }
                                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                            {
                                                Caption = "Получение тестовго замера",
                                                Text = $"Тестовый замер: {value}",
                                                Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                                Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                                            });
                                            return;
                                        }
                                    }
                                }

                                // Reached when no observation came back, its time could not be
                                // parsed, or it had neither a value nor components.
                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Получение тестовго замера",
                                    Text = "Не удалось получить актуальные данные с устройства",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Warning
                                });
                                return;

                            }

                        }
                    }
                    break;
                // Stores the first reading taken after the test started on the device link and
                // returns the link to the client. It requires both TestMeasurementStartDateTime
                // and MedicalDeviceResourceID; without them the branch ends with no output.
                case "TestMeasurementRequest":
                    {
                        var link = process.Object as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;
                        if (link != null)
                        {
                            // The program path is fetched down to the ambulance card's
                            // organisation, which selects the service; the test fields and device
                            // ids come along with it.
                            link.FetchAttributes = new PriteTra.Expression.PathsCollection {
                                new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                                new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurement),
                                new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurementStartDateTime),
                                new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType),
                                new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID),
                            };

                            link.Fetch();

                            if (!link.TestMeasurementStartDateTime.IsNull && !link.MedicalDeviceResourceID.IsEmpty)
                            {
                                var monitoringSvc = createMonitoringService(link.PatientMonitoringProgram.AmbulanceCard.CardLpu, process);
                                Observation obs = monitoringSvc.GetLastObservation(link.MedicalDeviceResourceID.Value);
                                if (obs != null)
                                {
                                    var fhirDate = obs.Effective as FhirDateTime;
                                    // Besides being parseable, the observation must be strictly
                                    // later than TestMeasurementStartDateTime. A reading taken
                                    // before the test started, or at the same instant, gets the
                                    // warning below.
                                    if (fhirDate != null && FhirDateTime.IsValidValue(fhirDate.Value)
                                        && DateTime.TryParse(fhirDate.Value, out DateTime effectiveDateTime)
                                        && effectiveDateTime > link.TestMeasurementStartDateTime.Value)
                                    {
                                        if (obs.Value != null || obs.Component.Count > 0)
                                        {
                                            // TestMeasurementDateTime is written before the value
                                            // is formatted. It is therefore set even when none of
                                            // the branches below changes TestMeasurement.
                                            link.TestMeasurementDateTime.Value = effectiveDateTime;
                                            var obsValue = obs.Value;
                                            if (obsValue is Identifier identifier)
                                            {
                                                link.TestMeasurement.Value = identifier.Value;
                                            }
                                            else if (obsValue is Hl7.Fhir.Model.Quantity quantity)
                                            {
                                                link.TestMeasurement.Value = $"{quantity.Value} {quantity.Unit}";
                                            }
                                            else if (obsValue == null)
                                            {
                                                // Codes are matched under both the current system
                                                // URIs and an older set, so observations coded under
                                                // either are accepted.
                                                string VP_VT_Old = "https://ppmp.ru/fhir/VP_VT";
                                                if (obs.Code.Coding.Any(c => (c.System == "https://ppma.ru/mis/fhir/VP_OC" || c.System == "https://ppmp.ru/fhir/VP_OC") &&
                                                        (c.Code == "3")))
                                                {//обработка глюкометра
                                                    var value_glucose = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => (c.System == "https://ppma.ru/mis/fhir/VP_VT" || c.System == VP_VT_Old) &&
                                                                        (c.Code == "4")))?.Value as Quantity;
                                                    link.TestMeasurement.Value = $"{value_glucose.Value} {value_glucose.Unit}";
                                                }
                                                else if (obs.Device.Type == "tonometr" || (obs.Device.Type == null && link.DeviceType.Value == 0))
                                                {
                                                    var value_systolic = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => (c.System == "https://ppma.ru/mis/fhir/VP_VT" || c.System == VP_VT_Old) &&
                                                                                (c.Code == "1")))?.Value as Quantity;
                                                    var value_diastolic = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => (c.System == "https://ppma.ru/mis/fhir/VP_VT" || c.System == VP_VT_Old) &&
                                                                                (c.Code == "2")))?.Value as Quantity;
                                                    var value_pulse = obs.Component.FirstOrDefault(comp =>
                                                                            comp.Code.Coding.Any(c => (c.System == "https://ppma.ru/mis/fhir/VP_VT" || c.System == VP_VT_Old) &&
                                                                                (c.Code == "3")))?.Value as Quantity;
                                                    link.TestMeasurement.Value = $"{value_systolic?.Value}/{value_diastolic?.Value} {value_pulse?.Value}";
                                                }
                                            }
                                            else
                                            {
                                                link.TestMeasurement.Value = string.Join(", ", obsValue.Select(o => $"{o.Key} = {o.Value}"));
                                            }

                                            // The link carrying the new test values is returned as
                                            // the output; this branch does not save it.
                                            processOutput[process] = link;
                                            return;
                                        }
                                    }
                                }

                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Получение тестовго замера",
                                    Text = "Не удалось получить актуальные данные с устройства",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Warning
                                });
                                return;
                            }

                        }
                    }
                    break;
                // Fills in a device entered on the client from the service's Device record, found
                // by serial number: manufacturer, model, IMEI, SIM and ResourceID. Runs only when
                // a serial number is present. The device goes back to the client without being
                // saved here.
                case "DeviceSearchRequest":
                    {
                        var medDevice = process.Object as PERSONAL_MEDICAL_DEVICE;
                        if (medDevice != null && !medDevice.SerialNumber.IsEmpty)
                        {
                            medDevice.FetchAttributes = new PriteTra.Expression.PathsCollection(PERSONAL_MEDICAL_DEVICE.sipLpuMain);
                            medDevice.Fetch();

                            var monitoringSvc = createMonitoringService(medDevice.LpuMain, process);

                            // The lookup runs against the service of the device's own
                            // organisation.
                            Device device = monitoringSvc.GetDevice(medDevice.SerialNumber.Value);

                            // A device that cannot be found is reported to the user as an
                            // information message that includes the serial number.
                            if (device == null)
                            {
                                throw new VCLib.Exceptions.ClientInformationException($"Устройство с серийным номером: {medDevice.SerialNumber.Value} не найдено");
                            }

                            MEDICAL_DEVICE_MANUFACTURER manufacturer = null;
                            // Manufacturers are found by exact name with a single-row query. A
                            // missing one is created and saved at once, so the model lookup below
                            // can filter on its id.
                            if (!string.IsNullOrEmpty(device.Manufacturer))
                            {
                                Query manufacturerQuery = new Query(MEDICAL_DEVICE_MANUFACTURER._Entity,
                                    MEDICAL_DEVICE_MANUFACTURER.siaName.Equality(new ConstOperand(device.Manufacturer)))
                                {
                                    ReturnAttributes = new PriteTra.Expression.PathsCollection(BaseObject.SSDisplayName)
                                };
                                manufacturerQuery.Top = 1;

                                manufacturer = manufacturerQuery.Run().OfType<MEDICAL_DEVICE_MANUFACTURER>().FirstOrDefault()
                                    ?? MEDICAL_DEVICE_MANUFACTURER.GetInstance();
                                if (manufacturer.IsNew)
                                {
                                    manufacturer.Name.Value = device.Manufacturer;
                                    manufacturer.Save();
                                }
                            }

                            // The device type is resolved in order. VP_DT code 1 maps to 0 and
                            // code 2 to 1. Otherwise the type text is compared, ignoring case,
                            // with the display strings of the model's DeviceType choice list, and
                            // the matching key is used. With no match, the default pair has a null
                            // Value, so the type stays null.
                            int? sichDeviceType = null;
                            var attributeDescription = BaseObject.GetAttributeDescription(PERSONAL_MEDICAL_DEVICE_MODEL._Entity, new Path(PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType)) as IChoiceAttributeDescription;
                            if(device.Type != null)
                            {
                                if(device.Type.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_DT" && c.Code == "1"))
                                {
                                    sichDeviceType = 0;
                                }
                                else if (device.Type.Coding.Any(c => c.System == "https://ppma.ru/mis/fhir/VP_DT" && c.Code == "2"))
                                {
                                    sichDeviceType = 1;
                                }
                                else if(!string.IsNullOrEmpty(device.Type.Text))
                                {
                                    var items = attributeDescription.Pairs.ToIEnumerable<KeyValuePair<int, string>>().FirstOrDefault(p => string.Equals(p.Value, device.Type.Text, StringComparison.InvariantCultureIgnoreCase));
                                    if (items.Value != null)
                                        sichDeviceType = items.Key;
                                }
                            }

                            PERSONAL_MEDICAL_DEVICE_MODEL model = null;
                            // The model name is ModelNumber, or else the first DeviceName entry.
                            // No model is looked up unless there is both a name and a
                            // manufacturer.
                            var name = device.ModelNumber ?? device.DeviceName?.FirstOrDefault()?.Name;
                            if (!string.IsNullOrEmpty(name) && manufacturer != null)
                            {
                                // A model is matched on name, manufacturer and device type
                                // together, so the same name with a different type gives a new
                                // model. A new model is filled in but not saved here; it is only
                                // attached to the device.
                                Criteria criteria = PERSONAL_MEDICAL_DEVICE_MODEL.siaName.Equality(new ConstOperand(name))
                                        .And(PERSONAL_MEDICAL_DEVICE_MODEL.sipMedicalDeviceManufacturer.Equality(new ConstOperand(manufacturer.MedicalDeviceManufacturerID.Value)))
                                        .And(PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType.Equality(new ConstOperand(sichDeviceType)));
                                Query modelQuery = new Query(PERSONAL_MEDICAL_DEVICE_MODEL._Entity, criteria);
                                modelQuery.ReturnAttributes = new PriteTra.Expression.PathsCollection(BaseObject.SSDisplayName) { PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType };
                                modelQuery.Top = 1;

                                model = modelQuery.Run().OfType<PERSONAL_MEDICAL_DEVICE_MODEL>().FirstOrDefault()
                                    ?? PERSONAL_MEDICAL_DEVICE_MODEL.GetInstance();
                                if (model.IsNew)
                                {
                                    model.Name.Value = name;
                                    model.MedicalDeviceManufacturer = manufacturer;
                                    if (sichDeviceType != null)
                                        model.DeviceType.Value = sichDeviceType.Value;
                                }
                            }

                            if (model != null)
                                medDevice.PersonalMedicalDeviceModel = model;

                            // IMEI and SIM are copied only when an identifier with the matching
                            // system exists; otherwise the device keeps its current values.
                            var imei = device.Identifier?.FirstOrDefault(i => i.System == "https://ppmp.ru/fhir/device-identifier/device-imei")?.Value;
                            if (imei != null)
                                medDevice.IMEI.Value = imei;

                            var sim = device.Identifier?.FirstOrDefault(i => i.System == "https://ppmp.ru/fhir/device-identifier/device-sim")?.Value;
                            if (sim != null)
                                medDevice.SIM.Value = sim;

                            // ResourceID takes the remote Device id. DeviceTestRequest and
                            // DeviceUnregisterRequest later rely on this id.
                            medDevice.ResourceID.Value = device.Id;

                            processOutput[process] = medDevice;
                        }
                    }
                    break;
                // Registers the device with the service and stores the id it assigns.
                // process.Object is cast directly, so this process must carry a
                // PERSONAL_MEDICAL_DEVICE.
                case "DeviceRegisterRequest":
                    {
                        var medDevice = (PERSONAL_MEDICAL_DEVICE)process.Object;
                        medDevice.FetchAttributes = new PriteTra.Expression.PathsCollection();
                        medDevice.FetchAttributes.Add(PERSONAL_MEDICAL_DEVICE.siaResourceID);
                        medDevice.FetchAttributes.Add(PERSONAL_MEDICAL_DEVICE.siaSerialNumber);
                        medDevice.FetchAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE.sipLpuMain,
                            LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                        medDevice.Fetch();

                        // The resource id reuses an existing ResourceID, or else the local primary
                        // key as text. The serial number is sent both as SerialNumber and as the
                        // UDI device identifier.
                        var d = new Hl7.Fhir.Model.Device
                        {
                            Id = medDevice.ResourceID.Value ?? medDevice.PersonalMedicalDeviceID.Value.ToString(),
                            Status = Device.FHIRDeviceStatus.Active,
                            SerialNumber = medDevice.SerialNumber.Value,
                            UdiCarrier = new List<Device.UdiCarrierComponent>(){
                                new Device.UdiCarrierComponent { DeviceIdentifier = medDevice.SerialNumber.Value,
                                } },
                            DeviceName = {
                                new Device.DeviceNameComponent {
                                    Name = medDevice.PersonalMedicalDeviceModel.Name.Value,
                                    Type = DeviceNameType.UserFriendlyName
                                }
                            }
                        };
                        // Only the response of the first entry in the returned bundle is
                        // inspected. With no response, nothing is saved and no message is
                        // produced.
                        var bundle = createMonitoringService(medDevice.LpuMain, process).RegisterDevice(d).Entry?.FirstOrDefault()?.Response;
                        if (bundle != null)
                        {
                            (bundle.Outcome as OperationOutcome)?.EnsureSuccess("Device");
                            // Success is recognised only by the exact status text "201 Created".
                            // Any other status throws with the outcome text and leaves the device
                            // unsaved.
                            if (bundle.Status == "201 Created")
                            {
                                medDevice.ResourceID.Value = bundle.ExtractResourceId();
                                medDevice.Save();
                                // With MLineIntegration on, a new M_LINE_DATA row records the
                                // entity name, the saved device's id, the current time and
                                // integration 0.
                                if (MLineIntegration)
                                {
                                    var m_line_data = M_LINE_DATA.GetInstance();
                                    m_line_data.ObjectEntity.Value = "AKUZ.PERSONAL_MEDICAL_DEVICE";
                                    m_line_data.GettingDate.Value = DateTime.Now;
                                    m_line_data.Integration.Value = 0;
                                    m_line_data.ObjectId.Value = medDevice.PersonalMedicalDeviceID.Value;
                                    m_line_data.Save();
                                }
                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Регистрация медицинского устройства",
                                    Text = "Операция завершена успешно",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                                });
                            }
                            else
                            {
                                throw new VCLib.Exceptions.ClientInformationException($"{bundle.Outcome}", "Регистрация медицинского устройства",
                                    icon: PriteTra.Common.UI.MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;
                // The remote unregister call happens before ResourceID is cleared and saved. If
                // the call throws, the local device keeps its id and the request can be repeated.
                case "DeviceUnregisterRequest":
                    {
                        var medDevice = process.Object as PERSONAL_MEDICAL_DEVICE;
                        if (medDevice != null)
                        {
                            medDevice.FetchAttributes = new PriteTra.Expression.PathsCollection(PERSONAL_MEDICAL_DEVICE.siaResourceID);
                            medDevice.FetchAttributes.Add(PERSONAL_MEDICAL_DEVICE.sipLpuMain);
                            medDevice.Fetch();

                            // Without a stored remote id there is nothing to unregister, so the
                            // user is told before any call is made.
                            if (medDevice.ResourceID.IsEmpty)
                                throw new VCLib.Exceptions.ClientInformationException($"Поле идентификатора устройства из ПМП не заполнено");

                            createMonitoringService(medDevice.LpuMain, process).UnregisterDevice(medDevice.ResourceID.Value);
                            medDevice.ResourceID.Value = null;
                            medDevice.Save();
                        }
                    }
                    break;
                // Sends every device link that has no ResourceID yet as one FHIR collection bundle
                // per link, and stores the ids the service returns. Problems are collected in sb
                // and shown together at the end. The program is saved whatever the outcome, so ids
                // from links that succeeded are kept.
                case "MonitoringRequest":
                    {
                        var program = (PATIENT_MONITORING_PROGRAM)process.Object;
                        program.FetchAttributes = new PriteTra.Expression.PathsCollection();
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.siaNumber));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipSex,
                            VCLib.Entities.ENUMS.siaCode));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaBirthday));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipPost,
                            RESOURCE.sipDivision,
                            DIVISION.sipBranch,
                            BRANCH.sipLpuMain,
                            LPU_MAIN.sipEhrRusMdr308,
                            EHR.Entities.EHR_RUS_MDR308.siaoid));
                        program.FetchAttributes.Add(PATIENT_MONITORING_PROGRAM.siaContactPhone);
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTaskID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDeviceModel,
                            PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDeviceModel,
                            PERSONAL_MEDICAL_DEVICE_MODEL.siaName));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceSerialNumber));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaPatientResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichExtraOptions));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementDescription));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementsCount));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMetricsCount));
                        program.FetchAttributes.Add(PATIENT_MONITORING_PROGRAM.sichIntegration);
                        program.Fetch();

                        // ok stays true only if every link was sent and all three ids came back
                        // for each of them.
                        var ok = true;
                        StringBuilder sb = new StringBuilder();
                        // A single service instance, chosen by the ambulance card's organisation,
                        // is used for all links of the program.
                        var monitoringSvc = createMonitoringService(program.AmbulanceCard.CardLpu, process);

                        // Reassigned for each link that is sent. The value left by the last such
                        // link decides which integration record is written after the loop.
                        bool pmpIntegration = false;
                        foreach (var item in program.PatientMonitoringProgramDeviceLinks)
                        {
                            if (item.ResourceID.IsEmpty)
                            {
                                pmpIntegration = item is PERSONAL_GLUCOMETR;

                                // The ServiceRequest entry's fullUrl is urn:uuid followed by the
                                // link id. The Task's BasedOn and the BasedOn of the height and
                                // weight Observations point at that same urn. The ServiceRequest's
                                // Subject and the Patient entry share the patient urn. This lets
                                // the service resolve the references within the single bundle.
                                var bundle = new Bundle();
                                bundle.Id = Guid.NewGuid().ToString();
                                bundle.Type = Bundle.BundleType.Collection;

                                var bun_sr = new Bundle.EntryComponent();
                                bun_sr.Request = new Bundle.RequestComponent
                                {
                                    Method = Bundle.HTTPVerb.POST,
                                    Url = "ServiceRequest"
                                };
                                bun_sr.FullUrl = $"urn:uuid:{item.PatientMonitoringProgramDeviceLinkID.Value}";
                                bun_sr.Resource = CreateServiceRequest(program, item);
                                bundle.Entry.Add(bun_sr);

                                var bun_task = new Bundle.EntryComponent();
                                bun_task.FullUrl = $"urn:uuid:{Guid.NewGuid()}";
                                bun_task.Resource = CreateTask(program, $"{item.PatientMonitoringProgramDeviceLinkID.Value}");
                                bun_task.Request = new Bundle.RequestComponent
                                {
                                    Method = Bundle.HTTPVerb.POST,
                                    Url = "Task"
                                };
                                bundle.Entry.Add(bun_task);

                                var bun_pat = new Bundle.EntryComponent();
                                // The patient urn uses the link's PatientResourceID, or else the
                                // local patient's primary key. CreatePatient gives the Patient
                                // resource the same id.
                                bun_pat.FullUrl = $"urn:uuid:" + (item.PatientResourceID.Value ?? program.AmbulanceCard.Patient.PrimaryKeyAsString);
                                bun_pat.Request = new Bundle.RequestComponent
                                {
                                    Method = Bundle.HTTPVerb.POST,
                                    Url = "Patient"
                                };
                                bun_pat.Resource = CreatePatient(program, item);
                                bundle.Entry.Add(bun_pat);

                                // Height and weight observations are added only when the program
                                // holds a value for them.
                                if (!program.PatientHeight.IsNull)
                                {
                                    var bun_height = new Bundle.EntryComponent();
                                    bun_height.Resource = CreateObservationHeight(program, item);
                                    bun_height.FullUrl = $"urn:uuid:" + bun_height.Resource.Id;
                                    bun_height.Request = new Bundle.RequestComponent
                                    {
                                        Method = Bundle.HTTPVerb.POST,
                                        Url = "Observation"
                                    };
                                    if (bun_height.Resource != null)
                                        bundle.Entry.Add(bun_height);
                                }
                                if (!program.PatientWeight.IsNull)
                                {
                                    var bun_weight = new Bundle.EntryComponent();
                                    bun_weight.Resource = CreateObservationWeight(program, item);
                                    bun_weight.FullUrl = $"urn:uuid:" + bun_weight.Resource.Id;
                                    bun_weight.Request = new Bundle.RequestComponent
                                    {
                                        Method = Bundle.HTTPVerb.POST,
                                        Url = "Observation"
                                    };
                                    if (bun_weight.Resource != null)
                                        bundle.Entry.Add(bun_weight);
                                }

                                // A null response stops the whole process with an error message,
                                // before later links are tried and before the program is saved.
                                var response = monitoringSvc.SendServiceRequest(bundle);
                                if (response == null)
                                {
                                    throw new VCLib.Exceptions.ClientInformationException($"Не удалось зарегистрировать программу мониторинга в Платформе ПМП");
                                }

                                string patientUuid = null;
                                string serviceUuid = null;
                                string taskUuid = null;
                                // Each created entry is classified by the resource type its
                                // Location starts with. Entries whose status is not exactly "201
                                // Created" are ignored, which leaves that id empty.
                                foreach(var entry in response.Entry)
                                {
                                    if (entry.Response != null && entry.Response.Status == "201 Created")
                                    {
                                        if (entry.Response.Location.StartsWith("ServiceRequest"))
                                        {
                                            serviceUuid = entry.Response.ExtractResourceId();
                                        }
                                        else if (entry.Response.Location.StartsWith("Patient"))
                                        {
                                            patientUuid = entry.Response.ExtractResourceId();
                                        }
                                        else if (entry.Response.Location.StartsWith("Task"))
                                        {
                                            taskUuid = entry.Response.ExtractResourceId();
                                        }
                                    }
                                }

                                // The device type text is capitalised for the message, so
                                // "glucometer" becomes "Glucometer".
                                var en = item.PersonalMedicalDeviceModel.DeviceType.ToString(null, null);
                                if (string.IsNullOrEmpty(patientUuid))
                                {
                                    sb.Append($"Программу с устройством {en.Substring(0, 1).ToUpper() + en.Substring(1)}");
                                    sb.Append($" {item.PersonalMedicalDeviceModel.Name.Value} с серийным номером ");
                                    sb.Append($"{item.MedicalDeviceSerialNumber.Value} ");
                                    sb.AppendLine($"не удалось зарегистрировать в Платформе ПМП");
                                    ok = false;
                                }
                                if (string.IsNullOrEmpty(serviceUuid))
                                {
                                    sb.Append($"Для программы с устройством {en.Substring(0, 1).ToUpper() + en.Substring(1)}");
                                    sb.Append($" {item.PersonalMedicalDeviceModel.Name.Value} с серийным номером ");
                                    sb.Append($"{item.MedicalDeviceSerialNumber.Value} ");
                                    sb.AppendLine($"не указан идентификатор пациента в Платформе ПМП");
                                    ok = false;
                                }
                                if (string.IsNullOrEmpty(taskUuid))
                                {
                                    sb.Append($"Для программы с устройством {en.Substring(0, 1).ToUpper() + en.Substring(1)}");
                                    sb.Append($" {item.PersonalMedicalDeviceModel.Name.Value} с серийным номером ");
                                    sb.Append($"{item.MedicalDeviceSerialNumber.Value} ");
                                    sb.AppendLine($"не указан идентификатор Task в Платформе ПМП");
                                    ok = false;
                                }

                                // Ids are stored only when all three came back. A partial success
                                // leaves ResourceID empty, so a later MonitoringRequest sends that
                                // link again.
                                if (!string.IsNullOrEmpty(patientUuid) && !string.IsNullOrEmpty(serviceUuid) && !string.IsNullOrEmpty(taskUuid))
                                {
                                    item.PatientResourceID.Value = patientUuid;
                                    item.ResourceID.Value = serviceUuid;
                                    item.TaskID.Value = taskUuid;
                                }
                            }
                            else
                            {
                                // A link that already has a ResourceID is not sent again, but it
                                // still adds this line and marks the run as not ok.
                                sb.Append($"Отсутствуют идентификатор ресурса программы для устройства {item.MedicalDeviceSerialNumber.Value}!");
                                ok = false;
                            }
                        }

                        // Only a run with no problem lines sets ProgramStatus and writes an
                        // integration record.
                        if (ok)
                        {
                            program.ProgramStatus.Value = 1; //отправка завершилась успешно 
                            if (MLineIntegration || SysDnIntegration)
                            {//по идее нет необходимости делать проверки
                                var m_line_data = M_LINE_DATA.GetInstance();
                                // The integration row refers to the program by its
                                // MedicalRecordID.
                                m_line_data.ObjectId.Value = program.MedicalRecordID.Value;
                                m_line_data.ObjectEntity.Value = "AKUZ.PATIENT_MONITORING_PROGRAM";

                                // MLINE is chosen only when the last sent link was a glucometer,
                                // and SYSDN only when it was not; if the matching flag is off, no
                                // row is written. The program's Integration is merged bitwise. A
                                // null value becomes MLINE alone, while an existing SYSDN becomes
                                // SYSDN | MLINE. The row's Integration is 0 on this path and 1 on
                                // the other.
                                if (MLineIntegration && pmpIntegration)
                                {
                                    m_line_data.Integration.Value = 0;
                                    program.Integration.Value = program.Integration.IsNull ? PROGRAM_INTEGRATION_TYPE.MLINE : program.Integration.Value | PROGRAM_INTEGRATION_TYPE.MLINE;
                                    m_line_data.Save();
                                }
                                else if (SysDnIntegration && !pmpIntegration)
                                {
                                    m_line_data.Integration.Value = 1;
                                    program.Integration.Value = program.Integration.IsNull ? PROGRAM_INTEGRATION_TYPE.SYSDN : program.Integration.Value | PROGRAM_INTEGRATION_TYPE.SYSDN;
                                    m_line_data.Save();
                                }
                            }
                        }

                        program.Save();

                        // The message box appears only when a problem line was recorded; a run
                        // with no problems produces no output.
                        if (sb.Length > 0)
                        {
                            processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                            {
                                Caption = "Отправка программы мониторинга в Платформу ПМП",
                                Text = sb.ToString(),
                                Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                            });
                        }
                    }
                    break;
                // Fetches the program with its existing records and device links, then polls the
                // service through ObservationRequest, and the returned summary follows the success
                // text. If another caller holds the program's lock, the summary is null, so only
                // the success text is shown.
                case "ObservationRequest":
                    {
                        var program = (PATIENT_MONITORING_PROGRAM)process.Object;
                        program.FetchAttributes = new PriteTra.Expression.PathsCollection();
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaVersionId));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaVersionId));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaVersionId));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID));
                        program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaLastMeasuringDateTime));
                        program.FetchAttributes.Add(PATIENT_MONITORING_PROGRAM.sichIntegration);
                        program.Fetch();

                        var desc = ObservationRequest(program.AmbulanceCard.CardLpu, program, process);
                        processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                        {
                            Caption = "Получение измерений по программе мониторинга",
                            Text = $"Операция завершена успешно.{Environment.NewLine}{desc}",
                            Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                            Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                        });
                    }
                    break;
                // Both conclusion kinds share this branch; process.Name only selects which child
                // collection of conclusions is read.
                case "SendDiagnostConclusion":
                case "SendDoctorConclusion":
                    {
                        var program = process.Object as PATIENT_MONITORING_PROGRAM;
                        if (program != null)
                        {
                            // conclusionFetch loads what CreateDiagnosticReport reads: send time,
                            // text and type of each conclusion, and the device link's ids,
                            // reference-book codes and device type. It also loads the organisation
                            // OID and the ids of all program measurements.
                            var conclusionFetch = new PriteTra.Expression.PathsCollection();
                            conclusionFetch.Add(MONITORING_PROGRAM_CONCLUSION.siaSendTime);
                            conclusionFetch.Add(MONITORING_PROGRAM_CONCLUSION.siaResourceId);
                            conclusionFetch.Add(MONITORING_PROGRAM_CONCLUSION.siaConclusionText);
                            conclusionFetch.Add(MONITORING_PROGRAM_CONCLUSION.sichConclusionType);
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.siaResourceID));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb,
                                EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks,
                                EHR.Entities.EHR_RUS_REF_BOOKS.siaOID));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb,
                                EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaPatientResourceID));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                                PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                                AMBULANCE_CARD.sipCardLpu,
                                LPU_MAIN.sipEhrRusMdr308,
                                EHR.Entities.EHR_RUS_MDR308.siaoid));
                            conclusionFetch.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks,
                                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                                PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings,
                                PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));

                            // text is the path of the chosen conclusion collection. The same path
                            // is used to fetch, to iterate and to build the output object.
                            Path text = process.Name == "SendDoctorConclusion" ? new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDoctorConclusions) : new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDiagnosticianConclusions);
                            program.FetchAttributes = new PathsCollection(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                            program.FetchAttributes.GetCollection(text).Add(conclusionFetch);
                            program.Fetch();

                            var monitoringSvc = createMonitoringService(program.AmbulanceCard.CardLpu, process);


                            // Only conclusions without a SendTime are sent, so each conclusion
                            // goes out once. SendTime is set before the reports are built because
                            // CreateDiagnosticReport uses it as the report's issued time.
                            foreach (MONITORING_PROGRAM_CONCLUSION conclusion in (ChildList)program.GetAttribute(text))
                            {
                                if (conclusion.SendTime.IsNull)
                                {
                                    conclusion.SendTime.Value = DateTime.Now;
                                    foreach (var link in conclusion.MonitoringProgramConclusionDeviceLinks)
                                    {
                                        var report = CreateDiagnosticReport(link);
                                        var response = monitoringSvc.SendDiagnosticReport(report);
                                        // A null response stores a null ResourceID on the
                                        // conclusion link, while the conclusion keeps its SendTime
                                        // and is not sent again.
                                        link.ResourceID.Value = response?.Id;
                                    }
                                }
                            }

                            // The output object carries only the conclusions' SendTime values. It
                            // is taken before program.Save writes the changes.
                            processOutput[process] = program.GetTheSame(new PathsCollection(new Path(text, MONITORING_PROGRAM_CONCLUSION.siaSendTime)));

                            program.Save();
                        }
                    }
                    break;
                // Sends a cancellation or completion to every Task of the program, then closes the
                // program locally. CancelingType 0 maps to Cancelled and 1 to Completed. Any other
                // value, or a missing cancellation record, returns without changing anything.
                case "SendCancelMonitoringProgram":
                    {
                        var program = process.Object as PATIENT_MONITORING_PROGRAM;
                        if (program != null)
                        {
                            program.FetchAttributes = new PriteTra.Expression.PathsCollection();
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                                AMBULANCE_CARD.sipCardLpu));
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, 
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTaskID));
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.silCancelMonitoringProgram,
                                CANCEL_MONITORING_PROGRAM.sichCancelingType));
                            program.Fetch();

                            if (program.CancelMonitoringProgram != null)
                            {
                                Task.TaskStatus status;
                                switch (program.CancelMonitoringProgram.CancelingType.Value)
                                {
                                    case 0:
                                        status = Task.TaskStatus.Cancelled;
                                        break;
                                    case 1:
                                        status = Task.TaskStatus.Completed;
                                        break;
                                    default:
                                        return;
                                }

                                bool ok = true;
                                // The service is chosen by the ambulance card's organisation and
                                // shared by all links.
                                var monitoringSvc = createMonitoringService(program.AmbulanceCard.CardLpu, process);

                                foreach (var link in program.PatientMonitoringProgramDeviceLinks)
                                {
                                    // Links that have either id are updated and get a CloseDate. A
                                    // null result from the service is only logged and does not
                                    // clear ok. Links with neither id set ok to false.
                                    if (!link.TaskID.IsEmpty || !link.ResourceID.IsEmpty)
                                    {
                                        if (monitoringSvc.UpdateTaskState(link.TaskID.Value, link.ResourceID.Value, status) == null)
                                        {
                                            TraceWrapper.WriteLine("Обновление вернуло null. Task:" + link.TaskID.Value + ", Resource:" + link.ResourceID.Value,
                                                "MonitoringProgramHolder", LogLevel.Warning);
                                        }

                                        link.CloseDate.Value = DateTime.Now;
                                    }
                                    else
                                    {
                                        ok = false;
                                    }

                                }

                                // The program is closed locally whether or not the remote updates
                                // succeeded. The status value 2 is the same value
                                // CloseExpiredProgramms writes.
                                program.ProgramStatus.Value = 2;
                                program.DateEnd.Value = DateTime.Now;
                                program.Save();

                                // The integration test is an equality, so only a program whose
                                // Integration is exactly SYSDN gets the M_LINE_DATA row with
                                // integration 1; a program holding SYSDN | MLINE does not.
                                if (!program.Integration.IsNull && program.Integration.Value == PROGRAM_INTEGRATION_TYPE.SYSDN)
                                {
                                    var m_line_data = M_LINE_DATA.GetInstance();
                                    m_line_data.ObjectEntity.Value = "AKUZ.CANCEL_MONITORING_PROGRAM";
                                    m_line_data.ObjectId.Value = program.CancelMonitoringProgram.CancelMonitoringProgramID.Value;
                                    m_line_data.Integration.Value = 1;
                                    m_line_data.Save();
                                }

                                if (!ok)
                                {
                                    processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                    {
                                        Caption = "Приостанока или отмена программы мониторинга",
                                        Text = "Не удалось изменить статус программы мониторинга в сервисах ПМП",
                                        Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                        Icon = PriteTra.Common.UI.MessageBoxIcon.Error
                                    });
                                }

                            }
                        }
                    }
                    break;
                // Sends the program's current DateBegin and DateEnd to each ServiceRequest.
                // IsEdited is cleared and saved only when every link had a ResourceID and every
                // update returned a result. Otherwise nothing is saved and an error box is shown,
                // so the changes stay marked for another attempt.
                case "SendMonitoringChanges":
                    {
                        var program = process.Object as PATIENT_MONITORING_PROGRAM;
                        if (program != null)
                        {
                            program.FetchAttributes = new PriteTra.Expression.PathsCollection();
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                                AMBULANCE_CARD.sipCardLpu));
                            program.FetchAttributes.Add(PATIENT_MONITORING_PROGRAM.siaDateBegin);
                            program.FetchAttributes.Add(PATIENT_MONITORING_PROGRAM.siaDateEnd);
                            program.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                            program.Fetch();

                            var monitoringSvc = createMonitoringService(program.AmbulanceCard.CardLpu, process);
                            bool ok = true;
                            foreach (var link in program.PatientMonitoringProgramDeviceLinks)
                            {
                                if (!link.ResourceID.IsEmpty)
                                {
                                    if (monitoringSvc.UpdateServiceRequest(link.ResourceID.Value, program.DateBegin.Value, program.DateEnd.Value) == null)
                                    {
                                        TraceWrapper.WriteLine("Обновление вернуло null. Resource:" + link.ResourceID.Value,
                                         "MonitoringProgramHolder", LogLevel.Warning);
                                        ok = false;
                                    }
                                    
                                }
                                else
                                {
                                    ok = false;
                                }

                            }
                            if (ok)
                            {
                                program.IsEdited.Value = false;
                                program.Save();
                            }
                            else
                            {
                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Приостанока или отмена программы мониторинга",
                                    Text = "Не удалось изменить статус программы мониторинга в сервисах ПМП",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Error
                                });
                            }
                        }
                    }
                    break;
                // Sets status 2 on every ACTIVE program whose DateEnd is earlier than now. The
                // programs are saved through one BLANK_PROCESS holding a SaveProcess per program,
                // and that process runs even when no program matched.
                case "CloseExpiredProgramms":
                    {
                        Query q = new Query(PATIENT_MONITORING_PROGRAM._Entity);
                        q.Condition = new Criteria {
                            new Criterion(new Path(PATIENT_MONITORING_PROGRAM.siaDateEnd),
                                    new ConstOperand(DateTime.Now),
                                    CriterionOperator.Less),
                            new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus),
                                    new ConstOperand((int)PROGRAM_STATUS_TYPE.ACTIVE)) };

                        var programs = q.Run();
                        VCLib.Common.Process process2 = new VCLib.Common.Process("BLANK_PROCESS");
                        if (programs != null)
                        {
                            foreach (PATIENT_MONITORING_PROGRAM item in programs)
                            {
                                item.ProgramStatus.Value = 2;
                                process2.Add(PriteTra.Processes.SaveProcess.Create(item));
                            }
                        }
                        process2.Run();
                    }
                    break;
                // Creates a websocket subscription for the local organisation and stores its id in
                // that organisation's settings. With no local settings, nothing happens and there
                // is no output.
                case "MonitoringSubscribe":
                    {
                        var settings = LocalConfiguration.LpuMain?.LpuSettings;
                        if (settings != null)
                        {

                            string val = process.GetParameterValue("type") as string;
                            string criteria = null;
                            string id = null;
                            // The type parameter picks the criteria: "observation" subscribes to
                            // vital-sign observations and "task" to completed tasks. Any other
                            // value leaves criteria and id null.
                            if (val == "observation")
                            {
                                criteria = "Observation?category=vital-signs";
                                id = pmpObservationSubscription;
                            }
                            else if (val == "task")
                            {
                                criteria = "Task?status=completed";
                                id = pmpTaskSubscription;
                            }

                            var monitoringSvc = createMonitoringService(LocalConfiguration.LpuMain, process);
                            // The subscription asks for a websocket channel with a JSON payload.
                            // ListenAsync later subscribes to the stored id as a STOMP topic.
                            Subscription subscription = new Subscription
                            {
                                Status = SubscriptionStatusCodes.Requested,
                                Reason = "testing",
                                Criteria = criteria,
                                Channel = new Hl7.Fhir.Model.Subscription.ChannelComponent {
                                    Type = Hl7.Fhir.Model.Subscription.SubscriptionChannelType.Websocket,
                                    Payload = "application/json"
                                }
                            };

                            // The stored parameter is read only by ListenObservations, which runs
                            // in OnStart, so a new subscription is listened to after the holder
                            // starts again. Each success adds another settings parameter through
                            // AddNewChild rather than replacing an earlier one.
                            subscription = monitoringSvc.Subscribe(subscription);
                            if (subscription != null)
                            {
                                var uuid = subscription.Id;
                                var lpuParameter = settings.SettingsParameter.AddNewChild() as SETTINGS_PARAMETER;
                                lpuParameter.ParamName.Value = id;
                                lpuParameter.ParamValue.Value = uuid;
                                lpuParameter.Save();

                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Создание подписки",
                                    Text = "Подписка успешно сформирована",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Information
                                });

                            }
                            else
                            {
                                processOutput[process] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
                                {
                                    Caption = "Создание подписки",
                                    Text = "Не удалось сформировать подписку",
                                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK,
                                    Icon = PriteTra.Common.UI.MessageBoxIcon.Warning
                                });

                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns one FHIR Observation into a local record for the link's program: a comment, a
        /// tonometer or glucometer measurement, or a diary entry. With updateObject given, that
        /// record is refilled instead of a new one being created. Only new records are added to the
        /// program's collections and counted in obsData. The method does not save; callers save the
        /// program. Unsupported input throws NotImplementedException, which ObservationRequest
        /// counts and ListenAsync logs.
        /// </summary>
        internal static void HandleObservation(Observation obs, PATIENT_MONITORING_PROGRAM_DEVICE_LINK link, ObservationRequesData obsData = null, BaseObject updateObject = null)
        {
            // ListenAsync passes no obsData, so a fresh one is made here and its counters are
            // dropped on return.
            if (obsData == null)
            {
                obsData = new ObservationRequesData();
            }


            var program = link.PatientMonitoringProgram;
            // The time comes either from a single date-time, parsed into effectiveDateTime, or
            // from a Period, whose start and end are parsed separately. Only one of the two can be
            // present.
            DateTime? effectiveDateTime = (obs.Effective as Hl7.Fhir.Model.FhirDateTime) != null ? DateTime.Parse((obs.Effective as Hl7.Fhir.Model.FhirDateTime).Value) : (DateTime?)null;
            DateTime? dateStart = null;
            DateTime? dateEnd = null;
            if (obs.Effective is Period period)
            {
                dateStart = DateTime.Parse(period.Start);
                dateEnd = DateTime.Parse(period.End);
            }
            // code is the id from a DerivedFrom reference to another Observation, or null when
            // there is none.
            var code = GetDerivedFrom(obs);


            // Если тег obs.DerivedFrom присутствует для Observation – это может являться комментарием. В таком случае Code.Text всегда заполняется и является комментарием
            if (code != null)
            {
                // system here holds the VP_OC code, not a URI, and is set only when the first
                // coding's system ends with VP_OC. A comment is recognised when that code is
                // missing or is 1 to 3, the first component has no coding but does have text, and
                // updateObject is absent or already a comment.
                string system = null;
                Coding obscoding = null;
                if (obs.Code?.Coding?.Count > 0)
                {
                    obscoding = obs.Code.Coding[0];
                    if (obscoding != null)
                    {
                        if (obscoding.System?.Length > 0 && obscoding.System.EndsWith("VP_OC"))
                        {
                            system = obscoding.Code;
                        }
                    }
                }
                if (system == null || system == "1" || system == "2" || system == "3")
                {
                    if (obs.Component != null && obs.Component.Count > 0 && (obs.Component[0].Code?.Coding == null || obs.Component[0].Code.Coding.Count == 0))
                    {

                        if (!String.IsNullOrEmpty(obs.Component[0].Code?.Text))
                        {
                            if (updateObject == null || updateObject is PERSONAL_MEASURING_COMMENT)
                            {
                                // The comment time is the effective date-time when present,
                                // otherwise the Period end; the text is the first component's code
                                // text.
                                var personalComment = (PERSONAL_MEASURING_COMMENT)updateObject ?? (PERSONAL_MEASURING_COMMENT)program.Apartment.GetInstance(PERSONAL_MEASURING_COMMENT._Entity);
                                personalComment.CommentDateTime.Value = (effectiveDateTime != null) ? effectiveDateTime.Value : dateEnd.Value;
                                personalComment.Comment.Value = obs.Component[0].Code?.Text;
                                personalComment.ResourceID.Value = obs.Id;
                                personalComment.DerivedFrom.Value = code;
                                personalComment.VersionId.Value = obs.VersionId;
                                if (obs.Meta?.LastUpdated != null)
                                    personalComment.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;
                                if (personalComment.IsNew)
                                {
                                    obsData.nComm++;
                                    program.PersonalMeasuringComments.Add(personalComment);
                                }

                                // Every handled path stamps LastReceivingDateTime with
                                // obsData.now, whether the record is new or updated.
                                link.LastReceivingDateTime.Value = obsData.now;

                                return;
                            }
                        }
                    }
                }
            }



            // Observations with a coding follow the VP_OC path below. Those without one fall back
            // to the older device-type handling in the else branch.
            if (obs.Code?.Coding?.Count > 0)
            {
                var coding = obs.Code.Coding[0];

                if (String.IsNullOrEmpty(coding.System) || String.IsNullOrEmpty(coding.Code))
                {
                    if (ObservationLogging.Enabled)
                    {
                        TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, Значение system/code в структуре CodeableConcept пустое", "MonitoringProgramHolder", LogLevel.Warning);
                    }

                    throw new NotImplementedException("Значение system/code в структуре CodeableConcept пустое");
                }

                // Only the last '/' segment of the system is compared, ignoring case, so any
                // system ending in /VP_OC or /vp_oc passes. A mismatch is logged, not thrown, and
                // counts as an error only when there is no updateObject.
                var system = coding.System.Split('/');
                var parsed = system[system.Length - 1];
                if (StringComparer.OrdinalIgnoreCase.Compare(parsed, "VP_OC") != 0)
                {
                    TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, не валидный справочник {coding.System}, parsed:{system[system.Length - 1]}, code:{coding.Code}", "MonitoringProgramHolder", LogLevel.Warning);
                    if (updateObject == null)
                        obsData.nErr++;
                    return;
                }

                // Only codes 1 to 6 are accepted; any other code throws, and the caller treats it
                // as an error.
                if (coding.Code != "1" && coding.Code != "2" && coding.Code != "3" && coding.Code != "4" && coding.Code != "5" && coding.Code != "6")
                {
                    if (ObservationLogging.Enabled)
                    {
                        TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, System:{coding.System},parsed:{system[system.Length - 1]},code:{coding.Code}", "MonitoringProgramHolder", LogLevel.Warning);
                    }
                    throw new NotImplementedException("System:" + coding.System + ",parsed:" + system[system.Length - 1] + ",code:" + coding.Code);
                }

                // For codes 1 to 3, LastMeasuringDateTime only moves forward: a stored 10:00 and
                // an observation at 09:00 leave 10:00. ObservationRequest uses it to choose where
                // the next query window starts.
                if (coding.Code == "1" || coding.Code == "2" || coding.Code == "3")
                {
                    var date = (effectiveDateTime != null) ? effectiveDateTime.Value : dateEnd.Value;
                    if (link.LastMeasuringDateTime.Value < date)
                        link.LastMeasuringDateTime.Value = date;
                }



                // An observation with a DataAbsentReason becomes a placeholder measurement with
                // every value set to 0, so the gap is still recorded. An empty reason code throws.
                if (obs.DataAbsentReason?.Coding != null)
                {
                    if (obs.DataAbsentReason?.Coding.Count > 0)
                    {
                        var dareason = obs.DataAbsentReason.Coding[0];

                        if (String.IsNullOrEmpty(dareason.Code))
                        {
                            if (ObservationLogging.Enabled)
                            {
                                TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, значение code в структуре DataAbsentReason пустое", "MonitoringProgramHolder", LogLevel.Warning);
                            }

                            throw new NotImplementedException($"Значение code в структуре DataAbsentReason пустое");

                        }

                        if (ObservationLogging.Enabled)
                        {
                            TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, получен DataAbsentReason с кодом {dareason.Code}, VP_OC код {coding.Code}", "MonitoringProgramHolder", LogLevel.Warning);
                        }



                        // Codes 1 and 2 give a tonometer placeholder and code 3 a glucometer
                        // placeholder. Codes 4 to 6 with a DataAbsentReason are logged and counted
                        // as errors.
                        if (coding.Code == "1" || coding.Code == "2")
                        {
                            var personalTonometrMeasuring = (PERSONAL_TONOMETR_MEASURING)updateObject ?? (PERSONAL_TONOMETR_MEASURING)link.Apartment.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity);
                            personalTonometrMeasuring.MeasuringDateTime.Value = (effectiveDateTime != null) ? effectiveDateTime.Value : dateEnd.Value;
                            personalTonometrMeasuring.ResourceID.Value = obs.Id;
                            personalTonometrMeasuring.SysMeasureValue.Value = 0;
                            personalTonometrMeasuring.DiasMeasureValue.Value = 0;
                            personalTonometrMeasuring.HeartRateMeasureValue.Value = 0;
                            personalTonometrMeasuring.VersionId.Value = obs.VersionId;
                            if (obs.Meta?.LastUpdated != null)
                                personalTonometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;
                            if (personalTonometrMeasuring.IsNew)
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalTonometrMeasuring);
                            }

                            link.LastReceivingDateTime.Value = obsData.now;
                            return;
                        }
                        else if (coding.Code == "3")
                        {
                            var personalGlucometrMeasuring = (PERSONAL_GLUCOMETR_MEASURING)updateObject ?? (PERSONAL_GLUCOMETR_MEASURING)link.Apartment.GetInstance(PERSONAL_GLUCOMETR_MEASURING._Entity);
                            personalGlucometrMeasuring.MeasuringDateTime.Value = (effectiveDateTime != null) ? effectiveDateTime.Value : dateEnd.Value;
                            personalGlucometrMeasuring.ResourceID.Value = obs.Id;
                            personalGlucometrMeasuring.GlucoseMeasureValue.Value = 0;
                            personalGlucometrMeasuring.VersionId.Value = obs.VersionId;
                            if (obs.Meta?.LastUpdated != null)
                                personalGlucometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;
                            if (personalGlucometrMeasuring.IsNew)
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalGlucometrMeasuring);
                            }

                            link.LastReceivingDateTime.Value = obsData.now;
                            return;
                        }

                        TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value}, не валидный код VP_OC {coding.Code} для DataAbsentReason с кодом {dareason.Code}", "MonitoringProgramHolder", LogLevel.Warning);
                        if (updateObject == null)
                            obsData.nErr++;
                        return;
                    }
                }



                //"1.2.643.5.1.13.2.1.1.796"
                //1 – Артериальное давление систолическое (мм рт. ст.);
                //2 – Артериальное давление диастолическое (мм рт. ст.);
                //3 – пульс, (ударов в минуту);
                //4 – Содержание сахара в крови: (ммоль/л, или мг/л, или мг/дл (в соответствии с настройкой устройства, настраивается на этапе внедрения)).
                //5 – пустой КЭ в случае комментария.
                //6 – тип измерений 6 – беспроводной датчик USB.
                //8 – незапланированное измерение: давление;
                //9 – незапланированное измерение: сахар.
                switch (coding.Code)
                {
                    case "1":
                        // Codes 1 to 4 and 6 use effectiveDateTime.Value, so they need a single
                        // effective date-time rather than a Period. MakeTonometer returns null for
                        // an unsupported VP_VT component code. Such a null counts as an error only
                        // for new records, and LastReceivingDateTime is stamped either way.
                        var personalTonometrMeasuring1 = MakeTonometer(link, obs, effectiveDateTime.Value, updateObject);
                        if (personalTonometrMeasuring1 != null)
                        {
                            if (personalTonometrMeasuring1.IsNew)
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalTonometrMeasuring1);
                            }
                        }
                        else
                        {
                            if (updateObject == null)
                                obsData.nErr++;
                        }

                        link.LastReceivingDateTime.Value = obsData.now;
                        return;
                    case "2":
                        var personalTonometrMeasuring2 = MakeTonometer(link, obs, effectiveDateTime.Value, updateObject);
                        if (personalTonometrMeasuring2 != null)
                        {
                            // Code 2 also fills a missing systolic or diastolic value with 0, so a
                            // partial reading still has both fields set.
                            if (personalTonometrMeasuring2.SysMeasureValue.IsNull)
                                personalTonometrMeasuring2.SysMeasureValue.Value = 0;
                            if (personalTonometrMeasuring2.DiasMeasureValue.IsNull)
                                personalTonometrMeasuring2.DiasMeasureValue.Value = 0;


                            if (personalTonometrMeasuring2.IsNew)
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalTonometrMeasuring2);

                            }
                        }
                        else
                        {
                            if (updateObject == null)
                                obsData.nErr++;
                        }

                        link.LastReceivingDateTime.Value = obsData.now;
                        return;
                    case "3":
                        var personalGlucometrMeasuring = MakeGlucometer(link, obs, effectiveDateTime.Value, updateObject);
                        if (personalGlucometrMeasuring != null)
                        {
                            if (personalGlucometrMeasuring.IsNew)
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalGlucometrMeasuring);
                            }
                        }
                        else
                        {
                            if (updateObject == null)
                                obsData.nErr++;
                        }

                        link.LastReceivingDateTime.Value = obsData.now;
                        return;
                    // Codes 4 and 6 become diary entries through MakeMonitoringDiary and are
                    // counted in nDairy.
                    case "4":
                    case "6":
                        var monitoringDiary46 = MakeMonitoringDiary(link, obs, effectiveDateTime.Value, updateObject);
                        if (monitoringDiary46 != null)
                        {
                            if (monitoringDiary46.IsNew)
                            {
                                obsData.nDairy++;
                                program.MonitoringDiaries.Add(monitoringDiary46);
                            }
                        }
                        else
                        {
                            if (updateObject == null)
                                obsData.nErr++;
                        }

                        link.LastReceivingDateTime.Value = obsData.now;
                        return;
                    case "5":
                        // Code 5 builds a diary entry directly. Its start is the Period start, or
                        // else the effective date-time, and its end is set only from a Period. Its
                        // text is the code text unless components exist, in which case their texts
                        // are joined one per line.
                        var monitoringDiary5 = updateObject as MONITORING_DIARY ?? (MONITORING_DIARY)link.Apartment.GetInstance("AKUZ.MONITORING_DIARY");
                        if (monitoringDiary5 != null)
                        {
                            monitoringDiary5.ResourceID.Value = obs.Id;
                            monitoringDiary5.DerivedFrom.Value = code;
                            monitoringDiary5.DiaryDateTime.Value = dateStart.HasValue ? dateStart.Value : effectiveDateTime.Value;
                            if (dateEnd.HasValue)
                                monitoringDiary5.DiaryDateTimeEnd.Value = dateEnd.Value;
                            monitoringDiary5.DiaryType.Value = 0;
                            monitoringDiary5.DiaryText.Value = obs.Code.Text;

                            if (obs.Component != null && obs.Component.Count > 0)
                            {
                                monitoringDiary5.DiaryText.Value = string.Join(Environment.NewLine, obs.Component.Select(c => c.Code?.Text).ToArray());
                            }

                            if (monitoringDiary5.IsNew)
                            {
                                obsData.nDairy++;
                                program.MonitoringDiaries.Add(monitoringDiary5);
                            }
                        }
                        else
                        {
                            if (updateObject == null)
                                obsData.nErr++;
                        }

                        link.LastReceivingDateTime.Value = obsData.now;
                        return;
                }
            }
            else
            {

                    // Legacy handling: without a coding, the link's DeviceType picks a tonometer
                    // or glucometer builder that reads components by their text. Other device
                    // types are ignored and nothing is counted.
                    if (link.DeviceType.Value == (int)TONOMETR_MODEL_TYPE.TONOMETR)
                    {
                        //обработка тонометра
                        var personalTonometrMeasuring = MakeTonometer_Old(program, obs, effectiveDateTime.Value, updateObject);

                        if (personalTonometrMeasuring.IsNew)//если это обновление, то updateObject не null и updateObject.IsNew == false 
                        {
                            obsData.nMeas++;
                            program.PersonalMedicalDeviceMeasurings.Add(personalTonometrMeasuring);
                        }

                        link.LastReceivingDateTime.Value = obsData.now;

                        return;
                    }
                    else if (link.DeviceType.Value == (int)TONOMETR_MODEL_TYPE.GLUCOMETER)
                    {
                        //обработка глюкометра  
                        var personalGlucometrMeasuring = MakeGlucometer_Old(program, obs, effectiveDateTime.Value, updateObject);

                        // For a new record this requires a Quantity value on the observation.
                        // Without one the record is not added, LastReceivingDateTime is not
                        // stamped and nothing is counted.
                        if (personalGlucometrMeasuring.GlucoseMeasureValue.HasValue)
                        {
                            if (personalGlucometrMeasuring.IsNew) //если это обновление, то updateObject не null и updateObject.IsNew == false 
                            {
                                obsData.nMeas++;
                                program.PersonalMedicalDeviceMeasurings.Add(personalGlucometrMeasuring);
                            }

                            link.LastReceivingDateTime.Value = obsData.now;
                        }
                    }
                
            }
        }
        /// <summary>
        /// Polls the service for one program's observations, merges them into the program and
        /// returns one summary per polled link. Both the ObservationRequest process and
        /// ObservationRequestThread call it. The program must already have its links and existing
        /// records fetched.
        /// </summary>
        internal string ObservationRequest(LPU_MAIN lpu, PATIENT_MONITORING_PROGRAM program, Process process = null)
        {
            // The zero timeout means no waiting: if the program's lock is already held, the method
            // returns null at once and changes nothing.
            if(!PMPLocker.EnterWriteLock(program.MedicalRecordID.Value, TimeSpan.Zero))
            {
                return null;
            }

            StringBuilder descriptions = new StringBuilder();
            try
            {
                // Maps each ResourceID already stored on the program, across measurements,
                // comments and diaries, to its record. When two records share an id, the first one
                // found is kept.
                Dictionary<string, BaseObject> existingObservations = new Dictionary<string, BaseObject>();
                foreach(var item in program.PersonalMedicalDeviceMeasurings)
                {
                    if(!item.ResourceID.IsNull && !existingObservations.ContainsKey(item.ResourceID.Value))
                    {
                        existingObservations.Add(item.ResourceID.Value, item);
                    }
                }
                foreach (var item in program.PersonalMeasuringComments)
                {
                    if (!item.ResourceID.IsNull && !existingObservations.ContainsKey(item.ResourceID.Value))
                    {
                        existingObservations.Add(item.ResourceID.Value, item);
                    }
                }
                foreach (var item in program.MonitoringDiaries)
                {
                    if (!item.ResourceID.IsNull && !existingObservations.ContainsKey(item.ResourceID.Value))
                    {
                        existingObservations.Add(item.ResourceID.Value, item);
                    }
                }
                // now comes from LocalConfiguration rather than the machine clock, and it decides
                // which links have started.
                var now = LocalConfiguration.GetDateTime();
                var monitoringSvc = createMonitoringService(lpu, process);
                foreach (var link in program.PatientMonitoringProgramDeviceLinks)
                {
                    // A link is polled only when its DateBegin is not later than now and it has a
                    // ServiceRequest id.
                    if (!(link.DateBegin.Value > now) && !link.ResourceID.IsNull)
                    {
                        // The window ends at DateEnd. It starts at midnight of the day before the
                        // last measurement when that measurement is later than DateBegin,
                        // otherwise at DateBegin. For example, a last measurement at 14:30 on day
                        // D gives a start of 00:00 on day D-1. The version check below absorbs the
                        // overlap.
                        var bundle = monitoringSvc.GetObservation(link.ResourceID.Value, 
                            link.LastMeasuringDateTime.Value > link.DateBegin.Value ? link.LastMeasuringDateTime.Value.Date.AddDays(-1) : link.DateBegin.Value, link.DateEnd.Value);

                        // Counters are kept per link, so each summary covers only that link's
                        // observations.
                        var obsData = new ObservationRequesData();

                        foreach (var entry in bundle)
                        {
                            // Only Observation entries are handled; other resource types in the
                            // result are passed over.
                            if (entry.Resource?.TypeName == nameof(Observation))
                            {
                                var obs = (Hl7.Fhir.Model.Observation)entry.Resource;
                                // A known id with the same VersionId is skipped. A known id with a
                                // different version is passed as baseObject and updated in place.
                                // An unknown id is counted in newObs and built as a new record.
                                if (existingObservations.TryGetValue(obs.Id, out var baseObject))
                                {
                                    string version = baseObject.Fields["VersionId"].Value as string;
                                    if(StringComparer.Ordinal.Compare(obs.VersionId, version) == 0)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    obsData.newObs++;
                                }

                                
                                // An error in a single observation is logged and counted, so one
                                // bad resource does not stop the rest of the result.
                                try
                                {
                                    HandleObservation(obs, link, obsData, baseObject);
                                }
                                catch (Exception e)
                                {
                                    TraceWrapper.WriteLine(e.ToString(), "MonitoringProgramHolder",
                                                LogLevel.Warning);
                                    obsData.nErr++;
                                }
                            }
                        }
                        // The summary names the link's device type and the counters, for example 5
                        // new records, of which 4 measurements, 0 comments, 0 diaries and 1 error.
                        descriptions.Append($"{((IChoiceAttributeDescription)link.DeviceType.Description).GetItemString(link.DeviceType.Value)}, получено новых записей {obsData.newObs}, из них измерений {obsData.nMeas}, комментариев {obsData.nComm}, дневников {obsData.nDairy}, ошибок {obsData.nErr}");
                    }
                }
                // The program is saved once after all links. The lock is released in finally even
                // when polling throws.
                program.Save();
            }
            finally
            {
                PMPLocker.ExitWriteLock(program.MedicalRecordID.Value);
            }


            return descriptions.ToString();
        }
        /// <summary>
        /// Returns the id part of the first DerivedFrom reference when it points at an Observation.
        /// "Observation/abc" gives "abc", while "Patient/abc" or a bare "abc" gives null.
        /// </summary>
        static string GetDerivedFrom(Observation obs)
        {
            if (obs.DerivedFrom != null && obs.DerivedFrom.Count > 0)
            {
                var derivedFrom = obs.DerivedFrom[0];
                if (!String.IsNullOrEmpty(derivedFrom.Reference))
                {
                    var parts = derivedFrom.Reference.Split('/');
                    if (parts.Length > 1 && parts[0] == "Observation")
                    {
                        return parts[1];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Fills a tonometer measurement, either new or the given updateObject, from Quantity
        /// components coded in VP_VT. Code 1 fills SysMeasureValue, 2 DiasMeasureValue and 3
        /// HeartRateMeasureValue. Any other VP_VT code makes it return null. Components with
        /// another system, no coding or a non-Quantity value are ignored.
        /// </summary>
        static PERSONAL_TONOMETR_MEASURING MakeTonometer(PATIENT_MONITORING_PROGRAM_DEVICE_LINK link, Observation obs, DateTime effectiveDateTime, BaseObject updateObject)
        {
            PERSONAL_TONOMETR_MEASURING personalTonometrMeasuring = (PERSONAL_TONOMETR_MEASURING)updateObject ?? (PERSONAL_TONOMETR_MEASURING)link.Apartment.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity);
            personalTonometrMeasuring.MeasuringDateTime.Value = effectiveDateTime;
            personalTonometrMeasuring.ResourceID.Value = obs.Id;
            personalTonometrMeasuring.VersionId.Value = obs.VersionId;




            if (obs.Meta?.LastUpdated != null)
                personalTonometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;

            // An interpretation at observation level wins. Component interpretations are used only
            // when it has none, and then a later component overwrites an earlier one.
            if (obs.Interpretation?.Count > 0)
            {
                if (obs.Interpretation[0].Coding?.Count > 0)
                {
                    personalTonometrMeasuring.InterpretationCode.Value = obs.Interpretation[0].Coding[0].Code;
                    personalTonometrMeasuring.InterpretationDescription.Value = obs.Interpretation[0].Text;
                }
            }

            foreach (var comp in obs.Component)
            {
                if (!(obs.Interpretation?.Count > 0 && obs.Interpretation[0].Coding?.Count > 0))
                {
                    if (comp.Interpretation?.Count > 0)
                    {
                        if (comp.Interpretation[0].Coding?.Count > 0)
                        {
                            personalTonometrMeasuring.InterpretationCode.Value = comp.Interpretation[0].Coding[0].Code;
                            personalTonometrMeasuring.InterpretationDescription.Value = comp.Interpretation[0].Text;
                        }
                    }
                }

                if (comp.Code?.Coding != null && comp.Code.Coding.Count > 0)
                {
                    if (comp.Value is Quantity quantity)
                    {
                        var coding = comp.Code.Coding[0];
                        if (!String.IsNullOrEmpty(coding.System) && !String.IsNullOrEmpty(coding.Code))
                        {
                            var system = coding.System.Split('/');
                            var parsed = system[system.Length - 1];
                            if (StringComparer.OrdinalIgnoreCase.Compare(parsed, "VP_VT") == 0)
                            {
                                //обработка тонометра
                                switch (coding.Code)
                                {
                                    
                                        //1.2.643.5.1.13.2.1.1.797
                                        //1 – Артериальное давление систолическое (мм рт. ст.);
                                        //2 – Артериальное давление диастолическое (мм рт. ст.);
                                        //3 – пульс, (ударов в минуту);
                                        //4 – Содержание сахара в крови: (ммоль/л, или мг/л, или мг/дл (в соответствии с настройкой устройства, настраивается на этапе внедрения));
                                        //5 – пустой КЭ в случае комментария
                                        //6 – тип измерений 6 – беспроводной датчик USB.
                                        //7 – электронная т
                                        //8 – незапланированное измерение: давление;
                                        //9 – незапланированное измерение: сахар.

                                    case "1":
                                        // The decimal is cast to int, which drops the fraction, so
                                        // 120.7 becomes 120; a Quantity without a value gives 0.
                                        personalTonometrMeasuring.SysMeasureValue.Value = (int?)quantity.Value ?? 0;

                                        // Reference bounds are copied only when the component has
                                        // a range and the observation's first range has both a low
                                        // and a high value.
                                        if(comp.ReferenceRange?.Count > 0)
                                        {
                                            var rangeComponent = obs.ReferenceRange[0];
                                            if(rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                                            {
                                                personalTonometrMeasuring.RefSysLow.Value = rangeComponent.Low.Value.Value;
                                                personalTonometrMeasuring.RefSysHigh.Value = rangeComponent.High.Value.Value;
                                            }
                                        }
                                        break;
                                    case "2":
                                        personalTonometrMeasuring.DiasMeasureValue.Value = (int?)quantity.Value ?? 0;

                                        if (comp.ReferenceRange?.Count > 0)
                                        {
                                            var rangeComponent = obs.ReferenceRange[0];
                                            if (rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                                            {
                                                personalTonometrMeasuring.RefDiasLow.Value = rangeComponent.Low.Value.Value;
                                                personalTonometrMeasuring.RefDiasHigh.Value = rangeComponent.High.Value.Value;
                                            }
                                        }

                                        break;
                                    case "3":
                                        personalTonometrMeasuring.HeartRateMeasureValue.Value = (int?)quantity.Value ?? 0;

                                        if (comp.ReferenceRange?.Count > 0)
                                        {
                                            var rangeComponent = obs.ReferenceRange[0];
                                            if (rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                                            {
                                                personalTonometrMeasuring.RefHeartRateLow.Value = rangeComponent.Low.Value.Value;
                                                personalTonometrMeasuring.RefHeartRateHigh.Value = rangeComponent.High.Value.Value;
                                            }
                                        }

                                        break;
                                    default:
                                        TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value} Измерение тонометра содержит не валидные данные. System:{coding.System},parsed:{system[system.Length - 1]},code:{coding.Code}",
                                            "MonitoringProgramHolder", LogLevel.Warning);
                                        return null;
                                }
                            }
                        }
                        
                    }
                }
            } //конец ComponentComponent

            return personalTonometrMeasuring;
        }
        /// <summary>
        /// Follows the same pattern as MakeTonometer for glucose. Only the VP_VT code 4 component
        /// is accepted; it fills the glucose value and takes the bounds from the component's own
        /// first range, using 0 for a missing bound. Any other VP_VT code returns null.
        /// </summary>
        static PERSONAL_GLUCOMETR_MEASURING MakeGlucometer(PATIENT_MONITORING_PROGRAM_DEVICE_LINK link, Observation obs, DateTime effectiveDateTime, BaseObject updateObject)
        {
            PERSONAL_GLUCOMETR_MEASURING personalGlucometrMeasuring = null;
            personalGlucometrMeasuring = (PERSONAL_GLUCOMETR_MEASURING)updateObject ?? (PERSONAL_GLUCOMETR_MEASURING)link.Apartment.GetInstance(PERSONAL_GLUCOMETR_MEASURING._Entity);
            personalGlucometrMeasuring.MeasuringDateTime.Value = effectiveDateTime;
            personalGlucometrMeasuring.ResourceID.Value = obs.Id;
            personalGlucometrMeasuring.VersionId.Value = obs.VersionId;
            if (obs.Meta?.LastUpdated != null)
                personalGlucometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;

            if (obs.Interpretation?.Count > 0)
            {
                if (obs.Interpretation[0].Coding?.Count > 0)
                {
                    personalGlucometrMeasuring.InterpretationCode.Value = obs.Interpretation[0].Coding[0].Code;
                    personalGlucometrMeasuring.InterpretationDescription.Value = obs.Interpretation[0].Text;
                }
            }


            foreach (var comp in obs.Component)
            {
                if (!(obs.Interpretation?.Count > 0 && obs.Interpretation[0].Coding?.Count > 0))
                {
                    if (comp.Interpretation?.Count > 0)
                    {
                        if (comp.Interpretation[0].Coding?.Count > 0)
                        {
                            personalGlucometrMeasuring.InterpretationCode.Value = comp.Interpretation[0].Coding[0].Code;
                            personalGlucometrMeasuring.InterpretationDescription.Value = comp.Interpretation[0].Text;
                        }
                    }
                }

                if (comp.Code?.Coding != null && comp.Code.Coding.Count > 0)
                {
                    if (comp.Value is Quantity quantity)
                    {
                        var coding = comp.Code.Coding[0];
                        if (!String.IsNullOrEmpty(coding.System) && !String.IsNullOrEmpty(coding.Code))
                        {
                            var system = coding.System.Split('/');
                            var parsed = system[system.Length - 1];
                            if (StringComparer.OrdinalIgnoreCase.Compare(parsed, "VP_VT") == 0)
                            {
                                switch (coding.Code)
                                {
                                    

                                        //1.2.643.5.1.13.2.1.1.797
                                        //1 – Артериальное давление систолическое (мм рт. ст.);
                                        //2 – Артериальное давление диастолическое (мм рт. ст.);
                                        //3 – пульс, (ударов в минуту);
                                        //4 – Содержание сахара в крови: (ммоль/л, или мг/л, или мг/дл (в соответствии с настройкой устройства, настраивается на этапе внедрения));
                                        //5 – пустой КЭ в случае комментария
                                        //6 – тип измерений 6 – беспроводной датчик USB.
                                        //7 – электронный термометр.
                                        //8 – незапланированное измерение: давление;
                                        //9 – незапланированное измерение: сахар.

                                    case "4":
                                        {
                                            personalGlucometrMeasuring.GlucoseMeasureValue.Value = quantity.Value ?? 0;
                                            {
                                                if (comp.ReferenceRange != null && comp.ReferenceRange.Count > 0)
                                                {
                                                    var rangeComponent = comp.ReferenceRange[0];
                                                    personalGlucometrMeasuring.RefGlucoseLow.Value = rangeComponent.Low.Value ?? 0;
                                                    personalGlucometrMeasuring.RefGlucoseHigh.Value = rangeComponent.High.Value ?? 0;
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        {
                                            TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value} Измерение глюкометра содержит не валидные данные. System:{coding.System},parsed:{system[system.Length - 1]},code:{coding.Code}",
                                    "MonitoringProgramHolder", LogLevel.Warning);
                                            return null;
                                        }

                                }
                            }
                        }
                        
                    }
                }
            } //конец ComponentComponent

            return personalGlucometrMeasuring;
        }
        /// <summary>
        /// Builds a diary entry from Quantity components coded in VP_VT. Code 5 gives DiaryType 1,
        /// code 8 type 2 and code 9 type 3. It returns null when no component matched, or as soon
        /// as a VP_VT component carries any other code. A later matching component overwrites the
        /// fields set by an earlier one.
        /// </summary>
        static MONITORING_DIARY MakeMonitoringDiary(PATIENT_MONITORING_PROGRAM_DEVICE_LINK link, Observation obs, DateTime effectiveDateTime, BaseObject updateObject)
        {
            MONITORING_DIARY monitoringDiary = null;
            foreach (var comp in obs.Component)
            {

                if (comp.Code?.Coding != null && comp.Code.Coding.Count > 0)
                {
                    if (comp.Value is Quantity quantity)
                    {
                        var coding = comp.Code.Coding[0];
                        if (!String.IsNullOrEmpty(coding.System) && !String.IsNullOrEmpty(coding.Code))
                        {
                            var system = coding.System.Split('/');
                            var parsed = system[system.Length - 1];
                            if (StringComparer.OrdinalIgnoreCase.Compare(parsed, "VP_VT") == 0)
                            {
                                switch (coding.Code)
                                {
                                    //1.2.643.5.1.13.2.1.1.797
                                    //1 – Артериальное давление систолическое (мм рт. ст.);
                                    //2 – Артериальное давление диастолическое (мм рт. ст.);
                                    //3 – пульс, (ударов в минуту);
                                    //4 – Содержание сахара в крови: (ммоль/л, или мг/л, или мг/дл (в соответствии с настройкой устройства, настраивается на этапе внедрения));
                                    //5 – пустой КЭ в случае комментария
                                    //6 – тип измерений 6 – беспроводной датчик USB.
                                    //7 – электронный термометр.
                                    //8 – незапланированное измерение: давление;
                                    //9 – незапланированное измерение: сахар.

                                    case "5":
                                        monitoringDiary = updateObject as MONITORING_DIARY ?? (MONITORING_DIARY)link.Apartment.GetInstance("AKUZ.MONITORING_DIARY");


                                        monitoringDiary.ResourceID.Value = obs.Id;
                                        monitoringDiary.DerivedFrom.Value = GetDerivedFrom(obs);
                                        monitoringDiary.DiaryDateTime.Value = effectiveDateTime;
                                        monitoringDiary.DiaryType.Value = 1;
                                        monitoringDiary.DiaryValue.Value = quantity.Value ?? 0;
                                        monitoringDiary.DiaryText.Value = obs.Code.Text;

                                        if (obs.Component != null && obs.Component.Count > 0)
                                        {
                                            // When components exist, their code texts joined one
                                            // per line replace the observation's code text as the
                                            // diary text.
                                            monitoringDiary.DiaryText.Value = string.Join(Environment.NewLine, obs.Component.Select(c => c.Code?.Text).ToArray());
                                        }
                                        monitoringDiary.VersionId.Value = obs.VersionId;

                                        if (obs.Meta?.LastUpdated != null)
                                            monitoringDiary.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;
                                        break;
                                    case "8":
                                    case "9":
                                        monitoringDiary = updateObject as MONITORING_DIARY ?? (MONITORING_DIARY)link.Apartment.GetInstance("AKUZ.MONITORING_DIARY");
                                        monitoringDiary.ResourceID.Value = obs.Id;
                                        monitoringDiary.DerivedFrom.Value = GetDerivedFrom(obs);
                                        monitoringDiary.DiaryDateTime.Value = effectiveDateTime;
                                        monitoringDiary.DiaryType.Value = coding.Code == "8" ? 2 : 3;
                                        monitoringDiary.DiaryValue.Value = quantity.Value ?? 0;
                                        monitoringDiary.DiaryText.Value = obs.Code.Text;

                                        if (obs.Component != null && obs.Component.Count > 0)
                                        {
                                            monitoringDiary.DiaryText.Value = string.Join(Environment.NewLine, obs.Component.Select(c => c.Code?.Text).ToArray());
                                        }
                                        monitoringDiary.VersionId.Value = obs.VersionId;

                                        if (obs.Meta?.LastUpdated != null)
                                            monitoringDiary.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;
                                        break;
                                    default:
                                        {
                                            TraceWrapper.WriteLine($"DL:{link.PatientMonitoringProgramDeviceLinkID.Value} Измерение содержит не валидные данные. System:{coding.System},parsed:{system[system.Length - 1]},code:{coding.Code}",
                                    "MonitoringProgramHolder", LogLevel.Warning);
                                            return null;
                                        }

                                }
                            }
                        }
                        
                    }
                }
            } //конец ComponentComponent

            return monitoringDiary;
        }
        /// <summary>
        /// Older format: components are recognised by exact code text ("Systolic blood pressure",
        /// "Diastolic blood pressure", "pulse"). Components that match none of these are ignored,
        /// and values are truncated to int with 0 for a missing number.
        /// </summary>
        static PERSONAL_TONOMETR_MEASURING MakeTonometer_Old(PATIENT_MONITORING_PROGRAM bo, Observation obs, DateTime effectiveDateTime, BaseObject updateObject)
        {
            PERSONAL_TONOMETR_MEASURING personalTonometrMeasuring = (PERSONAL_TONOMETR_MEASURING)updateObject ?? (PERSONAL_TONOMETR_MEASURING)bo.Apartment.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity);
            personalTonometrMeasuring.MeasuringDateTime.Value = effectiveDateTime;
            personalTonometrMeasuring.ResourceID.Value = obs.Id;
            personalTonometrMeasuring.VersionId.Value = obs.VersionId;
            if (obs.Meta?.LastUpdated != null)
                personalTonometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;

            foreach (var comp in obs.Component)
            {
                var quantity = comp.Value as Quantity;
                if (quantity != null)
                {
                    if (comp.Code?.Text == "Systolic blood pressure")
                    {
                        personalTonometrMeasuring.SysMeasureValue.Value = quantity.Value.HasValue ? (int)quantity.Value.Value : 0;

                        if (comp.ReferenceRange?.Count > 0)
                        {
                            var rangeComponent = obs.ReferenceRange[0];
                            if (rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                            {
                                personalTonometrMeasuring.RefSysLow.Value = rangeComponent.Low.Value.Value;
                                personalTonometrMeasuring.RefSysHigh.Value = rangeComponent.High.Value.Value;
                            }
                        }
                    }
                    else if (comp.Code?.Text == "Diastolic blood pressure")
                    {
                        personalTonometrMeasuring.DiasMeasureValue.Value = quantity.Value.HasValue ? (int)quantity.Value.Value : 0;

                        if (comp.ReferenceRange?.Count > 0)
                        {
                            var rangeComponent = obs.ReferenceRange[0];
                            if (rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                            {
                                personalTonometrMeasuring.RefDiasLow.Value = rangeComponent.Low.Value.Value;
                                personalTonometrMeasuring.RefDiasHigh.Value = rangeComponent.High.Value.Value;
                            }
                        }
                    }
                    else if (comp.Code?.Text == "pulse")
                    {
                        personalTonometrMeasuring.HeartRateMeasureValue.Value = quantity.Value.HasValue ? (int)quantity.Value.Value : 0;

                        if (comp.ReferenceRange?.Count > 0)
                        {
                            var rangeComponent = obs.ReferenceRange[0];
                            if (rangeComponent.Low.Value != null && rangeComponent.High.Value != null)
                            {
                                personalTonometrMeasuring.RefHeartRateLow.Value = rangeComponent.Low.Value.Value;
                                personalTonometrMeasuring.RefHeartRateHigh.Value = rangeComponent.High.Value.Value;
                            }
                        }
                    }
                }
            }

            return personalTonometrMeasuring;
        }
        /// <summary>
        /// Older format: the glucose value comes from the observation's own Quantity value, and the
        /// bounds from its first reference range, using 0 for any missing number.
        /// </summary>
        static PERSONAL_GLUCOMETR_MEASURING MakeGlucometer_Old(PATIENT_MONITORING_PROGRAM bo, Observation obs, DateTime effectiveDateTime, BaseObject updateObject)
        {
            PERSONAL_GLUCOMETR_MEASURING personalGlucometrMeasuring = (PERSONAL_GLUCOMETR_MEASURING)updateObject ?? (PERSONAL_GLUCOMETR_MEASURING)bo.Apartment.GetInstance(PERSONAL_GLUCOMETR_MEASURING._Entity);
            personalGlucometrMeasuring.MeasuringDateTime.Value = effectiveDateTime;
            personalGlucometrMeasuring.ResourceID.Value = obs.Id;
            personalGlucometrMeasuring.VersionId.Value = obs.VersionId;



            if (obs.Meta?.LastUpdated != null)
                personalGlucometrMeasuring.LastUpdated.Value = obs.Meta.LastUpdated.Value.DateTime;

            if (obs.ReferenceRange.Count > 0)
            {
                var rangeComponent = obs.ReferenceRange[0];
                personalGlucometrMeasuring.RefGlucoseLow.Value = rangeComponent.Low.Value.HasValue ? rangeComponent.Low.Value.Value : 0;
                personalGlucometrMeasuring.RefGlucoseHigh.Value = rangeComponent.High.Value.HasValue ? rangeComponent.High.Value.Value : 0;
            }

            if (obs.Value is Quantity quantity)
            {
                personalGlucometrMeasuring.GlucoseMeasureValue.Value = quantity.Value.HasValue ? quantity.Value.Value : 0;
            }
            return personalGlucometrMeasuring;
        }
        /// <summary>
        /// Builds the ServiceRequest asking the service to monitor one device link. Its Id is the
        /// link id, so the bundle's fullUrl and the other entries' references resolve to it.
        /// </summary>
        public ServiceRequest CreateServiceRequest(PATIENT_MONITORING_PROGRAM program, PATIENT_MONITORING_PROGRAM_DEVICE_LINK link)
        {
            // The schedule is Frequency measurements per repeat_period days. With
            // MeasurementsCount 3 this means 3 times per 1 day, bounded by the program's DateBegin
            // and DateEnd.
            const int repeat_period = 1;
            var service = new ServiceRequest();
            service.Identifier.Add(new Hl7.Fhir.Model.Identifier("http://example.org", "ServiceRequest/" + link.PrimaryKeyAsString));
            service.Requisition = new Hl7.Fhir.Model.Identifier("http://example.org/codes/order-guid", $"{program.PrimaryKey}");
            service.Intent = RequestIntent.Order;
            service.Status = RequestStatus.Active;
            service.Id = $"{link.PatientMonitoringProgramDeviceLinkID.Value}";

            // Only the two known device types get a code; any other type leaves Code unset.
            switch ((TONOMETR_MODEL_TYPE)link.DeviceType.Value)
            {
                case TONOMETR_MODEL_TYPE.TONOMETR:
                    service.Code = new CodeableConcept("https://ppma.ru/mis/fhir/VP_MP", "1", " Дистанционный мониторинг давления");
                    break;
                case TONOMETR_MODEL_TYPE.GLUCOMETER:
                    service.Code = new CodeableConcept("https://ppma.ru/mis/fhir/VP_MP", "3", " Дистанционный мониторинг сахара в крови");
                    break;
            }
            service.Performer = new List<ResourceReference>();
            service.Performer.Add(new ResourceReference("Device/" + link.MedicalDeviceResourceID.Value));

            Timing timing = new Timing();
            timing.Code = new CodeableConcept
            {
                Coding = new List<Coding>() {
                            new Coding("http://hl7.org/fhir/ValueSet/timing-abbreviation",
                            "QD") }
            };

            timing.Repeat = new Timing.RepeatComponent();
            timing.Repeat.Bounds = new Period(
                new FhirDateTime(new DateTimeOffset(program.DateBegin.Value)),
                new FhirDateTime(new DateTimeOffset(program.DateEnd.Value)));
            timing.Repeat.Frequency = link.MeasurementsCount.Value;
            timing.Repeat.Period = repeat_period;
            timing.Repeat.PeriodUnit = Timing.UnitsOfTime.D;
            timing.Repeat.WhenElement = new List<Code<Timing.EventTiming>>();

            // The first note states MetricsCount and MeasurementsCount as text. The description
            // note is added only when MeasurementDescription is filled in.
            List<Annotation> notes = new List<Annotation>();
            notes.Add(new Annotation
            {
                Text = (string)new Markdown($"Кол. измерений - {link.MetricsCount.Value}, повторов за измерение - {link.MeasurementsCount.Value}")
            });
            if (!link.MeasurementDescription.IsEmpty)
                notes.Add(new Annotation
                {
                    Text = (string)new Markdown(link.MeasurementDescription.Value)
                });
            service.Note = notes;

            // Each schedule item adds its time of day, so two MORNING items add MORN twice. DAY
            // maps to afternoon and NIGHT to evening.
            foreach (var item in link.PatientMonitoringProgramMeasuringSchedules)
            {
                var used_item = (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE)item;
                if (used_item.DayTime.Value == (int)PROGRAM_MONITORING_DAY_TIME_TYPE.MORNING)
                {
                    timing.Repeat.WhenElement.Add(new Code<Timing.EventTiming>(Timing.EventTiming.MORN));
                }
                if (used_item.DayTime.Value == (int)PROGRAM_MONITORING_DAY_TIME_TYPE.DAY)
                {
                    timing.Repeat.WhenElement.Add(new Code<Timing.EventTiming>(Timing.EventTiming.AFT));
                }
                if (used_item.DayTime.Value == (int)PROGRAM_MONITORING_DAY_TIME_TYPE.NIGHT) //тут спорно
                {
                    timing.Repeat.WhenElement.Add(new Code<Timing.EventTiming>(Timing.EventTiming.EVE));
                }
            }


            service.Occurrence = timing;

            service.Subject = new ResourceReference();
            service.Subject.Reference = "urn:uuid:" + (link.PatientResourceID.Value ?? program.AmbulanceCard.Patient.PrimaryKeyAsString);
            service.OrderDetail = new List<CodeableConcept>();
            var TestOptions = link.ExtraOptions.Description as IChoiceAttributeDescription;

            // ExtraOptions is a bit set. Each set bit adds an order detail coded 4, 5 or 6, with
            // the display text from the choice list. For example, with TEST_MEASUREMENT and
            // INTERMEDIATE_MEASUREMENT set, codes 4 and 6 are sent.
            if ((link.ExtraOptions.Value & (int)PROGRAM_MONITORING_EXTRA_OPTIONS.TEST_MEASUREMENT) > 0)
                service.OrderDetail.Add(new CodeableConcept("https://ppma.ru/mis/fhir/VP_MP", "4", TestOptions.GetItemString((int)PROGRAM_MONITORING_EXTRA_OPTIONS.TEST_MEASUREMENT)));
            if ((link.ExtraOptions.Value & (int)PROGRAM_MONITORING_EXTRA_OPTIONS.UNSCHEDULED_MEASUREMENT) > 0)
                service.OrderDetail.Add(new CodeableConcept("https://ppma.ru/mis/fhir/VP_MP", "5", TestOptions.GetItemString((int)PROGRAM_MONITORING_EXTRA_OPTIONS.UNSCHEDULED_MEASUREMENT)));
            if ((link.ExtraOptions.Value & (int)PROGRAM_MONITORING_EXTRA_OPTIONS.INTERMEDIATE_MEASUREMENT) > 0)
                service.OrderDetail.Add(new CodeableConcept("https://ppma.ru/mis/fhir/VP_MP", "6", TestOptions.GetItemString((int)PROGRAM_MONITORING_EXTRA_OPTIONS.INTERMEDIATE_MEASUREMENT)));

            return service;
        }
        /// <summary>
        /// Builds a Device resource from a device link, using empty strings for a missing serial
        /// number or model name. The type is set only for tonometer and glucometer links. The owner
        /// is the urn:oid of the organisation behind the program's post.
        /// </summary>
        public Device CreateDevice(PATIENT_MONITORING_PROGRAM_DEVICE_LINK pdl)
        {
            var device = new Device();
            device.Id = pdl.MedicalDeviceResourceID.Value;
            device.Status = Device.FHIRDeviceStatus.Active;
            device.SerialNumber = pdl.MedicalDeviceSerialNumber.Value ?? "";

            var deviceName = new Device.DeviceNameComponent();
            deviceName.Name = pdl.PersonalMedicalDeviceModel.Name.Value ?? "";
            deviceName.Type = DeviceNameType.UserFriendlyName;
            device.DeviceName.Add(deviceName);
            if (pdl is PERSONAL_TONOMETR)
            {
                device.Type = new CodeableConcept("Тонометры", "0");
                device.Type.Text = "Тонометры";
            }
            else if (pdl is PERSONAL_GLUCOMETR)
            {
                device.Type = new CodeableConcept("Глюкометры", "1");
                device.Type.Text = "Глюкометры";
            }

            device.Owner = new ResourceReference("urn:oid:" + pdl.PatientMonitoringProgram.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value);
            return device;
        }
        /// <summary>
        /// The task only points back at the ServiceRequest urn inside the bundle, passed as bun_id,
        /// and starts as Requested. SendCancelMonitoringProgram later changes its state through the
        /// stored TaskID.
        /// </summary>
        public Task CreateTask(PATIENT_MONITORING_PROGRAM bo, string bun_id)
        {
            var task = new Hl7.Fhir.Model.Task
            {
                BasedOn =
                {
                    new ResourceReference("urn:uuid:" + bun_id)
                },
                Status = Hl7.Fhir.Model.Task.TaskStatus.Requested
            };
            return task;
        }
        /// <summary>
        /// Builds the Patient entry of the bundle. The identifier's system joins the organisation
        /// OID with configuration numbers, and its value is the ambulance card number. The phone,
        /// gender and birth date come from the program and the patient.
        /// </summary>
        public Hl7.Fhir.Model.Patient CreatePatient(PATIENT_MONITORING_PROGRAM bo, PATIENT_MONITORING_PROGRAM_DEVICE_LINK pdl)
        {


            var patient = new Hl7.Fhir.Model.Patient();
            // The id is the link's PatientResourceID, else the local patient key, else empty. This
            // matches the urn used for the bundle entry and for the ServiceRequest subject.
            patient.Id = pdl.PatientResourceID.Value ?? bo.AmbulanceCard.Patient.PrimaryKeyAsString ?? "";
            patient.Identifier.Add(new Hl7.Fhir.Model.Identifier(
                "urn:uuid:" + bo.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value + ".100." + LocalConfiguration.MisNumber + "." + LocalConfiguration.EkzMisNumber + ".70",
                bo.AmbulanceCard.Number.Value ?? ""));
            patient.ManagingOrganization = new Hl7.Fhir.Model.ResourceReference()
            {
                Identifier = new Hl7.Fhir.Model.Identifier(null, bo.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value)
            };
            patient.Active = true;
            patient.Telecom.Add(new Hl7.Fhir.Model.ContactPoint(ContactPoint.ContactPointSystem.Phone, ContactPoint.ContactPointUse.Mobile,
                                                    bo.ContactPhone.Value ?? ""));

            // Only sex code 1 gives Male; every other code, including an unexpected one, gives
            // Female.
            if (bo.AmbulanceCard.Patient.Sex.Code.Value == 1)
            {
                patient.Gender = AdministrativeGender.Male;
            }
            else
            {
                patient.Gender = AdministrativeGender.Female;
            }

            // The birth date is written as yyyy-MM-dd, the FHIR date form.
            patient.BirthDate = String.Format("{0:yyyy-MM-dd}", bo.AmbulanceCard.Patient.Birthday.Value);
            return patient;
        }
        /// <summary>
        /// Builds the report sent for one conclusion device link. The id reuses the link's
        /// ResourceID when an earlier send stored one. Status is Final for a program-type
        /// conclusion and Partial otherwise.
        /// </summary>
        public DiagnosticReport CreateDiagnosticReport(MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK conclusionLink)
        {
            var report = new DiagnosticReport();
            report.Id = conclusionLink.ResourceID.Value ?? conclusionLink.PrimaryKeyAsString;

            // The identifier is added only when a code value is found; its system is the urn:oid
            // of the reference book's OID.
            var ismSystemIDString = conclusionLink.GetAttributeAsString(new Path(MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaOID));
            var identifierValue = conclusionLink.GetAttributeAsString(new Path(MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            if (!string.IsNullOrEmpty(identifierValue))
                report.Identifier.Add(new Hl7.Fhir.Model.Identifier($"urn:oid:{ismSystemIDString}", identifierValue));

            report.Status = conclusionLink.MonitoringProgramConclusion.ConclusionType.Value == (int)MONITORING_CONCLUSION_TYPE.PROGRAM ? DiagnosticReport.DiagnosticReportStatus.Final : DiagnosticReport.DiagnosticReportStatus.Partial;
            int deviceType = conclusionLink.PatientMonitoringProgramDeviceLink.DeviceType.Value;
            string codingCode = $"{deviceType}";
            // Device type 0 is described as pressure monitoring and every other type as
            // blood-sugar monitoring. The type number itself becomes the code.
            string displayText = deviceType == 0 ? " Дистанционный мониторинг давления" : " Дистанционный мониторинг сахара в крови";
            report.Code = new CodeableConcept("http://pmpserver/terminology/nomenclature", codingCode, displayText);

            report.Subject = new ResourceReference(@"Patient/" + conclusionLink.PatientMonitoringProgramDeviceLink.PatientResourceID.Value);
            report.Issued = new DateTimeOffset(conclusionLink.MonitoringProgramConclusion.SendTime.Value);
            report.BasedOn = new List<ResourceReference> { new ResourceReference("ServiceRequest/" + conclusionLink.PatientMonitoringProgramDeviceLink.ResourceID.Value) };
            report.Performer = new List<ResourceReference> { new ResourceReference("urn:oid:" + conclusionLink.PatientMonitoringProgramDeviceLink.PatientMonitoringProgram.AmbulanceCard.CardLpu.EhrRusMdr308.oid.Value) };

            // Results reference every measurement of the matching type in the program that has a
            // ResourceID, not only those since an earlier conclusion.
            if (deviceType == 0)
            {
                report.Result = conclusionLink.MonitoringProgramConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings.OfType<PERSONAL_TONOMETR_MEASURING>().Where(m => !((PERSONAL_MEDICAL_DEVICE_MEASURING)m).ResourceID.IsEmpty).Select(m => new ResourceReference("Observation/" + ((PERSONAL_MEDICAL_DEVICE_MEASURING)m).ResourceID.Value)).ToList();
            }
            else
            {
                report.Result = conclusionLink.MonitoringProgramConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings.OfType<PERSONAL_GLUCOMETR_MEASURING>().Where(m => !((PERSONAL_MEDICAL_DEVICE_MEASURING)m).ResourceID.IsEmpty).Select(m => new ResourceReference("Observation/" + ((PERSONAL_MEDICAL_DEVICE_MEASURING)m).ResourceID.Value)).ToList();
            }

            // The conclusion text is treated as HTML. It is sent as plain Conclusion and also
            // rendered to a PDF with Aspose.Words, which is attached as the presented form.
            if (!conclusionLink.MonitoringProgramConclusion.ConclusionText.IsEmpty)
            {
                report.Conclusion = conclusionLink.MonitoringProgramConclusion.ConclusionText.Value;

                var doc = new Aspose.Words.Document();
                var builder = new Aspose.Words.DocumentBuilder(doc);
                builder.InsertHtml(report.Conclusion);
                using (System.IO.MemoryStream outputStream = new System.IO.MemoryStream())
                {
                    doc.Save(outputStream, Aspose.Words.SaveFormat.Pdf);
                    var conclusionPdfPart = new Hl7.Fhir.Model.Attachment();
                    conclusionPdfPart.ContentType = MimeTypes.MimeTypeMap.GetMimeType(".pdf");
                    conclusionPdfPart.Data = outputStream.ToArray();
                    report.PresentedForm = new List<Hl7.Fhir.Model.Attachment> { conclusionPdfPart };

                }
            }
            return report;
        }
        /// <summary>
        /// Returns null when the program has no height. Otherwise the value is sent in centimetres
        /// under VP_VT code 6, with DimensionsDate as the effective time.
        /// </summary>
        public Observation CreateObservationHeight(PATIENT_MONITORING_PROGRAM program, PATIENT_MONITORING_PROGRAM_DEVICE_LINK link)
        {
            if (!program.PatientHeight.IsNull)
            {
                var codeHeight = new CodeableConcept("https://ppma.ru/mis/fhir/VP_VT", "6", "Длина тела", "Длина тела");
                var heightValue = new Hl7.Fhir.Model.Quantity((decimal)program.PatientHeight.Value, "см", "https://ppma.ru/mis/fhir/VP_MU");
                heightValue.Code = "cm";
                return createObservationQuantity(codeHeight, heightValue,
                    program.DimensionsDate,
                    link.PatientMonitoringProgramDeviceLinkID.Value,
                    link.PatientResourceID.Value ?? program.AmbulanceCard.Patient.PrimaryKeyAsString);
            }
            return null;
        }
        /// <summary>
        /// Same shape as the height observation, sending kilograms under VP_VT code 7.
        /// </summary>
        public Observation CreateObservationWeight(PATIENT_MONITORING_PROGRAM program, PATIENT_MONITORING_PROGRAM_DEVICE_LINK link)
        {
            if (!program.PatientWeight.IsNull)
            {
                var codeWeight = new CodeableConcept("https://ppma.ru/mis/fhir/VP_VT", "7", "Масса тела", "Масса тела");
                var weightValue = new Hl7.Fhir.Model.Quantity(program.PatientWeight.Value, "кг", "https://ppma.ru/mis/fhir/VP_MU");
                weightValue.Code = "kg";
                return createObservationQuantity(codeWeight, weightValue,
                    program.DimensionsDate,
                    link.PatientMonitoringProgramDeviceLinkID.Value,
                    link.PatientResourceID.Value ?? program.AmbulanceCard.Patient.PrimaryKeyAsString);
            }
            return null;
        }
        /// <summary>
        /// Each call gets a new random id, so sending the same height or weight twice makes two
        /// observations. BasedOn and Subject use urn:uuid references that resolve to the
        /// ServiceRequest and Patient entries of the same bundle. The effective time is left out
        /// when the date field is null.
        /// </summary>
        public Observation createObservationQuantity(CodeableConcept code, Hl7.Fhir.Model.Quantity value, DateTimeField effectiveDateTime, 
            Guid serviceId, string patientId)
        {
            var observation = new Observation();
            observation.Id = Guid.NewGuid().ToString();
            observation.Status = ObservationStatus.Final;

            observation.Code = code;

            observation.BasedOn = new List<ResourceReference> { new ResourceReference($"urn:uuid:{serviceId}") };
            observation.Subject = new ResourceReference("urn:uuid:" + patientId);
            observation.Category = new List<CodeableConcept>{
                new CodeableConcept("http://hl7.org/fhir/ValueSet/observation-category", "vital-signs")
            };
            if (!effectiveDateTime.IsNull)
            {
                observation.Effective = new FhirDateTime(new DateTimeOffset(effectiveDateTime.Value));
            }
            observation.Value = value;
            return observation;
        }

        /// <summary>
        /// Returns the emulation service when the process has a true Emulate parameter; a missing
        /// or non-boolean value selects the real service. The real service throws when the
        /// organisation has no settings. Each credential comes from the organisation's ppmp.*
        /// setting and falls back to the holder parameter only when that setting is missing.
        /// </summary>
        private IMonitoringService createMonitoringService(LPU_MAIN lpu, Process process = null)
        {
            if (process?.GetParameterValue("Emulate") as bool? == true)
            {
                return new EmulationService(process?.Object as BaseObject);
            }
            else
            {
                var lpuSettingsHolder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
                var settings = lpuSettingsHolder.GetLpuSettings(lpu);
                if (settings == null)
                    throw new Exception("ПМП. Не заданы настройки МО.");

                string authClientId;
                if (!settings.GetSettingsParameter("ppmp.client_id", out authClientId))
                    authClientId = GetParameterValue(AuthClientIdParam);

                string authClientSecret;
                if (!settings.GetSettingsParameter("ppmp.client_secret", out authClientSecret))
                    authClientSecret = GetParameterValue(AuthClientSecretParam);

                string authUsername;
                if (!settings.GetSettingsParameter("ppmp.username", out authUsername))
                    authUsername = GetParameterValue(AuthUsernameParam);

                string authPassword;
                if (!settings.GetSettingsParameter("ppmp.password", out authPassword))
                    authPassword = GetParameterValue(AuthPasswordParam);

                var authHandler = new FhirAuthorizationHandler(GetParameterValue(AuthPathParam),
                                                                authClientId,
                                                                authClientSecret,
                                                                authUsername,
                                                                 authPassword);

                return new MonitoringService(GetParameterValue(HostAddressParam),
                                                            GetParameterValue(ApiPathParam),
                                                            authHandler);
            }
        }

        /// <summary>
        /// Hands the polling thread to the framework. It relies on OnStart having created
        /// observationRequestThread.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> threads = base.GetThreads();
            threads.Add(observationRequestThread.ThreadName, observationRequestThread);
            return threads;
        }
        /// <summary>
        /// The polling thread starts first, then the integration flags are parsed. Last, the
        /// websocket listeners start with a fresh cancellation token that OnStop cancels.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            observationRequestThread = new ObservationRequestThread(this);
            observationRequestThread.Start();

            string[] integrations = GetParameterValue(IntegrationsParam)?.Split('|');
            if (integrations != null)
            {
                foreach (var item in integrations)
                {
                    // Entries are compared in lower case, so the two names match in any letter
                    // case; each flag is OR-ed in, so one matching entry is enough.
                    MLineIntegration |= item.ToLower() == "м-лайн";
                    SysDnIntegration |= item.ToLower() == "сис дн";
                }
            }

            cancellationTokenSource = new CancellationTokenSource();
            ListenObservations(cancellationTokenSource.Token);
        }

        /// <summary>
        /// Opens the websocket at HostAddress, with the scheme swapped to wss and
        /// /websocket/connect appended. It then sends a STOMP CONNECT frame and reads one reply of
        /// up to 1024 bytes, which is only traced.
        /// </summary>
        async System.Threading.Tasks.Task ConnectAsync(ClientWebSocket clientWebSocket)
        {

            string leftAddress = GetParameterValue(HostAddressParam);
            // An address containing https has it replaced by wss; otherwise http is replaced by
            // wss, so both kinds of host are reached over wss.
            if (leftAddress.Contains("https"))
            {
                leftAddress = leftAddress.Replace("https", "wss");
            }
            else
            {
                leftAddress = leftAddress.Replace("http", "wss");
            }

            string wsAddress = leftAddress + $"/websocket/connect";
            await clientWebSocket.ConnectAsync(new Uri(wsAddress, UriKind.Absolute), CancellationToken.None);

            // A STOMP frame ends its headers with a blank line and ends the frame with a NUL
            // character.
            string connectFrame = $"CONNECT\naccept-version:1.1,1.2\n\n\0";
            if (MonitoringSubscriptionTrace.Enabled)
            {
                TraceWrapper.WriteLine(connectFrame, PmpSubscription,
                                                   LogLevel.Warning);
            }
            await clientWebSocket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(connectFrame)),
                WebSocketMessageType.Text,
                true,
                CancellationToken.None);

            //получение ответа от сокета
            byte[] ConnectionBuffer = new byte[1024];
            var result = await clientWebSocket.ReceiveAsync(new ArraySegment<byte>(ConnectionBuffer), CancellationToken.None);
            string resultAsString = Encoding.UTF8.GetString(ConnectionBuffer, 0, result.Count);
            if (MonitoringSubscriptionTrace.Enabled)
            {
                TraceWrapper.WriteLine(resultAsString, PmpSubscription,
                                                  LogLevel.Warning);
            }
        }

        /// <summary>
        /// Subscribes to the user's error queue with id 0, and to each stored subscription id as a
        /// topic with ids 1, 2 and so on. It then reads messages until the socket closes or
        /// cancellation is requested. Each Observation or Task message that is handled gets an ACK
        /// carrying the message's id header.
        /// </summary>
        async System.Threading.Tasks.Task ListenAsync(ClientWebSocket clientWebSocket, CancellationToken cancellation, SubscriptionData subscriptionData)
        {

            string subscribeFrame;
            // The error destination includes the username, so each listener subscribes to its own
            // error queue.
            subscribeFrame = $"SUBSCRIBE\ndestination:/user/queue/error–{subscriptionData.username}\nid:0\n\n\0";
            if (MonitoringSubscriptionTrace.Enabled)
            {
                TraceWrapper.WriteLine(subscribeFrame, PmpSubscription, LogLevel.Warning);
            }
            await clientWebSocket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(subscribeFrame)),
                WebSocketMessageType.Text,
                true,
                CancellationToken.None);

            for (int i = 0; i < subscriptionData.uuids.Count; i++)
            {
                subscribeFrame = $"SUBSCRIBE\ndestination:/topic/{subscriptionData.uuids[i]}\n" + $"id:{i + 1}\n" + "\n\0";
                await clientWebSocket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(subscribeFrame)),
                    WebSocketMessageType.Text,
                    true,
                    CancellationToken.None);

                if (MonitoringSubscriptionTrace.Enabled)
                {
                    TraceWrapper.WriteLine(subscribeFrame, PmpSubscription, LogLevel.Warning);
                }
            }

            // A websocket message may arrive in several chunks. Bytes are collected until
            // EndOfMessage and then decoded as one UTF-8 string, so a character split across
            // chunks still decodes correctly.
            List<byte> allBytes = new List<byte>();

            while (clientWebSocket.State == WebSocketState.Open && !cancellation.IsCancellationRequested)
            {
                byte[] buffer = new byte[4092];
                // The receive is not tied to the cancellation token, so a cancel takes effect only
                // after the next message or close arrives.
                var result = await clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                allBytes.AddRange(new ArraySegment<byte>(buffer, 0, result.Count));

                if (result.EndOfMessage)
                {
                    string bufferString = Encoding.UTF8.GetString(allBytes.ToArray(), 0, allBytes.Count);
                    allBytes.Clear();
                    // A lone newline is a STOMP heart-beat and is skipped.
                    if (bufferString.Length > 0 && bufferString != "\n")
                    {
                        if (MonitoringSubscriptionTrace.Enabled)
                        {
                            TraceWrapper.WriteLine(bufferString, PmpSubscription, LogLevel.Warning);
                        }

                        // One websocket message may hold several STOMP MESSAGE frames. Each part
                        // is split on blank lines: frames[0] is the header block and frames[1] the
                        // body. Parts without a body are ignored.
                        var observationStrings = bufferString.Split(new[] { "MESSAGE\nsimpMessageType:MESSAGE" }, StringSplitOptions.RemoveEmptyEntries);
                        for (int str = 0; str < observationStrings.Length; str++)
                        {
                            var observationString = observationStrings[str];
                            var frames = observationString.Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);

                            if (frames.Length > 1)
                            {
                                string headers = frames[0];
                                string entity = frames[1];

                                string obsId;
                                string receiptId;
                                //проверка наличия Observation в сущности
                                if (entity.Contains("Observation"))
                                {
                                    // The parser accepts unknown members and enum values, so
                                    // fields the local FHIR model lacks do not make parsing fail.
                                    var serializer = new FhirJsonParser(
                                                new ParserSettings
                                                {
                                                    AllowUnrecognizedEnums = true,
                                                    AcceptUnknownMembers = true
                                                });
                                    var observation = serializer.Parse<Observation>(entity);


                                    // The link is looked up by the device's ResourceID, taken from
                                    // the device reference after its first seven characters. It is
                                    // also looked up by each ServiceRequest id, taken from the
                                    // BasedOn reference after its first fifteen characters. Only
                                    // links of ACTIVE programs are searched.
                                    Criteria criteria = new Criteria();
                                    if (observation.Device != null)
                                    {
                                        string deviceId = observation.Device.Reference;
                                        criteria.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice, PERSONAL_MEDICAL_DEVICE.siaResourceID),
                                        new ConstOperand(deviceId.Substring(7))));
                                    }

                                    if (observation.BasedOn != null)
                                    {
                                        foreach (var basedOn in observation.BasedOn)
                                        {
                                            if (basedOn.Reference.Contains("ServiceRequest"))
                                            {
                                                string serviceRequestId = basedOn.Reference.Substring(15);
                                                criteria.Add(new Criterion(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID),
                                                new ConstOperand(serviceRequestId)));
                                            }
                                        }
                                    }


                                    // With no device or ServiceRequest reference, no lookup is
                                    // made and the message is still acknowledged below.
                                    if (criteria.Count > 0)
                                    {
                                        Query q = new Query(PATIENT_MONITORING_PROGRAM_DEVICE_LINK._Entity);
                                        q.Condition = new Criteria {
                                                criteria,
                                                new Criterion(
                                                    new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                                                    PATIENT_MONITORING_PROGRAM.sichProgramStatus),
                                                    new ConstOperand((int)PROGRAM_STATUS_TYPE.ACTIVE)) };
                                        q.ReturnAttributes = new PathsCollection {
                                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaCloseDate),
                                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType),
                                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaLastMeasuringDateTime),
                                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaLastReceivingDateTime),
                                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram) };
                                        QueryResult queryResult = q.Run();

                                        // With several matching links, the rows are sorted by
                                        // CloseDate and the first is used. When none match, the
                                        // message is skipped without an ACK.
                                        queryResult.Sort(new LexemList(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaCloseDate), new List<bool> { true });

                                        if (queryResult.Count == 0)
                                            continue;

                                        var link = queryResult[0] as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;
                                        PERSONAL_MEDICAL_DEVICE_MEASURING personalMedicalDeviceMeasuring = null;

                                        // A stored measurement is reused as updateObject only when
                                        // it has the same id and version in the same program;
                                        // otherwise HandleObservation builds a new record.
                                        // Comments and diaries are not looked up here.
                                        Query queryForResult = new Query(PERSONAL_MEDICAL_DEVICE_MEASURING._Entity);
                                        queryForResult.Condition = new Criteria {
                                            new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID), new ConstOperand(observation.Id)),
                                            new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaVersionId), new ConstOperand(observation.VersionId)),
                                            new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram), new BaseObjectOperand(link.PatientMonitoringProgram)) };
                                        var queryForResultResult = queryForResult.Run();

                                        if (queryForResultResult.Count > 0)
                                        {
                                            personalMedicalDeviceMeasuring = queryForResultResult[0] as PERSONAL_MEDICAL_DEVICE_MEASURING;
                                        }

                                        // The program is saved right after handling. If either
                                        // step throws, the error is logged and the message is not
                                        // acknowledged.
                                        try
                                        {
                                            HandleObservation(observation, link, updateObject: personalMedicalDeviceMeasuring);
                                            link.PatientMonitoringProgram.Save();
                                        }
                                        catch (Exception e)
                                        {
                                            TraceWrapper.WriteLine(e.ToString(), PmpSubscription,
                                                LogLevel.Warning);
                                            continue;
                                        }
                                    }
                                }
                                else if (entity.Contains("Task"))
                                {
                                    var serializer = new FhirJsonParser(
                                                new ParserSettings
                                                {
                                                    AllowUnrecognizedEnums = true,
                                                    AcceptUnknownMembers = true
                                                });
                                    var task = serializer.Parse<Task>(entity);


                                    //Первый если ищем совпадает ли Task и есть для ссылающихся на него не отменненых программ, если да, то отменяем программы. Если нет, то ничего не делаем 
                                    Criterion Count1ProgramInWork = new Criterion(new ChildCount(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks),
                                                        new PriteTra.Expression.Count(),
                                                        new Criterion(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTaskID), new ConstOperand(task.Id))),
                                                        new ConstOperand(0), CriterionOperator.Greater);

                                    // A completed Task closes every program having a device link
                                    // with that TaskID that also passes the ProgramStatus
                                    // criterion, saving each program on its own. With no such
                                    // program, the message is left unacknowledged.
                                    Query programCount = new Query(PATIENT_MONITORING_PROGRAM._Entity);
                                    programCount.Condition = new Criteria {
                                        Count1ProgramInWork,
                                        new Criterion(new Path(PATIENT_MONITORING_PROGRAM.sichProgramStatus), new ConstOperand(), true) };
                                    QueryResult programForUpdateResult = programCount.Run();


                                    if (programForUpdateResult.Count > 0)
                                    {
                                        foreach (PATIENT_MONITORING_PROGRAM programForUpdate in programForUpdateResult)
                                        {
                                            programForUpdate.ProgramStatus.Value = (int)PROGRAM_STATUS_TYPE.CLOSED;
                                            programForUpdate.Save();
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Bodies that are neither an Observation nor a Task are not
                                    // acknowledged.
                                    continue;
                                }

                                // The ACK id comes from the frame's id header, read by
                                // GetHeaderValue.
                                obsId = GetHeaderValue(headers, "id");

                                //Отправка сообщения о том что сущность в подписке была обработана
                                receiptId = $"ACK\nid:{obsId}\n" + "\n\0";
                                if (MonitoringSubscriptionTrace.Enabled)
                                {
                                    TraceWrapper.WriteLine(receiptId, PmpSubscription,
                                                                  LogLevel.Warning);
                                }
                                // The ACK goes out only after the body was processed without an
                                // exception, on the same socket the message came from.
                                await clientWebSocket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(receiptId)),
                                    WebSocketMessageType.Text,
                                    true,
                                    CancellationToken.None);

                            }
                        }
                    }

                }

            }
            
        }

        /// <summary>
        /// Returns the trimmed value of the first header line that starts with the name followed by
        /// a colon. For "id" in "destination:/topic/x\nid:42" it gives "42"; a missing header gives
        /// null.
        /// </summary>
        private static string GetHeaderValue(string headers, string headerName)
        {
            return headers.Split('\n').FirstOrDefault(line => line.StartsWith(headerName + ":"))?.Substring(headerName.Length + 1).Trim();
        }
        /// <summary>
        /// Starts one websocket listener for each organisation settings record that holds a
        /// non-null subscription parameter. Records without ppmp.username or ppmp.password are
        /// skipped. Each listener subscribes to whichever of the observation and task subscription
        /// ids are present.
        /// </summary>
        private void ListenObservations(CancellationToken cancellation)
        {
            // The query keeps settings records with at least one parameter that has a non-null
            // value and either subscription name. It returns parameter names and values so
            // GetSettingsParameter can read them without another fetch.
            Query q = new Query(LPU_SETTINGS._Entity);
            Criteria parameterCondition = new Criteria {
                new Criterion(new Path(SETTINGS_PARAMETER.siaParamValue), new ConstOperand(null), true),
                new Criteria(ConditionType.Or) {
                                new Criterion(new Path(SETTINGS_PARAMETER.siaParamName), new ConstOperand(pmpObservationSubscription)),
                                new Criterion(new Path(SETTINGS_PARAMETER.siaParamName), new ConstOperand(pmpTaskSubscription)) } };
            q.Condition = new Criterion(new ChildCount(new Path(LPU_SETTINGS.sicSettingsParameter), new PriteTra.Expression.Count(), parameterCondition), new ConstOperand(0), CriterionOperator.Greater);
            q.ReturnAttributes = new PathsCollection {
                new Path(LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName),
                new Path(LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue) };

            foreach (LPU_SETTINGS item in q.Run())
            {
                string username;
                string password;
                if (!item.GetSettingsParameter("ppmp.username", out username) || !item.GetSettingsParameter("ppmp.password", out password)) continue;

                List<string> uuids = new List<string>(2);

                string observationUuid;
                if (item.GetSettingsParameter(pmpObservationSubscription, out observationUuid))
                    uuids.Add(observationUuid);
                
                string taskUuid;
                if (item.GetSettingsParameter(pmpTaskSubscription, out taskUuid))
                    uuids.Add(taskUuid);

                if (uuids.Count > 0)
                {
                    SubscriptionData subscriptionData = new SubscriptionData { username = username, password = password, uuids = uuids };

                    // UseWebSocket is async void, so this call returns at its first await and the
                    // loop moves on to the next record. Each listener then runs its own reconnect
                    // loop.
                    UseWebSocket(cancellation, subscriptionData);
                }
            }
        }

        /// <summary>
        /// Per-listener data: the credentials used for the Basic authorization header and the error
        /// queue name, and the subscription ids used as topics.
        /// </summary>
        public class SubscriptionData
        {
            public string username;
            public string password;
            public List<string> uuids;
        }
        /// <summary>
        /// Reconnect loop: each round opens a new socket with Basic authorization, which is base64
        /// of "username:password", then connects and listens. It waits 300000 ms (5 minutes) before
        /// retrying after the server closes the socket, or after a WebSocketException on a socket
        /// that is not open. Any other exception ends the loop for good.
        /// </summary>
        private async void UseWebSocket(CancellationToken cancellation, SubscriptionData subscriptionData)
        {
            while (!cancellation.IsCancellationRequested)
            {
                using (ClientWebSocket webSocket = new ClientWebSocket())
                {
                    var credentialString = subscriptionData.username + ":" + subscriptionData.password;
                    webSocket.Options.SetRequestHeader("Authorization", $"Basic " +
                            System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(credentialString)));
                    try
                    {
                        await ConnectAsync(webSocket);


                        if (webSocket.State == WebSocketState.Open)
                        {
                            await ListenAsync(webSocket, cancellation, subscriptionData);
                            if (webSocket.State == WebSocketState.CloseReceived ||
                                webSocket.State == WebSocketState.Closed)
                            {
                                // The delay is not tied to the cancellation token, so a stop
                                // requested during the wait is noticed only when the wait ends.
                                await System.Threading.Tasks.Task.Delay(300000);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception message is logged first; the exception type then decides
                        // between retrying and leaving the loop.
                        TraceWrapper.WriteLine(ex.Message, PmpSubscription,
                                              LogLevel.Warning);
                        if (ex is WebSocketException)
                        {
                            if (!cancellation.IsCancellationRequested)
                            {
                                if (webSocket.State != WebSocketState.Open)
                                {
                                    await System.Threading.Tasks.Task.Delay(300000);
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling the token ends the listeners' loops at their next check; the reference to the
        /// polling thread is dropped here.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            observationRequestThread = null;
            cancellationTokenSource.Cancel();
        }
        #region Threads

        
        /// <summary>
        /// Background loop that polls every ACTIVE program in turn through the holder's
        /// ObservationRequest.
        /// </summary>
        class ObservationRequestThread : SafeLoopThread
        {
            public const string Name = "ObservationRequestThread";

            readonly MonitoringProgramHolder holder;
            public ObservationRequestThread(MonitoringProgramHolder holder) : base(Name)
            {
                this.holder = holder;
            }
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    // The pause between rounds comes from the SleepTimeout parameter, 60 seconds
                    // by default. It is reset to 60 seconds after an unexpected error.
                    timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 60));
                    if (!ObservationRequestThreadBooleanSwitch.Enabled)
                    {
                        return true;
                    }
                    // Queries run inside a new ApartmentContext. The returned paths cover what
                    // ObservationRequest reads: the links with their dates, ids and device types,
                    // and the ids and versions of existing measurements, comments and diaries.
                    using (new ApartmentContext(true))
                    {
                        Query q = new Query(PATIENT_MONITORING_PROGRAM._Entity);
                        q.ReturnAttributes = new PathsCollection();
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaVersionId));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaVersionId));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaVersionId));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID));
                        q.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaLastMeasuringDateTime));
                        q.ReturnAttributes.Add(PATIENT_MONITORING_PROGRAM.sichIntegration);

                        q.Condition = new Criteria { new Criterion(PATIENT_MONITORING_PROGRAM.sichProgramStatus, new ConstOperand((int)PROGRAM_STATUS_TYPE.ACTIVE)) };

                        foreach (PATIENT_MONITORING_PROGRAM p in q.Run())
                        {
                            // Leaves the round early once the thread is no longer started.
                            if (!Started)
                            {
                                break;
                            }

                            // An error in one program is logged with its key, and the loop goes on
                            // with the next program. A program whose lock is held gets a null
                            // summary.
                            try
                            {
                                string desc = holder.ObservationRequest(p.AmbulanceCard.CardLpu, p);

                                if (ObservationLogging.Enabled)
                                {
                                    TraceWrapper.WriteLine(desc, Name, LogLevel.Warning);
                                }
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine($"Ошибка при обработке пакета {p.PrimaryKey}, {ex}", Name, LogLevel.Warning);
                                
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), Name, LogLevel.Warning);
                    timeout = TimeSpan.FromSeconds(60);
                }
                return true;
            }
        }
        #endregion

    }
}
