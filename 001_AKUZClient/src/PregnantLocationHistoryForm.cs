/*
 * Edits one entry of a pregnant patient's location history: a period given by start and end dates,
 * a place type, a medical organisation, an MKB code with its diagnosis text, and a description.
 * The constructor builds the controls, and CustomInitControls binds each one to a
 * PREGNANT_LOCATION_HISTORY attribute path before connecting it to the form. Choosing an MKB code
 * copies that entry's name into the diagnosis, which the typed property reaches through the bound
 * object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// История местонахождения беременной
	/// </summary>
	public class PregnantLocationHistoryForm : AKUZDataForm
	{
		#region Поля

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcComboBoxTbl PlaceTypeDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DescrDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;

		#endregion


		#region Компоненты для быстрого доступа

		private AKUZ.Entities.PREGNANT_LOCATION_HISTORY PregnantLocationHistory
		{
			get
			{
				// Direct cast of the bound object: it throws InvalidCastException for another
				// entity type and yields null while nothing is bound.
				return (AKUZ.Entities.PREGNANT_LOCATION_HISTORY)DataObjectAtPath;
			}
		}

		#endregion


		public PregnantLocationHistoryForm()
		{
			// Creates every control that CustomInitControls later binds, so it must run before
			// them.
			InitializeComponent();
		}


		#region Переопределенные методы

		/// <summary>
		/// Each control gets its data path before Connect registers it with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			PlaceTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.sichPlaceType);
			Connect(PlaceTypeDbcComboBoxTbl);

			LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.sipLpuMain);
			// The organisation lookup is given two search paths, the LPU_MAIN code and the
			// LPU_MAIN name.
			LpuMainVCLibLinkBox.SetSearchPath(new Path(AKUZ.Entities.LPU_MAIN.siaLpuCode), new Path( AKUZ.Entities.LPU_MAIN.siaName));
			Connect(LpuMainVCLibLinkBox);

			DescrDbcTextBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.siaDescr);
			Connect(DescrDbcTextBox);

			MkbLinkBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.siaMKBCode);
			// The name attribute is fetched along with the selected MKB entry, because
			// MkbLinkBox_OnEdited reads mkb.Name.Value.
			MkbLinkBox.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.MKB.siaName));
			Connect(MkbLinkBox);

			DiagnosisTextBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.siaDiagnosis);
			Connect(DiagnosisTextBox);

			// Start and end dates are bound separately; this form does not compare the two.
			DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.siaDateBegin);
			Connect(DateBeginVCLibDateBox);
			
			DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.PREGNANT_LOCATION_HISTORY.siaDateEnd);
			Connect(DateEndVCLibDateBox);
		}
		#endregion

		#region Обработчики событий


		/// <summary>
		/// Runs after the MKB code is edited and replaces the diagnosis text with the chosen
		/// entry's name. With no entry selected, the diagnosis is kept as it is.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				// The value goes straight to the entity, not through the text box, so RefreshData
				// is needed for the box to show it.
				PregnantLocationHistory.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}
		#endregion



		#region Автонастройка компонентов

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base form disposes
			// the rest.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private System.Windows.Forms.Label PlaceTypeLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label DescrLabel;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		/// <summary>
		/// Its OnEdited event is wired to MkbLinkBox_OnEdited in InitializeComponent.
		/// </summary>
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label7;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PlaceTypeLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.DescrLabel = new System.Windows.Forms.Label();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.PlaceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PlaceTypeLabel
			// 
			this.PlaceTypeLabel.AutoSize = true;
			this.PlaceTypeLabel.Location = new System.Drawing.Point(3, 32);
			this.PlaceTypeLabel.Name = "PlaceTypeLabel";
			this.PlaceTypeLabel.Size = new System.Drawing.Size(29, 13);
			this.PlaceTypeLabel.TabIndex = 2;
			this.PlaceTypeLabel.Text = "Тип:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(3, 59);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
			this.LpuMainLabel.TabIndex = 4;
			this.LpuMainLabel.Text = "МО:";
			// 
			// DescrLabel
			// 
			this.DescrLabel.AutoSize = true;
			this.DescrLabel.Location = new System.Drawing.Point(2, 201);
			this.DescrLabel.Name = "DescrLabel";
			this.DescrLabel.Size = new System.Drawing.Size(60, 13);
			this.DescrLabel.TabIndex = 6;
			this.DescrLabel.Text = "Описание:";
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(3, 6);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(45, 13);
			this.DateBeginLabel.TabIndex = 12;
			this.DateBeginLabel.Text = "Дата с:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(244, 6);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(51, 13);
			this.DateEndLabel.TabIndex = 14;
			this.DateEndLabel.Text = "Дата по:";
			// 
			// PlaceTypeDbcComboBoxTbl
			// 
			this.PlaceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PlaceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PlaceTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.PlaceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(95, 29);
			this.PlaceTypeDbcComboBoxTbl.Name = "PlaceTypeDbcComboBoxTbl";
			this.PlaceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(326, 21);
			this.PlaceTypeDbcComboBoxTbl.TabIndex = 2;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(95, 56);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 3;
			// 
			// DescrDbcTextBox
			// 
			this.DescrDbcTextBox.Location = new System.Drawing.Point(95, 198);
			this.DescrDbcTextBox.Multiline = true;
			this.DescrDbcTextBox.Name = "DescrDbcTextBox";
			this.DescrDbcTextBox.Size = new System.Drawing.Size(326, 96);
			this.DescrDbcTextBox.TabIndex = 6;
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(95, 3);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBeginVCLibDateBox.TabIndex = 0;
			// 
			// DateEndVCLibDateBox
			// 
			this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndVCLibDateBox.Location = new System.Drawing.Point(301, 3);
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndVCLibDateBox.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(3, 85);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 15);
			this.label6.TabIndex = 139;
			this.label6.Text = "МКБ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.DiagnosisTextBox.Location = new System.Drawing.Point(95, 108);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(326, 84);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(95, 82);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
			this.MkbLinkBox.TabIndex = 4;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(2, 111);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 15);
			this.label7.TabIndex = 137;
			this.label7.Text = "Диагноз";
			// 
			// PregnantLocationHistoryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.PlaceTypeLabel);
			this.Controls.Add(this.PlaceTypeDbcComboBoxTbl);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.DescrLabel);
			this.Controls.Add(this.DescrDbcTextBox);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(425, 299);
			this.MinimumSize = new System.Drawing.Size(425, 299);
			this.Name = "PregnantLocationHistoryForm";
			this.Size = new System.Drawing.Size(425, 299);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
