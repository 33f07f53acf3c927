/*
 * Edits one drug-instruction record on a fixed-size form. InitializeComponent creates and places
 * the labels and input controls. CustomInitControls then binds each control to an attribute path
 * of the record and registers it with Connect. Special instructions are child records of the
 * instruction, shown as rows of a list with one column.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaDrugInstructionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private CDA_DRUG_INSTRUCTION CdaDrugInstruction
		{
			get
			{
				// A plain cast, so a data object of any other type throws InvalidCastException.
				return ((CDA_DRUG_INSTRUCTION) DataObjectAtPath);
			}
		}

		/// <summary>
		/// Only creates the controls; binding them to data is done in CustomInitControls.
		/// </summary>
		public CdaDrugInstructionForm()	{InitializeComponent();}

		protected override void CustomInitControls()
		{
			// Each control gets its data path first and is then handed to Connect.
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			DrugFrequencyDbcTextBox.SetDataPath(CDA_DRUG_INSTRUCTION.siaDrugFrequency);
			this.Connect(DrugFrequencyDbcTextBox);
			EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION.sipEhrRusD4U765T5TH);
			this.Connect(EhrRusD4U765T5THVCLibLinkBox);
			
			SingleDoseAKUZNumBox.SetDataPath(CDA_DRUG_INSTRUCTION.siaSingleDose);
			this.Connect(SingleDoseAKUZNumBox);
			SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION.sipSingleDoseEhrRusS0JLHGTLBJ);
			this.Connect(SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox);
			
			EhrRus6kiqts8t99vcLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION.sipEhrRus6kiqts8t99);
			this.Connect(EhrRus6kiqts8t99vcLibLinkBox);
			
			// The list is bound to the collection of special-instruction children. Attributes
			// picks which child attribute fills each column: one path for the single column,
			// columnHeader2.
			CdaDrugSpecialInstructionDbcListView.SetDataPath(new Path(CDA_DRUG_INSTRUCTION.sicCdaDrugSpecialInstructions));
			VCLibListView CdaDrugSpecialInstructionDbcListView_tmp = CdaDrugSpecialInstructionDbcListView;
			PathsList CdaDrugSpecialInstructionDbcListView_tmp_paths = new PathsList();
			CdaDrugSpecialInstructionDbcListView_tmp_paths.Add(CDA_DRUG_SPECIAL_INSTRUCTION.siaSpecialInstruction);
			CdaDrugSpecialInstructionDbcListView_tmp.Attributes = CdaDrugSpecialInstructionDbcListView_tmp_paths;
			this.Connect(CdaDrugSpecialInstructionDbcListView);
		}

		/// <summary>
		/// The designer container is released only on explicit disposal; the base class always
		/// runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal Minimum, Maximum and Size (489x311) keep the form from resizing. The single-dose
		/// box accepts 0 to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.IntakeFrequencyLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.DosageLabel = new System.Windows.Forms.Label();
			this.DosageS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.CdaInstructionAddInfosLabel = new System.Windows.Forms.Label();

			this.EhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new VCLibLinkBox();
			this.SingleDoseAKUZNumBox = new AKUZNumBox();
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
			this.CdaDrugSpecialInstructionDbcListView = new VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.EhrRus6kiqts8t99vcLibLinkBox = new VCLibLinkBox();
			this.DrugFrequencyDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// IntakeFrequencyLabel
			// 
			this.IntakeFrequencyLabel.AutoSize = true;
			this.IntakeFrequencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntakeFrequencyLabel.Location = new System.Drawing.Point(9, 7);
			this.IntakeFrequencyLabel.Name = "IntakeFrequencyLabel";
			this.IntakeFrequencyLabel.Size = new System.Drawing.Size(160, 13);
			this.IntakeFrequencyLabel.TabIndex = 0;
			this.IntakeFrequencyLabel.Text = "Кратность приема препарата:";
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(10, 48);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(147, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 3;
			this.EhrRusD4U765T5THLabel.Text = "Пути введения препаратов:";
			// 
			// DosageLabel
			// 
			this.DosageLabel.AutoSize = true;
			this.DosageLabel.BackColor = System.Drawing.Color.Transparent;
			this.DosageLabel.Location = new System.Drawing.Point(10, 89);
			this.DosageLabel.Name = "DosageLabel";
			this.DosageLabel.Size = new System.Drawing.Size(121, 13);
			this.DosageLabel.TabIndex = 5;
			this.DosageLabel.Text = "Разовая доза приема:";
			// 
			// DosageS0JLHGTLBJLabel
			// 
			this.DosageS0JLHGTLBJLabel.AutoSize = true;
			this.DosageS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.DosageS0JLHGTLBJLabel.Location = new System.Drawing.Point(10, 135);
			this.DosageS0JLHGTLBJLabel.Name = "DosageS0JLHGTLBJLabel";
			this.DosageS0JLHGTLBJLabel.Size = new System.Drawing.Size(249, 13);
			this.DosageS0JLHGTLBJLabel.TabIndex = 8;
			this.DosageS0JLHGTLBJLabel.Text = "ЕСКЛП. Потребительские единицы измерения:";
			// 
			// CdaInstructionAddInfosLabel
			// 
			this.CdaInstructionAddInfosLabel.AutoSize = true;
			this.CdaInstructionAddInfosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaInstructionAddInfosLabel.Location = new System.Drawing.Point(9, 155);
			this.CdaInstructionAddInfosLabel.Name = "CdaInstructionAddInfosLabel";
			this.CdaInstructionAddInfosLabel.Size = new System.Drawing.Size(238, 13);
			this.CdaInstructionAddInfosLabel.TabIndex = 10;
			this.CdaInstructionAddInfosLabel.Text = "Особые указания по применению препарата:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(311, 24);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(13, 65);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(457, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 4;
			// 
			// SingleDoseAKUZNumBox
			// 
			this.SingleDoseAKUZNumBox.Editing = false;
			this.SingleDoseAKUZNumBox.Location = new System.Drawing.Point(13, 106);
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
			this.SingleDoseAKUZNumBox.Name = "SingleDoseAKUZNumBox";
			this.SingleDoseAKUZNumBox.Size = new System.Drawing.Size(292, 20);
			this.SingleDoseAKUZNumBox.TabIndex = 6;
			// 
			// SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(311, 106);
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.Name = "SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox";
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			//
			// CdaDrugSpecialInstructionDbcListView
			// 
			this.CdaDrugSpecialInstructionDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.CdaDrugSpecialInstructionDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2											});
			this.CdaDrugSpecialInstructionDbcListView.FullRowSelect = true;
			this.CdaDrugSpecialInstructionDbcListView.GridLines = true;

			this.CdaDrugSpecialInstructionDbcListView.HeaderImages = null;
			this.CdaDrugSpecialInstructionDbcListView.HideSelection = false;
			this.CdaDrugSpecialInstructionDbcListView.Location = new System.Drawing.Point(12, 171);
			this.CdaDrugSpecialInstructionDbcListView.MultiSelect = false;
			this.CdaDrugSpecialInstructionDbcListView.Name = "CdaDrugSpecialInstructionDbcListView";
			this.CdaDrugSpecialInstructionDbcListView.OwnerDraw = true;

			this.CdaDrugSpecialInstructionDbcListView.SelectedObject = null;
			this.CdaDrugSpecialInstructionDbcListView.ShowItemToolTips = true;
			this.CdaDrugSpecialInstructionDbcListView.Size = new System.Drawing.Size(461, 125);

			this.CdaDrugSpecialInstructionDbcListView.StyleType = null;
			this.CdaDrugSpecialInstructionDbcListView.TabIndex = 11;
			this.CdaDrugSpecialInstructionDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDrugSpecialInstructionDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDrugSpecialInstructionDbcListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Особые указания";
			this.columnHeader2.Width = 450;
			// 
			// EhrRus6kiqts8t99vcLibLinkBox
			// 
			this.EhrRus6kiqts8t99vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.EhrRus6kiqts8t99vcLibLinkBox.EnteredText = "";
			this.EhrRus6kiqts8t99vcLibLinkBox.Location = new System.Drawing.Point(311, 135);
			this.EhrRus6kiqts8t99vcLibLinkBox.Name = "EhrRus6kiqts8t99vcLibLinkBox";
			this.EhrRus6kiqts8t99vcLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.EhrRus6kiqts8t99vcLibLinkBox.TabIndex = 9;
			// 
			// DrugFrequencyDbcTextBox
			// 
			this.DrugFrequencyDbcTextBox.Location = new System.Drawing.Point(13, 24);
			this.DrugFrequencyDbcTextBox.Name = "DrugFrequencyDbcTextBox";
			this.DrugFrequencyDbcTextBox.Size = new System.Drawing.Size(292, 20);
			this.DrugFrequencyDbcTextBox.TabIndex = 12;
			// 
			// CdaDrugInstructionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DrugFrequencyDbcTextBox);
			this.Controls.Add(this.CdaDrugSpecialInstructionDbcListView);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.IntakeFrequencyLabel);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.DosageLabel);
			this.Controls.Add(this.SingleDoseAKUZNumBox);
			this.Controls.Add(this.DosageS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRus6kiqts8t99vcLibLinkBox);
			this.Controls.Add(this.SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.CdaInstructionAddInfosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(489, 311);
			this.MinimumSize = new System.Drawing.Size(489, 311);
			this.Name = "CdaDrugInstructionForm";
			this.Size = new System.Drawing.Size(489, 311);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private AKUZNumBox SingleDoseAKUZNumBox;
		private VCLibLinkBox SingleDoseEhrRusS0JLHGTLBJVCLibLinkBox;
		private System.Windows.Forms.Label IntakeFrequencyLabel;
		private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
		private System.Windows.Forms.Label DosageLabel;
		private System.Windows.Forms.Label DosageS0JLHGTLBJLabel;
		private System.Windows.Forms.Label CdaInstructionAddInfosLabel;
		/// <summary>
		/// Protected, unlike the other controls, so derived forms can reach the list.
		/// </summary>
		protected VCLibListView CdaDrugSpecialInstructionDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private VCLibLinkBox EhrRus6kiqts8t99vcLibLinkBox;
		private PriteTra.UI.DbcTextBox DrugFrequencyDbcTextBox;
	}
}
