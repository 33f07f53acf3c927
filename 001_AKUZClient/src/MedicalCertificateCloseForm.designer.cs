namespace AKUZ.Client
{
    partial class MedicalCertificateCloseForm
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
            this.elseComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.NextMedCertNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ClosePostLinkBox = new PriteTra.UI.PostLinkBox();
            this.CloseDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.startWorkDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SignCloseButton = new System.Windows.Forms.Button();
            this.ButtonsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.NextLnButton = new System.Windows.Forms.Button();
            this.RemoveNextLnButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // elseComboBoxTbl
            // 
            this.elseComboBoxTbl.ChoiceAttributeMode = true;
            this.elseComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.elseComboBoxTbl.Location = new System.Drawing.Point(157, 46);
            this.elseComboBoxTbl.Name = "elseComboBoxTbl";
            this.elseComboBoxTbl.Size = new System.Drawing.Size(213, 21);
            this.elseComboBoxTbl.TabIndex = 6;
            this.elseComboBoxTbl.OnEdited += new System.EventHandler(this.elseComboBoxTbl_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Приступить к работе/Иное";
            // 
            // NextMedCertNumberTextBox
            // 
            this.NextMedCertNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NextMedCertNumberTextBox.Location = new System.Drawing.Point(473, 73);
            this.NextMedCertNumberTextBox.Name = "NextMedCertNumberTextBox";
            this.NextMedCertNumberTextBox.Size = new System.Drawing.Size(254, 20);
            this.NextMedCertNumberTextBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Дата закрытия";
            // 
            // ClosePostLinkBox
            // 
            this.ClosePostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ClosePostLinkBox.EnteredText = "";
            this.ClosePostLinkBox.Location = new System.Drawing.Point(473, 3);
            this.ClosePostLinkBox.Name = "ClosePostLinkBox";
            this.ClosePostLinkBox.Size = new System.Drawing.Size(316, 21);
            this.ClosePostLinkBox.TabIndex = 4;
            // 
            // CloseDateBox
            // 
            this.CloseDateBox.EditTextInShortDateFromat = true;
            this.CloseDateBox.Location = new System.Drawing.Point(157, 3);
            this.CloseDateBox.Name = "CloseDateBox";
            this.CloseDateBox.Size = new System.Drawing.Size(213, 21);
            this.CloseDateBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Врач";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(376, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Продолжение №";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Дата";
            // 
            // startWorkDateBox
            // 
            this.startWorkDateBox.EditTextInShortDateFromat = true;
            this.startWorkDateBox.Location = new System.Drawing.Point(157, 72);
            this.startWorkDateBox.Name = "startWorkDateBox";
            this.startWorkDateBox.Size = new System.Drawing.Size(213, 21);
            this.startWorkDateBox.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(7, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(782, 10);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // SignCloseButton
            // 
            this.SignCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignCloseButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignCloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignCloseButton.Location = new System.Drawing.Point(762, 44);
            this.SignCloseButton.Name = "SignCloseButton";
            this.SignCloseButton.Size = new System.Drawing.Size(27, 24);
            this.SignCloseButton.TabIndex = 18;
            this.SignCloseButton.UseVisualStyleBackColor = true;
            this.SignCloseButton.Click += new System.EventHandler(this.SignCloseButton_Click);
            // 
            // NextLnButton
            // 
            this.NextLnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextLnButton.BackgroundImage = global::AKUZ.Client.Properties.Resources._1rightarrow;
            this.NextLnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NextLnButton.Location = new System.Drawing.Point(733, 70);
            this.NextLnButton.Name = "NextLnButton";
            this.NextLnButton.Size = new System.Drawing.Size(27, 24);
            this.NextLnButton.TabIndex = 20;
            this.NextLnButton.UseVisualStyleBackColor = true;
            this.NextLnButton.Click += new System.EventHandler(this.NextLnButton_Click);
            // 
            // RemoveNextLnButton
            // 
            this.RemoveNextLnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveNextLnButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.RemoveNextLnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RemoveNextLnButton.Location = new System.Drawing.Point(762, 70);
            this.RemoveNextLnButton.Name = "RemoveNextLnButton";
            this.RemoveNextLnButton.Size = new System.Drawing.Size(27, 24);
            this.RemoveNextLnButton.TabIndex = 21;
            this.RemoveNextLnButton.UseVisualStyleBackColor = true;
            this.RemoveNextLnButton.Click += new System.EventHandler(this.RemoveNextLnButton_Click);
            // 
            // MedicalCertificateCloseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RemoveNextLnButton);
            this.Controls.Add(this.NextLnButton);
            this.Controls.Add(this.SignCloseButton);
            this.Controls.Add(this.elseComboBoxTbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NextMedCertNumberTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.startWorkDateBox);
            this.Controls.Add(this.ClosePostLinkBox);
            this.Controls.Add(this.CloseDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(794, 97);
            this.Name = "MedicalCertificateCloseForm";
            this.Size = new System.Drawing.Size(794, 97);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl elseComboBoxTbl;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NextMedCertNumberTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.PostLinkBox ClosePostLinkBox;
        private PriteTra.UI.VCLibDateBox CloseDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox startWorkDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button SignCloseButton;
        private System.Windows.Forms.ToolTip ButtonsToolTip;
        private System.Windows.Forms.Button NextLnButton;
        private System.Windows.Forms.Button RemoveNextLnButton;
    }
}
