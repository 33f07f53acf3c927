namespace AKUZ.Client
{
    partial class ChildbirthCertificateTalon3Form
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcComboBoxTbl TalonCategoryDbcComboBoxTbl;
        private PriteTra.UI.DbcListView2 ChildbirthCertificateChildInfosDbcListView2;
        private System.Windows.Forms.Label TalonCategoryLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcCheckBox IsRegistredCheckBox;
        private System.Windows.Forms.Button SetRegistredButton;
        private System.Windows.Forms.Button ClarifyStatusButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel OpenChildLinkLabel;
        private System.Windows.Forms.LinkLabel AddChildLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteChildLinkLabel;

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
            this.TalonCategoryLabel = new System.Windows.Forms.Label();
            this.TalonCategoryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildbirthCertificateChildInfosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OpenChildLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddChildLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteChildLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IsRegistredCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SetRegistredButton = new System.Windows.Forms.Button();
            this.ClarifyStatusButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TalonCategoryLabel
            // 
            this.TalonCategoryLabel.AutoSize = true;
            this.TalonCategoryLabel.Location = new System.Drawing.Point(11, 19);
            this.TalonCategoryLabel.Name = "TalonCategoryLabel";
            this.TalonCategoryLabel.Size = new System.Drawing.Size(110, 13);
            this.TalonCategoryLabel.TabIndex = 30;
            this.TalonCategoryLabel.Text = "Категория талона-3:";
            // 
            // TalonCategoryDbcComboBoxTbl
            // 
            this.TalonCategoryDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TalonCategoryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TalonCategoryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TalonCategoryDbcComboBoxTbl.ForceReadOnly = true;
            this.TalonCategoryDbcComboBoxTbl.FormattingEnabled = true;
            this.TalonCategoryDbcComboBoxTbl.Location = new System.Drawing.Point(231, 16);
            this.TalonCategoryDbcComboBoxTbl.Name = "TalonCategoryDbcComboBoxTbl";
            this.TalonCategoryDbcComboBoxTbl.Size = new System.Drawing.Size(618, 21);
            this.TalonCategoryDbcComboBoxTbl.TabIndex = 31;
            // 
            // ChildbirthCertificateChildInfosDbcListView2
            // 
            this.ChildbirthCertificateChildInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildbirthCertificateChildInfosDbcListView2.CanOpenObjects = true;
            this.ChildbirthCertificateChildInfosDbcListView2.ForceReadOnly = false;
            this.ChildbirthCertificateChildInfosDbcListView2.FullRowSelect = true;
            this.ChildbirthCertificateChildInfosDbcListView2.GridLines = true;
            this.ChildbirthCertificateChildInfosDbcListView2.HideSelection = false;
            this.ChildbirthCertificateChildInfosDbcListView2.Location = new System.Drawing.Point(6, 32);
            this.ChildbirthCertificateChildInfosDbcListView2.Name = "ChildbirthCertificateChildInfosDbcListView2";
            this.ChildbirthCertificateChildInfosDbcListView2.OwnerDraw = true;
            this.ChildbirthCertificateChildInfosDbcListView2.SelectedObject = null;
            this.ChildbirthCertificateChildInfosDbcListView2.ShowItemToolTips = true;
            this.ChildbirthCertificateChildInfosDbcListView2.Size = new System.Drawing.Size(837, 214);
            this.ChildbirthCertificateChildInfosDbcListView2.StyleType = null;
            this.ChildbirthCertificateChildInfosDbcListView2.TabIndex = 33;
            this.ChildbirthCertificateChildInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildbirthCertificateChildInfosDbcListView2.View = System.Windows.Forms.View.Details;
            this.ChildbirthCertificateChildInfosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildbirthCertificateChildInfosDbcListView2_OnAdd);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ChildbirthCertificateChildInfosDbcListView2);
            this.groupBox1.Controls.Add(this.OpenChildLinkLabel);
            this.groupBox1.Controls.Add(this.AddChildLinkLabel);
            this.groupBox1.Controls.Add(this.DeleteChildLinkLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(849, 252);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о наблюдаемых детях:";
            // 
            // OpenChildLinkLabel
            // 
            this.OpenChildLinkLabel.AutoSize = true;
            this.OpenChildLinkLabel.Location = new System.Drawing.Point(720, 13);
            this.OpenChildLinkLabel.Name = "OpenChildLinkLabel";
            this.OpenChildLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenChildLinkLabel.TabIndex = 34;
            this.OpenChildLinkLabel.TabStop = true;
            this.OpenChildLinkLabel.Text = "Открыть";
            // 
            // AddChildLinkLabel
            // 
            this.AddChildLinkLabel.AutoSize = true;
            this.AddChildLinkLabel.Location = new System.Drawing.Point(641, 13);
            this.AddChildLinkLabel.Name = "AddChildLinkLabel";
            this.AddChildLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddChildLinkLabel.TabIndex = 35;
            this.AddChildLinkLabel.TabStop = true;
            this.AddChildLinkLabel.Text = "Добавить";
            this.AddChildLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddChildLinkLabel_LinkClicked);
            // 
            // DeleteChildLinkLabel
            // 
            this.DeleteChildLinkLabel.AutoSize = true;
            this.DeleteChildLinkLabel.Location = new System.Drawing.Point(793, 13);
            this.DeleteChildLinkLabel.Name = "DeleteChildLinkLabel";
            this.DeleteChildLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteChildLinkLabel.TabIndex = 36;
            this.DeleteChildLinkLabel.TabStop = true;
            this.DeleteChildLinkLabel.Text = "Удалить";
            // 
            // IsRegistredCheckBox
            // 
            this.IsRegistredCheckBox.AutoSize = true;
            this.IsRegistredCheckBox.Enabled = false;
            this.IsRegistredCheckBox.Location = new System.Drawing.Point(6, 28);
            this.IsRegistredCheckBox.Name = "IsRegistredCheckBox";
            this.IsRegistredCheckBox.Size = new System.Drawing.Size(249, 17);
            this.IsRegistredCheckBox.TabIndex = 35;
            this.IsRegistredCheckBox.Text = "Сведения о постановке на учет отправлены";
            this.IsRegistredCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetRegistredButton
            // 
            this.SetRegistredButton.Location = new System.Drawing.Point(272, 24);
            this.SetRegistredButton.Name = "SetRegistredButton";
            this.SetRegistredButton.Size = new System.Drawing.Size(325, 24);
            this.SetRegistredButton.TabIndex = 36;
            this.SetRegistredButton.Text = "Отправить сведения о постановке детей на учет";
            this.SetRegistredButton.UseVisualStyleBackColor = true;
            this.SetRegistredButton.Click += new System.EventHandler(this.SetRegistredButton_Click);
            // 
            // ClarifyStatusButton
            // 
            this.ClarifyStatusButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ClarifyStatusButton.Location = new System.Drawing.Point(603, 23);
            this.ClarifyStatusButton.Name = "ClarifyStatusButton";
            this.ClarifyStatusButton.Size = new System.Drawing.Size(240, 24);
            this.ClarifyStatusButton.TabIndex = 36;
            this.ClarifyStatusButton.Text = "Уточнить статус ";
            this.ClarifyStatusButton.UseVisualStyleBackColor = true;
            this.ClarifyStatusButton.Click += new System.EventHandler(this.ClarifyStatusButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.IsRegistredCheckBox);
            this.groupBox2.Controls.Add(this.ClarifyStatusButton);
            this.groupBox2.Controls.Add(this.SetRegistredButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(849, 63);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о постановке детей на учет";
            // 
            // ChildbirthCertificateTalon3Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TalonCategoryLabel);
            this.Controls.Add(this.TalonCategoryDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(860, 363);
            this.Name = "ChildbirthCertificateTalon3Form";
            this.Size = new System.Drawing.Size(860, 363);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
