/*
 * Edit form for a CDA_DEGREE_RISK_OPERATION object. Two link boxes, labelled as the risk
 * assessment system and the degree of risk, are bound in CustomInitControls to the object's
 * sipEhrRusEhndeh99si and sipEhrRusBl1q5ar6fu members.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Степень риска оперативного вмешательства
	/// </summary>
	public class CdaDegreeRiskOperationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
		private VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
		private Label EhrRusEhndeh99siLabel;
		private Label EhrRusBl1q5ar6fuLabel;

		private CDA_DEGREE_RISK_OPERATION CdaDegreeRiskOperation => (CDA_DEGREE_RISK_OPERATION)DataObjectAtPath;

		public CdaDegreeRiskOperationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each link box gets its path before Connect, the same order every form here uses.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_DEGREE_RISK_OPERATION.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99siVCLibLinkBox);

			EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_DEGREE_RISK_OPERATION.sipEhrRusBl1q5ar6fu);
			Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			EhrRusEhndeh99siLabel = new Label();
			EhrRusBl1q5ar6fuLabel = new Label();
			EhrRusEhndeh99siVCLibLinkBox = new VCLibLinkBox();
			EhrRusBl1q5ar6fuVCLibLinkBox = new VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// EhrRusEhndeh99siLabel
			// 
			EhrRusEhndeh99siLabel.AutoSize = true;
			EhrRusEhndeh99siLabel.BackColor = Color.Transparent;
			EhrRusEhndeh99siLabel.Location = new Point(12, 10);
			EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			EhrRusEhndeh99siLabel.Size = new Size(393, 13);
			EhrRusEhndeh99siLabel.TabIndex = 2;
			EhrRusEhndeh99siLabel.Text = "Система, использованная для оценки риска оперативного вмешательства:";
			// 
			// EhrRusBl1q5ar6fuLabel
			// 
			EhrRusBl1q5ar6fuLabel.AutoSize = true;
			EhrRusBl1q5ar6fuLabel.BackColor = Color.Transparent;
			EhrRusBl1q5ar6fuLabel.Location = new Point(12, 74);
			EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
			EhrRusBl1q5ar6fuLabel.Size = new Size(85, 13);
			EhrRusBl1q5ar6fuLabel.TabIndex = 4;
			EhrRusBl1q5ar6fuLabel.Text = "Степень риска:";
			// 
			// EhrRusEhndeh99siVCLibLinkBox
			// 
			EhrRusEhndeh99siVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
			EhrRusEhndeh99siVCLibLinkBox.Location = new Point(15, 37);
			EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
			EhrRusEhndeh99siVCLibLinkBox.Size = new Size(390, 20);
			EhrRusEhndeh99siVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusBl1q5ar6fuVCLibLinkBox
			// 
			EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			EhrRusBl1q5ar6fuVCLibLinkBox.Location = new Point(15, 105);
			EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
			EhrRusBl1q5ar6fuVCLibLinkBox.Size = new Size(390, 20);
			EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 5;
			// 
			// CdaDegreeRiskOperationForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(EhrRusEhndeh99siLabel);
			Controls.Add(EhrRusEhndeh99siVCLibLinkBox);
			Controls.Add(EhrRusBl1q5ar6fuLabel);
			Controls.Add(EhrRusBl1q5ar6fuVCLibLinkBox);
			FetchMode = FetchMode.None;
			Name = "CdaDegreeRiskOperationForm";
			Size = new Size(432, 136);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
