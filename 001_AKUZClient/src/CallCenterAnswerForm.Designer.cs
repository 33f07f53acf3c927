using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class CallCenterAnswerForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.NoPatientbutton = new System.Windows.Forms.Button();
			this.CancelByPatientbutton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.OkeyButton = new System.Windows.Forms.Button();
			this.Phonelabel = new System.Windows.Forms.Label();
			this.Otmenbutton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.come_enable_new;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point( 4 , 28 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 175 , 155 );
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// NoPatientbutton
			// 
			this.NoPatientbutton.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.NoPatientbutton.Location = new System.Drawing.Point( 4 , 189 );
			this.NoPatientbutton.Name = "NoPatientbutton";
			this.NoPatientbutton.Size = new System.Drawing.Size( 175 , 58 );
			this.NoPatientbutton.TabIndex = 0;
			this.NoPatientbutton.Text = "Не дозвонились";
			this.NoPatientbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.NoPatientbutton.UseVisualStyleBackColor = true;
			this.NoPatientbutton.Click += new System.EventHandler( this.NoPatientbutton_Click );
			// 
			// CancelByPatientbutton
			// 
			this.CancelByPatientbutton.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.CancelByPatientbutton.Location = new System.Drawing.Point( 4 , 250 );
			this.CancelByPatientbutton.Name = "CancelByPatientbutton";
			this.CancelByPatientbutton.Size = new System.Drawing.Size( 175 , 43 );
			this.CancelByPatientbutton.TabIndex = 1;
			this.CancelByPatientbutton.Text = "Отказ пациента";
			this.CancelByPatientbutton.UseVisualStyleBackColor = true;
			this.CancelByPatientbutton.Click += new System.EventHandler( this.CancelByPatientbutton_Click );
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.label1.Location = new System.Drawing.Point( 4 , 337 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 175 , 67 );
			this.label1.TabIndex = 3;
			this.label1.Text = "* - в случае если звонок успешен согласуйте и вместе выберите удобное время прие" +
				"ма";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LawnGreen;
			this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 11.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point( 136 , 207 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 38 , 23 );
			this.label2.TabIndex = 3;
			this.label2.Text = "180";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// OkeyButton
			// 
			this.OkeyButton.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.OkeyButton.Location = new System.Drawing.Point( 4 , 299 );
			this.OkeyButton.Name = "OkeyButton";
			this.OkeyButton.Size = new System.Drawing.Size( 175 , 35 );
			this.OkeyButton.TabIndex = 2;
			this.OkeyButton.Text = "Время согласовано";
			this.OkeyButton.UseVisualStyleBackColor = true;
			this.OkeyButton.Click += new System.EventHandler( this.OkeyButton_Click );
			// 
			// Phonelabel
			// 
			this.Phonelabel.AutoSize = true;
			this.Phonelabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 11.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.Phonelabel.Location = new System.Drawing.Point( 7 , 5 );
			this.Phonelabel.Name = "Phonelabel";
			this.Phonelabel.Size = new System.Drawing.Size( 164 , 18 );
			this.Phonelabel.TabIndex = 4;
			this.Phonelabel.Text = "Тел: 8900-555-01-23";
			// 
			// Otmenbutton
			// 
			this.Otmenbutton.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 204 ) ) );
			this.Otmenbutton.Location = new System.Drawing.Point( 4 , 400 );
			this.Otmenbutton.Name = "Otmenbutton";
			this.Otmenbutton.Size = new System.Drawing.Size( 175 , 23 );
			this.Otmenbutton.TabIndex = 5;
			this.Otmenbutton.Text = "Отмена";
			this.Otmenbutton.UseVisualStyleBackColor = true;
			this.Otmenbutton.Click += new System.EventHandler( this.Otmenbutton_Click );
			// 
			// CallCenterAnswerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 184 , 427 );
			this.Controls.Add( this.Otmenbutton );
			this.Controls.Add( this.Phonelabel );
			this.Controls.Add( this.OkeyButton );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.CancelByPatientbutton );
			this.Controls.Add( this.NoPatientbutton );
			this.Controls.Add( this.pictureBox1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CallCenterAnswerForm";
			this.Text = "CallCenterAnswerForm";
			( ( System.ComponentModel.ISupportInitialize ) ( this.pictureBox1 ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private Button NoPatientbutton;
		private Button CancelByPatientbutton;
		private Label label1;
		private Label label2;
		private Button OkeyButton;
		private Label Phonelabel;
		private Button Otmenbutton;
	}
}
