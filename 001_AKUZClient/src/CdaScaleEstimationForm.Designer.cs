using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaScaleEstimationForm
	{
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private System.Windows.Forms.Label InterpretationLabel;
        private PriteTra.UI.DbcTextBox InterpretationDbcTextBox;
        private System.Windows.Forms.Label ResultLabel;
        private PriteTra.UI.DbcTextBox ResultDbcTextBox;
        private System.Windows.Forms.Label UnitsLabel;
        private PriteTra.UI.DbcTextBox UnitsDbcTextBox;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		private void InitializeComponent()
		{
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InterpretationLabel = new System.Windows.Forms.Label();
            this.InterpretationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UnitsLabel = new System.Windows.Forms.Label();
            this.UnitsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 14);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(227, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 0;
            this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников:";
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(255, 10);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(272, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 0;
            // 
            // InterpretationLabel
            // 
            this.InterpretationLabel.AutoSize = true;
            this.InterpretationLabel.Location = new System.Drawing.Point(12, 39);
            this.InterpretationLabel.Name = "InterpretationLabel";
            this.InterpretationLabel.Size = new System.Drawing.Size(131, 13);
            this.InterpretationLabel.TabIndex = 2;
            this.InterpretationLabel.Text = "Интерпретация расчета:";
            // 
            // InterpretationDbcTextBox
            // 
            this.InterpretationDbcTextBox.Location = new System.Drawing.Point(255, 35);
            this.InterpretationDbcTextBox.Name = "InterpretationDbcTextBox";
            this.InterpretationDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.InterpretationDbcTextBox.TabIndex = 1;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 64);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 4;
            this.ResultLabel.Text = "Результат:";
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(255, 60);
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.ResultDbcTextBox.TabIndex = 2;
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.AutoSize = true;
            this.UnitsLabel.Location = new System.Drawing.Point(12, 89);
            this.UnitsLabel.Name = "UnitsLabel";
            this.UnitsLabel.Size = new System.Drawing.Size(114, 13);
            this.UnitsLabel.TabIndex = 6;
            this.UnitsLabel.Text = "Единицы измерения:";
            // 
            // UnitsDbcTextBox
            // 
            this.UnitsDbcTextBox.Location = new System.Drawing.Point(255, 85);
            this.UnitsDbcTextBox.Name = "UnitsDbcTextBox";
            this.UnitsDbcTextBox.Size = new System.Drawing.Size(272, 20);
            this.UnitsDbcTextBox.TabIndex = 3;
            // 
            // CdaScaleEstimationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.Controls.Add(this.InterpretationDbcTextBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.UnitsDbcTextBox);
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.InterpretationLabel);
            this.Controls.Add(this.UnitsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(532, 122);
            this.MinimumSize = new System.Drawing.Size(532, 122);
            this.Name = "CdaScaleEstimationForm";
            this.Size = new System.Drawing.Size(532, 122);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
