using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class EventXRayDiagnosticsInHospitalForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ServiceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PatientMovenmentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ServiceListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(5, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 173);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Медицинские услуги";
            // 
            // ServiceListView
            // 
            this.ServiceListView.BackColor = System.Drawing.SystemColors.Window;
            this.ServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ServiceListView.FullRowSelect = true;
            this.ServiceListView.GridLines = true;
            this.ServiceListView.Location = new System.Drawing.Point(3, 18);
            this.ServiceListView.MultiSelect = false;
            this.ServiceListView.Name = "ServiceListView";
            this.ServiceListView.ParentControl = null;
            this.ServiceListView.SelectedObject = null;
            this.ServiceListView.Size = new System.Drawing.Size(613, 152);
            this.ServiceListView.StyleType = null;
            this.ServiceListView.TabIndex = 1;
            this.ServiceListView.UseCompatibleStateImageBehavior = false;
            this.ServiceListView.View = System.Windows.Forms.View.Details;
            this.ServiceListView.ViewFilter = null;
            this.ServiceListView.CanOpenObjects = true;
            this.ServiceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServiceListView_OnAdd);
            this.ServiceListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServiceListView_OnOpen);
            this.ServiceListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServiceListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проведения";
            this.columnHeader1.Width = 154;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 436;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PatientMovenmentsListView);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(5, 123);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 154);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Перемещения пациента";
            // 
            // PatientMovenmentsListView
            // 
            this.PatientMovenmentsListView.BackColor = System.Drawing.SystemColors.Window;
            this.PatientMovenmentsListView.CanAddObjects = false;
            this.PatientMovenmentsListView.CanDeleteObjects = false;
            this.PatientMovenmentsListView.CanOpenObjects = false;
            this.PatientMovenmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.PatientMovenmentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientMovenmentsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.PatientMovenmentsListView.FullRowSelect = true;
            this.PatientMovenmentsListView.GridLines = true;
            this.PatientMovenmentsListView.Location = new System.Drawing.Point(3, 18);
            this.PatientMovenmentsListView.MultiSelect = false;
            this.PatientMovenmentsListView.Name = "PatientMovenmentsListView";
            this.PatientMovenmentsListView.ParentControl = null;
            this.PatientMovenmentsListView.SelectedObject = null;
            this.PatientMovenmentsListView.Size = new System.Drawing.Size(613, 133);
            this.PatientMovenmentsListView.StyleType = null;
            this.PatientMovenmentsListView.TabIndex = 1;
            this.PatientMovenmentsListView.UseCompatibleStateImageBehavior = false;
            this.PatientMovenmentsListView.View = System.Windows.Forms.View.Details;
            this.PatientMovenmentsListView.ViewFilter = null;
            this.PatientMovenmentsListView.CanOpenObjects = true;
            this.PatientMovenmentsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.PatientMovenmentsListView_ItemActivate);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Д.П.";
            this.columnHeader3.Width = 95;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Д.В.";
            this.columnHeader4.Width = 82;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Отделение";
            this.columnHeader5.Width = 269;
            // 
            // EventXRayDiagnosticsInHospitalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(628, 456);
            this.MinimumSize = new System.Drawing.Size(628, 456);
            this.Name = "EventXRayDiagnosticsInHospitalForm";
            this.Size = new System.Drawing.Size(628, 456);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibListView ServiceListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibListView PatientMovenmentsListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
    }
}
