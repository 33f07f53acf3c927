/*
 * Form for a BILL_OF_GOODS with two link boxes and one number box, each bound in
 * CustomInitControls by SetDataPath and then Connect. InitializeComponent only lays the three
 * label and control pairs out in rows 26 pixels apart.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// The form of a BILL_OF_GOODS.
	/// </summary>
	public class BillOfGoodsForm : PHARMDataForm
	{
		public BillOfGoodsForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CTrnLinkBox.SetDataPath(BILL_OF_GOODS.sipCTrn);
			Connect(CTrnLinkBox);
			MedicationFormsLinkBox.SetDataPath(BILL_OF_GOODS.sipMedicationForms);
			Connect(MedicationFormsLinkBox);
			RateNumBox.SetDataPath(BILL_OF_GOODS.siaRate);
			Connect(RateNumBox);
		}

		private void InitializeComponent()
		{
			this.CTrnLabel = new System.Windows.Forms.Label();
			this.CTrnLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MedicationFormsLabel = new System.Windows.Forms.Label();
			this.MedicationFormsLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RateLabel = new System.Windows.Forms.Label();
			this.RateNumBox = new PriteTra.UI.DbcNumBox();
			this.SuspendLayout();
			// 
			// CTrnLabel
			// 
			this.CTrnLabel.AutoSize = true;
			this.CTrnLabel.Location = new System.Drawing.Point(12, 10);
			this.CTrnLabel.Name = "CTrnLabel";
			this.CTrnLabel.TabIndex = 0;
			this.CTrnLabel.Text = "Торговое название:";
			// 
			// CTrnLinkBox
			// 
			this.CTrnLinkBox.Location = new System.Drawing.Point(130, 7);
			this.CTrnLinkBox.Name = "CTrnLinkBox";
			this.CTrnLinkBox.Size = new System.Drawing.Size(284, 20);
			this.CTrnLinkBox.TabIndex = 1;
			// 
			// MedicationFormsLabel
			// 
			this.MedicationFormsLabel.AutoSize = true;
			this.MedicationFormsLabel.Location = new System.Drawing.Point(12, 36);
			this.MedicationFormsLabel.Name = "MedicationFormsLabel";
			this.MedicationFormsLabel.TabIndex = 2;
			this.MedicationFormsLabel.Text = "Форма выпуска:";
			// 
			// MedicationFormsLinkBox
			// 
			this.MedicationFormsLinkBox.Location = new System.Drawing.Point(130, 33);
			this.MedicationFormsLinkBox.Name = "MedicationFormsLinkBox";
			this.MedicationFormsLinkBox.Size = new System.Drawing.Size(284, 20);
			this.MedicationFormsLinkBox.TabIndex = 3;
			// 
			// RateLabel
			// 
			this.RateLabel.AutoSize = true;
			this.RateLabel.Location = new System.Drawing.Point(12, 62);
			this.RateLabel.Name = "RateLabel";
			this.RateLabel.TabIndex = 4;
			this.RateLabel.Text = "Количество:";
			// 
			// RateNumBox
			// 
			this.RateNumBox.Location = new System.Drawing.Point(130, 59);
			this.RateNumBox.Name = "RateNumBox";
			this.RateNumBox.Size = new System.Drawing.Size(284, 20);
			this.RateNumBox.TabIndex = 5;
			// 
			// BillOfGoodsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CTrnLabel);
			this.Controls.Add(this.CTrnLinkBox);
			this.Controls.Add(this.MedicationFormsLabel);
			this.Controls.Add(this.MedicationFormsLinkBox);
			this.Controls.Add(this.RateLabel);
			this.Controls.Add(this.RateNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "BillOfGoodsForm";
			this.Size = new System.Drawing.Size(420, 89);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label CTrnLabel;
		private PriteTra.UI.VCLibLinkBox CTrnLinkBox;
		private System.Windows.Forms.Label MedicationFormsLabel;
		private PriteTra.UI.VCLibLinkBox MedicationFormsLinkBox;
		private System.Windows.Forms.Label RateLabel;
		private PriteTra.UI.DbcNumBox RateNumBox;
	}
}
