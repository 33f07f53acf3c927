namespace AKUZ.Client
{
    partial class IclDeviceResearchForm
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
            this.components = new System.ComponentModel.Container();
            this.ProcedureCodeLabel = new System.Windows.Forms.Label();
            this.IclResearchParamsLabel = new System.Windows.Forms.Label();
            this.IclResearchFilesLabel = new System.Windows.Forms.Label();
            this.ProcedureCodeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IclResearchParamsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IclResearchFilesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FileAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FileDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ResearchDateBox = new PriteTra.UI.VCLibDateBox();
            this.EcgOpenLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveEmptyLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcedureCodeLabel
            // 
            this.ProcedureCodeLabel.AutoSize = true;
            this.ProcedureCodeLabel.Location = new System.Drawing.Point(0, 0);
            this.ProcedureCodeLabel.Name = "ProcedureCodeLabel";
            this.ProcedureCodeLabel.Size = new System.Drawing.Size(65, 13);
            this.ProcedureCodeLabel.TabIndex = 0;
            this.ProcedureCodeLabel.Text = "Процедура:";
            // 
            // IclResearchParamsLabel
            // 
            this.IclResearchParamsLabel.AutoSize = true;
            this.IclResearchParamsLabel.Location = new System.Drawing.Point(0, 74);
            this.IclResearchParamsLabel.Name = "IclResearchParamsLabel";
            this.IclResearchParamsLabel.Size = new System.Drawing.Size(147, 13);
            this.IclResearchParamsLabel.TabIndex = 4;
            this.IclResearchParamsLabel.Text = "Параметры  исследования:";
            // 
            // IclResearchFilesLabel
            // 
            this.IclResearchFilesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IclResearchFilesLabel.AutoSize = true;
            this.IclResearchFilesLabel.Location = new System.Drawing.Point(0, 233);
            this.IclResearchFilesLabel.Name = "IclResearchFilesLabel";
            this.IclResearchFilesLabel.Size = new System.Drawing.Size(122, 13);
            this.IclResearchFilesLabel.TabIndex = 9;
            this.IclResearchFilesLabel.Text = "Файлы исследования:";
            // 
            // ProcedureCodeDbcComboBoxTbl
            // 
            this.ProcedureCodeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcedureCodeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProcedureCodeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcedureCodeDbcComboBoxTbl.ForceReadOnly = true;
            this.ProcedureCodeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProcedureCodeDbcComboBoxTbl.Location = new System.Drawing.Point(3, 16);
            this.ProcedureCodeDbcComboBoxTbl.Name = "ProcedureCodeDbcComboBoxTbl";
            this.ProcedureCodeDbcComboBoxTbl.Size = new System.Drawing.Size(760, 21);
            this.ProcedureCodeDbcComboBoxTbl.TabIndex = 1;
            // 
            // IclResearchParamsDbcListView2
            // 
            this.IclResearchParamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IclResearchParamsDbcListView2.CanOpenObjects = true;
            this.IclResearchParamsDbcListView2.ForceReadOnly = false;
            this.IclResearchParamsDbcListView2.FullRowSelect = true;
            this.IclResearchParamsDbcListView2.GridLines = true;
            this.IclResearchParamsDbcListView2.HideSelection = false;
            this.IclResearchParamsDbcListView2.Location = new System.Drawing.Point(0, 90);
            this.IclResearchParamsDbcListView2.Name = "IclResearchParamsDbcListView2";
            this.IclResearchParamsDbcListView2.SelectedObject = null;
            this.IclResearchParamsDbcListView2.ShowItemToolTips = true;
            this.IclResearchParamsDbcListView2.Size = new System.Drawing.Size(763, 130);
            this.IclResearchParamsDbcListView2.StyleType = null;
            this.IclResearchParamsDbcListView2.TabIndex = 5;
            this.IclResearchParamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.IclResearchParamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // IclResearchFilesDbcListView2
            // 
            this.IclResearchFilesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IclResearchFilesDbcListView2.ForceReadOnly = false;
            this.IclResearchFilesDbcListView2.FullRowSelect = true;
            this.IclResearchFilesDbcListView2.GridLines = true;
            this.IclResearchFilesDbcListView2.HideSelection = false;
            this.IclResearchFilesDbcListView2.Location = new System.Drawing.Point(0, 249);
            this.IclResearchFilesDbcListView2.Name = "IclResearchFilesDbcListView2";
            this.IclResearchFilesDbcListView2.SelectedObject = null;
            this.IclResearchFilesDbcListView2.ShowItemToolTips = true;
            this.IclResearchFilesDbcListView2.Size = new System.Drawing.Size(763, 134);
            this.IclResearchFilesDbcListView2.StyleType = null;
            this.IclResearchFilesDbcListView2.TabIndex = 8;
            this.IclResearchFilesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.IclResearchFilesDbcListView2.View = System.Windows.Forms.View.Details;
            this.IclResearchFilesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.IclResearchFilesDbcListView2_OnAdd);
            this.IclResearchFilesDbcListView2.ItemActivate += new System.EventHandler(this.IclResearchFilesDbcListView2_ItemActivate);
            // 
            // FileAddLinkLabel
            // 
            this.FileAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FileAddLinkLabel.AutoSize = true;
            this.FileAddLinkLabel.Location = new System.Drawing.Point(650, 233);
            this.FileAddLinkLabel.Name = "FileAddLinkLabel";
            this.FileAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FileAddLinkLabel.TabIndex = 6;
            this.FileAddLinkLabel.TabStop = true;
            this.FileAddLinkLabel.Text = "Добавить";
            // 
            // FileDelLinkLabel
            // 
            this.FileDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FileDelLinkLabel.AutoSize = true;
            this.FileDelLinkLabel.Location = new System.Drawing.Point(713, 233);
            this.FileDelLinkLabel.Name = "FileDelLinkLabel";
            this.FileDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.FileDelLinkLabel.TabIndex = 7;
            this.FileDelLinkLabel.TabStop = true;
            this.FileDelLinkLabel.Text = "Удалить";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дата и время исследования:";
            // 
            // ResearchDateBox
            // 
            this.ResearchDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ResearchDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ResearchDateBox.Location = new System.Drawing.Point(164, 46);
            this.ResearchDateBox.Name = "ResearchDateBox";
            this.ResearchDateBox.Size = new System.Drawing.Size(164, 20);
            this.ResearchDateBox.TabIndex = 3;
            // 
            // EcgOpenLinkLabel
            // 
            this.EcgOpenLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EcgOpenLinkLabel.AutoSize = true;
            this.EcgOpenLinkLabel.Location = new System.Drawing.Point(539, 233);
            this.EcgOpenLinkLabel.Name = "EcgOpenLinkLabel";
            this.EcgOpenLinkLabel.Size = new System.Drawing.Size(105, 13);
            this.EcgOpenLinkLabel.TabIndex = 10;
            this.EcgOpenLinkLabel.TabStop = true;
            this.EcgOpenLinkLabel.Text = "Открыть файл ECG";
            this.EcgOpenLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EcgOpenLinkLabel_LinkClicked);
            // 
            // RemoveEmptyLinkLabel
            // 
            this.RemoveEmptyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveEmptyLinkLabel.AutoSize = true;
            this.RemoveEmptyLinkLabel.Location = new System.Drawing.Point(614, 74);
            this.RemoveEmptyLinkLabel.Name = "RemoveEmptyLinkLabel";
            this.RemoveEmptyLinkLabel.Size = new System.Drawing.Size(149, 13);
            this.RemoveEmptyLinkLabel.TabIndex = 10;
            this.RemoveEmptyLinkLabel.TabStop = true;
            this.RemoveEmptyLinkLabel.Text = "Удалить пустые параметры";
            this.RemoveEmptyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoveEmptyLinkLabel_LinkClicked);
            // 
            // IclDeviceResearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProcedureCodeDbcComboBoxTbl);
            this.Controls.Add(this.IclResearchParamsDbcListView2);
            this.Controls.Add(this.IclResearchFilesDbcListView2);
            this.Controls.Add(this.FileAddLinkLabel);
            this.Controls.Add(this.FileDelLinkLabel);
            this.Controls.Add(this.ProcedureCodeLabel);
            this.Controls.Add(this.IclResearchParamsLabel);
            this.Controls.Add(this.IclResearchFilesLabel);
            this.Controls.Add(this.RemoveEmptyLinkLabel);
            this.Controls.Add(this.EcgOpenLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(766, 616);
            this.MinimumSize = new System.Drawing.Size(766, 347);
            this.Name = "IclDeviceResearchForm";
            this.Size = new System.Drawing.Size(766, 386);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl ProcedureCodeDbcComboBoxTbl;
        private PriteTra.UI.DbcListView2 IclResearchParamsDbcListView2;
        private PriteTra.UI.DbcListView2 IclResearchFilesDbcListView2;
        private System.Windows.Forms.Label ProcedureCodeLabel;
        private System.Windows.Forms.Label IclResearchParamsLabel;
        private System.Windows.Forms.Label IclResearchFilesLabel;
        private System.Windows.Forms.LinkLabel FileAddLinkLabel;
        private System.Windows.Forms.LinkLabel FileDelLinkLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox ResearchDateBox;
        private System.Windows.Forms.LinkLabel EcgOpenLinkLabel;
        private System.Windows.Forms.LinkLabel RemoveEmptyLinkLabel;
    }
}
