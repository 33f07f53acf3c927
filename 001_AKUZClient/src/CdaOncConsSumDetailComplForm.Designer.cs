using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AKUZ.Client
{
	public class CdaOncConsSumDetailComplForm : AKUZDataForm
	{
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Отображение данных сущности 'Осложнения итогового документа онкоконсилиума'
		/// </summary>
		PriteTra.UI.VCLibLinkBox EhrRusRvu1atm49nRaldaViaLinkBox;
		PriteTra.UI.DbcTextBox ComplicationDescriptionDbcTextBox;
		Label EhrRusRvu1atm49nLabel;
		Label ComplicationDescriptionLabel;

		private AKUZ.Entities.CDA_ONC_CONS_SUM_DETAIL_COMPL CdaOncConsSumDetailCompl { 
			get { return (AKUZ.Entities.CDA_ONC_CONS_SUM_DETAIL_COMPL)DataObjectAtPath; } 
		}
		
		/// <summary>
		/// Initializes new Form instance
		/// </summary>
		public CdaOncConsSumDetailComplForm() : base()
		{
			InitializeComponent();
		}

		// Initializes form controls
		protected override void CustomInitControls()
		{
			// 
			// EhrRusRvu1atm49nRaldaViaLinkBox
			// 
			EhrRusRvu1atm49nRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUM_DETAIL_COMPL.sipEhrRusRvu1atm49n);
			Connect(EhrRusRvu1atm49nRaldaViaLinkBox);
			// 
			// ComplicationDescriptionDbcTextBox
			// 
			ComplicationDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUM_DETAIL_COMPL.siaComplicationDescription);
			Connect(ComplicationDescriptionDbcTextBox);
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
			this.EhrRusRvu1atm49nLabel = new System.Windows.Forms.Label();
			this.EhrRusRvu1atm49nRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ComplicationDescriptionLabel = new System.Windows.Forms.Label();
			this.ComplicationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusRvu1atm49nLabel
			// 
			this.EhrRusRvu1atm49nLabel.AutoSize = true;
			this.EhrRusRvu1atm49nLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusRvu1atm49nLabel.Location = new System.Drawing.Point(12, 13);
			this.EhrRusRvu1atm49nLabel.Name = "EhrRusRvu1atm49nLabel";
			this.EhrRusRvu1atm49nLabel.Size = new System.Drawing.Size(208, 13);
			this.EhrRusRvu1atm49nLabel.TabIndex = 0;
			this.EhrRusRvu1atm49nLabel.Text = "Осложнение лечения онк. заболевания";
			// 
			// EhrRusRvu1atm49nRaldaViaLinkBox
			// 
			this.EhrRusRvu1atm49nRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusRvu1atm49nRaldaViaLinkBox.EnteredText = "";
			this.EhrRusRvu1atm49nRaldaViaLinkBox.Location = new System.Drawing.Point(240, 10);
			this.EhrRusRvu1atm49nRaldaViaLinkBox.Name = "EhrRusRvu1atm49nRaldaViaLinkBox";
			this.EhrRusRvu1atm49nRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusRvu1atm49nRaldaViaLinkBox.TabIndex = 1;
			// 
			// ComplicationDescriptionLabel
			// 
			this.ComplicationDescriptionLabel.AutoSize = true;
			this.ComplicationDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ComplicationDescriptionLabel.Location = new System.Drawing.Point(12, 36);
			this.ComplicationDescriptionLabel.Name = "ComplicationDescriptionLabel";
			this.ComplicationDescriptionLabel.Size = new System.Drawing.Size(122, 13);
			this.ComplicationDescriptionLabel.TabIndex = 2;
			this.ComplicationDescriptionLabel.Text = "Описание осложнения";
			// 
			// ComplicationDescriptionDbcTextBox
			// 
			this.ComplicationDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ComplicationDescriptionDbcTextBox.Location = new System.Drawing.Point(153, 36);
			this.ComplicationDescriptionDbcTextBox.Multiline = true;
			this.ComplicationDescriptionDbcTextBox.Name = "ComplicationDescriptionDbcTextBox";
			this.ComplicationDescriptionDbcTextBox.Size = new System.Drawing.Size(311, 53);
			this.ComplicationDescriptionDbcTextBox.TabIndex = 3;
			// 
			// CdaOncConsSumDetailComplForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusRvu1atm49nLabel);
			this.Controls.Add(this.EhrRusRvu1atm49nRaldaViaLinkBox);
			this.Controls.Add(this.ComplicationDescriptionLabel);
			this.Controls.Add(this.ComplicationDescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(479, 103);
			this.MinimumSize = new System.Drawing.Size(479, 103);
			this.Name = "CdaOncConsSumDetailComplForm";
			this.Size = new System.Drawing.Size(479, 103);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
	}
}
