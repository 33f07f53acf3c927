/*
 * Edits a VACCINATED_REGISTRY_DRUG_INFO record with a drug link box and two numeric boxes. The
 * constructor runs InitializeComponent to build the layout. The CustomInitControls override gives
 * each bound control an attribute path of the entity and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class VaccinatedRegistryDrugInfoForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox DrugRegistryVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox IntakeDayAmountAKUZNumBox;
		private PriteTra.UI.AKUZNumBox IntakePeriodAKUZNumBox;
		private System.Windows.Forms.Label MNN_drugLabel;
		private System.Windows.Forms.Label IntakeDayAmountLabel;
		private System.Windows.Forms.Label IntakePeriodLabel;
		/// <summary>
		/// The bound object is cast through object, so the conversion is checked only at runtime
		/// and throws for any other type.
		/// </summary>
		private AKUZ.Entities.VACCINATED_REGISTRY_DRUG_INFO VaccineRegistryDrugInfo
		{
			get
			{
				return (AKUZ.Entities.VACCINATED_REGISTRY_DRUG_INFO)(object)DataObjectAtPath;
			}
		} // VaccineRegistryDrugInfo
		public VaccinatedRegistryDrugInfoForm()
		{
			InitializeComponent();
		} // VaccinatedRegistryDrugInfoForm
		protected override void CustomInitControls()
		{
			DrugRegistryVCLibLinkBox.SetDataPath(AKUZ.Entities.VACCINATED_REGISTRY_DRUG_INFO.sipEhrRus_JTA1FHDFOV);
			Connect(DrugRegistryVCLibLinkBox);

			IntakeDayAmountAKUZNumBox.SetDataPath(AKUZ.Entities.VACCINATED_REGISTRY_DRUG_INFO.siaIntakeDayAmount);
			Connect(IntakeDayAmountAKUZNumBox);

			IntakePeriodAKUZNumBox.SetDataPath(AKUZ.Entities.VACCINATED_REGISTRY_DRUG_INFO.siaIntakePeriod);
			Connect(IntakePeriodAKUZNumBox);
		} // CustomInitControls
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		} // Dispose
		/// <summary>
		/// Both numeric boxes accept 0 to 100. In new decimal(new int[] {100,0,0,0}), the low 32
		/// bits are 100 and the scale is 0. Equal minimum and maximum sizes fix the form at 404 by
		/// 101.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VaccinatedRegistryDrugInfoForm));
			this.MNN_drugLabel = new System.Windows.Forms.Label();
			this.IntakeDayAmountLabel = new System.Windows.Forms.Label();
			this.IntakePeriodLabel = new System.Windows.Forms.Label();
			this.DrugRegistryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IntakeDayAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.IntakePeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MNN_drugLabel
			// 
			this.MNN_drugLabel.AutoSize = true;
			this.MNN_drugLabel.Location = new System.Drawing.Point(7, 15);
			this.MNN_drugLabel.Name = "MNN_drugLabel";
			this.MNN_drugLabel.Size = new System.Drawing.Size(59, 13);
			this.MNN_drugLabel.TabIndex = 5;
			this.MNN_drugLabel.Text = "Препарат:";
			// 
			// IntakeDayAmountLabel
			// 
			this.IntakeDayAmountLabel.AutoSize = true;
			this.IntakeDayAmountLabel.Location = new System.Drawing.Point(7, 41);
			this.IntakeDayAmountLabel.Name = "IntakeDayAmountLabel";
			this.IntakeDayAmountLabel.Size = new System.Drawing.Size(152, 13);
			this.IntakeDayAmountLabel.TabIndex = 8;
			this.IntakeDayAmountLabel.Text = "Количество приемов в день:";
			// 
			// IntakePeriodLabel
			// 
			this.IntakePeriodLabel.AutoSize = true;
			this.IntakePeriodLabel.Location = new System.Drawing.Point(7, 67);
			this.IntakePeriodLabel.Name = "IntakePeriodLabel";
			this.IntakePeriodLabel.Size = new System.Drawing.Size(137, 13);
			this.IntakePeriodLabel.TabIndex = 9;
			this.IntakePeriodLabel.Text = "Количество дней приема:";
			// 
			// DrugRegistryVCLibLinkBox
			// 
			this.DrugRegistryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DrugRegistryVCLibLinkBox.EnteredText = "";
			this.DrugRegistryVCLibLinkBox.Location = new System.Drawing.Point(165, 11);
			this.DrugRegistryVCLibLinkBox.Name = "MNN_drugVCLibLinkBox";
			this.DrugRegistryVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.DrugRegistryVCLibLinkBox.TabIndex = 0;
			// 
			// IntakeDayAmountAKUZNumBox
			// 
			this.IntakeDayAmountAKUZNumBox.Editing = false;
			this.IntakeDayAmountAKUZNumBox.Location = new System.Drawing.Point(165, 37);
			this.IntakeDayAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.IntakeDayAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.IntakeDayAmountAKUZNumBox.Name = "IntakeDayAmountAKUZNumBox";
			this.IntakeDayAmountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.IntakeDayAmountAKUZNumBox.TabIndex = 3;
			// 
			// IntakePeriodAKUZNumBox
			// 
			this.IntakePeriodAKUZNumBox.Editing = false;
			this.IntakePeriodAKUZNumBox.Location = new System.Drawing.Point(165, 63);
			this.IntakePeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.IntakePeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.IntakePeriodAKUZNumBox.Name = "IntakePeriodAKUZNumBox";
			this.IntakePeriodAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.IntakePeriodAKUZNumBox.TabIndex = 4;
			// 
			// VaccinatedRegistryDrugInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MNN_drugLabel);
			this.Controls.Add(this.DrugRegistryVCLibLinkBox);
			this.Controls.Add(this.IntakeDayAmountLabel);
			this.Controls.Add(this.IntakeDayAmountAKUZNumBox);
			this.Controls.Add(this.IntakePeriodLabel);
			this.Controls.Add(this.IntakePeriodAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(404, 101);
			this.MinimumSize = new System.Drawing.Size(404, 101);
			this.Name = "VaccinatedRegistryDrugInfoForm";
			this.Size = new System.Drawing.Size(404, 101);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent
	} // VaccinatedRegistryDrugInfoForm
} // AKUZ.Client
