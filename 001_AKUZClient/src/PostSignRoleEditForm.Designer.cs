namespace AKUZ.Client
{
    partial class PostSignRoleEditForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostSignRoleEditForm));
            this.RolesDataGrid = new PriteTra.UI.DbcDataGridView();
            this.DelButton = new System.Windows.Forms.Button();
            this.CertButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RolesDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // RolesDataGrid
            // 
            this.RolesDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RolesDataGrid.CanAddObjects = false;
            this.RolesDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RolesDataGrid.Context = null;
            this.RolesDataGrid.DataObject = null;
            this.RolesDataGrid.ForceEditable = false;
            this.RolesDataGrid.ForceReadOnly = false;
            this.RolesDataGrid.Location = new System.Drawing.Point(3, 32);
            this.RolesDataGrid.Name = "RolesDataGrid";
            this.RolesDataGrid.ParentControl = null;
            this.RolesDataGrid.Size = new System.Drawing.Size(594, 181);
            this.RolesDataGrid.StyleType = null;
            this.RolesDataGrid.TabIndex = 17;
            // 
            // DelButton
            // 
            this.DelButton.BackColor = System.Drawing.Color.White;
            this.DelButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DelButton.Location = new System.Drawing.Point(42, 3);
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(33, 23);
            this.DelButton.TabIndex = 131;
            this.DelButton.UseVisualStyleBackColor = false;
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click_1);
            // 
            // CertButton
            // 
            this.CertButton.BackColor = System.Drawing.Color.White;
            this.CertButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CertButton.BackgroundImage")));
            this.CertButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CertButton.Location = new System.Drawing.Point(3, 3);
            this.CertButton.Name = "CertButton";
            this.CertButton.Size = new System.Drawing.Size(33, 23);
            this.CertButton.TabIndex = 130;
            this.CertButton.UseVisualStyleBackColor = false;
            this.CertButton.Click += new System.EventHandler(this.CertButton_Click_1);
            // 
            // PostSignRoleEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DelButton);
            this.Controls.Add(this.CertButton);
            this.Controls.Add(this.RolesDataGrid);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(600, 216);
            this.Name = "PostSignRoleEditForm";
            this.Size = new System.Drawing.Size(600, 216);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RolesDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcDataGridView RolesDataGrid;
        private System.Windows.Forms.Button DelButton;
        private System.Windows.Forms.Button CertButton;
    }
}
