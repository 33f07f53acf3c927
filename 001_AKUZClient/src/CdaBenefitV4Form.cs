/*
 * Edits one CDA_BENEFIT_V4 object in a fixed-size panel derived from AKUZDataForm, using two date
 * boxes and one link box. InitializeComponent creates and positions the labels and editors.
 * CustomInitControls then binds each editor to a CDA_BENEFIT_V4 field constant and passes it to
 * Connect. Minimum, maximum and current size are all 490 by 98, so the panel cannot be resized.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;

#endregion

namespace AKUZ.Client {
	public class CdaBenefitV4Form : AKUZDataForm {
/// <summary>
		/// Область конструктора инициализации компонентов
		/// </summary>
		#region Конструктор инициализации компонентов

		/////////////// ************* please do not remove comment below *******************
    	// *#*RADStudioDesignerIgnore*#*
		/////////////// ************* end of comment ***************************************

		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSdo8u3n5roVCLibLinkBox;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private System.Windows.Forms.Label EhrRusSdo8u3n5roLabel;

		//
		// Required designer variable.
		//
		private System.ComponentModel.IContainer components;

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer code here never assigns components, so the null check is what keeps
			// this from dereferencing null; base.Dispose runs whether or not disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.EhrRusSdo8u3n5roLabel = new System.Windows.Forms.Label();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusSdo8u3n5roVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(10, 12);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(166, 13);
            this.BeginDateLabel.TabIndex = 2;
            this.BeginDateLabel.Text = "Дата начала действия льготы :";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(10, 37);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(181, 13);
            this.EndDateLabel.TabIndex = 4;
            this.EndDateLabel.Text = "Дата окончания действия льготы:";
            // 
            // EhrRusSdo8u3n5roLabel
            // 
            this.EhrRusSdo8u3n5roLabel.AutoSize = true;
            this.EhrRusSdo8u3n5roLabel.Location = new System.Drawing.Point(10, 62);
            this.EhrRusSdo8u3n5roLabel.Name = "EhrRusSdo8u3n5roLabel";
            this.EhrRusSdo8u3n5roLabel.Size = new System.Drawing.Size(161, 13);
            this.EhrRusSdo8u3n5roLabel.TabIndex = 6;
            this.EhrRusSdo8u3n5roLabel.Text = "Льготные категории граждан:";
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(238, 12);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 3;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(238, 37);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusSdo8u3n5roVCLibLinkBox
            // 
            this.EhrRusSdo8u3n5roVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSdo8u3n5roVCLibLinkBox.EnteredText = "";
            this.EhrRusSdo8u3n5roVCLibLinkBox.Location = new System.Drawing.Point(238, 62);
            this.EhrRusSdo8u3n5roVCLibLinkBox.Name = "EhrRusSdo8u3n5roVCLibLinkBox";
            this.EhrRusSdo8u3n5roVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSdo8u3n5roVCLibLinkBox.TabIndex = 7;
            // 
            // CdaBenefitV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.EhrRusSdo8u3n5roLabel);
            this.Controls.Add(this.EhrRusSdo8u3n5roVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 98);
            this.MinimumSize = new System.Drawing.Size(490, 98);
            this.Name = "CdaBenefitV4Form";
            this.Size = new System.Drawing.Size(490, 98);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		#region Constructors and Destructors
		public CdaBenefitV4Form()
{
{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		}
		#endregion Constructors and Destructors



		#region Properties
  
		/// <summary>
		/// Reads DataObjectAtPath as the edited entity; if any other object type is there, the cast
		/// throws InvalidCastException.
		/// </summary>
		private CDA_BENEFIT_V4 CdaBenefitV4 {
			get { return (CDA_BENEFIT_V4) DataObjectAtPath; }
		}
		#endregion


		#region Methods

		protected  override void CustomInitControls()
		{
				// Each editor first gets its data path from a CDA_BENEFIT_V4 constant and is then
				// passed to Connect, here for begin date, end date and EhrRusSdo8u3n5ro in turn.
				BeginDateVCLibDateBox.SetDataPath(CDA_BENEFIT_V4.siaBeginDate);
				Connect(BeginDateVCLibDateBox );
				EndDateVCLibDateBox.SetDataPath(CDA_BENEFIT_V4.siaEndDate);
				Connect(EndDateVCLibDateBox );
				EhrRusSdo8u3n5roVCLibLinkBox.SetDataPath(CDA_BENEFIT_V4.sipEhrRusSdo8u3n5ro);
				Connect(EhrRusSdo8u3n5roVCLibLinkBox );
		}

		#endregion Methods

	}
}
