/*
 * Form for a C_TRN with a text box, two link boxes, a combo box and a detail-view list.
 * CustomInitControls binds each one to its C_TRN path and then passes it to Connect, in the same
 * path-then-connect order as the other PHARM forms.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// The form of a C_TRN.
	/// </summary>
	public class CTrnForm : PHARMDataForm
	{
		public CTrnForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			NameRusDbcTextBox.SetDataPath(C_TRN.siaNameRus);
			Connect(NameRusDbcTextBox);
			CMnnLinkBox.SetDataPath(C_TRN.sipCMnn);
			Connect(CMnnLinkBox);
			AtcLinkBox.SetDataPath(C_TRN.sipAtc);
			Connect(AtcLinkBox);
			// InitializeComponent makes this combo box a drop-down list with EnumAutoFillMode on,
			// and no choices are added here; only its path is set.
			ProductTypeComboBox.SetDataPath(C_TRN.sichProductType);
			Connect(ProductTypeComboBox);
			DrugInteractionsListView.SetDataPath(C_TRN.sicDrugInteractions);
			Connect(DrugInteractionsListView);
		}

		private void InitializeComponent()
		{
			this.NameRusLabel = new System.Windows.Forms.Label();
			this.NameRusDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CMnnLabel = new System.Windows.Forms.Label();
			this.CMnnLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AtcLabel = new System.Windows.Forms.Label();
			this.AtcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ProductTypeLabel = new System.Windows.Forms.Label();
			this.ProductTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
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
			this.NameRusLabel.Text = "Название:";
			// 
			// NameRusDbcTextBox
			// 
			this.NameRusDbcTextBox.Location = new System.Drawing.Point(130, 7);
			this.NameRusDbcTextBox.Name = "NameRusDbcTextBox";
			this.NameRusDbcTextBox.Size = new System.Drawing.Size(284, 20);
			this.NameRusDbcTextBox.TabIndex = 1;
			// 
			// CMnnLabel
			// 
			this.CMnnLabel.AutoSize = true;
			this.CMnnLabel.Location = new System.Drawing.Point(12, 36);
			this.CMnnLabel.Name = "CMnnLabel";
			this.CMnnLabel.TabIndex = 2;
			this.CMnnLabel.Text = "МНН:";
			// 
			// CMnnLinkBox
			// 
			this.CMnnLinkBox.Location = new System.Drawing.Point(130, 33);
			this.CMnnLinkBox.Name = "CMnnLinkBox";
			this.CMnnLinkBox.Size = new System.Drawing.Size(284, 20);
			this.CMnnLinkBox.TabIndex = 3;
			// 
			// AtcLabel
			// 
			this.AtcLabel.AutoSize = true;
			this.AtcLabel.Location = new System.Drawing.Point(12, 62);
			this.AtcLabel.Name = "AtcLabel";
			this.AtcLabel.TabIndex = 4;
			this.AtcLabel.Text = "АТХ:";
			// 
			// AtcLinkBox
			// 
			this.AtcLinkBox.Location = new System.Drawing.Point(130, 59);
			this.AtcLinkBox.Name = "AtcLinkBox";
			this.AtcLinkBox.Size = new System.Drawing.Size(284, 20);
			this.AtcLinkBox.TabIndex = 5;
			// 
			// ProductTypeLabel
			// 
			this.ProductTypeLabel.AutoSize = true;
			this.ProductTypeLabel.Location = new System.Drawing.Point(12, 88);
			this.ProductTypeLabel.Name = "ProductTypeLabel";
			this.ProductTypeLabel.TabIndex = 6;
			this.ProductTypeLabel.Text = "Тип товара:";
			// 
			// ProductTypeComboBox
			// 
			this.ProductTypeComboBox.Location = new System.Drawing.Point(130, 85);
			this.ProductTypeComboBox.Name = "ProductTypeComboBox";
			this.ProductTypeComboBox.Size = new System.Drawing.Size(284, 21);
			this.ProductTypeComboBox.TabIndex = 7;
			this.ProductTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProductTypeComboBox.EnumAutoFillMode = true;
			// 
			// DrugInteractionsLabel
			// 
			this.DrugInteractionsLabel.AutoSize = true;
			this.DrugInteractionsLabel.Location = new System.Drawing.Point(12, 115);
			this.DrugInteractionsLabel.Name = "DrugInteractionsLabel";
			this.DrugInteractionsLabel.TabIndex = 8;
			this.DrugInteractionsLabel.Text = "Взаимодействия:";
			// 
			// DrugInteractionsListView
			// 
			this.DrugInteractionsListView.Location = new System.Drawing.Point(130, 112);
			this.DrugInteractionsListView.Name = "DrugInteractionsListView";
			this.DrugInteractionsListView.Size = new System.Drawing.Size(284, 150);
			this.DrugInteractionsListView.TabIndex = 9;
			this.DrugInteractionsListView.View = System.Windows.Forms.View.Details;
			// 
			// CTrnForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameRusLabel);
			this.Controls.Add(this.NameRusDbcTextBox);
			this.Controls.Add(this.CMnnLabel);
			this.Controls.Add(this.CMnnLinkBox);
			this.Controls.Add(this.AtcLabel);
			this.Controls.Add(this.AtcLinkBox);
			this.Controls.Add(this.ProductTypeLabel);
			this.Controls.Add(this.ProductTypeComboBox);
			this.Controls.Add(this.DrugInteractionsLabel);
			this.Controls.Add(this.DrugInteractionsListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "CTrnForm";
			this.Size = new System.Drawing.Size(420, 272);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label NameRusLabel;
		private PriteTra.UI.DbcTextBox NameRusDbcTextBox;
		private System.Windows.Forms.Label CMnnLabel;
		private PriteTra.UI.VCLibLinkBox CMnnLinkBox;
		private System.Windows.Forms.Label AtcLabel;
		private PriteTra.UI.VCLibLinkBox AtcLinkBox;
		private System.Windows.Forms.Label ProductTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl ProductTypeComboBox;
		private System.Windows.Forms.Label DrugInteractionsLabel;
		private PriteTra.UI.DbcListView2 DrugInteractionsListView;
	}
}
