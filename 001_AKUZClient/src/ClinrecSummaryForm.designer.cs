using PriteTra.UI;
namespace AKUZ.Client
{
    // <summary>
    // Форма просмотра сведений о клинических рекомендациях
    // </summary>
    partial class ClinrecSummaryForm
    {
        #region Поля

        private System.ComponentModel.IContainer components = null;
        private AKUZNumBox IdAkuzNumBox;
        private DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox RevisionGroupBox;
        private DbcDateBox EndDbcDateBox;
        private DbcDateBox BeginDbcDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private DbcTextBox AgeGroupDbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox MkbCodesGroupBox;
        private VCLibListView MkbCodesVcLibListView;
        private System.Windows.Forms.ColumnHeader CodeHeader;
        private System.Windows.Forms.ColumnHeader NameHeader;
        private PriteTra.UI.DbcComboBoxTbl OriginDbcComboBoxTbl;
        private System.Windows.Forms.Button LoadClinrecTextButton;
        #endregion

        #region Методы

        // <summary>
        // Освободить занятые ресурсы
        // </summary>
        // <param name="disposing">Истина, если нужно освободить управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary>
        // Инициализирует компоненты
        // </summary>
        private void InitializeComponent()
        {
            this.IdAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RevisionGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EndDbcDateBox = new PriteTra.UI.DbcDateBox();
            this.BeginDbcDateBox = new PriteTra.UI.DbcDateBox();
            this.AgeGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MkbCodesGroupBox = new System.Windows.Forms.GroupBox();
            this.LoadClinrecTextButton = new System.Windows.Forms.Button();
            this.MkbCodesVcLibListView = new PriteTra.UI.VCLibListView();
            this.CodeHeader = new System.Windows.Forms.ColumnHeader();
            this.NameHeader = new System.Windows.Forms.ColumnHeader();
            this.OriginDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.RevisionGroupBox.SuspendLayout();
            this.MkbCodesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // IdAkuzNumBox
            // 
            this.IdAkuzNumBox.Editing = false;
            this.IdAkuzNumBox.Location = new System.Drawing.Point(16, 30);
            this.IdAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IdAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IdAkuzNumBox.Name = "IdAkuzNumBox";
            this.IdAkuzNumBox.Size = new System.Drawing.Size(104, 20);
            this.IdAkuzNumBox.TabIndex = 0;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(135, 30);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(307, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Номер:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Название:";
            // 
            // RevisionGroupBox
            // 
            this.RevisionGroupBox.Controls.Add(this.label7);
            this.RevisionGroupBox.Controls.Add(this.label4);
            this.RevisionGroupBox.Controls.Add(this.EndDbcDateBox);
            this.RevisionGroupBox.Controls.Add(this.BeginDbcDateBox);
            this.RevisionGroupBox.Location = new System.Drawing.Point(135, 56);
            this.RevisionGroupBox.Name = "RevisionGroupBox";
            this.RevisionGroupBox.Size = new System.Drawing.Size(436, 49);
            this.RevisionGroupBox.TabIndex = 4;
            this.RevisionGroupBox.TabStop = false;
            this.RevisionGroupBox.Text = "Редакция документа";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(233, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Дата утраты силы:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Вступила в силу:";
            // 
            // EndDbcDateBox
            // 
            this.EndDbcDateBox.Location = new System.Drawing.Point(342, 19);
            this.EndDbcDateBox.Name = "EndDbcDateBox";
            this.EndDbcDateBox.Size = new System.Drawing.Size(79, 20);
            this.EndDbcDateBox.TabIndex = 7;
            // 
            // BeginDbcDateBox
            // 
            this.BeginDbcDateBox.Location = new System.Drawing.Point(137, 19);
            this.BeginDbcDateBox.Name = "BeginDbcDateBox";
            this.BeginDbcDateBox.Size = new System.Drawing.Size(79, 20);
            this.BeginDbcDateBox.TabIndex = 6;
            // 
            // AgeGroupDbcTextBox
            // 
            this.AgeGroupDbcTextBox.Location = new System.Drawing.Point(16, 78);
            this.AgeGroupDbcTextBox.Name = "AgeGroupDbcTextBox";
            this.AgeGroupDbcTextBox.Size = new System.Drawing.Size(104, 20);
            this.AgeGroupDbcTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Возрастная группа:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(451, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Источник:";
            // 
            // MkbCodesGroupBox
            // 
            this.MkbCodesGroupBox.Controls.Add(this.MkbCodesVcLibListView);
            this.MkbCodesGroupBox.Location = new System.Drawing.Point(12, 111);
            this.MkbCodesGroupBox.Name = "MkbCodesGroupBox";
            this.MkbCodesGroupBox.Size = new System.Drawing.Size(568, 165);
            this.MkbCodesGroupBox.TabIndex = 9;
            this.MkbCodesGroupBox.TabStop = false;
            this.MkbCodesGroupBox.Text = "Коды МКБ";
            // 
            // LoadClinrecTextButton
            // 
            this.LoadClinrecTextButton.BackColor = System.Drawing.Color.Transparent;
            this.LoadClinrecTextButton.Location = new System.Drawing.Point(296, 282);
            this.LoadClinrecTextButton.Name = "LoadClinrecTextButton";
            this.LoadClinrecTextButton.Size = new System.Drawing.Size(284, 23);
            this.LoadClinrecTextButton.TabIndex = 1;
            this.LoadClinrecTextButton.Text = "Загрузить текст клин.рекомендаций";
            this.LoadClinrecTextButton.UseVisualStyleBackColor = false;
            this.LoadClinrecTextButton.Click += new System.EventHandler(this.LoadClinrecTextButton_Click);
            // 
            // MkbCodesVcLibListView
            // 
            this.MkbCodesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            CodeHeader,
            NameHeader});
            this.MkbCodesVcLibListView.FullRowSelect = true;
            this.MkbCodesVcLibListView.GridLines = true;
            this.MkbCodesVcLibListView.HeaderImages = null;
            this.MkbCodesVcLibListView.HideSelection = false;
            this.MkbCodesVcLibListView.Location = new System.Drawing.Point(6, 19);
            this.MkbCodesVcLibListView.MultiSelect = false;
            this.MkbCodesVcLibListView.Name = "MkbCodesVcLibListView";
            this.MkbCodesVcLibListView.OwnerDraw = true;
            this.MkbCodesVcLibListView.SelectedObject = null;
            this.MkbCodesVcLibListView.ShowItemToolTips = true;
            this.MkbCodesVcLibListView.Size = new System.Drawing.Size(556, 130);
            this.MkbCodesVcLibListView.StyleType = null;
            this.MkbCodesVcLibListView.TabIndex = 0;
            this.MkbCodesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.MkbCodesVcLibListView.View = System.Windows.Forms.View.Details;
            this.MkbCodesVcLibListView.ViewFilter = null;
            // 
            // CodeHeader
            // 
            CodeHeader.Text = "Код";
            CodeHeader.Width = 67;
            // 
            // NameHeader
            // 
            NameHeader.Text = "Наименование";
            NameHeader.Width = 469;
            // 
            // OriginDbcComboBoxTbl
            // 
            this.OriginDbcComboBoxTbl.FormattingEnabled = true;
            this.OriginDbcComboBoxTbl.Location = new System.Drawing.Point(454, 30);
            this.OriginDbcComboBoxTbl.Name = "OriginDbcComboBoxTbl";
            this.OriginDbcComboBoxTbl.Size = new System.Drawing.Size(117, 21);
            this.OriginDbcComboBoxTbl.TabIndex = 10;
            // 
            // ClinrecSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OriginDbcComboBoxTbl);
            this.Controls.Add(this.LoadClinrecTextButton);
            this.Controls.Add(this.MkbCodesGroupBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AgeGroupDbcTextBox);
            this.Controls.Add(this.RevisionGroupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.IdAkuzNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "ClinrecSummaryForm";
            this.Size = new System.Drawing.Size(592, 310);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.RevisionGroupBox.ResumeLayout(false);
            this.RevisionGroupBox.PerformLayout();
            this.MkbCodesGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
