/*
 * Edits one prescribed drug entry, a CDA_SUM_MEDICAMENT_V4 object, through four bound fields: a
 * link box labelled as the drug name, a text box for the treatment scheme, and date boxes for the
 * start and end of treatment. CustomInitControls sets each control's path and connects it in turn.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Компонент представление формы "Протокол осмотра в стационаре"
	/// </summary>
	public class CdaSumMedicamentV4Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusDvl105VCLibLinkBox;
		private DbcTextBox TreatmentSchemeDbcTextBox;
		private VCLibDateBox DateBeginVCLibDateBox;
		private VCLibDateBox DateEndVCLibDateBox;
		private System.Windows.Forms.Label EhrRusDvl105Label;
		private System.Windows.Forms.Label TreatmentSchemeLabel;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;

		private CDA_SUM_MEDICAMENT_V4 CdaSumMedicamentV4
		{
			get
			{
				// Casts the object the form holds at its path. Null stays null, and any other type
				// throws InvalidCastException.
				return (CDA_SUM_MEDICAMENT_V4) DataObjectAtPath;
			}
		}

		#region CustomInitControls
		/// <summary>
		/// Привязка элементов управления к объекту представления
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusDvl105VCLibLinkBox.SetDataPath(CDA_SUM_MEDICAMENT_V4.sipEhrRusDvl105);
			Connect(EhrRusDvl105VCLibLinkBox);
			TreatmentSchemeDbcTextBox.SetDataPath(CDA_SUM_MEDICAMENT_V4.siaTreatmentScheme);
			Connect(TreatmentSchemeDbcTextBox);
			DateBeginVCLibDateBox.SetDataPath(CDA_SUM_MEDICAMENT_V4.siaDateBegin);
			Connect(DateBeginVCLibDateBox);
			DateEndVCLibDateBox.SetDataPath(CDA_SUM_MEDICAMENT_V4.siaDateEnd);
			Connect(DateEndVCLibDateBox);
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Освобождение ресурсов
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so only base.Dispose does work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSumMedicamentV4Form()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// The rows sit at y 11, 36, 61 and 86, 25 pixels apart. The last 20-pixel input ends at
		/// 106, inside the fixed 490x118 size. Label tab indices 2, 4, 6, 8 interleave with input
		/// indices 3, 5, 7, 9, so Tab moves down the rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusDvl105Label = new System.Windows.Forms.Label();
			this.TreatmentSchemeLabel = new System.Windows.Forms.Label();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.EhrRusDvl105VCLibLinkBox = new VCLibLinkBox();
			this.TreatmentSchemeDbcTextBox = new DbcTextBox();
			this.DateBeginVCLibDateBox = new VCLibDateBox();
			this.DateEndVCLibDateBox = new VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusDvl105Label
			// 
			this.EhrRusDvl105Label.AutoSize = true;
			this.EhrRusDvl105Label.Location = new System.Drawing.Point(10, 11);
			this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
			this.EhrRusDvl105Label.Size = new System.Drawing.Size(35, 13);
			this.EhrRusDvl105Label.TabIndex = 2;
			this.EhrRusDvl105Label.Text = "МНН:";
			// 
			// TreatmentSchemeLabel
			// 
			this.TreatmentSchemeLabel.AutoSize = true;
			this.TreatmentSchemeLabel.Location = new System.Drawing.Point(10, 36);
			this.TreatmentSchemeLabel.Name = "TreatmentSchemeLabel";
			this.TreatmentSchemeLabel.Size = new System.Drawing.Size(86, 13);
			this.TreatmentSchemeLabel.TabIndex = 4;
			this.TreatmentSchemeLabel.Text = "Схема лечения:";
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(10, 61);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(118, 13);
			this.DateBeginLabel.TabIndex = 6;
			this.DateBeginLabel.Text = "Дата начала лечения:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(10, 86);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(145, 13);
			this.DateEndLabel.TabIndex = 8;
			this.DateEndLabel.Text = "Дата завершения лечения:";
			// 
			// EhrRusDvl105VCLibLinkBox
			// 
			this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
			this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(238, 11);
			this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
			this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusDvl105VCLibLinkBox.TabIndex = 3;
			// 
			// TreatmentSchemeDbcTextBox
			// 
			this.TreatmentSchemeDbcTextBox.Location = new System.Drawing.Point(238, 36);
			this.TreatmentSchemeDbcTextBox.Name = "TreatmentSchemeDbcTextBox";
			this.TreatmentSchemeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.TreatmentSchemeDbcTextBox.TabIndex = 5;
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(238, 61);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBeginVCLibDateBox.TabIndex = 7;
			// 
			// DateEndVCLibDateBox
			// 
			this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndVCLibDateBox.Location = new System.Drawing.Point(238, 86);
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndVCLibDateBox.TabIndex = 9;
			// 
			// CdaSumMedicamentV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusDvl105Label);
			this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
			this.Controls.Add(this.TreatmentSchemeLabel);
			this.Controls.Add(this.TreatmentSchemeDbcTextBox);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new System.Drawing.Size(490, 118);
			this.MinimumSize = new System.Drawing.Size(490, 118);
			this.Name = "CdaSumMedicamentV4Form";
			this.Size = new System.Drawing.Size(490, 118);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
