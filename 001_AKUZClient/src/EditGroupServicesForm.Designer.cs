namespace AKUZ.Client
{
	partial class EditGroupServicesForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
            this.MedServiceDataGrid = new PriteTra.UI.DbcDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DiscountAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RCostNumBox = new PriteTra.UI.DbcNumBox();
            this.DCostNumBox = new PriteTra.UI.DbcNumBox();
            this.AddlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeletelinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedServiceDataGrid
            // 
            this.MedServiceDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedServiceDataGrid.CanAddObjects = false;
            this.MedServiceDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedServiceDataGrid.Context = null;
            this.MedServiceDataGrid.DataObject = null;
            this.MedServiceDataGrid.ForceEditable = false;
            this.MedServiceDataGrid.ForceReadOnly = false;
            this.MedServiceDataGrid.Location = new System.Drawing.Point(3, 31);
            this.MedServiceDataGrid.Name = "MedServiceDataGrid";
            this.MedServiceDataGrid.ParentControl = null;
            this.MedServiceDataGrid.RowHeadersVisible = false;
            this.MedServiceDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MedServiceDataGrid.Size = new System.Drawing.Size(938, 475);
            this.MedServiceDataGrid.StyleType = null;
            this.MedServiceDataGrid.TabIndex = 5;
            this.MedServiceDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MedServiceDataGrid_EditingControlShowing);
            this.MedServiceDataGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.MedServiceDataGrid_UserDeletedRow);
            this.MedServiceDataGrid.DoubleClick += new System.EventHandler(this.MedServiceDataGrid_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Перечень медицинских услуг";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.DiscountAddLinkLabel);
            this.groupBox1.Controls.Add(this.RCostNumBox);
            this.groupBox1.Controls.Add(this.DCostNumBox);
            this.groupBox1.Controls.Add(this.AddlinkLabel);
            this.groupBox1.Controls.Add(this.DeletelinkLabel);
            this.groupBox1.Controls.Add(this.MedServiceDataGrid);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(944, 539);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            // 
            // DiscountAddLinkLabel
            // 
            this.DiscountAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountAddLinkLabel.AutoSize = true;
            this.DiscountAddLinkLabel.Location = new System.Drawing.Point(569, 13);
            this.DiscountAddLinkLabel.Name = "DiscountAddLinkLabel";
            this.DiscountAddLinkLabel.Size = new System.Drawing.Size(227, 13);
            this.DiscountAddLinkLabel.TabIndex = 77;
            this.DiscountAddLinkLabel.TabStop = true;
            this.DiscountAddLinkLabel.Text = "Добавить/удалить индивидуальную скидку";
            this.DiscountAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiscountAddLinkLabel_LinkClicked);
            // 
            // RCostNumBox
            // 
            this.RCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RCostNumBox.ForceReadOnly = true;
            this.RCostNumBox.Location = new System.Drawing.Point(536, 512);
            this.RCostNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RCostNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RCostNumBox.Name = "RCostNumBox";
            this.RCostNumBox.Size = new System.Drawing.Size(131, 20);
            this.RCostNumBox.TabIndex = 7;
            // 
            // DCostNumBox
            // 
            this.DCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DCostNumBox.ForceReadOnly = true;
            this.DCostNumBox.Location = new System.Drawing.Point(802, 513);
            this.DCostNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DCostNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DCostNumBox.Name = "DCostNumBox";
            this.DCostNumBox.Size = new System.Drawing.Size(131, 20);
            this.DCostNumBox.TabIndex = 7;
            // 
            // AddlinkLabel
            // 
            this.AddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddlinkLabel.AutoSize = true;
            this.AddlinkLabel.Location = new System.Drawing.Point(812, 13);
            this.AddlinkLabel.Name = "AddlinkLabel";
            this.AddlinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddlinkLabel.TabIndex = 6;
            this.AddlinkLabel.TabStop = true;
            this.AddlinkLabel.Text = "Добавить";
            this.AddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddlinkLabel_LinkClicked);
            // 
            // DeletelinkLabel
            // 
            this.DeletelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeletelinkLabel.AutoSize = true;
            this.DeletelinkLabel.Location = new System.Drawing.Point(883, 13);
            this.DeletelinkLabel.Name = "DeletelinkLabel";
            this.DeletelinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeletelinkLabel.TabIndex = 6;
            this.DeletelinkLabel.TabStop = true;
            this.DeletelinkLabel.Text = "Удалить";
            this.DeletelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeletelinkLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(413, 515);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Р.Стоимость осмотра";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(676, 516);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Д.Стоимость осмотра";
            // 
            // EditGroupServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(955, 563);
            this.Name = "EditGroupServicesForm";
            this.Size = new System.Drawing.Size(955, 563);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private PriteTra.UI.DbcDataGridView MedServiceDataGrid;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcNumBox DCostNumBox;
        private System.Windows.Forms.LinkLabel AddlinkLabel;
        private System.Windows.Forms.LinkLabel DeletelinkLabel;
        private PriteTra.UI.DbcNumBox RCostNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel DiscountAddLinkLabel;
	}
}
