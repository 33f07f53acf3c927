/*
 * Edits a vital parameter record through three bound controls: a link box under the parameter
 * label, a text box for the value, and a narrow link box beside it under the unit label.
 * CustomInitControls sets each control's data path before connecting it. The form is fixed at 542
 * by 92 pixels because its minimum and maximum sizes are equal.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class ProcVitalparamDsipForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VcLibLinkBox;
		private PriteTra.UI.DbcTextBox ParameterValueDbcTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		
		private AKUZ.Entities.PROC_VITALPARAM_DSIP  ProcVitalparamDsip
		{
			get
			{
				return (AKUZ.Entities.PROC_VITALPARAM_DSIP) this.DataObjectAtPath;
			}
		}
		
		public ProcVitalparamDsipForm(): base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus672CB5S1Q8VcLibLinkBox.SetDataPath(AKUZ.Entities.PROC_VITALPARAM_DSIP.sipEhrRus672CB5S1Q8);
			Connect(this.EhrRus672CB5S1Q8VcLibLinkBox);
			
			EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(AKUZ.Entities.PROC_VITALPARAM_DSIP.sipEhrRusS0JLHGTLBJ);
			Connect(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			
			// The value is bound as free text, with no format set on the box.
			ParameterValueDbcTextBox.SetDataPath(AKUZ.Entities.PROC_VITALPARAM_DSIP.siaParameterValue);
			Connect(this.ParameterValueDbcTextBox);
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing
			  && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ParameterValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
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
			// ProcVitalparamDsipForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ParameterValueDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.Controls.Add(this.EhrRus672CB5S1Q8VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 92);
			this.MinimumSize = new System.Drawing.Size(542, 92);
			this.Name = "ProcVitalparamDsipForm";
			this.Size = new System.Drawing.Size(542, 92);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
