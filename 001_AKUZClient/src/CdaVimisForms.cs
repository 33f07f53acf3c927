/*
 * Two data forms derived from AKUZDataForm. Each one edits a single entity that it reads from the
 * base form's DataObjectAtPath. The constructor builds the labels and editors through
 * InitializeComponent. The CustomInitControls override then gives each editor a path into that
 * entity and connects it to the form. In the first form, editing the code box also fills in the
 * description field from the record that was picked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Expression.Value;
using static PriteTra.Expression.Format;
using PriteTra.Common.Fields;

using VCLib.WinForms.Controls;

using STOR.Entities;
using AKUZ.Entities;

using EHR.Entities;
using EHR.Client;

using VCLib.Entities;


namespace AKUZ.Client
{
	public class CdaVimisIdentifiedPathForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
		private PriteTra.UI.VCLibDateBox PeriodDiseaseFromVCLibDateBox;
		private PriteTra.UI.VCLibDateBox PeriodDiseaseToVCLibDateBox;
		
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label MKBDescLabel;
		private System.Windows.Forms.Label PeriodDiseaseFromLabel;
		private System.Windows.Forms.Label PeriodDiseaseToLabel;
		
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;


		/// <summary>
		/// Casts the base form's bound object to this entity type. A bound object of any other type
		/// makes the cast throw.
		/// </summary>
		private CDA_VIMIS_IDENTIFIED_PATH CdaVimisIdentifiedPath
		{
			get
			{
				return (CDA_VIMIS_IDENTIFIED_PATH)this.DataObjectAtPath;
			}
		}

		public CdaVimisIdentifiedPathForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each editor gets its data path before Connect registers it with the form, so the
		/// connected control already knows which field it shows.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.mkbCodeLinkBox1.SetDataPath(CDA_VIMIS_IDENTIFIED_PATH.siaMKBCode);
			this.Connect(this.mkbCodeLinkBox1);

			this.MKBDescDbcTextBox.SetDataPath(CDA_VIMIS_IDENTIFIED_PATH.siaMKBDesc);
			this.Connect(this.MKBDescDbcTextBox);
			
			this.PeriodDiseaseFromVCLibDateBox.SetDataPath(CDA_VIMIS_IDENTIFIED_PATH.siaPeriodDiseaseFrom);
			this.Connect(this.PeriodDiseaseFromVCLibDateBox);
			
			this.PeriodDiseaseToVCLibDateBox.SetDataPath(CDA_VIMIS_IDENTIFIED_PATH.siaPeriodDiseaseTo);
			this.Connect(this.PeriodDiseaseToVCLibDateBox);
		}


		/// <summary>
		/// Runs on the code box's OnEdited event, which is wired in InitializeComponent. If the box
		/// holds a record of this type, its NameEHR is copied into MKBDesc. Otherwise MKBDesc is
		/// set to null. The text box is refreshed afterwards because the value was written through
		/// the entity and not through the control.
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
		{
			EHR_RUS_MKB308 mkbCode = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
			if (mkbCode != null) CdaVimisIdentifiedPath.MKBDesc.Value = mkbCode.NameEHR.Value;
			else CdaVimisIdentifiedPath.MKBDesc.IsNull = true;

			MKBDescDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Managed resources are released only when disposing is true. The base class then finishes
		/// the cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The base class's errorProvider and presetProvider stay inside
		/// BeginInit/EndInit while layout is suspended.
		/// </summary>
		private void InitializeComponent()
		{
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.MKBDescLabel = new System.Windows.Forms.Label();
			this.PeriodDiseaseFromLabel = new System.Windows.Forms.Label();
			this.PeriodDiseaseToLabel = new System.Windows.Forms.Label();
			this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PeriodDiseaseFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PeriodDiseaseToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.Location = new System.Drawing.Point(12, 25);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 2;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			this.MKBDescLabel.AutoSize = true;
			this.MKBDescLabel.Location = new System.Drawing.Point(12, 90);
			this.MKBDescLabel.Name = "MKBDescLabel";
			this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MKBDescLabel.TabIndex = 4;
			this.MKBDescLabel.Text = "Описание МКБ:";
			// 
			// PeriodDiseaseFromLabel
			// 
			this.PeriodDiseaseFromLabel.AutoSize = true;
			this.PeriodDiseaseFromLabel.Location = new System.Drawing.Point(12, 131);
			this.PeriodDiseaseFromLabel.Name = "PeriodDiseaseFromLabel";
			this.PeriodDiseaseFromLabel.Size = new System.Drawing.Size(127, 13);
			this.PeriodDiseaseFromLabel.TabIndex = 6;
			this.PeriodDiseaseFromLabel.Text = "Период заболевания С:";
			// 
			// PeriodDiseaseToLabel
			// 
			this.PeriodDiseaseToLabel.AutoSize = true;
			this.PeriodDiseaseToLabel.Location = new System.Drawing.Point(12, 162);
			this.PeriodDiseaseToLabel.Name = "PeriodDiseaseToLabel";
			this.PeriodDiseaseToLabel.Size = new System.Drawing.Size(134, 13);
			this.PeriodDiseaseToLabel.TabIndex = 8;
			this.PeriodDiseaseToLabel.Text = "Период заболевания По:";
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point(169, 60);
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size(305, 58);
			this.MKBDescDbcTextBox.TabIndex = 5;
			// 
			// PeriodDiseaseFromVCLibDateBox
			// 
			this.PeriodDiseaseFromVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.PeriodDiseaseFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodDiseaseFromVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodDiseaseFromVCLibDateBox.Location = new System.Drawing.Point(169, 131);
			this.PeriodDiseaseFromVCLibDateBox.Name = "PeriodDiseaseFromVCLibDateBox";
			this.PeriodDiseaseFromVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PeriodDiseaseFromVCLibDateBox.TabIndex = 7;
			// 
			// PeriodDiseaseToVCLibDateBox
			// 
			this.PeriodDiseaseToVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.PeriodDiseaseToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodDiseaseToVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodDiseaseToVCLibDateBox.Location = new System.Drawing.Point(169, 162);
			this.PeriodDiseaseToVCLibDateBox.Name = "PeriodDiseaseToVCLibDateBox";
			this.PeriodDiseaseToVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PeriodDiseaseToVCLibDateBox.TabIndex = 9;
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(169, 25);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(305, 21);
			this.mkbCodeLinkBox1.TabIndex = 14;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaVimisIdentifiedPathForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescLabel);
			this.Controls.Add(this.MKBDescDbcTextBox);
			this.Controls.Add(this.PeriodDiseaseFromLabel);
			this.Controls.Add(this.PeriodDiseaseFromVCLibDateBox);
			this.Controls.Add(this.PeriodDiseaseToLabel);
			this.Controls.Add(this.PeriodDiseaseToVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVimisIdentifiedPathForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
namespace AKUZ.Client
{
	public class CdaVimisInstructionsUseDrugForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox FrequencyDrugDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox SingleDoseAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDoseVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaVimisSpecialInstructionssDbcListView2;

		private System.Windows.Forms.Label FrequencyDrugLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
		private System.Windows.Forms.Label SingleDoseLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJDoseLabel;
		private System.Windows.Forms.Label CdaVimisSpecialInstructionssLabel;

		/// <summary>
		/// Same cast as in the first form. It throws if the bound object is not this entity type.
		/// </summary>
		private AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG CdaVimisInstructionsUseDrug { 
			get { return (AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG)this.DataObjectAtPath; } }

		public CdaVimisInstructionsUseDrugForm() 
		{
			InitializeComponent();
		}

		protected override void CustomInitControls() 
		{
			this.FrequencyDrugDbcTextBox.SetDataPath( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.siaFrequencyDrug );
			this.Connect( this.FrequencyDrugDbcTextBox );

			this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.sipEhrRusS0JLHGTLBJ );
			this.Connect( this.EhrRusS0JLHGTLBJVCLibLinkBox );

			this.EhrRusD4U765T5THVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.sipEhrRusD4U765T5TH );
			this.Connect( this.EhrRusD4U765T5THVCLibLinkBox );

			// InitializeComponent configures this number box with MinValue 0 and MaxValue 100.
			this.SingleDoseAKUZNumBox.SetDataPath( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.siaSingleDose );
			this.Connect( this.SingleDoseAKUZNumBox );

			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.sipEhrRusS0JLHGTLBJDose );
			this.Connect( this.EhrRusS0JLHGTLBJDoseVCLibLinkBox );

			// Unlike the other editors, the list view is given a Path built from the collection
			// member, not the member itself.
			this.CdaVimisSpecialInstructionssDbcListView2.SetDataPath( new Path( AKUZ.Entities.CDA_VIMIS_INSTRUCTIONS_USE_DRUG.sicCdaVimisSpecialInstructionss ));
			this.Connect( this.CdaVimisSpecialInstructionssDbcListView2 );


		}

		/// <summary>
		/// Releases the components container when disposing is true, then defers to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FrequencyDrugLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.SingleDoseLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJDoseLabel = new System.Windows.Forms.Label();
			this.CdaVimisSpecialInstructionssLabel = new System.Windows.Forms.Label();
			this.FrequencyDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SingleDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaVimisSpecialInstructionssDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FrequencyDrugLabel
			// 
			this.FrequencyDrugLabel.AutoSize = true;
			this.FrequencyDrugLabel.Location = new System.Drawing.Point(19, 23);
			this.FrequencyDrugLabel.Name = "FrequencyDrugLabel";
			this.FrequencyDrugLabel.Size = new System.Drawing.Size(160, 13);
			this.FrequencyDrugLabel.TabIndex = 2;
			this.FrequencyDrugLabel.Text = "Кратность приема препарата:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(19, 60);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(19, 93);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(228, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 6;
			this.EhrRusD4U765T5THLabel.Text = "Пути введения лекарственных препаратов:";
			// 
			// SingleDoseLabel
			// 
			this.SingleDoseLabel.AutoSize = true;
			this.SingleDoseLabel.Location = new System.Drawing.Point(19, 147);
			this.SingleDoseLabel.Name = "SingleDoseLabel";
			this.SingleDoseLabel.Size = new System.Drawing.Size(80, 13);
			this.SingleDoseLabel.TabIndex = 8;
			this.SingleDoseLabel.Text = "Разовая доза:";
			// 
			// EhrRusS0JLHGTLBJDoseLabel
			// 
			this.EhrRusS0JLHGTLBJDoseLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJDoseLabel.Location = new System.Drawing.Point(19, 183);
			this.EhrRusS0JLHGTLBJDoseLabel.Name = "EhrRusS0JLHGTLBJDoseLabel";
			this.EhrRusS0JLHGTLBJDoseLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJDoseLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJDoseLabel.Text = "Справочник единиц измерения:";
			// 
			// CdaVimisSpecialInstructionssLabel
			// 
			this.CdaVimisSpecialInstructionssLabel.AutoSize = true;
			this.CdaVimisSpecialInstructionssLabel.Location = new System.Drawing.Point(28, 232);
			this.CdaVimisSpecialInstructionssLabel.Name = "CdaVimisSpecialInstructionssLabel";
			this.CdaVimisSpecialInstructionssLabel.Size = new System.Drawing.Size(100, 13);
			this.CdaVimisSpecialInstructionssLabel.TabIndex = 12;
			this.CdaVimisSpecialInstructionssLabel.Text = "Особые указания:";
			// 
			// FrequencyDrugDbcTextBox
			// 
			this.FrequencyDrugDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.FrequencyDrugDbcTextBox.Location = new System.Drawing.Point(195, 17);
			this.FrequencyDrugDbcTextBox.Multiline = true;
			this.FrequencyDrugDbcTextBox.Name = "FrequencyDrugDbcTextBox";
			this.FrequencyDrugDbcTextBox.Size = new System.Drawing.Size(283, 26);
			this.FrequencyDrugDbcTextBox.TabIndex = 3;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(195, 53);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(283, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(22, 109);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(456, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 7;
			// 
			// SingleDoseAKUZNumBox
			// 
			this.SingleDoseAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.SingleDoseAKUZNumBox.Editing = false;
			this.SingleDoseAKUZNumBox.Location = new System.Drawing.Point(195, 144);
			this.SingleDoseAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.SingleDoseAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.SingleDoseAKUZNumBox.Multiline = true;
			this.SingleDoseAKUZNumBox.Name = "SingleDoseAKUZNumBox";
			this.SingleDoseAKUZNumBox.Size = new System.Drawing.Size(283, 29);
			this.SingleDoseAKUZNumBox.TabIndex = 9;
			// 
			// EhrRusS0JLHGTLBJDoseVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Location = new System.Drawing.Point(195, 183);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Name = "EhrRusS0JLHGTLBJDoseVCLibLinkBox";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Size = new System.Drawing.Size(283, 20);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.TabIndex = 11;
			// 
			// CdaVimisSpecialInstructionssDbcListView2
			// 
			this.CdaVimisSpecialInstructionssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaVimisSpecialInstructionssDbcListView2.CanOpenObjects = true;
			this.CdaVimisSpecialInstructionssDbcListView2.ForceReadOnly = false;
			this.CdaVimisSpecialInstructionssDbcListView2.FullRowSelect = true;
			this.CdaVimisSpecialInstructionssDbcListView2.GridLines = true;
			this.CdaVimisSpecialInstructionssDbcListView2.HideSelection = false;
			this.CdaVimisSpecialInstructionssDbcListView2.Location = new System.Drawing.Point(195, 213);
			this.CdaVimisSpecialInstructionssDbcListView2.Name = "CdaVimisSpecialInstructionssDbcListView2";
			this.CdaVimisSpecialInstructionssDbcListView2.OwnerDraw = true;
			this.CdaVimisSpecialInstructionssDbcListView2.SelectedObject = null;
			this.CdaVimisSpecialInstructionssDbcListView2.ShowItemToolTips = true;
			this.CdaVimisSpecialInstructionssDbcListView2.Size = new System.Drawing.Size(283, 85);
			this.CdaVimisSpecialInstructionssDbcListView2.StyleType = null;
			this.CdaVimisSpecialInstructionssDbcListView2.TabIndex = 13;
			this.CdaVimisSpecialInstructionssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVimisSpecialInstructionssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVimisInstructionsUseDrugForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.FrequencyDrugLabel);
			this.Controls.Add(this.FrequencyDrugDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.SingleDoseLabel);
			this.Controls.Add(this.SingleDoseAKUZNumBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseVCLibLinkBox);
			this.Controls.Add(this.CdaVimisSpecialInstructionssLabel);
			this.Controls.Add(this.CdaVimisSpecialInstructionssDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVimisInstructionsUseDrugForm";
			this.Size = new System.Drawing.Size(507, 321);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
