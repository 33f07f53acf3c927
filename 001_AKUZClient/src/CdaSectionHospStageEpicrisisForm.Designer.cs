using System;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет экранную форму для отображения объекта &lt;TCDA_SECTION_HOSP_STAGE_EPICRISIS&gt;.
	/// </summary>
	partial class CdaSectionHospStageEpicrisisForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Перегружает возможность Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.EhrRusT350915TLOVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeleteSTATEADM = new PriteTra.UI.GlassButton();
			this.AddSTATEADM = new PriteTra.UI.GlassButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.AddANAM = new PriteTra.UI.GlassButton();
			this.DeleteANAM = new PriteTra.UI.GlassButton();
			this.label3 = new System.Windows.Forms.Label();
			this.AddLANAM = new PriteTra.UI.GlassButton();
			this.DeleteLANAM = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.AddSTATECUR = new PriteTra.UI.GlassButton();
			this.DeleteSTATECUR = new PriteTra.UI.GlassButton();
			this.label5 = new System.Windows.Forms.Label();
			this.AddDGN = new PriteTra.UI.GlassButton();
			this.DeleteDGN = new PriteTra.UI.GlassButton();
			this.label6 = new System.Windows.Forms.Label();
			this.AddRESCONS = new PriteTra.UI.GlassButton();
			this.DeleteRESCONS = new PriteTra.UI.GlassButton();
			this.label7 = new System.Windows.Forms.Label();
			this.AddSUM = new PriteTra.UI.GlassButton();
			this.DeleteSUM = new PriteTra.UI.GlassButton();
			this.label8 = new System.Windows.Forms.Label();
			this.AddSCORES = new PriteTra.UI.GlassButton();
			this.DeleteSCORES = new PriteTra.UI.GlassButton();
			this.label9 = new System.Windows.Forms.Label();
			this.AddRESINFO = new PriteTra.UI.GlassButton();
			this.DeleteRESINFO = new PriteTra.UI.GlassButton();
			this.label10 = new System.Windows.Forms.Label();
			this.AddPLANACTIVE = new PriteTra.UI.GlassButton();
			this.DeletePLANACTIVE = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.presetProvider.BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(17, 7);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(253, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Пути поступления пациента на госпитализацию:";
			// 
			// EhrRusT350915TLOVCLibLinkBox
			// 
			this.EhrRusT350915TLOVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusT350915TLOVCLibLinkBox.EnteredText = "";
			this.EhrRusT350915TLOVCLibLinkBox.Location = new System.Drawing.Point(20, 24);
			this.EhrRusT350915TLOVCLibLinkBox.Name = "EhrRusT350915TLOVCLibLinkBox";
			this.EhrRusT350915TLOVCLibLinkBox.Size = new System.Drawing.Size(458, 20);
			this.EhrRusT350915TLOVCLibLinkBox.TabIndex = 1;
			// 
			// DeleteSTATEADM
			// 
			this.DeleteSTATEADM.BackColor = System.Drawing.Color.White;
			this.DeleteSTATEADM.CornerRadius = 1F;
			this.DeleteSTATEADM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSTATEADM.Location = new System.Drawing.Point(451, 58);
			this.DeleteSTATEADM.Name = "DeleteSTATEADM";
			this.DeleteSTATEADM.Size = new System.Drawing.Size(30, 23);
			this.DeleteSTATEADM.TabIndex = 4;
			this.DeleteSTATEADM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// AddSTATEADM	
			// 
			this.AddSTATEADM.BackColor = System.Drawing.Color.White;
			this.AddSTATEADM.CornerRadius = 1F;
			this.AddSTATEADM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSTATEADM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSTATEADM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSTATEADM.Location = new System.Drawing.Point(370, 58);
			this.AddSTATEADM.Name = "AddSTATEADM";
			this.AddSTATEADM.Size = new System.Drawing.Size(75, 23);
			this.AddSTATEADM.TabIndex = 3;
			this.AddSTATEADM.Tag = "";
			this.AddSTATEADM.Text = "Добавить";
			this.AddSTATEADM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(19, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(203, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "СЕКЦИЯ:  Состояние при поступлении";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(19, 92);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "СЕКЦИЯ: Анамнез заболевания\r\n";
			// 
			// AddANAM
			// 
			this.AddANAM.BackColor = System.Drawing.Color.White;
			this.AddANAM.CornerRadius = 1F;
			this.AddANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddANAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddANAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddANAM.Location = new System.Drawing.Point(370, 87);
			this.AddANAM.Name = "AddANAM";
			this.AddANAM.Size = new System.Drawing.Size(75, 23);
			this.AddANAM.TabIndex = 6;
			this.AddANAM.Tag = "";
			this.AddANAM.Text = "Добавить";
			this.AddANAM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteANAM
			// 
			this.DeleteANAM.BackColor = System.Drawing.Color.White;
			this.DeleteANAM.CornerRadius = 1F;
			this.DeleteANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteANAM.Location = new System.Drawing.Point(451, 87);
			this.DeleteANAM.Name = "DeleteANAM";
			this.DeleteANAM.Size = new System.Drawing.Size(30, 23);
			this.DeleteANAM.TabIndex = 7;
			this.DeleteANAM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(19, 121);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(141, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "СЕКЦИЯ:  Анамнез жизни";
			// 
			// AddLANAM
			// 
			this.AddLANAM.BackColor = System.Drawing.Color.White;
			this.AddLANAM.CornerRadius = 1F;
			this.AddLANAM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddLANAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddLANAM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddLANAM.Location = new System.Drawing.Point(370, 116);
			this.AddLANAM.Name = "AddLANAM";
			this.AddLANAM.Size = new System.Drawing.Size(75, 23);
			this.AddLANAM.TabIndex = 9;
			this.AddLANAM.Tag = "";
			this.AddLANAM.Text = "Добавить";
			this.AddLANAM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteLANAM
			// 
			this.DeleteLANAM.BackColor = System.Drawing.Color.White;
			this.DeleteLANAM.CornerRadius = 1F;
			this.DeleteLANAM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteLANAM.Location = new System.Drawing.Point(451, 116);
			this.DeleteLANAM.Name = "DeleteLANAM";
			this.DeleteLANAM.Size = new System.Drawing.Size(30, 23);
			this.DeleteLANAM.TabIndex = 10;
			this.DeleteLANAM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(19, 150);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(162, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "СЕКЦИЯ:  Текущее состояние";
			// 
			// AddSTATECUR
			// 
			this.AddSTATECUR.BackColor = System.Drawing.Color.White;
			this.AddSTATECUR.CornerRadius = 1F;
			this.AddSTATECUR.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSTATECUR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSTATECUR.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSTATECUR.Location = new System.Drawing.Point(370, 145);
			this.AddSTATECUR.Name = "AddSTATECUR";
			this.AddSTATECUR.Size = new System.Drawing.Size(75, 23);
			this.AddSTATECUR.TabIndex = 12;
			this.AddSTATECUR.Tag = "";
			this.AddSTATECUR.Text = "Добавить";
			this.AddSTATECUR.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteSTATECUR
			// 
			this.DeleteSTATECUR.BackColor = System.Drawing.Color.White;
			this.DeleteSTATECUR.CornerRadius = 1F;
			this.DeleteSTATECUR.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSTATECUR.Location = new System.Drawing.Point(451, 145);
			this.DeleteSTATECUR.Name = "DeleteSTATECUR";
			this.DeleteSTATECUR.Size = new System.Drawing.Size(30, 23);
			this.DeleteSTATECUR.TabIndex = 13;
			this.DeleteSTATECUR.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(19, 179);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(113, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "СЕКЦИЯ:  Диагнозы";
			// 
			// AddDGN
			// 
			this.AddDGN.BackColor = System.Drawing.Color.White;
			this.AddDGN.CornerRadius = 1F;
			this.AddDGN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddDGN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddDGN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddDGN.Location = new System.Drawing.Point(370, 174);
			this.AddDGN.Name = "AddDGN";
			this.AddDGN.Size = new System.Drawing.Size(75, 23);
			this.AddDGN.TabIndex = 15;
			this.AddDGN.Tag = "";
			this.AddDGN.Text = "Добавить";
			this.AddDGN.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteDGN
			// 
			this.DeleteDGN.BackColor = System.Drawing.Color.White;
			this.DeleteDGN.CornerRadius = 1F;
			this.DeleteDGN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteDGN.Location = new System.Drawing.Point(451, 174);
			this.DeleteDGN.Name = "DeleteDGN";
			this.DeleteDGN.Size = new System.Drawing.Size(30, 23);
			this.DeleteDGN.TabIndex = 16;
			this.DeleteDGN.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(19, 208);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(202, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "СЕКЦИЯ:  Исследования и процедуры";
			// 
			// AddRESCONS
			// 
			this.AddRESCONS.BackColor = System.Drawing.Color.White;
			this.AddRESCONS.CornerRadius = 1F;
			this.AddRESCONS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRESCONS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRESCONS.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRESCONS.Location = new System.Drawing.Point(370, 203);
			this.AddRESCONS.Name = "AddRESCONS";
			this.AddRESCONS.Size = new System.Drawing.Size(75, 23);
			this.AddRESCONS.TabIndex = 18;
			this.AddRESCONS.Tag = "";
			this.AddRESCONS.Text = "Добавить";
			this.AddRESCONS.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteRESCONS
			// 
			this.DeleteRESCONS.BackColor = System.Drawing.Color.White;
			this.DeleteRESCONS.CornerRadius = 1F;
			this.DeleteRESCONS.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRESCONS.Location = new System.Drawing.Point(451, 203);
			this.DeleteRESCONS.Name = "DeleteRESCONS";
			this.DeleteRESCONS.Size = new System.Drawing.Size(30, 23);
			this.DeleteRESCONS.TabIndex = 19;
			this.DeleteRESCONS.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(19, 237);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(180, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "СЕКЦИЯ:  Информация о лечении";
			// 
			// AddSUM
			// 
			this.AddSUM.BackColor = System.Drawing.Color.White;
			this.AddSUM.CornerRadius = 1F;
			this.AddSUM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSUM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSUM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSUM.Location = new System.Drawing.Point(370, 232);
			this.AddSUM.Name = "AddSUM";
			this.AddSUM.Size = new System.Drawing.Size(75, 23);
			this.AddSUM.TabIndex = 21;
			this.AddSUM.Tag = "";
			this.AddSUM.Text = "Добавить";
			this.AddSUM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteSUM
			// 
			this.DeleteSUM.BackColor = System.Drawing.Color.White;
			this.DeleteSUM.CornerRadius = 1F;
			this.DeleteSUM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSUM.Location = new System.Drawing.Point(451, 232);
			this.DeleteSUM.Name = "DeleteSUM";
			this.DeleteSUM.Size = new System.Drawing.Size(30, 23);
			this.DeleteSUM.TabIndex = 22;
			this.DeleteSUM.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(20, 295);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(322, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "СЕКЦИЯ:  Объективизированная оценка состояния больного";
			// 
			// AddSCORES
			// 
			this.AddSCORES.BackColor = System.Drawing.Color.White;
			this.AddSCORES.CornerRadius = 1F;
			this.AddSCORES.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSCORES.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSCORES.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSCORES.Location = new System.Drawing.Point(370, 290);
			this.AddSCORES.Name = "AddSCORES";
			this.AddSCORES.Size = new System.Drawing.Size(75, 23);
			this.AddSCORES.TabIndex = 24;
			this.AddSCORES.Tag = "";
			this.AddSCORES.Text = "Добавить";
			this.AddSCORES.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteSCORES
			// 
			this.DeleteSCORES.BackColor = System.Drawing.Color.White;
			this.DeleteSCORES.CornerRadius = 1F;
			this.DeleteSCORES.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSCORES.Location = new System.Drawing.Point(451, 290);
			this.DeleteSCORES.Name = "DeleteSCORES";
			this.DeleteSCORES.Size = new System.Drawing.Size(30, 23);
			this.DeleteSCORES.TabIndex = 25;
			this.DeleteSCORES.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(20, 324);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(123, 13);
			this.label9.TabIndex = 26;
			this.label9.Text = "СЕКЦИЯ:  Заключение";
			// 
			// AddRESINFO
			// 
			this.AddRESINFO.BackColor = System.Drawing.Color.White;
			this.AddRESINFO.CornerRadius = 1F;
			this.AddRESINFO.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddRESINFO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddRESINFO.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddRESINFO.Location = new System.Drawing.Point(370, 319);
			this.AddRESINFO.Name = "AddRESINFO";
			this.AddRESINFO.Size = new System.Drawing.Size(75, 23);
			this.AddRESINFO.TabIndex = 27;
			this.AddRESINFO.Tag = "";
			this.AddRESINFO.Text = "Добавить";
			this.AddRESINFO.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeleteRESINFO
			// 
			this.DeleteRESINFO.BackColor = System.Drawing.Color.White;
			this.DeleteRESINFO.CornerRadius = 1F;
			this.DeleteRESINFO.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteRESINFO.Location = new System.Drawing.Point(451, 319);
			this.DeleteRESINFO.Name = "DeleteRESINFO";
			this.DeleteRESINFO.Size = new System.Drawing.Size(30, 23);
			this.DeleteRESINFO.TabIndex = 28;
			this.DeleteRESINFO.Click += new System.EventHandler(AddDelete_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(20, 266);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(202, 13);
			this.label10.TabIndex = 29;
			this.label10.Text = "СЕКЦИЯ:  Планируемые мероприятия";
			// 
			// AddPLANACTIVE
			// 
			this.AddPLANACTIVE.BackColor = System.Drawing.Color.White;
			this.AddPLANACTIVE.CornerRadius = 1F;
			this.AddPLANACTIVE.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddPLANACTIVE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddPLANACTIVE.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddPLANACTIVE.Location = new System.Drawing.Point(370, 261);
			this.AddPLANACTIVE.Name = "AddPLANACTIVE";
			this.AddPLANACTIVE.Size = new System.Drawing.Size(75, 23);
			this.AddPLANACTIVE.TabIndex = 30;
			this.AddPLANACTIVE.Tag = "";
			this.AddPLANACTIVE.Text = "Добавить";
			this.AddPLANACTIVE.Click += new System.EventHandler(AddDelete_Click);
			// 
			// DeletePLANACTIVE
			// 
			this.DeletePLANACTIVE.BackColor = System.Drawing.Color.White;
			this.DeletePLANACTIVE.CornerRadius = 1F;
			this.DeletePLANACTIVE.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeletePLANACTIVE.Location = new System.Drawing.Point(451, 261);
			this.DeletePLANACTIVE.Name = "DeletePLANACTIVE";
			this.DeletePLANACTIVE.Size = new System.Drawing.Size(30, 23);
			this.DeletePLANACTIVE.TabIndex = 31;
			this.DeletePLANACTIVE.Click += new System.EventHandler(AddDelete_Click);
			// 
			// CdaSectionHospStageEpicrisisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeletePLANACTIVE);
			this.Controls.Add(this.DeleteRESINFO);
			this.Controls.Add(this.DeleteSCORES);
			this.Controls.Add(this.AddPLANACTIVE);
			this.Controls.Add(this.DeleteSUM);
			this.Controls.Add(this.AddRESINFO);
			this.Controls.Add(this.DeleteRESCONS);
			this.Controls.Add(this.AddSCORES);
			this.Controls.Add(this.DeleteDGN);
			this.Controls.Add(this.AddSUM);
			this.Controls.Add(this.AddRESCONS);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.AddDGN);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.DeleteSTATECUR);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.AddSTATECUR);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.DeleteLANAM);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.AddLANAM);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.DeleteANAM);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.AddANAM);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DeleteSTATEADM);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AddSTATEADM);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRusT350915TLOVCLibLinkBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(496, 365);
			this.MinimumSize = new System.Drawing.Size(496, 365);
			this.Name = "CdaSectionHospStageEpicrisisForm";
			this.Size = new System.Drawing.Size(496, 365);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.presetProvider.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusT350915TLOVCLibLinkBox;
		private PriteTra.UI.GlassButton DeleteSTATEADM;
		private PriteTra.UI.GlassButton AddSTATEADM;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.GlassButton AddANAM;
		private PriteTra.UI.GlassButton DeleteANAM;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.GlassButton AddLANAM;
		private PriteTra.UI.GlassButton DeleteLANAM;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.GlassButton AddSTATECUR;
		private PriteTra.UI.GlassButton DeleteSTATECUR;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.GlassButton AddDGN;
		private PriteTra.UI.GlassButton DeleteDGN;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.GlassButton AddRESCONS;
		private PriteTra.UI.GlassButton DeleteRESCONS;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.GlassButton AddSUM;
		private PriteTra.UI.GlassButton DeleteSUM;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.GlassButton AddSCORES;
		private PriteTra.UI.GlassButton DeleteSCORES;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.GlassButton AddRESINFO;
		private PriteTra.UI.GlassButton DeleteRESINFO;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.GlassButton AddPLANACTIVE;
		private PriteTra.UI.GlassButton DeletePLANACTIVE;
	}
}
