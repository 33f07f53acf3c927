/*
 * Registers the server's holders, handlers, overridden base components and web services with the
 * shared starter, then finishes setup once those components are running. Start only records
 * registrations: each entry pairs a component key with an implementation type and, for some, a
 * startup type, and several entries depend on configuration values read at that moment. AfterStart
 * runs later and does three things in order: it installs any TrueType fonts shipped next to the
 * assembly, it builds the set of entity names that DeleteNotifyHandler uses by walking entity
 * descriptions outward from the card-note and CDA document types, and on a local-hospital server
 * it raises one state-diagram event.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Diagnostics;
using PriteTra.Entities;
using PriteTra.Entities.Holders;
using PriteTra.Expression;
using PriteTra.Server;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Entities.Expressions;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Server.Handlers;
using VCLib.Server.Holders;
using VCLib.Server.Transport;
using VCLib.Tools;
using Win32;
using Path = System.IO.Path;

using AKUZ.Common;
using PELVETEC.Server;
using AKUZ.Entities;
using AKUZ.Messaging;
using AKUZ.Server.Handlers;
using AKUZ.Server.Holders;
using AKUZ.Server.Holders.FRMR;
using AKUZ.Server.Holders.PmpIntegrations;
using AKUZ.Server.NET_Framework.Handlers;
using AKUZ.Server.RIEMK;
using AKUZ.Server.Services;
using AKUZ.Server.Services.Asulon;
using AKUZ.Server.Services.CovidRegistry;
using AKUZ.Server.Services.Datamart.ShowCase;
using AKUZ.Server.Services.Dispansary;
using AKUZ.Server.Services.Zalnovex;
using AKUZ.Server.Services.Emergency;
using AKUZ.Server.Services.EMDR;
using AKUZ.Server.Services.ESTS;
using AKUZ.Server.Services.FederalService;
using AKUZ.Server.Services.HostService;
using AKUZ.Server.Services.MilkRecipe;
using AKUZ.Server.Services.MonitoringProgramService.MessageHandlers;
using AKUZ.Server.Services.PrescriptionService;
using AKUZ.Server.Services.Robot;
using AKUZ.Server.Services.DalleniaPrescription;
using AKUZ.Server.Services.TransferCallService;
using AKUZ.Server.Services.Vimis;

namespace AKUZ.Server
{
    /// <summary>
    /// Adds this product's components on top of what AKUZSchemaStarter provides. All registrations
    /// go through the starter passed to the constructor, so the order of calls in Start is the
    /// order in which the starter receives them.
    /// </summary>
    internal class SchemaServerStarter : AKUZSchemaStarter
    {
        /// <summary>
        /// Passes the shared starter to the base class, which keeps it in the starter field used by
        /// Start.
        /// </summary>
        public SchemaServerStarter(Starter starter)
            : base(starter)
        {
        }

        /// <summary>
        /// Registers every component before any of them runs. Entries with StartupType.Stopped are
        /// registered but not run at startup, entries with StartupType.Start are run, and entries
        /// without a startup type use whatever default the starter applies. Later entries that
        /// depend on configuration read it here, so a configuration change takes effect only after
        /// a restart.
        /// </summary>
        public override void Start()
        {
            // Holders that have a static Key are registered under that key. Handlers without one
            // get a key built from this starter's Name and a fixed string, as in the next group.
            starter.AddComponent(MassScreeningDataHolder.Key, typeof(MassScreeningDataHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.FRMR.FrmrHolder.Key, typeof(AKUZ.Server.Holders.FRMR.FrmrHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.FrmoHolder.Key, typeof(AKUZ.Server.Holders.FrmoHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.GarFiasUpdateHolder.Key, typeof(AKUZ.Server.Holders.GarFiasUpdateHolder), StartupType.Stopped);
            starter.AddComponent(FrAvroSerializationHolder.Key, typeof(FrAvroSerializationHolder), StartupType.Stopped);
            starter.AddComponent(FrDatamartSendHolder.Key, typeof(FrDatamartSendHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.MonitoringProgramHolder.Key, typeof(AKUZ.Server.Holders.MonitoringProgramHolder));
            starter.AddComponent(SberAIProcessHolder.Key, typeof(SberAIProcessHolder));
            starter.AddComponent(WelneLorTelemedicineHolder.Key, typeof(WelneLorTelemedicineHolder));
            starter.AddComponent(LanletiaHolder.Key, typeof(LanletiaHolder), StartupType.Stopped);
            starter.AddComponent(RRPSevastopolHolder.Key, typeof(RRPSevastopolHolder), StartupType.Stopped);
            starter.AddComponent(HtmlParserHolder.Key, typeof(HtmlParserHolder));

            starter.AddComponent(GetEmergencyEventsInformationHandler.Key, typeof(GetEmergencyEventsInformationHandler));
            // The implementation type is resolved through the using directives, and the key is
            // built from Name and the literal, so renaming the class does not change its key.
            starter.AddComponent(new ComponentKey(Name, "PDFFactoryHandler"), typeof(PDFFactoryHandler));
            // Loads the "PELVETEC.Server" configuration section before the components that depend
            // on it are registered; the returned value is not kept.
            ConfigurationManager.GetSection(@"PELVETEC.Server");
            // These four overrides replace components that the base libraries register under the
            // same keys with this product's subclasses. AfterStart casts the current parameters
            // holder to this ParametersHolder type, and that cast only succeeds because of the
            // override on the parameters-holder line below.
            starter.OverrideComponent(BasePerformanceCounterHolder.Key, typeof(AKUZ.Server.Holders.PerformanceCounterHolder));
            starter.OverrideComponent(PriteTra.Server.Holders.UsersHolder.Key, typeof(UsersHolder));
            starter.OverrideComponent(BaseEnumHolder.Key, typeof(EnumHolder));
            starter.OverrideComponent(PriteTra.Common.Holders.ParametersHolder.Key, typeof(ParametersHolder));
            // VersionHolder is added rather than overridden, so its key must not already be
            // registered by the base starter.
            starter.AddComponent(VersionHolder.Key, typeof(VersionHolder));

            starter.AddComponent(new ComponentKey(Name, "ServerConfigurationHandler"), typeof(ServerConfigurationHandler));
            // On a local-hospital server the state diagram is started and the ambulance
            // interaction handler is added. Otherwise the diagram is registered as Stopped and
            // that handler is not registered at all. AfterStart checks the same setting before
            // raising its event.
            if (Configuration.LocalHospital())
            {
                starter.AddComponent(StateDiagramHolder.Key, typeof(StateDiagramHolder), StartupType.Start);
                starter.AddComponent(new ComponentKey(Name, "AmbulanceInteractionHandler"), typeof(AmbulanceInteractionHandler));
            }
            else
                starter.AddComponent(StateDiagramHolder.Key, typeof(StateDiagramHolder), StartupType.Stopped);
            starter.AddComponent(IndicatorPanelHolder.Key, typeof(IndicatorPanelHolder), StartupType.Stopped);

            // The delete and save notification handlers are always registered. DeleteNotifyHandler
            // later receives the set of entity names that AfterStart computes.
            starter.AddComponent(new ComponentKey(Name, "DeleteNotifyHandler"), typeof(DeleteNotifyHandler));
            starter.AddComponent(new ComponentKey(Name, "SaveNotifyHandler"), typeof(SaveNotifyHandler));
            // string.Equals here is an ordinal, case-sensitive comparison, so only the exact value
            // "Allowed" registers the registration notify handler. "allowed" or any other value
            // leaves it out.
            if (Configuration.Records().Equals(@"Allowed"))
            {
                starter.AddComponent(new ComponentKey(Name, "RegistrationNotifyHandler"), typeof(RegistrationNotifyHandler));
            }
            starter.AddComponent(new ComponentKey(Name, "WaitingListNotifyHandler"), typeof(WaitingListNotifyHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateAmbMainProcessHandler"), typeof(CreateAmbMainProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateHospitalBMainProcessHandler"), typeof(CreateHospitalBMainProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateHospitalReestrProcessHandler"), typeof(CreateHospitalReestrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateNorririaReestrProcessHandler"), typeof(CreateNorririaReestrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateRenlelixReestrProcessHandler"), typeof(CreateRenlelixReestrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateDPReestrProcessHandler"), typeof(CreateDPReestrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "DORVEZORequestInfoHandler"), typeof(DORVEZORequestInfoHandler));
            starter.AddComponent(new ComponentKey(Name, "AmbulanceEventHandler"), typeof(AmbulanceEventHandler));
            starter.AddComponent(new ComponentKey(Name, "UpdateLastVisitHandler"), typeof(UpdateLastVisitHandler));
            starter.AddComponent(new ComponentKey(Name, "UpdateStateAmbulanceCardHandler"), typeof(UpdateStateAmbulanceCardHandler));
            starter.AddComponent(new ComponentKey(Name, "CardNotesEventHandler"), typeof(CardNotesEventHandler));
            starter.AddComponent(new ComponentKey(Name, "VaccinationEventHandler"), typeof(VaccinationEventHandler));
            starter.AddComponent(new ComponentKey(Name, "PolicyOmsProcessHandler"), typeof(PolicyOmsProcessHandler));

            starter.AddComponent(new ComponentKey(Name, "ExtraOperationsHandler"), typeof(ExtraOperationsHandler));
            starter.AddComponent(new ComponentKey(Name, "MedicalRecordHandler"), typeof(MedicalRecordHandler));
            starter.AddComponent(new ComponentKey(Name, "HospitalHandler"), typeof(HospitalHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateExaminationPatientsProcessHandler"), typeof(CreateExaminationPatientsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "LaboratoryProcessHandler"), typeof(LaboratoryProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CollectCSUpdatesHandler"), typeof(CollectCSUpdatesHandler));
            starter.AddComponent(new ComponentKey(Name, "RemoteLPUProcessHandler"), typeof(RemoteLPUProcessHandler));
            // This process holder is registered with StartupType.Start, so it runs at startup,
            // unlike the Stopped holders in this list.
            starter.AddComponent(ExhangeMedicalInfoProcessHolder.Key, typeof(ExhangeMedicalInfoProcessHolder), StartupType.Start);

            starter.AddComponent(new ComponentKey(Name, "GetRegistryHandler"), typeof(GetRegistryHandler));
            starter.AddComponent(new ComponentKey(Name, "ServicesProcessHandler"), typeof(ServicesProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportPersonHandler"), typeof(ImportPersonHandler));
            starter.AddComponent(new ComponentKey(Name, "FmsIntegrationProcessHandler"), typeof(FmsIntegrationProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportPlainProcessHandler"), typeof(ImportPlainProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportDrugsProcessHandler"), typeof(ImportDrugsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ReportProcessHandler"), typeof(ReportProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportASPOLProcessHandler"), typeof(ImportASPOLProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportDorderelHandler"), typeof(ImportDorderelHandler));
            starter.AddComponent(new ComponentKey(Name, "PatientIdentifierCodeProcessHandler"), typeof(PatientIdentifierCodeProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateProsthesisReestrProcessHandler"), typeof(CreateProsthesisReestrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateRegisterProcessHandler"), typeof(CreateRegisterProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "RequestRLisProcessHandler"), typeof(RequestRLisProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "AttachedListProcessHandler"), typeof(AttachedListProcessHandler));
            // This handler uses its own static Key instead of a Name-based key.
            starter.AddComponent(RabbitMQProcessHandler.Key, typeof(RabbitMQProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "AuditPaidServiceHandler"), typeof(AuditPaidServiceHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportKladrProcessHandler"), typeof(ImportKladrProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportVC2ProcessHandler"), typeof(ImportVC2ProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportBenefitsProcessHandler"), typeof(ImportBenefitsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CheckBenefitsProcessHandler"), typeof(CheckBenefitsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportProcessHandler"), typeof(ImportProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "SaveProcessHandler"), typeof(SaveProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "DataNotifyHandler"), typeof(DataNotifyHandler));
            starter.AddComponent(new ComponentKey(Name, "SMSProcessHandler"), typeof(SMSProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportVC2RecipeProcessHandler"), typeof(ImportVC2RecipeProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "LoadVC2VisitsProcessHandler"), typeof(LoadVC2VisitsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "RegisterActProcessHandler"), typeof(RegisterActProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportPharmacyProcessHandler"), typeof(ImportPharmacyProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "LoadReleasedRecipesProcessHandler"), typeof(LoadReleasedRecipesProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "LoadIndicatorCriteriesProcessHandler"), typeof(LoadIndicatorCriteriesProcessHandler));
            // The key comes from FhirAuthorizationHandler, but the registered type is its nested
            // NotifyHandler class. Code that looks the component up by that key gets the nested
            // type.
            starter.AddComponent(FhirAuthorizationHandler.Key, typeof(FhirAuthorizationHandler.NotifyHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportASPOLPatientsProcessHandler"), typeof(ImportASPOLPatientsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ExportDataProcessHandler"), typeof(ExportDataProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "KvdProcessHandler"), typeof(KvdProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "DeleteObjectsFromClientHandler"), typeof(DeleteObjectsFromClientHandler));
            starter.AddComponent(new ComponentKey(Name, "HospitalArchiveProcessHandler"), typeof(HospitalArchiveProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "PayServiceProcessHandler"), typeof(PayServiceProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ServerOperationsProcessHandler"), typeof(ServerOperationsProcessHandler));
            // This override sits among plain additions. It replaces the base library's
            // server-settings operations handler with the one resolved through the using
            // directives, under the base key.
            starter.OverrideComponent(VCLib.Server.Handlers.ServerSettingsOperationsHandler.Key, typeof(ServerSettingsOperationsHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateRecipePrintFormProcessHandler"), typeof(CreateRecipePrintFormProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "RecipeProcessHandler"), typeof(RecipeProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "SmevProcessHandler"), typeof(SmevProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "AttachmentsProcessHandler"), typeof(AttachmentsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "LocalDirectionHandler"), typeof(LocalDirectionHandler));
            starter.AddComponent(new ComponentKey(Name, "CommonProcessHandler"), typeof(CommonProcessHandler));
            starter.AddComponent(CheckPolicyHolder.Key, typeof(CheckPolicyHolder));
            starter.AddComponent(new ComponentKey(Name, "BarcodeProcessHandler"), typeof(BarcodeProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "CreateDBFFromMESHandler"), typeof(CreateDBFFromMESHandler));
            starter.AddComponent(new ComponentKey(Name, "MRDSHandler"), typeof(MRDSHandler));
            starter.AddComponent(new ComponentKey(Name, "VaccinationProcessHandler"), typeof(VaccinationProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "PatientPreventionHandler"), typeof(PatientPreventionHandler));
            starter.AddComponent(new ComponentKey(Name, "RehabilitationProcessHandler"), typeof(RehabilitationProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "MotherhoodSynchronizationHandler"), typeof(MotherhoodSynchronizationHandler));

            // AppSettings returns null for a missing key, and the comparison is ordinal. Only the
            // exact string "true" starts the holder. "True", "1" or an absent key registers it as
            // Stopped instead.
            if (ConfigurationManager.AppSettings["GarneNorIntegrationEnable"] == "true")
                starter.AddComponent(GarneNorIntegrationHolder.Key, typeof(GarneNorIntegrationHolder), StartupType.Start);
            else
                starter.AddComponent(GarneNorIntegrationHolder.Key, typeof(GarneNorIntegrationHolder), StartupType.Stopped);
            starter.AddComponent(new ComponentKey(Name, "ImportEVVEVIKRegistersHandler"), typeof(ImportEVVEVIKRegistersHandler));
            starter.AddComponent(new ComponentKey(Name, "EVVEVIKHospitalizationHandler"), typeof(EVVEVIKHospitalizationHandler));
            starter.AddComponent(new ComponentKey(Name, "APSRemainsProcessHandler"), typeof(APSRemainsProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ExportToAsulonProcessHandler"), typeof(ExportToAsulonProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "QueueHandler"), typeof(QueueHandler));
            starter.AddComponent(new ComponentKey(Name, "MilkRecipeProcessHandler"), typeof(MilkRecipeProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ResourceQuotaGroupHandler"), typeof(ResourceQuotaGroupHandler));
            starter.AddComponent(new ComponentKey(Name, "EVVEVIKDictionariesProcessHandler"), typeof(EVVEVIKDictionariesProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "DiagnosticsPrintProcessHandler"), typeof(DiagnosticsPrintProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "ResetCryptoContextHandler"), typeof(ResetCryptoContextHandler));
            starter.AddComponent(new ComponentKey(Name, "OBMEREXIntegrationHandler"), typeof(OBMEREXIntegrationHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportViolationProcessHandler"), typeof(ImportViolationProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "PatientVisitsHistoryHandler"), typeof(PatientVisitsHistoryHandler));
            starter.AddComponent(new ComponentKey(Name, "BrowserHtmlVisualizerHandler"), typeof(BrowserHtmlVisualizerHandler));
            starter.AddComponent(new ComponentKey(Name, "PreferentialRecipesHandler"), typeof(PreferentialRecipesHandler));
            starter.AddComponent(new ComponentKey(Name, "CopyMedServiceHandler"), typeof(CopyMedServiceHandler));
            starter.AddComponent(new ComponentKey(Name, "ImportWorkersHandler"), typeof(ImportWorkersHandler));
            starter.AddComponent(new ComponentKey(Name, "ShedulerOperationDayHandler"), typeof(ShedulerOperationDayHandler));
            starter.AddComponent(new ComponentKey(Name, "NetricaStarterProcessHandler"), typeof(NetricaStarterProcessHandler));
            starter.AddComponent(new ComponentKey(Name, "SetPregnantOnMonitoringHandler"), typeof(SetPregnantOnMonitoringHandler));

            // From here the list is mostly holders. Many are Stopped, so they exist under their
            // keys but stay idle after startup.
            starter.AddComponent(WsFssV2Holder.Key, typeof(WsFssV2Holder), StartupType.Stopped);
            starter.AddComponent(ImportPatientPolisysProcessHolder.Key, typeof(ImportPatientPolisysProcessHolder), StartupType.Stopped);
            starter.AddComponent(new ComponentKey(Name, "ErsFssHandler"), typeof(ErsFssHandler));
            starter.AddComponent(EMDRIntegrationProcessHolder.Key, typeof(EMDRIntegrationProcessHolder));
            starter.AddComponent(AKUZ.Server.Holders.EmdrMessageTranslateErrorHolder.Key, typeof(AKUZ.Server.Holders.EmdrMessageTranslateErrorHolder));
            starter.AddComponent(EMDRBirthCertificateHolder.Key, typeof(EMDRBirthCertificateHolder), StartupType.Stopped);
            starter.AddComponent(EMDRSendDocomentsHolder.Key, typeof(EMDRSendDocomentsHolder), StartupType.Stopped);
            starter.AddComponent(EMDRResendingHolder.Key, typeof(EMDRResendingHolder), StartupType.Stopped);
            starter.AddComponent(PacketDocumentCreationHolder.Key, typeof(PacketDocumentCreationHolder), StartupType.Stopped);
            starter.AddComponent(LoadCardNoteAssotiationsInfoHolder.Key, typeof(LoadCardNoteAssotiationsInfoHolder), StartupType.Stopped);
            starter.AddComponent(RIEMKIntegrationProcessHolder.Key, typeof(RIEMKIntegrationProcessHolder));
            starter.AddComponent(new ComponentKey(Name, "CreateAmbulanceCardHandler"), typeof(CreateAmbulanceCardHandler));
            starter.AddComponent(new ComponentKey(Name, "FillExaminationBaseProcessHandler"), typeof(FillExaminationBaseProcessHandler));
            starter.AddComponent(CashMachineIntegrationHolder.Key, typeof(CashMachineIntegrationHolder));
            // The key is named with its full AKUZ.Entities path, while the implementation type is
            // resolved through the using directives.
            starter.AddComponent(AKUZ.Entities.LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
            starter.AddComponent(IcmMedicalServiceHolder.Key, typeof(IcmMedicalServiceHolder));
            starter.AddComponent(TehLabIntegrationHolder.Key, typeof(TehLabIntegrationHolder));
            starter.AddComponent(WebiomedIntegrationHolder.Key, typeof(WebiomedIntegrationHolder));
            starter.AddComponent(PostSignRoleHolder.Key, typeof(PostSignRoleHolder));
            starter.AddComponent(SchoolHolder.Key, typeof(SchoolHolder));
            starter.AddComponent(RemoteUserHolder.Key, typeof(RemoteUserHolder));
            starter.AddComponent(PeriodDataHolder.Key, typeof(PeriodDataHolder));
            starter.AddComponent(WorkerHolidayHolder.Key, typeof(WorkerHolidayHolder));
            starter.AddComponent(PolicyAtHospitalHolder.Key, typeof(PolicyAtHospitalHolder), StartupType.Stopped);

            starter.AddComponent(RegistrationEntryHolder.Key, typeof(RegistrationEntryHolder));
            starter.AddComponent(CSRD16Holder.Key, typeof(CSRD16Holder));
            starter.AddComponent(RabbitMQHolder.Key, typeof(RabbitMQHolder));
            starter.AddComponent(RabbitMQPublishHolder.Key, typeof(RabbitMQPublishHolder));
            starter.AddComponent(RabbitSendObjectHolder.Key, typeof(RabbitSendObjectHolder), StartupType.Stopped);
            starter.AddComponent(LisProcessHolder.Key, typeof(LisProcessHolder), StartupType.Stopped);
            starter.AddComponent(RemoteLpuProcessHolder.Key, typeof(RemoteLpuProcessHolder));
            starter.AddComponent(EmergencyCallingsHolder.Key, typeof(EmergencyCallingsHolder));
            starter.AddComponent(SendAttachmentHolder.Key, typeof(SendAttachmentHolder));
            starter.AddComponent(InsuranceCompaniesHolder.Key, typeof(InsuranceCompaniesHolder));
            starter.AddComponent(IEMKExchangeDocuments.Key, typeof(IEMKExchangeDocuments), StartupType.Stopped);
            starter.AddComponent(DestinationIntegrationHolder.Key, typeof(DestinationIntegrationHolder), StartupType.Stopped);
            starter.AddComponent(SchetReestrHolder.Key, typeof(SchetReestrHolder));
            // The two storage components use keys declared in the STOR namespaces with this
            // product's implementation types. Anything that resolves those keys gets these
            // subclasses.
            starter.AddComponent(STOR.Entities.StorageHolder.Key, typeof(PELVETECStorageHolder));
            starter.AddComponent(STOR.Server.StorageProcessHolder.Key, typeof(AKUZStorageProcessHolder));
            starter.AddComponent(DarsProcessHolder.Key, typeof(DarsProcessHolder), StartupType.Stopped);
            starter.AddComponent(DalleniaPrescriptionProcessHolder.Key, typeof(DalleniaPrescriptionProcessHolder), StartupType.Stopped);
            // This reads the same setting that later decides whether the milk recipe web service
            // is published. With "true" both the holder runs and the service is added. With any
            // other value the holder is registered as Stopped and the service is not added.
            if (ConfigurationManager.AppSettings["MIRKIRIntegrationEnable"] == "true")
                starter.AddComponent(MilkIntegrationHolder.Key, typeof(MilkIntegrationHolder), StartupType.Start);
            else
                starter.AddComponent(MilkIntegrationHolder.Key, typeof(MilkIntegrationHolder), StartupType.Stopped);

            starter.AddComponent(EVVEVIKSynchronizationHolder.Key, typeof(EVVEVIKSynchronizationHolder), StartupType.Stopped);
            starter.AddComponent(DORVEZOServicesHolder.Key, typeof(DORVEZOServicesHolder));
            starter.AddComponent(RequestsHolder.Key, typeof(RequestsHolder), StartupType.Stopped);
            starter.AddComponent(ProcessIpraResulstHolder.Key, typeof(ProcessIpraResulstHolder), StartupType.Stopped);
            // This folder-settings holder is started at startup, while the neighbouring processing
            // holders stay Stopped.
            starter.AddComponent(IpraFoldersSettingHolder.Key, typeof(IpraFoldersSettingHolder), StartupType.Start);
            starter.AddComponent(IpraParseLpuRulesHolder.Key, typeof(IpraParseLpuRulesHolder));
            starter.AddComponent(MSEReferralIntegrationHolder.Key, typeof(MSEReferralIntegrationHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.ScheduleAutoGenHolder.Key, typeof(AKUZ.Server.Holders.ScheduleAutoGenHolder));
            // These two dispensary components are referred to by full namespace paths, because the
            // namespaces are not among the using directives.
            starter.AddComponent(ws.telritec.fer3.dispensary.DispensaryServiceManager.Key, typeof(ws.telritec.fer3.dispensary.DispensaryServiceManager));
            starter.AddComponent(ws.telritec.fer3.pmo20.DispensaryService.DispensaryServiceHolder.Key, typeof(ws.telritec.fer3.pmo20.DispensaryService.DispensaryServiceHolder));
            starter.AddComponent(MDCHolder.Key, typeof(MDCHolder), StartupType.Stopped);
            starter.AddComponent(MDC2Holder.Key, typeof(MDC2Holder), StartupType.Stopped);
            starter.AddComponent(ErWebServiceManager.Key, typeof(ErWebServiceManager), StartupType.Stopped);
            starter.AddComponent(Fer3SendHolder.Key, typeof(Fer3SendHolder), StartupType.Stopped);
            starter.AddComponent(TransfusionRequestsHolder.Key, typeof(TransfusionRequestsHolder), StartupType.Stopped);
            starter.AddComponent(VaccineLibraryHolder.Key, typeof(VaccineLibraryHolder));
            starter.AddComponent(CreateDirectEVVEVIKHolder.Key, typeof(CreateDirectEVVEVIKHolder));
            starter.AddComponent(SendingDNHolder.Key, typeof(SendingDNHolder), StartupType.Stopped);
            starter.AddComponent(SendingEXBHolder.Key, typeof(SendingEXBHolder), StartupType.Stopped);
            starter.AddComponent(SMEV3ServiceHolder.Key, typeof(SMEV3ServiceHolder), StartupType.Stopped);
            starter.AddComponent(CopyAnalysisTemplateHolder.Key, typeof(CopyAnalysisTemplateHolder));
            starter.AddComponent(EMDRDocumentTemplatesHolder.Key, typeof(EMDRDocumentTemplatesHolder));
            starter.AddComponent(PatientLogHolder.Key, typeof(PatientLogHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.FederalServicesHolder.Key, typeof(AKUZ.Server.Holders.FederalServicesHolder), StartupType.Stopped);
            starter.AddComponent(HostHolder.Key, typeof(HostHolder));
            starter.AddComponent(RmisRemoteDirectionalIntegrationHolder.Key, typeof(RmisRemoteDirectionalIntegrationHolder), StartupType.Stopped);
            starter.AddComponent(RemoteDirectionFileSaveHolder.Key, typeof(RemoteDirectionFileSaveHolder));
            starter.AddComponent(TelemedicineHolder.Key, typeof(TelemedicineHolder), StartupType.Stopped);
            starter.AddComponent(CovidVaccinedRegistryHolder.Key, typeof(CovidVaccinedRegistryHolder), StartupType.Stopped);
            starter.AddComponent(CovidRegistryHolder.Key, typeof(CovidRegistryHolder), StartupType.Stopped);
            starter.AddComponent(PortavitaHolder.Key, typeof(PortavitaHolder), StartupType.Stopped);
            starter.AddComponent(IAS6S2WebWorkspaceHolder.Key, typeof(IAS6S2WebWorkspaceHolder), StartupType.Stopped);
            starter.AddComponent(DeathCertificateHolder.Key, typeof(DeathCertificateHolder), StartupType.Stopped);
            starter.AddComponent(EnrichmentServiceHolder.Key, typeof(EnrichmentServiceHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.HospitalServicesProcessHolder.Key, typeof(AKUZ.Server.Holders.HospitalServicesProcessHolder), StartupType.Stopped);
            starter.AddComponent(DispansaryObservationExchangeHolder.Key, typeof(DispansaryObservationExchangeHolder), StartupType.Stopped);
            starter.AddComponent(TNMSValuesHolder.Key, typeof(TNMSValuesHolder));
            starter.AddComponent(AppointmentsHolder.Key, typeof(AppointmentsHolder));
            starter.AddComponent(PhysioTherapyAppointmentHolder.Key, typeof(PhysioTherapyAppointmentHolder));
            // Unlike the other configuration switches, this one has no else branch. When the
            // setting is not exactly "true", the Oncor integration holder is not registered at
            // all, so a lookup by its key finds nothing.
            if (ConfigurationManager.AppSettings["OncorIntegrationEnable"] == "true")
                starter.AddComponent(OncorIntegrationHolder.Key, typeof(OncorIntegrationHolder), StartupType.Start);
            starter.AddComponent(PatientIdentityServiceHolder.Key, typeof(PatientIdentityServiceHolder), StartupType.Stopped);
            starter.AddComponent(PatientAttachmentServiceHolder.Key, typeof(PatientAttachmentServiceHolder), StartupType.Stopped);
            starter.AddComponent(SendToIemkHolder.Key, typeof(SendToIemkHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.CamiRTIntegrationHolder.Key, typeof(AKUZ.Server.Holders.CamiRTIntegrationHolder), StartupType.Stopped);
            starter.AddComponent(VimisClinrecHolder.Key, typeof(VimisClinrecHolder));
            starter.AddComponent(AKUZ.Server.Holders.VimisRegisterHolder.Key, typeof(AKUZ.Server.Holders.VimisRegisterHolder));
            starter.AddComponent(AKUZ.Server.Holders.OrphanedChildrenHolder.Key, typeof(AKUZ.Server.Holders.OrphanedChildrenHolder), StartupType.Stopped);
            // The recipe number range holder is one of the few started explicitly at startup.
            starter.AddComponent(RecipeNumberRangeProcessHolder.Key, typeof(RecipeNumberRangeProcessHolder), StartupType.Start);
            starter.AddComponent(MLineHolder.Key, typeof(MLineHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.QueryPublisherHolder.Key, typeof(AKUZ.Server.Holders.QueryPublisherHolder), StartupType.Stopped);
            starter.AddComponent(AKUZ.Server.Holders.QueryConsumerHolder.Key, typeof(AKUZ.Server.Holders.QueryConsumerHolder), StartupType.Stopped);
            starter.AddComponent(PatientPrescriptionProcessHolder.Key, typeof(PatientPrescriptionProcessHolder), StartupType.Stopped);

            // Each AddService call gives the web service holder three things: a service identifier
            // string, a human-readable description, and the implementation type. These calls go to
            // the holder's current instance directly instead of through the starter.
            WebServiceHolder.CurrentHolder.AddService(@"PELVETEC.Server.Services.Zalnovex.UPPService", @"Сервис УПП (Екб)", typeof(UPPService));
            WebServiceHolder.CurrentHolder.AddService(@"PELVETEC.Server.Services.Zalnovex.UPPSenderService", @"Сервис УПП направляющей МО (Екб)", typeof(UPPSenderService));
            WebServiceHolder.CurrentHolder.AddService(@"PELVETEC.Server.Services.RlisService", @"Сервис RLIS Севастополь", typeof(RlisService));
            WebServiceHolder.CurrentHolder.AddService(@"PELVETEC.Server.Services.VimisSevastopolCallbackService", @"Ответный сервис ВИМИС Севаситополь", typeof(VimisSevastopolCallbackService));
            WebServiceHolder.CurrentHolder.AddService(@"PELVETEC.Server.Services.InfomatService", @"Сервис инфомата", typeof(InfomatService));

            // The identifiers in this block are plain strings, so renaming an implementation class
            // does not change the identifier it is published under.
            WebServiceHolder.CurrentHolder.AddService("ws.mis.suitcase.SuitcaseService", "Сервис интеграции с мобильными диагностическими комплексами", typeof(ws.mis.suitcase.SuitcaseService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.WebDoctorService", "Сервис web-доктора", typeof(WebDoctorService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.InfoPanelService", "Сервис просмотра расписания", typeof(InfoPanelService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.MsgService", "Сервис MsgService", typeof(MsgService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.InquiryService", "Сервис InquiryService", typeof(InquiryService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.InfomatZalnovexService", "Сервис InfomatZalnovexService", typeof(InfomatZalnovexService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.PatientInterchangeEndPointService", "Сервис PatientInterchangeEndPointService", typeof(PatientInterchangeEndPointService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.GoToTheDoctorService", "Сервис GoToTheDoctorService", typeof(GoToTheDoctorService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.CAMIService", "Сервис интеграции с ЦАМИ", typeof(CAMIService));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.iemk2.miscallback.MisCallback", "Сервис callback-запросов ИЭМК", typeof(ws.telritec.iemk2.miscallback.MisCallback));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.Fer3Service", "Сервис оказания услуги «Запись к врачу» посредством ЕПГУ", typeof(ws.telritec.fer3.Fer3Service));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.Fer3Service_RPGU", "Сервис оказания услуги «Запись к врачу» посредством РПГУ", typeof(ws.telritec.fer3.Fer3Service_RPGU));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.Fer3Service_REGP", "Сервис оказания услуги «Запись к врачу» посредством регионального портала", typeof(ws.telritec.fer3.Fer3Service_REGP));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3N.Fer3NService", "Сервис оказания услуги «Запись к врачу» посредством ЕПГУ(v.3N)", typeof(ws.telritec.fer3N.Fer3NService));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3N.Fer3NService_RPGU", "Сервис оказания услуги «Запись к врачу» посредством РПГУ(v.3N)", typeof(ws.telritec.fer3N.Fer3NService_RPGU));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3N.Fer3NService_REGP", "Сервис оказания услуги «Запись к врачу» посредством регионального портала(v.3N)", typeof(ws.telritec.fer3N.Fer3NService_REGP));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3N.Fer3NService_CC", "Сервис оказания услуги «Запись к врачу» посредством колл-центра(v.3N)", typeof(ws.telritec.fer3N.Fer3NService_CC));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.HouseCallServiceImpl", "Сервис оказания услуги «Вызов врача на дом» посредством ЕПГУ", typeof(ws.telritec.fer3.HouseCallServiceImpl));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.HouseCallService_CC", "Сервис оказания услуги «Вызов врача на дом» посредством колл-центра", typeof(ws.telritec.fer3.HouseCallService_CC));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.TransferCallService.TransferCallServiceImpl", "Сервис передачи данных АДИС", typeof(TransferCallServiceImpl));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.DalleniaPrescriptionService", "DalleniaPrescriptionService", typeof(DalleniaPrescriptionService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.ShowCase.BookingAdapter", "Адаптер бронирования", typeof(BookingAdapter));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.ESTS.ExternalSluchTreatmentService", "Сервис получения внешних случаев лечения", typeof(ExternalSluchTreatmentService));
            // The Selnovio message service is published only when the configuration allows
            // Selnovio integration.
            if (Configuration.AllowSelnovioIntegration())
                WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.Emergency.SelnovioService", "Сервис приема сообщений ССМП", typeof(SelnovioService));
            // This is the same setting and comparison as for the milk integration holder above, so
            // the holder and this service are enabled or disabled together.
            if (ConfigurationManager.AppSettings["MIRKIRIntegrationEnable"] == "true")
                WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.MilkRecipe.MIR_KIRService", "Сервис интеграции молочных рецептов", typeof(MIR_KIRService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.PrescriptionService.PrescriptionSynchService", "Сервис интеграции по назначениям", typeof(PrescriptionSynchService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.HostService.HostService", "Сервис Запись на прием к врачу (Host Севастополь)", typeof(HostService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.Asulon.AsulonService", "Сервис Асулона", typeof(AsulonService));
            WebServiceHolder.CurrentHolder.AddService("PeltaNo.AppointmentNotificationService.MisCallbackAppointmentService", "Сервис записи с портала ЕГИС", typeof(PeltaNo.AppointmentNotificationService.MisCallbackAppointmentService));
            WebServiceHolder.CurrentHolder.AddService("ws.mis.hospital.ActiveCallService", "Сервис активных вызовов стационара", typeof(ws.mis.hospital.ActiveCallService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.EMDR.EmdrMisCallbackService", "Сервис обратного вызова для асинхронной веб-службы Обмен сведениями об ЭМД", typeof(EmdrMisCallbackService));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.dispensary.DispensaryServiceImpl", "Сервис «Запись для прохождения профилактических медицинских осмотров, диспансеризации»", typeof(ws.telritec.fer3.dispensary.DispensaryServiceImpl));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.callback.FederalServiceCallback", "Сервис telritec", typeof(ws.telritec.callback.FederalServiceCallback));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.pmo20.DispensaryService.DispensaryPortTypeImpl", "Сервис «Запись на ПМО 2.0»", typeof(ws.telritec.fer3.pmo20.DispensaryService.DispensaryPortTypeImpl));
            WebServiceHolder.CurrentHolder.AddService("ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsCallback", "Сервис-callback для обновления статуса записи на ПМО 2.0", typeof(ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsCallback));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.CovidRegistry.CovidRegistryService", "CovidRegistryService", typeof(CovidRegistryService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.Robot.RobotService", "Сервис взаимодействия с роботом", typeof(RobotService));
            WebServiceHolder.CurrentHolder.AddService("PELVETEC.Server.Services.VimisCallbackService", "Сервис обратного вызова ВИМИС", typeof(VimisCallbackService));

            // This registers the call-context type used for requests tagged with the "ESIA"
            // context key. It is the last step of Start, after all components and services are
            // registered.
            ServerCallContext.AddContextType(@"ESIA", typeof(AKUZ.Server.EsiaAuthentication.EsiaServerCallContext));
        }

        /// <summary>
        /// Runs after the registered components have started. The order of steps matters:
        /// parameters are applied first, then the base post-start logic runs, then fonts are
        /// installed, then the deletion set is built and published, and finally the state-diagram
        /// event is raised.
        /// </summary>
        public override void AfterStart()
        {
            ((ParametersHolder)PriteTra.Common.Holders.ParametersHolder.CurrentHolder).SetProperties();
            // SetProperties on the overridden parameters holder runs before the base AfterStart,
            // so base post-start logic already sees those properties.
            base.AfterStart();

            // An exception anywhere in font installation is caught and dropped, so startup carries
            // on with whatever fonts were installed before the failure.
            try
            {
                // fontsPath is the destination for the copied font files. The source files are
                // searched for only in the folder containing the executing assembly, not in its
                // subfolders.
                var fontsPath = VCLib.Tools.Utilities.GetFontsPath();
                var fonts = Directory.GetFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "*.ttf");
                // When no .ttf file is found, the loop and the font-change broadcast are both
                // skipped.
                if (fonts.Length > 0)
                {
                    foreach (var font in fonts)
                    {
                        var fInfo = new FileInfo(font);
                        // Exists is checked again because a file listed moments earlier may
                        // already be gone.
                        if (fInfo.Exists)
                        {
                            var newFontPath = Path.Combine(fontsPath, fInfo.Name);
                            // The copy overwrites any file of the same name in the fonts folder,
                            // so a newer version shipped beside the assembly replaces the
                            // installed one.
                            File.Copy(fInfo.FullName, newFontPath, true);
                            // The last four characters, the ".ttf" extension, are replaced with
                            // ".fot". For example, "Report.ttf" becomes "Report.fot" in the same
                            // fonts folder.
                            var newFotFilePath = Path.Combine(fontsPath, fInfo.Name.Substring(0, fInfo.Name.Length - 4) + ".fot");
                            // A font resource file is created from the copied .ttf and then added
                            // to the system font table. The empty string is passed as the
                            // current-path argument because newFontPath is already a full path.
                            GDI.CreateScalableFontResource(0, newFotFilePath, newFontPath, String.Empty);
                            GDI.AddFontResource(newFotFilePath);
                            // actualFontName is taken from the first font family in the file. A
                            // file with no readable family throws here, and the outer catch then
                            // ends font installation for the remaining files.
                            string actualFontName;
                            using (var pfc = new System.Drawing.Text.PrivateFontCollection())
                            {
                                // Loads the file by its full path, so it does not depend on the
                                // process working directory. This reads the real family name for the
                                // registry entry, which can differ from the file name.
                                pfc.AddFontFile(fInfo.FullName);
                                actualFontName = pfc.Families[0].Name;
                            }
                            // The registry value name is the family name plus " (TrueType)", and
                            // its data is the bare file name. For example, family "Report Sans" in
                            // "Report.ttf" is stored as "Report Sans (TrueType)" = "Report.ttf",
                            // which matches the copy placed in fontsPath.
                            Microsoft.Win32.Registry
                                .SetValue(
                                    @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts",
                                    actualFontName + @" (TrueType)", fInfo.Name, Microsoft.Win32.RegistryValueKind.String);
                            // The shipped file is removed once it is installed. On the next start
                            // the assembly folder holds no .ttf files, so installation and the
                            // broadcast are skipped.
                            File.Delete(fInfo.FullName);
                        }
                    }

                    // WM_FONTCHANGE is broadcast once after the loop rather than once per font,
                    // telling top-level windows to reload the font list.
                    User.SendMessage(User.HWND_BROADCAST, User.WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);
                }
            }
            catch
            {

            }
            // This collects entity description names for DeleteNotifyHandler. A HashSet is used
            // because the same description can be reached along several paths, and each name
            // should be stored only once.
            HashSet<string> sectionsForDetele = new HashSet<string>();
            // Walks a description recursively: first its derived descriptions, then every
            // non-calculated child or link attribute. A description's own name is added only when
            // it has at least one such attribute. For example, if A links to B and B has no child
            // or link attributes, only A is added, although B is still visited. No visited list is
            // kept, so each path through the graph is walked in full.
            void FindReferencedEntities(IObjectDescription objDesc)
            {
                // A description whose base is the card note stops the walk, so card-note subtypes
                // reached through links or derivation are never added or expanded.
                if (objDesc.BaseDescription?.Name == "AKUZ.CARD_NOTE")
                    return;
                // Derived descriptions are visited before the attributes, so subtypes are added
                // under their own names even when the base type has no qualifying attributes.
                foreach (var childDesc in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[objDesc])
                {
                    FindReferencedEntities(childDesc);
                }
                foreach (var attrDesc in objDesc.Attributes.Values)
                {
                    // A parent attribute pointing back to the card note is skipped before the
                    // child or link test, so the walk does not go back up into the card note.
                    if (attrDesc is IParentAttributeDescription parentAttrDesc)
                    {
                        if (parentAttrDesc.RelatedObjectDescription?.Name == "AKUZ.CARD_NOTE")
                            continue;
                    }
                    if (attrDesc.IsChild || attrDesc.IsLink)
                    {
                        // Calculated attributes are ignored, so only stored child and link
                        // relations mark a description and lead further into the graph.
                        if (!attrDesc.IsCalculating)
                        {
                            sectionsForDetele.Add(objDesc.Name);
                            // Child and link attributes are cast to IReferenceAttributeDescription
                            // to reach the related description, so every such attribute must
                            // implement that interface.
                            FindReferencedEntities(((IReferenceAttributeDescription)attrDesc).RelatedObjectDescription);
                        }
                    }
                }
            }

            // The card-note description is the root. Each of its derived descriptions names,
            // through its own link attribute, the CDA document type whose sections are walked
            // below.
            IObjectDescription cardNoteDescription = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CARD_NOTE");
            // A single Apartment is shared by every GetObject call in the loop, so all the
            // document objects created to read section paths live in the same apartment.
            Apartment apartment = new Apartment();
            foreach (IObjectDescription objectDescription in cardNoteDescription.OwnerSet.GetDerivedDescriptions(cardNoteDescription, true))
            {
                IObjectDescription cdaDocumentDescription = null;
                foreach (IAttributeDescription attr in objectDescription.Attributes)
                {
                    // Only attributes declared on the derived description itself count, so a link
                    // inherited from the card note is not taken as the document link. The first
                    // such link attribute is used, and the search stops there.
                    if (attr.DeclaringOwner.Equals(objectDescription))
                    {
                        if (attr is PriteTra.Description.Realization.LinkAttributeDescription linkAttr)
                        {
                            cdaDocumentDescription = linkAttr.RelatedObjectDescription;
                            break;
                        }
                    }
                }
                // An object of the linked description is created only to read its
                // CdaSectionsPaths. The as-cast assumes every such description produces a
                // CDA_DOCUMENT.
                AKUZ.Entities.CDA_DOCUMENT cdaDocument = cdaDocumentDescription.GetObject(apartment) as AKUZ.Entities.CDA_DOCUMENT;
                // The base CDA document type itself is skipped, so only specialised document types
                // add their sections.
                if (!cdaDocument.Description.Name.Equals("AKUZ.CDA_DOCUMENT"))
                {
                    foreach (PriteTra.Expression.Path path in cdaDocument.CdaSectionsPaths)
                    {
                        // Only the first step of each section path is used. Its name selects an
                        // attribute on the document's description, and the walk starts from that
                        // attribute's related description. Deeper steps of the path are reached by
                        // the recursion instead.
                        FindReferencedEntities(((IReferenceAttributeDescription)cdaDocument.Description.Attributes[((StepString)path[0]).Name]).RelatedObjectDescription);
                    }
                }
            }
            // These two descriptions are extra roots, walked on their own in addition to what the
            // card-note loop reaches.
            FindReferencedEntities(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CDA_DOCUMENTED_EVENT_INFO"));
            FindReferencedEntities(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CDA_DIAGNOSIS"));

            // The finished set is assigned to a static property on DeleteNotifyHandler. It is
            // assigned only after every root has been walked, so the handler never sees a partly
            // built set.
            DeleteNotifyHandler.SectionsForDetele = sectionsForDetele;
            // The start event is raised only when the local-hospital state diagram was registered
            // with StartupType.Start and is actually running. On other servers the holder is
            // registered as NotStarted.
            if (Configuration.LocalHospital() && StateDiagramHolder.CurrentHolder.CI.State == PriteTra.ExecutionState.Running)
            {
                // The event is named "E13", and its context is a new GUID string each time, so
                // every server start raises a distinct event instance, which is sent to "APP03".
                var si = new SPEventInfo();
                si.EventName = @"E13";
                si.Context = Guid.NewGuid().ToString();
                StateDiagramHolder.CurrentHolder.RaiseEvent(si, @"APP03");
            }
        }

        /// <summary>
        /// For every description that has mapping info, runs a query limited to one row that
        /// returns that description's required attributes in the given context, and writes the
        /// description name and the elapsed time in seconds to the console.
        /// </summary>
        private static void TestAllGetRequiredAttributes(RequiredAttributeContext context)
        {
            foreach (IObjectDescription desc in ObjectDescriptionHelper.CurrentSet)
            {
                // Descriptions without MappingInfo are skipped, so only mapped entities are
                // queried.
                if (desc.MappingInfo != null)
                {
                    var stopWatch = System.Diagnostics.Stopwatch.StartNew();
                    try
                    {
                        // Top = 1 keeps each query to a single row, so the timing mostly reflects
                        // building and running the query with the required attribute list rather
                        // than reading data.
                        var query =
                        new PriteTra.Expression.Query
                        {
                            EntityName = desc.Name,
                            Top = 1,
                            ReturnAttributes = BaseObject.GetRequiredAttributes(desc.Name, context)
                        };
                        query.Run();
                    }
                    finally
                    {
                        // The timing is written in the finally block, so it is printed even when a
                        // query throws. The exception still propagates and ends the loop at that
                        // description.
                        stopWatch.Stop();
                        // The elapsed milliseconds are converted to decimal before dividing, so
                        // the fraction is kept. For example, 1534 ms prints as 1.534 rather than
                        // 1.
                        Console.WriteLine("{0} {1}", desc.Name, 
                            (decimal)stopWatch.ElapsedMilliseconds / 1000);
                    }

                }
            }
        }
    }
}
