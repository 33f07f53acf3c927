/*
 * Shows and edits a HOSP_LANAM_DISABILITY record in a fixed 542 by 423 panel of link boxes, a date
 * box and text boxes. InitializeComponent builds the controls and hooks the code box's OnEdited
 * event. CustomInitControls then binds each control to a field path of the record and connects it
 * to the form. When the code selection changes, MkbLinkBox_OnEdited copies the chosen entry's name
 * into MkbDesc and refreshes that text box.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Client;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using VCLib.Crypto;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для данных об инвалидности.
	/// </summary>
	public class HospLanamDisabilityForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private VCLibLinkBox EhrRusP360COA3OBVcLibLinkBox;
		private VCLibDateBox DisabilityDateVcLibDateBox;
		private Label label5;
		private VCLibLinkBox EhrRusU1FH80PJ5VVcLibLinkBox;
		private Label label2;
		private Label DiagnosisDescriptionLabel;
		private DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private Label MkbLabel;
		private VCLibLinkBox EhrRus2jp23rd3l4VcLibLinkBox;
		private Label label3;
		private VCLibLinkBox EhrRus52JE1MN039VcLibLinkBox;
		private Label label4;
		private DbcTextBox WorkProAbilityLossDegreeDbcTextBox;
		private Label label6;
		private VCLibLinkBox EhrRusHa8113kbqcVcLibLinkBox;
		private Label label7;

		/// <summary>
		/// Casts the form's current data object, and throws InvalidCastException when
		/// DataObjectAtPath is non-null and of another type.
		/// </summary>
		private HOSP_LANAM_DISABILITY HospLanamDisability
		{
			get { return (HOSP_LANAM_DISABILITY)DataObjectAtPath; }
		}

		public HospLanamDisabilityForm()
		{
			InitializeComponent();
		}

		//----------------------------------------------------------------------

		protected override void CustomInitControls()
		{
			// Each control gets its field path first and is then passed to Connect; this pair of
			// calls repeats for all nine bound controls.
			EhrRusP360COA3OBVcLibLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.sipEhrRusP360COA3OB);
			Connect(EhrRusP360COA3OBVcLibLinkBox);

			EhrRusU1FH80PJ5VVcLibLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.sipEhrRusU1FH80PJ5V);
			Connect(EhrRusU1FH80PJ5VVcLibLinkBox);

			DisabilityDateVcLibDateBox.SetDataPath(HOSP_LANAM_DISABILITY.siaDisabilityDate);
			Connect(DisabilityDateVcLibDateBox);

			MkbCodeLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.siaMkbCode);
			Connect(MkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(HOSP_LANAM_DISABILITY.siaMkbDesc);
			Connect(MkbDescDbcTextBox);

			EhrRus2jp23rd3l4VcLibLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.sipEhrRus2jp23rd3l4);
			Connect(EhrRus2jp23rd3l4VcLibLinkBox);

			EhrRus52JE1MN039VcLibLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.sipEhrRus52JE1MN039);
			Connect(EhrRus52JE1MN039VcLibLinkBox);

			WorkProAbilityLossDegreeDbcTextBox.SetDataPath(HOSP_LANAM_DISABILITY.siaWorkProAbilityLossDegree);
			Connect(WorkProAbilityLossDegreeDbcTextBox);

			EhrRusHa8113kbqcVcLibLinkBox.SetDataPath(HOSP_LANAM_DISABILITY.sipEhrRusHa8113kbqc);
			Connect(EhrRusHa8113kbqcVcLibLinkBox);
		}

		//----------------------------------------------------------------------

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The as cast yields null both when DataObject is null and when it is not an
			// EHR_RUS_MKB308, and either case clears the description.
			var mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;

			if (mkb != null)
			{
				HospLanamDisability.MkbDesc.Value = mkb.NameEHR.Value;
			}
			else
			{
				HospLanamDisability.MkbDesc.IsNull = true;
			}

			// The description is written straight into the entity, so the bound text box does not
			// show it until RefreshData reloads it.
			MkbDescDbcTextBox.RefreshData();
		}

		//----------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// WorkProAbilityLossDegreeDbcTextBox is set to OnlyNumber, and the form's minimum, maximum
		/// and actual sizes are equal, so it cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.EhrRusP360COA3OBVcLibLinkBox = new VCLibLinkBox();
			this.DisabilityDateVcLibDateBox = new VCLibDateBox();
			this.label5 = new Label();
			this.EhrRusU1FH80PJ5VVcLibLinkBox = new VCLibLinkBox();
			this.label2 = new Label();
			this.DiagnosisDescriptionLabel = new Label();
			this.MkbDescDbcTextBox = new DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new Label();
			this.EhrRus2jp23rd3l4VcLibLinkBox = new VCLibLinkBox();
			this.label3 = new Label();
			this.EhrRus52JE1MN039VcLibLinkBox = new VCLibLinkBox();
			this.label4 = new Label();
			this.WorkProAbilityLossDegreeDbcTextBox = new DbcTextBox();
			this.label6 = new Label();
			this.EhrRusHa8113kbqcVcLibLinkBox = new VCLibLinkBox();
			this.label7 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(83, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Инвалидность:";
			// 
			// EhrRusP360COA3OBVcLibLinkBox
			// 
			this.EhrRusP360COA3OBVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusP360COA3OBVcLibLinkBox.EnteredText = "";
			this.EhrRusP360COA3OBVcLibLinkBox.Location = new Point(6, 22);
			this.EhrRusP360COA3OBVcLibLinkBox.Name = "EhrRusP360COA3OBVcLibLinkBox";
			this.EhrRusP360COA3OBVcLibLinkBox.Size = new Size(533, 20);
			this.EhrRusP360COA3OBVcLibLinkBox.TabIndex = 1;
			// 
			// DisabilityDateVcLibDateBox
			// 
			this.DisabilityDateVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DisabilityDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DisabilityDateVcLibDateBox.Location = new Point(6, 106);
			this.DisabilityDateVcLibDateBox.Name = "DisabilityDateVcLibDateBox";
			this.DisabilityDateVcLibDateBox.Size = new Size(533, 20);
			this.DisabilityDateVcLibDateBox.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(3, 87);
			this.label5.Name = "label5";
			this.label5.Size = new Size(183, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Дата установления инвалидности:";
			// 
			// EhrRusU1FH80PJ5VVcLibLinkBox
			// 
			this.EhrRusU1FH80PJ5VVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusU1FH80PJ5VVcLibLinkBox.EnteredText = "";
			this.EhrRusU1FH80PJ5VVcLibLinkBox.Location = new Point(6, 64);
			this.EhrRusU1FH80PJ5VVcLibLinkBox.Name = "EhrRusU1FH80PJ5VVcLibLinkBox";
			this.EhrRusU1FH80PJ5VVcLibLinkBox.Size = new Size(533, 20);
			this.EhrRusU1FH80PJ5VVcLibLinkBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(3, 45);
			this.label2.Name = "label2";
			this.label2.Size = new Size(201, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Порядок установления инвалидности:";
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new Point(3, 171);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 8;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Location = new Point(6, 190);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new Size(533, 58);
			this.MkbDescDbcTextBox.TabIndex = 9;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new Point(6, 148);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new Size(533, 20);
			this.MkbCodeLinkBox.TabIndex = 7;
			this.MkbCodeLinkBox.OnEdited += new EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = Color.Transparent;
			this.MkbLabel.Location = new Point(3, 129);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new Size(272, 13);
			this.MkbLabel.TabIndex = 6;
			this.MkbLabel.Text = "Заболевание, являющееся причиной инвалидности:";
			// 
			// EhrRus2jp23rd3l4VcLibLinkBox
			// 
			this.EhrRus2jp23rd3l4VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRus2jp23rd3l4VcLibLinkBox.EnteredText = "";
			this.EhrRus2jp23rd3l4VcLibLinkBox.Location = new Point(6, 270);
			this.EhrRus2jp23rd3l4VcLibLinkBox.Name = "EhrRus2jp23rd3l4VcLibLinkBox";
			this.EhrRus2jp23rd3l4VcLibLinkBox.Size = new Size(533, 20);
			this.EhrRus2jp23rd3l4VcLibLinkBox.TabIndex = 11;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(3, 251);
			this.label3.Name = "label3";
			this.label3.Size = new Size(103, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Тип инвалидности:";
			// 
			// EhrRus52JE1MN039VcLibLinkBox
			// 
			this.EhrRus52JE1MN039VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRus52JE1MN039VcLibLinkBox.EnteredText = "";
			this.EhrRus52JE1MN039VcLibLinkBox.Location = new Point(6, 312);
			this.EhrRus52JE1MN039VcLibLinkBox.Name = "EhrRus52JE1MN039VcLibLinkBox";
			this.EhrRus52JE1MN039VcLibLinkBox.Size = new Size(533, 20);
			this.EhrRus52JE1MN039VcLibLinkBox.TabIndex = 13;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(3, 293);
			this.label4.Name = "label4";
			this.label4.Size = new Size(240, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Срок, на который установлена инвалидность:";
			// 
			// WorkProAbilityLossDegreeDbcTextBox
			// 
			this.WorkProAbilityLossDegreeDbcTextBox.Location = new Point(6, 354);
			this.WorkProAbilityLossDegreeDbcTextBox.Name = "WorkProAbilityLossDegreeDbcTextBox";
			this.WorkProAbilityLossDegreeDbcTextBox.OnlyNumber = true;
			this.WorkProAbilityLossDegreeDbcTextBox.Size = new Size(533, 20);
			this.WorkProAbilityLossDegreeDbcTextBox.TabIndex = 15;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(3, 335);
			this.label6.Name = "label6";
			this.label6.Size = new Size(304, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Степень утраты профессиональной трудоспособности (%):";
			// 
			// EhrRusHa8113kbqcVcLibLinkBox
			// 
			this.EhrRusHa8113kbqcVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusHa8113kbqcVcLibLinkBox.EnteredText = "";
			this.EhrRusHa8113kbqcVcLibLinkBox.Location = new Point(6, 396);
			this.EhrRusHa8113kbqcVcLibLinkBox.Name = "EhrRusHa8113kbqcVcLibLinkBox";
			this.EhrRusHa8113kbqcVcLibLinkBox.Size = new Size(533, 20);
			this.EhrRusHa8113kbqcVcLibLinkBox.TabIndex = 17;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(3, 377);
			this.label7.Name = "label7";
			this.label7.Size = new Size(445, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Срок, на который установлена степень утраты профессиональной трудоспособности:";
			// 
			// HospLanamDisabilityForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.WorkProAbilityLossDegreeDbcTextBox);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.DisabilityDateVcLibDateBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusU1FH80PJ5VVcLibLinkBox);
			this.Controls.Add(this.EhrRusHa8113kbqcVcLibLinkBox);
			this.Controls.Add(this.EhrRus52JE1MN039VcLibLinkBox);
			this.Controls.Add(this.EhrRus2jp23rd3l4VcLibLinkBox);
			this.Controls.Add(this.EhrRusP360COA3OBVcLibLinkBox);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(542, 423);
			this.MinimumSize = new Size(542, 423);
			this.Name = "HospLanamDisabilityForm";
			this.Size = new Size(542, 423);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
