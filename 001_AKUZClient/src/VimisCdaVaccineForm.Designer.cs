using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class VimisCdaVaccineForm : AKUZDataForm
	{
		private IContainer components;
		private VCLibDateBox VaccinationDateVCLibDateBox;
		private DbcTextBox CommentsDbcTextBox;
		private VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
		private Label VaccinationDateLabel;
		private Label CommentsLabel;
		private Label EhrRusEjqdjjqaqjLabel;
		
		AKUZ.Entities.CDA_VACCINE CdaVaccine
		{
			get { return (AKUZ.Entities.CDA_VACCINE)DataObjectAtPath; }
		}
		
		public VimisCdaVaccineForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			VaccinationDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VACCINE.siaVaccinationDate);
			this.Connect(VaccinationDateVCLibDateBox);
			
			CommentsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VACCINE.siaComments);
			this.Connect(CommentsDbcTextBox);
			
			EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VACCINE.sipEhrRusEjqdjjqaqj);
			this.Connect(EhrRusEjqdjjqaqjVCLibLinkBox);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.VaccinationDateLabel = new System.Windows.Forms.Label();
			this.CommentsLabel = new System.Windows.Forms.Label();
			this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
			this.VaccinationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CommentsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VaccinationDateLabel
			// 
			this.VaccinationDateLabel.AutoSize = true;
			this.VaccinationDateLabel.Location = new System.Drawing.Point(6, 9);
			this.VaccinationDateLabel.Name = "VaccinationDateLabel";
			this.VaccinationDateLabel.Size = new System.Drawing.Size(99, 13);
			this.VaccinationDateLabel.TabIndex = 0;
			this.VaccinationDateLabel.Text = "Дата вакцинации:";
			// 
			// CommentsLabel
			// 
			this.CommentsLabel.AutoSize = true;
			this.CommentsLabel.Location = new System.Drawing.Point(6, 63);
			this.CommentsLabel.Name = "CommentsLabel";
			this.CommentsLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentsLabel.TabIndex = 2;
			this.CommentsLabel.Text = "Комментарии:";
			// 
			// EhrRusEjqdjjqaqjLabel
			// 
			this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
			this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(6, 35);
			this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
			this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(59, 13);
			this.EhrRusEjqdjjqaqjLabel.TabIndex = 4;
			this.EhrRusEjqdjjqaqjLabel.Text = "Препарат:";
			// 
			// VaccinationDateVCLibDateBox
			// 
			this.VaccinationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VaccinationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VaccinationDateVCLibDateBox.Location = new System.Drawing.Point(110, 6);
			this.VaccinationDateVCLibDateBox.Name = "VaccinationDateVCLibDateBox";
			this.VaccinationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.VaccinationDateVCLibDateBox.TabIndex = 0;
			// 
			// CommentsDbcTextBox
			// 
			this.CommentsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.CommentsDbcTextBox.Location = new System.Drawing.Point(110, 58);
			this.CommentsDbcTextBox.Multiline = true;
			this.CommentsDbcTextBox.Name = "CommentsDbcTextBox";
			this.CommentsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.CommentsDbcTextBox.Size = new System.Drawing.Size(292, 177);
			this.CommentsDbcTextBox.TabIndex = 2;
			// 
			// EhrRusEjqdjjqaqjVCLibLinkBox
			// 
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(110, 32);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 1;
			// 
			// VimisCdaVaccineForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VaccinationDateLabel);
			this.Controls.Add(this.VaccinationDateVCLibDateBox);
			this.Controls.Add(this.CommentsLabel);
			this.Controls.Add(this.CommentsDbcTextBox);
			this.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
			this.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(411, 243);
			this.Name = "VimisCdaVaccineForm";
			this.Size = new System.Drawing.Size(411, 243);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
