/*
 * Edits two reference links of a CDA_SECTION_MEDEXAMINFO, labelled as the patient's health group
 * and the dispensary observation status. Each link is edited through a VCLibLinkBox that is bound
 * in CustomInitControls. The form has no event handlers, so value handling is left to the
 * AKUZDataForm base after Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaSectionMedexaminfoForm : AKUZDataForm
    {
    	
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;

		private VCLibLinkBox EhrRusAal651vaa0VcLibLinkBox;

		private VCLibLinkBox EhrRusPrk368VcLibLinkBox;

		private System.Windows.Forms.Label label2;
		
		private CDA_SECTION_MEDEXAMINFO CdaSectionMedexaminfo { get { return (CDA_SECTION_MEDEXAMINFO)DataObjectAtPath; } }
		
		
    	public CdaSectionMedexaminfoForm()
		{
			InitializeComponent();
		}
    	
    	protected override void CustomInitControls()
		{
			EhrRusAal651vaa0VcLibLinkBox.SetDataPath(CDA_SECTION_MEDEXAMINFO.sipEhrRusAal651vaa0);
			Connect(EhrRusAal651vaa0VcLibLinkBox);
			
			EhrRusPrk368VcLibLinkBox.SetDataPath(CDA_SECTION_MEDEXAMINFO.sipEhrRusPrk368);
			Connect(EhrRusPrk368VcLibLinkBox);
			
			
		}
		
		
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
		/// The minimum and maximum sizes are both 542 by 94, which fixes the form's size.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusAal651vaa0VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusPrk368VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Группа здоровья пациента:";
			// 
			// EhrRusAal651vaa0VcLibLinkBox
			// 
			this.EhrRusAal651vaa0VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusAal651vaa0VcLibLinkBox.EnteredText = "";
			this.EhrRusAal651vaa0VcLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRusAal651vaa0VcLibLinkBox.Name = "EhrRusAal651vaa0VcLibLinkBox";
			this.EhrRusAal651vaa0VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusAal651vaa0VcLibLinkBox.TabIndex = 1;
			// 
			// EhrRusPrk368VcLibLinkBox
			// 
			this.EhrRusPrk368VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrk368VcLibLinkBox.EnteredText = "";
			this.EhrRusPrk368VcLibLinkBox.Location = new System.Drawing.Point(6, 64);
			this.EhrRusPrk368VcLibLinkBox.Name = "EhrRusPrk368VcLibLinkBox";
			this.EhrRusPrk368VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusPrk368VcLibLinkBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(189, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Статус диспансерного наблюдения:";
			// 
			// CdaSectionMedexaminfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusPrk368VcLibLinkBox);
			this.Controls.Add(this.EhrRusAal651vaa0VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 94);
			this.MinimumSize = new System.Drawing.Size(542, 94);
			this.Name = "CdaSectionMedexaminfoForm";
			this.Size = new System.Drawing.Size(542, 94);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}	
		
		
	}
}
