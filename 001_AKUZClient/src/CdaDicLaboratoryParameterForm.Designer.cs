namespace AKUZ.Client
{
    partial class CdaDicLaboratoryParameterForm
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
            this.CdaDicLaboratoryLinkersLabel = new System.Windows.Forms.Label();
            this.LaboratoryTestLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.ResultTypeLabel = new System.Windows.Forms.Label();
            this.QuantityMeasureLabel = new System.Windows.Forms.Label();
            this.ReferenceValueMaxLabel = new System.Windows.Forms.Label();
            this.ReferenceValueMinLabel = new System.Windows.Forms.Label();
            this.RefferenceDescriptionLabel = new System.Windows.Forms.Label();
            this.CdaDicLaboratoryLinkersDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.LaboratoryTestVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.QuantityMeasureVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReferenceValueMaxDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceValueMinDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefferenceDescriptionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ValueMaxLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ValueMinLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDicLaboratoryLinkersLabel
            // 
            this.CdaDicLaboratoryLinkersLabel.AutoSize = true;
            this.CdaDicLaboratoryLinkersLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDicLaboratoryLinkersLabel.Location = new System.Drawing.Point(6, 225);
            this.CdaDicLaboratoryLinkersLabel.Name = "CdaDicLaboratoryLinkersLabel";
            this.CdaDicLaboratoryLinkersLabel.Size = new System.Drawing.Size(155, 13);
            this.CdaDicLaboratoryLinkersLabel.TabIndex = 0;
            this.CdaDicLaboratoryLinkersLabel.Text = "Возможный вариант расчета";
            // 
            // LaboratoryTestLabel
            // 
            this.LaboratoryTestLabel.AutoSize = true;
            this.LaboratoryTestLabel.BackColor = System.Drawing.Color.Transparent;
            this.LaboratoryTestLabel.Location = new System.Drawing.Point(6, 10);
            this.LaboratoryTestLabel.Name = "LaboratoryTestLabel";
            this.LaboratoryTestLabel.Size = new System.Drawing.Size(107, 13);
            this.LaboratoryTestLabel.TabIndex = 2;
            this.LaboratoryTestLabel.Text = "Лабораторный тест";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel.Location = new System.Drawing.Point(6, 62);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(147, 13);
            this.DescriptionLabel.TabIndex = 4;
            this.DescriptionLabel.Text = "Дополнительное описание:";
            // 
            // ResultTypeLabel
            // 
            this.ResultTypeLabel.AutoSize = true;
            this.ResultTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultTypeLabel.Location = new System.Drawing.Point(6, 115);
            this.ResultTypeLabel.Name = "ResultTypeLabel";
            this.ResultTypeLabel.Size = new System.Drawing.Size(158, 13);
            this.ResultTypeLabel.TabIndex = 6;
            this.ResultTypeLabel.Text = "Тип кодирования результата:";
            // 
            // QuantityMeasureLabel
            // 
            this.QuantityMeasureLabel.AutoSize = true;
            this.QuantityMeasureLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityMeasureLabel.Location = new System.Drawing.Point(6, 36);
            this.QuantityMeasureLabel.Name = "QuantityMeasureLabel";
            this.QuantityMeasureLabel.Size = new System.Drawing.Size(168, 13);
            this.QuantityMeasureLabel.TabIndex = 8;
            this.QuantityMeasureLabel.Text = "Справочник единиц измерения:";
            // 
            // ReferenceValueMaxLabel
            // 
            this.ReferenceValueMaxLabel.AutoSize = true;
            this.ReferenceValueMaxLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceValueMaxLabel.Location = new System.Drawing.Point(6, 141);
            this.ReferenceValueMaxLabel.Name = "ReferenceValueMaxLabel";
            this.ReferenceValueMaxLabel.Size = new System.Drawing.Size(134, 13);
            this.ReferenceValueMaxLabel.TabIndex = 12;
            this.ReferenceValueMaxLabel.Text = "Максимальное значение";
            // 
            // ReferenceValueMinLabel
            // 
            this.ReferenceValueMinLabel.AutoSize = true;
            this.ReferenceValueMinLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceValueMinLabel.Location = new System.Drawing.Point(6, 167);
            this.ReferenceValueMinLabel.Name = "ReferenceValueMinLabel";
            this.ReferenceValueMinLabel.Size = new System.Drawing.Size(128, 13);
            this.ReferenceValueMinLabel.TabIndex = 14;
            this.ReferenceValueMinLabel.Text = "Минимальное значение";
            // 
            // RefferenceDescriptionLabel
            // 
            this.RefferenceDescriptionLabel.AutoSize = true;
            this.RefferenceDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefferenceDescriptionLabel.Location = new System.Drawing.Point(6, 192);
            this.RefferenceDescriptionLabel.Name = "RefferenceDescriptionLabel";
            this.RefferenceDescriptionLabel.Size = new System.Drawing.Size(199, 13);
            this.RefferenceDescriptionLabel.TabIndex = 16;
            this.RefferenceDescriptionLabel.Text = "Описание рефферентного интервала:";
            // 
            // CdaDicLaboratoryLinkersDbcListView2
            // 
            this.CdaDicLaboratoryLinkersDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CdaDicLaboratoryLinkersDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaDicLaboratoryLinkersDbcListView2.FullRowSelect = true;
            this.CdaDicLaboratoryLinkersDbcListView2.GridLines = true;
            this.CdaDicLaboratoryLinkersDbcListView2.HideSelection = false;
            this.CdaDicLaboratoryLinkersDbcListView2.Location = new System.Drawing.Point(233, 215);
            this.CdaDicLaboratoryLinkersDbcListView2.MultiSelect = false;
            this.CdaDicLaboratoryLinkersDbcListView2.Name = "CdaDicLaboratoryLinkersDbcListView2";
            this.CdaDicLaboratoryLinkersDbcListView2.SelectedObject = null;
            this.CdaDicLaboratoryLinkersDbcListView2.ShowItemToolTips = true;
            this.CdaDicLaboratoryLinkersDbcListView2.Size = new System.Drawing.Size(375, 247);
            this.CdaDicLaboratoryLinkersDbcListView2.StyleType = null;
            this.CdaDicLaboratoryLinkersDbcListView2.TabIndex = 9;
            this.CdaDicLaboratoryLinkersDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDicLaboratoryLinkersDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDicLaboratoryLinkersDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 364;
            // 
            // LaboratoryTestVCLibLinkBox
            // 
            this.LaboratoryTestVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LaboratoryTestVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaboratoryTestVCLibLinkBox.EnteredText = "";
            this.LaboratoryTestVCLibLinkBox.Location = new System.Drawing.Point(233, 7);
            this.LaboratoryTestVCLibLinkBox.Name = "LaboratoryTestVCLibLinkBox";
            this.LaboratoryTestVCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.LaboratoryTestVCLibLinkBox.TabIndex = 0;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(233, 59);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(375, 45);
            this.DescriptionDbcTextBox.TabIndex = 2;
            // 
            // ResultTypeDbcComboBoxTbl
            // 
            this.ResultTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultTypeDbcComboBoxTbl.Location = new System.Drawing.Point(233, 110);
            this.ResultTypeDbcComboBoxTbl.Name = "ResultTypeDbcComboBoxTbl";
            this.ResultTypeDbcComboBoxTbl.Size = new System.Drawing.Size(375, 21);
            this.ResultTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // QuantityMeasureVCLibLinkBox
            // 
            this.QuantityMeasureVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.QuantityMeasureVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuantityMeasureVCLibLinkBox.EnteredText = "";
            this.QuantityMeasureVCLibLinkBox.Location = new System.Drawing.Point(233, 33);
            this.QuantityMeasureVCLibLinkBox.Name = "QuantityMeasureVCLibLinkBox";
            this.QuantityMeasureVCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.QuantityMeasureVCLibLinkBox.TabIndex = 1;
            // 
            // ReferenceValueMaxDbcTextBox
            // 
            this.ReferenceValueMaxDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceValueMaxDbcTextBox.Location = new System.Drawing.Point(233, 137);
            this.ReferenceValueMaxDbcTextBox.Name = "ReferenceValueMaxDbcTextBox";
            this.ReferenceValueMaxDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.ReferenceValueMaxDbcTextBox.TabIndex = 4;
            // 
            // ReferenceValueMinDbcTextBox
            // 
            this.ReferenceValueMinDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceValueMinDbcTextBox.Location = new System.Drawing.Point(233, 163);
            this.ReferenceValueMinDbcTextBox.Name = "ReferenceValueMinDbcTextBox";
            this.ReferenceValueMinDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.ReferenceValueMinDbcTextBox.TabIndex = 6;
            // 
            // RefferenceDescriptionVCLibLinkBox
            // 
            this.RefferenceDescriptionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RefferenceDescriptionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefferenceDescriptionVCLibLinkBox.EnteredText = "";
            this.RefferenceDescriptionVCLibLinkBox.Location = new System.Drawing.Point(233, 189);
            this.RefferenceDescriptionVCLibLinkBox.Name = "RefferenceDescriptionVCLibLinkBox";
            this.RefferenceDescriptionVCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.RefferenceDescriptionVCLibLinkBox.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(357, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = ">";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(357, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "<";
            // 
            // ValueMaxLinkBox
            // 
            this.ValueMaxLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueMaxLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueMaxLinkBox.EnteredText = "";
            this.ValueMaxLinkBox.Location = new System.Drawing.Point(377, 137);
            this.ValueMaxLinkBox.Name = "ValueMaxLinkBox";
            this.ValueMaxLinkBox.Size = new System.Drawing.Size(231, 20);
            this.ValueMaxLinkBox.TabIndex = 5;
            // 
            // ValueMinLinkBox
            // 
            this.ValueMinLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueMinLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueMinLinkBox.EnteredText = "";
            this.ValueMinLinkBox.Location = new System.Drawing.Point(377, 163);
            this.ValueMinLinkBox.Name = "ValueMinLinkBox";
            this.ValueMinLinkBox.Size = new System.Drawing.Size(231, 20);
            this.ValueMinLinkBox.TabIndex = 7;
            // 
            // CdaDicLaboratoryParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaDicLaboratoryLinkersLabel);
            this.Controls.Add(this.CdaDicLaboratoryLinkersDbcListView2);
            this.Controls.Add(this.LaboratoryTestLabel);
            this.Controls.Add(this.LaboratoryTestVCLibLinkBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.ResultTypeLabel);
            this.Controls.Add(this.ResultTypeDbcComboBoxTbl);
            this.Controls.Add(this.QuantityMeasureLabel);
            this.Controls.Add(this.QuantityMeasureVCLibLinkBox);
            this.Controls.Add(this.ReferenceValueMaxLabel);
            this.Controls.Add(this.ReferenceValueMaxDbcTextBox);
            this.Controls.Add(this.ReferenceValueMinLabel);
            this.Controls.Add(this.ReferenceValueMinDbcTextBox);
            this.Controls.Add(this.RefferenceDescriptionLabel);
            this.Controls.Add(this.ValueMinLinkBox);
            this.Controls.Add(this.ValueMaxLinkBox);
            this.Controls.Add(this.RefferenceDescriptionVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(611, 465);
            this.Name = "CdaDicLaboratoryParameterForm";
            this.Size = new System.Drawing.Size(611, 465);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibListView CdaDicLaboratoryLinkersDbcListView2;
        private PriteTra.UI.VCLibLinkBox LaboratoryTestVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ResultTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox QuantityMeasureVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ReferenceValueMaxDbcTextBox;
        private PriteTra.UI.DbcTextBox ReferenceValueMinDbcTextBox;
        private PriteTra.UI.VCLibLinkBox RefferenceDescriptionVCLibLinkBox;
        private System.Windows.Forms.Label CdaDicLaboratoryLinkersLabel;
        private System.Windows.Forms.Label LaboratoryTestLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label ResultTypeLabel;
        private System.Windows.Forms.Label QuantityMeasureLabel;
        private System.Windows.Forms.Label ReferenceValueMaxLabel;
        private System.Windows.Forms.Label ReferenceValueMinLabel;
        private System.Windows.Forms.Label RefferenceDescriptionLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox ValueMaxLinkBox;
        private PriteTra.UI.VCLibLinkBox ValueMinLinkBox;

    }
}
