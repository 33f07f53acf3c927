/*
 * Registers the components the AKUZ client runs with, when the framework calls Start. These are a
 * command UI handler keyed under this starter's Name; the framework's administration,
 * dictionaries, file-watching and state-diagram components; and the modules and holders of 001,
 * each under its static Key. The enum-list and parameters holders are overridden with AKUZ types
 * rather than added, and the VMP, storage and LPU-settings components go under keys declared by
 * other types. The mental-diseases and paid-services modules are the two added with
 * StartupType.Stopped. ProtocolDesignerClientModule and REKAuditLogClientModule have no call here,
 * so their IsLoaded checks find nothing registered under their keys.
 */
using PriteTra.Client;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Registers the AKUZ client components: the list and form opener, the framework's administration and
	/// dictionaries modules, and the modules and client holders of 001 (each declares its static Key).
	/// </summary>
	public class SchemaClientStarter : SchemaStarter
	{
		/// <summary>
		/// Does no work of its own: it hands the framework starter to the base class, and Start
		/// later reaches that same instance through the inherited starter field, so every
		/// registration below goes to the starter given here.
		/// </summary>
		public SchemaClientStarter(PriteTra.Server.Starter starter)
			: base(starter)
		{
		}

		/// <summary>
		/// The schema's name, "AKUZ". Start builds the command UI handler's key from it, so
		/// changing it moves that one key to another domain. Keys written with their own literal,
		/// such as ProtocolDesignerClientModule's new ComponentKey("AKUZ", ...), would not follow
		/// the change.
		/// </summary>
		public override string Name
		{
			get { return "AKUZ"; }
		}

		/// <summary>
		/// Only registers. Each call pairs a key with a type and creates no module itself, and each
		/// module's static Key field is read at this point. Nothing here starts a component; the
		/// two added with StartupType.Stopped differ from the others only by that third argument.
		/// </summary>
		public override void Start()
		{
			// The only key built here instead of read from a type: its domain is Name and its name
			// a literal, giving AKUZ / AKUZClientCommandUIHandler.
			starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(AKUZClientCommandUIHandler));
			// The framework's administration module, under the key VCLib/PriteTra declares for it;
			// the two static settings that follow tell it which entity and which form to use for
			// the users list.
			starter.AddComponent(AdministratorClientModule.Key, typeof(AdministratorClientModule));
			// the users of the list «Пользователи» are AKUZ's (login identity, branch, post), edited in UserForm
			AdministratorClientModule.UsersEntity = AKUZ.Entities.USERS._Entity;
			// UsersForm is a static and is given as a Type, not an instance, so it holds for
			// AdministratorClientModule as a whole in this process. Replacing UserForm here
			// changes the form for every user record that the module opens.
			AdministratorClientModule.UsersForm = typeof(UserForm);
			// Written in full because AKUZ.Client has a DictionariesClientModule of its own, added
			// further down under its own Key; both are registered, and the namespace prefix is
			// what keeps the two calls apart.
			starter.AddComponent(VCLib.Client.DictionariesClientModule.Key, typeof(VCLib.Client.DictionariesClientModule));
			// A VCLib client holder, added as is under the key VCLib declares for it; nothing of
			// AKUZ replaces it.
			starter.AddComponent(VCLib.Client.Holders.FilesWatcherHolder.Key, typeof(VCLib.Client.Holders.FilesWatcherHolder));
			// the AKUZ lists' holder and parameters' holder, as the server's starter overrides them; the state diagrams whose events the modules raise
			starter.OverrideComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(AKUZ.Entities.EnumHolder));
			// OverrideComponent rather than AddComponent for this call and the one above it: the
			// keys belong to the framework's base holders, and the AKUZ types are put in their
			// place. Code that asks for the enum holder by BaseEnumHolder.Key is meant to meet
			// AKUZ's lists, such as the PaymentType codes the forms read with
			// holder["PaymentType", 1].
			starter.OverrideComponent(PriteTra.Common.Holders.ParametersHolder.Key, typeof(AKUZ.Client.ParametersHolder));
			// VCLib's own StateDiagramHolder under its own key, added and not overridden, unlike
			// the two holders above.
			starter.AddComponent(VCLib.SDProcessing.StateDiagramHolder.Key, typeof(VCLib.SDProcessing.StateDiagramHolder));
			// the modules and holders of 001, each under its own key; the VMP and storage modules under their bases' keys
			starter.AddComponent(VMP.Client.VmpClientModule.Key, typeof(AkuzVmpClientModule));
			// As with the VMP module just above, the AKUZ subclass is registered under the base
			// module's key (STOR.Client.StorageClientModule.Key) instead of a key of its own. A
			// lookup by the base key therefore names AKUZStorageClientModule as the type.
			starter.AddComponent(STOR.Client.StorageClientModule.Key, typeof(AKUZStorageClientModule));
			// From here the list runs mostly in alphabetical order of type name, with the
			// Holders.* types and LpuSettingsHolder sorted in among the modules. A new entry needs
			// both its type's static Key and the type itself, and goes in by name.
			starter.AddComponent(AKUZ.Client.AdministrationClientModule.Key, typeof(AKUZ.Client.AdministrationClientModule));
			starter.AddComponent(AKUZ.Client.AdmissionClientModule.Key, typeof(AKUZ.Client.AdmissionClientModule));
			starter.AddComponent(AKUZ.Client.AdultClinicalExaminationClientModule.Key, typeof(AKUZ.Client.AdultClinicalExaminationClientModule));
			starter.AddComponent(AKUZ.Client.AirMedicalServiceOperatorClientModule.Key, typeof(AKUZ.Client.AirMedicalServiceOperatorClientModule));
			starter.AddComponent(AKUZ.Client.AmbCardRecordClientModule.Key, typeof(AKUZ.Client.AmbCardRecordClientModule));
			starter.AddComponent(AKUZ.Client.AsulonExportClientModule.Key, typeof(AKUZ.Client.AsulonExportClientModule));
			starter.AddComponent(AKUZ.Client.BirthCertificateNewClientModule.Key, typeof(AKUZ.Client.BirthCertificateNewClientModule));
			starter.AddComponent(AKUZ.Client.BloodRequestsClientModule.Key, typeof(AKUZ.Client.BloodRequestsClientModule));
			starter.AddComponent(AKUZ.Client.CallCenterClientModule.Key, typeof(AKUZ.Client.CallCenterClientModule));
			starter.AddComponent(AKUZ.Client.CallClientFromQueueModule.Key, typeof(AKUZ.Client.CallClientFromQueueModule));
			starter.AddComponent(AKUZ.Client.CDADocumentClientModule.Key, typeof(AKUZ.Client.CDADocumentClientModule));
			starter.AddComponent(AKUZ.Client.CentralAttachmentClientModule.Key, typeof(AKUZ.Client.CentralAttachmentClientModule));
			starter.AddComponent(AKUZ.Client.ChildbirthCertFssIntegrationClientModule.Key, typeof(AKUZ.Client.ChildbirthCertFssIntegrationClientModule));
			starter.AddComponent(AKUZ.Client.ClinicalAmbulanceClientModule.Key, typeof(AKUZ.Client.ClinicalAmbulanceClientModule));
			starter.AddComponent(AKUZ.Client.CommercialRecipeClientModule.Key, typeof(AKUZ.Client.CommercialRecipeClientModule));
			starter.AddComponent(AKUZ.Client.ConscriptClientModule.Key, typeof(AKUZ.Client.ConscriptClientModule));
			starter.AddComponent(AKUZ.Client.ControlledRouteClientModule.Key, typeof(AKUZ.Client.ControlledRouteClientModule));
			starter.AddComponent(AKUZ.Client.DiagnosticianClientModule.Key, typeof(AKUZ.Client.DiagnosticianClientModule));
			starter.AddComponent(AKUZ.Client.DiagnosticsClientModule.Key, typeof(AKUZ.Client.DiagnosticsClientModule));
			// AKUZ's own dictionaries module, beside VCLib's one added above; each is registered
			// under the Key of its own type.
			starter.AddComponent(AKUZ.Client.DictionariesClientModule.Key, typeof(AKUZ.Client.DictionariesClientModule));
			starter.AddComponent(AKUZ.Client.DirectionToMilkRecipeClientModule.Key, typeof(AKUZ.Client.DirectionToMilkRecipeClientModule));
			starter.AddComponent(AKUZ.Client.DiscountClientModule.Key, typeof(AKUZ.Client.DiscountClientModule));
			starter.AddComponent(AKUZ.Client.DispancerDirectionEVVEVIKClientModule.Key, typeof(AKUZ.Client.DispancerDirectionEVVEVIKClientModule));
			starter.AddComponent(AKUZ.Client.DispancerReestrClientModule.Key, typeof(AKUZ.Client.DispancerReestrClientModule));
			// DoctorClientModule: the module that filters examinations by the RouteMapType range
			// from MedicalRecordExamination (2000) to VaccinationExamination (2001).
			starter.AddComponent(AKUZ.Client.DoctorClientModule.Key, typeof(AKUZ.Client.DoctorClientModule));
			starter.AddComponent(AKUZ.Client.DoctorHospitalClientModule.Key, typeof(AKUZ.Client.DoctorHospitalClientModule));
			starter.AddComponent(AKUZ.Client.DORDERELReportsClientModule.Key, typeof(AKUZ.Client.DORDERELReportsClientModule));
			starter.AddComponent(AKUZ.Client.DrugRequestClientModule.Key, typeof(AKUZ.Client.DrugRequestClientModule));
			starter.AddComponent(AKUZ.Client.EburgRegisterClientModule.Key, typeof(AKUZ.Client.EburgRegisterClientModule));
			starter.AddComponent(AKUZ.Client.EgissoClientModule.Key, typeof(AKUZ.Client.EgissoClientModule));
			starter.AddComponent(AKUZ.Client.EMDRClientModule.Key, typeof(AKUZ.Client.EMDRClientModule));
			// A holder, not a module, registered by the same call: any component with a static Key
			// goes through AddComponent, so holders and modules share one list.
			starter.AddComponent(AKUZ.Client.EMDRDocumentTemplatesHolder.Key, typeof(AKUZ.Client.EMDRDocumentTemplatesHolder));
			starter.AddComponent(AKUZ.Client.EmergencyAmbulanceClientModule.Key, typeof(AKUZ.Client.EmergencyAmbulanceClientModule));
			starter.AddComponent(AKUZ.Client.EnquiryActionClientModule.Key, typeof(AKUZ.Client.EnquiryActionClientModule));
			starter.AddComponent(AKUZ.Client.EntryPreClientModule.Key, typeof(AKUZ.Client.EntryPreClientModule));
			starter.AddComponent(AKUZ.Client.EVVEVIKDictionariesClientModule.Key, typeof(AKUZ.Client.EVVEVIKDictionariesClientModule));
			starter.AddComponent(AKUZ.Client.EVVEVIKErrorsHandlingClientModule.Key, typeof(AKUZ.Client.EVVEVIKErrorsHandlingClientModule));
			starter.AddComponent(AKUZ.Client.EVVEVIKSendDataClientModule.Key, typeof(AKUZ.Client.EVVEVIKSendDataClientModule));
			starter.AddComponent(AKUZ.Client.EVVEVIKSynchronizationClientModule.Key, typeof(AKUZ.Client.EVVEVIKSynchronizationClientModule));
			starter.AddComponent(AKUZ.Client.ExamComissionClientDoctorModule.Key, typeof(AKUZ.Client.ExamComissionClientDoctorModule));
			starter.AddComponent(AKUZ.Client.ExamComissionClientModule.Key, typeof(AKUZ.Client.ExamComissionClientModule));
			starter.AddComponent(AKUZ.Client.ExamComissionClientRegistryModule.Key, typeof(AKUZ.Client.ExamComissionClientRegistryModule));
			starter.AddComponent(AKUZ.Client.ExaminationClientModule.Key, typeof(AKUZ.Client.ExaminationClientModule));
			starter.AddComponent(AKUZ.Client.ExtraTicketClientModule.Key, typeof(AKUZ.Client.ExtraTicketClientModule));
			starter.AddComponent(AKUZ.Client.FastHospitalisationClientModule.Key, typeof(AKUZ.Client.FastHospitalisationClientModule));
			starter.AddComponent(AKUZ.Client.FastHospitalOperatorClientModule.Key, typeof(AKUZ.Client.FastHospitalOperatorClientModule));
			starter.AddComponent(AKUZ.Client.FmsIntegrationClientModule.Key, typeof(AKUZ.Client.FmsIntegrationClientModule));
			starter.AddComponent(AKUZ.Client.FRBTClientModule.Key, typeof(AKUZ.Client.FRBTClientModule));
			starter.AddComponent(AKUZ.Client.FRMOClientModule.Key, typeof(AKUZ.Client.FRMOClientModule));
			starter.AddComponent(AKUZ.Client.FRVICHClientModule.Key, typeof(AKUZ.Client.FRVICHClientModule));
			starter.AddComponent(AKUZ.Client.FRVZNClientModule.Key, typeof(AKUZ.Client.FRVZNClientModule));
			// The four types of the Holders namespace sit here together, sorted by their Holders.
			// prefix.
			starter.AddComponent(AKUZ.Client.Holders.ArmUpdateDateTimeHolder.Key, typeof(AKUZ.Client.Holders.ArmUpdateDateTimeHolder));
			starter.AddComponent(AKUZ.Client.Holders.RecipePrintHolder.Key, typeof(AKUZ.Client.Holders.RecipePrintHolder));
			starter.AddComponent(AKUZ.Client.Holders.ServiceClientHolder.Key, typeof(AKUZ.Client.Holders.ServiceClientHolder));
			starter.AddComponent(AKUZ.Client.Holders.VIMISClientClinrecHolder.Key, typeof(AKUZ.Client.Holders.VIMISClientClinrecHolder));
			starter.AddComponent(AKUZ.Client.HospitalActiveCallClientModule.Key, typeof(AKUZ.Client.HospitalActiveCallClientModule));
			starter.AddComponent(AKUZ.Client.HospitalArchiveOperatorClientModule.Key, typeof(AKUZ.Client.HospitalArchiveOperatorClientModule));
			starter.AddComponent(AKUZ.Client.HospitalArchivePrepareClientModule.Key, typeof(AKUZ.Client.HospitalArchivePrepareClientModule));
			starter.AddComponent(AKUZ.Client.HospitalARMSClientModule.Key, typeof(AKUZ.Client.HospitalARMSClientModule));
			starter.AddComponent(AKUZ.Client.HospitalDivisionClientModule.Key, typeof(AKUZ.Client.HospitalDivisionClientModule));
			starter.AddComponent(AKUZ.Client.HospitalDrugRequestClientModule.Key, typeof(AKUZ.Client.HospitalDrugRequestClientModule));
			starter.AddComponent(AKUZ.Client.HospitalOperatorClientModule.Key, typeof(AKUZ.Client.HospitalOperatorClientModule));
			starter.AddComponent(AKUZ.Client.HospitalReferralClientModule.Key, typeof(AKUZ.Client.HospitalReferralClientModule));
			// HospitalWardClientModule, the module that compares the institution's region with
			// RegionCode.Pavlodar (37).
			starter.AddComponent(AKUZ.Client.HospitalWardClientModule.Key, typeof(AKUZ.Client.HospitalWardClientModule));
			starter.AddComponent(AKUZ.Client.ImportClientModule.Key, typeof(AKUZ.Client.ImportClientModule));
			starter.AddComponent(AKUZ.Client.IndicatorPanelClientModule.Key, typeof(AKUZ.Client.IndicatorPanelClientModule));
			starter.AddComponent(AKUZ.Client.IntegrationClientModule.Key, typeof(AKUZ.Client.IntegrationClientModule));
			starter.AddComponent(AKUZ.Client.IpraAdminClientModule.Key, typeof(AKUZ.Client.IpraAdminClientModule));
			starter.AddComponent(AKUZ.Client.IpraUserClientModule.Key, typeof(AKUZ.Client.IpraUserClientModule));
			starter.AddComponent(AKUZ.Client.IssuedDocumentsClientModule.Key, typeof(AKUZ.Client.IssuedDocumentsClientModule));
			starter.AddComponent(AKUZ.Client.KvdLabModule.Key, typeof(AKUZ.Client.KvdLabModule));
			starter.AddComponent(AKUZ.Client.KvdLpuDividedClientModule.Key, typeof(AKUZ.Client.KvdLpuDividedClientModule));
			starter.AddComponent(AKUZ.Client.KvdNotifyModule.Key, typeof(AKUZ.Client.KvdNotifyModule));
			starter.AddComponent(AKUZ.Client.KvdPostDividedClientModule.Key, typeof(AKUZ.Client.KvdPostDividedClientModule));
			starter.AddComponent(AKUZ.Client.LaboratoryClientModule.Key, typeof(AKUZ.Client.LaboratoryClientModule));
			// LocalAdminClientModule switches on the literal ProcessNames.ShablonAdminProcess to
			// open the template reconnect form.
			starter.AddComponent(AKUZ.Client.LocalAdminClientModule.Key, typeof(AKUZ.Client.LocalAdminClientModule));
			// The key is declared on the entities' LpuSettingsHolder, but the type registered is
			// the client's LpuSettingsHolder, so on the client side that shared key names the
			// client holder.
			starter.AddComponent(AKUZ.Entities.LpuSettingsHolder.Key, typeof(AKUZ.Client.LpuSettingsHolder));
			starter.AddComponent(AKUZ.Client.MassScreeningClientModule.Key, typeof(AKUZ.Client.MassScreeningClientModule));
			starter.AddComponent(AKUZ.Client.MedCertFssIntegrationClientModule.Key, typeof(AKUZ.Client.MedCertFssIntegrationClientModule));
			starter.AddComponent(AKUZ.Client.MedCertPrintClientModule.Key, typeof(AKUZ.Client.MedCertPrintClientModule));
			starter.AddComponent(AKUZ.Client.MedicalBirthCertificateClientModule.Key, typeof(AKUZ.Client.MedicalBirthCertificateClientModule));
			starter.AddComponent(AKUZ.Client.MedicalCertificateOfDeathClientModule.Key, typeof(AKUZ.Client.MedicalCertificateOfDeathClientModule));
			// stopped, as the paid-services module: the psychiatric hospital's module; while it is loaded the admission chart
			// (MedicalcardRegistrationForm) shows its mental-admission page instead of «Поступил в реанимацию»
			starter.AddComponent(AKUZ.Client.MentalDiseasesClientModule.Key, typeof(AKUZ.Client.MentalDiseasesClientModule), StartupType.Stopped);
			starter.AddComponent(AKUZ.Client.MigratoryCenterClientModule.Key, typeof(AKUZ.Client.MigratoryCenterClientModule));
			starter.AddComponent(AKUZ.Client.MilkByCouponsClientModule.Key, typeof(AKUZ.Client.MilkByCouponsClientModule));
			// MilkRecipeClientModule, the second of the two modules that register processes named
			// in ProcessNames.
			starter.AddComponent(AKUZ.Client.MilkRecipeClientModule.Key, typeof(AKUZ.Client.MilkRecipeClientModule));
			starter.AddComponent(AKUZ.Client.MMGClientModule.Key, typeof(AKUZ.Client.MMGClientModule));
			starter.AddComponent(AKUZ.Client.MotherhoodClientModule.Key, typeof(AKUZ.Client.MotherhoodClientModule));
			starter.AddComponent(AKUZ.Client.MSEDirectionClientModule.Key, typeof(AKUZ.Client.MSEDirectionClientModule));
			starter.AddComponent(AKUZ.Client.NarcologyClientModule.Key, typeof(AKUZ.Client.NarcologyClientModule));
			starter.AddComponent(AKUZ.Client.NarcologyLabClientModule.Key, typeof(AKUZ.Client.NarcologyLabClientModule));
			starter.AddComponent(AKUZ.Client.NetricaClientModule.Key, typeof(AKUZ.Client.NetricaClientModule));
			starter.AddComponent(AKUZ.Client.NewbornInformationExchangeClientModule.Key, typeof(AKUZ.Client.NewbornInformationExchangeClientModule));
			starter.AddComponent(AKUZ.Client.NorririaRegisterClientModule.Key, typeof(AKUZ.Client.NorririaRegisterClientModule));
			starter.AddComponent(AKUZ.Client.NurseHospitalClientModule.Key, typeof(AKUZ.Client.NurseHospitalClientModule));
			starter.AddComponent(AKUZ.Client.OncologyClientModule.Key, typeof(AKUZ.Client.OncologyClientModule));
			starter.AddComponent(AKUZ.Client.OperationBlockClientModule.Key, typeof(AKUZ.Client.OperationBlockClientModule));
			// OperatorClientModule, whose DenyBill writes RabbitBillRequestType.Delete (2) as the
			// request type of a bill request.
			starter.AddComponent(AKUZ.Client.OperatorClientModule.Key, typeof(AKUZ.Client.OperatorClientModule));
			// stopped, as the server's starter registers its optional components: the card dialog opens no case while it is loaded (the client setting StartComponents starts it)
			starter.AddComponent(AKUZ.Client.PaidServicesClientModule.Key, typeof(AKUZ.Client.PaidServicesClientModule), StartupType.Stopped);
			starter.AddComponent(AKUZ.Client.PalliativeClientModule.Key, typeof(AKUZ.Client.PalliativeClientModule));
			starter.AddComponent(AKUZ.Client.PatientAttachmentClientModule.Key, typeof(AKUZ.Client.PatientAttachmentClientModule));
			starter.AddComponent(AKUZ.Client.PatientClientModule.Key, typeof(AKUZ.Client.PatientClientModule));
			starter.AddComponent(AKUZ.Client.PharmacologistClientModule.Key, typeof(AKUZ.Client.PharmacologistClientModule));
			starter.AddComponent(AKUZ.Client.PlanOfEventsClientModule.Key, typeof(AKUZ.Client.PlanOfEventsClientModule));
			starter.AddComponent(AKUZ.Client.PolyclinicARMsClientModule.Key, typeof(AKUZ.Client.PolyclinicARMsClientModule));
			starter.AddComponent(AKUZ.Client.PostStatePatientHolder.Key, typeof(AKUZ.Client.PostStatePatientHolder));
			starter.AddComponent(AKUZ.Client.PrescriptionClientModule.Key, typeof(AKUZ.Client.PrescriptionClientModule));
			starter.AddComponent(AKUZ.Client.PRGClientModule.Key, typeof(AKUZ.Client.PRGClientModule));
			starter.AddComponent(AKUZ.Client.ProsthesisClientModule.Key, typeof(AKUZ.Client.ProsthesisClientModule));
			starter.AddComponent(AKUZ.Client.PulmoClientModule.Key, typeof(AKUZ.Client.PulmoClientModule));
			starter.AddComponent(AKUZ.Client.QualityControlClientModule.Key, typeof(AKUZ.Client.QualityControlClientModule));
			starter.AddComponent(AKUZ.Client.QuotaSystemClientModule.Key, typeof(AKUZ.Client.QuotaSystemClientModule));
			// RecipeClientModule checks the signature for RecipeSigningStatus.NotAllowed (0) and
			// NeedSign (2) alike.
			starter.AddComponent(AKUZ.Client.RecipeClientModule.Key, typeof(AKUZ.Client.RecipeClientModule));
			starter.AddComponent(AKUZ.Client.RegisterClientModule.Key, typeof(AKUZ.Client.RegisterClientModule));
			starter.AddComponent(AKUZ.Client.RegistersClientModule.Key, typeof(AKUZ.Client.RegistersClientModule));
			starter.AddComponent(AKUZ.Client.RegistryClientModule.Key, typeof(AKUZ.Client.RegistryClientModule));
			starter.AddComponent(AKUZ.Client.RegistryHospitalClientModule.Key, typeof(AKUZ.Client.RegistryHospitalClientModule));
			starter.AddComponent(AKUZ.Client.RegistryManagerClientModule.Key, typeof(AKUZ.Client.RegistryManagerClientModule));
			// RehabRegistryClientModule reads the ProcessParameter.FirstOpen mark that
			// RehabRegistryCourseForm puts on the open-form process.
			starter.AddComponent(AKUZ.Client.RehabRegistryClientModule.Key, typeof(AKUZ.Client.RehabRegistryClientModule));
			starter.AddComponent(AKUZ.Client.RemoteAccountModule.Key, typeof(AKUZ.Client.RemoteAccountModule));
			starter.AddComponent(AKUZ.Client.RemoteEntryClientModule.Key, typeof(AKUZ.Client.RemoteEntryClientModule));
			starter.AddComponent(AKUZ.Client.RenlelixReestrClientModule.Key, typeof(AKUZ.Client.RenlelixReestrClientModule));
			starter.AddComponent(AKUZ.Client.RequestClientModule.Key, typeof(AKUZ.Client.RequestClientModule));
			starter.AddComponent(AKUZ.Client.RKvdNotifyModule.Key, typeof(AKUZ.Client.RKvdNotifyModule));
			starter.AddComponent(AKUZ.Client.RnbRegistryClientModule.Key, typeof(AKUZ.Client.RnbRegistryClientModule));
			// RouteToRegistryClientModule uses the PatientBenefitsDirectionChangeType codes 1, 2
			// and 3 (new, edit, delete).
			starter.AddComponent(AKUZ.Client.RouteToRegistryClientModule.Key, typeof(AKUZ.Client.RouteToRegistryClientModule));
			starter.AddComponent(AKUZ.Client.SchetReestrClientModule.Key, typeof(AKUZ.Client.SchetReestrClientModule));
			starter.AddComponent(AKUZ.Client.SickCallModule.Key, typeof(AKUZ.Client.SickCallModule));
			starter.AddComponent(AKUZ.Client.SmartOperatorClientModule.Key, typeof(AKUZ.Client.SmartOperatorClientModule));
			starter.AddComponent(AKUZ.Client.SportsMedicineClientModule.Key, typeof(AKUZ.Client.SportsMedicineClientModule));
			starter.AddComponent(AKUZ.Client.SpravkaGibddClientModule.Key, typeof(AKUZ.Client.SpravkaGibddClientModule));
			// SSMPNotificationsClientModule sends through ResultHospitalizationProcess.Run. It
			// counts a send as done only when the process output for that process is a boxed true;
			// any other value, null included, reads as false.
			starter.AddComponent(AKUZ.Client.SSMPNotificationsClientModule.Key, typeof(AKUZ.Client.SSMPNotificationsClientModule));
			// StatePassportClientModule opens, lists and filters by the entity names in Names,
			// which GetEntityFullName turns into "AKUZ.<name>" when they carry no dot.
			starter.AddComponent(AKUZ.Client.StatePassportClientModule.Key, typeof(AKUZ.Client.StatePassportClientModule));
			starter.AddComponent(AKUZ.Client.StatisticsClientModule.Key, typeof(AKUZ.Client.StatisticsClientModule));
			starter.AddComponent(AKUZ.Client.SupervisorClientModule.Key, typeof(AKUZ.Client.SupervisorClientModule));
			starter.AddComponent(AKUZ.Client.TableOfInquiriesClientModule.Key, typeof(AKUZ.Client.TableOfInquiriesClientModule));
			starter.AddComponent(AKUZ.Client.TelemedicineOperatorClientModule.Key, typeof(AKUZ.Client.TelemedicineOperatorClientModule));
			starter.AddComponent(AKUZ.Client.TNMSValuesHolder.Key, typeof(AKUZ.Client.TNMSValuesHolder));
			starter.AddComponent(AKUZ.Client.ToothCardClientModule.Key, typeof(AKUZ.Client.ToothCardClientModule));
			starter.AddComponent(AKUZ.Client.TreatmentHelperClientModule.Key, typeof(AKUZ.Client.TreatmentHelperClientModule));
			starter.AddComponent(AKUZ.Client.TreatmentRoomClientModule.Key, typeof(AKUZ.Client.TreatmentRoomClientModule));
			starter.AddComponent(AKUZ.Client.TypeMatchesDULHolder.Key, typeof(AKUZ.Client.TypeMatchesDULHolder));
			starter.AddComponent(AKUZ.Client.UserInterfaceClientModule.Key, typeof(AKUZ.Client.UserInterfaceClientModule));
			starter.AddComponent(AKUZ.Client.VaccinationClientModule.Key, typeof(AKUZ.Client.VaccinationClientModule));
			starter.AddComponent(AKUZ.Client.VC1ClientModule.Key, typeof(AKUZ.Client.VC1ClientModule));
			starter.AddComponent(AKUZ.Client.VimisClinrecClientModule.Key, typeof(AKUZ.Client.VimisClinrecClientModule));
			// VimisRegisterClientModule compares the open-form context with
			// ProcessParameters.EditLexemCtx and, on a match, opens the filter editor.
			starter.AddComponent(AKUZ.Client.VimisRegisterClientModule.Key, typeof(AKUZ.Client.VimisRegisterClientModule));
			starter.AddComponent(AKUZ.Client.VisionDiagnosticsClientModule.Key, typeof(AKUZ.Client.VisionDiagnosticsClientModule));
			// WaitingListClientModule tests the waiting list's notify type by its bits (1, 2, 4),
			// where NotificationType.Disabled is 0, no bit set.
			starter.AddComponent(AKUZ.Client.WaitingListClientModule.Key, typeof(AKUZ.Client.WaitingListClientModule));
			// The list ends here. No call in Start reads another component, so the order of these
			// registrations among themselves carries no dependency that this file shows. The
			// static settings of AdministratorClientModule are set before any module of 001 is
			// added.
			starter.AddComponent(AKUZ.Client.XRayDiagnosticsClientModule.Key, typeof(AKUZ.Client.XRayDiagnosticsClientModule));
		}
	}
}
