namespace AKUZ.Client {
    partial class CdaSectionDocinfoIndicationsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		
		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.EhrRusC43005Label = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.DateStartDocumentLabel = new System.Windows.Forms.Label();
            this.DateEndDocumentLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.CdaSectionChildDgnsLabel = new System.Windows.Forms.Label();
            this.EhrRusC43005VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateStartDocumentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndDocumentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSectionChildDgnsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FillEducationOrganizationButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusC43005Label
            // 
            this.EhrRusC43005Label.AutoSize = true;
            this.EhrRusC43005Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43005Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC43005Label.Location = new System.Drawing.Point(15, 109);
            this.EhrRusC43005Label.Name = "EhrRusC43005Label";
            this.EhrRusC43005Label.Size = new System.Drawing.Size(375, 15);
            this.EhrRusC43005Label.TabIndex = 8;
            this.EhrRusC43005Label.Text = "Причины выдачи документа о временной нетрудоспособности:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CommentLabel.Location = new System.Drawing.Point(15, 169);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(92, 15);
            this.CommentLabel.TabIndex = 10;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // DateStartDocumentLabel
            // 
            this.DateStartDocumentLabel.AutoSize = true;
            this.DateStartDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStartDocumentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateStartDocumentLabel.Location = new System.Drawing.Point(15, 405);
            this.DateStartDocumentLabel.Name = "DateStartDocumentLabel";
            this.DateStartDocumentLabel.Size = new System.Drawing.Size(207, 15);
            this.DateStartDocumentLabel.TabIndex = 12;
            this.DateStartDocumentLabel.Text = "Дата начала действия документа:";
            // 
            // DateEndDocumentLabel
            // 
            this.DateEndDocumentLabel.AutoSize = true;
            this.DateEndDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndDocumentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateEndDocumentLabel.Location = new System.Drawing.Point(15, 438);
            this.DateEndDocumentLabel.Name = "DateEndDocumentLabel";
            this.DateEndDocumentLabel.Size = new System.Drawing.Size(227, 15);
            this.DateEndDocumentLabel.TabIndex = 14;
            this.DateEndDocumentLabel.Text = "Дата окончания действия документа:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(15, 469);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(299, 15);
            this.EhrRus876TV2P893Label.TabIndex = 16;
            this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
            // 
            // CdaSectionChildDgnsLabel
            // 
            this.CdaSectionChildDgnsLabel.AutoSize = true;
            this.CdaSectionChildDgnsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionChildDgnsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaSectionChildDgnsLabel.Location = new System.Drawing.Point(15, 278);
            this.CdaSectionChildDgnsLabel.Name = "CdaSectionChildDgnsLabel";
            this.CdaSectionChildDgnsLabel.Size = new System.Drawing.Size(58, 15);
            this.CdaSectionChildDgnsLabel.TabIndex = 18;
            this.CdaSectionChildDgnsLabel.Text = "Диагноз:";
            // 
            // EhrRusC43005VCLibLinkBox
            // 
            this.EhrRusC43005VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC43005VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43005VCLibLinkBox.EnteredText = "";
            this.EhrRusC43005VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC43005VCLibLinkBox.Location = new System.Drawing.Point(15, 135);
            this.EhrRusC43005VCLibLinkBox.Name = "EhrRusC43005VCLibLinkBox";
            this.EhrRusC43005VCLibLinkBox.Size = new System.Drawing.Size(621, 20);
            this.EhrRusC43005VCLibLinkBox.TabIndex = 9;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 194);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(621, 70);
            this.CommentDbcTextBox.TabIndex = 11;
            // 
            // DateStartDocumentVCLibDateBox
            // 
            this.DateStartDocumentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStartDocumentVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartDocumentVCLibDateBox.Location = new System.Drawing.Point(261, 405);
            this.DateStartDocumentVCLibDateBox.Name = "DateStartDocumentVCLibDateBox";
            this.DateStartDocumentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateStartDocumentVCLibDateBox.TabIndex = 13;
            // 
            // DateEndDocumentVCLibDateBox
            // 
            this.DateEndDocumentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDocumentVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndDocumentVCLibDateBox.Location = new System.Drawing.Point(261, 438);
            this.DateEndDocumentVCLibDateBox.Name = "DateEndDocumentVCLibDateBox";
            this.DateEndDocumentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndDocumentVCLibDateBox.TabIndex = 15;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(15, 494);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(621, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 17;
            // 
            // CdaSectionChildDgnsDbcListView2
            // 
            this.CdaSectionChildDgnsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSectionChildDgnsDbcListView2.CanOpenObjects = true;
            this.CdaSectionChildDgnsDbcListView2.ForceReadOnly = false;
            this.CdaSectionChildDgnsDbcListView2.FullRowSelect = true;
            this.CdaSectionChildDgnsDbcListView2.GridLines = true;
            this.CdaSectionChildDgnsDbcListView2.HideSelection = false;
            this.CdaSectionChildDgnsDbcListView2.Location = new System.Drawing.Point(15, 303);
            this.CdaSectionChildDgnsDbcListView2.Name = "CdaSectionChildDgnsDbcListView2";
            this.CdaSectionChildDgnsDbcListView2.SelectedObject = null;
            this.CdaSectionChildDgnsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionChildDgnsDbcListView2.Size = new System.Drawing.Size(621, 89);
            this.CdaSectionChildDgnsDbcListView2.StyleType = null;
            this.CdaSectionChildDgnsDbcListView2.TabIndex = 19;
            this.CdaSectionChildDgnsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionChildDgnsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSectionChildDgnsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSectionChildDgnsDbcListView2_OnAdd);
            // 
            // FillEducationOrganizationButton
            // 
            this.FillEducationOrganizationButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FillEducationOrganizationButton.BackColor = System.Drawing.Color.Transparent;
            this.FillEducationOrganizationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillEducationOrganizationButton.ForeColor = System.Drawing.Color.Black;
            this.FillEducationOrganizationButton.GlowColor = System.Drawing.Color.Teal;
            this.FillEducationOrganizationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillEducationOrganizationButton.Location = new System.Drawing.Point(18, 30);
            this.FillEducationOrganizationButton.Name = "FillEducationOrganizationButton";
            this.FillEducationOrganizationButton.Size = new System.Drawing.Size(587, 42);
            this.FillEducationOrganizationButton.TabIndex = 33;
            this.FillEducationOrganizationButton.Text = "Заполнить сведения об учебном заведении";
            this.FillEducationOrganizationButton.Click += new System.EventHandler(this.FillEducationOrganizationButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.FillEducationOrganizationButton);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 78);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения об учебном заведении";
            // 
            // CdaSectionDocinfoIndicationsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusC43005Label);
            this.Controls.Add(this.EhrRusC43005VCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.DateStartDocumentLabel);
            this.Controls.Add(this.DateStartDocumentVCLibDateBox);
            this.Controls.Add(this.DateEndDocumentLabel);
            this.Controls.Add(this.DateEndDocumentVCLibDateBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.CdaSectionChildDgnsLabel);
            this.Controls.Add(this.CdaSectionChildDgnsDbcListView2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaSectionDocinfoIndicationsForm";
            this.Size = new System.Drawing.Size(652, 529);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
        
        private PriteTra.UI.VCLibLinkBox EhrRusC43005VCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateStartDocumentVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndDocumentVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaSectionChildDgnsDbcListView2;
        private System.Windows.Forms.Label EhrRusC43005Label;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label DateStartDocumentLabel;
        private System.Windows.Forms.Label DateEndDocumentLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label CdaSectionChildDgnsLabel;
        private PriteTra.UI.GlassButton FillEducationOrganizationButton;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
