namespace AKUZ.Client
{
    partial class DiagnosticsResultFilesForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 DiagnosticsResultsFilesListView;
        private System.Windows.Forms.LinkLabel PrintFileLinkLabel;
        private System.Windows.Forms.LinkLabel OpenFileLinkLabel;
        private System.Windows.Forms.LinkLabel AddFileLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFileLinkLabel;
        private System.Windows.Forms.TreeView ClinicalDocTreeView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;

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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DiagnosticsResultsFilesListView = new PriteTra.UI.DbcListView2();
            this.PrintFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ClinicalDocTreeView = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagnosticsResultsFilesListView
            // 
            this.DiagnosticsResultsFilesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosticsResultsFilesListView.CanOpenObjects = true;
            this.DiagnosticsResultsFilesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosticsResultsFilesListView.ForceReadOnly = false;
            this.DiagnosticsResultsFilesListView.FullRowSelect = true;
            this.DiagnosticsResultsFilesListView.GridLines = true;
            this.DiagnosticsResultsFilesListView.HideSelection = false;
            this.DiagnosticsResultsFilesListView.Location = new System.Drawing.Point(0, 0);
            this.DiagnosticsResultsFilesListView.Name = "DiagnosticsResultsFilesListView";
            this.DiagnosticsResultsFilesListView.OwnerDraw = true;
            this.DiagnosticsResultsFilesListView.SelectedObject = null;
            this.DiagnosticsResultsFilesListView.ShowItemToolTips = true;
            this.DiagnosticsResultsFilesListView.Size = new System.Drawing.Size(205, 156);
            this.DiagnosticsResultsFilesListView.StyleType = null;
            this.DiagnosticsResultsFilesListView.TabIndex = 35;
            this.DiagnosticsResultsFilesListView.UseCompatibleStateImageBehavior = false;
            this.DiagnosticsResultsFilesListView.View = System.Windows.Forms.View.Details;
            this.DiagnosticsResultsFilesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DiagnosticsResultsFilesListView_OnAdd);
            this.DiagnosticsResultsFilesListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.DiagnosticsResultsFilesListView_OnOpen);
            this.DiagnosticsResultsFilesListView.ItemActivate += new System.EventHandler(this.DiagnosticsResultsFilesListView_ItemActivate);
            this.DiagnosticsResultsFilesListView.SelectedIndexChanged += new System.EventHandler(this.DiagnosticsResultsFilesListView_SelectedIndexChanged);
            // 
            // PrintFileLinkLabel
            // 
            this.PrintFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintFileLinkLabel.AutoSize = true;
            this.PrintFileLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintFileLinkLabel.Location = new System.Drawing.Point(567, 6);
            this.PrintFileLinkLabel.Name = "PrintFileLinkLabel";
            this.PrintFileLinkLabel.Size = new System.Drawing.Size(46, 15);
            this.PrintFileLinkLabel.TabIndex = 39;
            this.PrintFileLinkLabel.TabStop = true;
            this.PrintFileLinkLabel.Text = "Печать";
            this.PrintFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintFileLinkLabel_LinkClicked);
            // 
            // OpenFileLinkLabel
            // 
            this.OpenFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenFileLinkLabel.AutoSize = true;
            this.OpenFileLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OpenFileLinkLabel.Location = new System.Drawing.Point(510, 6);
            this.OpenFileLinkLabel.Name = "OpenFileLinkLabel";
            this.OpenFileLinkLabel.Size = new System.Drawing.Size(54, 15);
            this.OpenFileLinkLabel.TabIndex = 38;
            this.OpenFileLinkLabel.TabStop = true;
            this.OpenFileLinkLabel.Text = "Открыть";
            // 
            // AddFileLinkLabel
            // 
            this.AddFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFileLinkLabel.AutoSize = true;
            this.AddFileLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddFileLinkLabel.Location = new System.Drawing.Point(391, 6);
            this.AddFileLinkLabel.Name = "AddFileLinkLabel";
            this.AddFileLinkLabel.Size = new System.Drawing.Size(59, 15);
            this.AddFileLinkLabel.TabIndex = 36;
            this.AddFileLinkLabel.TabStop = true;
            this.AddFileLinkLabel.Text = "Добавить";
            // 
            // DeleteFileLinkLabel
            // 
            this.DeleteFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteFileLinkLabel.AutoSize = true;
            this.DeleteFileLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeleteFileLinkLabel.Location = new System.Drawing.Point(454, 6);
            this.DeleteFileLinkLabel.Name = "DeleteFileLinkLabel";
            this.DeleteFileLinkLabel.Size = new System.Drawing.Size(51, 15);
            this.DeleteFileLinkLabel.TabIndex = 37;
            this.DeleteFileLinkLabel.TabStop = true;
            this.DeleteFileLinkLabel.Text = "Удалить";
            // 
            // ClinicalDocTreeView
            // 
            this.ClinicalDocTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalDocTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClinicalDocTreeView.Location = new System.Drawing.Point(0, 0);
            this.ClinicalDocTreeView.Name = "ClinicalDocTreeView";
            this.ClinicalDocTreeView.Size = new System.Drawing.Size(406, 156);
            this.ClinicalDocTreeView.TabIndex = 40;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DiagnosticsResultsFilesListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ClinicalDocTreeView);
            this.splitContainer1.Size = new System.Drawing.Size(615, 156);
            this.splitContainer1.SplitterDistance = 205;
            this.splitContainer1.TabIndex = 41;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DeleteFileLinkLabel);
            this.panel1.Controls.Add(this.AddFileLinkLabel);
            this.panel1.Controls.Add(this.PrintFileLinkLabel);
            this.panel1.Controls.Add(this.OpenFileLinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 26);
            this.panel1.TabIndex = 42;
            // 
            // DiagnosticsResultFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "DiagnosticsResultFilesForm";
            this.Size = new System.Drawing.Size(615, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
