/*
 * Edits a CDA_MEDICAMENT record through two date boxes, a multiline text box and a link box.
 * CustomInitControls binds each of the four controls to its attribute path with SetDataPath and
 * then calls Connect. InitializeComponent only creates and lays out the controls.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Expressions;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
	public class CdaMedicamentForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components=null;

		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
		private PriteTra.UI.DbcTextBox SignatureDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusDvl105VCLibLinkBox;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label SignatureLabel;
		private System.Windows.Forms.Label EhrRusDvl105Label;
		
		/// <summary>
		/// Casts the base form's DataObjectAtPath to CDA_MEDICAMENT, so reading it throws
		/// InvalidCastException if the form holds an object of another type.
		/// </summary>
		private CDA_MEDICAMENT CdaMedicament
		{
			get { return (CDA_MEDICAMENT)DataObjectAtPath; }
		}

		public CdaMedicamentForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// Each control gets its path before Connect is called for it, and the same pair of
			// calls repeats once per bound attribute.
			DateBeginVCLibDateBox.SetDataPath(CDA_MEDICAMENT.siaDateBegin);
			//соединить прикрепление
			this.Connect(DateBeginVCLibDateBox);
			
			DateEndVCLibDateBox.SetDataPath(CDA_MEDICAMENT.siaDateEnd);
			//соединить прикрепление
			this.Connect(DateEndVCLibDateBox);
			
			SignatureDbcTextBox.SetDataPath(CDA_MEDICAMENT.siaSignature);
			//соединить прикрепление
			this.Connect(SignatureDbcTextBox);
			
			EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_MEDICAMENT.sipEhrRusDvl105);
			//соединить прикрепление
			this.Connect(EhrRusDvl105VCLibLinkBox);
		}

		/// <summary>
		/// Releases the designer container, then lets the base form dispose the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.SignatureLabel = new System.Windows.Forms.Label();
			this.EhrRusDvl105Label = new System.Windows.Forms.Label();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SignatureDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize=true;
			this.DateBeginLabel.Location=new System.Drawing.Point(7, 33);
			this.DateBeginLabel.Name="DateBeginLabel";
			this.DateBeginLabel.Size=new System.Drawing.Size(118, 13);
			this.DateBeginLabel.TabIndex=0;
			this.DateBeginLabel.Text="Дата начала лечения:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize=true;
			this.DateEndLabel.Location=new System.Drawing.Point(7, 59);
			this.DateEndLabel.Name="DateEndLabel";
			this.DateEndLabel.Size=new System.Drawing.Size(136, 13);
			this.DateEndLabel.TabIndex=2;
			this.DateEndLabel.Text="Дата окончания лечения:";
			// 
			// SignatureLabel
			// 
			this.SignatureLabel.AutoSize=true;
			this.SignatureLabel.Location=new System.Drawing.Point(7, 86);
			this.SignatureLabel.Name="SignatureLabel";
			this.SignatureLabel.Size=new System.Drawing.Size(62, 13);
			this.SignatureLabel.TabIndex=4;
			this.SignatureLabel.Text="Сигнатура:";
			// 
			// EhrRusDvl105Label
			// 
			this.EhrRusDvl105Label.AutoSize=true;
			this.EhrRusDvl105Label.Location=new System.Drawing.Point(7, 6);
			this.EhrRusDvl105Label.Name="EhrRusDvl105Label";
			this.EhrRusDvl105Label.Size=new System.Drawing.Size(132, 13);
			this.EhrRusDvl105Label.TabIndex=6;
			this.EhrRusDvl105Label.Text="Действующие вещество";
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat=true;
			this.DateBeginVCLibDateBox.Location=new System.Drawing.Point(162, 33);
			this.DateBeginVCLibDateBox.Name="DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size=new System.Drawing.Size(143, 20);
			this.DateBeginVCLibDateBox.TabIndex=1;
			// 
			// DateEndVCLibDateBox
			// 
			this.DateEndVCLibDateBox.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndVCLibDateBox.EditTextInShortDateFromat=true;
			this.DateEndVCLibDateBox.Location=new System.Drawing.Point(162, 59);
			this.DateEndVCLibDateBox.Name="DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size=new System.Drawing.Size(143, 20);
			this.DateEndVCLibDateBox.TabIndex=2;
			// 
			// SignatureDbcTextBox
			// 
			this.SignatureDbcTextBox.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SignatureDbcTextBox.Location=new System.Drawing.Point(162, 85);
			this.SignatureDbcTextBox.Multiline=true;
			this.SignatureDbcTextBox.Name="SignatureDbcTextBox";
			this.SignatureDbcTextBox.Size=new System.Drawing.Size(410, 74);
			this.SignatureDbcTextBox.TabIndex=3;
			// 
			// EhrRusDvl105VCLibLinkBox
			// 
			this.EhrRusDvl105VCLibLinkBox.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusDvl105VCLibLinkBox.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusDvl105VCLibLinkBox.EnteredText="";
			this.EhrRusDvl105VCLibLinkBox.Location=new System.Drawing.Point(162, 7);
			this.EhrRusDvl105VCLibLinkBox.Name="EhrRusDvl105VCLibLinkBox";
			this.EhrRusDvl105VCLibLinkBox.Size=new System.Drawing.Size(410, 20);
			this.EhrRusDvl105VCLibLinkBox.TabIndex=0;
			// 
			// CdaMedicamentForm
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.Transparent;
			this.BackgroundImage=global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.Controls.Add(this.SignatureLabel);
			this.Controls.Add(this.SignatureDbcTextBox);
			this.Controls.Add(this.EhrRusDvl105Label);
			this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
			this.FetchMode=PriteTra.UI.FetchMode.None;
			this.MinimumSize=new System.Drawing.Size(575, 160);
			this.Name="CdaMedicamentForm";
			this.Size=new System.Drawing.Size(575, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
