namespace AKUZ.Client
{
    partial class StatePostForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox DateBeginDateBox;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private System.Windows.Forms.Label label6;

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
            this.label3 = new System.Windows.Forms.Label();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ResourceLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SisterLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RespPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResourceVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostRadioButton = new System.Windows.Forms.RadioButton();
            this.RoomRadioButton = new System.Windows.Forms.RadioButton();
            this.PermissionHouseCallCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Дата начала";
            // 
            // DateBeginDateBox
            // 
            ((System.Windows.Forms.UserControl)(this.DateBeginDateBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(113, 114);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(145, 20);
            this.DateBeginDateBox.TabIndex = 5;
            // 
            // DateEndDateBox
            // 
            ((System.Windows.Forms.UserControl)(this.DateEndDateBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(375, 114);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(145, 20);
            this.DateEndDateBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(276, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Дата окончания";
            // 
            // ResourceLabel
            // 
            this.ResourceLabel.AutoSize = true;
            this.ResourceLabel.Location = new System.Drawing.Point(11, 38);
            this.ResourceLabel.Name = "ResourceLabel";
            this.ResourceLabel.Size = new System.Drawing.Size(43, 13);
            this.ResourceLabel.TabIndex = 7;
            this.ResourceLabel.Text = "Ресурс";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Медсестра";
            // 
            // SisterLinkBox
            // 
            ((System.Windows.Forms.UserControl)(this.SisterLinkBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SisterLinkBox.EnteredText = "";
            this.SisterLinkBox.Location = new System.Drawing.Point(113, 85);
            this.SisterLinkBox.Name = "SisterLinkBox";
            this.SisterLinkBox.Size = new System.Drawing.Size(407, 20);
            this.SisterLinkBox.TabIndex = 4;
            // 
            // RespPostLinkBox
            // 
            ((System.Windows.Forms.UserControl)(this.RespPostLinkBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespPostLinkBox.EnteredText = "";
            this.RespPostLinkBox.Location = new System.Drawing.Point(113, 59);
            this.RespPostLinkBox.Name = "RespPostLinkBox";
            this.RespPostLinkBox.Size = new System.Drawing.Size(407, 20);
            this.RespPostLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Ответств. врач";
            // 
            // ResourceVcLibLinkBox
            // 
            ((System.Windows.Forms.UserControl)(this.ResourceVcLibLinkBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceVcLibLinkBox.EnteredText = "";
            this.ResourceVcLibLinkBox.Location = new System.Drawing.Point(113, 33);
            this.ResourceVcLibLinkBox.Name = "ResourceVcLibLinkBox";
            this.ResourceVcLibLinkBox.Size = new System.Drawing.Size(407, 20);
            this.ResourceVcLibLinkBox.TabIndex = 2;
            this.ResourceVcLibLinkBox.OnSelecting += new System.EventHandler(this.ResourceVcLibLinkBox_OnSelecting);
            // 
            // PostRadioButton
            // 
            this.PostRadioButton.AutoSize = true;
            this.PostRadioButton.Location = new System.Drawing.Point(364, 11);
            this.PostRadioButton.Name = "PostRadioButton";
            this.PostRadioButton.Size = new System.Drawing.Size(83, 17);
            this.PostRadioButton.TabIndex = 0;
            this.PostRadioButton.Text = "Должность";
            this.PostRadioButton.UseVisualStyleBackColor = true;
            // 
            // RoomRadioButton
            // 
            this.RoomRadioButton.AutoSize = true;
            this.RoomRadioButton.Location = new System.Drawing.Point(453, 11);
            this.RoomRadioButton.Name = "RoomRadioButton";
            this.RoomRadioButton.Size = new System.Drawing.Size(67, 17);
            this.RoomRadioButton.TabIndex = 1;
            this.RoomRadioButton.TabStop = true;
            this.RoomRadioButton.Text = "Кабинет";
            this.RoomRadioButton.UseVisualStyleBackColor = true;
            // 
            // PermissionHouseCallCheckBox
            // 
            this.PermissionHouseCallCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PermissionHouseCallCheckBox.AutoSize = true;
            this.PermissionHouseCallCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PermissionHouseCallCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PermissionHouseCallCheckBox.Location = new System.Drawing.Point(113, 143);
            this.PermissionHouseCallCheckBox.MaximumSize = new System.Drawing.Size(358, 17);
            this.PermissionHouseCallCheckBox.MinimumSize = new System.Drawing.Size(358, 17);
            this.PermissionHouseCallCheckBox.Name = "PermissionHouseCallCheckBox";
            this.PermissionHouseCallCheckBox.Size = new System.Drawing.Size(358, 17);
            this.PermissionHouseCallCheckBox.TabIndex = 7;
            this.PermissionHouseCallCheckBox.Text = "Вызов на дом через федеральный сервис";
            this.PermissionHouseCallCheckBox.UseVisualStyleBackColor = false;
            // 
            // StatePostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PermissionHouseCallCheckBox);
            this.Controls.Add(this.RoomRadioButton);
            this.Controls.Add(this.PostRadioButton);
            this.Controls.Add(this.RespPostLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ResourceVcLibLinkBox);
            this.Controls.Add(this.SisterLinkBox);
            this.Controls.Add(this.DateEndDateBox);
            this.Controls.Add(this.DateBeginDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ResourceLabel);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(530, 174);
            this.Name = "StatePostForm";
            this.Size = new System.Drawing.Size(530, 174);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public System.Windows.Forms.Label ResourceLabel;
        public System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox SisterLinkBox;
        private PriteTra.UI.PostLinkBox RespPostLinkBox;
        public System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox ResourceVcLibLinkBox;
        private System.Windows.Forms.RadioButton PostRadioButton;
        private System.Windows.Forms.RadioButton RoomRadioButton;
        private PriteTra.UI.DbcCheckBox PermissionHouseCallCheckBox;
    }
}
