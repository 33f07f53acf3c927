namespace AKUZ.Client
{
    partial class CdaSectionElderlyDocinfoForm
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
            this.components = new System.ComponentModel.Container();
            this.DateDisableLabel = new System.Windows.Forms.Label();
            this.DateDisableHZLabel = new System.Windows.Forms.Label();
            this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            this.CdaRestrictionsVitalActivitysLabel = new System.Windows.Forms.Label();
            this.MedicalContraindicationsLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.DateDisableVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateDisableHZVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaRestrictionsVitalActivitysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MedicalContraindicationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TimeDisableVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeDisableHZVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateDisableLabel
            // 
            this.DateDisableLabel.AutoSize = true;
            this.DateDisableLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDisableLabel.Location = new System.Drawing.Point(12, 13);
            this.DateDisableLabel.Name = "DateDisableLabel";
            this.DateDisableLabel.Size = new System.Drawing.Size(165, 13);
            this.DateDisableLabel.TabIndex = 4;
            this.DateDisableLabel.Text = "Дата установки инвалидности:";
            // 
            // DateDisableHZLabel
            // 
            this.DateDisableHZLabel.AutoSize = true;
            this.DateDisableHZLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDisableHZLabel.Location = new System.Drawing.Point(12, 38);
            this.DateDisableHZLabel.MaximumSize = new System.Drawing.Size(200, 0);
            this.DateDisableHZLabel.Name = "DateDisableHZLabel";
            this.DateDisableHZLabel.Size = new System.Drawing.Size(165, 26);
            this.DateDisableHZLabel.TabIndex = 8;
            this.DateDisableHZLabel.Text = "Дата, до которой установлена инвалидность:";
            // 
            // EhrRusP360COA3OBLabel
            // 
            this.EhrRusP360COA3OBLabel.AutoSize = true;
            this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(12, 77);
            this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            this.EhrRusP360COA3OBLabel.TabIndex = 12;
            this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // CdaRestrictionsVitalActivitysLabel
            // 
            this.CdaRestrictionsVitalActivitysLabel.AutoSize = true;
            this.CdaRestrictionsVitalActivitysLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaRestrictionsVitalActivitysLabel.Location = new System.Drawing.Point(12, 139);
            this.CdaRestrictionsVitalActivitysLabel.MaximumSize = new System.Drawing.Size(390, 0);
            this.CdaRestrictionsVitalActivitysLabel.Name = "CdaRestrictionsVitalActivitysLabel";
            this.CdaRestrictionsVitalActivitysLabel.Size = new System.Drawing.Size(388, 26);
            this.CdaRestrictionsVitalActivitysLabel.TabIndex = 14;
            this.CdaRestrictionsVitalActivitysLabel.Text = "Ограничения основных категорий жизнедеятельности человека и степень их выраженнос" +
    "ти:";
            // 
            // MedicalContraindicationsLabel
            // 
            this.MedicalContraindicationsLabel.AutoSize = true;
            this.MedicalContraindicationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalContraindicationsLabel.Location = new System.Drawing.Point(12, 263);
            this.MedicalContraindicationsLabel.Name = "MedicalContraindicationsLabel";
            this.MedicalContraindicationsLabel.Size = new System.Drawing.Size(177, 13);
            this.MedicalContraindicationsLabel.TabIndex = 16;
            this.MedicalContraindicationsLabel.Text = "Медицинские противопоказания:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 353);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(264, 13);
            this.EhrRus876TV2P893Label.TabIndex = 18;
            this.EhrRus876TV2P893Label.Text = "Перечень заключений в медицинских документах:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 402);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 20;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // DateDisableVCLibDateBox
            // 
            this.DateDisableVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDisableVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDisableVCLibDateBox.Location = new System.Drawing.Point(196, 13);
            this.DateDisableVCLibDateBox.Name = "DateDisableVCLibDateBox";
            this.DateDisableVCLibDateBox.Size = new System.Drawing.Size(157, 20);
            this.DateDisableVCLibDateBox.TabIndex = 5;
            // 
            // DateDisableHZVCLibDateBox
            // 
            this.DateDisableHZVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDisableHZVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDisableHZVCLibDateBox.Location = new System.Drawing.Point(196, 44);
            this.DateDisableHZVCLibDateBox.Name = "DateDisableHZVCLibDateBox";
            this.DateDisableHZVCLibDateBox.Size = new System.Drawing.Size(157, 20);
            this.DateDisableHZVCLibDateBox.TabIndex = 9;
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            this.EhrRusP360COA3OBVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
            this.EhrRusP360COA3OBVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(12, 101);
            this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(455, 20);
            this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 13;
            // 
            // CdaRestrictionsVitalActivitysDbcListView2
            // 
            this.CdaRestrictionsVitalActivitysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaRestrictionsVitalActivitysDbcListView2.CanOpenObjects = true;
            this.CdaRestrictionsVitalActivitysDbcListView2.ForceReadOnly = false;
            this.CdaRestrictionsVitalActivitysDbcListView2.FullRowSelect = true;
            this.CdaRestrictionsVitalActivitysDbcListView2.GridLines = true;
            this.CdaRestrictionsVitalActivitysDbcListView2.HideSelection = false;
            this.CdaRestrictionsVitalActivitysDbcListView2.Location = new System.Drawing.Point(12, 177);
            this.CdaRestrictionsVitalActivitysDbcListView2.Name = "CdaRestrictionsVitalActivitysDbcListView2";
            this.CdaRestrictionsVitalActivitysDbcListView2.SelectedObject = null;
            this.CdaRestrictionsVitalActivitysDbcListView2.ShowItemToolTips = true;
            this.CdaRestrictionsVitalActivitysDbcListView2.Size = new System.Drawing.Size(455, 78);
            this.CdaRestrictionsVitalActivitysDbcListView2.StyleType = null;
            this.CdaRestrictionsVitalActivitysDbcListView2.TabIndex = 15;
            this.CdaRestrictionsVitalActivitysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaRestrictionsVitalActivitysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MedicalContraindicationsDbcTextBox
            // 
            this.MedicalContraindicationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalContraindicationsDbcTextBox.Location = new System.Drawing.Point(12, 284);
            this.MedicalContraindicationsDbcTextBox.Multiline = true;
            this.MedicalContraindicationsDbcTextBox.Name = "MedicalContraindicationsDbcTextBox";
            this.MedicalContraindicationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MedicalContraindicationsDbcTextBox.Size = new System.Drawing.Size(455, 60);
            this.MedicalContraindicationsDbcTextBox.TabIndex = 17;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(12, 373);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(455, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 19;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(12, 423);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(455, 65);
            this.CommentDbcTextBox.TabIndex = 21;
            // 
            // TimeDisableVCLibDateBox
            // 
            this.TimeDisableVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDisableVCLibDateBox.ButtonVisible = false;
            this.TimeDisableVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeDisableVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeDisableVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeDisableVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeDisableVCLibDateBox.Location = new System.Drawing.Point(368, 13);
            this.TimeDisableVCLibDateBox.Name = "TimeDisableVCLibDateBox";
            this.TimeDisableVCLibDateBox.Size = new System.Drawing.Size(99, 20);
            this.TimeDisableVCLibDateBox.TabIndex = 22;
            // 
            // TimeDisableHZVCLibDateBox
            // 
            this.TimeDisableHZVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDisableHZVCLibDateBox.ButtonVisible = false;
            this.TimeDisableHZVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeDisableHZVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeDisableHZVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeDisableHZVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeDisableHZVCLibDateBox.Location = new System.Drawing.Point(368, 44);
            this.TimeDisableHZVCLibDateBox.Name = "TimeDisableHZVCLibDateBox";
            this.TimeDisableHZVCLibDateBox.Size = new System.Drawing.Size(99, 20);
            this.TimeDisableHZVCLibDateBox.TabIndex = 23;
            // 
            // CdaSectionElderlyDocinfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeDisableHZVCLibDateBox);
            this.Controls.Add(this.TimeDisableVCLibDateBox);
            this.Controls.Add(this.DateDisableLabel);
            this.Controls.Add(this.DateDisableVCLibDateBox);
            this.Controls.Add(this.DateDisableHZLabel);
            this.Controls.Add(this.DateDisableHZVCLibDateBox);
            this.Controls.Add(this.EhrRusP360COA3OBLabel);
            this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
            this.Controls.Add(this.CdaRestrictionsVitalActivitysLabel);
            this.Controls.Add(this.CdaRestrictionsVitalActivitysDbcListView2);
            this.Controls.Add(this.MedicalContraindicationsLabel);
            this.Controls.Add(this.MedicalContraindicationsDbcTextBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.All;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "CdaSectionElderlyDocinfoForm";
            this.Size = new System.Drawing.Size(483, 504);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateDisableVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateDisableHZVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaRestrictionsVitalActivitysDbcListView2;
        private PriteTra.UI.DbcTextBox MedicalContraindicationsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label DateDisableLabel;
        private System.Windows.Forms.Label DateDisableHZLabel;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
        private System.Windows.Forms.Label CdaRestrictionsVitalActivitysLabel;
        private System.Windows.Forms.Label MedicalContraindicationsLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label CommentLabel;
        private PriteTra.UI.VCLibDateBox TimeDisableVCLibDateBox;
        private PriteTra.UI.VCLibDateBox TimeDisableHZVCLibDateBox;

    }
}
