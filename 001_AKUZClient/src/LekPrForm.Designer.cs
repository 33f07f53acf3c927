namespace AKUZ.Client
{
	partial class LekPrForm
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

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.V011DrugLabel = new System.Windows.Forms.Label();
            this.LekPrDateInjLinksLabel = new System.Windows.Forms.Label();
            this.V011DrugRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LekPrDateInjLinkDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.V024DoprKrLabel = new System.Windows.Forms.Label();
            this.V024DoprKrRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N020OnkLekpLabel = new System.Windows.Forms.Label();
            this.N020OnkLekpRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LekPrDateInjLinkDbcDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // V011DrugLabel
            // 
            this.V011DrugLabel.AutoSize = true;
            this.V011DrugLabel.Location = new System.Drawing.Point(3, 216);
            this.V011DrugLabel.Name = "V011DrugLabel";
            this.V011DrugLabel.Size = new System.Drawing.Size(96, 13);
            this.V011DrugLabel.TabIndex = 0;
            this.V011DrugLabel.Text = "Препарат старый";
            // 
            // LekPrDateInjLinksLabel
            // 
            this.LekPrDateInjLinksLabel.AutoSize = true;
            this.LekPrDateInjLinksLabel.Location = new System.Drawing.Point(3, 26);
            this.LekPrDateInjLinksLabel.Name = "LekPrDateInjLinksLabel";
            this.LekPrDateInjLinksLabel.Size = new System.Drawing.Size(252, 13);
            this.LekPrDateInjLinksLabel.TabIndex = 2;
            this.LekPrDateInjLinksLabel.Text = "Даты введения противоопухолевого препарата:";
            // 
            // V011DrugRaldaViaLinkBox
            // 
            this.V011DrugRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.V011DrugRaldaViaLinkBox.EnteredText = "";
            this.V011DrugRaldaViaLinkBox.Location = new System.Drawing.Point(116, 213);
            this.V011DrugRaldaViaLinkBox.Name = "V011DrugRaldaViaLinkBox";
            this.V011DrugRaldaViaLinkBox.Size = new System.Drawing.Size(235, 20);
            this.V011DrugRaldaViaLinkBox.TabIndex = 1;
            // 
            // LekPrDateInjLinkDbcDataGrid
            // 
            this.LekPrDateInjLinkDbcDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.LekPrDateInjLinkDbcDataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.LekPrDateInjLinkDbcDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LekPrDateInjLinkDbcDataGrid.Context = null;
            this.LekPrDateInjLinkDbcDataGrid.DataObject = null;
            this.LekPrDateInjLinkDbcDataGrid.ForceEditable = false;
            this.LekPrDateInjLinkDbcDataGrid.ForceReadOnly = false;
            this.LekPrDateInjLinkDbcDataGrid.Location = new System.Drawing.Point(3, 42);
            this.LekPrDateInjLinkDbcDataGrid.MultiSelect = false;
            this.LekPrDateInjLinkDbcDataGrid.Name = "LekPrDateInjLinkDbcDataGrid";
            this.LekPrDateInjLinkDbcDataGrid.ParentControl = null;
            this.LekPrDateInjLinkDbcDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LekPrDateInjLinkDbcDataGrid.Size = new System.Drawing.Size(348, 139);
            this.LekPrDateInjLinkDbcDataGrid.StyleType = null;
            this.LekPrDateInjLinkDbcDataGrid.TabIndex = 4;
            this.LekPrDateInjLinkDbcDataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.LekPrDateInjLinkDbcDataGrid_CellEndEdit);
            this.LekPrDateInjLinkDbcDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.LekPrDateInjLinkDbcDataGrid_EditingControlShowing);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(294, 26);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(57, 13);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Добавить";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // V024DoprKrLabel
            // 
            this.V024DoprKrLabel.AutoSize = true;
            this.V024DoprKrLabel.Location = new System.Drawing.Point(3, 190);
            this.V024DoprKrLabel.Name = "V024DoprKrLabel";
            this.V024DoprKrLabel.Size = new System.Drawing.Size(107, 13);
            this.V024DoprKrLabel.TabIndex = 10;
            this.V024DoprKrLabel.Text = "Схема лек. терапии";
            // 
            // V024DoprKrRaldaViaLinkBox
            // 
            this.V024DoprKrRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.V024DoprKrRaldaViaLinkBox.EnteredText = "";
            this.V024DoprKrRaldaViaLinkBox.Location = new System.Drawing.Point(116, 187);
            this.V024DoprKrRaldaViaLinkBox.Name = "V024DoprKrRaldaViaLinkBox";
            this.V024DoprKrRaldaViaLinkBox.Size = new System.Drawing.Size(235, 20);
            this.V024DoprKrRaldaViaLinkBox.TabIndex = 11;
            this.V024DoprKrRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.V024DoprKrRaldaViaLinkBox_OnSelecting);
            // 
            // N020OnkLekpLabel
            // 
            this.N020OnkLekpLabel.AutoSize = true;
            this.N020OnkLekpLabel.Location = new System.Drawing.Point(3, 6);
            this.N020OnkLekpLabel.Name = "N020OnkLekpLabel";
            this.N020OnkLekpLabel.Size = new System.Drawing.Size(56, 13);
            this.N020OnkLekpLabel.TabIndex = 12;
            this.N020OnkLekpLabel.Text = "Препарат";
            // 
            // N020OnkLekpRaldaViaLinkBox
            // 
            this.N020OnkLekpRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.N020OnkLekpRaldaViaLinkBox.EnteredText = "";
            this.N020OnkLekpRaldaViaLinkBox.Location = new System.Drawing.Point(116, 3);
            this.N020OnkLekpRaldaViaLinkBox.Name = "N020OnkLekpRaldaViaLinkBox";
            this.N020OnkLekpRaldaViaLinkBox.Size = new System.Drawing.Size(235, 20);
            this.N020OnkLekpRaldaViaLinkBox.TabIndex = 13;
            this.N020OnkLekpRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.N020OnkLekpRaldaViaLinkBox_OnSelecting);
            // 
            // LekPrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.V024DoprKrLabel);
            this.Controls.Add(this.V024DoprKrRaldaViaLinkBox);
            this.Controls.Add(this.N020OnkLekpLabel);
            this.Controls.Add(this.N020OnkLekpRaldaViaLinkBox);
            this.Controls.Add(this.V011DrugRaldaViaLinkBox);
            this.Controls.Add(this.LekPrDateInjLinkDbcDataGrid);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.V011DrugLabel);
            this.Controls.Add(this.LekPrDateInjLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(354, 235);
            this.MinimumSize = new System.Drawing.Size(354, 235);
            this.Name = "LekPrForm";
            this.Size = new System.Drawing.Size(354, 235);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LekPrDateInjLinkDbcDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private PriteTra.UI.VCLibLinkBox V011DrugRaldaViaLinkBox;
        private System.Windows.Forms.Label V011DrugLabel;
        private System.Windows.Forms.Label LekPrDateInjLinksLabel;
        private PriteTra.UI.DbcDataGridView LekPrDateInjLinkDbcDataGrid;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label V024DoprKrLabel;
        private PriteTra.UI.VCLibLinkBox V024DoprKrRaldaViaLinkBox;
        private System.Windows.Forms.Label N020OnkLekpLabel;
        private PriteTra.UI.VCLibLinkBox N020OnkLekpRaldaViaLinkBox;
	}
}
