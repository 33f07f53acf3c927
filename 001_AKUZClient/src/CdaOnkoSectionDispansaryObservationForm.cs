/*
 * Shows and edits one dispensary-observation entity as a data-bound panel: labels sit at x 3–4 and
 * editors at x 350, with one row roughly every 26 pixels. The constructor builds the controls, and
 * CustomInitControls binds each editor to an entity field through SetDataPath and then Connect.
 * One dependency is kept by hand. Editing the death code box copies the chosen code's name into
 * the DeathDiagnosis field, then refreshes the diagnosis text box so both show the same record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class CdaOnkoSectionDispansaryObservationForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if a
		/// non-null object of another type is bound, while null passes through.
		/// </summary>
		private AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION CdaOnkoSectionDispansaryObservation { get { return (AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION)DataObjectAtPath; } }
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox OnkRegistryCardIDDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusPrk368VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox RegistrationDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstSurveyDocumentDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DeregistrationDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DeathDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0368VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0470VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD7VP5P84F2VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0372VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0371VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC43004VCLibLinkBox;
		private PriteTra.UI.DbcTextBox MalignantNeoplasmCountDbcTextBox;
		private System.Windows.Forms.Label OnkRegistryCardIDLabel;
		private System.Windows.Forms.Label EhrRusPrk368Label;
		private System.Windows.Forms.Label RegistrationDateTimeLabel;
		private System.Windows.Forms.Label FirstSurveyDocumentDateTimeLabel;
		private System.Windows.Forms.Label DeregistrationDateTimeLabel;
		private System.Windows.Forms.Label DeathDateTimeLabel;
		private System.Windows.Forms.Label EhrRusNk0368Label;
		private System.Windows.Forms.Label EhrRusNk0470Label;
		private System.Windows.Forms.Label EhrRusD7VP5P84F2Label;
		private System.Windows.Forms.Label EhrRusNk0372Label;
		private System.Windows.Forms.Label EhrRusNk0371Label;
		private System.Windows.Forms.Label EhrRusC43004Label;
		private System.Windows.Forms.Label MalignantNeoplasmCountLabel;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Bound to sipEhrRusNk0467 and placed beside label2 at y 185, the clinical group row.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox NK0467VCLibLinkBox;
		/// <summary>
		/// Holds the cause-of-death code, and its OnEdited event drives
		/// DeathMkbCodeLinkBox_OnEdited; it shares the y 159 row with DiagnosisDbcTextBox.
		/// </summary>
		private EHR.Client.MKBCodeLinkBox DeathMkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Only creates and lays out the controls; nothing is tied to entity fields until
		/// CustomInitControls runs.
		/// </summary>
		public CdaOnkoSectionDispansaryObservationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each editor is set up as a pair: first the field path on the entity, then Connect on the
		/// base form. A control placed in InitializeComponent but not listed here gets no data path
		/// from this form.
		/// </summary>
		protected override void CustomInitControls()
		{
			OnkRegistryCardIDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaOnkRegistryCardID);
			Connect(OnkRegistryCardIDDbcTextBox);
			EhrRusPrk368VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusPrk368);
			Connect(EhrRusPrk368VCLibLinkBox);
			RegistrationDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaRegistrationDateTime);
			Connect(RegistrationDateTimeVCLibDateBox);
			FirstSurveyDocumentDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaFirstSurveyDocumentDateTime);
			Connect(FirstSurveyDocumentDateTimeVCLibDateBox);
			DeregistrationDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaDeregistrationDateTime);
			Connect(DeregistrationDateTimeVCLibDateBox);
			DeathDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaDeathDateTime);
			Connect(DeathDateTimeVCLibDateBox);
			EhrRusNk0368VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusNk0368);
			Connect(EhrRusNk0368VCLibLinkBox);
			EhrRusNk0470VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusNk0470);
			Connect(EhrRusNk0470VCLibLinkBox);
			EhrRusD7VP5P84F2VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusD7VP5P84F2);
			Connect(EhrRusD7VP5P84F2VCLibLinkBox);
			EhrRusNk0372VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusNk0372);
			Connect(EhrRusNk0372VCLibLinkBox);
			EhrRusNk0371VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusNk0371);
			Connect(EhrRusNk0371VCLibLinkBox);
			EhrRusC43004VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusC43004);
			Connect(EhrRusC43004VCLibLinkBox);
			MalignantNeoplasmCountDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaMalignantNeoplasmCount);
			Connect(MalignantNeoplasmCountDbcTextBox);
			DeathMkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaDeathMkbCode);
			Connect(DeathMkbCodeLinkBox);
			// Bound to siaDeathDiagnosis, the same field DeathMkbCodeLinkBox_OnEdited writes, so
			// after RefreshData this box shows the name taken from the chosen code.
			DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.siaDeathDiagnosis);
			Connect(DiagnosisDbcTextBox);
			NK0467VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipEhrRusNk0467);
			Connect(NK0467VCLibLinkBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here never assigns components, so it can be null and the check
			// is required; when disposing is false only the base class runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.OnkRegistryCardIDLabel = new System.Windows.Forms.Label();
			this.EhrRusPrk368Label = new System.Windows.Forms.Label();
			this.RegistrationDateTimeLabel = new System.Windows.Forms.Label();
			this.FirstSurveyDocumentDateTimeLabel = new System.Windows.Forms.Label();
			this.DeregistrationDateTimeLabel = new System.Windows.Forms.Label();
			this.DeathDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusNk0368Label = new System.Windows.Forms.Label();
			this.EhrRusNk0470Label = new System.Windows.Forms.Label();
			this.EhrRusD7VP5P84F2Label = new System.Windows.Forms.Label();
			this.EhrRusNk0372Label = new System.Windows.Forms.Label();
			this.EhrRusNk0371Label = new System.Windows.Forms.Label();
			this.EhrRusC43004Label = new System.Windows.Forms.Label();
			this.MalignantNeoplasmCountLabel = new System.Windows.Forms.Label();
			this.OnkRegistryCardIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusPrk368VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RegistrationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstSurveyDocumentDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeregistrationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeathDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusNk0368VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNk0470VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD7VP5P84F2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNk0372VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNk0371VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MalignantNeoplasmCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.NK0467VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeathMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OnkRegistryCardIDLabel
			// 
			this.OnkRegistryCardIDLabel.AutoSize = true;
			this.OnkRegistryCardIDLabel.BackColor = System.Drawing.Color.Transparent;
			this.OnkRegistryCardIDLabel.Location = new System.Drawing.Point(3, 6);
			this.OnkRegistryCardIDLabel.Name = "OnkRegistryCardIDLabel";
			this.OnkRegistryCardIDLabel.Size = new System.Drawing.Size(256, 13);
			this.OnkRegistryCardIDLabel.TabIndex = 0;
			this.OnkRegistryCardIDLabel.Text = "Идентификатор рег. карты больного ЗНО в МИС";
			// 
			// EhrRusPrk368Label
			// 
			this.EhrRusPrk368Label.AutoSize = true;
			this.EhrRusPrk368Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPrk368Label.Location = new System.Drawing.Point(3, 32);
			this.EhrRusPrk368Label.Name = "EhrRusPrk368Label";
			this.EhrRusPrk368Label.Size = new System.Drawing.Size(186, 13);
			this.EhrRusPrk368Label.TabIndex = 2;
			this.EhrRusPrk368Label.Text = "Статус диспансерного наблюдения";
			// 
			// RegistrationDateTimeLabel
			// 
			this.RegistrationDateTimeLabel.AutoSize = true;
			this.RegistrationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.RegistrationDateTimeLabel.Location = new System.Drawing.Point(3, 58);
			this.RegistrationDateTimeLabel.Name = "RegistrationDateTimeLabel";
			this.RegistrationDateTimeLabel.Size = new System.Drawing.Size(216, 13);
			this.RegistrationDateTimeLabel.TabIndex = 4;
			this.RegistrationDateTimeLabel.Text = "Дата начала диспансерного наблюдения";
			// 
			// FirstSurveyDocumentDateTimeLabel
			// 
			this.FirstSurveyDocumentDateTimeLabel.AutoSize = true;
			this.FirstSurveyDocumentDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstSurveyDocumentDateTimeLabel.Location = new System.Drawing.Point(3, 110);
			this.FirstSurveyDocumentDateTimeLabel.Name = "FirstSurveyDocumentDateTimeLabel";
			this.FirstSurveyDocumentDateTimeLabel.Size = new System.Drawing.Size(229, 13);
			this.FirstSurveyDocumentDateTimeLabel.TabIndex = 8;
			this.FirstSurveyDocumentDateTimeLabel.Text = "Дата создания извещения о больном  ЗНО";
			// 
			// DeregistrationDateTimeLabel
			// 
			this.DeregistrationDateTimeLabel.AutoSize = true;
			this.DeregistrationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeregistrationDateTimeLabel.Location = new System.Drawing.Point(3, 84);
			this.DeregistrationDateTimeLabel.Name = "DeregistrationDateTimeLabel";
			this.DeregistrationDateTimeLabel.Size = new System.Drawing.Size(250, 13);
			this.DeregistrationDateTimeLabel.TabIndex = 6;
			this.DeregistrationDateTimeLabel.Text = "Дата прекращения диспансерного наблюдения";
			// 
			// DeathDateTimeLabel
			// 
			this.DeathDateTimeLabel.AutoSize = true;
			this.DeathDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeathDateTimeLabel.Location = new System.Drawing.Point(3, 136);
			this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
			this.DeathDateTimeLabel.Size = new System.Drawing.Size(73, 13);
			this.DeathDateTimeLabel.TabIndex = 10;
			this.DeathDateTimeLabel.Text = "Дата смерти";
			// 
			// EhrRusNk0368Label
			// 
			this.EhrRusNk0368Label.AutoSize = true;
			this.EhrRusNk0368Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0368Label.Location = new System.Drawing.Point(4, 214);
			this.EhrRusNk0368Label.Name = "EhrRusNk0368Label";
			this.EhrRusNk0368Label.Size = new System.Drawing.Size(244, 13);
			this.EhrRusNk0368Label.TabIndex = 17;
			this.EhrRusNk0368Label.Text = "Обстоятельства взятия на диспансерный учет";
			// 
			// EhrRusNk0470Label
			// 
			this.EhrRusNk0470Label.AutoSize = true;
			this.EhrRusNk0470Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0470Label.Location = new System.Drawing.Point(4, 240);
			this.EhrRusNk0470Label.Name = "EhrRusNk0470Label";
			this.EhrRusNk0470Label.Size = new System.Drawing.Size(177, 13);
			this.EhrRusNk0470Label.TabIndex = 19;
			this.EhrRusNk0470Label.Text = "Сведения о проведении аутопсии";
			// 
			// EhrRusD7VP5P84F2Label
			// 
			this.EhrRusD7VP5P84F2Label.AutoSize = true;
			this.EhrRusD7VP5P84F2Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD7VP5P84F2Label.Location = new System.Drawing.Point(4, 266);
			this.EhrRusD7VP5P84F2Label.Name = "EhrRusD7VP5P84F2Label";
			this.EhrRusD7VP5P84F2Label.Size = new System.Drawing.Size(108, 13);
			this.EhrRusD7VP5P84F2Label.TabIndex = 21;
			this.EhrRusD7VP5P84F2Label.Text = "Результат аутопсии";
			// 
			// EhrRusNk0372Label
			// 
			this.EhrRusNk0372Label.AutoSize = true;
			this.EhrRusNk0372Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0372Label.Location = new System.Drawing.Point(4, 292);
			this.EhrRusNk0372Label.Name = "EhrRusNk0372Label";
			this.EhrRusNk0372Label.Size = new System.Drawing.Size(263, 13);
			this.EhrRusNk0372Label.TabIndex = 23;
			this.EhrRusNk0372Label.Text = "Причины поздней диагностики онко. заболевания";
			// 
			// EhrRusNk0371Label
			// 
			this.EhrRusNk0371Label.AutoSize = true;
			this.EhrRusNk0371Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0371Label.Location = new System.Drawing.Point(4, 318);
			this.EhrRusNk0371Label.Name = "EhrRusNk0371Label";
			this.EhrRusNk0371Label.Size = new System.Drawing.Size(209, 13);
			this.EhrRusNk0371Label.TabIndex = 25;
			this.EhrRusNk0371Label.Text = "Причины снятия с диспансерного учета";
			// 
			// EhrRusC43004Label
			// 
			this.EhrRusC43004Label.AutoSize = true;
			this.EhrRusC43004Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC43004Label.Location = new System.Drawing.Point(4, 344);
			this.EhrRusC43004Label.Name = "EhrRusC43004Label";
			this.EhrRusC43004Label.Size = new System.Drawing.Size(269, 13);
			this.EhrRusC43004Label.TabIndex = 27;
			this.EhrRusC43004Label.Text = "Причины прекращения диспансерного наблюдения";
			// 
			// MalignantNeoplasmCountLabel
			// 
			this.MalignantNeoplasmCountLabel.AutoSize = true;
			this.MalignantNeoplasmCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.MalignantNeoplasmCountLabel.Location = new System.Drawing.Point(4, 370);
			this.MalignantNeoplasmCountLabel.Name = "MalignantNeoplasmCountLabel";
			this.MalignantNeoplasmCountLabel.Size = new System.Drawing.Size(122, 13);
			this.MalignantNeoplasmCountLabel.TabIndex = 29;
			this.MalignantNeoplasmCountLabel.Text = "Число первичных ЗНО";
			// 
			// OnkRegistryCardIDDbcTextBox
			// 
			this.OnkRegistryCardIDDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.OnkRegistryCardIDDbcTextBox.Location = new System.Drawing.Point(350, 3);
			this.OnkRegistryCardIDDbcTextBox.Name = "OnkRegistryCardIDDbcTextBox";
			this.OnkRegistryCardIDDbcTextBox.Size = new System.Drawing.Size(375, 20);
			this.OnkRegistryCardIDDbcTextBox.TabIndex = 1;
			// 
			// EhrRusPrk368VCLibLinkBox
			// 
			this.EhrRusPrk368VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusPrk368VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusPrk368VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk368VCLibLinkBox.Location = new System.Drawing.Point(350, 29);
			this.EhrRusPrk368VCLibLinkBox.Name = "EhrRusPrk368VCLibLinkBox";
			this.EhrRusPrk368VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusPrk368VCLibLinkBox.TabIndex = 3;
			// 
			// RegistrationDateTimeVCLibDateBox
			// 
			this.RegistrationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegistrationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.RegistrationDateTimeVCLibDateBox.Location = new System.Drawing.Point(350, 55);
			this.RegistrationDateTimeVCLibDateBox.Name = "RegistrationDateTimeVCLibDateBox";
			this.RegistrationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RegistrationDateTimeVCLibDateBox.TabIndex = 5;
			// 
			// FirstSurveyDocumentDateTimeVCLibDateBox
			// 
			this.FirstSurveyDocumentDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstSurveyDocumentDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstSurveyDocumentDateTimeVCLibDateBox.Location = new System.Drawing.Point(350, 107);
			this.FirstSurveyDocumentDateTimeVCLibDateBox.Name = "FirstSurveyDocumentDateTimeVCLibDateBox";
			this.FirstSurveyDocumentDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstSurveyDocumentDateTimeVCLibDateBox.TabIndex = 9;
			// 
			// DeregistrationDateTimeVCLibDateBox
			// 
			this.DeregistrationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeregistrationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeregistrationDateTimeVCLibDateBox.Location = new System.Drawing.Point(350, 81);
			this.DeregistrationDateTimeVCLibDateBox.Name = "DeregistrationDateTimeVCLibDateBox";
			this.DeregistrationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DeregistrationDateTimeVCLibDateBox.TabIndex = 7;
			// 
			// DeathDateTimeVCLibDateBox
			// 
			this.DeathDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateTimeVCLibDateBox.Location = new System.Drawing.Point(350, 133);
			this.DeathDateTimeVCLibDateBox.Name = "DeathDateTimeVCLibDateBox";
			this.DeathDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DeathDateTimeVCLibDateBox.TabIndex = 11;
			// 
			// EhrRusNk0368VCLibLinkBox
			// 
			this.EhrRusNk0368VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusNk0368VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0368VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0368VCLibLinkBox.Location = new System.Drawing.Point(350, 211);
			this.EhrRusNk0368VCLibLinkBox.Name = "EhrRusNk0368VCLibLinkBox";
			this.EhrRusNk0368VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusNk0368VCLibLinkBox.TabIndex = 18;
			// 
			// EhrRusNk0470VCLibLinkBox
			// 
			this.EhrRusNk0470VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusNk0470VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0470VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0470VCLibLinkBox.Location = new System.Drawing.Point(350, 237);
			this.EhrRusNk0470VCLibLinkBox.Name = "EhrRusNk0470VCLibLinkBox";
			this.EhrRusNk0470VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusNk0470VCLibLinkBox.TabIndex = 20;
			// 
			// EhrRusD7VP5P84F2VCLibLinkBox
			// 
			this.EhrRusD7VP5P84F2VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusD7VP5P84F2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD7VP5P84F2VCLibLinkBox.EnteredText = "";
			this.EhrRusD7VP5P84F2VCLibLinkBox.Location = new System.Drawing.Point(350, 263);
			this.EhrRusD7VP5P84F2VCLibLinkBox.Name = "EhrRusD7VP5P84F2VCLibLinkBox";
			this.EhrRusD7VP5P84F2VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusD7VP5P84F2VCLibLinkBox.TabIndex = 22;
			// 
			// EhrRusNk0372VCLibLinkBox
			// 
			this.EhrRusNk0372VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusNk0372VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0372VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0372VCLibLinkBox.Location = new System.Drawing.Point(350, 289);
			this.EhrRusNk0372VCLibLinkBox.Name = "EhrRusNk0372VCLibLinkBox";
			this.EhrRusNk0372VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusNk0372VCLibLinkBox.TabIndex = 24;
			// 
			// EhrRusNk0371VCLibLinkBox
			// 
			this.EhrRusNk0371VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusNk0371VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0371VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0371VCLibLinkBox.Location = new System.Drawing.Point(350, 315);
			this.EhrRusNk0371VCLibLinkBox.Name = "EhrRusNk0371VCLibLinkBox";
			this.EhrRusNk0371VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusNk0371VCLibLinkBox.TabIndex = 26;
			// 
			// EhrRusC43004VCLibLinkBox
			// 
			this.EhrRusC43004VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC43004VCLibLinkBox.EnteredText = "";
			this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(350, 341);
			this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
			this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.EhrRusC43004VCLibLinkBox.TabIndex = 28;
			// 
			// MalignantNeoplasmCountDbcTextBox
			// 
			this.MalignantNeoplasmCountDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.MalignantNeoplasmCountDbcTextBox.Location = new System.Drawing.Point(350, 367);
			this.MalignantNeoplasmCountDbcTextBox.Name = "MalignantNeoplasmCountDbcTextBox";
			this.MalignantNeoplasmCountDbcTextBox.Size = new System.Drawing.Size(375, 20);
			this.MalignantNeoplasmCountDbcTextBox.TabIndex = 30;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(4, 188);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Клиническая группа";
			// 
			// NK0467VCLibLinkBox
			// 
			this.NK0467VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.NK0467VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NK0467VCLibLinkBox.EnteredText = "";
			this.NK0467VCLibLinkBox.Location = new System.Drawing.Point(350, 185);
			this.NK0467VCLibLinkBox.Name = "NK0467VCLibLinkBox";
			this.NK0467VCLibLinkBox.Size = new System.Drawing.Size(375, 20);
			this.NK0467VCLibLinkBox.TabIndex = 16;
			// 
			// DeathMkbCodeLinkBox
			// 
			this.DeathMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathMkbCodeLinkBox.EnteredText = "";
			this.DeathMkbCodeLinkBox.Location = new System.Drawing.Point(350, 159);
			this.DeathMkbCodeLinkBox.Name = "DeathMkbCodeLinkBox";
			this.DeathMkbCodeLinkBox.Size = new System.Drawing.Size(120, 20);
			this.DeathMkbCodeLinkBox.TabIndex = 13;
			this.DeathMkbCodeLinkBox.OnEdited += new System.EventHandler(this.DeathMkbCodeLinkBox_OnEdited);
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(476, 159);
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(249, 20);
			this.DiagnosisDbcTextBox.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 162);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(159, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Диагноз приведший к смерти";
			// 
			// CdaOnkoSectionDispansaryObservationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagnosisDbcTextBox);
			this.Controls.Add(this.DeathMkbCodeLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NK0467VCLibLinkBox);
			this.Controls.Add(this.OnkRegistryCardIDLabel);
			this.Controls.Add(this.OnkRegistryCardIDDbcTextBox);
			this.Controls.Add(this.EhrRusPrk368Label);
			this.Controls.Add(this.EhrRusPrk368VCLibLinkBox);
			this.Controls.Add(this.RegistrationDateTimeLabel);
			this.Controls.Add(this.RegistrationDateTimeVCLibDateBox);
			this.Controls.Add(this.FirstSurveyDocumentDateTimeLabel);
			this.Controls.Add(this.FirstSurveyDocumentDateTimeVCLibDateBox);
			this.Controls.Add(this.DeregistrationDateTimeLabel);
			this.Controls.Add(this.DeregistrationDateTimeVCLibDateBox);
			this.Controls.Add(this.DeathDateTimeLabel);
			this.Controls.Add(this.DeathDateTimeVCLibDateBox);
			this.Controls.Add(this.EhrRusNk0368Label);
			this.Controls.Add(this.EhrRusNk0368VCLibLinkBox);
			this.Controls.Add(this.EhrRusNk0470Label);
			this.Controls.Add(this.EhrRusNk0470VCLibLinkBox);
			this.Controls.Add(this.EhrRusD7VP5P84F2Label);
			this.Controls.Add(this.EhrRusD7VP5P84F2VCLibLinkBox);
			this.Controls.Add(this.EhrRusNk0372Label);
			this.Controls.Add(this.EhrRusNk0372VCLibLinkBox);
			this.Controls.Add(this.EhrRusNk0371Label);
			this.Controls.Add(this.EhrRusNk0371VCLibLinkBox);
			this.Controls.Add(this.EhrRusC43004Label);
			this.Controls.Add(this.EhrRusC43004VCLibLinkBox);
			this.Controls.Add(this.MalignantNeoplasmCountLabel);
			this.Controls.Add(this.MalignantNeoplasmCountDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(728, 390);
			this.Name = "CdaOnkoSectionDispansaryObservationForm";
			this.Size = new System.Drawing.Size(728, 390);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Wired to DeathMkbCodeLinkBox.OnEdited in InitializeComponent and runs after each change
		/// of the selected code.
		/// </summary>
		private void DeathMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The as cast gives null both when the box is cleared and when its object is not an
			// EHR_RUS_MKB308, and both cases take the else branch.
			var currentObject = DeathMkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (currentObject != null)
			{
				CdaOnkoSectionDispansaryObservation.DeathDiagnosis.Value = currentObject.NameEHR.Value;
			}
			else
			{
				// Clearing the field rather than skipping it keeps an old diagnosis name from
				// staying after the code is removed.
				CdaOnkoSectionDispansaryObservation.DeathDiagnosis.IsNull = true;
			}
			// The entity field is written directly rather than through the text box, so the box
			// must re-read it to show the new value.
			DiagnosisDbcTextBox.RefreshData();
		}
	}
}
