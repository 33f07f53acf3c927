using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Controls.StateType;
using PriteTra.UI;

using VCLib.Common;
using VCLib.Client;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
	{
		partial class CdaDataPlannedTreatment2Form
		{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) components.Dispose ();
			base.Dispose (disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent () {
			components = new System.ComponentModel.Container ();

			this.PlannedStartTreatmentLabel = new System.Windows.Forms.Label ();
			this.DescriptionTreatmentMethodLabel = new System.Windows.Forms.Label ();
			this.EhrRusC42001Label = new System.Windows.Forms.Label ();
			this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label ();
			this.EhrRusC43013Label = new System.Windows.Forms.Label ();
			this.EhrRusJd79mnas45Label = new System.Windows.Forms.Label ();
			this.PlannedStartRadiotherapyLabel = new System.Windows.Forms.Label ();
			this.PlannedEndRadiationTherapyLabel = new System.Windows.Forms.Label ();
			this.EhrRusTrd365Label = new System.Windows.Forms.Label ();
			this.EhrRusMrd365Label = new System.Windows.Forms.Label ();
			this.FrequencyRadiotherapyLabel = new System.Windows.Forms.Label ();
			this.SingleFocalDoseLabel = new System.Windows.Forms.Label ();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label ();
			this.TotalFocalDoseLabel = new System.Windows.Forms.Label ();
			this.NumberFactionsLabel = new System.Windows.Forms.Label ();
			this.DescriptionLocalizationLabel = new System.Windows.Forms.Label ();
			this.CdaSpecialInstructions2sLabel = new System.Windows.Forms.Label ();

			this.PlannedStartTreatmentVCLibDateBox = new PriteTra.UI.VCLibDateBox ();
			this.DescriptionTreatmentMethodDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusJd79mnas45VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.PlannedStartRadiotherapyVCLibDateBox = new PriteTra.UI.VCLibDateBox ();
			this.PlannedEndRadiationTherapyVCLibDateBox = new PriteTra.UI.VCLibDateBox ();
			this.EhrRusTrd365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusMrd365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.FrequencyRadiotherapyDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.SingleFocalDoseDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.TotalFocalDoseDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.NumberFactionsAKUZNumBox = new PriteTra.UI.AKUZNumBox ();
			this.DescriptionLocalizationDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.CdaSpecialInstructions2sDbcListView2 = new PriteTra.UI.DbcListView2 ();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit ();

			this.SuspendLayout ();

			// 
			// PlannedStartTreatmentLabel
			// 
			this.PlannedStartTreatmentLabel.AutoSize = true;
			this.PlannedStartTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedStartTreatmentLabel.Location = new System.Drawing.Point (12, 9);
			this.PlannedStartTreatmentLabel.Name = "PlannedStartTreatmentLabel";
			this.PlannedStartTreatmentLabel.Size = new System.Drawing.Size (187, 13);
			this.PlannedStartTreatmentLabel.TabIndex = 2;
			this.PlannedStartTreatmentLabel.Text = "Планируемая дата начала лечения:";
			// 
			// DescriptionTreatmentMethodLabel
			// 
			this.DescriptionTreatmentMethodLabel.AutoSize = true;
			this.DescriptionTreatmentMethodLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionTreatmentMethodLabel.Location = new System.Drawing.Point (12, 41);
			this.DescriptionTreatmentMethodLabel.Name = "DescriptionTreatmentMethodLabel";
			this.DescriptionTreatmentMethodLabel.Size = new System.Drawing.Size (144, 13);
			this.DescriptionTreatmentMethodLabel.TabIndex = 4;
			this.DescriptionTreatmentMethodLabel.Text = "Описание метода лечения:";
			// 
			// EhrRusC42001Label
			// 
			this.EhrRusC42001Label.AutoSize = true;
			this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42001Label.Location = new System.Drawing.Point (12, 69);
			this.EhrRusC42001Label.Name = "EhrRusC42001Label";
			this.EhrRusC42001Label.Size = new System.Drawing.Size (220, 13);
			this.EhrRusC42001Label.TabIndex = 6;
			this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
			// 
			// EhrRusBo2nf8pt7nLabel
			// 
			this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
			this.EhrRusBo2nf8pt7nLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point (12, 95);
			this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
			this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size (171, 13);
			this.EhrRusBo2nf8pt7nLabel.TabIndex = 8;
			this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
			// 
			// EhrRusC43013Label
			// 
			this.EhrRusC43013Label.AutoSize = true;
			this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC43013Label.Location = new System.Drawing.Point (12, 119);
			this.EhrRusC43013Label.Name = "EhrRusC43013Label";
			this.EhrRusC43013Label.Size = new System.Drawing.Size (247, 13);
			this.EhrRusC43013Label.TabIndex = 10;
			this.EhrRusC43013Label.Text = "Методы лечения онкологических заболеваний:";
			// 
			// EhrRusJd79mnas45Label
			// 
			this.EhrRusJd79mnas45Label.AutoSize = true;
			this.EhrRusJd79mnas45Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJd79mnas45Label.Location = new System.Drawing.Point (12, 146);
			this.EhrRusJd79mnas45Label.Name = "EhrRusJd79mnas45Label";
			this.EhrRusJd79mnas45Label.Size = new System.Drawing.Size (208, 13);
			this.EhrRusJd79mnas45Label.TabIndex = 12;
			this.EhrRusJd79mnas45Label.Text = "Область воздействия лучевой терапии:";
			// 
			// PlannedStartRadiotherapyLabel
			// 
			this.PlannedStartRadiotherapyLabel.AutoSize = true;
			this.PlannedStartRadiotherapyLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedStartRadiotherapyLabel.Location = new System.Drawing.Point (12, 169);
			this.PlannedStartRadiotherapyLabel.Name = "PlannedStartRadiotherapyLabel";
			this.PlannedStartRadiotherapyLabel.Size = new System.Drawing.Size (230, 13);
			this.PlannedStartRadiotherapyLabel.TabIndex = 14;
			this.PlannedStartRadiotherapyLabel.Text = "Планируемая дата начала лучевой терапии:";
			// 
			// PlannedEndRadiationTherapyLabel
			// 
			this.PlannedEndRadiationTherapyLabel.AutoSize = true;
			this.PlannedEndRadiationTherapyLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedEndRadiationTherapyLabel.Location = new System.Drawing.Point (12, 194);
			this.PlannedEndRadiationTherapyLabel.Name = "PlannedEndRadiationTherapyLabel";
			this.PlannedEndRadiationTherapyLabel.Size = new System.Drawing.Size (248, 13);
			this.PlannedEndRadiationTherapyLabel.TabIndex = 16;
			this.PlannedEndRadiationTherapyLabel.Text = "Планируемая дата окончания лучевой терапии:";
			// 
			// EhrRusTrd365Label
			// 
			this.EhrRusTrd365Label.AutoSize = true;
			this.EhrRusTrd365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusTrd365Label.Location = new System.Drawing.Point (12, 222);
			this.EhrRusTrd365Label.Name = "EhrRusTrd365Label";
			this.EhrRusTrd365Label.Size = new System.Drawing.Size (465, 13);
			this.EhrRusTrd365Label.TabIndex = 18;
			this.EhrRusTrd365Label.Text = "Виды лучевой терапии, применяющиеся при лечении злокачественных новообразований:";
			// 
			// EhrRusMrd365Label
			// 
			this.EhrRusMrd365Label.AutoSize = true;
			this.EhrRusMrd365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMrd365Label.Location = new System.Drawing.Point (12, 260);
			this.EhrRusMrd365Label.Name = "EhrRusMrd365Label";
			this.EhrRusMrd365Label.Size = new System.Drawing.Size (478, 13);
			this.EhrRusMrd365Label.TabIndex = 20;
			this.EhrRusMrd365Label.Text = "Методы лучевой терапии, применяющиеся при лечении злокачественных новообразований:";
			// 
			// FrequencyRadiotherapyLabel
			// 
			this.FrequencyRadiotherapyLabel.AutoSize = true;
			this.FrequencyRadiotherapyLabel.BackColor = System.Drawing.Color.Transparent;
			this.FrequencyRadiotherapyLabel.Location = new System.Drawing.Point (12, 318);
			this.FrequencyRadiotherapyLabel.Name = "FrequencyRadiotherapyLabel";
			this.FrequencyRadiotherapyLabel.Size = new System.Drawing.Size (213, 13);
			this.FrequencyRadiotherapyLabel.TabIndex = 22;
			this.FrequencyRadiotherapyLabel.Text = "Кратность проведения лучевой терапии:";
			// 
			// SingleFocalDoseLabel
			// 
			this.SingleFocalDoseLabel.AutoSize = true;
			this.SingleFocalDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.SingleFocalDoseLabel.Location = new System.Drawing.Point (12, 343);
			this.SingleFocalDoseLabel.Name = "SingleFocalDoseLabel";
			this.SingleFocalDoseLabel.Size = new System.Drawing.Size (129, 13);
			this.SingleFocalDoseLabel.TabIndex = 24;
			this.SingleFocalDoseLabel.Text = "Разовая очаговая доза:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point (12, 370);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size (168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 26;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// TotalFocalDoseLabel
			// 
			this.TotalFocalDoseLabel.AutoSize = true;
			this.TotalFocalDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.TotalFocalDoseLabel.Location = new System.Drawing.Point (12, 396);
			this.TotalFocalDoseLabel.Name = "TotalFocalDoseLabel";
			this.TotalFocalDoseLabel.Size = new System.Drawing.Size (144, 13);
			this.TotalFocalDoseLabel.TabIndex = 28;
			this.TotalFocalDoseLabel.Text = "Суммарная очаговая доза:";
			// 
			// NumberFactionsLabel
			// 
			this.NumberFactionsLabel.AutoSize = true;
			this.NumberFactionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberFactionsLabel.Location = new System.Drawing.Point (12, 424);
			this.NumberFactionsLabel.Name = "NumberFactionsLabel";
			this.NumberFactionsLabel.Size = new System.Drawing.Size (116, 13);
			this.NumberFactionsLabel.TabIndex = 30;
			this.NumberFactionsLabel.Text = "Количество фракций:";
			// 
			// DescriptionLocalizationLabel
			// 
			this.DescriptionLocalizationLabel.AutoSize = true;
			this.DescriptionLocalizationLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionLocalizationLabel.Location = new System.Drawing.Point (12, 449);
			this.DescriptionLocalizationLabel.Name = "DescriptionLocalizationLabel";
			this.DescriptionLocalizationLabel.Size = new System.Drawing.Size (129, 13);
			this.DescriptionLocalizationLabel.TabIndex = 32;
			this.DescriptionLocalizationLabel.Text = "Описание локализации:";
			// 
			// CdaSpecialInstructions2sLabel
			// 
			this.CdaSpecialInstructions2sLabel.AutoSize = true;
			this.CdaSpecialInstructions2sLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSpecialInstructions2sLabel.Location = new System.Drawing.Point (12, 481);
			this.CdaSpecialInstructions2sLabel.Name = "CdaSpecialInstructions2sLabel";
			this.CdaSpecialInstructions2sLabel.Size = new System.Drawing.Size (100, 13);
			this.CdaSpecialInstructions2sLabel.TabIndex = 34;
			this.CdaSpecialInstructions2sLabel.Text = "Особые указания:";

			// 
			// PlannedStartTreatmentVCLibDateBox
			// 
			this.PlannedStartTreatmentVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PlannedStartTreatmentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedStartTreatmentVCLibDateBox.EditTextInShortDateFromat = true;
			this.PlannedStartTreatmentVCLibDateBox.Location = new System.Drawing.Point (277, 9);
			this.PlannedStartTreatmentVCLibDateBox.Name = "PlannedStartTreatmentVCLibDateBox";
			this.PlannedStartTreatmentVCLibDateBox.Size = new System.Drawing.Size (120, 20);
			this.PlannedStartTreatmentVCLibDateBox.TabIndex = 0;
			// 
			// DescriptionTreatmentMethodDbcTextBox
			// 
			this.DescriptionTreatmentMethodDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionTreatmentMethodDbcTextBox.Location = new System.Drawing.Point (277, 43);
			this.DescriptionTreatmentMethodDbcTextBox.Name = "DescriptionTreatmentMethodDbcTextBox";
			this.DescriptionTreatmentMethodDbcTextBox.Size = new System.Drawing.Size (213, 20);
			this.DescriptionTreatmentMethodDbcTextBox.TabIndex = 1;
			// 
			// EhrRusC42001VCLibLinkBox
			// 
			this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42001VCLibLinkBox.EnteredText = "";
			this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point (277, 69);
			this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
			this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size (214, 20);
			this.EhrRusC42001VCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusBo2nf8pt7nVCLibLinkBox
			// 
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point (277, 95);
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size (214, 20);
			this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusC43013VCLibLinkBox
			// 
			this.EhrRusC43013VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC43013VCLibLinkBox.EnteredText = "";
			this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point (277, 121);
			this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
			this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size (213, 20);
			this.EhrRusC43013VCLibLinkBox.TabIndex = 4;
			// 
			// EhrRusJd79mnas45VCLibLinkBox
			// 
			this.EhrRusJd79mnas45VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusJd79mnas45VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJd79mnas45VCLibLinkBox.EnteredText = "";
			this.EhrRusJd79mnas45VCLibLinkBox.Location = new System.Drawing.Point (277, 147);
			this.EhrRusJd79mnas45VCLibLinkBox.Name = "EhrRusJd79mnas45VCLibLinkBox";
			this.EhrRusJd79mnas45VCLibLinkBox.Size = new System.Drawing.Size (213, 20);
			this.EhrRusJd79mnas45VCLibLinkBox.TabIndex = 5;
			// 
			// PlannedStartRadiotherapyVCLibDateBox
			// 
			this.PlannedStartRadiotherapyVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PlannedStartRadiotherapyVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedStartRadiotherapyVCLibDateBox.EditTextInShortDateFromat = true;
			this.PlannedStartRadiotherapyVCLibDateBox.Location = new System.Drawing.Point (277, 173);
			this.PlannedStartRadiotherapyVCLibDateBox.Name = "PlannedStartRadiotherapyVCLibDateBox";
			this.PlannedStartRadiotherapyVCLibDateBox.Size = new System.Drawing.Size (109, 20);
			this.PlannedStartRadiotherapyVCLibDateBox.TabIndex = 6;
			// 
			// PlannedEndRadiationTherapyVCLibDateBox
			// 
			this.PlannedEndRadiationTherapyVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PlannedEndRadiationTherapyVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedEndRadiationTherapyVCLibDateBox.EditTextInShortDateFromat = true;
			this.PlannedEndRadiationTherapyVCLibDateBox.Location = new System.Drawing.Point (277, 199);
			this.PlannedEndRadiationTherapyVCLibDateBox.Name = "PlannedEndRadiationTherapyVCLibDateBox";
			this.PlannedEndRadiationTherapyVCLibDateBox.Size = new System.Drawing.Size (109, 20);
			this.PlannedEndRadiationTherapyVCLibDateBox.TabIndex = 7;
			// 
			// EhrRusTrd365VCLibLinkBox
			// 
			this.EhrRusTrd365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusTrd365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTrd365VCLibLinkBox.EnteredText = "";
			this.EhrRusTrd365VCLibLinkBox.Location = new System.Drawing.Point (277, 238);
			this.EhrRusTrd365VCLibLinkBox.Name = "EhrRusTrd365VCLibLinkBox";
			this.EhrRusTrd365VCLibLinkBox.Size = new System.Drawing.Size (213, 20);
			this.EhrRusTrd365VCLibLinkBox.TabIndex = 8;
			// 
			// EhrRusMrd365VCLibLinkBox
			// 
			this.EhrRusMrd365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusMrd365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMrd365VCLibLinkBox.EnteredText = "";
			this.EhrRusMrd365VCLibLinkBox.Location = new System.Drawing.Point (277, 276);
			this.EhrRusMrd365VCLibLinkBox.Name = "EhrRusMrd365VCLibLinkBox";
			this.EhrRusMrd365VCLibLinkBox.Size = new System.Drawing.Size (213, 20);
			this.EhrRusMrd365VCLibLinkBox.TabIndex = 9;
			// 
			// FrequencyRadiotherapyDbcTextBox
			// 
			this.FrequencyRadiotherapyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.FrequencyRadiotherapyDbcTextBox.Location = new System.Drawing.Point (277, 310);
			this.FrequencyRadiotherapyDbcTextBox.Name = "FrequencyRadiotherapyDbcTextBox";
			this.FrequencyRadiotherapyDbcTextBox.Size = new System.Drawing.Size (213, 20);
			this.FrequencyRadiotherapyDbcTextBox.TabIndex = 10;
			// 
			// SingleFocalDoseDbcTextBox
			// 
			this.SingleFocalDoseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SingleFocalDoseDbcTextBox.Location = new System.Drawing.Point (277, 337);
			this.SingleFocalDoseDbcTextBox.Name = "SingleFocalDoseDbcTextBox";
			this.SingleFocalDoseDbcTextBox.Size = new System.Drawing.Size (213, 20);
			this.SingleFocalDoseDbcTextBox.TabIndex = 11;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point (277, 363);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size (213, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 12;
			// 
			// TotalFocalDoseDbcTextBox
			// 
			this.TotalFocalDoseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.TotalFocalDoseDbcTextBox.Location = new System.Drawing.Point (277, 391);
			this.TotalFocalDoseDbcTextBox.Name = "TotalFocalDoseDbcTextBox";
			this.TotalFocalDoseDbcTextBox.Size = new System.Drawing.Size (213, 20);
			this.TotalFocalDoseDbcTextBox.TabIndex = 13;
			// 
			// NumberFactionsAKUZNumBox
			// 
			this.NumberFactionsAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.NumberFactionsAKUZNumBox.Editing = false;
			this.NumberFactionsAKUZNumBox.Location = new System.Drawing.Point (277, 417);
			this.NumberFactionsAKUZNumBox.MaxValue = new decimal (new int[] {
				100,
				0,
				0,
				0});
			this.NumberFactionsAKUZNumBox.MinValue = new decimal (new int[] {
				0,
				0,
				0,
				0});
			this.NumberFactionsAKUZNumBox.Name = "NumberFactionsAKUZNumBox";
			this.NumberFactionsAKUZNumBox.Size = new System.Drawing.Size (213, 20);
			this.NumberFactionsAKUZNumBox.TabIndex = 14;
			// 
			// DescriptionLocalizationDbcTextBox
			// 
			this.DescriptionLocalizationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionLocalizationDbcTextBox.Location = new System.Drawing.Point (277, 446);
			this.DescriptionLocalizationDbcTextBox.Name = "DescriptionLocalizationDbcTextBox";
			this.DescriptionLocalizationDbcTextBox.Size = new System.Drawing.Size (213, 20);
			this.DescriptionLocalizationDbcTextBox.TabIndex = 15;
			// 
			// CdaSpecialInstructions2sDbcListView2
			// 
			this.CdaSpecialInstructions2sDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSpecialInstructions2sDbcListView2.CanOpenObjects = true;
			this.CdaSpecialInstructions2sDbcListView2.ForceReadOnly = false;
			this.CdaSpecialInstructions2sDbcListView2.FullRowSelect = true;
			this.CdaSpecialInstructions2sDbcListView2.GridLines = true;
			this.CdaSpecialInstructions2sDbcListView2.HideSelection = false;
			this.CdaSpecialInstructions2sDbcListView2.Location = new System.Drawing.Point (160, 472);
			this.CdaSpecialInstructions2sDbcListView2.Name = "CdaSpecialInstructions2sDbcListView2";
			this.CdaSpecialInstructions2sDbcListView2.OwnerDraw = true;
			this.CdaSpecialInstructions2sDbcListView2.SelectedObject = null;
			this.CdaSpecialInstructions2sDbcListView2.ShowItemToolTips = true;
			this.CdaSpecialInstructions2sDbcListView2.Size = new System.Drawing.Size (334, 61);
			this.CdaSpecialInstructions2sDbcListView2.StyleType = null;
			this.CdaSpecialInstructions2sDbcListView2.TabIndex = 16;
			this.CdaSpecialInstructions2sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSpecialInstructions2sDbcListView2.View = System.Windows.Forms.View.Details;

			// 
			// CdaDataPlannedTreatment2Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;

			this.Controls.Add (this.PlannedStartTreatmentLabel);
			this.Controls.Add (this.PlannedStartTreatmentVCLibDateBox);
			this.Controls.Add (this.DescriptionTreatmentMethodLabel);
			this.Controls.Add (this.DescriptionTreatmentMethodDbcTextBox);
			this.Controls.Add (this.EhrRusC42001Label);
			this.Controls.Add (this.EhrRusC42001VCLibLinkBox);
			this.Controls.Add (this.EhrRusBo2nf8pt7nLabel);
			this.Controls.Add (this.EhrRusBo2nf8pt7nVCLibLinkBox);
			this.Controls.Add (this.EhrRusC43013Label);
			this.Controls.Add (this.EhrRusC43013VCLibLinkBox);
			this.Controls.Add (this.EhrRusJd79mnas45Label);
			this.Controls.Add (this.EhrRusJd79mnas45VCLibLinkBox);
			this.Controls.Add (this.PlannedStartRadiotherapyLabel);
			this.Controls.Add (this.PlannedStartRadiotherapyVCLibDateBox);
			this.Controls.Add (this.PlannedEndRadiationTherapyLabel);
			this.Controls.Add (this.PlannedEndRadiationTherapyVCLibDateBox);
			this.Controls.Add (this.EhrRusTrd365Label);
			this.Controls.Add (this.EhrRusTrd365VCLibLinkBox);
			this.Controls.Add (this.EhrRusMrd365Label);
			this.Controls.Add (this.EhrRusMrd365VCLibLinkBox);
			this.Controls.Add (this.FrequencyRadiotherapyLabel);
			this.Controls.Add (this.FrequencyRadiotherapyDbcTextBox);
			this.Controls.Add (this.SingleFocalDoseLabel);
			this.Controls.Add (this.SingleFocalDoseDbcTextBox);
			this.Controls.Add (this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add (this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add (this.TotalFocalDoseLabel);
			this.Controls.Add (this.TotalFocalDoseDbcTextBox);
			this.Controls.Add (this.NumberFactionsLabel);
			this.Controls.Add (this.NumberFactionsAKUZNumBox);
			this.Controls.Add (this.DescriptionLocalizationLabel);
			this.Controls.Add (this.DescriptionLocalizationDbcTextBox);
			this.Controls.Add (this.CdaSpecialInstructions2sLabel);
			this.Controls.Add (this.CdaSpecialInstructions2sDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDataPlannedTreatment2Form";
			this.Size = new System.Drawing.Size (494, 550);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit ();

			this.ResumeLayout (false);
			this.PerformLayout ();

		}

		#endregion

		
		private DbcTextBox DescriptionTreatmentMethodDbcTextBox;
		private VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
		private VCLibLinkBox EhrRusC43013VCLibLinkBox;
		private VCLibLinkBox EhrRusJd79mnas45VCLibLinkBox;
		private VCLibDateBox PlannedStartRadiotherapyVCLibDateBox;
		private VCLibDateBox PlannedEndRadiationTherapyVCLibDateBox;
		private VCLibLinkBox EhrRusTrd365VCLibLinkBox;
		private VCLibLinkBox EhrRusMrd365VCLibLinkBox;
		private DbcTextBox FrequencyRadiotherapyDbcTextBox;
		private DbcTextBox SingleFocalDoseDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private DbcTextBox TotalFocalDoseDbcTextBox;
		private AKUZNumBox NumberFactionsAKUZNumBox;
		private DbcTextBox DescriptionLocalizationDbcTextBox;
		private DbcListView2 CdaSpecialInstructions2sDbcListView2;
		
		private Label PlannedStartTreatmentLabel;
		private Label DescriptionTreatmentMethodLabel;
		private Label EhrRusC42001Label;
		private Label EhrRusBo2nf8pt7nLabel;
		private Label EhrRusC43013Label;
		private Label EhrRusJd79mnas45Label;
		private Label PlannedStartRadiotherapyLabel;
		private Label PlannedEndRadiationTherapyLabel;
		private Label EhrRusTrd365Label;
		private Label EhrRusMrd365Label;
		private Label FrequencyRadiotherapyLabel;
		private Label SingleFocalDoseLabel;
		private Label EhrRusS0JLHGTLBJLabel;
		private Label TotalFocalDoseLabel;
		private Label NumberFactionsLabel;
		private Label DescriptionLocalizationLabel;
		private Label CdaSpecialInstructions2sLabel;
		private VCLibDateBox PlannedStartTreatmentVCLibDateBox;
		}
	}
