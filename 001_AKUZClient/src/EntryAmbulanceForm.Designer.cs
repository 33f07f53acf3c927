namespace AKUZ.Client
{
    partial class EntryAmbulanceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PostTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryDateTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.Button();
            this.NewEntryButton = new System.Windows.Forms.Button();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EntryPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.NewEntryReButton = new System.Windows.Forms.Button();
            this.ConsultationTypeTextBox = new System.Windows.Forms.TextBox();
            this.NewRouteToDiagnosticsButton = new System.Windows.Forms.Button();
            this.EditButton = new System.Windows.Forms.Button();
            this.RewriteButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HospitalizationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Вид консультации";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Специалист";
            // 
            // PostTextBox
            // 
            this.PostTextBox.ForceReadOnly = true;
            this.PostTextBox.Location = new System.Drawing.Point(108, 35);
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new System.Drawing.Size(273, 20);
            this.PostTextBox.TabIndex = 2;
            // 
            // EntryDateTextBox
            // 
            this.EntryDateTextBox.ForceReadOnly = true;
            this.EntryDateTextBox.Location = new System.Drawing.Point(108, 9);
            this.EntryDateTextBox.Name = "EntryDateTextBox";
            this.EntryDateTextBox.Size = new System.Drawing.Size(98, 20);
            this.EntryDateTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Дата приема";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(6, 120);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(96, 23);
            this.PrintButton.TabIndex = 5;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.vvv_Click);
            // 
            // NewEntryButton
            // 
            this.NewEntryButton.Location = new System.Drawing.Point(108, 120);
            this.NewEntryButton.Name = "NewEntryButton";
            this.NewEntryButton.Size = new System.Drawing.Size(273, 23);
            this.NewEntryButton.TabIndex = 6;
            this.NewEntryButton.Text = "Записать на внутрипол. консультацию";
            this.NewEntryButton.UseVisualStyleBackColor = true;
            this.NewEntryButton.Click += new System.EventHandler(this.NewEntryButton_Click);
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(283, 9);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(98, 20);
            this.NumberTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(259, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "№";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Место записи";
            // 
            // EntryPlaceTextBox
            // 
            this.EntryPlaceTextBox.ForceReadOnly = true;
            this.EntryPlaceTextBox.Location = new System.Drawing.Point(108, 87);
            this.EntryPlaceTextBox.Name = "EntryPlaceTextBox";
            this.EntryPlaceTextBox.Size = new System.Drawing.Size(273, 20);
            this.EntryPlaceTextBox.TabIndex = 4;
            // 
            // NewEntryReButton
            // 
            this.NewEntryReButton.Location = new System.Drawing.Point(108, 178);
            this.NewEntryReButton.Name = "NewEntryReButton";
            this.NewEntryReButton.Size = new System.Drawing.Size(273, 23);
            this.NewEntryReButton.TabIndex = 8;
            this.NewEntryReButton.Text = "Записать на повторный прием";
            this.NewEntryReButton.UseVisualStyleBackColor = true;
            this.NewEntryReButton.Click += new System.EventHandler(this.NewEntryReButton_Click);
            // 
            // ConsultationTypeTextBox
            // 
            this.ConsultationTypeTextBox.Location = new System.Drawing.Point(108, 61);
            this.ConsultationTypeTextBox.Name = "ConsultationTypeTextBox";
            this.ConsultationTypeTextBox.ReadOnly = true;
            this.ConsultationTypeTextBox.Size = new System.Drawing.Size(273, 20);
            this.ConsultationTypeTextBox.TabIndex = 3;
            this.ConsultationTypeTextBox.TabStop = false;
            // 
            // NewRouteToDiagnosticsButton
            // 
            this.NewRouteToDiagnosticsButton.Location = new System.Drawing.Point(108, 149);
            this.NewRouteToDiagnosticsButton.Name = "NewRouteToDiagnosticsButton";
            this.NewRouteToDiagnosticsButton.Size = new System.Drawing.Size(273, 23);
            this.NewRouteToDiagnosticsButton.TabIndex = 7;
            this.NewRouteToDiagnosticsButton.Text = "Записать на исследование";
            this.NewRouteToDiagnosticsButton.UseVisualStyleBackColor = true;
            this.NewRouteToDiagnosticsButton.Click += new System.EventHandler(this.NewRouteToDiagnosticsButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Location = new System.Drawing.Point(6, 207);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(96, 23);
            this.EditButton.TabIndex = 20;
            this.EditButton.Text = "Редактировать";
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // RewriteButton
            // 
            this.RewriteButton.Location = new System.Drawing.Point(108, 207);
            this.RewriteButton.Name = "RewriteButton";
            this.RewriteButton.Size = new System.Drawing.Size(273, 23);
            this.RewriteButton.TabIndex = 9;
            this.RewriteButton.Text = "Перезаписать на другое время";
            this.RewriteButton.UseVisualStyleBackColor = true;
            this.RewriteButton.Click += new System.EventHandler(this.RewriteButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.HospitalizationListView);
            this.groupBox1.Location = new System.Drawing.Point(6, 239);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 100);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Направления на госпитализацию";
            // 
            // HospitalizationListView
            // 
            this.HospitalizationListView.CanDeleteObjects = false;
            this.HospitalizationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader1});
            this.HospitalizationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalizationListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.HospitalizationListView.FullRowSelect = true;
            this.HospitalizationListView.GridLines = true;
            this.HospitalizationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.HospitalizationListView.HideSelection = false;
            this.HospitalizationListView.Location = new System.Drawing.Point(3, 16);
            this.HospitalizationListView.MultiSelect = false;
            this.HospitalizationListView.Name = "HospitalizationListView";
            this.HospitalizationListView.SelectedObject = null;
            this.HospitalizationListView.ShowItemToolTips = true;
            this.HospitalizationListView.Size = new System.Drawing.Size(373, 81);
            this.HospitalizationListView.StyleType = null;
            this.HospitalizationListView.TabIndex = 1;
            this.HospitalizationListView.UseCompatibleStateImageBehavior = false;
            this.HospitalizationListView.View = System.Windows.Forms.View.Details;
            this.HospitalizationListView.ViewFilter = null;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Дата направления";
            this.columnHeader24.Width = 78;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "МО";
            this.columnHeader27.Width = 206;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Профиль";
            this.columnHeader28.Width = 190;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид стационара";
            this.columnHeader1.Width = 80;
            // 
            // EntryAmbulanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.NewRouteToDiagnosticsButton);
            this.Controls.Add(this.ConsultationTypeTextBox);
            this.Controls.Add(this.NewEntryButton);
            this.Controls.Add(this.RewriteButton);
            this.Controls.Add(this.NewEntryReButton);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.EntryDateTextBox);
            this.Controls.Add(this.EntryPlaceTextBox);
            this.Controls.Add(this.PostTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(388, 340);
            this.MinimumSize = new System.Drawing.Size(388, 340);
            this.Name = "EntryAmbulanceForm";
            this.Size = new System.Drawing.Size(388, 340);
            this.Load += new System.EventHandler(this.EntryAmbulanceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox PostTextBox;
        private PriteTra.UI.DbcTextBox EntryDateTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button NewEntryButton;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox EntryPlaceTextBox;
        private System.Windows.Forms.Button NewEntryReButton;
        private System.Windows.Forms.TextBox ConsultationTypeTextBox;
        private System.Windows.Forms.Button NewRouteToDiagnosticsButton;
        private System.Windows.Forms.Button EditButton;
        private System.Windows.Forms.Button RewriteButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView HospitalizationListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
