/*
 * Form for a C_MNN that shows two text boxes and a detail-view list. CustomInitControls binds each
 * of them to a path of C_MNN and then connects it, so the list's rows come from the collection at
 * the path it is given.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// The form of a C_MNN.
	/// </summary>
	public class CMnnForm : PHARMDataForm
	{
		public CMnnForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			NameRusDbcTextBox.SetDataPath(C_MNN.siaNameRus);
			Connect(NameRusDbcTextBox);
			NameEngDbcTextBox.SetDataPath(C_MNN.siaNameEng);
			Connect(NameEngDbcTextBox);
			DrugInteractionsListView.SetDataPath(C_MNN.sicDrugInteractions);
			Connect(DrugInteractionsListView);
		}

		private void InitializeComponent()
		{
			this.NameRusLabel = new System.Windows.Forms.Label();
			this.NameRusDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameEngLabel = new System.Windows.Forms.Label();
			this.NameEngDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DrugInteractionsLabel = new System.Windows.Forms.Label();
			this.DrugInteractionsListView = new PriteTra.UI.DbcListView2();
			this.SuspendLayout();
			// 
			// NameRusLabel
			// 
			this.NameRusLabel.AutoSize = true;
			this.NameRusLabel.Location = new System.Drawing.Point(12, 10);
			this.NameRusLabel.Name = "NameRusLabel";
			this.NameRusLabel.TabIndex = 0;
			this.NameRusLabel.Text = "Название (рус.):";
			// 
			// NameRusDbcTextBox
			// 
			this.NameRusDbcTextBox.Location = new System.Drawing.Point(130, 7);
			this.NameRusDbcTextBox.Name = "NameRusDbcTextBox";
			this.NameRusDbcTextBox.Size = new System.Drawing.Size(284, 20);
			this.NameRusDbcTextBox.TabIndex = 1;
			// 
			// NameEngLabel
			// 
			this.NameEngLabel.AutoSize = true;
			this.NameEngLabel.Location = new System.Drawing.Point(12, 36);
			this.NameEngLabel.Name = "NameEngLabel";
			this.NameEngLabel.TabIndex = 2;
			this.NameEngLabel.Text = "Название (лат.):";
			// 
			// NameEngDbcTextBox
			// 
			this.NameEngDbcTextBox.Location = new System.Drawing.Point(130, 33);
			this.NameEngDbcTextBox.Name = "NameEngDbcTextBox";
			this.NameEngDbcTextBox.Size = new System.Drawing.Size(284, 20);
			this.NameEngDbcTextBox.TabIndex = 3;
			// 
			// DrugInteractionsLabel
			// 
			this.DrugInteractionsLabel.AutoSize = true;
			this.DrugInteractionsLabel.Location = new System.Drawing.Point(12, 62);
			this.DrugInteractionsLabel.Name = "DrugInteractionsLabel";
			this.DrugInteractionsLabel.TabIndex = 4;
			this.DrugInteractionsLabel.Text = "Взаимодействия:";
			// 
			// DrugInteractionsListView
			// 
			this.DrugInteractionsListView.Location = new System.Drawing.Point(130, 59);
			this.DrugInteractionsListView.Name = "DrugInteractionsListView";
			this.DrugInteractionsListView.Size = new System.Drawing.Size(284, 150);
			this.DrugInteractionsListView.TabIndex = 5;
			this.DrugInteractionsListView.View = System.Windows.Forms.View.Details;
			// 
			// CMnnForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameRusLabel);
			this.Controls.Add(this.NameRusDbcTextBox);
			this.Controls.Add(this.NameEngLabel);
			this.Controls.Add(this.NameEngDbcTextBox);
			this.Controls.Add(this.DrugInteractionsLabel);
			this.Controls.Add(this.DrugInteractionsListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "CMnnForm";
			this.Size = new System.Drawing.Size(420, 219);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label NameRusLabel;
		private PriteTra.UI.DbcTextBox NameRusDbcTextBox;
		private System.Windows.Forms.Label NameEngLabel;
		private PriteTra.UI.DbcTextBox NameEngDbcTextBox;
		private System.Windows.Forms.Label DrugInteractionsLabel;
		private PriteTra.UI.DbcListView2 DrugInteractionsListView;
	}
}
