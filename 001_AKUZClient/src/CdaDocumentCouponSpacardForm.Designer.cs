namespace AKUZ.Client {
	partial class CdaDocumentCouponSpacardForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaDocumentCouponSpacardForm));
			this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton( this.components );
			this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton( this.components );
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton( this.components );
			this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton( this.components );
			this.label3 = new System.Windows.Forms.Label();
			this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton( this.components );
			this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton( this.components );
			this.label4 = new System.Windows.Forms.Label();
			this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton( this.components );
			this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton( this.components );
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Text = "ОБРАТНЫЙ ТАЛОН САНАТОРНО-КУРОРТНОЙ КАРТЫ";
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add( this.button4Delete );
			this.splitContainer1.Panel2.Controls.Add( this.button3Delete );
			this.splitContainer1.Panel2.Controls.Add( this.button2Delete );
			this.splitContainer1.Panel2.Controls.Add( this.button4Add );
			this.splitContainer1.Panel2.Controls.Add( this.button3Add );
			this.splitContainer1.Panel2.Controls.Add( this.label4 );
			this.splitContainer1.Panel2.Controls.Add( this.button1Delete );
			this.splitContainer1.Panel2.Controls.Add( this.label3 );
			this.splitContainer1.Panel2.Controls.Add( this.button2Add );
			this.splitContainer1.Panel2.Controls.Add( this.label2 );
			this.splitContainer1.Panel2.Controls.Add( this.button1Add );
			this.splitContainer1.Panel2.Controls.Add( this.label1 );
			// 
			// button1Delete
			// 
			this.button1Delete.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button1Delete.BackColor = System.Drawing.Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = ( (System.Drawing.Image)( resources.GetObject( "button1Delete.Image" ) ) );
			this.button1Delete.Location = new System.Drawing.Point( 474, 160 );
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new System.Drawing.Size( 30, 23 );
			this.button1Delete.TabIndex = 76;
			this.button1Delete.Text = " ";
			this.button1Delete.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// button1Add
			// 
			this.button1Add.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button1Add.BackColor = System.Drawing.Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
			this.button1Add.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
			this.button1Add.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
			this.button1Add.Location = new System.Drawing.Point( 393, 160 );
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new System.Drawing.Size( 75, 23 );
			this.button1Add.TabIndex = 75;
			this.button1Add.Tag = "CDA_SECTION_DOCINFO_COUPON_SPACARD";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 12, 165 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 152, 13 );
			this.label1.TabIndex = 68;
			this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point( 12, 194 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 70, 13 );
			this.label2.TabIndex = 68;
			this.label2.Text = "ДИАГНОЗЫ";
			// 
			// button2Add
			// 
			this.button2Add.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button2Add.BackColor = System.Drawing.Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
			this.button2Add.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
			this.button2Add.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
			this.button2Add.Location = new System.Drawing.Point( 393, 189 );
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new System.Drawing.Size( 75, 23 );
			this.button2Add.TabIndex = 75;
			this.button2Add.Tag = "CDA_SECTION_DGN_DIAGNOSIS";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// button2Delete
			// 
			this.button2Delete.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button2Delete.BackColor = System.Drawing.Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = ( (System.Drawing.Image)( resources.GetObject( "button2Delete.Image" ) ) );
			this.button2Delete.Location = new System.Drawing.Point( 474, 189 );
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new System.Drawing.Size( 30, 23 );
			this.button2Delete.TabIndex = 76;
			this.button2Delete.Text = " ";
			this.button2Delete.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 12, 223 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 157, 13 );
			this.label3.TabIndex = 68;
			this.label3.Text = "ИНФОРМАЦИЯ О ЛЕЧЕНИИ";
			// 
			// button3Add
			// 
			this.button3Add.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button3Add.BackColor = System.Drawing.Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
			this.button3Add.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
			this.button3Add.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
			this.button3Add.Location = new System.Drawing.Point( 393, 218 );
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new System.Drawing.Size( 75, 23 );
			this.button3Add.TabIndex = 75;
			this.button3Add.Tag = " CDA_SECTION_TREATMENT_INFO";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button3Delete.BackColor = System.Drawing.Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = ( (System.Drawing.Image)( resources.GetObject( "button3Delete.Image" ) ) );
			this.button3Delete.Location = new System.Drawing.Point( 474, 218 );
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new System.Drawing.Size( 30, 23 );
			this.button3Delete.TabIndex = 76;
			this.button3Delete.Text = " ";
			this.button3Delete.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point( 12, 252 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 178, 13 );
			this.label4.TabIndex = 68;
			this.label4.Text = "РЕКОМЕНДОВАННОЕ ЛЕЧЕНИЕ";
			// 
			// button4Add
			// 
			this.button4Add.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button4Add.BackColor = System.Drawing.Color.White;
			this.button4Add.CornerRadius = 1;
			this.button4Add.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
			this.button4Add.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
			this.button4Add.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
			this.button4Add.Location = new System.Drawing.Point( 393, 247 );
			this.button4Add.Name = "button4Add";
			this.button4Add.Size = new System.Drawing.Size( 75, 23 );
			this.button4Add.TabIndex = 75;
			this.button4Add.Tag = "CDA_SECTION_TREATMENT_RECOMMEND";
			this.button4Add.Text = "Добавить";
			this.button4Add.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// button4Delete
			// 
			this.button4Delete.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button4Delete.BackColor = System.Drawing.Color.White;
			this.button4Delete.CornerRadius = 1;
			this.button4Delete.Enabled = false;
			this.button4Delete.Image = ( (System.Drawing.Image)( resources.GetObject( "button4Delete.Image" ) ) );
			this.button4Delete.Location = new System.Drawing.Point( 474, 247 );
			this.button4Delete.Name = "button4Delete";
			this.button4Delete.Size = new System.Drawing.Size( 30, 23 );
			this.button4Delete.TabIndex = 76;
			this.button4Delete.Text = " ";
			this.button4Delete.Click += new System.EventHandler( this.OnObjectEdition );
			// 
			// CdaDocumentCouponSpacardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDocumentCouponSpacardForm";
			this.Load += new System.EventHandler(this.CdaDocumentCouponSpacardForm_Load);
			this.splitContainer1.Panel2.ResumeLayout( false );
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
        private CustomControls.CDADeleteButton button1Delete;
        private CustomControls.CDAAddButton button1Add;
        private System.Windows.Forms.Label label1;
        private CustomControls.CDADeleteButton button2Delete;
        private CustomControls.CDAAddButton button2Add;
        private System.Windows.Forms.Label label2;
        private CustomControls.CDADeleteButton button3Delete;
        private CustomControls.CDAAddButton button3Add;
        private System.Windows.Forms.Label label3;
        private CustomControls.CDADeleteButton button4Delete;
        private CustomControls.CDAAddButton button4Add;
        private System.Windows.Forms.Label label4;





    }
}
