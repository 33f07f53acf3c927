/*
 * Edits one CDA_ONKO_RADIATION_THERAPY_METHOD object, the one the form's DataObjectAtPath points
 * to. CustomInitControls gives each text, date and link box the attribute path it edits, gives the
 * list view the object's complication-link collection, and registers each control with Connect. On
 * the first RefreshData only, an empty MedicalOrganisationID is filled from LocalConfiguration
 * before the base refresh runs. The list view's OnAdd handler opens a filtered EHR_RUS_NK0439
 * picker, adds one child link per chosen entry, then marks the form dirty and refreshes it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	public class CdaOnkoRadiationTherapyMethodForm : AKUZDataForm
	{
		/// <summary>
		/// Holds designer components; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox MedicalOrganisationIDDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusTrd365VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox TherapyBeginDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox TherapyEndDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMrd365VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMtr365VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusRdm365VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusTrt365VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private PriteTra.UI.DbcTextBox IrradiationFieldsDbcTextBox;
		private PriteTra.UI.DbcTextBox RadiationTherapyDurationDbcTextBox;
		private PriteTra.UI.DbcTextBox TotalTumorDoseDbcTextBox;
		private PriteTra.UI.DbcTextBox TotalMetastasisDoseDbcTextBox;
		private System.Windows.Forms.Label MedicalOrganisationIDLabel;
		private System.Windows.Forms.Label EhrRusTrd365Label;
		private System.Windows.Forms.Label TherapyBeginDateTimeLabel;
		private System.Windows.Forms.Label TherapyEndDateTimeLabel;
		private System.Windows.Forms.Label EhrRusMrd365Label;
		private System.Windows.Forms.Label EhrRusMtr365Label;
		private System.Windows.Forms.Label EhrRusRdm365Label;
		private System.Windows.Forms.Label EhrRusTrt365Label;
		private System.Windows.Forms.Label EhrRusC42001Label;
		private System.Windows.Forms.Label IrradiationFieldsLabel;
		private System.Windows.Forms.Label RadiationTherapyDurationLabel;
		private System.Windows.Forms.Label TotalTumorDoseLabel;
		private System.Windows.Forms.Label TotalMetastasisDoseLabel;
		private System.Windows.Forms.Label CdaOnkoRadiationTherapyComplicationLinksLabel;
		/// <summary>
		/// Its OnAdd event is wired to CdaOnkoRadiationTherapyComplicationLinksVcLibListView_OnAdd
		/// inside InitializeComponent.
		/// </summary>
		private PriteTra.UI.VCLibListView CdaOnkoRadiationTherapyComplicationLinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		
		/// <summary>
		/// Makes the MedicalOrganisationID default apply once per form instance, so a value the
		/// user clears later is not filled in again on the next refresh.
		/// </summary>
		private bool firstRefresh = true;
		
		private CDA_ONKO_RADIATION_THERAPY_METHOD CdaOnkoRadiationTherapyMethod
		{
			// A direct cast, so it throws InvalidCastException if the form is bound to an object
			// of another type.
			get { return (CDA_ONKO_RADIATION_THERAPY_METHOD)DataObjectAtPath; }
		}
		
		public CdaOnkoRadiationTherapyMethodForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Each control gets its path before Connect is called for it; the list view also gets its
		/// Attributes before its Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			MedicalOrganisationIDDbcTextBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaMedicalOrganisationID);
			Connect(MedicalOrganisationIDDbcTextBox);
			EhrRusTrd365VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusTrd365);
			Connect(EhrRusTrd365VCLibLinkBox);
			TherapyBeginDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaTherapyBeginDateTime);
			Connect(TherapyBeginDateTimeVCLibDateBox);
			TherapyEndDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaTherapyEndDateTime);
			Connect(TherapyEndDateTimeVCLibDateBox);
			EhrRusMrd365VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusMrd365);
			Connect(EhrRusMrd365VCLibLinkBox);
			EhrRusMtr365VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusMtr365);
			Connect(EhrRusMtr365VCLibLinkBox);
			EhrRusRdm365VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusRdm365);
			Connect(EhrRusRdm365VCLibLinkBox);
			EhrRusTrt365VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusTrt365);
			Connect(EhrRusTrt365VCLibLinkBox);
			EhrRusC42001VCLibLinkBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusC42001);
			Connect(EhrRusC42001VCLibLinkBox);
			IrradiationFieldsDbcTextBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaIrradiationFields);
			Connect(IrradiationFieldsDbcTextBox);
			RadiationTherapyDurationDbcTextBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaRadiationTherapyDuration);
			Connect(RadiationTherapyDurationDbcTextBox);
			TotalTumorDoseDbcTextBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaTotalTumorDose);
			Connect(TotalTumorDoseDbcTextBox);
			TotalMetastasisDoseDbcTextBox.SetDataPath(CDA_ONKO_RADIATION_THERAPY_METHOD.siaTotalMetastasisDose);
			Connect(TotalMetastasisDoseDbcTextBox);
			CdaOnkoRadiationTherapyComplicationLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_RADIATION_THERAPY_METHOD.sicCdaOnkoRadiationTherapyComplicationLinks));
			// Each row shows one value, the siaNameEHR of the linked EHR_RUS_NK0439 entry; this
			// matches the single "Наименование" column built in InitializeComponent.
			CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK.sipEhrRusNk0439, EHR.Entities.EHR_RUS_NK0439.siaNameEHR));
			Connect(CdaOnkoRadiationTherapyComplicationLinksVcLibListView);
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;

				// Only an empty value is replaced, so an ID already stored on the object is kept.
				if (CdaOnkoRadiationTherapyMethod.MedicalOrganisationID.IsEmpty)
				{
					// Uses the oid of the main LPU's EhrRusMdr308 from the local configuration.
					CdaOnkoRadiationTherapyMethod.MedicalOrganisationID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
				}			
			}
			
			// Runs after the default is set, so the controls show the filled-in ID on this same
			// refresh.
			base.RefreshData();
		}
		
		#region CdaOnkoRadiationTherapyComplicationLinks
		
		/// <summary>
		/// Runs when the user asks to add a complication. Any selection adds new child links; it
		/// never removes or edits existing ones.
		/// </summary>
		private void CdaOnkoRadiationTherapyComplicationLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Фильтр на осложнения лучевой терапии из справочника
			object oReferenceID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK", "EhrRusNk0439");
				        
			// The picker lists EHR.EHR_RUS_NK0439 entries, allows multiple selection and fetches
			// only siaNameEHR for display.
			StandardListFormParameters listFormParameters = new StandardListFormParameters();
			listFormParameters.Entity = "EHR.EHR_RUS_NK0439";
			listFormParameters.AutoSelectNewObject = true;
			listFormParameters.Caption = "Выберите осложнения";
			listFormParameters.MultiSelect = true;
			listFormParameters.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_NK0439.siaNameEHR };
			// A hidden criterion limits the list to entries whose sipEhrRusRefBooks equals the
			// reference-book ID looked up just above.
			listFormParameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_NK0439.sipEhrRusRefBooks), new ConstOperand(oReferenceID));

			// The result can be a QueryResult, when several entries are picked, or a single
			// object. Any other result, null included, fails both type tests below and changes
			// nothing.
			object o = OpenListProcess.Run(listFormParameters, true);

			QueryResult qr = o as QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					// One new link is created per selected entry. Entries already linked are not
					// checked for, so picking an entry that is already in the list adds a second
					// link to it.
					foreach (BaseObject boObj in qr)
					{
						EHR.Entities.EHR_RUS_NK0439 ehrRusNk0439 = (EHR.Entities.EHR_RUS_NK0439)boObj;
						CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK cdaOnkoRadiationTherapyComplicationLink = (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)CdaOnkoRadiationTherapyMethod.CdaOnkoRadiationTherapyComplicationLinks.AddNewChild();
						cdaOnkoRadiationTherapyComplicationLink.EhrRusNk0439 = ehrRusNk0439;
					}
	
					// Runs only when at least one link was added. SetDirty flags the unsaved
					// change, and RefreshData redraws the list with the new rows.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_NK0439 ehrRusNk0439 = o as EHR.Entities.EHR_RUS_NK0439;
				if (ehrRusNk0439 != null)
				{
					// The single-object case does the same as one loop pass: one new child link
					// pointing at the chosen entry.
					CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK cdaOnkoRadiationTherapyComplicationLink = (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK)CdaOnkoRadiationTherapyMethod.CdaOnkoRadiationTherapyComplicationLinks.AddNewChild();
					cdaOnkoRadiationTherapyComplicationLink.EhrRusNk0439 = ehrRusNk0439;
	
					SetDirty();
					RefreshData();
				}				
			}
		}
		
		#endregion
		
		/// <summary>
		/// Очистка используемых ресурсов.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose; the base class is
			// disposed in either case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Код, автоматически созданный конструктором компонентов
		/// <summary>
		/// Обязательный метод для поддержки конструктора 
		/// - не изменяйте содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.MedicalOrganisationIDLabel = new System.Windows.Forms.Label();
            this.EhrRusTrd365Label = new System.Windows.Forms.Label();
            this.TherapyBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.TherapyEndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusMrd365Label = new System.Windows.Forms.Label();
            this.EhrRusMtr365Label = new System.Windows.Forms.Label();
            this.EhrRusRdm365Label = new System.Windows.Forms.Label();
            this.EhrRusTrt365Label = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.IrradiationFieldsLabel = new System.Windows.Forms.Label();
            this.RadiationTherapyDurationLabel = new System.Windows.Forms.Label();
            this.TotalTumorDoseLabel = new System.Windows.Forms.Label();
            this.TotalMetastasisDoseLabel = new System.Windows.Forms.Label();
            this.CdaOnkoRadiationTherapyComplicationLinksLabel = new System.Windows.Forms.Label();
            this.MedicalOrganisationIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusTrd365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TherapyBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TherapyEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusMrd365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMtr365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusRdm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusTrt365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IrradiationFieldsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RadiationTherapyDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TotalTumorDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TotalMetastasisDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalOrganisationIDLabel
            // 
            this.MedicalOrganisationIDLabel.AutoSize = true;
            this.MedicalOrganisationIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalOrganisationIDLabel.Location = new System.Drawing.Point(12, 10);
            this.MedicalOrganisationIDLabel.Name = "MedicalOrganisationIDLabel";
            this.MedicalOrganisationIDLabel.Size = new System.Drawing.Size(441, 13);
            this.MedicalOrganisationIDLabel.TabIndex = 0;
            this.MedicalOrganisationIDLabel.Text = "Идентификатор медицинской организации, в которой проводилось лучевое лечение:";
            // 
            // EhrRusTrd365Label
            // 
            this.EhrRusTrd365Label.AutoSize = true;
            this.EhrRusTrd365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTrd365Label.Location = new System.Drawing.Point(12, 35);
            this.EhrRusTrd365Label.Name = "EhrRusTrd365Label";
            this.EhrRusTrd365Label.Size = new System.Drawing.Size(465, 13);
            this.EhrRusTrd365Label.TabIndex = 2;
            this.EhrRusTrd365Label.Text = "Виды лучевой терапии, применяющиеся при лечении злокачественных новообразований:";
            // 
            // TherapyBeginDateTimeLabel
            // 
            this.TherapyBeginDateTimeLabel.AutoSize = true;
            this.TherapyBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TherapyBeginDateTimeLabel.Location = new System.Drawing.Point(12, 60);
            this.TherapyBeginDateTimeLabel.Name = "TherapyBeginDateTimeLabel";
            this.TherapyBeginDateTimeLabel.Size = new System.Drawing.Size(106, 13);
            this.TherapyBeginDateTimeLabel.TabIndex = 4;
            this.TherapyBeginDateTimeLabel.Text = "Дата начала курса:";
            // 
            // TherapyEndDateTimeLabel
            // 
            this.TherapyEndDateTimeLabel.AutoSize = true;
            this.TherapyEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TherapyEndDateTimeLabel.Location = new System.Drawing.Point(12, 85);
            this.TherapyEndDateTimeLabel.Name = "TherapyEndDateTimeLabel";
            this.TherapyEndDateTimeLabel.Size = new System.Drawing.Size(124, 13);
            this.TherapyEndDateTimeLabel.TabIndex = 6;
            this.TherapyEndDateTimeLabel.Text = "Дата окончания курса:";
            // 
            // EhrRusMrd365Label
            // 
            this.EhrRusMrd365Label.AutoSize = true;
            this.EhrRusMrd365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMrd365Label.Location = new System.Drawing.Point(12, 110);
            this.EhrRusMrd365Label.Name = "EhrRusMrd365Label";
            this.EhrRusMrd365Label.Size = new System.Drawing.Size(478, 13);
            this.EhrRusMrd365Label.TabIndex = 8;
            this.EhrRusMrd365Label.Text = "Методы лучевой терапии, применяющиеся при лечении злокачественных новообразований" +
    ":";
            // 
            // EhrRusMtr365Label
            // 
            this.EhrRusMtr365Label.AutoSize = true;
            this.EhrRusMtr365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMtr365Label.Location = new System.Drawing.Point(12, 135);
            this.EhrRusMtr365Label.Name = "EhrRusMtr365Label";
            this.EhrRusMtr365Label.Size = new System.Drawing.Size(494, 13);
            this.EhrRusMtr365Label.TabIndex = 10;
            this.EhrRusMtr365Label.Text = "Способы облучения, применяющиеся при лучевой терапии злокачественных новообразова" +
    "ний:";
            // 
            // EhrRusRdm365Label
            // 
            this.EhrRusRdm365Label.AutoSize = true;
            this.EhrRusRdm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRdm365Label.Location = new System.Drawing.Point(12, 160);
            this.EhrRusRdm365Label.Name = "EhrRusRdm365Label";
            this.EhrRusRdm365Label.Size = new System.Drawing.Size(502, 13);
            this.EhrRusRdm365Label.TabIndex = 12;
            this.EhrRusRdm365Label.Text = "Радиомодификаторы, применяющиеся при лучевой терапии злокачественных новообразова" +
    "ний:";
            // 
            // EhrRusTrt365Label
            // 
            this.EhrRusTrt365Label.AutoSize = true;
            this.EhrRusTrt365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTrt365Label.Location = new System.Drawing.Point(12, 185);
            this.EhrRusTrt365Label.Name = "EhrRusTrt365Label";
            this.EhrRusTrt365Label.Size = new System.Drawing.Size(271, 13);
            this.EhrRusTrt365Label.TabIndex = 14;
            this.EhrRusTrt365Label.Text = "Этапы лечения злокачественных новообразований:";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 210);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 16;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // IrradiationFieldsLabel
            // 
            this.IrradiationFieldsLabel.AutoSize = true;
            this.IrradiationFieldsLabel.BackColor = System.Drawing.Color.Transparent;
            this.IrradiationFieldsLabel.Location = new System.Drawing.Point(12, 235);
            this.IrradiationFieldsLabel.Name = "IrradiationFieldsLabel";
            this.IrradiationFieldsLabel.Size = new System.Drawing.Size(91, 13);
            this.IrradiationFieldsLabel.TabIndex = 18;
            this.IrradiationFieldsLabel.Text = "Поля облучения:";
            // 
            // RadiationTherapyDurationLabel
            // 
            this.RadiationTherapyDurationLabel.AutoSize = true;
            this.RadiationTherapyDurationLabel.BackColor = System.Drawing.Color.Transparent;
            this.RadiationTherapyDurationLabel.Location = new System.Drawing.Point(12, 284);
            this.RadiationTherapyDurationLabel.Name = "RadiationTherapyDurationLabel";
            this.RadiationTherapyDurationLabel.Size = new System.Drawing.Size(232, 13);
            this.RadiationTherapyDurationLabel.TabIndex = 20;
            this.RadiationTherapyDurationLabel.Text = "Длительность курса лучевой терапии, дней:";
            // 
            // TotalTumorDoseLabel
            // 
            this.TotalTumorDoseLabel.AutoSize = true;
            this.TotalTumorDoseLabel.BackColor = System.Drawing.Color.Transparent;
            this.TotalTumorDoseLabel.Location = new System.Drawing.Point(12, 309);
            this.TotalTumorDoseLabel.Name = "TotalTumorDoseLabel";
            this.TotalTumorDoseLabel.Size = new System.Drawing.Size(182, 13);
            this.TotalTumorDoseLabel.TabIndex = 22;
            this.TotalTumorDoseLabel.Text = "Суммарная доза на опухоль, греи:";
            // 
            // TotalMetastasisDoseLabel
            // 
            this.TotalMetastasisDoseLabel.AutoSize = true;
            this.TotalMetastasisDoseLabel.BackColor = System.Drawing.Color.Transparent;
            this.TotalMetastasisDoseLabel.Location = new System.Drawing.Point(12, 334);
            this.TotalMetastasisDoseLabel.Name = "TotalMetastasisDoseLabel";
            this.TotalMetastasisDoseLabel.Size = new System.Drawing.Size(340, 13);
            this.TotalMetastasisDoseLabel.TabIndex = 24;
            this.TotalMetastasisDoseLabel.Text = "Суммарная доза на зоны регионарного метастазирования, греи:";
            // 
            // CdaOnkoRadiationTherapyComplicationLinksLabel
            // 
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.AutoSize = true;
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.Location = new System.Drawing.Point(12, 360);
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.Name = "CdaOnkoRadiationTherapyComplicationLinksLabel";
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.Size = new System.Drawing.Size(232, 13);
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.TabIndex = 28;
            this.CdaOnkoRadiationTherapyComplicationLinksLabel.Text = "Осложнения при лечении лучевой терапией:";
            // 
            // MedicalOrganisationIDDbcTextBox
            // 
            this.MedicalOrganisationIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalOrganisationIDDbcTextBox.Location = new System.Drawing.Point(541, 7);
            this.MedicalOrganisationIDDbcTextBox.Name = "MedicalOrganisationIDDbcTextBox";
            this.MedicalOrganisationIDDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.MedicalOrganisationIDDbcTextBox.TabIndex = 0;
            // 
            // EhrRusTrd365VCLibLinkBox
            // 
            this.EhrRusTrd365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTrd365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTrd365VCLibLinkBox.EnteredText = "";
            this.EhrRusTrd365VCLibLinkBox.Location = new System.Drawing.Point(541, 32);
            this.EhrRusTrd365VCLibLinkBox.Name = "EhrRusTrd365VCLibLinkBox";
            this.EhrRusTrd365VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusTrd365VCLibLinkBox.TabIndex = 1;
            // 
            // TherapyBeginDateTimeVCLibDateBox
            // 
            this.TherapyBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TherapyBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TherapyBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(541, 58);
            this.TherapyBeginDateTimeVCLibDateBox.Name = "TherapyBeginDateTimeVCLibDateBox";
            this.TherapyBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(128, 20);
            this.TherapyBeginDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // TherapyEndDateTimeVCLibDateBox
            // 
            this.TherapyEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TherapyEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TherapyEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(541, 83);
            this.TherapyEndDateTimeVCLibDateBox.Name = "TherapyEndDateTimeVCLibDateBox";
            this.TherapyEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(128, 20);
            this.TherapyEndDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusMrd365VCLibLinkBox
            // 
            this.EhrRusMrd365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMrd365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMrd365VCLibLinkBox.EnteredText = "";
            this.EhrRusMrd365VCLibLinkBox.Location = new System.Drawing.Point(541, 107);
            this.EhrRusMrd365VCLibLinkBox.Name = "EhrRusMrd365VCLibLinkBox";
            this.EhrRusMrd365VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusMrd365VCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusMtr365VCLibLinkBox
            // 
            this.EhrRusMtr365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMtr365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMtr365VCLibLinkBox.EnteredText = "";
            this.EhrRusMtr365VCLibLinkBox.Location = new System.Drawing.Point(541, 132);
            this.EhrRusMtr365VCLibLinkBox.Name = "EhrRusMtr365VCLibLinkBox";
            this.EhrRusMtr365VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusMtr365VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusRdm365VCLibLinkBox
            // 
            this.EhrRusRdm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusRdm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRdm365VCLibLinkBox.EnteredText = "";
            this.EhrRusRdm365VCLibLinkBox.Location = new System.Drawing.Point(541, 157);
            this.EhrRusRdm365VCLibLinkBox.Name = "EhrRusRdm365VCLibLinkBox";
            this.EhrRusRdm365VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusRdm365VCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusTrt365VCLibLinkBox
            // 
            this.EhrRusTrt365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTrt365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTrt365VCLibLinkBox.EnteredText = "";
            this.EhrRusTrt365VCLibLinkBox.Location = new System.Drawing.Point(541, 182);
            this.EhrRusTrt365VCLibLinkBox.Name = "EhrRusTrt365VCLibLinkBox";
            this.EhrRusTrt365VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusTrt365VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(541, 207);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 8;
            // 
            // IrradiationFieldsDbcTextBox
            // 
            this.IrradiationFieldsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IrradiationFieldsDbcTextBox.Location = new System.Drawing.Point(541, 232);
            this.IrradiationFieldsDbcTextBox.Multiline = true;
            this.IrradiationFieldsDbcTextBox.Name = "IrradiationFieldsDbcTextBox";
            this.IrradiationFieldsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.IrradiationFieldsDbcTextBox.Size = new System.Drawing.Size(301, 43);
            this.IrradiationFieldsDbcTextBox.TabIndex = 9;
            // 
            // RadiationTherapyDurationDbcTextBox
            // 
            this.RadiationTherapyDurationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RadiationTherapyDurationDbcTextBox.Location = new System.Drawing.Point(541, 281);
            this.RadiationTherapyDurationDbcTextBox.Name = "RadiationTherapyDurationDbcTextBox";
            this.RadiationTherapyDurationDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.RadiationTherapyDurationDbcTextBox.TabIndex = 10;
            // 
            // TotalTumorDoseDbcTextBox
            // 
            this.TotalTumorDoseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalTumorDoseDbcTextBox.Location = new System.Drawing.Point(541, 306);
            this.TotalTumorDoseDbcTextBox.Name = "TotalTumorDoseDbcTextBox";
            this.TotalTumorDoseDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.TotalTumorDoseDbcTextBox.TabIndex = 11;
            // 
            // TotalMetastasisDoseDbcTextBox
            // 
            this.TotalMetastasisDoseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalMetastasisDoseDbcTextBox.Location = new System.Drawing.Point(541, 331);
            this.TotalMetastasisDoseDbcTextBox.Name = "TotalMetastasisDoseDbcTextBox";
            this.TotalMetastasisDoseDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.TotalMetastasisDoseDbcTextBox.TabIndex = 12;
            // 
            // CdaOnkoRadiationTherapyComplicationLinksVcLibListView
            // 
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.GridLines = true;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.HideSelection = false;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Location = new System.Drawing.Point(541, 357);
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Name = "CdaOnkoRadiationTherapyComplicationLinksVcLibListView";
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.Size = new System.Drawing.Size(301, 120);
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.StyleType = null;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.TabIndex = 13;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 179;
            // 
            // CdaOnkoRadiationTherapyMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoRadiationTherapyComplicationLinksVcLibListView);
            this.Controls.Add(this.MedicalOrganisationIDLabel);
            this.Controls.Add(this.MedicalOrganisationIDDbcTextBox);
            this.Controls.Add(this.EhrRusTrd365Label);
            this.Controls.Add(this.EhrRusTrd365VCLibLinkBox);
            this.Controls.Add(this.TherapyBeginDateTimeLabel);
            this.Controls.Add(this.TherapyBeginDateTimeVCLibDateBox);
            this.Controls.Add(this.TherapyEndDateTimeLabel);
            this.Controls.Add(this.TherapyEndDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusMrd365Label);
            this.Controls.Add(this.EhrRusMrd365VCLibLinkBox);
            this.Controls.Add(this.EhrRusMtr365Label);
            this.Controls.Add(this.EhrRusMtr365VCLibLinkBox);
            this.Controls.Add(this.EhrRusRdm365Label);
            this.Controls.Add(this.EhrRusRdm365VCLibLinkBox);
            this.Controls.Add(this.EhrRusTrt365Label);
            this.Controls.Add(this.EhrRusTrt365VCLibLinkBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.IrradiationFieldsLabel);
            this.Controls.Add(this.IrradiationFieldsDbcTextBox);
            this.Controls.Add(this.RadiationTherapyDurationLabel);
            this.Controls.Add(this.RadiationTherapyDurationDbcTextBox);
            this.Controls.Add(this.TotalTumorDoseLabel);
            this.Controls.Add(this.TotalTumorDoseDbcTextBox);
            this.Controls.Add(this.TotalMetastasisDoseLabel);
            this.Controls.Add(this.TotalMetastasisDoseDbcTextBox);
            this.Controls.Add(this.CdaOnkoRadiationTherapyComplicationLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 481);
            this.MinimumSize = new System.Drawing.Size(847, 481);
            this.Name = "CdaOnkoRadiationTherapyMethodForm";
            this.Size = new System.Drawing.Size(847, 481);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
