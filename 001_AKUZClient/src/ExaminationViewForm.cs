/*
 * Shows one outpatient event as a read-only report: the event object, reached as ExaminationBase,
 * is rendered through a named report template, and the resulting markup is written into a
 * WebBrowser hosted in a panel. GetRequiredAttributes tells the data layer which related objects
 * and attributes to load along with the event, so the template has the values it reads. On load
 * (or via button1_Click), RefreshDoctorVisitsTab either shows the no-event label or calls
 * RefreshPanel. RefreshPanel throws away the previous browser, regenerates the text, writes it
 * into a fresh browser and restores the scroll position. The Scroll handler keeps scrollTop and
 * scrollLeft up to date between renders.
 */
using PriteTra.Common;
using PriteTra.UI;
using General.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using VMP.Client;
using VMP.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using FIAS.Client;
using Newtonsoft.Json;
using OBSC.Client;
using OBSC.Entities;
using PHARM.Entities;
using VCLib.Reporting;
using VCLib.Common.Collections;
using VCLib.Common.Settings;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Interop;
using VCLib.WinForms.Utils;
using VmpClientCommon;
using PmpClientCommon;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
    /// <summary>
    /// A data form whose only visible content is a generated report; it has no editing controls and
    /// is rebuilt as a whole rather than updated field by field.
    /// </summary>
    public class ExaminationViewForm : AKUZDataForm
    {
        /// <summary>
        /// Fixed caption for the form; the text does not depend on the loaded event or on the
        /// chosen template.
        /// </summary>
        public override string Caption
        {
            get { return "Данные медицинского осмотра в клинике"; }
        }

        /// <summary>
        /// Recreated on every RefreshPanel call, so any reference to it is only valid until the
        /// next render; null until the first render.
        /// </summary>
        private WebBrowser wb_main;
        /// <summary>
        /// Name of the report template passed to Utils.GenerateReport; set once in the constructor
        /// and never changed afterwards.
        /// </summary>
        string templateName;
        /// <summary>
        /// Last known scroll offsets of the report body, in pixels; both start at 0, so the first
        /// render opens at the top, and later renders reopen where the user left off.
        /// </summary>
        int scrollTop,scrollLeft;
        /// <summary>
        /// Designer component container; nothing in InitializeComponent adds to it, so it stays
        /// null and the Dispose override skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel Currentpanel;
        private System.Windows.Forms.Label NoEventLabel;
        /// <summary>
        /// Direct cast of the bound object: a null DataObjectAtPath gives null, while an object of
        /// another type throws InvalidCastException rather than returning null.
        /// </summary>
        AMBULANCE_EVENT ExaminationBase { get { return (AMBULANCE_EVENT)DataObjectAtPath; } }
        /// <summary>
        /// A null or empty template argument falls back to "ExamProExtract", so templateName is
        /// never empty; for example new ExaminationViewForm("") and new ExaminationViewForm() both
        /// render with "ExamProExtract".
        /// </summary>
        public ExaminationViewForm(string template = null)
        {
            if(string.IsNullOrEmpty(template))
            templateName = "ExamProExtract";
            else
            templateName = template;

            InitializeComponent();
        }

        /// <summary>
        /// No controls are set up here; the static layout comes from InitializeComponent and the
        /// browser is built on demand in RefreshPanel.
        /// </summary>
        protected override void CustomInitControls()
        {

        }

        /// <summary>
        /// Starts from the base class paths and adds every path the report may read, each as a
        /// chain of lexems starting at the event; a StepAs step names a type, and the lexems after
        /// it are members of that type, so those segments only apply to objects of that type.
        /// Step.All at the end of a path asks for all attributes at that point. Optional groups are
        /// added only when their client module is loaded.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var requiredAttributes = base.GetRequiredAttributes(context);
            // Event type of the root object.
            requiredAttributes.Add(new Path(EVENT_BASE.sipEventType));
            // For ambulance records of type MEDICAL_EXAMINATION, all of their attributes are
            // requested rather than a chosen list.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), Step.All }));
            // This block loads, for every ambulance record, the post that made it: speciality,
            // division, codes, the worker's name parts, category and SNILS, and the post type with
            // its EHR mapping.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName }));  
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker,WORKER.siaCategory }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipPostType,POST_TYPE.sipEhrRusMdp365,EHR.Entities.EHR_RUS_MDP365.siaIdEHR }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR }));


            // Display names are requested explicitly; without these paths the display name of the
            // post would not be part of the fetched data.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            // Only records of type AMBULANCE_RECORD have a movement, so the StepAs narrows the
            // path before asking for the medical card number.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_RECORD"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.siaMedCardNumber }));
            // General event data: purpose display name, event, creation and close dates, type,
            // destination list and the appointment entries collection.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            requiredAttributes.Add(new Path(EVENT_BASE.siaCreationDateTime));
            requiredAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
            requiredAttributes.Add(new Path(EVENT_BASE.siaType));
            requiredAttributes.Add(new Path(AMBULANCE_EVENT.silListOfDestination));
            requiredAttributes.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances));

            // These three paths apply only when the root event itself is an EMERGENCY_EVENT,
            // because the StepAs is the first step of the chain.
            requiredAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration }));
            requiredAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipDoctorWardExamination }));
            requiredAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silTakeOverHospitalisation }));


            // For each appointment entry: date, time or queue number, the resource seen either as
            // a post (worker full name) or as a room (name), its speciality, the linked record's
            // post, the entry type for doctor inspections and the linked medical examination.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.siaEntryDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.siaTimeOrTurn }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipMedicalExamination }));
            // Referral data: date, who referred (name and code), the purpose and the referring
            // institution code.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector, VCLib.Entities.ENUMS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector, VCLib.Entities.ENUMS.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipDirection, DIRECTION_BASE.sipPerpose, VCLib.Entities.ENUMS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaCode }));
            // Sick-leave certificates with number, status, open date, each prolongation's date and
            // post, and the closing post and close date.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.siaCertificateNumber}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.sichFssLnStatus}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.siaOpenDate}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, MEDICAL_CERTIFICATE_PROLONGATION.sipPost, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose,MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose,MEDICAL_CERTIFICATE_CLOSE.siaDateClose }));
            // Ambulance card number and the card's institution: names, address, codes and its EHR
            // mapping with identifier, name and oid.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaNameFull }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaAddressString }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaOGRNCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaInnCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaKppCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaIdEHR }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaNameEHR }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid }));
            // Patient data reached through the card: benefits, sync identifier, full name,
            // identity document fields and type, and registration.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFederalBenefit }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaVCOneSyncID }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration }));
            // SNILS together with its federal register records; the collection is requested on its
            // own and then each date and benefit member of its records.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords,FR_RECORD.siaDateBegin }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords, FR_RECORD.siaDateEnd }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords, FR_RECORD.siaDateNsuBegin }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords, FR_RECORD.siaDateNsuEnd }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords, FR_RECORD.siaNSU }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrRecords, FR_RECORD.siaNsus }));
            // Special case marks, then the legal and actual addresses; for the actual address both
            // the composed string and its separate parts are loaded.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaZIPCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipDistrict }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipPoliticalDistrict }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet }));
            // Sex code, death date from the card's death info, and birthday.
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate }));
            requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));


            #region Онкология
            // Oncology register paths are requested only when the oncology module is loaded;
            // without it these attributes are not fetched at all.
            if (OncologyClientModule.IsLoaded())
            {
                // Movement cards of the patient's oncology register: close reasons, patient stage,
                // current diagnosis code, number and disease stage, plus the register end date.
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichCloseReasons }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichOnkPatientStage }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaCurrentMKB }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaNumber }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichDiseaseStage }));
                // The same movement card fields, but reached through this event's links, so only
                // cards linked to the event are included.
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaCurrentMKB }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaNumber }));
            }
            #endregion


            #region Паллиатив

            // Palliative register paths follow the same rule as oncology and are added only when
            // the palliative module is loaded.
            if (PalliativeClientModule.IsLoaded())
            {

                // Care records of the patient's palliative register: patient group of the owning
                // register, care provided, diagnosis and pain diagnosis codes and texts, and care
                // terms.
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry,PALLIATIVE_REGISTRY.sicPalliativeCareRecords,PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.sichPatientGroup }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.sichPalliativeCareProvided }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.siaMKB }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.siaDiagnosis }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.siaPainMKB }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.siaPainDiagnosis }));
                requiredAttributes.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.sicPalliativeCareRecords, PALLIATIVE_CARE_RECORD.sichPalliativeCareTerms }));
                // The same care record fields reached through this event's links instead of
                // through the patient.
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK"), PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord,PALLIATIVE_CARE_RECORD.sipPallieativeRegistry, PALLIATIVE_REGISTRY.sichPatientGroup }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK"), PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.siaMKB }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK"), PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.sichPalliativeCareProvided }));
                requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK"), PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord, PALLIATIVE_CARE_RECORD.siaPainMKB }));

            }

            #endregion
            #region Спортивная Медицина

            // Unlike the other two module checks, IsLoaded is read here as a property, not called
            // as a method.
            if (SportsMedicineClientModule.IsLoaded)
            {
                // Applies only when the root event is a SPORT_EXAMINATION_BASE; loads the sport
                // degree of the examined patient.
                requiredAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.SPORT_EXAMINATION_BASE"), SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO. sipSportsExaminationPatient,SPORTS_EXAMINATION_PATIENT.sichSportDegree,}));
            }

            #endregion

            // Users and relationships of every ambulance record, including the linked record and
            // the relationship type.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipUsers }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));

            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType }));

            // Doctor visits are loaded with all attributes, then with their post, speciality,
            // division, worker category and full name, visit purpose, payment type and outcome
            // record.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, Step.All }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, POST.siaMedicalWorkerCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, POST.sipWorker, WORKER.siaCategory }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, POST.sipWorker, WORKER.siaFIO }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPaymentType}));
            // Inspection results exist only on visits of type DOCTOR_INSPECTION, hence the StepAs.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, new StepAs("AKUZ.DOCTOR_INSPECTION"),DOCTOR_INSPECTION.sicDoctorInspectionRes}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipOutcomeRecord }));
            // Outcome-of-inspection records: main diagnosis code and text, decision, sickness
            // mode, and code and text of each accompanying disease.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaMKBCode}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaDiagnosis}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaDecision}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipSicknessMode,VCLib.Entities.ENUMS.siaName}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,OUTCOME_OF_INSPECTION.siaMKBCode}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,OUTCOME_OF_INSPECTION.siaDiagnosis}));

            // Diagnostics results: description, decision, research name and code, selected
            // analysis templates and the institution that did the research.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch,MEDICAL_SERVICE.siaCode}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicSelectedAnalysis, SELECTED_ANALYSIS_TEMPLATE.siaName }));
            // Linked analyses are loaded with name, result, tree level and normative value, and
            // the same four fields for their root children, so the analysis tree is fetched two
            // levels deep.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaResultString }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaTreeLevel }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaNormativLexem }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTreeLevel }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativLexem }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu, BaseObject.SSDisplayName }));
            // Measured parameters: parameter name, unit of measure and the recorded value.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure,VCLib.Entities.ENUMS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue }));


            // Referrals to a doctor: speciality, diagnosis, comment, remote direction identifier
            // and flag, performing institution, remote appointment details, attached files and
            // route type.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaMkb }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaDiagnosis }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRefferalComment }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.siaIsRemoteRoute }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaSpeciality }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaDoctorFIO }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaEntryDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaEntryTime }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaVisitPlace }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaTicketNumber }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaRemoteEntry }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),ROUTE_RECORD.sicRouteRecordFiles }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType }));
            // Route dates of the route records attached to doctor visits.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate }));

            // Referrals to diagnostics: diagnosis, routing division, analyses, taking date,
            // comment, priority, status, number, special mark, ticket time, research with its type
            // and print template, and the entry's time or queue number.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaMkb }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicSelectedAnalysis, SELECTED_ANALYSIS_TEMPLATE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTakingDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaDiagnosis}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRefferalComment }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sichPriority }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sichStatus }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaNumber }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sichSpecialMark}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaTicketDateTime }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDirectionPrintTemplate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn }));

            // Referral records of type REK_REFFERAL bring their linked event.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.REK_REFFERAL"), REK_REFFERAL.sipRekEvent }));

            // Generic route records: oncology suspicion flag, performing institution, the routing
            // division's branch institution, route date and diagnosis.
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk , ROUTE_TO_ONK.siaDS_ONK}));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.sipRoutingDivision,DIVISION.sipBranch,BRANCH.sipLpuMain }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaMkb }));
            requiredAttributes.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaDiagnosis }));

            // The caller receives the base collection with all additions; nothing is removed from
            // it here.
            return requiredAttributes;
        }


        /// <summary>
        /// Only delegates to the base; it does not re-render the report, which is redrawn only from
        /// OnLoad and button1_Click.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
        }

        /// <summary>
        /// Rebuilds the browser from scratch on every call and must run on the UI thread, since it
        /// creates controls and pumps the message loop.
        /// </summary>
        private void RefreshPanel()
        {
            // The old browser is disposed before a new one is made, which also drops the Scroll
            // handler attached to its window.
            if (wb_main != null)
            { wb_main.Dispose(); }


            var t = string.Empty;
            // GetReportText returns null when ExaminationBase is null; callers reach this method
            // only after checking that it is not null.
            t = GetReportText(ExaminationBase, templateName);

            wb_main = new WebBrowser();
            wb_main.Dock = DockStyle.Fill; 
            wb_main.Visible = true;
            // Disabling the browser context menu keeps users from navigating or viewing source
            // inside the report.
            wb_main.IsWebBrowserContextMenuEnabled = false;

            // Text is written into the browser before it is placed in the panel; SetBrowserText
            // creates the document itself if needed.
            SetBrowserText(t, wb_main);

            // Clearing removes every child, including NoEventLabel and the previous browser, so
            // afterwards the panel holds only the new browser.
            Currentpanel.Controls.Clear();
            Currentpanel.Controls.Add(wb_main);

            // Written documents may still be loading; scrolling before loading finishes could act
            // on an incomplete document, so messages are pumped until the state leaves Loading.
            while (wb_main.ReadyState == WebBrowserReadyState.Loading) { System.Windows.Forms.Application.DoEvents(); }
            // Restores the offsets saved by the Scroll handler; for example after scrolling to
            // 0,850 and re-rendering, the new page opens at 0,850 again, provided the new content
            // is that tall.
            wb_main.Document.Window.ScrollTo(scrollLeft, scrollTop);

            // The handler is attached after the restore, so the programmatic scroll above is not
            // what first sets the saved values, and only the current browser's window reports
            // scrolls.
            wb_main.Document.Window.Scroll += WebBrowser_Document_Window_Scroll;
        }
        /// <summary>
        /// Sender is the HtmlWindow of the current document; the body check avoids a null reference
        /// while a document has no body, leaving the previous offsets in place.
        /// </summary>
        private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
        {
            var document = ((HtmlWindow)sender).Document;
            if (document != null && document.Body != null)
            {
                scrollTop = document.Body.ScrollTop;
                scrollLeft = document.Body.ScrollLeft;
            }
        }
        /// <summary>
        /// Decides between the report and the no-event message; ExaminationBase is read once for
        /// the check and again inside RefreshPanel.
        /// </summary>
        private void RefreshDoctorVisitsTab()
        {
           
            if (ExaminationBase != null)
            {
                // When an event exists the label is hidden before rendering; RefreshPanel then
                // replaces the panel contents with the browser.
                NoEventLabel.Visible = false;
                RefreshPanel();
            }
            else
            {
                // Without an event nothing is rendered, and whatever the panel already shows stays
                // as it is.
                NoEventLabel.Visible = true;
            }
        }
        /// <summary>
        /// Writes a complete markup string into the given browser, replacing any document it
        /// already shows.
        /// </summary>
        private void SetBrowserText(string s, WebBrowser wb1)
        {
            // Navigation is allowed so the about:blank navigation below can create the first
            // document.
            wb1.AllowNavigation = true;
            if (wb1.Document == null)
            {
                // A browser that has never navigated has no Document. Navigating to about:blank
                // creates an empty one, and the loop pumps messages until the page has finished
                // loading so that Document is available below.
                wb1.Navigate("about:blank");
                do
                {
                    System.Windows.Forms.Application.DoEvents();
                } while (wb1.ReadyState != WebBrowserReadyState.Complete);
            }
            // OpenNew(true) starts a new document and replaces the current history entry instead
            // of adding one; Write then puts the whole report text into it.
            wb1.Document.OpenNew(true);
            wb1.Document.Write(s);
            wb1.Visible = true;
        }
        /// <summary>
        /// Produces report text for an object and template; a null object yields null without
        /// calling the report generator.
        /// </summary>
        private string GetReportText(BaseObject obj, string templateName)
        {
            string report_rtf = null;
            if (obj != null)
            {
                // The generator's result is treated as a list of ReportResult; a result of any
                // other type makes the cast throw InvalidCastException.
                var report_content = Utils.GenerateReport(obj, templateName);
                List<ReportResult> reportResults = (List<ReportResult>)report_content;
                // Only the first result is used, decoded with its own Encoding from its Content
                // bytes; the list must hold at least one item, since indexing an empty list throws
                // ArgumentOutOfRangeException.
                report_rtf = reportResults[0].Encoding.GetString(reportResults[0].Content);
            }

            return report_rtf;
        }
        #region Обработчики (Общее)
        /// <summary>
        /// Re-renders the report on demand, taking the same path as OnLoad, including the saved
        /// scroll position.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RefreshDoctorVisitsTab();
        }
        #endregion
        /// <summary>
        /// The base load handling runs first, then the report is rendered so it reflects the object
        /// the form is bound to at that point.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshDoctorVisitsTab();
        }

        /// <summary>
        /// Standard dispose pattern: the component container is disposed only on an explicit
        /// dispose, then the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group box fills the form, the panel fills the group box, and
        /// NoEventLabel sits in the panel anchored on all four sides so it grows with it; the
        /// label's text reports that no visits were found for the event. The minimum size equals
        /// the initial size, so the form cannot shrink below 794 by 634 pixels. The base form's
        /// error provider is put into initialization mode while the layout is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Currentpanel = new System.Windows.Forms.Panel();
            this.NoEventLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.Currentpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Currentpanel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 634);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Currentpanel
            // 
            this.Currentpanel.Controls.Add(this.NoEventLabel);
            this.Currentpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Currentpanel.Location = new System.Drawing.Point(3, 16);
            this.Currentpanel.Name = "Currentpanel";
            this.Currentpanel.Size = new System.Drawing.Size(788, 615);
            this.Currentpanel.TabIndex = 0;
            // 
            // NoEventLabel
            // 
            this.NoEventLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoEventLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NoEventLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.NoEventLabel.Location = new System.Drawing.Point(101, 116);
            this.NoEventLabel.Name = "NoEventLabel";
            this.NoEventLabel.Size = new System.Drawing.Size(577, 339);
            this.NoEventLabel.TabIndex = 0;
            this.NoEventLabel.Text = "Посещений по данному случаю обращения в базе не найдено";
            this.NoEventLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExaminationViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(794, 634);
            this.Name = "ExaminationViewForm";
            this.Size = new System.Drawing.Size(794, 634);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.Currentpanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
