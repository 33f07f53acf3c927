namespace AKUZ.Client
{
    partial class PostSignRoleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostSignRoleForm));
            this.ThumbprintLabel = new System.Windows.Forms.Label();
            this.SignRoleLabel = new System.Windows.Forms.Label();
            this.ThumbprintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CertButton = new System.Windows.Forms.Button();
            this.RoleTextBox = new PriteTra.UI.DbcTextBox();
            this.DelButton = new System.Windows.Forms.Button();
            this.AutoSignaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ThumbprintLabel
            // 
            this.ThumbprintLabel.AutoSize = true;
            this.ThumbprintLabel.Location = new System.Drawing.Point(9, 32);
            this.ThumbprintLabel.Name = "ThumbprintLabel";
            this.ThumbprintLabel.Size = new System.Drawing.Size(132, 13);
            this.ThumbprintLabel.TabIndex = 0;
            this.ThumbprintLabel.Text = "Отпечаток сертификата:";
            // 
            // SignRoleLabel
            // 
            this.SignRoleLabel.AutoSize = true;
            this.SignRoleLabel.Location = new System.Drawing.Point(9, 6);
            this.SignRoleLabel.Name = "SignRoleLabel";
            this.SignRoleLabel.Size = new System.Drawing.Size(196, 13);
            this.SignRoleLabel.TabIndex = 2;
            this.SignRoleLabel.Text = "Роли сотрудников при подписи ЭМД:";
            // 
            // ThumbprintDbcTextBox
            // 
            this.ThumbprintDbcTextBox.ForceReadOnly = true;
            this.ThumbprintDbcTextBox.Location = new System.Drawing.Point(211, 29);
            this.ThumbprintDbcTextBox.Name = "ThumbprintDbcTextBox";
            this.ThumbprintDbcTextBox.Size = new System.Drawing.Size(237, 20);
            this.ThumbprintDbcTextBox.TabIndex = 1;
            // 
            // CertButton
            // 
            this.CertButton.BackColor = System.Drawing.Color.White;
            this.CertButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CertButton.BackgroundImage")));
            this.CertButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CertButton.Location = new System.Drawing.Point(454, 27);
            this.CertButton.Name = "CertButton";
            this.CertButton.Size = new System.Drawing.Size(33, 23);
            this.CertButton.TabIndex = 2;
            this.CertButton.UseVisualStyleBackColor = false;
            this.CertButton.Click += new System.EventHandler(this.CertButton_Click);
            // 
            // RoleTextBox
            // 
            this.RoleTextBox.ForceReadOnly = true;
            this.RoleTextBox.Location = new System.Drawing.Point(211, 3);
            this.RoleTextBox.Name = "RoleTextBox";
            this.RoleTextBox.Size = new System.Drawing.Size(237, 20);
            this.RoleTextBox.TabIndex = 0;
            // 
            // DelButton
            // 
            this.DelButton.BackColor = System.Drawing.Color.White;
            this.DelButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DelButton.Location = new System.Drawing.Point(493, 27);
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(33, 23);
            this.DelButton.TabIndex = 3;
            this.DelButton.UseVisualStyleBackColor = false;
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // AutoSignaDbcCheckBox
            // 
            this.AutoSignaDbcCheckBox.AutoSize = true;
            this.AutoSignaDbcCheckBox.Location = new System.Drawing.Point(211, 55);
            this.AutoSignaDbcCheckBox.Name = "AutoSignaDbcCheckBox";
            this.AutoSignaDbcCheckBox.Size = new System.Drawing.Size(155, 17);
            this.AutoSignaDbcCheckBox.TabIndex = 4;
            this.AutoSignaDbcCheckBox.Text = "Автоматическая подпись";
            this.AutoSignaDbcCheckBox.UseVisualStyleBackColor = true;
            this.AutoSignaDbcCheckBox.Visible = true;
            // 
            // PostSignRoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AutoSignaDbcCheckBox);
            this.Controls.Add(this.DelButton);
            this.Controls.Add(this.RoleTextBox);
            this.Controls.Add(this.CertButton);
            this.Controls.Add(this.ThumbprintLabel);
            this.Controls.Add(this.ThumbprintDbcTextBox);
            this.Controls.Add(this.SignRoleLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(530, 77);
            this.MinimumSize = new System.Drawing.Size(530, 77);
            this.Name = "PostSignRoleForm";
            this.Size = new System.Drawing.Size(530, 77);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ThumbprintDbcTextBox;
        private System.Windows.Forms.Label ThumbprintLabel;
        private System.Windows.Forms.Label SignRoleLabel;
        private System.Windows.Forms.Button CertButton;
        private PriteTra.UI.DbcTextBox RoleTextBox;
        private System.Windows.Forms.Button DelButton;
        private PriteTra.UI.DbcCheckBox AutoSignaDbcCheckBox;
    }
}
