/*
 * Edits one FRVICH_HIV_AVRT_DRUG record through a fixed-size panel of three lookup boxes and two
 * numeric boxes. InitializeComponent, run from the constructor, creates and places the controls.
 * CustomInitControls then binds each box to one field of the record and registers it with the base
 * form through Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class FrvichHivAvrtDrugForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox MnnIdVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DrugformIdVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DosageIdVCLibLinkBox;
		/// <summary>
		/// Both numeric boxes are limited to 0 through 100; the decimal built from {100, 0, 0, 0}
		/// is 100 with scale zero.
		/// </summary>
		private PriteTra.UI.AKUZNumBox NeedDayAKUZNumBox;
		private PriteTra.UI.AKUZNumBox NeedYearAKUZNumBox;
		private System.Windows.Forms.Label MnnIdLabel;
		private System.Windows.Forms.Label DrugformIdLabel;
		private System.Windows.Forms.Label DosageIdLabel;
		private System.Windows.Forms.Label NeedDayLabel;
		private System.Windows.Forms.Label NeedYearLabel;
		
		/// <summary>
		/// A hard cast, so reading this throws InvalidCastException when the object at the data
		/// path has another type.
		/// </summary>
		private FRVICH_HIV_AVRT_DRUG FrvichHivAvrtDrug { get { return (FRVICH_HIV_AVRT_DRUG)DataObjectAtPath; } }
		
		public FrvichHivAvrtDrugForm()
		{
			this.InitializeComponent();
		}
				
		protected override void CustomInitControls()
		{
			// Each box gets its field path and is then passed to Connect, so a new field needs
			// both calls.
			this.MnnIdVCLibLinkBox.SetDataPath(FRVICH_HIV_AVRT_DRUG.sipMnnId);
			this.Connect(MnnIdVCLibLinkBox);
			this.DrugformIdVCLibLinkBox.SetDataPath(FRVICH_HIV_AVRT_DRUG.sipDrugformId);
			this.Connect(DrugformIdVCLibLinkBox);
			this.DosageIdVCLibLinkBox.SetDataPath(FRVICH_HIV_AVRT_DRUG.sipDosageId);
			this.Connect(DosageIdVCLibLinkBox);
			this.NeedDayAKUZNumBox.SetDataPath(FRVICH_HIV_AVRT_DRUG.siaNeedDay);
			this.Connect(NeedDayAKUZNumBox);
			this.NeedYearAKUZNumBox.SetDataPath(FRVICH_HIV_AVRT_DRUG.siaNeedYear);
			this.Connect(NeedYearAKUZNumBox);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Layout is suspended while controls are created and added, then performed once at the
		/// end; the form is fixed at 481 by 139.
		/// </summary>
		void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivAvrtDrugForm));
            this.MnnIdLabel = new System.Windows.Forms.Label();
            this.DrugformIdLabel = new System.Windows.Forms.Label();
            this.DosageIdLabel = new System.Windows.Forms.Label();
            this.NeedDayLabel = new System.Windows.Forms.Label();
            this.NeedYearLabel = new System.Windows.Forms.Label();
            this.MnnIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugformIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DosageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NeedDayAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NeedYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MnnIdLabel
            // 
            this.MnnIdLabel.AutoSize = true;
            this.MnnIdLabel.Location = new System.Drawing.Point(12, 11);
            this.MnnIdLabel.Name = "MnnIdLabel";
            this.MnnIdLabel.Size = new System.Drawing.Size(35, 13);
            this.MnnIdLabel.TabIndex = 2;
            this.MnnIdLabel.Text = "МНН:";
            // 
            // DrugformIdLabel
            // 
            this.DrugformIdLabel.AutoSize = true;
            this.DrugformIdLabel.Location = new System.Drawing.Point(12, 36);
            this.DrugformIdLabel.Name = "DrugformIdLabel";
            this.DrugformIdLabel.Size = new System.Drawing.Size(182, 13);
            this.DrugformIdLabel.TabIndex = 4;
            this.DrugformIdLabel.Text = "Лекарственная форма препарата:";
            // 
            // DosageIdLabel
            // 
            this.DosageIdLabel.AutoSize = true;
            this.DosageIdLabel.Location = new System.Drawing.Point(12, 61);
            this.DosageIdLabel.Name = "DosageIdLabel";
            this.DosageIdLabel.Size = new System.Drawing.Size(67, 13);
            this.DosageIdLabel.TabIndex = 6;
            this.DosageIdLabel.Text = "Дозировка:";
            // 
            // NeedDayLabel
            // 
            this.NeedDayLabel.AutoSize = true;
            this.NeedDayLabel.Location = new System.Drawing.Point(12, 86);
            this.NeedDayLabel.Name = "NeedDayLabel";
            this.NeedDayLabel.Size = new System.Drawing.Size(142, 13);
            this.NeedDayLabel.TabIndex = 8;
            this.NeedDayLabel.Text = "Потребность на день (ЕИ):";
            // 
            // NeedYearLabel
            // 
            this.NeedYearLabel.AutoSize = true;
            this.NeedYearLabel.Location = new System.Drawing.Point(12, 111);
            this.NeedYearLabel.Name = "NeedYearLabel";
            this.NeedYearLabel.Size = new System.Drawing.Size(129, 13);
            this.NeedYearLabel.TabIndex = 10;
            this.NeedYearLabel.Text = "Потребность в год (ЕИ):";
            // 
            // MnnIdVCLibLinkBox
            // 
            this.MnnIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MnnIdVCLibLinkBox.EnteredText = "";
            this.MnnIdVCLibLinkBox.Location = new System.Drawing.Point(204, 10);
            this.MnnIdVCLibLinkBox.Name = "MnnIdVCLibLinkBox";
            this.MnnIdVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.MnnIdVCLibLinkBox.TabIndex = 3;
            // 
            // DrugformIdVCLibLinkBox
            // 
            this.DrugformIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugformIdVCLibLinkBox.EnteredText = "";
            this.DrugformIdVCLibLinkBox.Location = new System.Drawing.Point(204, 35);
            this.DrugformIdVCLibLinkBox.Name = "DrugformIdVCLibLinkBox";
            this.DrugformIdVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.DrugformIdVCLibLinkBox.TabIndex = 5;
            // 
            // DosageIdVCLibLinkBox
            // 
            this.DosageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DosageIdVCLibLinkBox.EnteredText = "";
            this.DosageIdVCLibLinkBox.Location = new System.Drawing.Point(204, 60);
            this.DosageIdVCLibLinkBox.Name = "DosageIdVCLibLinkBox";
            this.DosageIdVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.DosageIdVCLibLinkBox.TabIndex = 7;
            // 
            // NeedDayAKUZNumBox
            // 
            this.NeedDayAKUZNumBox.Editing = false;
            this.NeedDayAKUZNumBox.Location = new System.Drawing.Point(204, 85);
            this.NeedDayAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NeedDayAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NeedDayAKUZNumBox.Name = "NeedDayAKUZNumBox";
            this.NeedDayAKUZNumBox.Size = new System.Drawing.Size(266, 20);
            this.NeedDayAKUZNumBox.TabIndex = 9;
            // 
            // NeedYearAKUZNumBox
            // 
            this.NeedYearAKUZNumBox.Editing = false;
            this.NeedYearAKUZNumBox.Location = new System.Drawing.Point(204, 110);
            this.NeedYearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NeedYearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NeedYearAKUZNumBox.Name = "NeedYearAKUZNumBox";
            this.NeedYearAKUZNumBox.Size = new System.Drawing.Size(266, 20);
            this.NeedYearAKUZNumBox.TabIndex = 11;
            // 
            // FrvichHivAvrtDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MnnIdLabel);
            this.Controls.Add(this.MnnIdVCLibLinkBox);
            this.Controls.Add(this.DrugformIdLabel);
            this.Controls.Add(this.DrugformIdVCLibLinkBox);
            this.Controls.Add(this.DosageIdLabel);
            this.Controls.Add(this.DosageIdVCLibLinkBox);
            this.Controls.Add(this.NeedDayLabel);
            this.Controls.Add(this.NeedDayAKUZNumBox);
            this.Controls.Add(this.NeedYearLabel);
            this.Controls.Add(this.NeedYearAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(481, 139);
            this.MinimumSize = new System.Drawing.Size(481, 139);
            this.Name = "FrvichHivAvrtDrugForm";
            this.Size = new System.Drawing.Size(481, 139);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
