namespace AKUZ.Client
{
    partial class PregnantPatientsMonitoringPattern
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
            this.PatientsInDispScallableListView = new PriteTra.UI.StandardListForm();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OnlyMyPatientsWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientsInDispScallableListView
            // 
            this.PatientsInDispScallableListView.AutoScroll = true;
            this.PatientsInDispScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientsInDispScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsInDispScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PatientsInDispScallableListView.ForceReadOnly = false;
            this.PatientsInDispScallableListView.ItemActivated = null;
            this.PatientsInDispScallableListView.Location = new System.Drawing.Point(0, 0);
            this.PatientsInDispScallableListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PatientsInDispScallableListView.MinimumSize = new System.Drawing.Size(630, 392);
            this.PatientsInDispScallableListView.Name = "PatientsInDispScallableListView";
            this.PatientsInDispScallableListView.ProcessIndicatorVisible = false;
            this.PatientsInDispScallableListView.RunProcesses = null;
            this.PatientsInDispScallableListView.SearchCompleteFinished = null;
            this.PatientsInDispScallableListView.SelectedItemChanged = null;
            this.PatientsInDispScallableListView.Size = new System.Drawing.Size(1030, 459);
            this.PatientsInDispScallableListView.TabIndex = 3;
            this.PatientsInDispScallableListView.ItemActivated += new System.EventHandler(this.ListView_DoubleClick);
            this.PatientsInDispScallableListView.SelectedItemChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Индикаторы риска";
            this.columnHeader4.Width = 79;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 219;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Срок";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 144;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "МКБ";
            this.columnHeader9.Width = 101;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата постановки";
            this.columnHeader5.Width = 118;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "МО";
            this.columnHeader1.Width = 92;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Причина постановки";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Филиал";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OnlyMyPatientsWinUICheckBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1030, 31);
            this.panel1.TabIndex = 4;
            // 
            // OnlyMyPatientsWinUICheckBox
            // 
            this.OnlyMyPatientsWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OnlyMyPatientsWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OnlyMyPatientsWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlyMyPatientsWinUICheckBox.Checked = true;
            this.OnlyMyPatientsWinUICheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnlyMyPatientsWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OnlyMyPatientsWinUICheckBox.Location = new System.Drawing.Point(844, 4);
            this.OnlyMyPatientsWinUICheckBox.Name = "OnlyMyPatientsWinUICheckBox";
            this.OnlyMyPatientsWinUICheckBox.Size = new System.Drawing.Size(183, 24);
            this.OnlyMyPatientsWinUICheckBox.TabIndex = 8;
            this.OnlyMyPatientsWinUICheckBox.Text = "Только мои пациентки";
            this.OnlyMyPatientsWinUICheckBox.UseVisualStyleBackColor = true;
            this.OnlyMyPatientsWinUICheckBox.CheckedChanged += new System.EventHandler(this.OnlyMyPatientsWinUICheckBox_CheckedChanged);
            // 
            // PregnantPatientsMonitoringPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PatientsInDispScallableListView);
            this.Controls.Add(this.panel1);
            this.Name = "PregnantPatientsMonitoringPattern";
            this.Size = new System.Drawing.Size(1030, 490);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PriteTra.UI.StandardListForm PatientsInDispScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.WinUICheckBox OnlyMyPatientsWinUICheckBox;
    }
}
