using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Constructor;

namespace AKUZ.Client {
    partial class RekJournalRecordForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
	        }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RekJournalRecordForm));
            this.Grafa1Label = new System.Windows.Forms.Label();
            this.Grafa2Label = new System.Windows.Forms.Label();
            this.Grafa3Label = new System.Windows.Forms.LinkLabel();
            this.Grafa4Label = new System.Windows.Forms.Label();
            this.Grafa5Label = new System.Windows.Forms.Label();
            this.Grafa6Label = new System.Windows.Forms.Label();
            this.Grafa7Label = new System.Windows.Forms.Label();
            this.Grafa8Label = new System.Windows.Forms.Label();
            this.Grafa9Label = new System.Windows.Forms.LinkLabel();
            this.Grafa10Label = new System.Windows.Forms.LinkLabel();
            this.Grafa11Label = new System.Windows.Forms.LinkLabel();
            this.Grafa12Label = new System.Windows.Forms.LinkLabel();
            this.Grafa13Label = new System.Windows.Forms.LinkLabel();
            this.Grafa15Label = new System.Windows.Forms.LinkLabel();
            this.Grafa16Label = new System.Windows.Forms.LinkLabel();
            this.Grafa17Label = new System.Windows.Forms.LinkLabel();
            this.Grafa18Label = new System.Windows.Forms.LinkLabel();
            this.Grafa19Label = new System.Windows.Forms.LinkLabel();
            this.Grafa1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa3DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa4DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa5DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa7DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa8DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa9DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa10DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa11DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa12DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa13DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa14DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa15DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa16DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa17DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa18DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa19DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Grafa2VCLibDateBox = new PriteTra.UI.DbcTextBox();
            this.MaintoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Grafa6DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa14Label = new System.Windows.Forms.LinkLabel();
            this.Grafa20DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grafa1Label
            // 
            this.Grafa1Label.AutoSize = true;
            this.Grafa1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa1Label.Location = new System.Drawing.Point(7, 37);
            this.Grafa1Label.Name = "Grafa1Label";
            this.Grafa1Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa1Label.TabIndex = 0;
            this.Grafa1Label.TabStop = true;
            this.Grafa1Label.Text = "Графа 1";
            this.MaintoolTip.SetToolTip(this.Grafa1Label, "Порядковый номер");
            // 
            // Grafa2Label
            // 
            this.Grafa2Label.AutoSize = true;
            this.Grafa2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa2Label.Location = new System.Drawing.Point(7, 86);
            this.Grafa2Label.Name = "Grafa2Label";
            this.Grafa2Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa2Label.TabIndex = 2;
            this.Grafa2Label.TabStop = true;
            this.Grafa2Label.Text = "Графа 2";
            this.MaintoolTip.SetToolTip(this.Grafa2Label, "Дата проведения экспертизы");
            // 
            // Grafa3Label
            // 
            this.Grafa3Label.AutoSize = true;
            this.Grafa3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa3Label.Location = new System.Drawing.Point(7, 136);
            this.Grafa3Label.Name = "Grafa3Label";
            this.Grafa3Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa3Label.TabIndex = 4;
            this.Grafa3Label.TabStop = true;
            this.Grafa3Label.Text = "Графа 3";
            this.MaintoolTip.SetToolTip(this.Grafa3Label, "Наименование МО или фамилия врача, направившего пациента на экспертизу");
            this.Grafa3Label.LinkClicked += Grafa3Label_LinkClicked;
            // 
            // Grafa4Label
            // 
            this.Grafa4Label.AutoSize = true;
            this.Grafa4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa4Label.Location = new System.Drawing.Point(7, 184);
            this.Grafa4Label.Name = "Grafa4Label";
            this.Grafa4Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa4Label.TabIndex = 6;
            this.Grafa4Label.TabStop = true;
            this.Grafa4Label.Text = "Графа 4";
            this.MaintoolTip.SetToolTip(this.Grafa4Label, "Фамилия, инициалы пациента");
            // 
            // Grafa5Label
            // 
            this.Grafa5Label.AutoSize = true;
            this.Grafa5Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa5Label.Location = new System.Drawing.Point(7, 233);
            this.Grafa5Label.Name = "Grafa5Label";
            this.Grafa5Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa5Label.TabIndex = 8;
            this.Grafa5Label.TabStop = true;
            this.Grafa5Label.Text = "Графа 5";
            this.MaintoolTip.SetToolTip(this.Grafa5Label, "Адрес, либо N страхового полиса или медицинского документа");
            // 
            // Grafa6Label
            // 
            this.Grafa6Label.AutoSize = true;
            this.Grafa6Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa6Label.Location = new System.Drawing.Point(7, 283);
            this.Grafa6Label.Name = "Grafa6Label";
            this.Grafa6Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa6Label.TabIndex = 10;
            this.Grafa6Label.TabStop = true;
            this.Grafa6Label.Text = "Графа 6";
            // 
            // Grafa7Label
            // 
            this.Grafa7Label.AutoSize = true;
            this.Grafa7Label.Location = new System.Drawing.Point(7, 332);
            this.Grafa7Label.Name = "Grafa7Label";
            this.Grafa7Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa7Label.TabIndex = 12;
            this.Grafa7Label.TabStop = true;
            this.Grafa7Label.Text = "Графа 7";
            // 
            // Grafa8Label
            // 
            this.Grafa8Label.AutoSize = true;
            this.Grafa8Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa8Label.Location = new System.Drawing.Point(7, 380);
            this.Grafa8Label.Name = "Grafa8Label";
            this.Grafa8Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa8Label.TabIndex = 14;
            this.Grafa8Label.TabStop = true;
            this.Grafa8Label.Text = "Графа 8";
            this.MaintoolTip.SetToolTip(this.Grafa8Label, "Социальный статус");
            // 
            // Grafa9Label
            // 
            this.Grafa9Label.AutoSize = true;
            this.Grafa9Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa9Label.Location = new System.Drawing.Point(7, 429);
            this.Grafa9Label.Name = "Grafa9Label";
            this.Grafa9Label.Size = new System.Drawing.Size(55, 13);
            this.Grafa9Label.TabIndex = 16;
            this.Grafa9Label.TabStop = true;
            this.Grafa9Label.Text = "Графа 9";
            this.MaintoolTip.SetToolTip(this.Grafa9Label, "Причина обращения");
            this.Grafa9Label.LinkClicked += Grafa9Label_LinkClicked;
            // 
            // Grafa10Label
            // 
            this.Grafa10Label.AutoSize = true;
            this.Grafa10Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa10Label.Location = new System.Drawing.Point(7, 479);
            this.Grafa10Label.Name = "Grafa10Label";
            this.Grafa10Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa10Label.TabIndex = 18;
            this.Grafa10Label.TabStop = true;
            this.Grafa10Label.Text = "Графа 10";
            this.MaintoolTip.SetToolTip(this.Grafa10Label, "Характеристика случая экспертизы");
            this.Grafa10Label.LinkClicked += Grafa10Label_LinkClicked;
            // 
            // Grafa11Label
            // 
            this.Grafa11Label.AutoSize = true;
            this.Grafa11Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa11Label.Location = new System.Drawing.Point(477, 38);
            this.Grafa11Label.Name = "Grafa11Label";
            this.Grafa11Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa11Label.TabIndex = 20;
            this.Grafa11Label.TabStop = true;
            this.Grafa11Label.Text = "Графа 11";
            this.MaintoolTip.SetToolTip(this.Grafa11Label, "Вид и предмет экспертизы");
            this.Grafa11Label.LinkClicked += Grafa11Label_LinkClicked;
            // 
            // Grafa12Label
            // 
            this.Grafa12Label.AutoSize = true;
            this.Grafa12Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa12Label.Location = new System.Drawing.Point(477, 87);
            this.Grafa12Label.Name = "Grafa12Label";
            this.Grafa12Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa12Label.TabIndex = 22;
            this.Grafa12Label.TabStop = true;
            this.Grafa12Label.Text = "Графа 12";
            this.MaintoolTip.SetToolTip(this.Grafa12Label, "Выявлено при экспертизе: отклонения от стандартов");
            this.Grafa12Label.LinkClicked += Grafa12Label_LinkClicked;
            // 
            // Grafa13Label
            // 
            this.Grafa13Label.AutoSize = true;
            this.Grafa13Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa13Label.Location = new System.Drawing.Point(477, 136);
            this.Grafa13Label.Name = "Grafa13Label";
            this.Grafa13Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa13Label.TabIndex = 24;
            this.Grafa13Label.TabStop = true;
            this.Grafa13Label.Text = "Графа 13";
            this.MaintoolTip.SetToolTip(this.Grafa13Label, "Дефекты, нарушения, ошибки и др.");
            this.Grafa13Label.LinkClicked += Grafa13Label_LinkClicked;
            // 
            // Grafa15Label
            // 
            this.Grafa15Label.AutoSize = true;
            this.Grafa15Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa15Label.Location = new System.Drawing.Point(477, 234);
            this.Grafa15Label.Name = "Grafa15Label";
            this.Grafa15Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa15Label.TabIndex = 30;
            this.Grafa15Label.TabStop = true;
            this.Grafa15Label.Text = "Графа 15";
            this.MaintoolTip.SetToolTip(this.Grafa15Label, "Обоснование заключения");
            this.Grafa15Label.LinkClicked += Grafa15Label_LinkClicked;
            // 
            // Grafa16Label
            // 
            this.Grafa16Label.AutoSize = true;
            this.Grafa16Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa16Label.Location = new System.Drawing.Point(477, 281);
            this.Grafa16Label.Name = "Grafa16Label";
            this.Grafa16Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa16Label.TabIndex = 28;
            this.Grafa16Label.TabStop = true;
            this.Grafa16Label.Text = "Графа 16";
            this.MaintoolTip.SetToolTip(this.Grafa16Label, "Дата направления в бюро МСЭ или другие (специализированные) учреждения");
            this.Grafa16Label.LinkClicked += Grafa16Label_LinkClicked;
            // 
            // Grafa17Label
            // 
            this.Grafa17Label.AutoSize = true;
            this.Grafa17Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa17Label.Location = new System.Drawing.Point(477, 332);
            this.Grafa17Label.Name = "Grafa17Label";
            this.Grafa17Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa17Label.TabIndex = 32;
            this.Grafa17Label.TabStop = true;
            this.Grafa17Label.Text = "Графа 17";
            this.MaintoolTip.SetToolTip(this.Grafa17Label, "Заключение МСЭ или других (специализированных) учреждений");
            this.Grafa17Label.LinkClicked += Grafa17Label_LinkClicked;
            // 
            // Grafa18Label
            // 
            this.Grafa18Label.AutoSize = true;
            this.Grafa18Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa18Label.Location = new System.Drawing.Point(477, 380);
            this.Grafa18Label.Name = "Grafa18Label";
            this.Grafa18Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa18Label.TabIndex = 34;
            this.Grafa18Label.TabStop = true;
            this.Grafa18Label.Text = "Графа 18";
            this.MaintoolTip.SetToolTip(this.Grafa18Label, "Дата получения заключения МСЭ или др. учреждений, срок их действия");
            this.Grafa18Label.LinkClicked += Grafa18Label_LinkClicked;
            // 
            // Grafa19Label
            // 
            this.Grafa19Label.AutoSize = true;
            this.Grafa19Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Grafa19Label.Location = new System.Drawing.Point(477, 428);
            this.Grafa19Label.Name = "Grafa19Label";
            this.Grafa19Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa19Label.TabIndex = 36;
            this.Grafa19Label.TabStop = true;
            this.Grafa19Label.Text = "Графа 19";
            this.MaintoolTip.SetToolTip(this.Grafa19Label, "Основной состав экспертов");
            this.Grafa19Label.LinkClicked += Grafa19Label_LinkClicked;
            // 
            // Grafa1DbcTextBox
            // 
            this.Grafa1DbcTextBox.ForceReadOnly = true;
            this.Grafa1DbcTextBox.Location = new System.Drawing.Point(79, 34);
            this.Grafa1DbcTextBox.Multiline = true;
            this.Grafa1DbcTextBox.Name = "Grafa1DbcTextBox";
            this.Grafa1DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa1DbcTextBox.TabIndex = 1;
            // 
            // Grafa3DbcTextBox
            // 
            this.Grafa3DbcTextBox.ForceReadOnly = true;
            this.Grafa3DbcTextBox.Location = new System.Drawing.Point(79, 132);
            this.Grafa3DbcTextBox.Multiline = true;
            this.Grafa3DbcTextBox.Name = "Grafa3DbcTextBox";
            this.Grafa3DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa3DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa3DbcTextBox.TabIndex = 5;
            // 
            // Grafa4DbcTextBox
            // 
            this.Grafa4DbcTextBox.ForceReadOnly = true;
            this.Grafa4DbcTextBox.Location = new System.Drawing.Point(79, 181);
            this.Grafa4DbcTextBox.Multiline = true;
            this.Grafa4DbcTextBox.Name = "Grafa4DbcTextBox";
            this.Grafa4DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa4DbcTextBox.TabIndex = 7;
            // 
            // Grafa5DbcTextBox
            // 
            this.Grafa5DbcTextBox.ForceReadOnly = true;
            this.Grafa5DbcTextBox.Location = new System.Drawing.Point(79, 230);
            this.Grafa5DbcTextBox.Multiline = true;
            this.Grafa5DbcTextBox.Name = "Grafa5DbcTextBox";
            this.Grafa5DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa5DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa5DbcTextBox.TabIndex = 9;
            // 
            // Grafa7DbcTextBox
            // 
            this.Grafa7DbcTextBox.ForceReadOnly = true;
            this.Grafa7DbcTextBox.Location = new System.Drawing.Point(79, 328);
            this.Grafa7DbcTextBox.Multiline = true;
            this.Grafa7DbcTextBox.Name = "Grafa7DbcTextBox";
            this.Grafa7DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa7DbcTextBox.TabIndex = 13;
            this.MaintoolTip.SetToolTip(this.Grafa7DbcTextBox, "Пол");
            // 
            // Grafa8DbcTextBox
            // 
            this.Grafa8DbcTextBox.ForceReadOnly = true;
            this.Grafa8DbcTextBox.Location = new System.Drawing.Point(79, 377);
            this.Grafa8DbcTextBox.Multiline = true;
            this.Grafa8DbcTextBox.Name = "Grafa8DbcTextBox";
            this.Grafa8DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa8DbcTextBox.TabIndex = 15;
            // 
            // Grafa9DbcTextBox
            // 
            this.Grafa9DbcTextBox.ForceReadOnly = true;
            this.Grafa9DbcTextBox.Location = new System.Drawing.Point(79, 426);
            this.Grafa9DbcTextBox.Multiline = true;
            this.Grafa9DbcTextBox.Name = "Grafa9DbcTextBox";
            this.Grafa9DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa9DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa9DbcTextBox.TabIndex = 17;
            // 
            // Grafa10DbcTextBox
            // 
            this.Grafa10DbcTextBox.ForceReadOnly = true;
            this.Grafa10DbcTextBox.Location = new System.Drawing.Point(79, 475);
            this.Grafa10DbcTextBox.Multiline = true;
            this.Grafa10DbcTextBox.Name = "Grafa10DbcTextBox";
            this.Grafa10DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa10DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa10DbcTextBox.TabIndex = 19;
            // 
            // Grafa11DbcTextBox
            // 
            this.Grafa11DbcTextBox.ForceReadOnly = true;
            this.Grafa11DbcTextBox.Location = new System.Drawing.Point(555, 34);
            this.Grafa11DbcTextBox.Multiline = true;
            this.Grafa11DbcTextBox.Name = "Grafa11DbcTextBox";
            this.Grafa11DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa11DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa11DbcTextBox.TabIndex = 21;
            // 
            // Grafa12DbcTextBox
            // 
            this.Grafa12DbcTextBox.ForceReadOnly = true;
            this.Grafa12DbcTextBox.Location = new System.Drawing.Point(555, 83);
            this.Grafa12DbcTextBox.Multiline = true;
            this.Grafa12DbcTextBox.Name = "Grafa12DbcTextBox";
            this.Grafa12DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa12DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa12DbcTextBox.TabIndex = 23;
            // 
            // Grafa13DbcTextBox
            // 
            this.Grafa13DbcTextBox.ForceReadOnly = true;
            this.Grafa13DbcTextBox.Location = new System.Drawing.Point(555, 132);
            this.Grafa13DbcTextBox.Multiline = true;
            this.Grafa13DbcTextBox.Name = "Grafa13DbcTextBox";
            this.Grafa13DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa13DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa13DbcTextBox.TabIndex = 25;
            // 
            // Grafa14DbcTextBox
            // 
            this.Grafa14DbcTextBox.ForceReadOnly = true;
            this.Grafa14DbcTextBox.Location = new System.Drawing.Point(555, 181);
            this.Grafa14DbcTextBox.Multiline = true;
            this.Grafa14DbcTextBox.Name = "Grafa14DbcTextBox";
            this.Grafa14DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa14DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa14DbcTextBox.TabIndex = 27;
            // 
            // Grafa15DbcTextBox
            // 
            this.Grafa15DbcTextBox.ForceReadOnly = true;
            this.Grafa15DbcTextBox.Location = new System.Drawing.Point(555, 230);
            this.Grafa15DbcTextBox.Multiline = true;
            this.Grafa15DbcTextBox.Name = "Grafa15DbcTextBox";
            this.Grafa15DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa15DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa15DbcTextBox.TabIndex = 31;
            // 
            // Grafa16DbcTextBox
            // 
            this.Grafa16DbcTextBox.ForceReadOnly = true;
            this.Grafa16DbcTextBox.Location = new System.Drawing.Point(555, 280);
            this.Grafa16DbcTextBox.Multiline = true;
            this.Grafa16DbcTextBox.Name = "Grafa16DbcTextBox";
            this.Grafa16DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa16DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa16DbcTextBox.TabIndex = 29;
            // 
            // Grafa17DbcTextBox
            // 
            this.Grafa17DbcTextBox.ForceReadOnly = true;
            this.Grafa17DbcTextBox.Location = new System.Drawing.Point(555, 330);
            this.Grafa17DbcTextBox.Multiline = true;
            this.Grafa17DbcTextBox.Name = "Grafa17DbcTextBox";
            this.Grafa17DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa17DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa17DbcTextBox.TabIndex = 33;
            // 
            // Grafa18DbcTextBox
            // 
            this.Grafa18DbcTextBox.ForceReadOnly = true;
            this.Grafa18DbcTextBox.Location = new System.Drawing.Point(555, 378);
            this.Grafa18DbcTextBox.Multiline = true;
            this.Grafa18DbcTextBox.Name = "Grafa18DbcTextBox";
            this.Grafa18DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa18DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa18DbcTextBox.TabIndex = 35;
            // 
            // Grafa19DbcTextBox
            // 
            this.Grafa19DbcTextBox.ForceReadOnly = true;
            this.Grafa19DbcTextBox.Location = new System.Drawing.Point(555, 427);
            this.Grafa19DbcTextBox.Multiline = true;
            this.Grafa19DbcTextBox.Name = "Grafa19DbcTextBox";
            this.Grafa19DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa19DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa19DbcTextBox.TabIndex = 37;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem,
            this.RefreshMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(943, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.PrintToolStripMenuItem.Text = "Печать";
            this.PrintToolStripMenuItem.Click += PrintToolStripMenuItem_Click;
            // 
            // RefreshMenuItem
            // 
            this.RefreshMenuItem.Name = "RefreshMenuItem";
            this.RefreshMenuItem.Size = new System.Drawing.Size(73, 20);
            this.RefreshMenuItem.Text = "Обновить";
            this.RefreshMenuItem.Click += RefreshMenuItem_Click;
            // 
            // Grafa2VCLibDateBox
            // 
            this.Grafa2VCLibDateBox.ForceReadOnly = true;
            this.Grafa2VCLibDateBox.Location = new System.Drawing.Point(79, 83);
            this.Grafa2VCLibDateBox.Multiline = true;
            this.Grafa2VCLibDateBox.Name = "Grafa2VCLibDateBox";
            this.Grafa2VCLibDateBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa2VCLibDateBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa2VCLibDateBox.TabIndex = 3;
            // 
            // MaintoolTip
            // 
            this.MaintoolTip.IsBalloon = true;
            // 
            // Grafa6DbcTextBox
            // 
            this.Grafa6DbcTextBox.ForceReadOnly = true;
            this.Grafa6DbcTextBox.Location = new System.Drawing.Point(79, 280);
            this.Grafa6DbcTextBox.Multiline = true;
            this.Grafa6DbcTextBox.Name = "Grafa6DbcTextBox";
            this.Grafa6DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa6DbcTextBox.TabIndex = 11;
            // 
            // Grafa14Label
            // 
            this.Grafa14Label.AutoSize = true;
            this.Grafa14Label.Location = new System.Drawing.Point(477, 186);
            this.Grafa14Label.Name = "Grafa14Label";
            this.Grafa14Label.Size = new System.Drawing.Size(62, 13);
            this.Grafa14Label.TabIndex = 26;
            this.Grafa14Label.TabStop = true;
            this.Grafa14Label.Text = "Графа 14";
            this.Grafa14Label.LinkClicked += Grafa14Label_LinkClicked;
            // 
            // Grafa20DbcTextBox
            // 
            this.Grafa20DbcTextBox.ForceReadOnly = true;
            this.Grafa20DbcTextBox.Location = new System.Drawing.Point(555, 476);
            this.Grafa20DbcTextBox.Multiline = true;
            this.Grafa20DbcTextBox.Name = "Grafa20DbcTextBox";
            this.Grafa20DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa20DbcTextBox.Size = new System.Drawing.Size(382, 43);
            this.Grafa20DbcTextBox.TabIndex = 39;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.linkLabel1.Location = new System.Drawing.Point(477, 477);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(62, 13);
            this.linkLabel1.TabIndex = 38;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Графа 20";
            this.linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // RekJournalRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grafa14Label);
            this.Controls.Add(this.Grafa1Label);
            this.Controls.Add(this.Grafa1DbcTextBox);
            this.Controls.Add(this.Grafa2Label);
            this.Controls.Add(this.Grafa3Label);
            this.Controls.Add(this.Grafa2VCLibDateBox);
            this.Controls.Add(this.Grafa3DbcTextBox);
            this.Controls.Add(this.Grafa4Label);
            this.Controls.Add(this.Grafa4DbcTextBox);
            this.Controls.Add(this.Grafa5Label);
            this.Controls.Add(this.Grafa5DbcTextBox);
            this.Controls.Add(this.Grafa6Label);
            this.Controls.Add(this.Grafa7Label);
            this.Controls.Add(this.Grafa6DbcTextBox);
            this.Controls.Add(this.Grafa7DbcTextBox);
            this.Controls.Add(this.Grafa8Label);
            this.Controls.Add(this.Grafa8DbcTextBox);
            this.Controls.Add(this.Grafa9Label);
            this.Controls.Add(this.Grafa9DbcTextBox);
            this.Controls.Add(this.Grafa10Label);
            this.Controls.Add(this.Grafa10DbcTextBox);
            this.Controls.Add(this.Grafa11Label);
            this.Controls.Add(this.Grafa11DbcTextBox);
            this.Controls.Add(this.Grafa12Label);
            this.Controls.Add(this.Grafa12DbcTextBox);
            this.Controls.Add(this.Grafa13Label);
            this.Controls.Add(this.Grafa13DbcTextBox);
            this.Controls.Add(this.Grafa14DbcTextBox);
            this.Controls.Add(this.Grafa15Label);
            this.Controls.Add(this.Grafa15DbcTextBox);
            this.Controls.Add(this.Grafa16Label);
            this.Controls.Add(this.Grafa16DbcTextBox);
            this.Controls.Add(this.Grafa17Label);
            this.Controls.Add(this.Grafa17DbcTextBox);
            this.Controls.Add(this.Grafa18Label);
            this.Controls.Add(this.Grafa18DbcTextBox);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Grafa19Label);
            this.Controls.Add(this.Grafa20DbcTextBox);
            this.Controls.Add(this.Grafa19DbcTextBox);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximumSize = new System.Drawing.Size(943, 526);
            this.MinimumSize = new System.Drawing.Size(943, 526);
            this.Name = "RekJournalRecordForm";
            this.Size = new System.Drawing.Size(943, 526);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label Grafa1Label;
        private Label Grafa2Label;
        private LinkLabel Grafa3Label;
        private Label Grafa4Label;
        private Label Grafa5Label;
        private Label Grafa6Label;
        private Label Grafa7Label;
        private Label Grafa8Label;
        private LinkLabel Grafa9Label;
        private LinkLabel Grafa10Label;
        private LinkLabel Grafa11Label;
        private LinkLabel Grafa12Label;
        private LinkLabel Grafa13Label;
        private LinkLabel Grafa15Label;
        private LinkLabel Grafa16Label;
        private LinkLabel Grafa17Label;
        private LinkLabel Grafa18Label;
        private LinkLabel Grafa19Label;
        private DbcTextBox Grafa1DbcTextBox;
        private DbcTextBox Grafa3DbcTextBox;
        private DbcTextBox Grafa4DbcTextBox;
        private DbcTextBox Grafa5DbcTextBox;
        private DbcTextBox Grafa7DbcTextBox;
        private DbcTextBox Grafa8DbcTextBox;
        private DbcTextBox Grafa9DbcTextBox;
        private DbcTextBox Grafa10DbcTextBox;
        private DbcTextBox Grafa11DbcTextBox;
        private DbcTextBox Grafa12DbcTextBox;
        private DbcTextBox Grafa13DbcTextBox;
        private DbcTextBox Grafa14DbcTextBox;
        private DbcTextBox Grafa15DbcTextBox;
        private DbcTextBox Grafa16DbcTextBox;
        private DbcTextBox Grafa17DbcTextBox;
        private DbcTextBox Grafa18DbcTextBox;
        private DbcTextBox Grafa19DbcTextBox;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem PrintToolStripMenuItem;
        private DbcTextBox Grafa2VCLibDateBox;
        private ToolTip MaintoolTip;
        private ToolStripMenuItem RefreshMenuItem;
        private DbcTextBox Grafa6DbcTextBox;
        private LinkLabel Grafa14Label;
        private DbcTextBox Grafa20DbcTextBox;
        private LinkLabel linkLabel1;

        #region Propertyes

        private REK_JOURNAL_RECORD RekJournalRecord
        {
            get { return (REK_JOURNAL_RECORD)this.DataObjectAtPath; }
        }

        #endregion

    }
}
