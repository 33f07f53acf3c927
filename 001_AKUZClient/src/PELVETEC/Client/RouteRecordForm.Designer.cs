namespace AKUZ.Client
{
	partial class RouteRecordForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.RouteDateLabel = new System.Windows.Forms.Label();
			this.PerformerLpuLabel = new System.Windows.Forms.Label();
			this.ExternalNumberLabel = new System.Windows.Forms.Label();
			this.RouteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PerformerLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.Referral_End_DateLabel = new System.Windows.Forms.Label();
			this.Referral_End_DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus8bbd9qiel9Label = new System.Windows.Forms.Label();
			this.EhrRus8bbd9qiel9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.To_Resource_NameLabel = new System.Windows.Forms.Label();
			this.To_Resource_NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.To_Resource_SnilsLabel = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.Available_RecordLabel = new System.Windows.Forms.Label();
			this.Available_RecordDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.Reason_Not_AvailableLabel = new System.Windows.Forms.Label();
			this.Reason_Not_AvailableDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RouteRemoteEntrysGroupBox = new System.Windows.Forms.GroupBox();
			this.RouteRemoteEntrysListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.To_Resource_SnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.ToBranch_label = new System.Windows.Forms.Label();
			this.To_Branch_vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
			this.RouteRemoteEntrysGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// RouteDateLabel
			// 
			this.RouteDateLabel.AutoSize = true;
			this.RouteDateLabel.Location = new System.Drawing.Point( 13, 72 );
			this.RouteDateLabel.Name = "RouteDateLabel";
			this.RouteDateLabel.Size = new System.Drawing.Size( 142, 13 );
			this.RouteDateLabel.TabIndex = 2;
			this.RouteDateLabel.Text = "Дата выдачи направления";
			// 
			// PerformerLpuLabel
			// 
			this.PerformerLpuLabel.AutoSize = true;
			this.PerformerLpuLabel.Location = new System.Drawing.Point( 13, 20 );
			this.PerformerLpuLabel.Name = "PerformerLpuLabel";
			this.PerformerLpuLabel.Size = new System.Drawing.Size( 92, 13 );
			this.PerformerLpuLabel.TabIndex = 0;
			this.PerformerLpuLabel.Text = "МО исполнитель";
			// 
			// ExternalNumberLabel
			// 
			this.ExternalNumberLabel.AutoSize = true;
			this.ExternalNumberLabel.Location = new System.Drawing.Point( 13, 46 );
			this.ExternalNumberLabel.Name = "ExternalNumberLabel";
			this.ExternalNumberLabel.Size = new System.Drawing.Size( 110, 13 );
			this.ExternalNumberLabel.TabIndex = 1;
			this.ExternalNumberLabel.Text = "Номер направления";
			// 
			// RouteDateVCLibDateBox
			// 
			this.RouteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RouteDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RouteDateVCLibDateBox.ForceReadOnly = true;
			this.RouteDateVCLibDateBox.Location = new System.Drawing.Point( 308, 72 );
			this.RouteDateVCLibDateBox.Name = "RouteDateVCLibDateBox";
			this.RouteDateVCLibDateBox.Size = new System.Drawing.Size( 103, 20 );
			this.RouteDateVCLibDateBox.TabIndex = 2;
			// 
			// PerformerLpuVCLibLinkBox
			// 
			this.PerformerLpuVCLibLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.PerformerLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PerformerLpuVCLibLinkBox.EnteredText = "";
			this.PerformerLpuVCLibLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.PerformerLpuVCLibLinkBox.ForceReadOnly = true;
			this.PerformerLpuVCLibLinkBox.Location = new System.Drawing.Point( 308, 20 );
			this.PerformerLpuVCLibLinkBox.Name = "PerformerLpuVCLibLinkBox";
			this.PerformerLpuVCLibLinkBox.Size = new System.Drawing.Size( 277, 20 );
			this.PerformerLpuVCLibLinkBox.TabIndex = 0;
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.ForceReadOnly = true;
			this.NumberDbcTextBox.Location = new System.Drawing.Point( 308, 46 );
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size( 103, 20 );
			this.NumberDbcTextBox.TabIndex = 1;
			// 
			// Referral_End_DateLabel
			// 
			this.Referral_End_DateLabel.AutoSize = true;
			this.Referral_End_DateLabel.Location = new System.Drawing.Point( 13, 99 );
			this.Referral_End_DateLabel.Name = "Referral_End_DateLabel";
			this.Referral_End_DateLabel.Size = new System.Drawing.Size( 208, 13 );
			this.Referral_End_DateLabel.TabIndex = 3;
			this.Referral_End_DateLabel.Text = "Дата окончания действия направления";
			// 
			// Referral_End_DateVCLibDateBox
			// 
			this.Referral_End_DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Referral_End_DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.Referral_End_DateVCLibDateBox.Location = new System.Drawing.Point( 308, 98 );
			this.Referral_End_DateVCLibDateBox.Name = "Referral_End_DateVCLibDateBox";
			this.Referral_End_DateVCLibDateBox.Size = new System.Drawing.Size( 103, 20 );
			this.Referral_End_DateVCLibDateBox.TabIndex = 3;
			// 
			// EhrRus8bbd9qiel9Label
			// 
			this.EhrRus8bbd9qiel9Label.AutoSize = true;
			this.EhrRus8bbd9qiel9Label.Location = new System.Drawing.Point( 13, 215 );
			this.EhrRus8bbd9qiel9Label.Name = "EhrRus8bbd9qiel9Label";
			this.EhrRus8bbd9qiel9Label.Size = new System.Drawing.Size( 216, 13 );
			this.EhrRus8bbd9qiel9Label.TabIndex = 6;
			this.EhrRus8bbd9qiel9Label.Text = "Источники оплаты медицинской помощи";
			// 
			// EhrRus8bbd9qiel9VCLibLinkBox
			// 
			this.EhrRus8bbd9qiel9VCLibLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.EhrRus8bbd9qiel9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus8bbd9qiel9VCLibLinkBox.EnteredText = "";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.EhrRus8bbd9qiel9VCLibLinkBox.Location = new System.Drawing.Point( 308, 215 );
			this.EhrRus8bbd9qiel9VCLibLinkBox.Name = "EhrRus8bbd9qiel9VCLibLinkBox";
			this.EhrRus8bbd9qiel9VCLibLinkBox.Size = new System.Drawing.Size( 277, 20 );
			this.EhrRus8bbd9qiel9VCLibLinkBox.TabIndex = 6;
			// 
			// To_Resource_NameLabel
			// 
			this.To_Resource_NameLabel.AutoSize = true;
			this.To_Resource_NameLabel.Location = new System.Drawing.Point( 13, 270 );
			this.To_Resource_NameLabel.Name = "To_Resource_NameLabel";
			this.To_Resource_NameLabel.Size = new System.Drawing.Size( 289, 13 );
			this.To_Resource_NameLabel.TabIndex = 7;
			this.To_Resource_NameLabel.Text = "ФИО мед. работника, к которому выдано направление";
			// 
			// To_Resource_NameDbcTextBox
			// 
			this.To_Resource_NameDbcTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.To_Resource_NameDbcTextBox.Location = new System.Drawing.Point( 308, 270 );
			this.To_Resource_NameDbcTextBox.Name = "To_Resource_NameDbcTextBox";
			this.To_Resource_NameDbcTextBox.Size = new System.Drawing.Size( 277, 20 );
			this.To_Resource_NameDbcTextBox.TabIndex = 8;
			this.To_Resource_NameDbcTextBox.OnEdited += new System.EventHandler( this.To_Resource_NameDbcTextBox_OnEdited );
			// 
			// To_Resource_SnilsLabel
			// 
			this.To_Resource_SnilsLabel.AutoSize = true;
			this.To_Resource_SnilsLabel.Location = new System.Drawing.Point( 13, 296 );
			this.To_Resource_SnilsLabel.Name = "To_Resource_SnilsLabel";
			this.To_Resource_SnilsLabel.Size = new System.Drawing.Size( 250, 13 );
			this.To_Resource_SnilsLabel.TabIndex = 9;
			this.To_Resource_SnilsLabel.Text = "СНИЛС врача, к которому выдано направление";
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point( 13, 321 );
			this.NoteLabel.Name = "NoteLabel";
			this.NoteLabel.Size = new System.Drawing.Size( 144, 13 );
			this.NoteLabel.TabIndex = 10;
			this.NoteLabel.Text = "Обоснование направления";
			// 
			// NoteDbcTextBox
			// 
			this.NoteDbcTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.NoteDbcTextBox.Location = new System.Drawing.Point( 308, 321 );
			this.NoteDbcTextBox.Multiline = true;
			this.NoteDbcTextBox.Name = "NoteDbcTextBox";
			this.NoteDbcTextBox.Size = new System.Drawing.Size( 277, 72 );
			this.NoteDbcTextBox.TabIndex = 10;
			// 
			// Available_RecordLabel
			// 
			this.Available_RecordLabel.AutoSize = true;
			this.Available_RecordLabel.Location = new System.Drawing.Point( 13, 135 );
			this.Available_RecordLabel.Name = "Available_RecordLabel";
			this.Available_RecordLabel.Size = new System.Drawing.Size( 198, 13 );
			this.Available_RecordLabel.TabIndex = 4;
			this.Available_RecordLabel.Text = "Доступность записи по направлению";
			// 
			// Available_RecordDbcComboBoxTbl
			// 
			this.Available_RecordDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.Available_RecordDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Available_RecordDbcComboBoxTbl.FormattingEnabled = true;
			this.Available_RecordDbcComboBoxTbl.Location = new System.Drawing.Point( 308, 135 );
			this.Available_RecordDbcComboBoxTbl.Name = "Available_RecordDbcComboBoxTbl";
			this.Available_RecordDbcComboBoxTbl.Size = new System.Drawing.Size( 277, 21 );
			this.Available_RecordDbcComboBoxTbl.TabIndex = 4;
			this.Available_RecordDbcComboBoxTbl.OnEdited += new System.EventHandler( this.Available_RecordDbcComboBoxTbl_OnEdited );
			// 
			// Reason_Not_AvailableLabel
			// 
			this.Reason_Not_AvailableLabel.AutoSize = true;
			this.Reason_Not_AvailableLabel.Location = new System.Drawing.Point( 13, 160 );
			this.Reason_Not_AvailableLabel.Name = "Reason_Not_AvailableLabel";
			this.Reason_Not_AvailableLabel.Size = new System.Drawing.Size( 253, 13 );
			this.Reason_Not_AvailableLabel.TabIndex = 5;
			this.Reason_Not_AvailableLabel.Text = "Причина недоступности записи по направлению";
			// 
			// Reason_Not_AvailableDbcTextBox
			// 
			this.Reason_Not_AvailableDbcTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.Reason_Not_AvailableDbcTextBox.Location = new System.Drawing.Point( 308, 160 );
			this.Reason_Not_AvailableDbcTextBox.Multiline = true;
			this.Reason_Not_AvailableDbcTextBox.Name = "Reason_Not_AvailableDbcTextBox";
			this.Reason_Not_AvailableDbcTextBox.Size = new System.Drawing.Size( 277, 41 );
			this.Reason_Not_AvailableDbcTextBox.TabIndex = 5;
			// 
			// RouteRemoteEntrysGroupBox
			// 
			this.RouteRemoteEntrysGroupBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.RouteRemoteEntrysGroupBox.Controls.Add( this.RouteRemoteEntrysListView );
			this.RouteRemoteEntrysGroupBox.Location = new System.Drawing.Point( 16, 399 );
			this.RouteRemoteEntrysGroupBox.Name = "RouteRemoteEntrysGroupBox";
			this.RouteRemoteEntrysGroupBox.Size = new System.Drawing.Size( 569, 208 );
			this.RouteRemoteEntrysGroupBox.TabIndex = 10;
			this.RouteRemoteEntrysGroupBox.TabStop = false;
			this.RouteRemoteEntrysGroupBox.Text = "Записи на прием";
			// 
			// RouteRemoteEntrysListView
			// 
			this.RouteRemoteEntrysListView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.RouteRemoteEntrysListView.BackColor = System.Drawing.SystemColors.Window;
			this.RouteRemoteEntrysListView.CanAddObjects = false;
			this.RouteRemoteEntrysListView.CanDeleteObjects = false;
			this.RouteRemoteEntrysListView.CanOpenObjects = false;
			this.RouteRemoteEntrysListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7} );
			this.RouteRemoteEntrysListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RouteRemoteEntrysListView.FullRowSelect = true;
			this.RouteRemoteEntrysListView.GridLines = true;
			this.RouteRemoteEntrysListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.RouteRemoteEntrysListView.HideSelection = false;
			this.RouteRemoteEntrysListView.Location = new System.Drawing.Point( 6, 19 );
			this.RouteRemoteEntrysListView.MultiSelect = false;
			this.RouteRemoteEntrysListView.Name = "RouteRemoteEntrysListView";
			this.RouteRemoteEntrysListView.SelectedObject = null;
			this.RouteRemoteEntrysListView.ShowItemToolTips = true;
			this.RouteRemoteEntrysListView.Size = new System.Drawing.Size( 557, 176 );
			this.RouteRemoteEntrysListView.StyleType = null;
			this.RouteRemoteEntrysListView.TabIndex = 0;
			this.RouteRemoteEntrysListView.UseCompatibleStateImageBehavior = false;
			this.RouteRemoteEntrysListView.View = System.Windows.Forms.View.Details;
			this.RouteRemoteEntrysListView.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Время";
			this.columnHeader3.Width = 40;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Специальность/Услуга";
			this.columnHeader5.Width = 90;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ФИО врача";
			this.columnHeader6.Width = 90;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Место приема";
			this.columnHeader1.Width = 80;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Статус записи";
			this.columnHeader2.Width = 80;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Талон";
			this.columnHeader7.Width = 80;
			// 
			// To_Resource_SnilsDbcTextBox
			// 
			this.To_Resource_SnilsDbcTextBox.Editing = false;
			this.To_Resource_SnilsDbcTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.To_Resource_SnilsDbcTextBox.Location = new System.Drawing.Point( 308, 296 );
			this.To_Resource_SnilsDbcTextBox.Mask = "999-999-999 99";
			this.To_Resource_SnilsDbcTextBox.Name = "To_Resource_SnilsDbcTextBox";
			this.To_Resource_SnilsDbcTextBox.Size = new System.Drawing.Size( 103, 21 );
			this.To_Resource_SnilsDbcTextBox.TabIndex = 9;
			// 
			// ToBranch_label
			// 
			this.ToBranch_label.AutoSize = true;
			this.ToBranch_label.Location = new System.Drawing.Point( 13, 241 );
			this.ToBranch_label.Name = "ToBranch_label";
			this.ToBranch_label.Size = new System.Drawing.Size( 216, 13 );
			this.ToBranch_label.TabIndex = 8;
			this.ToBranch_label.Text = "Филиал, в который выдано направление";
			// 
			// To_Branch_vcLibLinkBox
			// 
			this.To_Branch_vcLibLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.To_Branch_vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.To_Branch_vcLibLinkBox.EnteredText = "";
			this.To_Branch_vcLibLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
			this.To_Branch_vcLibLinkBox.Location = new System.Drawing.Point( 308, 241 );
			this.To_Branch_vcLibLinkBox.Name = "To_Branch_vcLibLinkBox";
			this.To_Branch_vcLibLinkBox.Size = new System.Drawing.Size( 277, 20 );
			this.To_Branch_vcLibLinkBox.TabIndex = 7;
			// 
			// RouteRecordForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.To_Branch_vcLibLinkBox );
			this.Controls.Add( this.ToBranch_label );
			this.Controls.Add( this.To_Resource_SnilsDbcTextBox );
			this.Controls.Add( this.RouteRemoteEntrysGroupBox );
			this.Controls.Add( this.Referral_End_DateLabel );
			this.Controls.Add( this.Referral_End_DateVCLibDateBox );
			this.Controls.Add( this.EhrRus8bbd9qiel9Label );
			this.Controls.Add( this.EhrRus8bbd9qiel9VCLibLinkBox );
			this.Controls.Add( this.To_Resource_NameLabel );
			this.Controls.Add( this.To_Resource_NameDbcTextBox );
			this.Controls.Add( this.To_Resource_SnilsLabel );
			this.Controls.Add( this.NoteLabel );
			this.Controls.Add( this.NoteDbcTextBox );
			this.Controls.Add( this.Available_RecordLabel );
			this.Controls.Add( this.Available_RecordDbcComboBoxTbl );
			this.Controls.Add( this.Reason_Not_AvailableLabel );
			this.Controls.Add( this.Reason_Not_AvailableDbcTextBox );
			this.Controls.Add( this.RouteDateLabel );
			this.Controls.Add( this.RouteDateVCLibDateBox );
			this.Controls.Add( this.PerformerLpuLabel );
			this.Controls.Add( this.PerformerLpuVCLibLinkBox );
			this.Controls.Add( this.ExternalNumberLabel );
			this.Controls.Add( this.NumberDbcTextBox );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size( 605, 490 );
			this.Name = "RouteRecordForm";
			this.Size = new System.Drawing.Size( 605, 597 );
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
			this.RouteRemoteEntrysGroupBox.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox RouteDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PerformerLpuVCLibLinkBox;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
		private System.Windows.Forms.Label RouteDateLabel;
		private System.Windows.Forms.Label PerformerLpuLabel;
		private System.Windows.Forms.Label ExternalNumberLabel;
		private System.Windows.Forms.Label Referral_End_DateLabel;
		private PriteTra.UI.VCLibDateBox Referral_End_DateVCLibDateBox;
		private System.Windows.Forms.Label EhrRus8bbd9qiel9Label;
		private PriteTra.UI.VCLibLinkBox EhrRus8bbd9qiel9VCLibLinkBox;
		private System.Windows.Forms.Label To_Resource_NameLabel;
		private PriteTra.UI.DbcTextBox To_Resource_NameDbcTextBox;
		private System.Windows.Forms.Label To_Resource_SnilsLabel;
		private System.Windows.Forms.Label NoteLabel;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;
		private System.Windows.Forms.Label Available_RecordLabel;
		private PriteTra.UI.DbcComboBoxTbl Available_RecordDbcComboBoxTbl;
		private System.Windows.Forms.Label Reason_Not_AvailableLabel;
		private PriteTra.UI.DbcTextBox Reason_Not_AvailableDbcTextBox;
		private System.Windows.Forms.GroupBox RouteRemoteEntrysGroupBox;
		private PriteTra.UI.AKUZMaskedTextBox To_Resource_SnilsDbcTextBox;
		private PriteTra.UI.VCLibListView RouteRemoteEntrysListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Label ToBranch_label;
		private PriteTra.UI.VCLibLinkBox To_Branch_vcLibLinkBox;
	}
}
