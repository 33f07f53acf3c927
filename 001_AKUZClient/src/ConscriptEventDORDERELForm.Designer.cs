using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class ConscriptEventDORDERELForm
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
			if (disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ConscriptEventDORDERELForm ) );
			this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label6 = new System.Windows.Forms.Label();
			this.DirectorDORDERELComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label5 = new System.Windows.Forms.Label();
			this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.DirectionDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.RajonLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EmploymentComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EventPerposeComboBox
			// 
			this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventPerposeComboBox.Editing = false;
			this.EventPerposeComboBox.EnumAutoFillMode = true;
			this.EventPerposeComboBox.Location = new System.Drawing.Point( 114 , 87 );
			this.EventPerposeComboBox.Name = "EventPerposeComboBox";
			this.EventPerposeComboBox.ParentControl = null;
			this.EventPerposeComboBox.Size = new System.Drawing.Size( 311 , 21 );
			this.EventPerposeComboBox.TabIndex = 3;
			this.EventPerposeComboBox.OnEdited += new System.EventHandler( this.EventPerposeComboBox_OnEdited );
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 6 , 90 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 93 , 13 );
			this.label6.TabIndex = 20;
			this.label6.Text = "Цель обращения";
			// 
			// DirectorDORDERELComboBox
			// 
			this.DirectorDORDERELComboBox.ChoiceAttributeMode = true;
			this.DirectorDORDERELComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DirectorDORDERELComboBox.Editing = false;
			this.DirectorDORDERELComboBox.Location = new System.Drawing.Point( 114 , 8 );
			this.DirectorDORDERELComboBox.Name = "DirectorDORDERELComboBox";
			this.DirectorDORDERELComboBox.ParentControl = null;
			this.DirectorDORDERELComboBox.Size = new System.Drawing.Size( 311 , 21 );
			this.DirectorDORDERELComboBox.TabIndex = 0;
			this.DirectorDORDERELComboBox.OnEdited += new System.EventHandler( this.DirectorDORDERELComboBox_OnEdited );
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point( 6 , 11 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 85 , 13 );
			this.label5.TabIndex = 18;
			this.label5.Text = "Кем направлен";
			// 
			// EventDateDTP
			// 
			this.EventDateDTP.DataObject = null;
			this.EventDateDTP.Editing = true;
			this.EventDateDTP.EditTextInShortDateFromat = true;
			this.EventDateDTP.Location = new System.Drawing.Point( 114 , 114 );
			this.EventDateDTP.Name = "EventDateDTP";
			this.EventDateDTP.ParentControl = null;
			this.EventDateDTP.Size = new System.Drawing.Size( 143 , 20 );
			this.EventDateDTP.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 6 , 114 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 93 , 13 );
			this.label4.TabIndex = 16;
			this.label4.Text = "Дата обращения";
			// 
			// DirectionDateDTP
			// 
			this.DirectionDateDTP.DataObject = null;
			this.DirectionDateDTP.Editing = true;
			this.DirectionDateDTP.EditTextInShortDateFromat = true;
			this.DirectionDateDTP.Location = new System.Drawing.Point( 114 , 61 );
			this.DirectionDateDTP.Name = "DirectionDateDTP";
			this.DirectionDateDTP.ParentControl = null;
			this.DirectionDateDTP.Size = new System.Drawing.Size( 143 , 20 );
			this.DirectionDateDTP.TabIndex = 2;
			this.DirectionDateDTP.Leave += new System.EventHandler( this.DirectionDateDTP_Leave );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 6 , 65 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 102 , 13 );
			this.label3.TabIndex = 14;
			this.label3.Text = "Дата направления";
			// 
			// RajonLinkBox
			// 
			this.RajonLinkBox.EnteredText = "";
			this.RajonLinkBox.Location = new System.Drawing.Point( 114 , 35 );
			this.RajonLinkBox.Name = "RajonLinkBox";
			this.RajonLinkBox.Size = new System.Drawing.Size( 311 , 20 );
			this.RajonLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 6 , 38 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 38 , 13 );
			this.label1.TabIndex = 18;
			this.label1.Text = "Район";
			// 
			// EmploymentComboBoxTbl
			// 
			this.EmploymentComboBoxTbl.ChoiceAttributeMode = true;
			this.EmploymentComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EmploymentComboBoxTbl.Editing = false;
			this.EmploymentComboBoxTbl.Location = new System.Drawing.Point( 114 , 140 );
			this.EmploymentComboBoxTbl.Name = "EmploymentComboBoxTbl";
			this.EmploymentComboBoxTbl.ParentControl = null;
			this.EmploymentComboBoxTbl.Size = new System.Drawing.Size( 143 , 21 );
			this.EmploymentComboBoxTbl.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 6 , 143 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 41 , 13 );
			this.label2.TabIndex = 16;
			this.label2.Text = "Статус";
			// 
			// ConscriptEventDORDERELForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.EmploymentComboBoxTbl );
			this.Controls.Add( this.RajonLinkBox );
			this.Controls.Add( this.EventPerposeComboBox );
			this.Controls.Add( this.label6 );
			this.Controls.Add( this.DirectorDORDERELComboBox );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.EventDateDTP );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.DirectionDateDTP );
			this.Controls.Add( this.label3 );
			this.MaximumSize = new System.Drawing.Size( 441 , 170 );
			this.MinimumSize = new System.Drawing.Size( 441 , 170 );
			this.Name = "ConscriptEventDORDERELForm";
			this.Size = new System.Drawing.Size( 441 , 170 );
			( ( System.ComponentModel.ISupportInitialize ) ( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcComboBoxTbl DirectorDORDERELComboBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox EventDateDTP;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox DirectionDateDTP;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox RajonLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcComboBoxTbl EmploymentComboBoxTbl;
		private System.Windows.Forms.Label label2;
	}
}
