/*
 * Declares a Windows Forms data form, derived from AKUZDataForm, for editing an
 * EMERGENCY_AMBULANCE record. Most of the class is control fields spread over a tab control, group
 * boxes and labels. The rest is a set of computed boolean properties, named as read-only flags,
 * that inspect choice fields of the record and report whether a dependent input should be locked.
 * Every one of those properties reads the record through EmergencyAmbulance, which casts
 * DataObjectAtPath afresh on each access, so the answers follow whichever object the base class
 * currently exposes. The constructor does nothing but call InitializeComponent.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.Fields;
using STOR.Client;
using SELSARIA.Client;
using EHR.Client;
using OBSC.Client;
using PHARM.Client;
using VMP.Client;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Client
{
    public partial class EmergencyCallForm : AKUZDataForm
    {
        /// <summary>
        /// Declared as an IContainer and never assigned anywhere in this class body, so it stays
        /// null unless InitializeComponent sets it. In the Windows Forms pattern such a container
        /// collects components so they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields from here down has an initializer, so each reads null until
        /// something assigns it. The constructor calls InitializeComponent before doing anything
        /// else, and no other member here writes these fields.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        /// <summary>
        /// Date inputs are not declared together. CallDate and the Accept, Pass, Leave and Back
        /// times sit here, while ComingTime, TransTime, ComingMOTime and EndTime come further down,
        /// and BirthDay, PoliceReportTime, EventDate and TreatmentRejection date boxes come later
        /// still.
        /// </summary>
        private PriteTra.UI.VCLibDateBox CallDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox AcceptTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PassTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox LeaveTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox BackTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox AgeDbcTextBox;
        private PriteTra.UI.DbcTextBox CallerDbcTextBox;
        private PriteTra.UI.DbcTextBox CallerPhoneDbcTextBox;
        /// <summary>
        /// Several DbcComboBoxTbl fields share a name stem with a ChoiceField tested by the
        /// read-only properties below, for example CallPlaceDbcComboBoxTbl and
        /// EmergencyAmbulance.CallPlace. The class body itself does not wire any combo box to those
        /// properties.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl PatientPlaceDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl CallPlaceDbcComboBoxTbl;
        /// <summary>
        /// Shares its name stem with IsCallPlaceReadOnly, which reads true unless CallPlace holds
        /// choice 9. No member in this class connects the box to that flag.
        /// </summary>
        private PriteTra.UI.DbcTextBox CallPlaceOtherDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl VisitResultDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl DdrunkennessDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox AnamnesisDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl AccidentReasonDbcComboBoxTbl;
        /// <summary>
        /// Matches IsAccidentReasonOtherReadOnly by name. That flag turns false only when
        /// AccidentReason equals 11.
        /// </summary>
        private PriteTra.UI.DbcTextBox AccidentReasonOtherDbcTextBox;
        private PriteTra.UI.DbcTextBox KilometrageDbcTextBox;
        private PriteTra.UI.DbcTextBox DoctorDbcTextBox;
        private PriteTra.UI.DbcTextBox FeldscherDbcTextBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label CallDateLabel;
        private System.Windows.Forms.Label AcceptTimeLabel;
        private System.Windows.Forms.Label PassTimeLabel;
        private System.Windows.Forms.Label LeaveTimeLabel;
        private System.Windows.Forms.Label BackTimeLabel;
        private System.Windows.Forms.Label AgeLabel;
        private System.Windows.Forms.Label VisitResultLabel;
        private System.Windows.Forms.Label DdrunkennessLabel;
        private System.Windows.Forms.Label AnamnesisLabel;
        private System.Windows.Forms.Label AccidentReasonLabel;
        private System.Windows.Forms.Label KilometrageLabel;
        private System.Windows.Forms.Label DoctorLabel;
        private System.Windows.Forms.Label FeldscherLabel;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        /// <summary>
        /// The tab control's pages are declared as five TabPage fields: DispatcherTabPage,
        /// PerformTabPage, PerformTabPage2, PerformTabPage3 and EventInfo.
        /// </summary>
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage DispatcherTabPage;
        private System.Windows.Forms.TabPage PerformTabPage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox PatronymicNameDbcTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox EndTimeVCLibDateBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibDateBox ComingMOTimeVCLibDateBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox TransTimeVCLibDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ComingTimeVCLibDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox TimeGroupBox;
        private System.Windows.Forms.GroupBox PatientInfoGroupBox;
        private PriteTra.UI.DbcTextBox DocDbcTextBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox PatientWorkDbcTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox FeldsherGetCallDbcTextBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private PriteTra.UI.DbcTextBox FeldsherSendCallDbcTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Matches IsPatientPlaceOtherReadOnly by name. That flag turns false only when
        /// PatientPlace equals 4.
        /// </summary>
        private PriteTra.UI.DbcTextBox PatientPlaceOtherDbcTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Matches IsDelayReasonOtherReadOnly by name. That flag also compares against 4, but
        /// against DelayReason. Each comparison runs on its own field, so changing one number
        /// leaves the other alone.
        /// </summary>
        private PriteTra.UI.DbcTextBox DelayReasonOtherDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl DelayReasonDbcComboBoxTbl;
        private System.Windows.Forms.Label label34;
        private PriteTra.UI.DbcComboBoxTbl CallLocationELVOVEXDbcComboBoxTbl;
        private System.Windows.Forms.Label label33;
        private PriteTra.UI.DbcComboBoxTbl CallDbcComboBoxTbl;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Matches IsCallCauseOtherReadOnly by name. That flag is false only for CallCause value 8.
        /// </summary>
        private PriteTra.UI.DbcTextBox CallCauseOtherDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl CallCauseDbcComboBoxTbl;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Matches IsPatientStatusOtherReadOnly by name. That flag is false only for PatientStatus
        /// value 10.
        /// </summary>
        private PriteTra.UI.DbcTextBox PatientStatusOtherDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PatientStatusDbcComboBoxTbl;
        private System.Windows.Forms.Label label28;
        private PriteTra.UI.DbcTextBox NumELVOVEXDbcTextBox;
        private PriteTra.UI.DbcTextBox NumStationDbcTextBox;
        private PriteTra.UI.DbcTextBox NumFeldsherDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcComboBoxTbl ObjMenZnDbcComboBoxTbl;
        private System.Windows.Forms.Label label41;
        private PriteTra.UI.DbcComboBoxTbl ObjConsciousDbcComboBoxTbl;
        private System.Windows.Forms.Label label40;
        private PriteTra.UI.DbcComboBoxTbl ObjBehaviorDbcComboBoxTbl;
        private System.Windows.Forms.Label label39;
        private PriteTra.UI.DbcComboBoxTbl ObjDataStateDbcComboBoxTbl;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private PriteTra.UI.DbcTextBox ObjOtherSympDbcTextBox;
        private System.Windows.Forms.Label label63;
        /// <summary>
        /// Matches IsObjRashLocalReadOnly by name. That flag is false only when ObjRash holds 0.
        /// </summary>
        private PriteTra.UI.DbcTextBox ObjRashLocalDbcTextBox;
        /// <summary>
        /// Matches IsObjSwellingLocalReadOnly by name. That flag is false only when ObjSwelling
        /// holds 0.
        /// </summary>
        private PriteTra.UI.DbcTextBox ObjSwellingLocalDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.DbcTextBox ObjPeeDbcTextBox;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private PriteTra.UI.DbcComboBoxTbl ObjSympIrritationDbcComboBoxTbl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private PriteTra.UI.DbcComboBoxTbl ObjNoiseDbcComboBoxTbl;
        private System.Windows.Forms.Label label55;
        private PriteTra.UI.DbcComboBoxTbl ObjDyspneaDbcComboBoxTbl;
        private System.Windows.Forms.Label label51;
        private PriteTra.UI.DbcComboBoxTbl ObjRattlingDbcComboBoxTbl;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private PriteTra.UI.DbcComboBoxTbl ObjAnisocoriaDbcComboBoxTbl;
        private System.Windows.Forms.Label label49;
        private PriteTra.UI.DbcComboBoxTbl ObjRashDbcComboBoxTbl;
        private System.Windows.Forms.Label label50;
        private PriteTra.UI.DbcComboBoxTbl ObjSwellingDbcComboBoxTbl;
        private System.Windows.Forms.Label label46;
        private PriteTra.UI.DbcComboBoxTbl ObjMarblingDbcComboBoxTbl;
        private System.Windows.Forms.Label label47;
        private PriteTra.UI.DbcComboBoxTbl ObjAcrocyanosisDbcComboBoxTbl;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label42;
        private PriteTra.UI.DbcComboBoxTbl ObjReactionToLightDbcComboBoxTbl;
        private System.Windows.Forms.Label label43;
        private PriteTra.UI.DbcComboBoxTbl ObjNystagmusDbcComboBoxTbl;
        private System.Windows.Forms.Label label44;
        private PriteTra.UI.DbcComboBoxTbl ObjPupilsDbcComboBoxTbl;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TabPage PerformTabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.DbcTextBox RenderedHelpDbcTextBox;
        private System.Windows.Forms.Label EfficiencyLabel;
        /// <summary>
        /// One of two MKBCodeLinkBox fields; the other, SecondMkbLinkBox, comes later alongside
        /// SecondDiagnosisDbcTextBox.
        /// </summary>
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private PriteTra.UI.DbcComboBoxTbl ComplicationsDbcComboBoxTbl;
        private System.Windows.Forms.Label ComplicationsLabel;
        private PriteTra.UI.DbcComboBoxTbl EfficiencyDbcComboBoxTbl;
        private System.Windows.Forms.GroupBox groupBox6;
        private PriteTra.UI.DbcTextBox RenderedHelpInCarDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private PriteTra.UI.DbcTextBox ObjExtraObjDataDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjGlucometersDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjPulseOximetryDbcTextBox;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private PriteTra.UI.DbcTextBox ObjTempIzDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjChSSIzDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjADIzDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjChDIzDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjPulseIzDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjWorkADDbcTextBox;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.GroupBox groupBox9;
        private PriteTra.UI.DbcTextBox EffGlucometersIzDbcTextBox;
        private PriteTra.UI.DbcTextBox EffPulseOximetryIzDbcTextBox;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label82;
        private PriteTra.UI.DbcTextBox EffTempIzDbcTextBox;
        private PriteTra.UI.DbcTextBox EffChSSIzDbcTextBox;
        private PriteTra.UI.DbcTextBox EffChDIzDbcTextBox;
        private PriteTra.UI.DbcTextBox EffPulseIzDbcTextBox;
        private PriteTra.UI.DbcTextBox EffADIzDbcTextBox;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private PriteTra.UI.DbcComboBoxTbl PatientPostDbcComboBoxTbl;
        private System.Windows.Forms.Label label88;
        private PriteTra.UI.DbcComboBoxTbl PatientNeedsDbcComboBoxTbl;
        private System.Windows.Forms.Label label87;
        private PriteTra.UI.DbcComboBoxTbl ResultELVOVEXDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ConsentMedicalIntDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl RefusalMedicalTreatmentDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl RefusalTransportDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ZavStationDbcTextBox;
        private System.Windows.Forms.Label label90;
        private PriteTra.UI.DbcTextBox CommentsDbcTextBox;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Matches IsPatientNeedsReadOnly by name. That flag depends only on whether PatientNeeds
        /// is null, not on which choice it holds.
        /// </summary>
        private PriteTra.UI.DbcTextBox PatientNeedsDbcTextBox;
        /// <summary>
        /// Matches IsResultTextReadOnly by name. That flag is false for a fixed set of five
        /// VisitResult values.
        /// </summary>
        private PriteTra.UI.DbcTextBox ResultTextDbcTextBox;
        private PriteTra.UI.DbcBitCheckedListBox ELVOVEXBrigadeDbcBitCheckedListBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private PriteTra.UI.DbcTextBox FloorDbcTextBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox RoomDbcTextBox;
        private PriteTra.UI.DbcTextBox CodePorchDbcTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label102;
        /// <summary>
        /// The field has the same name as its type. C# permits this and resolves the identifier to
        /// the field or to the type as the context requires, so static members of the type stay
        /// reachable through the same name. PostLinkBox below follows the same pattern.
        /// </summary>
        private PatientAddrForm PatientAddrForm;
        private PriteTra.UI.DbcTextBox ResultTimeDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label75;
        private PriteTra.UI.DbcTextBox ObjEKGAfterDbcTextBox;
        private System.Windows.Forms.Label label74;
        private PriteTra.UI.DbcTextBox ObjEKGBeforeDbcTextBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjSkinDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjBreathDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjHeartTonesDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjPulseDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjLanguageDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox ObjStomachDbcBitCheckedListBox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TabPage PerformTabPage3;
        private PriteTra.UI.DbcTextBox RefusalTransportDbcTextBox;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.DbcTextBox RefusalMedicalTreatmentDbcTextBox;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.DbcTextBox ConsentMedicalIntDbcTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox SecondMkbLinkBox;
        private PriteTra.UI.DbcTextBox SecondDiagnosisDbcTextBox;
        private System.Windows.Forms.TabPage EventInfo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label93;
        /// <summary>
        /// These three LinkLabels carry no event handlers anywhere in this class body.
        /// </summary>
        private System.Windows.Forms.LinkLabel createEmerCallEventLinkLabel;
        private System.Windows.Forms.LinkLabel changeEmerCallEventLinkLabel;
        private System.Windows.Forms.LinkLabel deleteEmerCallEventLinkLabel;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox RegStatusTextBox;
        private PriteTra.UI.DbcTextBox StateNumberTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.DbcTextBox RegLPUTextBox;
        private PriteTra.UI.DbcTextBox AddressTextBox;
        private PriteTra.UI.DbcTextBox DocTextBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label92;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.VCLibDateBox EventDateBox;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// Item counts are held in AKUZNumBox controls, each declared next to its Label. Free-text
        /// extras go into UsedAddDbcTextBox rather than a number box.
        /// </summary>
        private PriteTra.UI.AKUZNumBox UsedSystemsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox UsedCathetersURAKUZNumBox;
        private System.Windows.Forms.Label UsedCathetersURLabel;
        private PriteTra.UI.AKUZNumBox UsedCathetersBFAKUZNumBox;
        private System.Windows.Forms.Label UsedCathetersBFLabel;
        private PriteTra.UI.AKUZNumBox UsedCathetersVVAKUZNumBox;
        private System.Windows.Forms.Label UsedCathetersVVLabel;
        private PriteTra.UI.AKUZNumBox UsedBandages7x14AKUZNumBox;
        private System.Windows.Forms.Label UsedBandages7x14Label;
        private PriteTra.UI.AKUZNumBox UsedBandages5x10AKUZNumBox;
        private System.Windows.Forms.Label UsedBandages5x10Label;
        private PriteTra.UI.AKUZNumBox UsedMasksAKUZNumBox;
        private System.Windows.Forms.Label UsedMasksLabel;
        private PriteTra.UI.AKUZNumBox UsedGlovesAKUZNumBox;
        private System.Windows.Forms.Label UsedGlovesLabel;
        private PriteTra.UI.AKUZNumBox UsedSyringes2AKUZNumBox;
        private System.Windows.Forms.Label UsedSyringes2Label;
        private PriteTra.UI.AKUZNumBox UsedSyringes5AKUZNumBox;
        private System.Windows.Forms.Label UsedSyringes5Label;
        private PriteTra.UI.AKUZNumBox UsedSyringes10AKUZNumBox;
        private System.Windows.Forms.Label UsedSyringes10Label;
        private PriteTra.UI.AKUZNumBox UsedSyringes20AKUZNumBox;
        private System.Windows.Forms.Label UsedSyringes20Label;
        private System.Windows.Forms.Label UsedSystemsLabel;
        private System.Windows.Forms.Label UsedAddLabel;
        private PriteTra.UI.DbcTextBox UsedAddDbcTextBox;
        private System.Windows.Forms.Label ManipulationsLabel;
        private PriteTra.UI.DbcBitCheckedListBox ManipulationsDbcBitCheckedListBox;
        private System.Windows.Forms.Label ManipulationsAddLabel;
        private PriteTra.UI.DbcTextBox ManipulationsAddDbcTextBox;
        private PriteTra.UI.DbcCheckBox SatisfactionDbcCheckBox;
        private PriteTra.UI.DbcTextBox ObjChairDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ObjLiverDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjCrepitusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjCrepitusDbcComboBoxTbl;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label ObjLymphNodesPainLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjLymphNodesPainDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox ObjLymphNodesSizeAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl ObjLymphNodesPalpDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjConditionLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjConditionDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjExhilarationLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjExhilarationDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjPharynxLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjPharynxDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjTonsilsLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjTonsilsDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjTonsilsIncrustationLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjTonsilsIncrustationDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjTendonReflexesLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjTendonReflexesDbcComboBoxTbl;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label ObjSpleenLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjSpleenDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox ObjSpleenSizeAKUZNumBox;
        private System.Windows.Forms.Label ObjTappingSymptomLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjTappingSymptomDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ObjTappingSymptomWhereDbcComboBoxTbl;
        private System.Windows.Forms.Label LiverSizeLabel;
        private PriteTra.UI.AKUZNumBox LiverSizeNumBox;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label PoliceReportLabel;
        private PriteTra.UI.DbcTextBox PoliceReportGetterTextBox;
        private PriteTra.UI.DbcComboBoxTbl PoliceReportComboBox;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private PriteTra.UI.DbcTextBox PoliceReportSetterTextBox;
        private PriteTra.UI.VCLibDateBox PoliceReportTimeDateBox;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label86;
        private PriteTra.UI.VCLibDateBox BirthDayDateBox;
        private PriteTra.UI.DbcTextBox DSTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label100;
        private PriteTra.UI.DbcTextBox ObjIncrustationTextBox;
        private PriteTra.UI.DbcTextBox PersDataFIOTextBox;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label101;
        private PriteTra.UI.DbcComboBoxTbl ConsentPersDataComboBox;
        private System.Windows.Forms.Label label104;
        private PriteTra.UI.VCLibDateBox TreatmentRejectionDateBox;
        private PriteTra.UI.DbcComboBoxTbl ObjWeakBreathComboBox;
        private PriteTra.UI.DbcComboBoxTbl ObjRattlingTypeComboBox;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private PriteTra.UI.DbcComboBoxTbl ObjWeakBreathSideComboBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;

        #region Private methods

        /// <summary>
        /// False only when CallPlace holds exactly 9. An unset CallPlace or any other value gives
        /// true. For example, 9 returns false, while 3 or null returns true. The result is computed
        /// on every read, so it always reflects the current record.
        /// </summary>
        private bool IsCallPlaceReadOnly => ChoiceNotEquals(EmergencyAmbulance.CallPlace, 9);
        /// <summary>
        /// Same shape as the property above, keyed on AccidentReason and the value 11. Null or
        /// anything but 11 reads true.
        /// </summary>
        private bool IsAccidentReasonOtherReadOnly => ChoiceNotEquals(EmergencyAmbulance.AccidentReason, 11);
        /// <summary>
        /// Keyed on PatientPlace and the value 4. Null or anything but 4 reads true.
        /// </summary>
        private bool IsPatientPlaceOtherReadOnly => ChoiceNotEquals(EmergencyAmbulance.PatientPlace, 4);
        /// <summary>
        /// Keyed on PatientStatus and the value 10. Null or anything but 10 reads true.
        /// </summary>
        private bool IsPatientStatusOtherReadOnly => ChoiceNotEquals(EmergencyAmbulance.PatientStatus, 10);
        /// <summary>
        /// Keyed on CallCause and the value 8. Null or anything but 8 reads true.
        /// </summary>
        private bool IsCallCauseOtherReadOnly => ChoiceNotEquals(EmergencyAmbulance.CallCause, 8);
        /// <summary>
        /// Keyed on DelayReason and the value 4. This is the same number PatientPlace uses, but the
        /// two checks do not share state.
        /// </summary>
        private bool IsDelayReasonOtherReadOnly => ChoiceNotEquals(EmergencyAmbulance.DelayReason, 4);
        /// <summary>
        /// Compares with 0, so an unset ObjSwelling and a stored 0 give opposite answers: null
        /// yields true and 0 yields false. Code that treats 0 as "no value" must not assume the two
        /// behave alike here.
        /// </summary>
        private bool IsObjSwellingLocalReadOnly => ChoiceNotEquals(EmergencyAmbulance.ObjSwelling, 0);
        /// <summary>
        /// Same 0 comparison on ObjRash. Null reads true, while a stored 0 reads false.
        /// </summary>
        private bool IsObjRashLocalReadOnly => ChoiceNotEquals(EmergencyAmbulance.ObjRash, 0);

        /// <summary>
        /// A null field counts as "not the chosen value", so it returns true. Otherwise the method
        /// returns the negation of Value.Equals(i). Traced: with the field holding 9 and i = 9,
        /// Equals is true and the method returns false; with the field holding 2, it returns true.
        /// The method is static and uses no instance state, so each caller passes in the record
        /// field to test.
        /// </summary>
        private static bool ChoiceNotEquals(ChoiceField field, int i)
        {
            // The IsNull test comes first, so Value is read only when the field holds something.
            if (!field.IsNull) return !field.Value.Equals(i);
            return true;
        }

        /// <summary>
        /// Unlike the single-value checks above, this one accepts a set of values. It is false for
        /// VisitResult 3, 4, 6, 7 or 12, and true for null and every other value. For example, 6
        /// returns false, while 5 or unset returns true.
        /// </summary>
        private bool IsResultTextReadOnly
        {
            get
            {
                // Guards the switch so Value is never read on a null field. A null VisitResult
                // skips straight to the final return.
                if (!EmergencyAmbulance.VisitResult.IsNull)
                {
                    switch (EmergencyAmbulance.VisitResult.Value)
                    {
                        // The stacked case labels share one return, so there is no fall-through to
                        // manage. Adding a label here widens the set of values that return false.
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                        case 12:
                            return false;
                    }
                }

                // Reached for null and for any value not listed in the switch.
                return true;
            }
        }

        /// <summary>
        /// True while PatientNeeds holds no value at all. Any stored choice, whatever it is, makes
        /// it false.
        /// </summary>
        private bool IsPatientNeedsReadOnly => EmergencyAmbulance.PatientNeeds.IsNull;
        /// <summary>
        /// Casts DataObjectAtPath on every access, with no caching. If the object is of another
        /// type, the cast throws InvalidCastException. If DataObjectAtPath is null, the cast yields
        /// null, and every property here that then reads a field through it would throw
        /// NullReferenceException. Each read-only property therefore requires a current object of
        /// type EMERGENCY_AMBULANCE.
        /// </summary>
        private AKUZ.Entities.EMERGENCY_AMBULANCE EmergencyAmbulance => (EMERGENCY_AMBULANCE)DataObjectAtPath;
        /// <summary>
        /// Keyed on AgeValue, despite the AgeType in its name. It reads true while AgeValue is null
        /// and false once AgeValue holds any value.
        /// </summary>
        private bool IsAgeTypeReadOnly => EmergencyAmbulance.AgeValue.IsNull;

        #endregion

        /// <summary>
        /// Sets no record. The read-only properties depend on DataObjectAtPath, which this
        /// constructor does not assign.
        /// </summary>
        public EmergencyCallForm()
        {
            // Any constructor code that touches a control field belongs after this call, because
            // no field in this class is initialized before it.
            InitializeComponent();
        }
    }
}
