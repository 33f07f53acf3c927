/*
 * Edits one group discount (DISCOUNT_SHARE) in a data form. CustomInitControls binds the name,
 * start date, end date and filter criteria to data-aware controls. It also points the filter
 * editor at the AKUZ.AMBULANCE_CARD entity, so conditions are built over ambulance-card
 * attributes. The coefficient box is not bound this way: RefreshData fills it from the siaDiscount
 * attribute, and its ValueChanged handler writes user edits back as a fraction. The internalUpdate
 * flag keeps those two directions from feeding each other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using VCLib.Client;
using PriteTra.UI;
namespace AKUZ.Client
{
	/// <summary>
	/// Edit form for a group discount.
	/// </summary>
	public class DiscountShareForm : AKUZDataForm
	{
		/// <summary>
		/// Set only while RefreshData loads the box, so that CoefficientNumBox_ValueChanged can
		/// tell a programmatic load from a user edit.
		/// </summary>
		private bool internalUpdate;

		public DiscountShareForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			CoefficientNumBox.GotFocus += new EventHandler(CoefficientNumBox_GotFocus);
		}
		private DISCOUNT_SHARE DiscountShare
		{
			get
			{
				return (DISCOUNT_SHARE)this.DataObjectAtPath;
			}
		}
		#region Implement custom behavior
		/// <summary>
		/// Wrapper method to allow subclasses to do some work after the standard InitControls processing has been performed
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its attribute path before Connect, which ties it to the form's
			// data object; the three control pairs below follow the same order.
			NumberTextBox.SetDataPath(DISCOUNT.siaName);
			Connect(NumberTextBox);

			DateBeginAKUZDateBox3.SetDataPath(DISCOUNT.siaDateBegin);
			Connect(DateBeginAKUZDateBox3);

			DateEndAKUZDateBox3.SetDataPath(DISCOUNT.siaDateEnd);
			Connect(DateEndAKUZDateBox3);

			FilterEditor.SetDataPath(DISCOUNT.siaCriteria);
			Connect(FilterEditor);
			// Criteria written in this editor are later evaluated against an individual ambulance
			// card, so they must use that entity's attributes.
			FilterEditor.EntName = "AKUZ.AMBULANCE_CARD";

			// Every discount edited here is stamped with the main LPU from local configuration,
			// whatever value it held before.
			DiscountShare.LpuMain = LocalConfiguration.LpuMain;


		}
		/// <summary>
		/// Indicate those attributes which must be fetched for this data form.
		/// This information is used to ensure that the object has all the required information to properly display and edit its data.
		/// </summary>
		/// <param name="context">The required attributes context in which to make the request.</param>
		/// <returns>Paths to the required attributes.</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// siaDiscount is added because RefreshData reads it directly rather than through a
			// bound control; without it the read could find the attribute unfetched.
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(DISCOUNT.siaDiscount);
			return result;
		}
		#endregion
		public override void RefreshData()
		{
			// Setting NumericUpDown.Value raises ValueChanged; the flag makes that handler return
			// early, so loading a record does not rewrite its Coefficient. The finally block
			// clears the flag even if the cast or assignment throws.
			internalUpdate = true;
			try
			{
				CoefficientNumBox.Value = (decimal)this.DiscountShare.GetAttribute(DISCOUNT.siaDiscount);
			}
			finally
			{
				internalUpdate = false;
			}
			
			base.RefreshData();
		}

		private void CoefficientNumBox_ValueChanged(object sender, EventArgs e)
		{
			if (internalUpdate)
			{
				return;
			}
			// The box holds a percentage and Coefficient a fraction, so entering 12.5 stores
			// 0.125.
			DiscountShare.Coefficient.Value = CoefficientNumBox.Value / 100;
		}

		private void CoefficientNumBox_GotFocus(object sender, EventArgs e)
		{
			//Выделить весь текст при активации 
			CoefficientNumBox.Select(0, CoefficientNumBox.Text.Length);
		}	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.CoefficientNumBox = new System.Windows.Forms.NumericUpDown();
			this.NumberTextBox = new PriteTra.UI.DbcTextBox();
			this.CoefficientLabel = new System.Windows.Forms.Label();
			this.FilterGroupBox = new System.Windows.Forms.GroupBox();
			this.FilterEditor = new VCLib.Client.dbcFilterEditor();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DateEndLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CoefficientNumBox)).BeginInit();
			this.FilterGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// CoefficientNumBox
			// 
			this.CoefficientNumBox.DecimalPlaces = 1;
			this.CoefficientNumBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.CoefficientNumBox.Location = new System.Drawing.Point(95, 29);
			this.CoefficientNumBox.Name = "CoefficientNumBox";
			this.CoefficientNumBox.Size = new System.Drawing.Size(52, 20);
			this.CoefficientNumBox.TabIndex = 2;
			this.CoefficientNumBox.ValueChanged += new System.EventHandler(this.CoefficientNumBox_ValueChanged);
			// 
			// NumberTextBox
			// 
			this.NumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberTextBox.Location = new System.Drawing.Point(95, 3);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size(315, 20);
			this.NumberTextBox.TabIndex = 1;
			// 
			// CoefficientLabel
			// 
			this.CoefficientLabel.AutoSize = true;
			this.CoefficientLabel.Location = new System.Drawing.Point(7, 33);
			this.CoefficientLabel.Name = "CoefficientLabel";
			this.CoefficientLabel.Size = new System.Drawing.Size(61, 13);
			this.CoefficientLabel.TabIndex = 8;
			this.CoefficientLabel.Text = "Скидка (%)";
			// 
			// FilterGroupBox
			// 
			this.FilterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FilterGroupBox.Controls.Add(this.FilterEditor);
			this.FilterGroupBox.Location = new System.Drawing.Point(8, 81);
			this.FilterGroupBox.MinimumSize = new System.Drawing.Size(402, 250);
			this.FilterGroupBox.Name = "FilterGroupBox";
			this.FilterGroupBox.Size = new System.Drawing.Size(402, 250);
			this.FilterGroupBox.TabIndex = 5;
			this.FilterGroupBox.TabStop = false;
			this.FilterGroupBox.Text = "Доп. условия применения скидки";
			// 
			// FilterEditor
			// 
			this.FilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilterEditor.EntName = null;
			this.FilterEditor.HideAttributesTree = false;
			this.FilterEditor.Location = new System.Drawing.Point(3, 16);
			this.FilterEditor.Name = "FilterEditor";
			this.FilterEditor.ShowCalculated = false;
			this.FilterEditor.Size = new System.Drawing.Size(396, 231);
			this.FilterEditor.TabIndex = 0;
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(208, 32);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(71, 13);
			this.DateBeginLabel.TabIndex = 9;
			this.DateBeginLabel.Text = "Дата начала";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(7, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(83, 13);
			this.NumberLabel.TabIndex = 7;
			this.NumberLabel.Text = "Наименование";
			// 
			// DateBeginAKUZDateBox3
			// 
			this.DateBeginAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(303, 29);
			this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
			this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
			this.DateBeginAKUZDateBox3.TabIndex = 3;
			// 
			// DateEndAKUZDateBox3
			// 
			this.DateEndAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(303, 55);
			this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
			this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
			this.DateEndAKUZDateBox3.TabIndex = 4;
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(208, 57);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(89, 13);
			this.DateEndLabel.TabIndex = 10;
			this.DateEndLabel.Text = "Дата окончания";
			// 
			// DiscountShareForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CoefficientNumBox);
			this.Controls.Add(this.NumberTextBox);
			this.Controls.Add(this.CoefficientLabel);
			this.Controls.Add(this.FilterGroupBox);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.DateBeginAKUZDateBox3);
			this.Controls.Add(this.DateEndAKUZDateBox3);
			this.Controls.Add(this.DateEndLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(419, 334);
			this.Name = "DiscountShareForm";
			this.Size = new System.Drawing.Size(419, 334);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CoefficientNumBox)).EndInit();
			this.FilterGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown CoefficientNumBox;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private System.Windows.Forms.Label CoefficientLabel;
		private System.Windows.Forms.GroupBox FilterGroupBox;
		private VCLib.Client.dbcFilterEditor FilterEditor;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label NumberLabel;
		private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
		private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
		private System.Windows.Forms.Label DateEndLabel;
	}
}
