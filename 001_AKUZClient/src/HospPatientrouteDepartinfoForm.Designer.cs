namespace AKUZ.Client
{
    partial class HospPatientrouteDepartinfoForm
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
            this.DeletePROC = new PriteTra.UI.GlassButton();
            this.AddPROC = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AddSUM = new PriteTra.UI.GlassButton();
            this.DeleteSUM = new PriteTra.UI.GlassButton();
            this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PatientAdmissionTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.PatientAdmissionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientTransferDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PatientTransferTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusBr9ap1s2qbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusFnjc2avcapVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AddSUR = new PriteTra.UI.GlassButton();
            this.DeleteSUR = new PriteTra.UI.GlassButton();
            this.label6 = new System.Windows.Forms.Label();
            this.AddVENTILATOR = new PriteTra.UI.GlassButton();
            this.DeleteVENTILATOR = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeletePROC
            // 
            this.DeletePROC.BackColor = System.Drawing.Color.White;
            this.DeletePROC.CornerRadius = 1;
            this.DeletePROC.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePROC.Location = new System.Drawing.Point(404, 258);
            this.DeletePROC.Name = "DeletePROC";
            this.DeletePROC.Size = new System.Drawing.Size(30, 23);
            this.DeletePROC.TabIndex = 16;
            this.DeletePROC.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // AddPROC
            // 
            this.AddPROC.BackColor = System.Drawing.Color.White;
            this.AddPROC.CornerRadius = 1;
            this.AddPROC.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddPROC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddPROC.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddPROC.Location = new System.Drawing.Point(323, 258);
            this.AddPROC.Name = "AddPROC";
            this.AddPROC.Size = new System.Drawing.Size(75, 23);
            this.AddPROC.TabIndex = 15;
            this.AddPROC.Tag = "";
            this.AddPROC.Text = "Добавить";
            this.AddPROC.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 263);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(319, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "ДИАГНОСТИЧЕСКИЕ ИССЛЕДОВАНИЯ И КОНСУЛЬТАЦИИ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 292);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "ИНФОРМАЦИЯ О ЛЕЧЕНИИ";
            // 
            // AddSUM
            // 
            this.AddSUM.BackColor = System.Drawing.Color.White;
            this.AddSUM.CornerRadius = 1;
            this.AddSUM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddSUM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddSUM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddSUM.Location = new System.Drawing.Point(323, 287);
            this.AddSUM.Name = "AddSUM";
            this.AddSUM.Size = new System.Drawing.Size(75, 23);
            this.AddSUM.TabIndex = 18;
            this.AddSUM.Tag = "";
            this.AddSUM.Text = "Добавить";
            this.AddSUM.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteSUM
            // 
            this.DeleteSUM.BackColor = System.Drawing.Color.White;
            this.DeleteSUM.CornerRadius = 1;
            this.DeleteSUM.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSUM.Location = new System.Drawing.Point(404, 287);
            this.DeleteSUM.Name = "DeleteSUM";
            this.DeleteSUM.Size = new System.Drawing.Size(30, 23);
            this.DeleteSUM.TabIndex = 19;
            this.DeleteSUM.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // EhrRusRl682VcLibLinkBox
            // 
            this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRl682VcLibLinkBox.EnteredText = "";
            this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
            this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(431, 20);
            this.EhrRusRl682VcLibLinkBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Роль лечащего врача:";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 148);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(431, 20);
            this.PostVcLibLinkBox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Лечащий врач (роль):";
            // 
            // PatientAdmissionTimeDateBox
            // 
            this.PatientAdmissionTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientAdmissionTimeDateBox.ButtonVisible = false;
            this.PatientAdmissionTimeDateBox.DateTimeFormat = "HH:mm";
            this.PatientAdmissionTimeDateBox.EditTextInShortDateFromat = true;
            this.PatientAdmissionTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PatientAdmissionTimeDateBox.Location = new System.Drawing.Point(364, 22);
            this.PatientAdmissionTimeDateBox.Name = "PatientAdmissionTimeDateBox";
            this.PatientAdmissionTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.PatientAdmissionTimeDateBox.TabIndex = 2;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 3);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(153, 13);
            this.TreatmentDateLabel.TabIndex = 0;
            this.TreatmentDateLabel.Text = "Дата поступления пациента:";
            // 
            // PatientAdmissionDateVCLibDateBox
            // 
            this.PatientAdmissionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientAdmissionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PatientAdmissionDateVCLibDateBox.Location = new System.Drawing.Point(3, 22);
            this.PatientAdmissionDateVCLibDateBox.Name = "PatientAdmissionDateVCLibDateBox";
            this.PatientAdmissionDateVCLibDateBox.Size = new System.Drawing.Size(355, 20);
            this.PatientAdmissionDateVCLibDateBox.TabIndex = 1;
            // 
            // PatientTransferDateVcLibDateBox
            // 
            this.PatientTransferDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientTransferDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.PatientTransferDateVcLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.PatientTransferDateVcLibDateBox.Name = "PatientTransferDateVcLibDateBox";
            this.PatientTransferDateVcLibDateBox.Size = new System.Drawing.Size(355, 20);
            this.PatientTransferDateVcLibDateBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Дата перевода пациента:";
            // 
            // PatientTransferTimeVcLibDateBox
            // 
            this.PatientTransferTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientTransferTimeVcLibDateBox.ButtonVisible = false;
            this.PatientTransferTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.PatientTransferTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.PatientTransferTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PatientTransferTimeVcLibDateBox.Location = new System.Drawing.Point(364, 64);
            this.PatientTransferTimeVcLibDateBox.Name = "PatientTransferTimeVcLibDateBox";
            this.PatientTransferTimeVcLibDateBox.Size = new System.Drawing.Size(70, 20);
            this.PatientTransferTimeVcLibDateBox.TabIndex = 5;
            // 
            // EhrRusBr9ap1s2qbVcLibLinkBox
            // 
            this.EhrRusBr9ap1s2qbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBr9ap1s2qbVcLibLinkBox.EnteredText = "";
            this.EhrRusBr9ap1s2qbVcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.EhrRusBr9ap1s2qbVcLibLinkBox.Name = "EhrRusBr9ap1s2qbVcLibLinkBox";
            this.EhrRusBr9ap1s2qbVcLibLinkBox.Size = new System.Drawing.Size(431, 20);
            this.EhrRusBr9ap1s2qbVcLibLinkBox.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 171);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Структурное подразделение:";
            // 
            // EhrRusFnjc2avcapVcLibLinkBox
            // 
            this.EhrRusFnjc2avcapVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFnjc2avcapVcLibLinkBox.EnteredText = "";
            this.EhrRusFnjc2avcapVcLibLinkBox.Location = new System.Drawing.Point(3, 232);
            this.EhrRusFnjc2avcapVcLibLinkBox.Name = "EhrRusFnjc2avcapVcLibLinkBox";
            this.EhrRusFnjc2avcapVcLibLinkBox.Size = new System.Drawing.Size(431, 20);
            this.EhrRusFnjc2avcapVcLibLinkBox.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Профиль койки:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 321);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "ОПЕРАЦИИ";
            // 
            // AddSUR
            // 
            this.AddSUR.BackColor = System.Drawing.Color.White;
            this.AddSUR.CornerRadius = 1;
            this.AddSUR.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddSUR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddSUR.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddSUR.Location = new System.Drawing.Point(323, 316);
            this.AddSUR.Name = "AddSUR";
            this.AddSUR.Size = new System.Drawing.Size(75, 23);
            this.AddSUR.TabIndex = 18;
            this.AddSUR.Tag = "";
            this.AddSUR.Text = "Добавить";
            this.AddSUR.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteSUR
            // 
            this.DeleteSUR.BackColor = System.Drawing.Color.White;
            this.DeleteSUR.CornerRadius = 1;
            this.DeleteSUR.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSUR.Location = new System.Drawing.Point(404, 316);
            this.DeleteSUR.Name = "DeleteSUR";
            this.DeleteSUR.Size = new System.Drawing.Size(30, 23);
            this.DeleteSUR.TabIndex = 19;
            this.DeleteSUR.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(229, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "ИСКУССТВЕННАЯ ВЕНТИЛЯЦИЯ ЛЕГКИХ";
            // 
            // AddVENTILATOR
            // 
            this.AddVENTILATOR.BackColor = System.Drawing.Color.White;
            this.AddVENTILATOR.CornerRadius = 1;
            this.AddVENTILATOR.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddVENTILATOR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddVENTILATOR.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddVENTILATOR.Location = new System.Drawing.Point(323, 345);
            this.AddVENTILATOR.Name = "AddVENTILATOR";
            this.AddVENTILATOR.Size = new System.Drawing.Size(75, 23);
            this.AddVENTILATOR.TabIndex = 18;
            this.AddVENTILATOR.Tag = "";
            this.AddVENTILATOR.Text = "Добавить";
            this.AddVENTILATOR.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // DeleteVENTILATOR
            // 
            this.DeleteVENTILATOR.BackColor = System.Drawing.Color.White;
            this.DeleteVENTILATOR.CornerRadius = 1;
            this.DeleteVENTILATOR.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteVENTILATOR.Location = new System.Drawing.Point(404, 345);
            this.DeleteVENTILATOR.Name = "DeleteVENTILATOR";
            this.DeleteVENTILATOR.Size = new System.Drawing.Size(30, 23);
            this.DeleteVENTILATOR.TabIndex = 19;
            this.DeleteVENTILATOR.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // HospPatientrouteDepartinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatientTransferTimeVcLibDateBox);
            this.Controls.Add(this.PatientAdmissionTimeDateBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.PatientTransferDateVcLibDateBox);
            this.Controls.Add(this.PatientAdmissionDateVCLibDateBox);
            this.Controls.Add(this.DeleteVENTILATOR);
            this.Controls.Add(this.DeleteSUR);
            this.Controls.Add(this.DeleteSUM);
            this.Controls.Add(this.DeletePROC);
            this.Controls.Add(this.AddVENTILATOR);
            this.Controls.Add(this.AddSUR);
            this.Controls.Add(this.AddSUM);
            this.Controls.Add(this.AddPROC);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusFnjc2avcapVcLibLinkBox);
            this.Controls.Add(this.EhrRusBr9ap1s2qbVcLibLinkBox);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 373);
            this.MinimumSize = new System.Drawing.Size(442, 373);
            this.Name = "HospPatientrouteDepartinfoForm";
            this.Size = new System.Drawing.Size(442, 373);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.GlassButton DeletePROC;
        private PriteTra.UI.GlassButton AddPROC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton AddSUM;
        private PriteTra.UI.GlassButton DeleteSUM;
        private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox PatientAdmissionTimeDateBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private PriteTra.UI.VCLibDateBox PatientAdmissionDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PatientTransferDateVcLibDateBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox PatientTransferTimeVcLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBr9ap1s2qbVcLibLinkBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapVcLibLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.GlassButton AddSUR;
        private PriteTra.UI.GlassButton DeleteSUR;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.GlassButton AddVENTILATOR;
        private PriteTra.UI.GlassButton DeleteVENTILATOR;

    
    }
}
