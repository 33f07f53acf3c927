namespace AKUZ.Client
{
  partial class EditServicesForm
  {
    #region Objects
    System.Windows.Forms.Label label2;
    PriteTra.UI.DbcDataGridView MedServiceDataGrid;
    PriteTra.UI.DbcNumBox DCostNumBox;
    PriteTra.UI.DbcNumBox RCostNumBox;
    System.Windows.Forms.Label label3;
    System.Windows.Forms.Label label1;
    #endregion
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
            this.components = new System.ComponentModel.Container();
            this.MedServiceDataGrid = new PriteTra.UI.DbcDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.RCostNumBox = new PriteTra.UI.DbcNumBox();
            this.DCostNumBox = new PriteTra.UI.DbcNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ServiceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ChangelinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MedServiceDataGrid
            // 
            this.MedServiceDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedServiceDataGrid.CanAddObjects = false;
            this.MedServiceDataGrid.CanDeleteObjects = false;
            this.MedServiceDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedServiceDataGrid.Context = null;
            this.MedServiceDataGrid.DataObject = null;
            this.MedServiceDataGrid.ForceEditable = false;
            this.MedServiceDataGrid.ForceReadOnly = false;
            this.MedServiceDataGrid.Location = new System.Drawing.Point(330, 22);
            this.MedServiceDataGrid.Name = "MedServiceDataGrid";
            this.MedServiceDataGrid.ParentControl = null;
            this.MedServiceDataGrid.RowHeadersVisible = false;
            this.MedServiceDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MedServiceDataGrid.Size = new System.Drawing.Size(699, 482);
            this.MedServiceDataGrid.StyleType = null;
            this.MedServiceDataGrid.TabIndex = 5;
            this.MedServiceDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MedServiceDataGrid_EditingControlShowing);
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
            // RCostNumBox
            // 
            this.RCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RCostNumBox.ForceReadOnly = true;
            this.RCostNumBox.Location = new System.Drawing.Point(632, 510);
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
            this.DCostNumBox.Location = new System.Drawing.Point(898, 510);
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
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(505, 514);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Р.Стоимость за услугу";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(769, 514);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Д.Стоимость за услугу";
            // 
            // ServiceListView
            // 
            this.ServiceListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ServiceListView.CanAddObjects = false;
            this.ServiceListView.CanDeleteObjects = false;
            this.ServiceListView.CanOpenObjects = false;
            this.ServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ServiceListView.GridLines = true;
            this.ServiceListView.Location = new System.Drawing.Point(8, 22);
            this.ServiceListView.MultiSelect = false;
            this.ServiceListView.Name = "ServiceListView";
            this.ServiceListView.SelectedObject = null;
            this.ServiceListView.Size = new System.Drawing.Size(316, 505);
            this.ServiceListView.StyleType = null;
            this.ServiceListView.TabIndex = 78;
            this.ServiceListView.UseCompatibleStateImageBehavior = false;
            this.ServiceListView.View = System.Windows.Forms.View.Details;
            this.ServiceListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование услуги";
            this.columnHeader1.Width = 307;
            // 
            // ChangelinkLabel
            // 
            this.ChangelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChangelinkLabel.AutoSize = true;
            this.ChangelinkLabel.Location = new System.Drawing.Point(340, 514);
            this.ChangelinkLabel.Name = "ChangelinkLabel";
            this.ChangelinkLabel.Size = new System.Drawing.Size(151, 13);
            this.ChangelinkLabel.TabIndex = 79;
            this.ChangelinkLabel.TabStop = true;
            this.ChangelinkLabel.Text = "Изменить стоимость услуги";
            this.ChangelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangelinkLabel_LinkClicked);
            // 
            // EditServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChangelinkLabel);
            this.Controls.Add(this.ServiceListView);
            this.Controls.Add(this.RCostNumBox);
            this.Controls.Add(this.DCostNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MedServiceDataGrid);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(1034, 533);
            this.Name = "EditServicesForm";
            this.Size = new System.Drawing.Size(1034, 533);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    private PriteTra.UI.VCLibListView ServiceListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.LinkLabel ChangelinkLabel;
  }
}
