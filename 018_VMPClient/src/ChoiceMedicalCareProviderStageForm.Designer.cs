namespace VMP.Client
{
    partial class ChoiceMedicalCareProviderStageForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PostFioLabel = new System.Windows.Forms.Label();
            this.EhrRusMdr308Label = new System.Windows.Forms.Label();
            this.EhrRusMdr308ProviderLabel = new System.Windows.Forms.Label();
            this.PreHospitalisationDateLabel = new System.Windows.Forms.Label();
            this.PostFioDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUk23amlfl7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMdr308ProviderVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PreHospitalisationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AcceptButton = new System.Windows.Forms.Button();
            this.SetMOButton = new System.Windows.Forms.Button();
            this.RefuseButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StatusComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ChangeMOButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ChoiceButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.VmpTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChangeMoCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostFioLabel
            // 
            this.PostFioLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostFioLabel.AutoSize = true;
            this.PostFioLabel.Location = new System.Drawing.Point(2, 6);
            this.PostFioLabel.Name = "PostFioLabel";
            this.PostFioLabel.Size = new System.Drawing.Size(34, 13);
            this.PostFioLabel.TabIndex = 14;
            this.PostFioLabel.Text = "Врач:";
            // 
            // EhrRusMdr308Label
            // 
            this.EhrRusMdr308Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusMdr308Label.AutoSize = true;
            this.EhrRusMdr308Label.Location = new System.Drawing.Point(2, 32);
            this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
            this.EhrRusMdr308Label.Size = new System.Drawing.Size(27, 13);
            this.EhrRusMdr308Label.TabIndex = 20;
            this.EhrRusMdr308Label.Text = "МО:";
            // 
            // EhrRusMdr308ProviderLabel
            // 
            this.EhrRusMdr308ProviderLabel.AutoSize = true;
            this.EhrRusMdr308ProviderLabel.Location = new System.Drawing.Point(2, 85);
            this.EhrRusMdr308ProviderLabel.Name = "EhrRusMdr308ProviderLabel";
            this.EhrRusMdr308ProviderLabel.Size = new System.Drawing.Size(122, 13);
            this.EhrRusMdr308ProviderLabel.TabIndex = 22;
            this.EhrRusMdr308ProviderLabel.Text = "МО оказания помощи:";
            // 
            // PreHospitalisationDateLabel
            // 
            this.PreHospitalisationDateLabel.AutoSize = true;
            this.PreHospitalisationDateLabel.Location = new System.Drawing.Point(423, 32);
            this.PreHospitalisationDateLabel.Name = "PreHospitalisationDateLabel";
            this.PreHospitalisationDateLabel.Size = new System.Drawing.Size(212, 13);
            this.PreHospitalisationDateLabel.TabIndex = 26;
            this.PreHospitalisationDateLabel.Text = "Предварительная дата госпитализации:";
            // 
            // PostFioDbcTextBox
            // 
            this.PostFioDbcTextBox.ForceReadOnly = true;
            this.PostFioDbcTextBox.Location = new System.Drawing.Point(132, 3);
            this.PostFioDbcTextBox.Name = "PostFioDbcTextBox";
            this.PostFioDbcTextBox.Size = new System.Drawing.Size(327, 20);
            this.PostFioDbcTextBox.TabIndex = 0;
            // 
            // EhrRusUk23amlfl7VCLibLinkBox
            // 
            this.EhrRusUk23amlfl7VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusUk23amlfl7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusUk23amlfl7VCLibLinkBox.EnteredText = "";
            this.EhrRusUk23amlfl7VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUk23amlfl7VCLibLinkBox.ForceReadOnly = true;
            this.EhrRusUk23amlfl7VCLibLinkBox.Location = new System.Drawing.Point(465, 3);
            this.EhrRusUk23amlfl7VCLibLinkBox.Name = "EhrRusUk23amlfl7VCLibLinkBox";
            this.EhrRusUk23amlfl7VCLibLinkBox.Size = new System.Drawing.Size(298, 20);
            this.EhrRusUk23amlfl7VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusMdr308VCLibLinkBox
            // 
            this.EhrRusMdr308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
            this.EhrRusMdr308VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMdr308VCLibLinkBox.ForceReadOnly = true;
            this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(132, 29);
            this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
            this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(631, 20);
            this.EhrRusMdr308VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusMdr308ProviderVCLibLinkBox
            // 
            this.EhrRusMdr308ProviderVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMdr308ProviderVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMdr308ProviderVCLibLinkBox.EnteredText = "";
            this.EhrRusMdr308ProviderVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMdr308ProviderVCLibLinkBox.ForceReadOnly = true;
            this.EhrRusMdr308ProviderVCLibLinkBox.Location = new System.Drawing.Point(132, 82);
            this.EhrRusMdr308ProviderVCLibLinkBox.Name = "EhrRusMdr308ProviderVCLibLinkBox";
            this.EhrRusMdr308ProviderVCLibLinkBox.Size = new System.Drawing.Size(545, 20);
            this.EhrRusMdr308ProviderVCLibLinkBox.TabIndex = 3;
            this.EhrRusMdr308ProviderVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusMdr308ProviderVCLibLinkBox_OnSelecting);
            // 
            // PreHospitalisationDateVCLibDateBox
            // 
            this.PreHospitalisationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreHospitalisationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PreHospitalisationDateVCLibDateBox.ForceReadOnly = true;
            this.PreHospitalisationDateVCLibDateBox.Location = new System.Drawing.Point(641, 30);
            this.PreHospitalisationDateVCLibDateBox.Name = "PreHospitalisationDateVCLibDateBox";
            this.PreHospitalisationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PreHospitalisationDateVCLibDateBox.TabIndex = 1;
            // 
            // AcceptButton
            // 
            this.AcceptButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AcceptButton.Location = new System.Drawing.Point(375, 3);
            this.AcceptButton.Name = "AcceptButton";
            this.AcceptButton.Size = new System.Drawing.Size(158, 22);
            this.AcceptButton.TabIndex = 6;
            this.AcceptButton.TabStop = false;
            this.AcceptButton.Text = "Поставить в лист ожидания";
            this.AcceptButton.UseVisualStyleBackColor = true;
            this.AcceptButton.Click += new System.EventHandler(this.AcceptButton_Click);
            // 
            // SetMOButton
            // 
            this.SetMOButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SetMOButton.Location = new System.Drawing.Point(266, 3);
            this.SetMOButton.Name = "SetMOButton";
            this.SetMOButton.Size = new System.Drawing.Size(103, 22);
            this.SetMOButton.TabIndex = 5;
            this.SetMOButton.TabStop = false;
            this.SetMOButton.Text = " Запрос в МО";
            this.SetMOButton.UseVisualStyleBackColor = true;
            this.SetMOButton.Click += new System.EventHandler(this.SetMOButton_Click);
            // 
            // RefuseButton
            // 
            this.RefuseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RefuseButton.Location = new System.Drawing.Point(132, 3);
            this.RefuseButton.Name = "RefuseButton";
            this.RefuseButton.Size = new System.Drawing.Size(128, 22);
            this.RefuseButton.TabIndex = 4;
            this.RefuseButton.TabStop = false;
            this.RefuseButton.Text = "Закрыть/Отказать";
            this.RefuseButton.UseVisualStyleBackColor = true;
            this.RefuseButton.Click += new System.EventHandler(this.RefuseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Комментарий:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(132, 106);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(634, 180);
            this.CommentDbcTextBox.TabIndex = 1;
            // 
            // StatusComboBoxTbl
            // 
            this.StatusComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBoxTbl.ForceReadOnly = true;
            this.StatusComboBoxTbl.Location = new System.Drawing.Point(132, 29);
            this.StatusComboBoxTbl.Name = "StatusComboBoxTbl";
            this.StatusComboBoxTbl.Size = new System.Drawing.Size(237, 21);
            this.StatusComboBoxTbl.TabIndex = 0;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(2, 32);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 42;
            this.StatusLabel.Text = "Статус:";
            // 
            // ChangeMOButton
            // 
            this.ChangeMOButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ChangeMOButton.Location = new System.Drawing.Point(539, 3);
            this.ChangeMOButton.Name = "ChangeMOButton";
            this.ChangeMOButton.Size = new System.Drawing.Size(222, 22);
            this.ChangeMOButton.TabIndex = 7;
            this.ChangeMOButton.TabStop = false;
            this.ChangeMOButton.Text = "Сменить МО";
            this.ChangeMOButton.UseVisualStyleBackColor = true;
            this.ChangeMOButton.Click += new System.EventHandler(this.ChangeMOButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PostFioDbcTextBox);
            this.panel1.Controls.Add(this.EhrRusMdr308Label);
            this.panel1.Controls.Add(this.EhrRusUk23amlfl7VCLibLinkBox);
            this.panel1.Controls.Add(this.PostFioLabel);
            this.panel1.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 286);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 52);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ChoiceButton);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.VmpTypeLinkBox);
            this.panel2.Controls.Add(this.RefuseButton);
            this.panel2.Controls.Add(this.EhrRusMdr308ProviderLabel);
            this.panel2.Controls.Add(this.PreHospitalisationDateVCLibDateBox);
            this.panel2.Controls.Add(this.AcceptButton);
            this.panel2.Controls.Add(this.PreHospitalisationDateLabel);
            this.panel2.Controls.Add(this.SetMOButton);
            this.panel2.Controls.Add(this.EhrRusMdr308ProviderVCLibLinkBox);
            this.panel2.Controls.Add(this.StatusLabel);
            this.panel2.Controls.Add(this.ChangeMOButton);
            this.panel2.Controls.Add(this.StatusComboBoxTbl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 106);
            this.panel2.TabIndex = 0;
            // 
            // ChoiceButton
            // 
            this.ChoiceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChoiceButton.Location = new System.Drawing.Point(688, 80);
            this.ChoiceButton.Name = "ChoiceButton";
            this.ChoiceButton.Size = new System.Drawing.Size(75, 23);
            this.ChoiceButton.TabIndex = 60;
            this.ChoiceButton.Text = "Выбрать";
            this.ChoiceButton.UseVisualStyleBackColor = true;
            this.ChoiceButton.Click += new System.EventHandler(this.ChoiceButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 59;
            this.label2.Text = "Вид ВМП:";
            // 
            // VmpTypeLinkBox
            // 
            this.VmpTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VmpTypeLinkBox.EnteredText = "";
            this.VmpTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VmpTypeLinkBox.ForceReadOnly = true;
            this.VmpTypeLinkBox.Location = new System.Drawing.Point(132, 56);
            this.VmpTypeLinkBox.Name = "VmpTypeLinkBox";
            this.VmpTypeLinkBox.Size = new System.Drawing.Size(631, 20);
            this.VmpTypeLinkBox.TabIndex = 2;
            // 
            // ChangeMoCheckBox
            // 
            this.ChangeMoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeMoCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChangeMoCheckBox.Location = new System.Drawing.Point(3, 177);
            this.ChangeMoCheckBox.Name = "ChangeMoCheckBox";
            this.ChangeMoCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChangeMoCheckBox.Size = new System.Drawing.Size(119, 37);
            this.ChangeMoCheckBox.TabIndex = 45;
            this.ChangeMoCheckBox.Text = "Возможность изменения МО";
            this.ChangeMoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChoiceMedicalCareProviderStageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChangeMoCheckBox);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(766, 338);
            this.MinimumSize = new System.Drawing.Size(766, 338);
            this.Name = "ChoiceMedicalCareProviderStageForm";
            this.Size = new System.Drawing.Size(766, 338);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private System.Windows.Forms.Label PostFioLabel;
        private PriteTra.UI.DbcTextBox PostFioDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUk23amlfl7VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMdr308Label;
        private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMdr308ProviderLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusMdr308ProviderVCLibLinkBox;
        private System.Windows.Forms.Label PreHospitalisationDateLabel;
        private PriteTra.UI.VCLibDateBox PreHospitalisationDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl StatusComboBoxTbl;
        private System.Windows.Forms.Label StatusLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button RefuseButton;
        private System.Windows.Forms.Button SetMOButton;
        private System.Windows.Forms.Button AcceptButton;
        private System.Windows.Forms.Button ChangeMOButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox VmpTypeLinkBox;
        private PriteTra.UI.DbcCheckBox ChangeMoCheckBox;
        private System.Windows.Forms.Button ChoiceButton;


    }
}
