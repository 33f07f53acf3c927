namespace AKUZ.Client
{
    partial class CdaSectionHospForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.DivisionIncomingLabel = new System.Windows.Forms.Label();
            this.DivisionOutComingLabel = new System.Windows.Forms.Label();
            this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
            this.EhrRusVrs365Label = new System.Windows.Forms.Label();
            this.CdaSectionLinkDiagnosissDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DivisionIncomingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionOutComingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.ReasonHospitalisationBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PatientDeathTime = new PriteTra.UI.VCLibDateBox();
            this.ResearchDateStartLabel = new System.Windows.Forms.Label();
            this.PatientDeathDate = new PriteTra.UI.VCLibDateBox();
            this.PRK237LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EhrRusChaecq68tqVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRus3ijqmdlvajVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsMrtPerformedWithDwiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsMrtPerfusionTechPerformedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
            this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(507, 156);
            this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(59, 13);
            this.CdaSectionLinkDiagnosissLabel.TabIndex = 21;
            this.CdaSectionLinkDiagnosissLabel.Text = "Диагнозы";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBeginLabel.Location = new System.Drawing.Point(7, 26);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(121, 13);
            this.DateBeginLabel.TabIndex = 2;
            this.DateBeginLabel.Text = "Дата госпитализации:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndLabel.Location = new System.Drawing.Point(156, 25);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(83, 13);
            this.DateEndLabel.TabIndex = 4;
            this.DateEndLabel.Text = "Дата выписки:";
            // 
            // DivisionIncomingLabel
            // 
            this.DivisionIncomingLabel.AutoSize = true;
            this.DivisionIncomingLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionIncomingLabel.Location = new System.Drawing.Point(7, 193);
            this.DivisionIncomingLabel.Name = "DivisionIncomingLabel";
            this.DivisionIncomingLabel.Size = new System.Drawing.Size(132, 13);
            this.DivisionIncomingLabel.TabIndex = 15;
            this.DivisionIncomingLabel.Text = "Отделение поступления:";
            // 
            // DivisionOutComingLabel
            // 
            this.DivisionOutComingLabel.AutoSize = true;
            this.DivisionOutComingLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionOutComingLabel.Location = new System.Drawing.Point(7, 235);
            this.DivisionOutComingLabel.Name = "DivisionOutComingLabel";
            this.DivisionOutComingLabel.Size = new System.Drawing.Size(112, 13);
            this.DivisionOutComingLabel.TabIndex = 17;
            this.DivisionOutComingLabel.Text = "Отделение выписки:";
            // 
            // EhrRusVcnvg4b5fgLabel
            // 
            this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
            this.EhrRusVcnvg4b5fgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(7, 67);
            this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
            this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(148, 13);
            this.EhrRusVcnvg4b5fgLabel.TabIndex = 9;
            this.EhrRusVcnvg4b5fgLabel.Text = "Срочность госпитализации:";
            // 
            // EhrRusVrs365Label
            // 
            this.EhrRusVrs365Label.AutoSize = true;
            this.EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVrs365Label.Location = new System.Drawing.Point(7, 109);
            this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
            this.EhrRusVrs365Label.Size = new System.Drawing.Size(221, 13);
            this.EhrRusVrs365Label.TabIndex = 11;
            this.EhrRusVrs365Label.Text = "Результаты обращения (госпитализации):";
            // 
            // CdaSectionLinkDiagnosissDbcListView2
            // 
            this.CdaSectionLinkDiagnosissDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CdaSectionLinkDiagnosissDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.CdaSectionLinkDiagnosissDbcListView2.FullRowSelect = true;
            this.CdaSectionLinkDiagnosissDbcListView2.GridLines = true;
            this.CdaSectionLinkDiagnosissDbcListView2.HeaderImages = null;
            this.CdaSectionLinkDiagnosissDbcListView2.HideSelection = false;
            this.CdaSectionLinkDiagnosissDbcListView2.Location = new System.Drawing.Point(510, 175);
            this.CdaSectionLinkDiagnosissDbcListView2.MultiSelect = false;
            this.CdaSectionLinkDiagnosissDbcListView2.Name = "CdaSectionLinkDiagnosissDbcListView2";
            this.CdaSectionLinkDiagnosissDbcListView2.OwnerDraw = true;
            this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject = null;
            this.CdaSectionLinkDiagnosissDbcListView2.ShowItemToolTips = true;
            this.CdaSectionLinkDiagnosissDbcListView2.Size = new System.Drawing.Size(484, 99);
            this.CdaSectionLinkDiagnosissDbcListView2.StyleType = null;
            this.CdaSectionLinkDiagnosissDbcListView2.TabIndex = 22;
            this.CdaSectionLinkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionLinkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSectionLinkDiagnosissDbcListView2.ViewFilter = null;
            this.CdaSectionLinkDiagnosissDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSectionLinkDiagnosissDbcListView2_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип диагноза";
            this.columnHeader1.Width = 138;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Вид диагноза";
            this.columnHeader2.Width = 133;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Код МКБ";
            this.columnHeader4.Width = 114;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(10, 44);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateBeginVCLibDateBox.TabIndex = 3;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(159, 44);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateEndVCLibDateBox.TabIndex = 5;
            // 
            // DivisionIncomingVCLibLinkBox
            // 
            this.DivisionIncomingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionIncomingVCLibLinkBox.EnteredText = "";
            this.DivisionIncomingVCLibLinkBox.Location = new System.Drawing.Point(10, 212);
            this.DivisionIncomingVCLibLinkBox.Name = "DivisionIncomingVCLibLinkBox";
            this.DivisionIncomingVCLibLinkBox.Size = new System.Drawing.Size(484, 20);
            this.DivisionIncomingVCLibLinkBox.TabIndex = 16;
            // 
            // DivisionOutComingVCLibLinkBox
            // 
            this.DivisionOutComingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionOutComingVCLibLinkBox.EnteredText = "";
            this.DivisionOutComingVCLibLinkBox.Location = new System.Drawing.Point(10, 254);
            this.DivisionOutComingVCLibLinkBox.Name = "DivisionOutComingVCLibLinkBox";
            this.DivisionOutComingVCLibLinkBox.Size = new System.Drawing.Size(484, 20);
            this.DivisionOutComingVCLibLinkBox.TabIndex = 18;
            // 
            // EhrRusVcnvg4b5fgVCLibLinkBox
            // 
            this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(10, 86);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(484, 20);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 10;
            // 
            // EhrRusVrs365VCLibLinkBox
            // 
            this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
            this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(10, 128);
            this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
            this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(484, 20);
            this.EhrRusVrs365VCLibLinkBox.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(232, 6);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(66, 13);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // ReasonHospitalisationBox
            // 
            this.ReasonHospitalisationBox.Location = new System.Drawing.Point(510, 44);
            this.ReasonHospitalisationBox.Multiline = true;
            this.ReasonHospitalisationBox.Name = "ReasonHospitalisationBox";
            this.ReasonHospitalisationBox.Size = new System.Drawing.Size(484, 104);
            this.ReasonHospitalisationBox.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(507, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Показания к госпитализации";
            // 
            // PatientDeathTime
            // 
            this.PatientDeathTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientDeathTime.ButtonVisible = false;
            this.PatientDeathTime.DateTimeFormat = "HH:mm";
            this.PatientDeathTime.EditTextInShortDateFromat = true;
            this.PatientDeathTime.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.PatientDeathTime.Location = new System.Drawing.Point(427, 44);
            this.PatientDeathTime.Name = "PatientDeathTime";
            this.PatientDeathTime.Size = new System.Drawing.Size(67, 20);
            this.PatientDeathTime.TabIndex = 8;
            this.PatientDeathTime.OnEdited += new System.EventHandler(this.PatientDeathTime_OnEdited);
            // 
            // ResearchDateStartLabel
            // 
            this.ResearchDateStartLabel.AutoSize = true;
            this.ResearchDateStartLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchDateStartLabel.Location = new System.Drawing.Point(305, 22);
            this.ResearchDateStartLabel.Name = "ResearchDateStartLabel";
            this.ResearchDateStartLabel.Size = new System.Drawing.Size(126, 13);
            this.ResearchDateStartLabel.TabIndex = 6;
            this.ResearchDateStartLabel.Text = "Дата смерти пациента:";
            // 
            // PatientDeathDate
            // 
            this.PatientDeathDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientDeathDate.EditTextInShortDateFromat = true;
            this.PatientDeathDate.Location = new System.Drawing.Point(308, 44);
            this.PatientDeathDate.Name = "PatientDeathDate";
            this.PatientDeathDate.Size = new System.Drawing.Size(113, 20);
            this.PatientDeathDate.TabIndex = 7;
            this.PatientDeathDate.OnEdited += new System.EventHandler(this.PatientDeathDate_OnEdited);
            // 
            // PRK237LinkBox
            // 
            this.PRK237LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PRK237LinkBox.EnteredText = "";
            this.PRK237LinkBox.Location = new System.Drawing.Point(10, 170);
            this.PRK237LinkBox.Name = "PRK237LinkBox";
            this.PRK237LinkBox.Size = new System.Drawing.Size(484, 20);
            this.PRK237LinkBox.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Исход госпитализации:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.IsMrtPerfusionTechPerformedDbcCheckBox);
            this.groupBox1.Controls.Add(this.IsMrtPerformedWithDwiDbcCheckBox);
            this.groupBox1.Controls.Add(this.EhrRus3ijqmdlvajVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.EhrRusChaecq68tqVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(10, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 113);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ВИМИС: Дополнительные данные о госпитализации при диагнозе острого нарушения мозг" +
                "ового кровообращения (ОНМК) или острого коронарного синдрома (ОКС)";
            // 
            // EhrRusChaecq68tqVcLibLinkBox
            // 
            this.EhrRusChaecq68tqVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusChaecq68tqVcLibLinkBox.EnteredText = "";
            this.EhrRusChaecq68tqVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRusChaecq68tqVcLibLinkBox.Name = "EhrRusChaecq68tqVcLibLinkBox";
            this.EhrRusChaecq68tqVcLibLinkBox.Size = new System.Drawing.Size(478, 20);
            this.EhrRusChaecq68tqVcLibLinkBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(329, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Нейровизуализационный критерий отбора пациентов на ВСТЭ:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(187, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Этапы медицинской реабилитации:";
            // 
            // EhrRus3ijqmdlvajVcLibLinkBox
            // 
            this.EhrRus3ijqmdlvajVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus3ijqmdlvajVcLibLinkBox.EnteredText = "";
            this.EhrRus3ijqmdlvajVcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            this.EhrRus3ijqmdlvajVcLibLinkBox.Name = "EhrRus3ijqmdlvajVcLibLinkBox";
            this.EhrRus3ijqmdlvajVcLibLinkBox.Size = new System.Drawing.Size(478, 20);
            this.EhrRus3ijqmdlvajVcLibLinkBox.TabIndex = 3;
            // 
            // IsMrtPerformedWithDwiDbcCheckBox
            // 
            this.IsMrtPerformedWithDwiDbcCheckBox.AutoSize = true;
            this.IsMrtPerformedWithDwiDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMrtPerformedWithDwiDbcCheckBox.Location = new System.Drawing.Point(500, 41);
            this.IsMrtPerformedWithDwiDbcCheckBox.Name = "IsMrtPerformedWithDwiDbcCheckBox";
            this.IsMrtPerformedWithDwiDbcCheckBox.Size = new System.Drawing.Size(234, 17);
            this.IsMrtPerformedWithDwiDbcCheckBox.TabIndex = 4;
            this.IsMrtPerformedWithDwiDbcCheckBox.Text = "Факт выполнения МРТ/ГМ с DWI/FLAIR";
            this.IsMrtPerformedWithDwiDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsMrtPerfusionTechPerformedDbcCheckBox
            // 
            this.IsMrtPerfusionTechPerformedDbcCheckBox.AutoSize = true;
            this.IsMrtPerfusionTechPerformedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMrtPerfusionTechPerformedDbcCheckBox.Location = new System.Drawing.Point(500, 80);
            this.IsMrtPerfusionTechPerformedDbcCheckBox.Name = "IsMrtPerfusionTechPerformedDbcCheckBox";
            this.IsMrtPerfusionTechPerformedDbcCheckBox.Size = new System.Drawing.Size(308, 17);
            this.IsMrtPerfusionTechPerformedDbcCheckBox.TabIndex = 5;
            this.IsMrtPerfusionTechPerformedDbcCheckBox.Text = "Факт выполнения  МРТ/КТ ГМ перфузионных методик";
            this.IsMrtPerfusionTechPerformedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaSectionHospForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PRK237LinkBox);
            this.Controls.Add(this.PatientDeathTime);
            this.Controls.Add(this.ResearchDateStartLabel);
            this.Controls.Add(this.PatientDeathDate);
            this.Controls.Add(this.ReasonHospitalisationBox);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
            this.Controls.Add(this.CdaSectionLinkDiagnosissDbcListView2);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.DivisionIncomingLabel);
            this.Controls.Add(this.DivisionIncomingVCLibLinkBox);
            this.Controls.Add(this.DivisionOutComingLabel);
            this.Controls.Add(this.DivisionOutComingVCLibLinkBox);
            this.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
            this.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
            this.Controls.Add(this.EhrRusVrs365Label);
            this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(1000, 399);
            this.MinimumSize = new System.Drawing.Size(1000, 399);
            this.Name = "CdaSectionHospForm";
            this.Size = new System.Drawing.Size(1000, 399);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label DivisionIncomingLabel;
        private System.Windows.Forms.Label DivisionOutComingLabel;
        private System.Windows.Forms.Label EhrRusVcnvg4b5fgLabel;
        private System.Windows.Forms.Label EhrRusVrs365Label;
        private PriteTra.UI.VCLibListView CdaSectionLinkDiagnosissDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox DivisionIncomingVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionOutComingVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVrs365VCLibLinkBox;

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel PatientLabel;
        private PriteTra.UI.DbcTextBox ReasonHospitalisationBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox PatientDeathTime;
        private System.Windows.Forms.Label ResearchDateStartLabel;
        private PriteTra.UI.VCLibDateBox PatientDeathDate;
        private PriteTra.UI.VCLibLinkBox PRK237LinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusChaecq68tqVcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox EhrRus3ijqmdlvajVcLibLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcCheckBox IsMrtPerformedWithDwiDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsMrtPerfusionTechPerformedDbcCheckBox;
    }
}
