namespace AKUZ.Client
{
	/// <summary>
	/// PriteTraClientModule automaticly generated user control class.
	/// >type MessageToPortavitaForm
	/// </summary>
	partial class MessageToPortavitaForm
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
            this.StatusLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ParamsGroupBox = new System.Windows.Forms.GroupBox();
            this.ParamsDbcDataGridView = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ParamsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParamsDbcDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 30);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 2;
            this.StatusLabel.Text = "Статус:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 57);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(6, 6);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 8;
            this.DateLabel.Text = "Дата:";
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(80, 27);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(80, 54);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(312, 20);
            this.PostVCLibLinkBox.TabIndex = 2;
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.ForceReadOnly = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(80, 1);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // ParamsGroupBox
            // 
            this.ParamsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParamsGroupBox.Controls.Add(this.ParamsDbcDataGridView);
            this.ParamsGroupBox.Location = new System.Drawing.Point(3, 80);
            this.ParamsGroupBox.Name = "ParamsGroupBox";
            this.ParamsGroupBox.Size = new System.Drawing.Size(580, 259);
            this.ParamsGroupBox.TabIndex = 12;
            this.ParamsGroupBox.TabStop = false;
            this.ParamsGroupBox.Text = "Параметры";
            // 
            // ParamsDbcDataGridView
            // 
            this.ParamsDbcDataGridView.CanAddObjects = false;
            this.ParamsDbcDataGridView.CanDeleteObjects = false;
            this.ParamsDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ParamsDbcDataGridView.Context = null;
            this.ParamsDbcDataGridView.DataObject = null;
            this.ParamsDbcDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamsDbcDataGridView.ForceEditable = false;
            this.ParamsDbcDataGridView.ForceReadOnly = false;
            this.ParamsDbcDataGridView.Location = new System.Drawing.Point(3, 16);
            this.ParamsDbcDataGridView.Name = "ParamsDbcDataGridView";
            this.ParamsDbcDataGridView.ParentControl = null;
            this.ParamsDbcDataGridView.Size = new System.Drawing.Size(574, 240);
            this.ParamsDbcDataGridView.StyleType = null;
            this.ParamsDbcDataGridView.TabIndex = 2;
            // 
            // MessageToPortavitaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ParamsGroupBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(588, 341);
            this.Name = "MessageToPortavitaForm";
            this.Size = new System.Drawing.Size(588, 341);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ParamsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParamsDbcDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.GroupBox ParamsGroupBox;
        private PriteTra.UI.DbcDataGridView ParamsDbcDataGridView;

	}
}
