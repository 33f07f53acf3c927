using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс элемента замера
	/// </summary>
	partial class HospVitalparamValueForm : AKUZDataForm
	{
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", 
			"CA1506:AvoidExcessiveClassCoupling", Justification="This is a Generated code")]
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ParameterValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label5 = new System.Windows.Forms.Label();
			this.LowRefIntervalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.HighRefIntervalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.EhrRus2glkfs0nqjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label9 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Витальный параметр:";
			// 
			// EhrRus672CB5S1Q8VcLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus672CB5S1Q8VcLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.EhrRus672CB5S1Q8VcLibLinkBox.Name = "EhrRus672CB5S1Q8VcLibLinkBox";
			this.EhrRus672CB5S1Q8VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRus672CB5S1Q8VcLibLinkBox.TabIndex = 1;
			// 
			// ParameterValueDbcTextBox
			// 
			this.ParameterValueDbcTextBox.Location = new System.Drawing.Point(3, 64);
			this.ParameterValueDbcTextBox.Name = "ParameterValueDbcTextBox";
			this.ParameterValueDbcTextBox.Size = new System.Drawing.Size(397, 20);
			this.ParameterValueDbcTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(116, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Значение параметра:";
			// 
			// EhrRusS0JLHGTLBJVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(406, 64);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(403, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Единица измерения:";
			// 
			// RefIntervalDescDbcTextBox
			// 
			this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(3, 106);
			this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
			this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.RefIntervalDescDbcTextBox.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(191, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Описание референтного интервала:";
			// 
			// EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.Location = new System.Drawing.Point(406, 148);
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.Name = "EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox";
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
			this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(403, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Единица измерения:";
			// 
			// LowRefIntervalDbcTextBox
			// 
			this.LowRefIntervalDbcTextBox.Location = new System.Drawing.Point(3, 148);
			this.LowRefIntervalDbcTextBox.Name = "LowRefIntervalDbcTextBox";
			this.LowRefIntervalDbcTextBox.Size = new System.Drawing.Size(397, 20);
			this.LowRefIntervalDbcTextBox.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 129);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(177, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Референтный интервал (нижний):";
			// 
			// EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.Location = new System.Drawing.Point(406, 190);
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.Name = "EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox";
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
			this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox.TabIndex = 15;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(403, 171);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Единица измерения:";
			// 
			// HighRefIntervalDbcTextBox
			// 
			this.HighRefIntervalDbcTextBox.Location = new System.Drawing.Point(3, 190);
			this.HighRefIntervalDbcTextBox.Name = "HighRefIntervalDbcTextBox";
			this.HighRefIntervalDbcTextBox.Size = new System.Drawing.Size(397, 20);
			this.HighRefIntervalDbcTextBox.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(0, 171);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(180, 13);
			this.label8.TabIndex = 12;
			this.label8.Text = "Референтный интервал (верхний):";
			// 
			// EhrRus2glkfs0nqjVcLibLinkBox
			// 
			this.EhrRus2glkfs0nqjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus2glkfs0nqjVcLibLinkBox.EnteredText = "";
			this.EhrRus2glkfs0nqjVcLibLinkBox.Location = new System.Drawing.Point(3, 232);
			this.EhrRus2glkfs0nqjVcLibLinkBox.Name = "EhrRus2glkfs0nqjVcLibLinkBox";
			this.EhrRus2glkfs0nqjVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRus2glkfs0nqjVcLibLinkBox.TabIndex = 1;
            // 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(0, 213);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(186, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Код типа референтного интервала:";
			// 
			// HospVitalparamValueForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.RefIntervalDescDbcTextBox);
			this.Controls.Add(this.HighRefIntervalDbcTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.LowRefIntervalDbcTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ParameterValueDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.Controls.Add(this.EhrRus2glkfs0nqjVcLibLinkBox);
			this.Controls.Add(this.EhrRus672CB5S1Q8VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 259);
			this.MinimumSize = new System.Drawing.Size(542, 259);
			this.Name = "HospVitalparamValueForm";
			this.Size = new System.Drawing.Size(542, 258);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private Label label1;
		private VCLibLinkBox EhrRus672CB5S1Q8VcLibLinkBox;
		private DbcTextBox ParameterValueDbcTextBox;
		private Label label3;
		private VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private Label label2;
		private DbcTextBox RefIntervalDescDbcTextBox;
		private Label label4;
		private VCLibLinkBox EhrRusS0JLHGTLBJLowIntervalVcLibLinkBox;
		private Label label5;
		private DbcTextBox LowRefIntervalDbcTextBox;
		private Label label6;
		private VCLibLinkBox EhrRusS0JLHGTLBJHighIntervalVcLibLinkBox;
		private Label label7;
		private DbcTextBox HighRefIntervalDbcTextBox;
		private Label label8;
		private VCLibLinkBox EhrRus2glkfs0nqjVcLibLinkBox;
		private Label label9;
	}
}
