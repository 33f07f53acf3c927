namespace AKUZ.Client
{
    partial class PrescriptionOfOutcomeForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.NAZRLabel = new System.Windows.Forms.Label();
            this.NAZ_PKLabel = new System.Windows.Forms.Label();
            this.NAZ_VLabel = new System.Windows.Forms.Label();
            this.NAZ_PMPLabel = new System.Windows.Forms.Label();
            this.NAZ_SPV021Label = new System.Windows.Forms.Label();
            this.NAZRDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NAZ_SPVCLibLinkBoxV021 = new PriteTra.UI.VCLibLinkBox();
            this.NAZ_PKVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAZ_PMPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NAZ_VDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAZ_PlanDateLabel = new System.Windows.Forms.Label();
            this.NAZ_PDVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DS_ONKDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAPR_DATELabel = new System.Windows.Forms.Label();
            this.NAPR_DATEVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PerformerLpuLabel = new System.Windows.Forms.Label();
            this.PerformerLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NAZRLabel
            // 
            this.NAZRLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NAZRLabel.AutoSize = true;
            this.NAZRLabel.Location = new System.Drawing.Point(15, 15);
            this.NAZRLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NAZRLabel.Name = "NAZRLabel";
            this.NAZRLabel.Size = new System.Drawing.Size(71, 17);
            this.NAZRLabel.TabIndex = 0;
            this.NAZRLabel.Text = "Назначения:";
            this.NAZRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NAZ_PKLabel
            // 
            this.NAZ_PKLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NAZ_PKLabel.AutoSize = true;
            this.NAZ_PKLabel.Location = new System.Drawing.Point(15, 94);
            this.NAZ_PKLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NAZ_PKLabel.Name = "NAZ_PKLabel";
            this.NAZ_PKLabel.Size = new System.Drawing.Size(89, 16);
            this.NAZ_PKLabel.TabIndex = 2;
            this.NAZ_PKLabel.Text = "Профиль койки:";
            this.NAZ_PKLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NAZ_PKLabel.Visible = false;
            // 
            // NAZ_VLabel
            // 
            this.NAZ_VLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NAZ_VLabel.AutoSize = true;
            this.NAZ_VLabel.Location = new System.Drawing.Point(15, 42);
            this.NAZ_VLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NAZ_VLabel.Name = "NAZ_VLabel";
            this.NAZ_VLabel.Size = new System.Drawing.Size(104, 16);
            this.NAZ_VLabel.TabIndex = 4;
            this.NAZ_VLabel.Text = "Вид обследования:";
            this.NAZ_VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NAZ_VLabel.Visible = false;
            // 
            // NAZ_PMPLabel
            // 
            this.NAZ_PMPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZ_PMPLabel.AutoSize = true;
            this.NAZ_PMPLabel.Location = new System.Drawing.Point(15, 147);
            this.NAZ_PMPLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NAZ_PMPLabel.Name = "NAZ_PMPLabel";
            this.NAZ_PMPLabel.Size = new System.Drawing.Size(171, 13);
            this.NAZ_PMPLabel.TabIndex = 6;
            this.NAZ_PMPLabel.Text = "Профиль медицинской помощи:";
            this.NAZ_PMPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NAZ_PMPLabel.Visible = false;
            // 
            // NAZ_SPV021Label
            // 
            this.NAZ_SPV021Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NAZ_SPV021Label.AutoSize = true;
            this.NAZ_SPV021Label.Location = new System.Drawing.Point(15, 68);
            this.NAZ_SPV021Label.Margin = new System.Windows.Forms.Padding(5);
            this.NAZ_SPV021Label.Name = "NAZ_SPV021Label";
            this.NAZ_SPV021Label.Size = new System.Drawing.Size(122, 16);
            this.NAZ_SPV021Label.TabIndex = 2;
            this.NAZ_SPV021Label.Text = "Специальность (V021):";
            this.NAZ_SPV021Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NAZ_SPV021Label.Visible = false;
            // 
            // NAZRDbcComboBoxTbl
            // 
            this.NAZRDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZRDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.NAZRDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NAZRDbcComboBoxTbl.FormattingEnabled = true;
            this.NAZRDbcComboBoxTbl.Location = new System.Drawing.Point(194, 13);
            this.NAZRDbcComboBoxTbl.Name = "NAZRDbcComboBoxTbl";
            this.NAZRDbcComboBoxTbl.Size = new System.Drawing.Size(436, 21);
            this.NAZRDbcComboBoxTbl.TabIndex = 0;
            this.NAZRDbcComboBoxTbl.OnEdited += new System.EventHandler(this.NAZRDbcComboBoxTbl_OnEdited);
            // 
            // NAZ_SPVCLibLinkBoxV021
            // 
            this.NAZ_SPVCLibLinkBoxV021.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZ_SPVCLibLinkBoxV021.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAZ_SPVCLibLinkBoxV021.EnteredText = "";
            this.NAZ_SPVCLibLinkBoxV021.Location = new System.Drawing.Point(194, 66);
            this.NAZ_SPVCLibLinkBoxV021.Name = "NAZ_SPVCLibLinkBoxV021";
            this.NAZ_SPVCLibLinkBoxV021.Size = new System.Drawing.Size(436, 20);
            this.NAZ_SPVCLibLinkBoxV021.TabIndex = 3;
            this.NAZ_SPVCLibLinkBoxV021.Visible = false;
            // 
            // NAZ_PKVCLibLinkBox
            // 
            this.NAZ_PKVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZ_PKVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAZ_PKVCLibLinkBox.EnteredText = "";
            this.NAZ_PKVCLibLinkBox.Location = new System.Drawing.Point(194, 92);
            this.NAZ_PKVCLibLinkBox.Name = "NAZ_PKVCLibLinkBox";
            this.NAZ_PKVCLibLinkBox.Size = new System.Drawing.Size(436, 20);
            this.NAZ_PKVCLibLinkBox.TabIndex = 4;
            this.NAZ_PKVCLibLinkBox.Visible = false;
            // 
            // NAZ_PMPVCLibLinkBox
            // 
            this.NAZ_PMPVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZ_PMPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAZ_PMPVCLibLinkBox.EnteredText = "";
            this.NAZ_PMPVCLibLinkBox.Location = new System.Drawing.Point(194, 144);
            this.NAZ_PMPVCLibLinkBox.Name = "NAZ_PMPVCLibLinkBox";
            this.NAZ_PMPVCLibLinkBox.Size = new System.Drawing.Size(436, 20);
            this.NAZ_PMPVCLibLinkBox.TabIndex = 6;
            this.NAZ_PMPVCLibLinkBox.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.NAZRLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_VLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.NAZRDbcComboBoxTbl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PMPLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PMPVCLibLinkBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PKLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PKVCLibLinkBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_SPV021Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_VDbcLinkBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_SPVCLibLinkBoxV021, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PlanDateLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.NAZ_PDVcLibDateBox, 1, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(643, 253);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // NAZ_VDbcLinkBox
            // 
            this.NAZ_VDbcLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NAZ_VDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAZ_VDbcLinkBox.EnteredText = "";
            this.NAZ_VDbcLinkBox.Location = new System.Drawing.Point(194, 40);
            this.NAZ_VDbcLinkBox.Name = "NAZ_VDbcLinkBox";
            this.NAZ_VDbcLinkBox.Size = new System.Drawing.Size(436, 20);
            this.NAZ_VDbcLinkBox.TabIndex = 2;
            this.NAZ_VDbcLinkBox.Visible = false;
            // 
            // NAZ_PlanDateLabel
            // 
            this.NAZ_PlanDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NAZ_PlanDateLabel.AutoSize = true;
            this.NAZ_PlanDateLabel.Location = new System.Drawing.Point(15, 120);
            this.NAZ_PlanDateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.NAZ_PlanDateLabel.Name = "NAZ_PlanDateLabel";
            this.NAZ_PlanDateLabel.Size = new System.Drawing.Size(149, 16);
            this.NAZ_PlanDateLabel.TabIndex = 8;
            this.NAZ_PlanDateLabel.Text = "Плановая дата проведения:";
            this.NAZ_PlanDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NAZ_PDVcLibDateBox
            // 
            this.NAZ_PDVcLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NAZ_PDVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAZ_PDVcLibDateBox.Location = new System.Drawing.Point(194, 118);
            this.NAZ_PDVcLibDateBox.Name = "NAZ_PDVcLibDateBox";
            this.NAZ_PDVcLibDateBox.Size = new System.Drawing.Size(112, 20);
            this.NAZ_PDVcLibDateBox.TabIndex = 5;
            // 
            // DS_ONKDbcCheckBox
            // 
            this.DS_ONKDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DS_ONKDbcCheckBox.AutoSize = true;
            this.DS_ONKDbcCheckBox.Location = new System.Drawing.Point(18, 259);
            this.DS_ONKDbcCheckBox.Name = "DS_ONKDbcCheckBox";
            this.DS_ONKDbcCheckBox.Size = new System.Drawing.Size(174, 17);
            this.DS_ONKDbcCheckBox.TabIndex = 1;
            this.DS_ONKDbcCheckBox.Text = "Признак подозрения на ЗНО";
            this.DS_ONKDbcCheckBox.UseVisualStyleBackColor = true;
            this.DS_ONKDbcCheckBox.OnEdited += new System.EventHandler(this.DS_ONKDbcCheckBox_CheckedChanged);
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(15, 306);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(81, 13);
            this.ResearchLabel.TabIndex = 4;
            this.ResearchLabel.Text = "Исследование";
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(151, 306);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(479, 20);
            this.ResearchVCLibLinkBox.TabIndex = 3;
            // 
            // NAPR_DATELabel
            // 
            this.NAPR_DATELabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NAPR_DATELabel.AutoSize = true;
            this.NAPR_DATELabel.Location = new System.Drawing.Point(15, 280);
            this.NAPR_DATELabel.Name = "NAPR_DATELabel";
            this.NAPR_DATELabel.Size = new System.Drawing.Size(102, 13);
            this.NAPR_DATELabel.TabIndex = 2;
            this.NAPR_DATELabel.Text = "Дата направления";
            // 
            // NAPR_DATEVCLibDateBox
            // 
            this.NAPR_DATEVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NAPR_DATEVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NAPR_DATEVCLibDateBox.EditTextInShortDateFromat = true;
            this.NAPR_DATEVCLibDateBox.Location = new System.Drawing.Point(151, 280);
            this.NAPR_DATEVCLibDateBox.Name = "NAPR_DATEVCLibDateBox";
            this.NAPR_DATEVCLibDateBox.Size = new System.Drawing.Size(112, 20);
            this.NAPR_DATEVCLibDateBox.TabIndex = 2;
            // 
            // PerformerLpuLabel
            // 
            this.PerformerLpuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PerformerLpuLabel.AutoSize = true;
            this.PerformerLpuLabel.Location = new System.Drawing.Point(15, 332);
            this.PerformerLpuLabel.Name = "PerformerLpuLabel";
            this.PerformerLpuLabel.Size = new System.Drawing.Size(92, 13);
            this.PerformerLpuLabel.TabIndex = 6;
            this.PerformerLpuLabel.Text = "МО исполнитель";
            // 
            // PerformerLpuVCLibLinkBox
            // 
            this.PerformerLpuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PerformerLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PerformerLpuVCLibLinkBox.EnteredText = "";
            this.PerformerLpuVCLibLinkBox.Location = new System.Drawing.Point(151, 332);
            this.PerformerLpuVCLibLinkBox.Name = "PerformerLpuVCLibLinkBox";
            this.PerformerLpuVCLibLinkBox.Size = new System.Drawing.Size(479, 20);
            this.PerformerLpuVCLibLinkBox.TabIndex = 4;
            // 
            // PrescriptionOfOutcomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DS_ONKDbcCheckBox);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.NAPR_DATELabel);
            this.Controls.Add(this.NAPR_DATEVCLibDateBox);
            this.Controls.Add(this.PerformerLpuLabel);
            this.Controls.Add(this.PerformerLpuVCLibLinkBox);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(643, 200);
            this.Name = "PrescriptionOfOutcomeForm";
            this.Size = new System.Drawing.Size(643, 354);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl NAZRDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox NAZ_SPVCLibLinkBoxV021;
        private PriteTra.UI.VCLibLinkBox NAZ_PKVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox NAZ_PMPVCLibLinkBox;
        private System.Windows.Forms.Label NAZRLabel;
        private System.Windows.Forms.Label NAZ_PKLabel;
        private System.Windows.Forms.Label NAZ_VLabel;
        private System.Windows.Forms.Label NAZ_PMPLabel;
        private System.Windows.Forms.Label NAZ_SPV021Label;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriteTra.UI.DbcCheckBox DS_ONKDbcCheckBox;
        private System.Windows.Forms.Label ResearchLabel;
        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private System.Windows.Forms.Label NAPR_DATELabel;
        private PriteTra.UI.VCLibDateBox NAPR_DATEVCLibDateBox;
        private System.Windows.Forms.Label PerformerLpuLabel;
        private PriteTra.UI.VCLibLinkBox PerformerLpuVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox NAZ_VDbcLinkBox;
        private System.Windows.Forms.Label NAZ_PlanDateLabel;
        private PriteTra.UI.VCLibDateBox NAZ_PDVcLibDateBox;
    }
}
