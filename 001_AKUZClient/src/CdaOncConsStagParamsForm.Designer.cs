using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AKUZ.Client
{
	public class CdaOncConsStagParamsForm : AKUZDataForm
	{
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Отображение данных сущности 'Параметры клинической шкалы или опросника'
		/// </summary>
		PriteTra.UI.VCLibDateBox ResValueRaldaViaDateBox;
		PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siRaldaViaLinkBox;
		Label ResValueLabel;
		Label EhrRusEhndeh99siLabel;

		private AKUZ.Entities.CDA_ONC_CONS_STAG_PARAMS CdaOncConsStagParams { 
			get { return (AKUZ.Entities.CDA_ONC_CONS_STAG_PARAMS)DataObjectAtPath; } 
		}
		
		/// <summary>
		/// Initializes new Form instance
		/// </summary>
		public CdaOncConsStagParamsForm() : base()
		{
			InitializeComponent();
		}

		// Initializes form controls
		protected override void CustomInitControls()
		{
			// 
			// ResValueRaldaViaDateBox
			// 
			ResValueRaldaViaDateBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_PARAMS.siaResValue);
			Connect(ResValueRaldaViaDateBox);
			// 
			// EhrRusEhndeh99siRaldaViaLinkBox
			// 
			EhrRusEhndeh99siRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_STAG_PARAMS.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99siRaldaViaLinkBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
	
		/// <summary>
		/// Required method for Designer support - do not modify the contents
		/// of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ResValueLabel = new System.Windows.Forms.Label();
			this.ResValueRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResValueLabel
			// 
			this.ResValueLabel.AutoSize = true;
			this.ResValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResValueLabel.Location = new System.Drawing.Point(12, 13);
			this.ResValueLabel.Name = "ResValueLabel";
			this.ResValueLabel.Size = new System.Drawing.Size(160, 13);
			this.ResValueLabel.TabIndex = 0;
			this.ResValueLabel.Text = "Дата определения параметра";
			// 
			// ResValueRaldaViaDateBox
			// 
			this.ResValueRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResValueRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.ResValueRaldaViaDateBox.Location = new System.Drawing.Point(269, 10);
			this.ResValueRaldaViaDateBox.Name = "ResValueRaldaViaDateBox";
			this.ResValueRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResValueRaldaViaDateBox.TabIndex = 1;
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 38);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(224, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 2;
			this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников";
			// 
			// EhrRusEhndeh99siRaldaViaLinkBox
			// 
			this.EhrRusEhndeh99siRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEhndeh99siRaldaViaLinkBox.EnteredText = "";
			this.EhrRusEhndeh99siRaldaViaLinkBox.Location = new System.Drawing.Point(269, 36);
			this.EhrRusEhndeh99siRaldaViaLinkBox.Name = "EhrRusEhndeh99siRaldaViaLinkBox";
			this.EhrRusEhndeh99siRaldaViaLinkBox.Size = new System.Drawing.Size(198, 20);
			this.EhrRusEhndeh99siRaldaViaLinkBox.TabIndex = 3;
			// 
			// CdaOncConsStagParamsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResValueLabel);
			this.Controls.Add(this.ResValueRaldaViaDateBox);
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siRaldaViaLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(480, 66);
			this.MinimumSize = new System.Drawing.Size(480, 66);
			this.Name = "CdaOncConsStagParamsForm";
			this.Size = new System.Drawing.Size(480, 66);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
	}
}
