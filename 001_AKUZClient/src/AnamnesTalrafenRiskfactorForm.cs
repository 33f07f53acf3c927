/*
 * Edits a risk-factor anamnesis entry: CustomInitControls binds a start-date box and a classifier
 * link box to two fields of the current record, and Connect registers each control with the form.
 * The rest is designer layout and disposal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.UI.SymbolEditor;
using PriteTra.UI.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class AnamnesTalrafenRiskfactorForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		AKUZ.Entities.ANAMNES_TALRAFEN_RISKFACTOR AnamnesTalrafenRiskfactor
		{
			get { return (AKUZ.Entities.ANAMNES_TALRAFEN_RISKFACTOR)DataObjectAtPath; }
		}


		public AnamnesTalrafenRiskfactorForm()
		{
			InitializeComponent();
		} // AnamnesTalrafenRiskfactorForm()

		protected override void CustomInitControls()
		{
			// Each control is first given its data path and then passed to Connect; the same order
			// is used for every bound control on these forms.
			StartDateVCLibDateBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_RISKFACTOR.siaStartDate);
			Connect(StartDateVCLibDateBox);

			EhrRusStr336VCLibLinkBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_RISKFACTOR.sipEhrRusStr336);
			Connect(EhrRusStr336VCLibLinkBox);
		} // CustomInitControls()

		#region Component Designer generated code
		/// <summary>
		/// Releases the designer's component container only on an explicit dispose, then always
		/// lets the base class dispose its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.StartDateLabel = new System.Windows.Forms.Label();
			this.EhrRusStr336Label = new System.Windows.Forms.Label();
			this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusStr336VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// StartDateLabel
			// 
			this.StartDateLabel.AutoSize = true;
			this.StartDateLabel.Location = new System.Drawing.Point(14, 72);
			this.StartDateLabel.Name = "StartDateLabel";
			this.StartDateLabel.Size = new System.Drawing.Size(74, 13);
			this.StartDateLabel.TabIndex = 0;
			this.StartDateLabel.Text = "Дата начала:";
			// 
			// EhrRusStr336Label
			// 
			this.EhrRusStr336Label.Location = new System.Drawing.Point(14, 12);
			this.EhrRusStr336Label.Name = "EhrRusStr336Label";
			this.EhrRusStr336Label.Size = new System.Drawing.Size(327, 31);
			this.EhrRusStr336Label.TabIndex = 4;
			this.EhrRusStr336Label.Text = "Классификатор факторов риска и медицинского анамнеза больного с острым нарушение" +
    "м мозгового кровообращения:";
			// 
			// StartDateVCLibDateBox
			// 
			this.StartDateVCLibDateBox.DataObject = null;
			this.StartDateVCLibDateBox.Editing = true;
			this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.StartDateVCLibDateBox.Location = new System.Drawing.Point(94, 72);
			this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
			this.StartDateVCLibDateBox.ParentControl = null;
			this.StartDateVCLibDateBox.Size = new System.Drawing.Size(143, 18);
			this.StartDateVCLibDateBox.TabIndex = 1;
			// 
			// EhrRusStr336VCLibLinkBox
			// 
			this.EhrRusStr336VCLibLinkBox.EnteredText = "";
			this.EhrRusStr336VCLibLinkBox.Location = new System.Drawing.Point(17, 46);
			this.EhrRusStr336VCLibLinkBox.Name = "EhrRusStr336VCLibLinkBox";
			this.EhrRusStr336VCLibLinkBox.Size = new System.Drawing.Size(272, 20);
			this.EhrRusStr336VCLibLinkBox.TabIndex = 5;
			// 
			// AnamnesTalrafenRiskfactorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.StartDateLabel);
			this.Controls.Add(this.StartDateVCLibDateBox);
			this.Controls.Add(this.EhrRusStr336Label);
			this.Controls.Add(this.EhrRusStr336VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(339, 99);
			this.MinimumSize = new System.Drawing.Size(339, 99);
			this.Name = "AnamnesTalrafenRiskfactorForm";
			this.Size = new System.Drawing.Size(339, 99);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusStr336VCLibLinkBox;
		private System.Windows.Forms.Label StartDateLabel;
		private System.Windows.Forms.Label EhrRusStr336Label;


	} // AnamnesTalrafenRiskfactorForm
}
