namespace AKUZ.Client
{
	public partial class PatientDirectionsForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcListView2 DirectionsListView;
		private PatientBenefitsDirectionForm PatientBenefitsDirectionForm;
		private System.Windows.Forms.ComboBox TypeComboBox;
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.LinkLabel EditLinkLabel;
		private System.Windows.Forms.Panel panel1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DirectionsListView = new PriteTra.UI.DbcListView2();
			this.PatientBenefitsDirectionForm = new PatientBenefitsDirectionForm();
			this.TypeComboBox = new System.Windows.Forms.ComboBox();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.EditLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DirectionsListView
			// 
			this.DirectionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DirectionsListView.CanAddObjects = false;
			this.DirectionsListView.CanDeleteObjects = false;
			this.DirectionsListView.ForceReadOnly = false;
			this.DirectionsListView.FullRowSelect = true;
			this.DirectionsListView.GridLines = true;
			this.DirectionsListView.HideSelection = false;
			this.DirectionsListView.Location = new System.Drawing.Point(0, 43);
			this.DirectionsListView.Name = "DirectionsListView";
			this.DirectionsListView.OwnerDraw = true;
			this.DirectionsListView.SelectedObject = null;
			this.DirectionsListView.ShowItemToolTips = true;
			this.DirectionsListView.Size = new System.Drawing.Size(483, 162);
			this.DirectionsListView.StyleType = null;
			this.DirectionsListView.TabIndex = 4;
			this.DirectionsListView.UseCompatibleStateImageBehavior = false;
			this.DirectionsListView.View = System.Windows.Forms.View.Details;
			// 
			// PatientBenefitsDirectionForm
			// 
			this.PatientBenefitsDirectionForm.DisplayAttributes = null;
			this.PatientBenefitsDirectionForm.DisplayFormat = null;
			this.PatientBenefitsDirectionForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PatientBenefitsDirectionForm.InModalState = false;
			this.PatientBenefitsDirectionForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.PatientBenefitsDirectionForm.Location = new System.Drawing.Point(0, 205);
			this.PatientBenefitsDirectionForm.MinimumSize = new System.Drawing.Size(469, 423);
			this.PatientBenefitsDirectionForm.Name = "PatientBenefitsDirectionForm";
			this.PatientBenefitsDirectionForm.ShowErrorsForm = true;
			this.PatientBenefitsDirectionForm.Size = new System.Drawing.Size(483, 442);
			this.PatientBenefitsDirectionForm.TabIndex = 5;
			// 
			// TypeComboBox
			// 
			this.TypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeComboBox.Location = new System.Drawing.Point(0, 0);
			this.TypeComboBox.Name = "TypeComboBox";
			this.TypeComboBox.Size = new System.Drawing.Size(483, 21);
			this.TypeComboBox.TabIndex = 0;
			this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(6, 27);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 1;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(135, 27);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(63, 13);
			this.DelLinkLabel.TabIndex = 3;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Исключить";
			this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
			// 
			// EditLinkLabel
			// 
			this.EditLinkLabel.AutoSize = true;
			this.EditLinkLabel.Location = new System.Drawing.Point(70, 27);
			this.EditLinkLabel.Name = "EditLinkLabel";
			this.EditLinkLabel.Size = new System.Drawing.Size(58, 13);
			this.EditLinkLabel.TabIndex = 2;
			this.EditLinkLabel.TabStop = true;
			this.EditLinkLabel.Text = "Изменить";
			this.EditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditLinkLabel_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.TypeComboBox);
			this.panel1.Controls.Add(this.DirectionsListView);
			this.panel1.Controls.Add(this.EditLinkLabel);
			this.panel1.Controls.Add(this.AddLinkLabel);
			this.panel1.Controls.Add(this.DelLinkLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(483, 205);
			this.panel1.TabIndex = 8;
			// 
			// PatientDirectionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PatientBenefitsDirectionForm);
			this.Controls.Add(this.panel1);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(483, 647);
			this.Name = "PatientDirectionsForm";
			this.Size = new System.Drawing.Size(483, 647);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
