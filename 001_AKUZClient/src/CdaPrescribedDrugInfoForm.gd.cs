//-------------------------------------------------------------------------
//
//                    Generated PriteTra.Net 3.2 form class.
//    Generated file: 14.04.2015  20:32:14.
//
//-------------------------------------------------------------------------

using AKUZ.Client.Properties;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы CdaPrescribedDrugInfoForm (required by PriteTra.Net)
	/// base: AKUZDataForm
	/// </summary>
	public partial class CdaPrescribedDrugInfoForm : AKUZDataForm
	{
		//
		/// <summary>
		/// Миксин.
		/// </summary>
		private AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO CdaPrescribedDrugInfo { get { return (AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO)DataObjectAtPath; } } // CdaPrescribedDrugInfoMixin

		//
		// Конструкторы формы.
		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public CdaPrescribedDrugInfoForm(): base()
		{
			// Creates the container, labels and the four data controls; CustomInitControls reads
			// these fields, so they must exist before it runs.
			InitializeComponent();
		}

		/// <summary>
		/// Pairs each editable control with a path taken from a static member of
		/// CDA_PRESCRIBED_DRUG_INFO, then passes it to Connect; the labels get no path because they
		/// only show fixed captions.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Every pair below keeps the same order, SetDataPath first and Connect second, so the
			// control already carries its path when it is connected.
			DateStartDrugVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO.siaDateStartDrug);
			Connect(DateStartDrugVCLibDateBox);
			DateEndDrugVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO.siaDateEndDrug);
			Connect(DateEndDrugVCLibDateBox);
			EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO.sipEhrRus9a9g09e8kl);
			Connect(EhrRus9a9g09e8klVCLibLinkBox);
			// The instructions list view is wired the same way; the designer leaves it editable
			// (ForceReadOnly false) and lets it open its items (CanOpenObjects true).
			CdaInstructionsUseDrugsDbcListView2.SetDataPath(AKUZ.Entities.CDA_PRESCRIBED_DRUG_INFO.sicCdaInstructionsUseDrugs);
			Connect(CdaInstructionsUseDrugsDbcListView2);
		}

		/// <summary>
		/// Очищает все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose; when disposing is false, only
			// the base class call runs.
			if(disposing)
			{
				// InitializeComponent assigns the container before creating any control, so this
				// check matters only if disposal happens before that assignment.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed in both cases and after the local container.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DateStartDrugLabel = new System.Windows.Forms.Label();
            this.DateEndDrugLabel = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
            this.CdaInstructionsUseDrugsLabel = new System.Windows.Forms.Label();
            this.DateStartDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndDrugVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaInstructionsUseDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateStartDrugLabel
            // 
            this.DateStartDrugLabel.AutoSize = true;
            this.DateStartDrugLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStartDrugLabel.Location = new System.Drawing.Point(12, 16);
            this.DateStartDrugLabel.Name = "DateStartDrugLabel";
            this.DateStartDrugLabel.Size = new System.Drawing.Size(171, 13);
            this.DateStartDrugLabel.TabIndex = 2;
            this.DateStartDrugLabel.Text = "Дата начала приема препарата:";
            // 
            // DateEndDrugLabel
            // 
            this.DateEndDrugLabel.AutoSize = true;
            this.DateEndDrugLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndDrugLabel.Location = new System.Drawing.Point(12, 45);
            this.DateEndDrugLabel.Name = "DateEndDrugLabel";
            this.DateEndDrugLabel.Size = new System.Drawing.Size(189, 13);
            this.DateEndDrugLabel.TabIndex = 4;
            this.DateEndDrugLabel.Text = "Дата окончания приема препарата:";
            // 
            // EhrRus9a9g09e8klLabel
            // 
            this.EhrRus9a9g09e8klLabel.AutoSize = true;
            this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(12, 80);
            this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
            this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(129, 13);
            this.EhrRus9a9g09e8klLabel.TabIndex = 6;
            this.EhrRus9a9g09e8klLabel.Text = "Назначенный препарат:";
            // 
            // CdaInstructionsUseDrugsLabel
            // 
            this.CdaInstructionsUseDrugsLabel.AutoSize = true;
            this.CdaInstructionsUseDrugsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstructionsUseDrugsLabel.Location = new System.Drawing.Point(12, 138);
            this.CdaInstructionsUseDrugsLabel.Name = "CdaInstructionsUseDrugsLabel";
            this.CdaInstructionsUseDrugsLabel.Size = new System.Drawing.Size(208, 13);
            this.CdaInstructionsUseDrugsLabel.TabIndex = 8;
            this.CdaInstructionsUseDrugsLabel.Text = "Инструкция по применению препарата:";
            // 
            // DateStartDrugVCLibDateBox
            // 
            this.DateStartDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStartDrugVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartDrugVCLibDateBox.Location = new System.Drawing.Point(240, 16);
            this.DateStartDrugVCLibDateBox.Name = "DateStartDrugVCLibDateBox";
            this.DateStartDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateStartDrugVCLibDateBox.TabIndex = 3;
            // 
            // DateEndDrugVCLibDateBox
            // 
            this.DateEndDrugVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDrugVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndDrugVCLibDateBox.Location = new System.Drawing.Point(240, 45);
            this.DateEndDrugVCLibDateBox.Name = "DateEndDrugVCLibDateBox";
            this.DateEndDrugVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndDrugVCLibDateBox.TabIndex = 5;
            // 
            // EhrRus9a9g09e8klVCLibLinkBox
            // 
            this.EhrRus9a9g09e8klVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(15, 105);
            this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
            this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 7;
            // 
            // CdaInstructionsUseDrugsDbcListView2
            // 
            this.CdaInstructionsUseDrugsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaInstructionsUseDrugsDbcListView2.CanOpenObjects = true;
            this.CdaInstructionsUseDrugsDbcListView2.ForceReadOnly = false;
            this.CdaInstructionsUseDrugsDbcListView2.FullRowSelect = true;
            this.CdaInstructionsUseDrugsDbcListView2.GridLines = true;
            this.CdaInstructionsUseDrugsDbcListView2.HideSelection = false;
            this.CdaInstructionsUseDrugsDbcListView2.Location = new System.Drawing.Point(15, 167);
            this.CdaInstructionsUseDrugsDbcListView2.Name = "CdaInstructionsUseDrugsDbcListView2";
            this.CdaInstructionsUseDrugsDbcListView2.SelectedObject = null;
            this.CdaInstructionsUseDrugsDbcListView2.ShowItemToolTips = true;
            this.CdaInstructionsUseDrugsDbcListView2.Size = new System.Drawing.Size(345, 81);
            this.CdaInstructionsUseDrugsDbcListView2.StyleType = null;
            this.CdaInstructionsUseDrugsDbcListView2.TabIndex = 9;
            this.CdaInstructionsUseDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstructionsUseDrugsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaPrescribedDrugInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateStartDrugLabel);
            this.Controls.Add(this.DateStartDrugVCLibDateBox);
            this.Controls.Add(this.DateEndDrugLabel);
            this.Controls.Add(this.DateEndDrugVCLibDateBox);
            this.Controls.Add(this.EhrRus9a9g09e8klLabel);
            this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
            this.Controls.Add(this.CdaInstructionsUseDrugsLabel);
            this.Controls.Add(this.CdaInstructionsUseDrugsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaPrescribedDrugInfoForm";
            this.Size = new System.Drawing.Size(376, 262);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components;
		// Components.
		private PriteTra.UI.VCLibDateBox DateStartDrugVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndDrugVCLibDateBox;
		/// <summary>
		/// The link box and list view anchor to the right edge so they widen with the form, while
		/// the two date boxes keep a fixed width of 120.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaInstructionsUseDrugsDbcListView2;
		private System.Windows.Forms.Label DateStartDrugLabel;
		private System.Windows.Forms.Label DateEndDrugLabel;
		private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
		private System.Windows.Forms.Label CdaInstructionsUseDrugsLabel;

		#endregion
}	// CdaPrescribedDrugInfoForm
}	// AKUZ.Client
