/*
 * Binds one palliative-medicine-use record to a fixed-size editing panel. InitializeComponent
 * builds and places five labelled input controls. CustomInitControls then gives each control the
 * data path of its field on PALLIATIVE_USED_MEDICINES and connects it to the form, always setting
 * the path before the Connect call.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class PalliativeUsedMedicinesForm : AKUZDataForm
	{
		#region Свойства
		/// <summary>
		/// This is a direct cast, so if the object at the data path is of another type it throws
		/// InvalidCastException rather than returning null.
		/// </summary>
		private PALLIATIVE_USED_MEDICINES PalliativeUsedMedicines => (PALLIATIVE_USED_MEDICINES)DataObjectAtPath;
		#endregion

		#region Конструкторы
		public PalliativeUsedMedicinesForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Поля
		private IContainer components;
		private VCLibLinkBox PalliativeMedicalProductsVCLibLinkBox;
		private DbcTextBox InjectionPathDbcTextBox;
		private VCLibDateBox DateVCLibDateBox;
		private VCLibLinkBox PostVCLibLinkBox;
		private DbcTextBox DoseDbcTextBox;
		private Label PalliativeMedicalProductsLabel;
		private Label InjectionPathLabel;
		private Label DateLabel;
		private Label PostLabel;
		private Label DoseLabel;
		#endregion

		#region Методы
		protected override void CustomInitControls()
		{
			PalliativeMedicalProductsVCLibLinkBox.SetDataPath(PALLIATIVE_USED_MEDICINES.sipPalliativeMedicalProducts);
			Connect(PalliativeMedicalProductsVCLibLinkBox);
			InjectionPathDbcTextBox.SetDataPath(PALLIATIVE_USED_MEDICINES.siaInjectionPath);
			Connect(InjectionPathDbcTextBox);
			DateVCLibDateBox.SetDataPath(PALLIATIVE_USED_MEDICINES.siaDate);
			Connect(DateVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(PALLIATIVE_USED_MEDICINES.sipPost);
			Connect(PostVCLibLinkBox);
			DoseDbcTextBox.SetDataPath(PALLIATIVE_USED_MEDICINES.siaDose);
			Connect(DoseDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows sit 26 pixels apart starting at y=3. The date box starts at x=265 with width 151,
		/// so its right edge at 416 lines up with the 286-wide boxes that start at x=130.
		/// </summary>
		private void InitializeComponent()
		{
			PalliativeMedicalProductsLabel = new Label();
			PalliativeMedicalProductsVCLibLinkBox = new VCLibLinkBox();
			InjectionPathLabel = new Label();
			InjectionPathDbcTextBox = new DbcTextBox();
			DateLabel = new Label();
			DateVCLibDateBox = new VCLibDateBox();
			PostLabel = new Label();
			PostVCLibLinkBox = new VCLibLinkBox();
			DoseLabel = new Label();
			DoseDbcTextBox = new DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// PalliativeMedicalProductsLabel
			// 
			PalliativeMedicalProductsLabel.AutoSize = true;
			PalliativeMedicalProductsLabel.Location = new Point(3, 6);
			PalliativeMedicalProductsLabel.Name = "PalliativeMedicalProductsLabel";
			PalliativeMedicalProductsLabel.Size = new Size(121, 13);
			PalliativeMedicalProductsLabel.TabIndex = 0;
			PalliativeMedicalProductsLabel.Text = "Медицинское изделие";
			// 
			// PalliativeMedicalProductsVCLibLinkBox
			// 
			PalliativeMedicalProductsVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			PalliativeMedicalProductsVCLibLinkBox.EnteredText = "";
			PalliativeMedicalProductsVCLibLinkBox.Location = new Point(130, 3);
			PalliativeMedicalProductsVCLibLinkBox.Name = "PalliativeMedicalProductsVCLibLinkBox";
			PalliativeMedicalProductsVCLibLinkBox.Size = new Size(286, 20);
			PalliativeMedicalProductsVCLibLinkBox.TabIndex = 1;
			// 
			// InjectionPathLabel
			// 
			InjectionPathLabel.AutoSize = true;
			InjectionPathLabel.Location = new Point(3, 58);
			InjectionPathLabel.Name = "InjectionPathLabel";
			InjectionPathLabel.Size = new Size(82, 13);
			InjectionPathLabel.TabIndex = 4;
			InjectionPathLabel.Text = "Путь введения";
			// 
			// InjectionPathDbcTextBox
			// 
			InjectionPathDbcTextBox.Location = new Point(130, 55);
			InjectionPathDbcTextBox.Name = "InjectionPathDbcTextBox";
			InjectionPathDbcTextBox.Size = new Size(286, 20);
			InjectionPathDbcTextBox.TabIndex = 5;
			// 
			// DateLabel
			// 
			DateLabel.AutoSize = true;
			DateLabel.Location = new Point(3, 84);
			DateLabel.Name = "DateLabel";
			DateLabel.Size = new Size(98, 13);
			DateLabel.TabIndex = 6;
			DateLabel.Text = "Дата применения";
			// 
			// DateVCLibDateBox
			// 
			DateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			DateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
			DateVCLibDateBox.EditTextInShortDateFromat = true;
			DateVCLibDateBox.Location = new Point(265, 81);
			DateVCLibDateBox.Name = "DateVCLibDateBox";
			DateVCLibDateBox.Size = new Size(151, 20);
			DateVCLibDateBox.TabIndex = 7;
			// 
			// PostLabel
			// 
			PostLabel.AutoSize = true;
			PostLabel.Location = new Point(3, 110);
			PostLabel.Name = "PostLabel";
			PostLabel.Size = new Size(65, 13);
			PostLabel.TabIndex = 8;
			PostLabel.Text = "Должность";
			// 
			// PostVCLibLinkBox
			// 
			PostVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			PostVCLibLinkBox.EnteredText = "";
			PostVCLibLinkBox.Location = new Point(130, 107);
			PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			PostVCLibLinkBox.Size = new Size(286, 20);
			PostVCLibLinkBox.TabIndex = 9;
			// 
			// DoseLabel
			// 
			DoseLabel.AutoSize = true;
			DoseLabel.Location = new Point(3, 32);
			DoseLabel.Name = "DoseLabel";
			DoseLabel.Size = new Size(64, 13);
			DoseLabel.TabIndex = 2;
			DoseLabel.Text = "Дозировка";
			// 
			// DoseDbcTextBox
			// 
			DoseDbcTextBox.Location = new Point(130, 29);
			DoseDbcTextBox.Name = "DoseDbcTextBox";
			DoseDbcTextBox.Size = new Size(286, 20);
			DoseDbcTextBox.TabIndex = 3;
			// 
			// PalliativeUsedMedicinesForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(PalliativeMedicalProductsLabel);
			Controls.Add(PalliativeMedicalProductsVCLibLinkBox);
			Controls.Add(InjectionPathLabel);
			Controls.Add(InjectionPathDbcTextBox);
			Controls.Add(DateLabel);
			Controls.Add(DateVCLibDateBox);
			Controls.Add(PostLabel);
			Controls.Add(PostVCLibLinkBox);
			Controls.Add(DoseLabel);
			Controls.Add(DoseDbcTextBox);
			FetchMode = FetchMode.Default;
			MaximumSize = new Size(419, 130);
			MinimumSize = new Size(419, 130);
			Name = "PalliativeUsedMedicinesForm";
			Size = new Size(419, 130);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion
	}
}
