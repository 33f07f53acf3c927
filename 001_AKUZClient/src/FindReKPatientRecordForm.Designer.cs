using System.Windows.Forms;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
    partial class FindReKPatientRecordForm
    {
        private System.ComponentModel.IContainer components;
        private SmartListView ExaminationlistView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader1;
        private Button GenerateNewKeKRecordbutton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainFoundForm = new FindWorkerInBaseForm();
            this.ExaminationlistView = new SmartListView();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.GenerateNewKeKRecordbutton = new Button();
            this.SuspendLayout();
            // 
            // MainFoundForm
            // 
            this.MainFoundForm.DisplayAttributes = null;
            this.MainFoundForm.DisplayFormat = null;
            this.MainFoundForm.Dock = DockStyle.Top;
            this.MainFoundForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.MainFoundForm.Location = new System.Drawing.Point(0, 0);
            this.MainFoundForm.MaximumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.MinimumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.Name = "MainFoundForm";
            this.MainFoundForm.ShowErrorsForm = true;
            this.MainFoundForm.Size = new System.Drawing.Size(640, 280);
            this.MainFoundForm.TabIndex = 0;
            this.MainFoundForm.TabStop = false;
            // 
            // ExaminationlistView
            // 
            this.ExaminationlistView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ExaminationlistView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader5});
            this.ExaminationlistView.FullRowSelect = true;
            this.ExaminationlistView.GridLines = true;
            this.ExaminationlistView.HideSelection = false;
            this.ExaminationlistView.Location = new System.Drawing.Point(5, 286);
            this.ExaminationlistView.Name = "ExaminationlistView";
            this.ExaminationlistView.Size = new System.Drawing.Size(637, 136);
            this.ExaminationlistView.TabIndex = 1;
            this.ExaminationlistView.UseCompatibleStateImageBehavior = false;
            this.ExaminationlistView.View = View.Details;
            this.ExaminationlistView.KeyDown += new KeyEventHandler(this.ExaminationlistView_KeyDown);
            this.ExaminationlistView.MouseDoubleClick += new MouseEventHandler(this.ExaminationlistView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер экспертизы";
            this.columnHeader4.Width = 123;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата экспертизы";
            this.columnHeader1.Width = 108;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Характеристика случай экспертизы";
            this.columnHeader5.Width = 505;
            // 
            // GenerateNewKeKRecordbutton
            // 
            this.GenerateNewKeKRecordbutton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.GenerateNewKeKRecordbutton.Location = new System.Drawing.Point(480, 428);
            this.GenerateNewKeKRecordbutton.Name = "GenerateNewKeKRecordbutton";
            this.GenerateNewKeKRecordbutton.Size = new System.Drawing.Size(162, 23);
            this.GenerateNewKeKRecordbutton.TabIndex = 2;
            this.GenerateNewKeKRecordbutton.Text = "Создать новую запись";
            this.GenerateNewKeKRecordbutton.UseVisualStyleBackColor = true;
            this.GenerateNewKeKRecordbutton.Click += new System.EventHandler(this.GenerateNewKeKRecordbutton_Click);
            // 
            // FindReKPatientRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GenerateNewKeKRecordbutton);
            this.Controls.Add(this.ExaminationlistView);
            this.Controls.Add(this.MainFoundForm);
            this.MaximumSize = new System.Drawing.Size(647, 457);
            this.MinimumSize = new System.Drawing.Size(647, 457);
            this.Name = "FindReKPatientRecordForm";
            this.Size = new System.Drawing.Size(647, 457);
            this.ResumeLayout(false);
        }
    }
}
