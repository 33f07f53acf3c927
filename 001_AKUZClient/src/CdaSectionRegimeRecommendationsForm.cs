/*
 * Binds the two fields of a CDA_SECTION_REGIME_RECOMMENDATIONS, the RecSt text and the
 * EhrRusSst368 reference, to a multiline text box and a link box. It has no handlers of its own:
 * the SetDataPath and Connect calls in CustomInitControls do all the reading and writing.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
  public class CdaSectionRegimeRecommendationsForm : AKUZDataForm
  {
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox RecStDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSst368VCLibLinkBox;
		private System.Windows.Forms.Label RecStLabel;
		private System.Windows.Forms.Label EhrRusSst368Label;

		private AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS CdaSectionRegimeRecommendations
		{
			get
			{
				return this.DataObjectAtPath as AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS;
			}
		}

    public CdaSectionRegimeRecommendationsForm()
    {
			InitializeComponent();
    }

		//----------------
		// инициализация контролов данными
		//----------------

    protected override void CustomInitControls()
    {
			// Each control receives its data path before Connect attaches it to the form's bound
			// object.
			RecStDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS.siaRecSt);
			this.Connect(RecStDbcTextBox);
			EhrRusSst368VCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS.sipEhrRusSst368);
			this.Connect(EhrRusSst368VCLibLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// This method never creates the components container, so the field stays null and Dispose
		/// skips it.
		/// </summary>
		private void InitializeComponent()
		{
			this.RecStLabel = new System.Windows.Forms.Label();
			this.EhrRusSst368Label = new System.Windows.Forms.Label();
			this.RecStDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusSst368VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RecStLabel
			// 
			this.RecStLabel.AutoSize = true;
			this.RecStLabel.BackColor = System.Drawing.Color.Transparent;
			this.RecStLabel.Location = new System.Drawing.Point(5, 35);
			this.RecStLabel.Name = "RecStLabel";
			this.RecStLabel.Size = new System.Drawing.Size(85, 13);
			this.RecStLabel.TabIndex = 2;
			this.RecStLabel.Text = "Рекомендации:";
			// 
			// EhrRusSst368Label
			// 
			this.EhrRusSst368Label.AutoSize = true;
			this.EhrRusSst368Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSst368Label.Location = new System.Drawing.Point(5, 90);
			this.EhrRusSst368Label.Name = "EhrRusSst368Label";
			this.EhrRusSst368Label.Size = new System.Drawing.Size(485, 13);
			this.EhrRusSst368Label.TabIndex = 4;
			this.EhrRusSst368Label.Text = "Классификатор стандартных диет, применяемых в лечебно-профилактических организациях:";
			// 
			// RecStDbcTextBox
			// 
			this.RecStDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.RecStDbcTextBox.Location = new System.Drawing.Point(134, 18);
			this.RecStDbcTextBox.Multiline = true;
			this.RecStDbcTextBox.Name = "RecStDbcTextBox";
			this.RecStDbcTextBox.Size = new System.Drawing.Size(343, 53);
			this.RecStDbcTextBox.TabIndex = 0;
			// 
			// EhrRusSst368VCLibLinkBox
			// 
			this.EhrRusSst368VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EhrRusSst368VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSst368VCLibLinkBox.EnteredText = "";
			this.EhrRusSst368VCLibLinkBox.Location = new System.Drawing.Point(253, 116);
			this.EhrRusSst368VCLibLinkBox.Name = "EhrRusSst368VCLibLinkBox";
			this.EhrRusSst368VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusSst368VCLibLinkBox.TabIndex = 1;
			// 
			// CdaSectionRegimeRecommendationsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.RecStLabel);
			this.Controls.Add(this.RecStDbcTextBox);
			this.Controls.Add(this.EhrRusSst368Label);
			this.Controls.Add(this.EhrRusSst368VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionRegimeRecommendationsForm";
			this.Size = new System.Drawing.Size(490, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
