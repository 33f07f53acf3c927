namespace AKUZ.Client
{
	partial class CdaSectionResinfoConsultationForm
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
			this.EhrRusC42010Label = new System.Windows.Forms.Label();
			this.PatologiesLabel = new System.Windows.Forms.Label();
			this.MKBCypherLabel = new System.Windows.Forms.Label();
			this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
			this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FieldsTabControl = new System.Windows.Forms.TabControl();
			this.ProtocolTabPage = new System.Windows.Forms.TabPage();
			this.DbcProtocolTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionTabPage = new System.Windows.Forms.TabPage();
			this.RecommendationsTabPage = new System.Windows.Forms.TabPage();
			this.OtherTabPage = new System.Windows.Forms.TabPage();
			this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.PatMKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PatMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).BeginInit();
			this.FieldsTabControl.SuspendLayout();
			this.ProtocolTabPage.SuspendLayout();
			this.ConclusionTabPage.SuspendLayout();
			this.RecommendationsTabPage.SuspendLayout();
			this.OtherTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusC42010Label
			// 
			this.EhrRusC42010Label.AutoSize = true;
			this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42010Label.Location = new System.Drawing.Point( 12, 6 );
			this.EhrRusC42010Label.Name = "EhrRusC42010Label";
			this.EhrRusC42010Label.Size = new System.Drawing.Size( 203, 13 );
			this.EhrRusC42010Label.TabIndex = 4;
			this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
			// 
			// PatologiesLabel
			// 
			this.PatologiesLabel.AutoSize = true;
			this.PatologiesLabel.BackColor = System.Drawing.Color.Transparent;
			this.PatologiesLabel.Location = new System.Drawing.Point( 3, 7 );
			this.PatologiesLabel.Name = "PatologiesLabel";
			this.PatologiesLabel.Size = new System.Drawing.Size( 110, 13 );
			this.PatologiesLabel.TabIndex = 12;
			this.PatologiesLabel.Text = "Код МКБ патологии:";
			// 
			// MKBCypherLabel
			// 
			this.MKBCypherLabel.AutoSize = true;
			this.MKBCypherLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBCypherLabel.Location = new System.Drawing.Point( 6, 80 );
			this.MKBCypherLabel.Name = "MKBCypherLabel";
			this.MKBCypherLabel.Size = new System.Drawing.Size( 95, 13 );
			this.MKBCypherLabel.TabIndex = 14;
			this.MKBCypherLabel.Text = "Шифр по МКБ-10:";
			// 
			// EhrRusUfv619e3suLabel
			// 
			this.EhrRusUfv619e3suLabel.AutoSize = true;
			this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point( 6, 149 );
			this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
			this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size( 135, 13 );
			this.EhrRusUfv619e3suLabel.TabIndex = 16;
			this.EhrRusUfv619e3suLabel.Text = "Результат консультации:";
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC42010VCLibLinkBox.EnteredText = "";
			this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point( 221, 3 );
			this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size( 554, 20 );
			this.EhrRusC42010VCLibLinkBox.TabIndex = 5;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
						| System.Windows.Forms.AnchorStyles.Left ) 
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point( 6, 6 );
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size( 740, 273 );
			this.ConclusionDbcTextBox.TabIndex = 9;
			// 
			// RecommendationsDbcTextBox
			// 
			this.RecommendationsDbcTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
						| System.Windows.Forms.AnchorStyles.Left ) 
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.RecommendationsDbcTextBox.Location = new System.Drawing.Point( 3, 3 );
			this.RecommendationsDbcTextBox.Multiline = true;
			this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
			this.RecommendationsDbcTextBox.Size = new System.Drawing.Size( 746, 279 );
			this.RecommendationsDbcTextBox.TabIndex = 11;
			// 
			// EhrRusUfv619e3suVCLibLinkBox
			// 
			this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
			this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point( 159, 146 );
			this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
			this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size( 587, 20 );
			this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 17;
			// 
			// FieldsTabControl
			// 
			this.FieldsTabControl.Controls.Add( this.ProtocolTabPage );
			this.FieldsTabControl.Controls.Add( this.ConclusionTabPage );
			this.FieldsTabControl.Controls.Add( this.RecommendationsTabPage );
			this.FieldsTabControl.Controls.Add( this.OtherTabPage );
			this.FieldsTabControl.Location = new System.Drawing.Point( 15, 29 );
			this.FieldsTabControl.Name = "FieldsTabControl";
			this.FieldsTabControl.SelectedIndex = 0;
			this.FieldsTabControl.Size = new System.Drawing.Size( 760, 311 );
			this.FieldsTabControl.TabIndex = 18;
			// 
			// ProtocolTabPage
			// 
			this.ProtocolTabPage.Controls.Add( this.DbcProtocolTextBox );
			this.ProtocolTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.ProtocolTabPage.Name = "ProtocolTabPage";
			this.ProtocolTabPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.ProtocolTabPage.Size = new System.Drawing.Size( 752, 285 );
			this.ProtocolTabPage.TabIndex = 0;
			this.ProtocolTabPage.Text = "Протокол";
			this.ProtocolTabPage.UseVisualStyleBackColor = true;
			// 
			// DbcProtocolTextBox
			// 
			this.DbcProtocolTextBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
						| System.Windows.Forms.AnchorStyles.Left ) 
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.DbcProtocolTextBox.Location = new System.Drawing.Point( 6, 6 );
			this.DbcProtocolTextBox.Multiline = true;
			this.DbcProtocolTextBox.Name = "DbcProtocolTextBox";
			this.DbcProtocolTextBox.Size = new System.Drawing.Size( 740, 273 );
			this.DbcProtocolTextBox.TabIndex = 10;
			// 
			// ConclusionTabPage
			// 
			this.ConclusionTabPage.Controls.Add( this.ConclusionDbcTextBox );
			this.ConclusionTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.ConclusionTabPage.Name = "ConclusionTabPage";
			this.ConclusionTabPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.ConclusionTabPage.Size = new System.Drawing.Size( 752, 285 );
			this.ConclusionTabPage.TabIndex = 1;
			this.ConclusionTabPage.Text = "Заключение";
			this.ConclusionTabPage.UseVisualStyleBackColor = true;
			// 
			// RecommendationsTabPage
			// 
			this.RecommendationsTabPage.Controls.Add( this.RecommendationsDbcTextBox );
			this.RecommendationsTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.RecommendationsTabPage.Name = "RecommendationsTabPage";
			this.RecommendationsTabPage.Size = new System.Drawing.Size( 752, 285 );
			this.RecommendationsTabPage.TabIndex = 2;
			this.RecommendationsTabPage.Text = "Рекомендации";
			this.RecommendationsTabPage.UseVisualStyleBackColor = true;
			// 
			// OtherTabPage
			// 
			this.OtherTabPage.Controls.Add( this.label2 );
			this.OtherTabPage.Controls.Add( this.PatMKBDescDbcTextBox );
			this.OtherTabPage.Controls.Add( this.PatMkbCodeLinkBox );
			this.OtherTabPage.Controls.Add( this.label1 );
			this.OtherTabPage.Controls.Add( this.MKBDescDbcTextBox );
			this.OtherTabPage.Controls.Add( this.mkbCodeLinkBox );
			this.OtherTabPage.Controls.Add( this.PatologiesLabel );
			this.OtherTabPage.Controls.Add( this.MKBCypherLabel );
			this.OtherTabPage.Controls.Add( this.EhrRusUfv619e3suLabel );
			this.OtherTabPage.Controls.Add( this.EhrRusUfv619e3suVCLibLinkBox );
			this.OtherTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.OtherTabPage.Name = "OtherTabPage";
			this.OtherTabPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.OtherTabPage.Size = new System.Drawing.Size( 752, 285 );
			this.OtherTabPage.TabIndex = 3;
			this.OtherTabPage.Text = "Патологии, МКБ, Рез. конс.";
			this.OtherTabPage.UseVisualStyleBackColor = true;
			// 
			// mkbCodeLinkBox
			// 
			this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox.EnteredText = "";
			this.mkbCodeLinkBox.Location = new System.Drawing.Point( 159, 77 );
			this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
			this.mkbCodeLinkBox.Size = new System.Drawing.Size( 108, 20 );
			this.mkbCodeLinkBox.TabIndex = 18;
			this.mkbCodeLinkBox.OnEdited += new System.EventHandler( this.mkbCodeLinkBox_OnEdited );
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point( 159, 103 );
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size( 587, 37 );
			this.MKBDescDbcTextBox.TabIndex = 19;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 6, 106 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 101, 13 );
			this.label1.TabIndex = 20;
			this.label1.Text = "Описание МКБ-10:";
			// 
			// PatMKBDescDbcTextBox
			// 
			this.PatMKBDescDbcTextBox.Location = new System.Drawing.Point( 159, 33 );
			this.PatMKBDescDbcTextBox.Multiline = true;
			this.PatMKBDescDbcTextBox.Name = "PatMKBDescDbcTextBox";
			this.PatMKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PatMKBDescDbcTextBox.Size = new System.Drawing.Size( 587, 37 );
			this.PatMKBDescDbcTextBox.TabIndex = 22;
			// 
			// PatMkbCodeLinkBox
			// 
			this.PatMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatMkbCodeLinkBox.EnteredText = "";
			this.PatMkbCodeLinkBox.Location = new System.Drawing.Point( 159, 7 );
			this.PatMkbCodeLinkBox.Name = "PatMkbCodeLinkBox";
			this.PatMkbCodeLinkBox.Size = new System.Drawing.Size( 108, 20 );
			this.PatMkbCodeLinkBox.TabIndex = 21;
			this.PatMkbCodeLinkBox.OnEdited += new System.EventHandler( this.PatMkbCodeLinkBox_OnEdited );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 6, 36 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 141, 13 );
			this.label2.TabIndex = 23;
			this.label2.Text = "Описание МКБ патологии:";
			// 
			// CdaSectionResinfoConsultationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add( this.FieldsTabControl );
			this.Controls.Add( this.EhrRusC42010Label );
			this.Controls.Add( this.EhrRusC42010VCLibLinkBox );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size( 780, 343 );
			this.MinimumSize = new System.Drawing.Size( 780, 343 );
			this.Name = "CdaSectionResinfoConsultationForm";
			this.Size = new System.Drawing.Size( 780, 343 );
			( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).EndInit();
			this.FieldsTabControl.ResumeLayout( false );
			this.ProtocolTabPage.ResumeLayout( false );
			this.ProtocolTabPage.PerformLayout();
			this.ConclusionTabPage.ResumeLayout( false );
			this.ConclusionTabPage.PerformLayout();
			this.RecommendationsTabPage.ResumeLayout( false );
			this.RecommendationsTabPage.PerformLayout();
			this.OtherTabPage.ResumeLayout( false );
			this.OtherTabPage.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label PatologiesLabel;
		private System.Windows.Forms.Label MKBCypherLabel;
		private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
		private System.Windows.Forms.TabControl FieldsTabControl;
		private System.Windows.Forms.TabPage ProtocolTabPage;
		private System.Windows.Forms.TabPage ConclusionTabPage;
		private System.Windows.Forms.TabPage RecommendationsTabPage;
		private System.Windows.Forms.TabPage OtherTabPage;
		private PriteTra.UI.DbcTextBox DbcProtocolTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox PatMKBDescDbcTextBox;
		private PriteTra.UI.MKBCodeLinkBox PatMkbCodeLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
	}
}
