namespace AKUZ.Client
{
    partial class CdaMedexaminfoDsipandpmoForm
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
            this.IsMedIndicationIdentifiedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusP6NDSKTKOBVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusC44006VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ConductTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.ConductDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ProcServicesDsipsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.IsPathologicalConditionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaMedexaminfoMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.IsMedRefIssuedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaMedexaminfoDirectionsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IsMedIndicationIdentifiedDbcCheckBox
            // 
            this.IsMedIndicationIdentifiedDbcCheckBox.AutoSize = true;
            this.IsMedIndicationIdentifiedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMedIndicationIdentifiedDbcCheckBox.Location = new System.Drawing.Point(3, 132);
            this.IsMedIndicationIdentifiedDbcCheckBox.Name = "IsMedIndicationIdentifiedDbcCheckBox";
            this.IsMedIndicationIdentifiedDbcCheckBox.Size = new System.Drawing.Size(423, 17);
            this.IsMedIndicationIdentifiedDbcCheckBox.TabIndex = 7;
            this.IsMedIndicationIdentifiedDbcCheckBox.Text = "Выявлено медицинское показание в рамках первого этапа диспансеризации";
            this.IsMedIndicationIdentifiedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusP6NDSKTKOBVcLibLinkBox
            // 
            this.EhrRusP6NDSKTKOBVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP6NDSKTKOBVcLibLinkBox.EnteredText = "";
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Name = "EhrRusP6NDSKTKOBVcLibLinkBox";
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusP6NDSKTKOBVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Мероприятие:";
            // 
            // EhrRusC44006VcLibLinkBox
            // 
            this.EhrRusC44006VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC44006VcLibLinkBox.EnteredText = "";
            this.EhrRusC44006VcLibLinkBox.Location = new System.Drawing.Point(3, 64);
            this.EhrRusC44006VcLibLinkBox.Name = "EhrRusC44006VcLibLinkBox";
            this.EhrRusC44006VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusC44006VcLibLinkBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Статус выполнения мероприятия:";
            // 
            // ConductTimeDateBox
            // 
            this.ConductTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConductTimeDateBox.ButtonVisible = false;
            this.ConductTimeDateBox.DateTimeFormat = "HH:mm";
            this.ConductTimeDateBox.EditTextInShortDateFromat = true;
            this.ConductTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ConductTimeDateBox.Location = new System.Drawing.Point(477, 106);
            this.ConductTimeDateBox.Name = "ConductTimeDateBox";
            this.ConductTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.ConductTimeDateBox.TabIndex = 6;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 87);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(99, 13);
            this.TreatmentDateLabel.TabIndex = 4;
            this.TreatmentDateLabel.Text = "Дата проведения:";
            // 
            // ConductDateVCLibDateBox
            // 
            this.ConductDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConductDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConductDateVCLibDateBox.Location = new System.Drawing.Point(3, 106);
            this.ConductDateVCLibDateBox.Name = "ConductDateVCLibDateBox";
            this.ConductDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.ConductDateVCLibDateBox.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(0, 152);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Медицинские услуги:";
            // 
            // ProcServicesDsipsDbcListView
            // 
            this.ProcServicesDsipsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcServicesDsipsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
            this.ProcServicesDsipsDbcListView.FullRowSelect = true;
            this.ProcServicesDsipsDbcListView.GridLines = true;
            this.ProcServicesDsipsDbcListView.HeaderImages = null;
            this.ProcServicesDsipsDbcListView.HideSelection = false;
            this.ProcServicesDsipsDbcListView.Location = new System.Drawing.Point(3, 171);
            this.ProcServicesDsipsDbcListView.MultiSelect = false;
            this.ProcServicesDsipsDbcListView.Name = "ProcServicesDsipsDbcListView";
            this.ProcServicesDsipsDbcListView.OwnerDraw = true;
            this.ProcServicesDsipsDbcListView.SelectedObject = null;
            this.ProcServicesDsipsDbcListView.ShowItemToolTips = true;
            this.ProcServicesDsipsDbcListView.Size = new System.Drawing.Size(544, 94);
            this.ProcServicesDsipsDbcListView.StyleType = null;
            this.ProcServicesDsipsDbcListView.TabIndex = 9;
            this.ProcServicesDsipsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ProcServicesDsipsDbcListView.View = System.Windows.Forms.View.Details;
            this.ProcServicesDsipsDbcListView.ViewFilter = null;
            this.ProcServicesDsipsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcServicesDsipsDbcListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Время выполнения";
            this.columnHeader4.Width = 200;
            // 
            // IsPathologicalConditionDbcCheckBox
            // 
            this.IsPathologicalConditionDbcCheckBox.AutoSize = true;
            this.IsPathologicalConditionDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPathologicalConditionDbcCheckBox.Location = new System.Drawing.Point(3, 271);
            this.IsPathologicalConditionDbcCheckBox.Name = "IsPathologicalConditionDbcCheckBox";
            this.IsPathologicalConditionDbcCheckBox.Size = new System.Drawing.Size(217, 17);
            this.IsPathologicalConditionDbcCheckBox.TabIndex = 10;
            this.IsPathologicalConditionDbcCheckBox.Text = "Выявлено патологическое состояние";
            this.IsPathologicalConditionDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaMedexaminfoMkbLinksVcLibListView
            // 
            this.CdaMedexaminfoMkbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaMedexaminfoMkbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaMedexaminfoMkbLinksVcLibListView.FullRowSelect = true;
            this.CdaMedexaminfoMkbLinksVcLibListView.GridLines = true;
            this.CdaMedexaminfoMkbLinksVcLibListView.HeaderImages = null;
            this.CdaMedexaminfoMkbLinksVcLibListView.HideSelection = false;
            this.CdaMedexaminfoMkbLinksVcLibListView.Location = new System.Drawing.Point(3, 310);
            this.CdaMedexaminfoMkbLinksVcLibListView.MultiSelect = false;
            this.CdaMedexaminfoMkbLinksVcLibListView.Name = "CdaMedexaminfoMkbLinksVcLibListView";
            this.CdaMedexaminfoMkbLinksVcLibListView.OwnerDraw = true;
            this.CdaMedexaminfoMkbLinksVcLibListView.SelectedObject = null;
            this.CdaMedexaminfoMkbLinksVcLibListView.ShowItemToolTips = true;
            this.CdaMedexaminfoMkbLinksVcLibListView.Size = new System.Drawing.Size(544, 94);
            this.CdaMedexaminfoMkbLinksVcLibListView.StyleType = null;
            this.CdaMedexaminfoMkbLinksVcLibListView.TabIndex = 12;
            this.CdaMedexaminfoMkbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaMedexaminfoMkbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaMedexaminfoMkbLinksVcLibListView.ViewFilter = null;
            this.CdaMedexaminfoMkbLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaMedexaminfoMkbLinksVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 291);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Выявленные патологии:";
            // 
            // IsMedRefIssuedDbcCheckBox
            // 
            this.IsMedRefIssuedDbcCheckBox.AutoSize = true;
            this.IsMedRefIssuedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMedRefIssuedDbcCheckBox.Location = new System.Drawing.Point(3, 410);
            this.IsMedRefIssuedDbcCheckBox.Name = "IsMedRefIssuedDbcCheckBox";
            this.IsMedRefIssuedDbcCheckBox.Size = new System.Drawing.Size(205, 17);
            this.IsMedRefIssuedDbcCheckBox.TabIndex = 13;
            this.IsMedRefIssuedDbcCheckBox.Text = "Выдано медицинское направление";
            this.IsMedRefIssuedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaMedexaminfoDirectionsVcLibListView
            // 
            this.CdaMedexaminfoDirectionsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaMedexaminfoDirectionsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaMedexaminfoDirectionsVcLibListView.FullRowSelect = true;
            this.CdaMedexaminfoDirectionsVcLibListView.GridLines = true;
            this.CdaMedexaminfoDirectionsVcLibListView.HeaderImages = null;
            this.CdaMedexaminfoDirectionsVcLibListView.HideSelection = false;
            this.CdaMedexaminfoDirectionsVcLibListView.Location = new System.Drawing.Point(3, 449);
            this.CdaMedexaminfoDirectionsVcLibListView.MultiSelect = false;
            this.CdaMedexaminfoDirectionsVcLibListView.Name = "CdaMedexaminfoDirectionsVcLibListView";
            this.CdaMedexaminfoDirectionsVcLibListView.OwnerDraw = true;
            this.CdaMedexaminfoDirectionsVcLibListView.SelectedObject = null;
            this.CdaMedexaminfoDirectionsVcLibListView.ShowItemToolTips = true;
            this.CdaMedexaminfoDirectionsVcLibListView.Size = new System.Drawing.Size(544, 94);
            this.CdaMedexaminfoDirectionsVcLibListView.StyleType = null;
            this.CdaMedexaminfoDirectionsVcLibListView.TabIndex = 15;
            this.CdaMedexaminfoDirectionsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaMedexaminfoDirectionsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaMedexaminfoDirectionsVcLibListView.ViewFilter = null;
            this.CdaMedexaminfoDirectionsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaMedexaminfoDirectionsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 500;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 430);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Виды выданных направлений:";
            // 
            // CdaMedexaminfoDsipandpmoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CdaMedexaminfoDirectionsVcLibListView);
            this.Controls.Add(this.CdaMedexaminfoMkbLinksVcLibListView);
            this.Controls.Add(this.ProcServicesDsipsDbcListView);
            this.Controls.Add(this.ConductTimeDateBox);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.ConductDateVCLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsMedRefIssuedDbcCheckBox);
            this.Controls.Add(this.IsPathologicalConditionDbcCheckBox);
            this.Controls.Add(this.IsMedIndicationIdentifiedDbcCheckBox);
            this.Controls.Add(this.EhrRusC44006VcLibLinkBox);
            this.Controls.Add(this.EhrRusP6NDSKTKOBVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(555, 549);
            this.MinimumSize = new System.Drawing.Size(555, 549);
            this.Name = "CdaMedexaminfoDsipandpmoForm";
            this.Size = new System.Drawing.Size(555, 549);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcCheckBox IsMedIndicationIdentifiedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusP6NDSKTKOBVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusC44006VcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox ConductTimeDateBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private PriteTra.UI.VCLibDateBox ConductDateVCLibDateBox;
        private System.Windows.Forms.Label label14;
        protected PriteTra.UI.VCLibListView ProcServicesDsipsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.DbcCheckBox IsPathologicalConditionDbcCheckBox;
        protected PriteTra.UI.VCLibListView CdaMedexaminfoMkbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox IsMedRefIssuedDbcCheckBox;
        protected PriteTra.UI.VCLibListView CdaMedexaminfoDirectionsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label4;
    }
}
