namespace AKUZ.Client
{
    partial class HospitalisationPlanEditorBaseForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CommonlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.HospitalisationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.OperationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.CommonlistView);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1034, 681);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.TabIndex = 6;
            // 
            // CommonlistView
            // 
            this.CommonlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader15});
            this.CommonlistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommonlistView.FullRowSelect = true;
            this.CommonlistView.GridLines = true;
            this.CommonlistView.HideSelection = false;
            this.CommonlistView.Location = new System.Drawing.Point(0, 0);
            this.CommonlistView.MultiSelect = false;
            this.CommonlistView.Name = "CommonlistView";
            this.CommonlistView.Size = new System.Drawing.Size(1034, 337);
            this.CommonlistView.TabIndex = 0;
            this.CommonlistView.UseCompatibleStateImageBehavior = false;
            this.CommonlistView.View = System.Windows.Forms.View.Details;
            this.CommonlistView.SelectedIndexChanged += new System.EventHandler(this.CommonlistView_SelectedIndexChanged);
            this.CommonlistView.Click += new System.EventHandler(this.CommonlistView_Click);
            this.CommonlistView.DoubleClick += new System.EventHandler(this.CommonlistView_DoubleClick);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата";
            this.columnHeader10.Width = 195;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Предстоящие госпитализации";
            this.columnHeader11.Width = 198;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Предстоящие операции";
            this.columnHeader12.Width = 230;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Утвержденные операции";
            this.columnHeader15.Width = 200;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.HospitalisationlistView);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel2.Controls.Add(this.OperationlistView);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            this.splitContainer2.Size = new System.Drawing.Size(1034, 340);
            this.splitContainer2.SplitterDistance = 194;
            this.splitContainer2.TabIndex = 0;
            // 
            // HospitalisationlistView
            // 
            this.HospitalisationlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HospitalisationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader16,
            this.columnHeader14,
            this.columnHeader4,
            this.columnHeader6});
            this.HospitalisationlistView.FullRowSelect = true;
            this.HospitalisationlistView.GridLines = true;
            this.HospitalisationlistView.HideSelection = false;
            this.HospitalisationlistView.Location = new System.Drawing.Point(3, 22);
            this.HospitalisationlistView.MultiSelect = false;
            this.HospitalisationlistView.Name = "HospitalisationlistView";
            this.HospitalisationlistView.Size = new System.Drawing.Size(1028, 169);
            this.HospitalisationlistView.TabIndex = 1;
            this.HospitalisationlistView.UseCompatibleStateImageBehavior = false;
            this.HospitalisationlistView.View = System.Windows.Forms.View.Details;
            this.HospitalisationlistView.DoubleClick += new System.EventHandler(this.InnerlistView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО пациента";
            this.columnHeader1.Width = 194;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Профиль койки";
            this.columnHeader2.Width = 177;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Операция";
            this.columnHeader3.Width = 103;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Плановая дата операции";
            this.columnHeader16.Width = 147;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Утвержденная дата операции";
            this.columnHeader14.Width = 204;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Направлен";
            this.columnHeader4.Width = 137;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Статус";
            this.columnHeader6.Width = 108;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1034, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Предстоящие госпитализации";
            // 
            // OperationlistView
            // 
            this.OperationlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader13,
            this.columnHeader17});
            this.OperationlistView.FullRowSelect = true;
            this.OperationlistView.GridLines = true;
            this.OperationlistView.HideSelection = false;
            this.OperationlistView.Location = new System.Drawing.Point(3, 20);
            this.OperationlistView.MultiSelect = false;
            this.OperationlistView.Name = "OperationlistView";
            this.OperationlistView.Size = new System.Drawing.Size(1028, 117);
            this.OperationlistView.TabIndex = 2;
            this.OperationlistView.UseCompatibleStateImageBehavior = false;
            this.OperationlistView.View = System.Windows.Forms.View.Details;
            this.OperationlistView.DoubleClick += new System.EventHandler(this.InnerlistView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО пациента";
            this.columnHeader5.Width = 248;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Профиль койки";
            this.columnHeader7.Width = 181;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Операция";
            this.columnHeader8.Width = 151;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Палата";
            this.columnHeader9.Width = 124;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Утвержденная дата операции";
            this.columnHeader13.Width = 202;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Статус";
            this.columnHeader17.Width = 126;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1034, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Операции";
            // 
            // HospitalisationPlanEditorBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "HospitalisationPlanEditorBaseForm";
            this.Size = new System.Drawing.Size(1034, 681);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PriteTra.Controls.SimpleControls.SmartListView CommonlistView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private PriteTra.Controls.SimpleControls.SmartListView HospitalisationlistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label1;
        private PriteTra.Controls.SimpleControls.SmartListView OperationlistView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
    }
}
