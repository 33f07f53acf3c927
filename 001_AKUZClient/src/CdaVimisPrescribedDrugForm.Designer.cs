namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.Expression;
    using PriteTra.Common;

    public class CdaVimisPrescribedDrugForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private VCLibDateBox DateStartDrugVCLibDateBox;
		private VCLibDateBox DateEndDrugVCLibDateBox;
		private DbcListView2 CdaVimisInstructionsUseDrugsDbcListView2;
		private Label EhrRus9a9g09e8klLabel;
		private Label DateStartDrugLabel;
		private Label DateEndDrugLabel;
		private Label CdaVimisInstructionsUseDrugsLabel;

		private CDA_VIMIS_PRESCRIBED_DRUG CdaVimisPrescribedDrug
		{
			get { return (CDA_VIMIS_PRESCRIBED_DRUG)this.DataObjectAtPath; }
		}

		public CdaVimisPrescribedDrugForm() 
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {    		
			this.EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_VIMIS_PRESCRIBED_DRUG.sipEhrRus9a9g09e8kl);
			this.Connect(this.EhrRus9a9g09e8klVCLibLinkBox);

			this.DateStartDrugVCLibDateBox.SetDataPath(CDA_VIMIS_PRESCRIBED_DRUG.siaDateStartDrug);
			this.Connect(this.DateStartDrugVCLibDateBox);

			this.DateEndDrugVCLibDateBox.SetDataPath(CDA_VIMIS_PRESCRIBED_DRUG.siaDateEndDrug);
			this.Connect(this.DateEndDrugVCLibDateBox);

			this.CdaVimisInstructionsUseDrugsDbcListView2.SetDataPath(new Path(CDA_VIMIS_PRESCRIBED_DRUG.sicCdaVimisInstructionsUseDrugs));
			this.Connect(this.CdaVimisInstructionsUseDrugsDbcListView2);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
			this.DateStartDrugLabel = new System.Windows.Forms.Label();
			this.DateEndDrugLabel = new System.Windows.Forms.Label();
			this.CdaVimisInstructionsUseDrugsLabel = new System.Windows.Forms.Label();
			this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateStartDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaVimisInstructionsUseDrugsDbcListView2 = new PriteTra.UI.DbcListView2();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus9a9g09e8klLabel
			// 
			this.EhrRus9a9g09e8klLabel.AutoSize = true;
			this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
			this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(116, 13);
			this.EhrRus9a9g09e8klLabel.TabIndex = 2;
			this.EhrRus9a9g09e8klLabel.Text = "Узлы СМНН. ЕСКЛП:";
			// 
			// DateStartDrugLabel
			// 
			this.DateStartDrugLabel.AutoSize = true;
			this.DateStartDrugLabel.Location = new System.Drawing.Point(12, 60);
			this.DateStartDrugLabel.Name = "DateStartDrugLabel";
			this.DateStartDrugLabel.Size = new System.Drawing.Size(171, 13);
			this.DateStartDrugLabel.TabIndex = 4;
			this.DateStartDrugLabel.Text = "Дата начала приема препарата:";
			// 
			// DateEndDrugLabel
			// 
			this.DateEndDrugLabel.AutoSize = true;
			this.DateEndDrugLabel.Location = new System.Drawing.Point(12, 92);
			this.DateEndDrugLabel.Name = "DateEndDrugLabel";
			this.DateEndDrugLabel.Size = new System.Drawing.Size(189, 13);
			this.DateEndDrugLabel.TabIndex = 6;
			this.DateEndDrugLabel.Text = "Дата окончания приема препарата:";
			// 
			// CdaVimisInstructionsUseDrugsLabel
			// 
			this.CdaVimisInstructionsUseDrugsLabel.AutoSize = true;
			this.CdaVimisInstructionsUseDrugsLabel.Location = new System.Drawing.Point(12, 163);
			this.CdaVimisInstructionsUseDrugsLabel.Name = "CdaVimisInstructionsUseDrugsLabel";
			this.CdaVimisInstructionsUseDrugsLabel.Size = new System.Drawing.Size(208, 13);
			this.CdaVimisInstructionsUseDrugsLabel.TabIndex = 8;
			this.CdaVimisInstructionsUseDrugsLabel.Text = "Инструкция по применению препарата:";
			// 
			// EhrRus9a9g09e8klVCLibLinkBox
			// 
			this.EhrRus9a9g09e8klVCLibLinkBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
			this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
			this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 3;
			// 
			// DateStartDrugVCLibDateBox
			// 
			this.DateStartDrugVCLibDateBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.DateStartDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateStartDrugVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateStartDrugVCLibDateBox.Location = new System.Drawing.Point(240, 60);
			this.DateStartDrugVCLibDateBox.Name = "DateStartDrugVCLibDateBox";
			this.DateStartDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateStartDrugVCLibDateBox.TabIndex = 5;
			// 
			// DateEndDrugVCLibDateBox
			// 
			this.DateEndDrugVCLibDateBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.DateEndDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndDrugVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndDrugVCLibDateBox.Location = new System.Drawing.Point(240, 92);
			this.DateEndDrugVCLibDateBox.Name = "DateEndDrugVCLibDateBox";
			this.DateEndDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndDrugVCLibDateBox.TabIndex = 7;
			// 
			// CdaVimisInstructionsUseDrugsDbcListView2
			// 
			this.CdaVimisInstructionsUseDrugsDbcListView2.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
			this.CdaVimisInstructionsUseDrugsDbcListView2.ForceReadOnly = false;
			this.CdaVimisInstructionsUseDrugsDbcListView2.FullRowSelect = true;
			this.CdaVimisInstructionsUseDrugsDbcListView2.GridLines = true;
			this.CdaVimisInstructionsUseDrugsDbcListView2.HideSelection = false;
			this.CdaVimisInstructionsUseDrugsDbcListView2.Location = new System.Drawing.Point(240, 132);
			this.CdaVimisInstructionsUseDrugsDbcListView2.Name = "CdaVimisInstructionsUseDrugsDbcListView2";
			this.CdaVimisInstructionsUseDrugsDbcListView2.OwnerDraw = true;
			this.CdaVimisInstructionsUseDrugsDbcListView2.SelectedObject = null;
			this.CdaVimisInstructionsUseDrugsDbcListView2.ShowItemToolTips = true;
			this.CdaVimisInstructionsUseDrugsDbcListView2.Size = new System.Drawing.Size(224, 90);
			this.CdaVimisInstructionsUseDrugsDbcListView2.StyleType = null;
			this.CdaVimisInstructionsUseDrugsDbcListView2.TabIndex = 9;
			this.CdaVimisInstructionsUseDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVimisInstructionsUseDrugsDbcListView2.View = System.Windows.Forms.View.Details;
			
			// 
			// CdaVimisPrescribedDrugForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.EhrRus9a9g09e8klLabel);
			this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
			this.Controls.Add(this.DateStartDrugLabel);
			this.Controls.Add(this.DateStartDrugVCLibDateBox);
			this.Controls.Add(this.DateEndDrugLabel);
			this.Controls.Add(this.DateEndDrugVCLibDateBox);
			this.Controls.Add(this.CdaVimisInstructionsUseDrugsLabel);
			this.Controls.Add(this.CdaVimisInstructionsUseDrugsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaVimisPrescribedDrugForm";
			this.Size = new System.Drawing.Size(490, 260);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
