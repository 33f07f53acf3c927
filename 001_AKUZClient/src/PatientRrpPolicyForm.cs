/*
 * A data-bound editor for one policy record that can also show a second, read-only copy of a
 * policy for side-by-side comparison. CustomInitControls binds each edit control to an attribute
 * of the object reached through DataObjectAtPath and connects it to the form. When the constructor
 * gets a second record, it widens the form, shows panel1, fetches that record along with the name
 * of its linked Smo, and appends each value to a caption label through SetField. Editing the
 * policy type reshapes the series and number inputs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Description;

using VCLib;
using VCLib.Client.Data;
using PriteTra.Common.Constants;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PatientRrpPolicyForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private DbcComboBoxTbl PolicyTypeDbcComboBoxTbl;
		private AKUZMaskedTextBox PolicySeriesDbcTextBox;
		private AKUZMaskedTextBox PolicyNumberDbcTextBox;
		private VCLibDateBox PolicyBeginVCLibDateBox;
		private VCLibDateBox PolicyEndVCLibDateBox;
		private VCLibLinkBox SmoVCLibLinkBox;
		private Label PolicyTypeLabel;
		private Label PolicySeriesLabel;
		private Label PolicyNumberLabel;
		private Label PolicyBeginLabel;
		private Label PolicyEndLabel;
		private Label SmoLabel;
		private Panel panel1;
		private Label label1;
		private Label PolicyTypeFromRrp;
		private Label SmoFromRrp;
		private Label SmoFromRrpLabel;
		private Label PolicyEndFromRrp;
		private Label PolicyBeginFromRrp;
		private Label PolicyNumberFromRrp;
		private Label PolicySeriesFromRrp;

		/// <summary>
		/// Casts the bound object, so the form must be bound to a PATIENT_RRP_POLICY before the
		/// type handler reads it.
		/// </summary>
		PATIENT_RRP_POLICY PatientRrpPolicy
		{
			get
			{
				return (PATIENT_RRP_POLICY)DataObjectAtPath;
			}
		}

		/// <summary>
		/// These sizes replace the ones set in InitializeComponent: 492 wide without a comparison
		/// record, 1050 wide with panel1 shown.
		/// </summary>
		public PatientRrpPolicyForm(PATIENT_RRP_POLICY fromRrp = null)
		{
			InitializeComponent();

			if (fromRrp == null)
			{
				this.MaximumSize = new System.Drawing.Size(492, 205);
				this.MinimumSize = new System.Drawing.Size(492, 205);
				this.Size = new System.Drawing.Size(492, 205);
				panel1.Visible = false;
			}
			else
			{
				this.MaximumSize = new System.Drawing.Size(1050, 205);
				this.MinimumSize = new System.Drawing.Size(1050, 205);
				this.Size = new System.Drawing.Size(1050, 205);
				panel1.Visible = true;
				// The fetch path is set before Fetch(false) so that Smo's NameEHR is loaded with
				// the record; the null-conditional at the end turns a missing Smo into a null that
				// SetField renders as "~".
				fromRrp.FetchAttributes = new PriteTra.Expression.PathsCollection
				{ 
					new PriteTra.Expression.Path(
						new PriteTra.Expression.ILexem[]
						{
							PATIENT_RRP_POLICY.sipSmo,
							EHR.Entities.EHR_RUS_MDN366.siaNameEHR
						}
					)
				};
				fromRrp.Fetch(false);

				SetField(PolicyTypeFromRrp, fromRrp.PolicyType);
				SetField(PolicySeriesFromRrp, fromRrp.PolicySeries);
				SetField(PolicyNumberFromRrp, fromRrp.PolicyNumber);
				SetField(PolicyBeginFromRrp, fromRrp.PolicyBegin);
				SetField(PolicyEndFromRrp, fromRrp.PolicyEnd);
				SetField(SmoFromRrp, fromRrp.Smo?.NameEHR);
			}
		}

		/// <summary>
		/// Appends rather than replaces, so the designer caption, e.g. "Серия полиса: ", stays as
		/// the prefix, and a second call appends again. A null, null-valued or empty string field
		/// appends "~". Field types other than string, date and choice append nothing.
		/// </summary>
		public void SetField(Label to, PriteTra.Common.Fields.ObjectField_ from)
		{
			if (from == null || from.IsNull || (from is PriteTra.Common.Fields.StringField && (from as PriteTra.Common.Fields.StringField).IsEmpty))
			{
				to.Text += "~";
				return;
			}

			if (from as PriteTra.Common.Fields.StringField != null)
				to.Text += (from as PriteTra.Common.Fields.StringField).Value + " ";

			if (from as PriteTra.Common.Fields.DateTimeField != null)
				to.Text += (from as PriteTra.Common.Fields.DateTimeField).Value.ToString("d");

			if (from as PriteTra.Common.Fields.ChoiceField != null)
				to.Text += ((IChoiceAttributeDescription)(from as PriteTra.Common.Fields.ChoiceField).Description).GetString((from as PriteTra.Common.Fields.ChoiceField).Value);
		}

		/// <summary>
		/// Each control gets its attribute path before being connected to the form; the Smo link
		/// box is given an empty fetch path list.
		/// </summary>
		protected override void CustomInitControls()
		{
			PolicyTypeDbcComboBoxTbl.SetDataPath(PATIENT_RRP_POLICY.sichPolicyType);
			this.Connect(PolicyTypeDbcComboBoxTbl);

			PolicySeriesDbcTextBox.SetDataPath(PATIENT_RRP_POLICY.siaPolicySeries);
			this.Connect(PolicySeriesDbcTextBox);

			PolicyNumberDbcTextBox.SetDataPath(PATIENT_RRP_POLICY.siaPolicyNumber);
			this.Connect(PolicyNumberDbcTextBox);

			PolicyBeginVCLibDateBox.SetDataPath(PATIENT_RRP_POLICY.siaPolicyBegin);
			this.Connect(PolicyBeginVCLibDateBox);

			PolicyEndVCLibDateBox.SetDataPath(PATIENT_RRP_POLICY.siaPolicyEnd);
			this.Connect(PolicyEndVCLibDateBox);

			SmoVCLibLinkBox.SetDataPath(PATIENT_RRP_POLICY.sipSmo);
			SmoVCLibLinkBox.FetchAttributes = new PathsCollection();
			this.Connect(SmoVCLibLinkBox);
		}

		/// <summary>
		/// Type 1 enables series and clears both masks; types 2 and 3 disable series and give the
		/// number a sixteen-position digit mask; any other value disables series and applies a
		/// nine-position mask. Disabling series does not clear a value already in it.
		/// </summary>
		private void PolicyTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			if (PatientRrpPolicy.PolicyType.Value == 1)
			{
				PolicySeriesDbcTextBox.Enabled = true;
				PolicySeriesDbcTextBox.Mask = null;
				PolicyNumberDbcTextBox.Mask = null;
			}
			else if (PatientRrpPolicy.PolicyType.Value == 2 || PatientRrpPolicy.PolicyType.Value == 3)
			{
				PolicySeriesDbcTextBox.Enabled = false;
				PolicySeriesDbcTextBox.Mask = null;
				PolicyNumberDbcTextBox.Mask = "9999999999999999";
			}
			else
			{
				PolicySeriesDbcTextBox.Enabled = false;
				PolicySeriesDbcTextBox.Mask = null;
				PolicyNumberDbcTextBox.Mask = "999999999";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PolicyTypeLabel = new System.Windows.Forms.Label();
			this.PolicySeriesLabel = new System.Windows.Forms.Label();
			this.PolicyNumberLabel = new System.Windows.Forms.Label();
			this.PolicyBeginLabel = new System.Windows.Forms.Label();
			this.PolicyEndLabel = new System.Windows.Forms.Label();
			this.SmoLabel = new System.Windows.Forms.Label();
			this.PolicyTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PolicySeriesDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.PolicyNumberDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.PolicyBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PolicyEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SmoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.PolicySeriesFromRrp = new System.Windows.Forms.Label();
			this.PolicyNumberFromRrp = new System.Windows.Forms.Label();
			this.PolicyBeginFromRrp = new System.Windows.Forms.Label();
			this.PolicyEndFromRrp = new System.Windows.Forms.Label();
			this.SmoFromRrpLabel = new System.Windows.Forms.Label();
			this.SmoFromRrp = new System.Windows.Forms.Label();
			this.PolicyTypeFromRrp = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PolicyTypeLabel
			// 
			this.PolicyTypeLabel.AutoSize = true;
			this.PolicyTypeLabel.Location = new System.Drawing.Point(5, 8);
			this.PolicyTypeLabel.Name = "PolicyTypeLabel";
			this.PolicyTypeLabel.Size = new System.Drawing.Size(95, 13);
			this.PolicyTypeLabel.TabIndex = 2;
			this.PolicyTypeLabel.Text = "Тип полиса ОМС:";
			// 
			// PolicySeriesLabel
			// 
			this.PolicySeriesLabel.AutoSize = true;
			this.PolicySeriesLabel.Location = new System.Drawing.Point(5, 35);
			this.PolicySeriesLabel.Name = "PolicySeriesLabel";
			this.PolicySeriesLabel.Size = new System.Drawing.Size(80, 13);
			this.PolicySeriesLabel.TabIndex = 4;
			this.PolicySeriesLabel.Text = "Серия полиса:";
			// 
			// PolicyNumberLabel
			// 
			this.PolicyNumberLabel.AutoSize = true;
			this.PolicyNumberLabel.Location = new System.Drawing.Point(5, 61);
			this.PolicyNumberLabel.Name = "PolicyNumberLabel";
			this.PolicyNumberLabel.Size = new System.Drawing.Size(83, 13);
			this.PolicyNumberLabel.TabIndex = 6;
			this.PolicyNumberLabel.Text = "Номер полиса:";
			// 
			// PolicyBeginLabel
			// 
			this.PolicyBeginLabel.AutoSize = true;
			this.PolicyBeginLabel.Location = new System.Drawing.Point(5, 87);
			this.PolicyBeginLabel.Name = "PolicyBeginLabel";
			this.PolicyBeginLabel.Size = new System.Drawing.Size(115, 13);
			this.PolicyBeginLabel.TabIndex = 10;
			this.PolicyBeginLabel.Text = "Дата выдачи полиса:";
			// 
			// PolicyEndLabel
			// 
			this.PolicyEndLabel.AutoSize = true;
			this.PolicyEndLabel.Location = new System.Drawing.Point(5, 113);
			this.PolicyEndLabel.Name = "PolicyEndLabel";
			this.PolicyEndLabel.Size = new System.Drawing.Size(181, 13);
			this.PolicyEndLabel.TabIndex = 12;
			this.PolicyEndLabel.Text = "Дата окончания действия полиса:";
			// 
			// SmoLabel
			// 
			this.SmoLabel.AutoSize = true;
			this.SmoLabel.Location = new System.Drawing.Point(5, 138);
			this.SmoLabel.Name = "SmoLabel";
			this.SmoLabel.Size = new System.Drawing.Size(190, 13);
			this.SmoLabel.TabIndex = 14;
			this.SmoLabel.Text = "Страховая организация (по ФОМС):";
			// 
			// PolicyTypeDbcComboBoxTbl
			// 
			this.PolicyTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PolicyTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PolicyTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.PolicyTypeDbcComboBoxTbl.Location = new System.Drawing.Point(192, 5);
			this.PolicyTypeDbcComboBoxTbl.Name = "PolicyTypeDbcComboBoxTbl";
			this.PolicyTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.PolicyTypeDbcComboBoxTbl.TabIndex = 3;
			this.PolicyTypeDbcComboBoxTbl.OnEdited += PolicyTypeDbcComboBoxTbl_OnEdited;
			// 
			// PolicySeriesDbcTextBox
			// 
			this.PolicySeriesDbcTextBox.Editing = false;
			this.PolicySeriesDbcTextBox.Location = new System.Drawing.Point(192, 32);
			this.PolicySeriesDbcTextBox.Name = "PolicySeriesDbcTextBox";
			this.PolicySeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.PolicySeriesDbcTextBox.TabIndex = 5;
			// 
			// PolicyNumberDbcTextBox
			// 
			this.PolicyNumberDbcTextBox.Editing = false;
			this.PolicyNumberDbcTextBox.Location = new System.Drawing.Point(192, 58);
			this.PolicyNumberDbcTextBox.Name = "PolicyNumberDbcTextBox";
			this.PolicyNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.PolicyNumberDbcTextBox.TabIndex = 7;
			// 
			// PolicyBeginVCLibDateBox
			// 
			this.PolicyBeginVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.PolicyBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.PolicyBeginVCLibDateBox.Location = new System.Drawing.Point(192, 84);
			this.PolicyBeginVCLibDateBox.Name = "PolicyBeginVCLibDateBox";
			this.PolicyBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PolicyBeginVCLibDateBox.TabIndex = 11;
			// 
			// PolicyEndVCLibDateBox
			// 
			this.PolicyEndVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.PolicyEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.PolicyEndVCLibDateBox.Location = new System.Drawing.Point(192, 110);
			this.PolicyEndVCLibDateBox.Name = "PolicyEndVCLibDateBox";
			this.PolicyEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PolicyEndVCLibDateBox.TabIndex = 13;
			// 
			// SmoVCLibLinkBox
			// 
			this.SmoVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.SmoVCLibLinkBox.EnteredText = "";
			this.SmoVCLibLinkBox.Location = new System.Drawing.Point(8, 157);
			this.SmoVCLibLinkBox.Name = "SmoVCLibLinkBox";
			this.SmoVCLibLinkBox.Size = new System.Drawing.Size(408, 20);
			this.SmoVCLibLinkBox.TabIndex = 15;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.PolicyTypeFromRrp);
			this.panel1.Controls.Add(this.SmoFromRrp);
			this.panel1.Controls.Add(this.SmoFromRrpLabel);
			this.panel1.Controls.Add(this.PolicyEndFromRrp);
			this.panel1.Controls.Add(this.PolicyBeginFromRrp);
			this.panel1.Controls.Add(this.PolicyNumberFromRrp);
			this.panel1.Controls.Add(this.PolicySeriesFromRrp);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(422, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(475, 172);
			this.panel1.TabIndex = 16;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(3, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(294, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Данные из Регионального регистра пациентов:";
			// 
			// PolicySeriesFromRrp
			// 
			this.PolicySeriesFromRrp.AutoSize = true;
			this.PolicySeriesFromRrp.Location = new System.Drawing.Point(3, 55);
			this.PolicySeriesFromRrp.Name = "PolicySeriesFromRrp";
			this.PolicySeriesFromRrp.Size = new System.Drawing.Size(83, 13);
			this.PolicySeriesFromRrp.TabIndex = 17;
			this.PolicySeriesFromRrp.Text = "Серия полиса: ";
			// 
			// PolicyNumberFromRrp
			// 
			this.PolicyNumberFromRrp.AutoSize = true;
			this.PolicyNumberFromRrp.Location = new System.Drawing.Point(199, 55);
			this.PolicyNumberFromRrp.Name = "PolicyNumberFromRrp";
			this.PolicyNumberFromRrp.Size = new System.Drawing.Size(86, 13);
			this.PolicyNumberFromRrp.TabIndex = 17;
			this.PolicyNumberFromRrp.Text = "Номер полиса: ";
			// 
			// PolicyBeginFromRrp
			// 
			this.PolicyBeginFromRrp.AutoSize = true;
			this.PolicyBeginFromRrp.Location = new System.Drawing.Point(3, 81);
			this.PolicyBeginFromRrp.Name = "PolicyBeginFromRrp";
			this.PolicyBeginFromRrp.Size = new System.Drawing.Size(118, 13);
			this.PolicyBeginFromRrp.TabIndex = 17;
			this.PolicyBeginFromRrp.Text = "Дата выдачи полиса: ";
			// 
			// PolicyEndFromRrp
			// 
			this.PolicyEndFromRrp.AutoSize = true;
			this.PolicyEndFromRrp.Location = new System.Drawing.Point(3, 107);
			this.PolicyEndFromRrp.Name = "PolicyEndFromRrp";
			this.PolicyEndFromRrp.Size = new System.Drawing.Size(184, 13);
			this.PolicyEndFromRrp.TabIndex = 17;
			this.PolicyEndFromRrp.Text = "Дата окончания действия полиса: ";
			// 
			// SmoFromRrpLabel
			// 
			this.SmoFromRrpLabel.AutoSize = true;
			this.SmoFromRrpLabel.Location = new System.Drawing.Point(3, 132);
			this.SmoFromRrpLabel.Name = "SmoFromRrpLabel";
			this.SmoFromRrpLabel.Size = new System.Drawing.Size(190, 13);
			this.SmoFromRrpLabel.TabIndex = 17;
			this.SmoFromRrpLabel.Text = "Страховая организация (по ФОМС):";
			// 
			// SmoFromRrp
			// 
			this.SmoFromRrp.AutoSize = true;
			this.SmoFromRrp.Location = new System.Drawing.Point(3, 154);
			this.SmoFromRrp.Name = "SmoFromRrp";
			this.SmoFromRrp.Size = new System.Drawing.Size(0, 13);
			this.SmoFromRrp.TabIndex = 18;
			// 
			// PolicyTypeFromRrp
			// 
			this.PolicyTypeFromRrp.AutoSize = true;
			this.PolicyTypeFromRrp.Location = new System.Drawing.Point(3, 29);
			this.PolicyTypeFromRrp.Name = "PolicyTypeFromRrp";
			this.PolicyTypeFromRrp.Size = new System.Drawing.Size(98, 13);
			this.PolicyTypeFromRrp.TabIndex = 17;
			this.PolicyTypeFromRrp.Text = "Тип полиса ОМС: ";
			// 
			// PatientRrpPolicyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PolicyTypeLabel);
			this.Controls.Add(this.PolicyTypeDbcComboBoxTbl);
			this.Controls.Add(this.PolicySeriesLabel);
			this.Controls.Add(this.PolicySeriesDbcTextBox);
			this.Controls.Add(this.PolicyNumberLabel);
			this.Controls.Add(this.PolicyNumberDbcTextBox);
			this.Controls.Add(this.PolicyBeginLabel);
			this.Controls.Add(this.PolicyBeginVCLibDateBox);
			this.Controls.Add(this.PolicyEndLabel);
			this.Controls.Add(this.PolicyEndVCLibDateBox);
			this.Controls.Add(this.SmoLabel);
			this.Controls.Add(this.SmoVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(900, 182);
			this.MinimumSize = new System.Drawing.Size(423, 182);
			this.Name = "PatientRrpPolicyForm";
			this.Size = new System.Drawing.Size(900, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
