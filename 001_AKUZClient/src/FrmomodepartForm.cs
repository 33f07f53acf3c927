/*
 * Edits one FRMO_mo_depart object in a data-bound form. InitializeComponent builds the layout, and
 * CustomInitControls binds each control to an attribute of the object by calling SetDataPath and
 * then Connect. Some controls are enabled or disabled by department type. RefreshData enables the
 * laboratory list for type IdEHR 3 or 4 and the ambulance list for 5, and GetRequiredAttributes
 * adds the path to that IdEHR to the attributes the base form requests. Editing the department
 * type box toggles six service-territory controls by the type's NameEHR and then calls
 * RefreshData. A link label opens the change-history form for the object's OID.
 */
using System;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// класс с описанием формы для работы с объектами класса AKUZ.FRMO_mo_depart
	/// </summary>
	public class FrmomodepartForm : AKUZDataForm
	{

		/// <summary>
		/// свойство, возвращающее DataObjectAtPath(AKUZ.FRMO_mo_depart)
		/// </summary>
		private FRMO_mo_depart Frmomodepart 
		{
			// Casts whatever the base form holds at its current path, so every use below throws
			// InvalidCastException if the form is ever given an object that is not FRMO_mo_depart.
			get { return (FRMO_mo_depart)DataObjectAtPath; }
		}
       
		/// <summary>
		/// конструктор формы
		/// </summary>
		public FrmomodepartForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// метод для инициализации  новых контролов формы и связывания их с объектом, передаваемым в форму 
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each binding follows the same two steps: SetDataPath names the attribute, then
			// Connect registers the control with the form. A control that only gets a path and is
			// never connected is left out of whatever Connect sets up.
			departNameDbcTextBox.SetDataPath(FRMO_mo_depart.siadepartName);
			Connect(departNameDbcTextBox);

			OIDDbcTextBox.SetDataPath(FRMO_mo_depart.siaOID);
			Connect(OIDDbcTextBox);

			// Collection attributes (the sic members) are wrapped in a new Path before binding,
			// unlike the scalar and link attributes, which are passed directly.
			phonesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicphones));
			// FormContext "frmo" is set on every list view and on the departReg and departHospital
			// link boxes, but not on the other link boxes.
			phonesDbcListView2.FormContext = "frmo";
			Connect(phonesDbcListView2);

			// This box and departTypeVCLibLinkBox further down are both bound to sipdepartTypeId,
			// so they show the same attribute. Only departTypeVCLibLinkBox has the OnEdited
			// handler that drives control availability.
			departTypeIdVCLibLinkBox.SetDataPath(FRMO_mo_depart.sipdepartTypeId);
			Connect(departTypeIdVCLibLinkBox);

			// The combo box is bound to sichmedicalSubjectId. Its designer setting
			// ChoiceAttributeMode is true, as on the status combo.
			MedSubComboBoxTbl.SetDataPath(FRMO_mo_depart.sichmedicalSubjectId);
			Connect(MedSubComboBoxTbl);

			separateDepartDbcCheckBox.SetDataPath(FRMO_mo_depart.siaseparateDepart);
			Connect(separateDepartDbcCheckBox);

			liquidationDateVCLibDateBox.SetDataPath(FRMO_mo_depart.sialiquidationDate);
			Connect(liquidationDateVCLibDateBox);

			departRegVCLibLinkBox.SetDataPath(FRMO_mo_depart.sildepartReg);
			departRegVCLibLinkBox.FormContext = "frmo";
			Connect(departRegVCLibLinkBox);

			departHospitalVCLibLinkBox.SetDataPath(FRMO_mo_depart.sildepartHospital);
			departHospitalVCLibLinkBox.FormContext = "frmo";
			Connect(departHospitalVCLibLinkBox);

			departLabsDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicdepartLabs));
			departLabsDbcListView2.FormContext = "frmo";
			Connect(departLabsDbcListView2);

			departAmbulancesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicdepartAmbulances));
			departAmbulancesDbcListView2.FormContext = "frmo";
			Connect(departAmbulancesDbcListView2);

			// The create and modify date boxes are marked ForceReadOnly in the designer, so these
			// bindings only display values.
			createDateVCLibDateBox.SetDataPath(FRMO_mo_depart.siacreateDate);
			Connect(createDateVCLibDateBox);

			modifyDateVCLibDateBox.SetDataPath(FRMO_mo_depart.siamodifyDate);
			Connect(modifyDateVCLibDateBox);

			// The status combo is both ForceReadOnly and disabled in the designer, so the binding
			// is display-only.
			ObjectStatusDbcComboBoxTbl.SetDataPath(FRMO_mo_depart.sichObjectStatus);
			Connect(ObjectStatusDbcComboBoxTbl);

			// Bound to the same sipdepartKindId as departKindIdVCLibLinkBox at the end of this
			// method.
			departKindVCLibLinkBox.SetDataPath(FRMO_mo_depart.sipdepartKindId);
			Connect(departKindVCLibLinkBox);

			departTypeVCLibLinkBox.SetDataPath(FRMO_mo_depart.sipdepartTypeId);
			Connect(departTypeVCLibLinkBox);

			marksDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicmarks));
			marksDbcListView2.FormContext = "frmo";
			Connect(marksDbcListView2);

			isPlannedDbcCheckBox.SetDataPath(FRMO_mo_depart.siaisPlanned);
			Connect(isPlannedDbcCheckBox);

			isNewModelDbcCheckBox.SetDataPath(FRMO_mo_depart.siaisNewModel);
			Connect(isNewModelDbcCheckBox);

			// Every AKUZNumBox on this form gets MinValue 0 and MaxValue 100 from the designer.
			// This covers the PC count, workstation count, service area, service radius,
			// second-level distance and brigade count. The decimal built from {100,0,0,0} is
			// exactly 100.
			pcCountAKUZNumBox.SetDataPath(FRMO_mo_depart.siapcCount);
			Connect(pcCountAKUZNumBox);

			ARMCountAKUZNumBox.SetDataPath(FRMO_mo_depart.siaARMCount);
			Connect(ARMCountAKUZNumBox);

			isElectronicPrescriptionDbcCheckBox.SetDataPath(FRMO_mo_depart.siaisElectronicPrescription);
			Connect(isElectronicPrescriptionDbcCheckBox);

			isTelemedicineDbcCheckBox.SetDataPath(FRMO_mo_depart.siaisTelemedicine);
			Connect(isTelemedicineDbcCheckBox);

			departServiceAreaAKUZNumBox.SetDataPath(FRMO_mo_depart.siadepartServiceArea);
			Connect(departServiceAreaAKUZNumBox);

			departServiceRadiusAKUZNumBox.SetDataPath(FRMO_mo_depart.siadepartServiceRadius);
			Connect(departServiceRadiusAKUZNumBox);

			isNorthAreaDbcCheckBox.SetDataPath(FRMO_mo_depart.siaisNorthArea);
			Connect(isNorthAreaDbcCheckBox);

			moSecondLevelDistanceAKUZNumBox.SetDataPath(FRMO_mo_depart.siamoSecondLevelDistance);
			Connect(moSecondLevelDistanceAKUZNumBox);

			// The checkbox named elvovexId is bound to the siasmpId attribute.
			elvovexIdDbcCheckBox.SetDataPath(FRMO_mo_depart.siasmpId);
			Connect(elvovexIdDbcCheckBox);

			FrmoDepartBuildingssDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoDepartBuildingss));
			FrmoDepartBuildingssDbcListView2.FormContext = "frmo";
			Connect(FrmoDepartBuildingssDbcListView2);

			departStructure_levelDbcTextBox.SetDataPath(FRMO_mo_depart.siadepartStructure_level);
			Connect(departStructure_levelDbcTextBox);

			departStructure_headDepartDbcTextBox.SetDataPath(FRMO_mo_depart.siadepartStructure_headDepart);
			Connect(departStructure_headDepartDbcTextBox);

			admissionDepartIdDbcTextBox.SetDataPath(FRMO_mo_depart.siaadmissionDepartId);
			Connect(admissionDepartIdDbcTextBox);

			admissionDepartNameDbcTextBox.SetDataPath(FRMO_mo_depart.siaadmissionDepartName);
			Connect(admissionDepartNameDbcTextBox);

			FrmoHealthCareProfilesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoHealthCareProfiles));
			FrmoHealthCareProfilesDbcListView2.FormContext = "frmo";
			Connect(FrmoHealthCareProfilesDbcListView2);

			FrmoHealthCareFormsDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoHealthCareForms));
			FrmoHealthCareFormsDbcListView2.FormContext = "frmo";
			Connect(FrmoHealthCareFormsDbcListView2);

			FrmoHealthCareConditionssDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoHealthCareConditionss));
			FrmoHealthCareConditionssDbcListView2.FormContext = "frmo";
			Connect(FrmoHealthCareConditionssDbcListView2);

			FrmoServicesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoServices));
			FrmoServicesDbcListView2.FormContext = "frmo";
			Connect(FrmoServicesDbcListView2);

			brigadeCountPerShiftAKUZNumBox.SetDataPath(FRMO_mo_depart.siabrigadeCountPerShift);
			Connect(brigadeCountPerShiftAKUZNumBox);

			FrmoServiceLocalitysDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoServiceLocalitys));
			FrmoServiceLocalitysDbcListView2.FormContext = "frmo";
			Connect(FrmoServiceLocalitysDbcListView2);

			FrmoBrigadeCarsDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRMO_mo_depart.sicFrmoBrigadeCars));
			FrmoBrigadeCarsDbcListView2.FormContext = "frmo";
			Connect(FrmoBrigadeCarsDbcListView2);

			// Second control on sipdepartKindId, placed under its own label at y 259.
			departKindIdVCLibLinkBox.SetDataPath(FRMO_mo_depart.sipdepartKindId);
			Connect(departKindIdVCLibLinkBox);
		}

		/// <summary>
		/// Control availability is recomputed on every refresh before the base refresh runs.
		/// </summary>
		public override void RefreshData()
		{
			// доступность списков лабораторно-диагностических подразделений и подразделений скорой помощи
			departLabsDbcListView2.Enabled = false;
			// Both lists are disabled first, so a type that later changes away from 3, 4 or 5
			// leaves them disabled instead of keeping an earlier enable.
			departAmbulancesDbcListView2.Enabled = false;

			// With no type selected, the null-conditional makes both comparisons false and the
			// lists stay disabled. For example, IdEHR 4 enables only the laboratory list, 5
			// enables only the ambulance list, and 7 enables neither.
			if (Frmomodepart.departTypeId?.IdEHR.Value == 3 || Frmomodepart.departTypeId?.IdEHR.Value == 4)
				departLabsDbcListView2.Enabled = true; 
			if (Frmomodepart.departTypeId?.IdEHR.Value == 5)
				departAmbulancesDbcListView2.Enabled = true;

			base.RefreshData();
		}

		/// <summary>
		/// Extends the base set of required attributes with the nested path departTypeId then
		/// IdEHR. RefreshData reads that value.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var r = base.GetRequiredAttributes(context);

			// The path is built from two lexems in order: the link attribute on FRMO_mo_depart,
			// then the IdEHR attribute of the linked EHR_RUS_VB3OR9TT02 object.
			r.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
				FRMO_mo_depart.sipdepartTypeId, EHR.Entities.EHR_RUS_VB3OR9TT02.siaIdEHR }));

			return r;
		}


		/// <summary>
		/// метод обработки события изменения значения связанного с объектом текущей формы контрола
		/// </summary>
		private void departTypeVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Exact, case-sensitive string comparison on the type's display name. Any other name,
			// or no type at all (null), takes the else branch and enables the controls.
			if (Frmomodepart.departTypeId?.NameEHR.Value == "Административно-хозяйственный")
			{
				// For the administrative-economic type, prescription, telemedicine, service area,
				// radius, second-level distance and served-localities controls are disabled. Their
				// bound values are not cleared here.
				isElectronicPrescriptionDbcCheckBox.Enabled = false;
				isTelemedicineDbcCheckBox.Enabled = false;
				departServiceAreaAKUZNumBox.Enabled = false;
				departServiceRadiusAKUZNumBox.Enabled = false;
				moSecondLevelDistanceAKUZNumBox.Enabled = false;
				FrmoServiceLocalitysDbcListView2.Enabled = false;
			}
			else
			{
				// The same six controls are re-enabled for every other type. This toggle lives
				// only in this handler, so it runs when the type box is edited, not when
				// RefreshData runs on its own.
				isElectronicPrescriptionDbcCheckBox.Enabled = true;
				isTelemedicineDbcCheckBox.Enabled = true;
				departServiceAreaAKUZNumBox.Enabled = true;
				departServiceRadiusAKUZNumBox.Enabled = true;
				moSecondLevelDistanceAKUZNumBox.Enabled = true;
				FrmoServiceLocalitysDbcListView2.Enabled = true;
			}
			// Re-evaluates the laboratory and ambulance list availability for the newly chosen
			// type, and runs the base refresh.
			RefreshData();
		}

		/// <summary>
		/// метод обработки щелчка мыши по LinkLabel со ссылкой на форму "История изменений объекта" 
		/// </summary>
		/// <param name="sender">источник события</param>
		/// <param name="e">аргументы события</param>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Passes the entity type name as a string and the object's OID value to the history
			// form. OID.Value is read directly, so the object must already have an OID.
			PriteTra.Processes.UI.OpenFormProcess.Run(new FrmoChangesHistoryForm("AKUZ.FRMO_mo_depart", Frmomodepart.OID.Value), true);
		}

		#region auto-generated 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal. The base is disposed in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.departNameLabel = new System.Windows.Forms.Label();
			this.OIDLabel = new System.Windows.Forms.Label();
			this.phonesLabel = new System.Windows.Forms.Label();
			this.departTypeIdLabel = new System.Windows.Forms.Label();
			this.liquidationDateLabel = new System.Windows.Forms.Label();
			this.departRegLabel = new System.Windows.Forms.Label();
			this.departHospitalLabel = new System.Windows.Forms.Label();
			this.departKindLabel = new System.Windows.Forms.Label();
			this.departTypeLabel = new System.Windows.Forms.Label();
			this.pcCountLabel = new System.Windows.Forms.Label();
			this.ARMCountLabel = new System.Windows.Forms.Label();
			this.departServiceAreaLabel = new System.Windows.Forms.Label();
			this.departServiceRadiusLabel = new System.Windows.Forms.Label();
			this.moSecondLevelDistanceLabel = new System.Windows.Forms.Label();
			this.departStructure_levelLabel = new System.Windows.Forms.Label();
			this.departStructure_headDepartLabel = new System.Windows.Forms.Label();
			this.admissionDepartIdLabel = new System.Windows.Forms.Label();
			this.admissionDepartNameLabel = new System.Windows.Forms.Label();
			this.brigadeCountPerShiftLabel = new System.Windows.Forms.Label();
			this.departKindIdLabel = new System.Windows.Forms.Label();
			this.departNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.phonesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.departTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.separateDepartDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.liquidationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.departRegVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.departHospitalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.departKindVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.departTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.isPlannedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.isNewModelDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.pcCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ARMCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.isElectronicPrescriptionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.isTelemedicineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.departServiceAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.departServiceRadiusAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.isNorthAreaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.moSecondLevelDistanceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.elvovexIdDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.FrmoDepartBuildingssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.departStructure_levelDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.departStructure_headDepartDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.admissionDepartIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.admissionDepartNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoHealthCareProfilesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoHealthCareFormsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoHealthCareConditionssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoServicesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.brigadeCountPerShiftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrmoServiceLocalitysDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoBrigadeCarsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.departKindIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.FrmoHealthCareProfiles = new System.Windows.Forms.TabPage();
			this.FrmoHealthCareForms = new System.Windows.Forms.TabPage();
			this.FrmoHealthCareConditions = new System.Windows.Forms.TabPage();
			this.FrmoServices = new System.Windows.Forms.TabPage();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.FrmoServiceLocality = new System.Windows.Forms.TabPage();
			this.FrmoBrigadeCars = new System.Windows.Forms.TabPage();
			this.FrmoDepartBuildings = new System.Windows.Forms.TabPage();
			this.FrmoMoLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.Frmomarks = new System.Windows.Forms.TabPage();
			this.marksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.departAmbulances = new System.Windows.Forms.TabPage();
			this.departAmbulancesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.departLabs = new System.Windows.Forms.TabPage();
			this.departLabsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.label1 = new System.Windows.Forms.Label();
			this.MedSubComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.FrmoHealthCareProfiles.SuspendLayout();
			this.FrmoHealthCareForms.SuspendLayout();
			this.FrmoHealthCareConditions.SuspendLayout();
			this.FrmoServices.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.FrmoServiceLocality.SuspendLayout();
			this.FrmoBrigadeCars.SuspendLayout();
			this.FrmoDepartBuildings.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.Frmomarks.SuspendLayout();
			this.departAmbulances.SuspendLayout();
			this.departLabs.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// departNameLabel
			// 
			this.departNameLabel.AutoSize = true;
			this.departNameLabel.Location = new System.Drawing.Point(10, 35);
			this.departNameLabel.Name = "departNameLabel";
			this.departNameLabel.Size = new System.Drawing.Size(237, 13);
			this.departNameLabel.TabIndex = 0;
			this.departNameLabel.Text = "Наименование структурного подразделения:";
			// 
			// OIDLabel
			// 
			this.OIDLabel.AutoSize = true;
			this.OIDLabel.Location = new System.Drawing.Point(10, 60);
			this.OIDLabel.Name = "OIDLabel";
			this.OIDLabel.Size = new System.Drawing.Size(269, 13);
			this.OIDLabel.TabIndex = 2;
			this.OIDLabel.Text = "Идентификатор структурного подразделения (OID):";
			// 
			// phonesLabel
			// 
			this.phonesLabel.AutoSize = true;
			this.phonesLabel.Location = new System.Drawing.Point(10, 85);
			this.phonesLabel.Name = "phonesLabel";
			this.phonesLabel.Size = new System.Drawing.Size(244, 13);
			this.phonesLabel.TabIndex = 4;
			this.phonesLabel.Text = "Телефон регистратуры/приемного отделения:";
			// 
			// departTypeIdLabel
			// 
			this.departTypeIdLabel.AutoSize = true;
			this.departTypeIdLabel.Location = new System.Drawing.Point(10, 160);
			this.departTypeIdLabel.Name = "departTypeIdLabel";
			this.departTypeIdLabel.Size = new System.Drawing.Size(237, 13);
			this.departTypeIdLabel.TabIndex = 6;
			this.departTypeIdLabel.Text = "Описание типа структурного подразделения:";
			// 
			// liquidationDateLabel
			// 
			this.liquidationDateLabel.AutoSize = true;
			this.liquidationDateLabel.Location = new System.Drawing.Point(10, 384);
			this.liquidationDateLabel.Name = "liquidationDateLabel";
			this.liquidationDateLabel.Size = new System.Drawing.Size(185, 13);
			this.liquidationDateLabel.TabIndex = 12;
			this.liquidationDateLabel.Text = "Дата упразднения подразделения:";
			// 
			// departRegLabel
			// 
			this.departRegLabel.AutoSize = true;
			this.departRegLabel.Location = new System.Drawing.Point(10, 184);
			this.departRegLabel.Name = "departRegLabel";
			this.departRegLabel.Size = new System.Drawing.Size(247, 13);
			this.departRegLabel.TabIndex = 14;
			this.departRegLabel.Text = "Блок описания амбулаторного подразделения:";
			// 
			// departHospitalLabel
			// 
			this.departHospitalLabel.AutoSize = true;
			this.departHospitalLabel.Location = new System.Drawing.Point(10, 209);
			this.departHospitalLabel.Name = "departHospitalLabel";
			this.departHospitalLabel.Size = new System.Drawing.Size(246, 13);
			this.departHospitalLabel.TabIndex = 16;
			this.departHospitalLabel.Text = "Блок описания стационарного подразделения:";
			// 
			// departKindLabel
			// 
			this.departKindLabel.AutoSize = true;
			this.departKindLabel.Location = new System.Drawing.Point(10, 234);
			this.departKindLabel.Name = "departKindLabel";
			this.departKindLabel.Size = new System.Drawing.Size(225, 13);
			this.departKindLabel.TabIndex = 32;
			this.departKindLabel.Text = "Перечень подразделений и кабинетов МО:";
			// 
			// departTypeLabel
			// 
			this.departTypeLabel.AutoSize = true;
			this.departTypeLabel.Location = new System.Drawing.Point(10, 10);
			this.departTypeLabel.Name = "departTypeLabel";
			this.departTypeLabel.Size = new System.Drawing.Size(200, 13);
			this.departTypeLabel.TabIndex = 34;
			this.departTypeLabel.Text = "Тип структурного подразделения МО:";
			// 
			// pcCountLabel
			// 
			this.pcCountLabel.AutoSize = true;
			this.pcCountLabel.Location = new System.Drawing.Point(10, 509);
			this.pcCountLabel.Name = "pcCountLabel";
			this.pcCountLabel.Size = new System.Drawing.Size(370, 13);
			this.pcCountLabel.TabIndex = 44;
			this.pcCountLabel.Text = "Количество компьютеров в подразделении медицинской организации:";
			// 
			// ARMCountLabel
			// 
			this.ARMCountLabel.AutoSize = true;
			this.ARMCountLabel.Location = new System.Drawing.Point(10, 534);
			this.ARMCountLabel.Name = "ARMCountLabel";
			this.ARMCountLabel.Size = new System.Drawing.Size(446, 26);
			this.ARMCountLabel.TabIndex = 46;
			this.ARMCountLabel.Text = "Количество автоматизированных рабочих мест, подключенных к МИС\r\n/государственной и" +
    "нформационной системе в сфере здравоохранения субъекта РФ:";
			// 
			// departServiceAreaLabel
			// 
			this.departServiceAreaLabel.AutoSize = true;
			this.departServiceAreaLabel.Location = new System.Drawing.Point(10, 434);
			this.departServiceAreaLabel.Name = "departServiceAreaLabel";
			this.departServiceAreaLabel.Size = new System.Drawing.Size(240, 13);
			this.departServiceAreaLabel.TabIndex = 52;
			this.departServiceAreaLabel.Text = "Площадь обслуживаемой территории, кв. км:";
			// 
			// departServiceRadiusLabel
			// 
			this.departServiceRadiusLabel.AutoSize = true;
			this.departServiceRadiusLabel.Location = new System.Drawing.Point(10, 459);
			this.departServiceRadiusLabel.Name = "departServiceRadiusLabel";
			this.departServiceRadiusLabel.Size = new System.Drawing.Size(142, 13);
			this.departServiceRadiusLabel.TabIndex = 54;
			this.departServiceRadiusLabel.Text = "Радиус обслуживания, км:";
			// 
			// moSecondLevelDistanceLabel
			// 
			this.moSecondLevelDistanceLabel.AutoSize = true;
			this.moSecondLevelDistanceLabel.Location = new System.Drawing.Point(10, 484);
			this.moSecondLevelDistanceLabel.Name = "moSecondLevelDistanceLabel";
			this.moSecondLevelDistanceLabel.Size = new System.Drawing.Size(305, 13);
			this.moSecondLevelDistanceLabel.TabIndex = 58;
			this.moSecondLevelDistanceLabel.Text = "Расстояние до медицинской организации 2-го уровня, км:";
			// 
			// departStructure_levelLabel
			// 
			this.departStructure_levelLabel.AutoSize = true;
			this.departStructure_levelLabel.Location = new System.Drawing.Point(10, 334);
			this.departStructure_levelLabel.Name = "departStructure_levelLabel";
			this.departStructure_levelLabel.Size = new System.Drawing.Size(72, 13);
			this.departStructure_levelLabel.TabIndex = 64;
			this.departStructure_levelLabel.Text = "Уровень СП:";
			// 
			// departStructure_headDepartLabel
			// 
			this.departStructure_headDepartLabel.AutoSize = true;
			this.departStructure_headDepartLabel.Location = new System.Drawing.Point(10, 359);
			this.departStructure_headDepartLabel.Name = "departStructure_headDepartLabel";
			this.departStructure_headDepartLabel.Size = new System.Drawing.Size(76, 13);
			this.departStructure_headDepartLabel.TabIndex = 66;
			this.departStructure_headDepartLabel.Text = "Головное СП:";
			// 
			// admissionDepartIdLabel
			// 
			this.admissionDepartIdLabel.AutoSize = true;
			this.admissionDepartIdLabel.Location = new System.Drawing.Point(10, 309);
			this.admissionDepartIdLabel.Name = "admissionDepartIdLabel";
			this.admissionDepartIdLabel.Size = new System.Drawing.Size(108, 13);
			this.admissionDepartIdLabel.TabIndex = 68;
			this.admissionDepartIdLabel.Text = "Идентификатор СП:";
			// 
			// admissionDepartNameLabel
			// 
			this.admissionDepartNameLabel.AutoSize = true;
			this.admissionDepartNameLabel.Location = new System.Drawing.Point(10, 284);
			this.admissionDepartNameLabel.Name = "admissionDepartNameLabel";
			this.admissionDepartNameLabel.Size = new System.Drawing.Size(104, 13);
			this.admissionDepartNameLabel.TabIndex = 70;
			this.admissionDepartNameLabel.Text = "Наименование СП:";
			// 
			// brigadeCountPerShiftLabel
			// 
			this.brigadeCountPerShiftLabel.AutoSize = true;
			this.brigadeCountPerShiftLabel.Location = new System.Drawing.Point(10, 409);
			this.brigadeCountPerShiftLabel.Name = "brigadeCountPerShiftLabel";
			this.brigadeCountPerShiftLabel.Size = new System.Drawing.Size(194, 13);
			this.brigadeCountPerShiftLabel.TabIndex = 80;
			this.brigadeCountPerShiftLabel.Text = "Кол-во бригад, работающих в смену:";
			// 
			// departKindIdLabel
			// 
			this.departKindIdLabel.AutoSize = true;
			this.departKindIdLabel.Location = new System.Drawing.Point(10, 259);
			this.departKindIdLabel.Name = "departKindIdLabel";
			this.departKindIdLabel.Size = new System.Drawing.Size(238, 13);
			this.departKindIdLabel.TabIndex = 86;
			this.departKindIdLabel.Text = "Описание вида структурного подразделения:";
			// 
			// departNameDbcTextBox
			// 
			this.departNameDbcTextBox.Location = new System.Drawing.Point(366, 31);
			this.departNameDbcTextBox.Name = "departNameDbcTextBox";
			this.departNameDbcTextBox.Size = new System.Drawing.Size(281, 20);
			this.departNameDbcTextBox.TabIndex = 1;
			// 
			// OIDDbcTextBox
			// 
			this.OIDDbcTextBox.Location = new System.Drawing.Point(366, 56);
			this.OIDDbcTextBox.Name = "OIDDbcTextBox";
			this.OIDDbcTextBox.Size = new System.Drawing.Size(184, 20);
			this.OIDDbcTextBox.TabIndex = 3;
			// 
			// phonesDbcListView2
			// 
			this.phonesDbcListView2.CanOpenObjects = true;
			this.phonesDbcListView2.ForceReadOnly = false;
			this.phonesDbcListView2.FullRowSelect = true;
			this.phonesDbcListView2.GridLines = true;
			this.phonesDbcListView2.HideSelection = false;
			this.phonesDbcListView2.Location = new System.Drawing.Point(365, 85);
			this.phonesDbcListView2.Name = "phonesDbcListView2";
			this.phonesDbcListView2.OwnerDraw = true;
			this.phonesDbcListView2.SelectedObject = null;
			this.phonesDbcListView2.ShowItemToolTips = true;
			this.phonesDbcListView2.Size = new System.Drawing.Size(281, 60);
			this.phonesDbcListView2.StyleType = null;
			this.phonesDbcListView2.TabIndex = 5;
			this.phonesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.phonesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// departTypeIdVCLibLinkBox
			// 
			this.departTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departTypeIdVCLibLinkBox.EnteredText = "";
			this.departTypeIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departTypeIdVCLibLinkBox.Location = new System.Drawing.Point(364, 156);
			this.departTypeIdVCLibLinkBox.Name = "departTypeIdVCLibLinkBox";
			this.departTypeIdVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departTypeIdVCLibLinkBox.TabIndex = 7;
			// 
			// separateDepartDbcCheckBox
			// 
			this.separateDepartDbcCheckBox.AutoSize = true;
			this.separateDepartDbcCheckBox.Location = new System.Drawing.Point(678, 720);
			this.separateDepartDbcCheckBox.Name = "separateDepartDbcCheckBox";
			this.separateDepartDbcCheckBox.Size = new System.Drawing.Size(181, 17);
			this.separateDepartDbcCheckBox.TabIndex = 9;
			this.separateDepartDbcCheckBox.Text = "Обособленное подразделение";
			this.separateDepartDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// liquidationDateVCLibDateBox
			// 
			this.liquidationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.liquidationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.liquidationDateVCLibDateBox.Location = new System.Drawing.Point(365, 380);
			this.liquidationDateVCLibDateBox.Name = "liquidationDateVCLibDateBox";
			this.liquidationDateVCLibDateBox.Size = new System.Drawing.Size(145, 20);
			this.liquidationDateVCLibDateBox.TabIndex = 13;
			// 
			// departRegVCLibLinkBox
			// 
			this.departRegVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departRegVCLibLinkBox.EnteredText = "";
			this.departRegVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departRegVCLibLinkBox.Location = new System.Drawing.Point(365, 180);
			this.departRegVCLibLinkBox.Name = "departRegVCLibLinkBox";
			this.departRegVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departRegVCLibLinkBox.TabIndex = 15;
			// 
			// departHospitalVCLibLinkBox
			// 
			this.departHospitalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departHospitalVCLibLinkBox.EnteredText = "";
			this.departHospitalVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departHospitalVCLibLinkBox.Location = new System.Drawing.Point(365, 205);
			this.departHospitalVCLibLinkBox.Name = "departHospitalVCLibLinkBox";
			this.departHospitalVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departHospitalVCLibLinkBox.TabIndex = 17;
			// 
			// departKindVCLibLinkBox
			// 
			this.departKindVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departKindVCLibLinkBox.EnteredText = "";
			this.departKindVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departKindVCLibLinkBox.Location = new System.Drawing.Point(365, 230);
			this.departKindVCLibLinkBox.Name = "departKindVCLibLinkBox";
			this.departKindVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departKindVCLibLinkBox.TabIndex = 33;
			// 
			// departTypeVCLibLinkBox
			// 
			this.departTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departTypeVCLibLinkBox.EnteredText = "";
			this.departTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departTypeVCLibLinkBox.Location = new System.Drawing.Point(366, 6);
			this.departTypeVCLibLinkBox.Name = "departTypeVCLibLinkBox";
			this.departTypeVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departTypeVCLibLinkBox.TabIndex = 35;
			this.departTypeVCLibLinkBox.OnEdited += this.departTypeVCLibLinkBox_OnEdited;
			// 
			// isPlannedDbcCheckBox
			// 
			this.isPlannedDbcCheckBox.AutoSize = true;
			this.isPlannedDbcCheckBox.Location = new System.Drawing.Point(678, 602);
			this.isPlannedDbcCheckBox.Name = "isPlannedDbcCheckBox";
			this.isPlannedDbcCheckBox.Size = new System.Drawing.Size(113, 17);
			this.isPlannedDbcCheckBox.TabIndex = 41;
			this.isPlannedDbcCheckBox.Text = "Планируемое СП";
			this.isPlannedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// isNewModelDbcCheckBox
			// 
			this.isNewModelDbcCheckBox.AutoSize = true;
			this.isNewModelDbcCheckBox.Location = new System.Drawing.Point(678, 621);
			this.isNewModelDbcCheckBox.Name = "isNewModelDbcCheckBox";
			this.isNewModelDbcCheckBox.Size = new System.Drawing.Size(490, 17);
			this.isNewModelDbcCheckBox.TabIndex = 43;
			this.isNewModelDbcCheckBox.Text = "Признак участия в создании и тиражировании «Новой модели медицинской организации»" +
    "";
			this.isNewModelDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// pcCountAKUZNumBox
			// 
			this.pcCountAKUZNumBox.Editing = false;
			this.pcCountAKUZNumBox.Location = new System.Drawing.Point(535, 505);
			this.pcCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.pcCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.pcCountAKUZNumBox.Name = "pcCountAKUZNumBox";
			this.pcCountAKUZNumBox.Size = new System.Drawing.Size(110, 20);
			this.pcCountAKUZNumBox.TabIndex = 45;
			// 
			// ARMCountAKUZNumBox
			// 
			this.ARMCountAKUZNumBox.Editing = false;
			this.ARMCountAKUZNumBox.Location = new System.Drawing.Point(535, 537);
			this.ARMCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ARMCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ARMCountAKUZNumBox.Name = "ARMCountAKUZNumBox";
			this.ARMCountAKUZNumBox.Size = new System.Drawing.Size(110, 20);
			this.ARMCountAKUZNumBox.TabIndex = 47;
			// 
			// isElectronicPrescriptionDbcCheckBox
			// 
			this.isElectronicPrescriptionDbcCheckBox.AutoSize = true;
			this.isElectronicPrescriptionDbcCheckBox.Location = new System.Drawing.Point(678, 639);
			this.isElectronicPrescriptionDbcCheckBox.Name = "isElectronicPrescriptionDbcCheckBox";
			this.isElectronicPrescriptionDbcCheckBox.Size = new System.Drawing.Size(521, 17);
			this.isElectronicPrescriptionDbcCheckBox.TabIndex = 49;
			this.isElectronicPrescriptionDbcCheckBox.Text = "В подразделении оформляются электронные рецепты в медицинской информационной сист" +
    "еме";
			this.isElectronicPrescriptionDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// isTelemedicineDbcCheckBox
			// 
			this.isTelemedicineDbcCheckBox.AutoSize = true;
			this.isTelemedicineDbcCheckBox.Location = new System.Drawing.Point(678, 659);
			this.isTelemedicineDbcCheckBox.Name = "isTelemedicineDbcCheckBox";
			this.isTelemedicineDbcCheckBox.Size = new System.Drawing.Size(222, 17);
			this.isTelemedicineDbcCheckBox.TabIndex = 51;
			this.isTelemedicineDbcCheckBox.Text = "Наличие телемедицинских технологий";
			this.isTelemedicineDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// departServiceAreaAKUZNumBox
			// 
			this.departServiceAreaAKUZNumBox.Editing = false;
			this.departServiceAreaAKUZNumBox.Location = new System.Drawing.Point(365, 430);
			this.departServiceAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.departServiceAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.departServiceAreaAKUZNumBox.Name = "departServiceAreaAKUZNumBox";
			this.departServiceAreaAKUZNumBox.Size = new System.Drawing.Size(280, 20);
			this.departServiceAreaAKUZNumBox.TabIndex = 53;
			// 
			// departServiceRadiusAKUZNumBox
			// 
			this.departServiceRadiusAKUZNumBox.Editing = false;
			this.departServiceRadiusAKUZNumBox.Location = new System.Drawing.Point(365, 455);
			this.departServiceRadiusAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.departServiceRadiusAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.departServiceRadiusAKUZNumBox.Name = "departServiceRadiusAKUZNumBox";
			this.departServiceRadiusAKUZNumBox.Size = new System.Drawing.Size(280, 20);
			this.departServiceRadiusAKUZNumBox.TabIndex = 55;
			// 
			// isNorthAreaDbcCheckBox
			// 
			this.isNorthAreaDbcCheckBox.AutoSize = true;
			this.isNorthAreaDbcCheckBox.Location = new System.Drawing.Point(678, 677);
			this.isNorthAreaDbcCheckBox.Name = "isNorthAreaDbcCheckBox";
			this.isNorthAreaDbcCheckBox.Size = new System.Drawing.Size(383, 17);
			this.isNorthAreaDbcCheckBox.TabIndex = 57;
			this.isNorthAreaDbcCheckBox.Text = "Нахождение в районах Крайнего Севера / приравненных территориях";
			this.isNorthAreaDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// moSecondLevelDistanceAKUZNumBox
			// 
			this.moSecondLevelDistanceAKUZNumBox.Editing = false;
			this.moSecondLevelDistanceAKUZNumBox.Location = new System.Drawing.Point(365, 480);
			this.moSecondLevelDistanceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.moSecondLevelDistanceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.moSecondLevelDistanceAKUZNumBox.Name = "moSecondLevelDistanceAKUZNumBox";
			this.moSecondLevelDistanceAKUZNumBox.Size = new System.Drawing.Size(280, 20);
			this.moSecondLevelDistanceAKUZNumBox.TabIndex = 59;
			// 
			// elvovexIdDbcCheckBox
			// 
			this.elvovexIdDbcCheckBox.AutoSize = true;
			this.elvovexIdDbcCheckBox.Location = new System.Drawing.Point(678, 697);
			this.elvovexIdDbcCheckBox.Name = "elvovexIdDbcCheckBox";
			this.elvovexIdDbcCheckBox.Size = new System.Drawing.Size(266, 17);
			this.elvovexIdDbcCheckBox.TabIndex = 61;
			this.elvovexIdDbcCheckBox.Text = "Идентификатор своей станции скорой помощи";
			this.elvovexIdDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// FrmoDepartBuildingssDbcListView2
			// 
			this.FrmoDepartBuildingssDbcListView2.CanOpenObjects = true;
			this.FrmoDepartBuildingssDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoDepartBuildingssDbcListView2.ForceReadOnly = false;
			this.FrmoDepartBuildingssDbcListView2.FullRowSelect = true;
			this.FrmoDepartBuildingssDbcListView2.GridLines = true;
			this.FrmoDepartBuildingssDbcListView2.HideSelection = false;
			this.FrmoDepartBuildingssDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoDepartBuildingssDbcListView2.Name = "FrmoDepartBuildingssDbcListView2";
			this.FrmoDepartBuildingssDbcListView2.OwnerDraw = true;
			this.FrmoDepartBuildingssDbcListView2.SelectedObject = null;
			this.FrmoDepartBuildingssDbcListView2.ShowItemToolTips = true;
			this.FrmoDepartBuildingssDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoDepartBuildingssDbcListView2.StyleType = null;
			this.FrmoDepartBuildingssDbcListView2.TabIndex = 63;
			this.FrmoDepartBuildingssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoDepartBuildingssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// departStructure_levelDbcTextBox
			// 
			this.departStructure_levelDbcTextBox.Location = new System.Drawing.Point(365, 330);
			this.departStructure_levelDbcTextBox.Name = "departStructure_levelDbcTextBox";
			this.departStructure_levelDbcTextBox.Size = new System.Drawing.Size(280, 20);
			this.departStructure_levelDbcTextBox.TabIndex = 65;
			// 
			// departStructure_headDepartDbcTextBox
			// 
			this.departStructure_headDepartDbcTextBox.Location = new System.Drawing.Point(365, 355);
			this.departStructure_headDepartDbcTextBox.Name = "departStructure_headDepartDbcTextBox";
			this.departStructure_headDepartDbcTextBox.Size = new System.Drawing.Size(280, 20);
			this.departStructure_headDepartDbcTextBox.TabIndex = 67;
			// 
			// admissionDepartIdDbcTextBox
			// 
			this.admissionDepartIdDbcTextBox.Location = new System.Drawing.Point(365, 305);
			this.admissionDepartIdDbcTextBox.Name = "admissionDepartIdDbcTextBox";
			this.admissionDepartIdDbcTextBox.Size = new System.Drawing.Size(280, 20);
			this.admissionDepartIdDbcTextBox.TabIndex = 69;
			// 
			// admissionDepartNameDbcTextBox
			// 
			this.admissionDepartNameDbcTextBox.Location = new System.Drawing.Point(365, 280);
			this.admissionDepartNameDbcTextBox.Name = "admissionDepartNameDbcTextBox";
			this.admissionDepartNameDbcTextBox.Size = new System.Drawing.Size(281, 20);
			this.admissionDepartNameDbcTextBox.TabIndex = 71;
			// 
			// FrmoHealthCareProfilesDbcListView2
			// 
			this.FrmoHealthCareProfilesDbcListView2.CanOpenObjects = true;
			this.FrmoHealthCareProfilesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoHealthCareProfilesDbcListView2.ForceReadOnly = false;
			this.FrmoHealthCareProfilesDbcListView2.FullRowSelect = true;
			this.FrmoHealthCareProfilesDbcListView2.GridLines = true;
			this.FrmoHealthCareProfilesDbcListView2.HideSelection = false;
			this.FrmoHealthCareProfilesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoHealthCareProfilesDbcListView2.Name = "FrmoHealthCareProfilesDbcListView2";
			this.FrmoHealthCareProfilesDbcListView2.OwnerDraw = true;
			this.FrmoHealthCareProfilesDbcListView2.SelectedObject = null;
			this.FrmoHealthCareProfilesDbcListView2.ShowItemToolTips = true;
			this.FrmoHealthCareProfilesDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoHealthCareProfilesDbcListView2.StyleType = null;
			this.FrmoHealthCareProfilesDbcListView2.TabIndex = 73;
			this.FrmoHealthCareProfilesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoHealthCareProfilesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoHealthCareFormsDbcListView2
			// 
			this.FrmoHealthCareFormsDbcListView2.CanOpenObjects = true;
			this.FrmoHealthCareFormsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoHealthCareFormsDbcListView2.ForceReadOnly = false;
			this.FrmoHealthCareFormsDbcListView2.FullRowSelect = true;
			this.FrmoHealthCareFormsDbcListView2.GridLines = true;
			this.FrmoHealthCareFormsDbcListView2.HideSelection = false;
			this.FrmoHealthCareFormsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoHealthCareFormsDbcListView2.Name = "FrmoHealthCareFormsDbcListView2";
			this.FrmoHealthCareFormsDbcListView2.OwnerDraw = true;
			this.FrmoHealthCareFormsDbcListView2.SelectedObject = null;
			this.FrmoHealthCareFormsDbcListView2.ShowItemToolTips = true;
			this.FrmoHealthCareFormsDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoHealthCareFormsDbcListView2.StyleType = null;
			this.FrmoHealthCareFormsDbcListView2.TabIndex = 75;
			this.FrmoHealthCareFormsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoHealthCareFormsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoHealthCareConditionssDbcListView2
			// 
			this.FrmoHealthCareConditionssDbcListView2.CanOpenObjects = true;
			this.FrmoHealthCareConditionssDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoHealthCareConditionssDbcListView2.ForceReadOnly = false;
			this.FrmoHealthCareConditionssDbcListView2.FullRowSelect = true;
			this.FrmoHealthCareConditionssDbcListView2.GridLines = true;
			this.FrmoHealthCareConditionssDbcListView2.HideSelection = false;
			this.FrmoHealthCareConditionssDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoHealthCareConditionssDbcListView2.Name = "FrmoHealthCareConditionssDbcListView2";
			this.FrmoHealthCareConditionssDbcListView2.OwnerDraw = true;
			this.FrmoHealthCareConditionssDbcListView2.SelectedObject = null;
			this.FrmoHealthCareConditionssDbcListView2.ShowItemToolTips = true;
			this.FrmoHealthCareConditionssDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoHealthCareConditionssDbcListView2.StyleType = null;
			this.FrmoHealthCareConditionssDbcListView2.TabIndex = 77;
			this.FrmoHealthCareConditionssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoHealthCareConditionssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoServicesDbcListView2
			// 
			this.FrmoServicesDbcListView2.CanOpenObjects = true;
			this.FrmoServicesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoServicesDbcListView2.ForceReadOnly = false;
			this.FrmoServicesDbcListView2.FullRowSelect = true;
			this.FrmoServicesDbcListView2.GridLines = true;
			this.FrmoServicesDbcListView2.HideSelection = false;
			this.FrmoServicesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoServicesDbcListView2.Name = "FrmoServicesDbcListView2";
			this.FrmoServicesDbcListView2.OwnerDraw = true;
			this.FrmoServicesDbcListView2.SelectedObject = null;
			this.FrmoServicesDbcListView2.ShowItemToolTips = true;
			this.FrmoServicesDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoServicesDbcListView2.StyleType = null;
			this.FrmoServicesDbcListView2.TabIndex = 79;
			this.FrmoServicesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoServicesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// brigadeCountPerShiftAKUZNumBox
			// 
			this.brigadeCountPerShiftAKUZNumBox.Editing = false;
			this.brigadeCountPerShiftAKUZNumBox.Location = new System.Drawing.Point(365, 405);
			this.brigadeCountPerShiftAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.brigadeCountPerShiftAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brigadeCountPerShiftAKUZNumBox.Name = "brigadeCountPerShiftAKUZNumBox";
			this.brigadeCountPerShiftAKUZNumBox.Size = new System.Drawing.Size(280, 20);
			this.brigadeCountPerShiftAKUZNumBox.TabIndex = 81;
			// 
			// FrmoServiceLocalitysDbcListView2
			// 
			this.FrmoServiceLocalitysDbcListView2.CanOpenObjects = true;
			this.FrmoServiceLocalitysDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoServiceLocalitysDbcListView2.ForceReadOnly = false;
			this.FrmoServiceLocalitysDbcListView2.FullRowSelect = true;
			this.FrmoServiceLocalitysDbcListView2.GridLines = true;
			this.FrmoServiceLocalitysDbcListView2.HideSelection = false;
			this.FrmoServiceLocalitysDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoServiceLocalitysDbcListView2.Name = "FrmoServiceLocalitysDbcListView2";
			this.FrmoServiceLocalitysDbcListView2.OwnerDraw = true;
			this.FrmoServiceLocalitysDbcListView2.SelectedObject = null;
			this.FrmoServiceLocalitysDbcListView2.ShowItemToolTips = true;
			this.FrmoServiceLocalitysDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoServiceLocalitysDbcListView2.StyleType = null;
			this.FrmoServiceLocalitysDbcListView2.TabIndex = 83;
			this.FrmoServiceLocalitysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoServiceLocalitysDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoBrigadeCarsDbcListView2
			// 
			this.FrmoBrigadeCarsDbcListView2.CanOpenObjects = true;
			this.FrmoBrigadeCarsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmoBrigadeCarsDbcListView2.ForceReadOnly = false;
			this.FrmoBrigadeCarsDbcListView2.FullRowSelect = true;
			this.FrmoBrigadeCarsDbcListView2.GridLines = true;
			this.FrmoBrigadeCarsDbcListView2.HideSelection = false;
			this.FrmoBrigadeCarsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.FrmoBrigadeCarsDbcListView2.Name = "FrmoBrigadeCarsDbcListView2";
			this.FrmoBrigadeCarsDbcListView2.OwnerDraw = true;
			this.FrmoBrigadeCarsDbcListView2.SelectedObject = null;
			this.FrmoBrigadeCarsDbcListView2.ShowItemToolTips = true;
			this.FrmoBrigadeCarsDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.FrmoBrigadeCarsDbcListView2.StyleType = null;
			this.FrmoBrigadeCarsDbcListView2.TabIndex = 85;
			this.FrmoBrigadeCarsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoBrigadeCarsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// departKindIdVCLibLinkBox
			// 
			this.departKindIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.departKindIdVCLibLinkBox.EnteredText = "";
			this.departKindIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.departKindIdVCLibLinkBox.Location = new System.Drawing.Point(365, 255);
			this.departKindIdVCLibLinkBox.Name = "departKindIdVCLibLinkBox";
			this.departKindIdVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.departKindIdVCLibLinkBox.TabIndex = 87;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.FrmoHealthCareProfiles);
			this.tabControl1.Controls.Add(this.FrmoHealthCareForms);
			this.tabControl1.Controls.Add(this.FrmoHealthCareConditions);
			this.tabControl1.Controls.Add(this.FrmoServices);
			this.tabControl1.Location = new System.Drawing.Point(674, 6);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(466, 182);
			this.tabControl1.TabIndex = 88;
			// 
			// FrmoHealthCareProfiles
			// 
			this.FrmoHealthCareProfiles.Controls.Add(this.FrmoHealthCareProfilesDbcListView2);
			this.FrmoHealthCareProfiles.Location = new System.Drawing.Point(4, 22);
			this.FrmoHealthCareProfiles.Name = "FrmoHealthCareProfiles";
			this.FrmoHealthCareProfiles.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoHealthCareProfiles.Size = new System.Drawing.Size(458, 156);
			this.FrmoHealthCareProfiles.TabIndex = 0;
			this.FrmoHealthCareProfiles.Text = "Профиль оказания мед.помощи";
			this.FrmoHealthCareProfiles.UseVisualStyleBackColor = true;
			// 
			// FrmoHealthCareForms
			// 
			this.FrmoHealthCareForms.Controls.Add(this.FrmoHealthCareFormsDbcListView2);
			this.FrmoHealthCareForms.Location = new System.Drawing.Point(4, 22);
			this.FrmoHealthCareForms.Name = "FrmoHealthCareForms";
			this.FrmoHealthCareForms.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoHealthCareForms.Size = new System.Drawing.Size(458, 156);
			this.FrmoHealthCareForms.TabIndex = 1;
			this.FrmoHealthCareForms.Text = "Форма оказания мед.помощи";
			this.FrmoHealthCareForms.UseVisualStyleBackColor = true;
			// 
			// FrmoHealthCareConditions
			// 
			this.FrmoHealthCareConditions.Controls.Add(this.FrmoHealthCareConditionssDbcListView2);
			this.FrmoHealthCareConditions.Location = new System.Drawing.Point(4, 22);
			this.FrmoHealthCareConditions.Name = "FrmoHealthCareConditions";
			this.FrmoHealthCareConditions.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoHealthCareConditions.Size = new System.Drawing.Size(458, 156);
			this.FrmoHealthCareConditions.TabIndex = 2;
			this.FrmoHealthCareConditions.Text = "Условия оказания мед.помощи";
			this.FrmoHealthCareConditions.UseVisualStyleBackColor = true;
			// 
			// FrmoServices
			// 
			this.FrmoServices.Controls.Add(this.FrmoServicesDbcListView2);
			this.FrmoServices.Location = new System.Drawing.Point(4, 22);
			this.FrmoServices.Name = "FrmoServices";
			this.FrmoServices.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoServices.Size = new System.Drawing.Size(458, 156);
			this.FrmoServices.TabIndex = 3;
			this.FrmoServices.Text = "Медицинские услуги";
			this.FrmoServices.UseVisualStyleBackColor = true;
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.FrmoServiceLocality);
			this.tabControl3.Controls.Add(this.FrmoBrigadeCars);
			this.tabControl3.Controls.Add(this.FrmoDepartBuildings);
			this.tabControl3.Location = new System.Drawing.Point(674, 386);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(466, 182);
			this.tabControl3.TabIndex = 90;
			// 
			// FrmoServiceLocality
			// 
			this.FrmoServiceLocality.Controls.Add(this.FrmoServiceLocalitysDbcListView2);
			this.FrmoServiceLocality.Location = new System.Drawing.Point(4, 22);
			this.FrmoServiceLocality.Name = "FrmoServiceLocality";
			this.FrmoServiceLocality.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoServiceLocality.Size = new System.Drawing.Size(458, 156);
			this.FrmoServiceLocality.TabIndex = 0;
			this.FrmoServiceLocality.Text = "Обслуживаемые СП населенные пункты";
			this.FrmoServiceLocality.UseVisualStyleBackColor = true;
			// 
			// FrmoBrigadeCars
			// 
			this.FrmoBrigadeCars.Controls.Add(this.FrmoBrigadeCarsDbcListView2);
			this.FrmoBrigadeCars.Location = new System.Drawing.Point(4, 22);
			this.FrmoBrigadeCars.Name = "FrmoBrigadeCars";
			this.FrmoBrigadeCars.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoBrigadeCars.Size = new System.Drawing.Size(458, 156);
			this.FrmoBrigadeCars.TabIndex = 1;
			this.FrmoBrigadeCars.Text = "Данные о машинах скорой помощи";
			this.FrmoBrigadeCars.UseVisualStyleBackColor = true;
			// 
			// FrmoDepartBuildings
			// 
			this.FrmoDepartBuildings.Controls.Add(this.FrmoDepartBuildingssDbcListView2);
			this.FrmoDepartBuildings.Location = new System.Drawing.Point(4, 22);
			this.FrmoDepartBuildings.Name = "FrmoDepartBuildings";
			this.FrmoDepartBuildings.Padding = new System.Windows.Forms.Padding(3);
			this.FrmoDepartBuildings.Size = new System.Drawing.Size(458, 156);
			this.FrmoDepartBuildings.TabIndex = 2;
			this.FrmoDepartBuildings.Text = "Здания СП";
			this.FrmoDepartBuildings.UseVisualStyleBackColor = true;
			// 
			// FrmoMoLabel
			// 
			this.FrmoMoLabel.AutoSize = true;
			this.FrmoMoLabel.Location = new System.Drawing.Point(112, -723);
			this.FrmoMoLabel.Name = "FrmoMoLabel";
			this.FrmoMoLabel.Size = new System.Drawing.Size(77, 13);
			this.FrmoMoLabel.TabIndex = 93;
			this.FrmoMoLabel.Text = "Организация:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.linkLabel1);
			this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.groupBox2.Location = new System.Drawing.Point(13, 607);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(630, 130);
			this.groupBox2.TabIndex = 126;
			this.groupBox2.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(515, 104);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(109, 13);
			this.linkLabel1.TabIndex = 131;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "История изменений";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// createDateVCLibDateBox
			// 
			this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.createDateVCLibDateBox.ForceReadOnly = true;
			this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
			this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
			this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.createDateVCLibDateBox.TabIndex = 27;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 13);
			this.label2.TabIndex = 26;
			this.label2.Text = "Дата и время создания записи:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 13);
			this.label3.TabIndex = 28;
			this.label3.Text = "Дата и время последнего изменения записи:";
			// 
			// modifyDateVCLibDateBox
			// 
			this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.modifyDateVCLibDateBox.ForceReadOnly = true;
			this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
			this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
			this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.modifyDateVCLibDateBox.TabIndex = 29;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Статус:";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.Enabled = false;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(249, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
			// 
			// Frmomarks
			// 
			this.Frmomarks.Controls.Add(this.marksDbcListView2);
			this.Frmomarks.Location = new System.Drawing.Point(4, 22);
			this.Frmomarks.Name = "Frmomarks";
			this.Frmomarks.Padding = new System.Windows.Forms.Padding(3);
			this.Frmomarks.Size = new System.Drawing.Size(458, 156);
			this.Frmomarks.TabIndex = 3;
			this.Frmomarks.Text = "Специализированные признаки СП";
			this.Frmomarks.UseVisualStyleBackColor = true;
			// 
			// marksDbcListView2
			// 
			this.marksDbcListView2.CanOpenObjects = true;
			this.marksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.marksDbcListView2.ForceReadOnly = false;
			this.marksDbcListView2.FullRowSelect = true;
			this.marksDbcListView2.GridLines = true;
			this.marksDbcListView2.HideSelection = false;
			this.marksDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.marksDbcListView2.Name = "marksDbcListView2";
			this.marksDbcListView2.OwnerDraw = true;
			this.marksDbcListView2.SelectedObject = null;
			this.marksDbcListView2.ShowItemToolTips = true;
			this.marksDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.marksDbcListView2.StyleType = null;
			this.marksDbcListView2.TabIndex = 37;
			this.marksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.marksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// departAmbulances
			// 
			this.departAmbulances.Controls.Add(this.departAmbulancesDbcListView2);
			this.departAmbulances.Location = new System.Drawing.Point(4, 22);
			this.departAmbulances.Name = "departAmbulances";
			this.departAmbulances.Padding = new System.Windows.Forms.Padding(3);
			this.departAmbulances.Size = new System.Drawing.Size(458, 156);
			this.departAmbulances.TabIndex = 1;
			this.departAmbulances.Text = "Подразделения СМП";
			this.departAmbulances.UseVisualStyleBackColor = true;
			// 
			// departAmbulancesDbcListView2
			// 
			this.departAmbulancesDbcListView2.CanOpenObjects = true;
			this.departAmbulancesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.departAmbulancesDbcListView2.ForceReadOnly = false;
			this.departAmbulancesDbcListView2.FullRowSelect = true;
			this.departAmbulancesDbcListView2.GridLines = true;
			this.departAmbulancesDbcListView2.HideSelection = false;
			this.departAmbulancesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.departAmbulancesDbcListView2.Name = "departAmbulancesDbcListView2";
			this.departAmbulancesDbcListView2.OwnerDraw = true;
			this.departAmbulancesDbcListView2.SelectedObject = null;
			this.departAmbulancesDbcListView2.ShowItemToolTips = true;
			this.departAmbulancesDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.departAmbulancesDbcListView2.StyleType = null;
			this.departAmbulancesDbcListView2.TabIndex = 21;
			this.departAmbulancesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.departAmbulancesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// departLabs
			// 
			this.departLabs.Controls.Add(this.departLabsDbcListView2);
			this.departLabs.Location = new System.Drawing.Point(4, 22);
			this.departLabs.Name = "departLabs";
			this.departLabs.Padding = new System.Windows.Forms.Padding(3);
			this.departLabs.Size = new System.Drawing.Size(458, 156);
			this.departLabs.TabIndex = 0;
			this.departLabs.Text = "Лабораторно-диагностические/Инструментально-диагностические подразделения";
			this.departLabs.UseVisualStyleBackColor = true;
			// 
			// departLabsDbcListView2
			// 
			this.departLabsDbcListView2.CanOpenObjects = true;
			this.departLabsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.departLabsDbcListView2.ForceReadOnly = false;
			this.departLabsDbcListView2.FullRowSelect = true;
			this.departLabsDbcListView2.GridLines = true;
			this.departLabsDbcListView2.HideSelection = false;
			this.departLabsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.departLabsDbcListView2.Name = "departLabsDbcListView2";
			this.departLabsDbcListView2.OwnerDraw = true;
			this.departLabsDbcListView2.SelectedObject = null;
			this.departLabsDbcListView2.ShowItemToolTips = true;
			this.departLabsDbcListView2.Size = new System.Drawing.Size(452, 150);
			this.departLabsDbcListView2.StyleType = null;
			this.departLabsDbcListView2.TabIndex = 19;
			this.departLabsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.departLabsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.departLabs);
			this.tabControl2.Controls.Add(this.departAmbulances);
			this.tabControl2.Controls.Add(this.Frmomarks);
			this.tabControl2.Location = new System.Drawing.Point(674, 198);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(466, 182);
			this.tabControl2.TabIndex = 89;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 569);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(222, 26);
			this.label1.TabIndex = 54;
			this.label1.Text = "Тип субъекта системы здравоохранения, \r\nк которому относится СП организации:";
			// 
			// MedSubComboBoxTbl
			// 
			this.MedSubComboBoxTbl.ChoiceAttributeMode = true;
			this.MedSubComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MedSubComboBoxTbl.FormattingEnabled = true;
			this.MedSubComboBoxTbl.Location = new System.Drawing.Point(366, 574);
			this.MedSubComboBoxTbl.Name = "MedSubComboBoxTbl";
			this.MedSubComboBoxTbl.Size = new System.Drawing.Size(279, 21);
			this.MedSubComboBoxTbl.TabIndex = 127;
			// 
			// FrmomodepartForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.MedSubComboBoxTbl);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.FrmoMoLabel);
			this.Controls.Add(this.tabControl3);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.departNameLabel);
			this.Controls.Add(this.departTypeLabel);
			this.Controls.Add(this.departNameDbcTextBox);
			this.Controls.Add(this.departTypeVCLibLinkBox);
			this.Controls.Add(this.OIDLabel);
			this.Controls.Add(this.OIDDbcTextBox);
			this.Controls.Add(this.phonesLabel);
			this.Controls.Add(this.phonesDbcListView2);
			this.Controls.Add(this.departTypeIdLabel);
			this.Controls.Add(this.departTypeIdVCLibLinkBox);
			this.Controls.Add(this.separateDepartDbcCheckBox);
			this.Controls.Add(this.liquidationDateLabel);
			this.Controls.Add(this.liquidationDateVCLibDateBox);
			this.Controls.Add(this.departRegLabel);
			this.Controls.Add(this.departRegVCLibLinkBox);
			this.Controls.Add(this.departHospitalLabel);
			this.Controls.Add(this.departHospitalVCLibLinkBox);
			this.Controls.Add(this.departKindLabel);
			this.Controls.Add(this.departKindVCLibLinkBox);
			this.Controls.Add(this.isPlannedDbcCheckBox);
			this.Controls.Add(this.isNewModelDbcCheckBox);
			this.Controls.Add(this.pcCountLabel);
			this.Controls.Add(this.pcCountAKUZNumBox);
			this.Controls.Add(this.ARMCountLabel);
			this.Controls.Add(this.ARMCountAKUZNumBox);
			this.Controls.Add(this.isElectronicPrescriptionDbcCheckBox);
			this.Controls.Add(this.isTelemedicineDbcCheckBox);
			this.Controls.Add(this.departServiceAreaLabel);
			this.Controls.Add(this.departServiceAreaAKUZNumBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.departServiceRadiusLabel);
			this.Controls.Add(this.departServiceRadiusAKUZNumBox);
			this.Controls.Add(this.isNorthAreaDbcCheckBox);
			this.Controls.Add(this.moSecondLevelDistanceLabel);
			this.Controls.Add(this.moSecondLevelDistanceAKUZNumBox);
			this.Controls.Add(this.elvovexIdDbcCheckBox);
			this.Controls.Add(this.departStructure_levelLabel);
			this.Controls.Add(this.departStructure_levelDbcTextBox);
			this.Controls.Add(this.departStructure_headDepartLabel);
			this.Controls.Add(this.departStructure_headDepartDbcTextBox);
			this.Controls.Add(this.admissionDepartIdLabel);
			this.Controls.Add(this.admissionDepartIdDbcTextBox);
			this.Controls.Add(this.admissionDepartNameLabel);
			this.Controls.Add(this.admissionDepartNameDbcTextBox);
			this.Controls.Add(this.brigadeCountPerShiftLabel);
			this.Controls.Add(this.brigadeCountPerShiftAKUZNumBox);
			this.Controls.Add(this.departKindIdLabel);
			this.Controls.Add(this.departKindIdVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1280, 813);
			this.MinimumSize = new System.Drawing.Size(1210, 689);
			this.Name = "FrmomodepartForm";
			this.Size = new System.Drawing.Size(1210, 751);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.FrmoHealthCareProfiles.ResumeLayout(false);
			this.FrmoHealthCareForms.ResumeLayout(false);
			this.FrmoHealthCareConditions.ResumeLayout(false);
			this.FrmoServices.ResumeLayout(false);
			this.tabControl3.ResumeLayout(false);
			this.FrmoServiceLocality.ResumeLayout(false);
			this.FrmoBrigadeCars.ResumeLayout(false);
			this.FrmoDepartBuildings.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.Frmomarks.ResumeLayout(false);
			this.departAmbulances.ResumeLayout(false);
			this.departLabs.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// контейнер компонентов формы
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// наименование СП
		/// </summary>
		private System.Windows.Forms.Label departNameLabel;
		/// <summary>
		/// идентификатор СП
		/// </summary>
		private System.Windows.Forms.Label OIDLabel;
		/// <summary>
		/// телефоны регистратур/ справочных/ приемных отделений
		/// </summary>
		private System.Windows.Forms.Label phonesLabel;
		/// <summary>
		/// тип СП по приказу № 92 (классификатор EHR_FRMO_departmentType)
		/// </summary>
		private System.Windows.Forms.Label departTypeIdLabel;
		/// <summary>
		/// дата упразднения СП
		/// </summary>
		private System.Windows.Forms.Label liquidationDateLabel;
		/// <summary>
		/// блок описания амбулаторного СП
		/// </summary>
		private System.Windows.Forms.Label departRegLabel;
		/// <summary>
		/// блок описания стационарного СП
		/// </summary>
		private System.Windows.Forms.Label departHospitalLabel;
		/// <summary>
		/// перечень подразделений и кабинетов МО 
		/// </summary>
		private System.Windows.Forms.Label departKindLabel;
		/// <summary>
		/// тип СП по приказу № ХХХХ
		/// </summary>
		private System.Windows.Forms.Label departTypeLabel;
		/// <summary>
		/// количество компьютеров в СП МО
		/// </summary>
		private System.Windows.Forms.Label pcCountLabel;
		/// <summary>
		/// количество рабочих мест в СП МО
		/// </summary>
		private System.Windows.Forms.Label ARMCountLabel;
		/// <summary>
		/// площадь обслуживаемой территории, кв. км
		/// </summary>
		private System.Windows.Forms.Label departServiceAreaLabel;
		/// <summary>
		/// радиус обслуживания, км
		/// </summary>
		private System.Windows.Forms.Label departServiceRadiusLabel;
		/// <summary>
		/// расстояние до медицинской организации 2-го уровня, км 
		/// </summary>
		private System.Windows.Forms.Label moSecondLevelDistanceLabel;
		/// <summary>
		/// уровень СП
		/// </summary>
		private System.Windows.Forms.Label departStructure_levelLabel;
		/// <summary>
		/// головное СП
		/// </summary>
		private System.Windows.Forms.Label departStructure_headDepartLabel;
		/// <summary>
		/// идентификатор СП
		/// </summary>
		private System.Windows.Forms.Label admissionDepartIdLabel;
		/// <summary>
		/// наименование СП
		/// </summary>
		private System.Windows.Forms.Label admissionDepartNameLabel;
		/// <summary>
		/// количество бригад, работающих в смену
		/// </summary>
		private System.Windows.Forms.Label brigadeCountPerShiftLabel;
		/// <summary>
		/// Label for departKindIdVCLibLinkBox, placed at y 259 next to it.
		/// </summary>
		private System.Windows.Forms.Label departKindIdLabel;
		/// <summary>
		/// наименование СП
		/// </summary>
		private PriteTra.UI.DbcTextBox departNameDbcTextBox;
		/// <summary>
		/// идентификатор СП
		/// </summary>
		private PriteTra.UI.DbcTextBox OIDDbcTextBox;
		/// <summary>
		/// телефоны регистратур/ справочных/ приемных отделений
		/// </summary>
		private PriteTra.UI.DbcListView2 phonesDbcListView2;
		/// <summary>
		/// тип СП по приказу № 92 (классификатор EHR_FRMO_departmentType)
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departTypeIdVCLibLinkBox;
		/// <summary>
		/// признак обособленного подразделения
		/// </summary>
		private PriteTra.UI.DbcCheckBox separateDepartDbcCheckBox;
		/// <summary>
		/// дата упразднения СП
		/// </summary>
		private PriteTra.UI.VCLibDateBox liquidationDateVCLibDateBox;
		/// <summary>
		/// блок описания амбулаторного СП
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departRegVCLibLinkBox;
		/// <summary>
		/// блок описания стационарного СП
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departHospitalVCLibLinkBox;
		/// <summary>
		/// перечень подразделений и кабинетов МО 
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departKindVCLibLinkBox;
		/// <summary>
		/// основной тип СП по приказу № ХХХХ
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departTypeVCLibLinkBox;
		/// <summary>
		/// признак планируемого СП
		/// </summary>
		private PriteTra.UI.DbcCheckBox isPlannedDbcCheckBox;
		/// <summary>
		/// признак участия в создании и тиражировании «Новой модели медицинской организации»
		/// </summary>
		private PriteTra.UI.DbcCheckBox isNewModelDbcCheckBox;
		/// <summary>
		/// количество компьютеров в СП МО
		/// </summary>
		private PriteTra.UI.AKUZNumBox pcCountAKUZNumBox;
		/// <summary>
		/// количество рабочих мест в СП МО
		/// </summary>
		private PriteTra.UI.AKUZNumBox ARMCountAKUZNumBox;
		/// <summary>
		/// признак оформления электронных рецептов в СМИС
		/// </summary>
		private PriteTra.UI.DbcCheckBox isElectronicPrescriptionDbcCheckBox;
		/// <summary>
		/// наличие телемедецинских технологий
		/// </summary>
		private PriteTra.UI.DbcCheckBox isTelemedicineDbcCheckBox;
		/// <summary>
		/// площадь обслуживаемой территории, кв. км
		/// </summary>
		private PriteTra.UI.AKUZNumBox departServiceAreaAKUZNumBox;
		/// <summary>
		/// радиус обслуживания, км
		/// </summary>
		private PriteTra.UI.AKUZNumBox departServiceRadiusAKUZNumBox;
		/// <summary>
		/// признак нахождения в Районах Крайнего Севера или приравненным к ним территориях
		/// </summary>
		private PriteTra.UI.DbcCheckBox isNorthAreaDbcCheckBox;
		/// <summary>
		/// расстояние до медицинской организации 2-го уровня, км 
		/// </summary>
		private PriteTra.UI.AKUZNumBox moSecondLevelDistanceAKUZNumBox;
		/// <summary>
		/// признак наличия собственной станции скорой помощи СП
		/// </summary>
		private PriteTra.UI.DbcCheckBox elvovexIdDbcCheckBox;
		/// <summary>
		/// перечень зданий СП по адресам
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoDepartBuildingssDbcListView2;
		/// <summary>
		/// уровень СП
		/// </summary>
		private PriteTra.UI.DbcTextBox departStructure_levelDbcTextBox;
		/// <summary>
		/// головное СП
		/// </summary>
		private PriteTra.UI.DbcTextBox departStructure_headDepartDbcTextBox;
		/// <summary>
		/// идентификатор СП
		/// </summary>
		private PriteTra.UI.DbcTextBox admissionDepartIdDbcTextBox;
		/// <summary>
		/// наименование СП
		/// </summary>
		private PriteTra.UI.DbcTextBox admissionDepartNameDbcTextBox;
		/// <summary>
		/// блок описания вида, условий и объема оказания медицинской помощи
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoHealthCareProfilesDbcListView2;
		/// <summary>
		/// блок описания вида, условий и объема оказания медицинской помощи
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoHealthCareFormsDbcListView2;
		/// <summary>
		/// блок описания вида, условий и объема оказания медицинской помощи
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoHealthCareConditionssDbcListView2;
		/// <summary>
		/// оказываемые СП услуги
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoServicesDbcListView2;
		/// <summary>
		/// количество бригад, работающих в смену
		/// </summary>
		private PriteTra.UI.AKUZNumBox brigadeCountPerShiftAKUZNumBox;
		/// <summary>
		/// обслуживаемые СП населенные пункты
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoServiceLocalitysDbcListView2;
		/// <summary>
		/// данные о машинах СМП
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoBrigadeCarsDbcListView2;
		/// <summary>
		/// Link box bound to sipdepartKindId, the same attribute as departKindVCLibLinkBox.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox departKindIdVCLibLinkBox;
		/// <summary>
		/// вкладки описания оказания медицинской помощи
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		/// <summary>
		/// профиль оказания медицинской помощи
		/// </summary>
		private System.Windows.Forms.TabPage FrmoHealthCareProfiles;
		/// <summary>
		/// форма оказания медицинской помощи
		/// </summary>
		private System.Windows.Forms.TabPage FrmoHealthCareForms;
		/// <summary>
		/// условия оказания медицинской помощи
		/// </summary>
		private System.Windows.Forms.TabPage FrmoHealthCareConditions;
		/// <summary>
		/// оказываемые СП услуги
		/// </summary>
		private System.Windows.Forms.TabPage FrmoServices;
		/// <summary>
		/// вкладки населенных пунктов, машин СМП и зданий СП
		/// </summary>
		private System.Windows.Forms.TabControl tabControl3;
		/// <summary>
		/// обслуживаемые СП населенные пункты
		/// </summary>
		private System.Windows.Forms.TabPage FrmoServiceLocality;
		/// <summary>
		/// данные о машинах СМП
		/// </summary>
		private System.Windows.Forms.TabPage FrmoBrigadeCars;
		/// <summary>
		/// перечень зданий СП по адресам
		/// </summary>
		private System.Windows.Forms.TabPage FrmoDepartBuildings;
		/// <summary>
		/// метка о организации в ФРМО
		/// </summary>
		private System.Windows.Forms.Label FrmoMoLabel;
		/// <summary>
		/// группа с элементами описания статуса записи и формы
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// поле Дата и время создания записи 
		/// </summary>
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		/// <summary>
		/// метка Дата и время создания записи 
		/// </summary>
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// метка Дата и время последней модификации записи
		/// </summary>
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// поле объекта 'Дата и время модификации записи'
		/// </summary>
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		/// <summary>
		/// метка Статус записи 
		/// </summary>
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// компонент выбора статуса объекта
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		/// <summary>
		/// Tab page in tabControl2 hosting marksDbcListView2, bound to sicmarks.
		/// </summary>
		private System.Windows.Forms.TabPage Frmomarks;
		/// <summary>
		/// перечень специализированных признаков СП
		/// </summary>
		private PriteTra.UI.DbcListView2 marksDbcListView2;
		/// <summary>
		/// Second tab of tabControl2, hosting the ambulance list.
		/// </summary>
		private System.Windows.Forms.TabPage departAmbulances;
		/// <summary>
		/// Bound to sicdepartAmbulances. RefreshData enables it only when the type's IdEHR is 5.
		/// </summary>
		private PriteTra.UI.DbcListView2 departAmbulancesDbcListView2;
		/// <summary>
		/// First tab of tabControl2, hosting the laboratory list.
		/// </summary>
		private System.Windows.Forms.TabPage departLabs;
		/// <summary>
		/// Bound to sicdepartLabs. RefreshData enables it only when the type's IdEHR is 3 or 4.
		/// </summary>
		private PriteTra.UI.DbcListView2 departLabsDbcListView2;
		/// <summary>
		/// Holds the laboratory, ambulance and marks tabs in that order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl2;
		/// <summary>
		/// Two-line caption placed beside MedSubComboBoxTbl.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Drop-down list bound to sichmedicalSubjectId.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl MedSubComboBoxTbl;
		/// <summary>
		/// Inside groupBox2. Its LinkClicked event opens the change-history form.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		#endregion
	}
}
