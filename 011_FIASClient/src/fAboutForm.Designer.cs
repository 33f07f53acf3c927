using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace FIAS.Client
{
	public partial class fAboutForm: Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label textBox1;
		private System.Windows.Forms.Label lblComponents;
		private Label lblClientVersion;
		private Label lblServerVersion;
		private Label lblSystem;
		private Label lblCopyright;
		private Label label1;
		private Label label2;
		private Label label3;
		private Button btnSystem;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAboutForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.Label();
            this.lblComponents = new System.Windows.Forms.Label();
            this.lblClientVersion = new System.Windows.Forms.Label();
            this.lblServerVersion = new System.Windows.Forms.Label();
            this.lblSystem = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSystem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(385, 409);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox1.Location = new System.Drawing.Point(12, 216);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(447, 109);
            this.textBox1.TabIndex = 0;
            // 
            // lblComponents
            // 
            this.lblComponents.AutoSize = true;
            this.lblComponents.BackColor = System.Drawing.Color.Transparent;
            this.lblComponents.Location = new System.Drawing.Point(9, 200);
            this.lblComponents.Name = "lblComponents";
            this.lblComponents.Size = new System.Drawing.Size(157, 13);
            this.lblComponents.TabIndex = 2;
            this.lblComponents.Text = "Установленные компоненты:";
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.AutoSize = true;
            this.lblClientVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblClientVersion.Location = new System.Drawing.Point(106, 109);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new System.Drawing.Size(49, 13);
            this.lblClientVersion.TabIndex = 3;
            this.lblClientVersion.Text = "1.32.128";
            // 
            // lblServerVersion
            // 
            this.lblServerVersion.AutoSize = true;
            this.lblServerVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblServerVersion.Location = new System.Drawing.Point(106, 132);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Size = new System.Drawing.Size(22, 13);
            this.lblServerVersion.TabIndex = 5;
            this.lblServerVersion.Text = "2.5";
            // 
            // lblSystem
            // 
            this.lblSystem.AutoSize = true;
            this.lblSystem.BackColor = System.Drawing.Color.Transparent;
            this.lblSystem.Location = new System.Drawing.Point(106, 156);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(89, 13);
            this.lblSystem.TabIndex = 6;
            this.lblSystem.Text = "Версия 1.32.128";
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Location = new System.Drawing.Point(12, 341);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(447, 75);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = resources.GetString("lblCopyright.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Система:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Версия сервера:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;            
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Версия клиента:";
            // 
            // btnSystem
            // 
            this.btnSystem.BackColor = System.Drawing.SystemColors.Control;
            this.btnSystem.Location = new System.Drawing.Point(304, 409);
            this.btnSystem.Name = "btnSystem";
            this.btnSystem.Size = new System.Drawing.Size(75, 23);
            this.btnSystem.TabIndex = 1;
            this.btnSystem.Text = "Система...";
            this.btnSystem.UseVisualStyleBackColor = false;
            this.btnSystem.Click += new System.EventHandler(this.btnSystem_Click);
            // 
            // fAboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.BackgroundImage = global::FIAS.Client.Properties.Resources.about;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(472, 444);
            this.Controls.Add(this.btnSystem);            
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblSystem);
            this.Controls.Add(this.lblServerVersion);
            this.Controls.Add(this.lblClientVersion);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblComponents);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAboutForm";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.Load += new System.EventHandler(this.fAboutForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fAboutForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
