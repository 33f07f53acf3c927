namespace AKUZ.Client
{
    partial class MovementResultLs92Form
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FillLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FillLinkLabel);
            this.groupBox1.Controls.Add(this.ElementsDataGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(882, 537);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о ЛС для реестра";
            // 
            // FillLinkLabel
            // 
            this.FillLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillLinkLabel.AutoSize = true;
            this.FillLinkLabel.Location = new System.Drawing.Point(816, -2);
            this.FillLinkLabel.Name = "FillLinkLabel";
            this.FillLinkLabel.Size = new System.Drawing.Size(61, 13);
            this.FillLinkLabel.TabIndex = 18;
            this.FillLinkLabel.TabStop = true;
            this.FillLinkLabel.Text = "Заполнить";
            this.FillLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillLinkLabel_LinkClicked);
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElementsDataGrid.Context = null;
            this.ElementsDataGrid.DataObject = null;
            this.ElementsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementsDataGrid.ForceEditable = false;
            this.ElementsDataGrid.ForceReadOnly = false;
            this.ElementsDataGrid.Location = new System.Drawing.Point(3, 16);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.ParentControl = null;
            this.ElementsDataGrid.Size = new System.Drawing.Size(876, 518);
            this.ElementsDataGrid.StyleType = null;
            this.ElementsDataGrid.TabIndex = 17;
            this.ElementsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ElementsDataGrid_EditingControlShowing);
            // 
            // MovementResultLs92Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "MovementResultLs92Form";
            this.Size = new System.Drawing.Size(882, 537);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcDataGridView ElementsDataGrid;
        private System.Windows.Forms.LinkLabel FillLinkLabel;
    }
}
