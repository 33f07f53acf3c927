/*
 * Edits a CDA_PATHOLOGY record in one of two modes: picking a coded entry from a filtered lookup,
 * or typing a pathology name by hand. CustomInitControls binds each control to a data path and
 * connects it to the form. ChangeButton_Click switches modes and clears the other mode's value on
 * the record, so only one of the two is kept. A read-only box shows the chosen entry's name and is
 * refreshed whenever the lookup is edited.
 */
namespace AKUZ.Client
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using PriteTra.Drawing;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Entities.Client;
	using PriteTra.Expression;
	using PriteTra.Common;

	using VCLib.Client;

	using AKUZ.Entities;

	using EHR.Entities;

	public class CdaPathologyForm : AKUZDataForm
	{
		private CDA_PATHOLOGY CdaPathology
		{
			get { return (CDA_PATHOLOGY)DataObjectAtPath; }
		}
		private PriteTra.UI.DbcTextBox PathologyNameDbcTextBox;
		/// <summary>
		/// True means lookup mode. It must agree with the designer's starting state: lookup
		/// enabled, manual box disabled, and button text naming manual entry.
		/// </summary>
		private bool IsMKB_O = true;							
		private System.Windows.Forms.Label PathologyNameLabel;
		private PriteTra.UI.DbcTextBox DiagnosisMkbTextBox;
		private System.Windows.Forms.Label EhrRusMkb308Label;
		private System.Windows.Forms.Label label1;
		public bool DiscardData;
		private System.Windows.Forms.Button ChangeButton;
		private PriteTra.UI.VCLibLinkBox EhrRus5ghj6na301VCLibLinkBox;
		private System.ComponentModel.IContainer components;
		
		public CdaPathologyForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			PathologyNameDbcTextBox.SetDataPath(
				CDA_PATHOLOGY.siaPathologyName);
			Connect(PathologyNameDbcTextBox);
			
			// Hides lookup entries whose code attribute is null.
			Criteria filter = new Criteria();
			filter.Add(new Criterion(new Path(EHR_RUS_5GHJ6NA301.siaCodeEHR), new ConstOperand(" "), CriterionOperator.IsNotNull));
	
			this.EhrRus5ghj6na301VCLibLinkBox.SetDataPath(
				CDA_PATHOLOGY.sipEhrRus5ghj6na301);
			// Fetches id, code and name of the chosen entry. The name is what DiagnosisMkbTextBox
			// reads through the link.
			this.EhrRus5ghj6na301VCLibLinkBox.FetchAttributes = new PathsCollection();
			this.EhrRus5ghj6na301VCLibLinkBox.FetchAttributes.Add(EHR_RUS_5GHJ6NA301.siaIdEHR);
			this.EhrRus5ghj6na301VCLibLinkBox.FetchAttributes.Add(EHR_RUS_5GHJ6NA301.siaCodeEHR);
			this.EhrRus5ghj6na301VCLibLinkBox.FetchAttributes.Add(EHR_RUS_5GHJ6NA301.siaNameEHR);
			this.EhrRus5ghj6na301VCLibLinkBox.HiddenFilter = filter;
			Connect(EhrRus5ghj6na301VCLibLinkBox);

			DiagnosisMkbTextBox.SetDataPath(CDA_PATHOLOGY.sipEhrRus5ghj6na301, EHR_RUS_5GHJ6NA301.siaNameEHR);
			Connect(DiagnosisMkbTextBox);
		}		
				
		/// <summary>
		/// The button label names the mode a click switches to.
		/// </summary>
		private void ChangeButton_Click(object sender, System.EventArgs e)
		{
			if (IsMKB_O)
			{
				this.EhrRus5ghj6na301VCLibLinkBox.Enabled = false;
				this.PathologyNameDbcTextBox.Enabled = true;
				this.EhrRus5ghj6na301VCLibLinkBox.SelectedObject = null;
				this.DiagnosisMkbTextBox.Clear();

				// The record is cleared as well as the control, so the stale link is not kept.
				CdaPathology.EhrRus5ghj6na301 = null;
				this.ChangeButton.Text = "МКБ-О";
				IsMKB_O = !IsMKB_O;

			}
			else
			{
				this.EhrRus5ghj6na301VCLibLinkBox.Enabled = true;
				this.PathologyNameDbcTextBox.Enabled = false;
				this.PathologyNameDbcTextBox.Clear();

				CdaPathology.PathologyName.Value = null;
				this.ChangeButton.Text = "Ручной ввод";
				IsMKB_O = !IsMKB_O;
			}

		}


		/// <summary>
		/// The name box depends on the link, so it must be re-read after each edit.
		/// </summary>
		private void EhrRus5ghj6na301VCLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			DiagnosisMkbTextBox.RefreshData();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// PathologyNameDbcTextBox starts disabled to match IsMKB_O being true.
		/// </summary>
		private void InitializeComponent()
		{
			this.PathologyNameLabel = new System.Windows.Forms.Label();
			this.PathologyNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisMkbTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusMkb308Label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ChangeButton = new System.Windows.Forms.Button();
			this.EhrRus5ghj6na301VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PathologyNameLabel
			// 
			this.PathologyNameLabel.AutoSize = true;
			this.PathologyNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.PathologyNameLabel.Location = new System.Drawing.Point(8, 89);
			this.PathologyNameLabel.Name = "PathologyNameLabel";
			this.PathologyNameLabel.Size = new System.Drawing.Size(173, 13);
			this.PathologyNameLabel.TabIndex = 0;
			this.PathologyNameLabel.Text = "Наименование патологии (МКБ):";
			// 
			// PathologyNameDbcTextBox
			// 
			this.PathologyNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PathologyNameDbcTextBox.Enabled = false;
			this.PathologyNameDbcTextBox.Location = new System.Drawing.Point(11, 107);
			this.PathologyNameDbcTextBox.Name = "PathologyNameDbcTextBox";
			this.PathologyNameDbcTextBox.Size = new System.Drawing.Size(408, 20);
			this.PathologyNameDbcTextBox.TabIndex = 0;
			// 
			// DiagnosisMkbTextBox
			// 
			this.DiagnosisMkbTextBox.Enabled = false;
			this.DiagnosisMkbTextBox.ForceReadOnly = true;
			this.DiagnosisMkbTextBox.Location = new System.Drawing.Point(11, 147);
			this.DiagnosisMkbTextBox.Multiline = true;
			this.DiagnosisMkbTextBox.Name = "DiagnosisMkbTextBox";
			this.DiagnosisMkbTextBox.Size = new System.Drawing.Size(408, 115);
			this.DiagnosisMkbTextBox.TabIndex = 7;
			// 
			// EhrRusMkb308Label
			// 
			this.EhrRusMkb308Label.AutoSize = true;
			this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(8, 48);
			this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
			this.EhrRusMkb308Label.Size = new System.Drawing.Size(44, 13);
			this.EhrRusMkb308Label.TabIndex = 6;
			this.EhrRusMkb308Label.Text = "МКБ-О:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(8, 130);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Наименование:";
			// 
			// ChangeButton
			// 
			this.ChangeButton.Location = new System.Drawing.Point(11, 11);
			this.ChangeButton.Name = "ChangeButton";
			this.ChangeButton.Size = new System.Drawing.Size(121, 23);
			this.ChangeButton.TabIndex = 9;
			this.ChangeButton.Text = "Ручной ввод";
			this.ChangeButton.UseVisualStyleBackColor = true;
			this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
			// 
			// EhrRus5ghj6na301VCLibLinkBox
			// 
			this.EhrRus5ghj6na301VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5ghj6na301VCLibLinkBox.EnteredText = "";
			this.EhrRus5ghj6na301VCLibLinkBox.Location = new System.Drawing.Point(11, 66);
			this.EhrRus5ghj6na301VCLibLinkBox.Name = "EhrRus5ghj6na301VCLibLinkBox";
			this.EhrRus5ghj6na301VCLibLinkBox.Size = new System.Drawing.Size(408, 20);
			this.EhrRus5ghj6na301VCLibLinkBox.TabIndex = 10;
			this.EhrRus5ghj6na301VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus5ghj6na301VCLibLinkBox_OnEdited);
			// 
			// CdaPathologyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5ghj6na301VCLibLinkBox);
			this.Controls.Add(this.ChangeButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagnosisMkbTextBox);
			this.Controls.Add(this.EhrRusMkb308Label);
			this.Controls.Add(this.PathologyNameLabel);
			this.Controls.Add(this.PathologyNameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(432, 274);
			this.MinimumSize = new System.Drawing.Size(432, 274);
			this.Name = "CdaPathologyForm";
			this.Size = new System.Drawing.Size(432, 274);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
