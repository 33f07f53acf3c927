/*
 * Builds an editor panel for one vital-parameter coding entity, with two labelled inputs: a link
 * box for the vital parameter and a multiline text box for its value. InitializeComponent creates
 * and places the controls. The CustomInitControls override then gives each control an entity field
 * path and connects it to the form, path first.
 */
namespace AKUZ.Client
{
	public class CdaVitalParameterCodingForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ValueParamDbcTextBox;
		private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
		private System.Windows.Forms.Label ValueParamLabel;

		private AKUZ.Entities.CDA_VITAL_PARAMETER_CODING CdaVitalParameterCoding
		{
			get
			{
				return (AKUZ.Entities.CDA_VITAL_PARAMETER_CODING)this.DataObjectAtPath;
			}
		}

		public CdaVitalParameterCodingForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VITAL_PARAMETER_CODING.sipEhrRus672CB5S1Q8);
			this.Connect(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.ValueParamDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VITAL_PARAMETER_CODING.siaValueParam);
			this.Connect(this.ValueParamDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent in this class never assigns components, so it stays null and
			// only the base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.ValueParamLabel = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ValueParamDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(13, 13);
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(126, 13);
			this.EhrRus672CB5S1Q8Label.TabIndex = 2;
			this.EhrRus672CB5S1Q8Label.Text = "Витальные параметры:";
			// 
			// ValueParamLabel
			// 
			this.ValueParamLabel.AutoSize = true;
			this.ValueParamLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValueParamLabel.Location = new System.Drawing.Point(13, 50);
			this.ValueParamLabel.Name = "ValueParamLabel";
			this.ValueParamLabel.Size = new System.Drawing.Size(177, 13);
			this.ValueParamLabel.TabIndex = 4;
			this.ValueParamLabel.Text = "Значение витального параметра:";
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(241, 13);
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 3;
			// 
			// ValueParamDbcTextBox
			// 
			this.ValueParamDbcTextBox.Location = new System.Drawing.Point(241, 38);
			this.ValueParamDbcTextBox.Multiline = true;
			this.ValueParamDbcTextBox.Name = "ValueParamDbcTextBox";
			this.ValueParamDbcTextBox.Size = new System.Drawing.Size(224, 47);
			this.ValueParamDbcTextBox.TabIndex = 5;
			// 
			// CdaVitalParameterCodingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus672CB5S1Q8Label);
			this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.Controls.Add(this.ValueParamLabel);
			this.Controls.Add(this.ValueParamDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVitalParameterCodingForm";
			this.Size = new System.Drawing.Size(490, 103);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
