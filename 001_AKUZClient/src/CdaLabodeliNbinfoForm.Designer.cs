namespace AKUZ.Client
{
    partial class CdaLabodeliNbinfoForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusNb5m9balpiVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.LabodeliNbinfoVitalparamsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.EhrRusC51007VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusHvp675VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BirthDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusFrn367VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DeleteSCORES = new PriteTra.UI.GlassButton();
            this.AddSCORES = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.BirthTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип родственной связи:";
            // 
            // EhrRusNb5m9balpiVcLibLinkBox
            // 
            this.EhrRusNb5m9balpiVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNb5m9balpiVcLibLinkBox.EnteredText = "";
            this.EhrRusNb5m9balpiVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusNb5m9balpiVcLibLinkBox.Name = "EhrRusNb5m9balpiVcLibLinkBox";
            this.EhrRusNb5m9balpiVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusNb5m9balpiVcLibLinkBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 255);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(177, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "СЕКЦИЯ: Витальные параметры:";
            // 
            // LabodeliNbinfoVitalparamsDbcListView
            // 
            this.LabodeliNbinfoVitalparamsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabodeliNbinfoVitalparamsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.LabodeliNbinfoVitalparamsDbcListView.FullRowSelect = true;
            this.LabodeliNbinfoVitalparamsDbcListView.GridLines = true;
            this.LabodeliNbinfoVitalparamsDbcListView.HeaderImages = null;
            this.LabodeliNbinfoVitalparamsDbcListView.HideSelection = false;
            this.LabodeliNbinfoVitalparamsDbcListView.Location = new System.Drawing.Point(3, 274);
            this.LabodeliNbinfoVitalparamsDbcListView.MultiSelect = false;
            this.LabodeliNbinfoVitalparamsDbcListView.Name = "LabodeliNbinfoVitalparamsDbcListView";
            this.LabodeliNbinfoVitalparamsDbcListView.OwnerDraw = true;
            this.LabodeliNbinfoVitalparamsDbcListView.SelectedObject = null;
            this.LabodeliNbinfoVitalparamsDbcListView.ShowItemToolTips = true;
            this.LabodeliNbinfoVitalparamsDbcListView.Size = new System.Drawing.Size(536, 94);
            this.LabodeliNbinfoVitalparamsDbcListView.StyleType = null;
            this.LabodeliNbinfoVitalparamsDbcListView.TabIndex = 16;
            this.LabodeliNbinfoVitalparamsDbcListView.UseCompatibleStateImageBehavior = false;
            this.LabodeliNbinfoVitalparamsDbcListView.View = System.Windows.Forms.View.Details;
            this.LabodeliNbinfoVitalparamsDbcListView.ViewFilter = null;
            this.LabodeliNbinfoVitalparamsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabodeliNbinfoVitalparamsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата измерения";
            this.columnHeader6.Width = 500;
            // 
            // EhrRusC51007VcLibLinkBox
            // 
            this.EhrRusC51007VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC51007VcLibLinkBox.EnteredText = "";
            this.EhrRusC51007VcLibLinkBox.Location = new System.Drawing.Point(3, 148);
            this.EhrRusC51007VcLibLinkBox.Name = "EhrRusC51007VcLibLinkBox";
            this.EhrRusC51007VcLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusC51007VcLibLinkBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Пол пациента:";
            // 
            // EhrRusHvp675VcLibLinkBox
            // 
            this.EhrRusHvp675VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHvp675VcLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.EhrRusHvp675VcLibLinkBox.Name = "EhrRusHvp675VcLibLinkBox";
            this.EhrRusHvp675VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusHvp675VcLibLinkBox.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Исход беременности:";
            // 
            // BirthDateVcLibDateBox
            // 
            this.BirthDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVcLibDateBox.Location = new System.Drawing.Point(276, 148);
            this.BirthDateVcLibDateBox.Name = "BirthDateVcLibDateBox";
            this.BirthDateVcLibDateBox.Size = new System.Drawing.Size(187, 20);
            this.BirthDateVcLibDateBox.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(273, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(177, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Дата рождения новорожденного:";
            // 
            // EhrRusFrn367VcLibLinkBox
            // 
            this.EhrRusFrn367VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFrn367VcLibLinkBox.EnteredText = "";
            this.EhrRusFrn367VcLibLinkBox.Location = new System.Drawing.Point(3, 232);
            this.EhrRusFrn367VcLibLinkBox.Name = "EhrRusFrn367VcLibLinkBox";
            this.EhrRusFrn367VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusFrn367VcLibLinkBox.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(291, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Которым по счёту ребёнок был рождён в данных родах:";
            // 
            // SurnameDbcTextBox
            // 
            this.SurnameDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
            this.SurnameDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.SurnameDbcTextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Фамилия новорожденного:";
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(3, 106);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.PatronymicDbcTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Отчество новорожденного:";
            // 
            // DeleteSCORES
            // 
            this.DeleteSCORES.BackColor = System.Drawing.Color.White;
            this.DeleteSCORES.CornerRadius = 1;
            this.DeleteSCORES.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteSCORES.Location = new System.Drawing.Point(361, 376);
            this.DeleteSCORES.Name = "DeleteSCORES";
            this.DeleteSCORES.Size = new System.Drawing.Size(30, 23);
            this.DeleteSCORES.TabIndex = 19;
            this.DeleteSCORES.Click += new System.EventHandler(this.ScoresAction);
            // 
            // AddSCORES
            // 
            this.AddSCORES.BackColor = System.Drawing.Color.White;
            this.AddSCORES.CornerRadius = 1;
            this.AddSCORES.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddSCORES.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddSCORES.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddSCORES.Location = new System.Drawing.Point(280, 376);
            this.AddSCORES.Name = "AddSCORES";
            this.AddSCORES.Size = new System.Drawing.Size(75, 23);
            this.AddSCORES.TabIndex = 18;
            this.AddSCORES.Tag = "";
            this.AddSCORES.Text = "Добавить";
            this.AddSCORES.Click += new System.EventHandler(this.ScoresAction);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 381);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "СЕКЦИЯ: Объективизированная оценка состояния";
            // 
            // BirthTimeDateBox
            // 
            this.BirthTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthTimeDateBox.ButtonVisible = false;
            this.BirthTimeDateBox.DateTimeFormat = "HH:mm";
            this.BirthTimeDateBox.EditTextInShortDateFromat = true;
            this.BirthTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.BirthTimeDateBox.Location = new System.Drawing.Point(469, 148);
            this.BirthTimeDateBox.Name = "BirthTimeDateBox";
            this.BirthTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.BirthTimeDateBox.TabIndex = 10;
            // 
            // CdaLabodeliNbinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.BirthTimeDateBox);
            this.Controls.Add(this.DeleteSCORES);
            this.Controls.Add(this.AddSCORES);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.LabodeliNbinfoVitalparamsDbcListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BirthDateVcLibDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.SurnameDbcTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusFrn367VcLibLinkBox);
            this.Controls.Add(this.EhrRusHvp675VcLibLinkBox);
            this.Controls.Add(this.EhrRusC51007VcLibLinkBox);
            this.Controls.Add(this.EhrRusNb5m9balpiVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 408);
            this.MinimumSize = new System.Drawing.Size(542, 408);
            this.Name = "CdaLabodeliNbinfoForm";
            this.Size = new System.Drawing.Size(542, 408);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVcLibLinkBox;
        private System.Windows.Forms.Label label10;
        protected PriteTra.UI.VCLibListView LabodeliNbinfoVitalparamsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.VCLibLinkBox EhrRusC51007VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox BirthDateVcLibDateBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox EhrRusFrn367VcLibLinkBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton DeleteSCORES;
        private PriteTra.UI.GlassButton AddSCORES;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox BirthTimeDateBox;
    }
}
