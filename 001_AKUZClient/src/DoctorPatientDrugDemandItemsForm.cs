/*
 * A WinForms data form for one drug demand item, bound to its period dates, requested quantity,
 * demand figure and twelve monthly quantities. CustomInitControls binds each control to an
 * attribute path. RefreshData decides which controls are editable from the item's post, the form
 * context and the months of the period, then hands over to the base refresh. The calc button
 * splits the requested quantity across the months and refreshes. Leaving either date box also
 * refreshes, so the month boxes follow the dates. The select button saves pending changes, fills
 * the preparat, then saves and refreshes again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Data;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public class DoctorPatientDrugDemandItemsForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the bound object; the explicit cast throws InvalidCastException if
		/// DataObjectAtPath holds another type.
		/// </summary>
		private DOCTOR_PATIENT_DRUG_DEMAND_ITEMS DoctorPatientDrugDemandItems {get{return (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)DataObjectAtPath;}}

	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Month boxes carry Tag "1" to "12" from the designer, and each is bound to the matching
		/// siaMont field.
		/// </summary>
		private PriteTra.UI.DbcNumericUpDown Mon12NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon11NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon10NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon9NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon8NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon7NumBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button CalcMonths;
		private PriteTra.UI.DbcNumericUpDown Mon6NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon5NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon4NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon3NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon2NumBox;
		private PriteTra.UI.DbcNumericUpDown RequestQuantityNumBox;
		private PriteTra.UI.DbcNumericUpDown Mon1NumBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Designer limits this box to whole values from 1 to 9999999 (CheckRange on, MaxDecimal
		/// 0).
		/// </summary>
		private PriteTra.UI.DbcNumBox DemandOnPeriodNumBox;
		private System.Windows.Forms.Label BeginPeriodLabel;
		private PriteTra.UI.VCLibDateBox BeginPeriodVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndPeriodVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PreparatRCLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button SelectButton;
		private System.Windows.Forms.ToolTip toolTip1;
	

		public DoctorPatientDrugDemandItemsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// For every control, the data path is set before Connect is called on that same control.
		/// </summary>
		protected override void CustomInitControls(){
			BeginPeriodVCLibDateBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaBeginPeriod);	
			Connect(BeginPeriodVCLibDateBox);
			EndPeriodVCLibDateBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaEndPeriod);	
			Connect(EndPeriodVCLibDateBox);
			DemandOnPeriodNumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaDemandOnPeriod);	
			Connect(DemandOnPeriodNumBox);
			RequestQuantityNumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaRequestQuantity);	
			Connect(RequestQuantityNumBox);
			
			Mon1NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont1);	
			Connect(Mon1NumBox);		
			Mon2NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont2);	
			Connect(Mon2NumBox);
			Mon3NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont3);	
			Connect(Mon3NumBox);
			Mon4NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont4);	
			Connect(Mon4NumBox);
			Mon5NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont5);	
			Connect(Mon5NumBox);
			Mon6NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont6);	
			Connect(Mon6NumBox);
			Mon7NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont7);	
			Connect(Mon7NumBox);
			Mon8NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont8);	
			Connect(Mon8NumBox);
			Mon9NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont9);	
			Connect(Mon9NumBox);
			Mon10NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont10);	
			Connect(Mon10NumBox);
			Mon11NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont11);	
			Connect(Mon11NumBox);
			Mon12NumBox.SetDataPath(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.siaMont12);	
			Connect(Mon12NumBox);
		}

		public override void RefreshData()
		{
			// When the item belongs to another post than LocalConfiguration.CurrentPost, the form
			// becomes read-only unless the context is "EditPatientDemand". Nothing here sets
			// ForceReadOnly back to false.
			if(!BaseObject.Equals(DoctorPatientDrugDemandItems.Post, LocalConfiguration.CurrentPost) && Context != "EditPatientDemand")
			{
				ForceReadOnly = true;
				SelectButton.Enabled = false;
			}
			// Select is also disabled whenever the base drug request item attribute is present,
			// even on an editable form.
			if(DoctorPatientDrugDemandItems.GetAttribute(new Path(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipBaseDrugRequestItem)) != null)
			{
				SelectButton.Enabled = false;
			}
			
			// Recalculation is allowed only when the form is editable.
			CalcMonths.Enabled = !ForceReadOnly;
			if(!DoctorPatientDrugDemandItems.BeginPeriod.IsNull && !DoctorPatientDrugDemandItems.EndPeriod.IsNull)
			{
				int begin = DoctorPatientDrugDemandItems.BeginPeriod.Month;
				int end = DoctorPatientDrugDemandItems.EndPeriod.Month;
				// Box i is editable only when begin <= i <= end and the form is not read-only.
				// Only the month numbers are compared, not the years. For March to May, boxes 3, 4
				// and 5 open. For November to February, every box stays locked, since each i is
				// either below 11 or above 2.
				Mon1NumBox.ForceReadOnly = (1 < begin || 1 > end || ForceReadOnly);
				Mon2NumBox.ForceReadOnly = (2 < begin || 2 > end || ForceReadOnly);
				Mon3NumBox.ForceReadOnly = (3 < begin || 3 > end || ForceReadOnly);
				Mon4NumBox.ForceReadOnly = (4 < begin || 4 > end || ForceReadOnly);
				Mon5NumBox.ForceReadOnly = (5 < begin || 5 > end || ForceReadOnly);
				Mon6NumBox.ForceReadOnly = (6 < begin || 6 > end || ForceReadOnly);
				Mon7NumBox.ForceReadOnly = (7 < begin || 7 > end || ForceReadOnly);
				Mon8NumBox.ForceReadOnly = (8 < begin || 8 > end || ForceReadOnly);
				Mon9NumBox.ForceReadOnly = (9 < begin || 9 > end || ForceReadOnly);
				Mon10NumBox.ForceReadOnly = (10 < begin || 10 > end|| ForceReadOnly);
				Mon11NumBox.ForceReadOnly = (11 < begin || 11 > end || ForceReadOnly);
				Mon12NumBox.ForceReadOnly = (12 < begin || 12 > end || ForceReadOnly);
			}
			else
			{
				// Without both dates there is no month range, so all twelve boxes are locked.
				Mon1NumBox.ForceReadOnly = true;
				Mon2NumBox.ForceReadOnly = true;
				Mon3NumBox.ForceReadOnly = true;
				Mon4NumBox.ForceReadOnly = true;
				Mon5NumBox.ForceReadOnly = true;
				Mon6NumBox.ForceReadOnly = true;
				Mon7NumBox.ForceReadOnly = true;
				Mon8NumBox.ForceReadOnly = true;
				Mon9NumBox.ForceReadOnly = true;
				Mon10NumBox.ForceReadOnly = true;
				Mon11NumBox.ForceReadOnly = true;
				Mon12NumBox.ForceReadOnly = true;
			}
			// Runs after the read-only flags are set, so the base refresh sees the new flags.
			base.RefreshData ();
		}

			/// <summary>
			/// Adds the Post path to the required attributes, because RefreshData reads
			/// DoctorPatientDrugDemandItems.Post for its post comparison.
			/// </summary>
			public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
				PathsCollection paths = base.GetRequiredAttributes(context);
				paths.Add(new Path(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.sipPost));
				
				return paths;				
			}

	
		#region ОбработチチA 円コ兀トCшій
		

		/// <summary>
		/// Runs only when the quantity and both dates are present; otherwise the click does
		/// nothing. SplitRequest receives the item itself as its last argument. RefreshData then
		/// re-evaluates which month boxes may be edited.
		/// </summary>
		void CalcMonths_Click(object sender, EventArgs e)
		{
			if(!DoctorPatientDrugDemandItems.RequestQuantity.IsNull && !DoctorPatientDrugDemandItems.BeginPeriod.IsNull && !DoctorPatientDrugDemandItems.EndPeriod.IsNull)
			{
				DrugRequestClientModule.SplitRequest(DoctorPatientDrugDemandItems.RequestQuantity.Value, 
					DoctorPatientDrugDemandItems.BeginPeriod.Value,
					DoctorPatientDrugDemandItems.EndPeriod.Value,
					DoctorPatientDrugDemandItems);
					RefreshData();
			}
		}
		#endregion

		/// <summary>
		/// Wired in the designer to the Leave event of both the begin and end date boxes.
		/// </summary>
		private void BeginPeriodVCLibDateBox_Leave(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void SelectButton_Click(object sender, EventArgs e)
		{
			// Proceeds only when the item reports modifications or _IsDirty is set. Each later
			// step needs the one before it: the user answers Yes, DoSave returns true, then
			// FillPreparat returns true. Only after all three does the form save again and
			// refresh.
			if(DoctorPatientDrugDemandItems.IsModified(true) || _IsDirty)
			{
				if(MessageBox.Show(this, "Для продолжения необходимо сохранить.\n\rСохранить данные?", "Сохранение потребности", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if(DoSave())
					{
						if(AKUZ.Entities.DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.FillPreparat(this.DoctorPatientDrugDemandItems))
						{
							this.Save();
							this.DoRefresh();
						}
					}
				}
			}
			
			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which holds toolTip1, before the base class
			// disposes the rest.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

			#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorPatientDrugDemandItemsForm));
			this.Mon12NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon11NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon10NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon9NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon8NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon7NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.CalcMonths = new System.Windows.Forms.Button();
			this.Mon6NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon5NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon4NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon3NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon2NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.RequestQuantityNumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon1NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DemandOnPeriodNumBox = new PriteTra.UI.DbcNumBox();
			this.BeginPeriodLabel = new System.Windows.Forms.Label();
			this.BeginPeriodVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndPeriodVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PreparatRCLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SelectButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).BeginInit();
			this.SuspendLayout();
			// 
			// Mon12NumBox
			// 
			this.Mon12NumBox.DecimalPlaces = 1;
			this.Mon12NumBox.Location = new System.Drawing.Point(398, 133);
			this.Mon12NumBox.Maximum = new decimal(new int[] {
																 2147483647,
																 0,
																 0,
																 0});
			this.Mon12NumBox.Name = "Mon12NumBox";
			this.Mon12NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon12NumBox.TabIndex = 15;
			this.Mon12NumBox.Tag = "12";
			this.Mon12NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon11NumBox
			// 
			this.Mon11NumBox.DecimalPlaces = 1;
			this.Mon11NumBox.Location = new System.Drawing.Point(398, 107);
			this.Mon11NumBox.Maximum = new decimal(new int[] {
																 2147483647,
																 0,
																 0,
																 0});
			this.Mon11NumBox.Name = "Mon11NumBox";
			this.Mon11NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon11NumBox.TabIndex = 14;
			this.Mon11NumBox.Tag = "11";
			this.Mon11NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon10NumBox
			// 
			this.Mon10NumBox.DecimalPlaces = 1;
			this.Mon10NumBox.Location = new System.Drawing.Point(398, 81);
			this.Mon10NumBox.Maximum = new decimal(new int[] {
																 2147483647,
																 0,
																 0,
																 0});
			this.Mon10NumBox.Name = "Mon10NumBox";
			this.Mon10NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon10NumBox.TabIndex = 13;
			this.Mon10NumBox.Tag = "10";
			this.Mon10NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon9NumBox
			// 
			this.Mon9NumBox.DecimalPlaces = 1;
			this.Mon9NumBox.Location = new System.Drawing.Point(398, 55);
			this.Mon9NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon9NumBox.Name = "Mon9NumBox";
			this.Mon9NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon9NumBox.TabIndex = 12;
			this.Mon9NumBox.Tag = "9";
			this.Mon9NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon8NumBox
			// 
			this.Mon8NumBox.DecimalPlaces = 1;
			this.Mon8NumBox.Location = new System.Drawing.Point(278, 133);
			this.Mon8NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon8NumBox.Name = "Mon8NumBox";
			this.Mon8NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon8NumBox.TabIndex = 11;
			this.Mon8NumBox.Tag = "8";
			this.Mon8NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon7NumBox
			// 
			this.Mon7NumBox.DecimalPlaces = 1;
			this.Mon7NumBox.Location = new System.Drawing.Point(278, 107);
			this.Mon7NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon7NumBox.Name = "Mon7NumBox";
			this.Mon7NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon7NumBox.TabIndex = 10;
			this.Mon7NumBox.Tag = "7";
			this.Mon7NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(340, 135);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 133;
			this.label11.Text = "Месяц 12:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(340, 109);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 131;
			this.label12.Text = "Месяц 11:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(340, 83);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 129;
			this.label13.Text = "Месяц 10:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(340, 57);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(52, 13);
			this.label14.TabIndex = 12;
			this.label14.Text = "Месяц 9:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(216, 135);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 13);
			this.label15.TabIndex = 11;
			this.label15.Text = "Месяц 8:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(216, 109);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(52, 13);
			this.label16.TabIndex = 10;
			this.label16.Text = "Месяц 7:";
			// 
			// CalcMonths
			// 
			this.CalcMonths.Image = ((System.Drawing.Image)(resources.GetObject("CalcMonths.Image")));
			this.CalcMonths.Location = new System.Drawing.Point(208, 29);
			this.CalcMonths.Name = "CalcMonths";
			this.CalcMonths.Size = new System.Drawing.Size(23, 21);
			this.CalcMonths.TabIndex = 3;
			this.CalcMonths.TabStop = false;
			this.CalcMonths.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.toolTip1.SetToolTip(this.CalcMonths, "Рассчитать по месяцам");
			this.CalcMonths.UseVisualStyleBackColor = true;
			this.CalcMonths.Click += new System.EventHandler(this.CalcMonths_Click);
			// 
			// Mon6NumBox
			// 
			this.Mon6NumBox.DecimalPlaces = 1;
			this.Mon6NumBox.Location = new System.Drawing.Point(278, 79);
			this.Mon6NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon6NumBox.Name = "Mon6NumBox";
			this.Mon6NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon6NumBox.TabIndex = 9;
			this.Mon6NumBox.Tag = "6";
			this.Mon6NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon5NumBox
			// 
			this.Mon5NumBox.DecimalPlaces = 1;
			this.Mon5NumBox.Location = new System.Drawing.Point(278, 53);
			this.Mon5NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon5NumBox.Name = "Mon5NumBox";
			this.Mon5NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon5NumBox.TabIndex = 8;
			this.Mon5NumBox.Tag = "5";
			this.Mon5NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon4NumBox
			// 
			this.Mon4NumBox.DecimalPlaces = 1;
			this.Mon4NumBox.Location = new System.Drawing.Point(148, 133);
			this.Mon4NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon4NumBox.Name = "Mon4NumBox";
			this.Mon4NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon4NumBox.TabIndex = 7;
			this.Mon4NumBox.Tag = "4";
			this.Mon4NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon3NumBox
			// 
			this.Mon3NumBox.DecimalPlaces = 1;
			this.Mon3NumBox.Location = new System.Drawing.Point(148, 107);
			this.Mon3NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon3NumBox.Name = "Mon3NumBox";
			this.Mon3NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon3NumBox.TabIndex = 6;
			this.Mon3NumBox.Tag = "3";
			this.Mon3NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon2NumBox
			// 
			this.Mon2NumBox.DecimalPlaces = 1;
			this.Mon2NumBox.Location = new System.Drawing.Point(148, 81);
			this.Mon2NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon2NumBox.Name = "Mon2NumBox";
			this.Mon2NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon2NumBox.TabIndex = 5;
			this.Mon2NumBox.Tag = "2";
			this.Mon2NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// RequestQuantityNumBox
			// 
			this.RequestQuantityNumBox.DecimalPlaces = 1;
			this.RequestQuantityNumBox.Location = new System.Drawing.Point(148, 29);
			this.RequestQuantityNumBox.Maximum = new decimal(new int[] {
																		   2147483647,
																		   0,
																		   0,
																		   0});
			this.RequestQuantityNumBox.Name = "RequestQuantityNumBox";
			this.RequestQuantityNumBox.Size = new System.Drawing.Size(54, 20);
			this.RequestQuantityNumBox.TabIndex = 2;
			this.RequestQuantityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon1NumBox
			// 
			this.Mon1NumBox.DecimalPlaces = 1;
			this.Mon1NumBox.Location = new System.Drawing.Point(148, 55);
			this.Mon1NumBox.Maximum = new decimal(new int[] {
																2147483647,
																0,
																0,
																0});
			this.Mon1NumBox.Name = "Mon1NumBox";
			this.Mon1NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon1NumBox.TabIndex = 4;
			this.Mon1NumBox.Tag = "1";
			this.Mon1NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(216, 81);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "Месяц 6:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(216, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Месяц 5:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(86, 135);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 117;
			this.label9.Text = "Месяц 4:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(86, 109);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 13);
			this.label10.TabIndex = 115;
			this.label10.Text = "Месяц 3:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(86, 83);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(52, 13);
			this.label17.TabIndex = 113;
			this.label17.Text = "Месяц 2:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(86, 57);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(52, 13);
			this.label18.TabIndex = 111;
			this.label18.Text = "Месяц 1:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(9, 31);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(129, 13);
			this.label19.TabIndex = 136;
			this.label19.Text = "Заявленное количество";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(460, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 108;
			this.label3.Text = "Потребность";
			// 
			// DemandOnPeriodNumBox
			// 
			this.DemandOnPeriodNumBox.CheckRange = true;
			this.DemandOnPeriodNumBox.Location = new System.Drawing.Point(537, 3);
			this.DemandOnPeriodNumBox.MaxDecimal = 0;
			this.DemandOnPeriodNumBox.MaxValue = new System.Decimal(new int[] {
																				  9999999,
																				  0,
																				  0,
																				  0});
			this.DemandOnPeriodNumBox.MinValue = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.DemandOnPeriodNumBox.Name = "DemandOnPeriodNumBox";
			this.DemandOnPeriodNumBox.Size = new System.Drawing.Size(55, 20);
			this.DemandOnPeriodNumBox.TabIndex = 19;
			// 
			// BeginPeriodLabel
			// 
			this.BeginPeriodLabel.AutoSize = true;
			this.BeginPeriodLabel.Location = new System.Drawing.Point(9, 5);
			this.BeginPeriodLabel.Name = "BeginPeriodLabel";
			this.BeginPeriodLabel.Size = new System.Drawing.Size(45, 13);
			this.BeginPeriodLabel.TabIndex = 139;
			this.BeginPeriodLabel.Text = "Период";
			// 
			// BeginPeriodVCLibDateBox
			// 
			this.BeginPeriodVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginPeriodVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginPeriodVCLibDateBox.Location = new System.Drawing.Point(86, 3);
			this.BeginPeriodVCLibDateBox.Name = "BeginPeriodVCLibDateBox";
			this.BeginPeriodVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginPeriodVCLibDateBox.TabIndex = 0;
			this.BeginPeriodVCLibDateBox.Leave += new System.EventHandler(this.BeginPeriodVCLibDateBox_Leave);
			// 
			// EndPeriodVCLibDateBox
			// 
			this.EndPeriodVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndPeriodVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndPeriodVCLibDateBox.Location = new System.Drawing.Point(212, 3);
			this.EndPeriodVCLibDateBox.Name = "EndPeriodVCLibDateBox";
			this.EndPeriodVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndPeriodVCLibDateBox.TabIndex = 1;
			this.EndPeriodVCLibDateBox.Leave += new System.EventHandler(this.BeginPeriodVCLibDateBox_Leave);
			// 
			// PreparatRCLinkBox
			// 
			this.PreparatRCLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PreparatRCLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PreparatRCLinkBox.EnteredText = "";
			this.PreparatRCLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.PreparatRCLinkBox.ForceReadOnly = true;
			this.PreparatRCLinkBox.Location = new System.Drawing.Point(103, 159);
			this.PreparatRCLinkBox.Name = "PreparatRCLinkBox";
			this.PreparatRCLinkBox.Size = new System.Drawing.Size(408, 20);
			this.PreparatRCLinkBox.TabIndex = 16;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 162);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 160;
			this.label1.Text = "Препарат";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.PostLinkBox.ForceReadOnly = true;
			this.PostLinkBox.Location = new System.Drawing.Point(103, 185);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(489, 20);
			this.PostLinkBox.TabIndex = 18;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 189);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 167;
			this.label2.Text = "Должность";
			// 
			// SelectButton
			// 
			this.SelectButton.Location = new System.Drawing.Point(517, 157);
			this.SelectButton.Name = "SelectButton";
			this.SelectButton.Size = new System.Drawing.Size(75, 23);
			this.SelectButton.TabIndex = 168;
			this.SelectButton.Text = "Выбрать";
			this.SelectButton.UseVisualStyleBackColor = true;
			this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
			// 
			// DoctorPatientDrugDemandItemsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SelectButton);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.PreparatRCLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.BeginPeriodLabel);
			this.Controls.Add(this.BeginPeriodVCLibDateBox);
			this.Controls.Add(this.EndPeriodVCLibDateBox);
			this.Controls.Add(this.Mon12NumBox);
			this.Controls.Add(this.Mon11NumBox);
			this.Controls.Add(this.Mon10NumBox);
			this.Controls.Add(this.Mon9NumBox);
			this.Controls.Add(this.Mon8NumBox);
			this.Controls.Add(this.Mon7NumBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.CalcMonths);
			this.Controls.Add(this.Mon6NumBox);
			this.Controls.Add(this.Mon5NumBox);
			this.Controls.Add(this.Mon4NumBox);
			this.Controls.Add(this.Mon3NumBox);
			this.Controls.Add(this.Mon2NumBox);
			this.Controls.Add(this.RequestQuantityNumBox);
			this.Controls.Add(this.Mon1NumBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DemandOnPeriodNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(595, 210);
			this.MinimumSize = new System.Drawing.Size(595, 210);
			this.Name = "DoctorPatientDrugDemandItemsForm";
			this.Size = new System.Drawing.Size(595, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion							
	}
}
