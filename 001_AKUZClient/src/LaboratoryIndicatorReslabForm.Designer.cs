namespace AKUZ.Client
{
    partial class LaboratoryIndicatorReslabForm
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
            this.EhrRusTtn3rj4bcgVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGrp472VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LaboratoryIndicatorPostLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.EquipmentAndConsumablesVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ResearchMaterialExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchMaterialRootDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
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
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лабораторный показатель:";
            // 
            // EhrRusTtn3rj4bcgVcLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusTtn3rj4bcgVcLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Name = "EhrRusTtn3rj4bcgVcLibLinkBox";
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusTtn3rj4bcgVcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusGrp472VcLibLinkBox
            // 
            this.EhrRusGrp472VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472VcLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.EhrRusGrp472VcLibLinkBox.Name = "EhrRusGrp472VcLibLinkBox";
            this.EhrRusGrp472VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusGrp472VcLibLinkBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Результат:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Исполнители:";
            // 
            // LaboratoryIndicatorPostLinksVcLibListView
            // 
            this.LaboratoryIndicatorPostLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaboratoryIndicatorPostLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader3});
            this.LaboratoryIndicatorPostLinksVcLibListView.FullRowSelect = true;
            this.LaboratoryIndicatorPostLinksVcLibListView.GridLines = true;
            this.LaboratoryIndicatorPostLinksVcLibListView.HeaderImages = null;
            this.LaboratoryIndicatorPostLinksVcLibListView.HideSelection = false;
            this.LaboratoryIndicatorPostLinksVcLibListView.Location = new System.Drawing.Point(3, 232);
            this.LaboratoryIndicatorPostLinksVcLibListView.MultiSelect = false;
            this.LaboratoryIndicatorPostLinksVcLibListView.Name = "LaboratoryIndicatorPostLinksVcLibListView";
            this.LaboratoryIndicatorPostLinksVcLibListView.OwnerDraw = true;
            this.LaboratoryIndicatorPostLinksVcLibListView.SelectedObject = null;
            this.LaboratoryIndicatorPostLinksVcLibListView.ShowItemToolTips = true;
            this.LaboratoryIndicatorPostLinksVcLibListView.Size = new System.Drawing.Size(536, 93);
            this.LaboratoryIndicatorPostLinksVcLibListView.StyleType = null;
            this.LaboratoryIndicatorPostLinksVcLibListView.TabIndex = 10;
            this.LaboratoryIndicatorPostLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LaboratoryIndicatorPostLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LaboratoryIndicatorPostLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ФИО";
            this.columnHeader4.Width = 300;
            // 
            // EquipmentAndConsumablesVcLibListView
            // 
            this.EquipmentAndConsumablesVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EquipmentAndConsumablesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.EquipmentAndConsumablesVcLibListView.FullRowSelect = true;
            this.EquipmentAndConsumablesVcLibListView.GridLines = true;
            this.EquipmentAndConsumablesVcLibListView.HeaderImages = null;
            this.EquipmentAndConsumablesVcLibListView.HideSelection = false;
            this.EquipmentAndConsumablesVcLibListView.Location = new System.Drawing.Point(3, 347);
            this.EquipmentAndConsumablesVcLibListView.MultiSelect = false;
            this.EquipmentAndConsumablesVcLibListView.Name = "EquipmentAndConsumablesVcLibListView";
            this.EquipmentAndConsumablesVcLibListView.OwnerDraw = true;
            this.EquipmentAndConsumablesVcLibListView.SelectedObject = null;
            this.EquipmentAndConsumablesVcLibListView.ShowItemToolTips = true;
            this.EquipmentAndConsumablesVcLibListView.Size = new System.Drawing.Size(536, 111);
            this.EquipmentAndConsumablesVcLibListView.StyleType = null;
            this.EquipmentAndConsumablesVcLibListView.TabIndex = 10;
            this.EquipmentAndConsumablesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.EquipmentAndConsumablesVcLibListView.View = System.Windows.Forms.View.Details;
            this.EquipmentAndConsumablesVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 328);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(383, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Информация об использованном оборудовании и расходных материалах:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(245, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Время выполнения исследования показателя:";
            // 
            // ExecutionTimeVcLibDateBox
            // 
            this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
            this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ExecutionTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ExecutionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(265, 64);
            this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
            this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.ExecutionTimeVcLibDateBox.TabIndex = 22;
            // 
            // ExecutionDateVcLibDateBox
            // 
            this.ExecutionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecutionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.ExecutionDateVcLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.ExecutionDateVcLibDateBox.Name = "ExecutionDateVcLibDateBox";
            this.ExecutionDateVcLibDateBox.Size = new System.Drawing.Size(256, 20);
            this.ExecutionDateVcLibDateBox.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(223, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Идентификатор материала исследования:";
            // 
            // ResearchMaterialExtensionDbcTextBox
            // 
            this.ResearchMaterialExtensionDbcTextBox.Location = new System.Drawing.Point(370, 148);
            this.ResearchMaterialExtensionDbcTextBox.Name = "ResearchMaterialExtensionDbcTextBox";
            this.ResearchMaterialExtensionDbcTextBox.Size = new System.Drawing.Size(169, 20);
            this.ResearchMaterialExtensionDbcTextBox.TabIndex = 24;
            // 
            // ResearchMaterialRootDbcTextBox
            // 
            this.ResearchMaterialRootDbcTextBox.Location = new System.Drawing.Point(3, 148);
            this.ResearchMaterialRootDbcTextBox.Name = "ResearchMaterialRootDbcTextBox";
            this.ResearchMaterialRootDbcTextBox.Size = new System.Drawing.Size(361, 20);
            this.ResearchMaterialRootDbcTextBox.TabIndex = 25;
            // 
            // EhrRusNbpeonsbp4VcLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Материал исследования:";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Должность";
            this.columnHeader3.Width = 200;
            // 
            // LaboratoryIndicatorReslabForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ResearchMaterialExtensionDbcTextBox);
            this.Controls.Add(this.ResearchMaterialRootDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ExecutionTimeVcLibDateBox);
            this.Controls.Add(this.ExecutionDateVcLibDateBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EquipmentAndConsumablesVcLibListView);
            this.Controls.Add(this.LaboratoryIndicatorPostLinksVcLibListView);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
            this.Controls.Add(this.EhrRusGrp472VcLibLinkBox);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 466);
            this.MinimumSize = new System.Drawing.Size(542, 466);
            this.Name = "LaboratoryIndicatorReslabForm";
            this.Size = new System.Drawing.Size(542, 466);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView LaboratoryIndicatorPostLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        protected PriteTra.UI.VCLibListView EquipmentAndConsumablesVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox ExecutionDateVcLibDateBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox ResearchMaterialExtensionDbcTextBox;
        private PriteTra.UI.DbcTextBox ResearchMaterialRootDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
