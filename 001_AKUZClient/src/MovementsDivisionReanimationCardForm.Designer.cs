using PriteTra.UI;

namespace AKUZ.Client
{
    partial class MovementsDivisionReanimationCardForm
    {
        private System.ComponentModel.IContainer components = null;
        private DbcComboBoxTbl MovementTypeInDbcComboBoxTbl;
        private DbcComboBoxTbl MovementTypeOutDbcComboBoxTbl;
        private VCLibLinkBox StructureBedVCLibLinkBox;
        private System.Windows.Forms.Label ChamberLabel;
        private System.Windows.Forms.Label MovementTypeInLabel;
        private System.Windows.Forms.Label MovementTypeOutLabel;
        private System.Windows.Forms.Label StructureBedLabel;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox DivisionFromLinkBox;
        private System.Windows.Forms.Label label4;
        private VCLibLinkBox DivisionLinkBox;
        private DbcTextBox ChamberNumberTextBox;
        private VCLibDateBox RealDateInBox;
        private VCLibDateBox RealDateOutBox;
        private VCLibDateBox RealTimeOutBox;
        private System.Windows.Forms.Label label1;
        private VCLibDateBox RealTimeInBox;
        private System.Windows.Forms.Label DateInLabel;
        private VCLibDateBox DateOutVCLibDateBox;
        private VCLibDateBox DateInVCLibDateBox;
        private PostLinkBox postLinkBox1;
        private System.Windows.Forms.Label label2;

        #region Windows Form Designer generated code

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
        void InitializeComponent()
        {
            this.ChamberLabel = new System.Windows.Forms.Label();
            this.MovementTypeInLabel = new System.Windows.Forms.Label();
            this.MovementTypeOutLabel = new System.Windows.Forms.Label();
            this.StructureBedLabel = new System.Windows.Forms.Label();
            this.MovementTypeInDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MovementTypeOutDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DivisionFromLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ChamberNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
            this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
            this.DateInLabel = new System.Windows.Forms.Label();
            this.DateOutVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateInVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ChamberLabel
            // 
            this.ChamberLabel.AutoSize = true;
            this.ChamberLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChamberLabel.Location = new System.Drawing.Point(6, 195);
            this.ChamberLabel.Name = "ChamberLabel";
            this.ChamberLabel.Size = new System.Drawing.Size(47, 13);
            this.ChamberLabel.TabIndex = 0;
            this.ChamberLabel.Text = "Палата:";
            // 
            // MovementTypeInLabel
            // 
            this.MovementTypeInLabel.AutoSize = true;
            this.MovementTypeInLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeInLabel.Location = new System.Drawing.Point(6, 114);
            this.MovementTypeInLabel.Name = "MovementTypeInLabel";
            this.MovementTypeInLabel.Size = new System.Drawing.Size(227, 13);
            this.MovementTypeInLabel.TabIndex = 12;
            this.MovementTypeInLabel.Text = "Статистический тип исхода поступления:";
            // 
            // MovementTypeOutLabel
            // 
            this.MovementTypeOutLabel.AutoSize = true;
            this.MovementTypeOutLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeOutLabel.Location = new System.Drawing.Point(6, 167);
            this.MovementTypeOutLabel.Name = "MovementTypeOutLabel";
            this.MovementTypeOutLabel.Size = new System.Drawing.Size(205, 13);
            this.MovementTypeOutLabel.TabIndex = 14;
            this.MovementTypeOutLabel.Text = "Статистический тип исхода выписки:";
            // 
            // StructureBedLabel
            // 
            this.StructureBedLabel.AutoSize = true;
            this.StructureBedLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StructureBedLabel.Location = new System.Drawing.Point(6, 59);
            this.StructureBedLabel.Name = "StructureBedLabel";
            this.StructureBedLabel.Size = new System.Drawing.Size(68, 13);
            this.StructureBedLabel.TabIndex = 16;
            this.StructureBedLabel.Text = "Отделение:";
            // 
            // MovementTypeInDbcComboBoxTbl
            // 
            this.MovementTypeInDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MovementTypeInDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovementTypeInDbcComboBoxTbl.Enabled = false;
            this.MovementTypeInDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeInDbcComboBoxTbl.ForceReadOnly = true;
            this.MovementTypeInDbcComboBoxTbl.FormattingEnabled = true;
            this.MovementTypeInDbcComboBoxTbl.Location = new System.Drawing.Point(237, 111);
            this.MovementTypeInDbcComboBoxTbl.Name = "MovementTypeInDbcComboBoxTbl";
            this.MovementTypeInDbcComboBoxTbl.Size = new System.Drawing.Size(268, 21);
            this.MovementTypeInDbcComboBoxTbl.TabIndex = 8;
            // 
            // MovementTypeOutDbcComboBoxTbl
            // 
            this.MovementTypeOutDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MovementTypeOutDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovementTypeOutDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeOutDbcComboBoxTbl.FormattingEnabled = true;
            this.MovementTypeOutDbcComboBoxTbl.Location = new System.Drawing.Point(237, 164);
            this.MovementTypeOutDbcComboBoxTbl.Name = "MovementTypeOutDbcComboBoxTbl";
            this.MovementTypeOutDbcComboBoxTbl.Size = new System.Drawing.Size(268, 21);
            this.MovementTypeOutDbcComboBoxTbl.TabIndex = 10;
            // 
            // StructureBedVCLibLinkBox
            // 
            this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedVCLibLinkBox.EnteredText = "";
            this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(124, 85);
            this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
            this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(465, 20);
            this.StructureBedVCLibLinkBox.TabIndex = 7;
            this.StructureBedVCLibLinkBox.OnSelecting += new System.EventHandler(this.StructureBedVCLibLinkBox_OnSelecting);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(6, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Предыдущее отделение:";
            // 
            // DivisionFromLinkBox
            // 
            this.DivisionFromLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionFromLinkBox.Enabled = false;
            this.DivisionFromLinkBox.EnteredText = "";
            this.DivisionFromLinkBox.Location = new System.Drawing.Point(237, 138);
            this.DivisionFromLinkBox.Name = "DivisionFromLinkBox";
            this.DivisionFromLinkBox.Size = new System.Drawing.Size(268, 20);
            this.DivisionFromLinkBox.TabIndex = 9;
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(124, 59);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(465, 20);
            this.DivisionLinkBox.TabIndex = 6;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(6, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Профили коек:";
            // 
            // ChamberNumberTextBox
            // 
            this.ChamberNumberTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChamberNumberTextBox.Location = new System.Drawing.Point(237, 191);
            this.ChamberNumberTextBox.Name = "ChamberNumberTextBox";
            this.ChamberNumberTextBox.Size = new System.Drawing.Size(79, 22);
            this.ChamberNumberTextBox.TabIndex = 11;
            // 
            // RealDateInBox
            // 
            this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateInBox.EditTextInShortDateFromat = true;
            this.RealDateInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateInBox.Location = new System.Drawing.Point(239, 7);
            this.RealDateInBox.Name = "RealDateInBox";
            this.RealDateInBox.Size = new System.Drawing.Size(120, 20);
            this.RealDateInBox.TabIndex = 0;
            this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // RealDateOutBox
            // 
            this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateOutBox.EditTextInShortDateFromat = true;
            this.RealDateOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateOutBox.Location = new System.Drawing.Point(419, 7);
            this.RealDateOutBox.Name = "RealDateOutBox";
            this.RealDateOutBox.Size = new System.Drawing.Size(120, 20);
            this.RealDateOutBox.TabIndex = 2;
            this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // RealTimeOutBox
            // 
            this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeOutBox.ButtonVisible = false;
            this.RealTimeOutBox.DateTimeFormat = "HH:mm";
            this.RealTimeOutBox.EditTextInShortDateFromat = true;
            this.RealTimeOutBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.RealTimeOutBox.Location = new System.Drawing.Point(545, 7);
            this.RealTimeOutBox.Name = "RealTimeOutBox";
            this.RealTimeOutBox.Size = new System.Drawing.Size(44, 20);
            this.RealTimeOutBox.TabIndex = 3;
            this.RealTimeOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Фактическая дата поступления/выписки:";
            // 
            // RealTimeInBox
            // 
            this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeInBox.ButtonVisible = false;
            this.RealTimeInBox.DateTimeFormat = "HH:mm";
            this.RealTimeInBox.EditTextInShortDateFromat = true;
            this.RealTimeInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealTimeInBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.RealTimeInBox.Location = new System.Drawing.Point(362, 7);
            this.RealTimeInBox.Name = "RealTimeInBox";
            this.RealTimeInBox.Size = new System.Drawing.Size(51, 20);
            this.RealTimeInBox.TabIndex = 1;
            this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // DateInLabel
            // 
            this.DateInLabel.AutoSize = true;
            this.DateInLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateInLabel.Location = new System.Drawing.Point(6, 36);
            this.DateInLabel.Name = "DateInLabel";
            this.DateInLabel.Size = new System.Drawing.Size(156, 13);
            this.DateInLabel.TabIndex = 99;
            this.DateInLabel.Text = "Дата поступления/выписки:";
            // 
            // DateOutVCLibDateBox
            // 
            this.DateOutVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOutVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOutVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateOutVCLibDateBox.ForceReadOnly = true;
            this.DateOutVCLibDateBox.Location = new System.Drawing.Point(419, 33);
            this.DateOutVCLibDateBox.Name = "DateOutVCLibDateBox";
            this.DateOutVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOutVCLibDateBox.TabIndex = 5;
            // 
            // DateInVCLibDateBox
            // 
            this.DateInVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateInVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateInVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateInVCLibDateBox.ForceReadOnly = true;
            this.DateInVCLibDateBox.Location = new System.Drawing.Point(239, 33);
            this.DateInVCLibDateBox.Name = "DateInVCLibDateBox";
            this.DateInVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateInVCLibDateBox.TabIndex = 4;
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(237, 219);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(352, 20);
            this.postLinkBox1.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(6, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Врач-реаниматолог:";
            // 
            // MovementsDivisionReanimationCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.RealDateInBox);
            this.Controls.Add(this.RealDateOutBox);
            this.Controls.Add(this.RealTimeOutBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RealTimeInBox);
            this.Controls.Add(this.DateInLabel);
            this.Controls.Add(this.DateOutVCLibDateBox);
            this.Controls.Add(this.DateInVCLibDateBox);
            this.Controls.Add(this.ChamberNumberTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.MovementTypeOutDbcComboBoxTbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DivisionFromLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ChamberLabel);
            this.Controls.Add(this.MovementTypeInLabel);
            this.Controls.Add(this.MovementTypeInDbcComboBoxTbl);
            this.Controls.Add(this.MovementTypeOutLabel);
            this.Controls.Add(this.StructureBedLabel);
            this.Controls.Add(this.StructureBedVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(592, 248);
            this.MinimumSize = new System.Drawing.Size(592, 248);
            this.Name = "MovementsDivisionReanimationCardForm";
            this.Size = new System.Drawing.Size(592, 248);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
