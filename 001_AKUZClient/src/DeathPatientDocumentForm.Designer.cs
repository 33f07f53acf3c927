namespace AKUZ.Client
{
    partial class DeathPatientDocumentForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DocIssueOrgTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.DocSerialTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.PodrNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).BeginInit();
            this.SuspendLayout();
            // 
            // DocIssueDateDateBox
            // 
            this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateDateBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.DocIssueDateDateBox.Location = new System.Drawing.Point( 379, 30 );
            this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
            this.DocIssueDateDateBox.Size = new System.Drawing.Size( 105, 20 );
            this.DocIssueDateDateBox.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point( 3, 35 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 40, 13 );
            this.label14.TabIndex = 17;
            this.label14.Text = "Выдан";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point( 490, 6 );
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size( 41, 13 );
            this.label24.TabIndex = 15;
            this.label24.Text = "Номер";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point( 337, 6 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 38, 13 );
            this.label15.TabIndex = 13;
            this.label15.Text = "Серия";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point( 3, 6 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 58, 13 );
            this.label16.TabIndex = 11;
            this.label16.Text = "Документ";
            // 
            // DocIssueOrgTextBox
            // 
            this.DocIssueOrgTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.DocIssueOrgTextBox.Location = new System.Drawing.Point( 67, 30 );
            this.DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
            this.DocIssueOrgTextBox.Size = new System.Drawing.Size( 262, 21 );
            this.DocIssueOrgTextBox.TabIndex = 3;
            // 
            // DocNumberTextBox
            // 
            this.DocNumberTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.DocNumberTextBox.Location = new System.Drawing.Point( 537, 3 );
            this.DocNumberTextBox.Name = "DocNumberTextBox";
            this.DocNumberTextBox.Size = new System.Drawing.Size( 213, 21 );
            this.DocNumberTextBox.TabIndex = 2;
            // 
            // DocSerialTextBox
            // 
            this.DocSerialTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.DocSerialTextBox.Location = new System.Drawing.Point( 379, 3 );
            this.DocSerialTextBox.Name = "DocSerialTextBox";
            this.DocSerialTextBox.Size = new System.Drawing.Size( 105, 21 );
            this.DocSerialTextBox.TabIndex = 1;
            this.DocSerialTextBox.Leave += new System.EventHandler( this.DocSerialTextBox_Leave );
            // 
            // DocTypeComboBox
            // 
            this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocTypeComboBox.EnumAutoFillMode = true;
            this.DocTypeComboBox.FormattingEnabled = true;
            this.DocTypeComboBox.Location = new System.Drawing.Point( 67, 3 );
            this.DocTypeComboBox.Name = "DocTypeComboBox";
            this.DocTypeComboBox.Size = new System.Drawing.Size( 262, 21 );
            this.DocTypeComboBox.TabIndex = 0;
            this.DocTypeComboBox.OnEdited += new System.EventHandler( this.DocTypeComboBox_OnEdited );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 490, 33 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 107, 13 );
            this.label1.TabIndex = 20;
            this.label1.Text = "Код подразделения";
            // 
            // PodrNumberTextBox
            // 
            this.PodrNumberTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.PodrNumberTextBox.Location = new System.Drawing.Point( 603, 30 );
            this.PodrNumberTextBox.Name = "PodrNumberTextBox";
            this.PodrNumberTextBox.Size = new System.Drawing.Size( 147, 21 );
            this.PodrNumberTextBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 337, 33 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 33, 13 );
            this.label2.TabIndex = 21;
            this.label2.Text = "Дата";
            // 
            // DeathPatientDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.PodrNumberTextBox );
            this.Controls.Add( this.DocIssueDateDateBox );
            this.Controls.Add( this.label14 );
            this.Controls.Add( this.label24 );
            this.Controls.Add( this.label15 );
            this.Controls.Add( this.label16 );
            this.Controls.Add( this.DocIssueOrgTextBox );
            this.Controls.Add( this.DocNumberTextBox );
            this.Controls.Add( this.DocSerialTextBox );
            this.Controls.Add( this.DocTypeComboBox );
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size( 755, 55 );
            this.MinimumSize = new System.Drawing.Size( 755, 55 );
            this.Name = "DeathPatientDocumentForm";
            this.Size = new System.Drawing.Size( 755, 55 );
            ( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox DocIssueDateDateBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox DocIssueOrgTextBox;
        private PriteTra.UI.DbcTextBox DocNumberTextBox;
        private PriteTra.UI.DbcTextBox DocSerialTextBox;
        private PriteTra.UI.DbcComboBoxTbl DocTypeComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox PodrNumberTextBox;
        private System.Windows.Forms.Label label2;
    }
}
