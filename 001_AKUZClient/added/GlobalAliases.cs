// Added: names that 001's files use for classes held elsewhere, pointed at the one class (DESIGN "One class, one
// name"); PELVETECDataForm is in PELVETECDataFormAlias.cs.
// The framework's PriteTra.RequiredAttributeContext, which 001's forms name in GetRequiredAttributes without
// importing PriteTra.
global using RequiredAttributeContext = PriteTra.RequiredAttributeContext;
// PELVETEC.Client stands for AKUZ.Client (DESIGN): the classes of either namespace are seen in the files of the other.
global using AKUZ.Client;
global using PELVETEC.Client;
// PELVETEC.Processes stands for AKUZ.Processes (DESIGN): 001's files import AKUZ.Processes and call the process
// facades that 002 declares under PELVETEC.Processes (RegistrationEntryProcess, ScheduleVaccinationsProcess, ...).
global using PELVETEC.Processes;
// The framework's custom-search event of the link boxes (VCLib.SDProcessing), which 001's link boxes and forms
// name without importing VCLib.SDProcessing.
global using CustomSearchEventArgs = VCLib.SDProcessing.CustomSearchEventArgs;
global using CustomSearchEventHandler = VCLib.SDProcessing.CustomSearchEventHandler;
// Names that two imported namespaces both hold, pointed at the one 001 means: the local configuration of the AKUZ
// entities (as AKUZ.Entities.LocalConfiguration in the shipped aliases), and the WinForms message-box enums that
// 001's MessageBox.Show calls take (as in most shipped aliases).
global using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
global using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
global using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
// The framework's data form (VCLib.Client.VCLibDataForm: DoRefresh, DoSave, GetRequiredAttributes), which 001's
// files name BaseDataForm.
global using BaseDataForm = VCLib.Client.VCLibDataForm;
// The framework's payment-type interface of the cards (PriteTra.Processes.UI.IPayment), which the partials of
// DoctorInspectCardFormNew and AmbulanceDoctorInspectionEditForm name without importing PriteTra.Processes.UI.
global using IPayment = PriteTra.Processes.UI.IPayment;
// The framework's object description (PriteTra.Description.IObjectDescription, what BaseObject.GetObjectDescription
// gives), which IssuedDocumentsClientModule names BaseObjectDescription.
global using BaseObjectDescription = PriteTra.Description.IObjectDescription;
