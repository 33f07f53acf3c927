using PriteTra.UI;

namespace AKUZ.Client
{
    partial class ProtocolPropertyAlternativeForm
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
            DateRemoveLabel = new System.Windows.Forms.Label();
            NameLabel = new System.Windows.Forms.Label();
            EndDateBox = new VCLibDateBox();
            LpuMainLinkBox = new VCLibLinkBox();
            label2 = new System.Windows.Forms.Label();
            DizainLabel = new System.Windows.Forms.LinkLabel();
            DisainRemovelinkLabel = new System.Windows.Forms.LinkLabel();
            EntityLinkBox = new VCLibLinkBox();
            label5 = new System.Windows.Forms.Label();
            ProtocolNameTextBox = new DbcTextBox();
            label6 = new System.Windows.Forms.Label();
            OpenContextTextBox = new DbcTextBox();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateRemoveLabel
            // 
            DateRemoveLabel.AutoSize = true;
            DateRemoveLabel.Location = new System.Drawing.Point(6, 64);
            DateRemoveLabel.Name = "DateRemoveLabel";
            DateRemoveLabel.Size = new System.Drawing.Size(195, 13);
            DateRemoveLabel.TabIndex = 6;
            DateRemoveLabel.Text = "Дата окончания действия настройки";
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new System.Drawing.Point(6, 38);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new System.Drawing.Size(103, 13);
            NameLabel.TabIndex = 8;
            NameLabel.Text = "Наименование МО";
            // 
            // EndDateBox
            // 
            this.EndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndDateBox.EditTextInShortDateFromat = true;
            this.EndDateBox.ForceReadOnly = true;

            // 
            // EndDateBox
            // 
            this.EndDateBox.Location = new System.Drawing.Point(229, 61);
            this.EndDateBox.Name = "EndDateBox";
            this.EndDateBox.Size = new System.Drawing.Size(159, 20);
            this.EndDateBox.TabIndex = 2;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.ForceReadOnly = true;
            this.LpuMainLinkBox.Location = new System.Drawing.Point(229, 34);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(475, 20);
            this.LpuMainLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 143);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(163, 13);
            label2.TabIndex = 4;
            label2.Text = "Дизайн отображаемой формы";
            // 
            // DizainLabel
            // 
            DizainLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DizainLabel.AutoSize = true;
            DizainLabel.Location = new System.Drawing.Point(226, 143);
            DizainLabel.Name = "DizainLabel";
            DizainLabel.Size = new System.Drawing.Size(49, 13);
            DizainLabel.TabIndex = 5;
            DizainLabel.TabStop = true;
            DizainLabel.Text = "Создать";
            DizainLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(DizainLabel_LinkClicked);
            // 
            // DisainRemovelinkLabel
            // 
            DisainRemovelinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            DisainRemovelinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DisainRemovelinkLabel.AutoSize = true;
            DisainRemovelinkLabel.LinkColor = System.Drawing.Color.Red;
            DisainRemovelinkLabel.Location = new System.Drawing.Point(364, 143);
            DisainRemovelinkLabel.Name = "DisainRemovelinkLabel";
            DisainRemovelinkLabel.Size = new System.Drawing.Size(54, 13);
            DisainRemovelinkLabel.TabIndex = 6;
            DisainRemovelinkLabel.TabStop = true;
            DisainRemovelinkLabel.Text = "Очистить";
            DisainRemovelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(DisainRemovelinkLabel_LinkClicked);
            // 
            // EntityLinkBox
            // 
            this.EntityLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntityLinkBox.EnteredText = "";
            this.EntityLinkBox.ForceReadOnly = true;
            this.EntityLinkBox.Location = new System.Drawing.Point(229, 88);
            this.EntityLinkBox.Name = "EntityLinkBox";
            this.EntityLinkBox.Size = new System.Drawing.Size(475, 20);
            this.EntityLinkBox.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 93);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(101, 13);
            label5.TabIndex = 4;
            label5.Text = "Объект протокола";
            // 
            // ProtocolNameTextBox
            // 
            this.ProtocolNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProtocolNameTextBox.ForceReadOnly = true;
            this.ProtocolNameTextBox.Location = new System.Drawing.Point(229, 7);
            this.ProtocolNameTextBox.Name = "ProtocolNameTextBox";
            this.ProtocolNameTextBox.Size = new System.Drawing.Size(475, 20);
            this.ProtocolNameTextBox.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 10);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(139, 13);
            label6.TabIndex = 8;
            label6.Text = "Наименование протокола";
            // 
            // OpenContextTextBox
            // 
            this.OpenContextTextBox.Location = new System.Drawing.Point(229, 115);
            this.OpenContextTextBox.Name = "OpenContextTextBox";
            this.OpenContextTextBox.Size = new System.Drawing.Size(475, 20);
            this.OpenContextTextBox.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 119);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 4;
            label1.Text = "Контекст";
            // 
            // ProtocolPropertyAlternativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(OpenContextTextBox);
            this.Controls.Add(ProtocolNameTextBox);
            this.Controls.Add(DisainRemovelinkLabel);
            this.Controls.Add(DizainLabel);
            this.Controls.Add(EntityLinkBox);
            this.Controls.Add(LpuMainLinkBox);
            this.Controls.Add(label1);
            this.Controls.Add(label5);
            this.Controls.Add(label2);
            this.Controls.Add(EndDateBox);
            this.Controls.Add(DateRemoveLabel);
            this.Controls.Add(label6);
            this.Controls.Add(NameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(707, 165);
            this.MinimumSize = new System.Drawing.Size(707, 165);
            this.Name = "ProtocolPropertyAlternativeForm";
            this.Size = new System.Drawing.Size(707, 165);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibDateBox EndDateBox;
        private System.Windows.Forms.Label DateRemoveLabel;
        private System.Windows.Forms.Label NameLabel;
        private VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel DizainLabel;
        private System.Windows.Forms.LinkLabel DisainRemovelinkLabel;
        private VCLibLinkBox EntityLinkBox;
        private System.Windows.Forms.Label label5;
        private DbcTextBox ProtocolNameTextBox;
        private System.Windows.Forms.Label label6;
        private DbcTextBox OpenContextTextBox;
        private System.Windows.Forms.Label label1;
    }
}
