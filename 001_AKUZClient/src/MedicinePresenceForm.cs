/*
 * Shows one MEDICINE_PRESENCE record as an AKUZDataForm: drug form, date, quantity, price, medical
 * organisation and pharmacy. The designer code sets ForceReadOnly on the form and on each of its
 * six data controls. It also limits the quantity and price boxes to the range 0–100.
 * CustomInitControls binds each control by giving it a data path and then passing it to Connect.
 */
using System.Windows.Forms;
using VCLib.Entities;
using VCLib.Common;

using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using System.Drawing;
using PriteTra.UI.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for MedicinePresenceForm.
	/// </summary>
	public class MedicinePresenceForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox DAT_INFAKUZDateBox3;
		private PriteTra.UI.VCLibLinkBox DrugFormAKUZLinkBox;
		private PriteTra.UI.AKUZNumBox KOLAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox LpuMainAKUZLinkBox;
		private PriteTra.UI.VCLibLinkBox PharmacyAKUZLinkBox;
		private System.Windows.Forms.Label DAT_INFLabel;
		private System.Windows.Forms.Label DrugFormLabel;
		private System.Windows.Forms.Label KOLLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label PharmacyLabel;
		private PriteTra.UI.AKUZNumBox PriceakuzNumBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// The cast goes through object, so it compiles whatever the static type of
		/// DataObjectAtPath is. A null object gives null, and an object of another type throws
		/// InvalidCastException.
		/// </summary>
		private MEDICINE_PRESENCE MedicinePresence
		{
			get { return (MEDICINE_PRESENCE)(object)DataObjectAtPath; }
		}

		public MedicinePresenceForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before it is handed to Connect. The link boxes use sip
		/// paths, while the date and number boxes use sia paths.
		/// </summary>
		protected override void CustomInitControls()
		{
			DrugFormAKUZLinkBox.SetDataPath(MEDICINE_PRESENCE.sipDrugFormLim);
			Connect(DrugFormAKUZLinkBox);
			DAT_INFAKUZDateBox3.SetDataPath(MEDICINE_PRESENCE.siaDAT_INF);
			Connect(DAT_INFAKUZDateBox3);
			KOLAKUZNumBox.SetDataPath(MEDICINE_PRESENCE.siaKOL);
			Connect(KOLAKUZNumBox);
			PriceakuzNumBox.SetDataPath(MEDICINE_PRESENCE.siaDrugPrice);
			Connect(PriceakuzNumBox);
			LpuMainAKUZLinkBox.SetDataPath(MEDICINE_PRESENCE.sipLpuMain);
			Connect(LpuMainAKUZLinkBox);
			PharmacyAKUZLinkBox.SetDataPath(MEDICINE_PRESENCE.sipPharmacy);
			Connect(PharmacyAKUZLinkBox);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true, and the base class is disposed
			// either way.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			new System.ComponentModel.ComponentResourceManager(typeof(MedicinePresenceForm));
			DAT_INFLabel = new System.Windows.Forms.Label();
			DrugFormLabel = new System.Windows.Forms.Label();
			KOLLabel = new System.Windows.Forms.Label();
			LpuMainLabel = new System.Windows.Forms.Label();
			PharmacyLabel = new System.Windows.Forms.Label();
			DAT_INFAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			DrugFormAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			KOLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			LpuMainAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			PharmacyAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			PriceakuzNumBox = new PriteTra.UI.AKUZNumBox();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			base.SuspendLayout();
			DAT_INFLabel.AutoSize = true;
			DAT_INFLabel.Location = new System.Drawing.Point(2, 37);
			DAT_INFLabel.Name = "DAT_INFLabel";
			DAT_INFLabel.Size = new System.Drawing.Size(36, 13);
			DAT_INFLabel.TabIndex = 7;
			DAT_INFLabel.Text = "Дата:";
			DrugFormLabel.AutoSize = true;
			DrugFormLabel.Location = new System.Drawing.Point(2, 10);
			DrugFormLabel.Name = "DrugFormLabel";
			DrugFormLabel.Size = new System.Drawing.Size(93, 13);
			DrugFormLabel.TabIndex = 6;
			DrugFormLabel.Text = "Форма выпуска:";
			KOLLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			KOLLabel.AutoSize = true;
			KOLLabel.Location = new System.Drawing.Point(294, 37);
			KOLLabel.Name = "KOLLabel";
			KOLLabel.Size = new System.Drawing.Size(69, 13);
			KOLLabel.TabIndex = 8;
			KOLLabel.Text = "Количество:";
			LpuMainLabel.AutoSize = true;
			LpuMainLabel.Location = new System.Drawing.Point(2, 100);
			LpuMainLabel.Name = "LpuMainLabel";
			LpuMainLabel.Size = new System.Drawing.Size(34, 13);
			LpuMainLabel.TabIndex = 10;
			LpuMainLabel.Text = "МО:";
			PharmacyLabel.AutoSize = true;
			PharmacyLabel.Location = new System.Drawing.Point(2, 125);
			PharmacyLabel.Name = "PharmacyLabel";
			PharmacyLabel.Size = new System.Drawing.Size(46, 13);
			PharmacyLabel.TabIndex = 11;
			PharmacyLabel.Text = "Аптека:";
			DAT_INFAKUZDateBox3.DataObject = (PriteTra.Common.BaseObject)null;
			DAT_INFAKUZDateBox3.Editing = false;
			DAT_INFAKUZDateBox3.EditTextInShortDateFromat = true;
			DAT_INFAKUZDateBox3.ForceReadOnly = true;
			DAT_INFAKUZDateBox3.Location = new System.Drawing.Point(99, 35);
			DAT_INFAKUZDateBox3.Name = "DAT_INFAKUZDateBox3";
			DAT_INFAKUZDateBox3.ParentControl = (PriteTra.UI.Common.IDataControl)null;
			DAT_INFAKUZDateBox3.Size = new System.Drawing.Size(124, 20);
			DAT_INFAKUZDateBox3.TabIndex = 1;
			DrugFormAKUZLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			DrugFormAKUZLinkBox.EnteredText = "";
			DrugFormAKUZLinkBox.ForceReadOnly = true;
			DrugFormAKUZLinkBox.Location = new System.Drawing.Point(99, 9);
			DrugFormAKUZLinkBox.Name = "DrugFormAKUZLinkBox";
			DrugFormAKUZLinkBox.Size = new System.Drawing.Size(348, 20);
			DrugFormAKUZLinkBox.TabIndex = 0;
			KOLAKUZNumBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			KOLAKUZNumBox.Editing = false;
			KOLAKUZNumBox.ForceReadOnly = true;
			KOLAKUZNumBox.Location = new System.Drawing.Point(366, 35);
			KOLAKUZNumBox.MaxValue = 100M;
			KOLAKUZNumBox.MinValue = 0M;
			KOLAKUZNumBox.Name = "KOLAKUZNumBox";
			KOLAKUZNumBox.ParentControl = (PriteTra.UI.Common.IDataControl)null;
			KOLAKUZNumBox.Size = new System.Drawing.Size(81, 20);
			KOLAKUZNumBox.TabIndex = 2;
			KOLAKUZNumBox.TextAlign = HorizontalAlignment.Right;
			LpuMainAKUZLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LpuMainAKUZLinkBox.EnteredText = "";
			LpuMainAKUZLinkBox.ForceReadOnly = true;
			LpuMainAKUZLinkBox.Location = new System.Drawing.Point(99, 97);
			LpuMainAKUZLinkBox.Name = "LpuMainAKUZLinkBox";
			LpuMainAKUZLinkBox.Size = new System.Drawing.Size(348, 20);
			LpuMainAKUZLinkBox.TabIndex = 4;
			PharmacyAKUZLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			PharmacyAKUZLinkBox.EnteredText = "";
			PharmacyAKUZLinkBox.ForceReadOnly = true;
			PharmacyAKUZLinkBox.Location = new System.Drawing.Point(99, 122);
			PharmacyAKUZLinkBox.Name = "PharmacyAKUZLinkBox";
			PharmacyAKUZLinkBox.Size = new System.Drawing.Size(348, 20);
			PharmacyAKUZLinkBox.TabIndex = 5;
			PriceakuzNumBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			PriceakuzNumBox.Editing = false;
			PriceakuzNumBox.ForceReadOnly = true;
			PriceakuzNumBox.Location = new System.Drawing.Point(366, 61);
			PriceakuzNumBox.MaxValue = 100M;
			PriceakuzNumBox.MinValue = 0M;
			PriceakuzNumBox.Name = "PriceakuzNumBox";
			PriceakuzNumBox.ParentControl = (PriteTra.UI.Common.IDataControl)null;
			PriceakuzNumBox.Size = new System.Drawing.Size(81, 20);
			PriceakuzNumBox.TabIndex = 3;
			PriceakuzNumBox.TextAlign = HorizontalAlignment.Right;
			label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(327, 64);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(36, 13);
			label1.TabIndex = 9;
			label1.Text = "Цена:";
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(DAT_INFLabel);
			base.Controls.Add(DAT_INFAKUZDateBox3);
			base.Controls.Add(DrugFormLabel);
			base.Controls.Add(DrugFormAKUZLinkBox);
			base.Controls.Add(label1);
			base.Controls.Add(KOLLabel);
			base.Controls.Add(PriceakuzNumBox);
			base.Controls.Add(KOLAKUZNumBox);
			base.Controls.Add(LpuMainLabel);
			base.Controls.Add(LpuMainAKUZLinkBox);
			base.Controls.Add(PharmacyLabel);
			base.Controls.Add(PharmacyAKUZLinkBox);
			ForceReadOnly = true;
			MaximumSize = new System.Drawing.Size(868, 182);
			MinimumSize = new System.Drawing.Size(454, 154);
			base.Name = "MedicinePresenceForm";
			base.Size = new System.Drawing.Size(454, 154);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		#endregion
	}
}
