/*
 * Modal dialog that asks whether an action applies to the selected objects or to all of them.
 * After ShowDialog returns, the caller reads ForSelected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls.UI;

namespace AKUZ.Client
{
	public class ListCnMessageBoxForm : System.Windows.Forms.Form
	{
		public ListCnMessageBoxForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Becomes true only when SelectedButton closes the dialog; AllButton or closing the window
		/// leaves it false.
		/// </summary>
		public bool ForSelected = false;

		/// <summary>
		/// Both buttons share this handler, and sender tells them apart.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (sender.Equals(SelectedButton))
			{
				ForSelected = true;
			}
			else
			{
				ForSelected = false;
			}
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Controls

		#region Components
		private IContainer components;
		#endregion

		#region Panel1

		private System.Windows.Forms.Panel panel1;
		private VCLib.WinForms.Controls.UI.TextBox textBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button AllButton;
		private System.Windows.Forms.Button SelectedButton;

		#endregion


		#endregion
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.AllButton = new System.Windows.Forms.Button();
			this.SelectedButton = new System.Windows.Forms.Button();
			this.textBox1 = new VCLib.WinForms.Controls.UI.TextBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(453, 121);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.AllButton);
			this.panel2.Controls.Add(this.SelectedButton);
			this.panel2.Location = new System.Drawing.Point(0, 87);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(453, 33);
			this.panel2.TabIndex = 2;
			// 
			// AllButton
			// 
			this.AllButton.Location = new System.Drawing.Point(278, 5);
			this.AllButton.Name = "AllButton";
			this.AllButton.Size = new System.Drawing.Size(172, 23);
			this.AllButton.TabIndex = 3;
			this.AllButton.Text = "Для всех объектов";
			this.AllButton.UseVisualStyleBackColor = true;
			this.AllButton.Click += new System.EventHandler(button1_Click);
			// 
			// SelectedButton
			// 
			this.SelectedButton.Location = new System.Drawing.Point(3, 5);
			this.SelectedButton.Name = "SelectedButton";
			this.SelectedButton.Size = new System.Drawing.Size(172, 23);
			this.SelectedButton.TabIndex = 1;
			this.SelectedButton.Text = "Для выделенных объектов";
			this.SelectedButton.UseVisualStyleBackColor = true;
			this.SelectedButton.Click += new System.EventHandler(button1_Click);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(453, 121);
			this.textBox1.TabIndex = 6;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "\r\n      Выберите нужный вариант для выполнения\r\n      действий с документами:";
			this.textBox1.WatermarkText = null;
			// 
			// ListCnMessageBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(453, 121);
			this.Controls.Add(this.panel1);
			this.MaximumSize = new System.Drawing.Size(469, 160);
			this.MinimumSize = new System.Drawing.Size(469, 160);
			this.Name = "ListCnMessageBoxForm";
			this.ShowIcon = false;
			this.Text = "Выберите действие";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
